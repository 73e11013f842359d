/*
 * Builds the application's main multiple-document window and routes its menu commands to child
 * forms. InitializeComponent creates a fourteen-entry top menu, sizes the inherited list bars,
 * splitters and status bar, and wires each item's Click event to a handler here. Handlers either
 * create a form, set MdiParent to this window and show it, or call a private Launch method. Issue,
 * template, setup-table, user and group launchers derive an integer window ID from the current
 * time. They pass that ID, the form and a database-label caption to the inherited
 * UpdateOpenWindowListBar, then show the form. System options and two sample dialogs open modally
 * through ShowDialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon;

using Garrario.HelpDesk.Companies;
using Garrario.HelpDesk.Customers;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.IssueTables;
using Garrario.HelpDesk.KBase;
using Garrario.HelpDesk.Query;
using Garrario.HelpDesk.Reports;
using Garrario.HelpDesk.Samples;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.Setup.Options;

using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.Contracts;

using Garrario.HelpDesk.Tools.Email;
using Garrario.HelpDeskBus.SendMail;

using System.Data.SqlClient;
using System.Data.OleDb;

namespace Garrario.HelpDesk
{
	/// <summary>
	/// This is the main MDI window. Its menus create child forms, and some of those children are
	/// registered in the open-window list bar inherited from MdiParentBase.
	/// </summary>
	public class MdiMain : MdiParentBase
	{
		/// <summary>
		/// This menu owns the fourteen top-level menus. InitializeComponent assigns it to the
		/// form's Menu property, and that assignment is what makes the menus appear on the window.
		/// </summary>
		private System.Windows.Forms.MainMenu mnuMain;
		/// <summary>
		/// The numbered menu fields are top-level containers with no Click handlers of their own:
		/// menuItem7 is Samples, menuItem1 Issue, menuItem2 View, menuItem22 Setup, menuItem27
		/// Security, menuItem40 Query and menuItem3 Email.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem22;
		private System.Windows.Forms.MenuItem menuItem27;
		private System.Windows.Forms.MenuItem menuItem40;
		private System.Windows.Forms.MenuItem menuNewIssue;
		private System.Windows.Forms.MenuItem menuOpenIssue;
		private System.Windows.Forms.MenuItem menuIssueLists;
		private System.Windows.Forms.MenuItem menuReports;
		private System.Windows.Forms.MenuItem menuGraphs;
		/// <summary>
		/// Tables is both a submenu with nine child entries and an item with its own Click handler,
		/// and that handler's body is empty.
		/// </summary>
		private System.Windows.Forms.MenuItem menuSetupTables;
		private System.Windows.Forms.MenuItem menuSetupToolBars;
		private System.Windows.Forms.MenuItem menuSecurityGroups;
		private System.Windows.Forms.MenuItem menuPrivilegeDetails;
		private System.Windows.Forms.MenuItem menuSetupUserFields;
		private System.Windows.Forms.MenuItem menuFindQuery;
		private System.Windows.Forms.MenuItem menuViews;
		private System.Windows.Forms.MenuItem menuMDIChildTemplateUsage;
        private System.Windows.Forms.MenuItem menuNonMDIChildTest;
		private System.Windows.Forms.MenuItem menuMessageBoxSample;
		private System.Windows.Forms.MenuItem menuDataGridDate;
		private System.Windows.Forms.MenuItem menuDateHandling;
		private System.Windows.Forms.MenuItem menuMdiDialogBoxChild;
		private System.Windows.Forms.MenuItem menuErrorHandlingTest;
		private System.Windows.Forms.MenuItem menuSpecialDataGrid;
		private System.Windows.Forms.MenuItem menuSimpleDataGrid;
		private System.Windows.Forms.MenuItem menuSaveCancelTest;
		private System.Windows.Forms.MenuItem menuIniFileTest;
		private System.Windows.Forms.MenuItem mnuAsset;
		private System.Windows.Forms.MenuItem mnuAssetDetails;
		private System.Windows.Forms.MenuItem mnuAssetTypes;
		private System.Windows.Forms.MenuItem mnuAssetVendors;
		private System.Windows.Forms.MenuItem mnuCustomFields;
		private System.Windows.Forms.MenuItem mnuCustomField;
		private System.Windows.Forms.MenuItem mnuAssetManufacturersAndModels;
		private System.Windows.Forms.MenuItem mnuCustomers;
		private System.Windows.Forms.MenuItem mnuCustomer;
		private System.Windows.Forms.MenuItem menuResouceFileTest;
		private System.Windows.Forms.MenuItem menuModalDialogTest;
		private System.Windows.Forms.MenuItem mnuKBases;
		private System.Windows.Forms.MenuItem mnuKBase;
		private System.Windows.Forms.MenuItem mnuKBSearch;
		private System.Windows.Forms.MenuItem mnuCompanies;
		private System.Windows.Forms.MenuItem mnuCompany;
		private System.Windows.Forms.MenuItem mnuContracts;
		private System.Windows.Forms.MenuItem mnuProducts;
		private System.Windows.Forms.MenuItem mnuContract;
		private System.Windows.Forms.MenuItem mnuProduct;
		private System.Windows.Forms.MenuItem mnuKBArticleCategory;
		private System.Windows.Forms.MenuItem menuIssueTemplates;
		private System.Windows.Forms.MenuItem menuUserSetup;
		private System.Windows.Forms.MenuItem menuSetupLocations;
		private System.Windows.Forms.MenuItem menuSetupDepartments;
		private System.Windows.Forms.MenuItem menuSetupIssueTypes;
		private System.Windows.Forms.MenuItem menuSetupPriorities;
		private System.Windows.Forms.MenuItem menuSetupIssueSubStatus;
		private System.Windows.Forms.MenuItem menuSetupHolidays;
		private System.Windows.Forms.MenuItem menuSetupOperatingHours;
		private System.Windows.Forms.MenuItem menuSetupIssueCategories;
		private System.Windows.Forms.MenuItem menuSetupIssueActivityTypes;
		private System.Windows.Forms.MenuItem menuTestQuery;
		/// <summary>
		/// System Options is the last entry of the Setup menu, and its launcher is the only setup
		/// launcher that uses ShowDialog.
		/// </summary>
		private System.Windows.Forms.MenuItem menuSystemOptions;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuEmailTemplates;
		private System.Windows.Forms.MenuItem menuSendMail;
		private System.Windows.Forms.MenuItem menuEmailOptions;
		private System.Windows.Forms.MenuItem menuAddTask;
		private System.Windows.Forms.MenuItem menuAddAppointments;
		private System.Windows.Forms.MenuItem menuMDIFFChildTemplateTest;

		/// <summary>
		/// This is a public user ID that starts at 1. Nothing in this class reads it.
		/// </summary>
		public int  giUserId =  1;

        /// <summary>
        /// C# runs the MdiParentBase constructor before this body. The inherited list bars,
        /// splitters and status panels therefore already exist when InitializeComponent sets their
        /// names and sizes and hooks lstbarTop.ItemSelected.
        /// </summary>
        public MdiMain()
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();
            // The global login user ID is fixed at 1 when the form is built. The giUserId field
            // also starts at 1.
            Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID = 1;
		}

        protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose(true). The finalizer
			// path leaves them to the base class.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base Dispose must always run last, whether or not disposing is true, so the MDI
			// parent's own resources are released.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
        /// <summary>
        /// Designer-generated code. Top-level menu Index values 0 to 13 must match the order of the
        /// mnuMain AddRange call. Items with Index -1 are created but never added to a menu.
        /// </summary>
        private void InitializeComponent()
		{
			this.mnuMain = new System.Windows.Forms.MainMenu();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuMDIChildTemplateUsage = new System.Windows.Forms.MenuItem();
			this.menuMDIFFChildTemplateTest = new System.Windows.Forms.MenuItem();
			this.menuNonMDIChildTest = new System.Windows.Forms.MenuItem();
			this.menuMdiDialogBoxChild = new System.Windows.Forms.MenuItem();
			this.menuMessageBoxSample = new System.Windows.Forms.MenuItem();
			this.menuDataGridDate = new System.Windows.Forms.MenuItem();
			this.menuDateHandling = new System.Windows.Forms.MenuItem();
			this.menuSimpleDataGrid = new System.Windows.Forms.MenuItem();
			this.menuSpecialDataGrid = new System.Windows.Forms.MenuItem();
			this.menuErrorHandlingTest = new System.Windows.Forms.MenuItem();
			this.menuSaveCancelTest = new System.Windows.Forms.MenuItem();
			this.menuIniFileTest = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuNewIssue = new System.Windows.Forms.MenuItem();
			this.menuOpenIssue = new System.Windows.Forms.MenuItem();
			this.menuIssueTemplates = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuIssueLists = new System.Windows.Forms.MenuItem();
			this.menuViews = new System.Windows.Forms.MenuItem();
			this.menuReports = new System.Windows.Forms.MenuItem();
			this.menuGraphs = new System.Windows.Forms.MenuItem();
			this.menuItem22 = new System.Windows.Forms.MenuItem();
			this.menuSetupTables = new System.Windows.Forms.MenuItem();
			this.menuSetupLocations = new System.Windows.Forms.MenuItem();
			this.menuSetupDepartments = new System.Windows.Forms.MenuItem();
			this.menuSetupIssueTypes = new System.Windows.Forms.MenuItem();
			this.menuSetupPriorities = new System.Windows.Forms.MenuItem();
			this.menuSetupIssueSubStatus = new System.Windows.Forms.MenuItem();
			this.menuSetupHolidays = new System.Windows.Forms.MenuItem();
			this.menuSetupOperatingHours = new System.Windows.Forms.MenuItem();
			this.menuSetupIssueCategories = new System.Windows.Forms.MenuItem();
			this.menuSetupIssueActivityTypes = new System.Windows.Forms.MenuItem();
			this.menuSetupToolBars = new System.Windows.Forms.MenuItem();
			this.menuSetupUserFields = new System.Windows.Forms.MenuItem();
			this.menuSystemOptions = new System.Windows.Forms.MenuItem();
			this.menuItem27 = new System.Windows.Forms.MenuItem();
			this.menuSecurityGroups = new System.Windows.Forms.MenuItem();
			this.menuPrivilegeDetails = new System.Windows.Forms.MenuItem();
			this.menuUserSetup = new System.Windows.Forms.MenuItem();
			this.menuItem40 = new System.Windows.Forms.MenuItem();
			this.menuFindQuery = new System.Windows.Forms.MenuItem();
			this.menuTestQuery = new System.Windows.Forms.MenuItem();
			this.mnuAsset = new System.Windows.Forms.MenuItem();
			this.mnuAssetTypes = new System.Windows.Forms.MenuItem();
			this.mnuAssetManufacturersAndModels = new System.Windows.Forms.MenuItem();
			this.mnuAssetDetails = new System.Windows.Forms.MenuItem();
			this.mnuAssetVendors = new System.Windows.Forms.MenuItem();
			this.mnuCustomFields = new System.Windows.Forms.MenuItem();
			this.mnuCustomField = new System.Windows.Forms.MenuItem();
			this.mnuCustomers = new System.Windows.Forms.MenuItem();
			this.mnuCustomer = new System.Windows.Forms.MenuItem();
			this.mnuKBases = new System.Windows.Forms.MenuItem();
			this.mnuKBase = new System.Windows.Forms.MenuItem();
			this.mnuKBSearch = new System.Windows.Forms.MenuItem();
			this.mnuKBArticleCategory = new System.Windows.Forms.MenuItem();
			this.mnuCompanies = new System.Windows.Forms.MenuItem();
			this.mnuCompany = new System.Windows.Forms.MenuItem();
			this.mnuContracts = new System.Windows.Forms.MenuItem();
			this.mnuContract = new System.Windows.Forms.MenuItem();
			this.mnuProducts = new System.Windows.Forms.MenuItem();
			this.mnuProduct = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuEmailTemplates = new System.Windows.Forms.MenuItem();
			this.menuSendMail = new System.Windows.Forms.MenuItem();
			this.menuEmailOptions = new System.Windows.Forms.MenuItem();
			this.menuAddTask = new System.Windows.Forms.MenuItem();
			this.menuAddAppointments = new System.Windows.Forms.MenuItem();
			this.menuResouceFileTest = new System.Windows.Forms.MenuItem();
			this.menuModalDialogTest = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.stsBarPanelGen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stsbarPanelUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stsbarPanelMisc)).BeginInit();
			// 
			// lstbarTop
			// 
			this.lstbarTop.Name = "lstbarTop";
			this.lstbarTop.Size = new System.Drawing.Size(744, 75);
            this.lstbarTop.ItemSelected += new Infragistics.Win.UltraWinListBar.ItemEventHandler(this.lstbarTop_ItemSelected);
			// 
			// spltrTop
			// 
			this.spltrTop.Name = "spltrTop";
			this.spltrTop.Size = new System.Drawing.Size(744, 2);
			// 
			// stsbarMain
			// 
			this.stsbarMain.Location = new System.Drawing.Point(0, 424);
			this.stsbarMain.Name = "stsbarMain";
			this.stsbarMain.Size = new System.Drawing.Size(744, 22);
			// 
			// stsBarPanelGen
			// 
			this.stsBarPanelGen.Width = 576;
			// 
			// spltrBottom
			// 
			this.spltrBottom.Location = new System.Drawing.Point(0, 422);
			this.spltrBottom.Name = "spltrBottom";
			this.spltrBottom.Size = new System.Drawing.Size(744, 2);
			// 
			// pnlLeft
			// 
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(130, 345);
			// 
			// spltrLeft
			// 
			this.spltrLeft.Name = "spltrLeft";
			this.spltrLeft.Size = new System.Drawing.Size(2, 345);
			// 
			// lstbarLeftTop
			// 
			this.lstbarLeftTop.Name = "lstbarLeftTop";
			this.lstbarLeftTop.Size = new System.Drawing.Size(130, 0);
			// 
			// lstbarLeftBottom
			// 
			this.lstbarLeftBottom.Location = new System.Drawing.Point(0, 145);
			this.lstbarLeftBottom.Name = "lstbarLeftBottom";
			// 
			// pnlDetails
			// 
			this.pnlDetails.Name = "pnlDetails";
			this.pnlDetails.Size = new System.Drawing.Size(0, 0);
			// 
			// mnuMain
			// 
			this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.menuItem7,
																					this.menuItem1,
																					this.menuItem2,
																					this.menuItem22,
																					this.menuItem27,
																					this.menuItem40,
																					this.mnuAsset,
																					this.mnuCustomFields,
																					this.mnuCustomers,
																					this.mnuKBases,
																					this.mnuCompanies,
																					this.mnuContracts,
																					this.mnuProducts,
																					this.menuItem3});
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 0;
			this.menuItem7.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuMDIChildTemplateUsage,
																					  this.menuMDIFFChildTemplateTest,
																					  this.menuNonMDIChildTest,
																					  this.menuMdiDialogBoxChild,
																					  this.menuMessageBoxSample,
																					  this.menuDataGridDate,
																					  this.menuDateHandling,
																					  this.menuSimpleDataGrid,
																					  this.menuSpecialDataGrid,
																					  this.menuErrorHandlingTest,
																					  this.menuSaveCancelTest,
																					  this.menuIniFileTest});
			this.menuItem7.Text = "Samples";
			// 
			// menuMDIChildTemplateUsage
			// 
			this.menuMDIChildTemplateUsage.Index = 0;
			this.menuMDIChildTemplateUsage.Text = "MDI Child Template Usage";
			this.menuMDIChildTemplateUsage.Click += new System.EventHandler(this.menuMDIChildTemplateUsage_Click);
			// 
			// menuMDIFFChildTemplateTest
			// 
			this.menuMDIFFChildTemplateTest.Index = 1;
			this.menuMDIFFChildTemplateTest.Text = "MDI Free Float Child Template";
			this.menuMDIFFChildTemplateTest.Click += new System.EventHandler(this.menuMDIFFChildTemplateTest_Click);
			// 
			// menuNonMDIChildTest
			// 
			this.menuNonMDIChildTest.Index = 2;
			this.menuNonMDIChildTest.Text = "Non MdI Child";
			this.menuNonMDIChildTest.Click += new System.EventHandler(this.menuNonMDIChildTest_Click);
			// 
			// menuMdiDialogBoxChild
			// 
			this.menuMdiDialogBoxChild.Index = 3;
			this.menuMdiDialogBoxChild.Text = "MDI DialogBox Template";
			this.menuMdiDialogBoxChild.Click += new System.EventHandler(this.menuMdiDialogBoxChild_Click);
			// 
			// menuMessageBoxSample
			// 
			this.menuMessageBoxSample.Index = 4;
			this.menuMessageBoxSample.Text = "Message Box Sample";
			this.menuMessageBoxSample.Click += new System.EventHandler(this.menuMessageBoxSample_Click);
			// 
			// menuDataGridDate
			// 
			this.menuDataGridDate.Index = 5;
			this.menuDataGridDate.Text = "DataGrid With Date Field";
			this.menuDataGridDate.Click += new System.EventHandler(this.menuDataGridDate_Click);
			// 
			// menuDateHandling
			// 
			this.menuDateHandling.Index = 6;
			this.menuDateHandling.Text = "General Date Handling";
			this.menuDateHandling.Click += new System.EventHandler(this.menuDateHandling_Click);
			// 
			// menuSimpleDataGrid
			// 
			this.menuSimpleDataGrid.Index = 7;
			this.menuSimpleDataGrid.Text = "Simple Data Grid ";
			this.menuSimpleDataGrid.Click += new System.EventHandler(this.menuSimpleDataGrid_Click);
			// 
			// menuSpecialDataGrid
			// 
			this.menuSpecialDataGrid.Index = 8;
			this.menuSpecialDataGrid.Text = "Special Data Grid";
			this.menuSpecialDataGrid.Click += new System.EventHandler(this.menuSpecialDataGrid_Click);
			// 
			// menuErrorHandlingTest
			// 
			this.menuErrorHandlingTest.Index = 9;
			this.menuErrorHandlingTest.Text = "Error Handling Test";
			this.menuErrorHandlingTest.Click += new System.EventHandler(this.menuErrorHandlingTest_Click);
			// 
			// menuSaveCancelTest
			// 
			this.menuSaveCancelTest.Index = 10;
			this.menuSaveCancelTest.Text = "SaveCancelTest";
			this.menuSaveCancelTest.Click += new System.EventHandler(this.menuSaveCancelTest_Click);
			// 
			// menuIniFileTest
			// 
			this.menuIniFileTest.Index = 11;
			this.menuIniFileTest.Text = "IniFile Test";
			this.menuIniFileTest.Click += new System.EventHandler(this.menuIniFileTest_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuNewIssue,
																					  this.menuOpenIssue,
																					  this.menuIssueTemplates});
			this.menuItem1.Text = "Issue";
			// 
			// menuNewIssue
			// 
			this.menuNewIssue.Index = 0;
			this.menuNewIssue.Text = "New";
			this.menuNewIssue.Click += new System.EventHandler(this.menuNewIssue_Click);
			// 
			// menuOpenIssue
			// 
			this.menuOpenIssue.Index = 1;
			this.menuOpenIssue.Text = "Edit/Open";
			this.menuOpenIssue.Click += new System.EventHandler(this.menuOpenIssue_Click);
			// 
			// menuIssueTemplates
			// 
			this.menuIssueTemplates.Index = 2;
			this.menuIssueTemplates.Text = "Issue Templates";
			this.menuIssueTemplates.Click += new System.EventHandler(this.menuIssueTemplates_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 2;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuIssueLists,
																					  this.menuViews,
																					  this.menuReports,
																					  this.menuGraphs});
			this.menuItem2.Text = "View";
			// 
			// menuIssueLists
			// 
			this.menuIssueLists.Index = 0;
			this.menuIssueLists.Text = "Issue List";
			this.menuIssueLists.Click += new System.EventHandler(this.menuIssueLists_Click);
			// 
			// menuViews
			// 
			this.menuViews.Index = 1;
			this.menuViews.Text = "HotViews";
			this.menuViews.Click += new System.EventHandler(this.menuViews_Click);
			// 
			// menuReports
			// 
			this.menuReports.Index = 2;
			this.menuReports.Text = "Reports";
			this.menuReports.Click += new System.EventHandler(this.menuReports_Click);
			// 
			// menuGraphs
			// 
			this.menuGraphs.Index = 3;
			this.menuGraphs.Text = "Graphs";
			this.menuGraphs.Click += new System.EventHandler(this.menuGraphs_Click);
			// 
			// menuItem22
			// 
			this.menuItem22.Index = 3;
			this.menuItem22.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuSetupTables,
																					   this.menuSetupToolBars,
																					   this.menuSetupUserFields,
																					   this.menuSystemOptions});
			this.menuItem22.Text = "Setup";
			// 
			// menuSetupTables
			// 
			this.menuSetupTables.Index = 0;
			this.menuSetupTables.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuSetupLocations,
																							this.menuSetupDepartments,
																							this.menuSetupIssueTypes,
																							this.menuSetupPriorities,
																							this.menuSetupIssueSubStatus,
																							this.menuSetupHolidays,
																							this.menuSetupOperatingHours,
																							this.menuSetupIssueCategories,
																							this.menuSetupIssueActivityTypes});
			this.menuSetupTables.Text = "Tables";
			this.menuSetupTables.Click += new System.EventHandler(this.menuSetupTables_Click);
			// 
			// menuSetupIssueTypes
			// 
			this.menuSetupIssueTypes.Index = 2;
			this.menuSetupIssueTypes.Text = "Issue Types";
			this.menuSetupIssueTypes.Click += new System.EventHandler(this.menuSetupIssueTypes_Click);
			// 
			// menuSetupPriorities
			// 
			this.menuSetupPriorities.Index = 3;
			this.menuSetupPriorities.Text = "Priorities";
			this.menuSetupPriorities.Click += new System.EventHandler(this.menuSetupPriorities_Click);
			// 
			// menuSetupIssueSubStatus
			// 
			this.menuSetupIssueSubStatus.Index = 4;
			this.menuSetupIssueSubStatus.Text = "Issue Sub Statuses";
			this.menuSetupIssueSubStatus.Click += new System.EventHandler(this.menuSetupIssueSubStatus_Click);
			// 
			// menuSetupHolidays
			// 
			this.menuSetupHolidays.Index = 5;
			this.menuSetupHolidays.Text = "Holidays";
			this.menuSetupHolidays.Click += new System.EventHandler(this.menuSetupHolidays_Click);
			// 
			// menuSetupOperatingHours
			// 
			this.menuSetupOperatingHours.Index = 6;
			this.menuSetupOperatingHours.Text = "Operating Hours";
			this.menuSetupOperatingHours.Click += new System.EventHandler(this.menuSetupOperatingHours_Click);
			// 
			// menuSetupIssueCategories
			// 
			this.menuSetupIssueCategories.Index = 7;
			this.menuSetupIssueCategories.Text = "Issue Catagories";
			this.menuSetupIssueCategories.Click += new System.EventHandler(this.menuSetupIssueCategories_Click);
			// 
			// menuSetupIssueActivityTypes
			// 
			this.menuSetupIssueActivityTypes.Index = 8;
			this.menuSetupIssueActivityTypes.Text = "Issue Activity Types";
			this.menuSetupIssueActivityTypes.Click += new System.EventHandler(this.menuSetupIssueActivityTypes_Click);
			// 
			// menuSetupToolBars
			// 
			this.menuSetupToolBars.Index = 1;
			this.menuSetupToolBars.Text = "Tool Bars";
			this.menuSetupToolBars.Click += new System.EventHandler(this.menuSetupToolBars_Click);
			// 
			// menuSetupUserFields
			// 
			this.menuSetupUserFields.Index = 2;
			this.menuSetupUserFields.Text = "User Fields";
			this.menuSetupUserFields.Click += new System.EventHandler(this.menuSetupUserFields_Click);
			// 
			// menuSystemOptions
			// 
			this.menuSystemOptions.Index = 3;
			this.menuSystemOptions.Text = "System Options";
			this.menuSystemOptions.Click += new System.EventHandler(this.menuSystemOptions_Click);
			// 
			// menuItem27
			// 
			this.menuItem27.Index = 4;
			this.menuItem27.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuSecurityGroups,
																					   this.menuPrivilegeDetails,
																					   this.menuUserSetup});
			this.menuItem27.Text = "Security";
			// 
			// menuSecurityGroups
			// 
			this.menuSecurityGroups.Index = 0;
			this.menuSecurityGroups.Text = "Securty Groups";
			this.menuSecurityGroups.Click += new System.EventHandler(this.menuSecurityGroups_Click);
			// 
			// menuPrivilegeDetails
			// 
			this.menuPrivilegeDetails.Index = 1;
			this.menuPrivilegeDetails.Text = "Privilege Details";
			this.menuPrivilegeDetails.Click += new System.EventHandler(this.menuPrivilegeDetails_Click);
			// 
			// menuUserSetup
			// 
			this.menuUserSetup.Index = 2;
			this.menuUserSetup.Text = "Users";
			this.menuUserSetup.Click += new System.EventHandler(this.menuUserSetup_Click);
			// 
			// menuItem40
			// 
			this.menuItem40.Index = 5;
			this.menuItem40.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuFindQuery,
																					   this.menuTestQuery});
			this.menuItem40.Text = "Query";
			// 
			// menuFindQuery
			// 
			this.menuFindQuery.Index = 0;
			this.menuFindQuery.Text = "Query Manager";
			this.menuFindQuery.Click += new System.EventHandler(this.menuFindQuery_Click);
			// 
			// menuTestQuery
			// 
			this.menuTestQuery.Index = 1;
			this.menuTestQuery.Text = "Test Query";
			this.menuTestQuery.Click += new System.EventHandler(this.menuTestQuery_Click);
			// 
			// mnuAsset
			// 
			this.mnuAsset.Index = 6;
			this.mnuAsset.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.mnuAssetTypes,
																					 this.mnuAssetManufacturersAndModels,
																					 this.mnuAssetDetails,
																					 this.mnuAssetVendors});
			this.mnuAsset.Text = "Asset";
			// 
			// mnuAssetTypes
			// 
			this.mnuAssetTypes.Index = 0;
			this.mnuAssetTypes.Text = "Asset Types";
			this.mnuAssetTypes.Click += new System.EventHandler(this.mnuAssetTypes_Click);
			// 
			// mnuAssetManufacturersAndModels
			// 
			this.mnuAssetManufacturersAndModels.Index = 1;
			this.mnuAssetManufacturersAndModels.Text = "Manufacturers and Models";
			this.mnuAssetManufacturersAndModels.Click += new System.EventHandler(this.mnuAssetManufacturersAndModels_Click);
			// 
			// mnuAssetDetails
			// 
			this.mnuAssetDetails.Index = 2;
			this.mnuAssetDetails.Text = "Assets";
			this.mnuAssetDetails.Click += new System.EventHandler(this.mnuAssetDetails_Click);
			// 
			// mnuAssetVendors
			// 
			this.mnuAssetVendors.Index = 3;
			this.mnuAssetVendors.Text = "Vendors";
			this.mnuAssetVendors.Click += new System.EventHandler(this.mnuAssetVendors_Click);
			// 
			// mnuCustomFields
			// 
			this.mnuCustomFields.Index = 7;
			this.mnuCustomFields.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.mnuCustomField});
			this.mnuCustomFields.Text = "Custom Fields";
			// 
			// mnuCustomField
			// 
			this.mnuCustomField.Index = 0;
			this.mnuCustomField.Text = "Custom Fields";
			this.mnuCustomField.Click += new System.EventHandler(this.mnuCustomField_Click);
			// 
			// mnuCustomers
			// 
			this.mnuCustomers.Index = 8;
			this.mnuCustomers.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.mnuCustomer});
			this.mnuCustomers.Text = "Customers";
			// 
			// mnuCustomer
			// 
			this.mnuCustomer.Index = 0;
			this.mnuCustomer.Text = "Customers";
			this.mnuCustomer.Click += new System.EventHandler(this.mnuCustomer_Click);
			// 
			// mnuKBases
			// 
			this.mnuKBases.Index = 9;
			this.mnuKBases.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuKBase,
																					  this.mnuKBSearch,
																					  this.mnuKBArticleCategory});
			this.mnuKBases.Text = "Knowledge Base";
			// 
			// mnuKBase
			// 
			this.mnuKBase.Index = 0;
			this.mnuKBase.Text = "Knowledge Base";
			this.mnuKBase.Click += new System.EventHandler(this.mnuKBase_Click);
			// 
			// mnuKBSearch
			// 
			this.mnuKBSearch.Index = 1;
			this.mnuKBSearch.Text = "Knowledge Base Search";
			this.mnuKBSearch.Click += new System.EventHandler(this.mnuKBSearch_Click);
			// 
			// mnuKBArticleCategory
			// 
			this.mnuKBArticleCategory.Index = 2;
			this.mnuKBArticleCategory.Text = "KB Article Category";
			this.mnuKBArticleCategory.Click += new System.EventHandler(this.mnuKBArticleCategory_Click);
			// 
			// mnuCompanies
			// 
			this.mnuCompanies.Index = 10;
			this.mnuCompanies.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.mnuCompany});
			this.mnuCompanies.Text = "Companies";
			// 
			// mnuCompany
			// 
			this.mnuCompany.Index = 0;
			this.mnuCompany.Text = "Company";
			this.mnuCompany.Click += new System.EventHandler(this.mnuCompany_Click);
			// 
			// mnuContracts
			// 
			this.mnuContracts.Index = 11;
			this.mnuContracts.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.mnuContract});
			this.mnuContracts.Text = "Contracts";
			// 
			// mnuContract
			// 
			this.mnuContract.Index = 0;
			this.mnuContract.Text = "Contracts";
			this.mnuContract.Click += new System.EventHandler(this.mnuContract_Click);
			// 
			// mnuProducts
			// 
			this.mnuProducts.Index = 12;
			this.mnuProducts.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.mnuProduct});
			this.mnuProducts.Text = "Products";
			// 
			// mnuProduct
			// 
			this.mnuProduct.Index = 0;
			this.mnuProduct.Text = "Products";
			this.mnuProduct.Click += new System.EventHandler(this.mnuProduct_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 13;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuEmailTemplates,
																					  this.menuSendMail,
																					  this.menuEmailOptions,
																					  this.menuAddTask,
																					  this.menuAddAppointments});
			this.menuItem3.Text = "Email";
			// 
			// menuEmailTemplates
			// 
			this.menuEmailTemplates.Index = 0;
			this.menuEmailTemplates.Text = "Email Templates";
			this.menuEmailTemplates.Click += new System.EventHandler(this.menuEmailTemplates_Click);
			// 
			// menuSendMail
			// 
			this.menuSendMail.Index = 1;
			this.menuSendMail.Text = "Send Mail";
			this.menuSendMail.Click += new System.EventHandler(this.menuSendMail_Click);
			// 
			// menuEmailOptions
			// 
			this.menuEmailOptions.Index = 2;
			this.menuEmailOptions.Text = "Email Options";
			this.menuEmailOptions.Click += new System.EventHandler(this.menuEmailOptions_Click);
			// 
			// menuAddTask
			// 
			this.menuAddTask.Index = 3;
			this.menuAddTask.Text = "Add Task";
			this.menuAddTask.Click += new System.EventHandler(this.menuAddTask_Click);
			// 
			// menuAddAppointments
			// 
			this.menuAddAppointments.Index = 4;
			this.menuAddAppointments.Text = "Add Appointments";
			this.menuAddAppointments.Click += new System.EventHandler(this.menuAddAppointments_Click);
			// 
			// menuResouceFileTest
			// 
			this.menuResouceFileTest.Index = -1;
			this.menuResouceFileTest.Text = "";
			// 
			// menuModalDialogTest
			// 
			this.menuModalDialogTest.Index = -1;
			this.menuModalDialogTest.Text = "Modal Dialog Test";
			this.menuModalDialogTest.Click += new System.EventHandler(this.menuModalDialogTest_Click);
			// 
			// MdiMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(744, 446);
			this.Menu = this.mnuMain;
			this.Name = "MdiMain";
			this.Tag = "0*0";
			this.Text = "MorpheusMain";
			((System.ComponentModel.ISupportInitialize)(this.stsBarPanelGen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stsbarPanelUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stsbarPanelMisc)).EndInit();

		}
		#endregion

        /// <summary>
        /// This handler is attached to lstbarTop.ItemSelected, but its body is empty, so selecting
        /// an item in the top list bar does nothing here.
        /// </summary>
        private void lstbarTop_ItemSelected(object sender, Infragistics.Win.UltraWinListBar.ItemEventArgs e)
        {

        }

        /// <summary>
        /// No event is attached to this method in InitializeComponent, and its body is empty, so it
        /// runs only if something else subscribes it to a Paint event.
        /// </summary>
        private void pnlDetails_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        #region Menu Events

        /// <summary>
        /// Each click builds a new sample form and shows it inside this window. The form gets no
        /// window ID, so the open-window list bar never lists it.
        /// </summary>
        private void menuMDIChildTemplateUsage_Click(object sender, System.EventArgs e)
		{
            MorpheusMdiChildTest aMorpheusMdiChildTest =  new Samples.MorpheusMdiChildTest();
			aMorpheusMdiChildTest.MdiParent = this;
			aMorpheusMdiChildTest.Show();
		}

		/// <summary>
		/// This follows the same create, parent, show sequence as the template-usage sample,
		/// applied to the free-float sample form.
		/// </summary>
		private void menuMDIFFChildTemplateTest_Click(object sender, System.EventArgs e)
		{
            MorpheusMdiFFChildTest aMorpheusMdiFFChildTest =  new Samples.MorpheusMdiFFChildTest();
			aMorpheusMdiFFChildTest.MdiParent = this;
			aMorpheusMdiFFChildTest.Show();
		}

		private void menuNonMDIChildTest_Click(object sender, System.EventArgs e)
		{
            // No MdiParent is set and no owner is given, so this form opens as its own top-level
            // window.
            NonMdiChildTest aNonMdiChildTest =  new NonMdiChildTest();
			aNonMdiChildTest.Show();
		}

		private void menuMdiDialogBoxChild_Click(object sender, System.EventArgs e)
		{
			// This form is opened modally with this window as its owner.
			// menuMessageBoxSample_Click opens the same form type as an MDI child instead.
			MessageBoxTest aMessageBoxTest =  new MessageBoxTest();
			// ShowDialog does not return until the form closes, so this handler waits at this
			// call. The returned DialogResult is not used.
			aMessageBoxTest.ShowDialog(this);
		}

		private void menuMessageBoxSample_Click(object sender, System.EventArgs e)
		{
			MessageBoxTest aMessageBoxTest =  new MessageBoxTest();
			// Setting MdiParent before Show makes the form open inside this window's client area.
			// Without it, the form would appear as a separate top-level window.
			aMessageBoxTest.MdiParent = this;
			aMessageBoxTest.Show();
		}

		/// <summary>
		/// This opens the date-column grid sample as a modeless MDI child, with a new instance on
		/// every click.
		/// </summary>
		private void menuDataGridDate_Click(object sender, System.EventArgs e)
		{
			DateGrid aDateGrid =  new DateGrid();
			aDateGrid.MdiParent = this;
			aDateGrid.Show();
		}

		/// <summary>
		/// This uses the same child-window pattern as the grid sample above, applied to the
		/// date-handling sample.
		/// </summary>
		private void menuDateHandling_Click(object sender, System.EventArgs e)
		{
			DateHandling aDateHandling =  new DateHandling();
			aDateHandling.MdiParent = this;
			aDateHandling.Show();
		}

		/// <summary>
		/// This is the only sample launcher here that sets StartPosition. The others leave each
		/// form's own default position in place.
		/// </summary>
		private void menuSimpleDataGrid_Click(object sender, System.EventArgs e)
		{
			SimpleDataGrid aSimpleDataGrid =  new SimpleDataGrid();
			aSimpleDataGrid.MdiParent = this;
			// CenterParent is set together with MdiParent. The form is then shown modelessly with
			// Show.
			aSimpleDataGrid.StartPosition = FormStartPosition.CenterParent;
			aSimpleDataGrid.Show();
		}

		/// <summary>
		/// The special grid, error handling, save/cancel and INI file samples below all follow the
		/// plain pattern: a new instance, MdiParent set to this window, then Show, with no list-bar
		/// entry.
		/// </summary>
		private void menuSpecialDataGrid_Click(object sender, System.EventArgs e)
		{
			SpecialDataGrid aSpecialDataGrid =  new SpecialDataGrid();
            aSpecialDataGrid.MdiParent = this;
			aSpecialDataGrid.Show();
		}

		private void menuErrorHandlingTest_Click(object sender, System.EventArgs e)
		{
			ErrorHandling aErrorHandling =  new ErrorHandling();
            aErrorHandling.MdiParent = this;
			aErrorHandling.Show();	
		}

		private void menuSaveCancelTest_Click(object sender, System.EventArgs e)
		{
			SaveCancelTest aSaveCancelTest =  new SaveCancelTest();
			aSaveCancelTest.MdiParent = this;
			aSaveCancelTest.Show();		
		}

		private void menuIniFileTest_Click(object sender, System.EventArgs e)
		{
			IniFileTest aIniFileTest =  new IniFileTest();
			aIniFileTest.MdiParent = this;
			aIniFileTest.Show();
		}

		/// <summary>
		/// The Email menu handlers hold no logic of their own. Each forwards to a private Launch
		/// method further down, so any change in behaviour belongs in those methods.
		/// </summary>
		private void menuEmailTemplates_Click(object sender, System.EventArgs e)
		{		
			LaunchEmailTemplates();
		}

		private void menuSendMail_Click(object sender, System.EventArgs e)
		{
			LaunchSendMail();
		}

		/// <summary>
		/// LaunchEmailOptions has an empty body, so choosing Email Options opens nothing.
		/// </summary>
		private void menuEmailOptions_Click(object sender, System.EventArgs e)
		{
			LaunchEmailOptions();
		}

		/// <summary>
		/// This forwards to LaunchAddTask, which creates a task through the Mapi helper with fixed
		/// sample values.
		/// </summary>
		private void menuAddTask_Click(object sender, System.EventArgs e)
		{
			LaunchAddTask();
		}

		/// <summary>
		/// This forwards to LaunchAddAppointments, which creates one appointment with fixed sample
		/// values through the Mapi helper.
		/// </summary>
		private void menuAddAppointments_Click(object sender, System.EventArgs e)
		{
			LaunchAddAppointments();
		}

        //Issues
        private void menuNewIssue_Click(object sender, System.EventArgs e)
		{
			// This starts a blank issue window. LaunchModule's newissue case reaches the same
			// method.
			LaunchNewIssue();
		}

		private void menuOpenIssue_Click(object sender, System.EventArgs e)
		{
			// Edit/Open does not load an issue directly. LaunchIssue shows the issue search form
			// and registers it in the open-window list bar.
			LaunchIssue();
		}

        private void menuIssueTemplates_Click(object sender, System.EventArgs e)
        {
            // This opens the issue template list, using the same time-keyed list-bar registration
            // as the issue windows.
            LaunchIssueTemplates();
        }

        /// <summary>
        /// This handler is attached to the Issue List menu item, but it has an empty body.
        /// </summary>
        private void menuIssueLists_Click(object sender, System.EventArgs e)
        {
           
        }

		/// <summary>
		/// The HotViews, Reports and Graphs handlers have empty bodies. LaunchReports and
		/// LaunchGraphs exist but are not called from here, so these three menu entries do nothing.
		/// </summary>
		private void menuViews_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuReports_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuGraphs_Click(object sender, System.EventArgs e)
        {
           
        }

		/// <summary>
		/// No menu item in InitializeComponent is wired to this handler, nor to the item-setup,
		/// manufacturer, model and vendor handlers below, and all of them have empty bodies.
		/// </summary>
		private void menuCompanySetup_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuUserSetup_Click(object sender, System.EventArgs e)
		{
			// Users is the only Security entry whose launcher is also reachable through
			// LaunchModule, by its setupusers case.
			LaunchSetupUsers();
		}
        
        private void menuItemSetup_Click(object sender, System.EventArgs e)
        {
           
        }
        
        private void menuItemManufacturer_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuItemModels_Click(object sender, System.EventArgs e)
        {
           
        }

		private void menuItemVendors_Click(object sender, System.EventArgs e)
		{
		
		}
        //Tables
        private void menuSetupTables_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Each table handler from Issue Types to Issue Activity Types forwards to a launcher that
        /// keys its list form by a time-based ID in the open-window list bar.
        /// </summary>
        private void menuSetupIssueTypes_Click(object sender, System.EventArgs e)
        {
            LaunchSetupIssueTypes();
        }

        private void menuSetupPriorities_Click(object sender, System.EventArgs e)
        {
            LaunchSetupPriorities();
        }

        private void menuSetupIssueSubStatus_Click(object sender, System.EventArgs e)
        {
            LaunchSetupIssueSubStatus();
        }

        private void menuSetupHolidays_Click(object sender, System.EventArgs e)
        {
            LaunchSetupHolidays();
        }

        private void menuSetupOperatingHours_Click(object sender, System.EventArgs e)
        {
            LaunchSetupOperatingHours();
        }

        private void menuSetupIssueCategories_Click(object sender, System.EventArgs e)
        {
            LaunchSetupIssueCategories();
        }

        private void menuSetupIssueActivityTypes_Click(object sender, System.EventArgs e)
        {
            LaunchSetupIssueActivityTypes();
        }

        private void menuSystemOptions_Click(object sender, System.EventArgs e)
        {
            // This opens the options dialog modally, so the handler does not return until the
            // dialog closes.
            LaunchSystemOptions();
        }

        /// <summary>
        /// Tool Bars and User Fields are wired to empty handlers. LaunchSetupUserFields exists but
        /// is not called from here.
        /// </summary>
        private void menuSetupToolBars_Click(object sender, System.EventArgs e)
        {
           
        }

		private void menuSetupUserFields_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuSecurityGroups_Click(object sender, System.EventArgs e)
        {
            // The Security Groups entry opens the combined groups-and-privileges form. Privilege
            // Details below is wired to an empty handler.
            LaunchGroupsAndPrivileges();
        }

        private void menuPrivilegeDetails_Click(object sender, System.EventArgs e)
        {
           
        }

        /// <summary>
        /// The eight training handlers are not attached to any menu item in InitializeComponent,
        /// and their bodies are empty. The matching Launch methods are reached only through
        /// LaunchModule.
        /// </summary>
        private void menuTrainingCourses_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuTrainingOfferings_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuTrainingTypes_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuTrainingInstructors_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuTrainingRecords_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuTrainingCategories_Click(object sender, System.EventArgs e)
        {
          
        }

        private void menuTrainingStatuses_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuTrainingSchedules_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuFindQuery_Click(object sender, System.EventArgs e)
        {
            // Query Manager forwards to LaunchQuery, the same method that the query case of
            // LaunchModule calls.
            LaunchQuery();
        }

		/// <summary>
		/// Test Query is wired to this handler, but the handler does nothing.
		/// </summary>
		private void menuTestQuery_Click(object sender, System.EventArgs e)
        {
          
        }

		/// <summary>
		/// The find-company, find-contacts and find-items handlers have no menu item wired to them,
		/// and their bodies are empty.
		/// </summary>
		private void menuFindCompany_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuFindContacts_Click(object sender, System.EventArgs e)
        {
           
        }

        private void menuFindItems_Click(object sender, System.EventArgs e)
        {
           
        }

		#endregion

		private void mnuAssetTypes_Click(object sender, System.EventArgs e)
		{
			// Asset, customer, custom field, knowledge base, company, contract and product forms
			// are opened as MDI children without a window ID, so they are not added to the
			// open-window list bar.
			Garrario.HelpDesk.Assets.frmAssetType aForm = new Garrario.HelpDesk.Assets.frmAssetType();
			aForm.MdiParent	=this;
			aForm.Show();
		}

		private void mnuAssetManufacturersAndModels_Click(object sender, System.EventArgs e)
		{
			Garrario.HelpDesk.Assets.frmAssetManufacturer aForm = new Garrario.HelpDesk.Assets.frmAssetManufacturer();
			aForm.MdiParent	=this;
			aForm.Show();
		}

		/// <summary>
		/// Each click opens another asset form, and nothing checks whether an instance is already
		/// open.
		/// </summary>
		private void mnuAssetDetails_Click(object sender, System.EventArgs e)
		{
			Garrario.HelpDesk.Assets.frmAsset aForm = new Garrario.HelpDesk.Assets.frmAsset();
			aForm.MdiParent	=this;
			aForm.Show();
		}

		private void mnuAssetVendors_Click(object sender, System.EventArgs e)
		{
			// Vendors is the last entry in the Asset submenu. Its form opens without a window ID,
			// like the other asset forms.
			Garrario.HelpDesk.Assets.frmAssetVendor aForm = new Garrario.HelpDesk.Assets.frmAssetVendor();
			aForm.MdiParent	=this;
			aForm.Show();
		}

		private void mnuCustomField_Click(object sender, System.EventArgs e)
		{
			// This form's namespace has no using directive at the top, so the type name is written
			// out in full.
			Garrario.HelpDesk.Setup.CustomFields.frmCustomField aForm = new Garrario.HelpDesk.Setup.CustomFields.frmCustomField();
			aForm.MdiParent	=this;
			aForm.Show();
		}

		private void mnuCustomer_Click(object sender, System.EventArgs e)
		{
			Garrario.HelpDesk.Customers.frmCustomer aForm = new Garrario.HelpDesk.Customers.frmCustomer();
			aForm.MdiParent	=this;
			aForm.Show();
		}

		private void mnuKBase_Click(object sender, System.EventArgs e)
		{
			// The knowledge base form opens directly here. LaunchKBase, which LaunchModule's kbase
			// case calls, has an empty body.
			Garrario.HelpDesk.KBase.frmKBase aForm = new Garrario.HelpDesk.KBase.frmKBase();
			aForm.MdiParent	=this;
			aForm.Show();
		}

		private void menuResouceFileTest_Click(object sender, System.EventArgs e)
		{
			// menuResouceFileTest is never wired to this handler, and it is not added to any menu,
			// so this code runs only if it is called directly.
			ResourceFileSample frmSample = new ResourceFileSample();
			frmSample.MdiParent = this;
			frmSample.Show();

		}

		private void menuModalDialogTest_Click(object sender, System.EventArgs e)
		{
			// This dialog is opened modally with this window as its owner. menuModalDialogTest has
			// Index -1 and is not in any menu collection, so no shown menu path reaches this
			// handler.
			DialogBoxTest aForm =  new DialogBoxTest();
			aForm.ShowDialog(this);
		}

		private void mnuKBSearch_Click(object sender, System.EventArgs e)
		{
			// Each click creates a new instance, so repeated clicks open several search windows.
			frmKBSearch aForm = new frmKBSearch();
			aForm.MdiParent	=this;
			aForm.Show();
		}

		private void mnuCompany_Click(object sender, System.EventArgs e)
		{
			// frmCompany is written without a namespace and is resolved through the namespaces
			// imported at the top of the file.
			frmCompany aForm = new frmCompany();
			aForm.MdiParent	=this;
			aForm.Show();
		}

		private void mnuContract_Click(object sender, System.EventArgs e)
		{
			Garrario.HelpDesk.Contracts.frmContract aForm = new Garrario.HelpDesk.Contracts.frmContract();
			aForm.MdiParent	=this;
			aForm.Show();
		}

		private void mnuProduct_Click(object sender, System.EventArgs e)
		{
			// As with the custom field form, the product form's namespace is not imported, so the
			// full type name is used.
			Garrario.HelpDesk.Products.frmProduct aForm = new Garrario.HelpDesk.Products.frmProduct();
			aForm.MdiParent	=this;
			aForm.Show();
		}

		private void mnuKBArticleCategory_Click(object sender, System.EventArgs e)
		{
			// KB Article Category opens the category form as a plain MDI child with no list-bar
			// entry, so each click adds another window.
			Garrario.HelpDesk.KBase.frmKBCategory aForm = new Garrario.HelpDesk.KBase.frmKBCategory();
			aForm.MdiParent	=this;
			aForm.Show();
		}

        /// <summary>
        /// This dispatches a module name to its Launch method. It is private and has no caller in
        /// this class.
        /// </summary>
        private void LaunchModule(string ModuleName)
		{
			// Lowercasing makes the match case-insensitive, so "OpenIssue" and "openissue" both go
			// to the same case. A null or empty name skips the lowercasing and matches no case, so
			// nothing is launched.
			if(ModuleName!=null && ModuleName!="")
			{
				ModuleName = ModuleName.ToLower();
			}
			// Names that are not listed fall through with no default branch, so they are ignored
			// silently. Several of the listed cases call Launch methods whose bodies here are
			// empty.
			switch(ModuleName)
			{
				// Only openissue, newissue, query and setupusers reach launchers that open a form.
				// Every other case calls a method whose body is empty.
				case "openissue":
					this.LaunchIssue();
					break;
				case "newissue":
					this.LaunchNewIssue();
					break;
				case "issuelists":
					this.LaunchIssueLists();
					break;
				case "graphicviews":
					this.LaunchGraphicViews();
					break;
				case "kbase":
					this.LaunchKBase();
					break;
				case "query":
					this.LaunchQuery();
					break;
				case "reports":
					this.LaunchReports();
					break;
				case "graphs":
					this.LaunchGraphs();
					break;
				case "setupuserfields":
					this.LaunchSetupUserFields();
					break;
				case "setuptables":
					this.LaunchSetupTables();
					break;
				case "setupusers":
					this.LaunchSetupUsers();
					break;
				case "setupcompany":
					this.LaunchSetupCompany();
					break;
				case "setupitems":
					this.LaunchSetupItems();
					break;
				case "selfserviceeval":
					this.LaunchSelfServiceEval();
					break;
				case "escalation":
					this.LaunchEscalation();
					break;
				case "trainingcourses":
					this.LaunchTrainingCourses();
					break;
				case "trainingtypes":
					this.LaunchTrainingTypes();
					break;
				case "traininginstructors":
					this.LaunchTrainingInstructors();
					break;
				case "trainingrecords":
					this.LaunchTrainingRecords();
					break;
				case "trainingcategories":
					this.LaunchTrainingCategories();
					break;
				case "trainingstatuses":
					this.LaunchTrainingStatuses();
					break;
				case "trainingschedules":
					this.LaunchTrainingSchedules();
					break;
				// The sendemail case calls LaunchSendEmail, which is empty and separate from
				// LaunchSendMail, the method used by the Send Mail menu item.
				case "sendemail":
					this.LaunchSendEmail();
					break;
				case "receiveemail":
					this.LaunchReceiveEmail();
					break;
				case "emailaddressbook":
					this.LaunchEmailAddressBook();
					break;
			}
		}

        private void LaunchEmailTemplates()
        {
            // The template editor opens as an MDI child and is not registered in the list bar.
            Garrario.HelpDesk.Tools.Email.EmailTemplates anEmailTemplates = new EmailTemplates();
            anEmailTemplates.MdiParent = this;
            anEmailTemplates.Show();
        }

        private void LaunchSendMail()
        {
            // Any exception from the send is caught and dropped without a message.
            try
            {
                // This uses a fixed issue number of 2, email template 1 and a sample recipient
                // address. SendIssueViaEmail has an empty body here.
                SendIssueViaEmail(2, 1, "sample.user@mail.example");
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// The parameters are the issue number, the email template ID and the recipient address.
        /// The body is empty.
        /// </summary>
        private void SendIssueViaEmail(Int32 IssueNo, Int32 EmailTemplateID, string SendTo)
        {
        }

		/// <summary>
		/// The Email Options menu handler calls this method, and with an empty body the click has
		/// no effect.
		/// </summary>
		private void LaunchEmailOptions()
		{
		}

        private void LaunchAddTask()
        {
            // Any exception from creating or using the Mapi object is caught and discarded, so a
            // failure to add the task shows nothing to the user.
            try
            {
                Garrario.HelpDeskBus.SendMail.Mapi issueMapi = new Garrario.HelpDeskBus.SendMail.Mapi();
                // The task starts now, is due four days from now, and has its reminder set one day
                // from now. The first argument and the trailing 50, 1, 1 are passed through as
                // given.
                issueMapi.AddTask(true, "Sample Task from Morpheus", System.DateTime.Now, System.DateTime.Now.AddDays(4), "Sample task created through Morpheus for testing purpose.", System.DateTime.Now.AddDays(1), 50, 1, 1);
                // Dispose is called only on the success path, because it sits inside the try block
                // after AddTask.
                issueMapi.Dispose();
            }
            catch (Exception exp)
            {

            }
        }

        private void LaunchAddAppointments()
        {
            // As with LaunchAddTask, exceptions are swallowed here, and Dispose is called only
            // when AddAppointment returns normally.
            try
            {
                Garrario.HelpDeskBus.SendMail.Mapi issueMapi = new Garrario.HelpDeskBus.SendMail.Mapi();
                // The appointment runs from now until three days from now. The trailing 15 is
                // passed through as given.
                issueMapi.AddAppointment(true, "Sample Appointment from Morpheus", "Sample Appointment created from Morpheus for testing purpose", System.DateTime.Now, System.DateTime.Now.AddDays(3), 15);
                issueMapi.Dispose();
            }
            catch (Exception exp)
            {

            }
        }

        private void LaunchIssue()
        { 
            // The search form gets its MdiParent before the ID and list-bar registration, unlike
            // LaunchNewIssue, which sets MdiParent after registering.
            IssueSearch aIssueSearch = new IssueSearch();
            aIssueSearch.MdiParent = this;
            // The window ID is built by joining hour, minute, second and millisecond as text
            // without zero padding. For example, 9:05:03.045 gives "9" + "5" + "3" + "45" =
            // "95345". The largest value, 23:59:59.999, gives 235959999, which still fits in
            // Int32, so Convert.ToInt32 will not overflow.
            string sTime = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute) 
                + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);

            // This ID is the key passed to UpdateOpenWindowListBar below. Because the digits are
            // not padded, two different times can produce the same number, such as 1:23:4 and
            // 12:3:4 within the same millisecond.
            aIssueSearch.IssueSearchWindowID = Convert.ToInt32(sTime);
            // The window is registered in the open-window list bar before Show, so it is listed as
            // soon as it appears. The caption comes from a database label key, not from literal
            // text.
            this.UpdateOpenWindowListBar("add", aIssueSearch.IssueSearchWindowID, aIssueSearch,
                this.GetDBLabelText("ISSUES.ISSUESEARCH.CAPTION"));
            
            aIssueSearch.Show();
        }
        
		private void LaunchNewIssue()
        {
			// A new IssueManagement is built on each call, so several new-issue windows can be
			// open together, each with its own list-bar entry.
			IssueManagement anIssueManagement = new IssueManagement();

            string sTime;
            // This uses the same unpadded hour, minute, second and millisecond scheme as
            // LaunchIssue. For example, 14:30:07.120 becomes 14307120.
            sTime = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)
                + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);

            anIssueManagement.IssueManagementWindowID = Convert.ToInt32(sTime);
            // The caption is made from two database labels joined by a single space: the text for
            // BTN_NEW followed by the issue management caption.
            this.UpdateOpenWindowListBar("add", anIssueManagement.IssueManagementWindowID, anIssueManagement,
				this.GetDBLabelText("BTN_NEW")+" "+this.GetDBLabelText("ISSUES.ISSUEMANAGEMENT.CAPTION"));

            // A parent issue of 0 and an issue ID of 0 are set before Show, so the form opens as a
            // new top-level issue rather than loading an existing record.
            anIssueManagement.ParentIssue = 0;

            anIssueManagement.MdiParent = this;
            anIssueManagement.IssueID = 0;
            anIssueManagement.Show();
		}
        
		private void LaunchIssueTemplates()
		{
            // The same time-based ID scheme keys the template list in the open-window list bar.
            IssueTemplateList aIssueTemplateList = new IssueTemplateList();
            aIssueTemplateList.MdiParent = this;
            string sTime = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)
                + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);

            // Leading zeros vanish in the integer. Just after midnight, 0:0:0.5 gives the string
            // "0005" and the ID 5.
            aIssueTemplateList.MDIIssueTemplateWindowID = Convert.ToInt32(sTime);
            this.UpdateOpenWindowListBar("add", aIssueTemplateList.MDIIssueTemplateWindowID, aIssueTemplateList,
                this.GetDBLabelText("ISSUES.ISSUETEMPLATELIST.CAPTION"));

            aIssueTemplateList.Show();
        }


        /// <summary>
        /// Only LaunchModule's issuelists case reaches this method. The Issue List menu handler
        /// does not call it.
        /// </summary>
        private void LaunchIssueLists()
        {
        }
        
		/// <summary>
		/// The graphicviews case of LaunchModule is the only caller.
		/// </summary>
		private void LaunchGraphicViews()
        {
        }

        /// <summary>
        /// Only LaunchModule's kbase case calls this. The Knowledge Base menu opens frmKBase in
        /// mnuKBase_Click instead.
        /// </summary>
        private void LaunchKBase()
        {
		}
        
		private void LaunchQuery()
		{
            // The user ID must be assigned before Show, so the form has it when it first loads.
            Query.QueryManager aQueryManagerObj =  new Query.QueryManager();
            // The query manager takes its user ID from Security.Login.gintUserID, not from this
            // form's giUserId or from HelpDeskGlobal.LoginUserID.
            aQueryManagerObj.giUserId = Security.Login.gintUserID;
            aQueryManagerObj.MdiParent = this;
            aQueryManagerObj.Show();
		}
        
		/// <summary>
		/// Only the reports case of LaunchModule calls this. The Reports menu handler is empty and
		/// does not.
		/// </summary>
		private void LaunchReports()
        {
        }
        
		/// <summary>
		/// Only the graphs case of LaunchModule calls this, and the Graphs menu handler does not.
		/// </summary>
		private void LaunchGraphs()
        {
		}

        /// <summary>
        /// Only the setupuserfields case reaches this method. The User Fields menu handler does not
        /// call it.
        /// </summary>
        private void LaunchSetupUserFields()
        {
		}

        /// <summary>
        /// Only the setuptables case reaches this method. The Tables menu handler is empty.
        /// </summary>
        private void LaunchSetupTables()
        {
		}
        
		/// <summary>
		/// The system options dialog is modal. The other setup launchers open modeless MDI children
		/// instead.
		/// </summary>
		private void LaunchSystemOptions()
        {
			// The dialog gets no MdiParent and no list-bar entry, because Windows Forms refuses to
			// show an MDI child through ShowDialog, so a modal form must stay top-level.
			SystemOptions aForm = new SystemOptions();
			// ShowDialog is called without an owner, so this blocks input to the whole application
			// until the options dialog closes.
			aForm.ShowDialog();
        }

        private void LaunchSetupIssueTypes()
        {
			IssueTypeList aIssueTypeList = new IssueTypeList();
            string sTime = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)
                + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);

            // The window ID and list-bar entry are set up before MdiParent and Show. This follows
            // the same order as the other setup-table launchers below.
            aIssueTypeList.MDIIssueTypeListListWindowID = Convert.ToInt32(sTime);
            // The integer stored on the form and the key given to the list bar are the same value,
            // and that shared value ties the form to its list-bar item.
            this.UpdateOpenWindowListBar("add", aIssueTypeList.MDIIssueTypeListListWindowID, aIssueTypeList,
                this.GetDBLabelText("ISSUETABLES.ISSUETYPELIST.CAPTION"));

            aIssueTypeList.MdiParent = this;
    		aIssueTypeList.Show();
        }

		private void LaunchSetupPriorities()
        {
			PriorityList aPriorityList = new PriorityList();
            string sTime = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)
                + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);

            // At exactly 10:00:00.000 the pieces are "10", "0", "0" and "0", giving the ID 10000.
            aPriorityList.MDIPriorityListWindowID = Convert.ToInt32(sTime);
            this.UpdateOpenWindowListBar("add", aPriorityList.MDIPriorityListWindowID, aPriorityList,
                this.GetDBLabelText("ISSUETABLES.PRIORITYLIST.CAPTION"));

            aPriorityList.MdiParent = this;
            aPriorityList.Show();
        }

        private void LaunchSetupIssueSubStatus()
        {
			IssueSubStatusList aIssueSubStatusList = new IssueSubStatusList();
            string sTime = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)
                + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);

            // For 8:15:30.250 the joined text is "8" + "15" + "30" + "250", so the ID is 81530250.
            aIssueSubStatusList.MDIIssueSubStatusListWindowID = Convert.ToInt32(sTime);
            this.UpdateOpenWindowListBar("add", aIssueSubStatusList.MDIIssueSubStatusListWindowID, aIssueSubStatusList,
                this.GetDBLabelText("ISSUETABLES.ISSUESUBSTATUSLIST.CAPTION"));

            aIssueSubStatusList.MdiParent = this;
            aIssueSubStatusList.Show();
        }

        private void LaunchSetupHolidays()
        {
			HolidaysList aHolidaysList = new HolidaysList();
            string sTime = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)
                + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);

            // At 12:00:00.005 the text is "12005", and the ID is 12005.
            aHolidaysList.MDIHolidayListWindowID = Convert.ToInt32(sTime);
            this.UpdateOpenWindowListBar("add", aHolidaysList.MDIHolidayListWindowID, aHolidaysList,
                this.GetDBLabelText("ISSUETABLES.HOLIDAYSLIST.CAPTION"));

            aHolidaysList.MdiParent = this;
            aHolidaysList.Show();
        }
        
		private void LaunchSetupOperatingHours()
		{
            OperatingHourList aOperatingHourList = new OperatingHourList();
            string sTime = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)
                + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);

            aOperatingHourList.MDIOperatingHourListWindowID = Convert.ToInt32(sTime);
            this.UpdateOpenWindowListBar("add", aOperatingHourList.MDIOperatingHourListWindowID, aOperatingHourList,
                this.GetDBLabelText("ISSUETABLES.OPERATINGHOURLIST.CAPTION"));

            aOperatingHourList.MdiParent = this;
            aOperatingHourList.Show();
        }
        
		private void LaunchSetupIssueCategories()
        {
            IssueCategoriesList aIssueCategoriesList = new IssueCategoriesList();
            string sTime = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)
                + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);

            aIssueCategoriesList.MDIIssueCategoriesWindowID = Convert.ToInt32(sTime);
            this.UpdateOpenWindowListBar("add", aIssueCategoriesList.MDIIssueCategoriesWindowID, aIssueCategoriesList,
                this.GetDBLabelText("ISSUETABLES.ISSUECATEGORIES.CAPTION"));

            aIssueCategoriesList.MdiParent = this;
            aIssueCategoriesList.Show();
        }
        
		private void LaunchSetupIssueActivityTypes()
        {
            // The Issue Activity Types menu entry opens IssueHistoryTypeList, and the list bar
            // uses that list's caption key.
            IssueHistoryTypeList aIssueHistoryTypeList = new IssueHistoryTypeList();
            string sTime = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)
                + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);

            aIssueHistoryTypeList.MDIIssueHistoryTypeListWindowID = Convert.ToInt32(sTime);
            this.UpdateOpenWindowListBar("add", aIssueHistoryTypeList.MDIIssueHistoryTypeListWindowID, aIssueHistoryTypeList,
                this.GetDBLabelText("ISSUETABLES.ISSUEHISTORYTYPELIST.CAPTION"));

            aIssueHistoryTypeList.MdiParent = this;
            aIssueHistoryTypeList.Show();
        }
        
		private void LaunchSetupUsers()
        {
			// Users, groups and the setup tables each register their own window ID property under
			// a separate database caption key.
			Garrario.HelpDesk.Security.UserList aUserList = new Security.UserList();
            // This uses the same ID scheme. For example, 7:45:00.999 yields "7" + "45" + "0" +
            // "999", which is 7450999.
            string sTime = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)
                + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);

            aUserList.MDIUserListWindowID = Convert.ToInt32(sTime);
            this.UpdateOpenWindowListBar("add", aUserList.MDIUserListWindowID, aUserList,
                this.GetDBLabelText("SECURITY.USERLIST.CAPTION"));

            aUserList.MdiParent = this;
            aUserList.Show();
		}
        
		private void LaunchGroupsAndPrivileges()
        {
			// Only the Security Groups menu item reaches this method, because LaunchModule has no
			// case for it.
			Security.GroupsAndPrivileges aGroupsAndPrivileges =  new Security.GroupsAndPrivileges();
            string sTime = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)
                + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);

            aGroupsAndPrivileges.MDIGroupandPrivilegesWindowID = Convert.ToInt32(sTime);
            this.UpdateOpenWindowListBar("add", aGroupsAndPrivileges.MDIGroupandPrivilegesWindowID, aGroupsAndPrivileges,
                this.GetDBLabelText("SECURITY.GROUPSANDPRIVILEGES.CAPTION"));

            aGroupsAndPrivileges.MdiParent = this;
            aGroupsAndPrivileges.Show();
        }

		/// <summary>
		/// This method and LaunchSetupItems are reached only by LaunchModule's setupcompany and
		/// setupitems cases, and both do nothing.
		/// </summary>
		private void LaunchSetupCompany()
        {
		}
        
		private void LaunchSetupItems()
        {
		}
        
		/// <summary>
		/// The selfserviceeval and escalation cases in LaunchModule lead here and to
		/// LaunchEscalation, and both methods are empty.
		/// </summary>
		private void LaunchSelfServiceEval()
        {
		}
        
		private void LaunchEscalation()
        {
        }
        
		/// <summary>
		/// The seven training launchers below are called only from LaunchModule, and their bodies
		/// are empty.
		/// </summary>
		private void LaunchTrainingCourses()
        {
		}
        
		private void LaunchTrainingTypes()
        {
		}
        
		private void LaunchTrainingInstructors()
        {
		}
        
		private void LaunchTrainingRecords()
        {
		}
        
		private void LaunchTrainingCategories()
        {
		}
        
		private void LaunchTrainingStatuses()
        {
		}
        
		private void LaunchTrainingSchedules()
        {
		}
        
		/// <summary>
		/// LaunchSendEmail, LaunchReceiveEmail and LaunchEmailAddressBook are the targets of the
		/// last three LaunchModule cases, and all three are empty.
		/// </summary>
		private void LaunchSendEmail()
        {
		}
        
		private void LaunchReceiveEmail()
        {
		}
        
		private void LaunchEmailAddressBook()
        {
		}
        
		/// <summary>
		/// Nothing in this class calls this method or LaunchAutoRouting below, and both bodies are
		/// empty.
		/// </summary>
		private void LaunchOutlookIntegration()
        {
        }
        
		private void LaunchAutoRouting()
        {
		}
 
    }

}
