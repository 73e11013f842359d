// A replacement written for this project: DataDynamics.ActiveReports.DataSources. A report given
// one of these runs its SQL through its connection string when the report starts fetching
// records. SqlDBDataSource goes through System.Data.SqlClient. OleDBDataSource goes through
// System.Data.OleDb, which Mono does not provide a working provider for: under Mono it fails when it
// opens (the MS Access path of the reports).
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace DataDynamics.ActiveReports.DataSources
{
	public class SqlDBDataSource
	{
		public SqlDBDataSource() {}

		public SqlDBDataSource(string connectionString, string sql, int commandTimeout)
		{
			ConnectionString = connectionString;
			SQL = sql;
			CommandTimeout = commandTimeout;
		}

		public string ConnectionString { get; set; }
		public string SQL { get; set; }
		public int CommandTimeout { get; set; }

		internal DataTable Fill()
		{
			using (SqlConnection connection = new SqlConnection(ConnectionString))
				return OleDBDataSource.Fill(connection, new SqlCommand(SQL, connection), CommandTimeout);
		}
	}

	public class OleDBDataSource
	{
		public OleDBDataSource() {}

		public OleDBDataSource(string connectionString, string sql, int commandTimeout)
		{
			ConnectionString = connectionString;
			SQL = sql;
			CommandTimeout = commandTimeout;
		}

		public string ConnectionString { get; set; }
		public string SQL { get; set; }
		public int CommandTimeout { get; set; }

		internal DataTable Fill()
		{
			using (OleDbConnection connection = new OleDbConnection(ConnectionString))
				return Fill(connection, new OleDbCommand(SQL, connection), CommandTimeout);
		}

		internal static DataTable Fill(DbConnection connection, DbCommand command, int timeout)
		{
			if (timeout > 0)
				command.CommandTimeout = timeout;
			connection.Open();
			DataTable table = new DataTable();
			using (IDataReader reader = command.ExecuteReader())
				table.Load(reader);
			return table;
		}
	}
}
