/*
 * Appends timestamped messages to a log file that changes each day: the date is inserted before
 * the file extension, and a lock serializes writes from concurrent threads.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace BTAuditService
{
    public class ExtendedFileLog : ILog
    {

        #region Public Constructors

        public ExtendedFileLog(string logFilePath)
        {
            this.logFilePath = logFilePath;
            objLock = new object();
        }


        #endregion

        #region ILog Members

        /// <summary>
        /// Example: a path ending "ExtendedLog.txt" writes to "ExtendedLog &lt;yyyy-MM-dd&gt;.txt"
        /// a line "&lt;timestamp&gt;: message". The path must contain a '.', since an index of -1
        /// would make Substring throw.
        /// </summary>
        public void WriteEntry(string message)
        {
            // get builders
            lock (objLock)
            {
                // split extension and file
                int index = logFilePath.LastIndexOf('.');
                String beginPath = logFilePath.Substring(0, index);
                String endPath = logFilePath.Substring(index);
                //build file path
                StringBuilder buffer = new StringBuilder(beginPath);
                buffer.Append(" ").Append(DateTime.Now.ToString(DateTimeLayout)).Append(endPath);
                //build message
                StringBuilder sb = new StringBuilder(DateTime.Now.ToString(MessageDateTimeLayout));
                sb.Append(MessageFormat);
                sb.Append(message);
                sb.Append(Environment.NewLine);
                File.AppendAllText(buffer.ToString(), sb.ToString());
            }
        }

        #endregion
        #region Members

        private const string DateTimeLayout = "yyyy-MM-dd";
        private const string MessageDateTimeLayout = "yyyy-MM-dd HH:mm:ss.fffffff";
        private const string MessageFormat = ": ";

        /// <summary>
        /// Per-instance lock, so writers sharing one instance never interleave appends to the file.
        /// </summary>
        private object objLock;
        private string logFilePath;

        #endregion
    }
}
