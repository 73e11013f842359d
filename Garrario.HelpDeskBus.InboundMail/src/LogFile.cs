/*
 * Appends text entries to one of two log files in an ErrorLog folder beside the running
 * executable, and creates that folder when the class is constructed if it is not there. LogError
 * and LogStatus differ only in which file path they pass to the shared writer, which frames each
 * message with blank lines, dashed lines and a timestamp.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// Adds entries to LorvaTroLog.txt and KSStatusLog.txt in an ErrorLog folder under the
    /// application startup path.
    /// </summary>
    public class LogFile
    {
        string errorLogFile;
        string statusLogFile;

        public LogFile()
        {
            string logFolder;

            // Both file paths are built once here and reused by every later write, so the folder
            // must exist before any entry is written.
            logFolder = Application.StartupPath + "\\ErrorLog";
            if (!Directory.Exists(logFolder))
            {
                Directory.CreateDirectory(logFolder);
            }

            errorLogFile = Path.Combine(logFolder, "LorvaTroLog.txt");
            statusLogFile = Path.Combine(logFolder, "KSStatusLog.txt");
        }

        public void LogError(string Message)
        {
            WriteLogEntry(errorLogFile, Message);
        }

        public void LogStatus(string Message)
        {
            WriteLogEntry(statusLogFile, Message);
        }

        private void WriteLogEntry(string LogFilePath, string Message)
        {
            // OpenOrCreate keeps any existing content, and the seek to the end below turns each
            // write into an append rather than an overwrite from the start of the file.
            FileStream fs = new FileStream(LogFilePath, FileMode.OpenOrCreate, FileAccess.Write);
            StreamWriter streamWriter = new StreamWriter(fs);

            streamWriter.BaseStream.Seek(0, SeekOrigin.End);

            streamWriter.WriteLine(" ");
            streamWriter.WriteLine("------------------------------------------- ");
            streamWriter.WriteLine(DateTime.Now + " : ");
            streamWriter.WriteLine("KSEmailService Information: ");
            streamWriter.WriteLine(Message);
            streamWriter.WriteLine("-------------------------------------------");
            streamWriter.WriteLine(" ");

            // Flush moves the buffered text into the FileStream before it is closed; without it
            // the entry could be lost.
            streamWriter.Flush();
            fs.Close();
        }
    }
}
