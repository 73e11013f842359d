/*
 * Resets a help-desk database's lookup and configuration tables to a fixed seed set by sending raw
 * SQL through one DbClient kept for the object's life. InitializeDatabase first deletes every
 * table named in ClearTables, then calls one Insert_ method per table. Each of those calls a
 * matching _Row helper that builds a column list and a value list, and every helper ends in
 * InsertRow, which runs a single INSERT statement. Initialize_CIDTables seeds the asset and
 * query-model tables plus an extra report category with its reports, and the origin passed to the
 * constructor decides whether user and security-group rows are seeded. The two Is...Initialized
 * methods only count rows, so a caller can check whether seeding has already happened.
 */
namespace Garrario.HelpDeskBus.InitData
{
	using System;
	using Garrario.Common.NativeData;

	/// <summary>
	/// Holds no state besides the DbClient and the origin string. InitializeDatabase,
	/// Initialize_CIDTables and the two checks all send their statements through the same
	/// objDbClient.
	/// </summary>
	public class InitDatabase
	{
		/// <summary>
		/// Shared by every method: ClearTable, InsertRow and both checks run their SQL through it,
		/// so all statements use the connection settings chosen by the constructor.
		/// </summary>
		Garrario.Common.NativeData.DbClient objDbClient;
		/// <summary>
		/// Starts as an empty string, so with the first two constructors it never matches DbConvert
		/// and the user and security rows are always seeded. Only the three-argument constructor
		/// changes it.
		/// </summary>
		string AppOrigin = "";

		/// <summary>
		/// Leaves the DbClient to its own parameterless setup; which database it reaches is decided
		/// there.
		/// </summary>
		public InitDatabase()
		{
			objDbClient = new Garrario.Common.NativeData.DbClient();
		}

		/// <summary>
		/// Passes the connection string and database type straight to DbClient along with the fixed
		/// third argument "false". AppOrigin keeps its empty default.
		/// </summary>
		public InitDatabase(string strConnectionString, string strDBType)
		{
			objDbClient = new Garrario.Common.NativeData.DbClient(strConnectionString, strDBType, "false");
		}

		/// <summary>
		/// Same DbClient setup as the two-argument constructor, plus the origin that
		/// InitializeDatabase compares against DbConvert. A null origin is stored as given and
		/// makes that comparison throw once InitializeDatabase reaches it, after every insert
		/// before it has already run.
		/// </summary>
		public InitDatabase(string strConnectionString, string strDBType, string strAppOrigin)
		{
			objDbClient = new Garrario.Common.NativeData.DbClient(strConnectionString, strDBType, "false");
			AppOrigin = strAppOrigin;
		}

		~InitDatabase()
		{
			objDbClient = null;
		}

		/// <summary>
		/// Table names passed to ClearTable and InsertRow. The two row-count checks at the end
		/// spell their table names out in SQL instead, so renaming an entry here does not change
		/// them.
		/// </summary>
		private struct TableNames
		{
			public static string LAYOUT_DETAILS = "LAYOUT_DETAILS";
			public static string LAYOUT_ELEMENT_DEFAULTS = "LAYOUT_ELEMENT_DEFAULTS";
			public static string LAYOUT_ELEMENT_TYPES = "LAYOUT_ELEMENT_TYPES";
			public static string LAYOUT_MASTER = "LAYOUT_MASTER";
			public static string LAYOUT_SCREENS = "LAYOUT_SCREENS";
			public static string LIST_LAYOUTS = "LIST_LAYOUTS";
			public static string OPERATING_HOURS = "OPERATING_HOURS";
			public static string QUERY_FILTER = "QUERY_FILTER";
			public static string REPORT_CATEGORIES = "REPORT_CATEGORIES";
			public static string REPORT_DESCRIPTION = "REPORT_DESCRIPTION";
			public static string SAVED_QUERY_CATEGORY = "SAVED_QUERY_CATEGORY";
			public static string SEC_GROUPS = "SEC_GROUPS";
			public static string SEC_USER_GROUP = "SEC_USER_GROUP";
			public static string SYSTEM_PARMS = "SYSTEM_PARMS";
			public static string ISSUE_ACTIVITY_TYPES = "ISSUE_ACTIVITY_TYPES";
			public static string USERS = "USERS";
			public static string LETTER_TEMPLATE_FIELDS = "LETTER_TEMPLATE_FIELDS";
			public static string ASSET_TYPE = "ASSET_TYPE";
			public static string QUERY_MODEL_COLUMNS = "QUERY_MODEL_COLUMNS";
			public static string QUERY_MODEL_CONTEXT_VIEW_COLUMNS = "QUERY_MODEL_CONTEXT_VIEW_COLUMNS";
			public static string QUERY_MODEL_CONTEXT_VIEWS = "QUERY_MODEL_CONTEXT_VIEWS";
			public static string QUERY_MODEL_CONTEXTS = "QUERY_MODEL_CONTEXTS";
			public static string QUERY_MODEL_RELATIONS = "QUERY_MODEL_RELATIONS";
			public static string QUERY_MODEL_TABLES = "QUERY_MODEL_TABLES";
			public static string QUERY_MODEL_INSTANCE_EXPRESSIONS = "QUERY_MODEL_INSTANCE_EXPRESSIONS";
			public static string QUERY_MODEL_INSTANCE_OPERATIONS = "QUERY_MODEL_INSTANCE_OPERATIONS";
		}

		/// <summary>
		/// DbConvert is the value InitializeDatabase compares AppOrigin against, ignoring case.
		/// </summary>
		private struct BTApplications
		{
			public static string DbConvert = "DbConvert";
			public static string BTConfigEditor = "HDConfigEditor";
		}

		// initialize tables with data

		public void InitializeDatabase()
		{
			// Clearing has to come first: every insert below adds rows without checking for
			// existing ones. Only the tables listed in ClearTables are emptied.
			// SAVED_QUERY_CATEGORY, ASSET_TYPE and the QUERY_MODEL_* tables are among them, so a
			// second run starts from empty tables.
			ClearTables();
			
			// Inserts run in this order after clearing. Within the layout group it is not
			// parent-first: LAYOUT_DETAILS rows name layout -1 and screen 1, which LAYOUT_MASTER
			// and LAYOUT_SCREENS supply a few calls later.
			Insert_LAYOUT_DETAILS();
			Insert_LAYOUT_ELEMENT_DEFAULTS();
			Insert_LAYOUT_ELEMENT_TYPES();
			Insert_LAYOUT_MASTER();
			Insert_LAYOUT_SCREENS();
			Insert_LIST_LAYOUTS();
			Insert_OPERATING_HOURS();
			Insert_QUERY_FILTER();
			Insert_REPORT_CATEGORIES();
			Insert_REPORT_DESCRIPTION();
			Insert_SAVED_QUERY_CATEGORY();
			Insert_SYSTEM_PARMS();
			// Seeds activity type 1 'Customer Note', the same text Insert_SYSTEM_PARMS has just
			// stored under bac_issueactivitytype.
			Insert_ISSUE_ACTIVITY_TYPES();
			Insert_LETTER_TEMPLATE_FIELDS();

			// Appends to REPORT_CATEGORIES and REPORT_DESCRIPTION as well as the asset and
			// query-model tables. ClearTables emptied all of these above, so each row it adds
			// appears once per run.
			Initialize_CIDTables();

			// The match ignores case, so "dbconvert" or "DBCONVERT" also skips the block. When it
			// is skipped, SEC_GROUPS, SEC_USER_GROUP and USERS stay empty because ClearTables
			// already deleted their rows. Any other origin, including the default empty string,
			// seeds them.
			if (! (AppOrigin.ToLower() == BTApplications.DbConvert.ToLower()))
			{
				// Group 1, user 1 and the link row (1, 1) between them are inserted together; the
				// link names ids that only these calls supply.
				Insert_SEC_GROUPS();
				Insert_SEC_USER_GROUP();
				Insert_USERS();
			}


		}

		/// <summary>
		/// Public, and it clears nothing itself. Called on its own, it appends every row again to
		/// whatever the asset, query-model, report-category and report-description tables already
		/// hold. Called through InitializeDatabase, those tables have been emptied first.
		/// </summary>
		public void Initialize_CIDTables()
		{
			// this adds new asset type 
			Insert_ASSET_TYPE();

			// The query-model rows form one chain of ids. Columns point at tables through
			// QMC_TABLE_ID, and relations pair column ids. Context 1 roots at table 1 and uses
			// expression 1 as its prefilter, view 1 belongs to context 1, and the view columns
			// list what view 1 shows. Columns go in before the tables they cite, and view columns
			// before their view.
			Insert_QUERY_MODEL_COLUMNS();
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS();
			Insert_QUERY_MODEL_CONTEXT_VIEWS();
			Insert_QUERY_MODEL_CONTEXTS();
			Insert_QUERY_MODEL_RELATIONS();
			Insert_QUERY_MODEL_TABLES();
			Insert_QUERY_MODEL_INSTANCE_EXPRESSIONS();
			// Expression 1's only operation tests column 37 (AT_ASSET_TYPE_ID), with operation
			// type 10, against -1. That is the ATTY_ASSET_TYPE_ID of the only ASSET_TYPE row
			// seeded above.
			Insert_QUERY_MODEL_INSTANCE_OPERATIONS();

			// adds category for query tool
			Insert_REPORT_CATEGORIES_Row(999, "'HDAsset Reports'", -999, 0);
			// Adds New Reports to category
			Insert_REPORT_DESCRIPTION_Row(400, 999, "'Computer Summary Report'", -999, "'CI Reports\\ComputerSummary.rpx'", 1, 0);
			// Like 400 above, every report here uses category 999 and user -999, the user value
			// the base reports also carry. Ids run 400 to 412 with no 410. The doubled backslash
			// is a C# escape, so 'CI Reports\\ComputerSummary.rpx' reaches SQL as CI
			// Reports\ComputerSummary.rpx, a relative path with one backslash.
			Insert_REPORT_DESCRIPTION_Row(401, 999, "'Application Installation List'", -999, "'CI Reports\\ApplicationInstallationList.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(402, 999, "'Computer Application List'", -999, "'CI Reports\\ComputerApplicationList.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(403, 999, "'Computer Hardware List'", -999, "'CI Reports\\ComputerHardwareList.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(404, 999, "'Hardware Installation List'", -999, "'CI Reports\\HardwareInstallationList.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(405, 999, "'Graph - Application Installations by Manufacturer'", -999, "'CI Reports\\ApplicationsByManufacturerChart.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(406, 999, "'Change Tracking'", -999, "'CI Reports\\ChangeTracking.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(407, 999, "'Hotfixes'", -999, "'CI Reports\\HotfixInstallations.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(408, 999, "'Screen Savers'", -999, "'CI Reports\\ScreenSavers.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(409, 999, "'Graph - Computers by Assignment'", -999, "'CI Reports\\ComputerDistribution.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(411, 999, "'Application License Usage'", -999, "'CI Reports\\ApplicationLicensing.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(412, 999, "'Application Installation Checklist'", -999, "'CI Reports\\ApplicationCategoryFullInstallations.rpx'", 1, 0);
		}

		/// <summary>
		/// Empties each listed table with an unconditional DELETE. In the query-model chain,
		/// referencing tables go first: view columns, views, contexts, relations and instance
		/// operations are deleted before the expressions, columns and tables they name. A table
		/// left off this list would collect duplicate seed rows on every run.
		/// </summary>
		private void ClearTables()
		{
			ClearTable(TableNames.LAYOUT_DETAILS);
			ClearTable(TableNames.LAYOUT_ELEMENT_DEFAULTS);
			ClearTable(TableNames.LAYOUT_ELEMENT_TYPES);
			ClearTable(TableNames.LAYOUT_MASTER);
			ClearTable(TableNames.LAYOUT_SCREENS);
			ClearTable(TableNames.LIST_LAYOUTS);
			ClearTable(TableNames.OPERATING_HOURS);
			ClearTable(TableNames.QUERY_FILTER);
			ClearTable(TableNames.REPORT_CATEGORIES);
			ClearTable(TableNames.REPORT_DESCRIPTION);
			ClearTable(TableNames.SEC_GROUPS);
			ClearTable(TableNames.ISSUE_ACTIVITY_TYPES);
			ClearTable(TableNames.SYSTEM_PARMS);
			ClearTable(TableNames.SEC_USER_GROUP);
			// USERS and the security tables are wiped even when AppOrigin is DbConvert, and in
			// that case InitializeDatabase does not refill them.
			ClearTable(TableNames.USERS);
			ClearTable(TableNames.LETTER_TEMPLATE_FIELDS);
			ClearTable(TableNames.SAVED_QUERY_CATEGORY);
			ClearTable(TableNames.QUERY_MODEL_CONTEXT_VIEW_COLUMNS);
			ClearTable(TableNames.QUERY_MODEL_CONTEXT_VIEWS);
			ClearTable(TableNames.QUERY_MODEL_CONTEXTS);
			ClearTable(TableNames.QUERY_MODEL_RELATIONS);
			ClearTable(TableNames.QUERY_MODEL_INSTANCE_OPERATIONS);
			ClearTable(TableNames.QUERY_MODEL_INSTANCE_EXPRESSIONS);
			ClearTable(TableNames.QUERY_MODEL_COLUMNS);
			ClearTable(TableNames.QUERY_MODEL_TABLES);
			// ASSET_TYPE is emptied completely, not just of the -1 row Initialize_CIDTables adds,
			// so any other asset types in the table are gone after each run.
			ClearTable(TableNames.ASSET_TYPE);
		}



		/// <summary>
		/// Seeds seven fields of layout -1 on screen 1, ordered by LD_SEQUENCE 1 to 7. IS_ISSUE_NO
		/// is the only one with LD_REQUIRED '1'.
		/// </summary>
		private void Insert_LAYOUT_DETAILS()
		{
			Insert_LAYOUT_DETAILS_Row("'IS_ASSIGNED_USER_ID'", -1, 1, "''", 0, "'0'", "'0'", 1, 3, 1);
			Insert_LAYOUT_DETAILS_Row("'IS_COMPANY_ID'", -1, 1, "''", 0, "'0'", "'1'", 0, 5, 1);
			Insert_LAYOUT_DETAILS_Row("'IS_CUSTOMER_ID'", -1, 1, "''", 0, "'0'", "'1'", 0, 6, 1);
			Insert_LAYOUT_DETAILS_Row("'IS_ISSUE_NO'", -1, 1, "''", 0, "'1'", "'1'", 0, 1, 1);
			Insert_LAYOUT_DETAILS_Row("'IS_PRIORITY_ID'", -1, 1, "''", 0, "'0'", "'0'", 1, 4, 1);
			Insert_LAYOUT_DETAILS_Row("'IS_RECEIVED_DATETIME'", -1, 1, "''", 0, "'0'", "'1'", 0, 2, 1);
			Insert_LAYOUT_DETAILS_Row("'IS_SUMMARY'", -1, 1, "''", 0, "'0'", "'0'", 1, 7, 1);
		}

		/// <summary>
		/// String parameters are pasted into the VALUES list unchanged, so they must arrive already
		/// wrapped in single quotes; numbers are appended through their ToString. For IS_ISSUE_NO
		/// the value list becomes 'IS_ISSUE_NO',-1,1,0,'1','1',0,1,1.
		/// </summary>
		private void Insert_LAYOUT_DETAILS_Row(string LD_FIELD_NAME, long LD_LAYOUT_ID, long LD_SCREEN_ID,
			string LD_DEFAULT_VALUE_TEXT, long LD_DEFAULT_VALUE_NUMBER, string LD_REQUIRED, string LD_READ_ONLY,
			long LD_SEARCHABLE, long LD_SEQUENCE, long LD_PRINTABLE)
		{
			// These nine names must line up position by position with the values built below;
			// inserting a name here without a value at the same position shifts every later value
			// into the wrong column.
			string strFields = "LD_FIELD_NAME, LD_LAYOUT_ID, LD_SCREEN_ID," 
				+ "LD_DEFAULT_VALUE_NUMBER,LD_REQUIRED,LD_READ_ONLY,LD_SEARCHABLE,LD_SEQUENCE,LD_PRINTABLE";

			string strFieldValues = LD_FIELD_NAME + "," + LD_LAYOUT_ID + "," + LD_SCREEN_ID  + "," + LD_DEFAULT_VALUE_NUMBER
				+ "," + LD_REQUIRED  + "," + LD_READ_ONLY + "," + LD_SEARCHABLE  + "," + LD_SEQUENCE
				+ "," + LD_PRINTABLE;

			InsertRow(TableNames.LAYOUT_DETAILS, strFields, strFieldValues);
		}



		/// <summary>
		/// Screen-1 defaults for each issue field. LED_ELEMENT_TYPE_ID takes 1, 4 or 9, the
		/// LET_TYPE_ID values of 'Drop Down', 'Text Box' and 'Textarea' in
		/// Insert_LAYOUT_ELEMENT_TYPES.
		/// </summary>
		private void Insert_LAYOUT_ELEMENT_DEFAULTS()
		{
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_ASSET_ID'", 1, 0, 0, 0, 1, 1, 1, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_ASSIGNED_GROUP_ID'", 1, 0, 0, 0, 0, 1, 1, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_ASSIGNED_USER_ID'", 1, 0, 0, 0, 0, 1, 1, 1);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_CATEGORY'", 1, 0, 0, 0, 0, 1, 1, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_COMPANY_ID'", 1, 1, 0, 1, 1, 0, 1, 1);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_CONTRACT_INSTANCE_ID'", 1, 1, 0, 1, 1, 0, 1, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_CREATE_DATETIME'", 1, 1, 0, 1, 1, 1, 4, 1);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_CREATE_USER_ID'", 1, 1, 0, 1, 1, 1, 1, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_CUSTOMER_ID'", 1, 1, 0, 1, 1, 0, 1, 1);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_DEPARTMENT_ID'", 1, 0, 0, 0, 1, 0, 1, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_DUE_DATE'", 1, 0, 0, 1, 1, 1, 4, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_ISSUE_NO'", 1, 1, 1, 0, 1, 0, 4, 1);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_ISSUE_TYPE_ID'", 1, 0, 0, 0, 0, 1, 1, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_LOCATION_ID'", 1, 0, 0, 0, 1, 1, 1, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_PHONE'", 1, 0, 0, 0, 0, 0, 4, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_PRIORITY_ID'", 1, 0, 0, 0, 0, 1, 1, 1);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_PRODUCT_BUILD'", 1, 0, 0, 0, 1, 0, 4, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_PRODUCT_INSTANCE_ID'", 1, 0, 0, 0, 0, 0, 1, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_PRODUCT_VERSION'", 1, 0, 0, 0, 1, 0, 4, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_RECEIVED_DATETIME'", 1, 1, 0, 1, 1, 1, 4, 1);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_RESOLVED_BY_USER_ID'", 1, 0, 0, 1, 1, 1, 1, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_RESOLVED_DATETIME'", 1, 0, 0, 1, 1, 1, 4, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_STATUS'", 1, 0, 0, 1, 1, 1, 1, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_SUBSTATUS_ID'", 1, 0, 0, 1, 0, 1, 1, 0);

			// The three long-text fields use element type 9 ('Textarea'); of these, only
			// IS_RESOLUTION is read-only.
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_SUMMARY'", 1, 0, 0, 0, 0, 1, 9, 1);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_DESCRIPTION'", 1, 0, 0, 0, 0, 1, 9, 0);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_RESOLUTION'", 1, 0, 0, 1, 0, 1, 9, 0);

			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_UPDATE_DATETIME'", 1, 1, 0, 1, 1, 1, 4, 1);
			Insert_LAYOUT_ELEMENT_DEFAULTS_Row("'IS_UPDATE_USER_ID'", 1, 1, 0, 1, 1, 1, 1, 0);

		}

		/// <summary>
		/// Only the field name is a quoted string; the other eight values are numbers. For
		/// IS_ISSUE_NO the value list becomes 'IS_ISSUE_NO',1,1,1,0,1,0,4,1.
		/// </summary>
		private void Insert_LAYOUT_ELEMENT_DEFAULTS_Row(string LED_FIELD_NAME, long LED_SCREEN_ID, long LED_NON_CONFIGURABLE,
			long LED_REQUIRED, long LED_READONLY, long LED_NO_DEFAULT_VALUE, long LED_SEARCHABLE, long LED_ELEMENT_TYPE_ID, long LED_PRINTABLE)
		{
			string strFields = "LED_FIELD_NAME,LED_SCREEN_ID,LED_NON_CONFIGURABLE,LED_REQUIRED,LED_READONLY"
				+ ",LED_NO_DEFAULT_VALUE,LED_SEARCHABLE,LED_ELEMENT_TYPE_ID,LED_PRINTABLE";
			string strFieldValues = LED_FIELD_NAME + "," + LED_SCREEN_ID  + "," + LED_NON_CONFIGURABLE  + "," + LED_REQUIRED
				+ "," + LED_READONLY + "," + LED_NO_DEFAULT_VALUE  + "," + LED_SEARCHABLE  + "," + LED_ELEMENT_TYPE_ID
				+ "," + LED_PRINTABLE;

			InsertRow(TableNames.LAYOUT_ELEMENT_DEFAULTS, strFields, strFieldValues);
		}



		/// <summary>
		/// Ids are fixed by the caller rather than generated, so the element type ids used in
		/// LAYOUT_ELEMENT_DEFAULTS point at the same rows on every run.
		/// </summary>
		private void Insert_LAYOUT_ELEMENT_TYPES()
		{
			// add possible values(rows) to the LAYOUT_ELEMENT_TYPES table
			Insert_LAYOUT_ELEMENT_TYPES_Row(1, "'Drop Down'");			// choose 1 from many
			Insert_LAYOUT_ELEMENT_TYPES_Row(2, "'Check Box'");		// any combination
			Insert_LAYOUT_ELEMENT_TYPES_Row(3, "'Radio Button'");		// choose 1 from few
			Insert_LAYOUT_ELEMENT_TYPES_Row(4, "'Text Box'");
			Insert_LAYOUT_ELEMENT_TYPES_Row(5, "'Section Header'");
			Insert_LAYOUT_ELEMENT_TYPES_Row(6, "'Group Header'");
			Insert_LAYOUT_ELEMENT_TYPES_Row(7, "'Sub-Group Header'");
			Insert_LAYOUT_ELEMENT_TYPES_Row(8, "'Horizontal Row'");
			Insert_LAYOUT_ELEMENT_TYPES_Row(9, "'Textarea'");
		}

		/// <summary>
		/// LET_TYPE_DESC must already carry its quotes: 2 and "'Check Box'" give the value list
		/// 2,'Check Box'.
		/// </summary>
		private void Insert_LAYOUT_ELEMENT_TYPES_Row(long LET_TYPE_ID, string LET_TYPE_DESC)
		{
			string strFields = "LET_TYPE_ID,LET_TYPE_DESC";
			string strFieldValues = LET_TYPE_ID + "," + LET_TYPE_DESC;

			InsertRow(TableNames.LAYOUT_ELEMENT_TYPES, strFields, strFieldValues);
		}



		/// <summary>
		/// One layout, id -1 on screen 1. LAYOUT_DETAILS, LIST_LAYOUTS and LAYOUT_SCREENS row 1 all
		/// use that layout id.
		/// </summary>
		private void Insert_LAYOUT_MASTER()
		{
			Insert_LAYOUT_MASTER_Row(-1, 1, "'Standard Layout'", 0);
		}

		/// <summary>
		/// With (-1, 1, "'Standard Layout'", 0), InsertRow runs INSERT INTO
		/// LAYOUT_MASTER(LM_LAYOUT_ID,LM_SCREEN_ID,LM_LAYOUT_NAME,LM_INACTIVE) VALUES
		/// (-1,1,'Standard Layout',0).
		/// </summary>
		private void Insert_LAYOUT_MASTER_Row(long LM_LAYOUT_ID, long LM_SCREEN_ID, string LM_LAYOUT_NAME, long LM_INACTIVE)
		{
			string strFields = "LM_LAYOUT_ID,LM_SCREEN_ID,LM_LAYOUT_NAME,LM_INACTIVE";
			string strFieldValues = LM_LAYOUT_ID + "," + LM_SCREEN_ID + "," + LM_LAYOUT_NAME + "," + LM_INACTIVE;

			InsertRow(TableNames.LAYOUT_MASTER, strFields, strFieldValues);
		}



		private void Insert_LAYOUT_SCREENS()
		{
			// add possible values(rows) to the LAYOUT_SCREENS table
			Insert_LAYOUT_SCREENS_Row(1, "'Self Service Issue Management'", -1);
			// Screen 1's default is layout -1, seeded in Insert_LAYOUT_MASTER; screen 2 is given
			// 0.
			Insert_LAYOUT_SCREENS_Row(2, "'Help Desk Authority Issue Management'", 0);
		}

		/// <summary>
		/// Values are the screen id, a pre-quoted description and the default layout id, in that
		/// order.
		/// </summary>
		private void Insert_LAYOUT_SCREENS_Row(long LS_SCREEN_ID, string LS_SCREEN_DESC, long LS_DEFAULT_LAYOUT)
		{
			string strFields = "LS_SCREEN_ID,LS_SCREEN_DESC,LS_DEFAULT_LAYOUT";
			string strFieldValues = LS_SCREEN_ID + "," + LS_SCREEN_DESC + "," + LS_DEFAULT_LAYOUT;

			InsertRow(TableNames.LAYOUT_SCREENS, strFields, strFieldValues);
		}



		/// <summary>
		/// The default list profile for layout -1 and user -999: seven columns with grid positions
		/// 0 to 6. IS_ISSUE_NO is listed second but holds position 0, so the order of the calls
		/// does not set column order.
		/// </summary>
		private void Insert_LIST_LAYOUTS()
		{
			Insert_LIST_LAYOUTS_Row(-1, -999, "'Default'", "'IS_CUSTOMER_ID'", "''", 1);
			Insert_LIST_LAYOUTS_Row(-1, -999, "'Default'", "'IS_ISSUE_NO'", "''", 0);
			Insert_LIST_LAYOUTS_Row(-1, -999, "'Default'", "'IS_ISSUE_TYPE_ID'", "''", 2);
			Insert_LIST_LAYOUTS_Row(-1, -999, "'Default'", "'IS_LOCATION_ID'", "''", 3);
			Insert_LIST_LAYOUTS_Row(-1, -999, "'Default'", "'IS_PRIORITY_ID'", "''", 4);
			Insert_LIST_LAYOUTS_Row(-1, -999, "'Default'", "'IS_RECEIVED_DATETIME'", "''", 5);
			Insert_LIST_LAYOUTS_Row(-1, -999, "'Default'", "'IS_SUMMARY'", "''", 6);
		}

		/// <summary>
		/// Profile title, field name and sort direction are pasted in as given, so each must be a
		/// quoted SQL literal; the two ids and the grid position are numbers.
		/// </summary>
		private void Insert_LIST_LAYOUTS_Row(long LL_LAYOUT_ID, long LL_USER_ID, string LL_PROFILE_TITLE, string LL_FIELD_NAME,
			string LL_SORT_DIRECTION, long LL_GRID_POSITION)
		{
			string strFields = "LL_LAYOUT_ID,LL_USER_ID,LL_PROFILE_TITLE,LL_FIELD_NAME,LL_SORT_DIRECTION,LL_GRID_POSITION";
			string strFieldValues = LL_LAYOUT_ID + "," + LL_USER_ID + "," + LL_PROFILE_TITLE + "," + LL_FIELD_NAME
				+ "," + LL_SORT_DIRECTION + "," + LL_GRID_POSITION;

			InsertRow(TableNames.LIST_LAYOUTS, strFields, strFieldValues);
		}



		/// <summary>
		/// One row per weekday with start and end time 0. OH_ORDER_ID runs from SUNDAY = 1 to
		/// SATURDAY = 7, so sorting by it puts Sunday first even though Monday is inserted first.
		/// </summary>
		private void Insert_OPERATING_HOURS()
		{
			Insert_OPERATING_HOURS_Row("'MONDAY'", 0, 0, 2);
			Insert_OPERATING_HOURS_Row("'TUESDAY'", 0, 0, 3);
			Insert_OPERATING_HOURS_Row("'WEDNESDAY'", 0, 0, 4);
			Insert_OPERATING_HOURS_Row("'THURSDAY'", 0, 0, 5);
			Insert_OPERATING_HOURS_Row("'FRIDAY'", 0, 0, 6);
			Insert_OPERATING_HOURS_Row("'SATURDAY'", 0, 0, 7);
			Insert_OPERATING_HOURS_Row("'SUNDAY'", 0, 0, 1);
		}

		/// <summary>
		/// The quoted day name is followed by three plain numbers, giving 'MONDAY',0,0,2 for the
		/// first row.
		/// </summary>
		private void Insert_OPERATING_HOURS_Row(string OH_DAY_OF_WEEK, long OH_START_TIME, long OH_END_TIME, int OH_ORDER_ID)
		{
			string strFields = "OH_DAY_OF_WEEK,OH_START_TIME,OH_END_TIME, OH_ORDER_ID";
			string strFieldValues = OH_DAY_OF_WEEK + "," + OH_START_TIME + "," + OH_END_TIME + "," + OH_ORDER_ID;

			InsertRow(TableNames.OPERATING_HOURS, strFields, strFieldValues);
		}



		/// <summary>
		/// One filter row per issue field. A lookup field names a display column, a key column, a
		/// lookup table and an equality joining the ISSUES column to that key. For example,
		/// IS_PRIORITY_ID shows IP_PRIORITY_NAME from ISSUE_PRIORITIES where
		/// IS_PRIORITY_ID=IP_PRIORITY_ID. A plain field shows its own column.
		/// </summary>
		private void Insert_QUERY_FILTER()
		{
			Insert_QUERY_FILTER_Row("'IS_ASSET_ID'", "''", "'table'", "'ISSUES'", "'text'", "'AT_ASSET_DESC'", "'AT_ASSET_ID'", "'ASSETS'", "'IS_ASSET_ID=AT_ASSET_ID'");
			Insert_QUERY_FILTER_Row("'IS_ASSIGNED_GROUP_ID'", "''", "'table'", "'ISSUES'", "'text'", "'SG_GROUP_NAME'", "'SG_GROUP_ID'", "'SEC_GROUPS'", "'IS_ASSIGNED_GROUP_ID=SG_GROUP_ID'");
			Insert_QUERY_FILTER_Row("'IS_ASSIGNED_USER_ID'", "''", "'table'", "'ISSUES'", "'text'", "'US_FULL_NAME'", "'US_USER_ID'", "'USERS'", "'IS_ASSIGNED_USER_ID=US_USER_ID'");
			Insert_QUERY_FILTER_Row("'IS_CATEGORY'", "''", "'table'", "'ISSUES'", "'text'", "'ICG_CATEGORY_NAME'", "'ICG_CATEGORY_ID'", "'ISSUE_CATEGORIES'", "'IS_CATEGORY=ICG_CATEGORY_ID'");
			Insert_QUERY_FILTER_Row("'IS_COMPANY_ID'", "''", "'table'", "'ISSUES'", "'text'", "'CO_COMPANY_NAME'", "'CO_COMPANY_ID'", "'COMPANIES'", "'IS_COMPANY_ID=CO_COMPANY_ID'");
			Insert_QUERY_FILTER_Row("'IS_CONTRACT_INSTANCE_ID'", "''", "'table'", "'ISSUES'", "'text'", "'IS_CONTRACT_INSTANCE_ID'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_CREATE_DATETIME'", "''", "'DateTime'", "'ISSUES'", "'DateTime'", "'IS_CREATE_DATETIME'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_CREATE_USER_ID'", "''", "'table'", "'ISSUES'", "'text'", "'US_FULL_NAME'", "'US_USER_ID'", "'USERS'", "'IS_CREATE_USER_ID=US_USER_ID'");
			Insert_QUERY_FILTER_Row("'IS_CUSTOMER_ID'", "''", "'table'", "'ISSUES'", "'text'", "'CM_FULL_NAME'", "'CM_CUSTOMER_ID'", "'CUSTOMERS'", "'IS_CUSTOMER_ID=CM_CUSTOMER_ID'");
			Insert_QUERY_FILTER_Row("'IS_DEPARTMENT_ID'", "''", "'table'", "'ISSUES'", "'text'", "'DP_DEPARTMENT_NAME'", "'DP_DEPARTMENT_ID'", "'DEPARTMENTS'", "'IS_DEPARTMENT_ID=DP_DEPARTMENT_ID'");
			Insert_QUERY_FILTER_Row("'IS_DUE_DATE'", "''", "'DateTime'", "'ISSUES'", "'DateTime'", "'IS_DUE_DATE'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_ISSUE_NO'", "''", "'numeric'", "'ISSUES'", "'numeric'", "'IS_ISSUE_NO'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_ISSUE_TYPE_ID'", "''", "'table'", "'ISSUES'", "'text'", "'ISTY_ISSUE_TYPE_NAME'", "'ISTY_ISSUE_TYPE_ID'", "'ISSUE_TYPES'", "'IS_ISSUE_TYPE_ID=ISTY_ISSUE_TYPE_ID'");
			Insert_QUERY_FILTER_Row("'IS_LOCATION_ID'", "''", "'table'", "'ISSUES'", "'text'", "'LC_LOCATION_NAME'", "'LC_LOCATION_ID'", "'LOCATIONS'", "'LC_LOCATION_ID=IS_LOCATION_ID'");
			Insert_QUERY_FILTER_Row("'IS_PHONE'", "''", "'text'", "'ISSUES'", "'text'", "'IS_PHONE'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_PRIORITY_ID'", "''", "'table'", "'ISSUES'", "'text'", "'IP_PRIORITY_NAME'", "'IP_PRIORITY_ID'", "'ISSUE_PRIORITIES'", "'IS_PRIORITY_ID=IP_PRIORITY_ID'");
			Insert_QUERY_FILTER_Row("'IS_PRODUCT_BUILD'", "''", "'text'", "'ISSUES'", "'text'", "'IS_PRODUCT_BUILD'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_PRODUCT_INSTANCE_ID'", "''", "'table'", "'ISSUES'", "'text'", "'IS_PRODUCT_INSTANCE_ID'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_PRODUCT_VERSION'", "''", "'text'", "'ISSUES'", "'text'", "'IS_PRODUCT_VERSION'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_RECEIVED_DATETIME'", "''", "'DateTime'", "'ISSUES'", "'DateTime'", "'IS_RECEIVED_DATETIME'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_RESOLVED_BY_USER_ID'", "''", "'table'", "'ISSUES'", "'text'", "'US_FULL_NAME'", "'US_USER_ID'", "'USERS'", "'IS_RESOLVED_BY_USER_ID=US_USER_ID'");
			Insert_QUERY_FILTER_Row("'IS_RESOLVED_DATETIME'", "''", "'DateTime'", "'ISSUES'", "'DateTime'", "'IS_RESOLVED_DATETIME'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_STATUS'", "''", "'status'", "'ISSUES'", "'text'", "'IS_STATUS'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_ORIGIN'", "''", "'origin'", "'ISSUES'", "'text'", "'IS_ORIGIN'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_SUBSTATUS_ID'", "''", "'substatus'", "'ISSUES'", "'text'", "'IST_NAME'", "'IST_SUBSTATUS_ID'", "'ISSUE_SUBSTATUSES'", "'IS_SUBSTATUS_ID=IST_SUBSTATUS_ID'");

			Insert_QUERY_FILTER_Row("'IS_SUMMARY'", "''", "'text'", "'ISSUES'", "'text'", "'IS_SUMMARY'", "''", "'ISSUES'", "''");
			Insert_QUERY_FILTER_Row("'IS_UPDATE_DATETIME'", "''", "'DateTime'", "'ISSUES'", "'DateTime'", "'IS_UPDATE_DATETIME'", "''", "''", "''");
			Insert_QUERY_FILTER_Row("'IS_UPDATE_USER_ID'", "''", "'table'", "'ISSUES'", "'text'", "'US_FULL_NAME'", "'US_USER_ID'", "'USERS'", "'IS_UPDATE_USER_ID=US_USER_ID'");
			// Description and resolution are not ISSUES columns. Both read ITX_ISSUE_TEXT from
			// ISSUE_TEXT and are told apart by ITX_ISSUE_TEXT_TYPE 1 or 2 in the join, matching
			// the filter types 'IssueText1' and 'IssueText2'.
			Insert_QUERY_FILTER_Row("'IS_DESCRIPTION'", "''", "'IssueText1'", "'ISSUE_TEXT'", "'text'", "'ITX_ISSUE_TEXT'", "'ITX_ISSUE_NO'", "'ISSUE_TEXT'", "'IS_ISSUE_NO=ITX_ISSUE_NO AND ITX_ISSUE_TEXT_TYPE=1'");
			Insert_QUERY_FILTER_Row("'IS_RESOLUTION'", "''", "'IssueText2'", "'ISSUE_TEXT'", "'text'", "'ITX_ISSUE_TEXT'", "'ITX_ISSUE_NO'", "'ISSUE_TEXT'", "'IS_ISSUE_NO=ITX_ISSUE_NO AND ITX_ISSUE_TEXT_TYPE=2'");
		}

		/// <summary>
		/// All nine parameters are strings pasted in unchanged, so each must be a complete SQL
		/// literal. A join condition containing a quote would need that quote doubled inside its
		/// literal.
		/// </summary>
		private void Insert_QUERY_FILTER_Row(string QF_DATA_COLUMN, string QF_DATA_LABEL, string QF_FILTER_TYPE, string QF_DATA_TABLE,
			string QF_DATA_TYPE, string QF_PICK_LIST_COL, string QF_PICK_LIST_VALUE_COL, string QF_PICK_LIST_TABLE, string QF_PICK_LIST_WHERE)
		{
			string strFields = "QF_DATA_COLUMN,QF_DATA_LABEL,QF_FILTER_TYPE,QF_DATA_TABLE,QF_DATA_TYPE,QF_PICK_LIST_COL,QF_PICK_LIST_VALUE_COL,QF_PICK_LIST_TABLE,QF_PICK_LIST_WHERE";
			string strFieldValues = QF_DATA_COLUMN + "," + QF_DATA_LABEL + "," + QF_FILTER_TYPE + "," + QF_DATA_TABLE + ","
				+ QF_DATA_TYPE + "," + QF_PICK_LIST_COL + "," + QF_PICK_LIST_VALUE_COL + "," + QF_PICK_LIST_TABLE + "," + QF_PICK_LIST_WHERE;
			
			InsertRow(TableNames.QUERY_FILTER, strFields, strFieldValues);
		}



		/// <summary>
		/// Categories 1, 2, 3, 5, 6, 7, 8 and 11 are the ids REPORT_DESCRIPTION rows refer to; 4, 9
		/// and 10 are not seeded, and Initialize_CIDTables adds 999. Every category carries user
		/// -999 and rights 0.
		/// </summary>
		private void Insert_REPORT_CATEGORIES()
		{
			Insert_REPORT_CATEGORIES_Row(1, "'Company/Customer'", -999, 0);
			Insert_REPORT_CATEGORIES_Row(2, "'Issues'", -999, 0);
			Insert_REPORT_CATEGORIES_Row(3, "'Issue-Graphical'", -999, 0);
			Insert_REPORT_CATEGORIES_Row(5, "'Master Table Reports'", -999, 0);
			Insert_REPORT_CATEGORIES_Row(6, "'Products'", -999, 0);
			Insert_REPORT_CATEGORIES_Row(7, "'Assets'", -999, 0);
			Insert_REPORT_CATEGORIES_Row(8, "'Contracts'", -999, 0);
			Insert_REPORT_CATEGORIES_Row(11, "'Knowledge Base'", -999, 0);
		}

		/// <summary>
		/// Initialize_CIDTables also calls it for category 999, so this is the one place that sets
		/// the REPORT_CATEGORIES column list.
		/// </summary>
		private void Insert_REPORT_CATEGORIES_Row(long RC_CATEGORY_ID, string RC_CATEGORY_NAME, long RC_CATEGORY_USERID, long RC_RIGHTS)
		{
			string strFields = "RC_CATEGORY_ID,RC_CATEGORY_NAME,RC_CATEGORY_USERID,RC_RIGHTS";
			string strFieldValues = RC_CATEGORY_ID + "," + RC_CATEGORY_NAME + "," + RC_CATEGORY_USERID + "," + RC_RIGHTS;
			
			InsertRow(TableNames.REPORT_CATEGORIES, strFields, strFieldValues);
		}



		/// <summary>
		/// Each row gives a report id, its category, a quoted title, user -999, a quoted .rpx file
		/// name, a query-eligible flag and rights 0. Ids are fixed and not contiguous, and every
		/// category id used here is seeded by Insert_REPORT_CATEGORIES.
		/// </summary>
		private void Insert_REPORT_DESCRIPTION()
		{
			Insert_REPORT_DESCRIPTION_Row(1, 2, "'Issue Details'", -999, "'RptIssueDetail.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(2, 2, "'Issue Summary'", -999, "'RptIssueSummary.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(3, 3, "'Graph - Issues by User and Status'", -999, "'RptIssueByUser.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(4, 3, "'Graph - Issues by Customer'", -999, "'RptIssuesByCustomer.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(5, 1, "'Company/Customer Listing'", -999, "'RptCustomerDetails.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(13, 2, "'Billing Summary'", -999, "'RptBillingSummary.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(14, 2, "'Issue Report by Assigned Person'", -999, "'RptIssueByAssignedUser.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(15, 2, "'Issue Count by Assigned Person and Status'", -999, "'RptMainIssueAssignCount.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(16, 2, "'Issue Report by Category'", -999, "'RptStatisticalCategoryDrillDown.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(17, 2, "'Statistical Report by Assigned Users'", -999, "'RptStatisticalReportByAssignedUser.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(18, 2, "'Statistical Report by Category'", -999, "'RptStatisticalReportByCategory.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(19, 2, "'Statistical Report by Priority'", -999, "'RptStatisticalReportByPriority.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(22, 2, "'Issue Summary With Activities'", -999, "'RptIssueSummaryWithAction.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(24, 3, "'Graph - Average Issue Length by Category'", -999, "'RptAvgIssueLengthByItem.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(25, 3, "'Graph - Average Issue Length by User'", -999, "'RptAvgIssueLengthByUser.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(26, 3, "'Graph - Issues by Category and Status'", -999, "'RptIssuesByItem.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(27, 3, "'Graph - Issues by Month'", -999, "'RptIssueByMonth.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(30, 3, "'Graph - Issues by Days of Week'", -999, "'RptIssuesByDaysOfWeek.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(31, 2, "'Issue Detail With Activities'", -999, "'RptIssueDetailWithActions.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(33, 5, "'Departments'", -999, "'RptDept.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(39, 2, "'Summary - Calls by Category'", -999, "'RptCallsByCategorySummary.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(40, 2, "'Summary -  Calls by User'", -999, "'RptCallsByUsersSummary.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(42, 3, "'Graph - Issues by Hours and Status'", -999, "'RptIssuesByHour.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(46, 3, "'Graph - Issues by Week'", -999, "'RptOpenClosedIssuesByWeek.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(47, 2, "'Related Issues'", -999, "'RptRelatedIssues.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(48, 8, "'Support Contracts'", -999, "'RptSupportContracts.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(49, 2, "'Ratio of Solved Issues by Category'", -999, "'RptRatioOfSolvedIssueCategory.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(50, 2, "'Issue Volume by Company(Top 10)'", -999, "'RptIssueVolumeByCompany.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(51, 2, "'Issue Volume by Company/Customer'", -999, "'RptIssueVolByCompCust.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(52, 2, "'Due Dates by Company'", -999, "'RptDueDatesByCompany.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(53, 2, "'Due Dates by Group'", -999, "'RptDueDatesByGroup.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(54, 6, "'Products'", -999, "'RptProductInfo.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(55, 6, "'Products by Company/Customer'", -999, "'RptProductsByCompanyCustomer.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(56, 8, "'Contracts by Product'", -999, "'RptContractsByProducts.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(57, 2, "'Technician by Time Spent'", -999, "'RptTechnicianByTimeSpent.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(58, 7, "'Assets by Company'", -999, "'RptAssetsByCompanyCustomer.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(59, 7, "'Assets by Customer'", -999, "'RptAssetsByCustomer.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(66, 7, "'Assets by type'", -999, "'RptAssetsByType.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(67, 2, "'Statistical Volume by Assigned User'", -999, "'RptIssueVolumeByAssignedUser.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(68, 5, "'Issue Categories'", -999, "'RptMasterCategoryDrillDown.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(69, 2, "'Average Issues Per Week'", -999, "'RptAverageIssuesPerWeek.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(70, 5, "'Asset Types'", -999, "'RptMasterAssetTypes.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(71, 5, "'Asset Manufacturers'", -999, "'RptMasterAssetManufacts.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(72, 5, "'Asset Vendors'", -999, "'RptMasterAssetVendors.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(73, 5, "'Issue Types'", -999, "'RptMasterIssueType.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(74, 5, "'Issue Activity Types'", -999, "'RptMasterIssueActivityType.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(75, 5, "'Sub-Status Codes'", -999, "'RptMasterSubStatus.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(76, 5, "'Priorities'", -999, "'RptMasterIssuePriorities.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(77, 3, "'Percentage of Issues'", -999, "'RptPercentofIssues.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(78, 3, "'Issues by Hour/Status and Priority'", -999, "'RptIssuesByHourStatusAndPriority.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(79, 2, "'Statistical Report by Priority/SLA'", -999, "'RptStatisticalReportByPrioritySLA.rpx'", 1, 0);

			// Ids 99 to 103 and 107 belong to categories 8 and 11, while 105 and 106 go back to
			// category 2, so ids are not grouped by category.
			Insert_REPORT_DESCRIPTION_Row(99, 8, "'Contract-Remainder'", -999, "'RptContractRemainder.rpx'", 0, 0);
			// new KB Reports :
			Insert_REPORT_DESCRIPTION_Row(100, 11, "'New KB Articles'", -999, "'RptNewKBArticles.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(101, 11, "'KB Self-Service Statistics'", -999, "'RptKBSelfServiceStat.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(102, 11, "'Related Articles'", -999, "'RptRelatedArticles.rpx'", 0, 0);
			Insert_REPORT_DESCRIPTION_Row(103, 11, "'Modified KB Articles'", -999, "'RptModifiedKBArticles.rpx'", 0, 0);

			Insert_REPORT_DESCRIPTION_Row(105, 2, "'Issue Detail by Company'", -999, "'RptIssueDetailbyCompany.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(106, 2, "'Issue Summary by Company'", -999, "'RptIssueSummarybyCompany.rpx'", 1, 0);
			Insert_REPORT_DESCRIPTION_Row(107, 11, "'KB Details'", -999, "'RptKBDetails.RPX'", 0, 0);
		}

		/// <summary>
		/// The sixth column is named RC_QUERY_ELIGIBLE both as parameter and in the column list.
		/// The SQL only works if the name matches the table's real column, so keep it as written.
		/// Spaces at either end of strFields sit inside the parentheses and do not change the
		/// statement.
		/// </summary>
		private void Insert_REPORT_DESCRIPTION_Row(long RD_DESCRIPTION_ID, long RD_CATEGORY_ID, string RD_REPORT_DESCRIPTION,
			long RD_USER_ID, string RD_LOCATION, long RC_QUERY_ELIGIBLE, long RD_RIGHTS)
		{
			string strFields = " RD_DESCRIPTION_ID,RD_CATEGORY_ID,RD_REPORT_DESCRIPTION,RD_USER_ID,RD_LOCATION,RC_QUERY_ELIGIBLE,RD_RIGHTS ";
			string strFieldValues = RD_DESCRIPTION_ID + ","	+ RD_CATEGORY_ID + "," + RD_REPORT_DESCRIPTION + ","
				+ RD_USER_ID + "," + RD_LOCATION + "," + RC_QUERY_ELIGIBLE + "," + RD_RIGHTS;

			InsertRow(TableNames.REPORT_DESCRIPTION, strFields, strFieldValues);
		}



		/// <summary>
		/// Two 'Default' saved-query categories: id 1 for user -999, and id 2 for user 1, the user
		/// Insert_USERS seeds when AppOrigin is not DbConvert.
		/// </summary>
		private void Insert_SAVED_QUERY_CATEGORY()
		{
			Insert_SAVED_QUERY_CATEGORY_Row("1,-999,'Default',0");
			Insert_SAVED_QUERY_CATEGORY_Row("2,1,'Default',0");
		}

		/// <summary>
		/// Takes the whole value list as one pre-built string, so the caller must supply the values
		/// in SQC_CAT_ID, SQC_USER_ID, SQC_CAT_DSCR, SQC_SEQ_NO order, quoting included.
		/// </summary>
		private void Insert_SAVED_QUERY_CATEGORY_Row(string strFieldValues)
		{
			string strFields = " SQC_CAT_ID,SQC_USER_ID,SQC_CAT_DSCR,SQC_SEQ_NO ";
			
			InsertRow(TableNames.SAVED_QUERY_CATEGORY, strFields, strFieldValues);
		}



		/// <summary>
		/// Group 1's name and description are both '[Everyone]'; the square brackets are part of
		/// the stored text, inside the SQL quotes.
		/// </summary>
		private void Insert_SEC_GROUPS()
		{
			Insert_SEC_GROUPS_Row(1, "'[Everyone]'", "'[Everyone]'", 0, 0, 0);
		}

		/// <summary>
		/// (1, "'[Everyone]'", "'[Everyone]'", 0, 0, 0) becomes the value list
		/// 1,'[Everyone]','[Everyone]',0,0,0.
		/// </summary>
		private void Insert_SEC_GROUPS_Row(long SG_GROUP_ID, string SG_GROUP_NAME, string SG_GROUP_DESC,
			long SG_INACTIVE, long SG_LAYOUT_ID, long SG_GROUP_PRIORITY)
		{
			string strFields = "SG_GROUP_ID,SG_GROUP_NAME,SG_GROUP_DESC,SG_INACTIVE,SG_LAYOUT_ID,SG_GROUP_PRIORITY";
			string strFieldValues = SG_GROUP_ID + "," + SG_GROUP_NAME + "," + SG_GROUP_DESC + "," + SG_INACTIVE + "," + SG_LAYOUT_ID + "," + SG_GROUP_PRIORITY;

			InsertRow(TableNames.SEC_GROUPS, strFields, strFieldValues);
		}



		/// <summary>
		/// Links user 1 to group 1, the two ids Insert_USERS and Insert_SEC_GROUPS seed in the same
		/// branch of InitializeDatabase.
		/// </summary>
		private void Insert_SEC_USER_GROUP()
		{
			Insert_SEC_USER_GROUP_Row(1, 1);
		}

		private void Insert_SEC_USER_GROUP_Row(long SUG_USER_ID, long SUG_GROUP_ID)
		{
			string strFields = "SUG_USER_ID, SUG_GROUP_ID";
			string strFieldValues = SUG_USER_ID + "," + SUG_GROUP_ID;

			InsertRow(TableNames.SEC_USER_GROUP, strFields, strFieldValues);
		}



		/// <summary>
		/// Each call passes a complete four-value list of PARM_ID, PARM_ID_SEQ, PARM_VALUE and
		/// PARM_VALUE_LONG, with text values already quoted. A parameter holding several values
		/// repeats its PARM_ID with PARM_ID_SEQ 1, 2, 3 and so on. EmailSetting uses 1 to 8,
		/// bac_issueactivityfield 1 to 7, LD 1 to 4, and IndexingAction and IndexingOption 1 and 2.
		/// </summary>
		private void Insert_SYSTEM_PARMS()
		{
			Insert_SYSTEM_PARMS_Row("'attachdir',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_admin_url',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_companywebsite',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_contactus_companyinfo',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_contactus_email',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_currenttheme',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_customer_approval_msg',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_customer_approval_subject',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_email_body',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_email_fromaddress',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_email_fromname',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_email_signature',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_email_smtp_password',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_email_smtp_protected',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_email_smtpserver',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_email_smtpuserid',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_email_subject',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_enabled',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_enduser_url',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_headerlogo',1,'',''");
			// Seven IAC_ column names are stored as text in PARM_ID_SEQ order 1 to 7, each with
			// PARM_VALUE_LONG '1'.
			Insert_SYSTEM_PARMS_Row("'bac_issueactivityfield',1,'IAC_ACTIVITY_TYPE','1'");
			Insert_SYSTEM_PARMS_Row("'bac_issueactivityfield',2,'IAC_ACTIVITY_DATETIME','1'");
			Insert_SYSTEM_PARMS_Row("'bac_issueactivityfield',3,'IAC_TIME_SPENT','1'");
			Insert_SYSTEM_PARMS_Row("'bac_issueactivityfield',4,'IAC_USER_ID','1'");
			Insert_SYSTEM_PARMS_Row("'bac_issueactivityfield',5,'IAC_BILLABLE','1'");
			Insert_SYSTEM_PARMS_Row("'bac_issueactivityfield',6,'IAC_ISSUE_ACTIVITY_TEXT','1'");
			Insert_SYSTEM_PARMS_Row("'bac_issueactivityfield',7,'IAC_COST','1'");
			// 'Customer Note' is the IAT_ACTIVITY_TYPE text of the single row
			// Insert_ISSUE_ACTIVITY_TYPES seeds.
			Insert_SYSTEM_PARMS_Row("'bac_issueactivitytype',1,'Customer Note',''");
			Insert_SYSTEM_PARMS_Row("'bac_loginlogo',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_registration_body',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_registration_subject',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_reportlogo',1,'',''");
			Insert_SYSTEM_PARMS_Row("'bac_reporttype',1,'Standard',''");
			Insert_SYSTEM_PARMS_Row("'bac_reportviewertype',1,'activexviewer',''");
			Insert_SYSTEM_PARMS_Row("'bac_show_admin_link',1,'1',''");
			Insert_SYSTEM_PARMS_Row("'bac_web_server',1,'',''");
			Insert_SYSTEM_PARMS_Row("'CorporateOnly',1,'1',''");
			Insert_SYSTEM_PARMS_Row("'BuildNumber_bridgetrak',1,'',''");
			Insert_SYSTEM_PARMS_Row("'DB_ACCESS_PROPERTIES_SET',1,'1',''");
			Insert_SYSTEM_PARMS_Row("'DB_DATES_CONVERTED',1,'1',''");
			Insert_SYSTEM_PARMS_Row("'DisplaySelectLayout',1,'',''");
			Insert_SYSTEM_PARMS_Row("'EmailSetting',1,'SMTP',''");
			Insert_SYSTEM_PARMS_Row("'EmailSetting',2,'',''");
			Insert_SYSTEM_PARMS_Row("'EmailSetting',3,'',''");
			Insert_SYSTEM_PARMS_Row("'EmailSetting',4,'',''");
			Insert_SYSTEM_PARMS_Row("'EmailSetting',5,'',''");
			Insert_SYSTEM_PARMS_Row("'EmailSetting',6,'',''");
			Insert_SYSTEM_PARMS_Row("'EmailSetting',7,'',''");
			Insert_SYSTEM_PARMS_Row("'EmailSetting',8,'',''");
			Insert_SYSTEM_PARMS_Row("'FilterCustomers',1,'',''");
			Insert_SYSTEM_PARMS_Row("'headertext',1,'',''");
			Insert_SYSTEM_PARMS_Row("'indexdir',1,'',''");
			Insert_SYSTEM_PARMS_Row("'IndexingAction',1,'0',''");
			Insert_SYSTEM_PARMS_Row("'IndexingAction',2,'0',''");
			Insert_SYSTEM_PARMS_Row("'IndexingOption',1,'0',''");
			Insert_SYSTEM_PARMS_Row("'IndexingOption',2,'0',''");
			Insert_SYSTEM_PARMS_Row("'IssueTicket',1,'Default Issue Report;{default}',''");
			Insert_SYSTEM_PARMS_Row("'KBLetter',1,'',''");
			Insert_SYSTEM_PARMS_Row("'KBNextNumber',1,'',''");
			Insert_SYSTEM_PARMS_Row("'LD',1,'Evaluation License',''");
			Insert_SYSTEM_PARMS_Row("'LD',2,'30 Day',''");
			// Stored verbatim as one literal; nothing in this class reads or splits it.
			Insert_SYSTEM_PARMS_Row("'LD',3,'9865A3A7-VER80-EVL1-BAC1-RALNEREL2-BRV1-CID10-CIR1-AXD1-USR10-ISU500-TMP30-SPS20090718',''");
			Insert_SYSTEM_PARMS_Row("'LD',4,'',''");
			
			Insert_SYSTEM_PARMS_Row("'LetterTemplateDir',1,'',''");
			Insert_SYSTEM_PARMS_Row("'MessageScrollSpeed',1,'3',''");
			Insert_SYSTEM_PARMS_Row("'partial_indexing',1,'',''");
			Insert_SYSTEM_PARMS_Row("'reportlogo',1,'',''");
			// The C# literal holds a doubled backslash, so the stored value is C:\ReportsDir with
			// a single one.
			Insert_SYSTEM_PARMS_Row("'reportsdir',1,'C:\\ReportsDir',''");
			Insert_SYSTEM_PARMS_Row("'ResetResolvedInfo',1,'',''");
			Insert_SYSTEM_PARMS_Row("'showmessageboard',1,'Y',''");
			Insert_SYSTEM_PARMS_Row("'SP_Attachment_Path',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_Attachment_Size',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_RALNEREL_ErrorLog_Limit',1,'5000',''");
			Insert_SYSTEM_PARMS_Row("'SP_RALNEREL_LogMissingEmails',1,'1',''");
			Insert_SYSTEM_PARMS_Row("'SP_BusinessHour',1,'',''");				
			Insert_SYSTEM_PARMS_Row("'SP_Credential_RALNEREL',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_HostName',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_IsAuto_Response',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_IsAutoReceive_Mail',1,'N',''");
			Insert_SYSTEM_PARMS_Row("'SP_IsProcessAttachment',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_IsServiceBusy',1,'',''");						
			Insert_SYSTEM_PARMS_Row("'SP_LeaveCopy',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_Mail_Life',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_MailSystem',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_Password',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_PortNumber',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_Protocol',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_ReceiveMailOption_Field',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_ResponseBody',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_ResponseSubject',1,'',''");		
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_Credential',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_DisplayName',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_UseOutlook',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_BRV_ErrorLog_Limit',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_DisplayName_RALNEREL',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_From',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_HostName',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_HostName_RALNEREL',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_MailSystem',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_Password',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_Password_RALNEREL',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_PortNumber',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_Protocol',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_SMTPDomain',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_SMTPDomain_RALNEREL',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_UserName',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_SendMail_UserName_RALNEREL',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_ServiceLastRun',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_ServiceNextRun',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_ServiceTimeInterval',1,'0',''");
			Insert_SYSTEM_PARMS_Row("'SP_Template_ID',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_TotalEmailQueue',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_TotalIssue_Appended',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_TotalIssueCreated',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_TotalNewEmails',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_UsePOP3ForSMTPValidation',1,'',''");
			Insert_SYSTEM_PARMS_Row("'SP_UserName',1,'',''");
			Insert_SYSTEM_PARMS_Row("'timespent_option',1,'1',''");
			Insert_SYSTEM_PARMS_Row("'ts_dateformat',1,'1',''");
			Insert_SYSTEM_PARMS_Row("'ts_userformat',1,'1',''");
			Insert_SYSTEM_PARMS_Row("'UseBusinessHours',1,'0',''");
			Insert_SYSTEM_PARMS_Row("'web_reportviewertype',1,'HtmlViewer',''");
		}

		/// <summary>
		/// The four-value string goes straight to InsertRow. A value containing a single quote must
		/// be doubled by the caller, as the ''MB'' labels in the query-model columns are.
		/// </summary>
		private void Insert_SYSTEM_PARMS_Row(string FieldValues)
		{
			string strFields = "PARM_ID,PARM_ID_SEQ,PARM_VALUE,PARM_VALUE_LONG";

			InsertRow(TableNames.SYSTEM_PARMS, strFields, FieldValues);
		}

		/// <summary>
		/// Seeds type 1. Unlike the other callers, this one passes the name without quotes because
		/// its _Row method adds them.
		/// </summary>
		private void Insert_ISSUE_ACTIVITY_TYPES()
		{
			Insert_ISSUE_ACTIVITY_TYPES_Row(1, "Customer Note", 0, 0, 0, 0, 0, 0);
		}

		/// <summary>
		/// Wraps IAT_ACTIVITY_TYPE in single quotes itself, so callers pass plain text: "Customer
		/// Note" becomes 1,'Customer Note',0,0,0,0,0,0. A name containing an apostrophe must have
		/// it doubled before the call.
		/// </summary>
		private void Insert_ISSUE_ACTIVITY_TYPES_Row(long IAT_TYPE_ID, string IAT_ACTIVITY_TYPE, long IAT_INACTIVE, long IAT_COST,
			long IAT_CHARGE_BY, long IAT_TIME, long IAT_TIME_ROUND, long IAT_PROTECTED)
		{
			string strFields = "IAT_TYPE_ID,IAT_ACTIVITY_TYPE,IAT_INACTIVE,IAT_COST,IAT_CHARGE_BY,IAT_TIME,IAT_TIME_ROUND,IAT_PROTECTED";
			string strFieldValues = IAT_TYPE_ID + ",'" + IAT_ACTIVITY_TYPE + "'," + IAT_INACTIVE + "," + IAT_COST + "," + IAT_CHARGE_BY + ","
				+ IAT_TIME + "," + IAT_TIME_ROUND + "," + IAT_PROTECTED;

			InsertRow(TableNames.ISSUE_ACTIVITY_TYPES, strFields, strFieldValues);
		}



		/// <summary>
		/// One administrator row with user id 1. The hash and date numbers are written as the given
		/// longs, and the text fields are pre-quoted literals.
		/// </summary>
		private void Insert_USERS()
		{
			Insert_USERS_Row(1, "'Admin'", 957665476, "'WINWEB'", "'Helpdesk Administrator'", "''",
				"''", "''", "''", "''", "''", "''", "''", "''",
				0, 632497621, 0, 0, 0, "''", 0);
		}

		/// <summary>
		/// The twenty-one parameters map one-to-one onto the twenty-one names in strFields. A new
		/// column must be added at the same position in both lists, or later values land in the
		/// wrong columns.
		/// </summary>
		private void Insert_USERS_Row(long US_USER_ID, string US_LOGON_NAME, long US_PASSWORD_HASH, string US_APP_ACCESS,
				string US_FULL_NAME, string US_PRIMARY_PHONE, string US_SECONDARY_PHONE, string US_FAX_NUMBER,
				string US_MOBILE_NUMBER, string US_PRIMARY_EMAIL, string US_ALT_NOTIFY_EMAIL, string US_IM_ADDRESS,
				string US_IM_SYSTEM, string US_COMMENTS, long US_ACCT_LOCKED, long US_LAST_LOGON_DATE, long US_LAST_PWD_CHG,
				long US_CHG_PWD_NEXT_USE, long US_AD_USER, string US_AD_GROUP_NAME, long US_INACTIVE)
		{
			string strFields = "US_USER_ID,US_LOGON_NAME,US_PASSWORD_HASH,US_APP_ACCESS,US_FULL_NAME,US_PRIMARY_PHONE,US_SECONDARY_PHONE,"
				+ "US_FAX_NUMBER,US_MOBILE_NUMBER,US_PRIMARY_EMAIL,US_ALT_NOTIFY_EMAIL,US_IM_ADDRESS,"
				+ "US_IM_SYSTEM,US_COMMENTS,US_ACCT_LOCKED,US_LAST_LOGON_DATE,US_LAST_PWD_CHG,US_CHG_PWD_NEXT_USE,"
				+ "US_AD_USER,US_AD_GROUP_NAME,US_INACTIVE";
			string strFieldValues = US_USER_ID + "," + US_LOGON_NAME + "," + US_PASSWORD_HASH + "," + US_APP_ACCESS + "," + US_FULL_NAME + ","
				+ US_PRIMARY_PHONE + "," + US_SECONDARY_PHONE + "," + US_FAX_NUMBER + "," + US_MOBILE_NUMBER + "," + US_PRIMARY_EMAIL + "," + US_ALT_NOTIFY_EMAIL + ","
				+ US_IM_ADDRESS + "," + US_IM_SYSTEM + "," + US_COMMENTS + "," + US_ACCT_LOCKED + "," + US_LAST_LOGON_DATE + ","
				+ US_LAST_PWD_CHG + "," + US_CHG_PWD_NEXT_USE + "," + US_AD_USER + "," + US_AD_GROUP_NAME + "," + US_INACTIVE;

			InsertRow(TableNames.USERS, strFields, strFieldValues);
		}

		/// <summary>
		/// Each value string holds TF_ID, a foreign-key column, the table it refers to and the
		/// table that owns the column. Rows are grouped by owning table, and ids run 1 to 39 with
		/// no 26.
		/// </summary>
		private void Insert_LETTER_TEMPLATE_FIELDS()
		{
			//ISSUES table
			Insert_LETTER_TEMPLATE_FIELDS_Row("1,'IS_RESOLVED_BY_USER_ID','USERS','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("2,'IS_ASSIGNED_GROUP_ID','SEC_GROUPS','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("3,'IS_ASSIGNED_USER_ID','USERS','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("4,'IS_SUBSTATUS_ID','ISSUE_SUBSTATUSES','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("5,'IS_PRIORITY_ID','ISSUE_PRIORITIES','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("6,'IS_CATEGORY','ISSUE_CATEGORIES','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("7,'IS_CUSTOMER_ID','CUSTOMERS','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("8,'IS_COMPANY_ID','COMPANIES','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("9,'IS_ASSET_ID','ASSETS','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("10,'IS_ISSUE_TYPE_ID','ISSUE_TYPES','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("11,'IS_LOCATION_ID','LOCATIONS','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("12,'IS_DEPARTMENT_ID','DEPARTMENTS','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("13,'IS_CREATE_USER_ID','USERS','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("14,'IS_UPDATE_USER_ID','USERS','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("15,'IS_TEMPLATE_ID','ISSUE_TEMPLATES','ISSUES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("16,'IS_LAYOUT_ID','LAYOUT_MASTER','ISSUES'");
			//ASSETS table
			Insert_LETTER_TEMPLATE_FIELDS_Row("17,'AT_ASSET_TYPE_ID','ASSET_TYPE','ASSETS'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("18,'AT_CUSTOMER_ID','CUSTOMERS','ASSETS'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("19,'AT_COMPANY_ID','COMPANIES','ASSETS'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("20,'AT_MANUF_ID','ASSET_MANUF','ASSETS'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("21,'AT_MODEL_ID','ASSET_MANUF_MODEL','ASSETS'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("22,'AT_VENDOR_ID','ASSET_VENDORS','ASSETS'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("23,'AT_LOCATION_ID','LOCATIONS','ASSETS'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("24,'AT_ENTERED_BY_USER_ID','USERS','ASSETS'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("25,'AT_CHANGED_BY_USER_ID','USERS','ASSETS'");
			//CUSTOMERS table
			Insert_LETTER_TEMPLATE_FIELDS_Row("27,'CM_LOCATION_ID','LOCATIONS','CUSTOMERS'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("28,'CM_DEPARTMENT_ID','DEPARTMENTS','CUSTOMERS'");
			//LOCATIONS table
			Insert_LETTER_TEMPLATE_FIELDS_Row("29,'LC_COMPANY_ID','COMPANIES','LOCATIONS'");
			//DEPARTMENTS table
			Insert_LETTER_TEMPLATE_FIELDS_Row("30,'DP_COMPANY_ID','COMPANIES','DEPARTMENTS'");
			//ISSUE_TEMPLATES table
			Insert_LETTER_TEMPLATE_FIELDS_Row("31,'IT_ASSIGNED_GROUP_ID','SEC_GROUPS','ISSUE_TEMPLATES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("32,'IT_ASSIGNED_USER_ID','USERS','ISSUE_TEMPLATES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("33,'IT_PRIORITY_ID','ISSUE_PRIORITIES','ISSUE_TEMPLATES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("34,'IT_CATEGORY','ISSUE_CATEGORIES','ISSUE_TEMPLATES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("35,'IT_ISSUE_TYPE_ID','ISSUE_TYPES','ISSUE_TEMPLATES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("36,'IT_CREATE_USER_ID','USERS','ISSUE_TEMPLATES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("37,'IT_UPDATE_USER_ID','USERS','ISSUE_TEMPLATES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("38,'IT_CUSTOMER_ID','CUSTOMERS','ISSUE_TEMPLATES'");
			Insert_LETTER_TEMPLATE_FIELDS_Row("39,'IT_COMPANY_ID','COMPANIES','ISSUE_TEMPLATES'");
		}

		/// <summary>
		/// As with the other single-string helpers, column order and quoting come entirely from the
		/// caller's string.
		/// </summary>
		private void Insert_LETTER_TEMPLATE_FIELDS_Row(string FieldValues)
		{
			string strFields = " TF_ID,TF_TABLE_FIELD,TF_REF_TABLE,TF_TABLE_NAME ";

			InsertRow(TableNames.LETTER_TEMPLATE_FIELDS, strFields, FieldValues);
		}



		/// <summary>
		/// Id -1 is the asset type that QUERY_MODEL_INSTANCE_OPERATIONS row 1 compares
		/// AT_ASSET_TYPE_ID against, so changing it here means changing that value too.
		/// </summary>
		private void Insert_ASSET_TYPE()
		{
			Insert_ASSET_TYPE_Row("-1, 'Audited by HDAsset', 0");
		}

		private void Insert_ASSET_TYPE_Row(string FieldValues)
		{
			string strFields = " ATTY_ASSET_TYPE_ID, ATTY_ASSET_TYPE_NAME, ATTY_INACTIVE ";

			InsertRow(TableNames.ASSET_TYPE, strFields, FieldValues);
		}



		/// <summary>
		/// Each row is a column id, its owning QMT_TABLE_ID, the column name, a display label, a
		/// data-type code and an empty GUID. Table ids refer to Insert_QUERY_MODEL_TABLES: 1 is
		/// ASSETS, 2 ASSET_TYPE, 13 COMPANIES, 14 CUSTOMERS and 15 USERS. Tables 9 and 21 are the
		/// aggregate queries whose TMP_ aliases these column names repeat.
		/// </summary>
		private void Insert_QUERY_MODEL_COLUMNS()
		{
			Insert_QUERY_MODEL_COLUMNS_Row("1, 1, 'AT_ASSET_ID', 'Asset ID', 2, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("2, 1, 'AT_ASSET_DESC', 'Asset Description', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("3, 1, 'AT_AUDITED_COMPUTER', 'Audited Computer', 4, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("4, 1, 'AT_PART_NO', 'Asset Part Number', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("5, 1, 'AT_SERIAL_NUMBER', 'Asset Serial Number', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("6, 1, 'AT_COMMENTS', 'Asset Comments', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("7, 1, 'AT_DATE_PURCHASED', 'Asset Date Purchased', 1, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("8, 1, 'AT_PRICE', 'Asset Price', 3, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("9, 1, 'AT_INACTIVE', 'Asset Inactive', 4, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("10, 1, 'AT_OPERATING_SYSTEM', 'Asset Operating System', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("11, 1, 'AT_REMOTE_CONTROL_NAME', 'Asset Remote Control Name', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("12, 1, 'AT_FIRST_AUDIT', 'Asset First Audit', 1, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("13, 1, 'AT_LAST_AUDIT', 'Asset Last Audit', 1, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("14, 1, 'AT_LAST_UPDATE', 'Asset Last Update', 1, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("15, 1, 'AT_DOMAIN_NAME', 'Asset Domain Name', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("16, 1, 'AT_LOCATION_ID', 'Asset Location', 5, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("17, 1, 'AT_ASSET_TAG', 'Asset Tag', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("18, 1, 'AT_CUSTOMER_ID', 'Asset Customer', 5, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("19, 1, 'AT_COMPANY_ID', 'Asset Company', 5, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("20, 1, 'AT_MANUF_ID', 'Asset Manufacturer', 5, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("21, 1, 'AT_MODEL_ID', 'Asset Model', 5, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("22, 1, 'AT_PO_NO', 'Asset PO Number', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("23, 1, 'AT_DATE_ENTERED', 'Asset Date Entered', 1, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("24, 1, 'AT_DATE_CHANGED', 'Asset Date Changed', 1, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("25, 1, 'AT_TEMPLATE', 'Asset Template', 4, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("26, 1, 'AT_REMOTE_CONTROL_ENABLED', 'Asset Remote Control Enabled', 4, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("27, 1, 'AT_CHANGED_BY_USER_ID', 'Asset Changed By', 5, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("28, 1, 'AT_LEASING_COMPANY', 'Asset Leasing Company', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("29, 1, 'AT_PAYMENT_FREQUENCY', 'Asset Payment Frequency', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("30, 1, 'AT_LEASE_START_DATE', 'Asset Lease Start Date', 1, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("31, 1, 'AT_LEASE_END_DATE', 'Asset Lease End Date', 1, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("32, 1, 'AT_PAYMENT_AMOUNT', 'Asset Payment Amount', 3, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("33, 2, 'ATTY_ASSET_TYPE_NAME', 'Asset Type Name', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("34, 2, 'ATTY_ASSET_TYPE_ID', 'Asset Type ID', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("35, 1, 'AT_VENDOR_ID', 'Asset Vendor', 5, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("36, 1, 'AT_DA_WORKSTATION_ID', 'DA Workstation ID', 2, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("37, 1, 'AT_ASSET_TYPE_ID', 'Asset Type', 5, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("38, 15, 'US_USER_ID', 'User ID', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("39, 14, 'CM_CUSTOMER_ID', 'Customer ID', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("40, 13, 'CO_COMPANY_ID', 'Company ID', 2, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("41, 13, 'CO_COMPANY_NAME', 'Company Name', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("42, 14, 'CM_FULL_NAME', 'Customer Name', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("43, 6, 'WAL_APP_ID', 'Application ID', 5, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("44, 11, 'WSL_WKS_ID', 'Workstation ID', 5, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("45, 8, 'WHW_HDW_ID', 'Hardware ID', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("46, 5, 'SWM_FILE_NAME', 'File Name', 0, ''");
			// Doubled single quotes are SQL's escape, so the stored label is Files ('MB'). The
			// other MB and Ghz labels work the same way.
			Insert_QUERY_MODEL_COLUMNS_Row("47, 9, 'TMP_FILES_MB', 'Files (''MB'')', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("48, 9, 'TMP_FREE_MB', 'Disk Space free (''MB'')', 2, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("49, 9, 'TMP_SIZE_MB', 'Disk Space total (''MB'')', 2, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("50, 7, 'WAD_CPU_COUNT', 'CPU count', 2, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("51, 7, 'WAD_CPU_SPEED', 'CPU speed (''Ghz'')', 2, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("52, 7, 'WAD_DOMAIN_NAME', 'Domain Name', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("53, 7, 'WAD_AUDIT_DATE', 'Audit Date', 1, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("54, 7, 'WAD_RAM', 'RAM total (''MB'')', 2, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("55, 7, 'WAD_RAM_FREE', 'RAM free (''MB'')', 2, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("56, 7, 'WAD_OS', 'Operating System', 0, ''");
			// Columns 57 and 58 hold more than a bare name. After the column name the text closes
			// a bracket, adds AND and a second bracketed equality that sets the audit date equal
			// to ASSETS.AT_LAST_AUDIT. Relations 1-57 and 1-58 point at these two ids, so their
			// text must stay character for character.
			Insert_QUERY_MODEL_COLUMNS_Row("57, 7, 'WAD_WKS_ID] AND [CI_WKS_AUDIT].[WAD_AUDIT_DATE] = [ASSETS].[AT_LAST_AUDIT', 'Asset Audit Link', 5, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("58, 9, 'TMP_WKS_ID] AND [TEMP_TOTAL_USAGE].[TMP_AUDIT_DATE]= [ASSETS].[AT_LAST_AUDIT', 'Asset Usage Link', 5, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("59, 7, 'WAD_USER_ID', 'Last Logged-on User', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("60, 7, 'WAD_OS_LAST_BOOT', 'Last Booted Date', 1, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("61, 7, 'WAD_OS_VER', 'OS Version', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("62, 7, 'WAD_OS_BUILD', 'OS Build', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("63, 7, 'WAD_OWNER', 'Registered Owner', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("64, 7, 'WAD_COMPUTER_NAME', 'Computer Name', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("65, 7, 'WAD_COMPANY', 'Registered Company', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("66, 7, 'WAD_TZ_NAME', 'Time Zone', 0, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("67, 21, 'TMP_HDW_FOUND', 'Last Hardware Found Date', 1, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("68, 21, 'TMP_HDW_REMOVED', 'Last Hardware Removed Date', 1, ''");
			Insert_QUERY_MODEL_COLUMNS_Row("69, 21, 'TMP_WKS_ID', 'Computer', 5, ''");
		}

		/// <summary>
		/// Six values per string, in the order of strFields.
		/// </summary>
		private void Insert_QUERY_MODEL_COLUMNS_Row(string FieldValues)
		{
			string strFields = " QMC_COLUMN_ID, QMC_TABLE_ID, QMC_NAME, QMC_DISPLAY_NAME, QMC_DATA_TYPE, QMC_GUID ";

			InsertRow(TableNames.QUERY_MODEL_COLUMNS, strFields, FieldValues);
		}



		/// <summary>
		/// Lists the column ids view 1 shows, a subset of QUERY_MODEL_COLUMNS. Ids 16, 18 to 21,
		/// 27, 33 to 40, 43 to 47, 50, 52, 53, 57, 58 and 69 are left out.
		/// </summary>
		private void Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS()
		{
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("1, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("2, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("3, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("4, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("5, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("6, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("7, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("8, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("9, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("10, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("11, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("12, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("13, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("14, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("15, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("17, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("22, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("23, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("24, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("25, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("26, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("28, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("29, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("30, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("31, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("32, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("41, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("42, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("48, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("49, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("51, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("54, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("55, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("56, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("59, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("60, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("61, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("62, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("63, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("64, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("65, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("66, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("67, 1");
			Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row("68, 1");
		}

		/// <summary>
		/// Each value string is a column id, then a view id. For example, "5, 1" puts column 5
		/// (AT_SERIAL_NUMBER) in view 1.
		/// </summary>
		private void Insert_QUERY_MODEL_CONTEXT_VIEW_COLUMNS_Row(string FieldValues)
		{
			string strFields = " QMXVC_COLUMN_ID, QMXVC_CONTEXT_VIEW_ID ";

			InsertRow(TableNames.QUERY_MODEL_CONTEXT_VIEW_COLUMNS, strFields, FieldValues);
		}



		/// <summary>
		/// View 1, '(All Columns)', belongs to context 1, with QMXV_STOCK_SET 1 and user -999.
		/// </summary>
		private void Insert_QUERY_MODEL_CONTEXT_VIEWS()
		{
			Insert_QUERY_MODEL_CONTEXT_VIEWS_Row(" 1, 1, '(All Columns)', 1, -999, '' ");
		}

		private void Insert_QUERY_MODEL_CONTEXT_VIEWS_Row(string FieldValues)
		{
			string strFields = " QMXV_CONTEXT_VIEW_ID, QMXV_CONTEXT_ID, QMXV_NAME, QMXV_STOCK_SET, QMXV_USER_ID, QMXV_GUID ";

			InsertRow(TableNames.QUERY_MODEL_CONTEXT_VIEWS, strFields, FieldValues);
		}



		/// <summary>
		/// Context 1, 'Workstation Queries', has root table 1 (ASSETS) and prefilter expression 1,
		/// seeded in Insert_QUERY_MODEL_INSTANCE_EXPRESSIONS.
		/// </summary>
		private void Insert_QUERY_MODEL_CONTEXTS()
		{
			Insert_QUERY_MODEL_CONTEXTS_Row("1, 1, 'Workstation Queries', '', 1");
		}

		private void Insert_QUERY_MODEL_CONTEXTS_Row(string FieldValues)
		{
			string strFields = " QMX_CONTEXT_ID, QMX_ROOT_TABLE_ID, QMX_DESCRIPTION, QMX_GUID, QMX_PREFILTER_EXPRESSION_ID ";

			InsertRow(TableNames.QUERY_MODEL_CONTEXTS, strFields, FieldValues);
		}



		/// <summary>
		/// Each pair is a primary column id, then a foreign column id. 1 (AT_ASSET_ID) links to 44,
		/// 57, 58 and 69, and 34 (ATTY_ASSET_TYPE_ID) links to 37 (AT_ASSET_TYPE_ID). 38
		/// (US_USER_ID) links to 27, 39 (CM_CUSTOMER_ID) to 18, and 40 (CO_COMPANY_ID) to 19. Every
		/// foreign column here has data-type code 5 in QUERY_MODEL_COLUMNS.
		/// </summary>
		private void Insert_QUERY_MODEL_RELATIONS()
		{
			Insert_QUERY_MODEL_RELATIONS_Row("1, 44");
			Insert_QUERY_MODEL_RELATIONS_Row("1, 57");
			Insert_QUERY_MODEL_RELATIONS_Row("1, 58");
			Insert_QUERY_MODEL_RELATIONS_Row("1, 69");
			Insert_QUERY_MODEL_RELATIONS_Row("34, 37");
			Insert_QUERY_MODEL_RELATIONS_Row("38, 27");
			Insert_QUERY_MODEL_RELATIONS_Row("39, 18");
			Insert_QUERY_MODEL_RELATIONS_Row("40, 19");
		}

		private void Insert_QUERY_MODEL_RELATIONS_Row(string FieldValues)
		{
			string strFields = " QMR_PRIMARY_COLUMN_ID, QMR_FOREIGN_COLUMN_ID ";

			InsertRow(TableNames.QUERY_MODEL_RELATIONS, strFields, FieldValues);
		}



		/// <summary>
		/// Each row is a table id, a table name, a default name column id, an empty GUID and an
		/// alias. Most rows name a physical table and give SQL NULL as the alias. Rows 9 and 21 put
		/// a whole SELECT ... GROUP BY in QMT_NAME and alias it TEMP_TOTAL_USAGE or
		/// TEMP_HDW_CHANGE_DATES. TEMP_TOTAL_USAGE is the name column 58's join text uses.
		/// </summary>
		private void Insert_QUERY_MODEL_TABLES()
		{
			// The default name column of table 1 is 2 (AT_ASSET_DESC). For table 2 it is 33, for
			// 13 it is 41 and for 14 it is 42, each a name column of that same table.
			Insert_QUERY_MODEL_TABLES_Row("1, 'ASSETS', 2, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("2, 'ASSET_TYPE', 33, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("3, 'CI_WKS_SW_LINK', 47, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("4, 'CI_APP_MSTR', 0, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("5, 'CI_SW_MSTR', 0, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("6, 'CI_WKS_APP_LINK', 0, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("7, 'CI_WKS_AUDIT', 0, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("8, 'CI_WKS_HDW', 0, '', NULL");
			// Sums the three disk-usage columns per workstation and audit date. The output aliases
			// TMP_FILES_MB, TMP_FREE_MB, TMP_SIZE_MB and TMP_WKS_ID are the names that columns 47,
			// 48, 49 and 58 of table 9 start with.
			Insert_QUERY_MODEL_TABLES_Row("9, 'SELECT SUM([WHU_FILES_MB]) AS TMP_FILES_MB, SUM([WHU_FREE_MB]) AS TMP_FREE_MB, SUM([WHU_SIZE_MB]) AS TMP_SIZE_MB, [WHU_WKS_ID] AS TMP_WKS_ID, [WHU_AUDIT_DATE] AS TMP_AUDIT_DATE FROM [CI_WKS_HDW_USAGE] GROUP BY [WHU_WKS_ID], [WHU_AUDIT_DATE]', 0, '', 'TEMP_TOTAL_USAGE'");
			Insert_QUERY_MODEL_TABLES_Row("10, 'CI_WKS_MISC', 0, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("11, 'CI_WKS_SW_LINK', 0, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("12, 'CI_WKS_SYSTEM_INFO', 0, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("13, 'COMPANIES', 41, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("14, 'CUSTOMERS', 42, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("15, 'USERS', 0, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("19, 'ASSET_ACTIVITIES', 0, '', NULL");
			Insert_QUERY_MODEL_TABLES_Row("20, 'ASSET_ACTIVITY_TYPES', 0, '', NULL");
			// Takes the highest WHW_DATE_IN and WHW_DATE_OUT per workstation from CI_WKS_HDW. Its
			// aliases are the names of columns 67, 68 and 69 of table 21.
			Insert_QUERY_MODEL_TABLES_Row("21, 'SELECT MAX([WHW_DATE_IN]) AS TMP_HDW_FOUND, MAX([WHW_DATE_OUT]) AS TMP_HDW_REMOVED, [WHW_WKS_ID] AS TMP_WKS_ID FROM [CI_WKS_HDW] GROUP BY [WHW_WKS_ID]', 0, '', 'TEMP_HDW_CHANGE_DATES'");
		}

		private void Insert_QUERY_MODEL_TABLES_Row(string FieldValues)
		{
			string strFields = " QMT_TABLE_ID, QMT_NAME, QMT_DEFAULT_NAME_COLUMN_ID, QMT_GUID, QMT_ALIAS ";

			InsertRow(TableNames.QUERY_MODEL_TABLES, strFields, FieldValues);
		}



		/// <summary>
		/// Expression 1 has negated, grouped and GUID all 0. Context 1 uses it as its prefilter,
		/// and its only operation comes from Insert_QUERY_MODEL_INSTANCE_OPERATIONS.
		/// </summary>
		private void Insert_QUERY_MODEL_INSTANCE_EXPRESSIONS()
		{
			Insert_QUERY_MODEL_INSTANCE_EXPRESSIONS_Row("1, 0, 0, 0");
		}

		private void Insert_QUERY_MODEL_INSTANCE_EXPRESSIONS_Row(string FieldValues)
		{
			string strFields = " QMIE_EXPRESSION_ID, QMIE_NEGATED, QMIE_GROUPED, QMIE_GUID ";

			InsertRow(TableNames.QUERY_MODEL_INSTANCE_EXPRESSIONS, strFields, FieldValues);
		}



		private void Insert_QUERY_MODEL_INSTANCE_OPERATIONS()
		{
			// The XML sits inside a SQL string literal. Its attribute uses double quotes (written
			// \" in C#), so no SQL quote doubling is needed. Its -1 matches the ASSET_TYPE id
			// seeded in Insert_ASSET_TYPE.
			Insert_QUERY_MODEL_INSTANCE_OPERATIONS_Row("1, 37, 10, '<Simple><WholeNumber value=\"-1\" /></Simple>'");
		}

		private void Insert_QUERY_MODEL_INSTANCE_OPERATIONS_Row(string FieldValues)
		{
			string strFields = " QMIO_EXPRESSION_ID, QMIO_COLUMN_ID, QMIO_OPERATION_TYPE, QMIO_VALUE ";

			InsertRow(TableNames.QUERY_MODEL_INSTANCE_OPERATIONS, strFields, FieldValues);
		}



		// utility functions for SQL statements

		private void ClearTable(string strTableName)
		{
			// No WHERE clause: every row in the table is deleted, not only seeded ones.
			string strSql = "DELETE FROM " + strTableName;
			objDbClient.ExecuteSql(strSql);
		}

		// use objDbClient to insert a new row an error will be thrown if the row fails
		private void InsertRow(string strTableName, string strFields, string strFieldValues)
		{
			try
			{
				string strSql;
				// Plain concatenation. ("LAYOUT_ELEMENT_TYPES", "LET_TYPE_ID,LET_TYPE_DESC",
				// "4,'Text Box'") gives INSERT INTO
				// LAYOUT_ELEMENT_TYPES(LET_TYPE_ID,LET_TYPE_DESC) VALUES (4,'Text Box'). Quoting
				// and escaping are left entirely to the caller.
				strSql = "INSERT INTO " + strTableName + "(" + strFields + ") VALUES (" + strFieldValues + ")";
				objDbClient.ExecuteSql(strSql);
			}
			catch (Exception ex)
			{
				// An exception leaves this method and stops InitializeDatabase at the failing
				// insert. Nothing in this class undoes the deletes and inserts already run; a new
				// InitializeDatabase starts over by clearing the tables.
				throw ex;
			}
		}

		/// <summary>
		/// Returns true only when LAYOUT_DETAILS and USERS both have at least one row. A database
		/// seeded with AppOrigin DbConvert has an empty USERS table, so it reads as not initialized
		/// until users are added. Errors from ExecuteScalar or int.Parse reach the caller here,
		/// unlike in IsCIDiscoveryDataInitialized.
		/// </summary>
		public bool IsDataInitialized()
		{
			bool bLayoutDetailsInitialized = false;
			bool bUsersInitialized = false;

			object objScalar = null;

			// COUNT skips rows whose LD_FIELD_NAME is null. The result's string form is parsed as
			// an int, so a count above int.MaxValue would throw.
			objScalar=  objDbClient.ExecuteScalar("SELECT COUNT(LD_FIELD_NAME) FROM LAYOUT_DETAILS ");

			// A null result counts as not initialized.
			if (objScalar != null)
			{
				if (int.Parse(objScalar.ToString()) > 0)
				{
					bLayoutDetailsInitialized = true;
				}
			}

			objScalar = null;

			objScalar =objDbClient.ExecuteScalar("SELECT COUNT(US_USER_ID) FROM USERS ");
			if (objScalar != null)
			{
				if (int.Parse(objScalar.ToString()) > 0)
				{
					bUsersInitialized = true;
				}
			}


			// Both flags must be set; any other combination falls through to false.
			if (bLayoutDetailsInitialized)
			{
				if (bUsersInitialized)
				{
					return true;
				}
			}

			return false;
		}


		/// <summary>
		/// Counts QUERY_MODEL_TABLES rows, which Initialize_CIDTables seeds. Any exception, such as
		/// a missing table or an unparsable count, is caught and yields false, so the caller cannot
		/// tell an error from an empty table.
		/// </summary>
		public bool IsCIDiscoveryDataInitialized()
		{
			bool bCIDiscoveryDataInitialized = false;
			object objScalar = null;

			try
			{
				objScalar = objDbClient.ExecuteScalar("SELECT COUNT(QMT_TABLE_ID) FROM QUERY_MODEL_TABLES ");

				if (objScalar != null)
				{
					if (int.Parse(objScalar.ToString()) > 0)
					{
						bCIDiscoveryDataInitialized = true;
					}
				}
			}
			catch (Exception)
			{
			}

			return bCIDiscoveryDataInitialized;

		}



	}
}
