using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using MailBee.ImapMail;
using MailBee.Mime;
using MailBee;

namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// Mail job that reads unread Inbox messages over IMAP and hands each one to ObjEmailHandling
    /// as a ticket or a queued email.
    /// </summary>
    public class KSIMAPMain : EmailJobBase
    {
        public KSIMAPMain(ServiceInfo ServiceInfoInput):base(ServiceInfoInput)
        {

        }
        #region IMail Job Methods

        /// <summary>
        /// Runs one polling pass. Any exception is logged and rethrown, and the connection is
        /// always closed in the finally block.
        /// </summary>
        public override void Execute()
        {
            Imap objImap = new Imap();
            try
            {
                if (ExtendedLog)
                {
                    //Process Mail via IMAP Protocol
                    objImap.Log.Enabled = true;
                    // The log file sits next to the executable and is cleared on every run, so it
                    // only holds the latest pass.
                    objImap.Log.Filename = Path.Combine(Application.StartupPath, "IMAPLog.txt");
                    objImap.Log.Clear();
                }
                if (!InitializedFlag)
                {
                    // Initialize runs lazily on the first Execute, so the settings from
                    // ServiceInfo are ready before they are used.
                    Initialize();
                }
                if (ObjServiceInfo.SSLIncoming)
                {
                    // SSLIncoming means STARTTLS on the given port, not implicit TLS from the
                    // start of the connection.
                    objImap.SslMode = MailBee.Security.SslStartupMode.UseStartTls;
                }
                bool bConnected = objImap.Connect(ObjServiceInfo.HostName, ObjServiceInfo.PortNumber);
                bool bAuthenticated = objImap.Login(ObjServiceInfo.UserName, ObjServiceInfo.Password);
                //The following is a safety measure in case the log gets too big.
                //Sometimes the mail account gets messages over and over again.
                if (ExtendedLog)
                {
                    // Only the password length is written, so the password text never reaches the
                    // log.
                    ObjLogFile.LogError(new StringBuilder("Host=").Append(ObjServiceInfo.HostName).Append(";PortNumber=").Append(ObjServiceInfo.PortNumber).Append(";UserName=").Append(ObjServiceInfo.UserName).Append(";Password Length=").Append((ObjServiceInfo.Password ?? "").Length).Append(";sAttachPath=").Append(ObjServiceInfo.MailAttachmentPath).Append(";Connected=").Append(bConnected).Append(";Authenticated=").Append(bAuthenticated).Append(";").ToString());
                }
                if (bConnected)
                {
                    // The folder is selected only after a successful login, because SelectFolder
                    // is never reached when bAuthenticated is false.
                    if ((bAuthenticated) && (objImap.SelectFolder("Inbox")))
                    {
                        // The true flag makes Search return UIDs, so the later fetch, flag and
                        // delete calls address messages by UID and not by sequence number.
                        UidCollection objUIDs = (UidCollection)objImap.Search(true, "UNSEEN", null);
                        int itTotalMessages = objUIDs.Count;
                        if (0 < itTotalMessages)
                        {
                            //Getting the filter extension list from Service Info table.
                            List<string> lstFilteredExt = ObjServiceInfo.FilteredExtensions;

                            if (ExtendedLog)
                            {
                                ObjLogFile.LogError("TotalUnReadMails=" + itTotalMessages.ToString());
                            }
                            EnvelopeCollection envelopes = new EnvelopeCollection();
                            try
                            {
                                // All envelopes are fetched in one call for the whole UID set. A
                                // NO reply leaves the collection empty, and the loop then does
                                // nothing.
                                envelopes = objImap.DownloadEnvelopes(objUIDs.ToString(), true, EnvelopeParts.All, 0);
                            }
                            catch (MailBeeImapNegativeResponseException)
                            {
                                ObjLogFile.LogError("IMAP Server responded \"NO\": inbox empty...");
                            }

                            foreach (Envelope objEnvelope in envelopes)
                            {
                                // Once cancelled, the remaining envelopes are skipped but still
                                // enumerated, so Expunge and the status update still run.
                                if (!CancelFlag)
                                {
                                    bool bEmailHandled = false;
                                    bool bMarkMailasUnRead = false;
                    
                                    //Lets start with sender information
                                    List<string> objFileList = new List<string>();
                                    // Single quotes are doubled in the values passed on for
                                    // storage, for example O'Neil becomes O''Neil.
                                    string sSenderName = objEnvelope.Sender.DisplayName.Replace("'", "''");
                                    string sEmailID = objEnvelope.Sender.Email.Replace("'", "''");
                                    // The receive date string is what is passed on as the message
                                    // ID.
                                    string sInternetMessageID = objEnvelope.DateReceived.ToString();
                                    string sEmailSubject = objEnvelope.Subject.Replace("'", "''");
                                    string sCcList = objEnvelope.Cc.ToString().Replace("'", "''");
                                    string sMessageText = "";
                                    try
                                    {
                                        if (ExtendedLog)
                                        {
                                            ObjLogFile.LogError("Subject=" + objEnvelope.Subject);
                                            ObjLogFile.LogError("MessageDate=" + objEnvelope.DateReceived);
                                            ObjLogFile.LogError("strFlagText=" + objEnvelope.Flags.SystemFlags.ToString());
                                            ObjLogFile.LogError("IsNewMessage=" + !(SystemMessageFlags.Seen == objEnvelope.Flags.SystemFlags));
                                        }
                                        //Diskard email which has already been marked as read or had been already processed.
                                        if (objEnvelope.Flags.SystemFlags == SystemMessageFlags.Seen)
                                        {
                                            bEmailHandled = true;
                                            bMarkMailasUnRead = false;
                                            // Delete when copies are not kept, or when MailLife is
                                            // above 0 and the message is at least MailLife days
                                            // old. For example, with MailLife 7 a message received
                                            // 8 days ago is deleted.
                                            if (!ObjServiceInfo.LeaveCopyOnServer || (0 < ObjServiceInfo.MailLife && DateTime.Now.Subtract(objEnvelope.DateReceived).TotalDays >= ObjServiceInfo.MailLife))
                                            {
                                                objImap.DeleteMessages(objEnvelope.Uid.ToString(), true);
                                            }
                                        }
                                        else
                                        {
                                            // UnreadMessages counts only the messages processed
                                            // here and is reported as the total for this pass.
                                            UnreadMessages++;
                                            FireEvent(itTotalMessages, UnreadMessages);
                                            // The true flag means the UID overload is used.
                                            MailMessage objMessage = objImap.DownloadEntireMessage(objEnvelope.Uid, true);
                                            //Mail Body only Text
                                            sMessageText = objMessage.BodyPlainText.Replace("'", "''");
                                            //Save the attachments.
                                            if (ObjServiceInfo.ProcessAttachments)
                                            {
                                                foreach (Attachment objAttachment in objMessage.Attachments)
                                                {
                                                    // Size / 1000 is integer division in thousands of
                                                    // bytes, so 2,999 bytes counts as 2. An
                                                    // AttachmentSize of 0 means no limit.
                                                    if ((ObjServiceInfo.AttachmentSize ==0) || (objAttachment.Size / 1000 <= ObjServiceInfo.AttachmentSize))
                                                    {
                                                        String sFileName = Path.GetFileName(objAttachment.Filename);
                                                        //Filtering the file(s). The following check is to 
                                                        //limit the inserting executable file into the issue.
                                                        FileInfo objFile = new FileInfo(sFileName);
                                                        // The Extension includes the leading dot, for
                                                        // example ".exe", so entries in FilteredExtensions
                                                        // must use the same form to match.
                                                        if (!lstFilteredExt.Exists(delegate(string ext) { return String.Equals(ext, objFile.Extension, StringComparison.OrdinalIgnoreCase); }))
                                                        {
                                                            // The stored name comes from ObjEmailHandling, and
                                                            // only its file-name part is kept, so the save stays
                                                            // inside MailAttachmentPath.
                                                            sFileName = Path.GetFileName(ObjEmailHandling.GetFileNametoStoreinQueueandIssue(sFileName));

                                                            objAttachment.Save(Path.Combine(ObjServiceInfo.MailAttachmentPath, sFileName), false);
                                                            //Making the attachment file list.
                                                            objFileList.Add(sFileName);
                                                        }
                                                    }
                                                }
                                            }

                                            if (ObjServiceInfo.AutoReceiveMail)
                                            {
                                                bEmailHandled = ObjEmailHandling.EmailsHandledAuto(sEmailID, sEmailSubject, sInternetMessageID, sMessageText, objFileList, sSenderName, sCcList);
                                            }
                                            else
                                            {
                                                // In manual mode the flag stays set even when
                                                // queueing fails, so the finally block does not
                                                // queue the message a second time.
                                                bMarkMailasUnRead = true;
                                                bEmailHandled = ObjEmailHandling.QueueEmail(sEmailID, sEmailSubject, sInternetMessageID, sMessageText, objFileList, sSenderName, sCcList);
                                            }
                                        }
                                    }//End of inner try
                                    catch (Exception objExc)
                                    {
                                        ObjLogFile.LogError(objExc.ToString());
                                    }
                                    finally
                                    {
                                        //if the emails could not be handled,then queue the email and
                                        //delete the email from the server.
                                        if ((!bEmailHandled) && (!bMarkMailasUnRead))
                                        {
                                            // If this QueueEmail call throws, the exception
                                            // escapes the loop to the outer catch and ends the
                                            // pass.
                                            bEmailHandled = ObjEmailHandling.QueueEmail(sEmailID, sEmailSubject, sInternetMessageID, sMessageText, objFileList, sSenderName, sCcList);
                                        }
                                        if (bEmailHandled)
                                        {
                                            // The message is marked Seen only when it was handled,
                                            // so unhandled mail stays unread and is retried on the
                                            // next pass.
                                            objImap.SetMessageFlags(objEnvelope.Uid.ToString(), true, SystemMessageFlags.Seen, MessageFlagAction.Add);
                                            if (!ObjServiceInfo.LeaveCopyOnServer || (0 < ObjServiceInfo.MailLife && DateTime.Now.Subtract(objEnvelope.DateReceived).TotalDays >= ObjServiceInfo.MailLife))
                                            {
                                                objImap.DeleteMessages(objEnvelope.Uid.ToString(), true);
                                            }
                                        }
                                    }
                                }
                            }//End of foreach
                            // Messages deleted above with the deleted flag are only removed when
                            // Expunge runs here, once per pass.
                            objImap.Expunge();
                        }//End of if
                        ObjServiceInfo.TotalEmail = UnreadMessages;
                        ObjServiceInfo.UpdateServiceStatus(UnreadMessages.ToString(), ObjServiceInfo.TotalIssuesCreated.ToString(), ObjServiceInfo.TotalEmailQueueCreated.ToString(), ObjServiceInfo.TotalIssuesAppended.ToString());
                        // The MaxLogID value and the current time are passed on to
                        // GetMaxEmailLogID.
                        ObjServiceInfo.GetMaxEmailLogID((int)ObjServiceInfo.MaxLogID, DateTime.Now.ToString());
                        if (0 < UnreadMessages)
                        {
                            // The summary is written only when new mail was processed, which keeps
                            // idle polls out of the status log.
                            ObjLogFile.LogStatus(new StringBuilder(UnreadMessages.ToString()).Append(" new mails found on the Mail Server. ").Append(Environment.NewLine).Append(ObjServiceInfo.TotalIssuesCreated).Append(" messages Converted to Issues. ").Append(Environment.NewLine).Append(ObjServiceInfo.TotalEmailQueueCreated).Append(" message placed on Email Queue.").Append(Environment.NewLine).Append(ObjServiceInfo.TotalIssuesAppended).Append(" mails appended into Issues.").ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ObjLogFile.LogError(ex.ToString());
                throw;
            }
            finally
            {
                // Disconnect is only called when a connection exists, so a failed Connect does not
                // throw a second time from this block.
                if (objImap.IsConnected)
                {
                    objImap.Disconnect();
                }
            }
        }
        #endregion
    }
}
