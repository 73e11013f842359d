/*
 * Runs the logon window that picks a database connection profile, checks licensing and privileges,
 * authenticates the user and then hands over to a splash screen. On load it lists profiles from an
 * ini file next to the configuration editor and tests the configured connection. It initializes
 * the database if needed, and when single sign-on is on it submits the logon for the current
 * Windows account without user input. Clicking OK loops through license checks, resyncs privileges
 * from an XML file, validates the credentials and records the logon. Static fields carry the
 * logged-on user's identity to the rest of the program. WinSettings.ini keeps small per-machine
 * settings such as the last logon name per profile.
 */
namespace Garrario.HelpDesk.Security
{
	#region using regions
	using System;
	using System.IO;
	using System.Data;
	using System.Reflection;
	using System.Drawing;
	using System.Threading;
	using System.Runtime.InteropServices;
	using System.Diagnostics;
	using System.Configuration;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;
	using Garrario.HelpDesk;
	using Garrario.HelpDesk.BusCommon;
	using Garrario.HelpDesk.Common;
	using Garrario.HelpDesk.Utilities.ConfigEditor;
	using Garrario.HelpDeskBus.CommonTools;
	using Garrario.HelpDeskBus.ErrorHandling;
	using Garrario.HelpDeskBus.DirectoryServices;
	using Garrario.HelpDeskBus.DataObjects;
	using DateParser = Garrario.Common.DateEngine.DateParser;
    using System.DirectoryServices.ActiveDirectory;
    using System.Security.Principal;
    #endregion

    /// <summary>
    /// Serves as both the entry point and the logon window; once a logon succeeds it hides itself
    /// and closes when the splash window closes.
    /// </summary>
    public class Login : MdiFreeFloatChildTemplate
	{
		
		#region Private member variables

		
		#region Windows Form Designer generated code (Definitions)

		private Infragistics.Win.Misc.UltraLabel ultlblLogonName;
		private Infragistics.Win.Misc.UltraLabel ultlblPass;
		private Infragistics.Win.Misc.UltraButton ultbtnLogon;
		private Infragistics.Win.Misc.UltraButton ultbtnCancel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLogonName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassWord;
		private Garrario.HelpDesk.UIControls.KSComboBox cboProfiles;
		private Garrario.HelpDesk.UIControls.KSButton btnNewConnection;
		private Infragistics.Win.Misc.UltraLabel lblDatabase;
		private System.ComponentModel.Container components = null;

		#endregion

		/// <summary>
		/// Converts the current time into the number stored as the user's last logon date in
		/// UpdateUserLoginInfo.
		/// </summary>
		private DateParser objDateEngine = new DateParser();
		/// <summary>
		/// Database id of the user being logged on, filled by GetUserDetails and then used for the
		/// privilege XML, the logon update and the password change dialog.
		/// </summary>
		private int intUserID;
		/// <summary>
		/// Last logon value read from the user's row; 0 when that column is empty.
		/// </summary>
		private long lnglastLoginDate;
		
		public static string strUserName;
		/// <summary>
		/// Logon name with single quotes doubled, set only after a successful logon.
		/// </summary>
		public static string strLogonName;
		public static string strUserFullName;
		/// <summary>
		/// Id of the logged-on user taken from the retrieved SystemUser and mirrored into
		/// HelpDeskGlobal.LoginUserID.
		/// </summary>
		public static int gintUserID;

		private string strTempFullName;
		/// <summary>
		/// Set by GetUserDetails; when true, UpdateUserLoginInfo opens the change-password dialog
		/// instead of recording the logon.
		/// </summary>
		private bool bRequiredChangePassWord;
		/// <summary>
		/// Lets Login_Paint move focus to the password box on the first paint only.
		/// </summary>
		private bool blnAlreadyLoaded;

		/// <summary>
		/// Assigned in BuildProfileList and used again by cboProfiles_SelectedIndexChanged to
		/// rewrite this application's config file.
		/// </summary>
		private frmMain objConfigEditor;
		/// <summary>
		/// Profile ini beside the configuration editor; each section name is a profile with
		/// ConnectionString, DbType, Encrypted and ProductNames keys.
		/// </summary>
		private IniFile objConnectionIni;
        /// <summary>
        /// Per-machine settings: last logon name per profile, single sign-on override, stored
        /// assembly version and the evaluation-message flag.
        /// </summary>
        private IniFile objIniFile;
        /// <summary>
        /// Created in frmLogin_Load only after the connection test passes; CheckLogin and the
        /// single sign-on lookup depend on it.
        /// </summary>
        private Garrario.HelpDeskBus.DirectoryServices.Login objLogin;
        private DataRetriever retriever;
        private SysParms objSysParms;

        // Support for login using network/AD credentials
        public static bool bSingleSignOn = false;
        /// <summary>
        /// Set by GetUserDetails when the user's US_AD_USER column reads "1".
        /// </summary>
        public static bool bIsADUser = false;
        private SyncUtil objSyncUtil;
        private ADSynchronizedContainer currentUserContainer;
        private SystemUser currentUser;
		#endregion
		
		public Login()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			objDateEngine = new DateParser();
			objSysParms = new SysParms();

			objIniFile = new IniFile("WinSettings.ini");
			
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
			this.ultlblLogonName = new Infragistics.Win.Misc.UltraLabel();
			this.txtLogonName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtPassWord = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultlblPass = new Infragistics.Win.Misc.UltraLabel();
			this.ultbtnLogon = new Infragistics.Win.Misc.UltraButton();
			this.ultbtnCancel = new Infragistics.Win.Misc.UltraButton();
			this.cboProfiles = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.btnNewConnection = new Garrario.HelpDesk.UIControls.KSButton();
			this.lblDatabase = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.txtLogonName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassWord)).BeginInit();
			this.SuspendLayout();
			// 
			// ultlblLogonName
			// 
			this.ultlblLogonName.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultlblLogonName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultlblLogonName.Location = new System.Drawing.Point(88, 177);
			this.ultlblLogonName.Name = "ultlblLogonName";
			this.ultlblLogonName.Size = new System.Drawing.Size(78, 16);
			this.ultlblLogonName.TabIndex = 0;
			this.ultlblLogonName.Text = "Logon Name";
			this.ultlblLogonName.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// txtLogonName
			// 
			this.txtLogonName.Location = new System.Drawing.Point(176, 177);
			this.txtLogonName.MaxLength = 128;
			this.txtLogonName.Name = "txtLogonName";
			this.txtLogonName.Size = new System.Drawing.Size(176, 21);
			this.txtLogonName.TabIndex = 1;
			// 
			// txtPassWord
			// 
			this.txtPassWord.Location = new System.Drawing.Point(176, 209);
			this.txtPassWord.MaxLength = 255;
			this.txtPassWord.Name = "txtPassWord";
			this.txtPassWord.PasswordChar = '*';
			this.txtPassWord.Size = new System.Drawing.Size(176, 21);
			this.txtPassWord.TabIndex = 3;
			// 
			// ultlblPass
			// 
			this.ultlblPass.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultlblPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultlblPass.Location = new System.Drawing.Point(105, 209);
			this.ultlblPass.Name = "ultlblPass";
			this.ultlblPass.Size = new System.Drawing.Size(61, 16);
			this.ultlblPass.TabIndex = 0;
			this.ultlblPass.Text = "Password";
			this.ultlblPass.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultbtnLogon
			// 
			this.ultbtnLogon.Location = new System.Drawing.Point(358, 177);
			this.ultbtnLogon.Name = "ultbtnLogon";
			this.ultbtnLogon.Size = new System.Drawing.Size(72, 24);
			this.ultbtnLogon.TabIndex = 4;
			this.ultbtnLogon.Text = "OK";
			this.ultbtnLogon.Click += new System.EventHandler(this.ultbtnLogon_Click);
			// 
			// ultbtnCancel
			// 
			this.ultbtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ultbtnCancel.Location = new System.Drawing.Point(358, 209);
			this.ultbtnCancel.Name = "ultbtnCancel";
			this.ultbtnCancel.Size = new System.Drawing.Size(72, 24);
			this.ultbtnCancel.TabIndex = 5;
			this.ultbtnCancel.Text = "Cancel";
			this.ultbtnCancel.Click += new System.EventHandler(this.ultbtnCancel_Click);
			// 
			// cboProfiles
			// 
			this.cboProfiles.BackColor = System.Drawing.Color.White;
			this.cboProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.
				DropDownList;
			this.cboProfiles.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboProfiles.FormattingEnabled = true;
			this.cboProfiles.Location = new System.Drawing.Point(176, 236);
			this.cboProfiles.Name = "cboProfiles";
			this.cboProfiles.Size = new System.Drawing.Size(151, 22);
			this.cboProfiles.TabIndex = 6;
			// 
			// btnNewConnection
			// 
			appearance2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance2.ForeColor = System.Drawing.Color.Black;
			this.btnNewConnection.Appearance = appearance2;
			this.btnNewConnection.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnNewConnection.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnNewConnection.HotTrackAppearance = appearance3;
			this.btnNewConnection.Location = new System.Drawing.Point(15, 232);
			this.btnNewConnection.Name = "btnNewConnection";
			appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance4.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnNewConnection.PressedAppearance = appearance4;
			this.btnNewConnection.ShowOutline = false;
			this.btnNewConnection.Size = new System.Drawing.Size(22, 23);
			this.btnNewConnection.TabIndex = 7;
			this.btnNewConnection.Text = "...";
			this.btnNewConnection.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnNewConnection.Visible = false;
			this.btnNewConnection.Click += new System.EventHandler(this.btnNewConnection_Click);
			// 
			// lblDatabase
			// 
			appearance1.TextHAlignAsString = "Right";
			this.lblDatabase.Appearance = appearance1;
			this.lblDatabase.BackColorInternal = System.Drawing.Color.Transparent;
			this.lblDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDatabase.Location = new System.Drawing.Point(47, 239);
			this.lblDatabase.Name = "lblDatabase";
			this.lblDatabase.Size = new System.Drawing.Size(119, 16);
			this.lblDatabase.TabIndex = 8;
			this.lblDatabase.Text = "Connection Profile";
			this.lblDatabase.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// Login
			// 
			this.AcceptButton = this.ultbtnLogon;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.BackgroundImage = global::Garrario.HelpDesk.DefaultImages.Login;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.CancelButton = this.ultbtnCancel;
			this.ClientSize = new System.Drawing.Size(458, 297);
			this.ControlBox = false;
			this.Controls.Add(this.lblDatabase);
			this.Controls.Add(this.btnNewConnection);
			this.Controls.Add(this.cboProfiles);
			this.Controls.Add(this.ultbtnCancel);
			this.Controls.Add(this.ultbtnLogon);
			this.Controls.Add(this.txtPassWord);
			this.Controls.Add(this.ultlblPass);
			this.Controls.Add(this.txtLogonName);
			this.Controls.Add(this.ultlblLogonName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(460, 292);
			this.Name = "Login";
			this.Text = "";
			this.Load += new System.EventHandler(this.frmLogin_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Login_Paint);
			((System.ComponentModel.ISupportInitialize)(this.txtLogonName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassWord)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		#region SetWindowLong Functionality
		/// <summary>
		/// Win32 calls used to read and change the window's extended style, toggling between
		/// tool-window and app-window behaviour for the taskbar.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SetWindowLong(IntPtr window, int index, int value);

		[DllImport("user32.dll")]
		public static extern int GetWindowLong(IntPtr window, int index);

		/// <summary>
		/// Standard Win32 index for the extended window style and the two style bits this form
		/// sets.
		/// </summary>
		private const int GWL_EXSTYLE = -20;
		private const int WS_EX_TOOLWINDOW = 0x80;
		private const int WS_EX_APPWINDOW = 0x00040000;
		#endregion

		#region Main()
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main() 
		{
			// Login is the form the message loop runs on, so closing it (see winSplash_FormClosed)
			// ends that loop.
			Application.Run(new Login());
		}

		/// <summary>
		/// Returns true when the data is already initialized or initialization finishes, and false
		/// when the user declines or initialization throws.
		/// </summary>
		private static bool InitializeDatabase()
		{
			bool result = true;

			Garrario.HelpDeskBus.InitData.InitDatabase initDB = new Garrario.HelpDeskBus.InitData.InitDatabase();

			if(!initDB.IsDataInitialized())
			{
				DialogResult userInitResponse = MessageBox.Show(
					"The database that you are attempting to connect to has not been properly initialized. Without this initialization,"
					+ " Help Desk Authority Suite cannot function properly. Would you like to run the initialization now?", 
					"Help Desk Authority", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			
				if(DialogResult.Yes != userInitResponse)
				{
					result = false;
				}
				else
				{
					// The status window gets its own thread and modal loop so it keeps drawing
					// while InitializeDatabase blocks this thread.
					ThreadStart cn = new ThreadStart(() =>
						{
							using (var frm = new StatusWindow())
							{
								frm.StartPosition = FormStartPosition.CenterScreen;
								frm.ShowDialog();
							}
						});

                    var DialogThread = new Thread(cn);
					try
					{
						DialogThread.Start();
						initDB.InitializeDatabase();
					}
					catch(Exception e)
					{
						ErrorLogger.LogErrorWithMsgBox(e.ToString(), "Login", "InitalizeDatabase");
						result = false;
					}
					finally
					{
						try
						{
							// Stops the status window's thread whether or not initialization
							// succeeded; an exception from stopping it is swallowed so it cannot
							// change result.
							DialogThread.Abort();
						}
						catch
						{
						}
					}
				}
			}
			return result;
		}
		#endregion

		/// <summary>
		/// Fills the profile combo with ini sections whose ProductNames match this product and
		/// preselects the profile named in app settings. If no connection string is configured yet,
		/// it imports older 8.0 settings or launches the configuration editor and exits.
		/// </summary>
		private void BuildProfileList()
		{
			try
			{
				// abort connecting if the configuration editor has not been installed
				string strConfigEditorPath = "";
				objConfigEditor = new frmMain();
				// The path returned is the editor's .config file; the paths below are derived from
				// it by swapping the file name.
				bool blnConfigEditorFound = objConfigEditor.IsAppInstalled("HDCONFIGEDITOR", out strConfigEditorPath);

				if(!blnConfigEditorFound)
				{
					ErrorLogger.LogError("The Configuration Editor is not installed / There is a problem while loading the available connnection profiles. Please contact your System Administrator for assistance.", "Login", "BuildProfileList");
					return;
				}

				string strConnection = System.Configuration.ConfigurationManager.AppSettings["DBProfileName"];
				string strConnectionstring = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];

				// For example, a path ending in HDConfigEditor.exe.config becomes the same
				// folder's HDConn.ini; if that file name is absent, Replace leaves the path
				// unchanged.
				objConnectionIni = new IniFile(strConfigEditorPath.Replace("HDConfigEditor.exe.config", "HDConn.ini"));

				// executable associated with our config file
				string strAppPath = strConfigEditorPath.Replace("HDConfigEditor.exe.config", "HDConfigEditor.exe");

				// An empty connection string marks an install whose database has not been
				// configured; if the key is missing, Length throws and the catch below disables
				// the combo.
				if(strConnectionstring.Length == 0)
				{
					// loking for h.d.a 8.0 edition
					if (Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\_8.0 ConfigFiles"))
					{
						DirectoryInfo dirInfo = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\_8.0 ConfigFiles");
						FileInfo[] filesInfo = dirInfo.GetFiles("*.config");
						// Only the first .config file found is imported; Get80ConfigValues then
						// restarts the application, so the return below ends this run's list
						// building.
						if (filesInfo.Length > 0)
						{
							Get80ConfigValues(filesInfo[0].FullName.ToString());
							return;
						}
						else
						{
							MessageBox.Show("The application detected that the Help Desk Authority Configuration Editor has not been executed prior to running Help Desk Authority. The Configuration Editor will launch now so you can configure a database for your Help Desk Authority applications. Once you have configured your database, please restart Help Desk Authority.", "Help Desk Authority"); 
							System.Diagnostics.Process.Start(strAppPath);
							System.Windows.Forms.Application.Exit(); 
							return;
						}
					}
					else
					{						
						MessageBox.Show("The application detected that the Help Desk Authority Configuration Editor has not been executed prior to running Help Desk Authority. The Configuration Editor will launch now so you can configure a database for your Help Desk Authority applications. Once you have configured your database, please restart Help Desk Authority.", "Help Desk Authority"); 
						System.Diagnostics.Process.Start(strAppPath);
						System.Windows.Forms.Application.Exit(); 
						return;
					}
				}
				else
				{
					// fill our connectionname datatable with the connection profiles
                    DataTable dataTable = new DataTable();

					dataTable.Columns.Add("ConnectionName", typeof(System.String));
					DataRow ConnectionDataRow;

					string[] sections = objConnectionIni.IniReadSectionNames();
					string strProductNames = "";
					string strProduct = System.Configuration.ConfigurationManager.AppSettings["ProductName"];

					// The search is the product name plus an asterisk, lowered: a ProductName of
					// Abc looks for abc* inside each section's ProductNames value, so that value
					// must hold it in lower case to match.
					strProduct = strProduct + "*";

					for (int i=0; i < sections.Length; i++)
					{
						strProductNames = objConnectionIni.IniReadValue(sections[i], "ProductNames");
						if (strProductNames.IndexOf(strProduct.ToLower()) >= 0)
						{
							ConnectionDataRow = dataTable.NewRow();
							ConnectionDataRow["ConnectionName"] = sections[i];
							dataTable.Rows.Add(ConnectionDataRow);
						}
					}

					// abort connecting if the list of configured connections is empty
					if(dataTable.Rows.Count == 0)
					{
						// change status text
						cboProfiles.DropDownStyle = ComboBoxStyle.DropDown;
						cboProfiles.Text = "(Profiles not found)";
						cboProfiles.Enabled = false;
						return;
					}

					// check to see if our connection from system.configuration.configurationsettings is valid (configured)
					bool blnConnectionIsValid = dataTable.Select("ConnectionName = '" + strConnection.Replace("'", "''") + "'").Length > 0;

					// When the configured profile is not among the sections, an "(Unknown
					// Profile)" row is placed first and nothing is preselected, so the combo shows
					// that row.
					if (!blnConnectionIsValid)
					{
						// add an entry for this
						ConnectionDataRow = dataTable.NewRow();
						ConnectionDataRow["ConnectionName"] = "(Unknown Profile)";
						dataTable.Rows.InsertAt(ConnectionDataRow, 0);
					}

					// bind our datasource and set default text if not found
					cboProfiles.DataSource = dataTable;
					cboProfiles.DisplayMember = "ConnectionName";
					cboProfiles.ValueMember = "ConnectionName";
				
					// default to the connection string we have configured (if we have it configured)
					if(blnConnectionIsValid) cboProfiles.SelectedValue = strConnection;

					// update / hide window UI based on setup
					if(dataTable.Rows.Count == 1)
					{
						lblDatabase.Visible = false;
						cboProfiles.Visible = false;
					}
				}
			}
			catch(Exception exc)
			{
				// Any failure while building the list leaves the combo disabled so a profile
				// cannot be switched.
				ErrorLogger.LogError(exc.ToString(), "Login", "BuildProfileList");
				if( "" != System.Configuration.ConfigurationManager.AppSettings["DBProfileName"]) cboProfiles.Text = System.Configuration.ConfigurationManager.AppSettings["DBProfileName"];
				cboProfiles.Enabled = false;
			}
		}

		/// <summary>
		/// Requires both fields, then maps the result code of ValidateUser to a message key. Codes
		/// 1 and 2 go on to load details, write privileges and record the logon; any other code
		/// shows a message and leaves the form open.
		/// </summary>
		private void CheckLogin()
		{
			try
			{
				// check for user name
				if (this.txtLogonName.Text == "") 
				{
					KSMessageBox("MSG_REQUIREDUSERNAME", this.Text);
					this.txtLogonName.Focus();
					return;
				}
				else if(this.txtPassWord.Text == "") 
				{
					KSMessageBox("MSG_REQUIREDPASSWORD", this.Text);
					this.txtPassWord.Focus();
					return;
				}
				else // all info has been entered, so authenticate the user
				{	
					SaveForm();

					long glngAuthResult = objLogin.ValidateUser(txtLogonName.Text, txtPassWord.Text, bSingleSignOn);

					if(glngAuthResult == -9)
					{
						KSMessageBox("MSG_DATABASEERROR", this.Text);
					}
					else if(glngAuthResult == -8)
					{
						KSMessageBox("MSG_APPACCESS", this.Text);
					}
					else if(glngAuthResult == -6)
					{
						KSMessageBox("MSG_ACCTLOCKED", this.Text);
					}
					else if(glngAuthResult == -5)
					{
						KSMessageBox("MSG_USINACTIVE", this.Text);
					}
					else if(glngAuthResult == -4 || glngAuthResult == 0 || glngAuthResult == 3)
					{
						MessageBox.Show("Login Failure: Unknown username or incorrect password");
					}
					else if(glngAuthResult == 1 || glngAuthResult == 2)
					{
						
						// Order matters: the privilege XML needs intUserID from GetUserDetails,
						// and the logon is recorded only if both earlier steps succeed.
						// UpdateUserLoginInfo returns false when a password change is required, so
						// that path never reaches the splash.
						if(GetUserDetails(glngAuthResult) && CommonUtils.CreateSecurityPrivInMemoryXML(intUserID) && UpdateUserLoginInfo())
						{
                            // Support for login using network/AD credentials
                            // set gintUserID and related variables before showing Splash screen ..
                            currentUser = (SystemUser)retriever.Retrieve(typeof(SystemUser), txtLogonName.Text);
                            gintUserID = currentUser.ID;
                            strUserFullName = currentUser.FullName;
                            HelpDeskGlobal.LoginUserID = gintUserID;
							// Quotes are doubled for later use in queries; o'neil becomes o''neil.
							strLogonName = txtLogonName.Text.Replace("'", "''");

							CheckResolution();
							CheckBuildNumber();

							//end of before splash screen load preparations

							objIniFile.IniWriteValue("Garrario.HelpDesk.Security.Login", ConfigurationManager.AppSettings["DBProfileName"].ToString() + "-LastLogonUserName", txtLogonName.Text);							

							Hide();
							Splash winSplash = new Splash();
							// Subscribing before Show ties this form's closing, and so the end of
							// Main's message loop, to the splash closing.
							winSplash.FormClosed += new FormClosedEventHandler(winSplash_FormClosed);

							// ORs in the app-window bit and keeps other extended bits, such as the
							// tool-window bit set during single sign-on.
							int iExStyle = GetWindowLong(this.Handle, GWL_EXSTYLE);
							SetWindowLong(this.Handle,GWL_EXSTYLE, iExStyle|WS_EX_APPWINDOW);													

							winSplash.Show();
						}
					}				
				}
			}
			catch(Exception exc)
			{
				ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "Login", "CheckLogin");
			}
		}

		/// <summary>
		/// Warns only when the display string equals the 800 by 600 text exactly; any other string
		/// passes without a message.
		/// </summary>
		private void CheckResolution()
		{
			string resolution;
			resolution = Display.GetDisplayControllerInfo();

			if (resolution == "800 by 600 pixels")
			{
				string message;
				message = "Your current screen resolution is too low to effectively run Help Desk Authority.  It is recommended that you increase your resolution to at least 1024x768 pixels.\r\n\r\nCurrent resolution=" + resolution;

				using (frmMessage dlg = new frmMessage("ShowResolutionWarning", "Adjust Resolution", message))
				{
					//Make the logon visible before we show the alert message
					MakeLogonUIVisible();
					dlg.ShowDialog();
				}
			}

		}

		private void CheckBuildNumber()
		{
			//if an old ini entry exists, then discard all sorting parameters in the ini file.
			string iniAssemblyValue = objIniFile.IniReadValue("Garrario.HelpDesk.Security.Login", "AssemblyVersion");

			Assembly executingAssemblyName = System.Reflection.Assembly.GetExecutingAssembly();
			string currentAssemblyValue = executingAssemblyName.GetName().Version.ToString();

			// Compares the versions as strings; when the stored value sorts first, including an
			// empty value on first run, saved issue-list settings are dropped and the current
			// version is stored.
			if( 0 > String.Compare(iniAssemblyValue, currentAssemblyValue) )
			{
				objIniFile.IniDeleteSection("Garrario.HelpDesk.Issues.IssueList");
				objIniFile.IniWriteValue("Garrario.HelpDesk.Security.Login", "AssemblyVersion", currentAssemblyValue);
			}
		}

		/// <summary>
		/// Reads the user's login row, with quotes in the name doubled for the lookup, and copies
		/// its values into fields. With no rows the fields keep their previous values and true is
		/// still returned; with several rows the last row wins.
		/// </summary>
		private bool GetUserDetails(long authenticationMethod)
		{
			// Get User details
			bool result = true;

			try
			{
				Garrario.HelpDeskBus.Security.Login objLogin1 = new Garrario.HelpDeskBus.Security.Login();
				IDataReader dtblLoginInfo = objLogin1.GetUserLoginDetails(this.txtLogonName.Text.Replace("'", "''"));

				while( dtblLoginInfo.Read())
				{
					// An empty US_LAST_LOGON_DATE leaves the value at 0 instead of failing the
					// conversion.
					lnglastLoginDate = 0;
                    if ("" != dtblLoginInfo["US_LAST_LOGON_DATE"].ToString()) 
					{
						lnglastLoginDate = Convert.ToInt64( dtblLoginInfo["US_LAST_LOGON_DATE"]);
					}

					// The change-password column is read only for result code 1; for code 2 the
					// flag stays false.
					bRequiredChangePassWord = false;
					if(authenticationMethod == 1)
					{
                        bRequiredChangePassWord = System.Convert.ToBoolean(dtblLoginInfo["US_CHG_PWD_NEXT_USE"]);
					}

					strTempFullName = dtblLoginInfo["US_FULL_NAME"].ToString();

                    bIsADUser = false;
                    if ("1" == dtblLoginInfo["US_AD_USER"].ToString())
					{
						bIsADUser = true;
					}

                    intUserID = Convert.ToInt32(dtblLoginInfo["US_USER_ID"]);
				}
			}
			catch(Exception exc)
			{
				ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "Login", "GetUserDetails");
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Acts only under single sign-on, where frmLogin_Load hid the window; failure paths call
		/// it before showing a dialog so the logon window is visible again.
		/// </summary>
		private void MakeLogonUIVisible()
		{
			if (bSingleSignOn)
			{
				Visible = true;
				int iExStyle = GetWindowLong(Handle, GWL_EXSTYLE);

				SetWindowLong(Handle, GWL_EXSTYLE, iExStyle | WS_EX_APPWINDOW);
			}
		}

		/// <summary>
		/// Compares the row count of the first table in PrivilegesList.xml with the database's
		/// privilege count and pushes the XML table to the database only when they differ. Equal
		/// counts return true without comparing contents, and file or database exceptions reach the
		/// caller.
		/// </summary>
		private bool ResyncronizePrivList()
		{
			// resync priv.xml with the database
			bool blnPrivResync = false;

			string fileName = Application.StartupPath + "\\PrivilegesList.xml";

			//Read the reference privilege list
			System.IO.FileStream fs;
			fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
			DataSet dsPrivXML = new DataSet();

			dsPrivXML.ReadXml(fs);

			DataTable dtblPriv = dsPrivXML.Tables[0];
			int intrecCountInXML = dtblPriv.Rows.Count;  //get the number of privileges in the file.


			//See if database privileges and privlist.xml file privileges are different
			Garrario.HelpDeskBus.Security.Login objLogin1 =  new Garrario.HelpDeskBus.Security.Login();
			int intrecCountInDB = objLogin1.GetPrivilegesDetailCount();  //get number of privs in the database

			// For example, 120 rows in the file against 118 in the database triggers
			// UpdateSecurity with the label text for the everyone group.
			if(intrecCountInXML != intrecCountInDB)
			{

				//Update security privileges if there is no error and if the record in privilege list is not equal to privlist.xml
				if(!objLogin1.UpdateSecurity(dtblPriv, this.GetDBLabelText("GLOBAL_EVERYONE_GROUP")))
				{
					//show any messages only if the error key is valid.
					if("" != objLogin1.strErrorKey)
					{
						KSMessageBox("MSG_USERPRIVILEGES", this.Text);
					}
				}
				else
				{
					gbIsSaveComplete = true;
					blnPrivResync = true;
				}
			}
			else
			{
				blnPrivResync = true;
			}
			fs.Close();
			fs=null;
			return blnPrivResync;


		}

		/// <summary>
		/// With no password change pending, it stores the user id and the current time as a one-row
		/// table and returns whether the update worked. Otherwise it runs the password change and
		/// returns false so CheckLogin stops.
		/// </summary>
		private bool UpdateUserLoginInfo()
		{
			try
			{
				if(false == bRequiredChangePassWord)
				{
					Garrario.HelpDeskBus.Security.Login KSUser = new Garrario.HelpDeskBus.Security.Login();
				
					System.Data.DataTable ULogin = new DataTable();
					ULogin.Columns.Add("US_USER_ID",System.Type.GetType("System.Int32"));
					ULogin.Columns.Add("US_LAST_LOGON_DATE",System.Type.GetType("System.Int64"));
					DataRow dr = ULogin.NewRow();
					dr["US_USER_ID"] = intUserID;
					dr["US_LAST_LOGON_DATE"] = objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString());

					// A failed update shows a message only when the business object supplied an
					// error key; false is returned either way.
					if(!KSUser.UpdateUserLoginInfo(dr))
					{
						//show any messages only if the error key is valid.
						if(KSUser.strErrorKey != "") 
						{
							MakeLogonUIVisible();
							KSMessageBox(KSUser.strErrorKey.ToString(), this.Text);
						}
						return false;
					}
					gbIsSaveComplete = true;
					return true;
				}
				else if(true == bRequiredChangePassWord)
				{
					// This form is hidden during the modal change-password dialog, and afterwards
					// a fresh logon window starts its own load sequence from the beginning.
					ChangePassword change = new ChangePassword();
					Hide();
					change.UserID = intUserID;
                    change.ShowDialog(this);
                    change.Dispose();
					Login login = new Login();
					login.Show();
					return false;
				}
                return false;
			}
			catch(Exception exc)
			{
				ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
				return false;
			}


		}

		/// <summary>
		/// The button is hidden by default; after the editor closes, the list is rebuilt so new
		/// profiles appear.
		/// </summary>
		private void btnNewConnection_Click(object sender, System.EventArgs e)
		{			
			frmMain frmConfigEditor = new Garrario.HelpDesk.Utilities.ConfigEditor.frmMain();
			frmConfigEditor.ShowDialog(this);
			BuildProfileList();
		}

		/// <summary>
		/// Copies the chosen profile's ConnectionString, DbType and Encrypted values from the
		/// profile ini into this executable's .config file, then restarts so the new connection is
		/// used from startup.
		/// </summary>
		private void cboProfiles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				string strAppConfigFile = "";
				string strConnection = "";
				string strConnectionstring = "";
				string strDBType = "";
				string strEncrypted = "";

				strConnection = cboProfiles.SelectedValue.ToString();
				strConnectionstring=objConnectionIni.IniReadValue(strConnection, "ConnectionString");
				strDBType=objConnectionIni.IniReadValue(strConnection, "DbType");
				strEncrypted=objConnectionIni.IniReadValue(strConnection, "Encrypted");

                strAppConfigFile = Application.ExecutablePath + ".config"; 

				// update our config file with our new settings (return value not needed)
				objConfigEditor.UpdateConfigFileFromCallingApp("HDAUTHORITY", strAppConfigFile, strConnection, strConnectionstring, strDBType, strEncrypted);

				// restart the application to pull in new settings
				this.Cursor = Cursors.AppStarting;
				Application.Restart();  
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.ToString() , this.Text);
			}
		}

		private void frmLogin_Load(object sender, System.EventArgs e)
		{
			BuildProfileList();
			// Attached after BuildProfileList because binding and preselecting the combo would
			// otherwise raise the event and restart the application.
			cboProfiles.SelectedIndexChanged += new System.EventHandler(this.cboProfiles_SelectedIndexChanged);

			string message = "";
			string connectionProfile = "";
			string connectionString = "";
			string exceptionMessage = "";
			StartupTasks startuptasks = new StartupTasks();
			// TestConnection fills the three ref values used to build the failure message; on
			// failure the OK button is disabled and loading stops.
			if(!startuptasks.TestConnection(ref connectionProfile, ref connectionString, ref exceptionMessage))
			{
				message = "Your Help Desk Authority Suite installation has been configured to connect to a '"
					+ connectionProfile + "' database. The connection parameters are listed below.";
				message += "\r\n\r\n";
				message += connectionString;
				message += "\r\n\r\n";
				message += "The connection to the configured database failed for the reason shown below.";
				message += "\r\n";
				message += exceptionMessage;

				MessageBox.Show(message, "Help Desk Authority", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				this.ultbtnLogon.Enabled = false;
				return;
			}

            // Business objects are created only after the connection works; every early return
            // leaves OK disabled, so objLogin is never used while null.
            Garrario.HelpDeskBus.BusCommon.BusCommon bc = new Garrario.HelpDeskBus.BusCommon.BusCommon();
            this.objSyncUtil = new SyncUtil(bc);
            this.retriever = new DataRetriever(bc);
            this.objLogin = new Garrario.HelpDeskBus.DirectoryServices.Login();

            //Check if the data is initialized.  If not, initialized it.
            if (!InitializeDatabase())
            {
                this.ultbtnLogon.Enabled = false;
                return;
            }

            // The Access property update runs once; storing "1" under DB_ACCESS_PROPERTIES_SET
            // skips it on later starts.
            if (HelpDeskGlobal.IsMSAccess() && objSysParms.GetSystemParm("DB_ACCESS_PROPERTIES_SET") != "1")
            {
                DbProperties db = new DbProperties();
                db.UpdatePropertiesOnStartup();

                objSysParms.SaveSystemParm("DB_ACCESS_PROPERTIES_SET", 1, "1");
            }

            // Support for automatically logging user onto ALL products based
            //               on networked credentials (obeys SP_Single_SignOn parameter)
            try
            {
                // Failures in domain porting or live sync, including a machine not joined to a
                // domain, are swallowed so manual logon still works.
                this.objSyncUtil.PortDomainIfNecessary();
                this.objSyncUtil.TryLiveSync(Environment.UserName, System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain().Name); ;
            
            }
            catch { }
            
            // Single sign-on needs the system parameter set to "1" and no TurnOffSingleSignon=1 in
            // the ini. Whenever it ends up off, the ini key is reset to "0", so the override lasts
            // for one start.
            bSingleSignOn = objSysParms.GetSystemParm("SP_Single_SignOn") == "1";
            if (objIniFile.IniReadValue("LogonSettings", "TurnOffSingleSignon") == "1")
                bSingleSignOn = false;
            if(!bSingleSignOn)
                objIniFile.IniWriteValue("LogonSettings", "TurnOffSingleSignon", "0");
            else
            {
                // lookup user identified by network credentials
                try
                {
                    currentUser = (SystemUser)this.retriever.Retrieve(typeof(SystemUser), Environment.UserName);

                    // A user who opted out or is not an enabled AD user gets a manual logon with
                    // the name already filled in.
                    if (currentUser.SingleSignOnDisabled || !objLogin.IsEnabledADUser(currentUser))
                    {
                        txtLogonName.Text = currentUser.Username; // pre-fill username on manual login
                        bSingleSignOn = false;	// disable auto-login
                    }
                    else
                    {
                        // attempt single-signon for this identified user

                        // validate current domain against user's domain before continuing
                        string strCurrentDomain = "";
                        string strCurrentDomainWinNtName = "";
                        try
                        {
                            currentUserContainer = (ADSynchronizedContainer)this.retriever.Retrieve(typeof(ADSynchronizedContainer), currentUser.ContainerID);
                            strCurrentDomain = currentUserContainer.Domain.Name;
                            strCurrentDomainWinNtName = currentUserContainer.Domain.WinNtName;
                        }
                        catch
                        {
                            // couldn't get container, so fallback to just using whatever domain we have in the database
                            try
                            {
                                // Fallback: the first ADDomain stored in the database supplies the
                                // names; if that also fails, both stay empty.
                                ADDomain defaultDomain =
                                    (ADDomain)this.retriever.Retrieve(typeof(ADDomain))[0];
                                strCurrentDomain = defaultDomain.Name;
                                strCurrentDomainWinNtName = defaultDomain.WinNtName;
                                
                            }
                            catch { }
                        }
                        // Continues only when the machine's current domain equals the user's
                        // domain by Name or WinNtName, ignoring case; empty names never match, so
                        // the form stays up for manual logon.
                        if (!string.Equals(System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain().Name, strCurrentDomain, StringComparison.CurrentCultureIgnoreCase) &&
                                !string.Equals(System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain().Name, strCurrentDomainWinNtName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            ErrorLogger.LogError("You have not logged into the Domain '" + strCurrentDomain + "'", "Login", "Login_Load");
                        }
                        else
                        {
                            if (System.Security.Principal.WindowsIdentity.GetCurrent().IsAuthenticated)
                            {
                                //hide login window so next step isn't noticed
                                this.Visible = false;
                                this.ShowInTaskbar = false;
                                // The tool-window bit keeps the hidden window out of the taskbar
                                // until CheckLogin or MakeLogonUIVisible adds the app-window bit.
                                int iExStyle = GetWindowLong(this.Handle, GWL_EXSTYLE);
                                SetWindowLong(this.Handle, GWL_EXSTYLE, iExStyle | WS_EX_TOOLWINDOW);

                                this.txtLogonName.Text = currentUser.Username;
                                // CheckLogin rejects an empty password box, so it is filled before
                                // the OK handler is called directly; ValidateUser gets
                                // bSingleSignOn as true.
                                this.txtPassWord.Text = "password";
                                ultbtnLogon_Click(null, null);
                            }
                        }
                    }
                }
                catch 
                { 
                    // Any failure here, such as no SystemUser for the Windows name, turns single
                    // sign-on off so later messages and the window appear normally.
                    bSingleSignOn = false; 
                }
            }

			//Check if the Help Desk product version is EVL and provide a msg containing login name and password to initiate the login
			//Do this only once.
			if (LicenseUtils.GetLicenseOptions("EVL") > 0 && objIniFile.IniReadValue("Garrario.HelpDesk.Security.Login", "EvalMsg")!= "1")
			{
				string evalMessage = "For the evaluation of Help Desk Authority, a login name of 'Admin' has been created with a password of 'evaluation'.  Once logged in, you may change the password by using 'File-Change Password' menu. You may also generate Help Desk Authority Users in the Security Module and use them to log into Help Desk Authority.";
                Garrario.HelpDeskBus.Security.Users users = new Garrario.HelpDeskBus.Security.Users();


				MessageBox.Show(evalMessage, "Help Desk Authority Evaluation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

				txtLogonName.Text = "Admin";
				txtPassWord.Text = "evaluation";

				objIniFile.IniWriteValue("Garrario.HelpDesk.Security.Login", "EvalMsg", "1");

			}

            if (txtLogonName.Text == "")
            {
                // The last name is stored per profile under a key of profile name plus
                // "-LastLogonUserName", for example Main-LastLogonUserName, and is used only when
                // nothing filled the box earlier.
                string lastLoginName = objIniFile.IniReadValue("Garrario.HelpDesk.Security.Login", ConfigurationSettings.AppSettings["DBProfileName"].ToString() + "-LastLogonUserName");

                if (lastLoginName != "")
                    txtLogonName.Text = lastLoginName;
            }
		}
 
		private void Login_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			//If the username has been previously entered then focus will be moved automatically to password

			if( "" != txtLogonName.Text && "" == txtPassWord.Text && false == blnAlreadyLoaded)
			{
				this.txtPassWord.Focus();
			}
			blnAlreadyLoaded = true;
		}

		private void ultbtnCancel_Click(object sender, System.EventArgs e)
		{
			// Leaves the application without logging on; the Cancel button is also the form's
			// CancelButton, so Escape does the same.
			Application.Exit();
		}

		/// <summary>
		/// Loops over license validation until it passes or the license dialog is cancelled, then
		/// resyncs privileges and logs on. Cancelling the dialog exits the application; on the
		/// per-product scheme, a failed check with support date later than born date and the WEB
		/// option present stops the loop and continues without prompting.
		/// </summary>
		private void ultbtnLogon_Click(object sender, System.EventArgs e)
		{
			bool bStatus = false;
			bool bIsMaintLicExpAndWebLicenseFlagIsSet = false;
			do
			{
				if(HelpDesk.Common.LicenseUtils.IsGenericUserLicensingDB() == false)
				{
					if(HelpDesk.Common.LicenseUtils.IsSupportExpirationDateLaterThanBornDateDB() == false)
					{
						this.KSMessageBox("MSG_INVALID_LICENSE_VERSION8", this.Text);
						bStatus = false;
					}
					else
					{
						bStatus = true;
					}
				
					if (bStatus == true)
					{
						bStatus = LicenseUtils.DoAllLicValidation("WIN");
					}



					if (bStatus == true)
					{
						long licCounts1 = 0;
						long licCounts2 = 0;
						long licCounts3 = 0;

						//Get number of licensed users in license
						Users users = new Users();
						long usercount = users.GetNumberofLicensedUsers("WIN");
						users.Dispose();
						LicenseUtils.GetLicenseUserCounts(ref licCounts1, ref licCounts2, ref licCounts3);
				
						//Check, if user did not import license after upgrade (old license imported)
						if (usercount > licCounts1)
						{
							MessageBox.Show("Your Help Desk Authority license allows for " + licCounts1 + " Users with Help Desk Authority login privileges. You currently have " + usercount + " Users in your Help Desk Authority database. Please import a new license to allow for the additional users, or contact SolneLio for assistance.", "Help Desk Authority");
							bStatus = false;
						}
					}
					if(bStatus == false)
					{
						if(LicenseUtils.IsSupportExpirationDateLaterThanBornDateDB() == true)
						{
						
							if(LicenseUtils.GetLicenseOptionEssentials("WEB") > 0)
							{
								bIsMaintLicExpAndWebLicenseFlagIsSet = true;
							}
							else
							{
								bIsMaintLicExpAndWebLicenseFlagIsSet = false;
							}
						
						}
						else
						{
							bIsMaintLicExpAndWebLicenseFlagIsSet = false;
						}
					}
					if(bStatus == false	&& bIsMaintLicExpAndWebLicenseFlagIsSet == false)
					{
						EnterLicense EL = new EnterLicense();
						using (EL)
						{
							EL.ShowDialog();
							// Any result other than OK leaves the loop with the status still
							// false, which exits the application below; OK repeats every check
							// against the new license.
							if (EL.DialogResult != DialogResult.OK)
							{
								break;
							}
						}
					}
				}
				else
				{
					bIsMaintLicExpAndWebLicenseFlagIsSet = false;
					bStatus = LicenseUtils.DoAllGenericUserLicValidation();
					if (bStatus == true)
					{
						long nGenericUserLicCount = 0;
						long nLicensedUserCount = 0;
						Users objUsers = new Users();
						nLicensedUserCount = objUsers.GetNumberofLicensedUsers("USR");	
						objUsers.Dispose();
						nGenericUserLicCount = HelpDesk.Common.LicenseUtils.GetGenericLicenseUserCounts();
						// The generic scheme compares users counted under "USR" with the generic
						// seat count and never sets the second flag, so failure always leads to
						// the license dialog.
						if (nLicensedUserCount > nGenericUserLicCount)
						{
							MessageBox.Show("Your Help Desk Authority license allows for " + nGenericUserLicCount + " Users with Help Desk Authority for Windows login privileges. You currently have " + nLicensedUserCount + " Users in your Help Desk Authority database. Please import a new license to allow for the additional users, or contact SolneLio for assistance.", "Help Desk Authority");
							bStatus = false;
						}

					}
					if(bStatus == false)
					{
						
						EnterLicense EL = new EnterLicense();
						using (EL)
						{
							EL.ShowDialog();
							if (EL.DialogResult != DialogResult.OK)
							{
								break;
							}
						}
	
					}
				}
			}while(bStatus == false && bIsMaintLicExpAndWebLicenseFlagIsSet == false);

			// Reached after the license dialog is cancelled on either licensing scheme.
			if(bStatus == false && bIsMaintLicExpAndWebLicenseFlagIsSet == false)
			{
				//No valid DB connection, so exit the app
				Application.Exit();
				return;
			}
			
   

			// Privileges must match the reference file before credentials are checked; a failed
			// resync shows a message and stops the logon.
			if (ResyncronizePrivList())
			{
				CheckLogin();
			}
			else
			{
				MakeLogonUIVisible();				
				KSMessageBox("MSG_USERPRIVILEGES", this.Text);
			}
		}

		private void winSplash_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Closing the logon form, the form Main runs, ends the message loop.
			Close();
		}

		/// <summary>
		/// Copies four settings from an older config file into this application's settings and
		/// restarts, so the next BuildProfileList sees a connection string and builds the list
		/// normally.
		/// </summary>
		private void Get80ConfigValues(string configFile)
		{
			//gets values from older 8.0 config file, then launches the Configuration Editor so that these values will be written to the registry
			try
			{
				string strAppPath = System.Windows.Forms.Application.StartupPath + "\\_8.0 ConfigFiles\\BridgeTrak.exe.config";

				//get the 8.0 config settings and write them to the appsettings as a temp read location
				//the writing to the config file in the normal location will be done by the storeconnection command
				CommonUtils.WriteToAppSettings("ConnectionString", CommonUtils.ReadAppSettings("ConnectionString", configFile));
				CommonUtils.WriteToAppSettings("DBType", CommonUtils.ReadAppSettings("DBType", configFile));
				CommonUtils.WriteToAppSettings("EncryptMode", CommonUtils.ReadAppSettings("EncryptMode", configFile));
				CommonUtils.WriteToAppSettings("DBProfileName", CommonUtils.ReadAppSettings("DBProfileName", configFile));

				Application.Restart(); 
			}
			catch(Exception e)
			{
				ErrorLogger.LogError(e.ToString(), "Login", "Get80ConfigValues()");
			}
		}
	}
}
