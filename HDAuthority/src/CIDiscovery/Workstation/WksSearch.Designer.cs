namespace Garrario.HelpDesk.CIDiscovery.Workstation
{
    partial class WksSearch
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.btnSelect = new Garrario.HelpDesk.UIControls.KSButton();
            this.panGrid = new Garrario.HelpDesk.UIControls.KSPanel();
            this.panWorkstations = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.dgChangeTrack = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.panMoreOptions = new Garrario.HelpDesk.UIControls.KSPanel();
            this.tblpanAdvanceFilter = new System.Windows.Forms.TableLayoutPanel();
            this.txtUserID = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblUserID = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblAssetDesc = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblDepartment = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblLocation = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDepartment = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtLocation = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtAssetDesc = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblIPAddress = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtIPAddress = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblOS = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtOS = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCompanyName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustPhone = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblOSVersion = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtOSVersion = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCompanyName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtCustName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblDomain = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDomain = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtCustEmail = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustEmail = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblCustPhone = new Garrario.HelpDesk.UIControls.KSLabel();
            this.panOptions = new Garrario.HelpDesk.UIControls.KSPanel();
            this.tblpanOptions = new System.Windows.Forms.TableLayoutPanel();
            this.txtWSName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblWSName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lnklblMoreOptions = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.btnReset = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnSearch = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnGo = new Garrario.HelpDesk.UIControls.KSButton();
            this.cboQuery = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblQuery = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSearchMsg = new Garrario.HelpDesk.UIControls.KSLabel();
            this.panGrid.SuspendLayout();
            this.panWorkstations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgChangeTrack)).BeginInit();
            this.panMoreOptions.SuspendLayout();
            this.tblpanAdvanceFilter.SuspendLayout();
            this.panOptions.SuspendLayout();
            this.tblpanOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnSelect.Appearance = appearance1;
            this.btnSelect.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(3));
            this.btnSelect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSelect.HotTrackAppearance = appearance2;
            this.btnSelect.HotTracking = true;
            this.btnSelect.Location = new System.Drawing.Point(646, 276);
            this.btnSelect.Name = "btnSelect";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSelect.PressedAppearance = appearance3;
            this.btnSelect.ShowOutline = false;
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "S";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // panGrid
            // 
            this.panGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panGrid.Controls.Add(this.panWorkstations);
            this.panGrid.Controls.Add(this.panMoreOptions);
            this.panGrid.Controls.Add(this.panOptions);
            this.panGrid.Location = new System.Drawing.Point(6, 55);
            this.panGrid.Name = "panGrid";
            this.panGrid.Size = new System.Drawing.Size(802, 429);
            this.panGrid.TabIndex = 0;
            // 
            // panWorkstations
            // 
            this.panWorkstations.Controls.Add(this.btnClose);
            this.panWorkstations.Controls.Add(this.btnSelect);
            this.panWorkstations.Controls.Add(this.dgChangeTrack);
            this.panWorkstations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panWorkstations.Location = new System.Drawing.Point(0, 127);
            this.panWorkstations.Name = "panWorkstations";
            this.panWorkstations.Size = new System.Drawing.Size(802, 302);
            this.panWorkstations.TabIndex = 65;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance4;
            this.btnClose.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(3));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = appearance5;
            this.btnClose.HotTracking = true;
            this.btnClose.Location = new System.Drawing.Point(727, 276);
            this.btnClose.Name = "btnClose";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = appearance6;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "C";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgChangeTrack
            // 
            this.dgChangeTrack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgChangeTrack.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgChangeTrack.Location = new System.Drawing.Point(0, 3);
            this.dgChangeTrack.Name = "dgChangeTrack";
            this.dgChangeTrack.Size = new System.Drawing.Size(802, 272);
            this.dgChangeTrack.TabIndex = 0;
            this.dgChangeTrack.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgChangeTrack_InitializeLayout);
            this.dgChangeTrack.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgChangeTrack_DoubleClickRow);
            // 
            // panMoreOptions
            // 
            this.panMoreOptions.Controls.Add(this.tblpanAdvanceFilter);
            this.panMoreOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMoreOptions.Location = new System.Drawing.Point(0, 27);
            this.panMoreOptions.Name = "panMoreOptions";
            this.panMoreOptions.Size = new System.Drawing.Size(802, 100);
            this.panMoreOptions.TabIndex = 64;
            this.panMoreOptions.Visible = false;
            // 
            // tblpanAdvanceFilter
            // 
            this.tblpanAdvanceFilter.ColumnCount = 6;
            this.tblpanAdvanceFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tblpanAdvanceFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33003F));
            this.tblpanAdvanceFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblpanAdvanceFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33003F));
            this.tblpanAdvanceFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblpanAdvanceFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33994F));
            this.tblpanAdvanceFilter.Controls.Add(this.txtUserID, 5, 3);
            this.tblpanAdvanceFilter.Controls.Add(this.lblUserID, 4, 3);
            this.tblpanAdvanceFilter.Controls.Add(this.lblAssetDesc, 4, 0);
            this.tblpanAdvanceFilter.Controls.Add(this.lblDepartment, 4, 1);
            this.tblpanAdvanceFilter.Controls.Add(this.lblLocation, 4, 2);
            this.tblpanAdvanceFilter.Controls.Add(this.txtDepartment, 5, 1);
            this.tblpanAdvanceFilter.Controls.Add(this.txtLocation, 5, 2);
            this.tblpanAdvanceFilter.Controls.Add(this.txtAssetDesc, 5, 0);
            this.tblpanAdvanceFilter.Controls.Add(this.lblIPAddress, 0, 0);
            this.tblpanAdvanceFilter.Controls.Add(this.txtIPAddress, 1, 0);
            this.tblpanAdvanceFilter.Controls.Add(this.lblOS, 0, 1);
            this.tblpanAdvanceFilter.Controls.Add(this.txtOS, 1, 1);
            this.tblpanAdvanceFilter.Controls.Add(this.lblCompanyName, 2, 0);
            this.tblpanAdvanceFilter.Controls.Add(this.txtCustPhone, 3, 2);
            this.tblpanAdvanceFilter.Controls.Add(this.lblOSVersion, 0, 2);
            this.tblpanAdvanceFilter.Controls.Add(this.txtOSVersion, 1, 2);
            this.tblpanAdvanceFilter.Controls.Add(this.lblCustName, 2, 1);
            this.tblpanAdvanceFilter.Controls.Add(this.txtCompanyName, 3, 0);
            this.tblpanAdvanceFilter.Controls.Add(this.txtCustName, 3, 1);
            this.tblpanAdvanceFilter.Controls.Add(this.lblDomain, 0, 3);
            this.tblpanAdvanceFilter.Controls.Add(this.txtDomain, 1, 3);
            this.tblpanAdvanceFilter.Controls.Add(this.txtCustEmail, 3, 3);
            this.tblpanAdvanceFilter.Controls.Add(this.lblCustEmail, 2, 3);
            this.tblpanAdvanceFilter.Controls.Add(this.lblCustPhone, 2, 2);
            this.tblpanAdvanceFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblpanAdvanceFilter.Location = new System.Drawing.Point(0, 0);
            this.tblpanAdvanceFilter.Name = "tblpanAdvanceFilter";
            this.tblpanAdvanceFilter.RowCount = 4;
            this.tblpanAdvanceFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.41113F));
            this.tblpanAdvanceFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.41113F));
            this.tblpanAdvanceFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.41113F));
            this.tblpanAdvanceFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.7666F));
            this.tblpanAdvanceFilter.Size = new System.Drawing.Size(802, 100);
            this.tblpanAdvanceFilter.TabIndex = 1;
            // 
            // txtUserID
            // 
            this.txtUserID.BackColor = System.Drawing.Color.White;
            this.txtUserID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUserID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserID.Location = new System.Drawing.Point(652, 75);
            this.txtUserID.MaxLength = 31;
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(147, 20);
            this.txtUserID.TabIndex = 11;
            // 
            // lblUserID
            // 
            this.lblUserID.AutoSize = true;
            this.lblUserID.BackColor = System.Drawing.Color.Transparent;
            this.lblUserID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUserID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserID.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblUserID.Location = new System.Drawing.Point(532, 72);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(114, 28);
            this.lblUserID.TabIndex = 59;
            this.lblUserID.Text = "User ID";
            this.lblUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAssetDesc
            // 
            this.lblAssetDesc.AutoSize = true;
            this.lblAssetDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblAssetDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAssetDesc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssetDesc.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblAssetDesc.Location = new System.Drawing.Point(532, 0);
            this.lblAssetDesc.Name = "lblAssetDesc";
            this.lblAssetDesc.Size = new System.Drawing.Size(114, 24);
            this.lblAssetDesc.TabIndex = 68;
            this.lblAssetDesc.Text = "Asset Description";
            this.lblAssetDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDepartment
            // 
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.BackColor = System.Drawing.Color.Transparent;
            this.lblDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDepartment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepartment.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblDepartment.Location = new System.Drawing.Point(532, 24);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(114, 24);
            this.lblDepartment.TabIndex = 71;
            this.lblDepartment.Text = "Department";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblLocation.Location = new System.Drawing.Point(532, 48);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(114, 24);
            this.lblLocation.TabIndex = 70;
            this.lblLocation.Text = "Location";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDepartment
            // 
            this.txtDepartment.BackColor = System.Drawing.Color.White;
            this.txtDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDepartment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDepartment.Location = new System.Drawing.Point(652, 27);
            this.txtDepartment.MaxLength = 32;
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Size = new System.Drawing.Size(147, 20);
            this.txtDepartment.TabIndex = 5;
            // 
            // txtLocation
            // 
            this.txtLocation.BackColor = System.Drawing.Color.White;
            this.txtLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocation.Location = new System.Drawing.Point(652, 51);
            this.txtLocation.MaxLength = 32;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(147, 20);
            this.txtLocation.TabIndex = 8;
            // 
            // txtAssetDesc
            // 
            this.txtAssetDesc.BackColor = System.Drawing.Color.White;
            this.txtAssetDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAssetDesc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAssetDesc.Location = new System.Drawing.Point(652, 3);
            this.txtAssetDesc.MaxLength = 255;
            this.txtAssetDesc.Name = "txtAssetDesc";
            this.txtAssetDesc.Size = new System.Drawing.Size(147, 20);
            this.txtAssetDesc.TabIndex = 2;
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIPAddress.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIPAddress.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblIPAddress.Location = new System.Drawing.Point(3, 0);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(109, 24);
            this.lblIPAddress.TabIndex = 61;
            this.lblIPAddress.Text = "IP Address";
            this.lblIPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.BackColor = System.Drawing.Color.White;
            this.txtIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIPAddress.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIPAddress.Location = new System.Drawing.Point(118, 3);
            this.txtIPAddress.MaxLength = 23;
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(146, 20);
            this.txtIPAddress.TabIndex = 0;
            // 
            // lblOS
            // 
            this.lblOS.AutoSize = true;
            this.lblOS.BackColor = System.Drawing.Color.Transparent;
            this.lblOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOS.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblOS.Location = new System.Drawing.Point(3, 24);
            this.lblOS.Name = "lblOS";
            this.lblOS.Size = new System.Drawing.Size(109, 24);
            this.lblOS.TabIndex = 62;
            this.lblOS.Text = "Operating System";
            this.lblOS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOS
            // 
            this.txtOS.BackColor = System.Drawing.Color.White;
            this.txtOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOS.Location = new System.Drawing.Point(118, 27);
            this.txtOS.MaxLength = 80;
            this.txtOS.Name = "txtOS";
            this.txtOS.Size = new System.Drawing.Size(146, 20);
            this.txtOS.TabIndex = 3;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompanyName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblCompanyName.Location = new System.Drawing.Point(270, 0);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(104, 24);
            this.lblCompanyName.TabIndex = 52;
            this.lblCompanyName.Text = "Company Name";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustPhone
            // 
            this.txtCustPhone.BackColor = System.Drawing.Color.White;
            this.txtCustPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustPhone.Location = new System.Drawing.Point(380, 51);
            this.txtCustPhone.MaxLength = 32;
            this.txtCustPhone.Name = "txtCustPhone";
            this.txtCustPhone.Size = new System.Drawing.Size(146, 20);
            this.txtCustPhone.TabIndex = 7;
            // 
            // lblOSVersion
            // 
            this.lblOSVersion.AutoSize = true;
            this.lblOSVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblOSVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOSVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOSVersion.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblOSVersion.Location = new System.Drawing.Point(3, 48);
            this.lblOSVersion.Name = "lblOSVersion";
            this.lblOSVersion.Size = new System.Drawing.Size(109, 24);
            this.lblOSVersion.TabIndex = 60;
            this.lblOSVersion.Text = "OS Version";
            this.lblOSVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOSVersion
            // 
            this.txtOSVersion.BackColor = System.Drawing.Color.White;
            this.txtOSVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOSVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOSVersion.Location = new System.Drawing.Point(118, 51);
            this.txtOSVersion.MaxLength = 23;
            this.txtOSVersion.Name = "txtOSVersion";
            this.txtOSVersion.Size = new System.Drawing.Size(146, 20);
            this.txtOSVersion.TabIndex = 6;
            // 
            // lblCustName
            // 
            this.lblCustName.AutoSize = true;
            this.lblCustName.BackColor = System.Drawing.Color.Transparent;
            this.lblCustName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustName.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblCustName.Location = new System.Drawing.Point(270, 24);
            this.lblCustName.Name = "lblCustName";
            this.lblCustName.Size = new System.Drawing.Size(104, 24);
            this.lblCustName.TabIndex = 50;
            this.lblCustName.Text = "Customer Name";
            this.lblCustName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.BackColor = System.Drawing.Color.White;
            this.txtCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCompanyName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCompanyName.Location = new System.Drawing.Point(380, 3);
            this.txtCompanyName.MaxLength = 64;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(146, 20);
            this.txtCompanyName.TabIndex = 1;
            // 
            // txtCustName
            // 
            this.txtCustName.BackColor = System.Drawing.Color.White;
            this.txtCustName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustName.Location = new System.Drawing.Point(380, 27);
            this.txtCustName.MaxLength = 64;
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.Size = new System.Drawing.Size(146, 20);
            this.txtCustName.TabIndex = 4;
            // 
            // lblDomain
            // 
            this.lblDomain.AutoSize = true;
            this.lblDomain.BackColor = System.Drawing.Color.Transparent;
            this.lblDomain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDomain.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDomain.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblDomain.Location = new System.Drawing.Point(3, 72);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(109, 28);
            this.lblDomain.TabIndex = 58;
            this.lblDomain.Text = "Domain Name";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDomain
            // 
            this.txtDomain.BackColor = System.Drawing.Color.White;
            this.txtDomain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDomain.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDomain.Location = new System.Drawing.Point(118, 75);
            this.txtDomain.MaxLength = 23;
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Size = new System.Drawing.Size(146, 20);
            this.txtDomain.TabIndex = 9;
            // 
            // txtCustEmail
            // 
            this.txtCustEmail.BackColor = System.Drawing.Color.White;
            this.txtCustEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustEmail.Location = new System.Drawing.Point(380, 75);
            this.txtCustEmail.MaxLength = 64;
            this.txtCustEmail.Name = "txtCustEmail";
            this.txtCustEmail.Size = new System.Drawing.Size(146, 20);
            this.txtCustEmail.TabIndex = 10;
            // 
            // lblCustEmail
            // 
            this.lblCustEmail.AutoSize = true;
            this.lblCustEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblCustEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustEmail.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblCustEmail.Location = new System.Drawing.Point(270, 72);
            this.lblCustEmail.Name = "lblCustEmail";
            this.lblCustEmail.Size = new System.Drawing.Size(104, 28);
            this.lblCustEmail.TabIndex = 48;
            this.lblCustEmail.Text = "Customer Email";
            this.lblCustEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCustPhone
            // 
            this.lblCustPhone.AutoSize = true;
            this.lblCustPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblCustPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustPhone.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblCustPhone.Location = new System.Drawing.Point(270, 48);
            this.lblCustPhone.Name = "lblCustPhone";
            this.lblCustPhone.Size = new System.Drawing.Size(104, 24);
            this.lblCustPhone.TabIndex = 51;
            this.lblCustPhone.Text = "Customer Phone";
            this.lblCustPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.tblpanOptions);
            this.panOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOptions.Location = new System.Drawing.Point(0, 0);
            this.panOptions.Name = "panOptions";
            this.panOptions.Size = new System.Drawing.Size(802, 27);
            this.panOptions.TabIndex = 0;
            // 
            // tblpanOptions
            // 
            this.tblpanOptions.ColumnCount = 6;
            this.tblpanOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.tblpanOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblpanOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tblpanOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tblpanOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tblpanOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tblpanOptions.Controls.Add(this.txtWSName, 1, 0);
            this.tblpanOptions.Controls.Add(this.lblWSName, 0, 0);
            this.tblpanOptions.Controls.Add(this.lnklblMoreOptions, 5, 0);
            this.tblpanOptions.Controls.Add(this.btnReset, 4, 0);
            this.tblpanOptions.Controls.Add(this.btnSearch, 3, 0);
            this.tblpanOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblpanOptions.Location = new System.Drawing.Point(0, 0);
            this.tblpanOptions.Name = "tblpanOptions";
            this.tblpanOptions.RowCount = 1;
            this.tblpanOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblpanOptions.Size = new System.Drawing.Size(802, 27);
            this.tblpanOptions.TabIndex = 0;
            // 
            // txtWSName
            // 
            this.txtWSName.BackColor = System.Drawing.Color.White;
            this.txtWSName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWSName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWSName.Location = new System.Drawing.Point(119, 3);
            this.txtWSName.MaxLength = 63;
            this.txtWSName.Name = "txtWSName";
            this.txtWSName.Size = new System.Drawing.Size(330, 20);
            this.txtWSName.TabIndex = 1;
            // 
            // lblWSName
            // 
            this.lblWSName.AutoSize = true;
            this.lblWSName.BackColor = System.Drawing.Color.Transparent;
            this.lblWSName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWSName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWSName.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblWSName.Location = new System.Drawing.Point(3, 0);
            this.lblWSName.Name = "lblWSName";
            this.lblWSName.Size = new System.Drawing.Size(110, 27);
            this.lblWSName.TabIndex = 0;
            this.lblWSName.Text = "Workstation Name";
            this.lblWSName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lnklblMoreOptions
            // 
            this.lnklblMoreOptions.AutoSize = true;
            this.lnklblMoreOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnklblMoreOptions.Location = new System.Drawing.Point(625, 0);
            this.lnklblMoreOptions.Name = "lnklblMoreOptions";
            this.lnklblMoreOptions.Size = new System.Drawing.Size(174, 27);
            this.lnklblMoreOptions.TabIndex = 4;
            this.lnklblMoreOptions.TabStop = true;
            this.lnklblMoreOptions.Text = "More Options";
            this.lnklblMoreOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnklblMoreOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblMoreOptions_LinkClicked);
            // 
            // btnReset
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnReset.Appearance = appearance7;
            this.btnReset.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(3));
            this.btnReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReset.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnReset.HotTrackAppearance = appearance8;
            this.btnReset.HotTracking = true;
            this.btnReset.Location = new System.Drawing.Point(544, 3);
            this.btnReset.Name = "btnReset";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnReset.PressedAppearance = appearance9;
            this.btnReset.ShowOutline = false;
            this.btnReset.Size = new System.Drawing.Size(75, 21);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "C";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Appearance = appearance10;
            this.btnSearch.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(3));
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSearch.HotTrackAppearance = appearance11;
            this.btnSearch.HotTracking = true;
            this.btnSearch.Location = new System.Drawing.Point(463, 3);
            this.btnSearch.Name = "btnSearch";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSearch.PressedAppearance = appearance12;
            this.btnSearch.ShowOutline = false;
            this.btnSearch.Size = new System.Drawing.Size(75, 21);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "S";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnGo
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnGo.Appearance = appearance13;
            this.btnGo.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(3));
            this.btnGo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnGo.HotTrackAppearance = appearance14;
            this.btnGo.HotTracking = true;
            this.btnGo.Location = new System.Drawing.Point(314, 12);
            this.btnGo.Name = "btnGo";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnGo.PressedAppearance = appearance15;
            this.btnGo.ShowOutline = false;
            this.btnGo.Size = new System.Drawing.Size(33, 23);
            this.btnGo.TabIndex = 2;
            this.btnGo.Text = "G";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // cboQuery
            // 
            this.cboQuery.BackColor = System.Drawing.Color.White;
            this.cboQuery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboQuery.FormattingEnabled = true;
            this.cboQuery.Location = new System.Drawing.Point(107, 12);
            this.cboQuery.Name = "cboQuery";
            this.cboQuery.Size = new System.Drawing.Size(201, 22);
            this.cboQuery.TabIndex = 1;
            // 
            // lblQuery
            // 
            this.lblQuery.AutoSize = true;
            this.lblQuery.BackColor = System.Drawing.Color.Transparent;
            this.lblQuery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuery.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblQuery.Location = new System.Drawing.Point(9, 15);
            this.lblQuery.Name = "lblQuery";
            this.lblQuery.Size = new System.Drawing.Size(86, 14);
            this.lblQuery.TabIndex = 0;
            this.lblQuery.Text = "Select a Query";
            // 
            // lblSearchMsg
            // 
            this.lblSearchMsg.AutoSize = true;
            this.lblSearchMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchMsg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchMsg.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblSearchMsg.Location = new System.Drawing.Point(9, 38);
            this.lblSearchMsg.Name = "lblSearchMsg";
            this.lblSearchMsg.Size = new System.Drawing.Size(390, 14);
            this.lblSearchMsg.TabIndex = 0;
            this.lblSearchMsg.Text = "Select a saved query or search by entering values in the search form.";
            // 
            // WksSearch
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(816, 491);
            this.Controls.Add(this.panGrid);
            this.Controls.Add(this.lblSearchMsg);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.cboQuery);
            this.Controls.Add(this.lblQuery);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(824, 518);
            this.Name = "WksSearch";
            this.Text = "";
            this.Load += new System.EventHandler(this.CTSearch_Load);
            this.panGrid.ResumeLayout(false);
            this.panWorkstations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgChangeTrack)).EndInit();
            this.panMoreOptions.ResumeLayout(false);
            this.tblpanAdvanceFilter.ResumeLayout(false);
            this.tblpanAdvanceFilter.PerformLayout();
            this.panOptions.ResumeLayout(false);
            this.tblpanOptions.ResumeLayout(false);
            this.tblpanOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Garrario.HelpDesk.UIControls.KSButton btnSelect;
        private Garrario.HelpDesk.UIControls.KSPanel panGrid;
        private Garrario.HelpDesk.UIControls.KSButton btnClose;
        private Garrario.HelpDesk.UIControls.KSButton btnReset;
        private Garrario.HelpDesk.UIControls.KSButton btnSearch;
        private Garrario.HelpDesk.UIControls.KSPanel panOptions;
        private Garrario.HelpDesk.UIControls.KSLabel lblQuery;
        private Garrario.HelpDesk.UIControls.KSLabel lblSearchMsg;
        private Garrario.HelpDesk.UIControls.KSComboBox cboQuery;
        private Garrario.HelpDesk.UIControls.KSButton btnGo;
        private Garrario.HelpDesk.UIControls.KSLabel lblOS;
        private Garrario.HelpDesk.UIControls.KSLabel lblIPAddress;
        private Garrario.HelpDesk.UIControls.KSLabel lblOSVersion;
        private Garrario.HelpDesk.UIControls.KSLabel lblUserID;
        private Garrario.HelpDesk.UIControls.KSLabel lblDomain;
        private Garrario.HelpDesk.UIControls.KSTextBox txtCustPhone;
        private Garrario.HelpDesk.UIControls.KSTextBox txtAssetDesc;
        private Garrario.HelpDesk.UIControls.KSTextBox txtCustEmail;
        private Garrario.HelpDesk.UIControls.KSTextBox txtCustName;
        private Garrario.HelpDesk.UIControls.KSLabel lblCompanyName;
        private Garrario.HelpDesk.UIControls.KSLabel lblCustPhone;
        private Garrario.HelpDesk.UIControls.KSLabel lblCustName;
        private Garrario.HelpDesk.UIControls.KSLabel lblWSName;
        private Garrario.HelpDesk.UIControls.KSLabel lblCustEmail;
        private Garrario.HelpDesk.UIControls.KSTextBox txtCompanyName;
        private Garrario.HelpDesk.UIControls.KSLabel lblDepartment;
        private Garrario.HelpDesk.UIControls.KSLabel lblLocation;
        private System.Windows.Forms.TableLayoutPanel tblpanAdvanceFilter;
        private Garrario.HelpDesk.UIControls.KSPanel panMoreOptions;
        private Garrario.HelpDesk.UIControls.KSTextBox txtLocation;
        private Garrario.HelpDesk.UIControls.KSTextBox txtDepartment;
        private Garrario.HelpDesk.UIControls.KSTextBox txtIPAddress;
        private Garrario.HelpDesk.UIControls.KSTextBox txtDomain;
        private Garrario.HelpDesk.UIControls.KSTextBox txtOSVersion;
        private Garrario.HelpDesk.UIControls.KSTextBox txtOS;
        private System.Windows.Forms.TableLayoutPanel tblpanOptions;
        private Garrario.HelpDesk.UIControls.KSTextBox txtWSName;
        private Garrario.HelpDesk.UIControls.KSTextBox txtUserID;
        private Garrario.HelpDesk.UIControls.KSPanel panWorkstations;
        private Garrario.HelpDesk.UIControls.KSDataGrid dgChangeTrack;
        private Garrario.HelpDesk.UIControls.KSLabel lblAssetDesc;
        private Garrario.HelpDesk.UIControls.KSLinkLabel lnklblMoreOptions;
    }
}
