using System;
using System.Collections;

namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// Summary description for IssueConversionRequestEventArgs.
    /// </summary>
    public class IssueConversionRequestEventArgs : EventArgs
    {
        private int issueID;
        private int emailID;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="EmailID">ID of the Email created in the Email Queue table.</param>
        /// <param name="IssueNumber"> Issue ID related to this email.</param>
        public IssueConversionRequestEventArgs(int EmailID, int IssueNumber)
        {
            emailID = EmailID;
            // The IssueNumber argument is stored as IssueID.
            issueID = IssueNumber;
        }

        /// <summary>
        /// Get the ID of the Email created into the email queue.
        /// </summary>
        public int EmailID
        {
            get
            {
                return emailID;
            }
        }

        /// <summary>
        /// Get the Issue ID associated with this email.
        /// </summary>
        public int IssueID
        {
            get
            {
                return issueID;
            }
        }
    }
}
