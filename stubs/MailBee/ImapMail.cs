// Replacement for MailBee.ImapMail (the MailBee library can't be had here): an IMAP mailbox read
// with MailKit's ImapClient. Message sets are UID sets ("3", "3,5", "3:7"), the form the callers
// use.
using System;
using System.Collections.Generic;
using MailBee.Mime;
using MailKit;
using MailKit.Net.Imap;

namespace MailBee.ImapMail
{
	/// <summary>The values are MailKit's MessageFlags, so the two convert by cast.</summary>
	[Flags]
	public enum SystemMessageFlags
	{
		None = 0,
		Seen = 1,
		Answered = 2,
		Flagged = 4,
		Deleted = 8,
		Draft = 16
	}

	public enum MessageFlagAction
	{
		Add,
		Remove,
		Replace
	}

	public enum EnvelopeParts
	{
		All
	}

	/// <summary>Thrown when the server answers a command with NO.</summary>
	public class MailBeeImapNegativeResponseException : Exception
	{
		public MailBeeImapNegativeResponseException(string Message, Exception Inner) : base(Message, Inner)
		{
		}
	}

	/// <summary>UIDs; ToString gives them as an IMAP set, e.g. "3,5,9".</summary>
	public class UidCollection : List<long>
	{
		public override string ToString()
		{
			return String.Join(",", ConvertAll(Uid => Uid.ToString()).ToArray());
		}
	}

	public class MessageFlagSet
	{
		public SystemMessageFlags SystemFlags;
	}

	public class Envelope
	{
		public EmailAddress Sender;
		public EmailAddressCollection Cc;
		public string Subject;
		public DateTime DateReceived;
		public MessageFlagSet Flags;
		public long Uid;
	}

	public class EnvelopeCollection : List<Envelope>
	{
	}

	public class Imap
	{
		public Logger Log = new Logger();
		public MailBee.Security.SslStartupMode SslMode = MailBee.Security.SslStartupMode.Manual;
		private ImapClient client;
		private IMailFolder folder;

		public bool IsConnected
		{
			get { return null != client && client.IsConnected; }
		}

		public bool Connect(string Host, int Port)
		{
			client = new ImapClient(Log.Create());
			client.Connect(Host, Port, MailBee.Ssl.Options(SslMode));
			return true;
		}

		public bool Login(string AccountName, string Password)
		{
			client.Authenticate(AccountName, Password ?? "");
			return true;
		}

		/// <summary>Opens the folder for reading and writing.</summary>
		public bool SelectFolder(string FolderName)
		{
			folder = "INBOX" == FolderName.ToUpper() ? client.Inbox : client.GetFolder(FolderName);
			folder.Open(FolderAccess.ReadWrite);
			return true;
		}

		/// <summary>UIDs of the messages matching an IMAP search (e.g. "UNSEEN"); the charset is not used.</summary>
		public object Search(bool ReturnUids, string SearchCondition, string Charset)
		{
			// ReturnUids is not read: UIDs come back even when it is false, where MailBee gives
			// message sequence numbers.
			UidCollection uids = new UidCollection();
			foreach (UniqueId uid in ((ImapFolder)folder).Search(SearchCondition).UniqueIds)
				uids.Add(uid.Id);
			return uids;
		}

		public EnvelopeCollection DownloadEnvelopes(string MessageIndexSet, bool IndexIsUid, EnvelopeParts Parts, int BodyPreviewSize)
		{
			EnvelopeCollection envelopes = new EnvelopeCollection();
			IList<IMessageSummary> summaries;
			try
			{
				// IndexIsUid, Parts and BodyPreviewSize are not read, so the set is always taken
				// as UIDs and no body preview is fetched, whereas MailBee takes the set as
				// sequence numbers when IndexIsUid is false.
				summaries = folder.Fetch(Uids(MessageIndexSet), MessageSummaryItems.Envelope | MessageSummaryItems.Flags | MessageSummaryItems.InternalDate | MessageSummaryItems.UniqueId);
			}
			catch (ImapCommandException e)
			{
				if (ImapCommandResponse.No == e.Response)
					throw new MailBeeImapNegativeResponseException(e.Message, e);
				throw;
			}
			foreach (IMessageSummary summary in summaries)
			{
				Envelope envelope = new Envelope();
				envelope.Sender = EmailAddress.From(0 < summary.Envelope.Sender.Count ? summary.Envelope.Sender : summary.Envelope.From);
				envelope.Cc = EmailAddressCollection.From(summary.Envelope.Cc);
				envelope.Subject = summary.Envelope.Subject ?? "";
				envelope.DateReceived = summary.InternalDate.HasValue ? summary.InternalDate.Value.LocalDateTime : DateTime.Now;
				envelope.Flags = new MessageFlagSet { SystemFlags = (SystemMessageFlags)(int)(summary.Flags ?? MailKit.MessageFlags.None) & (SystemMessageFlags)31 };
				envelope.Uid = summary.UniqueId.Id;
				envelopes.Add(envelope);
			}
			return envelopes;
		}

		public MailMessage DownloadEntireMessage(long Uid, bool IndexIsUid)
		{
			return MailMessage.FromMime(folder.GetMessage(new UniqueId((uint)Uid)));
		}

		public bool SetMessageFlags(string MessageIndexSet, bool IndexIsUid, SystemMessageFlags Flags, MessageFlagAction Action)
		{
			MailKit.MessageFlags flags = (MailKit.MessageFlags)(int)Flags;
			IList<UniqueId> uids = Uids(MessageIndexSet);
			if (MessageFlagAction.Add == Action)
				folder.AddFlags(uids, flags, true);
			else if (MessageFlagAction.Remove == Action)
				folder.RemoveFlags(uids, flags, true);
			else
				folder.SetFlags(uids, flags, true);
			return true;
		}

		/// <summary>Marks the messages deleted; Expunge removes them.</summary>
		public bool DeleteMessages(string MessageIndexSet, bool IndexIsUid)
		{
			return SetMessageFlags(MessageIndexSet, IndexIsUid, SystemMessageFlags.Deleted, MessageFlagAction.Add);
		}

		public bool Expunge()
		{
			folder.Expunge();
			return true;
		}

		public bool Disconnect()
		{
			client.Disconnect(true);
			return true;
		}

		private static IList<UniqueId> Uids(string MessageIndexSet)
		{
			UniqueIdSet uids;
			UniqueIdSet.TryParse(MessageIndexSet, out uids);
			return uids;
		}
	}
}
