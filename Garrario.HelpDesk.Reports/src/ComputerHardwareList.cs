/*
 * Builds an ActiveReports report of hardware rows whose WHW_DATE_OUT is 0, grouped by
 * AT_ASSET_DESC. A constructor takes the connection string and database type, either from DbClient
 * or from the caller. When the report runs, DataInitialize builds the SQL through Query and binds
 * an OleDB or SQL Server data source. The detail and page header Format events then fill the
 * install date, run time and page number. ComputerIDList must be set before the report runs,
 * because Query only reads idList during DataInitialize.
 */
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using System;
using System.Collections.Generic;

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Report showing all hardware installed on individual computers
    /// </summary>
    public partial class ComputerHardwareList : DataDynamics.ActiveReports.ActiveReport3
	{
        #region Init

        /// <summary>
        /// Normal report init method
        /// </summary>
        public ComputerHardwareList()
        {
            // InitializeComponent runs first because it creates the controls and wires the event
            // handlers that later use the fields set below.
            InitializeComponent();
            DbClient dbclient = new DbClient();
            this.connectionString = dbclient.ConnectionString;
            this.dbType = dbclient.Dbtype;
            // An empty list means Query adds no ID filter, so every computer is included until
            // ComputerIDList is set.
            this.idList = new List<int>();
            this.objDateParser = new DateParser();
        }

        /// <summary>
        /// Custom report init method with settings passed
        /// </summary>
        /// <param name="ConfigConnectionString">
        /// Connection string to use
        /// </param>
        /// <param name="ConfigDBType">
        /// Type of SQL database in the connection string
        /// </param>
        public ComputerHardwareList(string ConfigConnectionString, string ConfigDBType)
        {
            InitializeComponent();
            this.connectionString = ConfigConnectionString;
            this.dbType = ConfigDBType;
            this.idList = new List<int>();
            this.objDateParser = new DateParser();
        }

        #endregion

        #region Properties

        /// <summary>
        /// List of computer ID's to include or null
        /// </summary>
        public List<int> ComputerIDList
        {
            get
            {
                // The getter returns a copy, so changing the returned list does not change the
                // report's filter. A null list is returned as null.
                List<int> duplicate = new List<int>();
                if (this.idList == null)
                    duplicate = null;
                else
                    foreach (int x in this.idList)
                        duplicate.Add(x);
                return duplicate;
            }
            // The setter keeps the caller's list itself, so later changes to that list still
            // affect Query. Null behaves like an empty list.
            set { this.idList = value; }
        }

        /// <summary>
        /// Joins ASSETS to CI_WKS_HDW on the asset ID, then joins CI_HDW_MSTR on the hardware ID.
        /// </summary>
        private string Query
        {
            get
            {
                string dbQuery =
                    "\r\nSELECT" +
                    "\r\n\t[AT_ASSET_DESC]" +
                    "\r\n\t,[HDW_CLASS]" +
                    "\r\n\t,[HDW_MFG]" +
                    "\r\n\t,[HDW_MODEL]" +
                    "\r\n\t,[WHW_DATE_IN]" +
                    "\r\n\t,[WHW_SERIAL]" +
                    "\r\nFROM" +
                    "\r\n\t(" +
                        "\r\n\t\t\t\t\t[ASSETS]" +
                    "\r\n\t\tINNER JOIN" +
                    "\t[CI_WKS_HDW]" +
                    "\tON" +
                    "\t[CI_WKS_HDW].[WHW_WKS_ID]\t=\t[ASSETS].[AT_ASSET_ID]" +
                    "\r\n\t)" +
                    "\r\n\tINNER JOIN" +
                    "\t[CI_HDW_MSTR]" +
                    "\tON" +
                    "\t[CI_HDW_MSTR].[HDW_ID]\t=\t[CI_WKS_HDW].[WHW_HDW_ID]" +
                    "\r\nWHERE" +
                    "\r\n\t[WHW_DATE_OUT]\t=\t0";
                // For example, an idList of {3, 7} appends "AND [AT_ASSET_ID] IN (3, 7)".
                if (this.idList != null && this.idList.Count > 0)
                    dbQuery +=
                        "\r\nAND" +
                        "\r\n\t[AT_ASSET_ID]\t\tIN\t(" + string.Join(", ", this.idList.ConvertAll<string>(new Converter<int, string>(Convert.ToString)).ToArray()) + ")";
                // Sorting on AT_ASSET_DESC first matters because groupHeader1 breaks on that
                // field. Without it, one computer's rows could be split across several groups.
                dbQuery +=
                    "\r\nORDER BY" +
                    "\r\n\t[AT_ASSET_DESC]" +
                    "\r\n\t,[HDW_CLASS]" +
                    "\r\n\t,[HDW_MFG]" +
                    "\r\n\t,[HDW_MODEL]" +
                    "\r\n\t,[WHW_DATE_IN]" +
                    "\r\n\t,[WHW_SERIAL]";
                return dbQuery;
            }
        }

        #endregion

        #region Events

        private void ComputerHardwareList_DataInitialize(object sender, EventArgs e)
        {
            // The time is captured once per run, so every page header shows the same value.
            this.runTime = DateTime.Now.ToString();
            // The comparison ignores case. Any type other than "microsoft sql server" goes through
            // OleDB.
            if ("microsoft sql server" != this.dbType.ToLower())
            {
                DataDynamics.ActiveReports.DataSources.OleDBDataSource dataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource(this.connectionString, this.Query, 30);
                this.DataSource = dataSource;
            }
            else
            {
                DataDynamics.ActiveReports.DataSources.SqlDBDataSource dataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource(this.connectionString, this.Query, 30);
                this.DataSource = dataSource;
            }
        }

        private void ComputerHardwareList_ReportStart(object sender, EventArgs e)
        {
            this.PageSettings.Margins.Left = 0.5F;
            this.PageSettings.Margins.Right = 0.5F;
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // "Unknown" is set before parsing so that it stays visible when the conversion or
            // GetDateFromNumber throws and the empty catch swallows the error.
            this.txtDateInstalled.Text = "Unknown";
            try
            {
                this.txtDateInstalled.Text = this.objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["WHW_DATE_IN"].Value));
            }
            catch { }
        }

		private void pageHeader_Format(object sender, EventArgs e)
		{
			this.txtRunDate.Text = this.runTime;
            // Only the current page is set here. txtPageCount gets its total through its PageCount
            // summary type.
            this.txtPageNumber.Text = this.PageNumber.ToString();
		}
		
		#endregion
	}
}

#pragma warning restore 1591
