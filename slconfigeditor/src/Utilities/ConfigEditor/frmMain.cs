/*
 * Edits named database connection profiles and writes the chosen one into the appSettings of the
 * installed applications' config files. Load runs LoadMain, which starts a background SQL Server
 * search, adds an icon and checkbox for each application found under the registry App Paths
 * entries, opens the INI profile file beside the editor's config and lists its sections; when the
 * search ends, the selected profile is shown through DisplayConnDetails. Save checks the input,
 * tests the connection and the database tables, and can encrypt the values. It then writes each
 * ticked application's config, then the INI section, and then initializes the database. The
 * g-prefixed fields carry values from btnSave_Click to UpdateConfigFile and UpdateProfileList.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using OleDb = System.Data.OleDb;
using Sql = System.Data.SqlClient;
using System.Xml;
using System.Data.OleDb;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Security.Principal;
using System.IO;
using Microsoft.Win32;
using Garrario.Common.Utilities.CryptTools;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.ErrorHandling;

using Garrario.HelpDeskBus.InitData;

using Garrario.HelpDeskBus.CommonTools;



namespace Garrario.HelpDesk.Utilities.ConfigEditor
{
	/// <summary>
	/// This is the main form of the Database Configuration Editor.
	/// It manages the database connection profiles and writes the connection settings
	/// into the configuration files of the installed applications.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
	

		#region Public Constants

		/// <summary>
		/// These two strings are the only items of cboDBType, and the save, test and build paths
		/// compare SelectedItem with them exactly. They are also passed as the type to
		/// TestConnection and DbClient, and are written lowercased as the DBType config value.
		/// DisplayConnDetails compares them ignoring case when it reads a profile back.
		/// </summary>
		private const string MSAccess = "Microsoft Access";
		private const string MSSql = "Microsoft SQL Server";
		/// <summary>
		/// Caption of most message boxes the form shows.
		/// </summary>
		private const string CONST_APP_TITLE = "Help Desk Authority - Database Configuration Editor";

		/// <summary>
		/// Each key selects a registry App Paths entry and a config file name in IsAppInstalled,
		/// and fills the APP_KEY column in BuildApplicationList. UpdateConfigFileFromCallingApp
		/// compares its AppName with these uppercase keys, while the form's own save path uses the
		/// lowercase product names instead.
		/// </summary>
		public const string CONST_HDAUTHORITY_KEY = "HDAUTHORITY";
		public const string CONST_HDAUTHORITYWEB_KEY = "HDAUTHORITYWEB";
		public const string CONST_HDSERVERMODULES_KEY = "HDSERVERMODULES";
		public const string CONST_HDCONFIGEDITOR_KEY = "HDCONFIGEDITOR";
		public const string CONST_HDACCESS_KEY = "HDACCESS";
		public const string CONST_IPHONE_WEBSERVICE_KEY = "IPHONEWEBSERVICE";

		/// <summary>
		/// Titles become the icon tooltips and the icons' AccessibleDescription, and name the
		/// application in the save summary when its config update fails.
		/// </summary>
		private const string CONST_HDAUTHORITY_TITLE = "Help Desk Authority";
		private const string CONST_HDAUTHORITYWEB_TITLE = "Help Desk Authority For Web";
		private const string CONST_HDSERVERMODULES_TITLE = "Help Desk Authority Server Modules";
		private const string CONST_HDCONFIGEDITOR_TITLE = "Help Desk Authority - Configuration Editor";
		private const string CONST_HDACCESS_TITLE = "HDAccess (Self-Service Portal)";
		private const string CONST_IPHONE_WEBSERVICE_TITLE = "Help Desk Authority Mobile (iPhone Web Service)";

		/// <summary>
		/// HKLM App Paths entries. IsAppInstalled reads their "Path" value, or failing that the
		/// default value.
		/// </summary>
		private const string regHDAUTHORITY = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\HDAuthority";
		private const string regHDAUTHORITYWEB = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\HDAuthorityWeb";
		private const string regHDSERVERMODULES = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\HDServerModules";
		private const string regHDCONFIGEDITOR = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\HDConfigEditor";
		private const string regHDACCESS = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\HDAccess";
		private const string regIPHONE_WEBSERVICE = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\HDiPhoneWebService";

		/// <summary>
		/// These names are used both to build config paths and as Replace targets for sibling
		/// service files. They must match the installed file names exactly.
		/// </summary>
		public const string configfile_HDAUTHORITY = "HDAuthority.exe.config";
		public const string configfile_HDAUDIT_SERVICE = "HDAuditService.exe.config";
        public const string configfile_DASYNC_SERVICE = "DASyncService.exe.config";
        /// <summary>
        /// Three products share the file name Web.config. Only the names for HDAuthority and
        /// HDServerModules are used as Replace targets, so for the others the shared name is only
        /// appended to an installation folder in IsAppInstalled.
        /// </summary>
        public const string configfile_IPHONE_WEBSERVICE = "Web.config";
		public const string configfile_HDAUTHORITYWEB = "Web.config";
        public const string configfile_HDSERVERMODULES = "HDServerModules.exe.config";
        public const string configfile_HDSEARCH_SERVICE = "HDSearchService.exe.config";
		public const string configfile_HDAUTOESCALATE_SERVICE = "HDAutoEscalateService.exe.config";
		public const string configfile_HDMAIL_SERVICE = "HDMailService.exe.config";
		public const string configfile_HDSYNC_SERVICE = "HDSyncService.exe.config";
		public const string configfile_HDCONFIGEDITOR = "HDConfigEditor.exe.config";
		public const string configfile_HDACCESS = "Web.config";
		/// <summary>
		/// Product names are also icon names, checkbox suffixes after "chk", and entries in the
		/// ProductNames value of HDConn.ini. Changing one breaks existing profiles.
		/// </summary>
		public const string CONST_HDAUTHORITY_PRODUCT_NAME = "hdauthority";
		public const string CONST_HDAUTHORITYWEB_PRODUCT_NAME = "hdauthorityweb";
		public const string CONST_HDSERVERMODULES_PRODUCT_NAME = "hdservermodules";
		public const string CONST_HDCONFIGEDITOR_PRODUCT_NAME = "configeditor";
		public const string CONST_HDACCESS_PRODUCT_NAME = "hdaccess";
		public const string CONST_IPHONE_WEBSERVICE_PRODUCT_NAME = "iphonewebservice";


		#endregion

	

		private int intProductCode;
		public int ProductCode
		{
			get
			{
				return  intProductCode;
			}
			set
			{
				 intProductCode = value;
			}
		}
		
		public enum ProductCodes
		{
			ActiveDirectorySync = 1,
			BridgeAccess = 2,
			BridgeAutoEscalate = 3,
			BridgeMail = 4,
			BridgeSearch = 5,
			BridgeTrak = 6,
			BridgeTrakWeb = 7
		}

		#region Local Variables
		
        #region Pub 
		/// <summary>
		/// gstrReturnString receives the save summary text at the end of btnSave_Click.
		/// gbSAVERESULT is set true before the config writes and set false by
		/// UpdateSelectedConfigFiles when any file fails; it chooses the success or failure heading
		/// of the summary.
		/// </summary>
		public string gstrReturnString = "";
        public bool gbSAVERESULT = true;
		#endregion

		/// <summary>
		/// Working values of one save. btnSave_Click fills them, in encrypted form when encryption
		/// is chosen, and UpdateConfigFile and UpdateProfileList read them. The connection and
		/// credential fields are emptied once the save ends.
		/// </summary>
		private string gstrDBType = "";
		private string gstrConnString = "";
		private string gstrDSNAccess = "";
		private string gstrDSNSQL = "";
		private string gstrEmpty = "";
		private string gstrDataSource = "";   
		private string gstrUserName = "";
		private string gstrPassword = "";
		/// <summary>
		/// Set from optEncrypt during a save. gstrIsInEncryptMode holds the same choice as the text
		/// "true" or "false", which is what goes into the config and INI files.
		/// </summary>
		private bool gbIsInEncryptMode  = true;
		/// <summary>
		/// Target profile section. BuildProfileList selects it again after a rebuild, and
		/// UpdateConfigFile writes it as the DBProfileName value.
		/// </summary>
		private string gstrProfileName = "";
		private string gstrConfigEditorPath = "";
		/// <summary>
		/// Profile name before a rename. UpdateProfileList deletes this section, and
		/// cboProfiles_SelectedIndexChanged reads from it when the selected section has no DBType
		/// value.
		/// </summary>
		private string gstrOldProfileName = "";
		private string gstrNewProfileName = "";
		/// <summary>
		/// Product names, each followed by "*", for example "hdauthority*hdaccess*". It is rebuilt
		/// on every UpdateSelectedConfigFiles call.
		/// </summary>
		private string gstrProductNames = "";
		/// <summary>
		/// Holds the selection taken by lblAdd_Click, so that lblX_Click can go back to it.
		/// </summary>
		private string strProfilebeforeAdd = "";
		private string gstrIsInEncryptMode = "";
		/// <summary>
		/// Five rows of column name, number and type name, which BuildProfileList uses to shape the
		/// profile table. intTotalFields holds its row count.
		/// </summary>
		private string[,] arrTableInfo = new string[5, 3];
		private int intTotalFields;
		/// <summary>
		/// Access to the profile file. BuildApplicationList creates it, and every profile method
		/// depends on it, so no profile may be read before that call.
		/// </summary>
		private Garrario.HelpDeskBus.CommonTools.IniFile objIniFile;

		#endregion

		#region Controls
		 private System.Windows.Forms.GroupBox grpMain;
		 private System.Windows.Forms.OpenFileDialog cmdWebConfigFileDialog;
		 private System.Windows.Forms.Label lblDBType;
		 private System.Windows.Forms.OpenFileDialog cmdAccessDbFilePathDialogue;
		 private System.Windows.Forms.ComboBox cboDBType;
		 private System.Windows.Forms.OpenFileDialog cmdAppPathDialogue;
		 private System.Windows.Forms.ComboBox cboDftDB;
		 private System.Windows.Forms.Label lblDftDB;
		 private System.Windows.Forms.TextBox txtUserPW;
		 private System.Windows.Forms.TextBox txtUserName;
		 private System.Windows.Forms.Label lblUserPW;
		 private System.Windows.Forms.Label lblDataSrc;
		 private System.Windows.Forms.Label lblUserName;
		 private System.Windows.Forms.TextBox txtAccessFilePath;
		 private System.Windows.Forms.Label lblAccessFilePath;
		 private System.ComponentModel.IContainer components;
		 /// <summary>
		 /// Runs LocateReachableSQLServers off the UI thread; its completion event runs
		 /// SQLServersLocated.
		 /// </summary>
		 private System.ComponentModel.BackgroundWorker objBackgroundWorker;
		public int giFrmHeight;
		/// <summary>
		/// Result of the server search, with ServerName and InstanceName columns. It is written on
		/// the worker thread and read only after the worker has completed, by
		/// PopulateDefaultSQLInfo and isCurrentMachineSQLServer.
		/// </summary>
		private DataTable dtReachableSQLServers;
		private System.Windows.Forms.ComboBox cboDataSource;
		private System.Windows.Forms.CheckBox chkNTAuthentication;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox gbxAccessDBInfo;
		private Garrario.HelpDesk.UIControls.KSButton cmdBrowseAccessDB;
		private System.Windows.Forms.GroupBox gbxSqlDetails;
		private Garrario.HelpDesk.UIControls.KSButton btnSave;
		private Garrario.HelpDesk.UIControls.KSButton btnReset;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSComboBox cboProfiles;
		private Garrario.HelpDesk.UIControls.KSLabel lblSelectProfile;
		private System.Windows.Forms.GroupBox grpApplications;
		private System.Windows.Forms.CheckBox chkInstalledApps;
		private Garrario.HelpDesk.UIControls.KSButton btnNetwork;
		private KSLabel lblEdit;
		private KSLabel lblDelete;
		private KSLabel lblAdd;
		private KSPanel panelEdit;
		private KSTextBox txtProfile;
		private KSLabel lblX;
		private ToolTip toolTip1;
		private Label lblCheckApplicationMsg;
		private Label label3;
		private GroupBox gbxPleaseWait;
		private Label label4;
		private ProgressBar progressBar1;
		private Label label1;
		private CheckBox optEncrypt;
		private Panel panel1;
		private KSLinkLabel lnkImportProfiles;
		/// <summary>
		/// Copy of the table of all candidate applications, installed or not, built in
		/// BuildApplicationList.
		/// </summary>
		private DataTable dtApplications;
		#endregion

		#region Ctor & Main
	

		/// <summary>
		/// Only creates the controls. Loading of profiles, servers and applications waits for the
		/// Load event, which calls LoadMain.
		/// </summary>
		public frmMain()
        {
            InitializeComponent();
        }
		#endregion

		#region Clean Up
		protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		#endregion


		/// <summary>
		/// Designer layout. The SQL, Access and wait group boxes share location (3,85) and size
		/// 562x140, so only one is meant to show at a time; EnableFields, DisableFields and the
		/// search code switch between them by Visible and z-order. panelEdit starts hidden
		/// elsewhere and is moved over cboProfiles when a profile is added or renamed. Some
		/// handlers are wired here; the profile, server and database handlers are attached later by
		/// SetupEventHandlers.
		/// </summary>
		private void InitializeComponent()
		{ 
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.lnkImportProfiles = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.optEncrypt = new System.Windows.Forms.CheckBox();
            this.lblEdit = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblDelete = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblAdd = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSelectProfile = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboProfiles = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.cboDBType = new System.Windows.Forms.ComboBox();
            this.lblDBType = new System.Windows.Forms.Label();
            this.gbxSqlDetails = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkNTAuthentication = new System.Windows.Forms.CheckBox();
            this.lblDftDB = new System.Windows.Forms.Label();
            this.cboDftDB = new System.Windows.Forms.ComboBox();
            this.cboDataSource = new System.Windows.Forms.ComboBox();
            this.txtUserPW = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblUserPW = new System.Windows.Forms.Label();
            this.lblDataSrc = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.gbxAccessDBInfo = new System.Windows.Forms.GroupBox();
            this.btnNetwork = new Garrario.HelpDesk.UIControls.KSButton();
            this.cmdBrowseAccessDB = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblAccessFilePath = new System.Windows.Forms.Label();
            this.txtAccessFilePath = new System.Windows.Forms.TextBox();
            this.gbxPleaseWait = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panelEdit = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblX = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtProfile = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.grpApplications = new System.Windows.Forms.GroupBox();
            this.chkInstalledApps = new System.Windows.Forms.CheckBox();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnReset = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnSave = new Garrario.HelpDesk.UIControls.KSButton();
            this.cmdWebConfigFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.cmdAccessDbFilePathDialogue = new System.Windows.Forms.OpenFileDialog();
            this.cmdAppPathDialogue = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblCheckApplicationMsg = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbxSqlDetails.SuspendLayout();
            this.gbxAccessDBInfo.SuspendLayout();
            this.gbxPleaseWait.SuspendLayout();
            this.panelEdit.SuspendLayout();
            this.grpApplications.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.BackColor = System.Drawing.Color.White;
            this.grpMain.Controls.Add(this.lnkImportProfiles);
            this.grpMain.Controls.Add(this.panel1);
            this.grpMain.Controls.Add(this.lblEdit);
            this.grpMain.Controls.Add(this.lblDelete);
            this.grpMain.Controls.Add(this.lblAdd);
            this.grpMain.Controls.Add(this.lblSelectProfile);
            this.grpMain.Controls.Add(this.cboProfiles);
            this.grpMain.Controls.Add(this.cboDBType);
            this.grpMain.Controls.Add(this.lblDBType);
            this.grpMain.Controls.Add(this.gbxSqlDetails);
            this.grpMain.Controls.Add(this.gbxAccessDBInfo);
            this.grpMain.Controls.Add(this.gbxPleaseWait);
            this.grpMain.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpMain.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpMain.Location = new System.Drawing.Point(9, -3);
            this.grpMain.Name = "grpMain";
            this.grpMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grpMain.Size = new System.Drawing.Size(567, 256);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            // 
            // lnkImportProfiles
            // 
            this.lnkImportProfiles.AutoSize = true;
            this.lnkImportProfiles.Font = new System.Drawing.Font("Arial", 8F);
            this.lnkImportProfiles.Location = new System.Drawing.Point(367, 44);
            this.lnkImportProfiles.Name = "lnkImportProfiles";
            this.lnkImportProfiles.Size = new System.Drawing.Size(150, 14);
            this.lnkImportProfiles.TabIndex = 90;
            this.lnkImportProfiles.TabStop = true;
            this.lnkImportProfiles.Text = "Import 8.0 Connection Profiles";
            this.lnkImportProfiles.Visible = false;
            this.lnkImportProfiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkImportProfiles_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.optEncrypt);
            this.panel1.Location = new System.Drawing.Point(6, 225);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(254, 25);
            this.panel1.TabIndex = 56;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Location = new System.Drawing.Point(27, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 20);
            this.label1.TabIndex = 64;
            this.label1.Text = "Save Details in Encrypted Format";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // optEncrypt
            // 
            this.optEncrypt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optEncrypt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEncrypt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.optEncrypt.Location = new System.Drawing.Point(5, 6);
            this.optEncrypt.Name = "optEncrypt";
            this.optEncrypt.Size = new System.Drawing.Size(16, 16);
            this.optEncrypt.TabIndex = 57;
            // 
            // lblEdit
            // 
            this.lblEdit.BackColor = System.Drawing.Color.Transparent;
            this.lblEdit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblEdit.Image = global::Garrario.HelpDesk.Utilities.ConfigEditor.Properties.Resources.edit_16;
            this.lblEdit.Location = new System.Drawing.Point(393, 12);
            this.lblEdit.Name = "lblEdit";
            this.lblEdit.Size = new System.Drawing.Size(20, 20);
            this.lblEdit.TabIndex = 86;
            this.toolTip1.SetToolTip(this.lblEdit, "Edit Profile Name");
            this.lblEdit.Click += new System.EventHandler(this.lblEdit_Click);
            // 
            // lblDelete
            // 
            this.lblDelete.BackColor = System.Drawing.Color.Transparent;
            this.lblDelete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblDelete.Image = global::Garrario.HelpDesk.Utilities.ConfigEditor.Properties.Resources.delete_16;
            this.lblDelete.Location = new System.Drawing.Point(419, 13);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(20, 20);
            this.lblDelete.TabIndex = 85;
            this.toolTip1.SetToolTip(this.lblDelete, "Delete Profile");
            this.lblDelete.Click += new System.EventHandler(this.lblDelete_Click);
            // 
            // lblAdd
            // 
            this.lblAdd.BackColor = System.Drawing.Color.Transparent;
            this.lblAdd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAdd.Image = global::Garrario.HelpDesk.Utilities.ConfigEditor.Properties.Resources.add_16;
            this.lblAdd.Location = new System.Drawing.Point(367, 12);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new System.Drawing.Size(20, 20);
            this.lblAdd.TabIndex = 84;
            this.toolTip1.SetToolTip(this.lblAdd, "Add New Profile");
            this.lblAdd.Click += new System.EventHandler(this.lblAdd_Click);
            // 
            // lblSelectProfile
            // 
            this.lblSelectProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectProfile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectProfile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSelectProfile.Location = new System.Drawing.Point(7, 12);
            this.lblSelectProfile.Name = "lblSelectProfile";
            this.lblSelectProfile.Size = new System.Drawing.Size(169, 15);
            this.lblSelectProfile.TabIndex = 83;
            this.lblSelectProfile.Text = "Database Connection Profile:";
            this.lblSelectProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProfiles
            // 
            this.cboProfiles.BackColor = System.Drawing.Color.White;
            this.cboProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfiles.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProfiles.FormattingEnabled = true;
            this.cboProfiles.Location = new System.Drawing.Point(181, 10);
            this.cboProfiles.Name = "cboProfiles";
            this.cboProfiles.Size = new System.Drawing.Size(180, 22);
            this.cboProfiles.TabIndex = 50;
            this.cboProfiles.TabStop = false;
            // 
            // cboDBType
            // 
            this.cboDBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDBType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDBType.ForeColor = System.Drawing.Color.Black;
            this.cboDBType.Location = new System.Drawing.Point(181, 54);
            this.cboDBType.Name = "cboDBType";
            this.cboDBType.Size = new System.Drawing.Size(176, 22);
            this.cboDBType.TabIndex = 51;
            this.cboDBType.TabStop = false;
            this.cboDBType.SelectionChangeCommitted += new System.EventHandler(this.cboDBType_SelectionChangeCommitted);
            // 
            // lblDBType
            // 
            this.lblDBType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblDBType.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDBType.Location = new System.Drawing.Point(10, 54);
            this.lblDBType.Name = "lblDBType";
            this.lblDBType.Size = new System.Drawing.Size(168, 20);
            this.lblDBType.TabIndex = 6;
            this.lblDBType.Text = "Select Database Type:";
            this.lblDBType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxSqlDetails
            // 
            this.gbxSqlDetails.BackColor = System.Drawing.Color.White;
            this.gbxSqlDetails.Controls.Add(this.label2);
            this.gbxSqlDetails.Controls.Add(this.chkNTAuthentication);
            this.gbxSqlDetails.Controls.Add(this.lblDftDB);
            this.gbxSqlDetails.Controls.Add(this.cboDftDB);
            this.gbxSqlDetails.Controls.Add(this.cboDataSource);
            this.gbxSqlDetails.Controls.Add(this.txtUserPW);
            this.gbxSqlDetails.Controls.Add(this.txtUserName);
            this.gbxSqlDetails.Controls.Add(this.lblUserPW);
            this.gbxSqlDetails.Controls.Add(this.lblDataSrc);
            this.gbxSqlDetails.Controls.Add(this.lblUserName);
            this.gbxSqlDetails.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSqlDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.gbxSqlDetails.Location = new System.Drawing.Point(3, 85);
            this.gbxSqlDetails.Name = "gbxSqlDetails";
            this.gbxSqlDetails.Size = new System.Drawing.Size(562, 140);
            this.gbxSqlDetails.TabIndex = 49;
            this.gbxSqlDetails.TabStop = false;
            this.gbxSqlDetails.Text = "SQL Server Database Properties";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(126, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 15);
            this.label2.TabIndex = 48;
            this.label2.Text = "Windows Authentication";
            // 
            // chkNTAuthentication
            // 
            this.chkNTAuthentication.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNTAuthentication.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNTAuthentication.Location = new System.Drawing.Point(96, 53);
            this.chkNTAuthentication.Name = "chkNTAuthentication";
            this.chkNTAuthentication.Size = new System.Drawing.Size(15, 15);
            this.chkNTAuthentication.TabIndex = 52;
            this.chkNTAuthentication.CheckedChanged += new System.EventHandler(this.chkNTAuthentication_CheckedChanged);
            // 
            // lblDftDB
            // 
            this.lblDftDB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDftDB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblDftDB.Location = new System.Drawing.Point(10, 106);
            this.lblDftDB.Name = "lblDftDB";
            this.lblDftDB.Size = new System.Drawing.Size(80, 20);
            this.lblDftDB.TabIndex = 31;
            this.lblDftDB.Text = "Database";
            this.lblDftDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboDftDB
            // 
            this.cboDftDB.BackColor = System.Drawing.SystemColors.Window;
            this.cboDftDB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDftDB.ForeColor = System.Drawing.Color.Black;
            this.cboDftDB.Location = new System.Drawing.Point(96, 106);
            this.cboDftDB.Name = "cboDftDB";
            this.cboDftDB.Size = new System.Drawing.Size(190, 22);
            this.cboDftDB.TabIndex = 55;
            // 
            // cboDataSource
            // 
            this.cboDataSource.BackColor = System.Drawing.SystemColors.Window;
            this.cboDataSource.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cboDataSource.Location = new System.Drawing.Point(98, 24);
            this.cboDataSource.Name = "cboDataSource";
            this.cboDataSource.Size = new System.Drawing.Size(222, 22);
            this.cboDataSource.TabIndex = 51;
            // 
            // txtUserPW
            // 
            this.txtUserPW.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserPW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserPW.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserPW.ForeColor = System.Drawing.Color.Black;
            this.txtUserPW.Location = new System.Drawing.Point(343, 74);
            this.txtUserPW.Name = "txtUserPW";
            this.txtUserPW.PasswordChar = '*';
            this.txtUserPW.Size = new System.Drawing.Size(120, 20);
            this.txtUserPW.TabIndex = 54;
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserName.ForeColor = System.Drawing.Color.Black;
            this.txtUserName.Location = new System.Drawing.Point(96, 74);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(120, 20);
            this.txtUserName.TabIndex = 53;
            // 
            // lblUserPW
            // 
            this.lblUserPW.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserPW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblUserPW.Location = new System.Drawing.Point(269, 74);
            this.lblUserPW.Name = "lblUserPW";
            this.lblUserPW.Size = new System.Drawing.Size(68, 20);
            this.lblUserPW.TabIndex = 41;
            this.lblUserPW.Text = "Password";
            this.lblUserPW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataSrc
            // 
            this.lblDataSrc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataSrc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblDataSrc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataSrc.Location = new System.Drawing.Point(10, 24);
            this.lblDataSrc.Name = "lblDataSrc";
            this.lblDataSrc.Size = new System.Drawing.Size(80, 20);
            this.lblDataSrc.TabIndex = 27;
            this.lblDataSrc.Text = "Server Name";
            this.lblDataSrc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblUserName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblUserName.Location = new System.Drawing.Point(10, 74);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(80, 20);
            this.lblUserName.TabIndex = 36;
            this.lblUserName.Text = "User Name";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbxAccessDBInfo
            // 
            this.gbxAccessDBInfo.BackColor = System.Drawing.Color.White;
            this.gbxAccessDBInfo.Controls.Add(this.btnNetwork);
            this.gbxAccessDBInfo.Controls.Add(this.cmdBrowseAccessDB);
            this.gbxAccessDBInfo.Controls.Add(this.lblAccessFilePath);
            this.gbxAccessDBInfo.Controls.Add(this.txtAccessFilePath);
            this.gbxAccessDBInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.gbxAccessDBInfo.Location = new System.Drawing.Point(3, 85);
            this.gbxAccessDBInfo.Name = "gbxAccessDBInfo";
            this.gbxAccessDBInfo.Size = new System.Drawing.Size(562, 140);
            this.gbxAccessDBInfo.TabIndex = 72;
            this.gbxAccessDBInfo.TabStop = false;
            this.gbxAccessDBInfo.Text = "Access Database";
            // 
            // btnNetwork
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnNetwork.Appearance = appearance1;
            this.btnNetwork.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnNetwork.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnNetwork.HotTrackAppearance = appearance2;
            this.btnNetwork.Location = new System.Drawing.Point(450, 70);
            this.btnNetwork.Name = "btnNetwork";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnNetwork.PressedAppearance = appearance3;
            this.btnNetwork.ShowOutline = false;
            this.btnNetwork.Size = new System.Drawing.Size(75, 20);
            this.btnNetwork.TabIndex = 201;
            this.btnNetwork.TabStop = false;
            this.btnNetwork.Text = "Network";
            this.btnNetwork.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnNetwork.Click += new System.EventHandler(this.btnNetwork_Click);
            // 
            // cmdBrowseAccessDB
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.cmdBrowseAccessDB.Appearance = appearance4;
            this.cmdBrowseAccessDB.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdBrowseAccessDB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cmdBrowseAccessDB.HotTrackAppearance = appearance5;
            this.cmdBrowseAccessDB.Location = new System.Drawing.Point(400, 70);
            this.cmdBrowseAccessDB.Name = "cmdBrowseAccessDB";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cmdBrowseAccessDB.PressedAppearance = appearance6;
            this.cmdBrowseAccessDB.ShowOutline = false;
            this.cmdBrowseAccessDB.Size = new System.Drawing.Size(24, 20);
            this.cmdBrowseAccessDB.TabIndex = 53;
            this.cmdBrowseAccessDB.TabStop = false;
            this.cmdBrowseAccessDB.Text = "...";
            this.cmdBrowseAccessDB.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.cmdBrowseAccessDB.Click += new System.EventHandler(this.cmdBrowseAccessDB_Click);
            // 
            // lblAccessFilePath
            // 
            this.lblAccessFilePath.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccessFilePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAccessFilePath.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAccessFilePath.Location = new System.Drawing.Point(10, 45);
            this.lblAccessFilePath.Name = "lblAccessFilePath";
            this.lblAccessFilePath.Size = new System.Drawing.Size(380, 20);
            this.lblAccessFilePath.TabIndex = 21;
            this.lblAccessFilePath.Text = "Browse location of the Access Database:";
            this.lblAccessFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAccessFilePath
            // 
            this.txtAccessFilePath.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAccessFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccessFilePath.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccessFilePath.ForeColor = System.Drawing.Color.Black;
            this.txtAccessFilePath.Location = new System.Drawing.Point(10, 70);
            this.txtAccessFilePath.Name = "txtAccessFilePath";
            this.txtAccessFilePath.ReadOnly = true;
            this.txtAccessFilePath.Size = new System.Drawing.Size(380, 20);
            this.txtAccessFilePath.TabIndex = 52;
            this.txtAccessFilePath.TabStop = false;
            // 
            // gbxPleaseWait
            // 
            this.gbxPleaseWait.BackColor = System.Drawing.Color.White;
            this.gbxPleaseWait.Controls.Add(this.label4);
            this.gbxPleaseWait.Controls.Add(this.progressBar1);
            this.gbxPleaseWait.Location = new System.Drawing.Point(3, 85);
            this.gbxPleaseWait.Name = "gbxPleaseWait";
            this.gbxPleaseWait.Size = new System.Drawing.Size(562, 140);
            this.gbxPleaseWait.TabIndex = 89;
            this.gbxPleaseWait.TabStop = false;
            this.gbxPleaseWait.UseWaitCursor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(449, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "Application is locating all the available SQL servers on network. Please wait.." +
    "...";
            this.label4.UseWaitCursor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(32, 68);
            this.progressBar1.MarqueeAnimationSpeed = 25;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(496, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 0;
            this.progressBar1.UseWaitCursor = true;
            // 
            // panelEdit
            // 
            this.panelEdit.BackColor = System.Drawing.Color.White;
            this.panelEdit.Controls.Add(this.lblX);
            this.panelEdit.Controls.Add(this.txtProfile);
            this.panelEdit.Location = new System.Drawing.Point(318, 312);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(267, 36);
            this.panelEdit.TabIndex = 45;
            this.panelEdit.Visible = false;
            // 
            // lblX
            // 
            this.lblX.BackColor = System.Drawing.Color.Transparent;
            this.lblX.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblX.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblX.ForeColor = System.Drawing.Color.White;
            this.lblX.Image = global::Garrario.HelpDesk.Utilities.ConfigEditor.Properties.Resources.delete_16;
            this.lblX.Location = new System.Drawing.Point(197, 5);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(16, 16);
            this.lblX.TabIndex = 92;
            this.lblX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblX, "Cancel");
            this.lblX.Click += new System.EventHandler(this.lblX_Click);
            // 
            // txtProfile
            // 
            this.txtProfile.BackColor = System.Drawing.Color.White;
            this.txtProfile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProfile.Location = new System.Drawing.Point(3, 5);
            this.txtProfile.Name = "txtProfile";
            this.txtProfile.Size = new System.Drawing.Size(188, 20);
            this.txtProfile.TabIndex = 49;
            this.txtProfile.Tag = "EDIT";
            this.txtProfile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProfile_KeyPress);
            // 
            // grpApplications
            // 
            this.grpApplications.BackColor = System.Drawing.Color.White;
            this.grpApplications.Controls.Add(this.chkInstalledApps);
            this.grpApplications.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpApplications.ForeColor = System.Drawing.Color.Black;
            this.grpApplications.Location = new System.Drawing.Point(12, 259);
            this.grpApplications.Name = "grpApplications";
            this.grpApplications.Size = new System.Drawing.Size(305, 76);
            this.grpApplications.TabIndex = 58;
            this.grpApplications.TabStop = false;
            this.grpApplications.Text = "     Installed Applications (*)";
            // 
            // chkInstalledApps
            // 
            this.chkInstalledApps.BackColor = System.Drawing.Color.White;
            this.chkInstalledApps.Checked = true;
            this.chkInstalledApps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInstalledApps.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkInstalledApps.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkInstalledApps.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInstalledApps.ForeColor = System.Drawing.Color.Black;
            this.chkInstalledApps.Location = new System.Drawing.Point(8, 0);
            this.chkInstalledApps.Name = "chkInstalledApps";
            this.chkInstalledApps.Size = new System.Drawing.Size(16, 16);
            this.chkInstalledApps.TabIndex = 59;
            this.chkInstalledApps.UseVisualStyleBackColor = false;
            this.chkInstalledApps.CheckedChanged += new System.EventHandler(this.chkInstalledApps_CheckedChanged);
            // 
            // btnCancel
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance7;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance8;
            this.btnCancel.Location = new System.Drawing.Point(501, 281);
            this.btnCancel.Name = "btnCancel";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance9;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 62;
            this.btnCancel.Text = "Close";
            this.toolTip1.SetToolTip(this.btnCancel, "Close");
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnReset
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnReset.Appearance = appearance10;
            this.btnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnReset.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnReset.HotTrackAppearance = appearance11;
            this.btnReset.Location = new System.Drawing.Point(420, 281);
            this.btnReset.Name = "btnReset";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnReset.PressedAppearance = appearance12;
            this.btnReset.ShowOutline = false;
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 61;
            this.btnReset.Text = "Reset";
            this.toolTip1.SetToolTip(this.btnReset, "Reset Database Details");
            this.btnReset.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Appearance = appearance13;
            this.btnSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSave.HotTrackAppearance = appearance14;
            this.btnSave.Location = new System.Drawing.Point(339, 281);
            this.btnSave.Name = "btnSave";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSave.PressedAppearance = appearance15;
            this.btnSave.ShowOutline = false;
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 60;
            this.btnSave.Text = "Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save Database Details");
            this.btnSave.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmdWebConfigFileDialog
            // 
            this.cmdWebConfigFileDialog.DefaultExt = "config";
            this.cmdWebConfigFileDialog.FileName = "web.config";
            this.cmdWebConfigFileDialog.Filter = "Config Files |*.config";
            this.cmdWebConfigFileDialog.InitialDirectory = "C:\\Inetpub\\wwwroot";
            this.cmdWebConfigFileDialog.ReadOnlyChecked = true;
            this.cmdWebConfigFileDialog.ShowReadOnly = true;
            this.cmdWebConfigFileDialog.Title = "Select HDAsset Web Configuration File (Web.Config)";
            // 
            // cmdAccessDbFilePathDialogue
            // 
            this.cmdAccessDbFilePathDialogue.DefaultExt = "mdb";
            this.cmdAccessDbFilePathDialogue.Filter = "MDB Files|*.mdb";
            this.cmdAccessDbFilePathDialogue.RestoreDirectory = true;
            this.cmdAccessDbFilePathDialogue.Title = "Select Microsoft Access MDB";
            // 
            // cmdAppPathDialogue
            // 
            this.cmdAppPathDialogue.DefaultExt = "config";
            this.cmdAppPathDialogue.Filter = "Config Files|*.config";
            this.cmdAppPathDialogue.InitialDirectory = "c:";
            this.cmdAppPathDialogue.Title = "Select HDAsset Configuration File(CIDiscovery.exe.config)";
            // 
            // lblCheckApplicationMsg
            // 
            this.lblCheckApplicationMsg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckApplicationMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblCheckApplicationMsg.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCheckApplicationMsg.Location = new System.Drawing.Point(16, 351);
            this.lblCheckApplicationMsg.Name = "lblCheckApplicationMsg";
            this.lblCheckApplicationMsg.Size = new System.Drawing.Size(569, 20);
            this.lblCheckApplicationMsg.TabIndex = 87;
            this.lblCheckApplicationMsg.Text = "* Selected applications will be updated with this connection profile.";
            this.lblCheckApplicationMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Location = new System.Drawing.Point(14, 371);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(569, 20);
            this.label3.TabIndex = 88;
            this.label3.Text = "* Please click on the appropriate Icon to launch that application.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(591, 404);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.lblCheckApplicationMsg);
            this.Controls.Add(this.grpApplications);
            this.Controls.Add(this.grpMain);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "Help Desk Authority Suite - Database Configuration";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.gbxSqlDetails.ResumeLayout(false);
            this.gbxSqlDetails.PerformLayout();
            this.gbxAccessDBInfo.ResumeLayout(false);
            this.gbxAccessDBInfo.PerformLayout();
            this.gbxPleaseWait.ResumeLayout(false);
            this.gbxPleaseWait.PerformLayout();
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            this.grpApplications.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#region Form Load

		/// <summary>
		/// Load sequence. The order matters: column definitions first, then the server search and
		/// the application list (which creates the INI object), then the profile list, the database
		/// type items, and the handlers last.
		/// </summary>
		void LoadMain()
		{

			// Must run before BuildProfileList, which reads arrTableInfo and intTotalFields.
			InitializeValues();
			BackgroundGetSQLServers();
			giFrmHeight = this.Height;


			// BuildApplicationList, called from BackgroundGetSQLServers, creates objIniFile. The
			// profile sections can only be read after that call.
			BuildProfileList();

			// Adds the Access and SQL Server entries to cboDBType. Each call appends both entries
			// again.
			HideDBTypeCombo();

			// Attaching these last keeps the DataSource assignment in BuildProfileList from
			// running cboProfiles_SelectedIndexChanged before the server list exists.
			SetupEventHandlers();
		}
		#endregion


		#region Get all the MS SQL Servers on the network

		/// <summary>
		/// Starts the server search, puts the wait box in place of the SQL box and builds the
		/// application list. It then disables the inputs until SQLServersLocated runs.
		/// </summary>
		private void BackgroundGetSQLServers()
		{
			// Profile selection is blocked until the search completes, because showing a SQL
			// profile needs the server list.
			cboProfiles.Enabled = false;
			objBackgroundWorker = new BackgroundWorker();
			objBackgroundWorker.DoWork += new DoWorkEventHandler(LocateReachableSQLServers);
			objBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SQLServersLocated);

			// RunWorkerCompleted is posted back to the UI thread. SQLServersLocated therefore runs
			// only after LoadMain has returned, when the profile list is built and the handlers
			// from SetupEventHandlers are attached.
			objBackgroundWorker.RunWorkerAsync();

			// The wait box sits at the same location as the SQL box and replaces it while the
			// search runs.
			gbxSqlDetails.SendToBack();
			gbxSqlDetails.Visible = false;
			gbxPleaseWait.BringToFront();
			gbxPleaseWait.Visible = true;


			BuildApplicationList();

			// Inputs stay disabled until the search ends. Only a successful search enables the
			// application controls again.
			chkInstalledApps.Enabled = false;
		
			btnSave.Enabled = false;
			btnReset.Enabled = false;
			optEncrypt.Enabled = false;
			// This loop also reaches the icons and checkboxes that BuildApplicationList has just
			// added.
			foreach (Control objOpt in this.grpApplications.Controls)
			{
				objOpt.Enabled = false;
			}
		}

		/// <summary>
		/// Worker-thread body. It only sets the dtReachableSQLServers field and touches no control.
		/// </summary>
		private void LocateReachableSQLServers(object sender, DoWorkEventArgs doWorkArgs)
		{
			SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
			try
			{
				// GetDataSources asks the network for SQL Server instances and returns a table
				// that includes ServerName and InstanceName columns; the call can take several
				// seconds.
				dtReachableSQLServers = instance.GetDataSources();
			}
			catch (NotImplementedException)
			{
				// Mono has no server enumeration: no server is found and the name is typed.
				dtReachableSQLServers = new DataTable();
				dtReachableSQLServers.Columns.Add("ServerName");
				dtReachableSQLServers.Columns.Add("InstanceName");
			}
			// Sorting affects only DefaultView. PopulateDefaultSQLInfo reads the view, so servers
			// are listed in ascending name order.
			dtReachableSQLServers.DefaultView.Sort = dtReachableSQLServers.Columns["ServerName"].ColumnName + " asc";
		}

		/// <summary>
		/// Runs on the UI thread after the search. On error the wait box is swapped for the SQL box
		/// and a message is shown. The inputs that BackgroundGetSQLServers disabled, and
		/// cboProfiles, stay disabled in that case.
		/// </summary>
		private void SQLServersLocated(object sender, RunWorkerCompletedEventArgs completedArgs)
		{
			if (completedArgs.Error == null)
			{
				this.Cursor = Cursors.Default;
				gbxPleaseWait.SendToBack();
				gbxPleaseWait.Hide();
				gbxPleaseWait.Visible = false;
				gbxSqlDetails.Visible = true;

				// Re-enables the icons and checkboxes that were disabled at the start of the
				// search.
				foreach (Control objOpt in this.grpApplications.Controls)
				{
					objOpt.Enabled = true;
				}

				// One row with no text is treated as "no profiles". The form shows server defaults
				// with editing disabled until a profile is added. lblDelete_Click and lblX_Click
				// use the same test.
				if (cboProfiles.Items.Count == 1 && cboProfiles.Text == "")
				{
					PopulateDefaultSQLInfo();
					DisableFormFields();
				}
				else
				{
					// The profile list is usable only from here on, once the server list exists.
					cboProfiles.Enabled = true;
					// The handler ignores its arguments. It is called here to load the selected
					// profile now that the server list exists.
					this.cboProfiles_SelectedIndexChanged(null, null);
				}
			}
			else
			{
				this.Cursor = Cursors.Default;
				gbxPleaseWait.SendToBack();
				gbxPleaseWait.Hide();
				gbxPleaseWait.Visible = false;
				gbxSqlDetails.Visible = true;
				MessageBox.Show("Application cannot locate available SQL servers on your network.", CONST_APP_TITLE);
			}
		}

		/// <summary>
		/// Typing in cboDataSource raises TextChanged. Both that event and a pick from the list go
		/// to the same handler, so any change to the server name clears the user name and password
		/// and turns Windows authentication on.
		/// </summary>
		private void SetupEventHandlers()
		{
			cboProfiles.SelectedIndexChanged += new EventHandler(cboProfiles_SelectedIndexChanged);
			cboDataSource.SelectedIndexChanged += new EventHandler(cboDataSource_SelectedIndexChanged);
			cboDataSource.TextChanged += new EventHandler(cboDataSource_SelectedIndexChanged);
			// Database names are fetched when the user clicks cboDftDB, not when the server
			// changes.
			cboDftDB.MouseClick += new MouseEventHandler(cboDftDB_MouseClick);
		}

		/// <summary>
		/// Depends on dtReachableSQLServers, so the result is only meaningful after the search has
		/// finished.
		/// </summary>
		private bool isCurrentMachineSQLServer()
		{
			bool bIsCurrentMachineSQLServer = false;
			string strCurrentMachineName = Environment.MachineName;


			foreach (DataRow row in this.dtReachableSQLServers.Rows)
			{
				// The comparison is case-sensitive and uses only ServerName, so a named instance
				// on this machine also counts.
				if (string.Compare(row["ServerName"].ToString(), strCurrentMachineName) == 0)
				{
					bIsCurrentMachineSQLServer = true;
					break;
				}
			}

			return bIsCurrentMachineSQLServer;
		}

		private void HideDBTypeCombo()
		{
			cboDBType.Items.AddRange(new object[] { MSAccess, MSSql });
		}

		/// <summary>
		/// Puts the form in the "no profile" state, where adding a profile is the only action left.
		/// </summary>
		private void DisableFormFields()
		{
			lblEdit.Visible = false;
			lblDelete.Visible = false;
			gbxSqlDetails.Enabled = false;
			optEncrypt.Enabled = false;
			chkInstalledApps.Enabled = false;
			btnSave.Enabled = false;
			btnReset.Enabled = false;
			foreach (Control objOpt in this.grpApplications.Controls)
			{
				objOpt.Enabled = false;
			}
		}

		private void InitializeValues()
		{
			

			// Each row holds a column name, a number and a full type name, and Type.GetType needs
			// the "System." prefix. intTotalFields becomes 5.
			arrTableInfo[0, 0] = "Sequence";
			arrTableInfo[0, 1] = "0";
			arrTableInfo[0, 2] = "System.Int16";

			arrTableInfo[1, 0] = "ConnectionName";
			arrTableInfo[1, 1] = "100";
			arrTableInfo[1, 2] = "System.String";

			arrTableInfo[2, 0] = "ConnectionString";
			arrTableInfo[2, 1] = "320";
			arrTableInfo[2, 2] = "System.String";

			arrTableInfo[3, 0] = "DBType";
			arrTableInfo[3, 1] = "130";
			arrTableInfo[3, 2] = "System.String";

			arrTableInfo[4, 0] = "Encrypted";
			arrTableInfo[4, 1] = "70";
			arrTableInfo[4, 2] = "System.String";

			// GetUpperBound(0) is 4 for the 5 rows, so BuildProfileList adds 5 columns.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
		}

		/// <summary>
		/// Rebuilds cboProfiles from the INI section names in file order, replacing the previous
		/// DataSource each time. It then selects gstrProfileName again when that is set. Only the
		/// name column is filled; the other four columns stay empty.
		/// </summary>
		private void BuildProfileList()
		{
			DataTable dataTable = new DataTable();
			int Count;
			
			for (Count = 0; Count < intTotalFields; Count++)
			{
				dataTable.Columns.Add(arrTableInfo[Count, 0], Type.GetType(arrTableInfo[Count, 2]));
			}
			int sequenceUnUsed = 0;
			DataRow dataRow;
			// Each section name is one profile.
			string[] sectionNames = objIniFile.IniReadSectionNames();

			for (int i = 0; i < sectionNames.Length; i++)
			{
				sequenceUnUsed++;
				dataRow = dataTable.NewRow();

				// Only ConnectionName is filled. It is also the ValueMember, so SelectedValue is
				// the section name.
				dataRow["ConnectionName"] = sectionNames[i];

				dataTable.Rows.Add(dataRow);
			}
			// Assigning DataSource makes the combo select the first row. After a rebuild the first
			// profile is therefore selected unless the next line picks another.
			cboProfiles.DataSource = dataTable;
			cboProfiles.DisplayMember = "ConnectionName";
			cboProfiles.ValueMember = "ConnectionName";
			if(gstrProfileName != "")
				cboProfiles.SelectedValue = gstrProfileName;

		}

		/// <summary>
		/// This function Will return whether application is installed or not, based upon this also returns Application 
		/// Installation Path
		/// </summary>
		/// <param name="AppKey">Application Product Name</param>
		/// <param name="AppInstallationPath">Conneted Application Installation Path</param>
		public bool IsAppInstalled(string AppKey, out string AppInstallationPath)
		{
			// Maps the key to an App Paths entry and a config file name, then builds the config
			// path from the entry's Path value or, failing that, from its default value. It
			// returns true only when the chosen value is not empty. The out path is "" when the
			// key is missing or neither value exists.
			bool bAppInstalled = false;
			RegistryKey objKey = null;
			string RegistryKey = "";
			string strConfigFileName = "";
			switch (AppKey)
			{
				case CONST_HDAUTHORITY_KEY:
					RegistryKey = regHDAUTHORITY;
					strConfigFileName = configfile_HDAUTHORITY;
					break;
				case CONST_HDAUTHORITYWEB_KEY:
					RegistryKey = regHDAUTHORITYWEB;
					strConfigFileName = configfile_HDAUTHORITYWEB;
					break;
				case CONST_HDSERVERMODULES_KEY:
					RegistryKey = regHDSERVERMODULES;
					strConfigFileName = configfile_HDSERVERMODULES;
					break;
				case CONST_HDCONFIGEDITOR_KEY:
					RegistryKey = regHDCONFIGEDITOR;
					strConfigFileName = configfile_HDCONFIGEDITOR;
					break;
				case CONST_HDACCESS_KEY:
					RegistryKey = regHDACCESS;
					strConfigFileName = configfile_HDACCESS;
					break;
				case CONST_IPHONE_WEBSERVICE_KEY:
					RegistryKey = regIPHONE_WEBSERVICE;
					strConfigFileName = configfile_IPHONE_WEBSERVICE;
					break;
			}
			// To support 64 OS, check whether it is 64 bit OS. If yes, then construct the reg Path from 32 bit
			if (HelpDeskGlobal.Is64BitProcessor())
			{
				// A 32-bit App Paths key lives under Wow6432Node on 64-bit Windows. Example:
				// "SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\HDAuthority" becomes
				// "SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\HDAuthority".
				RegistryKey = RegistryKey.Replace(@"SOFTWARE\", @"SOFTWARE\Wow6432Node\");
			}

			// OpenSubKey with one argument opens the key read-only and returns null when the key
			// does not exist.
			objKey = Registry.LocalMachine.OpenSubKey(RegistryKey);
			if (objKey == null)
			{
				bAppInstalled = false;
				AppInstallationPath = "";
			}
			else
			{
				// The Path value is a folder, so a backslash is added if missing before the config
				// name. Example: "C:\Apps\HDA" becomes "C:\Apps\HDA\HDAuthority.exe.config".
				if (objKey.GetValue("Path") != null)
				{
					AppInstallationPath = objKey.GetValue("Path").ToString();
					if (AppInstallationPath == "")
					{
						bAppInstalled = false;
					}
					else
					{
						bAppInstalled = true;
					}
					if (AppInstallationPath.Substring(AppInstallationPath.Length - 1) != "\\")
					{
						AppInstallationPath = AppInstallationPath + "\\";
					}

					AppInstallationPath = AppInstallationPath + strConfigFileName;
				}
				else if (objKey.GetValue("") != null)
				{
					AppInstallationPath = objKey.GetValue("").ToString();
					if (AppInstallationPath == "")
					{
						bAppInstalled = false;
					}
					else
					{
						bAppInstalled = true;
					}
					//Remove Executable name and append with config file name, as default value in registry 
					//contains application path with its exe name
					int lastIndex;
					// Example: "C:\Apps\HDA\HDAuthority.exe" is cut to "C:\Apps\HDA\", giving
					// "C:\Apps\HDA\HDAuthority.exe.config". A value with no backslash leaves only
					// the config file name.
					lastIndex = AppInstallationPath.LastIndexOf("\\");
					AppInstallationPath =  AppInstallationPath.Substring(0, lastIndex+1 );
					AppInstallationPath = AppInstallationPath + strConfigFileName;

				}
				else
				{
					AppInstallationPath = "";
					bAppInstalled = false;
				}
			}

			objKey = null;

			// The returned path always points at the config file, never at the executable.
			return bAppInstalled;
		}

		#endregion

		#region Button Event Handlers


		/// <summary>
		/// Close and Dispose end the form, and with it the Application.Run loop in Program.Main.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
			
			this.Dispose();

		}

		/// <summary>
		/// Converts the chosen path to UNC form with ShareCollection.PathToUnc. A failure shows a
		/// message and writes the reason to the event log.
		/// </summary>
		private void HandleConfigFileSelect(string strSelectedFileName)
        {
            string strWebConfigFileName = strSelectedFileName;
            try
            {
                strWebConfigFileName = ShareCollection.PathToUnc(strWebConfigFileName);
            }
            catch(Exception ex)
            {
                MessageBox.Show("Error converting local path to UNC path.\n\n", "Help Desk Authority - Database Configuration Editor Error.");
                Log(ex.Message.ToString());
            }



		}
        /// <summary>
        /// Shows a stored profile. The string is decrypted first when it is flagged, both field
        /// sets are cleared, and the branch is chosen by comparing the type with the two constants,
        /// ignoring case. The Access branch parses the file path; the SQL branch parses the server,
        /// catalog and credentials. Save, Reset and the encrypt option are enabled at the end
        /// whatever the type.
        /// </summary>
        private void DisplayConnDetails(string strDBType, string strConString, bool bEncrypted)
		{
            if (bEncrypted)
			{
                 // Decryption must happen before parsing, because the parsers below look for plain
                 // key text such as "Source=".
                 strConString = Crypting.Decrypt(strConString);
                 optEncrypt.Checked = true;
			}
			else
			{
					optEncrypt.Checked = false;
			}
			
            //Clear the MS Access and MS SQL textboxes first

			ClearFields(true);
			ClearFields(false);

			
			int iAccessIndex = 0;
			int iPersistIndex = 0;
			if (strDBType.ToLower() == MSAccess.ToLower())
			{
				
                string     filepath = strConString;

				cboDBType.SelectedIndex = cboDBType.FindString(MSAccess);
				cboDBType.BackColor = System.Drawing.Color.White;
				cboDBType.Enabled = true;

				ClearFields(false);
				ClearFields(true);

				// Shows the Access box and hides the SQL box, which share one spot.
				EnableFields(true);
				DisableFields(false);

				cmdBrowseAccessDB.Focus();
				
				if ((filepath == "") || (filepath == null))
				{
					txtAccessFilePath.Text = "";
				}
				else
				{
					//Get the provider data source
					iAccessIndex = filepath.IndexOf("Source=", 0);
					// Both markers must be present, with "Persist" after the path. Otherwise the
					// Substring calls below throw ArgumentOutOfRangeException, which reaches the
					// caller.
					iPersistIndex = filepath.IndexOf("Persist", 0);

					// Relies on the layout BuildConString writes, with "Persist" after the path.
					// Example: "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\db\hd.mdb;Persist
					// Security Info=False". The text from 7 characters past "Source=" up to
					// "Persist" is "C:\db\hd.mdb;", and cutting at the first ";" leaves
					// "C:\db\hd.mdb".
					filepath = filepath.Substring(iAccessIndex + 7, iPersistIndex - (iAccessIndex + 7));
					filepath = filepath.Substring(0, filepath.IndexOf(";", 0));
					txtAccessFilePath.Text = filepath;
				}

                txtAccessFilePath.BackColor = System.Drawing.Color.White;
				cboDataSource.BackColor = System.Drawing.SystemColors.InactiveBorder;
				cboDftDB.BackColor = System.Drawing.SystemColors.InactiveBorder;
				txtUserName.BackColor = System.Drawing.SystemColors.InactiveBorder;
				txtUserPW.BackColor = System.Drawing.SystemColors.InactiveBorder;
				
					

			}
			else if (strDBType.ToLower() == MSSql.ToLower())
			{

                string conString = strConString;
				string dataSource = "";
				string dfltDB = "";
                string userName = "";
				string userPw = "";
				

				cboDBType.SelectedIndex = cboDBType.FindString(MSSql);
				cboDBType.Enabled = true;
				cboDBType.BackColor = System.Drawing.Color.White;

				ClearFields(false);
				ClearFields(true);

				// Shows the SQL box and hides the Access box.
				EnableFields(false);
				DisableFields(true);
				if ((conString == "") || (conString == null))
				{
					// An empty profile string gives the SQL defaults: no server, no credentials,
					// and the database "HDAuthority".
					dataSource = "";
					dfltDB = "HDAuthority";
					userName = "";
					userPw = "";
				}
				else
				{
					// Each key is matched at its first occurrence, case-sensitively, and its value
					// runs to the next ";" or the end of the string. Example: in "Data
					// Source=SRV\SQL1;User ID=u1;Password=p1;Initial Catalog=HDAuthority",
					// "Source=" gives "SRV\SQL1", "ID=" gives "u1" and "Catalog=" gives
					// "HDAuthority". A key that is not present gives "".
					dataSource = GetDataAccessValues("Source=", conString);
					dfltDB = GetDataAccessValues("Catalog=", conString);
					if (conString.Length == 0)
					{
						dfltDB = "HDAuthority";
					}
					userName = GetDataAccessValues("ID=", conString);
					userPw = GetDataAccessValues("Password=", conString);
					

				}

				// This refills the server list, defaults the database to "HDAuthority" and may
				// tick Windows authentication. The profile's own values are assigned after it so
				// they win.
				PopulateDefaultSQLInfo();

				if (dataSource != "")
				{
					// An exact match selects the discovered server. A server that was not found on
					// the network is kept as free text.
					cboDataSource.SelectedIndex = cboDataSource.FindStringExact(dataSource);
					// FindStringExact compares whole items and ignores case. When nothing matches,
					// it returns -1, which clears the selection, so SelectedItem is null here and
					// the name is typed in instead.
					if (cboDataSource.SelectedItem == null)
						cboDataSource.Text = dataSource;
				}

				cboDataSource.BackColor = System.Drawing.Color.White;

				// Overrides the "HDAuthority" that PopulateDefaultSQLInfo set. A stored string
				// without "Catalog=" leaves this box empty.
				cboDftDB.Text = dfltDB;
				cboDftDB.BackColor = System.Drawing.Color.White;

				// User name and password are set only after the server. Setting cboDataSource's
				// text or index fires cboDataSource_SelectedIndexChanged, which clears both boxes
				// and turns Windows authentication on.
				txtUserName.Text = userName;
				txtUserName.BackColor = System.Drawing.Color.White;

				txtUserPW.Text = userPw;
				txtUserPW.BackColor = System.Drawing.Color.White;

				txtAccessFilePath.BackColor = System.Drawing.SystemColors.InactiveBorder; 

				// This runs last so the stored flag overrides the Windows authentication that the
				// server-change handler forced on. BuildConString puts "Integrated Security=True"
				// at the end of the string, so for strings it built the index is always above
				// zero.
				if (conString.IndexOf("Integrated Security=True") > 0)
				{
					chkNTAuthentication.Checked = true;
					txtUserName.Enabled = false;
					txtUserPW.Enabled = false;
					txtUserName.BackColor = System.Drawing.SystemColors.InactiveBorder;
					txtUserPW.BackColor = System.Drawing.SystemColors.InactiveBorder;
				}
				else
				{
					chkNTAuthentication.Checked = false;
					txtUserName.Enabled = true;
					txtUserPW.Enabled = true;
					txtUserName.BackColor = System.Drawing.Color.White;
					txtUserPW.BackColor = System.Drawing.Color.White;
				}
			
			}

			

			// Reached for either type, so a displayed profile can always be saved again or reset.
			btnSave.Enabled = true;
			optEncrypt.Enabled = true;
			btnReset.Enabled = true;
		}

        /// <summary>
        /// Returns the text after the first occurrence of the key, up to the next ";" or the end of
        /// the string. Example: for key "ID=" in "Data Source=SRV;User ID=u1", "ID=" starts at 21
        /// and the value at 24; no ";" follows, so the end is 26, and Substring(24, 2) gives "u1".
        /// A missing key gives "".
        /// </summary>
        private string GetDataAccessValues(string dataAccessKey, string dataConnectionString)
		{
			int iPosStart,iLen;
			iPosStart = dataConnectionString.IndexOf(dataAccessKey, 0);
			string retVal = "";

			if (iPosStart < 0)
			{
				return retVal;
			}
			iPosStart = iPosStart + dataAccessKey.Length;

			//Get the next occurance of ; after this dataAccessKey
			iLen = dataConnectionString.IndexOf(";", iPosStart);
			if (iLen <0)
			{
				iLen = dataConnectionString.Length;
			}
			retVal = dataConnectionString.Substring(iPosStart, iLen - iPosStart);

			return retVal;
		}

		/// <summary>
		/// Empties one set of fields. Once the handlers from SetupEventHandlers are attached, the
		/// cboDataSource changes here also run cboDataSource_SelectedIndexChanged.
		/// </summary>
		private void ClearFields(bool IsAccessDB)
		{
			if (IsAccessDB)
			{
				txtAccessFilePath.Text = "";
			}
			else
			{
				cboDataSource.Text = "";
                // Text and SelectedIndex are both reset, so neither a typed name nor a pick from
                // the list survives.
                cboDataSource.SelectedIndex = -1;                 
				txtUserName.Text = "";
				txtUserPW.Text = "";
			}		
		}

		/// <summary>
		/// Hides one of the two overlapping boxes; EnableFields shows one.
		/// </summary>
		private void DisableFields(bool IsAccessDB)
		{
			if (IsAccessDB)
			{
				// The Access and SQL boxes overlap at the same spot, so the hidden one is also
				// sent to the back.
				gbxAccessDBInfo.SendToBack();
				gbxAccessDBInfo.Visible = false;
			}
			else
			{
				gbxSqlDetails.SendToBack();
				gbxSqlDetails.Visible = false;
			}

			EnableDisableGroupBox();
		}

		private void EnableFields(bool IsAccessDB)
		{
			if (IsAccessDB)
			{
				gbxAccessDBInfo.BringToFront();
				gbxAccessDBInfo.Visible = true;
			}
			else
			{
				gbxSqlDetails.BringToFront();
				gbxSqlDetails.Visible = true;
			}

			EnableDisableGroupBox();
		}


		/// <summary>
		/// Accepts the chosen file only when its last four characters are ".mdb", in any case.
		/// Cancel leaves the path box unchanged.
		/// </summary>
		private void cmdBrowseAccessDB_Click(object sender, System.EventArgs e)
		{

			string sResult = cmdAccessDbFilePathDialogue.ShowDialog().ToString();
			string sFileName = "";
			string sExt = "";

			// ShowDialog returns DialogResult.OK, whose text "OK" is lowercased for the
			// comparison.
			if (sResult.ToLower() == "ok")
			{
				sFileName = cmdAccessDbFilePathDialogue.FileName;
				// The last four characters are taken as the extension and compared
				// case-insensitively.
				sExt = sFileName.Substring(sFileName.Length - 4, 4);

				if (sExt.Trim().ToLower() != ".mdb")
				{
					MessageBox.Show("Invalid File . Please select a MS Access Database.", "Help Desk Authority - Database Configuration Editor Invalid File Selected.");
					cmdBrowseAccessDB.Focus();
					txtAccessFilePath.Text = "";
					return;
				}
				else
				{
					txtAccessFilePath.Text = sFileName;
				}
			}

			return;
		}

		/// <summary>
		/// Asks for a folder, turns it into UNC form and checks that two config files in it load as
		/// XML. Success returns quietly, and a missing file gives one error message. A failed
		/// conversion is logged and ends the handler.
		/// </summary>
		private void cmdBrowseAppPath_Click(object sender, System.EventArgs e)
		{
			string AppPath;
			AppPath = GetFolder(CONST_APP_TITLE);

			if (AppPath != "")
			{
				try
				{
                    AppPath = ShareCollection.PathToUnc(AppPath);
				}
				catch (Exception ex)
				{
                    MessageBox.Show("Error converting local path to UNC path.\n\n", "Help Desk Authority - Database Configuration Editor Error.");
					Log(ex.Message.ToString());
					return;
				}

                string strApplicationName = "HDAsset Windows ";
                bool bFilesLoaded = true;
                string strfileName;
				strfileName = AppPath + "\\CISchedAudit.exe.config";
				if (!CheckFileExists(strfileName))
				{
					bFilesLoaded = false;
				}

				strfileName = AppPath + "\\CIDiscovery.exe.config";
                if (!CheckFileExists(strfileName))
                {
                    bFilesLoaded = false;
                }

				if (bFilesLoaded)
				{
					return;
				}

                MessageBox.Show("Error locating " + strApplicationName + "Configuration files.", "Help Desk Authority - Database Configuration Editor Error.");
			}
		}

		/// <summary>
		/// A file that exists but is not valid XML also gives false, and the reason is written to
		/// the event log.
		/// </summary>
		private bool CheckFileExists(string strFileName)
		{

			XmlDocument xmlDoc = new XmlDocument();
			try
			{
				// True only when the file loads as well-formed XML, not merely when it exists.
				xmlDoc.Load(strFileName);
				return true;
			}
			catch (Exception ex)
			{
				Log("Error accessing file " + strFileName + "\r\n" + ex.Message.ToString());
				return false;
			}
		}

		/// <summary>
		/// Runs the folder prompt and passes any non-empty choice on for UNC conversion.
		/// </summary>
		private void cmdBrowseWebConfig_Click(object sender, System.EventArgs e)
		{
            string WebConfigFilePath;
            WebConfigFilePath = GetFolder("HDAsset");
			if (WebConfigFilePath != "")
			{
                 HandleConfigFileSelect(WebConfigFilePath);
			}
		}

		private void btnReset_Click(object sender, System.EventArgs e)
		{
			ResetAll();
		}

		private void ResetAll()
		{

		}

		/// <summary>
		/// SelectionChangeCommitted is raised only by a user's choice, not when DisplayConnDetails
		/// sets SelectedIndex, so this runs only when the user switches the type by hand.
		/// </summary>
		private  void cboDBType_SelectionChangeCommitted(object sender, System.EventArgs e)
		{

			if (cboDBType.SelectedItem.ToString() == MSAccess)
			{
				DisableFields(false);
				EnableFields(true);
                txtAccessFilePath.BackColor = System.Drawing.Color.White;
				cboDataSource.BackColor = System.Drawing.SystemColors.InactiveBorder;
                // Clears the server list so that switching back to SQL Server refills it without
                // duplicates.
                cboDataSource.Items.Clear(); 
				cboDftDB.BackColor = System.Drawing.SystemColors.InactiveBorder;
				txtUserName.BackColor = System.Drawing.SystemColors.InactiveBorder;
				txtUserPW.BackColor = System.Drawing.SystemColors.InactiveBorder;
				cmdBrowseAccessDB.Focus();

			}
			else if (cboDBType.SelectedItem.ToString() == MSSql)
			{
				DisableFields(true);
				EnableFields(false);
				txtAccessFilePath.BackColor = System.Drawing.SystemColors.InactiveBorder; 
				cboDataSource.BackColor = System.Drawing.Color.White;               
				cboDftDB.BackColor = System.Drawing.Color.White;
				txtUserName.BackColor = System.Drawing.Color.White;
				txtUserPW.BackColor = System.Drawing.Color.White;

				// Refills the server list, selects this machine when it hosts SQL Server, and sets
				// the database to "HDAuthority".
				PopulateDefaultSQLInfo();
				cboDataSource.Focus();
				// Brings the credential boxes in line with the Windows authentication state that
				// PopulateDefaultSQLInfo may have set.
				DisableFieldsForNTAuth();


			}

			btnSave.Enabled = true;
			optEncrypt.Enabled = true;
		}

		
		/// <summary>
		/// Runs the whole save. It picks the profile name, checks the server and database (offering
		/// to create the database), builds and tests the connection string, checks the tables and
		/// offers the upgrade, and encrypts if asked. It then writes the config files and the INI
		/// section, initializes the database and shows a summary. Each failed check returns before
		/// anything is written.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// The currently selected profile is the target name unless the add/rename panel below
			// supplies another.
			if (cboProfiles.SelectedValue != null)
			{
				// SelectedValue is the section name, because ValueMember is ConnectionName.
				gstrProfileName = cboProfiles.SelectedValue.ToString();
			}
			// The panel is visible only while adding (Tag "ADD") or renaming (Tag "EDIT").
			if (panelEdit.Visible)
			{
				if (txtProfile.Text.Trim() == "")
				{
					MessageBox.Show("Please enter a Profile name.", CONST_APP_TITLE);
					txtProfile.Focus();
					return;
				}
				else if (txtProfile.Tag.ToString() == "ADD")
				{
					gstrProfileName = txtProfile.Text.Trim();
					// A name counts as taken when its section has a non-empty ConnectionString
					// value.
					if ((objIniFile.IniReadValue(gstrProfileName, "ConnectionString") != ""))
					{
						MessageBox.Show("The Profile Name '" + gstrProfileName + "' already exists.Please enter a different name.", CONST_APP_TITLE);
						txtProfile.Focus();
						return;
					}
				}
				else
				{
					// Renaming a profile to its current name skips the duplicate check.
					if (gstrProfileName != txtProfile.Text )
					{
						if ((objIniFile.IniReadValue(txtProfile.Text.Trim(), "ConnectionString") != ""))
						{
							MessageBox.Show("The Profile Name '" + txtProfile.Text.Trim() + "' already exists.Please enter a different name.", CONST_APP_TITLE);
							txtProfile.Focus();
							return;
						}

					}
					// The product configs get the new name; UpdateProfileList deletes the old section.
					gstrOldProfileName = gstrProfileName;
					gstrProfileName = txtProfile.Text;
				}
			}



			string DBtype = "";
			// The type decides the checks that follow. Only SQL Server gets the server check, the
			// database-existence check and the creation steps.
			if (cboDBType.SelectedItem.ToString() == MSAccess)
			{
				DBtype = MSAccess;
			}
			if (cboDBType.SelectedItem.ToString() == MSSql)
			{
                DBtype = MSSql;
				
                // Requires a server name, and a user name when Windows authentication is off.
                bool isSqlServerInputValid = ValidateSSQLServerInput();
                if (!isSqlServerInputValid)
				{
					return;
				}

				// A blank database name is rejected before any connection is tried.
				if (cboDftDB.Text == "")
				{
					MessageBox.Show("Please input the database name. \n\n", "Help Desk Authority - Database Configuration Editor Error.");
					return;
				}
				
				// No Initial Catalog is set, so the login's default database is used. This lets
				// the server be listed before the target database exists.
				SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
				sqlBuilder.DataSource = cboDataSource.Text; 
				if (!chkNTAuthentication.Checked)
				{
				    sqlBuilder.UserID = txtUserName.Text; 
				    sqlBuilder.Password = txtUserPW.Text;
				    sqlBuilder.IntegratedSecurity = false;
				}
				else
				{
					sqlBuilder.IntegratedSecurity = true;
				}
                
                      
                string conString = sqlBuilder.ToString();
				
                SqlConnection  sqlServerConnection = new SqlConnection(conString);
				try
				{
					sqlServerConnection.Open();
				}
				catch (Exception)
				{
					 MessageBox.Show("Application can not connect to Server " + cboDataSource.Text, "Help Desk Authority - Database Configuration Editor Error.");
					 Cursor = Cursors.Arrow;
					 return;
				}
				// The "Databases" schema collection lists every database on the server in a
				// database_name column. Sorting and ToTable give a copy in name order.
				DataTable databaseSchema = sqlServerConnection.GetSchema("Databases");
				databaseSchema.DefaultView.Sort = "database_name asc";
				DataTable SortedDatabaseSchema = databaseSchema.DefaultView.ToTable();
				sqlServerConnection.Close();

				// The match is an exact, case-sensitive comparison with the text in cboDftDB.
				if (IsDatabaseExists(SortedDatabaseSchema)) { 
				

				}
				else {
                       // Answering No aborts the save. Yes creates the database and then runs
                       // hdsql81.sql inside it.
                       if (DialogResult.Yes == MessageBox.Show("This database does not exist. Do you wish to create it?", "Help Desk Authority Suite - Database Configuration",MessageBoxButtons.YesNo))
					   {
						   try
						   {
						      // CreateDefaultDatabase logs its own errors without rethrowing. This
						      // catch therefore sees only exceptions raised before its try block,
						      // such as building the connection from the form values.
						      CreateDefaultDatabase();
						   }
						   catch(Exception oEx)
						   {
							   MessageBox.Show("Application can not create database on " + cboDataSource.Text, "Help Desk Authority - Database Configuration Editor Error.");
							   ErrorLogger.LogError(oEx.ToString(), "ConfigEditorMain", "btnSave_Click");
							   return;
						   }

						   try
						   {
							   // CreateTables rethrows, so a failed script stops the save here.
							   CreateTables();
						   }
						   catch (Exception oEx)
						   {
							   MessageBox.Show("Application can not create tables on the database " + cboDftDB.Text, "Help Desk Authority - Database Configuration Editor Error.");
							   ErrorLogger.LogError(oEx.ToString(), "ConfigEditorMain", "btnSave_Click");
							   return;
						   }
						   
					   }
					   else
					  {
						  return;
					  }

				    
				}
			}

			
			// Second check of the form values. It also adds the Initial Catalog, so the tests
			// below reach the chosen database.
			string strConnStringRet = BuildConString();
			if (strConnStringRet == "")
			{
				return;
			}

			Cursor = Cursors.WaitCursor;
			bool bValidateDatabase = true;
			// Validate80Database is only run when the connection opens. bValidateDatabase starts
			// as true so that a connection failure shows the connection message, not the
			// invalid-database message.
			bool IsTestedValid = TestConnection(strConnStringRet, DBtype, false);

			if (IsTestedValid)
			{
				// Runs only when the connection opened; otherwise bValidateDatabase keeps its
				// starting true.
				bValidateDatabase = Validate80Database(strConnStringRet, DBtype);
			}

				

			Cursor = Cursors.Default;

			if (!IsTestedValid || !bValidateDatabase)
			{
				// A failed table check is reported first; otherwise the failure was the connection
				// itself.
				if (!bValidateDatabase)
				{
					MessageBox.Show("SAVE ABORTED.\nConfigurator has determined the database is not a valid Help Desk Authority 8.x database.\n\nPlease reconfigure connection details and save again.", "Help Desk Authority - Database Configuration Editor SAVE ABORTED.");
				}
				else
				{
					MessageBox.Show("SAVE ABORTED.\nConnection to " + DBtype + " failed.\n\nPlease reconfigure connection details and save again.", "Help Desk Authority - Database Configuration Editor SAVE ABORTED.");
				}
				cboDataSource.Focus();
				return;
			}

			//Check for 8.1 database 
			if (!Validate81Database(strConnStringRet, DBtype))
			{
				string displayMessage = "Important Notice:\n\n";
				displayMessage += "The database you are connecting to is not a valid 8.1 database. Do you wish to upgrade this database from version 8.0 to 8.1?";
				displayMessage += "\nClick ‘Yes” to upgrade, but be certain that you have a valid backup of this database, and that all users of Help Desk Authority are updated to 8.1 before they reconnect to this database.";
				displayMessage += "\nClick ‘No’ if you wish to select a different database.";

				// The default button is No (Button2). Yes runs the upgrade script in place.
				DialogResult dialogResult = MessageBox.Show(displayMessage, "Help Desk Authority 8.1 (Important Notice)", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
				if (dialogResult == DialogResult.Yes)
				{
					try
					{
						//Run the HDSQL80_Upgrade81.sql script
						SqlConnection objConnection = new SqlConnection(strConnStringRet);

						// The upgrade runs with the same connection string, so it applies to the
						// chosen database.
						System.Reflection.Assembly thisExe;
						thisExe = System.Reflection.Assembly.GetExecutingAssembly();
						// The script must sit next to the assembly. Example:
						// "c:\apps\hd\slconfigeditor.dll" becomes
						// "c:\apps\hd\HDSQL80_Upgrade81.sql". The whole location is lowercased
						// first so the Replace can match.
						string SQLUpgradeScriptFullPath = thisExe.Location.ToLower().Replace("slconfigeditor.dll", "HDSQL80_Upgrade81.sql");

						System.IO.StreamReader file = new System.IO.StreamReader(SQLUpgradeScriptFullPath);
						string strSQLScript = file.ReadToEnd();
						// GO is a client-side batch separator that SqlCommand does not accept.
						// Lines beginning with GO, go or Go are removed, and the rest runs as one
						// batch.
						string strCleanScriptStep1 = strSQLScript.Replace("\nGO", "");
						string strCleanScriptStep2 = strCleanScriptStep1.Replace("\ngo", "");
						string strCleanSQLScript = strCleanScriptStep2.Replace("\nGo", "");

						SqlCommand objCommand = new SqlCommand(strCleanSQLScript, objConnection);
						objCommand.Connection.Open();
						objCommand.ExecuteNonQuery();
						objConnection.Close();
						objCommand.Dispose();
					}
					catch (Exception ex)
					{
						// A failed upgrade is shown and logged, and the save stops before any file
						// is written.
						Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox("An Error running script for creating HDAsset related tables.\n" + ex.ToString(), "KSBusCommon.StartupTasks", "SynchronizeDataModelChanges()");
						return;
					}
				}
				else
				{
					return;
				}
			}

			// This starts as success. UpdateSelectedConfigFiles sets it to false when any config
			// write fails.
			gbSAVERESULT= true;

			// Access profiles keep no server or credential values.
			if (DBtype == MSAccess)
			{
                gstrDataSource = "";
				gstrUserName = "";
				gstrPassword = "";
			}
			else
			{
				gstrDataSource = cboDataSource.Text.Trim();
				gstrUserName = txtUserName.Text.Trim();
				gstrPassword = txtUserPW.Text.Trim();
				// With Windows authentication the typed credentials are not kept, even if the
				// boxes still hold text.
				if (chkNTAuthentication.Checked)
				{
					gstrUserName = "";
					gstrPassword = "";
				}
			}
			

			gstrDBType = DBtype;
			gstrConnString = strConnStringRet;
            gstrEmpty = "";
			// Encryption follows the checkbox at save time, not the flag stored with the profile.
			if (optEncrypt.Checked)
			{
				gbIsInEncryptMode = true;
				gstrIsInEncryptMode = "true";
			}
			else
			{
				gbIsInEncryptMode = false;
				gstrIsInEncryptMode = "false";
			}

			// The plain connection string and type are kept here because the fields below may be
			// replaced by encrypted text, and InitDatabase needs a string it can connect with.
			string strClearConnString = gstrConnString;
			string strClearDBType = gstrDBType;

			if (gbIsInEncryptMode)
			{
				// From here gstrConnString holds the encrypted text, so UpdateConfigFile and
				// UpdateProfileList write the encrypted form.
				gstrConnString = Crypting.Encrypt(gstrConnString);
				gstrDSNAccess = Crypting.Encrypt(gstrDSNAccess);
				gstrDSNSQL = Crypting.Encrypt(gstrDSNSQL);
                gstrEmpty = Crypting.Encrypt("");
				gstrDataSource = Crypting.Encrypt(gstrDataSource);
				gstrUserName = Crypting.Encrypt(gstrUserName);
				gstrPassword = Crypting.Encrypt(gstrPassword);

			}

			// Application config files are written first. The profile goes into the INI file only
			// when the returned message is empty, which means every selected application's file
			// was updated.
			string strReturnMessage = UpdateSelectedConfigFiles();

			if (strReturnMessage == "")
			{
				// UpdateProfileList returns "", so a full success leaves the message empty. When a
				// config write failed, the INI file is not touched and the failure text remains.
				strReturnMessage = UpdateProfileList();
			}
	
			//Create DB
			try
			{
                // Uses the plain string kept above. Sample data is offered only right after a
                // fresh initialization.
                InitDatabase   objConnection = new InitDatabase(strClearConnString, strClearDBType);
				if (!objConnection.IsDataInitialized())
				{
					objConnection.InitializeDatabase();
					strReturnMessage = strReturnMessage + "Database Initialized.\r\n\r\n";
					
					DialogResult Result;
					Result = MessageBox.Show("Do you want Help Desk Authority Configuration Editor to pre-populate sample data into this database? ", "Help Desk Authority - Database Configuration Editor", MessageBoxButtons.YesNo);
					if (Result == DialogResult.Yes)
					{
						this.Cursor = Cursors.WaitCursor;
						ImportSampleData();
						strReturnMessage = strReturnMessage + "Sample data imported. \r\n\r\n";
						this.Cursor = Cursors.Arrow;
					}
				}
				// Errors in this step are only logged and do not reach the summary.
				if (!objConnection.IsCIDiscoveryDataInitialized())
				{
					try
					{
						objConnection.Initialize_CIDTables();
					}
					catch (Exception ex)
					{
					
						Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError("An Error initializing HDAsset related tables.\n" + ex.ToString(), "slConfigEditor.btnSave_Click", "btnSave_Click()");
					}
					
				}

				cboProfiles.Enabled = true;
				
				
			}
			catch (Exception ex)
			{
				// gbSAVERESULT is not changed here, so the summary heading depends only on the
				// config file writes.
				strReturnMessage = strReturnMessage + "Database Initialization - Error \r\n";
				strReturnMessage = strReturnMessage + "Reason:" + ex.ToString();
				ErrorLogger.LogError(ex.ToString(), "BTConfigEditor.Main()", "cmdSave_Click()");
			}
			
			
			
			// Connection text and credentials, plain or encrypted, are not kept in fields once the
			// save ends.
			gstrConnString = "";
			gstrDSNAccess = "";
			gstrDSNSQL = "";
			gstrEmpty = "";
			gstrDataSource = "";
			gstrUserName = "";
			gstrPassword = "";
			
			// The summary is also left in the public field after the dialog closes.
			gstrReturnString = strReturnMessage;
			frmSaveResult objResult = new frmSaveResult();
			objResult.Text = "Help Desk Authority - Database Configuration Editor Save Summary.";

			// On success the add/rename panel closes and the edit and delete icons come back.
			if (gbSAVERESULT)
			{
                objResult.lblSaveResult.Text = "Save Successful.";
                objResult.picSaveTrue.Visible = true;
                objResult.picSaveFalse.Visible = false;
				panelEdit.Visible = false;
				lblEdit.Visible = true;
				lblDelete.Visible = true;
			}
			else
			{
                objResult.lblSaveResult.Text = "Save Failed.";
                objResult.picSaveTrue.Visible = false;
                objResult.picSaveFalse.Visible = true;
			}

            objResult.txtSaveSummary.Text = strReturnMessage;
            objResult.txtSaveSummary.Focus();

			// Modal, with this form as owner; the cursor is reset after it closes.
			objResult.ShowDialog(this);
			Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Stops at the first row whose database_name equals the text in cboDftDB exactly.
		/// </summary>
		private bool IsDatabaseExists(DataTable SortedDatabases)
		{
			bool returnValue = false;
			    
			foreach (DataRow databaseRow in SortedDatabases.Rows)
			{
				if (databaseRow["database_name"].ToString() == cboDftDB.Text)
				{
					returnValue = true;
					break;
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Connects to the server without a catalog, using the form's authentication choice, and
		/// issues CREATE DATABASE with the bracket-quoted name. Errors are logged and not rethrown,
		/// and the finally block closes the connection when it is open.
		/// </summary>
		private void CreateDefaultDatabase()
		{
			string sqlServerConnectionString = "";
			if (chkNTAuthentication.Checked)
			{
                sqlServerConnectionString = String.Format("Data Source={0};Integrated security=True", cboDataSource.Text);
			}
			else {
                sqlServerConnectionString = String.Format("Data Source={0};User ID={1};Password={2};Persist Security Info=False", cboDataSource.Text, txtUserName.Text, txtUserPW.Text);
			}   
			// Closing brackets are doubled so the name stays inside the bracket-quoted identifier.
			// Example: "a]b" becomes "[a]]b]".
			string sqlCommandString = String.Format("create database [{0}]", cboDftDB.Text.Replace("]", "]]"));

			SqlConnection sqlServerConnection = new SqlConnection(sqlServerConnectionString);
			SqlCommand createDBCommand = new SqlCommand(sqlCommandString,sqlServerConnection);

			try
			{
				sqlServerConnection.Open();
				createDBCommand.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				ErrorLogger.LogError(ex.ToString(), "BTConfigEditor.Main()", "createDefaultDatabase()");
			}
			finally
			{
				if (sqlServerConnection.State == ConnectionState.Open)
				{
				   sqlServerConnection.Close();
				}
			}



		}

		/// <summary>
		/// Runs hdsql81.sql in the database named in cboDftDB. Errors are logged and rethrown to
		/// btnSave_Click.
		/// </summary>
		private void CreateTables()
		{
			try
			{
               ExecuteSQLScript("hdsql81.sql");
			}
			catch(Exception ex)
			{
				ErrorLogger.LogError(ex.ToString(), "BTConfigEditor.Main()", "CreateTables()");
				throw;
				
			}

		}
		
		/// <summary>
		/// Runs the sample data script the same way. Errors are logged and rethrown, and they reach
		/// the database-initialization catch in btnSave_Click.
		/// </summary>
		private void ImportSampleData()
		{
			try
			{
				ExecuteSQLScript("HDAuthority_SampleData.sql");
			}
			catch(Exception ex)
			{
				ErrorLogger.LogError(ex.ToString(), "BTConfigEditor.Main()", "ImportSampleData()");
				throw;
				
			}
		}

		/// <summary>
		/// This function opens and runs the given SQL script file
		/// </summary>
		private void ExecuteSQLScript(string ScriptFileName)
		{
			System.Reflection.Assembly thisExe;
			thisExe = System.Reflection.Assembly.GetExecutingAssembly();
			System.IO.StreamReader file;
			// The connection string includes Initial Catalog, so scripts run inside the database
			// named in cboDftDB.
			string strConnection = BuildConString();
			SqlConnection objConnection = new SqlConnection(strConnection);

            try
            {
            // Script files sit next to the assembly. Example: "c:\apps\hd\slconfigeditor.dll"
            // becomes "c:\apps\hd\hdsql81.sql".
            string SQLScriptFullPath = thisExe.Location.ToLower().Replace("slconfigeditor.dll", ScriptFileName);

            file = new System.IO.StreamReader(SQLScriptFullPath);
            string strSQLScript = file.ReadToEnd();
			// GO is a client-side batch separator that SqlCommand does not accept. Lines beginning
			// with GO, go or Go are removed, and the whole file runs as one batch.
			string strCleanScriptStep1 = strSQLScript.Replace("\nGO", "");
			string strCleanScriptStep2 = strCleanScriptStep1.Replace("\ngo", "");
			string strCleanSQLScript = strCleanScriptStep2.Replace("\nGo", "");

            SqlCommand objCommand = new SqlCommand(strCleanSQLScript, objConnection);
			objCommand.Connection.Open();
			objCommand.ExecuteNonQuery();
			objCommand.Dispose();
            }
            catch
            {
                // The exception is rethrown unchanged; the finally block still closes the
                // connection.
                throw;
            }
            finally
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
            }
		}


		/// <summary>
		/// Walks the application icons. For each icon whose paired checkbox is ticked, it writes
		/// the current g-fields into that application's config file and its sibling service files.
		/// It returns "" when every file succeeded, otherwise one failure note per product, and
		/// sets gbSAVERESULT false on any failure.
		/// </summary>
		private string UpdateSelectedConfigFiles()
		{
			// Starts empty, so the list holds only the products updated in this call.
			gstrProductNames = "";
		
            string strReturnMessage = "\r\n";

			for (int i = 0; i < grpApplications.Controls.Count; i++)
			{
				// Icons and checkboxes are paired by name. The PictureBox "hdauthority" goes with
				// the CheckBox "chkhdauthority", and BuildApplicationList always adds both.
				// chkInstalledApps is never paired because only PictureBoxes are walked. The Tag
				// holds the config file path and AccessibleDescription holds the title.
				if (grpApplications.Controls[i].GetType().Name == "PictureBox")
				{
					string controlname;
					controlname = "chk" + ((PictureBox)grpApplications.Controls[i]).Name;
					// Find searches only the direct children of the group box, and [0] takes the
					// single match that BuildApplicationList created.
					Control objControl = grpApplications.Controls.Find(controlname, false)[0];
					if (((CheckBox)objControl).Checked)
					{
						string strProductName = ((PictureBox)grpApplications.Controls[i]).Name;
						// Tag holds the config file path from IsAppInstalled, not the folder.
						string strProductPath = ((PictureBox)grpApplications.Controls[i]).Tag.ToString();
						string strProductTitle = ((PictureBox)grpApplications.Controls[i]).AccessibleDescription.ToString();
						try
						{
							UpdateConfigFile(strProductName, strProductPath);

							if (strProductName == CONST_HDSERVERMODULES_PRODUCT_NAME)
							{
								// Sibling service configs are found by swapping the file name.
								// Example: "C:\HDSM\HDServerModules.exe.config" becomes
								// "C:\HDSM\HDMailService.exe.config". string.Replace is
								// case-sensitive, so the constants must match the registered file
								// name exactly.
								UpdateConfigFile(strProductName, strProductPath.Replace(configfile_HDSERVERMODULES, configfile_HDMAIL_SERVICE));
								UpdateConfigFile(strProductName, strProductPath.Replace(configfile_HDSERVERMODULES, configfile_HDAUTOESCALATE_SERVICE));
								UpdateConfigFile(strProductName, strProductPath.Replace(configfile_HDSERVERMODULES, configfile_HDSYNC_SERVICE));
								UpdateConfigFile(strProductName, strProductPath.Replace(configfile_HDSERVERMODULES, configfile_HDSEARCH_SERVICE));
							}
							
                            if (strProductName == CONST_HDAUTHORITY_PRODUCT_NAME)
							{
								UpdateConfigFile(strProductName, strProductPath.Replace(configfile_HDAUTHORITY, configfile_HDAUDIT_SERVICE));
                                UpdateConfigFile(strProductName, strProductPath.Replace(configfile_HDAUTHORITY, configfile_DASYNC_SERVICE));
							}


							// Builds the ProductNames value stored with the profile, for example
							// "hdauthority*hdservermodules*". A product whose update threw is not
							// recorded.
							switch (strProductName)
							{
								case CONST_HDACCESS_PRODUCT_NAME:
									gstrProductNames += "hdaccess*";
									break;
								case CONST_HDSERVERMODULES_PRODUCT_NAME:
									gstrProductNames += "hdservermodules*";
									break;
								case CONST_HDAUTHORITYWEB_PRODUCT_NAME:
									gstrProductNames += "hdauthorityweb*";
									break;
								case CONST_HDAUTHORITY_PRODUCT_NAME:
									gstrProductNames += "hdauthority*";
									break;
								case CONST_IPHONE_WEBSERVICE_PRODUCT_NAME:
									gstrProductNames += "iphonewebservice*";
									break;
							}
							
						}
						catch (Exception ex)
						{
							// A failure on one file skips the remaining sibling files for that
							// product. The product is reported and the whole save is marked
							// failed.
							strReturnMessage = strReturnMessage + "Updating configuration file for " + strProductTitle + " - Failed \r\n";
							strReturnMessage = strReturnMessage + "Reason: " + ex.Message.ToString() + "\r\n\r\n";
							ErrorLogger.LogError(ex.ToString(), "BTConfigEditor.Main()", "UpdateSelectedConfigFiles()");
							gbSAVERESULT = false;
						}

					}
				}
			}
			// The initial "\r\n" marks "no failures", and the caller tests for "".
			if (strReturnMessage == "\r\n")
			{
				strReturnMessage = "";
			}
			return strReturnMessage;

		}

		/// <summary>
		/// Loads the XML, sets four appSettings values from the g-fields and saves the file. A
		/// missing or unparsable file makes Load throw to the caller, and the file is left
		/// unchanged.
		/// </summary>
		public void UpdateConfigFile(string AppName, string AppPath)
		{
			XmlDocument xmlDoc = new XmlDocument();

			

			xmlDoc.Load(AppPath);
			
			// The first appSettings element anywhere in the document. When there is none, nothing
			// is changed before the save.
			XmlNode appSettingsNode = xmlDoc.SelectSingleNode("//appSettings");

			if (appSettingsNode != null)
			{
                // A path starting with "//" searches the whole document from the root, not only
                // below appSettings, and the first matching add element is updated. Keys that are
                // absent are not created.
                XmlElement objXmlElement = (XmlElement)appSettingsNode.SelectSingleNode("//add[@key='ConnectionString']");
				if (objXmlElement != null)
				{
					// The value written is gstrConnString as the caller prepared it, encrypted or
					// plain.
					objXmlElement.SetAttribute("value", gstrConnString);
				}
				objXmlElement = null;

				objXmlElement = (XmlElement)appSettingsNode.SelectSingleNode("//add[@key='DBType']");
				if (objXmlElement != null)
				{
					// The type is stored lowercased, for example "microsoft sql server".
					objXmlElement.SetAttribute("value", gstrDBType.ToLower());
				}
				objXmlElement = null;

				objXmlElement = (XmlElement)appSettingsNode.SelectSingleNode("//add[@key='EncryptMode']");
				if (objXmlElement != null)
				{
					objXmlElement.SetAttribute("value", gstrIsInEncryptMode.ToLower());
				}
				objXmlElement = null;

				objXmlElement = (XmlElement)appSettingsNode.SelectSingleNode("//add[@key='DBProfileName']");
				if (objXmlElement != null)
				{
					objXmlElement.SetAttribute("value", gstrProfileName);
				}

				objXmlElement = null;
			}

			// The file is saved even when no appSettings node was found.
			xmlDoc.Save(AppPath);

			if (AppName.ToString() == CONST_HDCONFIGEDITOR_PRODUCT_NAME)
			{
				try
				{
					// The config editor's own config is also copied to the system directory. A
					// failure there is ignored because the main copy is already saved.
					xmlDoc.Save(Path.Combine(Environment.SystemDirectory, configfile_HDCONFIGEDITOR));
				}
				catch (Exception)
				{
					//do nothing - Config editor file already updated
				}
			}
		}

		// This function updates Config file values.
		public void UpdateConfigFileFromCallingApp(string AppName, string AppPath, string ProfileName, string ConnectionString, string DbType, string Encrypted)
		{
			// Lets other code write one application's config without the form's save flow. It
			// replaces the form's profile name, connection string, type and encrypt fields, so
			// they keep the passed values afterwards.
			try
			{
				gstrProfileName = ProfileName;
				gstrConnString = ConnectionString;
				gstrDBType = DbType;
				gstrIsInEncryptMode = Encrypted;

				UpdateConfigFile(AppName, AppPath);

				// Callers of this method pass the registry key constants (for example
				// "HDAUTHORITY"), not the lowercase product names that UpdateSelectedConfigFiles
				// uses.
				if (AppName == CONST_HDAUTHORITY_KEY)
				{
					UpdateConfigFile(AppName, AppPath.Replace(configfile_HDAUTHORITY, configfile_HDAUDIT_SERVICE));
					UpdateConfigFile(AppName, AppPath.Replace(configfile_HDAUTHORITY, configfile_DASYNC_SERVICE));
				}
				else if (AppName == CONST_HDSERVERMODULES_KEY)
				{
					UpdateConfigFile(AppName, AppPath.Replace(configfile_HDSERVERMODULES, configfile_HDMAIL_SERVICE));
					UpdateConfigFile(AppName, AppPath.Replace(configfile_HDSERVERMODULES, configfile_HDAUTOESCALATE_SERVICE));
					UpdateConfigFile(AppName, AppPath.Replace(configfile_HDSERVERMODULES, configfile_HDSYNC_SERVICE));
					UpdateConfigFile(AppName, AppPath.Replace(configfile_HDSERVERMODULES, configfile_HDSEARCH_SERVICE));
				}
			}
			catch (Exception exp)
			{
				// Errors are shown and logged here and not rethrown to the caller.
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(), "slConfigEditor", "UpdateConfigFileFromCallingApp()");
			}

		}

		/// <summary>
		/// Writes the saved profile to the INI file. With the panel open it uses the new name and
		/// deletes the old section on a rename; otherwise it uses the selected name. It then
		/// rebuilds the list. The stored ConnectionString is the encrypted form when encryption is
		/// on.
		/// </summary>
		private string UpdateProfileList()
		{
			if (this.panelEdit.Visible)
			{
                // When editing, the old profile section is removed before the new one is written
				gstrNewProfileName = this.txtProfile.Text;

				if (this.txtProfile.Tag.ToString() != "ADD")
				{
				     // On rename the old section is deleted before the new one is written. ADD has
				     // no old section to delete.
				     objIniFile.IniDeleteSection(gstrOldProfileName);
				}

				// Each section gets four keys: ConnectionString, DbType, Encrypted and
				// ProductNames.
				objIniFile.IniWriteValue(gstrNewProfileName, "ConnectionString", gstrConnString);
				objIniFile.IniWriteValue(gstrNewProfileName, "DbType", gstrDBType);
				objIniFile.IniWriteValue(gstrNewProfileName, "Encrypted", gstrIsInEncryptMode);
				objIniFile.IniWriteValue(gstrNewProfileName, "ProductNames", gstrProductNames);

				gstrProfileName = gstrNewProfileName;
				panelEdit.Visible = false;
			}
			else
			{
				objIniFile.IniWriteValue(gstrProfileName, "ConnectionString", gstrConnString);
				objIniFile.IniWriteValue(gstrProfileName, "DbType", gstrDBType);
				objIniFile.IniWriteValue(gstrProfileName, "Encrypted", gstrIsInEncryptMode);
				objIniFile.IniWriteValue(gstrProfileName, "ProductNames", gstrProductNames);
			}

			// gstrProfileName already holds the new name, so BuildProfileList selects it again.
			BuildProfileList();
			return "";
		}

		/// <summary>
		/// Builds the string from the form and tests it with its result messages shown.
		/// </summary>
		private void cmdTestCon_Click(object sender, System.EventArgs e)
		{
			string strConString;
			strConString = BuildConString();
			if (strConString == "")
			{
				return;
			}

			Cursor = Cursors.WaitCursor;

			if (cboDBType.SelectedItem.ToString() == MSAccess)
			{
				TestConnection(strConString, MSAccess, true);
			}
			
			if (cboDBType.SelectedItem.ToString() == MSSql)
			{
				TestConnection(strConString, MSSql, true);
			}
			
			Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Opens a connection with the matching provider. It returns true when Open succeeds and
		/// false on any exception. With isTestMode false it shows nothing and leaves the messages
		/// to the caller.
		/// </summary>
		private bool TestConnection(string StrConString, string strDBType, bool isTestMode)
		{
			IDbConnection objConnection = null;

			try
			{
				if (strDBType == MSAccess)
				{
					objConnection = new OleDb.OleDbConnection(StrConString);
				}

				if (strDBType == MSSql)
				{
					objConnection = new Sql.SqlConnection(StrConString);
				}

				// A type other than the two constants leaves the connection null. Open then throws
				// and false is returned.
				objConnection.Open();
				
				// Open either succeeds, leaving the state Open, or throws, so this test only
				// controls the success message.
				if (objConnection.State.ToString().ToLower() == "open")
				{
					// Messages are shown only in test mode. Save shows its own abort message
					// instead.
					if (isTestMode)
					{
						MessageBox.Show("Connected To " + strDBType + " Successfully.", "Help Desk Authority - Database Configuration Editor Connection Successful.");
					}
				}
				
				return true;
			}
			catch(Exception ex)
			{
				if (isTestMode)
				{
					MessageBox.Show("Connection to " + strDBType + " failed.\n\nReason: " + ex.Message.ToString(), "Help Desk Authority - Database Configuration Editor Error.");
					Log(ex.Message.ToString());
				}

				return false;
			}
		}

		/// <summary>
		/// Opens the connection, then runs lookups on several tables with an id of -1. On a
		/// matching database these find no row; a missing table or column throws, and the catch
		/// logs that and returns false.
		/// </summary>
		private bool Validate80Database(string StrConString, string strDBType)
		{
			IDbConnection objConnection = null;
			
			try
			{
				if (strDBType == MSAccess)
				{
					objConnection = new OleDbConnection(StrConString);
				}

				if (strDBType == MSSql)
				{
					objConnection = new Sql.SqlConnection(StrConString);
				}

				objConnection.Open();
				
				if (objConnection.State.ToString().ToLower() == "open")
				{
					string strSQL;
                    DbClient objDBClient = new DbClient(StrConString, strDBType,"false");
					// Check for couple of tables in the database to make sure this is 
					// a legitimate Help Desk Authority 8 database
					strSQL = "SELECT AMF_MANUF_ID FROM ASSET_MANUF WHERE AMF_MANUF_ID = -1";
					objDBClient.ExecuteScalar(strSQL);


					strSQL = "SELECT CO_COMPANY_ID FROM COMPANIES WHERE CO_COMPANY_ID = -1";
					objDBClient.ExecuteScalar(strSQL);

					strSQL = "SELECT US_LAYOUT_ID FROM USERS WHERE US_LAYOUT_ID = -1";
					objDBClient.ExecuteScalar(strSQL);

					strSQL = "SELECT AA_ASSET_ID FROM ASSET_ACTIVITIES WHERE AA_ASSET_ID = -1";
					objDBClient.ExecuteScalar(strSQL);

					strSQL = "SELECT CO_COMPANY_ID FROM COMPANIES WHERE CO_COMPANY_ID = -1";
					objDBClient.ExecuteScalar(strSQL);

					strSQL = "SELECT US_USER_ID FROM USERS WHERE US_USER_ID = -1";
					objDBClient.ExecuteScalar(strSQL);

					strSQL = "SELECT DBL_LAYOUT_ID FROM DASHBOARD_LAYOUTS WHERE DBL_LAYOUT_ID = -1";
					objDBClient.ExecuteScalar(strSQL);

					strSQL = "SELECT CCI_CUSTOMIZATION_ID FROM CUSTOMIZATION_CONTAINER_INSTANCE WHERE CCI_CUSTOMIZATION_ID = -1";
					objDBClient.ExecuteScalar(strSQL);

				    return true;
				}
				else
				{
					MessageBox.Show("Connection to " + strDBType + " failed.\n\nReason: Connection has not been lost for the Help Desk Authority database.", "Help Desk Authority - Database Configuration Editor Error.");
					return false;
				}
			}
			catch(Exception ex)
			{
				Log(ex.Message.ToString());
				return false;
			}
		}

		/// <summary>
		/// Same check on two tables. False here means the tables are missing, and btnSave_Click
		/// then offers the upgrade.
		/// </summary>
		private bool Validate81Database(string StrConString, string strDBType)
		{
			IDbConnection objConnection = null;

			try
			{
				if (strDBType == MSAccess)
				{
					objConnection = new OleDbConnection(StrConString);
				}

				if (strDBType == MSSql)
				{
					objConnection = new Sql.SqlConnection(StrConString);
				}

				objConnection.Open();

				if (objConnection.State.ToString().ToLower() == "open")
				{
					string strSQL;
					DbClient objDBClient = new DbClient(StrConString, strDBType, "false");
					
					// Check for couple of tables in the database to make sure this is 
					// a legitimate Help Desk Authority 8.1 database
                    strSQL = "SELECT ACG_CATEGORY_ID FROM CI_APP_CATEGORIES WHERE ACG_CATEGORY_ID = -1";
					objDBClient.ExecuteScalar(strSQL);

					strSQL = "SELECT QMT_TABLE_ID FROM QUERY_MODEL_TABLES WHERE QMT_TABLE_ID = -1";
					objDBClient.ExecuteScalar(strSQL);

					return true;
				}
				else
				{
					MessageBox.Show("Connection to " + strDBType + " failed.\n\nReason: Connection has not been lost for the Help Desk Authority database.", "Help Desk Authority - Database Configuration Editor Error.");
					return false;
				}
			}
			catch (Exception ex)
			{
				Log(ex.Message.ToString());
				return false;
			}
		}


		/// <summary>
		/// Checks the form input in order: the type, then the path or the server, database and user
		/// name. At the first gap it shows a message and returns ""; otherwise it fills the
		/// matching template with trimmed values. Example with a SQL login: server "SRV", database
		/// "HD", user "u1" and password "p1" give "Data Source=SRV;User ID=u1;Password=p1;Initial
		/// Catalog=HD;Persist Security Info=False".
		/// </summary>
		private string BuildConString()
		{
			
            // Templates are filled by plain text replacement. The Access path comes before
            // "Persist", which the parser in DisplayConnDetails depends on.
            string strAccessConString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=ReplaceAccessConn;Persist Security Info=False";
			string strSQLConString = "Data Source=ReplaceSQLSrc;User ID=ReplaceSQLUserID;Password=ReplaceSQLPW;Initial Catalog=ReplaceSQLCatalog;Persist Security Info=False";
            // With Windows authentication the empty user and password keys remain. Example: "Data
            // Source=SRV;User ID=;Password=;Initial Catalog=HDAuthority;Persist Security
            // Info=False;Integrated Security=True".
            string strSQLConStringNTAuth = "Data Source=ReplaceSQLSrc;User ID=ReplaceSQLUserID;Password=ReplaceSQLPW;Initial Catalog=ReplaceSQLCatalog;Persist Security Info=False;Integrated Security=True";
		
			
			string retVal = "";

			// An empty return means a message has already been shown. Callers just stop.
			if(cboDBType.Text == "")
			{
				MessageBox.Show("Please select a database type.", CONST_APP_TITLE);
				cboDBType.Focus();
				return retVal;
			} 
			
			if (cboDBType.SelectedItem.ToString() == MSAccess)
			{
                if (txtAccessFilePath.Text.Trim() == "")
				{
					MessageBox.Show("Please select a valid MS Access Database path.", CONST_APP_TITLE);
					cmdBrowseAccessDB.Focus();
					return retVal;
				}
				// The trimmed path is put in as typed, with no quoting.
				strAccessConString = strAccessConString.Replace("ReplaceAccessConn", txtAccessFilePath.Text.Trim());
                retVal = strAccessConString;
				return retVal;
			}
			
			if (cboDBType.SelectedItem.ToString() == MSSql)
			{
				if (cboDataSource.Text.Trim() == "")
				{
					MessageBox.Show("Please enter a valid Microsoft SQL Server Name.", CONST_APP_TITLE);
					cboDataSource.Focus();
					return retVal;
				}

				if (cboDftDB.Text.Trim() == "")
				{
					MessageBox.Show("Please enter a valid Database Name.", CONST_APP_TITLE);
					cboDftDB.Focus();
					return retVal;
				}

				if ((!chkNTAuthentication.Checked) && (txtUserName.Text.Trim() == ""))
				{
					MessageBox.Show("Please enter a valid Microsoft SQL Server User Name.", CONST_APP_TITLE);
					txtUserName.Focus();
					return retVal;
				}
				
				
				if (!chkNTAuthentication.Checked)
				{
				    strSQLConString = strSQLConString.Replace("ReplaceSQLSrc", cboDataSource.Text.Trim());
				    strSQLConString = strSQLConString.Replace("ReplaceSQLCatalog", cboDftDB.Text.Trim());
				    strSQLConString = strSQLConString.Replace("ReplaceSQLUserID", txtUserName.Text.Trim());
				    strSQLConString = strSQLConString.Replace("ReplaceSQLPW", txtUserPW.Text.Trim());
				    retVal = strSQLConString;
				}
				else
				{
				    strSQLConStringNTAuth = strSQLConStringNTAuth.Replace("ReplaceSQLSrc", cboDataSource.Text.Trim());
				    strSQLConStringNTAuth = strSQLConStringNTAuth.Replace("ReplaceSQLCatalog", cboDftDB.Text.Trim());
				    strSQLConStringNTAuth = strSQLConStringNTAuth.Replace("ReplaceSQLUserID", "");
				    strSQLConStringNTAuth = strSQLConStringNTAuth.Replace("ReplaceSQLPW", "");
				    retVal = strSQLConStringNTAuth;
			    }
				return retVal;
			}

			return retVal;
		}


		/// <summary>
		/// Writes an error entry to the Application event log. Registering the source needs
		/// administrative rights, and any exception here goes to the caller.
		/// </summary>
		public static void Log(string message)
		{
			string source = "Help Desk Authority Configuration Editor";
			EventLog log = null;

			// The event source is registered under the Application log on first use.
			if (!EventLog.SourceExists(source))
				EventLog.CreateEventSource(source, "Application");

			if (log == null)
			{
				log = new EventLog("Application");
				log.Source = source;
			}

			// Write an entry to the log.
			log.WriteEntry(message, EventLogEntryType.Error);
		}

		/// <summary>
		/// Returns whatever path the folder dialog holds after it closes; callers treat "" as no
		/// choice.
		/// </summary>
		private string GetFolder(string strDesc)
		{
			OpenFolderDialog objFolderBrowserDialog;
			objFolderBrowserDialog = new OpenFolderDialog(strDesc);
			objFolderBrowserDialog.ShowDialog();
			return objFolderBrowserDialog.Path;
		}

		/// <summary>
		/// Keeps the credential boxes in step with the checkbox.
		/// </summary>
		private void chkNTAuthentication_CheckedChanged(object sender, System.EventArgs e)
		{
			DisableFieldsForNTAuth();
		}

		/// <summary>
		/// The credential boxes are disabled and greyed while Windows authentication is on; their
		/// text is kept.
		/// </summary>
		private void DisableFieldsForNTAuth()
		{
			if (chkNTAuthentication.Checked)
			{
				txtUserName.Enabled = false;
				txtUserPW.Enabled = false;

				txtUserName.BackColor = System.Drawing.SystemColors.InactiveBorder;
				txtUserPW.BackColor = System.Drawing.SystemColors.InactiveBorder;
			}
			else
			{
				txtUserName.Enabled = true;
				txtUserPW.Enabled = true;

				txtUserName.BackColor = System.Drawing.Color.White;
				txtUserPW.BackColor = System.Drawing.Color.White;
			}


		}
		

		#endregion

		#region HDAccess Changes

		 /// <summary>
		 /// Replaces the Access path with its network form, so other machines can open the same
		 /// file.
		 /// </summary>
		 private void btnNetwork_Click(object sender, System.EventArgs e)
		 {
			 this.txtAccessFilePath.Text = ConvertToUnc(this.txtAccessFilePath.Text.Trim());
		 }

		 private string ConvertToUnc(string LocalPath)
		 {
			 try
			 {
                 // Example: with a share section "[hd]" whose path is "/srv/data",
                 // "/srv/data/hd.mdb" on machine "SRV1" becomes "\\SRV1\hd\hd.mdb".
                 string strNetworkPath = ShareCollection.PathToUnc(LocalPath);
				 // The local path is kept when no share maps it or when conversion throws.
				 if (strNetworkPath == string.Empty)
				 {
					 return LocalPath;
				 }
				 else
				 {
					 return strNetworkPath;
				 }
			 }
			 catch (Exception ex)
			 {
				 MessageBox.Show(ex.ToString(), CONST_APP_TITLE);
				 return LocalPath;
			 }
		 }

		 #endregion

		#region  Form Events

		 private void EnableDisableGroupBox()
		 {
		 }

		 private void objCheckBox_CheckedChanged(object sender, System.EventArgs e)
		 {
			 EnableDisableGroupBox();
		 }

		/// <summary>
		/// Load failures are shown with their full text, and the form still opens.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			try
			{
				LoadMain();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), CONST_APP_TITLE);
			}
		}

		#region ProfileMethods

       
		 /// <summary>
		 /// Reads the selected profile's type, string and encrypt flag from the INI file, ticks its
		 /// applications and shows its details. The server list is cleared first because
		 /// DisplayConnDetails refills it without clearing.
		 /// </summary>
		 private void cboProfiles_SelectedIndexChanged(object sender, System.EventArgs e)
		 {
             cboDataSource.Items.Clear();
			 string strConnString = "";
			 string strDBType = MSSql;

			 string strProfileValue = "";
			 string strEncrypted = "";

			 

			 // An empty SelectedValue counts as no selection.
			 if ((cboProfiles.SelectedValue != null) && (cboProfiles.SelectedValue.ToString().Length != 0))
			 {
			   strProfileValue = cboProfiles.SelectedValue.ToString();
				   // A section without DBType is not used. Values are read from gstrOldProfileName
				   // instead.
				   if (objIniFile.IniReadValue(strProfileValue, "DBType") == "")
				   {
					 strProfileValue = gstrOldProfileName;
				   }
			 strConnString = objIniFile.IniReadValue(strProfileValue, "ConnectionString");
			
			 strDBType = objIniFile.IniReadValue(strProfileValue, "DBType");
			 strEncrypted = objIniFile.IniReadValue(strProfileValue, "Encrypted");

			 // Ticks only the applications listed in the profile.
			 DisplaySelectedApplications(strProfileValue);
			   
			 }
             // With no selection this falls back to SQL Server with an empty string, which
             // displays the server defaults and "HDAuthority". Only the exact text "true" counts
             // as encrypted.
             DisplayConnDetails(strDBType, strConnString, strEncrypted == "true");
             
		 }

		 /// <summary>
		 /// Any change of server resets the database list and the credentials and turns Windows
		 /// authentication on. DisplayConnDetails sets the stored values after this has run.
		 /// </summary>
		 private void cboDataSource_SelectedIndexChanged(object sender, EventArgs e)
	     {
             //to avoid multiple selected items in the dropdown 
             cboDftDB.Enabled = true;
             cboDftDB.Items.Clear();
             // Checking the box raises CheckedChanged when the state changes, which disables the
             // credential boxes.
             chkNTAuthentication.Checked = true;
             txtUserName.Text = "";
             txtUserPW.Text = "";
         }

		 /// <summary>
		 /// Fills the database list from the server named in cboDataSource, using the form's
		 /// authentication choice.
		 /// </summary>
		 private void cboDftDB_MouseClick(object sender, EventArgs e)
		 {
			 cboDftDB.Items.Clear();
			 Cursor = Cursors.WaitCursor;
			 // Database names are fetched again on every click, using a connection without a
			 // catalog.
			 bool isSqlServerInputValid = ValidateSSQLServerInput();
			 // The server is asked only when a server name is given, plus a user name for SQL
			 // logins; otherwise the list stays empty after the message.
			 if (isSqlServerInputValid)
			 {
				 SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
				 sqlBuilder.DataSource = cboDataSource.Text;
				 if (!chkNTAuthentication.Checked)
				 {
					 sqlBuilder.UserID = txtUserName.Text;
					 sqlBuilder.Password = txtUserPW.Text;
					 sqlBuilder.IntegratedSecurity = false;
				 }
				 else
				 {
					 sqlBuilder.IntegratedSecurity = true;
				 }


				 string conString = sqlBuilder.ToString();

				 SqlConnection sqlServerConnection = new SqlConnection(conString);
				 try
				 {
					 sqlServerConnection.Open();
				 }
				 catch (Exception)
				 {
					 MessageBox.Show("Application can not connect to Server " + cboDataSource.Text, "Help Desk Authority - Database Configuration Editor Error.");
					 Cursor = Cursors.Arrow;
					 return;
				 }
				 // Same sorted "Databases" lookup as in btnSave_Click.
				 DataTable databaseSchema = sqlServerConnection.GetSchema("Databases");
				 databaseSchema.DefaultView.Sort = "database_name asc";
				 DataTable SortedDatabaseSchema = databaseSchema.DefaultView.ToTable();
				 sqlServerConnection.Close();

				 foreach (DataRow databaseRow in SortedDatabaseSchema.Rows)
				 {
					 cboDftDB.Items.Add(databaseRow["database_name"].ToString());
				 }
			 }
			 Cursor = Cursors.Arrow;
		 }

		 /// <summary>
		 /// Unlike BuildConString, these checks use the untrimmed text, so a name made only of
		 /// spaces passes here.
		 /// </summary>
		 private bool ValidateSSQLServerInput()
		 {
			 if (cboDataSource.Text == "")
			 {
				 MessageBox.Show("Please input the database server name. \n\n", "Help Desk Authority - Database Configuration Editor Error.");
				 cboDataSource.Focus();
				 return false;
			 }
			 if ((!chkNTAuthentication.Checked) && (txtUserName.Text == ""))
			 {
				 MessageBox.Show("Please input the user name. \n\n", "Help Desk Authority - Database Configuration Editor Error.");
				 txtUserName.Focus();
				 // The password is cleared along with the prompt when the user name is missing.
				 txtUserPW.Clear();
				 return false;
			 }
			 return true;
		 }

		 /// <summary>
		 /// Ticks each application checkbox whose product name appears in the profile's
		 /// ProductNames value and unticks the others. Example: with "hdauthority*hdaccess*",
		 /// "chkhdauthority" and "chkhdaccess" are ticked and "chkhdservermodules" is not.
		 /// </summary>
		 private void DisplaySelectedApplications(string strProfileName)
		 {
			 string strProducts = objIniFile.IniReadValue(strProfileName, "ProductNames");

			 foreach (Control objControl in this.grpApplications.Controls)
			 {
				 // An exact type comparison, so only plain CheckBox controls count.
				 if (Object.ReferenceEquals(objControl.GetType(), typeof(CheckBox)))
				 {
					 if (string.Compare(objControl.Name, chkInstalledApps.Name) != 0)
					 {
						 string strControlName = ((CheckBox)objControl).Name;
						 int nPrefixLocation = strControlName.IndexOf("chk");
						 // The trailing "*" stops prefix matches. "chkhdauthority" looks for
						 // "hdauthority*", which does not occur inside "hdauthorityweb*", whereas
						 // the bare "hdauthority" would.
						 string strName = strControlName.Substring(nPrefixLocation + 3) + "*";

						 if (strProducts.IndexOf(strName) == -1)
						 {
							 ((CheckBox)objControl).Checked = false;
						 }
						 else
						 {
							 ((CheckBox)objControl).Checked = true;
						 }

					 }
				 }
			 }
		 }

        /// <summary>
        /// Opens the name panel in add mode over the profile combo, clears the selection and
        /// enables the fields for a new profile.
        /// </summary>
        private void lblAdd_Click(object sender, EventArgs e)
        {
			if (cboProfiles.Text.Length != 0)
			{
				// The server list is emptied, so the next refill starts clean.
				cboDataSource.Items.Clear();
			}

			panelEdit.Location = new Point(cboProfiles.Location.X, cboProfiles.Location.Y-3);
			panelEdit.Visible = true;
            txtProfile.Text = "";
            txtProfile.Tag = "ADD";
			// Stored so that lblX_Click can restore the selection when adding is cancelled.
			strProfilebeforeAdd = cboProfiles.SelectedValue.ToString();
            cboProfiles.SelectedValue = "";
			EnableFormFieldsForNewProfile();
			txtProfile.Focus();
        }

		/// <summary>
		/// Example: ServerName "SRV" with InstanceName "SQLEXPRESS" gives "SRV\SQLEXPRESS"; an
		/// empty instance gives "SRV".
		/// </summary>
		private void PopulateDefaultSQLInfo()
		{
			// Items are appended without clearing, so callers clear the list first to avoid
			// duplicates.
			foreach (DataRowView item in dtReachableSQLServers.DefaultView)
			{
				string strServer = item["ServerName"].ToString();
				string strInstance = item["InstanceName"].ToString();
				if (strInstance.Trim().Length != 0)
				{
					cboDataSource.Items.Add(strServer + @"\" + strInstance);
				}
				else
				{
					cboDataSource.Items.Add(strServer);
				}

			}

			if (isCurrentMachineSQLServer())
			{
				// FindString is a case-insensitive prefix match. It picks the first entry starting
				// with the machine name, which can be a named instance.
				cboDataSource.SelectedIndex = cboDataSource.FindString(Environment.MachineName);
				// Checking the box raises CheckedChanged, which disables the credential boxes.
				chkNTAuthentication.CheckState = CheckState.Checked;
			}

			cboDftDB.Text = "HDAuthority";
		}

		/// <summary>
		/// Reset stays disabled, and the edit and delete icons are not changed.
		/// </summary>
		private void EnableFormFieldsForNewProfile()
		{
			gbxSqlDetails.Enabled = true;
			optEncrypt.Enabled = true;
			chkInstalledApps.Enabled = true;
			btnSave.Enabled = true;
			
			foreach (Control objOpt in this.grpApplications.Controls)
			{
				objOpt.Enabled = true;
			}
		}
		
        /// <summary>
        /// Opens the panel in rename mode with the current name filled in.
        /// </summary>
        private void lblEdit_Click(object sender, EventArgs e)
        {
            panelEdit.Location = new Point(cboProfiles.Location.X, cboProfiles.Location.Y-3);
			panelEdit.Visible = true;
            txtProfile.Tag = "EDIT";
			if (cboProfiles.SelectedValue != null)
            {
                txtProfile.Text = cboProfiles.SelectedValue.ToString();
            }
            else
            {
                txtProfile.Text = "";
            }
			
			txtProfile.Visible = true;
            txtProfile.Focus();
			// Records the name before editing; btnSave_Click sets it again from the selection
			// before a rename.
			gstrOldProfileName = txtProfile.Text; 
        }
     
        /// <summary>
        /// After confirmation it clears the profile from the config files that still use it and
        /// deletes the INI section. It then rebuilds the list, selects the profile now at the same
        /// index, and writes that profile to the ticked applications.
        /// </summary>
        private void lblDelete_Click(object sender, EventArgs e)
        {
			if (cboProfiles.SelectedValue != null)
            {
                DialogResult Result;

                Result = MessageBox.Show("Are you sure you want to delete this connection profile?", CONST_APP_TITLE, MessageBoxButtons.YesNo);
                if (Result == DialogResult.Yes)
                {
                    // The index is taken before the list is rebuilt.
                    int iCurrentIndex = cboProfiles.SelectedIndex;
                    // The config files are cleared and the section removed before the rebuild, so
                    // the rebuilt list no longer contains the profile.
                    DeleteProfileFromConfigurationFiles(cboProfiles.SelectedValue.ToString());
                    // Cleared so that BuildProfileList does not try to select the deleted name
                    // again.
                    gstrProfileName = "";
					BuildProfileList();
					// The list is rebuilt and the same index is selected again, so the next
					// profile moves into the deleted one's place.
					// UpdateSelectedConfigFilesForDelete then writes that profile to the checked
					// applications.
					if (cboProfiles.Items.Count > iCurrentIndex)
					{
						cboProfiles.SelectedIndex = iCurrentIndex;
					}
					
					// update the config files
					UpdateSelectedConfigFilesForDelete();

					// disable the controls if there is no profiles available
					if (cboProfiles.Items.Count == 1 && cboProfiles.Text == "")
					{
						DisableFormFields();
						cboProfiles.Enabled = false;
					}
				}
            }
        }

		// to update other config files. this will reflect the deletion of a profile.
		private void UpdateSelectedConfigFilesForDelete()
		{
			// This reads the profile now selected after a delete, not the deleted one.
			string strLastSelectedProfile = cboProfiles.SelectedValue.ToString();
			// Loads the remaining profile's stored values, plain or encrypted as saved, into the
			// fields that UpdateConfigFile reads.
			gstrConnString = objIniFile.IniReadValue(strLastSelectedProfile, "ConnectionString");
			gstrDBType = objIniFile.IniReadValue(strLastSelectedProfile, "DbType");
			gstrIsInEncryptMode = objIniFile.IniReadValue(strLastSelectedProfile, "Encrypted");
			// to update other applications selected with this module to update config files
			gstrProfileName = strLastSelectedProfile;
			// Its return message is not shown, and the recomputed product list is not written back
			// to the INI file.
			UpdateSelectedConfigFiles();
		}

		// helper method to find out the products from product name.
		private string MapFromProductNameToProductKey(string strProductName)
		{
			// Inverse of the naming in BuildApplicationList. Example: "hdservermodules" gives
			// "HDSERVERMODULES".
			switch (strProductName)
			{
				case CONST_HDAUTHORITY_PRODUCT_NAME:
					return CONST_HDAUTHORITY_KEY;

				case CONST_HDAUTHORITYWEB_PRODUCT_NAME:
					return CONST_HDAUTHORITYWEB_KEY;

				case CONST_HDSERVERMODULES_PRODUCT_NAME:
					return CONST_HDSERVERMODULES_KEY;

				case CONST_HDCONFIGEDITOR_PRODUCT_NAME:
					return CONST_HDCONFIGEDITOR_KEY;

				case CONST_HDACCESS_PRODUCT_NAME:
					return CONST_HDACCESS_KEY;

				case CONST_IPHONE_WEBSERVICE_PRODUCT_NAME:
					return CONST_IPHONE_WEBSERVICE_KEY;
				default:
					return "";
			}
		}

		// delete a profile from a related installed product's configurations files.
		private void DeleteProfileFromConfigurationFiles(string strProfileName)
		{
			// Only products listed in the profile's ProductNames value are visited. For each one,
			// only the main config file that IsAppInstalled returns is processed.
			string strDependents = objIniFile.IniReadValue(strProfileName, "ProductNames");
			string[] strProducts = strDependents.Split('*');
			foreach (string strProductName in strProducts)
			{
				// Split leaves an empty last entry after the final "*", for example
				// "hdauthority*hdaccess*".
				if (strProductName.Length == 0)
				{
					continue;
				}
				string strAppPath;
				// Unknown product names map to an empty key.
				if (IsAppInstalled(MapFromProductNameToProductKey(strProductName), out strAppPath))
				{
					DeleteProfileFromProductConfig(strProfileName, strAppPath);
				}				
			}

			// all product configs are updated, 
			objIniFile.IniDeleteSection(strProfileName);
		}

		// delete a profile from a particular config file of product, by updating all config values
		private void DeleteProfileFromProductConfig(string strProfileName, string strAppPath)
		{
			// Load errors of type XmlException, or IOException (which includes a missing file),
			// are logged and this file is skipped; other exceptions reach the caller.
			XmlDocument xmlDoc = new XmlDocument();
			try
			{
				xmlDoc.Load(strAppPath);
			}
			catch (XmlException ex)
			{
				// registry is pointed to valid config file,but config 
				// file got deleted, so just log and ignore delete at that config file.
				ErrorLogger.LogError(ex.ToString(), "ConfigEditorMain", "DeleteProfileFromProductConfig");
				return;
			}
			catch (IOException ex)
			{
				ErrorLogger.LogError(ex.ToString(), "ConfigEditorMain", "DeleteProfileFromProductConfig");
				return;
			}
			XmlNode appSettingsNode = xmlDoc.SelectSingleNode("//appSettings");

			if (appSettingsNode != null)
			{
				XmlElement objXmlElement = (XmlElement)appSettingsNode.SelectSingleNode("//add[@key='DBProfileName']");
				if (objXmlElement != null)
				{
					// Config files are only cleared when they still point at this profile. The
					// comparison is case-sensitive. Applications switched to another profile are
					// left alone.
					if (string.Compare(objXmlElement.GetAttribute("value"), strProfileName) == 0)
					{
						// Clears the profile name first, then the connection string, type and
						// encrypt values; keys that are absent are skipped.
						objXmlElement.SetAttribute("value", "");
					
						objXmlElement = null;
						objXmlElement = (XmlElement)appSettingsNode.SelectSingleNode("//add[@key='ConnectionString']");
						if (objXmlElement != null)
						{
							objXmlElement.SetAttribute("value", "");
						}
						objXmlElement = null;
						objXmlElement = (XmlElement)appSettingsNode.SelectSingleNode("//add[@key='DBType']");
						if (objXmlElement != null)
						{
							objXmlElement.SetAttribute("value", "");
						}
						objXmlElement = null;
						objXmlElement = (XmlElement)appSettingsNode.SelectSingleNode("//add[@key='EncryptMode']");
						if (objXmlElement != null)
						{
							objXmlElement.SetAttribute("value", "");
						}
					}
				}
			}

			// The file is saved even when nothing was changed.
			xmlDoc.Save(strAppPath);
		}
		
        /// <summary>
        /// Closes the panel without saving and selects the profile that lblAdd_Click held.
        /// FindStringExact searches the display text, which is the profile name.
        /// </summary>
        private void lblX_Click(object sender, EventArgs e)
        {
			panelEdit.Visible = false;
            cboProfiles.SelectedIndex = cboProfiles.FindStringExact(strProfilebeforeAdd);
			if(cboProfiles.Items.Count == 1 && cboProfiles.Text == "")
			{
				DisableFormFields();
			}
        }
		#endregion


		//Applications
       		private void BuildApplicationList()
		{
			// Builds five candidate applications. For each one found installed, it adds an icon,
			// named by product with Tag holding the config path, and a ticked checkbox named "chk"
			// plus the product. It ends by locating the config editor and opening the INI file
			// beside it.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("APP_KEY");
			dataTable.Columns.Add("APP_TITLE");
			dataTable.Columns.Add("APP_IMAGE");
			dataTable.Columns.Add("APP_NAME");
			
			////Application1 - Help Desk Authority
			DataRow row1 = dataTable.NewRow();
			row1["APP_KEY"] = CONST_HDAUTHORITY_KEY;
			row1["APP_TITLE"] = CONST_HDAUTHORITY_TITLE;
			row1["APP_IMAGE"] = "BridgeTrak_32_xp";
			row1["APP_NAME"] = CONST_HDAUTHORITY_PRODUCT_NAME;
			dataTable.Rows.Add(row1);

			////Application2 - Help Desk Authority Server Modules
			DataRow row2 = dataTable.NewRow();
			row2["APP_KEY"] = CONST_HDSERVERMODULES_KEY;
			row2["APP_TITLE"] = CONST_HDSERVERMODULES_TITLE;
			row2["APP_IMAGE"] = "HDServerModules_32_xp";
			row2["APP_NAME"] = CONST_HDSERVERMODULES_PRODUCT_NAME;
			dataTable.Rows.Add(row2);

			////Application3 - Help Desk Authority For Web
			DataRow row3 = dataTable.NewRow();
			row3["APP_KEY"] = CONST_HDAUTHORITYWEB_KEY;
			row3["APP_TITLE"] = CONST_HDAUTHORITYWEB_TITLE;
			row3["APP_IMAGE"] = "BT_web_32";
			row3["APP_NAME"] = CONST_HDAUTHORITYWEB_PRODUCT_NAME;
			dataTable.Rows.Add(row3);

			////Application4 - HDAccess
			DataRow row4 = dataTable.NewRow();
			row4["APP_KEY"] = CONST_HDACCESS_KEY;
			row4["APP_TITLE"] = CONST_HDACCESS_TITLE;
			row4["APP_IMAGE"] = "BridgeAccess_32_xp";
			row4["APP_NAME"] = CONST_HDACCESS_PRODUCT_NAME;
			dataTable.Rows.Add(row4);

			////Application5 - iPhone
			DataRow row5 = dataTable.NewRow();
			row5["APP_KEY"] = CONST_IPHONE_WEBSERVICE_KEY;
			row5["APP_TITLE"] = CONST_IPHONE_WEBSERVICE_TITLE;
			row5["APP_IMAGE"] = "BTiPhoneWebService_32_xp";
			row5["APP_NAME"] = CONST_IPHONE_WEBSERVICE_PRODUCT_NAME;
			dataTable.Rows.Add(row5);

			dataTable.AcceptChanges();

			// Keeps the full candidate table, not only the installed applications.
			dtApplications = dataTable.Copy();
			string appInstallPath;
			int xPositionOfControl = 5;
			int yPositionOfControl = 20;
			// Only installed applications take a slot, so the icons close up. The x positions are
			// 5, 45, 85, 125 and 165, and each checkbox sits at x+10 and y 56.
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				if (IsAppInstalled(dataTable.Rows[i]["APP_KEY"].ToString(), out appInstallPath))
				{
					PictureBox objPictureBox = new PictureBox();
					objPictureBox.Name = dataTable.Rows[i]["APP_NAME"].ToString();
					objPictureBox.AccessibleDescription = dataTable.Rows[i]["APP_TITLE"].ToString();
					objPictureBox.Tag = appInstallPath;
					objPictureBox.Size = new System.Drawing.Size(32, 32);
					// Images are looked up by resource name. ResourceManager.GetObject returns
					// null for an unknown name, which leaves the icon blank.
					objPictureBox.Image = (System.Drawing.Image)Garrario.HelpDesk.Utilities.ConfigEditor.Properties.Resources.ResourceManager.GetObject(dataTable.Rows[i]["APP_IMAGE"].ToString());
					objPictureBox.Location = new System.Drawing.Point(xPositionOfControl, yPositionOfControl);
					objPictureBox.Cursor = Cursors.Hand;
					toolTip1.SetToolTip(objPictureBox, dataTable.Rows[i]["APP_TITLE"].ToString());

					CheckBox objCheckBox = new CheckBox();
					objCheckBox.Name = "chk" + dataTable.Rows[i]["APP_NAME"].ToString();
					objCheckBox.Size = new System.Drawing.Size(12, 12);
					objCheckBox.Location = new System.Drawing.Point(xPositionOfControl + 10, yPositionOfControl + 36);
					objCheckBox.ThreeState = false;
					objCheckBox.FlatStyle = FlatStyle.System;
					objCheckBox.Checked = true;
					objCheckBox.BackColor = Color.White;
					objCheckBox.ForeColor = Color.Black;
					objCheckBox.FlatAppearance.BorderColor = Color.FromArgb(82, 107, 165);
					
					objPictureBox.MouseHover += new System.EventHandler(objPictureBox_MouseHover);

                    // Web applications get no click handler, so clicking their icon does nothing.
                    if(!(dataTable.Rows[i]["APP_KEY"].ToString() == CONST_HDAUTHORITYWEB_KEY) && 
                       !(dataTable.Rows[i]["APP_KEY"].ToString() == CONST_HDACCESS_KEY)) //No need to run the Web apps from config editor
                    { 
                        objPictureBox.Click += new System.EventHandler(objPictureBox_Click);
                    }

					grpApplications.Controls.Add(objPictureBox);
					grpApplications.Controls.Add(objCheckBox);
					// Icons are laid out left to right at 40-pixel steps, each with its checkbox
					// 36 pixels below.
					xPositionOfControl = xPositionOfControl + 40;
				}
			}

			// The return value is not checked. gstrConfigEditorPath receives the config path, or
			// "" when the editor is not found.
			IsAppInstalled(CONST_HDCONFIGEDITOR_KEY, out gstrConfigEditorPath);
			// The profile file sits beside the config editor's config. Example:
			// "C:\Apps\CE\HDConfigEditor.exe.config" becomes "C:\Apps\CE\HDConn.ini".
			objIniFile = new IniFile(gstrConfigEditorPath.Replace(configfile_HDCONFIGEDITOR, "HDConn.ini"));
        }

		/// <summary>
		/// Tag gives the config path and Name gives the product name.
		/// </summary>
		private void objPictureBox_Click(object sender, EventArgs e)
		{
			LaunchApplication(((PictureBox)sender).Tag.ToString(), ((PictureBox)sender).Name.ToString());
		}

		/// <summary>
		/// The mobile web service icon still gets a click handler in BuildApplicationList, so this
		/// switch is what keeps it from being started.
		/// </summary>
		private void LaunchApplication(string ApplicationPath, string ApplicationTitle)
		{
			switch (ApplicationTitle)
			{
				case CONST_HDAUTHORITYWEB_PRODUCT_NAME:
				case CONST_HDACCESS_PRODUCT_NAME:
				case CONST_IPHONE_WEBSERVICE_PRODUCT_NAME:
					MessageBox.Show("Web applications can not be launched from here.", "Help Desk Authority Configuration Editor");
					return;
				default:
					break;
			}

			// The Tag holds the config path, so removing ".config" gives the executable. Example:
			// "C:\Apps\HDA\HDAuthority.exe.config" becomes "C:\Apps\HDA\HDAuthority.exe".
			Process.Start(ApplicationPath.Replace(".config",""));
		}

		/// <summary>
		/// Sets the tooltip again from AccessibleDescription each time the pointer rests on an
		/// icon.
		/// </summary>
		private void objPictureBox_MouseHover(object sender, EventArgs e)
		{
			toolTip1.SetToolTip((PictureBox)sender, ((PictureBox)sender).AccessibleDescription);
		}

        /// <summary>
        /// Ticks or unticks every application checkbox to match the master box. The loop also
        /// reaches chkInstalledApps itself; assigning its current value raises no new event.
        /// </summary>
        private void chkInstalledApps_CheckedChanged(object sender, EventArgs e)
        {
			bool bIsChecked = this.chkInstalledApps.Checked;
			for (int i = 0; i < grpApplications.Controls.Count; i++)
			{
				if (grpApplications.Controls[i].GetType().Name == "CheckBox")
				{
					((CheckBox)grpApplications.Controls[i]).Checked = bIsChecked; 
				}
			}
		}

		/// <summary>
		/// Other keys type into the box as usual.
		/// </summary>
		private void txtProfile_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Escape (27) cancels the add or rename panel.
			if (e.KeyChar == (char)27)
			{
				lblX_Click(null, null);
			}
		}

		/// <summary>
		/// The link starts hidden. After confirmation it copies the older profile file over the
		/// current one and reloads the list.
		/// </summary>
		private void lnkImportProfiles_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DialogResult Result;

			Result = MessageBox.Show("Do you want to replace your profile list with profiles from Help Desk Authority 8.0?", "Help Desk Authority Configuration Editor", MessageBoxButtons.YesNo);
			if (Result == DialogResult.Yes)
			{
				try
				{
					string ConfigEditor80Path = "";
					string ConnProfiles80Path = "";
					// The config editor's config path is the base for both file paths below.
					if (IsAppInstalled(CONST_HDCONFIGEDITOR_KEY, out ConnProfiles80Path))
					{
						// Example: "C:\Apps\BT-ConfigEditor81\BTConfigEditor.exe.config" gives the
						// source "C:\Apps\BT-ConfigEditor80\HDConn.ini" and the target
						// "C:\Apps\BT-ConfigEditor81\HDConn.ini".
						ConfigEditor80Path = ConnProfiles80Path.Replace("BT-ConfigEditor81", "BT-ConfigEditor80");
						ConnProfiles80Path = ConnProfiles80Path.Replace("BTConfigEditor.exe.config", "HDConn.ini");
						ConfigEditor80Path = ConfigEditor80Path.Replace("BTConfigEditor.exe.config", "HDConn.ini");
						// This overwrites the current profile file with the 8.0 one, and the list
						// is rebuilt from it.
						System.IO.File.Copy(ConfigEditor80Path, ConnProfiles80Path, true);
						BuildProfileList();
						// This appends the two type entries to cboDBType again.
						HideDBTypeCombo();
					}
				}
				catch (Exception Ex)
				{
					MessageBox.Show(Ex.Message.ToString());
					ErrorLogger.LogError(Ex.ToString(), "BT-ConfigEditor", "lnkImportProfiles_LinkClicked");
				}
			}
		}
		#endregion
	}
}
