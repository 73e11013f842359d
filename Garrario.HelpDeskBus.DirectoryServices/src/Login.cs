/*
 * Checks help-desk users' credentials and account state against records loaded through a
 * DataRetriever, and reports the outcome as numeric status codes. The constructor reads the
 * product name and the connection setting from app config, then builds the DbClient, hashing and
 * sync helpers that every check shares. Directory (AD) users are authenticated through SyncUtil
 * unless single sign-on is requested, while local users are checked by comparing a password hash
 * with the stored value. After the credential step, GetApplicationTag uses the product name to
 * decide which application-access tags allow entry, and lock and inactive flags are then checked
 * in a fixed order.
 */
using System;
using System.Configuration;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.DataObjects;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.Security;

namespace Garrario.HelpDeskBus.DirectoryServices
{
	public class Login
	{
		private string productName;
		private DataRetriever retriever;
		private DbClient objDbClient;
		private HashUtil objHashUtil;
		private SyncUtil objSyncUtil;

		public Login() : this(new DbClient()) { }

		public Login(DbClient Client)
		{
			try
			{
				// A missing ProductName setting makes Trim throw; the exception is swallowed and
				// productName stays null, so GetApplicationTag later denies every tag.
				productName = ConfigurationManager.AppSettings["ProductName"].Trim().ToLower();
			}
			catch (Exception e)
			{
			}
			string conString = null;
			try
			{
				// Only whether this value is null matters: when the setting is absent, SyncUtil is
				// also handed the DbClient.
				conString = ConfigurationManager.AppSettings["ConnectionString"].Trim().ToLower();
			}
			catch (Exception e)
			{
			}
			// Builds a new DbClient from the passed client's connection string and database type.
			objDbClient = new DbClient(Client.ConnectionString, Client.Dbtype);
			BusCommon.BusCommon objBusCommon = new BusCommon.BusCommon(objDbClient);
			objHashUtil = new HashUtil();
			if (conString == null)
			{
				objSyncUtil = new SyncUtil(objBusCommon, objDbClient);
			}
			else
			{
				objSyncUtil = new SyncUtil(objBusCommon);
			}
			retriever = new DataRetriever(objBusCommon);
		}

		public string RunningProductName
		{
			get
			{
				return productName;
			}
			set
			{
				productName = value;
			}
		}

		/// <summary>
		/// Looks up only SystemUser records; a missing user gives false, while any other lookup
		/// exception reaches the caller.
		/// </summary>
		public bool IsEnabledADUser(string UserName)
		{
			bool result = false;
			try
			{
				SystemUser user = (SystemUser)retriever.Retrieve(typeof(SystemUser), UserName);
				result = IsEnabledADUser((IUserPrincipal)user);
			}
			catch (DataObjectNotFoundException e)
			{
			}
			return result;
		}

		/// <summary>
		/// True only for a directory user that is an active Customer, or an active and unlocked
		/// SystemUser; any other type, or any exception, gives false.
		/// </summary>
		public bool IsEnabledADUser(IUserPrincipal User)
		{
			bool result = false;
			try
			{
				if (User.IsADUser)
				{
					if (((User is Customer) && (!(User as Customer).Inactive)) ||
						((User is SystemUser) && (!(User as SystemUser).Inactive) && (!(User as SystemUser).AccountLocked)))
					{
						result = true;
					}
				}
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Any failure of the lookup, not only a missing record, counts as the user not existing.
		/// </summary>
		public bool UserExists(string UserName)
		{
			bool result = false;
			try
			{
				SystemUser user = (SystemUser)retriever.Retrieve(typeof(SystemUser), UserName);
				result = true;
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Codes: -9 empty connection string, 0 any exception including an unknown user, -10
		/// directory user under iphonewebservice, -4 failed directory authentication, 3 wrong local
		/// password, then -8 no access tag, -6 locked, -5 inactive, 2 directory success, 1 local
		/// success.
		/// </summary>
		public int ValidateUser(string Username, string Password, bool SingleSignOn)
		{
			int result = -9;
			if (!System.String.IsNullOrEmpty(objDbClient.ConnectionString))
			{
				try
				{
					SystemUser user = (SystemUser)retriever.Retrieve(typeof(SystemUser), Username);
					if (user.IsADUser)
					{
						if ("iphonewebservice" == productName)
						{
							result = -10;
						}
						else if (!SingleSignOn)
						{
							// Skipped when SingleSignOn is true, so a directory user then passes
							// on account state alone; local users are hash-checked either way.
							if (!objSyncUtil.AuthenticateUser(user, Password))
							{
								result = -4;
							}
						}
					}
					else if (objHashUtil.GetHashValue(Password) != user.Password)
					{
						result = 3;
					}
					// A credential failure code is final here; account-state checks run only once
					// the password step has passed.
					if (-10 != result && -4 != result && 3 != result)
					{
						if (!this.GetApplicationTag(user.AppAccess))
						{
							result = -8;
						}
						else if (user.AccountLocked)
						{
							result = -6;
						}
						else if (user.Inactive)
						{
							result = -5;
						}
						else if (user.IsADUser)
						{
							result = 2;
						}
						else
						{
							result = 1;
						}
					}
				}
				catch (Exception e)
				{
					result = 0;
				}
			}
			return result;
		}

		/// <summary>
		/// BACUserMode picks SystemUser records for "admin" or Customer records for "customer", in
		/// any letter case. Any other mode, or a null one, raises a NullReferenceException that is
		/// caught, leaving -1.
		/// </summary>
		public int ValidateUser(string UserName, string Password, string BACUserMode, bool SingleSignOn)
		{
			int result = -1;
			try
			{
				BACUserMode = BACUserMode.ToLower();
				if (string.IsNullOrEmpty(objDbClient.ConnectionString))
				{
					result = -9;
				}
				else
				{
					IUserPrincipal curRetrievedUser = null;
					if ("admin" == BACUserMode)
					{
						curRetrievedUser = (SystemUser)retriever.Retrieve(typeof(SystemUser), UserName);
					}
					else if ("customer" == BACUserMode)
					{
						curRetrievedUser = (Customer)retriever.Retrieve(typeof(Customer), UserName);
					}
					if (curRetrievedUser.IsADUser)
					{
						if ((false == SingleSignOn) && false == objSyncUtil.AuthenticateUser(curRetrievedUser, Password))
						{
							result = -4;
						}
					}
					else if (objHashUtil.GetHashValue(Password) != curRetrievedUser.Password)
					{
						result = 3;
					}
					// Here account-state codes override a credential failure: a locked admin with
					// a wrong password gets -6, not 3. The last two branches leave -4 or 3 in
					// place, so a local admin with a wrong password on an active, unlocked, tagged
					// account returns 3.
					if ("admin" == BACUserMode)
					{
						SystemUser user = (SystemUser)curRetrievedUser;
						if (!this.GetApplicationTag(user.AppAccess))
						{
							result = -8;
						}
						else if (user.AccountLocked)
						{
							result = -6;
						}
						else if (user.Inactive)
						{
							result = -5;
						}
						else if (-4 != result && user.IsADUser)
						{
							result = 2;
						}
						else if (3 != result && (!user.IsADUser))
						{
							result = 1;
						}
					}
					else if ("customer" == BACUserMode)
					{
						Customer customer = (Customer)curRetrievedUser;
						// Customers need self-service access instead of an application tag, and
						// have no lock check.
						if (!customer.CanAccessSelfService)
						{
							result = -8;
						}
						else if (customer.Inactive)
						{
							result = -5;
						}
						else if (-4 != result && curRetrievedUser.IsADUser)
						{
							result = 2;
						}
						else if (3 != result && (!curRetrievedUser.IsADUser))
						{
							result = 1;
						}
					}
				}
			}
			catch (DataObjectNotFoundException e)
			{
				result = 0;
			}
			catch (NullReferenceException e)
			{
			}
			catch (Exception e)
			{
				// Other failures give -9, the same code as an empty connection string.
				result = -9;
			}
			return result;
		}

		/// <summary>
		/// Tag matching is case-sensitive. Four product names accept WIN or WEB, hdauthority
		/// accepts only WIN, hdauthorityweb only WEB; any other name, null included, denies access.
		/// </summary>
		private bool GetApplicationTag(string Tag)
		{
			bool result = false;
			if ("hdservermodules" == productName || "hdaccess" == productName || "iphonewebservice" == productName || "outlookplugin" == productName)
			{
				if (Tag.Contains("WIN") || Tag.Contains("WEB"))
				{
					result = true;
				}
			}
			else if ("hdauthority" == productName)
			{
				if (Tag.Contains("WIN"))
				{
					result = true;
				}
			}
			else if ("hdauthorityweb" == productName)
			{
				if (Tag.Contains("WEB"))
				{
					result = true;
				}
			}
			return result;
		}
	}
}
