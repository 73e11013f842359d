/*
 * Reads and writes the LOCATIONS table through a shared BusCommon helper and, for some queries, a
 * new DbClient per call. UpdateLocations takes a DataRow whose column 0 is the location ID and
 * column 1 its name. It checks its preconditions with SELECTs, builds a single statement and runs
 * it. A failed check returns false and leaves a message key in strErrorKey. The other methods list
 * locations (as readers or a table), count a location's uses, flag defaults or inactivity, and
 * delete by company. Some of them write numeric arguments straight into the SQL text, while the
 * DbClient calls pass them as separate arguments beside @p0/@p1 markers.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Garrario.HelpDeskBus.IssueTables
{
	/// <summary>
	/// Summary description for Locations.
	/// </summary>
	public class Locations
	{
		#region Private Variable Declaration
		private string strTableName;
		/// <summary>
		/// Message key of the last failed check in UpdateLocations. Nothing here ever clears it, so
		/// a later successful call leaves the old key in place.
		/// </summary>
		private string strError;

		/// <summary>
		/// One helper per instance, used by every query that does not go through DbClient.
		/// </summary>
		Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();

		#endregion
		#region Public Functions
		/// <summary>
		/// Read this after UpdateLocations returns false. It holds MSG_DUPLICATE,
		/// MSG_LOCATIONNOTEXIST, MSG_DEPENDENCY or MSG_NOT_UPDATE, or whatever key was left from an
		/// earlier call.
		/// </summary>
		public string strErrorKey
		{
			get 
			{
				return strError;
			}
			set
			{
				strError = value;
			}
		}
		#endregion

		public Locations()
		{
		}
		/// <summary>
		/// Action must be exactly "Add", "Modify" or "Delete"; any other value sets MSG_NOT_UPDATE
		/// and returns false. The result is ExecuteSql's result. It is also false when a
		/// Generate*Expression call returns an empty string, and in that case no error key is set.
		/// </summary>
		public bool UpdateLocations(DataRow drDataRow, string Action)
		{

			strTableName = "Locations";
			string sSQL;
			string sQuery;
			bool result;

			DataTable objDataTable;
			DataTable objDataTable1, objDataTable2;
			DataTable objDataTable3, idt;

			try
			{

				switch(Action)
				{
					case "Add":

						// Single quotes in the name are doubled so the name stays one SQL string
						// literal, e.g. North's Annex becomes 'North''s Annex'. Any existing row
						// with that name blocks the add.
						sSQL = "Select * from " + "LOCATIONS" + " where " + "LC_LOCATION_NAME" + "='"+ drDataRow[1].ToString().Replace("'","''") +"'";

						objDataTable = objBusCommon.GetDataTable(sSQL);
					
						if(objDataTable.Rows.Count>=1)
						{
							strError = ("MSG_DUPLICATE");
							return false;
						}

						// The new ID is one more than the largest existing ID.
						sSQL = "Select MAX("+"LC_LOCATION_ID"+") as ID from " + "LOCATIONS";

						objDataTable1 = objBusCommon.GetDataTable(sSQL);
							
						// On an empty table MAX returns NULL, which ToString gives as "", so the
						// first location gets ID 1. If the largest ID is 7, the new one is 8. The
						// ID is written into the caller's row, so the caller sees the assigned ID
						// afterwards.
						if(objDataTable1.Rows[0][0].ToString()=="")
						{								
							drDataRow[0]=1;
						}
						else
						{								
							drDataRow[0]=System.Convert.ToInt32(objDataTable1.Rows[0][0])+1;
						}							
						// The insert is built from the whole row, including the ID just assigned.
						sQuery = objBusCommon.GenerateInsertExpression(strTableName,drDataRow);

						if(sQuery!="")
						{
							sSQL = sQuery;
						}
						else
						{
							return false;
						}

						break;
					
					case "Modify":

						// The row must already exist under its ID before any name check is made.
						sSQL = "Select * from " + "LOCATIONS" + " where " + "LC_LOCATION_ID" + "="+ drDataRow[0];

						objDataTable2 = objBusCommon.GetDataTable(sSQL);

						if(objDataTable2.Rows.Count==0)
						{
							strError = ("MSG_LOCATIONNOTEXIST");
							return false;
						}
						else	
						{
							//check for the duplicate entries - while updating
							sSQL = "Select * from " + "LOCATIONS" + " where " + "LC_LOCATION_NAME" + "='"+ drDataRow[1].ToString().Replace("'","''") +"'";
							objDataTable3 = objBusCommon.GetDataTable(sSQL);
							if(objDataTable3.Rows.Count>=1)
							{    //same location name exists
								// A name match is allowed only when the first matching row is this
								// same location, compared as text on column 0. If location 5 saves
								// the name "Depot" again, the update goes ahead; if location 6
								// tries to take "Depot", it gets MSG_DUPLICATE.
								if(objDataTable3.Rows[0].ItemArray[0].ToString() == drDataRow[0].ToString())
								{   //update same data
									sQuery = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"LC_LOCATION_ID="+drDataRow[0]);
								}
								else
								{ //update likely to get duplication
									strError = ("MSG_DUPLICATE");
									return false;
								}
							}
							else
							{
								//update new name
								sQuery = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"LC_LOCATION_ID="+drDataRow[0]);
							}	
						
						}

						if(sQuery!="")
						{
							sSQL = sQuery;
						}
						else
						{
							return false;
						}

						break;
					
					case "Delete":
						//check for dependencies
						sSQL = "Select IS_ISSUE_NO from ISSUES where IS_LOCATION_ID = "+drDataRow[0].ToString()
							+ " UNION Select CM_CUSTOMER_ID from CUSTOMERS where CM_LOCATION_ID = "+drDataRow[0].ToString();
						idt = objBusCommon.GetDataTable(sSQL);

						// The UNION returns issue numbers and customer IDs that point at this
						// location. Any single row means the location is in use, and the delete is
						// refused with MSG_DEPENDENCY.
						if(idt.Rows.Count < 1)
						{
							sQuery = objBusCommon.GenerateDeleteExpression(strTableName,"LC_LOCATION_ID="+drDataRow[0]);

							if(sQuery!="")
							{
								sSQL = sQuery;
							}
							else
							{
								return false;
							}
						}
						else
						{
							strError = "MSG_DEPENDENCY";
							return false;
						}
						break;
				
					default:
						strError = ("MSG_NOT_UPDATE");
						return false;
				}

				// Only reached when one of the cases has put the statement to run into sSQL.
				result = objBusCommon.ExecuteSql(sSQL);

				return result;
			}

			catch(Exception ex)
			{
				throw ex;
			}
		}


		public IDataReader GetLocations()
		{
			try
			{
				IDataReader objIDataReader;
				string sSQL;
				
				// Adds an empty text column LOCATION_INACTIVE beside LC_INACTIVE; no value is put
				// into it here.
				sSQL = "Select LC_LOCATION_ID , LC_LOCATION_NAME , LC_INACTIVE, '' AS LOCATION_INACTIVE FROM LOCATIONS ";

        // The reader is returned open. The caller owns it and must close it.
        objIDataReader = objBusCommon.GetReader(sSQL);
				
				return objIDataReader;
			}
			catch(Exception ex)
			{
				throw(ex);
			}
		}
		public DataTable GetLocationsDataTable()
		{
			try
			{
				DataTable objDataTable = new DataTable();
				string sSQL;
				
				sSQL = "Select LC_LOCATION_ID, LC_LOCATION_NAME, LC_INACTIVE FROM LOCATIONS";

				// The empty table created above is replaced by the one GetDataTable returns.
				objDataTable = objBusCommon.GetDataTable(sSQL);
				
				return objDataTable;
			}
			catch(Exception ex)
			{
				throw(ex);
			}
		}

		// Locations of one company, for the company window's grid
		public IDataReader GetAllLocationsForCompany(long lngCompanyID)
		{
			// Results are sorted by name.
			string sSQL = "Select * FROM LOCATIONS WHERE LC_COMPANY_ID = " + lngCompanyID + " ORDER BY LC_LOCATION_NAME";
			return objBusCommon.GetReader(sSQL);
		}

		public IDataReader GetSpecificLocationForCompany(long lngCompanyID, long lngLocationID)
		{
			string sSQL = "Select * FROM LOCATIONS WHERE LC_COMPANY_ID = " + lngCompanyID + " AND LC_LOCATION_ID = " + lngLocationID;
			return objBusCommon.GetReader(sSQL);
		}

		// The company's default location (LC_DEFAULT_LOCATION set)
		public IDataReader GetDefaultLocationForCompany(long lngCompanyID)
		{
			// SetDefaultLocation leaves at most one row per company with this flag set.
			return new Garrario.Common.NativeData.DbClient().GetDataReader("Select * FROM LOCATIONS WHERE LC_COMPANY_ID = @p0 AND LC_DEFAULT_LOCATION = 1", lngCompanyID);
		}

		public IDataReader GetLocationByLocationID(long lngLocationID)
		{
			return new Garrario.Common.NativeData.DbClient().GetDataReader("Select * FROM LOCATIONS WHERE LC_LOCATION_ID = @p0", lngLocationID);
		}

		// Customers, issues and assets at the location, counted together
		public long GetLocationUseInCustomerIssueAsset(long lngLocationID)
		{
			// The three counts are added together. For example, 2 customers, 0 issues and 3 assets
			// give 5. Zero means nothing refers to the location.
			long lngCount = objBusCommon.ExecuteScalar("Select COUNT(*) FROM CUSTOMERS WHERE CM_LOCATION_ID = " + lngLocationID);
			lngCount += objBusCommon.ExecuteScalar("Select COUNT(*) FROM ISSUES WHERE IS_LOCATION_ID = " + lngLocationID);
			lngCount += objBusCommon.ExecuteScalar("Select COUNT(*) FROM ASSETS WHERE AT_LOCATION_ID = " + lngLocationID);
			return lngCount;
		}

		// The company a location belongs to (CO_COMPANY_NAME), for the query criteria list
		public IDataReader GetCompanyNameForLocID(int intLocationID)
		{
			return new Garrario.Common.NativeData.DbClient().GetDataReader("Select CO_COMPANY_NAME FROM COMPANIES, LOCATIONS WHERE CO_COMPANY_ID = LC_COMPANY_ID AND LC_LOCATION_ID = @p0", intLocationID);
		}

		public void SetLocationAsInactive(long lngLocationID)
		{
			// The row is kept and only flagged, unlike the two delete methods.
			objBusCommon.ExecuteSql("UPDATE LOCATIONS SET LC_INACTIVE = 1 WHERE LC_LOCATION_ID = " + lngLocationID);
		}

		public void DeleteCompanyLocation(long lngCompanyID, long lngLocationID)
		{
			objBusCommon.ExecuteSql("DELETE FROM LOCATIONS WHERE LC_COMPANY_ID = " + lngCompanyID + " AND LC_LOCATION_ID = " + lngLocationID);
		}

		// Marks one location as the company's default and clears the mark on its others (0: none)
		public void SetDefaultLocation(long lngCompanyID, long lngLocationID)
		{
			// A single UPDATE sets the flag on every location of the company. For company 4 with
			// locations 10 and 11, passing 11 sets 11 to 1 and 10 to 0.
			new Garrario.Common.NativeData.DbClient().ExecuteSql("UPDATE LOCATIONS SET LC_DEFAULT_LOCATION = CASE WHEN LC_LOCATION_ID = @p1 THEN 1 ELSE 0 END WHERE LC_COMPANY_ID = @p0", lngCompanyID, lngLocationID);
		}

		public void DeleteAllCompanyLocations(long lngCompanyID)
		{
			// This deletes every location of the company without the dependency check that
			// UpdateLocations makes for "Delete".
			objBusCommon.ExecuteSql("DELETE FROM LOCATIONS WHERE LC_COMPANY_ID = " + lngCompanyID);
		}
	}
}
