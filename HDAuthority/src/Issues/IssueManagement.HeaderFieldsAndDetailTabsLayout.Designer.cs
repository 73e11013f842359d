namespace Garrario.HelpDesk.Issues
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinExplorerBar;
    using Infragistics.Win.UltraWinListBar;

    using Garrario.HelpDesk.MessageBoard;
    using Garrario.HelpDesk.Setup;
    using Garrario.HelpDesk.Setup.Customization;
    using Garrario.HelpDesk.Utilities;
    
    using TreeNode = Infragistics.Win.UltraWinTree.UltraTreeNode;
    
    public partial class IssueManagement : CustomizableLayout
    {
        #region General Form Events
        
        #region Initialize
        #region InitializeComponentPart4
        private void InitializeComponentPart4()
        {
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData38 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData39 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData40 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData41 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData42 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData43 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();

            appearance38.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnGo.PressedAppearance = appearance38;
            SetPropertyConstraints(btnGo, PropertyConstraints.Border
                | PropertyConstraints.HorizontalTextAlignment
                | PropertyConstraints.ReadOnly
                | PropertyConstraints.Required
                | PropertyConstraints.VerticalTextAlignment
            );
            btnGo.ShowOutline = false;
            btnGo.Size = new System.Drawing.Size(32, 22);
            btnGo.TabIndex = 14;
            btnGo.Text = "Go";
            btnGo.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblAge
            // 
            this.lblAge.BackColor = System.Drawing.Color.Transparent;
            fieldData38.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Issue;
            fieldData38.ControlOrder = new System.Windows.Forms.Control[] {
            this.lblAge,
            this.txtAge};
            fieldData38.Text = "Age";
            SetControlField(this.lblAge, fieldData38);
            this.lblAge.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAge.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblAge.Location = new System.Drawing.Point(252, 102);
            this.lblAge.Name = "lblAge";
            SetPropertyConstraints(this.lblAge, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblAge.Size = new System.Drawing.Size(92, 16);
            this.lblAge.TabIndex = 35;
            this.lblAge.Text = "Age--";
            this.lblAge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAge
            // 
            this.txtAge.BackColor = System.Drawing.Color.Gainsboro;
            SetControlField(this.txtAge, fieldData38);
            this.txtAge.Enabled = false;
            this.txtAge.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAge.Location = new System.Drawing.Point(350, 100);
            this.txtAge.Name = "txtAge";
            SetPropertyConstraints(this.txtAge, PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment);
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(148, 20);
            this.txtAge.TabIndex = 36;
            // 
            // lblIssue
            // 
            this.lblIssue.BackColor = System.Drawing.Color.Transparent;
            fieldData39.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Issue;
            fieldData39.ControlOrder = new System.Windows.Forms.Control[] {
            this.lblIssue,
            this.txtIssueNumber};
            fieldData39.Text = "Number";
            SetControlField(this.lblIssue, fieldData39);
            this.lblIssue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIssue.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblIssue.Location = new System.Drawing.Point(10, 18);
            this.lblIssue.Name = "lblIssue";
            SetPropertyConstraints(this.lblIssue, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblIssue.Size = new System.Drawing.Size(77, 15);
            this.lblIssue.TabIndex = 15;
            this.lblIssue.Text = "I Num";
            this.lblIssue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIssueNumber
            // 
            this.txtIssueNumber.BackColor = System.Drawing.Color.Gainsboro;
            SetControlField(this.txtIssueNumber, fieldData39);
            this.txtIssueNumber.Enabled = false;
            this.txtIssueNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIssueNumber.Location = new System.Drawing.Point(95, 16);
            this.txtIssueNumber.Name = "txtIssueNumber";
            SetPropertyConstraints(this.txtIssueNumber, PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment);
            this.txtIssueNumber.ReadOnly = true;
            this.txtIssueNumber.Size = new System.Drawing.Size(148, 20);
            this.txtIssueNumber.TabIndex = 16;
            // 
            // lnkCustomer
            // 
            this.lnkCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lnkCustomer.BackColor = System.Drawing.Color.FromArgb(252, 253, 254);
            SetControlField(this.lnkCustomer, fieldData40);
            this.lnkCustomer.ForeColor = System.Drawing.Color.Blue;
            this.lnkCustomer.LinkColor = System.Drawing.Color.Blue;
            this.lnkCustomer.Location = new System.Drawing.Point(0, 17);
            this.lnkCustomer.Name = "lnkCustomer";
            SetPropertyConstraints(this.lnkCustomer, PropertyConstraints.Required);
            this.lnkCustomer.Size = new System.Drawing.Size(80, 16);
            this.lnkCustomer.TabIndex = 0;
            this.lnkCustomer.TabStop = true;
            this.lnkCustomer.Text = "Customer";
            this.lnkCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csbCustomer
            // 
            this.csbCustomer.AutoSize = true;
            this.csbCustomer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.csbCustomer.BackColor = System.Drawing.Color.White;
            this.csbCustomer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            SetControlField(this.csbCustomer, fieldData40);
            this.csbCustomer.DisplayMember = null;
            this.csbCustomer.DropDownButtonVisible = true;
            this.csbCustomer.Location = new System.Drawing.Point(88, 16);
            this.csbCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.csbCustomer.Name = "csbCustomer";
            this.csbCustomer.PromptText = "";
            SetPropertyConstraints(this.csbCustomer, PropertyConstraints.Border
                | PropertyConstraints.Height
                | PropertyConstraints.HorizontalTextAlignment
                | PropertyConstraints.VerticalTextAlignment
            );
            this.csbCustomer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.csbCustomer.SearchDelegate = null;
            this.csbCustomer.SearchText = "";
            this.csbCustomer.SelectedID = 0;
            this.csbCustomer.Size = new System.Drawing.Size(148, 20);
            this.csbCustomer.SummaryHeadings = new string[0];
            this.csbCustomer.TabIndex = 1;
            this.csbCustomer.ValueMember = null;
            // 
            // lblView
            // 
            this.lblView.BackColor = System.Drawing.Color.Transparent;
            SetControlField(this.lblView, fieldData40);
            this.lblView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblView.Enabled = false;
            this.lblView.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblView.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblView.Image = DefaultImages.Edit;
            this.lblView.Location = new System.Drawing.Point(242, 17);
            this.lblView.Name = "lblView";
            SetPropertyConstraints(this.lblView, PropertyConstraints.BackColor
                | PropertyConstraints.Border
                | PropertyConstraints.Font
                | PropertyConstraints.ForeColor
                | PropertyConstraints.Height
                | PropertyConstraints.HorizontalTextAlignment
                | PropertyConstraints.ReadOnly
                | PropertyConstraints.Required
                | PropertyConstraints.VerticalTextAlignment
                | PropertyConstraints.Width
            );
            this.lblView.Size = new System.Drawing.Size(16, 16);
            this.lblView.TabIndex = 36;
            // 
            // lblClear
            // 
            this.lblClear.BackColor = System.Drawing.Color.Transparent;
            SetControlField(this.lblClear, fieldData40);
            this.lblClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClear.Enabled = false;
            this.lblClear.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClear.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblClear.Image = DefaultImages.Clear;
            this.lblClear.Location = new System.Drawing.Point(264, 17);
            this.lblClear.Name = "lblClear";
            SetPropertyConstraints(this.lblClear, PropertyConstraints.BackColor
                | PropertyConstraints.Border
                | PropertyConstraints.Font
                | PropertyConstraints.ForeColor
                | PropertyConstraints.Height
                | PropertyConstraints.HorizontalTextAlignment
                | PropertyConstraints.ReadOnly
                | PropertyConstraints.Required
                | PropertyConstraints.VerticalTextAlignment
                | PropertyConstraints.Width
            );
            this.lblClear.Size = new System.Drawing.Size(16, 16);
            this.lblClear.TabIndex = 35;
            // 
            // lblEmailCustomer
            // 
            this.lblEmailCustomer.BackColor = System.Drawing.Color.Transparent;
            fieldData40.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Sql;
            fieldData40.ControlOrder = new System.Windows.Forms.Control[] {
                this.lnkCustomer,
                this.csbCustomer,
                this.lblView,
                this.lblClear,
                this.lblEmailCustomer};
            fieldData40.Text = "Customer";
            SetControlField(this.lblEmailCustomer, fieldData40);
            this.lblEmailCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEmailCustomer.Enabled = false;
            this.lblEmailCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailCustomer.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblEmailCustomer.Image = DefaultImages.IssueEmailUser;
            this.lblEmailCustomer.Location = new System.Drawing.Point(286, 17);
            this.lblEmailCustomer.Name = "lblEmailCustomer";
            SetPropertyConstraints(this.lblEmailCustomer, PropertyConstraints.BackColor
                | PropertyConstraints.Border
                | PropertyConstraints.Font
                | PropertyConstraints.ForeColor
                | PropertyConstraints.Height
                | PropertyConstraints.HorizontalTextAlignment
                | PropertyConstraints.ReadOnly
                | PropertyConstraints.Required
                | PropertyConstraints.VerticalTextAlignment
                | PropertyConstraints.Width
            );
            this.lblEmailCustomer.Size = new System.Drawing.Size(16, 16);
            this.lblEmailCustomer.TabIndex = 71;
            // 
            // lnkAssignedTo
            // 
            this.lnkAssignedTo.BackColor = System.Drawing.Color.FromArgb(252, 253, 254);
            fieldData41.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Issue;
            fieldData41.ControlOrder = new System.Windows.Forms.Control[] {
                this.lnkAssignedTo,
                this.cboAssignedTo};
            fieldData41.Text = "Assigned User";
            SetControlField(this.lnkAssignedTo, fieldData41);
            this.lnkAssignedTo.ForeColor = System.Drawing.Color.Blue;
            this.lnkAssignedTo.LinkColor = System.Drawing.Color.Blue;
            this.lnkAssignedTo.Location = new System.Drawing.Point(252, 46);
            this.lnkAssignedTo.Name = "lnkAssignedTo";
            SetPropertyConstraints(this.lnkAssignedTo, PropertyConstraints.Required);
            this.lnkAssignedTo.Size = new System.Drawing.Size(92, 15);
            this.lnkAssignedTo.TabIndex = 31;
            this.lnkAssignedTo.TabStop = true;
            this.lnkAssignedTo.Text = "ATo";
            this.lnkAssignedTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboAssignedTo
            // 
            this.cboAssignedTo.BackColor = System.Drawing.Color.White;
            SetControlField(this.cboAssignedTo, fieldData41);
            this.cboAssignedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAssignedTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAssignedTo.Location = new System.Drawing.Point(350, 44);
            this.cboAssignedTo.Name = "cboAssignedTo";
            SetPropertyConstraints(this.cboAssignedTo, PropertyConstraints.Border
                | PropertyConstraints.Height
                | PropertyConstraints.HorizontalTextAlignment
                | PropertyConstraints.VerticalTextAlignment
            );
            this.cboAssignedTo.Size = new System.Drawing.Size(148, 22);
            this.cboAssignedTo.TabIndex = 32;
            // 
            // lblDateDue
            // 
            this.lblDateDue.BackColor = System.Drawing.Color.FromArgb(252, 253, 254);
            fieldData42.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Issue;
            fieldData42.ControlOrder = new System.Windows.Forms.Control[] {
                this.lblDateDue,
                this.calDateDue};
            fieldData42.Text = "Date Due";
            SetControlField(this.lblDateDue, fieldData42);
            this.lblDateDue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateDue.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblDateDue.Location = new System.Drawing.Point(252, 75);
            this.lblDateDue.Name = "lblDateDue";
            SetPropertyConstraints(this.lblDateDue, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblDateDue.Size = new System.Drawing.Size(93, 15);
            this.lblDateDue.TabIndex = 33;
            this.lblDateDue.Text = "D Due";
            this.lblDateDue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // calDateDue
            // 
            this.calDateDue.AllowDragScroll = true;
            this.calDateDue.AllowMonthSelection = true;
            this.calDateDue.BackColor = System.Drawing.SystemColors.Window;
            SetControlField(this.calDateDue, fieldData42);
            this.calDateDue.DateButtonAreaVisible = false;
            this.calDateDue.DropDownAlignRight = false;
            this.calDateDue.Format = "";
            this.calDateDue.Location = new System.Drawing.Point(350, 72);
            this.calDateDue.Name = "calDateDue";
            this.calDateDue.NonAutoSizeHeight = 23;
            this.calDateDue.NullDateLabel = "";
            SetPropertyConstraints(this.calDateDue, PropertyConstraints.Border
                | PropertyConstraints.Height
                | PropertyConstraints.HorizontalTextAlignment
                | PropertyConstraints.VerticalTextAlignment
            );
            this.calDateDue.Size = new System.Drawing.Size(148, 21);
            this.calDateDue.TabIndex = 34;
            this.calDateDue.TrailingDaysVisible = false;
            this.calDateDue.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.calDateDue.Value = new DateTime(2005, 3, 14, 0, 0, 0, 0);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(252, 253, 254);
            SetControlField(this.lblStatus, fieldData43);
            this.lblStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblStatus.Location = new System.Drawing.Point(10, 75);
            this.lblStatus.Name = "lblStatus";
            SetPropertyConstraints(this.lblStatus, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblStatus.Size = new System.Drawing.Size(77, 15);
            this.lblStatus.TabIndex = 19;
            this.lblStatus.Text = "Stat--us";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboStatus
            // 
            this.cboStatus.BackColor = System.Drawing.Color.White;
            SetControlField(this.cboStatus, fieldData43);
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.Location = new System.Drawing.Point(95, 72);
            this.cboStatus.Name = "cboStatus";
            SetPropertyConstraints(this.cboStatus, PropertyConstraints.Border
                | PropertyConstraints.Height
                | PropertyConstraints.HorizontalTextAlignment
                | PropertyConstraints.VerticalTextAlignment
            );
            this.cboStatus.Size = new System.Drawing.Size(148, 22);
            this.cboStatus.TabIndex = 20;
            // 
            // lblCompleteIssue
            // 
            this.lblCompleteIssue.BackColor = System.Drawing.Color.Transparent;
            fieldData43.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Issue;
            fieldData43.ControlOrder = new System.Windows.Forms.Control[] {
                this.lblStatus,
                this.cboStatus,
                this.lblCompleteIssue};
            fieldData43.Text = "Status";
            SetControlField(this.lblCompleteIssue, fieldData43);
            this.lblCompleteIssue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCompleteIssue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompleteIssue.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblCompleteIssue.Image = DefaultImages.IssueComplete;
            this.lblCompleteIssue.Location = new System.Drawing.Point(252, 75);
            this.lblCompleteIssue.Name = "lblCompleteIssue";
            SetPropertyConstraints(this.lblCompleteIssue, PropertyConstraints.BackColor
                | PropertyConstraints.Border
                | PropertyConstraints.Font
                | PropertyConstraints.ForeColor
                | PropertyConstraints.Height
                | PropertyConstraints.HorizontalTextAlignment
                | PropertyConstraints.Required
                | PropertyConstraints.VerticalTextAlignment
                | PropertyConstraints.Width
            );
            this.lblCompleteIssue.Size = new System.Drawing.Size(16, 16);
            this.lblCompleteIssue.TabIndex = 72;

            // 
            // tabDescription
            // 
            this.tabDescription.AutoScroll = true;
            this.tabDescription.Controls.Add(this.lblDescription);
            this.tabDescription.Controls.Add(this.btnSpellCheckDescription);
            this.tabDescription.Controls.Add(this.btnInsertTStampDesc);
            this.tabDescription.Controls.Add(this.txaDescription);
            SetIsCustomizableFieldContainer(this.tabDescription, CustomizableContainerType.FieldContainer);
            this.tabDescription.Location = new System.Drawing.Point(2, 21);
            this.tabDescription.Margin = new System.Windows.Forms.Padding(0);
            this.tabDescription.Name = "tabDescription";
            this.tabDescription.Size = new System.Drawing.Size(821, 171);

            // 
            // tabResolution
            // 
            this.tabResolution.AutoScroll = true;
            this.tabResolution.Controls.Add(this.lblResolution);
            this.tabResolution.Controls.Add(this.btnSpellCheckResolution);
            this.tabResolution.Controls.Add(this.btnInsertTStampRes);
            this.tabResolution.Controls.Add(this.cboResolvedBy);
            this.tabResolution.Controls.Add(this.calResolvedOn);
            this.tabResolution.Controls.Add(this.lblResolvedOn);
            this.tabResolution.Controls.Add(this.lblResolvedBy);
            this.tabResolution.Controls.Add(this.txaResolution);
            SetIsCustomizableFieldContainer(this.tabResolution, CustomizableContainerType.FieldContainer);
            this.tabResolution.Location = new System.Drawing.Point(-10000, -10000);
            this.tabResolution.Margin = new System.Windows.Forms.Padding(0);
            this.tabResolution.Name = "tabResolution";
            this.tabResolution.Size = new System.Drawing.Size(821, 171);

            // 
            // tabCustomFields
            // 
            this.tabCustomFields.Controls.Add(this.pnlCustomFields);
            this.tabCustomFields.Location = new System.Drawing.Point(-10000, -10000);
            this.tabCustomFields.Name = "tabCustomFields";
            this.tabCustomFields.Size = new System.Drawing.Size(821, 171);

            // 
            // pnlCustomFields
            // 
            this.pnlCustomFields.Controls.Add(this.ucCustomFields);
            this.pnlCustomFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCustomFields.Location = new System.Drawing.Point(0, 0);
            this.pnlCustomFields.Name = "pnlCustomFields";
            this.pnlCustomFields.Size = new System.Drawing.Size(821, 171);
            this.pnlCustomFields.TabIndex = 0;
            // 
            // ucCustomFields
            // 
            this.ucCustomFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucCustomFields.AssetTypeID = 0L;
            this.ucCustomFields.AutoScroll = true;
            this.ucCustomFields.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucCustomFields.Caption = "";
            this.ucCustomFields.FieldsAvailableByDefault = true;
            this.ucCustomFields.ID = 0L;
            SetIsCustomizableFieldContainer(this.ucCustomFields, CustomizableContainerType.FieldContainer);
            this.ucCustomFields.Location = new System.Drawing.Point(8, 8);
            this.ucCustomFields.Margin = new System.Windows.Forms.Padding(0);
            this.ucCustomFields.Message = "";
            this.ucCustomFields.Name = "ucCustomFields";
            this.ucCustomFields.RequiredText = null;
            this.ucCustomFields.RowID = 0L;
            this.ucCustomFields.Size = new System.Drawing.Size(808, 154);
            this.ucCustomFields.TabIndex = 0;
            this.ucCustomFields.TableName = "ISSUES";
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(ksLabel1);
            this.tabHistory.Controls.Add(this.txtActivityDays);
            this.tabHistory.Controls.Add(this.txtActivityHours);
            this.tabHistory.Controls.Add(ksLabel2);
            this.tabHistory.Controls.Add(ksLabel3);
            this.tabHistory.Controls.Add(this.txtActivityMinutes);
            this.tabHistory.Controls.Add(this.btnDeleteNote);
            this.tabHistory.Controls.Add(this.btnEditNote);
            this.tabHistory.Controls.Add(this.btnAddNote);
            this.tabHistory.Controls.Add(this.lblTotalTime);
            this.tabHistory.Controls.Add(this.txtTotalCost);
            this.tabHistory.Controls.Add(this.lblTotalCost);
            this.tabHistory.Controls.Add(this.pnlgrid);
            this.tabHistory.Location = new System.Drawing.Point(-10000, -10000);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Size = new System.Drawing.Size(821, 171);
            // 
            // ksLabel1
            // 
            this.ksLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ksLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel1.ForeColor = System.Drawing.Color.Black;
            this.ksLabel1.Location = new System.Drawing.Point(280, 130);
            this.ksLabel1.Name = "ksLabel1";
            this.ksLabel1.Size = new System.Drawing.Size(40, 15);
            this.ksLabel1.TabIndex = 135;
            this.ksLabel1.Text = "Days";
            this.ksLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtActivityDays
            // 
            this.txtActivityDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtActivityDays.BackColor = System.Drawing.Color.Gainsboro;
            this.txtActivityDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActivityDays.Location = new System.Drawing.Point(272, 146);
            this.txtActivityDays.Name = "txtActivityDays";
            this.txtActivityDays.ReadOnly = true;
            this.txtActivityDays.Size = new System.Drawing.Size(48, 20);
            this.txtActivityDays.TabIndex = 130;
            this.txtActivityDays.Text = "0";
            this.txtActivityDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtActivityHours
            // 
            this.txtActivityHours.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtActivityHours.BackColor = System.Drawing.Color.Gainsboro;
            this.txtActivityHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActivityHours.Location = new System.Drawing.Point(340, 146);
            this.txtActivityHours.MaxLength = 7;
            this.txtActivityHours.Name = "txtActivityHours";
            this.txtActivityHours.ReadOnly = true;
            this.txtActivityHours.Size = new System.Drawing.Size(48, 20);
            this.txtActivityHours.TabIndex = 131;
            this.txtActivityHours.Text = "0";
            this.txtActivityHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ksLabel2
            // 
            this.ksLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ksLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel2.ForeColor = System.Drawing.Color.Black;
            this.ksLabel2.Location = new System.Drawing.Point(400, 130);
            this.ksLabel2.Name = "ksLabel2";
            this.ksLabel2.Size = new System.Drawing.Size(52, 15);
            this.ksLabel2.TabIndex = 134;
            this.ksLabel2.Text = "Minutes";
            this.ksLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ksLabel3
            // 
            this.ksLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ksLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel3.ForeColor = System.Drawing.Color.Black;
            this.ksLabel3.Location = new System.Drawing.Point(344, 130);
            this.ksLabel3.Name = "ksLabel3";
            this.ksLabel3.Size = new System.Drawing.Size(40, 15);
            this.ksLabel3.TabIndex = 133;
            this.ksLabel3.Text = "Hours";
            this.ksLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtActivityMinutes
            // 
            this.txtActivityMinutes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtActivityMinutes.BackColor = System.Drawing.Color.Gainsboro;
            this.txtActivityMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActivityMinutes.Location = new System.Drawing.Point(408, 146);
            this.txtActivityMinutes.MaxLength = 2;
            this.txtActivityMinutes.Name = "txtActivityMinutes";
            this.txtActivityMinutes.ReadOnly = true;
            this.txtActivityMinutes.Size = new System.Drawing.Size(24, 20);
            this.txtActivityMinutes.TabIndex = 132;
            this.txtActivityMinutes.Text = "0";
            this.txtActivityMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnDeleteNote
            // 
            this.btnDeleteNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance39.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance39.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteNote.Appearance = appearance39;
            this.btnDeleteNote.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.btnDeleteNote.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteNote.HotTrackAppearance = appearance40;
            this.btnDeleteNote.Location = new System.Drawing.Point(697, 146);
            this.btnDeleteNote.Name = "btnDeleteNote";
            appearance41.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteNote.PressedAppearance = appearance41;
            this.btnDeleteNote.ShowOutline = false;
            this.btnDeleteNote.Size = new System.Drawing.Size(96, 20);
            this.btnDeleteNote.TabIndex = 28;
            this.btnDeleteNote.Text = "D Nte";
            this.btnDeleteNote.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnEditNote
            // 
            this.btnEditNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance42.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance42.ForeColor = System.Drawing.Color.Black;
            this.btnEditNote.Appearance = appearance42;
            this.btnEditNote.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.btnEditNote.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnEditNote.HotTrackAppearance = appearance43;
            this.btnEditNote.Location = new System.Drawing.Point(597, 146);
            this.btnEditNote.Name = "btnEditNote";
            appearance44.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnEditNote.PressedAppearance = appearance44;
            this.btnEditNote.ShowOutline = false;
            this.btnEditNote.Size = new System.Drawing.Size(96, 20);
            this.btnEditNote.TabIndex = 27;
            this.btnEditNote.Text = "E Nte";
            this.btnEditNote.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnAddNote
            // 
            this.btnAddNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance45.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance45.ForeColor = System.Drawing.Color.Black;
            this.btnAddNote.Appearance = appearance45;
            this.btnAddNote.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.btnAddNote.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddNote.HotTrackAppearance = appearance46;
            this.btnAddNote.Location = new System.Drawing.Point(497, 146);
            this.btnAddNote.Name = "btnAddNote";
            appearance47.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance47.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddNote.PressedAppearance = appearance47;
            this.btnAddNote.ShowOutline = false;
            this.btnAddNote.Size = new System.Drawing.Size(96, 20);
            this.btnAddNote.TabIndex = 26;
            this.btnAddNote.Text = "A Nte";
            this.btnAddNote.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalTime.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblTotalTime.Location = new System.Drawing.Point(152, 146);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(112, 15);
            this.lblTotalTime.TabIndex = 0;
            this.lblTotalTime.Text = "Tot Time--";
            this.lblTotalTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalCost
            // 
            this.txtTotalCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTotalCost.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotalCost.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalCost.Location = new System.Drawing.Point(72, 146);
            this.txtTotalCost.Name = "txtTotalCost";
            this.txtTotalCost.ReadOnly = true;
            this.txtTotalCost.Size = new System.Drawing.Size(72, 20);
            this.txtTotalCost.TabIndex = 0;
            this.txtTotalCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalCost
            // 
            this.lblTotalCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalCost.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCost.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCost.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblTotalCost.Location = new System.Drawing.Point(6, 146);
            this.lblTotalCost.Name = "lblTotalCost";
            this.lblTotalCost.Size = new System.Drawing.Size(64, 15);
            this.lblTotalCost.TabIndex = 0;
            this.lblTotalCost.Text = "Tot Cost--";
            this.lblTotalCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlgrid
            // 
            this.pnlgrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlgrid.Controls.Add(this.grdHistory);
            this.pnlgrid.Location = new System.Drawing.Point(0, 8);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new System.Drawing.Size(817, 122);
            this.pnlgrid.TabIndex = 29;
            // 
            // grdHistory
            // 
            this.grdHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdHistory.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdHistory.GridLayoutName = "";
            this.grdHistory.Location = new System.Drawing.Point(8, 8);
            this.grdHistory.Name = "grdHistory";
            this.grdHistory.Size = new System.Drawing.Size(799, 102);
            this.grdHistory.strLayoutName = "";
            this.grdHistory.TabIndex = 12;
            // 
            // tabAttachments
            // 
            this.tabAttachments.Controls.Add(this.ucIssueAttachments);
            this.tabAttachments.Location = new System.Drawing.Point(-10000, -10000);
            this.tabAttachments.Name = "tabAttachments";
            this.tabAttachments.Size = new System.Drawing.Size(821, 171);
            // 
            // ucIssueAttachments
            // 
            this.ucIssueAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucIssueAttachments.CallingForm = "";
            this.ucIssueAttachments.ID = 0L;
            this.ucIssueAttachments.Location = new System.Drawing.Point(0, 0);
            this.ucIssueAttachments.Module = "";
            this.ucIssueAttachments.Name = "ucIssueAttachments";
            this.ucIssueAttachments.Size = new System.Drawing.Size(825, 170);
            this.ucIssueAttachments.TabIndex = 0;
            // 
            // tabAsset
            // 
            this.tabAsset.AutoScroll = true;
            this.tabAsset.Controls.Add(this.lnkLaunchDARemote);
            this.tabAsset.Controls.Add(this.ucAssetCustomFields);
            this.tabAsset.Controls.Add(this.txtAssetDatePurchased);
            this.tabAsset.Controls.Add(this.txtAssetPrice);
            this.tabAsset.Controls.Add(this.txtAssetLocation);
            this.tabAsset.Controls.Add(this.txtAssetComments);
            this.tabAsset.Controls.Add(this.lblAssetComments);
            this.tabAsset.Controls.Add(this.lblAssetDatePurchased);
            this.tabAsset.Controls.Add(this.lblAssetLocation);
            this.tabAsset.Controls.Add(this.lblAssetPrice);
            this.tabAsset.Controls.Add(this.txtAssetCustomer);
            this.tabAsset.Controls.Add(this.txtAssetCompany);
            this.tabAsset.Controls.Add(this.txtAssetPartNumber);
            this.tabAsset.Controls.Add(this.txtAssetSerialNumber);
            this.tabAsset.Controls.Add(this.txtAssetVendor);
            this.tabAsset.Controls.Add(this.lblAssetVendor);
            this.tabAsset.Controls.Add(this.lblAssetPartNumber);
            this.tabAsset.Controls.Add(this.lblAssetSerialNumber);
            this.tabAsset.Controls.Add(this.lblAssetCompany);
            this.tabAsset.Controls.Add(this.lblAssetCustomer);
            this.tabAsset.Controls.Add(this.lblRemoveAsset);
            this.tabAsset.Controls.Add(this.lblViewAsset);
            this.tabAsset.Controls.Add(this.txtAssetTag);
            this.tabAsset.Controls.Add(this.txtAssetType);
            this.tabAsset.Controls.Add(this.txtManufacturer);
            this.tabAsset.Controls.Add(this.txtAssetOwner);
            this.tabAsset.Controls.Add(this.txtAssetModel);
            this.tabAsset.Controls.Add(this.txtAssetName);
            this.tabAsset.Controls.Add(this.lblModel);
            this.tabAsset.Controls.Add(this.lblManufacturer);
            this.tabAsset.Controls.Add(this.lblAssetOwner);
            this.tabAsset.Controls.Add(this.lblAssetType);
            this.tabAsset.Controls.Add(this.lblAssetTag);
            this.tabAsset.Controls.Add(this.lnkAsset);
            SetIsCustomizableFieldContainer(this.tabAsset, CustomizableContainerType.FieldContainer);
            this.tabAsset.Location = new System.Drawing.Point(-10000, -10000);
            this.tabAsset.Margin = new System.Windows.Forms.Padding(0);
            this.tabAsset.Name = "tabAsset";
            this.tabAsset.Size = new System.Drawing.Size(821, 171);

            // 
            // ucAssetCustomFields
            // 
            this.ucAssetCustomFields.AssetTypeID = 0L;
            this.ucAssetCustomFields.AutoScroll = true;
            this.ucAssetCustomFields.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucAssetCustomFields.Caption = "";
            this.ucAssetCustomFields.FieldsAvailableByDefault = false;
            this.ucAssetCustomFields.ID = 0L;
            SetIsCustomizableFieldContainer(this.ucAssetCustomFields, CustomizableContainerType.FieldContainer);
            this.ucAssetCustomFields.Location = new System.Drawing.Point(5, 297);
            this.ucAssetCustomFields.Margin = new System.Windows.Forms.Padding(0);
            this.ucAssetCustomFields.Message = "";
            this.ucAssetCustomFields.Name = "ucAssetCustomFields";
            this.ucAssetCustomFields.ReadOnly = true;
            this.ucAssetCustomFields.RequiredText = null;
            this.ucAssetCustomFields.RowID = 0L;
            this.ucAssetCustomFields.Size = new System.Drawing.Size(791, 160);
            this.ucAssetCustomFields.TabIndex = 130;
            this.ucAssetCustomFields.TableName = "ASSETS";
            this.ucAssetCustomFields.Visible = false;
            // 
            // tabProductContract
            // 
            this.tabProductContract.Controls.Add(this.gboxContracts);
            this.tabProductContract.Controls.Add(this.txtProductNote);
            this.tabProductContract.Controls.Add(this.lblNote);
            this.tabProductContract.Controls.Add(this.gboxProducts);
            this.tabProductContract.Location = new System.Drawing.Point(-10000, -10000);
            this.tabProductContract.Name = "tabProductContract";
            this.tabProductContract.Size = new System.Drawing.Size(821, 171);
            // 
            // gboxContracts
            // 
            this.gboxContracts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gboxContracts.Controls.Add(this.lblClearContracts);
            this.gboxContracts.Controls.Add(this.txtContractTypeData);
            this.gboxContracts.Controls.Add(this.txtContractRefNoData);
            this.gboxContracts.Controls.Add(this.txtContractDescData);
            this.gboxContracts.Controls.Add(this.lnkContracts);
            this.gboxContracts.Controls.Add(this.lblContractType);
            this.gboxContracts.Controls.Add(this.lblContractDesc);
            this.gboxContracts.Controls.Add(this.lblContractRefNo);
        }
        #endregion
        #endregion
        #endregion
    }
}
