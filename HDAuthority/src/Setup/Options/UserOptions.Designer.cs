using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Setup.Options
{
	public partial class UserOptions : MdiDialogBoxChildTemplate
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// The three tabs the code keys by name: E-mail settings (tbEmailSettings), Miscellaneous
		/// (tbMisc) and Status bar (tbStatusBar), and the OK and Cancel buttons under them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserOptions));
			UltraTab ultraTab1 = new UltraTab();
			UltraTab ultraTab2 = new UltraTab();
			UltraTab ultraTab3 = new UltraTab();
			this.tabcontrolOptions = new UltraTabControl();
			this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
			this.ultraTabPageControl1 = new UltraTabPageControl();
			this.ultraTabPageControl2 = new UltraTabPageControl();
			this.ultraTabPageControl3 = new UltraTabPageControl();
			this.chkUseSystemOptions = new KSCheckBox();
			this.rdoInternetMail = new KSRadioButton();
			this.rdoMicrosoftExchange = new KSRadioButton();
			this.gbxInternetMailOptions = new KSGroupBox();
			this.lblSMTPServer = new KSLabel();
			this.txtSMTPServer = new KSTextBox();
			this.lblPortNumber = new KSLabel();
			this.txtPortNumber = new KSTextBox();
			this.lblAcccountName = new KSLabel();
			this.txtAccountName = new KSTextBox();
			this.lblDisplayName = new KSLabel();
			this.txtDisplayName = new KSTextBox();
			this.chkAuthenticate = new KSCheckBox();
			this.lblSMTPUserName = new KSLabel();
			this.txtSMTPUserName = new KSTextBox();
			this.lblSMTPPassword = new KSLabel();
			this.txtSMTPPassword = new KSTextBox();
			this.btnResetSMTPPassword = new KSButton();
			this.lblMandatory = new KSLabel();
			this.ksLabel2 = new KSLabel();
			this.ksLabel3 = new KSLabel();
			this.ksLabel4 = new KSLabel();
			this.ksLabel5 = new KSLabel();
			this.grpMicrosoftExchange = new KSGroupBox();
			this.lblProfile = new KSLabel();
			this.cboProfile = new KSComboBox();
			this.ksLabel9 = new KSLabel();
			this.lblEmailTemplate = new KSLabel();
			this.cboEmailTemplates = new KSComboBox();
			this.grpWarning = new KSGroupBox();
			this.chkShowContractWarning = new KSCheckBox();
			this.chkShowResolutionWarning = new KSCheckBox();
			this.grpSearchPref = new KSGroupBox();
			this.chkUseDropdowns = new KSCheckBox();
			this.grpAssignedUser = new KSGroupBox();
			this.chkAssignedUser = new KSCheckBox();
			this.ksGroupBox1 = new KSGroupBox();
			this.lblResetWindowSettings = new KSLabel();
			this.btnResetWindowSettings = new KSButton();
			this.tlpDashboardAlertRefreshRate = new TableLayoutPanel();
			this.lblDashboardAlertRefreshRate = new KSLabel();
			this.ntxtDashboardAlertRefreshRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblDashboardAlertRefreshRateUnit = new KSLabel();
			this.tlpDashboardAlertDuration = new TableLayoutPanel();
			this.lblDashboardAlertDuration = new KSLabel();
			this.ntxtDashboardAlertDuration = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblDashboardAlertDurationUnit = new KSLabel();
			this.tlpDashboardAlertSoundFile = new TableLayoutPanel();
			this.chkDashboardAlertSoundFile = new KSCheckBox();
			this.btnImportDashboardAudioAlertFile = new KSButton();
			this.btnPlayDashboardAudioAlert = new KSButton();
			this.pnlQueryTree = new KSPanel();
			this.ultTreeQueries = new Infragistics.Win.UltraWinTree.UltraTree();
			this.QueryImageList = new ImageList(this.components);
			this.lblSelectedItem = new KSLabel();
			this.lblSelectedQueryDesc = new KSLabel();
			this.grpStatusBar = new KSGroupBox();
			this.lblStatusBarInstructions = new KSLabel();
			this.txtQuery1 = new KSTextBox();
			this.txtQuery2 = new KSTextBox();
			this.txtQuery3 = new KSTextBox();
			this.txtQuery4 = new KSTextBox();
			this.txtQuery1Desc = new KSTextBox();
			this.txtQuery2Desc = new KSTextBox();
			this.txtQuery3Desc = new KSTextBox();
			this.txtQuery4Desc = new KSTextBox();
			this.btnSet1 = new KSButton();
			this.btnSet2 = new KSButton();
			this.btnSet3 = new KSButton();
			this.btnSet4 = new KSButton();
			this.lblClear1 = new KSLabel();
			this.lblClear2 = new KSLabel();
			this.lblClear3 = new KSLabel();
			this.lblClear4 = new KSLabel();
			this.lblRefresh = new KSLabel();
			this.cboStatusBarRefresh = new KSComboBox();
			this.lblMinutes = new KSLabel();
			this.grpStartupQuery = new KSGroupBox();
			this.lblStartupQuery = new KSLabel();
			this.txtStartupQuery = new KSTextBox();
			this.btnSetStartupQuery = new KSButton();
			this.lblClearStartupQuery = new KSLabel();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.ttToolTip = new ToolTip(this.components);
			this.openFileDialog1 = new OpenFileDialog();
			this.errorProvider1 = new ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.tabcontrolOptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultTreeQueries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ntxtDashboardAlertRefreshRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ntxtDashboardAlertDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.tabcontrolOptions.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			this.gbxInternetMailOptions.SuspendLayout();
			this.grpMicrosoftExchange.SuspendLayout();
			this.grpStatusBar.SuspendLayout();
			this.grpStartupQuery.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1 (E-mail settings)
			// 
			this.ultraTabPageControl1.Controls.Add(this.chkUseSystemOptions);
			this.ultraTabPageControl1.Controls.Add(this.rdoInternetMail);
			this.ultraTabPageControl1.Controls.Add(this.rdoMicrosoftExchange);
			this.ultraTabPageControl1.Controls.Add(this.gbxInternetMailOptions);
			this.ultraTabPageControl1.Controls.Add(this.grpMicrosoftExchange);
			this.ultraTabPageControl1.Controls.Add(this.lblEmailTemplate);
			this.ultraTabPageControl1.Controls.Add(this.cboEmailTemplates);
			this.ultraTabPageControl1.Location = new Point(1, 22);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new Size(556, 376);
			this.chkUseSystemOptions.Location = new Point(12, 10);
			this.chkUseSystemOptions.Name = "chkUseSystemOptions";
			this.chkUseSystemOptions.Size = new Size(300, 18);
			this.chkUseSystemOptions.TabIndex = 0;
			this.chkUseSystemOptions.Text = "Use System Options";
			this.rdoInternetMail.Location = new Point(12, 34);
			this.rdoInternetMail.Name = "rdoInternetMail";
			this.rdoInternetMail.Size = new Size(200, 18);
			this.rdoInternetMail.TabIndex = 1;
			this.rdoInternetMail.Text = "Internet Mail (SMTP)";
			this.rdoMicrosoftExchange.Location = new Point(260, 34);
			this.rdoMicrosoftExchange.Name = "rdoMicrosoftExchange";
			this.rdoMicrosoftExchange.Size = new Size(220, 18);
			this.rdoMicrosoftExchange.TabIndex = 2;
			this.rdoMicrosoftExchange.Text = "Microsoft Exchange (Outlook)";
			// 
			// gbxInternetMailOptions
			// 
			this.gbxInternetMailOptions.Controls.Add(this.lblSMTPServer);
			this.gbxInternetMailOptions.Controls.Add(this.txtSMTPServer);
			this.gbxInternetMailOptions.Controls.Add(this.ksLabel2);
			this.gbxInternetMailOptions.Controls.Add(this.lblPortNumber);
			this.gbxInternetMailOptions.Controls.Add(this.txtPortNumber);
			this.gbxInternetMailOptions.Controls.Add(this.ksLabel3);
			this.gbxInternetMailOptions.Controls.Add(this.lblAcccountName);
			this.gbxInternetMailOptions.Controls.Add(this.txtAccountName);
			this.gbxInternetMailOptions.Controls.Add(this.ksLabel4);
			this.gbxInternetMailOptions.Controls.Add(this.lblDisplayName);
			this.gbxInternetMailOptions.Controls.Add(this.txtDisplayName);
			this.gbxInternetMailOptions.Controls.Add(this.chkAuthenticate);
			this.gbxInternetMailOptions.Controls.Add(this.lblSMTPUserName);
			this.gbxInternetMailOptions.Controls.Add(this.txtSMTPUserName);
			this.gbxInternetMailOptions.Controls.Add(this.ksLabel5);
			this.gbxInternetMailOptions.Controls.Add(this.lblSMTPPassword);
			this.gbxInternetMailOptions.Controls.Add(this.txtSMTPPassword);
			this.gbxInternetMailOptions.Controls.Add(this.btnResetSMTPPassword);
			this.gbxInternetMailOptions.Controls.Add(this.lblMandatory);
			this.gbxInternetMailOptions.Location = new Point(12, 58);
			this.gbxInternetMailOptions.Name = "gbxInternetMailOptions";
			this.gbxInternetMailOptions.Size = new Size(532, 216);
			this.gbxInternetMailOptions.TabIndex = 3;
			this.gbxInternetMailOptions.TabStop = false;
			this.gbxInternetMailOptions.Text = "Internet Mail Options";
			PlaceField(this.lblSMTPServer, this.txtSMTPServer, this.ksLabel2, "SMTP Server", 0);
			PlaceField(this.lblPortNumber, this.txtPortNumber, this.ksLabel3, "Port Number", 1);
			PlaceField(this.lblAcccountName, this.txtAccountName, this.ksLabel4, "E-mail Address", 2);
			PlaceField(this.lblDisplayName, this.txtDisplayName, null, "Display Name", 3);
			this.chkAuthenticate.Location = new Point(168, 124);
			this.chkAuthenticate.Name = "chkAuthenticate";
			this.chkAuthenticate.Size = new Size(260, 18);
			this.chkAuthenticate.TabIndex = 10;
			this.chkAuthenticate.Text = "Server requires authentication";
			PlaceField(this.lblSMTPUserName, this.txtSMTPUserName, this.ksLabel5, "User Name", 5);
			PlaceField(this.lblSMTPPassword, this.txtSMTPPassword, null, "Password", 6);
			this.txtSMTPPassword.PasswordChar = '*';
			this.btnResetSMTPPassword.Location = new Point(424, 170);
			this.btnResetSMTPPassword.Name = "btnResetSMTPPassword";
			this.btnResetSMTPPassword.Size = new Size(100, 22);
			this.btnResetSMTPPassword.TabIndex = 16;
			this.btnResetSMTPPassword.Text = "Change";
			this.lblMandatory.Location = new Point(12, 196);
			this.lblMandatory.Name = "lblMandatory";
			this.lblMandatory.Size = new Size(200, 16);
			this.lblMandatory.TabIndex = 17;
			this.lblMandatory.Text = "* Required";
			// 
			// grpMicrosoftExchange
			// 
			this.grpMicrosoftExchange.Controls.Add(this.lblProfile);
			this.grpMicrosoftExchange.Controls.Add(this.cboProfile);
			this.grpMicrosoftExchange.Controls.Add(this.ksLabel9);
			this.grpMicrosoftExchange.Location = new Point(12, 280);
			this.grpMicrosoftExchange.Name = "grpMicrosoftExchange";
			this.grpMicrosoftExchange.Size = new Size(532, 52);
			this.grpMicrosoftExchange.TabIndex = 4;
			this.grpMicrosoftExchange.TabStop = false;
			this.grpMicrosoftExchange.Text = "Microsoft Exchange Options";
			PlaceField(this.lblProfile, this.cboProfile, this.ksLabel9, "Profile", 0);
			this.lblEmailTemplate.Location = new Point(12, 344);
			this.lblEmailTemplate.Name = "lblEmailTemplate";
			this.lblEmailTemplate.Size = new Size(150, 16);
			this.lblEmailTemplate.TabIndex = 5;
			this.lblEmailTemplate.Text = "Default Template";
			this.cboEmailTemplates.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboEmailTemplates.Location = new Point(168, 342);
			this.cboEmailTemplates.Name = "cboEmailTemplates";
			this.cboEmailTemplates.Size = new Size(250, 22);
			this.cboEmailTemplates.TabIndex = 6;
			// 
			// ultraTabPageControl2 (Miscellaneous)
			// 
			this.ultraTabPageControl2.Controls.Add(this.grpWarning);
			this.ultraTabPageControl2.Controls.Add(this.grpSearchPref);
			this.ultraTabPageControl2.Controls.Add(this.grpAssignedUser);
			this.ultraTabPageControl2.Controls.Add(this.ksGroupBox1);
			this.ultraTabPageControl2.Controls.Add(this.tlpDashboardAlertRefreshRate);
			this.ultraTabPageControl2.Controls.Add(this.tlpDashboardAlertDuration);
			this.ultraTabPageControl2.Controls.Add(this.tlpDashboardAlertSoundFile);
			this.ultraTabPageControl2.Location = new Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new Size(556, 376);
			PlaceGroup(this.grpWarning, "grpWarning", "Warnings", 12, 8, 60);
			PlaceCheck(this.grpWarning, this.chkShowContractWarning, "chkShowContractWarning", "Show contract warning", 0);
			PlaceCheck(this.grpWarning, this.chkShowResolutionWarning, "chkShowResolutionWarning", "Show resolution warning", 1);
			PlaceGroup(this.grpSearchPref, "grpSearchPref", "Search Preferences", 12, 74, 42);
			PlaceCheck(this.grpSearchPref, this.chkUseDropdowns, "chkUseDropdowns", "Show customers and companies as drop-downs", 0);
			PlaceGroup(this.grpAssignedUser, "grpAssignedUser", "New Issues", 12, 122, 42);
			PlaceCheck(this.grpAssignedUser, this.chkAssignedUser, "chkAssignedUser", "Assign new issues to me", 0);
			PlaceGroup(this.ksGroupBox1, "ksGroupBox1", "Window Settings", 12, 170, 48);
			this.lblResetWindowSettings.Location = new Point(10, 22);
			this.lblResetWindowSettings.Name = "lblResetWindowSettings";
			this.lblResetWindowSettings.Size = new Size(380, 16);
			this.lblResetWindowSettings.Text = "Reset the sizes and places of all windows";
			this.btnResetWindowSettings.Location = new Point(420, 18);
			this.btnResetWindowSettings.Name = "btnResetWindowSettings";
			this.btnResetWindowSettings.Size = new Size(100, 22);
			this.btnResetWindowSettings.Text = "Reset";
			this.ksGroupBox1.Controls.Add(this.lblResetWindowSettings);
			this.ksGroupBox1.Controls.Add(this.btnResetWindowSettings);
			PlaceRow(this.tlpDashboardAlertRefreshRate, "tlpDashboardAlertRefreshRate", 228, this.lblDashboardAlertRefreshRate, this.ntxtDashboardAlertRefreshRate, this.lblDashboardAlertRefreshRateUnit);
			this.lblDashboardAlertRefreshRate.Name = "lblDashboardAlertRefreshRate";
			this.lblDashboardAlertRefreshRate.Text = "Dashboard alert check every";
			this.ntxtDashboardAlertRefreshRate.Name = "ntxtDashboardAlertRefreshRate";
			this.ntxtDashboardAlertRefreshRate.MinValue = 1;
			this.ntxtDashboardAlertRefreshRate.MaxValue = 1440;
			this.lblDashboardAlertRefreshRateUnit.Name = "lblDashboardAlertRefreshRateUnit";
			this.lblDashboardAlertRefreshRateUnit.Text = "minutes";
			PlaceRow(this.tlpDashboardAlertDuration, "tlpDashboardAlertDuration", 260, this.lblDashboardAlertDuration, this.ntxtDashboardAlertDuration, this.lblDashboardAlertDurationUnit);
			this.lblDashboardAlertDuration.Name = "lblDashboardAlertDuration";
			this.lblDashboardAlertDuration.Text = "Show dashboard alerts for";
			this.ntxtDashboardAlertDuration.Name = "ntxtDashboardAlertDuration";
			this.ntxtDashboardAlertDuration.MinValue = 1;
			this.ntxtDashboardAlertDuration.MaxValue = 3600;
			this.lblDashboardAlertDurationUnit.Name = "lblDashboardAlertDurationUnit";
			this.lblDashboardAlertDurationUnit.Text = "seconds";
			PlaceRow(this.tlpDashboardAlertSoundFile, "tlpDashboardAlertSoundFile", 292, this.chkDashboardAlertSoundFile, this.btnImportDashboardAudioAlertFile, this.btnPlayDashboardAudioAlert);
			this.chkDashboardAlertSoundFile.Name = "chkDashboardAlertSoundFile";
			this.chkDashboardAlertSoundFile.Text = "Use my own alert sound";
			this.btnImportDashboardAudioAlertFile.Name = "btnImportDashboardAudioAlertFile";
			this.btnImportDashboardAudioAlertFile.Text = "Import...";
			this.btnPlayDashboardAudioAlert.Name = "btnPlayDashboardAudioAlert";
			this.btnPlayDashboardAudioAlert.Text = "Play";
			this.openFileDialog1.Filter = "Sound files (*.wav)|*.wav";
			// 
			// ultraTabPageControl3 (Status bar)
			// 
			this.ultraTabPageControl3.Controls.Add(this.pnlQueryTree);
			this.ultraTabPageControl3.Controls.Add(this.lblSelectedItem);
			this.ultraTabPageControl3.Controls.Add(this.lblSelectedQueryDesc);
			this.ultraTabPageControl3.Controls.Add(this.grpStatusBar);
			this.ultraTabPageControl3.Controls.Add(this.grpStartupQuery);
			this.ultraTabPageControl3.Location = new Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new Size(556, 376);
			this.pnlQueryTree.Controls.Add(this.ultTreeQueries);
			this.pnlQueryTree.Location = new Point(8, 8);
			this.pnlQueryTree.Name = "pnlQueryTree";
			this.pnlQueryTree.Size = new Size(180, 300);
			this.pnlQueryTree.TabIndex = 0;
			this.ultTreeQueries.Dock = DockStyle.Fill;
			this.ultTreeQueries.Name = "ultTreeQueries";
			this.ultTreeQueries.TabIndex = 0;
			this.QueryImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("QueryImageList.ImageStream")));
			this.QueryImageList.TransparentColor = Color.Transparent;
			this.lblSelectedItem.Location = new Point(8, 314);
			this.lblSelectedItem.Name = "lblSelectedItem";
			this.lblSelectedItem.Size = new Size(180, 16);
			this.lblSelectedItem.Text = "Selected item";
			this.lblSelectedQueryDesc.Location = new Point(8, 332);
			this.lblSelectedQueryDesc.Name = "lblSelectedQueryDesc";
			this.lblSelectedQueryDesc.Size = new Size(180, 36);
			this.lblSelectedQueryDesc.Text = "";
			// 
			// grpStatusBar
			// 
			this.grpStatusBar.Controls.Add(this.lblStatusBarInstructions);
			this.grpStatusBar.Controls.Add(this.lblRefresh);
			this.grpStatusBar.Controls.Add(this.cboStatusBarRefresh);
			this.grpStatusBar.Controls.Add(this.lblMinutes);
			this.grpStatusBar.Location = new Point(196, 8);
			this.grpStatusBar.Name = "grpStatusBar";
			this.grpStatusBar.Size = new Size(352, 240);
			this.grpStatusBar.TabIndex = 1;
			this.grpStatusBar.TabStop = false;
			this.grpStatusBar.Text = "Status Bar Queries";
			this.lblStatusBarInstructions.Location = new Point(8, 18);
			this.lblStatusBarInstructions.Name = "lblStatusBarInstructions";
			this.lblStatusBarInstructions.Size = new Size(336, 30);
			this.lblStatusBarInstructions.Text = "Select a query in the tree, then Set it into a panel and describe it.";
			PlaceQuery(this.txtQuery1, this.txtQuery1Desc, this.btnSet1, this.lblClear1, 1);
			PlaceQuery(this.txtQuery2, this.txtQuery2Desc, this.btnSet2, this.lblClear2, 2);
			PlaceQuery(this.txtQuery3, this.txtQuery3Desc, this.btnSet3, this.lblClear3, 3);
			PlaceQuery(this.txtQuery4, this.txtQuery4Desc, this.btnSet4, this.lblClear4, 4);
			this.lblRefresh.Location = new Point(8, 212);
			this.lblRefresh.Name = "lblRefresh";
			this.lblRefresh.Size = new Size(120, 16);
			this.lblRefresh.Text = "Refresh every";
			this.cboStatusBarRefresh.Location = new Point(132, 210);
			this.cboStatusBarRefresh.Name = "cboStatusBarRefresh";
			this.cboStatusBarRefresh.Size = new Size(60, 22);
			this.cboStatusBarRefresh.TabIndex = 20;
			this.lblMinutes.Location = new Point(198, 212);
			this.lblMinutes.Name = "lblMinutes";
			this.lblMinutes.Size = new Size(80, 16);
			this.lblMinutes.Text = "minutes";
			// 
			// grpStartupQuery
			// 
			this.grpStartupQuery.Controls.Add(this.lblStartupQuery);
			this.grpStartupQuery.Controls.Add(this.txtStartupQuery);
			this.grpStartupQuery.Controls.Add(this.btnSetStartupQuery);
			this.grpStartupQuery.Controls.Add(this.lblClearStartupQuery);
			this.grpStartupQuery.Location = new Point(196, 256);
			this.grpStartupQuery.Name = "grpStartupQuery";
			this.grpStartupQuery.Size = new Size(352, 52);
			this.grpStartupQuery.TabIndex = 2;
			this.grpStartupQuery.TabStop = false;
			this.grpStartupQuery.Text = "Startup Query";
			this.lblStartupQuery.Location = new Point(8, 22);
			this.lblStartupQuery.Name = "lblStartupQuery";
			this.lblStartupQuery.Size = new Size(60, 16);
			this.lblStartupQuery.Text = "Query";
			this.txtStartupQuery.Location = new Point(72, 20);
			this.txtStartupQuery.Name = "txtStartupQuery";
			this.txtStartupQuery.ReadOnly = true;
			this.txtStartupQuery.Size = new Size(160, 20);
			this.btnSetStartupQuery.Location = new Point(238, 19);
			this.btnSetStartupQuery.Name = "btnSetStartupQuery";
			this.btnSetStartupQuery.Size = new Size(50, 22);
			this.btnSetStartupQuery.Text = "Set";
			this.lblClearStartupQuery.Location = new Point(294, 22);
			this.lblClearStartupQuery.Name = "lblClearStartupQuery";
			this.lblClearStartupQuery.Size = new Size(50, 16);
			this.lblClearStartupQuery.Text = "Clear";
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new Size(556, 376);
			// 
			// tabcontrolOptions
			// 
			this.tabcontrolOptions.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.tabcontrolOptions.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabcontrolOptions.Controls.Add(this.ultraTabPageControl1);
			this.tabcontrolOptions.Controls.Add(this.ultraTabPageControl2);
			this.tabcontrolOptions.Controls.Add(this.ultraTabPageControl3);
			this.tabcontrolOptions.Location = new Point(8, 8);
			this.tabcontrolOptions.Name = "tabcontrolOptions";
			this.tabcontrolOptions.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabcontrolOptions.Size = new Size(560, 400);
			this.tabcontrolOptions.TabIndex = 0;
			ultraTab1.Key = "tbEmailSettings";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "E-mail Settings";
			ultraTab2.Key = "tbMisc";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Miscellaneous";
			ultraTab3.Key = "tbStatusBar";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "Status Bar";
			this.tabcontrolOptions.Tabs.AddRange(new UltraTab[] { ultraTab1, ultraTab2, ultraTab3 });
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnOK.Location = new Point(412, 416);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(493, 416);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// UserOptions
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(576, 448);
			this.Controls.Add(this.tabcontrolOptions);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserOptions";
			this.Text = "User Options";
			((System.ComponentModel.ISupportInitialize)(this.tabcontrolOptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultTreeQueries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ntxtDashboardAlertRefreshRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ntxtDashboardAlertDuration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.gbxInternetMailOptions.ResumeLayout(false);
			this.grpMicrosoftExchange.ResumeLayout(false);
			this.grpStatusBar.ResumeLayout(false);
			this.grpStartupQuery.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			this.tabcontrolOptions.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// A label, its field and the field's required-mark label as row intRow of a group box.
		/// </summary>
		private void PlaceField(KSLabel lblField, Control ctlField, KSLabel lblRequired, string strText, int intRow)
		{
			lblField.Location = new Point(10, 22 + intRow * 24);
			lblField.Size = new Size(150, 16);
			lblField.Text = strText;
			ctlField.Location = new Point(166, 20 + intRow * 24);
			ctlField.Size = new Size(250, 20);
			ctlField.TabIndex = intRow * 2 + 1;
			if (lblRequired != null)
			{
				lblRequired.Location = new Point(420, 22 + intRow * 24);
				lblRequired.Size = new Size(12, 16);
				lblRequired.Text = "*";
			}
		}

		private void PlaceGroup(KSGroupBox grpBox, string strName, string strText, int intX, int intY, int intHeight)
		{
			grpBox.Location = new Point(intX, intY);
			grpBox.Name = strName;
			grpBox.Size = new Size(532, intHeight);
			grpBox.TabStop = false;
			grpBox.Text = strText;
		}

		private void PlaceCheck(KSGroupBox grpBox, KSCheckBox chkBox, string strName, string strText, int intRow)
		{
			chkBox.Location = new Point(10, 18 + intRow * 20);
			chkBox.Name = strName;
			chkBox.Size = new Size(400, 18);
			chkBox.Text = strText;
			grpBox.Controls.Add(chkBox);
		}

		/// <summary>
		/// A row of three controls (label or box, field, unit or button) in its table panel.
		/// </summary>
		private void PlaceRow(TableLayoutPanel tlpRow, string strName, int intY, Control ctlFirst, Control ctlSecond, Control ctlThird)
		{
			tlpRow.ColumnCount = 3;
			tlpRow.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
			tlpRow.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			tlpRow.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
			tlpRow.RowCount = 1;
			tlpRow.Location = new Point(12, intY);
			tlpRow.Name = strName;
			tlpRow.Size = new Size(420, 28);
			ctlFirst.Size = new Size(214, 20);
			ctlSecond.Size = new Size(84, 20);
			ctlThird.Size = new Size(94, 20);
			tlpRow.Controls.Add(ctlFirst, 0, 0);
			tlpRow.Controls.Add(ctlSecond, 1, 0);
			tlpRow.Controls.Add(ctlThird, 2, 0);
		}

		/// <summary>
		/// Status bar panel intPanel: the query set into it, its description, Set and Clear.
		/// </summary>
		private void PlaceQuery(KSTextBox txtQuery, KSTextBox txtDesc, KSButton btnSet, KSLabel lblClear, int intPanel)
		{
			int intY = 14 + intPanel * 38;
			txtQuery.Location = new Point(8, intY);
			txtQuery.Name = "txtQuery" + intPanel;
			txtQuery.ReadOnly = true;
			txtQuery.Size = new Size(150, 20);
			txtDesc.Location = new Point(8, intY + 20);
			txtDesc.Name = "txtQuery" + intPanel + "Desc";
			txtDesc.MaxLength = 50;
			txtDesc.Size = new Size(150, 16);
			btnSet.Location = new Point(164, intY);
			btnSet.Name = "btnSet" + intPanel;
			btnSet.Size = new Size(50, 22);
			btnSet.Text = "Set";
			lblClear.Location = new Point(220, intY + 3);
			lblClear.Name = "lblClear" + intPanel;
			lblClear.Size = new Size(50, 16);
			lblClear.Text = "Clear";
			grpStatusBar.Controls.Add(txtQuery);
			grpStatusBar.Controls.Add(txtDesc);
			grpStatusBar.Controls.Add(btnSet);
			grpStatusBar.Controls.Add(lblClear);
		}
		#endregion
	}
}
