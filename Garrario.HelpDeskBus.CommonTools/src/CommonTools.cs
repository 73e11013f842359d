using System;
using System.Text;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Garrario.HelpDeskBus.CommonTools
{
    public class Display
    {
        private const Int64 X_RES = 0;
        private const Int64 Y_RES = 1;

        [DllImport("User32.dll", EntryPoint = "GetSystemMetrics")]
        private static extern Int32 NativeGetSystemMetrics(Int32 nIndex);

        public static Int32 GetSystemMetrics(Int64 lngIndex)
        {
            return NativeGetSystemMetrics((Int32)lngIndex);
        }

        public Display()
        {
        }

        public static String GetDisplayControllerInfo()
        {
            String strResults = "";
            Int64 lngXRes;
            Int64 lngYRes;

            // Index 0 is the primary screen width and 1 its height, so the text reads like "1920
            // by 1080 pixels".
            lngXRes = GetSystemMetrics(X_RES);
            lngYRes = GetSystemMetrics(Y_RES);

            strResults = lngXRes.ToString() + " by " + lngYRes.ToString() + " pixels";

            return strResults;
        }
    }

    public class IniFile
    {
        // declare the file path
        String strIniFilePath;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,
        string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,
        string key, string def, StringBuilder retVal,
        int size, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileSectionNames(byte[] SectionNames, Int32 size,
           string filePath);

        public IniFile()
        {
            CheckIniFile();
        }

        public IniFile(String FileName)
        {
            // A separator at index 0 does not count, so a name like "\x.ini" is treated as a bare
            // file name and placed beside the library; where paths start with "/" (Unix), that is a
            // full path.
            if (FileName.IndexOf(@"\") > 0 || FileName.IndexOf("/") > 0 || ('/' == System.IO.Path.DirectorySeparatorChar && FileName.StartsWith("/")))
            {
                //If they pass the full filepath, then save it as is
                strIniFilePath = FileName;
            }
            else
            {
                // save the path to the ini file
                Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();

                String strExecutingAssembly = executingAssembly.Location.ToString();
                strExecutingAssembly = strExecutingAssembly.ToLower();

                // The match is on the lowercased location, so the replaced path keeps this file
                // name only if the library itself is named brisanix.dll.
                strExecutingAssembly = strExecutingAssembly.Replace("brisanix.dll", FileName);
                strIniFilePath = strExecutingAssembly;
            }

            if (!System.IO.File.Exists(strIniFilePath))
            {
                // Creating the empty file up front gives the profile calls an existing file to
                // read and write.
                System.IO.File.CreateText(strIniFilePath).Dispose();
            }
        }

        private void CheckIniFile()
        {
            // save the path to the ini file
            Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();

            String strExecutingAssembly = executingAssembly.Location.ToString();
            strExecutingAssembly = strExecutingAssembly.ToLower();

            strExecutingAssembly = strExecutingAssembly.Replace("brisanix.dll", "WinSettings.ini");

            strIniFilePath = strExecutingAssembly;

            if (!System.IO.File.Exists(strIniFilePath))
            {
                System.IO.File.CreateText(strIniFilePath).Dispose();
            }

        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, strIniFilePath);
        }

        public void IniDeleteSection(string Section)
        {
            // A null key removes the whole section with all its keys.
            WritePrivateProfileString(Section, null, null, strIniFilePath);
        }

        public void IniDeleteValue(string Section, string Key)
        {
            // A null value removes only this key.
            WritePrivateProfileString(Section, Key, null, strIniFilePath);
        }

        public void IniClearContents()
        {

            //First, get a colection of all the sections in the file
            string[] strSections = IniReadSectionNames();

            //Next, loop through each section, writing it out null
            //Result is that all sections, and keys contained in them
            //are deleted
            foreach (String strSection in strSections)
            {
                WritePrivateProfileString(strSection.ToString(), null, null, strIniFilePath);

            }
        }

        public string IniReadValue(string Section, string Key)
        {
            // Values longer than 1999 characters come back cut off, and a missing key returns an
            // empty string.
            StringBuilder temp = new StringBuilder(2000);
            int i = GetPrivateProfileString(Section, Key, "", temp,
                                            2000, strIniFilePath);
            return temp.ToString();

        }

        public string[] IniReadSectionNames()
        {
            byte[] Result;
            // Section names longer in total than this buffer are cut off by the API, so later
            // sections would not be listed or cleared.
            Result = new byte[30000];
            GetPrivateProfileSectionNames(Result, Result.Length, strIniFilePath);
            string Data = System.Text.Encoding.Default.GetString(Result);
            string[] Sections;
            // GetPrivateProfileSectionNames separates names with one null char and ends the list
            // with two. Trimming the trailing nulls first keeps empty entries out of the split,
            // though an empty file still yields one empty string.
            Sections = Data.TrimEnd('\0').Split(Convert.ToChar(0));
            return Sections;

        }
    }

}
