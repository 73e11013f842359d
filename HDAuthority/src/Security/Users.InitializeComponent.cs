/*
 * Builds the Users form: contact fields above tabs for login, groups and privileges, comments,
 * skills and a hidden weight tab, plus OK and Cancel buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using Infragistics.Win.UltraWinGrid;
using Garrario.HelpDesk.UIControls;


namespace Garrario.HelpDesk.Security
{
    public partial class Users:MdiFreeFloatChildTemplate  
    {

        /// <summary>
        /// Layout is suspended for each container before its children are added, and resumed only
        /// after the whole tree is wired.
        /// </summary>
        private void InitializeComponent() 
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(Users));
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panLogin = new KSPanel();
            this.chkDisableSingleSignon = new KSCheckBox();
            this.chkBridgeWebLiteLogin = new KSCheckBox();
            this.btnResetPassWord = new KSButton();
            this.lblLogonDate = new KSLabel();
            this.lblLastPassWordChange = new KSLabel();
            this.lblLastLogin = new KSLabel();
            this.chkAccountLocked = new KSCheckBox();
            this.chkChangePassWord = new KSCheckBox();
            this.chkActiveDirectoryUser = new KSCheckBox();
            this.txtPassWord = new KSTextBox();
            this.lblPassWord = new KSLabel();
            this.txtLoginName = new KSTextBox();
            this.lblLoginName = new KSLabel();
            this.chkWebLogin = new KSCheckBox();
            this.chkWindowLogin = new KSCheckBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panLoginRightDown = new KSPanel();
            this.btnRemoveAllRevokedPrivileges = new KSButton();
            this.btnRemoveRevokedPrivileges = new KSButton();
            this.btnAddAllRevokedPrivileges = new KSButton();
            this.btnAddRevokedPrivileges = new KSButton();
            this.btnRemoveAllGuranteedPrivileges = new KSButton();
            this.btnRemoveGuranteedPrivileges = new KSButton();
            this.btnAddAllGuranteedPrivileges = new KSButton();
            this.btnAddGuranteedPrivileges = new KSButton();
            this.panLoginRightUpper = new KSPanel();
            this.btnRemoveAllGroups = new KSButton();
            this.btnRemoveGroups = new KSButton();
            this.btnAddAllGroups = new KSButton();
            this.btnAddGroups = new KSButton();
            this.lblLineGrp = new KSLabel();
            this.lstMemberGroup = new KSListBox();
            this.lblIsGroupMamber = new KSLabel();
            this.lstAvailableGroups = new KSListBox();
            this.lblAvailableGroups = new KSLabel();
            this.lblLinePriv = new KSLabel();
            this.lblRevokedPrivileges = new KSLabel();
            this.lblGuranteedPrivileges = new KSLabel();
            this.lblAvailablePrivileges = new KSLabel();
            this.lstRevokedPrivileges = new KSListBox();
            this.lstGuranteedPrivileges = new KSListBox();
            this.lstAvailablePrivileges = new KSListBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtrichComments = new KSTextBox();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.PanSkillDetail = new KSPanel();
            this.spltrSkill = new System.Windows.Forms.Splitter();
            this.panGridSkill = new KSPanel();
            this.panAddSkill = new KSPanel();
            this.btnAddSkill = new KSButton();
            this.cboProficiency = new KSComboBox();
            this.txtCategories = new KSTextBoxReadOnly();
            this.lblSelectedCategory = new KSLabel();
            this.lblProficiency = new KSLabel();
            this.btnModify = new KSButton();
            this.btnDeleteListRow = new KSButton();
            this.grdList = new KSDataGrid();
            this.panSkillTreeView = new KSPanel();
            this.tviewCategories = new KSTreeView();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkHourly = new KSCheckBox();
            this.txtWeight = new KSTextBox();
            this.ksLabel1 = new KSLabel();
            this.ultraTabUserControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panUserDetails = new KSPanel();
            this.panRightTop = new KSPanel();
            this.chkInActive = new KSCheckBox();
            this.txtFax = new KSTextBox();
            this.txtMobilePhone = new KSTextBox();
            this.txtSecondaryPhone = new KSTextBox();
            this.txtPrimaryPhone = new KSTextBox();
            this.lblFax = new KSLabel();
            this.lblMobilePhone = new KSLabel();
            this.lblSecondaryPhone = new KSLabel();
            this.lblPrimaryPhone = new KSLabel();
            this.panLeftTop = new KSPanel();
            this.txtIMAddress = new KSTextBox();
            this.lblIMAddress = new KSLabel();
            this.txtIMSystem = new KSTextBox();
            this.lblIMSystems = new KSLabel();
            this.txtAltNotificationEMail = new KSTextBox();
            this.lblAltNotificationEMail = new KSLabel();
            this.txtEMail = new KSTextBox();
            this.txtFullName = new KSTextBox();
            this.lblEMail = new KSLabel();
            this.lblFullName = new KSLabel();
            this.lblIssueTypeError = new KSLabel();
            this.imglstCategories = new ImageList(this.components);
            this.ttuser = new ToolTip(this.components);
            this.btnOK = new KSButton();
            this.btnCancel = new KSButton();
            this.ultraTabPageControl1.SuspendLayout();
            this.panLogin.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panLoginRightDown.SuspendLayout();
            this.panLoginRightUpper.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.PanSkillDetail.SuspendLayout();
            this.panGridSkill.SuspendLayout();
            this.panAddSkill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.panSkillTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tviewCategories)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabUserControl)).BeginInit();
            this.ultraTabUserControl.SuspendLayout();
            this.panUserDetails.SuspendLayout();
            this.panRightTop.SuspendLayout();
            this.panLeftTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panLogin);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(652, 305);

            this.panLogin.BackColor = Color.FromArgb(252, 253, 254);
            this.panLogin.Controls.Add(this.chkDisableSingleSignon);
            this.panLogin.Controls.Add(this.chkBridgeWebLiteLogin);
            this.panLogin.Controls.Add(this.btnResetPassWord);
            this.panLogin.Controls.Add(this.lblLogonDate);
            this.panLogin.Controls.Add(this.lblLastPassWordChange);
            this.panLogin.Controls.Add(this.lblLastLogin);
            this.panLogin.Controls.Add(this.chkAccountLocked);
            this.panLogin.Controls.Add(this.chkChangePassWord);
            this.panLogin.Controls.Add(this.chkActiveDirectoryUser);
            this.panLogin.Controls.Add(this.txtPassWord);
            this.panLogin.Controls.Add(this.lblPassWord);
            this.panLogin.Controls.Add(this.txtLoginName);
            this.panLogin.Controls.Add(this.lblLoginName);
            this.panLogin.Controls.Add(this.chkWebLogin);
            this.panLogin.Controls.Add(this.chkWindowLogin);
            this.panLogin.Dock = DockStyle.Left;
            this.panLogin.ForeColor = SystemColors.Control;
            this.panLogin.Location = new Point(0, 0);
            this.panLogin.Name = "panLogin";
            this.panLogin.Size = new Size(656, 305);
            this.panLogin.TabIndex = 13;
            // 
            // chkDisableSingleSignon
            // 
            this.chkDisableSingleSignon.AutoSize = true;
            this.chkDisableSingleSignon.BackColor = Color.Transparent;
            this.chkDisableSingleSignon.Enabled = false;
            this.chkDisableSingleSignon.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkDisableSingleSignon.ForeColor = Color.FromArgb(82, 107, 165);
            this.chkDisableSingleSignon.Location = new Point(312, 166);
            this.chkDisableSingleSignon.Name = "chkDisableSingleSignon";
            this.chkDisableSingleSignon.Size = new Size(144, 18);
            this.chkDisableSingleSignon.TabIndex = 30;
            this.chkDisableSingleSignon.Text = "Disable Single Signon";
            this.chkDisableSingleSignon.UseVisualStyleBackColor = true;
            // 
            // chkBridgeWebLiteLogin
            // 
            this.chkBridgeWebLiteLogin.BackColor = Color.Transparent;
            this.chkBridgeWebLiteLogin.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkBridgeWebLiteLogin.ForeColor = Color.FromArgb(82, 107, 165);
            this.chkBridgeWebLiteLogin.Location = new Point(312, 72);
            this.chkBridgeWebLiteLogin.Name = "chkBridgeWebLiteLogin";
            this.chkBridgeWebLiteLogin.Size = new Size(299, 16);
            this.chkBridgeWebLiteLogin.TabIndex = 19;
            this.chkBridgeWebLiteLogin.Text = "Help Desk Authority Web Lite";
            this.chkBridgeWebLiteLogin.UseVisualStyleBackColor = false;
            // 
            // btnResetPassWord
            // 
            appearance1.BackColor = Color.FromArgb(246, 246, 243);
            appearance1.ForeColor = Color.Black;
            this.btnResetPassWord.Appearance = appearance1;
            this.btnResetPassWord.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnResetPassWord.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnResetPassWord.HotTrackAppearance = appearance2;
            this.btnResetPassWord.Location = new Point(112, 80);
            this.btnResetPassWord.Name = "btnResetPassWord";
            appearance4.BackColor = Color.WhiteSmoke;
            appearance4.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnResetPassWord.PressedAppearance = appearance4;
            this.btnResetPassWord.ShowOutline = false;
            this.btnResetPassWord.Size = new Size(120, 20);
            this.btnResetPassWord.TabIndex = 16;
            this.btnResetPassWord.Text = "Reset Password";
            this.btnResetPassWord.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblLogonDate
            // 
            this.lblLogonDate.Anchor = AnchorStyles.None;
            this.lblLogonDate.BackColor = Color.Transparent;
            this.lblLogonDate.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLogonDate.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblLogonDate.Location = new Point(8, 256);
            this.lblLogonDate.Name = "lblLogonDate";
            this.lblLogonDate.Size = new Size(128, 19);
            this.lblLogonDate.TabIndex = 29;
            this.lblLogonDate.Text = "Last Logon Date:";
            this.lblLogonDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLastPassWordChange
            // 
            this.lblLastPassWordChange.Anchor = AnchorStyles.None;
            this.lblLastPassWordChange.BackColor = Color.Transparent;
            this.lblLastPassWordChange.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLastPassWordChange.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblLastPassWordChange.Location = new Point(328, 256);
            this.lblLastPassWordChange.Name = "lblLastPassWordChange";
            this.lblLastPassWordChange.Size = new Size(224, 19);
            this.lblLastPassWordChange.TabIndex = 22;
            this.lblLastPassWordChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLastPassWordChange.Visible = false;
            // 
            // lblLastLogin
            // 
            this.lblLastLogin.Anchor = AnchorStyles.None;
            this.lblLastLogin.BackColor = Color.Transparent;
            this.lblLastLogin.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLastLogin.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblLastLogin.Location = new Point(144, 256);
            this.lblLastLogin.Name = "lblLastLogin";
            this.lblLastLogin.Size = new Size(168, 19);
            this.lblLastLogin.TabIndex = 21;
            this.lblLastLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAccountLocked
            // 
            this.chkAccountLocked.BackColor = Color.Transparent;
            this.chkAccountLocked.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkAccountLocked.ForeColor = Color.FromArgb(82, 107, 165);
            this.chkAccountLocked.Location = new Point(312, 120);
            this.chkAccountLocked.Name = "chkAccountLocked";
            this.chkAccountLocked.Size = new Size(222, 16);
            this.chkAccountLocked.TabIndex = 21;
            this.chkAccountLocked.Text = "Account Locked";
            this.chkAccountLocked.UseVisualStyleBackColor = false;
            // 
            // chkChangePassWord
            // 
            this.chkChangePassWord.BackColor = Color.Transparent;
            this.chkChangePassWord.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkChangePassWord.ForeColor = Color.FromArgb(82, 107, 165);
            this.chkChangePassWord.Location = new Point(312, 144);
            this.chkChangePassWord.Name = "chkChangePassWord";
            this.chkChangePassWord.Size = new Size(222, 16);
            this.chkChangePassWord.TabIndex = 22;
            this.chkChangePassWord.Text = "User must change password";
            this.chkChangePassWord.UseVisualStyleBackColor = false;
            // 
            // chkActiveDirectoryUser
            // 
            this.chkActiveDirectoryUser.BackColor = Color.Transparent;
            this.chkActiveDirectoryUser.Enabled = false;
            this.chkActiveDirectoryUser.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkActiveDirectoryUser.ForeColor = Color.FromArgb(82, 107, 165);
            this.chkActiveDirectoryUser.Location = new Point(312, 96);
            this.chkActiveDirectoryUser.Name = "chkActiveDirectoryUser";
            this.chkActiveDirectoryUser.Size = new Size(222, 16);
            this.chkActiveDirectoryUser.TabIndex = 20;
            this.chkActiveDirectoryUser.Text = "Active Directory User";
            this.chkActiveDirectoryUser.UseVisualStyleBackColor = false;
            // 
            // txtPassWord
            // 
            this.txtPassWord.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                | AnchorStyles.Left
                | AnchorStyles.Right;
            this.txtPassWord.BackColor = Color.White;
            this.txtPassWord.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPassWord.Location = new Point(112, 48);
            this.txtPassWord.MaxLength = 50;
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.PasswordChar = '*';
            this.txtPassWord.Size = new Size(120, 20);
            this.txtPassWord.TabIndex = 15;
            // 
            // lblPassWord
            // 
            this.lblPassWord.BackColor = Color.Transparent;
            this.lblPassWord.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPassWord.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblPassWord.Location = new Point(8, 48);
            this.lblPassWord.Name = "lblPassWord";
            this.lblPassWord.Size = new Size(94, 14);
            this.lblPassWord.TabIndex = 28;
            this.lblPassWord.Text = "Pass&Word:";
            this.lblPassWord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLoginName
            // 
            this.txtLoginName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                | AnchorStyles.Left
                | AnchorStyles.Right;
            this.txtLoginName.BackColor = Color.White;
            this.txtLoginName.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLoginName.Location = new Point(112, 24);
            this.txtLoginName.MaxLength = 128;
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new Size(120, 20);
            this.txtLoginName.TabIndex = 14;
            // 
            // lblLoginName
            // 
            this.lblLoginName.BackColor = Color.Transparent;
            this.lblLoginName.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLoginName.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblLoginName.Location = new Point(8, 24);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new Size(94, 14);
            this.lblLoginName.TabIndex = 26;
            this.lblLoginName.Text = "Login &Name:";
            this.lblLoginName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkWebLogin
            // 
            this.chkWebLogin.BackColor = Color.Transparent;
            this.chkWebLogin.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkWebLogin.ForeColor = Color.FromArgb(82, 107, 165);
            this.chkWebLogin.Location = new Point(312, 48);
            this.chkWebLogin.Name = "chkWebLogin";
            this.chkWebLogin.Size = new Size(222, 16);
            this.chkWebLogin.TabIndex = 18;
            this.chkWebLogin.Text = "We&bLogin";
            this.chkWebLogin.UseVisualStyleBackColor = false;
            // 
            // chkWindowLogin
            // 
            this.chkWindowLogin.BackColor = Color.Transparent;
            this.chkWindowLogin.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkWindowLogin.ForeColor = Color.FromArgb(82, 107, 165);
            this.chkWindowLogin.Location = new Point(312, 24);
            this.chkWindowLogin.Name = "chkWindowLogin";
            this.chkWindowLogin.Size = new Size(222, 16);
            this.chkWindowLogin.TabIndex = 17;
            this.chkWindowLogin.Text = "Win&dowLogin";
            this.chkWindowLogin.UseVisualStyleBackColor = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.panLoginRightDown);
            this.ultraTabPageControl3.Location = new Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new Size(652, 305);
            // 
            // panLoginRightDown
            // 
            this.panLoginRightDown.BackColor = Color.FromArgb(252, 253, 254);
            this.panLoginRightDown.Controls.Add(this.btnRemoveAllRevokedPrivileges);
            this.panLoginRightDown.Controls.Add(this.btnRemoveRevokedPrivileges);
            this.panLoginRightDown.Controls.Add(this.btnAddAllRevokedPrivileges);
            this.panLoginRightDown.Controls.Add(this.btnAddRevokedPrivileges);
            this.panLoginRightDown.Controls.Add(this.btnRemoveAllGuranteedPrivileges);
            this.panLoginRightDown.Controls.Add(this.btnRemoveGuranteedPrivileges);
            this.panLoginRightDown.Controls.Add(this.btnAddAllGuranteedPrivileges);
            this.panLoginRightDown.Controls.Add(this.btnAddGuranteedPrivileges);
            this.panLoginRightDown.Controls.Add(this.panLoginRightUpper);
            this.panLoginRightDown.Controls.Add(this.lblLinePriv);
            this.panLoginRightDown.Controls.Add(this.lblRevokedPrivileges);
            this.panLoginRightDown.Controls.Add(this.lblGuranteedPrivileges);
            this.panLoginRightDown.Controls.Add(this.lblAvailablePrivileges);
            this.panLoginRightDown.Controls.Add(this.lstRevokedPrivileges);
            this.panLoginRightDown.Controls.Add(this.lstGuranteedPrivileges);
            this.panLoginRightDown.Controls.Add(this.lstAvailablePrivileges);
            this.panLoginRightDown.Dock = DockStyle.Fill;
            this.panLoginRightDown.ForeColor = SystemColors.Control;
            this.panLoginRightDown.Location = new Point(0, 0);
            this.panLoginRightDown.Name = "panLoginRightDown";
            this.panLoginRightDown.Size = new Size(652, 305);
            this.panLoginRightDown.TabIndex = 28;
            // 
            // btnRemoveAllRevokedPrivileges
            // 
            appearance5.BackColor = Color.FromArgb(246, 246, 243);
            appearance5.ForeColor = Color.Black;
            this.btnRemoveAllRevokedPrivileges.Appearance = appearance5;
            this.btnRemoveAllRevokedPrivileges.BackColorInternal = Color.WhiteSmoke;
            this.btnRemoveAllRevokedPrivileges.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnRemoveAllRevokedPrivileges.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance6.BackColor = Color.White;
            appearance6.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveAllRevokedPrivileges.HotTrackAppearance = appearance6;
            this.btnRemoveAllRevokedPrivileges.Location = new Point(240, 280);
            this.btnRemoveAllRevokedPrivileges.Name = "btnRemoveAllRevokedPrivileges";
            appearance7.BackColor = Color.WhiteSmoke;
            appearance7.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveAllRevokedPrivileges.PressedAppearance = appearance7;
            this.btnRemoveAllRevokedPrivileges.ShowOutline = false;
            this.btnRemoveAllRevokedPrivileges.Size = new Size(32, 16);
            this.btnRemoveAllRevokedPrivileges.TabIndex = 120;
            this.btnRemoveAllRevokedPrivileges.Text = "<<";
            this.btnRemoveAllRevokedPrivileges.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnRemoveRevokedPrivileges
            // 
            appearance8.BackColor = Color.FromArgb(246, 246, 243);
            appearance8.ForeColor = Color.Black;
            this.btnRemoveRevokedPrivileges.Appearance = appearance8;
            this.btnRemoveRevokedPrivileges.BackColorInternal = Color.WhiteSmoke;
            this.btnRemoveRevokedPrivileges.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnRemoveRevokedPrivileges.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance9.BackColor = Color.White;
            appearance9.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveRevokedPrivileges.HotTrackAppearance = appearance9;
            this.btnRemoveRevokedPrivileges.Location = new Point(240, 260);
            this.btnRemoveRevokedPrivileges.Name = "btnRemoveRevokedPrivileges";
            appearance10.BackColor = Color.WhiteSmoke;
            appearance10.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveRevokedPrivileges.PressedAppearance = appearance10;
            this.btnRemoveRevokedPrivileges.ShowOutline = false;
            this.btnRemoveRevokedPrivileges.Size = new Size(32, 16);
            this.btnRemoveRevokedPrivileges.TabIndex = 119;
            this.btnRemoveRevokedPrivileges.Text = "<";
            this.btnRemoveRevokedPrivileges.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnAddAllRevokedPrivileges
            // 
            appearance11.BackColor = Color.FromArgb(246, 246, 243);
            appearance11.ForeColor = Color.Black;
            this.btnAddAllRevokedPrivileges.Appearance = appearance11;
            this.btnAddAllRevokedPrivileges.BackColorInternal = Color.WhiteSmoke;
            this.btnAddAllRevokedPrivileges.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnAddAllRevokedPrivileges.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance12.BackColor = Color.White;
            appearance12.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddAllRevokedPrivileges.HotTrackAppearance = appearance12;
            this.btnAddAllRevokedPrivileges.Location = new Point(240, 237);
            this.btnAddAllRevokedPrivileges.Name = "btnAddAllRevokedPrivileges";
            appearance13.BackColor = Color.WhiteSmoke;
            appearance13.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddAllRevokedPrivileges.PressedAppearance = appearance13;
            this.btnAddAllRevokedPrivileges.ShowOutline = false;
            this.btnAddAllRevokedPrivileges.Size = new Size(32, 16);
            this.btnAddAllRevokedPrivileges.TabIndex = 118;
            this.btnAddAllRevokedPrivileges.Text = ">>";
            this.btnAddAllRevokedPrivileges.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnAddRevokedPrivileges
            // 
            appearance14.BackColor = Color.FromArgb(246, 246, 243);
            appearance14.ForeColor = Color.Black;
            this.btnAddRevokedPrivileges.Appearance = appearance14;
            this.btnAddRevokedPrivileges.BackColorInternal = Color.WhiteSmoke;
            this.btnAddRevokedPrivileges.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnAddRevokedPrivileges.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance15.BackColor = Color.White;
            appearance15.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddRevokedPrivileges.HotTrackAppearance = appearance15;
            this.btnAddRevokedPrivileges.Location = new Point(240, 216);
            this.btnAddRevokedPrivileges.Name = "btnAddRevokedPrivileges";
            appearance16.BackColor = Color.WhiteSmoke;
            appearance16.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddRevokedPrivileges.PressedAppearance = appearance16;
            this.btnAddRevokedPrivileges.ShowOutline = false;
            this.btnAddRevokedPrivileges.Size = new Size(32, 16);
            this.btnAddRevokedPrivileges.TabIndex = 117;
            this.btnAddRevokedPrivileges.Text = ">";
            this.btnAddRevokedPrivileges.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnRemoveAllGuranteedPrivileges
            // 
            appearance17.BackColor = Color.FromArgb(246, 246, 243);
            appearance17.ForeColor = Color.Black;
            this.btnRemoveAllGuranteedPrivileges.Appearance = appearance17;
            this.btnRemoveAllGuranteedPrivileges.BackColorInternal = Color.WhiteSmoke;
            this.btnRemoveAllGuranteedPrivileges.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnRemoveAllGuranteedPrivileges.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance18.BackColor = Color.White;
            appearance18.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveAllGuranteedPrivileges.HotTrackAppearance = appearance18;
            this.btnRemoveAllGuranteedPrivileges.Location = new Point(240, 176);
            this.btnRemoveAllGuranteedPrivileges.Name = "btnRemoveAllGuranteedPrivileges";
            appearance19.BackColor = Color.WhiteSmoke;
            appearance19.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveAllGuranteedPrivileges.PressedAppearance = appearance19;
            this.btnRemoveAllGuranteedPrivileges.ShowOutline = false;
            this.btnRemoveAllGuranteedPrivileges.Size = new Size(32, 16);
            this.btnRemoveAllGuranteedPrivileges.TabIndex = 116;
            this.btnRemoveAllGuranteedPrivileges.Text = "<<";
            this.btnRemoveAllGuranteedPrivileges.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnRemoveGuranteedPrivileges
            // 
            appearance20.BackColor = Color.FromArgb(246, 246, 243);
            appearance20.ForeColor = Color.Black;
            this.btnRemoveGuranteedPrivileges.Appearance = appearance20;
            this.btnRemoveGuranteedPrivileges.BackColorInternal = Color.WhiteSmoke;
            this.btnRemoveGuranteedPrivileges.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnRemoveGuranteedPrivileges.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance21.BackColor = Color.White;
            appearance21.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveGuranteedPrivileges.HotTrackAppearance = appearance21;
            this.btnRemoveGuranteedPrivileges.Location = new Point(240, 156);
            this.btnRemoveGuranteedPrivileges.Name = "btnRemoveGuranteedPrivileges";
            appearance22.BackColor = Color.WhiteSmoke;
            appearance22.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveGuranteedPrivileges.PressedAppearance = appearance22;
            this.btnRemoveGuranteedPrivileges.ShowOutline = false;
            this.btnRemoveGuranteedPrivileges.Size = new Size(32, 16);
            this.btnRemoveGuranteedPrivileges.TabIndex = 115;
            this.btnRemoveGuranteedPrivileges.Text = "<";
            this.btnRemoveGuranteedPrivileges.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnAddAllGuranteedPrivileges
            // 
            appearance23.BackColor = Color.FromArgb(246, 246, 243);
            appearance23.ForeColor = Color.Black;
            this.btnAddAllGuranteedPrivileges.Appearance = appearance23;
            this.btnAddAllGuranteedPrivileges.BackColorInternal = Color.WhiteSmoke;
            this.btnAddAllGuranteedPrivileges.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnAddAllGuranteedPrivileges.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance24.BackColor = Color.White;
            appearance24.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddAllGuranteedPrivileges.HotTrackAppearance = appearance24;
            this.btnAddAllGuranteedPrivileges.Location = new Point(240, 132);
            this.btnAddAllGuranteedPrivileges.Name = "btnAddAllGuranteedPrivileges";
            appearance25.BackColor = Color.WhiteSmoke;
            appearance25.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddAllGuranteedPrivileges.PressedAppearance = appearance25;
            this.btnAddAllGuranteedPrivileges.ShowOutline = false;
            this.btnAddAllGuranteedPrivileges.Size = new Size(32, 16);
            this.btnAddAllGuranteedPrivileges.TabIndex = 114;
            this.btnAddAllGuranteedPrivileges.Text = ">>";
            this.btnAddAllGuranteedPrivileges.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnAddGuranteedPrivileges
            // 
            appearance26.BackColor = Color.FromArgb(246, 246, 243);
            appearance26.ForeColor = Color.Black;
            this.btnAddGuranteedPrivileges.Appearance = appearance26;
            this.btnAddGuranteedPrivileges.BackColorInternal = Color.WhiteSmoke;
            this.btnAddGuranteedPrivileges.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnAddGuranteedPrivileges.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance27.BackColor = Color.White;
            appearance27.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddGuranteedPrivileges.HotTrackAppearance = appearance27;
            this.btnAddGuranteedPrivileges.Location = new Point(240, 112);
            this.btnAddGuranteedPrivileges.Name = "btnAddGuranteedPrivileges";
            appearance28.BackColor = Color.WhiteSmoke;
            appearance28.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddGuranteedPrivileges.PressedAppearance = appearance28;
            this.btnAddGuranteedPrivileges.ShowOutline = false;
            this.btnAddGuranteedPrivileges.Size = new Size(32, 16);
            this.btnAddGuranteedPrivileges.TabIndex = 113;
            this.btnAddGuranteedPrivileges.Text = ">";
            this.btnAddGuranteedPrivileges.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // panLoginRightUpper
            // 
            this.panLoginRightUpper.BackColor = Color.FromArgb(252, 253, 254);
            this.panLoginRightUpper.Controls.Add(this.btnRemoveAllGroups);
            this.panLoginRightUpper.Controls.Add(this.btnRemoveGroups);
            this.panLoginRightUpper.Controls.Add(this.btnAddAllGroups);
            this.panLoginRightUpper.Controls.Add(this.btnAddGroups);
            this.panLoginRightUpper.Controls.Add(this.lblLineGrp);
            this.panLoginRightUpper.Controls.Add(this.lstMemberGroup);
            this.panLoginRightUpper.Controls.Add(this.lblIsGroupMamber);
            this.panLoginRightUpper.Controls.Add(this.lstAvailableGroups);
            this.panLoginRightUpper.Controls.Add(this.lblAvailableGroups);
            this.panLoginRightUpper.Dock = DockStyle.Top;
            this.panLoginRightUpper.ForeColor = SystemColors.Control;
            this.panLoginRightUpper.Location = new Point(0, 0);
            this.panLoginRightUpper.Name = "panLoginRightUpper";
            this.panLoginRightUpper.Size = new Size(652, 96);
            this.panLoginRightUpper.TabIndex = 51;
            // 
            // btnRemoveAllGroups
            // 
            appearance29.BackColor = Color.FromArgb(246, 246, 243);
            appearance29.ForeColor = Color.Black;
            this.btnRemoveAllGroups.Appearance = appearance29;
            this.btnRemoveAllGroups.BackColorInternal = Color.WhiteSmoke;
            this.btnRemoveAllGroups.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnRemoveAllGroups.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance30.BackColor = Color.White;
            appearance30.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveAllGroups.HotTrackAppearance = appearance30;
            this.btnRemoveAllGroups.Location = new Point(240, 77);
            this.btnRemoveAllGroups.Name = "btnRemoveAllGroups";
            appearance31.BackColor = Color.WhiteSmoke;
            appearance31.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveAllGroups.PressedAppearance = appearance31;
            this.btnRemoveAllGroups.ShowOutline = false;
            this.btnRemoveAllGroups.Size = new Size(32, 16);
            this.btnRemoveAllGroups.TabIndex = 108;
            this.btnRemoveAllGroups.Text = "<<";
            this.btnRemoveAllGroups.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnRemoveGroups
            // 
            appearance32.BackColor = Color.FromArgb(246, 246, 243);
            appearance32.ForeColor = Color.Black;
            this.btnRemoveGroups.Appearance = appearance32;
            this.btnRemoveGroups.BackColorInternal = Color.WhiteSmoke;
            this.btnRemoveGroups.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnRemoveGroups.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance33.BackColor = Color.White;
            appearance33.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveGroups.HotTrackAppearance = appearance33;
            this.btnRemoveGroups.Location = new Point(240, 59);
            this.btnRemoveGroups.Name = "btnRemoveGroups";
            appearance34.BackColor = Color.WhiteSmoke;
            appearance34.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveGroups.PressedAppearance = appearance34;
            this.btnRemoveGroups.ShowOutline = false;
            this.btnRemoveGroups.Size = new Size(32, 16);
            this.btnRemoveGroups.TabIndex = 107;
            this.btnRemoveGroups.Text = "<";
            this.btnRemoveGroups.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnAddAllGroups
            // 
            appearance35.BackColor = Color.FromArgb(246, 246, 243);
            appearance35.ForeColor = Color.Black;
            this.btnAddAllGroups.Appearance = appearance35;
            this.btnAddAllGroups.BackColorInternal = Color.WhiteSmoke;
            this.btnAddAllGroups.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnAddAllGroups.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance36.BackColor = Color.White;
            appearance36.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddAllGroups.HotTrackAppearance = appearance36;
            this.btnAddAllGroups.Location = new Point(240, 35);
            this.btnAddAllGroups.Name = "btnAddAllGroups";
            appearance37.BackColor = Color.WhiteSmoke;
            appearance37.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddAllGroups.PressedAppearance = appearance37;
            this.btnAddAllGroups.ShowOutline = false;
            this.btnAddAllGroups.Size = new Size(32, 16);
            this.btnAddAllGroups.TabIndex = 106;
            this.btnAddAllGroups.Text = ">>";
            this.btnAddAllGroups.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnAddGroups
            // 
            appearance38.BackColor = Color.FromArgb(246, 246, 243);
            appearance38.ForeColor = Color.Black;
            this.btnAddGroups.Appearance = appearance38;
            this.btnAddGroups.BackColorInternal = Color.WhiteSmoke;
            this.btnAddGroups.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnAddGroups.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance39.BackColor = Color.White;
            appearance39.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddGroups.HotTrackAppearance = appearance39;
            this.btnAddGroups.Location = new Point(240, 16);
            this.btnAddGroups.Name = "btnAddGroups";
            appearance40.BackColor = Color.WhiteSmoke;
            appearance40.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddGroups.PressedAppearance = appearance40;
            this.btnAddGroups.ShowOutline = false;
            this.btnAddGroups.Size = new Size(32, 16);
            this.btnAddGroups.TabIndex = 105;
            this.btnAddGroups.Text = ">";
            this.btnAddGroups.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblLineGrp
            // 
            this.lblLineGrp.BackColor = Color.FromArgb(82, 107, 165);
            this.lblLineGrp.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLineGrp.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblLineGrp.Location = new Point(0, 0);
            this.lblLineGrp.Name = "lblLineGrp";
            this.lblLineGrp.Size = new Size(1, 96);
            this.lblLineGrp.TabIndex = 48;
            this.lblLineGrp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lstMemberGroup
            // 
            this.lstMemberGroup.BackColor = Color.White;
            this.lstMemberGroup.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstMemberGroup.ItemHeight = 14;
            this.lstMemberGroup.Location = new Point(296, 16);
            this.lstMemberGroup.Name = "lstMemberGroup";
            this.lstMemberGroup.SelectionMode = SelectionMode.MultiExtended;
            this.lstMemberGroup.Size = new Size(208, 74);
            this.lstMemberGroup.Sorted = true;
            this.lstMemberGroup.TabIndex = 25;
            // 
            // lblIsGroupMamber
            // 
            this.lblIsGroupMamber.AutoSize = true;
            this.lblIsGroupMamber.BackColor = Color.Transparent;
            this.lblIsGroupMamber.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblIsGroupMamber.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblIsGroupMamber.Location = new Point(248, 0);
            this.lblIsGroupMamber.Name = "lblIsGroupMamber";
            this.lblIsGroupMamber.Size = new Size(26, 14);
            this.lblIsGroupMamber.TabIndex = 47;
            this.lblIsGroupMamber.Text = "Is a";
            // 
            // lstAvailableGroups
            // 
            this.lstAvailableGroups.BackColor = Color.White;
            this.lstAvailableGroups.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstAvailableGroups.ItemHeight = 14;
            this.lstAvailableGroups.Location = new Point(8, 16);
            this.lstAvailableGroups.Name = "lstAvailableGroups";
            this.lstAvailableGroups.SelectionMode = SelectionMode.MultiExtended;
            this.lstAvailableGroups.Size = new Size(208, 74);
            this.lstAvailableGroups.Sorted = true;
            this.lstAvailableGroups.TabIndex = 23;
            // 
            // lblAvailableGroups
            // 
            this.lblAvailableGroups.AutoSize = true;
            this.lblAvailableGroups.BackColor = Color.Transparent;
            this.lblAvailableGroups.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailableGroups.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblAvailableGroups.Location = new Point(8, 0);
            this.lblAvailableGroups.Name = "lblAvailableGroups";
            this.lblAvailableGroups.Size = new Size(100, 14);
            this.lblAvailableGroups.TabIndex = 36;
            this.lblAvailableGroups.Text = "Available Groups";
            // 
            // lblLinePriv
            // 
            this.lblLinePriv.BackColor = Color.FromArgb(82, 107, 165);
            this.lblLinePriv.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLinePriv.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblLinePriv.Location = new Point(0, 96);
            this.lblLinePriv.Name = "lblLinePriv";
            this.lblLinePriv.Size = new Size(1, 200);
            this.lblLinePriv.TabIndex = 50;
            this.lblLinePriv.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRevokedPrivileges
            // 
            this.lblRevokedPrivileges.AutoSize = true;
            this.lblRevokedPrivileges.BackColor = Color.Transparent;
            this.lblRevokedPrivileges.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRevokedPrivileges.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblRevokedPrivileges.Location = new Point(248, 200);
            this.lblRevokedPrivileges.Name = "lblRevokedPrivileges";
            this.lblRevokedPrivileges.Size = new Size(14, 14);
            this.lblRevokedPrivileges.TabIndex = 49;
            this.lblRevokedPrivileges.Text = "R";
            // 
            // lblGuranteedPrivileges
            // 
            this.lblGuranteedPrivileges.AutoSize = true;
            this.lblGuranteedPrivileges.BackColor = Color.Transparent;
            this.lblGuranteedPrivileges.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblGuranteedPrivileges.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblGuranteedPrivileges.Location = new Point(248, 96);
            this.lblGuranteedPrivileges.Name = "lblGuranteedPrivileges";
            this.lblGuranteedPrivileges.Size = new Size(15, 14);
            this.lblGuranteedPrivileges.TabIndex = 47;
            this.lblGuranteedPrivileges.Text = "G";
            // 
            // lblAvailablePrivileges
            // 
            this.lblAvailablePrivileges.AutoSize = true;
            this.lblAvailablePrivileges.BackColor = Color.Transparent;
            this.lblAvailablePrivileges.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailablePrivileges.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblAvailablePrivileges.Location = new Point(8, 96);
            this.lblAvailablePrivileges.Name = "lblAvailablePrivileges";
            this.lblAvailablePrivileges.Size = new Size(114, 14);
            this.lblAvailablePrivileges.TabIndex = 36;
            this.lblAvailablePrivileges.Text = "Available Privileges";
            // 
            // lstRevokedPrivileges
            // 
            this.lstRevokedPrivileges.BackColor = Color.White;
            this.lstRevokedPrivileges.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstRevokedPrivileges.ItemHeight = 14;
            this.lstRevokedPrivileges.Location = new Point(296, 216);
            this.lstRevokedPrivileges.Name = "lstRevokedPrivileges";
            this.lstRevokedPrivileges.SelectionMode = SelectionMode.MultiExtended;
            this.lstRevokedPrivileges.Size = new Size(208, 74);
            this.lstRevokedPrivileges.Sorted = true;
            this.lstRevokedPrivileges.TabIndex = 33;
            // 
            // lstGuranteedPrivileges
            // 
            this.lstGuranteedPrivileges.BackColor = Color.White;
            this.lstGuranteedPrivileges.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstGuranteedPrivileges.ItemHeight = 14;
            this.lstGuranteedPrivileges.Location = new Point(296, 112);
            this.lstGuranteedPrivileges.Name = "lstGuranteedPrivileges";
            this.lstGuranteedPrivileges.SelectionMode = SelectionMode.MultiExtended;
            this.lstGuranteedPrivileges.Size = new Size(208, 74);
            this.lstGuranteedPrivileges.Sorted = true;
            this.lstGuranteedPrivileges.TabIndex = 30;
            // 
            // lstAvailablePrivileges
            // 
            this.lstAvailablePrivileges.BackColor = Color.White;
            this.lstAvailablePrivileges.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstAvailablePrivileges.ItemHeight = 14;
            this.lstAvailablePrivileges.Location = new Point(8, 112);
            this.lstAvailablePrivileges.Name = "lstAvailablePrivileges";
            this.lstAvailablePrivileges.SelectionMode = SelectionMode.MultiExtended;
            this.lstAvailablePrivileges.Size = new Size(208, 186);
            this.lstAvailablePrivileges.Sorted = true;
            this.lstAvailablePrivileges.TabIndex = 28;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.txtrichComments);
            this.ultraTabPageControl2.Location = new Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new Size(652, 305);
            // 
            // txtrichComments
            // 
            this.txtrichComments.AcceptsReturn = true;
            this.txtrichComments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                | AnchorStyles.Left
                | AnchorStyles.Right;
            this.txtrichComments.BackColor = Color.White;
            this.txtrichComments.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtrichComments.ImeMode = ImeMode.NoControl;
            this.txtrichComments.Location = new Point(0, 8);
            this.txtrichComments.MaxLength = 0;
            this.txtrichComments.Multiline = true;
            this.txtrichComments.Name = "txtrichComments";
            this.txtrichComments.ScrollBars = ScrollBars.Both;
            this.txtrichComments.Size = new Size(648, 288);
            this.txtrichComments.TabIndex = 35;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.PanSkillDetail);
            this.ultraTabPageControl4.Controls.Add(this.panSkillTreeView);
            this.ultraTabPageControl4.Location = new Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new Size(652, 305);
            // 
            // PanSkillDetail
            // 
            this.PanSkillDetail.Controls.Add(this.spltrSkill);
            this.PanSkillDetail.Controls.Add(this.panGridSkill);
            this.PanSkillDetail.Dock = DockStyle.Fill;
            this.PanSkillDetail.Location = new Point(248, 0);
            this.PanSkillDetail.Name = "PanSkillDetail";
            this.PanSkillDetail.Size = new Size(404, 305);
            this.PanSkillDetail.TabIndex = 2;
            // 
            // spltrSkill
            // 
            this.spltrSkill.Location = new Point(0, 0);
            this.spltrSkill.Name = "spltrSkill";
            this.spltrSkill.Size = new Size(3, 305);
            this.spltrSkill.TabIndex = 47;
            this.spltrSkill.TabStop = false;
            // 
            // panGridSkill
            // 
            this.panGridSkill.Controls.Add(this.panAddSkill);
            this.panGridSkill.Controls.Add(this.btnModify);
            this.panGridSkill.Controls.Add(this.btnDeleteListRow);
            this.panGridSkill.Controls.Add(this.grdList);
            this.panGridSkill.Location = new Point(0, 0);
            this.panGridSkill.Name = "panGridSkill";
            this.panGridSkill.Size = new Size(416, 336);
            this.panGridSkill.TabIndex = 46;
            // 
            // panAddSkill
            // 
            this.panAddSkill.BorderStyle = BorderStyle.Fixed3D;
            this.panAddSkill.Controls.Add(this.btnAddSkill);
            this.panAddSkill.Controls.Add(this.cboProficiency);
            this.panAddSkill.Controls.Add(this.txtCategories);
            this.panAddSkill.Controls.Add(this.lblSelectedCategory);
            this.panAddSkill.Controls.Add(this.lblProficiency);
            this.panAddSkill.Location = new Point(8, 8);
            this.panAddSkill.Name = "panAddSkill";
            this.panAddSkill.Size = new Size(392, 128);
            this.panAddSkill.TabIndex = 48;
            // 
            // btnAddSkill
            // 
            appearance41.BackColor = Color.FromArgb(246, 246, 243);
            appearance41.ForeColor = Color.Black;
            this.btnAddSkill.Appearance = appearance41;
            this.btnAddSkill.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnAddSkill.Enabled = false;
            this.btnAddSkill.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance42.BackColor = Color.White;
            appearance42.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance42.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddSkill.HotTrackAppearance = appearance42;
            this.btnAddSkill.Location = new Point(240, 56);
            this.btnAddSkill.Name = "btnAddSkill";
            appearance43.BackColor = Color.WhiteSmoke;
            appearance43.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddSkill.PressedAppearance = appearance43;
            this.btnAddSkill.ShowOutline = false;
            this.btnAddSkill.Size = new Size(70, 23);
            this.btnAddSkill.TabIndex = 51;
            this.btnAddSkill.Text = "Add";
            this.btnAddSkill.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // cboProficiency
            // 
            this.cboProficiency.BackColor = Color.White;
            this.cboProficiency.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboProficiency.Enabled = false;
            this.cboProficiency.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboProficiency.Location = new Point(96, 32);
            this.cboProficiency.Name = "cboProficiency";
            this.cboProficiency.Size = new Size(216, 22);
            this.cboProficiency.TabIndex = 50;
            // 
            // txtCategories
            // 
            this.txtCategories.BackColor = Color.Gainsboro;
            this.txtCategories.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCategories.Location = new Point(96, 8);
            this.txtCategories.Name = "txtCategories";
            this.txtCategories.ReadOnly = true;
            this.txtCategories.Size = new Size(216, 20);
            this.txtCategories.TabIndex = 49;
            // 
            // lblSelectedCategory
            // 
            this.lblSelectedCategory.BackColor = Color.Transparent;
            this.lblSelectedCategory.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedCategory.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblSelectedCategory.Location = new Point(0, 8);
            this.lblSelectedCategory.Name = "lblSelectedCategory";
            this.lblSelectedCategory.Size = new Size(88, 16);
            this.lblSelectedCategory.TabIndex = 48;
            this.lblSelectedCategory.Text = "Cat";
            this.lblSelectedCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProficiency
            // 
            this.lblProficiency.BackColor = Color.Transparent;
            this.lblProficiency.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblProficiency.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblProficiency.Location = new Point(0, 32);
            this.lblProficiency.Name = "lblProficiency";
            this.lblProficiency.Size = new Size(88, 16);
            this.lblProficiency.TabIndex = 52;
            this.lblProficiency.Text = "Proficiency:";
            this.lblProficiency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnModify
            // 
            appearance44.BackColor = Color.FromArgb(246, 246, 243);
            appearance44.ForeColor = Color.Black;
            this.btnModify.Appearance = appearance44;
            this.btnModify.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnModify.Enabled = false;
            this.btnModify.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance45.BackColor = Color.White;
            appearance45.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModify.HotTrackAppearance = appearance45;
            this.btnModify.Location = new Point(328, 144);
            this.btnModify.Name = "btnModify";
            appearance46.BackColor = Color.WhiteSmoke;
            appearance46.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModify.PressedAppearance = appearance46;
            this.btnModify.ShowOutline = false;
            this.btnModify.Size = new Size(70, 23);
            this.btnModify.TabIndex = 42;
            this.btnModify.Text = "Modify";
            this.btnModify.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnDeleteListRow
            // 
            appearance47.BackColor = Color.FromArgb(246, 246, 243);
            appearance47.ForeColor = Color.Black;
            this.btnDeleteListRow.Appearance = appearance47;
            this.btnDeleteListRow.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnDeleteListRow.Enabled = false;
            this.btnDeleteListRow.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance48.BackColor = Color.White;
            appearance48.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteListRow.HotTrackAppearance = appearance48;
            this.btnDeleteListRow.Location = new Point(328, 176);
            this.btnDeleteListRow.Name = "btnDeleteListRow";
            appearance49.BackColor = Color.WhiteSmoke;
            appearance49.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteListRow.PressedAppearance = appearance49;
            this.btnDeleteListRow.ShowOutline = false;
            this.btnDeleteListRow.Size = new Size(70, 23);
            this.btnDeleteListRow.TabIndex = 41;
            this.btnDeleteListRow.Text = "Delete";
            this.btnDeleteListRow.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // grdList
            // 
            this.grdList.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.grdList.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.grdList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdList.GridLayoutName = "";
            this.grdList.Location = new Point(8, 144);
            this.grdList.Name = "grdList";
            this.grdList.Size = new Size(312, 160);
            this.grdList.strLayoutName = "";
            this.grdList.TabIndex = 40;
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.grdList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdList_InitializeLayout);
            // 
            // panSkillTreeView
            // 
            this.panSkillTreeView.Controls.Add(this.tviewCategories);
            this.panSkillTreeView.Dock = DockStyle.Left;
            this.panSkillTreeView.Location = new Point(0, 0);
            this.panSkillTreeView.Name = "panSkillTreeView";
            this.panSkillTreeView.Size = new Size(248, 305);
            this.panSkillTreeView.TabIndex = 0;
            // 
            // tviewCategories
            // 
            this.tviewCategories.Dock = DockStyle.Fill;
            this.tviewCategories.Location = new Point(0, 0);
            this.tviewCategories.Name = "tviewCategories";
            this.tviewCategories.Size = new Size(248, 305);
            this.tviewCategories.TabIndex = 36;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.chkHourly);
            this.ultraTabPageControl5.Controls.Add(this.txtWeight);
            this.ultraTabPageControl5.Controls.Add(this.ksLabel1);
            this.ultraTabPageControl5.Location = new Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new Size(652, 305);
            // 
            // chkHourly
            // 
            this.chkHourly.BackColor = Color.Transparent;
            this.chkHourly.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkHourly.ForeColor = Color.FromArgb(82, 107, 165);
            this.chkHourly.Location = new Point(334, 19);
            this.chkHourly.Name = "chkHourly";
            this.chkHourly.Size = new Size(81, 16);
            this.chkHourly.TabIndex = 51;
            this.chkHourly.Text = "Hourly";
            this.chkHourly.UseVisualStyleBackColor = false;
            // 
            // txtWeight
            // 
            this.txtWeight.BackColor = Color.White;
            this.txtWeight.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtWeight.Location = new Point(129, 16);
            this.txtWeight.MaxLength = 64;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new Size(168, 20);
            this.txtWeight.TabIndex = 51;
            // 
            // ksLabel1
            // 
            this.ksLabel1.BackColor = Color.Transparent;
            this.ksLabel1.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel1.ForeColor = Color.FromArgb(82, 107, 165);
            this.ksLabel1.Location = new Point(17, 18);
            this.ksLabel1.Name = "ksLabel1";
            this.ksLabel1.Size = new Size(104, 16);
            this.ksLabel1.TabIndex = 52;
            this.ksLabel1.Text = "Weight:";
            this.ksLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraTabUserControl
            // 
            appearance50.BackColor = Color.RoyalBlue;
            appearance50.BackColor2 = Color.White;
            appearance50.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraTabUserControl.ActiveTabAppearance = appearance50;
            this.ultraTabUserControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            appearance51.BackColor = Color.LightSteelBlue;
            appearance51.BackColor2 = Color.White;
            appearance51.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance51.ForeColor = Color.Black;
            this.ultraTabUserControl.Appearance = appearance51;
            this.ultraTabUserControl.BackColorInternal = Color.FromArgb(252, 253, 254);
            this.ultraTabUserControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabUserControl.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabUserControl.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabUserControl.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabUserControl.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabUserControl.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabUserControl.Location = new Point(8, 168);
            this.ultraTabUserControl.Name = "ultraTabUserControl";
            this.ultraTabUserControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabUserControl.Size = new Size(656, 328);
            this.ultraTabUserControl.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            appearance52.BackColor = Color.Transparent;
            this.ultraTabUserControl.TabHeaderAreaAppearance = appearance52;
            this.ultraTabUserControl.TabIndex = 12;
            ultraTab1.Key = "Login";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Login";
            ultraTab2.Key = "GroupsAndPrivileges";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Groups and Privileges";
            ultraTab3.Key = "Comment";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Comment";
            ultraTab4.Key = "Skill";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Skill";
            ultraTab5.Key = "Weight";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Weight";
            ultraTab5.Visible = false;
            this.ultraTabUserControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new Size(652, 305);
            // 
            // panUserDetails
            // 
            this.panUserDetails.BackColor = Color.FromArgb(252, 253, 254);
            this.panUserDetails.Controls.Add(this.panRightTop);
            this.panUserDetails.Controls.Add(this.panLeftTop);
            this.panUserDetails.Dock = DockStyle.Top;
            this.panUserDetails.Location = new Point(0, 0);
            this.panUserDetails.Name = "panUserDetails";
            this.panUserDetails.Size = new Size(672, 168);
            this.panUserDetails.TabIndex = 0;
            // 
            // panRightTop
            // 
            this.panRightTop.BackColor = Color.FromArgb(252, 253, 254);
            this.panRightTop.Controls.Add(this.chkInActive);
            this.panRightTop.Controls.Add(this.txtFax);
            this.panRightTop.Controls.Add(this.txtMobilePhone);
            this.panRightTop.Controls.Add(this.txtSecondaryPhone);
            this.panRightTop.Controls.Add(this.txtPrimaryPhone);
            this.panRightTop.Controls.Add(this.lblFax);
            this.panRightTop.Controls.Add(this.lblMobilePhone);
            this.panRightTop.Controls.Add(this.lblSecondaryPhone);
            this.panRightTop.Controls.Add(this.lblPrimaryPhone);
            this.panRightTop.Dock = DockStyle.Right;
            this.panRightTop.Location = new Point(344, 0);
            this.panRightTop.Name = "panRightTop";
            this.panRightTop.Size = new Size(328, 168);
            this.panRightTop.TabIndex = 6;
            // 
            // chkInActive
            // 
            this.chkInActive.BackColor = Color.Transparent;
            this.chkInActive.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkInActive.ForeColor = Color.FromArgb(82, 107, 165);
            this.chkInActive.Location = new Point(216, 144);
            this.chkInActive.Name = "chkInActive";
            this.chkInActive.Size = new Size(81, 16);
            this.chkInActive.TabIndex = 50;
            this.chkInActive.Text = "Inactive";
            this.chkInActive.UseVisualStyleBackColor = false;
            // 
            // txtFax
            // 
            this.txtFax.BackColor = Color.White;
            this.txtFax.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFax.Location = new Point(128, 112);
            this.txtFax.MaxLength = 64;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new Size(168, 20);
            this.txtFax.TabIndex = 10;
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.BackColor = Color.White;
            this.txtMobilePhone.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMobilePhone.Location = new Point(128, 80);
            this.txtMobilePhone.MaxLength = 64;
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new Size(168, 20);
            this.txtMobilePhone.TabIndex = 9;
            // 
            // txtSecondaryPhone
            // 
            this.txtSecondaryPhone.BackColor = Color.White;
            this.txtSecondaryPhone.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSecondaryPhone.Location = new Point(128, 48);
            this.txtSecondaryPhone.MaxLength = 64;
            this.txtSecondaryPhone.Name = "txtSecondaryPhone";
            this.txtSecondaryPhone.Size = new Size(168, 20);
            this.txtSecondaryPhone.TabIndex = 8;
            // 
            // txtPrimaryPhone
            // 
            this.txtPrimaryPhone.BackColor = Color.White;
            this.txtPrimaryPhone.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPrimaryPhone.Location = new Point(128, 16);
            this.txtPrimaryPhone.MaxLength = 64;
            this.txtPrimaryPhone.Name = "txtPrimaryPhone";
            this.txtPrimaryPhone.Size = new Size(168, 20);
            this.txtPrimaryPhone.TabIndex = 7;
            // 
            // lblFax
            // 
            this.lblFax.BackColor = Color.Transparent;
            this.lblFax.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFax.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblFax.Location = new Point(16, 114);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new Size(104, 16);
            this.lblFax.TabIndex = 49;
            this.lblFax.Text = "&Fax:";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.BackColor = Color.Transparent;
            this.lblMobilePhone.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMobilePhone.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblMobilePhone.Location = new Point(16, 82);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Size = new Size(104, 16);
            this.lblMobilePhone.TabIndex = 47;
            this.lblMobilePhone.Text = "&Mobile Phone:";
            this.lblMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSecondaryPhone
            // 
            this.lblSecondaryPhone.BackColor = Color.Transparent;
            this.lblSecondaryPhone.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondaryPhone.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblSecondaryPhone.Location = new Point(16, 50);
            this.lblSecondaryPhone.Name = "lblSecondaryPhone";
            this.lblSecondaryPhone.Size = new Size(104, 16);
            this.lblSecondaryPhone.TabIndex = 45;
            this.lblSecondaryPhone.Text = "&Secondary Phone:";
            this.lblSecondaryPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrimaryPhone
            // 
            this.lblPrimaryPhone.BackColor = Color.Transparent;
            this.lblPrimaryPhone.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimaryPhone.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblPrimaryPhone.Location = new Point(16, 18);
            this.lblPrimaryPhone.Name = "lblPrimaryPhone";
            this.lblPrimaryPhone.Size = new Size(104, 16);
            this.lblPrimaryPhone.TabIndex = 43;
            this.lblPrimaryPhone.Text = "&Primary Phone:";
            this.lblPrimaryPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panLeftTop
            // 
            this.panLeftTop.BackColor = Color.FromArgb(252, 253, 254);
            this.panLeftTop.Controls.Add(this.txtIMAddress);
            this.panLeftTop.Controls.Add(this.lblIMAddress);
            this.panLeftTop.Controls.Add(this.txtIMSystem);
            this.panLeftTop.Controls.Add(this.lblIMSystems);
            this.panLeftTop.Controls.Add(this.txtAltNotificationEMail);
            this.panLeftTop.Controls.Add(this.lblAltNotificationEMail);
            this.panLeftTop.Controls.Add(this.txtEMail);
            this.panLeftTop.Controls.Add(this.txtFullName);
            this.panLeftTop.Controls.Add(this.lblEMail);
            this.panLeftTop.Controls.Add(this.lblFullName);
            this.panLeftTop.Controls.Add(this.lblIssueTypeError);
            this.panLeftTop.Dock = DockStyle.Left;
            this.panLeftTop.Location = new Point(0, 0);
            this.panLeftTop.Name = "panLeftTop";
            this.panLeftTop.Size = new Size(344, 168);
            this.panLeftTop.TabIndex = 0;
            // 
            // txtIMAddress
            // 
            this.txtIMAddress.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                | AnchorStyles.Left;
            this.txtIMAddress.BackColor = Color.White;
            this.txtIMAddress.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtIMAddress.Location = new Point(152, 112);
            this.txtIMAddress.MaxLength = 50;
            this.txtIMAddress.Name = "txtIMAddress";
            this.txtIMAddress.ScrollBars = ScrollBars.Vertical;
            this.txtIMAddress.Size = new Size(168, 20);
            this.txtIMAddress.TabIndex = 4;
            // 
            // lblIMAddress
            // 
            this.lblIMAddress.BackColor = Color.Transparent;
            this.lblIMAddress.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblIMAddress.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblIMAddress.Location = new Point(40, 114);
            this.lblIMAddress.Name = "lblIMAddress";
            this.lblIMAddress.Size = new Size(104, 16);
            this.lblIMAddress.TabIndex = 66;
            this.lblIMAddress.Text = "&IM Address:";
            this.lblIMAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIMSystem
            // 
            this.txtIMSystem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                | AnchorStyles.Left;
            this.txtIMSystem.BackColor = Color.White;
            this.txtIMSystem.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtIMSystem.Location = new Point(152, 142);
            this.txtIMSystem.MaxLength = 32;
            this.txtIMSystem.Name = "txtIMSystem";
            this.txtIMSystem.Size = new Size(168, 20);
            this.txtIMSystem.TabIndex = 5;
            // 
            // lblIMSystems
            // 
            this.lblIMSystems.BackColor = Color.Transparent;
            this.lblIMSystems.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblIMSystems.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblIMSystems.Location = new Point(8, 144);
            this.lblIMSystems.Name = "lblIMSystems";
            this.lblIMSystems.Size = new Size(136, 16);
            this.lblIMSystems.TabIndex = 64;
            this.lblIMSystems.Text = "IM Systems";
            this.lblIMSystems.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAltNotificationEMail
            // 
            this.txtAltNotificationEMail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                | AnchorStyles.Left;
            this.txtAltNotificationEMail.BackColor = Color.White;
            this.txtAltNotificationEMail.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAltNotificationEMail.Location = new Point(152, 80);
            this.txtAltNotificationEMail.MaxLength = 255;
            this.txtAltNotificationEMail.Name = "txtAltNotificationEMail";
            this.txtAltNotificationEMail.Size = new Size(168, 20);
            this.txtAltNotificationEMail.TabIndex = 3;
            // 
            // lblAltNotificationEMail
            // 
            this.lblAltNotificationEMail.BackColor = Color.Transparent;
            this.lblAltNotificationEMail.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAltNotificationEMail.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblAltNotificationEMail.Location = new Point(8, 82);
            this.lblAltNotificationEMail.Name = "lblAltNotificationEMail";
            this.lblAltNotificationEMail.Size = new Size(136, 16);
            this.lblAltNotificationEMail.TabIndex = 61;
            this.lblAltNotificationEMail.Text = "AltEMail:";
            this.lblAltNotificationEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEMail
            // 
            this.txtEMail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                | AnchorStyles.Left;
            this.txtEMail.BackColor = Color.White;
            this.txtEMail.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEMail.Location = new Point(152, 48);
            this.txtEMail.MaxLength = 96;
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new Size(168, 20);
            this.txtEMail.TabIndex = 2;
            // 
            // txtFullName
            // 
            this.txtFullName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                | AnchorStyles.Left;
            this.txtFullName.BackColor = Color.White;
            this.txtFullName.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFullName.Location = new Point(152, 16);
            this.txtFullName.MaxLength = 128;
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new Size(168, 20);
            this.txtFullName.TabIndex = 1;
            // 
            // lblEMail
            // 
            this.lblEMail.BackColor = Color.Transparent;
            this.lblEMail.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblEMail.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblEMail.Location = new Point(8, 50);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new Size(136, 16);
            this.lblEMail.TabIndex = 59;
            this.lblEMail.Text = "&Email:";
            this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFullName
            // 
            this.lblFullName.BackColor = Color.Transparent;
            this.lblFullName.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFullName.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblFullName.Location = new Point(8, 18);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new Size(136, 16);
            this.lblFullName.TabIndex = 55;
            this.lblFullName.Text = "&Full Name:";
            this.lblFullName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIssueTypeError
            // 
            this.lblIssueTypeError.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblIssueTypeError.AutoSize = true;
            this.lblIssueTypeError.BackColor = Color.Transparent;
            this.lblIssueTypeError.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblIssueTypeError.ForeColor = Color.Red;
            this.lblIssueTypeError.Location = new Point(326, 16);
            this.lblIssueTypeError.Name = "lblIssueTypeError";
            this.lblIssueTypeError.Size = new Size(15, 19);
            this.lblIssueTypeError.TabIndex = 41;
            this.lblIssueTypeError.Text = "*";
            this.lblIssueTypeError.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // imglstCategories
            // 
            this.imglstCategories.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstCategories.ImageStream")));
            this.imglstCategories.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstCategories.Images.SetKeyName(0, "");
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance53.BackColor = Color.FromArgb(246, 246, 243);
            appearance53.ForeColor = Color.Black;
            this.btnOK.Appearance = appearance53;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance54.BackColor = Color.White;
            appearance54.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance54.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.HotTrackAppearance = appearance54;
            this.btnOK.Location = new Point(512, 500);
            this.btnOK.Name = "btnOK";
            appearance55.BackColor = Color.WhiteSmoke;
            appearance55.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance55.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.PressedAppearance = appearance55;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new Size(75, 20);
            this.btnOK.TabIndex = 53;
            this.btnOK.Text = "OK";
            this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance56.BackColor = Color.FromArgb(246, 246, 243);
            appearance56.ForeColor = Color.Black;
            this.btnCancel.Appearance = appearance56;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance57.BackColor = Color.White;
            appearance57.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance57.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance57;
            this.btnCancel.Location = new Point(592, 500);
            this.btnCancel.Name = "btnCancel";
            appearance58.BackColor = Color.WhiteSmoke;
            appearance58.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance58.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance58;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new Size(75, 20);
            this.btnCancel.TabIndex = 54;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Users
            // 
            this.AutoScaleBaseSize = new Size(5, 13);
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(672, 537);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panUserDetails);
            this.Controls.Add(this.ultraTabUserControl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new Size(678, 562);
            this.Name = "Users";
            this.Text = "Users";
            this.Load += new System.EventHandler(this.Users_Load);
            this.Closed += new System.EventHandler(this.Users_Closed);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panLogin.ResumeLayout(false);
            this.panLogin.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panLoginRightDown.ResumeLayout(false);
            this.panLoginRightDown.PerformLayout();
            this.panLoginRightUpper.ResumeLayout(false);
            this.panLoginRightUpper.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.PanSkillDetail.ResumeLayout(false);
            this.panGridSkill.ResumeLayout(false);
            this.panAddSkill.ResumeLayout(false);
            this.panAddSkill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.panSkillTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tviewCategories)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabUserControl)).EndInit();
            this.ultraTabUserControl.ResumeLayout(false);
            this.panUserDetails.ResumeLayout(false);
            this.panRightTop.ResumeLayout(false);
            this.panRightTop.PerformLayout();
            this.panLeftTop.ResumeLayout(false);
            this.panLeftTop.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
