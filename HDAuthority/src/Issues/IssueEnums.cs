namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Values the issue window names by meaning.
	/// </summary>
	public class IssueEnums
	{
		/// <summary>
		/// Entries of the issue history combo that run no list: no selection, and the heading
		/// and blank rows between the customer and company entries (PopulateCustomerHistory).
		/// </summary>
		public enum HistoryMenuSelectionIndex
		{
			None = -1,
			AlphaNotesFirst = 0,
			AlphaNotesLast = 6,
			NewNotesFirst = 7
		}
	}

	/// <summary>
	/// Fixed ids the issue window compares stored values with.
	/// </summary>
	public class Constants
	{
		/// <summary>
		/// CONTRACT_MASTER.CTR_CONTRACT_TYPE: 1 a number of issues, 2 a period of days, 3 a
		/// number of service minutes (as the contract reports read it).
		/// </summary>
		public enum ContractTypeID
		{
			GLOBAL_SUPPORT_ISSUES = 1,
			GLOBAL_CONTRACT_DURATION = 2,
			GLOBAL_SERVICE_MINUTES = 3
		}

		/// <summary>
		/// The ids of the status combo (PopulateStatuses).
		/// </summary>
		public enum StatusType
		{
			None = 0,
			Open = 1,
			Closed = 2,
			Pending = 3,
			Suspended = 4
		}
	}

	/// <summary>
	/// Indexes into the issue window's image list.
	/// </summary>
	public enum Images
	{
		Clock = 16
	}
}
