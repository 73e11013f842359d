/*
 * Shows a fixed-size about dialog that fills in build and database details when it loads. The load
 * handler first runs a license check and may show a modal notice. It then builds the build text
 * from a hidden label and turns the configured connection string into readable text, masking any
 * SQL Server password. Five link labels, all hidden by the designer code, open other forms when
 * clicked. The close button is also the cancel button, so Esc closes the dialog.
 */
namespace Garrario.HelpDesk
{
	using System;
	using System.Data;
	using System.Configuration;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// About box showing build and database information.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private Garrario.HelpDesk.UIControls.KSButton btnClose;
		private Garrario.HelpDesk.UIControls.KSLabel lblBuildDescription;
		private System.Windows.Forms.LinkLabel llbQueryTest;
        private System.Windows.Forms.LinkLabel llkBACSettings;
		private System.Windows.Forms.LinkLabel llkRecurringIssues;
		private System.Windows.Forms.LinkLabel llkContractUsage;
		private System.Windows.Forms.LinkLabel llkIniFile;
		private Garrario.HelpDesk.UIControls.KSLabel lblDBInfo;
		private System.Windows.Forms.ToolTip ttToolTip;
		/// <summary>
		/// Hidden label whose text is the build number; the constructor copies it into
		/// strBuildNumber and the load handler reads it again.
		/// </summary>
		private System.Windows.Forms.Label lblhdnBuildNumber;
	
	
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public string strBuildNumber;
		public About()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must follow InitializeComponent, which is where the hidden label gets its text.
			strBuildNumber = this.lblhdnBuildNumber.Text;;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
			this.lblBuildDescription = new Garrario.HelpDesk.UIControls.KSLabel();
			this.llbQueryTest = new System.Windows.Forms.LinkLabel();
			this.llkBACSettings = new System.Windows.Forms.LinkLabel();
			this.llkRecurringIssues = new System.Windows.Forms.LinkLabel();
			this.llkContractUsage = new System.Windows.Forms.LinkLabel();
			this.llkIniFile = new System.Windows.Forms.LinkLabel();
			this.lblDBInfo = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.lblhdnBuildNumber = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnClose.Appearance = appearance1;
			this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnClose.HotTrackAppearance = appearance2;
			this.btnClose.Location = new System.Drawing.Point(443, 0);
			this.btnClose.Name = "btnClose";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnClose.PressedAppearance = appearance3;
			this.btnClose.ShowOutline = false;
			this.btnClose.Size = new System.Drawing.Size(18, 18);
			this.btnClose.TabIndex = 10;
			this.btnClose.TabStop = false;
			this.btnClose.Text = "X";
			this.btnClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblBuildDescription
			// 
			this.lblBuildDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblBuildDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBuildDescription.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblBuildDescription.Location = new System.Drawing.Point(24, 184);
			this.lblBuildDescription.Name = "lblBuildDescription";
			this.lblBuildDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblBuildDescription.Size = new System.Drawing.Size(400, 15);
			this.lblBuildDescription.TabIndex = 1;
			this.lblBuildDescription.Text = "Help Desk Authority 8.1";
			// 
			// llbQueryTest
			// 
			this.llbQueryTest.BackColor = System.Drawing.Color.Transparent;
			this.llbQueryTest.Location = new System.Drawing.Point(65, 248);
			this.llbQueryTest.Name = "llbQueryTest";
			this.llbQueryTest.Size = new System.Drawing.Size(64, 16);
			this.llbQueryTest.TabIndex = 11;
			this.llbQueryTest.TabStop = true;
			this.llbQueryTest.Text = "QueryTest";
			this.llbQueryTest.Visible = false;
			this.llbQueryTest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbQueryTest_LinkClicked);
			// 
			// llkBACSettings
			// 
			this.llkBACSettings.BackColor = System.Drawing.Color.Transparent;
			this.llkBACSettings.Location = new System.Drawing.Point(127, 248);
			this.llkBACSettings.Name = "llkBACSettings";
			this.llkBACSettings.Size = new System.Drawing.Size(131, 16);
			this.llkBACSettings.TabIndex = 13;
			this.llkBACSettings.TabStop = true;
			this.llkBACSettings.Text = "HDAccess Email Settings";
			this.llkBACSettings.Visible = false;
			this.llkBACSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llkBACSettings_LinkClicked);
			// 
			// llkRecurringIssues
			// 
			this.llkRecurringIssues.BackColor = System.Drawing.Color.Transparent;
			this.llkRecurringIssues.Location = new System.Drawing.Point(256, 248);
			this.llkRecurringIssues.Name = "llkRecurringIssues";
			this.llkRecurringIssues.Size = new System.Drawing.Size(96, 16);
			this.llkRecurringIssues.TabIndex = 14;
			this.llkRecurringIssues.TabStop = true;
			this.llkRecurringIssues.Text = "Recurring Issues";
			this.llkRecurringIssues.Visible = false;
			this.llkRecurringIssues.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llkRecurringIssues_LinkClicked);
			// 
			// llkContractUsage
			// 
			this.llkContractUsage.BackColor = System.Drawing.Color.Transparent;
			this.llkContractUsage.Location = new System.Drawing.Point(351, 248);
			this.llkContractUsage.Name = "llkContractUsage";
			this.llkContractUsage.Size = new System.Drawing.Size(88, 16);
			this.llkContractUsage.TabIndex = 16;
			this.llkContractUsage.TabStop = true;
			this.llkContractUsage.Text = "Contract Usage";
			this.llkContractUsage.Visible = false;
			this.llkContractUsage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llkContractUsage_LinkClicked);
			// 
			// llkIniFile
			// 
			this.llkIniFile.BackColor = System.Drawing.Color.Transparent;
			this.llkIniFile.Location = new System.Drawing.Point(24, 248);
			this.llkIniFile.Name = "llkIniFile";
			this.llkIniFile.Size = new System.Drawing.Size(80, 16);
			this.llkIniFile.TabIndex = 17;
			this.llkIniFile.TabStop = true;
			this.llkIniFile.Text = "Ini File";
			this.llkIniFile.Visible = false;
			this.llkIniFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llkIniFile_LinkClicked);
			// 
			// lblDBInfo
			// 
			this.lblDBInfo.BackColor = System.Drawing.Color.Transparent;
			this.lblDBInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDBInfo.ForeColor = System.Drawing.Color.DimGray;
			this.lblDBInfo.Location = new System.Drawing.Point(24, 208);
			this.lblDBInfo.Name = "lblDBInfo";
			this.lblDBInfo.Size = new System.Drawing.Size(408, 48);
			this.lblDBInfo.TabIndex = 18;
			this.lblDBInfo.Text = "Database Information goes here...";
			this.lblDBInfo.MouseHover += new System.EventHandler(this.lblDBInfo_MouseHover);
			// 
			// lblhdnBuildNumber
			// 
			this.lblhdnBuildNumber.AutoSize = true;
			this.lblhdnBuildNumber.Location = new System.Drawing.Point(256, 56);
			this.lblhdnBuildNumber.Name = "lblhdnBuildNumber";
			this.lblhdnBuildNumber.Size = new System.Drawing.Size(25, 13);
			this.lblhdnBuildNumber.TabIndex = 19;
			this.lblhdnBuildNumber.Text = "221";
			this.lblhdnBuildNumber.Visible = false;
			// 
			// About
			// 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = (Image)DefaultImages.Login;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(460, 290);
			this.ControlBox = false;
			this.Controls.Add(this.llbQueryTest);
			this.Controls.Add(this.lblhdnBuildNumber);
			this.Controls.Add(this.llkIniFile);
			this.Controls.Add(this.llkContractUsage);
			this.Controls.Add(this.llkRecurringIssues);
			this.Controls.Add(this.llkBACSettings);
			this.Controls.Add(this.lblBuildDescription);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblDBInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MinimumSize = new System.Drawing.Size(462, 292);
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.About_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void llbQueryTest_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Samples.TestQueryResults frmTestQueryResults = new  Garrario.HelpDesk.Samples.TestQueryResults();
            // The query test form joins the same MDI parent as this dialog; if this dialog has
            // none, the new form opens as a top-level window.
            frmTestQueryResults.MdiParent = this.MdiParent;
            frmTestQueryResults.Show();
		}

		private void llkBACSettings_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Customers.frmEmailConfiguration frmEmailConfig = new  Garrario.HelpDesk.Customers.frmEmailConfiguration();
			frmEmailConfig.Show();
		}

		private void llkRecurringIssues_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Issues.CloneIssues frmCloneIssues = new  Garrario.HelpDesk.Issues.CloneIssues();
			// Making this dialog the owner keeps the new form above it and closes the new form
			// when this dialog closes.
			frmCloneIssues.Owner = this;
			frmCloneIssues.Show();
		}

		private void llkContractUsage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Contracts.ContractUsage frmContractUsage = new Contracts.ContractUsage();
			frmContractUsage.Show();
		}

		private void llkIniFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Samples.IniFileTest frmIniTest = new Samples.IniFileTest();
			frmIniTest.Show();
		}

		private void About_Load(object sender, System.EventArgs e)
		{
			if (!Common.LicenseUtils.IsGenericUserLicensingDB())
			{
				// The notice appears only when the database is not a generic-user licensing
				// database and SetIsEssentials returns true; because this runs in Load, the notice
				// shows before the dialog first appears.
				if (this.SetIsEssentials())
				{
					Common.frmMessage message = new Garrario.HelpDesk.Common.frmMessage("ShowEssentialsMSG"
						,"Help Desk Authority for Windows Essentials"
						,"You are running Help Desk Authority for Windows Essentials.  This is not the full Help Desk Authority for Windows application.  This application is intended for use by Help Desk Authority for Web Customers, and offers certain options that are not available in the web application.  These include creating email templates, managing the knowledge base, and customizing the Issue window that is used by Help Desk Authority for Web.");
					message.StartPosition = FormStartPosition.CenterParent;
					// A form shown with ShowDialog is not disposed when it closes, so the using
					// block disposes it afterwards.
					using (message)
					{
						
						message.ShowDialog();
					}
				}
			}

			// The hidden label's text, for example 221, becomes the last part of the build number
			// shown in parentheses.
			this.lblBuildDescription.Text = "Help Desk Authority 8.1 (Build 8.1.1." + this.lblhdnBuildNumber.Text + ") , Updated on 05/28/2009";

			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			string connString = configurationAppSettings.GetValue("ConnectionString",typeof(System.String)).ToString();
			string dbType = configurationAppSettings.GetValue("DBType",typeof(System.String)).ToString();
			string strConnProp = "";

			// Decrypt Connection String from App.config, if encryption mode
			if(System.Configuration.ConfigurationSettings.AppSettings["EncryptMode"].ToLower().Trim() == "true")
			{
				connString = Garrario.Common.Utilities.CryptTools.Crypting.Decrypt(connString);
			}
	
			// For MS Access, just extract the Data Source which is the MDB name
			if(dbType.ToUpper() == "MICROSOFT ACCESS")
			{
				// Keeps only the value after Data Source=, which must be followed by a semicolon;
				// for example, Data Source=hd.mdb;Mode=Share yields hd.mdb.
				connString = connString.Substring( connString.IndexOf("Data Source=") + "Data Source=".Length);
				connString = connString.Substring( 0, connString.IndexOf(";"));
				strConnProp = "Database Type: Microsoft Access";
			}

			// For MS SQL Server Extract the password
			if(dbType.ToUpper() == "MICROSOFT SQL SERVER")
			{
				string strPassword = string.Empty;

				// Nine is the length of Password=, and if no semicolon follows, everything after
				// it counts as the password. For example, Data Source=s;Initial
				// Catalog=hd;Password=pw1; ends up as Server=s;Database=hd;Password=###;.
				if (connString.IndexOf("Password=") >= 0)
				{
					strPassword = connString.Substring( connString.IndexOf("Password=") + 9 );
					if (strPassword.IndexOf(";") >= 0)
						strPassword = strPassword.Substring( 0, strPassword.IndexOf(";"));
				
					// Remove the decrypted password and insert ###
					connString = connString.Remove( connString.IndexOf("Password=") + 9 , strPassword.Length);
					connString = connString.Insert( connString.IndexOf("Password=") + 9 , "###");
				}

				// Show the details in a more friendly manner
				connString = connString.Replace("Initial Catalog","Database");
				connString = connString.Replace("Persist Security Info=False","");
				connString = connString.Replace("Persist Security Info=True","");
				connString = connString.Replace("Data Source","Server");
				
				strConnProp = "Database Type: Microsoft SQL Server";
			}

			// For any other DB type the prefix stays empty and the connection string is shown as
			// read, after any decryption.
			lblDBInfo.Text = strConnProp + "\n\r" + connString;

		}

		private void  lblDBInfo_MouseHover(object sender, System.EventArgs e)
		{
			// The tooltip is reset to the label's current text on every hover, so details clipped
			// by the label's fixed size can still be read.
			ttToolTip.SetToolTip(lblDBInfo,lblDBInfo.Text);
		}

		/// <summary>
		/// Returns true only when the WIN license validation fails and the WEB validation then
		/// succeeds; WEB is checked only if WIN fails, and every other outcome returns false.
		/// </summary>
		private bool SetIsEssentials()
		{
			bool isScreenEssent = false;
			bool isWebEssent  = false;

            isScreenEssent = Garrario.HelpDesk.Common.LicenseUtils.DoAllLicValidation("WIN");
			//If not Screen Essntials, check if Web Essentials must be checked too
			if (!isScreenEssent)
			{
                isWebEssent = Garrario.HelpDesk.Common.LicenseUtils.DoAllLicValidation("WEB");
			}

			//Evaluate
			if (isScreenEssent && isWebEssent)
			{
				//set as Full Hdesk
				return false;
			}
			else if (!isScreenEssent && isWebEssent)
			{
				//set as Web Essentials
				return true;
			}
			else if (isScreenEssent && !isWebEssent)
			{
				return false;
			}
			
			return false;
		}
	}
}
