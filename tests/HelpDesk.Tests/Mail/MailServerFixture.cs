/*
 * Provides the mail servers to each test class that uses it as an xUnit class fixture, and shuts
 * them down in Dispose. The constructor builds a temporary folder with a maildir and a password
 * line for every user, takes three free ports, writes the dovecot configuration, starts both
 * server processes and waits until each port accepts connections. Deliver and Received work on the
 * maildir files directly, so tests put incoming mail in place without SMTP and read sent mail
 * without POP3 or IMAP.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MimeKit;

namespace HelpDesk.Tests.Mail
{
	/// <summary>
	/// Mail servers for the mail tests, from Debian's packages on free loopback ports with a
	/// temporary configuration: dovecot serves POP3 and IMAP from one maildir a user (password
	/// Password), and aiosmtpd's SMTP server delivers whatever it is sent into the maildir of
	/// SmtpUser. Run as root (as CI does), the mail is kept for dovecot under the user nobody.
	/// </summary>
	public class MailServerFixture : IDisposable
	{
		public const string Password = "mail-secret";
		public const string SmtpUser = "helpdesk";
		public readonly string[] Users = { SmtpUser, "pop3desk", "imapdesk" };

		readonly string folder;
		readonly Process dovecot, smtp;

		public int SmtpPort { get; private set; }
		public int Pop3Port { get; private set; }
		public int ImapPort { get; private set; }

		public MailServerFixture()
		{
			// The GUID name gives every fixture instance a folder of its own.
			folder = Path.Combine(Path.GetTempPath(), "hd-mail-" + Guid.NewGuid().ToString("N"));
			List<string> passwords = new List<string>();
			foreach (string user in Users)
			{
				// Every user gets the new, cur and tmp folders that make up a maildir.
				foreach (string sub in new[] { "new", "cur", "tmp" })
					System.IO.Directory.CreateDirectory(Path.Combine(folder, "mail", user, sub));
				// The {PLAIN} prefix stores the password in clear text, which matches the
				// scheme=PLAIN setting of the passdb.
				passwords.Add(user + ":{PLAIN}" + Password);
			}
			// The folder is opened to all users so that server processes running as another user
			// can read and write the maildirs.
			Run("/bin/chmod", "-R 0777 " + folder);
			File.WriteAllLines(Path.Combine(folder, "users"), passwords.ToArray());
			// Each call asks the system for a loopback port that is unused at that moment.
			SmtpPort = FreePort();
			Pop3Port = FreePort();
			ImapPort = FreePort();
			// In dovecot, %u expands to the logged-in user, which gives each user a maildir. Port
			// 0 turns off the TLS listeners, leaving only plain IMAP and POP3 on the chosen ports.
			File.WriteAllText(Path.Combine(folder, "dovecot.conf"), string.Join("\n",
				"base_dir = " + Path.Combine(folder, "run"),
				"state_dir = " + Path.Combine(folder, "state"),
				"log_path = " + Path.Combine(folder, "dovecot.log"),
				"protocols = imap pop3",
				"listen = 127.0.0.1",
				"ssl = no",
				"disable_plaintext_auth = no",
				"mail_location = maildir:" + Path.Combine(folder, "mail", "%u"),
				"passdb {", "  driver = passwd-file", "  args = scheme=PLAIN " + Path.Combine(folder, "users"), "}",
				"userdb {", "  driver = static", "  args = uid=65534 gid=65534 home=" + Path.Combine(folder, "mail", "%u"), "}",
				"service imap-login {", "  inet_listener imap {", "    port = " + ImapPort, "  }", "  inet_listener imaps {", "    port = 0", "  }", "}",
				"service pop3-login {", "  inet_listener pop3 {", "    port = " + Pop3Port, "  }", "  inet_listener pop3s {", "    port = 0", "  }", "}", ""));
			// The -F flag keeps dovecot in the foreground, so the Process object tracks the server
			// itself.
			dovecot = Process.Start(new ProcessStartInfo("/usr/sbin/dovecot", "-F -c " + Path.Combine(folder, "dovecot.conf")) { UseShellExecute = false });
			// The Mailbox handler writes each message it receives into the maildir given, here the
			// maildir of SmtpUser.
			smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:" + SmtpPort
				+ " -c aiosmtpd.handlers.Mailbox " + Path.Combine(folder, "mail", SmtpUser))
				{ UseShellExecute = false });
			// Servers start asynchronously, so the constructor blocks until all three ports answer
			// or WaitFor throws.
			foreach (int port in new[] { SmtpPort, Pop3Port, ImapPort })
				WaitFor(port);
		}

		/// <summary>Puts a message into a user's mailbox as newly delivered mail.</summary>
		public void Deliver(string user, MimeMessage message)
		{
			string name = Guid.NewGuid().ToString("N") + ".test";
			// The message is written to tmp and then moved to new, the maildir order of delivery,
			// so a server never lists a file that is half written.
			message.WriteTo(Path.Combine(folder, "mail", user, "tmp", name));
			File.Move(Path.Combine(folder, "mail", user, "tmp", name), Path.Combine(folder, "mail", user, "new", name));
		}

		/// <summary>The messages the SMTP server has delivered so far.</summary>
		public List<MimeMessage> Received()
		{
			List<MimeMessage> messages = new List<MimeMessage>();
			// Both new and cur are read because a server can move mail it has seen into cur, while
			// files still in tmp are skipped.
			foreach (string sub in new[] { "new", "cur" })
				foreach (string file in System.IO.Directory.GetFiles(Path.Combine(folder, "mail", SmtpUser, sub)))
					messages.Add(MimeMessage.Load(file));
			return messages;
		}

		static int FreePort()
		{
			// Binding to port 0 makes the system choose a free port, which is read back before the
			// listener is stopped.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		static void WaitFor(int port)
		{
			// Up to 100 attempts 100 ms apart, about ten seconds, before giving up.
			for (int i = 0; i < 100; i++)
			{
				try { new TcpClient("127.0.0.1", port).Close(); return; }
				catch (SocketException) { Thread.Sleep(100); }
			}
			throw new InvalidOperationException("no mail server on port " + port);
		}

		static void Run(string program, string arguments)
		{
			// The standard error text is read before WaitForExit and placed in the exception, so a
			// failing command reports why.
			Process p = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
			string error = p.StandardError.ReadToEnd();
			p.WaitForExit();
			if (0 != p.ExitCode)
				throw new InvalidOperationException(program + " failed: " + error);
		}

		public void Dispose()
		{
			// Kill throws InvalidOperationException if the process has already exited, and that
			// case is ignored.
			try { smtp.Kill(); smtp.WaitForExit(); } catch (InvalidOperationException) { }
			// Dovecot is stopped through its own stop command with the same configuration, and up
			// to five seconds are allowed before the folder is deleted.
			Run("/usr/sbin/dovecot", "-c " + Path.Combine(folder, "dovecot.conf") + " stop");
			dovecot.WaitForExit(5000);
			System.IO.Directory.Delete(folder, true);
		}
	}
}
