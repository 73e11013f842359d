using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;




using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using Garrario.HelpDesk;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Issues;


using System.Drawing.Drawing2D;

namespace Garrario.HelpDesk.Setup.Options
{
	public partial class SystemOptions : MdiDialogBoxChildTemplate
	{
		//////////////////////////////////////////////////////////////////
		#region InitializeComponent
		//////////////////////////////////////////////////////////////////
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            this.tabpageGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelGeneral = new Garrario.HelpDesk.UIControls.KSPanel();
            this.grpStatusChanged = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.chkAutoStartTimer = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkADSignOn = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkSingleSignonBAC = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.txtDAPort = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.chkEnableDA = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkFilterCustomers = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkDisplaySelectLayout = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkUseBusHours = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkStatus = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.gbxTimeSpentOptions = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.rdoActivityTime = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdoIssueTime = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdoIssueAndActivity = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksLabelBlack1 = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.gbxTimestampFormat = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lblTSDateFormat = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblTSUserFormat = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblTimeStampFormat = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel1 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboTSDateFormat = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.cboTSUserFormat = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblIssueTimeDesc = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.tabpageLicense = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelLicense = new Garrario.HelpDesk.UIControls.KSPanel();
            this.chkUnlockLicense = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.btnResetLicense = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnValidateLicense = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnImportLicense = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblLicCustomerName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblLicKey = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtLicKey = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtLicCustomerName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtLicCompanyName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblLicCompanyName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.tabpageDirectories = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelDirectories = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnNetworkReportsDir = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnBrowseReportsDir = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnNetworkIndexDir = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnBrowseIndexDir = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnNetworkAttachmentsDir = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnBrowseAttachmentsDir = new Garrario.HelpDesk.UIControls.KSButton();
            this.txtReportsDir = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtIndexDir = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtAttachmentsDir = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblDirMessage = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblReportsDir = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblIndexDir = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblAttachmentsDir = new Garrario.HelpDesk.UIControls.KSLabel();
            this.tabpageEmailSettings = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEmailSettings = new Garrario.HelpDesk.UIControls.KSPanel();
            this.chkSubscribeCcAddresses = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkRouteThroughBridgeMail = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.cboEmailTemplates = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblEmailTemplate = new Garrario.HelpDesk.UIControls.KSLabel();
            this.rdoInternetMail = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdoMicrosoftExchange = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.gbxInternetMailOptions = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.btnResetSMTPPassword = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksLabel5 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel4 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel3 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel2 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblMandatory = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtSMTPPassword = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblSMTPPassword = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtSMTPUserName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblSMTPUserName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPortNumber = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPortNumber = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDisplayName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblDisplayName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.chkAuthenticate = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.txtAccountName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAcccountName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtSMTPServer = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblSMTPServer = new Garrario.HelpDesk.UIControls.KSLabel();
            this.tabpageWebSettings = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelWebSettings = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnPreviewBACUrl = new Garrario.HelpDesk.UIControls.KSButton();
            this.chkShowBACAdminLink = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.lblBridgeAccessUrl = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtBridgeAccessUrl = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.tabpageActiveDirectory = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabpageMisc = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelMisc = new Garrario.HelpDesk.UIControls.KSPanel();
            this.gbxMiscKbase = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.chkKBInternal = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.lblDeleteKBPrefix = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblPrefixExplanation = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnAddKBPrefix = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblAvailPrefixLetters = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.lstKBPrefixLetter = new Garrario.HelpDesk.UIControls.KSListBox();
            this.lblKbasePrefix = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtKbasePrefix = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblSAExplanation = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.panelSystemActivities = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblRALNERELField = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.lblSASelFields = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.lblSAAvailFields = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.lstSASelectedFields = new Garrario.HelpDesk.UIControls.KSListBox();
            this.ksPanel1 = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnSA_DblArrowLeft = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnSA_ArrowLeft = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnSA_DblArrowRight = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnSA_ArrowRight = new Garrario.HelpDesk.UIControls.KSButton();
            this.lstSAFieldsAvailable = new Garrario.HelpDesk.UIControls.KSListBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblKBExplanation = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.panelKBKeywords = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblKBSelFields = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.lblKBAvailFields = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.lstKBFieldsSelected = new Garrario.HelpDesk.UIControls.KSListBox();
            this.ksPanel3 = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnKB_DblArrowLeft = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnKB_ArrowLeft = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnKB_DblArrowRight = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnKB_ArrowRight = new Garrario.HelpDesk.UIControls.KSButton();
            this.lstKBFieldsAvailable = new Garrario.HelpDesk.UIControls.KSListBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panSequenceButtonsOuter = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnRowDown = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnRowUp = new Garrario.HelpDesk.UIControls.KSButton();
            this.pnlEditIssueTicket = new System.Windows.Forms.Panel();
            this.btnCancelIssueTicket = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnSaveIssueTicket = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksLabel7 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblIssueTicketName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtIssueTicketFileName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtIssueTicketName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.btnDeleteIssueTicket = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddIssueTicket = new Garrario.HelpDesk.UIControls.KSButton();
            this.cblIssueTicket = new System.Windows.Forms.CheckedListBox();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnAuditCacheFolderAsUNC = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAuditCacheFolder = new Garrario.HelpDesk.UIControls.KSButton();
            this.txtAuditCacheFolder = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAuditCacheFolder = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnAuditInboxFolderAsUNC = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAuditInboxFolder = new Garrario.HelpDesk.UIControls.KSButton();
            this.txtAuditInboxFolder = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAuditInboxFolder = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblCISetCustomerNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksGroupBox1 = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.networkScanCredentials1 = new Garrario.HelpDesk.CIDiscovery.Setup.Options.NetworkScanCredentials();
            this.chkCISetCustomer = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.tabcontrolOptions = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ksButton1 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksButton2 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksLabel6 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksGroupBox2 = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.networkScanCredentials2 = new Garrario.HelpDesk.CIDiscovery.Setup.Options.NetworkScanCredentials();
            this.ksCheckBox1 = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.tabpageGeneral.SuspendLayout();
            this.panelGeneral.SuspendLayout();
            this.grpStatusChanged.SuspendLayout();
            this.gbxTimeSpentOptions.SuspendLayout();
            this.gbxTimestampFormat.SuspendLayout();
            this.tabpageLicense.SuspendLayout();
            this.panelLicense.SuspendLayout();
            this.tabpageDirectories.SuspendLayout();
            this.panelDirectories.SuspendLayout();
            this.tabpageEmailSettings.SuspendLayout();
            this.panelEmailSettings.SuspendLayout();
            this.gbxInternetMailOptions.SuspendLayout();
            this.tabpageWebSettings.SuspendLayout();
            this.panelWebSettings.SuspendLayout();
            this.tabpageMisc.SuspendLayout();
            this.panelMisc.SuspendLayout();
            this.gbxMiscKbase.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelSystemActivities.SuspendLayout();
            this.ksPanel1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panelKBKeywords.SuspendLayout();
            this.ksPanel3.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panSequenceButtonsOuter.SuspendLayout();
            this.pnlEditIssueTicket.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ksGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabcontrolOptions)).BeginInit();
            this.tabcontrolOptions.SuspendLayout();
            this.ksGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabpageGeneral
            // 
            this.tabpageGeneral.Controls.Add(this.panelGeneral);
            this.tabpageGeneral.Location = new System.Drawing.Point(-10000, -10000);
            this.tabpageGeneral.Name = "tabpageGeneral";
            this.tabpageGeneral.Size = new System.Drawing.Size(872, 471);
            // 
            // panelGeneral
            // 
            this.panelGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGeneral.BackColor = System.Drawing.Color.Transparent;
            this.panelGeneral.Controls.Add(this.grpStatusChanged);
            this.panelGeneral.Controls.Add(this.gbxTimeSpentOptions);
            this.panelGeneral.Controls.Add(this.ksLabelBlack1);
            this.panelGeneral.Controls.Add(this.gbxTimestampFormat);
            this.panelGeneral.Controls.Add(this.lblIssueTimeDesc);
            this.panelGeneral.Location = new System.Drawing.Point(8, 8);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(856, 462);
            this.panelGeneral.TabIndex = 0;
            // 
            // grpStatusChanged
            // 
            this.grpStatusChanged.Controls.Add(this.chkAutoStartTimer);
            this.grpStatusChanged.Controls.Add(this.chkADSignOn);
            this.grpStatusChanged.Controls.Add(this.chkSingleSignonBAC);
            this.grpStatusChanged.Controls.Add(this.txtDAPort);
            this.grpStatusChanged.Controls.Add(this.chkEnableDA);
            this.grpStatusChanged.Controls.Add(this.chkFilterCustomers);
            this.grpStatusChanged.Controls.Add(this.chkDisplaySelectLayout);
            this.grpStatusChanged.Controls.Add(this.chkUseBusHours);
            this.grpStatusChanged.Controls.Add(this.chkStatus);
            this.grpStatusChanged.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpStatusChanged.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpStatusChanged.Location = new System.Drawing.Point(8, 113);
            this.grpStatusChanged.Name = "grpStatusChanged";
            this.grpStatusChanged.Size = new System.Drawing.Size(720, 250);
            this.grpStatusChanged.TabIndex = 28;
            this.grpStatusChanged.TabStop = false;
            this.grpStatusChanged.Text = "Miscellaneous Options";
            // 
            // chkAutoStartTimer
            // 
            this.chkAutoStartTimer.AutoSize = true;
            this.chkAutoStartTimer.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoStartTimer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoStartTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkAutoStartTimer.Location = new System.Drawing.Point(15, 19);
            this.chkAutoStartTimer.Name = "chkAutoStartTimer";
            this.chkAutoStartTimer.Size = new System.Drawing.Size(367, 18);
            this.chkAutoStartTimer.TabIndex = 11;
            this.chkAutoStartTimer.Text = "Start the issue timer automatically when creating a new issue";
            this.chkAutoStartTimer.UseVisualStyleBackColor = true;
            // 
            // chkADSignOn
            // 
            this.chkADSignOn.BackColor = System.Drawing.Color.Transparent;
            this.chkADSignOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkADSignOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkADSignOn.Location = new System.Drawing.Point(15, 196);
            this.chkADSignOn.Name = "chkADSignOn";
            this.chkADSignOn.Size = new System.Drawing.Size(654, 24);
            this.chkADSignOn.TabIndex = 9;
            this.chkADSignOn.Text = "AD Single Sign-on";
            this.chkADSignOn.UseVisualStyleBackColor = true;
            // 
            // chkSingleSignonBAC
            // 
            this.chkSingleSignonBAC.BackColor = System.Drawing.Color.Transparent;
            this.chkSingleSignonBAC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSingleSignonBAC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkSingleSignonBAC.Location = new System.Drawing.Point(15, 226);
            this.chkSingleSignonBAC.Name = "chkSingleSignonBAC";
            this.chkSingleSignonBAC.Size = new System.Drawing.Size(654, 24);
            this.chkSingleSignonBAC.TabIndex = 10;
            this.chkSingleSignonBAC.Text = "AD single signon HDAccess";
            this.chkSingleSignonBAC.UseVisualStyleBackColor = false;
            // 
            // txtDAPort
            // 
            this.txtDAPort.BackColor = System.Drawing.Color.White;
            this.txtDAPort.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAPort.Location = new System.Drawing.Point(350, 167);
            this.txtDAPort.Name = "txtDAPort";
            this.txtDAPort.Size = new System.Drawing.Size(90, 20);
            this.txtDAPort.TabIndex = 8;
            // 
            // chkEnableDA
            // 
            this.chkEnableDA.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableDA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableDA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkEnableDA.Location = new System.Drawing.Point(15, 166);
            this.chkEnableDA.Name = "chkEnableDA";
            this.chkEnableDA.Size = new System.Drawing.Size(329, 24);
            this.chkEnableDA.TabIndex = 7;
            this.chkEnableDA.Text = "Enable Desktop Authority Remote Management on Port";
            this.chkEnableDA.UseVisualStyleBackColor = true;
            // 
            // chkFilterCustomers
            // 
            this.chkFilterCustomers.BackColor = System.Drawing.Color.Transparent;
            this.chkFilterCustomers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterCustomers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkFilterCustomers.Location = new System.Drawing.Point(15, 106);
            this.chkFilterCustomers.Name = "chkFilterCustomers";
            this.chkFilterCustomers.Size = new System.Drawing.Size(504, 24);
            this.chkFilterCustomers.TabIndex = 5;
            this.chkFilterCustomers.Text = "Filter Customers on Issue Windows based on selected Company";
            this.chkFilterCustomers.UseVisualStyleBackColor = false;
            // 
            // chkDisplaySelectLayout
            // 
            this.chkDisplaySelectLayout.BackColor = System.Drawing.Color.Transparent;
            this.chkDisplaySelectLayout.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisplaySelectLayout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkDisplaySelectLayout.Location = new System.Drawing.Point(15, 136);
            this.chkDisplaySelectLayout.Name = "chkDisplaySelectLayout";
            this.chkDisplaySelectLayout.Size = new System.Drawing.Size(644, 24);
            this.chkDisplaySelectLayout.TabIndex = 6;
            this.chkDisplaySelectLayout.Text = "Allow users to select an Issue Window Layout by using the drop-down menu on the le" +
                "ft-hand Navigation Pane.";
            this.chkDisplaySelectLayout.UseVisualStyleBackColor = false;
            // 
            // chkUseBusHours
            // 
            this.chkUseBusHours.BackColor = System.Drawing.Color.Transparent;
            this.chkUseBusHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseBusHours.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkUseBusHours.Location = new System.Drawing.Point(15, 76);
            this.chkUseBusHours.Name = "chkUseBusHours";
            this.chkUseBusHours.Size = new System.Drawing.Size(504, 24);
            this.chkUseBusHours.TabIndex = 4;
            this.chkUseBusHours.Text = "Use Business Hours and Holidays when calculating the age of an Issue.";
            this.chkUseBusHours.UseVisualStyleBackColor = false;
            // 
            // chkStatus
            // 
            this.chkStatus.BackColor = System.Drawing.Color.Transparent;
            this.chkStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkStatus.Location = new System.Drawing.Point(15, 43);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new System.Drawing.Size(536, 33);
            this.chkStatus.TabIndex = 3;
            this.chkStatus.Text = "When the Status of an Issue changes and the Issue no longer has the Status of \'Clo" +
                "sed\', reset the Resolved By and Resolved Date fields to blank.";
            this.chkStatus.UseVisualStyleBackColor = false;
            // 
            // gbxTimeSpentOptions
            // 
            this.gbxTimeSpentOptions.Controls.Add(this.rdoActivityTime);
            this.gbxTimeSpentOptions.Controls.Add(this.rdoIssueTime);
            this.gbxTimeSpentOptions.Controls.Add(this.rdoIssueAndActivity);
            this.gbxTimeSpentOptions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbxTimeSpentOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.gbxTimeSpentOptions.Location = new System.Drawing.Point(8, 32);
            this.gbxTimeSpentOptions.Name = "gbxTimeSpentOptions";
            this.gbxTimeSpentOptions.Size = new System.Drawing.Size(720, 75);
            this.gbxTimeSpentOptions.TabIndex = 5;
            this.gbxTimeSpentOptions.TabStop = false;
            // 
            // rdoActivityTime
            // 
            this.rdoActivityTime.BackColor = System.Drawing.Color.Transparent;
            this.rdoActivityTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoActivityTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoActivityTime.Location = new System.Drawing.Point(8, 34);
            this.rdoActivityTime.Name = "rdoActivityTime";
            this.rdoActivityTime.Size = new System.Drawing.Size(384, 15);
            this.rdoActivityTime.TabIndex = 1;
            this.rdoActivityTime.Tag = "2";
            this.rdoActivityTime.Text = "Total Activity Time (sum of all activities entered)";
            this.rdoActivityTime.UseVisualStyleBackColor = false;
            // 
            // rdoIssueTime
            // 
            this.rdoIssueTime.BackColor = System.Drawing.Color.Transparent;
            this.rdoIssueTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoIssueTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoIssueTime.Location = new System.Drawing.Point(8, 13);
            this.rdoIssueTime.Name = "rdoIssueTime";
            this.rdoIssueTime.Size = new System.Drawing.Size(376, 15);
            this.rdoIssueTime.TabIndex = 0;
            this.rdoIssueTime.Tag = "1";
            this.rdoIssueTime.Text = "Issue Time Entered";
            this.rdoIssueTime.UseVisualStyleBackColor = false;
            // 
            // rdoIssueAndActivity
            // 
            this.rdoIssueAndActivity.BackColor = System.Drawing.Color.Transparent;
            this.rdoIssueAndActivity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoIssueAndActivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoIssueAndActivity.Location = new System.Drawing.Point(8, 55);
            this.rdoIssueAndActivity.Name = "rdoIssueAndActivity";
            this.rdoIssueAndActivity.Size = new System.Drawing.Size(376, 15);
            this.rdoIssueAndActivity.TabIndex = 2;
            this.rdoIssueAndActivity.Tag = "3";
            this.rdoIssueAndActivity.Text = "Sum of Issue Time && Activity Time";
            this.rdoIssueAndActivity.UseVisualStyleBackColor = false;
            // 
            // ksLabelBlack1
            // 
            this.ksLabelBlack1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabelBlack1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.ksLabelBlack1.Location = new System.Drawing.Point(8, 366);
            this.ksLabelBlack1.Name = "ksLabelBlack1";
            this.ksLabelBlack1.Size = new System.Drawing.Size(448, 16);
            this.ksLabelBlack1.TabIndex = 4;
            this.ksLabelBlack1.Text = "Please choose a format for the Timestamp:";
            this.ksLabelBlack1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxTimestampFormat
            // 
            this.gbxTimestampFormat.Controls.Add(this.lblTSDateFormat);
            this.gbxTimestampFormat.Controls.Add(this.lblTSUserFormat);
            this.gbxTimestampFormat.Controls.Add(this.lblTimeStampFormat);
            this.gbxTimestampFormat.Controls.Add(this.ksLabel1);
            this.gbxTimestampFormat.Controls.Add(this.cboTSDateFormat);
            this.gbxTimestampFormat.Controls.Add(this.cboTSUserFormat);
            this.gbxTimestampFormat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxTimestampFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.gbxTimestampFormat.Location = new System.Drawing.Point(16, 385);
            this.gbxTimestampFormat.Name = "gbxTimestampFormat";
            this.gbxTimestampFormat.Size = new System.Drawing.Size(720, 74);
            this.gbxTimestampFormat.TabIndex = 3;
            this.gbxTimestampFormat.TabStop = false;
            // 
            // lblTSDateFormat
            // 
            this.lblTSDateFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblTSDateFormat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTSDateFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTSDateFormat.Location = new System.Drawing.Point(240, 24);
            this.lblTSDateFormat.Name = "lblTSDateFormat";
            this.lblTSDateFormat.Size = new System.Drawing.Size(160, 15);
            this.lblTSDateFormat.TabIndex = 5;
            this.lblTSDateFormat.Text = "Date/Time Format:";
            // 
            // lblTSUserFormat
            // 
            this.lblTSUserFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblTSUserFormat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTSUserFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTSUserFormat.Location = new System.Drawing.Point(8, 24);
            this.lblTSUserFormat.Name = "lblTSUserFormat";
            this.lblTSUserFormat.Size = new System.Drawing.Size(160, 15);
            this.lblTSUserFormat.TabIndex = 4;
            this.lblTSUserFormat.Text = "User Name Format:";
            // 
            // lblTimeStampFormat
            // 
            this.lblTimeStampFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeStampFormat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeStampFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTimeStampFormat.Location = new System.Drawing.Point(16, 80);
            this.lblTimeStampFormat.Name = "lblTimeStampFormat";
            this.lblTimeStampFormat.Size = new System.Drawing.Size(424, 15);
            this.lblTimeStampFormat.TabIndex = 3;
            this.lblTimeStampFormat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ksLabel1
            // 
            this.ksLabel1.AutoSize = true;
            this.ksLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.ksLabel1.Location = new System.Drawing.Point(208, 40);
            this.ksLabel1.Name = "ksLabel1";
            this.ksLabel1.Size = new System.Drawing.Size(21, 22);
            this.ksLabel1.TabIndex = 2;
            this.ksLabel1.Text = "+";
            // 
            // cboTSDateFormat
            // 
            this.cboTSDateFormat.BackColor = System.Drawing.Color.White;
            this.cboTSDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTSDateFormat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTSDateFormat.Location = new System.Drawing.Point(240, 40);
            this.cboTSDateFormat.Name = "cboTSDateFormat";
            this.cboTSDateFormat.Size = new System.Drawing.Size(200, 22);
            this.cboTSDateFormat.TabIndex = 11;
            // 
            // cboTSUserFormat
            // 
            this.cboTSUserFormat.BackColor = System.Drawing.Color.White;
            this.cboTSUserFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTSUserFormat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTSUserFormat.Location = new System.Drawing.Point(8, 40);
            this.cboTSUserFormat.Name = "cboTSUserFormat";
            this.cboTSUserFormat.Size = new System.Drawing.Size(192, 22);
            this.cboTSUserFormat.TabIndex = 10;
            // 
            // lblIssueTimeDesc
            // 
            this.lblIssueTimeDesc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIssueTimeDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblIssueTimeDesc.Location = new System.Drawing.Point(8, 10);
            this.lblIssueTimeDesc.Name = "lblIssueTimeDesc";
            this.lblIssueTimeDesc.Size = new System.Drawing.Size(408, 23);
            this.lblIssueTimeDesc.TabIndex = 0;
            this.lblIssueTimeDesc.Text = "Time spent for an issue will be determined from these options:";
            this.lblIssueTimeDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabpageLicense
            // 
            this.tabpageLicense.Controls.Add(this.panelLicense);
            this.tabpageLicense.Location = new System.Drawing.Point(-10000, -10000);
            this.tabpageLicense.Name = "tabpageLicense";
            this.tabpageLicense.Size = new System.Drawing.Size(872, 471);
            // 
            // panelLicense
            // 
            this.panelLicense.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLicense.BackColor = System.Drawing.Color.Transparent;
            this.panelLicense.Controls.Add(this.chkUnlockLicense);
            this.panelLicense.Controls.Add(this.btnResetLicense);
            this.panelLicense.Controls.Add(this.btnValidateLicense);
            this.panelLicense.Controls.Add(this.btnImportLicense);
            this.panelLicense.Controls.Add(this.lblLicCustomerName);
            this.panelLicense.Controls.Add(this.lblLicKey);
            this.panelLicense.Controls.Add(this.txtLicKey);
            this.panelLicense.Controls.Add(this.txtLicCustomerName);
            this.panelLicense.Controls.Add(this.txtLicCompanyName);
            this.panelLicense.Controls.Add(this.lblLicCompanyName);
            this.panelLicense.Location = new System.Drawing.Point(8, 8);
            this.panelLicense.Name = "panelLicense";
            this.panelLicense.Size = new System.Drawing.Size(860, 400);
            this.panelLicense.TabIndex = 7;
            // 
            // chkUnlockLicense
            // 
            this.chkUnlockLicense.BackColor = System.Drawing.Color.Transparent;
            this.chkUnlockLicense.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUnlockLicense.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkUnlockLicense.Location = new System.Drawing.Point(552, 184);
            this.chkUnlockLicense.Name = "chkUnlockLicense";
            this.chkUnlockLicense.Size = new System.Drawing.Size(120, 16);
            this.chkUnlockLicense.TabIndex = 23;
            this.chkUnlockLicense.Text = "Unlock to Edit";
            this.chkUnlockLicense.UseVisualStyleBackColor = false;
            // 
            // btnResetLicense
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnResetLicense.Appearance = appearance1;
            this.btnResetLicense.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnResetLicense.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnResetLicense.HotTrackAppearance = appearance25;
            this.btnResetLicense.Location = new System.Drawing.Point(328, 184);
            this.btnResetLicense.Name = "btnResetLicense";
            appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnResetLicense.PressedAppearance = appearance26;
            this.btnResetLicense.ShowOutline = false;
            this.btnResetLicense.Size = new System.Drawing.Size(75, 23);
            this.btnResetLicense.TabIndex = 9;
            this.btnResetLicense.Text = "Reset";
            this.btnResetLicense.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnValidateLicense
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnValidateLicense.Appearance = appearance10;
            this.btnValidateLicense.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnValidateLicense.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnValidateLicense.HotTrackAppearance = appearance43;
            this.btnValidateLicense.Location = new System.Drawing.Point(232, 184);
            this.btnValidateLicense.Name = "btnValidateLicense";
            appearance44.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnValidateLicense.PressedAppearance = appearance44;
            this.btnValidateLicense.ShowOutline = false;
            this.btnValidateLicense.Size = new System.Drawing.Size(75, 23);
            this.btnValidateLicense.TabIndex = 8;
            this.btnValidateLicense.Text = "Validate";
            this.btnValidateLicense.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnImportLicense
            // 
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.btnImportLicense.Appearance = appearance17;
            this.btnImportLicense.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnImportLicense.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnImportLicense.HotTrackAppearance = appearance46;
            this.btnImportLicense.Location = new System.Drawing.Point(136, 184);
            this.btnImportLicense.Name = "btnImportLicense";
            appearance47.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance47.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnImportLicense.PressedAppearance = appearance47;
            this.btnImportLicense.ShowOutline = false;
            this.btnImportLicense.Size = new System.Drawing.Size(75, 23);
            this.btnImportLicense.TabIndex = 7;
            this.btnImportLicense.Text = "Import";
            this.btnImportLicense.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblLicCustomerName
            // 
            this.lblLicCustomerName.BackColor = System.Drawing.Color.Transparent;
            this.lblLicCustomerName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicCustomerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblLicCustomerName.Location = new System.Drawing.Point(16, 84);
            this.lblLicCustomerName.Name = "lblLicCustomerName";
            this.lblLicCustomerName.Size = new System.Drawing.Size(112, 15);
            this.lblLicCustomerName.TabIndex = 0;
            this.lblLicCustomerName.Text = "Customer";
            this.lblLicCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLicKey
            // 
            this.lblLicKey.BackColor = System.Drawing.Color.Transparent;
            this.lblLicKey.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblLicKey.Location = new System.Drawing.Point(16, 144);
            this.lblLicKey.Name = "lblLicKey";
            this.lblLicKey.Size = new System.Drawing.Size(112, 15);
            this.lblLicKey.TabIndex = 2;
            this.lblLicKey.Text = "License Key";
            this.lblLicKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLicKey
            // 
            this.txtLicKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLicKey.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLicKey.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicKey.Location = new System.Drawing.Point(136, 144);
            this.txtLicKey.Name = "txtLicKey";
            this.txtLicKey.ReadOnly = true;
            this.txtLicKey.Size = new System.Drawing.Size(636, 20);
            this.txtLicKey.TabIndex = 6;
            // 
            // txtLicCustomerName
            // 
            this.txtLicCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLicCustomerName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLicCustomerName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicCustomerName.Location = new System.Drawing.Point(136, 114);
            this.txtLicCustomerName.Name = "txtLicCustomerName";
            this.txtLicCustomerName.ReadOnly = true;
            this.txtLicCustomerName.Size = new System.Drawing.Size(636, 20);
            this.txtLicCustomerName.TabIndex = 4;
            // 
            // txtLicCompanyName
            // 
            this.txtLicCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLicCompanyName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLicCompanyName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicCompanyName.Location = new System.Drawing.Point(136, 84);
            this.txtLicCompanyName.Name = "txtLicCompanyName";
            this.txtLicCompanyName.ReadOnly = true;
            this.txtLicCompanyName.Size = new System.Drawing.Size(636, 20);
            this.txtLicCompanyName.TabIndex = 5;
            // 
            // lblLicCompanyName
            // 
            this.lblLicCompanyName.BackColor = System.Drawing.Color.Transparent;
            this.lblLicCompanyName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicCompanyName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblLicCompanyName.Location = new System.Drawing.Point(16, 114);
            this.lblLicCompanyName.Name = "lblLicCompanyName";
            this.lblLicCompanyName.Size = new System.Drawing.Size(112, 15);
            this.lblLicCompanyName.TabIndex = 1;
            this.lblLicCompanyName.Text = "Company";
            this.lblLicCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabpageDirectories
            // 
            this.tabpageDirectories.Controls.Add(this.panelDirectories);
            this.tabpageDirectories.Location = new System.Drawing.Point(-10000, -10000);
            this.tabpageDirectories.Name = "tabpageDirectories";
            this.tabpageDirectories.Size = new System.Drawing.Size(872, 471);
            // 
            // panelDirectories
            // 
            this.panelDirectories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDirectories.BackColor = System.Drawing.Color.Transparent;
            this.panelDirectories.Controls.Add(this.btnNetworkReportsDir);
            this.panelDirectories.Controls.Add(this.btnBrowseReportsDir);
            this.panelDirectories.Controls.Add(this.btnNetworkIndexDir);
            this.panelDirectories.Controls.Add(this.btnBrowseIndexDir);
            this.panelDirectories.Controls.Add(this.btnNetworkAttachmentsDir);
            this.panelDirectories.Controls.Add(this.btnBrowseAttachmentsDir);
            this.panelDirectories.Controls.Add(this.txtReportsDir);
            this.panelDirectories.Controls.Add(this.txtIndexDir);
            this.panelDirectories.Controls.Add(this.txtAttachmentsDir);
            this.panelDirectories.Controls.Add(this.lblDirMessage);
            this.panelDirectories.Controls.Add(this.lblReportsDir);
            this.panelDirectories.Controls.Add(this.lblIndexDir);
            this.panelDirectories.Controls.Add(this.lblAttachmentsDir);
            this.panelDirectories.Location = new System.Drawing.Point(8, 8);
            this.panelDirectories.Name = "panelDirectories";
            this.panelDirectories.Size = new System.Drawing.Size(852, 400);
            this.panelDirectories.TabIndex = 0;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
		}
		#endregion
	}
}
