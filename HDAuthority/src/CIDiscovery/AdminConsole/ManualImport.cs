/*
 * Shows a window that lists audit XML files from a chosen folder and hands each one to
 * ImportManager. Editing the folder text sends ReadFiles to one persistent worker thread, which
 * filters file names by the audit pattern and posts grid rows back to the UI thread. Import then
 * runs QueueImports on that same worker. QueueImports groups rows by computer name and queues one
 * ImportFiles job per computer on a worker pool. All grid and progress bar changes go through
 * BeginInvoke, and the progress bar counts finished rows to detect completion; importPoolLock
 * orders queuing against closing and disposal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;

using Garrario.Common.DateEngine;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.CICommon;
using Garrario.HelpDeskBus.Audit;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Import;
using Garrario.HelpDeskBus.Workstation;

namespace Garrario.HelpDesk.CIDiscovery.AdminConsole {

   /// <summary>
   /// Each data row holds the file name in column 0, the status text in column 1 and the full file
   /// path in column 2, and every method indexes rows by those positions.
   /// </summary>
   public class ManualImport : NetworkScanBase {
      #region generated code
      private System.ComponentModel.IContainer components;
      private Garrario.HelpDesk.UIControls.KSLabel lblInstructions;
      private Garrario.HelpDesk.UIControls.KSTextBox txtFolder;
      private Garrario.HelpDesk.UIControls.KSButton btnBrowse;
      private Garrario.HelpDesk.UIControls.KSDataGrid grdFiles;
      private Infragistics.Win.UltraWinDataSource.UltraDataSource udsFileStatusData;
      private Garrario.HelpDesk.UIControls.KSButton btnImport;
      private Garrario.HelpDesk.UIControls.KSButton btnCancel;
      private System.Windows.Forms.FolderBrowserDialog folderBrowser;
      private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pbImportProgress;
      private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkStatusLink;
      private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkFileLink;

      protected override void Dispose(bool disposing) {
         if(disposing && components != null) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// lnkFileLink and lnkStatusLink become the EditorControl of the File and Status grid
      /// columns, so those cells can render as clickable links; the hidden AdditionalPath column
      /// carries the full path.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("File");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdditionalPath");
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
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("File");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AdditionalPath");
         Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
         this.lnkFileLink = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
         this.lnkStatusLink = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
         this.lblInstructions = new Garrario.HelpDesk.UIControls.KSLabel();
         this.txtFolder = new Garrario.HelpDesk.UIControls.KSTextBox();
         this.btnBrowse = new Garrario.HelpDesk.UIControls.KSButton();
         this.grdFiles = new Garrario.HelpDesk.UIControls.KSDataGrid();
         this.udsFileStatusData = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
         this.btnImport = new Garrario.HelpDesk.UIControls.KSButton();
         this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
         this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
         this.pbImportProgress = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
         ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.udsFileStatusData)).BeginInit();
         this.SuspendLayout();
         // 
         // lnkFileLink
         // 
         appearance1.ForeColor = System.Drawing.Color.Blue;
         this.lnkFileLink.LinkAppearance = appearance1;
         this.lnkFileLink.Location = new System.Drawing.Point(28, 167);
         this.lnkFileLink.Name = "lnkFileLink";
         this.lnkFileLink.Size = new System.Drawing.Size(130, 14);
         this.lnkFileLink.TabIndex = 35;
         this.lnkFileLink.TabStop = true;
         this.lnkFileLink.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.Text;
         this.lnkFileLink.Value = "";
         appearance2.ForeColor = System.Drawing.Color.Blue;
         this.lnkFileLink.VisitedLinkAppearance = appearance2;
         this.lnkFileLink.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkFileLink_LinkClicked);
         // 
         // lnkStatusLink
         // 
         appearance3.ForeColor = System.Drawing.Color.Blue;
         this.lnkStatusLink.LinkAppearance = appearance3;
         this.lnkStatusLink.Location = new System.Drawing.Point(66, 167);
         this.lnkStatusLink.Name = "lnkStatusLink";
         this.lnkStatusLink.Size = new System.Drawing.Size(130, 14);
         this.lnkStatusLink.TabIndex = 34;
         this.lnkStatusLink.TabStop = true;
         this.lnkStatusLink.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.Text;
         this.lnkStatusLink.Value = "";
         appearance4.ForeColor = System.Drawing.Color.Blue;
         this.lnkStatusLink.VisitedLinkAppearance = appearance4;
         this.lnkStatusLink.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkStatusLink_LinkClicked);
         // 
         // lblInstructions
         // 
         this.lblInstructions.BackColor = System.Drawing.Color.Transparent;
         this.lblInstructions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblInstructions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
         this.lblInstructions.Location = new System.Drawing.Point(12, 10);
         this.lblInstructions.Margin = new System.Windows.Forms.Padding(3);
         this.lblInstructions.Name = "lblInstructions";
         this.lblInstructions.Size = new System.Drawing.Size(600, 14);
         this.lblInstructions.TabIndex = 0;
         this.lblInstructions.Text = "Select a folder to import audit files from; then click \"Import\".";
         // 
         // txtFolder
         // 
         this.txtFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.txtFolder.BackColor = System.Drawing.Color.White;
         this.txtFolder.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtFolder.Location = new System.Drawing.Point(12, 30);
         this.txtFolder.Name = "txtFolder";
         this.txtFolder.Size = new System.Drawing.Size(619, 20);
         this.txtFolder.TabIndex = 1;
         this.txtFolder.TextChanged += new System.EventHandler(this.txtFolder_TextChanged);
         // 
         // btnBrowse
         // 
         this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
         appearance5.ForeColor = System.Drawing.Color.Black;
         this.btnBrowse.Appearance = appearance5;
         this.btnBrowse.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
         this.btnBrowse.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         appearance6.BackColor = System.Drawing.Color.White;
         appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
         appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         this.btnBrowse.HotTrackAppearance = appearance6;
         this.btnBrowse.Location = new System.Drawing.Point(637, 29);
         this.btnBrowse.Name = "btnBrowse";
         appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
         appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
         appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         this.btnBrowse.PressedAppearance = appearance7;
         this.btnBrowse.ShowOutline = false;
         this.btnBrowse.Size = new System.Drawing.Size(75, 23);
         this.btnBrowse.TabIndex = 2;
         this.btnBrowse.Text = "Browse";
         this.btnBrowse.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
         this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
         // 
         // grdFiles
         // 
         this.grdFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.grdFiles.DataSource = this.udsFileStatusData;
         appearance8.BackColor = System.Drawing.SystemColors.Window;
         appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
         this.grdFiles.DisplayLayout.Appearance = appearance8;
         ultraGridColumn11.EditorControl = this.lnkFileLink;
         ultraGridColumn11.Header.VisiblePosition = 0;
         ultraGridColumn11.Width = 350;
         ultraGridColumn12.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
         ultraGridColumn12.EditorControl = this.lnkStatusLink;
         ultraGridColumn12.Header.VisiblePosition = 1;
         ultraGridColumn12.Width = 325;
         ultraGridColumn13.Header.VisiblePosition = 2;
         ultraGridColumn13.Hidden = true;
         ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
         this.grdFiles.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
         this.grdFiles.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
         this.grdFiles.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
         appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         appearance9.BorderColor = System.Drawing.SystemColors.Window;
         this.grdFiles.DisplayLayout.GroupByBox.Appearance = appearance9;
         appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
         this.grdFiles.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
         this.grdFiles.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
         appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
         appearance11.BackColor2 = System.Drawing.SystemColors.Control;
         appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
         appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
         this.grdFiles.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
         this.grdFiles.DisplayLayout.MaxColScrollRegions = 1;
         this.grdFiles.DisplayLayout.MaxRowScrollRegions = 1;
         appearance12.BackColor = System.Drawing.SystemColors.Window;
         appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
         this.grdFiles.DisplayLayout.Override.ActiveCellAppearance = appearance12;
         appearance13.BackColor = System.Drawing.SystemColors.Highlight;
         appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
         this.grdFiles.DisplayLayout.Override.ActiveRowAppearance = appearance13;
         this.grdFiles.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
         this.grdFiles.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
         appearance14.BackColor = System.Drawing.SystemColors.Window;
         this.grdFiles.DisplayLayout.Override.CardAreaAppearance = appearance14;
         appearance15.BorderColor = System.Drawing.Color.Silver;
         appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
         this.grdFiles.DisplayLayout.Override.CellAppearance = appearance15;
         this.grdFiles.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
         this.grdFiles.DisplayLayout.Override.CellPadding = 0;
         appearance16.BackColor = System.Drawing.SystemColors.Control;
         appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
         appearance16.BorderColor = System.Drawing.SystemColors.Window;
         this.grdFiles.DisplayLayout.Override.GroupByRowAppearance = appearance16;
         appearance17.TextHAlignAsString = "Left";
         this.grdFiles.DisplayLayout.Override.HeaderAppearance = appearance17;
         this.grdFiles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
         this.grdFiles.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
         this.grdFiles.DisplayLayout.Override.MaxSelectedCells = 0;
         this.grdFiles.DisplayLayout.Override.MaxSelectedRows = 0;
         appearance18.BackColor = System.Drawing.SystemColors.Window;
         appearance18.BorderColor = System.Drawing.Color.Silver;
         this.grdFiles.DisplayLayout.Override.RowAppearance = appearance18;
         this.grdFiles.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
         appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
         this.grdFiles.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
         this.grdFiles.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.grdFiles.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.grdFiles.GridLayoutName = "";
         this.grdFiles.Location = new System.Drawing.Point(12, 58);
         this.grdFiles.Name = "grdFiles";
         this.grdFiles.Size = new System.Drawing.Size(700, 281);
         this.grdFiles.strLayoutName = "";
         this.grdFiles.TabIndex = 3;
         this.grdFiles.Text = "Files";
         // 
         // udsFileStatusData
         // 
         this.udsFileStatusData.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
         // 
         // btnImport
         // 
         this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
         appearance20.ForeColor = System.Drawing.Color.Black;
         this.btnImport.Appearance = appearance20;
         this.btnImport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
         this.btnImport.Enabled = false;
         this.btnImport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         appearance21.BackColor = System.Drawing.Color.White;
         appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
         appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         this.btnImport.HotTrackAppearance = appearance21;
         this.btnImport.Location = new System.Drawing.Point(556, 345);
         this.btnImport.Name = "btnImport";
         appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
         appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
         appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         this.btnImport.PressedAppearance = appearance22;
         this.btnImport.ShowOutline = false;
         this.btnImport.Size = new System.Drawing.Size(75, 23);
         this.btnImport.TabIndex = 5;
         this.btnImport.Text = "Import";
         this.btnImport.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
         this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
         // 
         // btnCancel
         // 
         this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
         appearance23.ForeColor = System.Drawing.Color.Black;
         this.btnCancel.Appearance = appearance23;
         this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
         this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         appearance24.BackColor = System.Drawing.Color.White;
         appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
         appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         this.btnCancel.HotTrackAppearance = appearance24;
         this.btnCancel.Location = new System.Drawing.Point(637, 345);
         this.btnCancel.Name = "btnCancel";
         appearance25.BackColor = System.Drawing.Color.WhiteSmoke;
         appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
         appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         this.btnCancel.PressedAppearance = appearance25;
         this.btnCancel.ShowOutline = false;
         this.btnCancel.Size = new System.Drawing.Size(75, 23);
         this.btnCancel.TabIndex = 6;
         this.btnCancel.Text = "Cancel";
         this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
         this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
         // 
         // pbImportProgress
         // 
         this.pbImportProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         appearance26.BackColor = System.Drawing.Color.White;
         appearance26.BackColorDisabled = System.Drawing.Color.Transparent;
         appearance26.BorderColor = System.Drawing.Color.Gainsboro;
         appearance26.FontData.BoldAsString = "True";
         appearance26.ForeColorDisabled = System.Drawing.Color.Black;
         this.pbImportProgress.Appearance = appearance26;
         this.pbImportProgress.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
         this.pbImportProgress.Enabled = false;
         appearance27.BackColor = System.Drawing.Color.White;
         appearance27.BackColor2 = System.Drawing.Color.RoyalBlue;
         appearance27.BackColorDisabled = System.Drawing.Color.Transparent;
         appearance27.BackColorDisabled2 = System.Drawing.Color.LightSteelBlue;
         appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
         appearance27.BorderColor = System.Drawing.Color.White;
         this.pbImportProgress.FillAppearance = appearance27;
         this.pbImportProgress.Location = new System.Drawing.Point(12, 345);
         this.pbImportProgress.Name = "pbImportProgress";
         this.pbImportProgress.Size = new System.Drawing.Size(538, 23);
         this.pbImportProgress.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
         this.pbImportProgress.TabIndex = 33;
         this.pbImportProgress.Text = "Reading Files: [Formatted]";
         this.pbImportProgress.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
         this.pbImportProgress.UseWaitCursor = true;
         this.pbImportProgress.Value = 50;
         this.pbImportProgress.Visible = false;
         // 
         // ManualImport
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(724, 380);
         this.Controls.Add(this.pbImportProgress);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnImport);
         this.Controls.Add(this.grdFiles);
         this.Controls.Add(this.btnBrowse);
         this.Controls.Add(this.txtFolder);
         this.Controls.Add(this.lblInstructions);
         this.Controls.Add(this.lnkStatusLink);
         this.Controls.Add(this.lnkFileLink);
         this.Name = "ManualImport";
         this.Text = "ManualImport";
         ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.udsFileStatusData)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      /// <summary>
      /// Taken by QueueImports, FormClosing and the Disposed handler; each of them tests importPool
      /// for null under it, so none of them works with a disposed pool.
      /// </summary>
      private object importPoolLock;
      /// <summary>
      /// Runs the ImportFiles jobs, one per computer; set to null once disposed.
      /// </summary>
      private AsyncWorkerPool importPool;
      /// <summary>
      /// Single thread shared by ReadFiles and QueueImports; starting new work on it interrupts
      /// whatever it is running.
      /// </summary>
      private InterruptableWorker starterThread;
      /// <summary>
      /// Built once in the constructor and reused by every BeginInvoke from worker threads;
      /// updateRowFileDelegate reuses the status-string delegate type because both take a row and a
      /// string.
      /// </summary>
      private UpdateRowStatusStringDelegate updateRowStatusStringDelegate;
      private UpdateRowStatusDelegate updateRowStatusDelegate;
      private UpdateRowStatusStringDelegate updateRowFileDelegate;

      public ManualImport() {
         this.updateRowStatusStringDelegate = new UpdateRowStatusStringDelegate(this.UpdateRowStatusString);
         this.updateRowStatusDelegate = new UpdateRowStatusDelegate(this.UpdateRowStatus);
         this.updateRowFileDelegate = new UpdateRowStatusStringDelegate(this.UpdateRowFile);
         this.importPoolLock = new object();
         // The pool and worker are created before InitializeComponent wires the event handlers
         // that use them.
         this.importPool = new AsyncWorkerPool("Manual Import Worker Pool", 100, 0, 131072);
         this.starterThread = new InterruptableWorker("Manual Import Starter Thread", 65536);

         InitializeComponent();
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManualImport_FormClosing);
         this.Disposed += new EventHandler(this.ManualImport_Disposed);
      }

      private void btnBrowse_Click(object sender, System.EventArgs e) {
         // Seeds the dialog with the current folder; assigning the chosen path raises TextChanged,
         // which starts a new scan.
         this.folderBrowser.SelectedPath = this.txtFolder.Text;
         if(DialogResult.OK == this.folderBrowser.ShowDialog(this)) {
            this.txtFolder.Text = this.folderBrowser.SelectedPath;  
         }
      }

      private void btnCancel_Click(object sender, System.EventArgs e) {
         this.Close();
      }

      private void btnImport_Click(object sender, System.EventArgs e) {
         //At this point, ReadFiles _should_ be done; so this _should_ only wait momentarily, if at all.
         this.starterThread.WaitForCompletion();
         // These stay disabled until ShowImportsComplete re-enables them after the last row is
         // counted.
         this.txtFolder.Enabled = false;
         this.btnBrowse.Enabled = false;
         this.btnImport.Enabled = false;
         // Value restarts at zero because ImportFiles adds one per finished row, and completion is
         // declared when Value reaches the Maximum that QueueImports sets.
         this.pbImportProgress.Value = 0;
         this.pbImportProgress.Text = "Importing Files: [Formatted]";
         this.pbImportProgress.Visible = true;
         this.pbImportProgress.Enabled = true;
         // Start returns once the worker has taken the request, not when queuing has finished.
         this.starterThread.Start(new MethodInvoker(QueueImports));
      }

      /// <summary>
      /// Pool job for one computer's rows, already sorted by name and imported one after another. A
      /// row must pass three checks: its name must parse into domain, computer and date; that date
      /// must be newer than the workstation's last audit; and the XML must load. Each failure posts
      /// its own status text.
      /// </summary>
      private void ImportFiles(object objFileList) {
         List<UltraDataRow> fileList = (List<UltraDataRow>)objFileList;
         ImportManager importMgr = new ImportManager();
         foreach(UltraDataRow row in fileList) {
            try {
               AuditFileNameData fileNameData = new AuditFileNameData(row[0].ToString());
               try {
                  WorkstationManager workstationManager = new WorkstationManager();
                  // With no workstation row, MinValue stays, so any parsed file date counts as
                  // newer.
                  DateTime lastAuditDate = DateTime.MinValue;
                  using(IDataReader reader = workstationManager.GetWorkstationShortInfo(fileNameData.DomainName, fileNameData.ComputerName)) {
                     DateParser parser = new DateParser();
                     if(reader.Read()) {
                        // The stored value is read as a double, truncated to long and turned into
                        // a date string by DateParser before DateTime.Parse; a failure here lands
                        // in the database catch below.
                        long id_last_audit = ((long)reader.GetDouble(reader.GetOrdinal("AT_LAST_AUDIT")));
                        string strDateLastAudit = parser.GetDateFromNumber(id_last_audit);
                        lastAuditDate = DateTime.Parse(strDateLastAudit);
                     }
                  }
                  // The last audit date is read again for each row rather than once per job.
                  if(fileNameData.AuditDate > lastAuditDate) {
                     XmlDocument doc = new XmlDocument();
                     string docPath = row[2].ToString();
                     try {
                        // Loading first sends unreadable XML to the "could not be opened" status
                        // before an import is tried; the import itself is given the path.
                        doc.Load(docPath);
                        this.BeginInvoke(this.updateRowStatusDelegate, row, AuditStatus.Importing, null);
                        try {
                           ImportResult importResult = importMgr.ImportWorkstationDetail(docPath);
                           if(importResult.Successful) {
                              this.BeginInvoke(this.updateRowStatusDelegate, row, AuditStatus.ReadSucceeded, null);
                           } else {
                              this.BeginInvoke(this.updateRowStatusDelegate, row, AuditStatus.ReadFailed, importResult.Exception);
                           }
                           // NewXmlFilePath replaces column 2, which is the path the File link
                           // opens.
                           this.BeginInvoke(this.updateRowFileDelegate, row, importResult.NewXmlFilePath);
                        } catch(ThreadAbortException) {
                           //Intentional fall-through; we don't want to catch this one.
                           throw;
                        } catch(ThreadInterruptedException) {
                           //Intentional fall-through; we don't want to catch this one.
                           throw;
                        } catch(Exception ex) {
                           // The exception text becomes the cell Tag that the status link shows.
                           this.BeginInvoke(this.updateRowStatusDelegate, row, AuditStatus.ReadFailed, ex.ToString());
                           ErrorLogger.LogError(ex.ToString(), "ManualImport", "ReadFiles");
                        }
                     } catch(ThreadAbortException) {
                        //Intentional fall-through; we don't want to catch this one.
                        throw;
                     } catch(ThreadInterruptedException) {
                        //Intentional fall-through; we don't want to catch this one.
                        throw;
                     } catch(Exception) {
                        this.BeginInvoke(this.updateRowStatusStringDelegate, row, "The file could not be opened. It may contain invalid or incomplete xml.");
                     }
                  } else {
                     this.BeginInvoke(this.updateRowStatusStringDelegate, row, "The file is older than the last audit");
                  }
               } catch(ThreadAbortException) {
                  //Intentional fall-through; we don't want to catch this one.
                  throw;
               } catch(ThreadInterruptedException) {
                  //Intentional fall-through; we don't want to catch this one.
                  throw;
               } catch(Exception ex) {
                  // Covers the workstation lookup and the conversion of its last audit date.
                  this.BeginInvoke(this.updateRowStatusStringDelegate, row, "The database could not be reached, or the last audit date could not be determined.");
                  ErrorLogger.LogError(ex.ToString(), "ManualImport", "ReadFiles");
               }
            } catch(ThreadAbortException) {
               // The inner handlers rethrow abort and interrupt unchanged so this level can label
               // the row before rethrowing; the loop then ends and later rows in this job keep
               // their Pending status.
               this.BeginInvoke(this.updateRowStatusStringDelegate, row, "The operation was aborted");
               throw;
            } catch(ThreadInterruptedException) {
               this.BeginInvoke(this.updateRowStatusStringDelegate, row, "The operation was interrupted");
               throw;
            } catch(Exception ex) {
               // Reached when AuditFileNameData cannot split or parse the name.
               this.BeginInvoke(this.updateRowStatusStringDelegate, row, "The file name could not be interpreted.");
               ErrorLogger.LogError(ex.ToString(), "ManualImport", "ReadFiles");
            } finally {
               // Runs for every row, even on abort. With 3 rows queued, the third increment makes
               // Value equal 3 and shows completion; the Maximum was posted earlier on the same UI
               // queue.
               this.BeginInvoke(new MethodInvoker(delegate() {
                  this.pbImportProgress.IncrementValue(1);
                  if(this.pbImportProgress.Value == this.pbImportProgress.Maximum) {
                     ShowImportsComplete();
                  }
               }));
            }
         }
      }

      /// <summary>
      /// Process.Start hands the path in column 2 to the shell, which opens it with the associated
      /// program.
      /// </summary>
      private void lnkFileLink_LinkClicked(System.Object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
         UltraGridCell cell = (UltraGridCell) e.Context;
         UltraDataRow row = (UltraDataRow) cell.Row.ListObject;
         string strFileName = row[2].ToString();
         Process.Start(strFileName);

      }
      /// <summary>
      /// The cell Tag holds the message UpdateRowStatus stored when the row failed; only failed
      /// cells render as this link.
      /// </summary>
      private void lnkStatusLink_LinkClicked(System.Object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
         UltraGridCell cell = (UltraGridCell) e.Context;
         UltraDataRow row = (UltraDataRow) cell.Row.ListObject;
         string strFileName = row[0].ToString();
         string strStatus = row[1].ToString();
         MessageBox.Show(this, strFileName + Environment.NewLine + strStatus + Environment.NewLine + cell.Tag.ToString(),
            "Status Details");
      }

      /// <summary>
      /// Disposes the starter thread before the pool; the null check makes a second call do
      /// nothing, and QueueImports skips queuing once the pool is null.
      /// </summary>
      private void ManualImport_Disposed(object sender, EventArgs e) {
         lock(this.importPoolLock) {
            if(null != this.importPool) {
               this.starterThread.Dispose();
               this.starterThread = null;
               this.importPool.Dispose();
               this.importPool = null;
            }
         }
      }

      /// <summary>
      /// With pending pool work the user is asked first; without it the answer defaults to Yes. On
      /// Yes, pending items are dropped and a modal wait form stays up until running jobs finish;
      /// on No the close is cancelled.
      /// </summary>
      private void ManualImport_FormClosing(object sender, FormClosingEventArgs e) {
         lock(this.importPoolLock) {
            if(null != this.importPool) {
               DialogResult answer = DialogResult.Yes;
               if(0 < this.importPool.TotalPendingWorkItems) {
                  answer = MessageBox.Show(this, "Closing this window will cancel all pending imports.  Are you sure you want to close this window and cancel all pending imports?"
                                           , "Close Manual Import Window", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
               }
               if(DialogResult.Yes == answer) {
                  this.importPool.ClearPendingWorkItems();
                  // The wait form has no control box and is closed by CloseWaitDialog once the
                  // pool is idle.
                  NetworkScanBase waitForm = new NetworkScanBase();
                  KSLabel waitLabel = new KSLabel();
                  waitLabel.Dock = DockStyle.Fill;
                  waitForm.Controls.Add(waitLabel);
                  waitLabel.Text = "Closing manual import window...";

                  waitForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                  waitForm.MaximizeBox = false;
                  waitForm.MinimizeBox = false;
                  waitForm.ControlBox = false;
                  waitForm.Text = "";
                  waitForm.StartPosition = FormStartPosition.CenterParent;

                  // Queued before ShowDialog, which blocks here until the thread-pool callback
                  // closes the form.
                  ThreadPool.QueueUserWorkItem(new WaitCallback(WaitForExecutingImports), waitForm);
                  waitForm.ShowDialog(this);
                  
               } else {
                  e.Cancel = true;
               }
            }
         }
      }

      /// <summary>
      /// Runs on a thread-pool thread so the UI thread stays free to pump the modal dialog; the
      /// close is marshalled back with BeginInvoke.
      /// </summary>
      private void WaitForExecutingImports(Object state) {
         this.importPool.WaitForAll();
         this.BeginInvoke(new WaitCallback(CloseWaitDialog), state);
      }

      private void CloseWaitDialog(Object data) {
         Form waitForm = (Form)data;
         waitForm.Close();
         waitForm.Dispose();
      }

      /// <summary>
      /// Runs on the starter thread. Every row is marked Pending and grouped by the fully qualified
      /// computer name in its file name; each group is sorted and queued as one ImportFiles job, so
      /// a computer's files import one at a time while other computers are separate jobs.
      /// </summary>
      private void QueueImports() {
         lock(this.importPoolLock) {
            if(null != this.importPool) {
               int updateCount = 0;
               Dictionary<string, List<UltraDataRow>> computerMapping = new Dictionary<string, List<UltraDataRow>>();
               foreach(UltraDataRow row in this.udsFileStatusData.Rows) {
                  this.BeginInvoke(this.updateRowStatusStringDelegate, row, "Pending");
                  string filename = row[0].ToString();
                  AuditFileNameData fileData = new AuditFileNameData(filename);
                  if(!computerMapping.ContainsKey(fileData.FullyQualifiedComputerName)) {
                     computerMapping.Add(fileData.FullyQualifiedComputerName, new List<UltraDataRow>());
                  }
                  computerMapping[fileData.FullyQualifiedComputerName].Add(row);
                  ++updateCount;
               }
               // Posted before any job is queued, so the Maximum is set ahead of every increment
               // from ImportFiles. With no rows no job will ever count, so completion is shown
               // here instead.
               this.BeginInvoke(new MethodInvoker(delegate() {
                  if(0 == updateCount) {
                     ShowImportsComplete();
                     return;
                  }
                  this.pbImportProgress.Maximum = updateCount;
               }));

               // Names in one group share the computer prefix and end in the fixed-width
               // twelve-digit stamp, so name order puts older files first.
               Comparison<UltraDataRow> rowComparer = new Comparison<UltraDataRow>(SortRows);
               foreach(List<UltraDataRow> computerList in computerMapping.Values) {
                  computerList.Sort(rowComparer);
                  this.importPool.QueueWorkItem(new WaitCallback(ImportFiles), computerList);
               }
            }
         }
      }

      /// <summary>
      /// Runs on the starter thread. Lists top-level *.xml files, clears the grid, and adds a row
      /// only for names passing the length and pattern test, with an empty status and the full path
      /// in column 2. The finally block restores the UI unless a newer Start interrupted the scan.
      /// </summary>
      private void ReadFiles(string folderPath) {
         bool restoreUI = true;
         int filesFound = 0;
         try {
            if(Directory.Exists(folderPath)) {
               string[] files = Directory.GetFiles(folderPath, "*.xml", SearchOption.TopDirectoryOnly);
               //clear the grid
               this.BeginInvoke(new WaitCallback(delegate(object data) {
                  this.udsFileStatusData.Rows.Clear();
                  int numFiles = (int)data;
                  // Clamped to one so an empty folder still has a usable Maximum; the finally
                  // block then fills the bar to it.
                  if(1 > numFiles) {
                     numFiles = 1;
                  }
                  this.pbImportProgress.Maximum = numFiles;
               }), files.Length);
               filesFound = 0;
               // Names must also be longer than 17 characters, the separator, twelve digits and
               // ".xml" that AuditFileNameData strips, so at least one character of name remains;
               // "PC1.<twelve digits>.xml" is 20 characters.
               Regex auditFileRegex = new Regex("[0-9]{12}.xml$");
               foreach(string file in files) {
                  string fileName = Path.GetFileName(file);
                  bool acceptableFile = false;
                  string filedata = "The file does not appear to be a HDAsset import file.";
                  try {
                     //Pull the file's name.
                     //Check for the format: "[a.b.c.]COMPUTER_NAME.YYYYMMDDHHMM.xml"
                     //If matched, handle the audit import.
                     if(17 < fileName.Length && auditFileRegex.Match(fileName).Success) {
                        ++filesFound;
                        acceptableFile = true;
                        filedata = string.Empty;
                     }
                  } catch(ThreadAbortException) {
                     filedata = "The operation was aborted";
                     //Intentional fall-through; we don't want to catch this one.
                     throw;
                  } catch(ThreadInterruptedException) {
                     filedata = "The operation was interrupted";
                     //Intentional fall-through; we don't want to catch this one.
                     throw;
                  } catch(Exception ex) {
                     filedata = "The file name could not be interpreted.";
                     ErrorLogger.LogError(ex.ToString(), "ManualImport", "ReadFiles");
                  } finally {
                     // Only accepted names become rows, and each added row advances the bar by
                     // one.
                     if(acceptableFile) {
                        // Wrapped in an outer array so BeginInvoke passes dataArray as the single
                        // WaitCallback argument rather than spreading its three items.
                        object[] dataArray = new object[3] { fileName, filedata, file };
                        this.BeginInvoke(new WaitCallback(delegate(object data) {
                              this.udsFileStatusData.Rows.Add((object[])data);
                              this.pbImportProgress.IncrementValue(1);
                           }), new object[] { dataArray });
                     }
                  }
               }
            } else {
               // A missing folder just empties the grid; the finally block still reports zero
               // eligible files.
               this.BeginInvoke(new MethodInvoker(delegate() {
                  this.udsFileStatusData.Rows.Clear();
               }));
            }
         } catch(ThreadInterruptedException) {
            // A newer scan is replacing this one and will restore the UI itself.
            restoreUI = false;
         } finally {
            if(restoreUI) {
               this.BeginInvoke(new MethodInvoker(delegate() {
                  // Runs on the UI thread and waits until the worker releases completionLock, just
                  // after ReadFiles returns, so Import is not enabled while the scan still holds
                  // the worker.
                  this.starterThread.WaitForCompletion();
                  this.btnBrowse.Enabled = true;
                  this.btnImport.Enabled = true;
                  this.pbImportProgress.Value = this.pbImportProgress.Maximum;
                  this.pbImportProgress.Text = "Found " + filesFound + " eligible files.";
                  this.pbImportProgress.Visible = true;
                  this.pbImportProgress.Enabled = false;
               }));
            }
         }
      }

      /// <summary>
      /// Culture-aware comparison of the file names in column 0.
      /// </summary>
      private int SortRows(UltraDataRow row1, UltraDataRow row2) {
         return row1[0].ToString().CompareTo(row2[0].ToString());
      }

      /// <summary>
      /// Every text change restarts file discovery on the starter thread and interrupts any scan in
      /// progress. Import stays disabled until ReadFiles finishes.
      /// </summary>
      // Re-enables the folder box, Browse and Import once no import is left to run.
      private void ShowImportsComplete() {
         this.txtFolder.Enabled = true;
         this.btnBrowse.Enabled = true;
         this.btnImport.Enabled = true;
         this.pbImportProgress.Text = "Imports Complete";
         this.pbImportProgress.Visible = true;
         this.pbImportProgress.Enabled = false;
      }

      /// <summary>
      /// Raised for each edit, including the Browse assignment. A string array is an object[], so
      /// it becomes the params array itself and ReadFiles gets one string argument.
      /// </summary>
      private void txtFolder_TextChanged(object sender, EventArgs e) {
         this.btnBrowse.Enabled = false;
         this.btnImport.Enabled = false;
         this.pbImportProgress.Value = 0;
         this.pbImportProgress.Text = "Reading Files: [Formatted]";
         this.pbImportProgress.Visible = true;
         this.pbImportProgress.Enabled = true;
         this.starterThread.Start(new StringAction(this.ReadFiles), new string[1] { this.txtFolder.Text });
      }

      /// <summary>
      /// Called through BeginInvoke on the UI thread; writing to the bound data row refreshes the
      /// grid cell.
      /// </summary>
      private void UpdateRowStatusString(UltraDataRow row, string status) {
         row[1] = status;
      }

      private void UpdateRowFile(UltraDataRow row, string newFilePath) {
         row[2] = newFilePath;
      }

      /// <summary>
      /// The status text is a database label keyed by the enum name, for example
      /// AUDIT_STATUS_ReadFailed.
      /// </summary>
      private void UpdateRowStatus(UltraDataRow row, AuditStatus status, string extendedMessage) {
         row[1] = this.GetDBLabelText("AUDIT_STATUS_" + status.ToString());
         // Maps the data row to its grid row, whose position can differ after the grid is sorted.
         UltraGridCell statusCell = this.grdFiles.Rows.GetRowWithListIndex(row.Index).Cells[1];
         if(AuditStatus.ReadFailed == status) {
            // Full editor display draws the failed cell with the link label, so a click opens the
            // details; other states show formatted text and leave the Tag as it was.
            statusCell.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            statusCell.Tag = extendedMessage;
         } else {
            statusCell.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
         }
      }

      #region File to Workstation association
      /// <summary>
      /// Splits a name of the form name.YYYYMMDDHHMM.xml. The fully qualified name is cut at its
      /// last dot into domain and computer; with no dot the domain is empty. For a.b.PC1 the domain
      /// is a.b and the computer is PC1.
      /// </summary>
      private struct AuditFileNameData {
         public string ComputerName { get { return this.computerName; } }
         public string DomainName { get { return this.domainName; } }
         public DateTime AuditDate { get { return this.auditDate; } }
         public string FullyQualifiedComputerName { get { return this.fullyQualifiedComputerName; } }
         public string FileName { get { return fileName; } }

         private string computerName;
         private string domainName;
         private DateTime auditDate;
         private string fullyQualifiedComputerName;
         private string fileName;
         public AuditFileNameData(string file) {
            this.fileName = file;
            //Remove the audit date and the ".xml"
            int nameEnd = file.Length - 17;
            // For "PC1.<twelve digits>.xml", 20 characters long, nameEnd is 3, so the name is PC1
            // and the digits start at index 4; 17 characters or fewer make Substring throw.
            this.fullyQualifiedComputerName = file.Substring(0, nameEnd);
            string auditDateString = file.Substring(nameEnd + 1, 12);
            //Extract the domain and computer names.
            int domainEnd = this.fullyQualifiedComputerName.LastIndexOf('.');
            this.domainName = string.Empty;
            this.computerName = this.fullyQualifiedComputerName;
            if(-1 < domainEnd) {
               this.domainName = this.fullyQualifiedComputerName.Substring(0, domainEnd);
               this.computerName = this.fullyQualifiedComputerName.Substring(domainEnd + 1);
            }
            //Produce the audit date
            StringBuilder dateBuilder = new StringBuilder(auditDateString);
            // Inserting from the highest index down keeps earlier positions valid: YYYYMMDDHHMM
            // becomes YYYY-MM-DD HH:MM, which DateTime.Parse reads with the current culture.
            dateBuilder.Insert(10, ':');
            dateBuilder.Insert(8, ' ');
            dateBuilder.Insert(6, '-');
            dateBuilder.Insert(4, '-');
            auditDateString = dateBuilder.ToString();
            this.auditDate = DateTime.Parse(auditDateString);
         }
      }
      #endregion
      #region InterruptableWorker class
      /// <summary>
      /// This class represents a persistant thread with three states:
      /// 1 - Waiting for instructions
      /// 2 - Working on something
      /// 3 - Finished working on something
      /// 
      /// When being disposed, the thread will always complete a work method, if it has one.
      /// The work methods should take care to respond to any thread interruptions.
      /// The completion state must be manually reset by calling Start() (even if with no work method)
      /// </summary>
      private class InterruptableWorker : IDisposable {

         /// <summary>
         /// Lets only one caller at a time run a Start, WaitForCompletion or Dispose handshake with
         /// the thread.
         /// </summary>
         private object externalMethodLock;

         /// <summary>
         /// interruptLock is the right to instruct the thread, held by a caller while it sets up
         /// work and by the worker while it switches to that work. interruptConfirmationLock lets a
         /// caller wait until the worker has caught its interrupt. completionLock is held by the
         /// worker for the whole of each work call.
         /// </summary>
         private Semaphore interruptLock;
         private Semaphore interruptConfirmationLock;
         private Semaphore completionLock;
         private Thread thread;

         /// <summary>
         /// Handed from caller to worker; the worker copies and clears both at the top of each
         /// pass.
         /// </summary>
         private Delegate queuedWork;
         private object[] queuedParameters;

         /// <summary>
         /// Cleared only by Dispose, so the next interrupt ends the loop instead of starting new
         /// work.
         /// </summary>
         private bool running;

         /// <summary>
         /// Waits until the thread's first empty pass has released interruptLock, then gives it
         /// back so the first caller can take it.
         /// </summary>
         public InterruptableWorker(string name, int maxStackSize) {
            this.running = true;

            this.externalMethodLock = new object();
            this.thread = new Thread(this.Run, maxStackSize);
            this.thread.Name = name;
            this.interruptLock = new Semaphore(0, 1);
            this.interruptConfirmationLock = new Semaphore(1, 1);
            this.completionLock = new Semaphore(1, 1);
            this.thread.Start();

            //Block until the thread is ready to receive instructions.
            interruptLock.WaitOne();
            interruptLock.Release();
         }

         /// <summary>
         /// Same handshake as Start, but with running cleared the worker leaves its loop. Its
         /// finally block still retakes interruptLock and releases the confirmation, which wakes
         /// this method before the semaphores are closed; a null interruptLock turns later calls
         /// into no-ops.
         /// </summary>
         public void Dispose() {
            lock(this.externalMethodLock) {
               if(null != this.interruptLock) {
                  //Wait until instruction lock is available.
                  this.interruptLock.WaitOne();
                  this.interruptConfirmationLock.WaitOne();

                  this.running = false;
                  this.thread.Interrupt();
                  //Allow thread to begin processing.
                  this.interruptLock.Release();

                  //Wait until thread handles the interruption.
                  this.interruptConfirmationLock.WaitOne();
                  lock(this.thread) {
                     //Cleanup
                     this.interruptLock.Close();
                     this.interruptLock = null;
                     this.interruptConfirmationLock.Close();
                     this.interruptConfirmationLock = null;
                  }
               }
            }
         }

         /// <summary>
         /// Starts a task contained within the specified delegate
         /// Blocks until there is no pending operation.
         /// </summary>
         /// <param name="work">The work to perform (can be null)</param>
         public void Start(Delegate work, params object[] parameters) {
            // After catching the interrupt, the worker retakes interruptLock and keeps it until it
            // holds completionLock for the new work, so a following WaitForCompletion cannot get
            // in before that work begins.
            lock(this.externalMethodLock) {
               if(null != this.interruptLock) {
                  //Wait until instruction lock is available.
                  this.interruptLock.WaitOne();
                  this.interruptConfirmationLock.WaitOne();
                  this.queuedWork = work;
                  this.queuedParameters = parameters;
                  //Interrupt the thread.
                  this.thread.Interrupt();
                  //Allow thread to begin processing; release lock.
                  this.interruptLock.Release();
                  //Wait until thread handles the interruption
                  this.interruptConfirmationLock.WaitOne();
                  this.interruptConfirmationLock.Release();
               }
            }
         }

         /// <summary>
         /// Clears any queued work; doesn't stop a work method that's currently executing.
         /// Blocks until there is no pending operation.
         /// </summary>
         public void Stop() {
            this.Start(null);
         }

         /// <summary>
         /// Waits for completion of any operation.  Note that using the other synchronization methods can cause
         /// this method to not block until the work you're waiting on is done; instead, this method will wait until
         /// the worker thread is available, and then ensure that it finished any other work.
         /// </summary>
         public void WaitForCompletion() {
            // Holding interruptLock keeps new work from starting; completionLock is taken and
            // given straight back, which succeeds only after the current work method returns.
            lock(this.externalMethodLock) {
               if(null != this.interruptLock) {
                  //Wait until instruction lock is available.
                  this.interruptLock.WaitOne();
                  try {
                     //Wait until the thread is done working.
                     this.completionLock.WaitOne();
                     this.completionLock.Release();
                  } finally {
                     this.interruptLock.Release();
                  }
               }
            }
         }

         /// <summary>
         /// Each pass takes the queued work, holds completionLock while running it, then sleeps
         /// until interrupted. The interrupt lands in that sleep, or in the work if it is still
         /// running; the finally block then signals the confirmation that Start or Dispose is
         /// waiting on.
         /// </summary>
         private void Run() {
            while(true) {
               try {
                  Delegate work = this.queuedWork;
                  object[] parameters = this.queuedParameters;
                  this.queuedWork = null;
                  this.queuedParameters = null;
                  try {
                     this.completionLock.WaitOne();
                     // Gives back the instruct right taken by the previous pass's finally block;
                     // on the first pass, this is what the constructor waits for.
                     this.interruptLock.Release();
                     if(null != work) {
                        work.DynamicInvoke(parameters);
                     }
                  } finally {
                     this.completionLock.Release();
                  }
                  Thread.Sleep(Timeout.Infinite);
               } catch(ThreadAbortException) {
                  //Abort the entire thread; end processing.
                  break;
               } catch(ThreadInterruptedException) {
                  //Ignore everything except for thread termination.
                  if(!this.running) {
                     // The finally block below still runs before the loop exits.
                     break;
                  }
               } catch {
                  // Any other exception, such as one escaping the work method, takes the
                  // confirmation semaphore here before the finally block releases it again.
                  this.interruptConfirmationLock.WaitOne();
               } finally {
                  // Dispose nulls interruptLock under the same monitor, so after disposal this
                  // block skips the semaphores.
                  lock(this.thread) {
                     if(null != this.interruptLock) {
                        this.interruptLock.WaitOne();
                        this.interruptConfirmationLock.Release();
                     }
                  }
               }
            }
         }
      }

      #endregion

      #region Private Delegates
      //This is slightly cleaner wrt interrupting a thread than just a simple MethodInvoker.
      private delegate void StringAction(string text);
      /// <summary>
      /// The extendedMessage becomes the status cell Tag when the status is ReadFailed.
      /// </summary>
      private delegate void UpdateRowStatusDelegate(UltraDataRow row, AuditStatus status, string extendedMessage);
      /// <summary>
      /// Shared by status-text and file-path updates.
      /// </summary>
      private delegate void UpdateRowStatusStringDelegate(UltraDataRow row, string status);
      #endregion
   }
}
