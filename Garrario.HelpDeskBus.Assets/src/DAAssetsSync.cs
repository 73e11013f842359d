using System;
using System.Collections;
using System.Data;

using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.ErrorHandling;


namespace Garrario.HelpDeskBus.Assets
{
	/// <summary>
	/// Syncs help desk assets with an inventory database reached through a linked server named
	/// DAReporting. Counters accumulate across calls and are reset only by the constructor.
	/// </summary>
	public class DAAssetsSync
	{
		/// <summary>
		/// Database name on the linked server; set by AddLinkedDADatabase or the property, and
		/// required before any sync query.
		/// </summary>
		private string strDADatabase;	// active DADatabase in use

		public string DADatabase
		{
			set{strDADatabase = value;}
			get{return strDADatabase;}
		}

		private DbClient objDbClient; 
		private bool bSetCustomer;
		private DASyncLogFile objDASyncLogFile;

		private int intAssetsUpdated;		// Assets updated
		public int AssetsUpdated
		{
			get{return intAssetsUpdated;}
		}

		private int intAssetsInserted;	// Assets inserted
		public int AssetsInserted
		{
			get{return intAssetsInserted;}
		}

		private int intAssetsDeleted;		// Assets deleted
		public int AssetsDeleted
		{
			get{return intAssetsDeleted;}
		}

		private int intTotalAssetsWorkLoad;
		public int TotalAssetsWorkLoad
		{
			get{return intTotalAssetsWorkLoad;}
		}

		private int intTotalAssetsCompleted;
		public int TotalAssetsCompleted
		{
			get{return intTotalAssetsCompleted;}
		}

		private int intTotalAssetsFailed;
		public int TotalAssetFailed
		{
			get{return intTotalAssetsFailed;}
		}

		/// <summary>
		/// Class constructor to set connection with ServiceManager database using default
		/// values.
		/// </summary>
		public DAAssetsSync(DASyncLogFile SyncFile)
		{
			// This client is not given connection details here, unlike the constructor that takes
			// a connection string.
			objDbClient = new DbClient();
			objDASyncLogFile = SyncFile;

			InitializeFields();

			// By default customer information should not be updated
			bSetCustomer = false;
		}


		/// <summary>
		/// Class constructor to set connection with ServiceManager database 
		/// </summary>
		/// <param name="strConnectionString">Connection string to Service Manager database</param>
		public DAAssetsSync(string strConnectionString, DASyncLogFile SyncFile) : this(strConnectionString, SyncFile, false)
		{}

		/// <summary>
		/// Class constructor to set connection with ServiceManager database 
		/// </summary>
		/// <param name="strConnectionString">Connection string to Service Manager database</param>
		/// <param name="SetCustomer">Whether customer information will be updated</param>
		public DAAssetsSync(string strConnectionString, DASyncLogFile SyncFile, bool SetCustomer)
		{
			// The linked-server and sync SQL below is SQL Server specific, hence the fixed
			// provider name.
			objDbClient = new DbClient(strConnectionString, "microsoft sql server");
			objDASyncLogFile = SyncFile;

			InitializeFields();

			bSetCustomer = SetCustomer;
		}
	
				
		/// <summary>
		/// Checks that expected tables in DADatabase exist:
		/// HardwareInventry
		/// Hardware_Processor
		/// </summary>
		/// <returns>True if the database is compatible with the synchronization algorithm</returns>
		public bool ValidateDADatabase()
		{	
			string strSQLHardwareInventory = "SELECT COUNT(*) FROM DAReporting." + QuotedDADatabase() + ".dbo.HardwareInventory";
			string strSQLHardwareProcessor = "SELECT COUNT(*) FROM DAReporting." + QuotedDADatabase() + ".dbo.Hardware_Processor";
			bool bValid = false;

			try
			{
				// Only whether the queries throw matters; the counts are discarded.
				objDbClient.ExecuteScalar(strSQLHardwareInventory);
				objDbClient.ExecuteScalar(strSQLHardwareProcessor);
				bValid = true;
			}
			catch(Exception e)
			{
				// Errors are logged and reported as false rather than thrown.
				ErrorLogger.LogError(e.ToString(), "DAAssetsSync", "ValidateDADatabase()");
			}

			return bValid;
		}

				
		/// <summary>
		/// Create linked DA Database (server name and database)
		/// </summary>
		/// <param name="strServerName">Server name</param>
		/// <param name="strDataSource">Database name</param>
		/// <returns>True if datasource successfully created (false if it already exists or another error occurs)</returns>
		public bool AddLinkedDADatabase(string strServerName, string strDataSource)
		{
			int intReturn;

			string strStoredProcedureName = "sp_addlinkedserver";	// System stored procedure

			Hashtable strParams = new Hashtable();		// parameter and value pairs
			// Every query uses the fixed name DAReporting, so only one such link can exist;
			// ClearExistingLinkedServer drops it before re-adding.
			strParams.Add("server", "DAReporting");
			strParams.Add("srvproduct", "");
			strParams.Add("provider", "SQLNCLI");
			strParams.Add("datasrc", strServerName);
			strParams.Add("catalog", strDataSource);

			// save a local copy
			strDADatabase = strDataSource;

			intReturn = objDbClient.ExecuteStoreProcedure(strStoredProcedureName, strParams);

			// A zero return means success; any other value, including an existing link, gives
			// false.
			if(intReturn == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Create linked login (for connecting to linked DA server)
		/// </summary>
		/// <param name="strServerName">Server name (whatever name you want to use when connecting to DA from Service Manager</param>
		/// <param name="strDataSource">Database name</param>
		/// <returns>True if link created successfully</returns>
		public bool AddLinkedLogin(string strServerName, string strDataSource, string strRemoteLogin, string strRemotePassword)
		{
			int intReturn;
			
			string strStoredProcedureName = "sp_addlinkedsrvlogin";		// System stored procedure

			Hashtable strParams = new Hashtable();						// parameter and value pairs
			strParams.Add("rmtsrvname", "DAReporting");
			strParams.Add("useself", "false");
			// A null local login maps every local login to the given remote credentials.
			strParams.Add("locallogin", null);
			strParams.Add("rmtuser", strRemoteLogin);
			strParams.Add("rmtpassword", strRemotePassword);	

			intReturn = objDbClient.ExecuteStoreProcedure(strStoredProcedureName, strParams);

			if(intReturn == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Clear linked server, if one is already set in Service Manager:
		/// </summary>
		public void ClearExistingLinkedServer()
		{
			string strSQL = "EXECUTE sp_linkedservers";
			DataTable sqlResult = objDbClient.GetDataTable(strSQL);
			bool bConnectedDA = false;

			// if there are already connections present, then test for DAReporting connection
			if(sqlResult.Rows.Count > 0)
			{	
				// For each connection, test if name is DAReporting
				foreach(DataRow objRow in sqlResult.Rows)
				{
					// Name compared case-insensitively by upper-casing both sides.
					if(objRow["SRV_NAME"].ToString().ToUpper() == "DAREPORTING")
					{
						bConnectedDA = true;
						break;
					}
				}
			}
			else
			{
				// no linked server so return
				return;
			}

			// only drop the server if there is a connection to DAReporting:
			if(bConnectedDA)
			{
				string strStoredProcedureName = "sp_dropserver";	// System stored procedure
				Hashtable strParams = new Hashtable();				// parameter and value pairs
				strParams.Add("server", "DAReporting");
				// Logins mapped to the link are dropped with it, so AddLinkedLogin must be run
				// again afterwards.
				strParams.Add("droplogins", "droplogins");
				objDbClient.ExecuteStoreProcedure(strStoredProcedureName, strParams);
			}
		}

		/// <summary>
		/// Attempts to read data from the Date Authority using the linked server and database
		/// </summary>
		/// <returns>Lowest computer ID if connection can be established and data read</returns>
		public int TestDAConnection()
		{
			int intTestResult;
			string strSQL = "SELECT MIN(ComputerIdentificationID) " +
				"FROM DAReporting." + QuotedDADatabase() + ".dbo.HardwareInventory";

			// With an empty inventory MIN returns NULL and Convert.ToInt32 gives 0, so 0 means no
			// rows rather than a failure.
			intTestResult = Convert.ToInt32(objDbClient.ExecuteScalar(strSQL));

			return intTestResult;
		}

		/// <summary>
		/// Updates existing links, inserts new records, and deletes records that have been removed from the DADatabase:
		/// </summary>
		public void SyncAssets()
		{
			// Order matters: the workload is counted before any change, and updates run before
			// inserts so freshly inserted assets are not also checked for updates.
			objDASyncLogFile.MessageLog("Synchronization started. ");

			// first calculate work load to be completed
			GetTotalWorkLoad();

			// Update existing assets
			UpdateExistingDAAssets();

			// Insert new assets
			InsertNewDAAssets();

			// Delete removed assets
			DeleteRemovedAssets();
		}

		/// <summary>
		/// Retrieves a list of DA ID's associated with a user account
		/// </summary>
		/// <param name="ADUserID">User ID name to find assets for</param>
		/// <returns>DataTable with computers associated with User ID</returns>
		public DataTable GetDAAssetsByUserID(string ADUserID)
		{
			DataTable dtbQueryResult;
			string strSQL = "SELECT DISTINCT ComputerIdentificationID " + 
				" FROM UserSession " + 
				" WHERE (SessionStartTimeLocal > DATEADD(month, -24, GETDATE())) " + 
				" AND (UserID = '" + (ADUserID ?? "").Replace("'", "''") + "')";

			dtbQueryResult = objDbClient.GetDataTable(strSQL);

			return dtbQueryResult;
		}


		/// <summary>
		/// Returns the DA database name as a delimited SQL Server identifier
		/// </summary>
		private string QuotedDADatabase()
		{
			// Null or empty is returned unchanged, which leaves a malformed name and makes the
			// linked query fail.
			if(string.IsNullOrEmpty(strDADatabase))
				return strDADatabase;
			// Closing brackets are doubled so the name stays one delimited identifier, e.g. a]b
			// becomes [a]]b].
			return "[" + strDADatabase.Replace("]", "]]") + "]";
		}

		/// <summary>
		/// Initializes all fields to safe default values
		/// </summary>
		private void InitializeFields()
		{
			intAssetsDeleted = 0;
			intAssetsInserted = 0;
			intAssetsUpdated = 0;
			intTotalAssetsWorkLoad = 0;
			intTotalAssetsCompleted = 0;
			intTotalAssetsFailed = 0;
		}
		

		/// <summary>
		/// Calcualte total number of assets to be completed. This figure equals
		/// AssetsDeleted + AssetsInserted + AssetsUpdated
		/// </summary>
		private void GetTotalWorkLoad()
		{
			int intAssetsInHD, intAssetsInDA;
			int intAssetToBeInserted;

			// Only assets linked to an inventory machine have a positive workstation id.
			string strSQLCountAssetsHD = "SELECT COUNT(*) " + 
						"FROM ASSETS " + 
						"WHERE AT_DA_WORKSTATION_ID > 0";

			string strSQLCountAssetsDA = "SELECT COUNT(*) " + 
						"FROM DAReporting." + QuotedDADatabase() + ".dbo.HardwareInventory";

			// Despite its name this counts matched pairs, which appear in both totals. Example:
			// 100 inventory, 80 linked, 70 matched gives 100 + 80 - 70 = 110 distinct assets to
			// handle.
			string strSQLCountAssetsToBeInserted = "SELECT COUNT(*) " + 
						"FROM ASSETS, DAReporting." + QuotedDADatabase() + ".dbo.HardwareInventory " + 
						"WHERE AT_DA_WORKSTATION_ID = ComputerIdentificationID";

			object objTotalHDAssets = objDbClient.ExecuteScalar(strSQLCountAssetsHD);
			object objTotalDAAssets = objDbClient.ExecuteScalar(strSQLCountAssetsDA);
			object objTotalAssetsToBeInserted = objDbClient.ExecuteScalar(strSQLCountAssetsToBeInserted);
 
			if(objTotalHDAssets == System.DBNull.Value)
				intAssetsInHD = 0;
			else
				intAssetsInHD = Convert.ToInt32(objTotalHDAssets);
			
			if(objTotalDAAssets == System.DBNull.Value)
				intAssetsInDA = 0;
			else
				intAssetsInDA = Convert.ToInt32(objTotalDAAssets);

			if(objTotalAssetsToBeInserted == System.DBNull.Value)
				intAssetToBeInserted = 0;
			else
				intAssetToBeInserted = Convert.ToInt32(objTotalAssetsToBeInserted);

			intTotalAssetsWorkLoad = intAssetsInDA + intAssetsInHD - intAssetToBeInserted;
		}


		/// <summary>
		/// Update records that have a link to the Date Authority, but the Help Desk Authority and Date Authority
		/// data does not match. 
		/// </summary>
		private void UpdateExistingDAAssets()
		{
			DataTable dtbQueryResult;

			// Set default values to each of the variables to prevent errors
			BTAsset objHDAsset = null;
			DAAsset objDAAsset = null;


			string strSQLExistingAssets = "SELECT AT_DA_WORKSTATION_ID " +
											"FROM ASSETS, DAReporting." + QuotedDADatabase() + ".dbo.HardwareInventory " +
											"WHERE AT_DA_WORKSTATION_ID = ComputerIdentificationID " + 
											"ORDER BY AT_DA_WORKSTATION_ID";

			try
			{
				dtbQueryResult = objDbClient.GetDataTable(strSQLExistingAssets);

				// Look for assets that exist in both the Help Desk and 
				// Date Authority database, and whose information does not match
				for(int i = 0; i < dtbQueryResult.Rows.Count; i++)
				{
					// Counted as completed whether or not the asset needed an update or the update
					// failed.
					intTotalAssetsCompleted++;
					int intDAComputerID = Convert.ToInt32(dtbQueryResult.Rows[i][0]);
					// Built from the inventory id; assets already identical are skipped without
					// writing.
					objHDAsset = new BTAsset(objDbClient, intDAComputerID, bSetCustomer);
					objDAAsset = new DAAsset(objDbClient, intDAComputerID, strDADatabase);

					/************************ AssetSync calls starts */
					if(objHDAsset.isIdenticalTo(objDAAsset) == false)
					{

						// if information does not match, sync
						bool blnUpdateResult = false;

						try
						{
							blnUpdateResult = objHDAsset.SyncDA(objDAAsset);

							if(blnUpdateResult == true)
								intAssetsUpdated++;

						}
						catch(Exception e)
						{
							// If asset was not updated, but exists in DA, displays an error message
							objDASyncLogFile.MessageLog("Sychronization failed to update information for computer '"
								+ objHDAsset.strAssetDescription + "'.");
							objDASyncLogFile.MessageLog("Error: " + e.ToString());
							// A failure on one asset is logged and counted, and the loop continues
							// with the next.
							intTotalAssetsFailed++;
						}
					}
					/************************ AssetSync calls ends */
				}
			}
			catch(Exception e)
			{	
				// A failure outside one asset's sync, such as the query or loading an asset, stops
				// this phase; the remaining phases still run.
				ErrorLogger.LogError(e.ToString() + "\r\n" 
					+ (objHDAsset == null ? "" : objHDAsset.ToString()) + "\r\n" 
					+ (objDAAsset == null ? "" : objDAAsset.ToString()) ,
					"DAAssetsSync", "UpdateExistingDAAssets()");
				return;	// exit out of function!
			}
		}


		/// <summary>
		/// Insert new DA assets that do not exist in Service Manager
		/// </summary>
		private void InsertNewDAAssets()
		{
			DataTable dtbQueryResult;
			// Set default values to each of the variables to prevent errors
			BTAsset objHDAsset = null;					// Asset from Help Desk Database
			DAAsset objDAAsset = null;					// Asset from DA Database

			string strSQLFindNewAssets = "SELECT ComputerIdentificationID "
						+ "FROM DAReporting." + QuotedDADatabase() + ".dbo.HardwareInventory D " 
						+ "WHERE D.ComputerIdentificationID NOT IN "
						+ "(SELECT AT_DA_WORKSTATION_ID FROM ASSETS "
						+ "WHERE AT_DA_WORKSTATION_ID >= 0)";

			try
			{
				dtbQueryResult = objDbClient.GetDataTable(strSQLFindNewAssets);

				for(int i = 0; i < dtbQueryResult.Rows.Count; i++)
				{
					intTotalAssetsCompleted++;
					int intDAComputerID = Convert.ToInt32(dtbQueryResult.Rows[i][0]);
					// Created without an id so SyncDA adds a new asset from the inventory record.
					objHDAsset = new BTAsset(objDbClient, bSetCustomer);
					objDAAsset = new DAAsset(objDbClient, intDAComputerID, strDADatabase);

					/************************ AssetSync calls starts */

					bool blnAddResult = false;

					try
					{
						blnAddResult = objHDAsset.SyncDA(objDAAsset);

						if(blnAddResult == true)
							intAssetsInserted++;
					}
					catch(Exception e)
					{
						objDASyncLogFile.MessageLog("Synchronization failed to add computer '"
							+ objDAAsset.strComputerName
							+ "' as a Help Desk Authority asset.");
						objDASyncLogFile.MessageLog("Error: " + e.ToString());
						intTotalAssetsFailed++;
					}
					/************************ AssetSync calls ends */
				}
			}
			catch(Exception e)
			{
				ErrorLogger.LogError(e.ToString() + "\r\n" 
					+ (objHDAsset == null ? "" : objHDAsset.ToString()) + "\r\n" 
					+ (objDAAsset == null ? "" : objDAAsset.ToString()) ,
					"DAAssetsSync", "InsertNewDAAssets()");
				return;	// exit out of function!
			}
		}
		
		
		/// <summary>
		/// Mark DA assets that are in Service Manager, but do not exist in the Date Authority, as inactive:
		/// </summary>
		private void DeleteRemovedAssets()
		{
			// Assets are marked inactive, not removed; already inactive ones are skipped so the
			// count covers only this run.
			string strSQLDeleteAssets = "UPDATE ASSETS SET AT_INACTIVE = 1 " +
							" WHERE AT_DA_WORKSTATION_ID > 0 " + 
							" AND AT_DA_WORKSTATION_ID NOT IN " +
							"(SELECT ComputerIdentificationID FROM DAReporting." + 
							QuotedDADatabase() + ".dbo.HardwareInventory) " + 
							" AND AT_INACTIVE = 0";
			
			// If all information is accessed correctly, get started with synchronization process
			try
			{
				// The affected row count becomes the deleted count and is also added to the
				// completed total.
				intAssetsDeleted = Convert.ToInt32(objDbClient.ExecuteSql(strSQLDeleteAssets));
				intTotalAssetsCompleted += intAssetsDeleted;
			}
			catch(Exception e)
			{
				objDASyncLogFile.MessageLog("Synchronization failed to delete non-existing computers");
				ErrorLogger.LogError(e.ToString(), "DAAssetsSync", "DeleteRemovedAssets()");
			}
		}
	}
}
