/*
 * Checks DbClient against a real SQL Server database, with each test creating its own DBT_ tables.
 * Statements run through ExecuteSql, ExecuteScalar, GetDataTable, GetDataReader,
 * GetDataSetWithSchema and ExecuteSqlWithTransaction. The tests assert on row counts, values,
 * column types and SqlException numbers. The dialect covered includes bracketed names, TOP, nested
 * paging, LIKE with escaped underscores, T-SQL batches with variables, and the old system tables.
 * Extra arguments bind by position to @p0, @p1 and so on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Garrario.Common.NativeData;
using Xunit;

namespace HelpDesk.Tests.Database
{
	/// <summary>The program's DbClient against the SQL Server stand-in; each test keeps to its own tables.</summary>
	[Collection("Database")]
	public class DbClientTests
	{
		/// <summary>
		/// xUnit creates a new class instance for every test, so each test gets its own client.
		/// </summary>
		readonly DbClient client = new DbClient();

		[Fact]
		public void RowsAreWrittenCountedAndReadBack()
		{
			client.ExecuteSql("CREATE TABLE DBT_CONTACT (CT_ID int NOT NULL PRIMARY KEY, CT_NAME varchar(40) NULL, CT_SCORE float NULL)");
			// ExecuteSql returns the number of affected rows: 1 for the single insert, 2 for the
			// UNION insert, 2 for the update of ids 2 and 3, and 0 when the WHERE matches nothing.
			Assert.Equal(1, client.ExecuteSql("INSERT INTO DBT_CONTACT VALUES (1, 'Ann', 1.5)"));
			Assert.Equal(2, client.ExecuteSql("INSERT INTO DBT_CONTACT (CT_ID, CT_NAME) SELECT 2, 'Bob' UNION SELECT 3, 'Cy'"));
			Assert.Equal(2, client.ExecuteSql("UPDATE DBT_CONTACT SET CT_SCORE = 2 WHERE CT_ID > 1"));
			Assert.Equal(0, client.ExecuteSql("DELETE FROM DBT_CONTACT WHERE CT_ID = 99"));

			DataTable table = client.GetDataTable("SELECT * FROM DBT_CONTACT ORDER BY CT_ID");
			Assert.Equal(3, table.Rows.Count);
			Assert.Equal("Ann", table.Rows[0]["CT_NAME"]);
			// Row index 2 is id 3 under the ORDER BY. Its score was null until the update set it
			// to 2, and a float column comes back as double.
			Assert.Equal(2.0, table.Rows[2]["CT_SCORE"]);
			// COUNT(*) and MAX of an int column plus 1 both come back boxed as int, so the
			// unboxing cast must be to exactly int.
			Assert.Equal(3, (int)client.ExecuteScalar("SELECT COUNT(*) FROM DBT_CONTACT"));
			Assert.Equal(4, (int)client.ExecuteScalar("SELECT MAX(CT_ID) + 1 FROM DBT_CONTACT"));
			// Binding is by position: "Cyd" goes to @p0 (the name) and 3 goes to @p1 (the id).
			Assert.Equal(1, client.ExecuteSql("UPDATE DBT_CONTACT SET CT_NAME = @p0 WHERE CT_ID = @p1", "Cyd", 3));
			// Bob and Cyd both have score 2, but only "Cyd" matches 'c%' once case is ignored, so
			// the scalar is that name.
			Assert.Equal("Cyd", client.ExecuteScalar("SELECT CT_NAME FROM DBT_CONTACT WHERE CT_SCORE = @p0 AND CT_NAME LIKE @p1", 2.0, "c%"));
			// Only id 1 matches, so the first Read succeeds and the second returns false. The
			// using block disposes the reader.
			using (IDataReader reader = client.GetDataReader("SELECT CT_NAME, CT_SCORE FROM DBT_CONTACT WHERE CT_ID = 1"))
			{
				Assert.True(reader.Read());
				Assert.Equal("Ann", reader.GetString(0));
				Assert.Equal(1.5, reader.GetDouble(1));
				Assert.False(reader.Read());
			}
		}

		[Fact]
		public void TransactionCommitsAllOrRollsBackAll()
		{
			client.ExecuteSql("CREATE TABLE DBT_LOG (LG_ID int NOT NULL PRIMARY KEY, LG_TEXT varchar(20) NULL)");
			// Three statements each touch one row and the empty entry adds nothing, which gives 3.
			// The update leaves the texts as a and c.
			Assert.Equal(3, client.ExecuteSqlWithTransaction(new string[] {
				"INSERT INTO DBT_LOG VALUES (1, 'a')", "", "INSERT INTO DBT_LOG VALUES (2, 'b')", "UPDATE DBT_LOG SET LG_TEXT = 'c' WHERE LG_ID = 2" }));

			// The third statement repeats key 3, so the batch fails. The DELETE and the first
			// insert roll back with it, so the table still reads "a,c" afterwards.
			SqlException e = Assert.Throws<SqlException>(() => client.ExecuteSqlWithTransaction(new string[] {
				"DELETE FROM DBT_LOG", "INSERT INTO DBT_LOG VALUES (3, 'x')", "INSERT INTO DBT_LOG VALUES (3, 'duplicate')" }));
			Assert.Equal(2627, e.Number);
			Assert.Equal("a,c", string.Join(",", Array.ConvertAll(client.GetDataTable("SELECT LG_TEXT FROM DBT_LOG ORDER BY LG_ID").Select(), r => r[0])));
		}

		[Fact]
		public void TopBracketsAndCaseInsensitiveMatches()
		{
			// Bracketed names reach the same table as plain ones; the ISNULL query below uses
			// DBT_NAME without brackets.
			client.ExecuteSql("CREATE TABLE [DBT_NAME] ([NM_ID] int, [NM_LOGON] varchar(30), [NM_CODE] varchar(10))");
			for (int i = 1; i <= 6; i++)
				client.ExecuteSql("INSERT INTO [DBT_NAME] ([NM_ID], [NM_LOGON], [NM_CODE]) VALUES (" + i + ", 'User" + i + "', 'C_" + i + "')");
			// Only row 6 gets the code "CX6". Codes "C_1" to "C_5" stay, and the escaped LIKE
			// below counts them.
			client.ExecuteSql("UPDATE [DBT_NAME] SET [NM_CODE] = 'CX' + CAST([NM_ID] AS varchar) WHERE [NM_ID] = 6");

			// The search for 'USER3' finds "User3", so the comparison ignores case.
			Assert.Equal(3, (int)client.ExecuteScalar("SELECT TOP 1 [NM_ID] FROM [DBT_NAME] WHERE [NM_LOGON] = 'USER3'"));
			// The subquery keeps ids 1 and 2, and both logons match 'user%', which gives 2 rows.
			Assert.Equal(2, client.GetDataTable("SELECT [NM_ID] FROM [DBT_NAME] WHERE [NM_LOGON] LIKE 'user%' AND [NM_ID] IN (SELECT TOP 2 [NM_ID] FROM [DBT_NAME] ORDER BY [NM_ID])").Rows.Count);
			// [_] makes the underscore literal, so "CX6" is excluded and 5 rows remain. An
			// unescaped _ matches any character and would count all 6.
			Assert.Equal(5, client.GetDataTable("SELECT [NM_CODE] FROM [DBT_NAME] WHERE [NM_CODE] LIKE 'c[_]%'").Rows.Count);
			// Every code has length 3, so CHARINDEX picks the row. 'x' sits at 1-based position 2
			// only in "CX6", and it matches despite the case difference.
			Assert.Equal("CX6", client.ExecuteScalar("SELECT ISNULL(NM_CODE, '') FROM DBT_NAME WHERE LEN(NM_CODE) = 3 AND CHARINDEX('x', NM_CODE) = 2"));
			// The paging query of the customer and company lists: rows 3 and 4 of the list ordered by id.
			DataTable page = client.GetDataTable("select * from (select top 2 * from (SELECT TOP 4 [NM_ID], [NM_LOGON] FROM [DBT_NAME] ORDER BY [NM_ID]) as derivedtable1 order by [NM_ID] desc) as derivedtable2 order by [NM_ID]");
			// Trace: the inner TOP 4 gives ids 1 to 4, the descending TOP 2 keeps 4 and 3, and the
			// outer ORDER BY restores the order 3, 4.
			Assert.Equal(new object[] { 3, 4 }, Array.ConvertAll(page.Select(), r => r["NM_ID"]));
		}

		[Fact]
		public void ColumnsComeBackWithTheirDeclaredTypesAndLengths()
		{
			client.ExecuteSql("CREATE TABLE DBT_TYPED (TY_ID int IDENTITY(1,1) NOT NULL, TY_NAME varchar(40) NOT NULL, TY_AMOUNT float, TY_SIZE real, TY_BODY text, TY_PRICE money, TY_WHEN datetime, CONSTRAINT PK_DBT_TYPED PRIMARY KEY (TY_ID))");
			client.ExecuteSql("INSERT INTO DBT_TYPED (TY_NAME, TY_AMOUNT, TY_SIZE, TY_BODY, TY_PRICE, TY_WHEN) VALUES ('x', 20230507140309, 8.25, 'body', 1.5, '2023-05-07 14:03:09')");
			// The schema-aware load is what carries MaxLength, AllowDBNull, AutoIncrement and the
			// primary key into the DataTable.
			DataTable table = client.GetDataSetWithSchema("SELECT * FROM DBT_TYPED").Tables[0];

			// Standard ADO.NET mapping: int to int, varchar and text to string, float to double,
			// real to float, money to decimal, datetime to DateTime.
			Assert.Equal(new Type[] { typeof(int), typeof(string), typeof(double), typeof(float), typeof(string), typeof(decimal), typeof(DateTime) },
				table.Columns.Cast<DataColumn>().Select(c => c.DataType).ToArray());
			Assert.Equal(40, table.Columns["TY_NAME"].MaxLength);
			Assert.False(table.Columns["TY_NAME"].AllowDBNull);
			Assert.True(table.Columns["TY_ID"].AutoIncrement);
			Assert.Equal("TY_ID", table.PrimaryKey[0].ColumnName);
			// The 14-digit value fits within a double's exact integer range, so it comes back
			// unchanged.
			Assert.Equal(20230507140309.0, table.Rows[0]["TY_AMOUNT"]);
			Assert.Equal(new DateTime(2023, 5, 7, 14, 3, 9), table.Rows[0]["TY_WHEN"]);

			client.ExecuteSql("ALTER TABLE DBT_TYPED ALTER COLUMN TY_NAME varchar(96)");
			// No row is named "Dummy Text", so the result is empty. The new length of 96 must
			// therefore come from the schema, not the data.
			Assert.Equal(96, client.GetDataSetWithSchema("SELECT TY_NAME FROM DBT_TYPED WHERE TY_NAME = 'Dummy Text'").Tables[0].Columns["TY_NAME"].MaxLength);
			// CONVERT of a float to text gives SQL Server's six significant digits.
			Assert.Equal("2.02305e+013", client.ExecuteScalar("SELECT CONVERT(varchar(20), TY_AMOUNT) FROM DBT_TYPED"));
		}

		[Fact]
		public void ProbesFailWithSqlServersErrors()
		{
			client.ExecuteSql("CREATE TABLE DBT_PROBE (PR_ID int)");
			// Each probe raises a SqlException carrying the server's number: first an unknown
			// column, then an unknown table, then a table created twice.
			Assert.Equal(207, Assert.Throws<SqlException>(() => client.GetDataTable("SELECT PR_MISSING FROM DBT_PROBE")).Number);
			Assert.Equal(208, Assert.Throws<SqlException>(() => client.ExecuteScalar("SELECT COUNT(*) FROM DBT_MISSING")).Number);
			Assert.Equal(2714, Assert.Throws<SqlException>(() => client.ExecuteSql("CREATE TABLE DBT_PROBE (PR_ID int)")).Number);
			client.ExecuteSql("ALTER TABLE DBT_PROBE ADD PR_MISSING int DEFAULT 0");
			// PR_MISSING is left out of the insert, so its DEFAULT supplies the 0 read back below.
			client.ExecuteSql("INSERT INTO DBT_PROBE (PR_ID) VALUES (1)");
			Assert.Equal(0, (int)client.ExecuteScalar("SELECT PR_MISSING FROM DBT_PROBE"));
		}

		[Fact]
		public void BatchWithVariablesUpsertsAndReturnsTheIdentity()
		{
			// Both tables number their rows from identity 1, and the expected ids below depend on
			// that.
			client.ExecuteSql("CREATE TABLE DBT_WINDOW (WN_ID int IDENTITY(1,1) NOT NULL, WN_NAME varchar(50))");
			client.ExecuteSql("CREATE TABLE DBT_LAYOUT (LY_ID int IDENTITY(1,1) NOT NULL, LY_WINDOW_ID int, LY_NAME varchar(50))");
			// The batch looks up the window by name, inserts it only if absent, and keeps its id
			// through @@IDENTITY. It then updates layout 7, or, when @@ROWCOUNT shows nothing was
			// updated, inserts a layout and selects its new identity.
			string upsert = "\r\n DECLARE @windowID int  SET @windowID = -1"
				+ "\r\n SELECT @windowID = [WN_ID] FROM [DBT_WINDOW] WHERE [WN_NAME] = 'Issues'"
				+ "\r\n IF(@windowID < 0) BEGIN INSERT INTO [DBT_WINDOW] ([WN_NAME]) VALUES ('Issues') SET @windowID = @@IDENTITY END"
				+ "\r\n UPDATE [DBT_LAYOUT] SET [LY_WINDOW_ID] = @windowID, [LY_NAME] = 'n' WHERE [LY_ID] = 7"
				+ "\r\n IF(@@ROWCOUNT < 1) BEGIN INSERT INTO [DBT_LAYOUT] ([LY_WINDOW_ID], [LY_NAME]) VALUES (@windowID, 'n') SELECT @@IDENTITY END ELSE SELECT 7";
			// @@IDENTITY is numeric, not int, hence Convert. First run: window and layout are both
			// new, giving layout 1. Second run: the window is found with id 1, layout 7 is still
			// absent, so layout 2 is inserted.
			Assert.Equal(1, Convert.ToInt32(client.ExecuteScalar(upsert)));
			Assert.Equal(2, Convert.ToInt32(client.ExecuteScalar(upsert)));
			Assert.Equal(1, (int)client.ExecuteScalar("SELECT COUNT(*) FROM DBT_WINDOW"));
			// Both layouts point at the single window with id 1.
			Assert.Equal(new object[] { 1, 1 }, Array.ConvertAll(client.GetDataTable("SELECT LY_WINDOW_ID FROM DBT_LAYOUT").Select(), r => r[0]));
		}

		[Fact]
		public void DefaultConstraintIsFoundThroughTheSystemTablesAndReplaced()
		{
			client.ExecuteSql("CREATE TABLE DBT_COST (CS_ID int, CS_COST int NOT NULL CONSTRAINT DF_DBT_COST_CS_COST DEFAULT (0))");
			// Joins sysobjects twice (the constraint and its parent table), sysconstraints for the
			// column id, and syscolumns for the column name, yielding the name of the default on
			// CS_COST.
			string find = "select c_obj.name from sysobjects c_obj join sysobjects t_obj on c_obj.parent_obj = t_obj.id join sysconstraints con on c_obj.id = con.constid"
				+ " join syscolumns col on t_obj.id = col.id and con.colid = col.colid where col.name = 'CS_COST' and t_obj.name = 'DBT_COST'";
			Assert.Equal("DF_DBT_COST_CS_COST", client.ExecuteScalar(find));
			// A type change fails while the default depends on the column. Hence the order below:
			// drop the default, alter the type, then add the default again.
			Assert.Equal(5074, Assert.Throws<SqlException>(() => client.ExecuteSql("alter table DBT_COST alter column CS_COST float")).Number);

			client.ExecuteSql("alter table DBT_COST drop constraint DF_DBT_COST_CS_COST");
			client.ExecuteSql("alter table DBT_COST alter column CS_COST float");
			client.ExecuteSql("alter table DBT_COST add constraint DF_DBT_COST_CS_COST default 0 for CS_COST");
			client.ExecuteSql("INSERT INTO DBT_COST (CS_ID) VALUES (1)");
			Assert.Equal(typeof(double), client.GetDataSetWithSchema("SELECT TOP 1 CS_COST FROM DBT_COST").Tables[0].Columns[0].DataType);
			// The syscolumns catalog must also reflect the changed type, not just the schema that
			// ADO.NET reports.
			Assert.Equal(62, Convert.ToInt32(client.ExecuteScalar("SELECT [xtype] FROM syscolumns WHERE id = (SELECT id FROM sysobjects WHERE type = 'U' AND [NAME] = 'DBT_COST') AND name = 'CS_COST'")));
		}
	}
}
