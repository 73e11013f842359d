using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using MailBee.Pop3Mail;
using MailBee.Security;
using MailBee.Mime;

namespace Garrario.HelpDeskBus.InboundMail
{
	/// <summary>
	/// Downloads new POP3 mail, saves allowed attachments and turns each message into a ticket, an
	/// append or a queue entry.
	/// </summary>
	public class KSPOP3Main : EmailJobBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="KSPOP3Main"/> class.
		/// </summary>
		/// <param name="ServiceInfoInput">The service info input.</param>
		public KSPOP3Main(ServiceInfo ServiceInfoInput) : base (ServiceInfoInput)
		{
		}

		/// <summary>
		/// The separator is added to the root so a sibling like "attach2" does not pass as being
		/// inside "attach". Comparison ignores case, as Windows paths do.
		/// </summary>
		private static bool IsWithinFolder(string folder, string filePath)
		{
			string root = Path.GetFullPath(String.IsNullOrEmpty(folder) ? "." : folder);
			if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				root += Path.DirectorySeparatorChar;
			}
			return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Executes this instance.
		/// </summary>
		/// <remarks>Gets the email from a POP3 mail server and stores it.</remarks>
		public override void Execute()
		{
			MailBee.Pop3Mail.Pop3 objPop3 = new MailBee.Pop3Mail.Pop3();

			try
			{
				if (ExtendedLog)
				{
					objPop3.Log.Enabled = true;
					objPop3.Log.Filename	=	Path.Combine(Application.StartupPath, "Pop3Log.txt");
					objPop3.Log.Clear();
					// Only the length of the password is written, never its value.
					ObjLogFile.LogError(new StringBuilder("Host=").Append(ObjServiceInfo.HostName)
						.Append(";Port=").Append(ObjServiceInfo.PortNumber).Append(";Username")
						.Append(ObjServiceInfo.UserName).Append(";Password Length=")
						.Append(ObjServiceInfo.Password.Length.ToString()).Append(";").ToString());
				}

				if(!InitializedFlag)
				{
					Initialize();
				}

				// Counters are reset each run so the status written at the end covers this run
				// only.
				ObjServiceInfo.TotalEmailQueueCreated = 0;
				ObjServiceInfo.TotalIssuesAppended = 0;
				ObjServiceInfo.TotalIssuesCreated = 0;
				if (ObjServiceInfo.SSLIncoming)
				{
					objPop3.SslMode = MailBee.Security.SslStartupMode.OnConnect;
				}
				objPop3.Connect(ObjServiceInfo.HostName, ObjServiceInfo.PortNumber);
				objPop3.Login(ObjServiceInfo.UserName, ObjServiceInfo.Password);
				if (ExtendedLog)
				{
					ObjLogFile.LogError("IsMailBoxOpen=" + objPop3.IsConnected.ToString());
				}
			
				// Go through all messages.
				POP3UIDCollection messageCollection = new POP3UIDCollection();
				if (0 < objPop3.InboxMessageCount)
				{
					// Get a list of the extensions that are filtered for going into Issues
					List<string> FilteredExtensions = ObjServiceInfo.FilteredExtensions;
					
					foreach (string uid in objPop3.GetMessageUids())
						if (!messageCollection.Contains(uid))
							messageCollection.Add(new POP3UID(uid));

					// Progress uses the unread count taken before the loop as its total.
					int intTotalEmail = messageCollection.UnreadMessageCount;
					foreach (POP3UID messageItem in messageCollection.UIDList)
					{
						// If the background worker needs to cancel, exit the loop to cancellation code
						// which will update the counters
						if (CancelFlag)
						{
							break;
						}

						// get the message index
						int messageIndex = objPop3.GetMessageIndexFromUid(messageItem.UID);
						// An index of 0 or below means the UID is no longer on the server, so the
						// entry is marked for removal from the local list.
						if (0 >= messageIndex)
						{
							// the mail is gone; probably because there is another thread processing the Pop3 task.  
							// There should only be one thread operating on this queue at a time so this is snuck here as a safety measure
							// Even though it is verified later on in the code, it is safer to bail now since we do not have the message index to 
							// fetch the message.
							messageItem.Delete = true;
							continue;
						}

						if (messageItem.Read)
						{
							if (ObjServiceInfo.LeaveCopyOnServer)
							{
								// A MailLife of 0 or less keeps copies on the server for good.
								if (0 < ObjServiceInfo.MailLife && (DateTime.Now.Subtract(messageItem.ExpiryBegin).TotalDays >= ObjServiceInfo.MailLife))
								{
									// remove from the server
									// result:a
									objPop3.DeleteMessage(messageIndex);
									messageItem.Delete = true;
								}
							}
							else
							{
								// remove from the server
								// result:b
								objPop3.DeleteMessage(messageIndex);
								messageItem.Delete = true;
							}
						}
						else
						{
							// get the full message
							MailBee.Mime.MailMessage objMail = objPop3.DownloadEntireMessage(messageIndex);
							// decode the email & save attachments.
							// this is to support single quotes in query
							string strEmailFrom = objMail.From.DisplayName.Replace("'","''");
							string strEmailEmail = objMail.From.Email.Replace("'","''");
							string strEmailSubject = objMail.Subject.Replace("'","''");
							string strEmailDate = objMail.DateReceived.ToString();
							string strEmailMessage = objMail.BodyPlainText.Replace("'","''");
							string strEmailCc = objMail.Cc.ToString().Replace("'","''");
							List<string> strAttachments = new List<string>();
							bool bolTotalIssues = false;
							bool bolTotalIssueQueues = false;
							try
							{
								UnreadMessages += 1;
								if (ExtendedLog)
								{
									ObjLogFile.LogError("Subject=" + objMail.Subject);
									ObjLogFile.LogError("MessageDate=" + objMail.DateReceived.ToString());
									ObjLogFile.LogError("strUIDL=" + messageItem);
									ObjLogFile.LogError("UnreadMessages=" + UnreadMessages.ToString());
								}

								this.FireEvent( intTotalEmail, UnreadMessages);
							
								// Process Attachment
								if(ObjServiceInfo.ProcessAttachments)
								{
									foreach(Attachment attItem in objMail.Attachments)
									{
										// The size limit is in thousands of bytes and 0 turns it
										// off; example: 2,500,000 bytes gives 2500, which passes a
										// limit of 2500.
										if(ObjServiceInfo.AttachmentSize == 0 || 
											(attItem.Size/1000) <= ObjServiceInfo.AttachmentSize)
										{											
											string strFileName = attItem.Filename;
											FileInfo fi = new FileInfo(strFileName);
											// Only attache the right kind of file
											if(!FilteredExtensions.Exists(delegate(string ext) { return String.Equals(ext, fi.Extension, StringComparison.OrdinalIgnoreCase); }))
											{
												// Handles names like: test.123.swf
												// This only extracts FileName because we only need it for 
												// the queue.
												// Also, this sets strFileName as the PeeledFileName
												strFileName = ObjEmailHandling.GetFileNametoStoreinQueueandIssue(strFileName);

												// Add handling so a file will not override another with the same name.
												// In this method call, passing false means if the file exists, it won't execute.
												string strSavePath = Path.Combine(ObjServiceInfo.MailAttachmentPath ?? "", strFileName);
												// Attachment names come from the sender, so a name
												// with ".." or a rooted path is dropped here rather
												// than written outside the folder.
												if (!IsWithinFolder(ObjServiceInfo.MailAttachmentPath, strSavePath))
												{
													ObjLogFile.LogError("Attachment skipped, name resolves outside the attachment folder: " + attItem.Filename);
													continue;
												}
												// With false an existing file is not overwritten.
												attItem.Save(strSavePath, false);
												strAttachments.Add(strFileName);
											}
										}
									}
								}
							
								if(ObjServiceInfo.AutoReceiveMail)
								{
									// Emails Handled Auto
									bolTotalIssues = ObjEmailHandling.EmailsHandledAuto(strEmailEmail, strEmailSubject, 
										strEmailDate, strEmailMessage, strAttachments, strEmailFrom, strEmailCc);
								}
								else
								{
									// Set before QueueEmail so the finally block does not queue
									// the message a second time.
									bolTotalIssueQueues = true;
									
									// Queue email
									bolTotalIssues = ObjEmailHandling.QueueEmail(strEmailEmail, strEmailSubject, 
										strEmailDate, strEmailMessage, strAttachments, strEmailFrom, strEmailCc); 
								}
							}
							catch(Exception ex)
							{
								ObjLogFile.LogError(ex.ToString());
							}
							finally
							{
								// Whatever failed above, a message that was not handled is queued
								// so a person can still see it.
								if (!bolTotalIssues && !bolTotalIssueQueues)
								{
									//If the mail has not been been attempted to be appended as an issue or to the queue yet
									//an error occurred.  put it in the queue so if the rule is wrong the correct person can catch it.
									bolTotalIssues = ObjEmailHandling.QueueEmail(strEmailEmail, strEmailSubject, 
										strEmailDate, strEmailMessage, strAttachments, strEmailFrom, strEmailCc); 
								}
								// The message is marked read, and may be deleted, only when it was
								// stored; otherwise it is tried again next run.
								if (bolTotalIssues)
								{
									messageItem.Read = true;
									if (!ObjServiceInfo.LeaveCopyOnServer ||
											(0 < ObjServiceInfo.MailLife 
											&& DateTime.Now.Subtract(messageItem.ExpiryBegin).TotalDays >= ObjServiceInfo.MailLife))

									{
										// remove from the server
										// result:c
										objPop3.DeleteMessage(messageIndex);
										messageItem.Delete = true;
									}
								}
							}
						}
					}
				}

				// this is to make sure that we purge those emails that are readonly that are expired that have been read on another client
				foreach (POP3UID messageItem in messageCollection.UIDList)
				{
					// Second pass: read messages that have expired are marked for removal even
					// when this run did not touch them.
					if (messageItem.Read)
					{
						if (ObjServiceInfo.LeaveCopyOnServer)
						{
							if (0 < ObjServiceInfo.MailLife && (DateTime.Now.Subtract(messageItem.ExpiryBegin).TotalDays >= ObjServiceInfo.MailLife))
							{
								// remove from the server
								// result:a
								messageItem.Delete = true;
							}
						}
						else
						{
							// remove from the server
							// result:b
							messageItem.Delete = true;
						}
					}
				}
				// Commits the Delete marks to the local UID list; the server deletions happen
				// through DeleteMessage above.
				messageCollection.Expunge();

				// Update the Service Status in SYSTEM_PARMS table and the various Counters.
				ObjServiceInfo.TotalEmail = UnreadMessages;
				ObjServiceInfo.UpdateServiceStatus(
					UnreadMessages.ToString(),
					ObjServiceInfo.TotalIssuesCreated.ToString(),
					ObjServiceInfo.TotalEmailQueueCreated.ToString(),
					ObjServiceInfo.TotalIssuesAppended.ToString() );

				ObjServiceInfo.GetMaxEmailLogID(ObjServiceInfo.MaxLogID,DateTime.Now.ToString() );

				if(0 < UnreadMessages)
				{
					ObjLogFile.LogStatus(new StringBuilder(UnreadMessages.ToString()).Append(" new mails found on the Mail Server. ")
						.Append(Environment.NewLine).Append(ObjServiceInfo.TotalIssuesCreated).Append(" messages Converted to Issues. ")
						.Append(Environment.NewLine).Append(ObjServiceInfo.TotalEmailQueueCreated).Append(" message placed on Email Queue.")
						.Append(Environment.NewLine).Append(ObjServiceInfo.TotalIssuesAppended).Append(" mails appended into Issues.").ToString());
				}
			}
			catch(Exception ex)
			{
						// unexpected error - log it
						ObjLogFile.LogError(ex.ToString());
						// Rethrown after logging so the caller sees the failure; the finally block
						// still disconnects.
						throw;
			}
			finally
			{
				if(objPop3.IsConnected)
					objPop3.Disconnect();
			}
		}
	}
}
