using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
    partial class QueryViewer    
    {
        #region Fields
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion Fields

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance grdResults_appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand grdResults_Band_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.Appearance grdResults_Band_0_GroupByBox_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance grdResults_Band_0_GroupByBox_BandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance grdResults_Band_0_GroupByBox_PromptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance grdResults_Override_ActiveCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance grdResults_Override_ActiveRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance grdResults_Override_CardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance grdResults_Override_CellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance grdResults_Override_GroupByRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance grdResults_Override_HeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance grdResults_Override_RowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance grdResults_Override_TemplateAddRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.grdResults = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.udsData = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pnlTop = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pbQueryProgress = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.btnRunQuery = new Garrario.HelpDesk.UIControls.KSButton();
            this.cboView = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblView = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblQueryTitle = new Garrario.HelpDesk.UIControls.KSLabel();
            this.udsDummyData = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsData)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsDummyData)).BeginInit();
            this.SuspendLayout();
            // 
            // grdResults
            // 
            this.grdResults.DataSource = this.udsData;
            grdResults_appearance.BackColor = System.Drawing.SystemColors.Window;
            grdResults_appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdResults.DisplayLayout.Appearance = grdResults_appearance;
            grdResults_Band_0.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            grdResults_Band_0.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinGroup;
            this.grdResults.DisplayLayout.BandsSerializer.Add(grdResults_Band_0);
            this.grdResults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            grdResults_Band_0_GroupByBox_Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            grdResults_Band_0_GroupByBox_Appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            grdResults_Band_0_GroupByBox_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            grdResults_Band_0_GroupByBox_Appearance.BorderColor = System.Drawing.SystemColors.Window;
            this.grdResults.DisplayLayout.GroupByBox.Appearance = grdResults_Band_0_GroupByBox_Appearance;
            grdResults_Band_0_GroupByBox_BandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdResults.DisplayLayout.GroupByBox.BandLabelAppearance = grdResults_Band_0_GroupByBox_BandLabelAppearance;
            this.grdResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdResults.DisplayLayout.GroupByBox.Hidden = true;
            grdResults_Band_0_GroupByBox_PromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            grdResults_Band_0_GroupByBox_PromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            grdResults_Band_0_GroupByBox_PromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            grdResults_Band_0_GroupByBox_PromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdResults.DisplayLayout.GroupByBox.PromptAppearance = grdResults_Band_0_GroupByBox_PromptAppearance;
            this.grdResults.DisplayLayout.MaxColScrollRegions = 1;
            this.grdResults.DisplayLayout.MaxRowScrollRegions = 1;
            grdResults_Override_ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            grdResults_Override_ActiveCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdResults.DisplayLayout.Override.ActiveCellAppearance = grdResults_Override_ActiveCellAppearance;
            grdResults_Override_ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            grdResults_Override_ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdResults.DisplayLayout.Override.ActiveRowAppearance = grdResults_Override_ActiveRowAppearance;
            this.grdResults.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdResults.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.grdResults.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinGroup;
            this.grdResults.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdResults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdResults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            grdResults_Override_CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.grdResults.DisplayLayout.Override.CardAreaAppearance = grdResults_Override_CardAreaAppearance;
            grdResults_Override_CellAppearance.BorderColor = System.Drawing.Color.Silver;
            grdResults_Override_CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdResults.DisplayLayout.Override.CellAppearance = grdResults_Override_CellAppearance;
            this.grdResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdResults.DisplayLayout.Override.CellPadding = 0;
            grdResults_Override_GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            grdResults_Override_GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            grdResults_Override_GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            grdResults_Override_GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            grdResults_Override_GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.grdResults.DisplayLayout.Override.GroupByRowAppearance = grdResults_Override_GroupByRowAppearance;
            grdResults_Override_HeaderAppearance.TextHAlignAsString = "Left";
            this.grdResults.DisplayLayout.Override.HeaderAppearance = grdResults_Override_HeaderAppearance;
            this.grdResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdResults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            grdResults_Override_RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            grdResults_Override_RowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.grdResults.DisplayLayout.Override.RowAppearance = grdResults_Override_RowAppearance;
            this.grdResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            grdResults_Override_TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdResults.DisplayLayout.Override.TemplateAddRowAppearance = grdResults_Override_TemplateAddRowAppearance;
            this.grdResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResults.GridLayoutName = "";
            this.grdResults.Location = new System.Drawing.Point(0, 38);
            this.grdResults.Margin = new System.Windows.Forms.Padding(0);
            this.grdResults.Name = "grdResults";
            this.grdResults.Size = new System.Drawing.Size(586, 319);
            this.grdResults.strLayoutName = "";
            this.grdResults.TabIndex = 0;
            this.grdResults.Text = "ksDataGrid1";
            this.grdResults.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.grdResults_AfterColPosChanged);
            this.grdResults.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grdResults_DoubleClickRow);
            // 
            // udsData
            // 
            this.udsData.ReadOnly = true;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pbQueryProgress);
            this.pnlTop.Controls.Add(this.btnRunQuery);
            this.pnlTop.Controls.Add(this.cboView);
            this.pnlTop.Controls.Add(this.lblView);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(586, 24);
            this.pnlTop.TabIndex = 2;
            // 
            // pbQueryProgress
            // 
            this.pbQueryProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance1.BorderColor = System.Drawing.Color.Gainsboro;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.pbQueryProgress.Appearance = appearance1;
            this.pbQueryProgress.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.pbQueryProgress.Enabled = false;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.RoyalBlue;
            appearance2.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance2.BackColorDisabled2 = System.Drawing.Color.LightSteelBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.pbQueryProgress.FillAppearance = appearance2;
            this.pbQueryProgress.Location = new System.Drawing.Point(426, 2);
            this.pbQueryProgress.Margin = new System.Windows.Forms.Padding(2);
            this.pbQueryProgress.Name = "pbQueryProgress";
            this.pbQueryProgress.Size = new System.Drawing.Size(158, 20);
            this.pbQueryProgress.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.pbQueryProgress.TabIndex = 33;
            this.pbQueryProgress.Text = "[Formatted]";
            this.pbQueryProgress.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.pbQueryProgress.Value = 50;
            // 
            // btnRunQuery
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.btnRunQuery.Appearance = appearance3;
            this.btnRunQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnRunQuery.Enabled = false;
            this.btnRunQuery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnRunQuery.HotTrackAppearance = appearance4;
            this.btnRunQuery.Location = new System.Drawing.Point(298, 1);
            this.btnRunQuery.Margin = new System.Windows.Forms.Padding(10, 1, 1, 1);
            this.btnRunQuery.Name = "btnRunQuery";
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnRunQuery.PressedAppearance = appearance5;
            this.btnRunQuery.ShowOutline = false;
            this.btnRunQuery.Size = new System.Drawing.Size(123, 22);
            this.btnRunQuery.TabIndex = 5;
            this.btnRunQuery.Text = "Generate Report";
            this.btnRunQuery.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnRunQuery.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.btnRunQuery.Visible = false;
            // 
            // cboView
            // 
            this.cboView.BackColor = System.Drawing.Color.White;
            this.cboView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboView.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboView.FormattingEnabled = true;
            this.cboView.Location = new System.Drawing.Point(88, 1);
            this.cboView.Margin = new System.Windows.Forms.Padding(0);
            this.cboView.Name = "cboView";
            this.cboView.Size = new System.Drawing.Size(200, 22);
            this.cboView.Sorted = true;
            this.cboView.TabIndex = 4;
            this.cboView.SelectionChangeCommitted += new System.EventHandler(this.cboView_SelectionChangeCommitted);
            // 
            // lblView
            // 
            this.lblView.AutoSize = true;
            this.lblView.BackColor = System.Drawing.Color.Transparent;
            this.lblView.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblView.Location = new System.Drawing.Point(5, 5);
            this.lblView.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lblView.Name = "lblView";
            this.lblView.Size = new System.Drawing.Size(83, 14);
            this.lblView.TabIndex = 3;
            this.lblView.Text = "Query Layout:";
            // 
            // lblQueryTitle
            // 
            this.lblQueryTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblQueryTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblQueryTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQueryTitle.ForeColor = System.Drawing.Color.White;
            this.lblQueryTitle.Location = new System.Drawing.Point(0, 24);
            this.lblQueryTitle.Name = "lblQueryTitle";
            this.lblQueryTitle.Size = new System.Drawing.Size(586, 14);
            this.lblQueryTitle.TabIndex = 5;
            this.lblQueryTitle.Text = "Results of Query:   Untitled";
            // 
            // udsDummyData
            // 
            this.udsDummyData.ReadOnly = true;
            // 
            // QueryViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.grdResults);
            this.Controls.Add(this.lblQueryTitle);
            this.Controls.Add(this.pnlTop);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "QueryViewer";
            this.Size = new System.Drawing.Size(586, 357);
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsData)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsDummyData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code


        #region UAS Clean-Up

        private KSDataGrid grdResults;
        private KSPanel pnlTop;
        private KSComboBox cboView;
        private KSLabel lblView;
        private KSButton btnRunQuery;
        private KSLabel lblQueryTitle;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsData;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pbQueryProgress;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsDummyData;

        #endregion UAS Clean-Up

    }//end of the class
}
