// Replacement for MailBee.Pop3Mail (the MailBee library can't be had here): a POP3 mailbox read
// with MailKit's Pop3Client. Message indexes are 1-based, as in POP3, and hold for the session:
// the UID list is read once a session; deletions take effect when the session ends with Disconnect.
using System;
using System.Collections.Generic;
using MailBee.Mime;
using MailKit.Net.Pop3;

namespace MailBee.Pop3Mail
{
	public class Pop3
	{
		public Logger Log = new Logger();
		public MailBee.Security.SslStartupMode SslMode = MailBee.Security.SslStartupMode.Manual;
		private Pop3Client client;
		private IList<string> uids;

		public bool IsConnected
		{
			get { return null != client && client.IsConnected; }
		}

		public int InboxMessageCount
		{
			get { return client.Count; }
		}

		public bool Connect(string Host, int Port)
		{
			client = new Pop3Client(Log.Create());
			uids = null;
			client.Connect(Host, Port, MailBee.Ssl.Options(SslMode));
			return true;
		}

		public bool Login(string AccountName, string Password)
		{
			client.Authenticate(AccountName, Password ?? "");
			return true;
		}

		public string[] GetMessageUids()
		{
			return new List<string>(Uids()).ToArray();
		}

		/// <summary>The index of the message with this UID, or 0 when no message has it.</summary>
		public int GetMessageIndexFromUid(string Uid)
		{
			return Uids().IndexOf(Uid) + 1;
		}

		private IList<string> Uids()
		{
			if (null == uids)
				uids = client.GetMessageUids();
			return uids;
		}

		public MailMessage DownloadEntireMessage(int Index)
		{
			return MailMessage.FromMime(client.GetMessage(Index - 1));
		}

		public bool DeleteMessage(int Index)
		{
			client.DeleteMessage(Index - 1);
			return true;
		}

		public bool Disconnect()
		{
			client.Disconnect(true);
			return true;
		}
	}
}
