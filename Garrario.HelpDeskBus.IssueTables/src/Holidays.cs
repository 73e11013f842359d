/*
 * Manages HOLIDAY_SCHEDULE rows, each a named range whose start and end dates are stored as
 * numbers and compared numerically. A date can be tested in two ways: DoesDayFallOnAHoliday
 * queries the database on every call, while IsHoliday searches a copy of the table loaded once by
 * a constructor. UpdateHoliday rejects any add or modify whose range touches an existing holiday,
 * then builds and runs a single statement through BusCommon. Failed checks leave a message key in
 * strErrorKey.
 */
using System;
using System.Data;
using Garrario.HelpDeskBus.BusCommon ;
using System.Collections.Generic;
using Garrario.Common.NativeData ;

namespace Garrario.HelpDeskBus.IssueTables
{
	public class Holidays
	{
		//Holidays layer is for operations concerning the HOLIDAY_SCHEDULE table
		//Provides methods to Add, Delete, and Update holidays

		private string strError;
		/// <summary>
		/// Built with the default connection, or bound to the DbClient passed to a constructor.
		/// </summary>
		private BusCommon.BusCommon objBusCommon;
		/// <summary>
		/// Filled only by a constructor called with LoadHolidayTable true; IsHoliday reads it, so
		/// construct the object that way before calling it.
		/// </summary>
		private DataTable dtHolidays ; 

		/// <summary>
		/// constructor to create required objects
		/// </summary>
		public Holidays()
		{
			objBusCommon = new BusCommon.BusCommon();
		}
 		public Holidays(Garrario.Common.NativeData.DbClient Client)
		{
			objBusCommon = new BusCommon.BusCommon(Client);
		}
		public Holidays(bool LoadHolidayTable)
		{
			objBusCommon = new BusCommon.BusCommon();
			if(LoadHolidayTable)
				dtHolidays = objBusCommon.GetDataTable("SELECT * FROM HOLIDAY_SCHEDULE");


		}
		public Holidays(Garrario.Common.NativeData.DbClient Client,bool LoadHolidayTable)
		{
			objBusCommon = new BusCommon.BusCommon(Client);
			if(LoadHolidayTable)
				dtHolidays = objBusCommon.GetDataTable("SELECT * FROM HOLIDAY_SCHEDULE");
		}

		/// <summary>
		/// set/get error key
		/// </summary>
		public string strErrorKey
		{
			get{return strError;}
			set{strError = value;}
		}
		/// <summary>
		/// Checks the holiday table to determine if the day is 
		/// a holiday and returns the true or false
		/// </summary>
		/// <param name="StartDate"></param>
		/// <returns></returns>
		public bool DoesDayFallOnAHoliday(long StartDate)
		{
			bool Flag = false;

			// Counts the ranges that contain the date, with both ends inclusive: for a holiday
			// from 20 to 22, the dates 20, 21 and 22 match but 23 does not.
			if( 0 < System.Convert.ToInt32(objBusCommon.ExecuteScalar("SELECT COUNT(*) FROM HOLIDAY_SCHEDULE WHERE HS_HOLIDAY_START_DATE <= " + StartDate + " AND HS_HOLIDAY_END_DATE >= " + StartDate) ) )
				Flag = true;
			return Flag;
		}
		public IDataReader GetHolidays(long StartDate)
		{
			IDataReader dr = null;
			string strSQL = "Select HS_HOLIDAY_NAME ,HS_HOLIDAY_START_DATE ,HS_HOLIDAY_END_DATE "+
				" FROM HOLIDAY_SCHEDULE where HS_HOLIDAY_START_DATE >="+StartDate;
			dr = objBusCommon.GetReader(strSQL);
			return dr;
		}
		/// <param name="StartDate"></param>
		/// <returns></returns>
		public bool IsHoliday(long StartDate)
		{
			bool Result = false;

			// Uses the same inclusive test as DoesDayFallOnAHoliday, but against the snapshot
			// taken at construction, so rows changed later are not seen.
			if(0 < dtHolidays.Rows.Count)
				if( 0 < dtHolidays.Select("HS_HOLIDAY_START_DATE <= " + StartDate + " AND HS_HOLIDAY_END_DATE >= " + StartDate).Length)
					Result = true;
			return Result;
		}
		/// <summary>
		/// Adds, modifies or deletes a holiday
		/// </summary>
		/// <param name="drDataRow"></param>
		/// <param name="Action"></param>
		/// <returns></returns>
		public bool UpdateHoliday(DataRow drDataRow,string Action,string HolidayName,long SDate,long EDate)
		{
			string strSql;
			string strInsert;
			string strTableName = "HOLIDAY_SCHEDULE";
			bool Count;
			DataTable dtTempTable,dtTempTable1,dtTempTable2,dtTempTable3;
			DataTable dtTempTable4,dtTempTable5,dtTempTable6;

			// Upper-casing means "add", "Add" and "ADD" all match here, unlike the case-sensitive
			// actions in the other tables.
			switch(Action.ToUpper())
			{
				case "ADD":
					// First overlap test: an existing start or end lies inside the new range, e.g.
					// existing 10–15 against new 12–20 finds 15.
					strSql = "Select * from HOLIDAY_SCHEDULE WHERE (HS_HOLIDAY_START_DATE BETWEEN " +
						drDataRow["HS_HOLIDAY_START_DATE"] + " AND " + drDataRow["HS_HOLIDAY_END_DATE"] +") OR (HS_HOLIDAY_END_DATE BETWEEN "+
						drDataRow["HS_HOLIDAY_START_DATE"] + " AND " + drDataRow["HS_HOLIDAY_END_DATE"] +")";

					dtTempTable = objBusCommon.GetDataTable(strSql);

					// Second test: the new start or end lies inside an existing range, e.g. new
					// 11–12 inside existing 10–15.
					strSql = "Select * from HOLIDAY_SCHEDULE WHERE (" + drDataRow["HS_HOLIDAY_START_DATE"] +
						" BETWEEN HS_HOLIDAY_START_DATE AND HS_HOLIDAY_END_DATE) OR (" +
						drDataRow["HS_HOLIDAY_END_DATE"] + " BETWEEN HS_HOLIDAY_START_DATE AND HS_HOLIDAY_END_DATE)";
					dtTempTable1 = objBusCommon.GetDataTable(strSql);

					// Third test: an existing range shares an endpoint with the new one.
					strSql = "Select * from HOLIDAY_SCHEDULE WHERE (HS_HOLIDAY_START_DATE = " + drDataRow["HS_HOLIDAY_START_DATE"] +
						" OR HS_HOLIDAY_END_DATE = " + drDataRow["HS_HOLIDAY_START_DATE"] + ") OR (HS_HOLIDAY_START_DATE = " +
						drDataRow["HS_HOLIDAY_END_DATE"] + " OR HS_HOLIDAY_END_DATE = " + drDataRow["HS_HOLIDAY_END_DATE"] + ")"; 

					dtTempTable2 = objBusCommon.GetDataTable(strSql);


					// A hit in any of the three queries rejects the add as MSG_DUPLICATE.
					if(dtTempTable.Rows.Count >0 || dtTempTable1.Rows.Count >0 || dtTempTable2.Rows.Count>0)
					{
						strError = "MSG_DUPLICATE";

						return false;
					}
					else 
					{
						strInsert = objBusCommon.GenerateInsertExpression(strTableName , drDataRow);

						if(strInsert != "")
							strSql = strInsert ;
						else
							return false;
					}
					break;
				

				case "MODIFY":
				{
					// The holiday being edited is found by the HolidayName argument, trimmed, not
					// by the name in the row.
					strSql = "Select * from "+strTableName +" where HS_HOLIDAY_NAME ='"+HolidayName.Replace("'","''").Trim()+"'";
					dtTempTable3 = objBusCommon.GetDataTable(strSql);

					if(dtTempTable3.Rows.Count == 0)
					{
						strError = "MSG_HOLIDAYNOTEXIST";
						return false;
					}

					strSql = "Select * from HOLIDAY_SCHEDULE WHERE (HS_HOLIDAY_START_DATE BETWEEN " +
						 drDataRow["HS_HOLIDAY_START_DATE"] + " AND " + drDataRow["HS_HOLIDAY_END_DATE"] +") OR (HS_HOLIDAY_END_DATE BETWEEN "+
						 drDataRow["HS_HOLIDAY_START_DATE"] + " AND " + drDataRow["HS_HOLIDAY_END_DATE"] +")"; 

					dtTempTable4 = objBusCommon.GetDataTable(strSql);

					if(dtTempTable4.Rows.Count >= 1)
					{

						// SDate and EDate are the holiday's current dates; one row with exactly
						// those dates is dropped from each result so the holiday does not conflict
						// with itself. Only the first such row is removed.
						DataRow[] dr_HolidayStartDate = dtTempTable4.Select("HS_HOLIDAY_START_DATE = " + SDate + " AND HS_HOLIDAY_END_DATE = " + EDate);
						if(dr_HolidayStartDate != null && dr_HolidayStartDate.Length >0)
						{
							dtTempTable4.Rows.Remove(dr_HolidayStartDate[0]);
						}
					}

					strSql = "Select * from HOLIDAY_SCHEDULE WHERE (" + drDataRow["HS_HOLIDAY_START_DATE"] +
						" BETWEEN HS_HOLIDAY_START_DATE AND HS_HOLIDAY_END_DATE) OR (" +
						drDataRow["HS_HOLIDAY_END_DATE"] + " BETWEEN HS_HOLIDAY_START_DATE AND HS_HOLIDAY_END_DATE)";
					dtTempTable5 = objBusCommon.GetDataTable(strSql);

					if(dtTempTable5.Rows.Count >= 1)
					{
						DataRow[] dr_HolidayEndDate = dtTempTable5.Select("HS_HOLIDAY_START_DATE = " + SDate + " AND HS_HOLIDAY_END_DATE = " + EDate);
						if(dr_HolidayEndDate != null && dr_HolidayEndDate.Length >0)
							dtTempTable5.Rows.Remove(dr_HolidayEndDate[0]);
					}

					strSql = "Select * from HOLIDAY_SCHEDULE WHERE (HS_HOLIDAY_START_DATE = " + drDataRow["HS_HOLIDAY_START_DATE"] +
						" OR HS_HOLIDAY_END_DATE = " + drDataRow["HS_HOLIDAY_START_DATE"] + ") OR (HS_HOLIDAY_START_DATE = " +
						drDataRow["HS_HOLIDAY_END_DATE"] + " OR HS_HOLIDAY_END_DATE = " + drDataRow["HS_HOLIDAY_END_DATE"] + ")"; 
					dtTempTable6 = objBusCommon.GetDataTable(strSql);

					if(dtTempTable6.Rows.Count >= 1)
					{
						DataRow[] dr_bothStartAndEndDates = dtTempTable6.Select("HS_HOLIDAY_START_DATE = " + SDate + " AND HS_HOLIDAY_END_DATE = " + EDate);
						if(dr_bothStartAndEndDates != null && dr_bothStartAndEndDates.Length >0)
							dtTempTable6.Rows.Remove(dr_bothStartAndEndDates[0]);
					}


					// Any conflict that remains after removing the holiday's own row is a
					// duplicate.
					if(dtTempTable4.Rows.Count >= 1 || dtTempTable5.Rows.Count >= 1 || dtTempTable6.Rows.Count>=1)
					{
						strError = "MSG_DUPLICATE";

						return false;
					}
					else 
					{
						// The update targets the row by its old name and old dates, so the row
						// itself may carry new values for all three.
						strInsert = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"HS_HOLIDAY_NAME = '"+ HolidayName.Replace("'","''").Trim()+"' AND HS_HOLIDAY_START_DATE="+SDate+" AND HS_HOLIDAY_END_DATE="+EDate);
						if(strInsert != "")
							strSql = strInsert ;
						else
							return false;
					}
					break;
				}
				
				case "DELETE":
					// Delete runs no existence or overlap check; it matches on the row's name and
					// dates.
					strInsert = objBusCommon.GenerateDeleteExpression(strTableName, "HS_HOLIDAY_NAME ='" + drDataRow["HS_HOLIDAY_NAME"].ToString().Replace("'","''").Trim() 
						+ "' AND HS_HOLIDAY_START_DATE=" + drDataRow["HS_HOLIDAY_START_DATE"] + " AND HS_HOLIDAY_END_DATE=" + drDataRow["HS_HOLIDAY_END_DATE"]);
					if(strInsert != "")
						strSql = strInsert ;
					else
						return false;
					break;
				default:
					strError = "MSG_NOT_UPDATE";
					return false;
			}

			// Runs the statement built by the chosen case and returns ExecuteSql's result.
			Count = objBusCommon.ExecuteSql(strSql);
			return Count;
		}			
	}
}
