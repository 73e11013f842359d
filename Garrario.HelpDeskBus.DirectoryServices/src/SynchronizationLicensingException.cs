/*
 * Exception for synchronization licensing that carries the maximum allowed and requested license
 * counts; the message goes to the base Exception, so its Message property returns it.
 */
using System;

namespace Garrario.HelpDeskBus.DirectoryServices
{
	public class SynchronizationLicensingException : System.Exception
	{
		private int maxNumber;
		private int requestedNumber;

		public SynchronizationLicensingException(int MaximumLicenses, int RequestedLicenses, string ErrorMessage) : base(ErrorMessage)
		{
			this.maxNumber = MaximumLicenses;
			this.requestedNumber = RequestedLicenses;
		}
		public int MaxAllowedLicenses
		{
			get
			{
				return maxNumber;
			}
		}
		public int RequestedNumberLicenses
		{
			get
			{
				return requestedNumber;
			}
		}
	}
}
