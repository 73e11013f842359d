/*
 * Keeps one OPERATING_HOURS row per weekday, where an OH_START_TIME of 0 means closed.
 * CheckOperatingHoursTableForRecords inserts any missing day with start and end 0 and an order ID
 * from Sunday=1 to Saturday=7, and both readers sort by that ID, so Sunday comes first. Hours are
 * changed through UpdateOperatingHour, and a failure there leaves a key in strErrorKey.
 */
using System;
using System.Data;
using Garrario.HelpDeskBus.BusCommon ;

namespace Garrario.HelpDeskBus.IssueTables
{
	/// <summary>
	/// Reads and maintains the weekly operating hours (OPERATING_HOURS table).
	/// </summary>
	public class OperatingHour
	{

		private string strError;
		private BusCommon.BusCommon objBusCommon;

		/// <summary>
		/// constructor
		/// </summary>
		public OperatingHour()
		{
			strError ="";
			objBusCommon = new BusCommon.BusCommon();
		}
		public OperatingHour(Garrario.Common.NativeData.DbClient Client)
		{
			strError ="";
			objBusCommon = new  BusCommon.BusCommon(Client);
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
		/// Returns a bool as to whether or not operating hours are defined
		/// </summary>
		/// <returns></returns>
		public bool AreOperatingHoursDefined()
		{
			bool IsOperatingHoursDefined = false;
			// Hours count as defined once any day has a start time above 0; freshly seeded rows
			// all have 0.
			if( System.Convert.ToInt64(objBusCommon.ExecuteScalar("SELECT COUNT(*) FROM OPERATING_HOURS WHERE OH_START_TIME > 0"))>0 )
				IsOperatingHoursDefined =true;

			return IsOperatingHoursDefined;
		}

		
		public void CheckOperatingHoursTableForRecords()
		{
			// Each day is checked on its own and only missing days are inserted, so a second call
			// adds nothing.
			if( System.Convert.ToInt32(objBusCommon.ExecuteScalar("SELECT COUNT(*) FROM OPERATING_HOURS WHERE OH_DAY_OF_WEEK = 'Monday'"))==0 )
				InsertOperatingHoursRecord("Monday",2 );
			if( System.Convert.ToInt32(objBusCommon.ExecuteScalar("SELECT COUNT(*) FROM OPERATING_HOURS WHERE OH_DAY_OF_WEEK = 'Tuesday'"))==0 )
				InsertOperatingHoursRecord("Tuesday",3);
			if( System.Convert.ToInt32(objBusCommon.ExecuteScalar("SELECT COUNT(*) FROM OPERATING_HOURS WHERE OH_DAY_OF_WEEK = 'Wednesday'"))==0 )
				InsertOperatingHoursRecord("Wednesday",4);
			if( System.Convert.ToInt32(objBusCommon.ExecuteScalar("SELECT COUNT(*) FROM OPERATING_HOURS WHERE OH_DAY_OF_WEEK = 'Thursday'"))==0 )
				InsertOperatingHoursRecord("Thursday",5);
			if( System.Convert.ToInt32(objBusCommon.ExecuteScalar("SELECT COUNT(*) FROM OPERATING_HOURS WHERE OH_DAY_OF_WEEK = 'Friday'"))==0 )
				InsertOperatingHoursRecord("Friday",6 );
			if( System.Convert.ToInt32(objBusCommon.ExecuteScalar("SELECT COUNT(*) FROM OPERATING_HOURS WHERE OH_DAY_OF_WEEK = 'Saturday'"))==0 )
				InsertOperatingHoursRecord("Saturday",7 );
			if( System.Convert.ToInt32(objBusCommon.ExecuteScalar("SELECT COUNT(*) FROM OPERATING_HOURS WHERE OH_DAY_OF_WEEK = 'Sunday'"))==0 )
				InsertOperatingHoursRecord("Sunday",1 );

		}

		/// <summary>
		/// Returns a data reader of the operating hours
		/// </summary>
		/// <returns></returns>
		public IDataReader GetOperatingHour()
		{
			IDataReader dr =null;
			// Sorted by OH_ORDER_ID, so days come back Sunday to Saturday rather than
			// alphabetically.
			string strSQL = "\r\nSELECT\r\n\tOH_DAY_OF_WEEK\r\n\t,OH_START_TIME\r\n\t,OH_END_TIME\r\nFROM \r\n\tOPERATING_HOURS\r\nORDER BY\r\n\tOH_ORDER_ID";
			dr = objBusCommon.GetReader(strSQL);
			return dr;
		}
		/// <summary>
		/// Returns a data table of the operating hours
		/// </summary>
		/// <returns></returns>
		public DataTable GetOperatingHourDT()
		{
			DataTable dtOperatingHour = null;
			string strSQL = "\r\nSELECT\r\n\tOH_DAY_OF_WEEK\r\n\t,OH_START_TIME\r\n\t,OH_END_TIME\r\nFROM\r\n\tOPERATING_HOURS\r\nORDER BY\r\n\tOH_ORDER_ID";
			dtOperatingHour = objBusCommon.GetDataTable(strSQL);
			return dtOperatingHour;
		}

		public void InsertOperatingHoursRecord(string Day,int OrderID)
		{
			// A null Day concatenates as an empty string, so the row is stored with day ''.
			objBusCommon.ExecuteSql("\r\nINSERT INTO \r\n\tOPERATING_HOURS\t(OH_DAY_OF_WEEK, OH_START_TIME, OH_END_TIME, OH_ORDER_ID) \r\n\tVALUES\t('" + (Day == null ? null : Day.Replace("'","''")) + "', 0, 0,"+OrderID+")");
		}


		public bool IsBusinessOpenForSpecificDay(string Day)
		{
			bool BusinessIsOpen = false;
			// The business counts as open on a day only if that day's start time is greater than
			// 0.
			if( 0 < System.Convert.ToInt64(objBusCommon.ExecuteScalar("SELECT OH_START_TIME FROM OPERATING_HOURS WHERE OH_DAY_OF_WEEK ='" + (Day == null ? null : Day.Replace("'","''")) +"'"))   )
				BusinessIsOpen = true;
			return BusinessIsOpen;
		}
		/// <summary>
		/// Updates the operating hours table 
		/// </summary>
		/// <param name="drDataRow"></param>
		/// <returns></returns>
		public bool UpdateOperatingHour(DataRow[] drDataRow)
		{
			bool flag = true;
			// A single row goes through the generic update keyed on OH_DAY_OF_WEEK, and an empty
			// expression sets MSG_OPERATORNHOURNOTEXIST.
			if(1 == drDataRow.Length)
			{
				string strExpression = objBusCommon.GenerateUpdateExpression("OPERATING_HOURS",drDataRow[0],"OH_DAY_OF_WEEK='" + drDataRow[0]["OH_DAY_OF_WEEK"].ToString().Replace("'","''") + "'");

				if(""!=strExpression)
					flag = objBusCommon.ExecuteSql(strExpression);
				else
				{
					this.strError = "MSG_OPERATORNHOURNOTEXIST";
					flag=false;
				}

			}
			else
			{
				// Each row gets its own UPDATE, but flag keeps only the last statement's result;
				// an empty array skips the loop and returns true.
				for( int i=0 ; i <= drDataRow.Length -1 ; i++)

					flag = objBusCommon.ExecuteSql("UPDATE OPERATING_HOURS SET OH_START_TIME = '" + drDataRow[i]["OH_START_TIME"].ToString().Replace("'","''") + "', OH_END_TIME = '" + drDataRow[i]["OH_END_TIME"].ToString().Replace("'","''") + "' WHERE OH_DAY_OF_WEEK = '" + drDataRow[i]["OH_DAY_OF_WEEK"].ToString().Replace("'","''") + "'");
				
			}
			return flag;
		}
	}
}
