/*
 * Wraps ADO.NET so callers can run SQL text or stored procedures against SQL Server through
 * SqlClient, or against any other configured type through OLE DB. The type string set through
 * Dbtype picks the provider classes in the private factory methods, and it also picks the LIKE
 * wildcard pair. Every public call first runs Open, which creates and opens KSConn only when it is
 * absent or closed. The call then builds a command on that connection and closes the connection in
 * finally; GetDataReader instead leaves it open for the reader to close. The connection string may
 * be stored encrypted and is decrypted once, in the constructor.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections;
using System.Configuration;
using Garrario.Common.Utilities.CryptTools;

namespace Garrario.Common.NativeData
{
	/// <summary>
	/// 实现对数据库操作的通用类，支持Sql Server、Oracle、Sybase数据库
	/// </summary>
	public class DbClient
	{
		#region --Private Property Member 

		/// <summary>
		/// 数据库连接字符串
		/// </summary>
		private string mstrConnectionString;      

		/// <summary>
		/// 数据库类型
		/// </summary>
		private string mstrDbType;        
		/// <summary>
		/// Hold the provider objects most recently built by DbConnection and DbDataAdapter; each
		/// call overwrites them.
		/// </summary>
		private System.Data.IDbConnection objDbConn;
		private System.Data.IDbDataAdapter objDbAdpater;
		/// <summary>
		/// The connection shared by every command; Open replaces it only when it is null or Closed.
		/// </summary>
		private System.Data.IDbConnection KSConn;
		/// <summary>
		/// Stored as given. Setting EncryptMode later neither decrypts nor re-encrypts
		/// ConnectionString.
		/// </summary>
		private string encryptMode;

		/// <summary>
		/// 通配符
		/// </summary>
		private QueryWildCardCharacters queryWildCardCharacters;

		#endregion

		/// <summary>
		/// Reads DbType, ConnectionString and EncryptMode from appSettings. DbType goes through the
		/// Dbtype setter so that the wildcard pair is set too. A missing EncryptMode key makes
		/// ToLower throw NullReferenceException.
		/// </summary>
		public DbClient() 
		{
			// 获取配置文件中的数据库参数配置
			Dbtype = ConfigurationSettings.AppSettings["DbType"];
			mstrConnectionString = ConfigurationSettings.AppSettings["ConnectionString"];
			encryptMode = ConfigurationSettings.AppSettings["EncryptMode"].ToLower();
			if (ConfigurationSettings.AppSettings["EncryptMode"].ToLower() == "true")
			{
				// Decrypts only when the setting is "true" in any letter case; any other value
				// keeps the string as written.
				mstrConnectionString = Crypting.Decrypt(mstrConnectionString);		
			}
		}
		
		/// <summary>
		/// 连接数据源构造函数
		/// </summary>
		/// <param name="ConnectionString">连接字符串</param>
		/// <param name="DbType">数据库类型</param>
		public DbClient(string ConnectionString, string DbType) : this(ConnectionString, DbType, "false") { }
		
		/// <summary>
		/// EncryptMode is compared case-insensitively, so "True" also triggers decryption, while
		/// the field keeps the caller's casing.
		/// </summary>
		public DbClient(string ConnectionString, string DbType, string EncryptMode)
		{
			Dbtype = DbType;
			mstrConnectionString = ConnectionString;
			encryptMode = EncryptMode;

			if (EncryptMode.ToLower() == "true")
			{
				mstrConnectionString = Garrario.Common.Utilities.CryptTools.Crypting.Decrypt(mstrConnectionString);
			}
		}

		#region --Public Property Members

		/// <summary>
		/// 数据库连接
		/// </summary>
		public string ConnectionString
		{
			get { return mstrConnectionString; }
			// The value is used as-is, with no decryption, and takes effect the next time Open has
			// to create a connection.
			set { mstrConnectionString = value; }
		}
        
		/// <summary>
		/// 设置要连接的数据库类型，并且会设置相应类型的QueryWildCardCharacters
		/// </summary>
		public string Dbtype
		{
			get { return mstrDbType; }
			set 
			{ 
				mstrDbType = value;
				// Case-insensitive, so "Microsoft SQL Server" gets '_' and '%'. Every other value,
				// null included, gets '?' and '*', though a null type later makes ToLower throw in
				// the factory methods.
				if (string.Equals("microsoft sql server", mstrDbType, StringComparison.OrdinalIgnoreCase))
				{ 
					queryWildCardCharacters = new QueryWildCardCharacters('_', '%'); 
				}
				else      // SQL99标准
				{                  
					queryWildCardCharacters = new QueryWildCardCharacters('?', '*');          
				}
			}
		}

		public string EncryptMode
		{
			get { return encryptMode; }
			set { encryptMode = value; }
		}

		/// <summary>
		/// Read-only; it changes only through the Dbtype setter.
		/// </summary>
		public QueryWildCardCharacters QueryWildCardCharacters
		{
			get { return queryWildCardCharacters; }
		}

		#endregion

		#region --Public Function Members

		/// <summary>
		/// 返回执行命令的第一行第一列，一般用在选择性查询
		/// </summary>
		/// <param name="strSql">查询语句</param>
		public object ExecuteScalar(string strSql)
		{
			Open();
			try
			{
				System.Data.IDbCommand objCommand = DbCommand();
				objCommand.Connection = KSConn;
				objCommand.CommandText = strSql;
				objCommand.CommandType = CommandType.Text;

				object obj;
				// For an empty result set this yields null; for a first cell that is NULL it
				// yields DBNull.Value.
				obj = objCommand.ExecuteScalar();

				return obj;
			}
			finally
			{
				if (KSConn.State == ConnectionState.Open) KSConn.Close();
			}
		}

		/// <summary>
		/// 用于更新数据库的方法，返回更新数据行数
		/// </summary>
		/// <param name="strSql">一般是insert、update、delete类型的查询语句</param>
		/// <returns>更新条数</returns>
		public long ExecuteSql(string strSql)
		{
			Open();

			try
			{
				long result;
				System.Data.IDbCommand objCommand = DbCommand();
				objCommand.Connection = KSConn;
				objCommand.CommandText = strSql;
				objCommand.CommandType = CommandType.Text;
				// The int row count is widened to long. SqlClient reports -1 for statements such
				// as SELECT that affect no rows.
				result = objCommand.ExecuteNonQuery();

				return result;
			}
			finally
			{
				if(KSConn.State == ConnectionState.Open) KSConn.Close();
			}
		}

		/// <summary>
		/// 执行指定的存储过程
		/// </summary>
		/// <param name="strStoredProcedureName">存储过程名称</param>
		/// <param name="hstParameters">该存储过程的参数</param>
		/// <returns>返回该存储过程影响数据库中记录的行数</returns>
		public int ExecuteStoreProcedure(string strStoredProcedureName, Hashtable hstParameters)
		{
			try
			{
				Open();

				int iResult = 0;
				System.Data.IDbCommand objCommand = DbCommand();
				objCommand.Connection = KSConn;

				objCommand.CommandType = CommandType.StoredProcedure;
				objCommand.CommandText = strStoredProcedureName;

				// A null table makes foreach throw; an empty one runs the procedure with no
				// parameters.
				foreach (DictionaryEntry de in hstParameters)
				{					
					IDbDataParameter parameter = objCommand.CreateParameter();
					// Keys are trimmed and prefixed, so the key " id " becomes "@id". Values are
					// passed as they are, with no null-to-DBNull mapping.
					parameter.ParameterName = "@" + de.Key.ToString().Trim();
					parameter.Value = de.Value;
					objCommand.Parameters.Add(parameter);
				}

				iResult = objCommand.ExecuteNonQuery();

				return iResult;
			}
			finally
			{
				if (KSConn.State == ConnectionState.Open) KSConn.Close();
			}
		}

		/// <summary>
		/// 用于更新数据的方法，更具String[]里的sql语句执行事务，能够成功完成则提交事务，否则回滚
		/// </summary>
		/// <param name="arrSql">一般是insert、update、delete类型的查询语句的数组</param>
		/// <returns>更新条数</returns>
		public long ExecuteSqlWithTransaction(string[] arrSql)
		{

			Open();

			long result = 0;
			System.Data.IDbCommand objCommand = DbCommand();
			objCommand.Connection = KSConn;
			// The transaction is tied to KSConn, and every statement below runs on the same
			// command inside it.
			System.Data.IDbTransaction objTrans = KSConn.BeginTransaction();
			objCommand.Transaction = objTrans;

			try
			{
				// 逐条执行
				for (int i = 0; i < arrSql.Length; i++) 
				{
					// Empty strings are skipped. A null element throws here and lands in the
					// catch, which rolls back the whole batch.
					if (arrSql[i].Length > 0)
					{
						objCommand.CommandText = arrSql[i];
						// Counts add up across statements, so 2 rows and then 3 rows return 5.
						// Nothing is committed until the loop finishes.
						result += objCommand.ExecuteNonQuery();
					}
				}

				objTrans.Commit();
				return result;
			}
			catch (Exception)
			{
				objTrans.Rollback();
				throw;
			}
			finally
			{
				if (KSConn.State == ConnectionState.Open) KSConn.Close();
			}
		}

		/// <summary>
		/// 返回一个DataReader
		/// </summary>
		/// <param name="strSql">查询语句</param>
		/// <returns>DataReader</returns>
		public IDataReader GetDataReader(string strSql)
		{
			IDataReader dr = null;
			Open();

			try
			{
				System.Data.IDbCommand objCommand = DbCommand();
				objCommand.Connection = KSConn;
				objCommand.CommandText = strSql;

				// On success the connection stays open. CommandBehavior.CloseConnection closes it
				// when the caller closes or disposes the reader.
				dr = objCommand.ExecuteReader(CommandBehavior.CloseConnection);
				return dr;
			}
			catch (Exception)
			{
				// Only a failure closes the connection here; a normal return must not close it,
				// because the reader still needs it.
				if (KSConn.State == ConnectionState.Open) KSConn.Close();
			
				throw;
			}
		}
		
		/// <summary>
		/// 返回一个不含任何架构的DataSet
		/// </summary>
		/// <param name="strSql">查询语句</param>
		/// <returns>DataSet对象</returns>
		public DataSet GetDataSet(string strSql)
		{
            DataSet objDataset = new DataSet();

			Open();
			
			try
			{
				System.Data.IDbCommand objCommand = DbCommand();
				System.Data.IDbDataAdapter adapter = DbDataAdapter();

				objCommand.Connection = KSConn;
				objCommand.CommandText = strSql;
				objCommand.CommandType = CommandType.Text;
				adapter.SelectCommand = objCommand;

				adapter.Fill(objDataset);

				return objDataset;
			}
			finally
			{
				if(KSConn.State == ConnectionState.Open) KSConn.Close();
			}
		}

		/// <summary>
		/// 返回一个包含schema信息的DataSet
		/// </summary>
		/// <param name="strSql">查询语句</param>
		/// <returns>包含架构信息的DataSet</returns>
		public DataSet GetDataSetWithSchema(string strSql)
		{
			DataSet objDataset = new DataSet();

			Open();
			
			try
			{
				System.Data.IDbCommand objCommand = DbCommand();
				System.Data.IDbDataAdapter adapter = DbDataAdapter();

				objCommand.Connection = KSConn;
				objCommand.CommandText = strSql;
				objCommand.CommandType = CommandType.Text;
				adapter.SelectCommand = objCommand;
				// AddWithKey brings over primary key and column constraints, so the filled tables
				// get PrimaryKey set and support Rows.Find.
				adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;  // 要设置该属性

				adapter.Fill(objDataset);

				return objDataset;
			}
			finally
			{
				if(KSConn.State == ConnectionState.Open) KSConn.Close();
			}
		}

        public DataTable GetDataTable(string strSql)
        {
            DataSet objDataset = new DataSet();
            DataTable objTable = new DataTable();
            Open();

            try
            {
                System.Data.IDbCommand objCommand = DbCommand();
                System.Data.IDbDataAdapter adapter = DbDataAdapter();

                objCommand.Connection = KSConn;
                objCommand.CommandText = strSql;
                objCommand.CommandType = CommandType.Text;
                adapter.SelectCommand = objCommand;

                adapter.Fill(objDataset);
                // Takes only the first result set; a statement that returns none leaves Tables
                // empty and this index throws. Copy detaches the table from the DataSet.
                objTable = objDataset.Tables[0].Copy();

                return objTable;
            }
            finally
            {
                if (KSConn.State == ConnectionState.Open) KSConn.Close();
            }
        } 


		#endregion		

		#region --Parameterized Function Members

		// The SQL names its values @p0, @p1, ... in the order they are passed; OLE DB binds them
		// by that order.

		public object ExecuteScalar(string strSql, params object[] arrParameters)
		{
			// A call with only the SQL string binds to the non-params overload, so this one runs
			// only when at least one value is passed.
			Open();
			try
			{
				// The command and its parameters are built on the connection that Open has just
				// ensured.
				return DbCommand(strSql, arrParameters).ExecuteScalar();
			}
			finally
			{
				if (KSConn.State == ConnectionState.Open) KSConn.Close();
			}
		}

		public long ExecuteSql(string strSql, params object[] arrParameters)
		{
			Open();
			try
			{
				return DbCommand(strSql, arrParameters).ExecuteNonQuery();
			}
			finally
			{
				if (KSConn.State == ConnectionState.Open) KSConn.Close();
			}
		}

		public IDataReader GetDataReader(string strSql, params object[] arrParameters)
		{
			Open();
			try
			{
				// As in the plain overload, the reader owns the open connection from here on.
				return DbCommand(strSql, arrParameters).ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch (Exception)
			{
				if (KSConn.State == ConnectionState.Open) KSConn.Close();
				throw;
			}
		}

		public DataTable GetDataTable(string strSql, params object[] arrParameters)
		{
			DataSet objDataset = new DataSet();
			Open();
			try
			{
				System.Data.IDbDataAdapter adapter = DbDataAdapter();
				adapter.SelectCommand = DbCommand(strSql, arrParameters);
				adapter.Fill(objDataset);
				// First result set only, copied out of the DataSet.
				return objDataset.Tables[0].Copy();
			}
			finally
			{
				if (KSConn.State == ConnectionState.Open) KSConn.Close();
			}
		}

		private IDbCommand DbCommand(string strSql, object[] arrParameters)
		{
			IDbCommand objCommand = DbCommand();
			objCommand.Connection = KSConn;
			objCommand.CommandText = strSql;
			objCommand.CommandType = CommandType.Text;
			for (int i = 0; i < arrParameters.Length; i++)
			{
				IDbDataParameter parameter = objCommand.CreateParameter();
				parameter.ParameterName = "@p" + i;
				parameter.Value = arrParameters[i] ?? DBNull.Value;
				objCommand.Parameters.Add(parameter);
			}
			return objCommand;
		}

		#endregion


        #region --Private Function Members

		/// <summary>
		/// 根据不同的DbType生成相对应的IDbConnection
		/// </summary>
		/// <returns>返回的连接对象</returns>
		private IDbConnection DbConnection()
		{
			// Lower-cases the type and then compares it to literal names. Only SQL Server gets
			// SqlClient; Oracle, Sybase and every other value share OLE DB.
			switch (mstrDbType.ToLower())
			{
				case "microsoft sql server":    // Microsoft SQL Server          
					objDbConn = new SqlConnection(mstrConnectionString);
					break;
				case "oracle":      // Oracle
				case "sybase":
					objDbConn = new OleDbConnection(mstrConnectionString);
					break;
				default:    // SQL99标准
					objDbConn = new OleDbConnection(mstrConnectionString);
					break;
			}
			return objDbConn;
		}

		/// <summary>
		/// 根据不同的DbType生成相对应的IDbCommand
		/// </summary>
		/// <returns>IDbCommand对象</returns>
		private IDbCommand DbCommand()
		{
			// Follows the same type switch as DbConnection, so that the command and the connection
			// come from one provider.
			IDbCommand objDbCommand = null;

			switch (mstrDbType.ToLower())
			{
				case "microsoft sql server":    // Microsoft SQL Server          
					objDbCommand = new SqlCommand();
					break;
				case "oracle":      // Oracle
				case "sybase":
					objDbCommand = new OleDbCommand();
					break;
				default:    // SQL99标准
					objDbCommand = new OleDbCommand();
					break;
			}

			return objDbCommand;
		}

		private IDbDataAdapter DbDataAdapter()
		{
			// Keeps to the same provider choice, so the adapter can run commands on KSConn.
			switch (mstrDbType.ToLower())
			{
				case "microsoft sql server":    // Microsoft SQL Server          
					objDbAdpater = new SqlDataAdapter();
					break;
				case "oracle":      // Oracle
				case "sybase":
					objDbAdpater = new OleDbDataAdapter();
					break;
				default:    // SQL99标准
					objDbAdpater = new OleDbDataAdapter();
					break;
			}
			return objDbAdpater;
		}

        /// <summary>
        /// 打开数据库连接
        /// </summary>
		private void Open()
		{
			// Any state other than Closed, such as Open while a reader is live, reuses the
			// existing connection instead of creating a new one.
			if (null == KSConn || KSConn.State == System.Data.ConnectionState.Closed)
			{					
				KSConn = DbConnection();
				KSConn.Open();
			}
		}
        #endregion
	}
}
