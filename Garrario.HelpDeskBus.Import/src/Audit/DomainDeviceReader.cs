/*
 * Scans Active Directory on background threads. DomainDeviceReader.BeginReadDevices starts a
 * thread that pages through the domain's computer objects over LDAP, resolves each to an IPv4
 * address and raises DeviceRead per computer. DomainSearcher.BeginDomainSearch raises DomainRead
 * for this computer's domain, then for the other domains of its forest. In both, StopReadDevices
 * or StopDomainSearch sets a volatile flag that is checked only between items, and the ending
 * event fires on every path. All events are raised on the worker thread, so handlers that touch a
 * UI must marshal back to it.
 */
using System;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDeskBus.Audit
{
	/// <summary>
	/// Finds the computers of an Active Directory domain: the computer objects of the domain's
	/// directory, read over LDAP in pages of LdapPageSize entries under the credentials, each with
	/// the address its DNS name resolves to.
	/// </summary>
	public class DomainDeviceReader : IDeviceReader, IDisposable
	{
		private Domain sourceDomain;
		private int ldapPageSize = 1000;
		private Credentials credentials;

		private volatile bool stopping;
		private long searchSpace;
		private long currentIndex;

		public event EventHandler<DeviceEventArgs> DeviceRead;
		public event EventHandler DeviceReadingEnded;
		public event EventHandler<ScanErrorEventArgs> Error;

		public DomainDeviceReader(Domain sourceDomain)
		{
			this.sourceDomain = sourceDomain;
		}

		public Domain SourceDomain
		{
			get { return sourceDomain; }
			set { sourceDomain = value; }
		}

		public int LdapPageSize
		{
			get { return ldapPageSize; }
			set { ldapPageSize = value; }
		}

		public Credentials Credentials
		{
			get { return credentials; }
			set { credentials = value; }
		}

		/// <summary>The number of computer objects found (known once the directory has answered).</summary>
		public long SearchSpace
		{
			get { return Interlocked.Read(ref searchSpace); }
		}

		public long CurrentIndex
		{
			get { return Interlocked.Read(ref currentIndex); }
		}

		/// <summary>
		/// The counters are reset before the thread starts, so a new run reads 0 of 0 until the
		/// directory answers.
		/// </summary>
		public void BeginReadDevices()
		{
			stopping = false;
			searchSpace = 0;
			currentIndex = 0;
			Thread readerThread = new Thread(new ThreadStart(ReadDevices));
			readerThread.Name = "Domain device reader";
			readerThread.IsBackground = true;
			readerThread.Start();
		}

		public void StopReadDevices()
		{
			stopping = true;
		}

		public void Dispose()
		{
			StopReadDevices();
		}

		private void ReadDevices()
		{
			string domainName = "";
			try
			{
				domainName = sourceDomain.Name;
				string path = "LDAP://" + domainName + "/DC=" + String.Join(",DC=", domainName.Split('.'));
				// No credentials or a null password binds under the current logon. Only UserName
				// and Password are used, not DomainName.
				DirectoryEntry root = (null == credentials || null == credentials.Password)
					? new DirectoryEntry(path)
					: new DirectoryEntry(path, credentials.UserName, credentials.Password);
				using (DirectorySearcher searcher = new DirectorySearcher(root, "(objectClass=computer)", new string[] { "cn", "dNSHostName", "operatingSystem" }))
				{
					// A nonzero page size makes the search paged, so the server returns the
					// entries in pages of this size.
					searcher.PageSize = ldapPageSize;
					using (SearchResultCollection results = searcher.FindAll())
					{
						// SearchSpace is known only once FindAll has returned.
						Interlocked.Exchange(ref searchSpace, results.Count);
						foreach (SearchResult result in results)
						{
							if (stopping)
							{
								break;
							}
							string name = First(result, "cn");
							string hostName = First(result, "dNSHostName");
							IPAddress address = null;
							try
							{
								// An empty dNSHostName falls back to the cn. Only the first IPv4
								// address is kept. A name with no IPv4 address, or a lookup that
								// throws SocketException, leaves address null, and the computer is
								// still reported.
								foreach (IPAddress candidate in Dns.GetHostAddresses("" == hostName ? name : hostName))
								{
									if (AddressFamily.InterNetwork == candidate.AddressFamily)
									{
										address = candidate;
										break;
									}
								}
							}
							catch (SocketException)
							{
							}
							// The delegate is copied first so that an unsubscribe between the
							// check and the call can't leave it null.
							EventHandler<DeviceEventArgs> handler = DeviceRead;
							if (handler != null)
							{
								handler(this, new DeviceEventArgs(new Device(name, address, domainName, First(result, "operatingSystem"))));
							}
							// The count rises after the handler returns. A handler that throws
							// ends the whole scan through the catch below.
							Interlocked.Increment(ref currentIndex);
						}
					}
				}
			}
			catch (Exception exception)
			{
				EventHandler<ScanErrorEventArgs> handler = Error;
				if (handler != null)
				{
					handler(this, new ScanErrorEventArgs("Reading the computers of the domain " + domainName, exception));
				}
			}
			finally
			{
				// This runs after Error, after a stop and after a normal end alike.
				EventHandler handler = DeviceReadingEnded;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		private static string First(SearchResult result, string property)
		{
			// Returns "" rather than null when the property is absent or has no values.
			return result.Properties.Contains(property) && result.Properties[property].Count > 0 ? result.Properties[property][0].ToString() : "";
		}
	}

	/// <summary>
	/// Finds the domains that can be scanned: this computer's domain and the other domains of its
	/// forest, looked up under the credentials.
	/// </summary>
	public class DomainSearcher
	{
		private delegate Domain GetDomainCallback();

		private Credentials credentials;
		private volatile bool stopping;

		public event EventHandler<DomainEventArgs> DomainRead;
		public event EventHandler DomainReadingEnded;

		public Credentials Credentials
		{
			get { return credentials; }
			set { credentials = value; }
		}

		public void BeginDomainSearch()
		{
			stopping = false;
			Thread searchThread = new Thread(new ThreadStart(SearchDomains));
			searchThread.Name = "Domain searcher";
			searchThread.IsBackground = true;
			searchThread.Start();
		}

		public void StopDomainSearch()
		{
			stopping = true;
		}

		private void SearchDomains()
		{
			try
			{
				// RunAs invokes the delegate and rethrows the exception it threw rather than a
				// TargetInvocationException.
				Domain computerDomain = (Domain)ImpersonationManager.RunAs(credentials, new GetDomainCallback(Domain.GetComputerDomain));
				OnDomainRead(computerDomain);
				foreach (Domain domain in computerDomain.Forest.Domains)
				{
					if (stopping)
					{
						break;
					}
					// The computer's own domain was already reported above, so it is skipped here
					// by name.
					if (domain.Name != computerDomain.Name)
					{
						OnDomainRead(domain);
					}
				}
			}
			catch (Exception exception)
			{
				// Failures here are only logged, not raised as an event; DomainReadingEnded still
				// follows.
				ErrorLogger.LogError(exception.ToString(), "DomainSearcher", "SearchDomains");
			}
			finally
			{
				EventHandler handler = DomainReadingEnded;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		private void OnDomainRead(Domain domain)
		{
			EventHandler<DomainEventArgs> handler = DomainRead;
			if (handler != null)
			{
				handler(this, new DomainEventArgs(domain));
			}
		}
	}
}
