/*
 * Tests the two query systems against the database: saved ad hoc queries with categories, issue
 * folders and relative dates, and the query model that renders SQL from tables, columns and
 * relations. EnsureFilter and Criteria are also used by other test classes. They set up
 * QUERY_FILTER rows and criteria tables the way the query dialog stores them. WorkstationContext
 * fills the query model tables if they are empty and returns the ASSETS context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDeskBus.InitData;
using Garrario.HelpDeskBus.IssueFolders;
using Garrario.HelpDeskBus.QueryModel;
using HelpDesk.Tests.Issues;
using Xunit;

namespace HelpDesk.Tests.Queries
{
	[Collection("Database")]
	public class QueryTests
	{
		/// <summary>
		/// Inserts only when no filter exists for the column, so any number of tests may call it;
		/// the type fills both the filter type and data type of an ISSUES column.
		/// </summary>
		internal static void EnsureFilter(string column, string type)
		{
			DbClient db = new DbClient();
			if (0 == Convert.ToInt32(db.ExecuteScalar("SELECT COUNT(*) FROM QUERY_FILTER WHERE QF_DATA_COLUMN = '" + column + "'")))
				db.ExecuteSql("INSERT INTO QUERY_FILTER (QF_DATA_COLUMN,QF_DATA_LABEL,QF_FILTER_TYPE,QF_DATA_TABLE,QF_DATA_TYPE,QF_PICK_LIST_COL,QF_PICK_LIST_VALUE_COL,QF_PICK_LIST_TABLE,QF_PICK_LIST_WHERE)"
					+ " VALUES ('" + column + "','','" + type + "','ISSUES','" + type + "','" + column + "','','','')");
		}

		/// <summary>Search criteria as the query dialog saves them: one row on an issue column.</summary>
		internal static DataTable Criteria(string filterTag, string filterType, string value)
		{
			// Every column is blanked first so no cell is left DBNull, then filter, list index and
			// first string value are set.
			DataTable criteria = new AdHocQuery().CreateAdHocQueryTable();
			DataRow row = criteria.NewRow();
			foreach (DataColumn column in criteria.Columns)
				row[column] = "";
			row["FilterTag"] = filterTag;
			row["FilterType"] = filterType;
			row["ListIndex"] = "1";
			row["SQD_STRING_VALUE1"] = value;
			criteria.Rows.Add(row);
			return criteria;
		}

		static List<int> Numbers(DataTable dt)
		{
			List<int> numbers = new List<int>();
			foreach (DataRow row in dt.Rows)
				numbers.Add(Convert.ToInt32(row["IS_ISSUE_NO"]));
			return numbers;
		}

		[Fact]
		public void SavedQueryIsSavedLoadedAndRun()
		{
			EnsureFilter("IS_SUMMARY", "text");
			int zebra = IssueTests.NewIssue("Zebra scanner offline", "Open");
			int laptop = IssueTests.NewIssue("Laptop slow", "Open");

			DataTable criteria = Criteria("IS_SUMMARY", "text", "Zebra");

			// The apostrophe in the category name checks that it is quoted correctly when saved.
			long category = QueryCategory.Save(1, "Scanner's queries");
			SavedQuery query = new SavedQuery();
			query.UserId = 1;
			int id = query.SaveQuery(category.ToString(), "Zebra issues", criteria, true);
			Assert.True(SavedQuery.QueryExists(1, "Zebra issues", category.ToString()));

			DataTable loaded = new AdHocQuery().LoadAdHocQueryTable(id.ToString());
			Assert.Equal("Zebra", loaded.Rows[0]["SQD_STRING_VALUE1"]);
			QueryGenerator generator = new QueryGenerator();
			// Loaded criteria are rebuilt into SQL and run, so the found issues show the round
			// trip kept the filter.
			List<int> found = Numbers(generator.Execute(generator.BuildQueryString(new DataView(loaded), "")));
			Assert.Contains(zebra, found);
			Assert.DoesNotContain(laptop, found);
		}

		[Fact]
		public void CategoryNameIsUniquePerUserEvenWithAQuote()
		{
			Assert.True(0 < QueryCategory.Save(5, "Bob's list"));
			// A second save of the same name by the same user returns -1, while user 6 may still
			// use it.
			Assert.Equal(-1, QueryCategory.Save(5, "Bob's list"));
			Assert.True(0 < QueryCategory.Save(6, "Bob's list"));
			// Renaming user 5's new category to a name that user already has is refused.
			Assert.False(QueryCategory.Rename(5, QueryCategory.Save(5, "Ann's list").ToString(), "Bob's list"));
		}

		[Fact]
		public void IssueFolderListsItsIssues()
		{
			EnsureFilter("IS_ISSUE_NO", "numeric");
			EnsureFilter("IS_SUMMARY", "text");
			DbClient db = new DbClient();
			// Clearing user 3's layouts first keeps a rerun from doubling the "Mine" columns.
			db.ExecuteSql("DELETE FROM LIST_LAYOUTS WHERE LL_USER_ID = 3");
			db.ExecuteSql("INSERT INTO LIST_LAYOUTS (LL_LAYOUT_ID,LL_USER_ID,LL_PROFILE_TITLE,LL_FIELD_NAME,LL_SORT_DIRECTION,LL_GRID_POSITION) VALUES (-3,3,'Mine','IS_ISSUE_NO','',0)");
			db.ExecuteSql("INSERT INTO LIST_LAYOUTS (LL_LAYOUT_ID,LL_USER_ID,LL_PROFILE_TITLE,LL_FIELD_NAME,LL_SORT_DIRECTION,LL_GRID_POSITION) VALUES (-3,3,'Mine','IS_SUMMARY','',1)");
			int inFolder = IssueTests.NewIssue("Filed away", "Open");
			int outside = IssueTests.NewIssue("Lying around", "Open");
			IssueFolder folders = new IssueFolder(db.ConnectionString, db.Dbtype);
			long folder = folders.AddIssueFolder("Filed", 0, 3);
			folders.AddIssueToFolder(folder, inFolder);

			QueryGenerator generator = new QueryGenerator();
			DataTable list = generator.Execute(generator.BuildIssueListSQLString(folder, 3, "Mine", ""));
			Assert.Equal(new List<int> { inFolder }, Numbers(list));
			Assert.Equal("Filed away", list.Rows[0]["IS_SUMMARY"]);
			// A new folder with no issues gives an empty list, not every issue.
			Assert.Empty(generator.Execute(generator.BuildIssueListSQLString(folders.AddIssueFolder("Empty", 0, 3), 3, "Mine", "")).Rows);
		}

		[Fact]
		public void NextWeekStartsOnTheComingSunday()
		{
			EnsureFilter("IS_DUE_DATE", "DateTime");
			// Starts from tomorrow, so the Sunday is strictly after today: on a Sunday it is seven
			// days on, on a Saturday it is tomorrow.
			DateTime sunday = DateTime.Today.AddDays(1);
			while (DayOfWeek.Sunday != sunday.DayOfWeek)
				sunday = sunday.AddDays(1);
			int due = IssueTests.NewIssue("Due next Sunday", "Open");
			// Noon keeps the due time inside that Sunday; the date is stored as DateParser's
			// number, not as a DateTime.
			new DbClient().ExecuteSql("UPDATE ISSUES SET IS_DUE_DATE = @p0 WHERE IS_ISSUE_NO = @p1", new DateParser().GetNumberFromDate(sunday.AddHours(12).ToString()), due);

			DataTable criteria = Criteria("IS_DUE_DATE", "DateTime", "12:Next Week");
			criteria.Rows[0]["SQD_OPERATOR"] = "=";
			QueryGenerator generator = new QueryGenerator();
			Assert.Contains(due, Numbers(generator.Execute(generator.BuildQueryString(new DataView(criteria), ""))));
		}

		/// <summary>
		/// Query model tables are initialized only when QUERY_MODEL_TABLES is empty; throws if no
		/// context selects from ASSETS.
		/// </summary>
		internal static QueryContext WorkstationContext()
		{
			DbClient db = new DbClient();
			if (0 == Convert.ToInt32(db.ExecuteScalar("SELECT COUNT(*) FROM QUERY_MODEL_TABLES")))
				new InitDatabase().Initialize_CIDTables();
			foreach (QueryContext context in new QueryRetriever(db).RetrieveQueryContexts())
				if ("ASSETS" == context.From.Name)
					return context;
			throw new InvalidOperationException("no workstation context");
		}

		/// <summary>
		/// Searches every retrieved column by name, ignoring the context, and throws if none
		/// matches.
		/// </summary>
		static Column ColumnNamed(QueryContext context, string name)
		{
			foreach (Column column in new SqlColumnRetriever(new DbClient()).RetrieveColumns())
				if (column.Name == name)
					return column;
			throw new InvalidOperationException(name);
		}

		static int NewAsset(string description, int type)
		{
			DbClient db = new DbClient();
			object max = db.ExecuteScalar("SELECT MAX(AT_ASSET_ID) FROM ASSETS");
			// MAX over an empty table is NULL, so the first id is 1; otherwise a max of 7 gives id
			// 8 and tag "TAG8".
			int id = DBNull.Value == max ? 1 : Convert.ToInt32(max) + 1;
			db.ExecuteSql("INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_ASSET_TAG, AT_ASSET_TYPE_ID, AT_INACTIVE) VALUES (" + id + ", '" + description + "', 'TAG" + id + "', " + type + ", 0)");
			return id;
		}

		[Fact]
		public void QueryModelQueryIsSavedReloadedRenderedAndRun()
		{
			QueryContext context = WorkstationContext();
			int pc1 = NewAsset("QM desk pc", -1);
			int pc2 = NewAsset("QM lab pc", -1);
			// Type 0 instead of -1 keeps the printer out even though its description matches "QM
			// desk%".
			int printer = NewAsset("QM desk printer", 0);

			Column description = ColumnNamed(context, "AT_ASSET_DESC");
			Column id = ColumnNamed(context, "AT_ASSET_ID");
			IExpression where = new CompoundExpression(
				new SimpleComparisonOperation(description, ComparisonType.Like, new StringOperationValue("QM desk%")),
				ConnectorType.Or,
				new InOperation(id, new WholeNumberOperationValue(pc2)));
			Query query = new Query(new List<Column>(context.StockView.Columns), context, where);
			query.Name = "QM pcs";
			// Persisting and reloading by ID checks that the query's name survives the round trip.
			query.OwnerID = -999;
			query.Persist(new QueryPersister(new DbClient()));

			Query reloaded = new QueryRetriever(new DbClient()).RetrieveWorkstationQueries().Find(q => q.ID == query.ID);
			Assert.Equal("QM pcs", reloaded.Name);
			// A fixed select list makes the rendered SQL predictable enough to compare as text.
			reloaded.Select = new List<Column> { ColumnNamed(context, "AT_ASSET_ID"), ColumnNamed(context, "AT_ASSET_DESC") };
			StringBuilder sql = new StringBuilder();
			reloaded.AppendTo(sql);
			// The context's own restriction on type -1 is ANDed with the query's condition, which
			// is wrapped in parentheses; this is why the printer is excluded.
			Assert.Equal("SELECT [ASSETS].[AT_ASSET_ID],[ASSETS].[AT_ASSET_DESC] FROM [ASSETS] WHERE [ASSETS].[AT_ASSET_TYPE_ID] = -1 AND ([ASSETS].[AT_ASSET_DESC] LIKE 'QM desk%' OR [ASSETS].[AT_ASSET_ID] IN (" + pc2 + "))", sql.ToString());

			List<int> found = new List<int>();
			foreach (DataRow row in new DbClient().GetDataTable(sql.ToString()).Rows)
				found.Add(Convert.ToInt32(row["AT_ASSET_ID"]));
			found.Sort();
			Assert.Equal(new List<int> { pc1, pc2 }, found);
			Assert.DoesNotContain(printer, found);
		}

		[Fact]
		public void JoinedTablesAreReachedThroughRelationsOnly()
		{
			QueryContext context = WorkstationContext();
			Table island = new Table(999, "ISLAND", new Relation[0]);
			Query query = new Query(new List<Column> { new Column(998, island, ColumnType.Text, "X", "X") }, context, null);
			// A table with no relations cannot be joined from ASSETS, so rendering throws.
			Assert.Throws<ArgumentException>(() => query.AppendTo(new StringBuilder()));

			StringBuilder sql = new StringBuilder();
			// ASSET_TYPE is reached through its relation to ASSETS and joined with a LEFT OUTER
			// JOIN on the related columns.
			new Query(new List<Column> { ColumnNamed(context, "ATTY_ASSET_TYPE_NAME") }, context, null).AppendTo(sql);
			Assert.Equal("SELECT [ASSET_TYPE].[ATTY_ASSET_TYPE_NAME] FROM ([ASSETS] LEFT OUTER JOIN [ASSET_TYPE] ON [ASSETS].[AT_ASSET_TYPE_ID] = [ASSET_TYPE].[ATTY_ASSET_TYPE_ID]) WHERE [ASSETS].[AT_ASSET_TYPE_ID] = -1", sql.ToString());
		}

		[Fact]
		public void TableReachedThroughTwoPathsIsJoinedOnce()
		{
			// A joins B and C, both join D, and D leads through F to E.
			Dictionary<string, Column> id = new Dictionary<string, Column>();
			foreach (string name in new[] { "A", "B", "C", "D", "F", "E" })
				id[name] = new Column(980 + id.Count, new Table(990 + id.Count, name, new Relation[0]), ColumnType.WholeNumber, name + "_ID", name);
			foreach (string pair in new[] { "AB", "AC", "BD", "CD", "DF", "FE" })
			{
				Relation relation = new Relation(id[pair.Substring(0, 1)], id[pair.Substring(1)]);
				foreach (Column column in new[] { relation.PrimaryColumn, relation.ForeignColumn })
					column.Table.Relations = new List<Relation>(column.Table.Relations) { relation }.ToArray();
			}

			StringBuilder sql = new StringBuilder();
			new Query(new List<Column> { id["E"] }, new QueryContext("Paths", id["A"].Table, null, null), null).AppendTo(sql);
			// D is reached through B, the first path listed, and is joined once; C is never joined
			// because no selected column needs it. With no restriction in the context there is no
			// WHERE clause.
			Assert.Equal("SELECT [E].[E_ID] FROM (((([A] LEFT OUTER JOIN [B] ON [A].[A_ID] = [B].[B_ID]) LEFT OUTER JOIN [D] ON [B].[B_ID] = [D].[D_ID]) LEFT OUTER JOIN [F] ON [D].[D_ID] = [F].[F_ID]) LEFT OUTER JOIN [E] ON [F].[F_ID] = [E].[E_ID])", sql.ToString());
		}
	}
}
