namespace Garrario.HelpDesk.DashBoard
{
    partial class DefineGraphWidget
    {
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.btnCancelGraph = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOKGraph = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnPreviewGraph = new Garrario.HelpDesk.UIControls.KSButton();
            this.grpWidgetGraph = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.chkGraphAxisRotation = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.cboGraphType = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblGraphType = new Garrario.HelpDesk.UIControls.KSLabel();
            this.grpSelectionCriteria = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.cboQuery = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.rdoFilterQuery = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdoAllIssues = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.lblYAxis = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboYAxis = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.txtGraphTitle = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblGraphTitle = new Garrario.HelpDesk.UIControls.KSLabel();
            this.grpAxisDateInfo = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.chkHasDateFiltering = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.lblTo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.calToDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.calFromDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cboZAxis = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.cboXAxis = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblZAxis = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblXAxis = new Garrario.HelpDesk.UIControls.KSLabel();
            this.grpWidgetGraph.SuspendLayout();
            this.grpSelectionCriteria.SuspendLayout();
            this.grpAxisDateInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calFromDate)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelGraph
            // 
            this.btnCancelGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnCancelGraph.Appearance = appearance1;
            this.btnCancelGraph.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCancelGraph.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancelGraph.HotTrackAppearance = appearance2;
            this.btnCancelGraph.Location = new System.Drawing.Point(516, 240);
            this.btnCancelGraph.Name = "btnCancelGraph";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancelGraph.PressedAppearance = appearance3;
            this.btnCancelGraph.ShowOutline = false;
            this.btnCancelGraph.Size = new System.Drawing.Size(75, 23);
            this.btnCancelGraph.TabIndex = 23;
            this.btnCancelGraph.Text = "Cancel";
            this.btnCancelGraph.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCancelGraph.Click += new System.EventHandler(this.btnCancelGraph_Click);
            // 
            // btnOKGraph
            // 
            this.btnOKGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnOKGraph.Appearance = appearance4;
            this.btnOKGraph.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnOKGraph.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOKGraph.HotTrackAppearance = appearance5;
            this.btnOKGraph.Location = new System.Drawing.Point(353, 240);
            this.btnOKGraph.Name = "btnOKGraph";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOKGraph.PressedAppearance = appearance6;
            this.btnOKGraph.ShowOutline = false;
            this.btnOKGraph.Size = new System.Drawing.Size(75, 23);
            this.btnOKGraph.TabIndex = 21;
            this.btnOKGraph.Text = "OK";
            this.btnOKGraph.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnOKGraph.Click += new System.EventHandler(this.btnOKGraph_Click);
            // 
            // btnPreviewGraph
            // 
            this.btnPreviewGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnPreviewGraph.Appearance = appearance7;
            this.btnPreviewGraph.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnPreviewGraph.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPreviewGraph.HotTrackAppearance = appearance8;
            this.btnPreviewGraph.Location = new System.Drawing.Point(435, 240);
            this.btnPreviewGraph.Name = "btnPreviewGraph";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPreviewGraph.PressedAppearance = appearance9;
            this.btnPreviewGraph.ShowOutline = false;
            this.btnPreviewGraph.Size = new System.Drawing.Size(75, 23);
            this.btnPreviewGraph.TabIndex = 22;
            this.btnPreviewGraph.Text = "Preview";
            this.btnPreviewGraph.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnPreviewGraph.Click += new System.EventHandler(this.btnPreviewGraph_Click);
            // 
            // grpWidgetGraph
            // 
            this.grpWidgetGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpWidgetGraph.Controls.Add(this.chkGraphAxisRotation);
            this.grpWidgetGraph.Controls.Add(this.cboGraphType);
            this.grpWidgetGraph.Controls.Add(this.lblGraphType);
            this.grpWidgetGraph.Controls.Add(this.grpSelectionCriteria);
            this.grpWidgetGraph.Controls.Add(this.lblYAxis);
            this.grpWidgetGraph.Controls.Add(this.cboYAxis);
            this.grpWidgetGraph.Controls.Add(this.txtGraphTitle);
            this.grpWidgetGraph.Controls.Add(this.lblGraphTitle);
            this.grpWidgetGraph.Controls.Add(this.grpAxisDateInfo);
            this.grpWidgetGraph.Controls.Add(this.cboZAxis);
            this.grpWidgetGraph.Controls.Add(this.cboXAxis);
            this.grpWidgetGraph.Controls.Add(this.lblZAxis);
            this.grpWidgetGraph.Controls.Add(this.lblXAxis);
            this.grpWidgetGraph.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpWidgetGraph.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpWidgetGraph.Location = new System.Drawing.Point(10, 5);
            this.grpWidgetGraph.Name = "grpWidgetGraph";
            this.grpWidgetGraph.Size = new System.Drawing.Size(581, 229);
            this.grpWidgetGraph.TabIndex = 20;
            this.grpWidgetGraph.TabStop = false;
            this.grpWidgetGraph.Text = "Graph";
            // 
            // chkGraphAxisRotation
            // 
            this.chkGraphAxisRotation.AutoSize = true;
            this.chkGraphAxisRotation.BackColor = System.Drawing.Color.Transparent;
            this.chkGraphAxisRotation.Enabled = false;
            this.chkGraphAxisRotation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGraphAxisRotation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkGraphAxisRotation.Location = new System.Drawing.Point(86, 206);
            this.chkGraphAxisRotation.Name = "chkGraphAxisRotation";
            this.chkGraphAxisRotation.Size = new System.Drawing.Size(98, 18);
            this.chkGraphAxisRotation.TabIndex = 11;
            this.chkGraphAxisRotation.Text = "Axis Rotation";
            this.chkGraphAxisRotation.UseVisualStyleBackColor = true;
            // 
            // cboGraphType
            // 
            this.cboGraphType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGraphType.BackColor = System.Drawing.Color.White;
            this.cboGraphType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGraphType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGraphType.FormattingEnabled = true;
            this.cboGraphType.Location = new System.Drawing.Point(86, 63);
            this.cboGraphType.Name = "cboGraphType";
            this.cboGraphType.Size = new System.Drawing.Size(184, 22);
            this.cboGraphType.TabIndex = 4;
            // 
            // lblGraphType
            // 
            this.lblGraphType.AutoSize = true;
            this.lblGraphType.BackColor = System.Drawing.Color.Transparent;
            this.lblGraphType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblGraphType.Location = new System.Drawing.Point(10, 67);
            this.lblGraphType.Name = "lblGraphType";
            this.lblGraphType.Size = new System.Drawing.Size(70, 14);
            this.lblGraphType.TabIndex = 3;
            this.lblGraphType.Text = "Graph Type";
            // 
            // grpSelectionCriteria
            // 
            this.grpSelectionCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelectionCriteria.Controls.Add(this.cboQuery);
            this.grpSelectionCriteria.Controls.Add(this.rdoFilterQuery);
            this.grpSelectionCriteria.Controls.Add(this.rdoAllIssues);
            this.grpSelectionCriteria.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpSelectionCriteria.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpSelectionCriteria.Location = new System.Drawing.Point(277, 112);
            this.grpSelectionCriteria.Name = "grpSelectionCriteria";
            this.grpSelectionCriteria.Size = new System.Drawing.Size(294, 84);
            this.grpSelectionCriteria.TabIndex = 13;
            this.grpSelectionCriteria.TabStop = false;
            this.grpSelectionCriteria.Text = "Selection Criteria";
            // 
            // cboQuery
            // 
            this.cboQuery.BackColor = System.Drawing.Color.White;
            this.cboQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuery.Enabled = false;
            this.cboQuery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboQuery.FormattingEnabled = true;
            this.cboQuery.Location = new System.Drawing.Point(118, 52);
            this.cboQuery.Name = "cboQuery";
            this.cboQuery.Size = new System.Drawing.Size(170, 22);
            this.cboQuery.TabIndex = 2;
            // 
            // rdoFilterQuery
            // 
            this.rdoFilterQuery.AutoSize = true;
            this.rdoFilterQuery.BackColor = System.Drawing.Color.Transparent;
            this.rdoFilterQuery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFilterQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoFilterQuery.Location = new System.Drawing.Point(6, 53);
            this.rdoFilterQuery.Name = "rdoFilterQuery";
            this.rdoFilterQuery.Size = new System.Drawing.Size(112, 18);
            this.rdoFilterQuery.TabIndex = 1;
            this.rdoFilterQuery.Text = "Based on Query";
            this.rdoFilterQuery.UseVisualStyleBackColor = true;
            // 
            // rdoAllIssues
            // 
            this.rdoAllIssues.AutoSize = true;
            this.rdoAllIssues.BackColor = System.Drawing.Color.Transparent;
            this.rdoAllIssues.Checked = true;
            this.rdoAllIssues.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAllIssues.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoAllIssues.Location = new System.Drawing.Point(6, 29);
            this.rdoAllIssues.Name = "rdoAllIssues";
            this.rdoAllIssues.Size = new System.Drawing.Size(80, 18);
            this.rdoAllIssues.TabIndex = 0;
            this.rdoAllIssues.TabStop = true;
            this.rdoAllIssues.Text = "All Issues";
            this.rdoAllIssues.UseVisualStyleBackColor = true;
            // 
            // lblYAxis
            // 
            this.lblYAxis.AutoSize = true;
            this.lblYAxis.BackColor = System.Drawing.Color.Transparent;
            this.lblYAxis.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYAxis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblYAxis.Location = new System.Drawing.Point(39, 145);
            this.lblYAxis.Name = "lblYAxis";
            this.lblYAxis.Size = new System.Drawing.Size(41, 14);
            this.lblYAxis.TabIndex = 7;
            this.lblYAxis.Text = "Y Axis";
            // 
            // cboYAxis
            // 
            this.cboYAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboYAxis.BackColor = System.Drawing.Color.White;
            this.cboYAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYAxis.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboYAxis.FormattingEnabled = true;
            this.cboYAxis.Location = new System.Drawing.Point(86, 141);
            this.cboYAxis.Name = "cboYAxis";
            this.cboYAxis.Size = new System.Drawing.Size(184, 22);
            this.cboYAxis.TabIndex = 8;
            // 
            // txtGraphTitle
            // 
            this.txtGraphTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGraphTitle.BackColor = System.Drawing.Color.White;
            this.txtGraphTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGraphTitle.Location = new System.Drawing.Point(86, 25);
            this.txtGraphTitle.MaxLength = 50;
            this.txtGraphTitle.Name = "txtGraphTitle";
            this.txtGraphTitle.Size = new System.Drawing.Size(485, 20);
            this.txtGraphTitle.TabIndex = 2;
            // 
            // lblGraphTitle
            // 
            this.lblGraphTitle.AutoSize = true;
            this.lblGraphTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblGraphTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblGraphTitle.Location = new System.Drawing.Point(13, 28);
            this.lblGraphTitle.Name = "lblGraphTitle";
            this.lblGraphTitle.Size = new System.Drawing.Size(67, 14);
            this.lblGraphTitle.TabIndex = 1;
            this.lblGraphTitle.Text = "Graph Title";
            // 
            // grpAxisDateInfo
            // 
            this.grpAxisDateInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAxisDateInfo.Controls.Add(this.chkHasDateFiltering);
            this.grpAxisDateInfo.Controls.Add(this.lblTo);
            this.grpAxisDateInfo.Controls.Add(this.calToDate);
            this.grpAxisDateInfo.Controls.Add(this.calFromDate);
            this.grpAxisDateInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpAxisDateInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpAxisDateInfo.Location = new System.Drawing.Point(277, 54);
            this.grpAxisDateInfo.Name = "grpAxisDateInfo";
            this.grpAxisDateInfo.Size = new System.Drawing.Size(294, 56);
            this.grpAxisDateInfo.TabIndex = 12;
            this.grpAxisDateInfo.TabStop = false;
            this.grpAxisDateInfo.Text = "Issue Date Filtering";
            // 
            // chkHasDateFiltering
            // 
            this.chkHasDateFiltering.AutoSize = true;
            this.chkHasDateFiltering.BackColor = System.Drawing.Color.Transparent;
            this.chkHasDateFiltering.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHasDateFiltering.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkHasDateFiltering.Location = new System.Drawing.Point(15, 25);
            this.chkHasDateFiltering.Name = "chkHasDateFiltering";
            this.chkHasDateFiltering.Size = new System.Drawing.Size(15, 14);
            this.chkHasDateFiltering.TabIndex = 0;
            this.chkHasDateFiltering.UseVisualStyleBackColor = true;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTo.Location = new System.Drawing.Point(147, 26);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(21, 14);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "To";
            // 
            // calToDate
            // 
            this.calToDate.BackColor = System.Drawing.SystemColors.Window;
            this.calToDate.DateButtons.Add(dateButton1);
            this.calToDate.Enabled = false;
            this.calToDate.Location = new System.Drawing.Point(179, 21);
            this.calToDate.Name = "calToDate";
            this.calToDate.NonAutoSizeHeight = 21;
            this.calToDate.Size = new System.Drawing.Size(90, 21);
            this.calToDate.TabIndex = 2;
            this.calToDate.Value = new System.DateTime(2007, 6, 19, 0, 0, 0, 0);
            // 
            // calFromDate
            // 
            this.calFromDate.BackColor = System.Drawing.SystemColors.Window;
            this.calFromDate.DateButtons.Add(dateButton2);
            this.calFromDate.DayDisplayStyle = Infragistics.Win.UltraWinSchedule.DayDisplayStyle.Full;
            this.calFromDate.Enabled = false;
            this.calFromDate.Location = new System.Drawing.Point(45, 21);
            this.calFromDate.Name = "calFromDate";
            this.calFromDate.NonAutoSizeHeight = 21;
            this.calFromDate.Size = new System.Drawing.Size(86, 21);
            this.calFromDate.TabIndex = 1;
            this.calFromDate.Value = new System.DateTime(2007, 6, 19, 0, 0, 0, 0);
            // 
            // cboZAxis
            // 
            this.cboZAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboZAxis.BackColor = System.Drawing.Color.White;
            this.cboZAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZAxis.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboZAxis.FormattingEnabled = true;
            this.cboZAxis.Location = new System.Drawing.Point(86, 179);
            this.cboZAxis.Name = "cboZAxis";
            this.cboZAxis.Size = new System.Drawing.Size(184, 22);
            this.cboZAxis.TabIndex = 10;
            // 
            // cboXAxis
            // 
            this.cboXAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboXAxis.BackColor = System.Drawing.Color.White;
            this.cboXAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboXAxis.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboXAxis.FormattingEnabled = true;
            this.cboXAxis.Location = new System.Drawing.Point(86, 103);
            this.cboXAxis.Name = "cboXAxis";
            this.cboXAxis.Size = new System.Drawing.Size(184, 22);
            this.cboXAxis.TabIndex = 6;
            // 
            // lblZAxis
            // 
            this.lblZAxis.AutoSize = true;
            this.lblZAxis.BackColor = System.Drawing.Color.Transparent;
            this.lblZAxis.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZAxis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblZAxis.Location = new System.Drawing.Point(39, 183);
            this.lblZAxis.Name = "lblZAxis";
            this.lblZAxis.Size = new System.Drawing.Size(41, 14);
            this.lblZAxis.TabIndex = 9;
            this.lblZAxis.Text = "Z Axis";
            // 
            // lblXAxis
            // 
            this.lblXAxis.AutoSize = true;
            this.lblXAxis.BackColor = System.Drawing.Color.Transparent;
            this.lblXAxis.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXAxis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblXAxis.Location = new System.Drawing.Point(39, 107);
            this.lblXAxis.Name = "lblXAxis";
            this.lblXAxis.Size = new System.Drawing.Size(41, 14);
            this.lblXAxis.TabIndex = 5;
            this.lblXAxis.Text = "X Axis";
            // 
            // DefineGraphWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 269);
            this.Controls.Add(this.btnCancelGraph);
            this.Controls.Add(this.btnOKGraph);
            this.Controls.Add(this.btnPreviewGraph);
            this.Controls.Add(this.grpWidgetGraph);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(608, 303);
            this.Name = "DefineGraphWidget";
            this.Text = "Define Graph Widget";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DefineGraphWidget_KeyDown);
            this.Load += new System.EventHandler(this.frmDefineGraphWidget_Load);
            this.grpWidgetGraph.ResumeLayout(false);
            this.grpWidgetGraph.PerformLayout();
            this.grpSelectionCriteria.ResumeLayout(false);
            this.grpSelectionCriteria.PerformLayout();
            this.grpAxisDateInfo.ResumeLayout(false);
            this.grpAxisDateInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calFromDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrario.HelpDesk.UIControls.KSButton btnCancelGraph;
        private Garrario.HelpDesk.UIControls.KSButton btnOKGraph;
        private Garrario.HelpDesk.UIControls.KSButton btnPreviewGraph;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpWidgetGraph;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkGraphAxisRotation;
        private Garrario.HelpDesk.UIControls.KSComboBox cboGraphType;
        private Garrario.HelpDesk.UIControls.KSLabel lblGraphType;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpSelectionCriteria;
        private Garrario.HelpDesk.UIControls.KSComboBox cboQuery;
        private Garrario.HelpDesk.UIControls.KSRadioButton rdoFilterQuery;
        private Garrario.HelpDesk.UIControls.KSRadioButton rdoAllIssues;
        private Garrario.HelpDesk.UIControls.KSLabel lblYAxis;
        private Garrario.HelpDesk.UIControls.KSComboBox cboYAxis;
        private Garrario.HelpDesk.UIControls.KSTextBox txtGraphTitle;
        private Garrario.HelpDesk.UIControls.KSLabel lblGraphTitle;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpAxisDateInfo;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkHasDateFiltering;
        private Garrario.HelpDesk.UIControls.KSLabel lblTo;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo calToDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo calFromDate;
        private Garrario.HelpDesk.UIControls.KSComboBox cboZAxis;
        private Garrario.HelpDesk.UIControls.KSComboBox cboXAxis;
        private Garrario.HelpDesk.UIControls.KSLabel lblZAxis;
        private Garrario.HelpDesk.UIControls.KSLabel lblXAxis;
    }
}
