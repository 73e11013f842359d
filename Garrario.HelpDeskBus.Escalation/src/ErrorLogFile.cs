using System;
using System.IO;
using System.Windows.Forms;

namespace Garrario.HelpDeskBus.Escalation
{
    /// <summary>
    /// Appends rule-run error entries to a text file under the ErrorLog folder beside the
    /// executable.
    /// </summary>
    public class ErrorLogFile
    {
        /// <summary>
        /// Selects the log file: 0 disables logging, 1 writes the manual-run log, 2 writes the
        /// service-run log.
        /// </summary>
        public int intISService;

        /// <summary>
        /// Class Constructor.
        /// </summary>
        public ErrorLogFile()
        {
        }

        /// <summary>
        /// For Writing Error Reports.
        /// </summary>
        /// <param name="message">Log Message.</param>
        /// <param name="strRuleID">Rule ID.</param>
        /// <param name="strRuleName">Rule Name.</param> 
        public void ErrorLog(string message, string strRuleID, string strRuleName)
        {
            if (intISService != 0)
            {
                DateTime date = System.DateTime.Now;
                FileStream fsFs = null;
                string sIPath = Application.StartupPath;
                // Any value other than 1 or 2 leaves fsFs null, and the StreamWriter constructor
                // below then throws.
                if (intISService == 1)
                {
                    sIPath += "\\ErrorLog";

                    // CreateDirectory also succeeds when the folder exists; the check only skips
                    // the call.
                    if (!Directory.Exists(sIPath))
                    {
                        Directory.CreateDirectory(sIPath);
                    }

                    // FileMode - OpenOrCreate = Open the file if exists else create new file.
                    // FileAccess - Write = Write only access to the file.
                    fsFs = new FileStream(sIPath + "\\HDAutoEscalateManualRuleRun.txt", FileMode.OpenOrCreate, FileAccess.Write);
                }

                else if (intISService == RULE_TYPE.ISSUE)
                {
                    sIPath += "\\ErrorLog";

                    if (!Directory.Exists(sIPath))
                    {
                        Directory.CreateDirectory(sIPath);
                    }

                    fsFs = new FileStream(sIPath + "\\HDAutoEscalateServiceRuleRun.txt", FileMode.OpenOrCreate, FileAccess.Write);
                }
                // Seeking to the end is needed because OpenOrCreate opens at offset 0 and would
                // overwrite earlier entries.
                StreamWriter streamwriter = new StreamWriter(fsFs);
                // To seek current end of file.
                streamwriter.BaseStream.Seek(0, SeekOrigin.End);

                // Write the Error Log details to the file.
                streamwriter.WriteLine(" ");
                streamwriter.WriteLine("------------------------------------------- \n");

                // The timestamp uses local time in the current culture's format.
                streamwriter.WriteLine(date + " : \n ");
                streamwriter.WriteLine("HDAutoEscalate Rule Information: \n ");
                streamwriter.WriteLine("-- Rule ID --" + strRuleID + " \n ");
                streamwriter.WriteLine("-- Rule Name --" + strRuleName + " \n ");
                streamwriter.WriteLine(message);

                streamwriter.WriteLine("-------------------------------------------");
                streamwriter.WriteLine(" ");

                // Flush is required here because only the FileStream is closed, and unflushed
                // writer data would be lost. An exception before this point leaves the file open.
                streamwriter.Flush();
                // Close the file
                fsFs.Close();
            }
        }
    }
}
