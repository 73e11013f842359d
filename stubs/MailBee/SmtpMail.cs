// Replacement for MailBee.SmtpMail (the MailBee library can't be had here): sends a message
// through the first SMTP server of the list with MailKit's SmtpClient.
using System;
using System.Collections.Generic;
using MailBee.Mime;
using MailKit.Net.Smtp;

namespace MailBee.SmtpMail
{
	public enum SendFailureThreshold
	{
		AbortOnFirstRecipientError
	}

	public enum TestSendResult
	{
		OK,
		SenderRejected,
		RecipientRejected
	}

	public class SmtpServer
	{
		public string Name;
		public int Port = 25;
		public string AccountName = "";
		public string Password = "";
		public AuthenticationMethods AuthMethods = AuthenticationMethods.None;
		public MailBee.Security.SslStartupMode SslMode = MailBee.Security.SslStartupMode.Manual;

		public SmtpServer(string Name)
		{
			this.Name = Name;
		}

		/// <summary>A server that is signed in to with the given account.</summary>
		public SmtpServer(string Name, string AccountName, string Password) : this(Name)
		{
			this.AccountName = AccountName;
			this.Password = Password;
			AuthMethods = AuthenticationMethods.Auto;
		}
	}

	public class SmtpServerCollection : List<SmtpServer>
	{
	}

	public class Smtp : IDisposable
	{
		/// <summary>Taken and not used: this replacement needs no key.</summary>
		public static string LicenseKey;

		public SmtpServerCollection SmtpServers = new SmtpServerCollection();
		public MailMessage Message = new MailMessage();
		private Client client;

		/// <summary>SmtpClient with the protected SendCommand opened for TestSend.</summary>
		private class Client : SmtpClient
		{
			internal SmtpResponse Command(string Text)
			{
				return SendCommand(Text);
			}
		}

		public EmailAddress From
		{
			get { return Message.From; }
		}

		public EmailAddressCollection To
		{
			get { return Message.To; }
		}

		public void AddAttachment(string Path)
		{
			Message.Attachments.Add(Path);
		}

		public bool Connect()
		{
			SmtpServer server = SmtpServers[0];
			client = new Client();
			client.Connect(server.Name, server.Port, MailBee.Ssl.Options(server.SslMode));
			return true;
		}

		/// <summary>The greeting is made by Connect.</summary>
		public bool Hello()
		{
			return client.IsConnected;
		}

		/// <summary>Signs in when the server names an account.</summary>
		public bool Login()
		{
			SmtpServer server = SmtpServers[0];
			if (AuthenticationMethods.None != server.AuthMethods && !String.IsNullOrEmpty(server.AccountName))
				client.Authenticate(server.AccountName, server.Password ?? "");
			return true;
		}

		/// <summary>Offers the sender and the recipients to the server without sending the message.</summary>
		public TestSendResult TestSend(SendFailureThreshold Threshold)
		{
			TestSendResult result = TestSendResult.OK;
			if (SmtpStatusCode.Ok != client.Command("MAIL FROM:<" + Message.From.Email + ">").StatusCode)
				result = TestSendResult.SenderRejected;
			else
			{
				List<EmailAddress> recipients = new List<EmailAddress>(Message.To);
				recipients.AddRange(Message.Cc);
				recipients.AddRange(Message.Bcc);
				foreach (EmailAddress recipient in recipients)
				{
					SmtpStatusCode code = client.Command("RCPT TO:<" + recipient.Email + ">").StatusCode;
					if (SmtpStatusCode.Ok != code && SmtpStatusCode.UserNotLocalWillForward != code)
					{
						result = TestSendResult.RecipientRejected;
						break;
					}
				}
			}
			client.Command("RSET");
			return result;
		}

		/// <summary>Sends the message; connects and signs in first, and disconnects after, when not connected.</summary>
		public bool Send()
		{
			bool connected = null != client && client.IsConnected;
			if (!connected)
			{
				Connect();
				Login();
			}
			client.Send(Message.ToMime());
			if (!connected)
				Disconnect();
			return true;
		}

		public bool Disconnect()
		{
			if (null != client && client.IsConnected)
				client.Disconnect(true);
			return true;
		}

		public void Dispose()
		{
			Disconnect();
			if (null != client)
				client.Dispose();
		}
	}
}
