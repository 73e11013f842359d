/*
 * Appends timestamped message blocks to a text log in a SyncLog folder under the application's
 * startup path, and can reset that log. The SyncType given to the constructor picks the file:
 * SyncManualRun.txt for Manual, SyncServiceRun.txt for Service. MessageLog creates the folder if
 * needed and appends; PurgeLog deletes an existing log and starts a new one holding only a purge
 * notice, doing nothing when the folder or file is absent.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Garrario.HelpDeskBus.Assets
{
	public class DASyncLogFile
	{
        /// <summary>
        /// Fixed at construction; both methods branch on it to choose the file name, and a value
        /// matching neither branch leaves the stream null so nothing is written.
        /// </summary>
        private SyncType enSyncType; 
        
        public DASyncLogFile(SyncType paramSyncType)
		{
            enSyncType = paramSyncType;

        }

		public void MessageLog(string message)
		{
			
			System.DateTime currentDate;
			currentDate = System.DateTime.Now;

			FileStream fileStream=null;
			string logPath=Application.StartupPath;


            if (enSyncType == SyncType.Manual)
            {
                logPath += @"\SyncLog";
                if (!Directory.Exists(logPath))
                {
                    Directory.CreateDirectory(logPath);
                }

				fileStream = new FileStream(logPath + "\\SyncManualRun.txt", FileMode.OpenOrCreate,FileAccess.Write);
			}
            if (enSyncType == SyncType.Service)
            {
                logPath += @"\SyncLog";
                if (!Directory.Exists(logPath))
                {
                    Directory.CreateDirectory(logPath);
                }

                fileStream = new FileStream(logPath + "\\SyncServiceRun.txt", FileMode.OpenOrCreate,FileAccess.Write);
			}

			if(fileStream!=null)
			{
				StreamWriter streamWriter=new StreamWriter(fileStream);

				// OpenOrCreate keeps existing content but starts at position zero, so without this
				// seek new text would overwrite the start of the log.
				streamWriter.BaseStream.Seek(0, SeekOrigin.End);
				
				streamWriter.WriteLine(" ");
				// The embedded \n adds a blank line after each header line, since WriteLine
				// appends its own line break as well.
				streamWriter.WriteLine("------------------------------------------- \n");
                streamWriter.WriteLine(currentDate + " : \n ");
				streamWriter.WriteLine("DA Integration Synchronization Information: \n ");

				// Each newline-separated piece becomes its own line; a message ending in \n yields
				// a trailing empty line.
				string[] m=message.Split('\n');

				int i;
				
				for(i=0;i<m.Length;i++)
					streamWriter.WriteLine(m[i]);


				streamWriter.WriteLine("-------------------------------------------");
				streamWriter.WriteLine(" "); 

				// Flushing before Close pushes text buffered in the writer into the file.
				streamWriter.Flush();
				fileStream.Close();
			}
		}
		

		public void PurgeLog()
		{
			System.DateTime currentDate;
			currentDate = System.DateTime.Now;

			FileStream fileStream=null;
			string logPath=Application.StartupPath;

            if (enSyncType == SyncType.Manual)
            {
                logPath += @"\SyncLog";
                if (!Directory.Exists(logPath))
                {
                    return;
                }
                // Returning early here means a purge never creates a log that did not already
                // exist.
                if (!File.Exists(logPath + "\\SyncManualRun.txt"))
                {
                    return;
                }
                else
                {
                    File.Delete(logPath + "\\SyncManualRun.txt");
                }
               // The file was just deleted, so the recreated file is empty and receives only the
               // purge notice below.
               fileStream = new FileStream(logPath + "\\SyncManualRun.txt", FileMode.OpenOrCreate,FileAccess.Write);
			}
            if (enSyncType == SyncType.Service)
            {
                logPath += @"\SyncLog";
                if (!Directory.Exists(logPath))
                {
                    return;
                }
                if (!File.Exists(logPath + "\\SyncServiceRun.txt"))
                {
                    return;
                }
                else
                {
                    File.Delete(logPath + "\\SyncServiceRun.txt");
                }
                fileStream = new FileStream(logPath + "\\SyncServiceRun.txt", FileMode.OpenOrCreate,FileAccess.Write);
			}

			if(fileStream!=null)
			{
				StreamWriter streamWriter=new StreamWriter(fileStream);

				streamWriter.BaseStream.Seek(0, SeekOrigin.End);
				
				streamWriter.WriteLine(" ");
				streamWriter.WriteLine("------------------------------------------- \n");
                streamWriter.WriteLine(currentDate + " : \n ");
				streamWriter.WriteLine("Previous DA Integration Log was purged. \n ");

				streamWriter.WriteLine("-------------------------------------------");
				streamWriter.WriteLine(" "); 

				streamWriter.Flush();
				fileStream.Close();
			}
		}

        public enum SyncType {Manual, Service}

	}
}
