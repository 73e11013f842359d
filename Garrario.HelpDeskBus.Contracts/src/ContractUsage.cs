/*
 * Works out how much of one customer contract instance has been used up. A caller sets
 * ContractInstanceID, and where needed IssueID, ThisIssuesTimeToAddOn, blnIssueWindow or
 * DateToday, then calls GetContractUsages. That method loads the contract row and its master type
 * and stops if the end date has passed. Otherwise it runs a fixed chain: count the linked issues,
 * compute the consumed percentage for the contract type, then derive the available percentage, the
 * warning flag and the remaining quantity. The steps pass data only through instance fields, and
 * the caller reads the results back from the properties.
 */
using System;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.BusCommon;

namespace Garrario.HelpDeskBus.Contracts
{
	public class ContractUsage
	{
		/// <summary>
		/// /global db client object
		/// </summary>
		DbClient objDbClient;

		/// <summary>
		/// /globals
		/// </summary>
		long lngContractInstanceID;
		bool blnContractInactive;
		long lngContractStartDate = 0;
		long lngContractEndDate = 0;
		long lngTotalContractIssues = 0;
		long lngContractServiceMinutes = 0;
		long lngContractWarningPercentage = 0;
		long lngContractType = 0;
		long lngDurationMinutes = 0;
		long lngTotalQuantity = 0;
		long lngConsumedQuantity = 0;
		/// <summary>
		/// Stays -1 when the end date has passed, because the percentage chain is then skipped.
		/// </summary>
		int intAvailablePercentage = -1;
		/// <summary>
		/// When true, incident-type contracts count the issue being logged as already consumed; it
		/// must be set before GetContractUsages.
		/// </summary>
		public bool blnIssueWindow = false;
		/// <summary>
		/// The three remaining fields start at -1, and SetRemainingQuantity sets only the one that
		/// matches the contract type, so the other two keep -1.
		/// </summary>
		long lngRemainingIssues = -1;
		long lngRemainingDays = -1;
		long lngRemainingMinutes = -1;
		long lngConsumedContractIssues = 0;
		bool blnIsValid;
		int intConsumedPercentage;
		bool blnExceedsWarningPercentage;
		bool blnEndDateHit;
		bool blnStartDateNotHit;
		/// <summary>
		/// Reference moment for every date check, taken when the object is built and replaceable
		/// through DateToday.
		/// </summary>
		DateTime dtmToday = System.DateTime.Now;
		Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();
		/// <summary>
		/// Minutes for the current issue, added to the stored totals for minutes-type contracts.
		/// </summary>
		long lngThisIssuesTimeToAddOn;
		/// <summary>
		/// Excluded from both stored time sums, so the current issue's minutes come only from
		/// lngThisIssuesTimeToAddOn.
		/// </summary>
		long lngIssueID;

		/// <summary>
		/// Values match the timespent_option system parameter read in SetMinutesConsumedPercentage.
		/// </summary>
		enum TimeSpent
		{
			IssueTime = 1,
			ActivityTime = 2,
			IssueAndActivityTime = 3
		}

		/// <summary>
		/// Builds the client used for the contract, master and issue-count queries; the time-sum
		/// queries go through objBusCommon instead.
		/// </summary>
		public ContractUsage ()
		{
			try
			{
				//create global object
				objDbClient = new DbClient ();
				objDbClient = HelpDeskCommon.SetConnectionDetails (objDbClient);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		#region "properties"

		public bool EndDateHit
		{
			get
			{
				return this.blnEndDateHit;
			}
		}

		public bool StartDateNotHit
		{
			get
			{
				return this.blnStartDateNotHit;
			}
		}

		public long ThisIssuesTimeToAddOn
		{
			get
			{
				return this.lngThisIssuesTimeToAddOn;
			}
			set
			{
				this.lngThisIssuesTimeToAddOn = value;
			}
		}

		public long IssueID
		{
			get
			{
				return this.lngIssueID;
			}
			set
			{
				this.lngIssueID = value;
			}
		}

		/// <summary>
		/// The unit follows the contract type: issues for type 1, days for type 2, minutes for type
		/// 3.
		/// </summary>
		public long GetConsumedQuantity
		{
			get
			{
				return this.lngConsumedQuantity;
			}
		}

		/// <summary>
		/// GetContractUsages overwrites this for types 1 to 3, so a value set beforehand survives
		/// only for other types.
		/// </summary>
		public long TotalQuantity
		{
			get
			{
				return this.lngTotalQuantity;
			}
			set
			{
				this.lngTotalQuantity = value;
			}
		}

		public long ContractInstanceID
		{
			get
			{
				return this.lngContractInstanceID;
			}
			set
			{
				this.lngContractInstanceID = value;
			}
		}

		/// <summary>
		/// Set to false only when the end date has passed; set to true whenever the usage chain
		/// runs.
		/// </summary>
		public bool IsValid
		{
			get
			{
				return this.blnIsValid;
			}
			set
			{
				this.blnIsValid = value;
			}
		}

		public bool Inactive
		{
			get
			{
				return this.blnContractInactive;
			}
			set
			{
				this.blnContractInactive = value;
			}
		}

		public int ConsumedPercentage
		{
			get
			{
				return this.intConsumedPercentage;
			}
			set
			{
				this.intConsumedPercentage = value;
			}
		}

		public int AvailablePercentage
		{
			get
			{
				return this.intAvailablePercentage;
			}
			set
			{
				this.intAvailablePercentage = value;
			}
		}

		public bool IsAboveWarningPercentage
		{
			get
			{
				return this.blnExceedsWarningPercentage;
			}
			set
			{
				this.blnExceedsWarningPercentage = value;
			}
		}

		public long RemainingDays
		{
			get
			{
				return this.lngRemainingDays;
			}
			set
			{
				this.lngRemainingDays = value;
			}
		}

		public long RemainingIssues
		{
			get
			{
				return this.lngRemainingIssues;
			}
			set
			{
				this.lngRemainingIssues = value;
			}
		}

		public long RemainingMinutes
		{
			get
			{
				return this.lngRemainingMinutes;
			}
			set
			{
				this.lngRemainingMinutes = value;
			}
		}

		public DateTime DateToday
		{
			get
			{
				return this.dtmToday;
			}
			set
			{
				this.dtmToday = value;
			}
		}

		#endregion
		#region "public methods"

		/// <summary>
		/// Returns false only when no customer contract row matches the instance id. A contract
		/// whose end date has passed still returns true, with IsValid false and EndDateHit true.
		/// </summary>
		public bool GetContractUsages ()
		{
			// The stored value is read as seconds (times 10,000,000 ticks) and shifted by 1900
			// years, so zero gives 1 January 1901. Stored nonzero dates replace these defaults
			// below, and each comparison that uses them checks for a nonzero value first.
			DateTime dtmContractEndDate = new System.DateTime (this.lngContractEndDate * 10000000);
			dtmContractEndDate = dtmContractEndDate.AddYears (1900);
			DateTime contractEndDate = System.Convert.ToDateTime (dtmContractEndDate.ToString ());

			DateTime dtmContractStartDate = new System.DateTime (this.lngContractStartDate * 10000000);
			dtmContractStartDate = dtmContractStartDate.AddYears (1900);
			DateTime contractStartDate = System.Convert.ToDateTime (dtmContractStartDate.ToString ());

			if (GetContractDetails ())
			{
				
				if (this.lngContractEndDate != 0)
				{
					contractEndDate = System.Convert.ToDateTime (new DateParser ().GetDateFromNumber (this.lngContractEndDate));
				}

				if (this.lngContractStartDate != 0)
				{
					contractStartDate = System.Convert.ToDateTime (new DateParser ().GetDateFromNumber (this.lngContractStartDate));
				}
							
				bool blnEndDateExceeded = false;

				// Today is cut to midnight through ToShortDateString, so a contract ending today
				// is still treated as valid.
				if (this.lngContractEndDate != 0 && contractEndDate < System.Convert.ToDateTime (this.dtmToday.ToShortDateString ()))
				{
					//outa here!
					blnIsValid = false;
					blnEndDateHit = true;
					blnEndDateExceeded = true;
					
				}

				// When the end date has passed, no usage figures are computed and those fields
				// keep their earlier values.
				if (!blnEndDateExceeded)
				{
					this.blnIsValid = true;
						
					// This must run before SetConsumedPercentage, which reads the issue count for
					// incident contracts. The next three steps in turn read the percentage and
					// quantities that SetConsumedPercentage sets.
					GetContractIssueDetails ();
		
					SetConsumedPercentage ();
					SetAvailablePercentage ();
					ExceedsWarningPercentage ();
					SetRemainingQuantity ();

					// Unlike the end-date check, this compares against the full time of day in
					// dtmToday.
					if (lngContractStartDate != 0 && contractStartDate > this.dtmToday)
					{
						this.blnStartDateNotHit = true;
					}
				}
				
				return true;
			}
			
			return false;
		}

		#endregion

		#region "private methods"

		/// <summary>
		/// Copies the optional contract fields into the instance, with a null start date, end date,
		/// minutes, issue total or warning value becoming 0 and a null inactive flag becoming
		/// false. It then reads the contract type from the master table.
		/// </summary>
		bool GetContractDetails ()
		{
			//gets contract details

			long lngContractID;
			
			string strSQL = "SELECT * FROM CUSTOMER_CONTRACTS WHERE CC_CONTRACT_INSTANCE_ID = " + this.lngContractInstanceID;

			DataTable results = objDbClient.GetDataTable (strSQL);

			if (results.Rows.Count > 0)
			{	

				//all resources are optional
				if (results.Rows[0]["CC_START_DATE"] != System.DBNull.Value)
				{
					this.lngContractStartDate = System.Convert.ToInt64 (results.Rows[0]["CC_START_DATE"]);
				}
				else
				{
					this.lngContractStartDate = 0;
				}

				if (results.Rows[0]["CC_END_DATE"] != System.DBNull.Value)
				{
					this.lngContractEndDate = System.Convert.ToInt64 (results.Rows[0]["CC_END_DATE"]);
				}
				else
				{
					this.lngContractEndDate = 0;
				}

				if (results.Rows[0]["CC_SERVICE_MINUTES"] != System.DBNull.Value)
				{
					this.lngContractServiceMinutes = System.Convert.ToInt64 (results.Rows[0]["CC_SERVICE_MINUTES"]);
				}
				else
				{
					this.lngContractServiceMinutes = 0;
				}

				if (results.Rows[0]["CC_CONTRACT_ISSUES"] != System.DBNull.Value)
				{
					this.lngTotalContractIssues = System.Convert.ToInt64 (results.Rows[0]["CC_CONTRACT_ISSUES"]);
				}
				else
				{
					this.lngTotalContractIssues = 0;
				}

				if (results.Rows[0]["CC_WARNING_PERCENTAGE"] != System.DBNull.Value)
				{
					this.lngContractWarningPercentage = System.Convert.ToInt64 (results.Rows[0]["CC_WARNING_PERCENTAGE"]);
				}
				else
				{
					this.lngContractWarningPercentage = 0;
				}

				if (results.Rows[0]["CC_INACTIVE"] != System.DBNull.Value)
				{
					this.blnContractInactive = System.Convert.ToBoolean (results.Rows[0]["CC_INACTIVE"]);
				}
				else
				{
					this.blnContractInactive = false;
				}

				// There is no DBNull check here, so a null contract id makes Convert.ToInt64
				// throw.
				lngContractID = System.Convert.ToInt64 (results.Rows[0]["CC_CONTRACT_ID"]);

				strSQL = "SELECT * FROM CONTRACT_MASTER WHERE CTR_CONTRACT_ID = " + lngContractID;

				results = objDbClient.GetDataTable (strSQL);

				// With no master row the type keeps its earlier value (0 on a new object), and no
				// type-specific calculation runs.
				if (results.Rows.Count > 0)
				{
					this.lngContractType = System.Convert.ToInt64 (results.Rows[0]["CTR_CONTRACT_TYPE"]);
				}

				return true;
			}
			else
			{
				return false;
			}

		}

		void GetContractIssueDetails ()
		{
			//get related issues count
			string strSQL = "SELECT COUNT(*) FROM ISSUES WHERE IS_CONTRACT_INSTANCE_ID = " + lngContractInstanceID;

			lngConsumedContractIssues = System.Convert.ToInt64 (objDbClient.ExecuteScalar (strSQL));

		}

		/// <summary>
		/// Types other than 1, 2 and 3 set nothing, so the consumed percentage keeps its earlier
		/// value (0 on a new object).
		/// </summary>
		void SetConsumedPercentage ()
		{
			switch (this.lngContractType)
			{
				case 1:

					//incident based
					if (blnIssueWindow)
					{
						SetIssueConsumedPercentageIssueWindow ();
					}
					else
					{
						SetIssueConsumedPercentage ();
					}
					

					break;

				case 2:

					//duration based
					SetDurationConsumedPercentage ();

					break;
			
				case 3:
					
					//minutes based
					SetMinutesConsumedPercentage ();

					break;
			}
		}

		void SetIssueConsumedPercentage ()
		{
			this.lngTotalQuantity = this.lngTotalContractIssues;
			this.lngConsumedQuantity = this.lngConsumedContractIssues;
			//Note this calc doesnt take con into account as we DONT know the issue window bit yet!

			//prevent div/0
			//note if tt = 0 and cq = 0 we are fine with zero with contract is in as its ignored
			if (this.lngTotalQuantity > 0)
			{
				// The division is on longs before the cast, so the result is truncated rather than
				// rounded: 2 of 3 issues gives 200 / 3 = 66. When the total is 0, the percentage
				// is left unchanged.
				this.intConsumedPercentage = (int)Math.Round ((decimal)((this.lngConsumedQuantity * 100) / this.lngTotalQuantity), 0);
			}

		}

		void SetIssueConsumedPercentageIssueWindow ()
		{

			//consumed + 1 if the issue window is true
			this.lngTotalQuantity = this.lngTotalContractIssues;
			// Counts the issue being logged: 4 linked issues out of 10 become 5, giving 50
			// percent.
			this.lngConsumedQuantity = this.lngConsumedContractIssues + 1;

			//prevent div/0
			//note if tt = 0 and cq = 0 we are fine with zero with contract is in as its ignored
			if (this.lngTotalQuantity > 0)
			{
				this.intConsumedPercentage = (int)Math.Round ((decimal)((this.lngConsumedQuantity * 100) / this.lngTotalQuantity), 0);
			}

		}



		/// <summary>
		/// Both counts include their first day. A missing start date makes the consumed count 1,
		/// and a missing start or end date makes the total 1, so a contract with only an end date
		/// shows 1 of 1, or 100 percent.
		/// </summary>
		void SetDurationConsumedPercentage ()
		{
			//this is the amount of days from the the contract end date and contract start date
			//round up if we find a fraction as that counts as one day
			
			
			DateTime dtmSDate = new DateTime ();
			DateTime dtmEDate = new DateTime ();

			DateParser dtParser = new DateParser();

			if (this.lngContractStartDate != 0)
			{
				//a start date has been supplied
				dtmSDate = System.Convert.ToDateTime (dtParser.GetDateFromNumber (this.lngContractStartDate));

				TimeSpan ts = this.dtmToday.Subtract (dtmSDate);
				// TimeSpan.Days drops partial days, and the +1 counts the start day itself: three
				// and a half days after the start gives 3 + 1 = 4.
				this.lngConsumedQuantity = ts.Days + 1;
			}
			else
			{
				TimeSpan ts = new TimeSpan(0);
				this.lngConsumedQuantity = ts.Days + 1;
			}

			if (this.lngContractEndDate != 0)
			{
				//an end date was supplied
				dtmEDate = System.Convert.ToDateTime (dtParser.GetDateFromNumber (this.lngContractEndDate));
			}

			// The total is measured only when both dates are set; otherwise it is one day.
			if (this.lngContractStartDate != 0 && this.lngContractEndDate != 0)
			{	
				TimeSpan ts2 = dtmEDate.Subtract (dtmSDate);
				// For example, a start on the 1st and an end on the 10th of the same month give 9
				// + 1 = 10 days.
				this.lngTotalQuantity = ts2.Days + 1;

			}
			else
			{
				TimeSpan ts2 = new TimeSpan(0);
				this.lngTotalQuantity = ts2.Days + 1;
			}
			

			// The division here is in decimal, so rounding applies: 4 of 10 days gives 40, and 2
			// of 3 days gives 66.67, which rounds to 67.
			this.intConsumedPercentage = (int)Math.Round ((((decimal)this.lngConsumedQuantity * (decimal)100) / (decimal)this.lngTotalQuantity), 0);
			

		}

		void SetMinutesConsumedPercentage ()
		{
			//get time spent option
			int intTimeSpentOption = 0;
			long lngTotalTimeSpent = 0;
			string strSQL = "";
				
				
			strSQL = "SELECT IS_ISSUE_NO FROM ISSUES WHERE IS_CONTRACT_INSTANCE_ID =" + lngContractInstanceID;
			DataTable objDataTable = objBusCommon.GetDataTable (strSQL);					

																
			// With no linked issues the system option is not read and the stored total stays 0, so
			// only the add-on minutes count.
			if (objDataTable.Rows.Count > 0 && objDataTable.Rows[0][0].ToString () != "")
			{
					
                strSQL = "SELECT PARM_VALUE FROM SYSTEM_PARMS WHERE PARM_ID = 'timespent_option'";
				intTimeSpentOption = objBusCommon.ExecuteScalar (strSQL);
				
				// An option value other than 1, 2 or 3 leaves the stored total at 0.
				switch (intTimeSpentOption)
				{
					case (int)TimeSpent.IssueTime:
						//issue time					
						
						lngTotalTimeSpent = GetIssueTime ();
					
						break;

					case (int)TimeSpent.ActivityTime:
						//activity time					
						
						lngTotalTimeSpent = GetActivityTime ();

						break;

					case (int)TimeSpent.IssueAndActivityTime:
						//issue and activity time
						lngTotalTimeSpent = GetIssueTime () + GetActivityTime ();
			
						break;

				}//switch option			
				
			}//issue rows

			lngTotalTimeSpent += lngThisIssuesTimeToAddOn;

			this.lngConsumedQuantity = lngTotalTimeSpent;
			this.lngTotalQuantity = lngContractServiceMinutes;

			//prevent div/0
			//note if tt = 0 and cq = 0 we are fine with zero with contract is in as its ignored
			if (this.lngTotalQuantity > 0)
			{
				// Integer division again truncates: 100 of 600 minutes gives 10000 / 600 = 16.
				// When no service minutes are set, the percentage is left unchanged.
				this.intConsumedPercentage = (int)Math.Round ((decimal)((this.lngConsumedQuantity * 100) / this.lngTotalQuantity), 0);
			}

		}


		long GetIssueTime ()
		{
			long lngTimeSpent = 0;
			string strSQL = "";
	

			//get issue time
			strSQL = "SELECT SUM(IS_ISSUE_TIME) FROM ISSUES WHERE IS_CONTRACT_INSTANCE_ID = " + this.lngContractInstanceID + " AND IS_ISSUE_NO <> " + this.lngIssueID;
			DataTable objDataTable = objBusCommon.GetDataTable (strSQL);

			// SUM returns a single NULL row when nothing matches, and DBNull converts to an empty
			// string, so the method returns 0.
			if (objDataTable.Rows.Count > 0 && objDataTable.Rows[0][0].ToString () != "" )
			{
				lngTimeSpent = System.Convert.ToInt64 (objDataTable.Rows[0][0]);
			}

			return lngTimeSpent;
		}

		long GetActivityTime ()
		{
			long lngTimeSpent = 0;
			string strSQL = "";

			//get time spent
			//in activity table
			strSQL = "SELECT SUM(IAC_TIME_SPENT) FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO IN (SELECT IS_ISSUE_NO FROM ISSUES WHERE IS_CONTRACT_INSTANCE_ID = " + this.lngContractInstanceID + " AND IS_ISSUE_NO <> " + this.lngIssueID + ")";
			DataTable objDataTable = objBusCommon.GetDataTable (strSQL);

			// Same empty-result handling as in GetIssueTime: a NULL sum gives 0.
			if (objDataTable.Rows.Count > 0 && objDataTable.Rows[0][0].ToString () != "" )
			{
				lngTimeSpent = System.Convert.ToInt64 (objDataTable.Rows[0][0]);
			}

			return lngTimeSpent;
		}

		void SetAvailablePercentage ()
		{
			// Can go negative on overrun: 12 of 10 issues gives 120 consumed and -20 available.
			this.intAvailablePercentage = 100 - this.intConsumedPercentage;		

		}

		void ExceedsWarningPercentage ()
		{
			// Reaching the warning level exactly counts as exceeding it. A null warning value,
			// stored as 0, sets the flag for any consumed percentage of zero or more.
			if (this.intConsumedPercentage >= this.lngContractWarningPercentage)
			{
				this.blnExceedsWarningPercentage = true;
			}
			else
			{
				this.blnExceedsWarningPercentage = false;
			}
		}

		void SetRemainingQuantity ()
		{
			// The result goes negative on overrun: a 10-day contract on its 12th day leaves -2
			// days.
			switch (this.lngContractType)
			{
				case 1:
					this.lngRemainingIssues = this.lngTotalQuantity - this.lngConsumedQuantity;
					break;

				case 2:
					this.lngRemainingDays = this.lngTotalQuantity - this.lngConsumedQuantity;
					break;

				case 3:
					this.lngRemainingMinutes = this.lngTotalQuantity - this.lngConsumedQuantity;
					break;
			}
		}

		#endregion
	}
}
