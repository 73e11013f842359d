// Replacement for the MailBee mail library (which can't be had here): the shared types its SMTP,
// POP3 and IMAP classes use. The work is done by MailKit and MimeKit.
using System;
using System.IO;
using MailKit;
using MailKit.Security;

namespace MailBee
{
	/// <summary>How an SMTP client signs in: None sends no AUTH; Auto uses what the server offers.</summary>
	public enum AuthenticationMethods
	{
		None = 0,
		Auto = 1
	}

	/// <summary>Session log of a POP3 or IMAP client, written to Filename while Enabled.</summary>
	public class Logger
	{
		public bool Enabled;
		public string Filename;

		/// <summary>Empties the log file.</summary>
		public void Clear()
		{
			if (!String.IsNullOrEmpty(Filename) && File.Exists(Filename))
				File.WriteAllText(Filename, "");
		}

		internal IProtocolLogger Create()
		{
			if (Enabled && !String.IsNullOrEmpty(Filename))
				return new ProtocolLogger(Filename, true);
			return new NullProtocolLogger();
		}
	}

	internal static class Ssl
	{
		internal static SecureSocketOptions Options(MailBee.Security.SslStartupMode Mode)
		{
			switch (Mode)
			{
				case MailBee.Security.SslStartupMode.OnConnect:
					return SecureSocketOptions.SslOnConnect;
				case MailBee.Security.SslStartupMode.UseStartTls:
					return SecureSocketOptions.StartTls;
				default:
					return SecureSocketOptions.None;
			}
		}
	}
}

namespace MailBee.Security
{
	/// <summary>When TLS starts: Manual never, OnConnect at once, UseStartTls through STARTTLS.</summary>
	public enum SslStartupMode
	{
		Manual = 0,
		OnConnect = 1,
		UseStartTls = 2
	}
}
