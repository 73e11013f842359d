/*
 * Reads the four LD system parameters as company, company code, license string and first-use
 * stamp, passes them once to GarrarioLicense.Init in the constructor, and keeps the result for the
 * object's lifetime. Later option and seat queries go to that same GarrarioLicense instance.
 * GetLicenseUsage counts active users per access code through BusCommon queries, so callers can
 * compare licensed seats with seats in use.
 */
using System;
using Garrario.HelpDesk.BusCommon;
using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.LicenseManager
{
	/// <summary>
	/// Only Succeeded is positive; InvalidLicense and Expired share -3 and -2 with the status
	/// values GetOption returns.
	/// </summary>
	public enum LicenseReturnCodes : int
	{
		Succeeded = 1,
		InvalidLicense = -3,
		Expired = -2,
		InvalidDateStamp = -4,
		InvalidDateFormat = -9
	}

	/// <summary>
	/// What GarrarioLicense.GetOption returns in place of an option's value: the license is
	/// invalid (-3), expired (-2), or valid but without the option (-1).
	/// </summary>
	public enum KLicenseStatus : int
	{
		KLS_INVALID = -3,
		KLS_EXPIRED = -2,
		KLS_VALID = -1,
		/// <summary>
		/// These two reuse -2 and -1, so once cast they cannot be told apart from KLS_EXPIRED and
		/// KLS_VALID.
		/// </summary>
		KLS_VERSION_EXPIRED = -2,
		KLS_VERSION_PRODUCT_INVALID = -1
	}

	/// <summary>
	/// UserLicenseType enumerator is used to pass License Type
	/// </summary>
	public enum UserLicenseType
	{
		WIN = 1,
		WEB = 2,
		BWL = 3,
		USR = 4,
		/// <summary>
		/// WINWEB and WINBWL only combine counts in GetLicenseUsage; GetLicenseUserCount has no
		/// option for them and returns 0.
		/// </summary>
		WINWEB = 5,
		WINBWL = 6
	}

	public class LicenseInspector
	{
		//Private and Public member variables 
		private string LD1;
		private string LD2;
		private string LD3;
		private string LD4;
		/// <summary>
		/// Set when the raw LD3 text contains USR anywhere, whether or not the license is valid.
		/// </summary>
		private bool isGenericUserLicense;
		private Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon;
		/// <summary>
		/// Fixed at construction, so a changed license parameter needs a new LicenseInspector.
		/// </summary>
		private LicenseReturnCodes licenseState;	
		private GarrarioLicense objGarrarioLicense;
		private Garrario.HelpDesk.BusCommon.SysParms objSysParms;

		/// <summary>
		/// Instantiate LicenseInspector object
		/// </summary>
		/// <param name="DBConnector"></param>
		public LicenseInspector(Garrario.HelpDesk.BusCommon.SysParms DBConnector)
		{
			objSysParms = DBConnector;
			LD1 = objSysParms.GetSystemParm("LD", 1);
			LD2 = objSysParms.GetSystemParm("LD", 2);
			LD3 = objSysParms.GetSystemParm("LD", 3);
			LD4 = objSysParms.GetSystemParm("LD", 4);
			// An empty stamp becomes lfu, which FromBase64 cannot decode, so a TMP license reports
			// InvalidDateStamp until a real stamp is stored.
			if(LD4.Length == 0)
			{
				LD4 = "lfu";
			}

			objGarrarioLicense = new GarrarioLicense ();
			// Init throws NullReferenceException when LD1, LD2 or LD3 is null, and that exception
			// escapes this constructor.
			licenseState = objGarrarioLicense.Init (LD1, LD2, LD3, LD4);

			isGenericUserLicense = LD3.ToUpper().Contains ("USR");
			objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon ();
		}

		/// <summary>
		/// Instantiate LicenseInspector object
		/// </summary>
		/// <param name="DBConnector"></param>
		public LicenseInspector(Garrario.HelpDesk.BusCommon.SysParms DBConnector, DbClient objDbClient )
		{
			// Performs the same steps as the other constructor; only the BusCommon instance
			// differs, since it is built on the supplied DbClient.
			objSysParms = DBConnector;
			LD1 = objSysParms.GetSystemParm("LD", 1);
			LD2 = objSysParms.GetSystemParm("LD", 2);
			LD3 = objSysParms.GetSystemParm("LD", 3);
			LD4 = objSysParms.GetSystemParm("LD", 4);
			if(LD4.Length == 0)
			{
				LD4 = "lfu";
			}

			objGarrarioLicense = new GarrarioLicense ();
			licenseState = objGarrarioLicense.Init (LD1, LD2, LD3, LD4);

			isGenericUserLicense = LD3.ToUpper().Contains ("USR");
			objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon (objDbClient);
		}

		/// <summary>
		/// IsGenericUserLicense returns Generic User License status
		/// </summary>
		public bool IsGenericUserLicense
		{
			get
			{
				return this.isGenericUserLicense;
			}
		}

		/// <summary>
		/// LicenseState returns license state by comparing the valid codes
		/// from GarrarioLicense.Init
		/// </summary>
		public LicenseReturnCodes LicenseState
		{
			get
			{
				return this.licenseState;
			}
		}

		/// <summary>
		/// Returns License Usage (No of users assigned License Type)
		/// </summary>
		/// <param name="LicenseType">Type of License Usage (No of users assigned)</param>
		public int GetLicenseUsage(UserLicenseType LicenseType)
		{
			//Declare and initialize variables
			int retVal = -1;
			// All three counts run whatever type is requested. Each counts active users
			// (US_INACTIVE = 0) whose US_APP_ACCESS contains the code anywhere, so a user holding
			// both WIN and WEB appears in both counts.
			try
			{
				//Query to count licenses in user table
				string strCountQuery = "\r\nSELECT\r\n\tCOUNT(*)\r\nFROM\r\n\tUSERS\r\nWHERE\r\n\t\tUS_INACTIVE"
					+ "\t\t=\t\t0\r\n\tAND\tUS_APP_ACCESS\tLIKE\t'%";
				//Ececute query and get the count
				int intUserLicenses = objBusCommon.ExecuteScalar(strCountQuery
					+ "WIN%'" );
				int intWebLicenses = objBusCommon.ExecuteScalar (strCountQuery
					+ "WEB%'");
				int intBwlLicenses = objBusCommon.ExecuteScalar (strCountQuery
					+ "BWL%'");

				//Set License counts
				if( UserLicenseType.WIN == LicenseType )
				{
					retVal = intUserLicenses;
				}
				else if( UserLicenseType.WEB == LicenseType )
				{
					retVal = intWebLicenses;
				}
				else if( UserLicenseType.BWL == LicenseType )
				{
					retVal = intBwlLicenses;
				}
				else if(UserLicenseType.WINBWL == LicenseType)
				{
					retVal = intUserLicenses + intBwlLicenses;
				}
				else if( (UserLicenseType.USR == LicenseType)
					|| (UserLicenseType.WINWEB == LicenseType) )
				{
					// USR and WINWEB yield the same sum, so a user with both WIN and WEB access is
					// counted twice here.
					retVal = intUserLicenses + intWebLicenses;
				}
			}
			catch{}
			// Any exception from the queries is swallowed, leaving -1.
			return retVal;
		}
		
		/// <summary>
		/// Returns User License Usage (No of users assigned License Type)
		/// </summary>
		/// <param name="LicenseType">Type of License Usage (No of users assigned)</param>
		public int GetLicenseUserCount(UserLicenseType LicenseType)
		{
			// Starting at 0 means WINWEB and WINBWL, which match no branch, always return 0.
			int intLicense = 0;
			if( UserLicenseType.WIN == LicenseType )
			{
				intLicense = objGarrarioLicense.GetOption("WIN");
			}
			else if( UserLicenseType.WEB == LicenseType )
			{
				intLicense = objGarrarioLicense.GetOption("WEB");
			}
			else if( UserLicenseType.BWL == LicenseType )
			{
				intLicense = objGarrarioLicense.GetOption("BWL");
			}
			else if( UserLicenseType.USR == LicenseType )
			{
				intLicense = objGarrarioLicense.GetOption("USR");
			}

			//If for the current License Type user has invalid licenses (expired)
			//then set license count back to 0
			if (0 > intLicense)
			{
				// Clamping merges invalid (-3), expired (-2) and absent (-1) into 0,
				// indistinguishable from a license granting zero seats.
				intLicense = 0;
			}
			return intLicense;
		}

		/// <summary>
		/// Returns True if the licensed version has the queried option,
		/// otherwise False.
		/// </summary>
		/// <param name="Option">The license option to query for.</param>
		public bool HasOption(string Option)
		{
			bool HasOption = false;
			// True requires a valid, current license whose option is followed by digits; an option
			// with no number gives -1 and false, and a null Option throws from GetOption.
			if(0 <= objGarrarioLicense.GetOption(Option))
			{
				HasOption = true;
			}
			return HasOption;
		}
	}
}
