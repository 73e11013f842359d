using System;
using System.Net;

namespace Garrario.HelpDeskBus.Audit
{
	/// <summary>
	/// A computer found by a network scan. A computer whose address could not be found has a null
	/// IPAddress and can't be audited.
	/// </summary>
	public class Device
	{
		private string name;
		private IPAddress ipAddress;
		private string domainName;
		private string operatingSystem;

		public Device(string name, IPAddress ipAddress, string domainName, string operatingSystem)
		{
			this.name = name;
			this.ipAddress = ipAddress;
			this.domainName = domainName;
			this.operatingSystem = operatingSystem;
		}

		public string Name
		{
			get { return name; }
		}

		public IPAddress IPAddress
		{
			get { return ipAddress; }
		}

		public string DomainName
		{
			get { return domainName; }
		}

		public string OperatingSystem
		{
			get { return operatingSystem; }
		}
	}

	public class DeviceEventArgs : EventArgs
	{
		private Device device;

		public DeviceEventArgs(Device device)
		{
			this.device = device;
		}

		public Device Device
		{
			get { return device; }
		}
	}

	public class DomainEventArgs : EventArgs
	{
		private System.DirectoryServices.ActiveDirectory.Domain domain;

		public DomainEventArgs(System.DirectoryServices.ActiveDirectory.Domain domain)
		{
			this.domain = domain;
		}

		public System.DirectoryServices.ActiveDirectory.Domain Domain
		{
			get { return domain; }
		}
	}

	/// <summary>A scan that failed: what it was doing and the exception that stopped it.</summary>
	public class ScanErrorEventArgs : EventArgs
	{
		private string errorText;
		private Exception scanException;

		public ScanErrorEventArgs(string errorText, Exception scanException)
		{
			this.errorText = errorText;
			this.scanException = scanException;
		}

		public string ErrorText
		{
			get { return errorText; }
		}

		public Exception ScanException
		{
			get { return scanException; }
		}
	}

	/// <summary>
	/// A scan of the network for computers, read on a thread of its own; the progress is the
	/// number of places looked at (CurrentIndex) of all there are to look at (SearchSpace).
	/// </summary>
	public interface IDeviceReader
	{
		long SearchSpace { get; }
		long CurrentIndex { get; }
		void StopReadDevices();
	}
}
