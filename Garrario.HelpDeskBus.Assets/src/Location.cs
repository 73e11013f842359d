/*
 * Reads location rows: the constructor prepares one DbClient through
 * HelpDeskCommon.SetConnectionDetails, and GetAllLocations runs a SELECT on it, always sorted by
 * location name and optionally limited to rows whose inactive flag is 0.
 */
using System;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Tables = Garrario.HelpDesk.BusCommon.TableNames;

namespace Garrario.HelpDeskBus.Assets
{
	public class Location
	{
		private DbClient objDbClient;

		public Location()
		{
			try
			{
				objDbClient = new DbClient();
				objDbClient = HelpDeskCommon.SetConnectionDetails(objDbClient);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Get a list of available Locations
		/// </summary>
		/// <param name="blnActiveOnly"></param>
		public DataTable GetAllLocations(Boolean blnActiveOnly)
		{
			try
			{
				string strSQL;
				// The active filter matches the inactive column exactly against 0, so rows holding
				// any other value, or NULL, in that column are left out.
				if (blnActiveOnly == true)
				{
					strSQL = "SELECT * FROM " + Tables.LOCATIONS + " WHERE " + Locations.LC_INACTIVE + " = 0 ORDER BY " + Locations.LC_LOCATION_NAME;
				}
				else
				{
					strSQL = "SELECT * FROM " + Tables.LOCATIONS + " ORDER BY " + Locations.LC_LOCATION_NAME;
				}

				return objDbClient.GetDataTable(strSQL);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	}
}
