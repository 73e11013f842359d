namespace Garrario.HelpDeskBus.QueryModel.UI {
    partial class DateTimeOperationValueEditor {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelativeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RelativeDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            this.calSpecificValue = new Garrario.HelpDesk.UIControls.KSCalendarCombo();
            this.rdbRelative = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdbExact = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.cboRelativeDate = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.calSpecificValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRelativeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // calSpecificValue
            // 
            this.calSpecificValue.AllowDragScroll = true;
            this.calSpecificValue.AllowMonthSelection = true;
            this.calSpecificValue.BackColor = System.Drawing.SystemColors.Window;
            this.calSpecificValue.DateButtons.Add(dateButton1);
            this.calSpecificValue.DropDownAlignRight = false;
            this.calSpecificValue.Format = "g";
            this.calSpecificValue.Location = new System.Drawing.Point(14, 0);
            this.calSpecificValue.Margin = new System.Windows.Forms.Padding(0);
            this.calSpecificValue.Name = "calSpecificValue";
            this.calSpecificValue.NonAutoSizeHeight = 23;
            this.calSpecificValue.NullDateLabel = "None";
            this.calSpecificValue.Size = new System.Drawing.Size(136, 21);
            this.calSpecificValue.TabIndex = 0;
            this.calSpecificValue.TrailingDaysVisible = false;
            this.calSpecificValue.UseEditContextMenu = true;
            this.calSpecificValue.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.calSpecificValue.Value = "10/2/2008 12:00:00 AM";
            this.calSpecificValue.ValueChanged += new System.EventHandler(this.calSpecificValue_ValueChanged);
            // 
            // rdbRelative
            // 
            this.rdbRelative.AutoSize = true;
            this.rdbRelative.BackColor = System.Drawing.Color.Transparent;
            this.rdbRelative.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbRelative.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdbRelative.Location = new System.Drawing.Point(157, 5);
            this.rdbRelative.Margin = new System.Windows.Forms.Padding(0);
            this.rdbRelative.Name = "rdbRelative";
            this.rdbRelative.Size = new System.Drawing.Size(14, 13);
            this.rdbRelative.TabIndex = 2;
            this.rdbRelative.UseVisualStyleBackColor = true;
            // 
            // rdbExact
            // 
            this.rdbExact.AutoSize = true;
            this.rdbExact.BackColor = System.Drawing.Color.Transparent;
            this.rdbExact.Checked = true;
            this.rdbExact.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbExact.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdbExact.Location = new System.Drawing.Point(0, 5);
            this.rdbExact.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.rdbExact.Name = "rdbExact";
            this.rdbExact.Size = new System.Drawing.Size(14, 13);
            this.rdbExact.TabIndex = 3;
            this.rdbExact.TabStop = true;
            this.rdbExact.UseVisualStyleBackColor = true;
            this.rdbExact.CheckedChanged += new System.EventHandler(this.rdbExact_CheckedChanged);
            // 
            // cboRelativeDate
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorDisabled = System.Drawing.Color.Gainsboro;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Gray;
            this.cboRelativeDate.Appearance = appearance1;
            this.cboRelativeDate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboRelativeDate.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboRelativeDate.DisplayLayout.Appearance = appearance4;
            this.cboRelativeDate.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.cboRelativeDate.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboRelativeDate.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboRelativeDate.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.cboRelativeDate.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboRelativeDate.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.cboRelativeDate.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboRelativeDate.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.cboRelativeDate.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.cboRelativeDate.DisplayLayout.MaxColScrollRegions = 1;
            this.cboRelativeDate.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboRelativeDate.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboRelativeDate.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.cboRelativeDate.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboRelativeDate.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.cboRelativeDate.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.cboRelativeDate.DisplayLayout.Override.CellAppearance = appearance11;
            this.cboRelativeDate.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cboRelativeDate.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.cboRelativeDate.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboRelativeDate.DisplayLayout.Override.HotTrackRowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.cboRelativeDate.DisplayLayout.Override.RowAppearance = appearance14;
            this.cboRelativeDate.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboRelativeDate.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.cboRelativeDate.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboRelativeDate.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboRelativeDate.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboRelativeDate.DisplayMember = "Name";
            this.cboRelativeDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cboRelativeDate.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboRelativeDate.DropDownWidth = 129;
            this.cboRelativeDate.Enabled = false;
            this.cboRelativeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRelativeDate.Location = new System.Drawing.Point(171, 0);
            this.cboRelativeDate.Margin = new System.Windows.Forms.Padding(0);
            this.cboRelativeDate.Name = "cboRelativeDate";
            this.cboRelativeDate.NullText = "<Relative Date>";
            this.cboRelativeDate.Size = new System.Drawing.Size(129, 22);
            this.cboRelativeDate.TabIndex = 4;
            this.cboRelativeDate.ValueMember = "RelativeDate";
            this.cboRelativeDate.ValueChanged += new System.EventHandler(this.cboRelativeDate_ValueChanged);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(object);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // DateTimeOperationValueEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboRelativeDate);
            this.Controls.Add(this.rdbRelative);
            this.Controls.Add(this.calSpecificValue);
            this.Controls.Add(this.rdbExact);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(300, 22);
            this.Name = "DateTimeOperationValueEditor";
            this.Controls.SetChildIndex(this.rdbExact, 0);
            this.Controls.SetChildIndex(this.calSpecificValue, 0);
            this.Controls.SetChildIndex(this.rdbRelative, 0);
            this.Controls.SetChildIndex(this.cboRelativeDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.calSpecificValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRelativeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Garrario.HelpDesk.UIControls.KSCalendarCombo calSpecificValue;
        private Garrario.HelpDesk.UIControls.KSRadioButton rdbRelative;
        private Garrario.HelpDesk.UIControls.KSRadioButton rdbExact;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboRelativeDate;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
    }
}
