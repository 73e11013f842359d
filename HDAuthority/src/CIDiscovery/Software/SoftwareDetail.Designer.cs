namespace Garrario.HelpDesk.CIDiscovery.Software
{
    partial class SoftwareDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareDetail));
            this.tabSoftwareProperties = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpSoftwareProperties = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.chkLicenseAwareness = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.cboSoftwareStatus = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.txtProductName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblProductName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtProductVersion = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblProductVersion = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSoftwareCategory = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtProductLicenseCount = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblProductLicenseCount = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtProductManufacturer = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblProductManufacturer = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panProductLicense = new Garrario.HelpDesk.UIControls.KSPanel();
            this.dgSoftwareLicense = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.btnDeleteLicense = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddLicense = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnEditLicense = new Garrario.HelpDesk.UIControls.KSButton();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabctrlSoftwareDetail = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOk = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblSoftwareName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.tabSoftwareProperties.SuspendLayout();
            this.grpSoftwareProperties.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panProductLicense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSoftwareLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlSoftwareDetail)).BeginInit();
            this.tabctrlSoftwareDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSoftwareProperties
            // 
            this.tabSoftwareProperties.Controls.Add(this.grpSoftwareProperties);
            this.tabSoftwareProperties.Location = new System.Drawing.Point(2, 21);
            this.tabSoftwareProperties.Name = "tabSoftwareProperties";
            this.tabSoftwareProperties.Size = new System.Drawing.Size(572, 211);
            // 
            // grpSoftwareProperties
            // 
            this.grpSoftwareProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSoftwareProperties.Controls.Add(this.chkLicenseAwareness);
            this.grpSoftwareProperties.Controls.Add(this.cboSoftwareStatus);
            this.grpSoftwareProperties.Controls.Add(this.txtProductName);
            this.grpSoftwareProperties.Controls.Add(this.lblProductName);
            this.grpSoftwareProperties.Controls.Add(this.txtProductVersion);
            this.grpSoftwareProperties.Controls.Add(this.lblProductVersion);
            this.grpSoftwareProperties.Controls.Add(this.lblSoftwareCategory);
            this.grpSoftwareProperties.Controls.Add(this.txtProductLicenseCount);
            this.grpSoftwareProperties.Controls.Add(this.lblProductLicenseCount);
            this.grpSoftwareProperties.Controls.Add(this.txtProductManufacturer);
            this.grpSoftwareProperties.Controls.Add(this.lblProductManufacturer);
            this.grpSoftwareProperties.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpSoftwareProperties.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpSoftwareProperties.Location = new System.Drawing.Point(5, 13);
            this.grpSoftwareProperties.Name = "grpSoftwareProperties";
            this.grpSoftwareProperties.Size = new System.Drawing.Size(559, 195);
            this.grpSoftwareProperties.TabIndex = 0;
            this.grpSoftwareProperties.TabStop = false;
            // 
            // chkLicenseAwareness
            // 
            this.chkLicenseAwareness.BackColor = System.Drawing.Color.Transparent;
            this.chkLicenseAwareness.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLicenseAwareness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkLicenseAwareness.Location = new System.Drawing.Point(179, 131);
            this.chkLicenseAwareness.Name = "chkLicenseAwareness";
            this.chkLicenseAwareness.Size = new System.Drawing.Size(154, 15);
            this.chkLicenseAwareness.TabIndex = 38;
            this.chkLicenseAwareness.Text = "License Aware";
            this.chkLicenseAwareness.UseVisualStyleBackColor = false;
            // 
            // cboSoftwareStatus
            // 
            this.cboSoftwareStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSoftwareStatus.BackColor = System.Drawing.Color.White;
            this.cboSoftwareStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSoftwareStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSoftwareStatus.FormattingEnabled = true;
            this.cboSoftwareStatus.Location = new System.Drawing.Point(179, 170);
            this.cboSoftwareStatus.Name = "cboSoftwareStatus";
            this.cboSoftwareStatus.Size = new System.Drawing.Size(290, 22);
            this.cboSoftwareStatus.TabIndex = 4;
            this.cboSoftwareStatus.Visible = false;
            // 
            // txtProductName
            // 
            this.txtProductName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtProductName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductName.Location = new System.Drawing.Point(179, 66);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.ReadOnly = true;
            this.txtProductName.Size = new System.Drawing.Size(343, 20);
            this.txtProductName.TabIndex = 2;
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.BackColor = System.Drawing.Color.Transparent;
            this.lblProductName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblProductName.Location = new System.Drawing.Point(89, 69);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(84, 14);
            this.lblProductName.TabIndex = 2;
            this.lblProductName.Text = "Product Name";
            // 
            // txtProductVersion
            // 
            this.txtProductVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductVersion.BackColor = System.Drawing.Color.Gainsboro;
            this.txtProductVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductVersion.Location = new System.Drawing.Point(179, 98);
            this.txtProductVersion.Name = "txtProductVersion";
            this.txtProductVersion.ReadOnly = true;
            this.txtProductVersion.Size = new System.Drawing.Size(290, 20);
            this.txtProductVersion.TabIndex = 3;
            // 
            // lblProductVersion
            // 
            this.lblProductVersion.AutoSize = true;
            this.lblProductVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblProductVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblProductVersion.Location = new System.Drawing.Point(76, 98);
            this.lblProductVersion.Name = "lblProductVersion";
            this.lblProductVersion.Size = new System.Drawing.Size(97, 14);
            this.lblProductVersion.TabIndex = 3;
            this.lblProductVersion.Text = "Product Version";
            // 
            // lblSoftwareCategory
            // 
            this.lblSoftwareCategory.AutoSize = true;
            this.lblSoftwareCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftwareCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSoftwareCategory.Location = new System.Drawing.Point(67, 178);
            this.lblSoftwareCategory.Name = "lblSoftwareCategory";
            this.lblSoftwareCategory.Size = new System.Drawing.Size(119, 14);
            this.lblSoftwareCategory.TabIndex = 4;
            this.lblSoftwareCategory.Text = "Authorization Status";
            this.lblSoftwareCategory.Visible = false;
            // 
            // txtProductLicenseCount
            // 
            this.txtProductLicenseCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductLicenseCount.BackColor = System.Drawing.Color.Gainsboro;
            this.txtProductLicenseCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductLicenseCount.Location = new System.Drawing.Point(178, 162);
            this.txtProductLicenseCount.Name = "txtProductLicenseCount";
            this.txtProductLicenseCount.ReadOnly = true;
            this.txtProductLicenseCount.Size = new System.Drawing.Size(291, 20);
            this.txtProductLicenseCount.TabIndex = 5;
            this.txtProductLicenseCount.Visible = false;
            this.txtProductLicenseCount.WordWrap = false;
            // 
            // lblProductLicenseCount
            // 
            this.lblProductLicenseCount.AutoSize = true;
            this.lblProductLicenseCount.BackColor = System.Drawing.Color.Transparent;
            this.lblProductLicenseCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductLicenseCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblProductLicenseCount.Location = new System.Drawing.Point(85, 165);
            this.lblProductLicenseCount.Name = "lblProductLicenseCount";
            this.lblProductLicenseCount.Size = new System.Drawing.Size(87, 14);
            this.lblProductLicenseCount.TabIndex = 5;
            this.lblProductLicenseCount.Text = "License Count";
            this.lblProductLicenseCount.Visible = false;
            // 
            // txtProductManufacturer
            // 
            this.txtProductManufacturer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductManufacturer.BackColor = System.Drawing.Color.Gainsboro;
            this.txtProductManufacturer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductManufacturer.Location = new System.Drawing.Point(179, 33);
            this.txtProductManufacturer.Name = "txtProductManufacturer";
            this.txtProductManufacturer.ReadOnly = true;
            this.txtProductManufacturer.Size = new System.Drawing.Size(343, 20);
            this.txtProductManufacturer.TabIndex = 1;
            // 
            // lblProductManufacturer
            // 
            this.lblProductManufacturer.AutoSize = true;
            this.lblProductManufacturer.BackColor = System.Drawing.Color.Transparent;
            this.lblProductManufacturer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductManufacturer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblProductManufacturer.Location = new System.Drawing.Point(46, 36);
            this.lblProductManufacturer.Name = "lblProductManufacturer";
            this.lblProductManufacturer.Size = new System.Drawing.Size(127, 14);
            this.lblProductManufacturer.TabIndex = 1;
            this.lblProductManufacturer.Text = "Product Manufacturer";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panProductLicense);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(572, 211);
            // 
            // panProductLicense
            // 
            this.panProductLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panProductLicense.AutoScroll = true;
            this.panProductLicense.Controls.Add(this.dgSoftwareLicense);
            this.panProductLicense.Controls.Add(this.btnDeleteLicense);
            this.panProductLicense.Controls.Add(this.btnAddLicense);
            this.panProductLicense.Controls.Add(this.btnEditLicense);
            this.panProductLicense.Location = new System.Drawing.Point(5, 11);
            this.panProductLicense.Name = "panProductLicense";
            this.panProductLicense.Size = new System.Drawing.Size(564, 197);
            this.panProductLicense.TabIndex = 4;
            // 
            // dgSoftwareLicense
            // 
            this.dgSoftwareLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgSoftwareLicense.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgSoftwareLicense.GridLayoutName = "";
            this.dgSoftwareLicense.Location = new System.Drawing.Point(3, 3);
            this.dgSoftwareLicense.Name = "dgSoftwareLicense";
            this.dgSoftwareLicense.Size = new System.Drawing.Size(563, 162);
            this.dgSoftwareLicense.strLayoutName = "";
            this.dgSoftwareLicense.TabIndex = 8;
            // 
            // btnDeleteLicense
            // 
            this.btnDeleteLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteLicense.Appearance = appearance1;
            this.btnDeleteLicense.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnDeleteLicense.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteLicense.HotTrackAppearance = appearance2;
            this.btnDeleteLicense.Location = new System.Drawing.Point(497, 171);
            this.btnDeleteLicense.Name = "btnDeleteLicense";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteLicense.PressedAppearance = appearance3;
            this.btnDeleteLicense.ShowOutline = false;
            this.btnDeleteLicense.Size = new System.Drawing.Size(62, 23);
            this.btnDeleteLicense.TabIndex = 4;
            this.btnDeleteLicense.Text = "Delete";
            this.btnDeleteLicense.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnAddLicense
            // 
            this.btnAddLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnAddLicense.Appearance = appearance4;
            this.btnAddLicense.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnAddLicense.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddLicense.HotTrackAppearance = appearance5;
            this.btnAddLicense.Location = new System.Drawing.Point(361, 171);
            this.btnAddLicense.Name = "btnAddLicense";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddLicense.PressedAppearance = appearance6;
            this.btnAddLicense.ShowOutline = false;
            this.btnAddLicense.Size = new System.Drawing.Size(62, 23);
            this.btnAddLicense.TabIndex = 2;
            this.btnAddLicense.Text = "Add";
            this.btnAddLicense.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnEditLicense
            // 
            this.btnEditLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnEditLicense.Appearance = appearance7;
            this.btnEditLicense.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnEditLicense.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnEditLicense.HotTrackAppearance = appearance8;
            this.btnEditLicense.Location = new System.Drawing.Point(429, 171);
            this.btnEditLicense.Name = "btnEditLicense";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnEditLicense.PressedAppearance = appearance9;
            this.btnEditLicense.ShowOutline = false;
            this.btnEditLicense.Size = new System.Drawing.Size(62, 23);
            this.btnEditLicense.TabIndex = 3;
            this.btnEditLicense.Text = "Edit";
            this.btnEditLicense.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(572, 211);
            // 
            // tabctrlSoftwareDetail
            // 
            appearance10.BackColor = System.Drawing.Color.RoyalBlue;
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.tabctrlSoftwareDetail.ActiveTabAppearance = appearance10;
            this.tabctrlSoftwareDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance11.BackColor2 = System.Drawing.Color.White;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.FontData.Name = "Microsoft Sans Serif";
            appearance11.FontData.SizeInPoints = 8.25F;
            this.tabctrlSoftwareDetail.Appearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.tabctrlSoftwareDetail.ClientAreaAppearance = appearance12;
            this.tabctrlSoftwareDetail.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabctrlSoftwareDetail.Controls.Add(this.tabSoftwareProperties);
            this.tabctrlSoftwareDetail.Controls.Add(this.ultraTabPageControl2);
            this.tabctrlSoftwareDetail.Location = new System.Drawing.Point(5, 32);
            this.tabctrlSoftwareDetail.Name = "tabctrlSoftwareDetail";
            this.tabctrlSoftwareDetail.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabctrlSoftwareDetail.Size = new System.Drawing.Size(576, 234);
            this.tabctrlSoftwareDetail.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            this.tabctrlSoftwareDetail.TabIndex = 7;
            this.tabctrlSoftwareDetail.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab1.Key = "Software Detail";
            ultraTab1.TabPage = this.tabSoftwareProperties;
            ultraTab1.Text = "Software Detail";
            ultraTab2.Key = "License";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "License";
            ultraTab2.Visible = false;
            this.tabctrlSoftwareDetail.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabctrlSoftwareDetail.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance13;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance14;
            this.btnCancel.Location = new System.Drawing.Point(509, 278);
            this.btnCancel.Name = "btnCancel";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance15;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(62, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.btnOk.Appearance = appearance16;
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOk.HotTrackAppearance = appearance17;
            this.btnOk.Location = new System.Drawing.Point(441, 278);
            this.btnOk.Name = "btnOk";
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOk.PressedAppearance = appearance18;
            this.btnOk.ShowOutline = false;
            this.btnOk.Size = new System.Drawing.Size(62, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "Ok";
            this.btnOk.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblSoftwareName
            // 
            this.lblSoftwareName.AutoSize = true;
            this.lblSoftwareName.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftwareName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSoftwareName.Location = new System.Drawing.Point(9, 9);
            this.lblSoftwareName.Name = "lblSoftwareName";
            this.lblSoftwareName.Size = new System.Drawing.Size(67, 14);
            this.lblSoftwareName.TabIndex = 8;
            this.lblSoftwareName.Text = "Software - ";
            // 
            // SoftwareDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(581, 304);
            this.Controls.Add(this.lblSoftwareName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabctrlSoftwareDetail);
            this.Controls.Add(this.btnOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(576, 330);
            this.Name = "SoftwareDetail";
            this.Text = "Software Detail";
            this.tabSoftwareProperties.ResumeLayout(false);
            this.grpSoftwareProperties.ResumeLayout(false);
            this.grpSoftwareProperties.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panProductLicense.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSoftwareLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlSoftwareDetail)).EndInit();
            this.tabctrlSoftwareDetail.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Garrario.HelpDesk.UIControls.KSGroupBox grpSoftwareProperties;
        private Garrario.HelpDesk.UIControls.KSTextBox txtProductManufacturer;
        private Garrario.HelpDesk.UIControls.KSLabel lblProductManufacturer;
        private Garrario.HelpDesk.UIControls.KSComboBox cboSoftwareStatus;
        private Garrario.HelpDesk.UIControls.KSTextBox txtProductName;
        private Garrario.HelpDesk.UIControls.KSLabel lblProductName;
        private Garrario.HelpDesk.UIControls.KSTextBox txtProductVersion;
        private Garrario.HelpDesk.UIControls.KSLabel lblProductVersion;
        private Garrario.HelpDesk.UIControls.KSLabel lblSoftwareCategory;
        public Garrario.HelpDesk.UIControls.KSTextBox txtProductLicenseCount;
        private Garrario.HelpDesk.UIControls.KSLabel lblProductLicenseCount;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabSoftwareProperties;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabctrlSoftwareDetail;
        private Garrario.HelpDesk.UIControls.KSButton btnCancel;
        private Garrario.HelpDesk.UIControls.KSButton btnOk;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Garrario.HelpDesk.UIControls.KSButton btnDeleteLicense;
        private Garrario.HelpDesk.UIControls.KSButton btnEditLicense;
        private Garrario.HelpDesk.UIControls.KSButton btnAddLicense;
        private Garrario.HelpDesk.UIControls.KSPanel panProductLicense;
        private Garrario.HelpDesk.UIControls.KSDataGrid dgSoftwareLicense;
        private Garrario.HelpDesk.UIControls.KSLabel lblSoftwareName;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkLicenseAwareness;
    }
}
