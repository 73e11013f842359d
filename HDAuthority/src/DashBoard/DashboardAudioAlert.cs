using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Garrario.HelpDesk.Properties;

namespace Garrario.HelpDesk.DashBoard
{
    /// <summary>
    /// This class implements an audio alert for the dashboard Nan and "OverSLA" values.
    /// </summary>
    public class DashboardAudioAlert
    {
        /// <summary>
        /// Two overloads of the same entry point let the sound be passed either as a file name or
        /// as an in-memory WAV image.
        /// </summary>
        [DllImport("Winmm.dll", EntryPoint = "PlaySound", SetLastError = false)]
        static extern bool PlaySound(string Sound, IntPtr hMod, int dwFlags);
        [DllImport("Winmm.dll", EntryPoint = "PlaySound", SetLastError = false)]
        static extern bool PlaySound(byte[] data, IntPtr hMod, int dwFlags);

        static GCHandle alertBufferHandle;

        [Flags]
        enum SoundFileFlags : int
        {
            /// <summary>play synchronously (default)</summary>
            SND_SYNC = 0,
            /// <summary>play asynchronously</summary>
            SND_ASYNC = 0x0001,
            /// <summary>silence (!default) if sound not found</summary>
            SND_NODEFAULT = 0x0002,
            /// <summary>pszSound points to a memory file</summary>
            SND_MEMORY = 0x0004,
            /// <summary>loop the sound until next sndPlaySound</summary>
            SND_LOOP = 0x0008,
            /// <summary>don't stop any currently playing sound</summary>
            SND_NOSTOP = 0x0010,
            /// <summary>don't wait if the driver is busy</summary>
            SND_NOWAIT = 0x00002000,
            /// <summary>name is a registry alias</summary>
            SND_ALIAS = 0x00010000,
            /// <summary>alias is a predefined id</summary>
            SND_ALIAS_ID = 0x00110000,
            /// <summary>name is file name</summary>
            SND_FILENAME = 0x00020000,
            /// <summary>name is resource name or atom</summary>
            SND_RESOURCE = 0x00040004,
            /// <summary>purge non-static events for task</summary>
            SND_PURGE = 0x40,
            /// <summary>look for application specific association</summary>
            SND_APPLICATION = 0x80,
        }

        /// <summary>
        /// This class contains the custom audio alert file name.  If no audio alert file exists in
        /// the specified name, the embedded default audio alert is used.
        /// </summary>
        class CustomDashboardAudioAlertFileName {
            static string strFileName;
            public static string FileName {
                get { return CustomDashboardAudioAlertFileName.strFileName; }
            }

            /// <summary>
            /// The path is fixed once per process: "DashboardAlert.wav" in the executable's
            /// directory.
            /// </summary>
            static CustomDashboardAudioAlertFileName() {
                string strExecDir = Path.GetDirectoryName(Application.ExecutablePath);
                strFileName = Path.Combine(strExecDir, "DashboardAlert.wav");
            }
        }

        /// <summary>
        /// Returns a bool indicating if the user is using the default dashboard audio alert
        /// </summary>
        public static bool UsingDefaultAlert
        {
            get
            {
                // True whenever the custom file is absent, so deleting it outside the program also
                // reverts to the default.
                return !File.Exists(CustomDashboardAudioAlertFileName.FileName);
            }
        }

        /// <summary>
        /// This method plays the audio alert for the HelpDesk dashboard
        /// </summary>
        public static void PlayAudioAlert()
        {
            if (!File.Exists(CustomDashboardAudioAlertFileName.FileName))
            {
                // No custom file beside the executable, so the embedded default sound is loaded
                // into memory and played from there.
                Stream stream = Resources.DefaultDashboardAlertSound;
                byte[] buffer = new byte[stream.Length];
                // The stream length is cast to int, so the embedded sound must stay under 2 GB;
                // the single Read call takes whatever it returns.
                stream.Read(buffer, 0, (int)stream.Length);
                stream.Close();

                // With SND_MEMORY the buffer must hold a complete WAV image and stay valid while
                // the asynchronous sound plays.
                GCHandle previousHandle = alertBufferHandle;
                alertBufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                PlaySound(buffer, IntPtr.Zero, (int)(SoundFileFlags.SND_ASYNC | SoundFileFlags.SND_MEMORY));
                if (previousHandle.IsAllocated)
                {
                    previousHandle.Free();
                }
            }
            else
            {
                // Existence is checked again on every call, so importing or deleting the file
                // changes the next alert without a restart.
                PlaySound(CustomDashboardAudioAlertFileName.FileName,
                    IntPtr.Zero, (int)(SoundFileFlags.SND_FILENAME | SoundFileFlags.SND_ASYNC));
            }
        }

        /// <summary>
        /// Plays any given file name asynchronously, whether or not a custom alert was imported.
        /// </summary>
        public static void PlayAudioAlert(String fileName)
        {
            PlaySound(fileName,
                IntPtr.Zero, (int)(SoundFileFlags.SND_FILENAME | SoundFileFlags.SND_ASYNC));
        }

        /// <summary>
        /// Copies or deletes a .wav file to/from the current HelpDesk application directory
        /// </summary>
        /// <param name="fileName">Fully qualified file name to import (pass in null or empty to restore the default sound)</param>
        public static void ImportLocalMachineAudioAlert(string fileName)
        {
            // A null or empty name restores the default, while any other name must end in ".wav";
            // only the extension is checked, not the file content.
            if (string.IsNullOrEmpty(fileName) || fileName.ToLower().EndsWith(".wav"))
            {
                if (!string.IsNullOrEmpty(fileName))
                {
                    // Overwrites any earlier custom alert, and copy errors such as a missing
                    // source or a read-only program folder propagate to the caller.
                    File.Copy(fileName, CustomDashboardAudioAlertFileName.FileName, true);
                }
                else
                {
                    // Restoring the default when no custom file exists does nothing.
                    if (File.Exists(CustomDashboardAudioAlertFileName.FileName))
                    {
                        File.Delete(CustomDashboardAudioAlertFileName.FileName);
                    }
                }
            }
            else
            {
                throw new FileLoadException("Only .wav files can be set as the dashboard audio alert.", fileName);
            }
        }
    }
}
