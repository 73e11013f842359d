namespace Garrario.HelpDesk.Reports {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
	
	/// <summary>
	/// Summary description for ApplicationCategoryFullInstallations.
	/// </summary>
	public partial class ApplicationCategoryFullInstallations : DataDynamics.ActiveReports.ActiveReport3
	{
        private string connectionString;
        private string dbType;
        private string runTime;

        /// <summary>
        /// Uses the default connection from DbClient. The other constructor takes the connection
        /// string and database type from the caller.
        /// </summary>
        public ApplicationCategoryFullInstallations()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //Local Connection Information
            Garrario.Common.NativeData.DbClient dataClient = new Garrario.Common.NativeData.DbClient();
            this.connectionString = dataClient.ConnectionString;
            this.dbType = dataClient.Dbtype;
        }

        public ApplicationCategoryFullInstallations(string ConfigConnectionString, string ConfigDBType)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //Connection information supplied by the caller
            this.connectionString = ConfigConnectionString;
            this.dbType = ConfigDBType;
        }

        /// <summary>
        /// Builds the whole data source in memory before the report binds. Column names must match
        /// the DataField values set on txtComputerName, txtCategoryName and
        /// txtNumberOfApplications.
        /// </summary>
        private void ApplicationCategoryFullInstallations_DataInitialize(object sender, EventArgs e)
        {
            // This is captured once per run, so every page header shows the same Created time.
            runTime = DateTime.Now.ToString();

            Garrario.Common.NativeData.DbClient dataClient = new Garrario.Common.NativeData.DbClient(connectionString, dbType);

            DataTable returnTable = new DataTable();
            returnTable.Columns.Add("AT_ASSET_ID", typeof(string));
            returnTable.Columns.Add("AT_ASSET_DESC", typeof(string));
            returnTable.Columns.Add("ACG_CATEGORY_ID", typeof(string));
            returnTable.Columns.Add("ACG_DESCRIPTION", typeof(string));
            // AppCount is held as text because the value is only displayed.
            returnTable.Columns.Add("AppCount", typeof(string));

            string sqlStatement = @"
SELECT
	[CI_APP_CATEGORIES].[ACG_CATEGORY_ID]
	,[CI_APP_CATEGORIES].[ACG_DESCRIPTION]
	,[CI_APP_CATEGORY_LINK].[ACL_APP_ID]
FROM
				[CI_APP_CATEGORIES]
	INNER JOIN	[CI_APP_CATEGORY_LINK]	ON	[CI_APP_CATEGORY_LINK].[ACL_CATEGORY_ID]	=	[CI_APP_CATEGORIES].[ACG_CATEGORY_ID]";
            // Get all of the categories and applications
            DataTable appCategoryTable = dataClient.GetDataTable(sqlStatement);
            // Create a dictionary with categories for the key and a list for the value
            Dictionary<string, List<string>> dictCategoryApps = new Dictionary<string, List<string>>();
            string categoryName;
            foreach (DataRow dr in appCategoryTable.Rows)
            {
                categoryName = dr["ACG_CATEGORY_ID"].ToString();
                // If the category name does not exists, add it to the list and get all of the apps
                if (!dictCategoryApps.ContainsKey(categoryName))
                {
                    // The key is added before its apps are collected, so later rows of the same
                    // category skip this block and each category is filled exactly once.
                    dictCategoryApps.Add(categoryName, new List<string>());
                    // Foreach rows that contains the same categoryName
                    foreach (DataRow drApp in appCategoryTable.Select("ACG_CATEGORY_ID = " + categoryName))
                    {
                        // Add the category name and the ACL_APP_ID to the List
                        dictCategoryApps[categoryName].Add(drApp["ACL_APP_ID"].ToString());
                    }
                }
            }
            // Get all of the computers with the applications installed
            sqlStatement = @"
SELECT
	[ASSETS].[AT_ASSET_ID]
	,[ASSETS].[AT_ASSET_DESC]
	,[CI_WKS_APP_LINK].[WAL_APP_ID]
FROM
				[ASSETS]
	INNER JOIN	[CI_WKS_APP_LINK]	ON	[CI_WKS_APP_LINK].[WAL_WKS_ID]	=	[ASSETS].[AT_ASSET_ID]
WHERE
		[WAL_DATE_OUT]	=	0
ORDER BY
	[ASSETS].[AT_ASSET_DESC]";
            // Only rows with WAL_DATE_OUT = 0 are read, so only current installations count toward
            // a category.
            DataTable computerInstallationTable = dataClient.GetDataTable(sqlStatement);
            // For each category
            DataRow[] temporaryRows;
            DataRow workRow;
            DataRow[] categoryRow;
            foreach (string key in dictCategoryApps.Keys)
            {
                // select all of the computers that have those applications installed
                temporaryRows = computerInstallationTable.Select("WAL_APP_ID IN (" + string.Join("," , dictCategoryApps[key].ToArray()) + ")");
                // Group the installations by computer
                foreach (IGrouping<string, DataRow> computerRows in temporaryRows.GroupBy(r => r["AT_ASSET_ID"].ToString()))
                {
                // If the computer has as many of the category's apps installed as the count of apps in the dictionary list
                // Then the computer holds the whole category
                if (dictCategoryApps[key].Count == computerRows.Select(r => r["WAL_APP_ID"].ToString()).Distinct().Count())
                {
                    // A computer yields a row for a category only when the number of distinct
                    // apps it has installed from the category's list equals the category's app
                    // count. With 3 apps and all 3 installed, one row is added with AppCount "3".
                    // Any other count adds nothing for that computer.
                    workRow = returnTable.NewRow();
                    // The computer's first installation row supplies its description, so each
                    // computer contributes at most one row per category to the report.
                    workRow["AT_ASSET_ID"] = computerRows.Key;
                    workRow["AT_ASSET_DESC"] = computerRows.First()["AT_ASSET_DESC"].ToString();
                    // Get the row that contains the category id and description
                    categoryRow = appCategoryTable.Select("ACG_CATEGORY_ID = " + key);
                    // Every link row of a category repeats its id and description, so the first
                    // row is enough.
                    workRow["ACG_CATEGORY_ID"] = categoryRow[0]["ACG_CATEGORY_ID"].ToString();
                    workRow["ACG_DESCRIPTION"] = categoryRow[0]["ACG_DESCRIPTION"].ToString();
                    workRow["AppCount"] = dictCategoryApps[key].Count.ToString();

                    returnTable.Rows.Add(workRow);
                }
                }
            }

            // When no category qualifies, the detail section is hidden and the group header shows
            // the red notice instead.
            if (returnTable.Rows.Count == 0)
            {
                //If the data is empty hide the detail and show the no data record
                detail.Visible = false;
                lblNoRecordsMessage.Visible = true;
                lblNoRecordsMessage.Text = "No results found";
            }
            // This is assigned even when empty, so the report still renders its headers and the
            // notice.
            DataSource = returnTable;
        }

        private void ApplicationCategoryFullInstallations_ReportStart(object sender, EventArgs e)
        {
            // Half-inch side margins on 8.5-inch paper leave the 7.5-inch print width set in the
            // designer.
            this.PageSettings.Margins.Left = .5F;
            this.PageSettings.Margins.Right = .5F;
        }

        private void pageHeader_Format(object sender, EventArgs e) {
            // runTime is set in the DataInitialize event.  Use that for Created:
            this.txtRunDate.Text = runTime;

            // Report's PageNumber property to set Page: 1
            this.txtPageNumber.Text = this.PageNumber.ToString();
        }
		
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
	}
}
