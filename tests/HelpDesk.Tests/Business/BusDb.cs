using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;

namespace HelpDesk.Tests.Business
{
	/// <summary>Plain SQL for the tests of the business parts: rows the screens would find already there.</summary>
	static class BusDb
	{
		public static long Exec(string Sql)
		{
			return new DbClient().ExecuteSql(Sql);
		}

		public static object Scalar(string Sql)
		{
			return new DbClient().ExecuteScalar(Sql);
		}

		public static long NewId(string Table, string Column)
		{
			return HelpDeskCommon.GetNewID(Column, Table, new DbClient());
		}

		/// <summary>An empty row with the columns of the query, as the screens build before saving.</summary>
		public static DataRow NewRow(string Select)
		{
			return new DbClient().GetDataTable(Select + " WHERE 1 = 0").NewRow();
		}
	}
}
