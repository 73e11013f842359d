// Replacement for MailBee.Mime (the MailBee library can't be had here): a mail message, its
// addresses and attachments, made into and read from MimeKit messages.
using System;
using System.Collections.Generic;
using System.IO;
using MimeKit;
using MimeKit.Utils;

namespace MailBee.Mime
{
	public class EmailAddress
	{
		public string DisplayName = "";
		public string Email = "";

		internal static EmailAddress From(InternetAddressList List)
		{
			EmailAddress address = new EmailAddress();
			foreach (MailboxAddress mailbox in List.Mailboxes)
			{
				address.DisplayName = mailbox.Name ?? "";
				address.Email = mailbox.Address ?? "";
				break;
			}
			return address;
		}

		internal MailboxAddress ToMailbox()
		{
			return new MailboxAddress(DisplayName ?? "", Email ?? "");
		}
	}

	/// <summary>Recipients; ToString gives their addresses separated by ';'.</summary>
	public class EmailAddressCollection : List<EmailAddress>
	{
		/// <summary>
		/// Adds one address or a list of them separated by commas or semicolons (the screens join
		/// recipients with ';'); a blank string adds none.
		/// </summary>
		public void Add(string Addresses)
		{
			if (Addresses.Trim().Length == 0)
				return;
			foreach (MailboxAddress mailbox in InternetAddressList.Parse(Addresses.Replace(';', ',')).Mailboxes)
				Add(new EmailAddress { DisplayName = mailbox.Name ?? "", Email = mailbox.Address });
		}

		internal static EmailAddressCollection From(InternetAddressList List)
		{
			EmailAddressCollection addresses = new EmailAddressCollection();
			foreach (MailboxAddress mailbox in List.Mailboxes)
				addresses.Add(new EmailAddress { DisplayName = mailbox.Name ?? "", Email = mailbox.Address ?? "" });
			return addresses;
		}

		internal void CopyTo(InternetAddressList List)
		{
			foreach (EmailAddress address in this)
				List.Add(address.ToMailbox());
		}

		public override string ToString()
		{
			List<string> emails = new List<string>();
			foreach (EmailAddress address in this)
				emails.Add(address.Email);
			return String.Join(";", emails.ToArray());
		}
	}

	public class Attachment
	{
		private readonly byte[] content;
		private readonly string filename;

		internal Attachment(string Filename, byte[] Content)
		{
			filename = Filename;
			content = Content;
		}

		public string Filename
		{
			get { return filename; }
		}

		internal byte[] Content
		{
			get { return content; }
		}

		/// <summary>Size of the decoded content in bytes.</summary>
		public int Size
		{
			get { return content.Length; }
		}

		/// <summary>Writes the content to Path; an existing file is kept unless Overwrite.</summary>
		public bool Save(string Path, bool Overwrite)
		{
			if (!Overwrite && File.Exists(Path))
				return false;
			File.WriteAllBytes(Path, content);
			return true;
		}
	}

	public class AttachmentCollection : List<Attachment>
	{
		/// <summary>Attaches the file at Path under its own name.</summary>
		public void Add(string Path)
		{
			Add(new Attachment(System.IO.Path.GetFileName(Path), File.ReadAllBytes(Path)));
		}
	}

	public class MailMessage
	{
		public EmailAddress From = new EmailAddress();
		public EmailAddressCollection To = new EmailAddressCollection();
		public EmailAddressCollection Cc = new EmailAddressCollection();
		public EmailAddressCollection Bcc = new EmailAddressCollection();
		public AttachmentCollection Attachments = new AttachmentCollection();
		public string Subject = "";
		public string BodyPlainText = "";
		public string BodyHtmlText = "";
		/// <summary>When the message reached the mail server: the date of its topmost Received header, else its Date.</summary>
		public DateTime DateReceived;

		internal MimeMessage ToMime()
		{
			MimeMessage message = new MimeMessage();
			message.From.Add(From.ToMailbox());
			To.CopyTo(message.To);
			Cc.CopyTo(message.Cc);
			Bcc.CopyTo(message.Bcc);
			message.Subject = Subject ?? "";
			BodyBuilder body = new BodyBuilder();
			if (!String.IsNullOrEmpty(BodyPlainText))
				body.TextBody = BodyPlainText;
			if (!String.IsNullOrEmpty(BodyHtmlText))
				body.HtmlBody = BodyHtmlText;
			foreach (Attachment attachment in Attachments)
			{
				body.Attachments.Add(attachment.Filename, attachment.Content);
			}
			message.Body = body.ToMessageBody();
			return message;
		}

		internal static MailMessage FromMime(MimeMessage Message)
		{
			MailMessage mail = new MailMessage();
			mail.From = EmailAddress.From(Message.From);
			mail.To = EmailAddressCollection.From(Message.To);
			mail.Cc = EmailAddressCollection.From(Message.Cc);
			mail.Bcc = EmailAddressCollection.From(Message.Bcc);
			mail.Subject = Message.Subject ?? "";
			mail.BodyPlainText = Message.TextBody ?? "";
			mail.BodyHtmlText = Message.HtmlBody ?? "";
			mail.DateReceived = Message.Date.LocalDateTime;
			string received = Message.Headers[HeaderId.Received];
			DateTimeOffset date;
			if (received != null && 0 <= received.LastIndexOf(';') && DateUtils.TryParse(received.Substring(received.LastIndexOf(';') + 1), out date))
				mail.DateReceived = date.LocalDateTime;
			foreach (MimeEntity entity in Message.Attachments)
			{
				MemoryStream content = new MemoryStream();
				string name;
				if (entity is MessagePart)
				{
					((MessagePart)entity).Message.WriteTo(content);
					name = entity.ContentDisposition?.FileName ?? "message.eml";
				}
				else
				{
					((MimePart)entity).Content.DecodeTo(content);
					name = ((MimePart)entity).FileName ?? "attachment";
				}
				mail.Attachments.Add(new Attachment(name, content.ToArray()));
			}
			return mail;
		}
	}
}
