/*
 * Runs a private LDAP server for the directory tests and stops it afterwards. The constructor
 * writes a slapd configuration into a fresh temporary folder. It then loads the LDIF entries into
 * the database with slapadd before any server runs. Next it picks a free loopback port, starts
 * slapd there and waits until the port accepts connections. Dispose kills the server and deletes
 * the folder, and xUnit shares one instance across a test class that asks for it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace HelpDesk.Tests.Directory
{
	/// <summary>
	/// A small directory for the directory-services tests: Debian's slapd on a free loopback port,
	/// with a temporary configuration and the users, groups and containers of directory.ldif.
	/// </summary>
	public class DirectoryFixture : IDisposable
	{
		public const string DomainName = "example.test";
		public const string AdminDN = "cn=admin,dc=example,dc=test";
		public const string AdminPassword = "directory-admin";

		readonly string folder;
		readonly Process slapd;

		public DirectoryFixture()
		{
			// The schema and LDIF files are looked up beside the test assembly, so they must be
			// copied to the output folder.
			string here = Path.GetDirectoryName(typeof(DirectoryFixture).Assembly.Location);
			// A new GUID per fixture keeps separate runs from sharing a folder or a database.
			folder = Path.Combine(Path.GetTempPath(), "hd-slapd-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(Path.Combine(folder, "db"));
			string config = Path.Combine(folder, "slapd.conf");
			File.WriteAllText(config, string.Join("\n",
				"include /etc/ldap/schema/core.schema",
				"include /etc/ldap/schema/cosine.schema",
				"include /etc/ldap/schema/inetorgperson.schema",
				"include " + Path.Combine(here, "Directory", "ad.schema"),
				"modulepath /usr/lib/ldap",
				"moduleload back_mdb",
				"pidfile " + Path.Combine(folder, "slapd.pid"),
				"database mdb",
				"suffix \"dc=example,dc=test\"",
				"rootdn \"" + AdminDN + "\"",
				"rootpw " + AdminPassword,
				"directory " + Path.Combine(folder, "db"), ""));
			// slapadd writes the entries straight into the database files, so it must run before
			// slapd is started on them.
			Run("/usr/sbin/slapadd", "-f " + config + " -l " + Path.Combine(here, "Directory", "directory.ldif"));

			// Listening on port 0 makes the OS choose a free port. The probe is stopped so that
			// slapd can bind to it.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			Port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			slapd = Process.Start(new ProcessStartInfo("/usr/sbin/slapd", "-d 0 -f " + config + " -h ldap://127.0.0.1:" + Port + "/")
				{ UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
			// Polls up to 100 times at 100 ms intervals, about ten seconds, and returns as soon as
			// one connection succeeds.
			for (int i = 0; i < 100; i++)
			{
				try { new TcpClient("127.0.0.1", Port).Close(); return; }
				catch (SocketException) { Thread.Sleep(100); }
			}
			throw new InvalidOperationException("slapd did not start on port " + Port);
		}

		public int Port { get; private set; }

		/// <summary>The domain controller as the domain settings name it: host and port.</summary>
		public string ServerName { get { return "127.0.0.1:" + Port; } }

		static void Run(string program, string arguments)
		{
			Process p = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
			// Standard error is read to its end before waiting, so its text is ready for the
			// exception message on a non-zero exit code.
			string error = p.StandardError.ReadToEnd();
			p.WaitForExit();
			if (0 != p.ExitCode)
			{
				throw new InvalidOperationException(program + " failed: " + error);
			}
		}

		public void Dispose()
		{
			// Kill throws InvalidOperationException when slapd has already exited. That is ignored
			// so the folder is still deleted.
			try { slapd.Kill(); slapd.WaitForExit(); } catch (InvalidOperationException) { }
			System.IO.Directory.Delete(folder, true);
		}
	}
}
