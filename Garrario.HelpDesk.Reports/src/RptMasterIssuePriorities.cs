/*
 * Builds a printable table of help-desk issue priorities with ActiveReports. The constructor lays
 * out the sections and wires the report events. ReportStart then reads connection settings from
 * app config, loads the rows through MasterTable and either binds them as the DataSource or hides
 * the column labels and detail in favor of a red "No matching records found" message. FetchData
 * turns two flag columns of each bound row into text, and PageHeader_BeforePrint builds the page
 * line from two hidden page-count boxes. dtPriorities is shared state, so ReportStart must fill it
 * before FetchData reads it.
 */
using System ; 
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Help-desk report of issue priorities, one detail row per priority. It loads its own data in
	/// ReportStart, so Inactive and LogoSrc must be set before the report runs.
	/// </summary>
	public class RptMasterIssuePriorities : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.TextBox txtPriorities;
		private DataDynamics.ActiveReports.TextBox txtStatus;
		private DataDynamics.ActiveReports.TextBox txtDueDays;
		private DataDynamics.ActiveReports.TextBox txtDueHours;
		private DataDynamics.ActiveReports.TextBox txtDueMinutes;
		private DataDynamics.ActiveReports.TextBox txtOverride;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Label lblPriorities;
		private DataDynamics.ActiveReports.Label lblStatus;
		private DataDynamics.ActiveReports.Label lblDueDays;
		private DataDynamics.ActiveReports.Label lblDueHours;
		private DataDynamics.ActiveReports.Label lblDueMinutes;
		private DataDynamics.ActiveReports.Label lblOverride;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
		/// <summary>
		/// Holds the rows loaded in ReportStart; FetchData checks its row count on every record, so
		/// it must be assigned first.
		/// </summary>
		private DataTable dtPriorities;
		/// <summary>
		/// Passed unchanged to GetIssuePriorities as its filter argument.
		/// </summary>
		private int vInactive;
		/// <summary>
		/// Path of an image file loaded into pictLogo with Image.FromFile.
		/// </summary>
		private string vLogoSrc;

		/// <summary>
		/// Disposes the components container when it was created, then lets the base report release
		/// its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


	    #region ActiveReports Designer generated code
        /// <summary>
        /// Section order is report header, page header, GroupHeader1, detail, group footer, page
        /// footer and report footer. GroupHeader1 repeats on every page, so the column labels
        /// reappear after each break. The ReportStart and FetchData handlers are attached at the
        /// end.
        /// </summary>
        private void InitializeComponent()
		{
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.txtPriorities = new DataDynamics.ActiveReports.TextBox();
			this.txtStatus = new DataDynamics.ActiveReports.TextBox();
			this.txtDueDays = new DataDynamics.ActiveReports.TextBox();
			this.txtDueHours = new DataDynamics.ActiveReports.TextBox();
			this.txtDueMinutes = new DataDynamics.ActiveReports.TextBox();
			this.txtOverride = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.lblPriorities = new DataDynamics.ActiveReports.Label();
			this.lblStatus = new DataDynamics.ActiveReports.Label();
			this.lblDueDays = new DataDynamics.ActiveReports.Label();
			this.lblDueHours = new DataDynamics.ActiveReports.Label();
			this.lblDueMinutes = new DataDynamics.ActiveReports.Label();
			this.lblOverride = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriorities)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueHours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueMinutes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOverride)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPriorities)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDueDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDueHours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDueMinutes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOverride)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                             this.shape1,
                                                                                             this.lblDesc,
                                                                                             this.pictLogo,
                                                                                             this.label1,
                                                                                             this.txtDate,
                                                                                             this.label2,
                                                                                             this.label3,
                                                                                             this.txtPage,
                                                                                             this.txtPageTot,
                                                                                             this.txtPageNo});
			this.PageHeader.Height = 0.7604167F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Location = new System.Drawing.PointF(0F, 0F);
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(7.875F, 0.6875F);
			// 
			// lblDesc
			// 
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = new System.Drawing.PointF(0.125F, 0.125F);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(2.75F, 0.4375F);
			this.lblDesc.Text = "Priorities Table ";
			// 
			// pictLogo
			// 
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Location = new System.Drawing.PointF(5.25F, 0.015625F);
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.5625F);
			// 
			// label1
			// 
			this.label1.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label1.HyperLink = null;
			this.label1.Location = new System.Drawing.PointF(4.6875F, 0.2058333F);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
			this.label1.Text = "Created:";
			// 
			// txtDate
			// 
			this.txtDate.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtDate.DistinctField = null;
			this.txtDate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDate.Location = new System.Drawing.PointF(5.265625F, 0.2058333F);
			this.txtDate.Name = "txtDate";
			this.txtDate.OutputFormat = "M/d/yyyy h:mm tt";
			this.txtDate.Size = new System.Drawing.SizeF(1.453125F, 0.25F);
			this.txtDate.Text = null;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label2.HyperLink = null;
			this.label2.Location = new System.Drawing.PointF(6.0625F, 0.4895833F);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.SizeF(0.375F, 0.25F);
			this.label2.Text = "Page";
			this.label2.Visible = false;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label3.HyperLink = null;
			this.label3.Location = new System.Drawing.PointF(6.4375F, 0.4895833F);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.label3.Text = "of";
			this.label3.Visible = false;
			// 
			// txtPage
			// 
			this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPage.DistinctField = null;
			this.txtPage.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPage.Location = new System.Drawing.PointF(6.15625F, 0.4895833F);
			this.txtPage.Name = "txtPage";
			this.txtPage.OutputFormat = null;
			this.txtPage.Size = new System.Drawing.SizeF(0.234375F, 0.25F);
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = null;
			this.txtPage.Visible = false;
			// 
			// txtPageTot
			// 
			this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPageTot.DistinctField = null;
			this.txtPageTot.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPageTot.Location = new System.Drawing.PointF(6.625F, 0.4895833F);
			this.txtPageTot.Name = "txtPageTot";
			this.txtPageTot.OutputFormat = null;
			this.txtPageTot.Size = new System.Drawing.SizeF(0.25F, 0.25F);
			this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageTot.Text = null;
			this.txtPageTot.Visible = false;
			// 
			// txtPageNo
			// 
			this.txtPageNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPageNo.DistinctField = null;
			this.txtPageNo.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPageNo.Location = new System.Drawing.PointF(5.875F, 0.5625F);
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.OutputFormat = null;
			this.txtPageNo.Size = new System.Drawing.SizeF(2F, 0.1875F);
			this.txtPageNo.Text = null;
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                  this.Line5,
                                                                                  this.txtPriorities,
                                                                                  this.txtStatus,
                                                                                  this.txtDueDays,
                                                                                  this.txtDueHours,
                                                                                  this.txtDueMinutes,
                                                                                  this.txtOverride});
			this.Detail.Height = 0.2388889F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// Line5
			// 
			this.Line5.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.X1 = 0.1979167F;
			this.Line5.X2 = 8.072917F;
			this.Line5.Y1 = 0.2F;
			this.Line5.Y2 = 0.2F;
			// 
			// txtPriorities
			// 
			this.txtPriorities.DistinctField = null;
			this.txtPriorities.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPriorities.Location = new System.Drawing.PointF(0.1875F, 0F);
			this.txtPriorities.Name = "txtPriorities";
			this.txtPriorities.OutputFormat = null;
			this.txtPriorities.Size = new System.Drawing.SizeF(1.3125F, 0.2F);
			this.txtPriorities.Text = "Priorities Description";
			// 
			// txtStatus
			// 
			this.txtStatus.DistinctField = null;
			this.txtStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtStatus.Location = new System.Drawing.PointF(1.5F, 0F);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.OutputFormat = null;
			this.txtStatus.Size = new System.Drawing.SizeF(0.625F, 0.2F);
			this.txtStatus.Text = "Status";
			// 
			// txtDueDays
			// 
			this.txtDueDays.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtDueDays.DistinctField = null;
			this.txtDueDays.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDueDays.Location = new System.Drawing.PointF(2.3125F, 0F);
			this.txtDueDays.Name = "txtDueDays";
			this.txtDueDays.OutputFormat = null;
			this.txtDueDays.Size = new System.Drawing.SizeF(0.6875F, 0.188F);
			this.txtDueDays.Text = "Due Days";
			// 
			// txtDueHours
			// 
			this.txtDueHours.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtDueHours.DistinctField = null;
			this.txtDueHours.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDueHours.Location = new System.Drawing.PointF(3.3125F, 0F);
			this.txtDueHours.Name = "txtDueHours";
			this.txtDueHours.OutputFormat = null;
			this.txtDueHours.Size = new System.Drawing.SizeF(0.8125F, 0.188F);
			this.txtDueHours.Text = "Due Hours";
			// 
			// txtDueMinutes
			// 
			this.txtDueMinutes.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtDueMinutes.DistinctField = null;
			this.txtDueMinutes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDueMinutes.Location = new System.Drawing.PointF(4.3125F, 0F);
			this.txtDueMinutes.Name = "txtDueMinutes";
			this.txtDueMinutes.OutputFormat = null;
			this.txtDueMinutes.Size = new System.Drawing.SizeF(0.875F, 0.188F);
			this.txtDueMinutes.Text = "Due Minutes";
			// 
			// txtOverride
			// 
			this.txtOverride.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtOverride.DistinctField = null;
			this.txtOverride.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOverride.Location = new System.Drawing.PointF(5.25F, 0F);
			this.txtOverride.Name = "txtOverride";
			this.txtOverride.OutputFormat = null;
			this.txtOverride.Size = new System.Drawing.SizeF(0.625F, 0.2F);
			this.txtOverride.Text = "Override";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0.01041667F;
			this.PageFooter.Name = "PageFooter";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                             this.Line4});
			this.ReportFooter.Height = 0.01041667F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// Line4
			// 
			this.Line4.LineWeight = 3F;
			this.Line4.Name = "Line4";
			this.Line4.X1 = 0F;
			this.Line4.X2 = 7.875F;
			this.Line4.Y1 = 0.0625F;
			this.Line4.Y2 = 0.0625F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                           this.txtMessage,
                                                                                           this.lblPriorities,
                                                                                           this.lblStatus,
                                                                                           this.lblDueDays,
                                                                                           this.lblDueHours,
                                                                                           this.lblDueMinutes,
                                                                                           this.lblOverride});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 0.34375F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.All;
			// 
			// txtMessage
			// 
			this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.DistinctField = null;
			this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMessage.ForeColor = System.Drawing.Color.Red;
			this.txtMessage.Location = new System.Drawing.PointF(2.4375F, 0.125F);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.OutputFormat = null;
			this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
			this.txtMessage.Text = null;
			this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// lblPriorities
			// 
			this.lblPriorities.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblPriorities.HyperLink = null;
			this.lblPriorities.Location = new System.Drawing.PointF(0.1875F, 0.0625F);
			this.lblPriorities.Name = "lblPriorities";
			this.lblPriorities.Size = new System.Drawing.SizeF(1.4375F, 0.1875F);
			this.lblPriorities.Text = "Priorities Description";
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblStatus.HyperLink = null;
			this.lblStatus.Location = new System.Drawing.PointF(1.5F, 0.04166667F);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.lblStatus.Text = "Status";
			// 
			// lblDueDays
			// 
			this.lblDueDays.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblDueDays.HyperLink = null;
			this.lblDueDays.Location = new System.Drawing.PointF(2.3125F, 0.0625F);
			this.lblDueDays.Name = "lblDueDays";
			this.lblDueDays.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
			this.lblDueDays.Text = "Due Days";
			// 
			// lblDueHours
			// 
			this.lblDueHours.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblDueHours.HyperLink = null;
			this.lblDueHours.Location = new System.Drawing.PointF(3.3125F, 0.0625F);
			this.lblDueHours.Name = "lblDueHours";
			this.lblDueHours.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.lblDueHours.Text = "Due Hours";
			// 
			// lblDueMinutes
			// 
			this.lblDueMinutes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblDueMinutes.HyperLink = null;
			this.lblDueMinutes.Location = new System.Drawing.PointF(4.3125F, 0.0625F);
			this.lblDueMinutes.Name = "lblDueMinutes";
			this.lblDueMinutes.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
			this.lblDueMinutes.Text = "Due Minutes";
			// 
			// lblOverride
			// 
			this.lblOverride.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.lblOverride.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblOverride.HyperLink = null;
			this.lblOverride.Location = new System.Drawing.PointF(5.25F, 0F);
			this.lblOverride.Name = "lblOverride";
			this.lblOverride.Size = new System.Drawing.SizeF(1.255208F, 0.3125F);
			this.lblOverride.Text = "Override Business Hours";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.BackColor = System.Drawing.Color.White;
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                           this.Line2});
			this.GroupFooter1.Height = 0.01041667F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Line2
			// 
			this.Line2.LineWeight = 3F;
			this.Line2.Name = "Line2";
			this.Line2.X1 = 0.2708334F;
			this.Line2.X2 = 8.145832F;
			this.Line2.Y1 = 0F;
			this.Line2.Y2 = 0F;
			// 
			// RptMasterIssuePriorities
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.09375F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
				"t-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-s" +
				"ize: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
				"t-size: 10pt; color: Black; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-famil" +
				"y: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriorities)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueHours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueMinutes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOverride)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPriorities)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDueDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDueHours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDueMinutes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOverride)).EndInit();

			this.ReportStart+=new System.EventHandler(this.RptMasterIssuePriorities_ReportStart);
			this.FetchData+=new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.RptMasterIssuePriorities_FetchData);
		}

		/// <summary>
		/// All layout and event wiring happen here, so Inactive and LogoSrc can be set after
		/// construction but before the report runs.
		/// </summary>
		public RptMasterIssuePriorities()
		{
			InitializeComponent();
		}

		#endregion

		# region Properties

		/// <summary>
		/// Write-only; ReportStart reads the value when the report starts.
		/// </summary>
		public int Inactive
		{
			set { vInactive= value;}
		}

		public string LogoSrc
		{
			set { vLogoSrc = value;}
		}

		# endregion

		#region Events
		private void RptMasterIssuePriorities_ReportStart(object sender, System.EventArgs e)
		{
            try 
            {
				// The logo is loaded only when a path was given; otherwise the picture stays
				// empty.
				if (!string.IsNullOrEmpty(vLogoSrc))
				{
					pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);
				}

				// Margins are in inches: 8.5 paper width minus 0.1 on each side leaves 8.3, enough
				// for the 8.09375 PrintWidth.
				this.PageSettings.Orientation = PageOrientation.Default;
				this.PageSettings.Margins.Left = 0.1f;
				this.PageSettings.Margins.Right = 0.1f;
				this.PageSettings.Margins.Top = 0.4f;
				this.PageSettings.Margins.Bottom = 0.5f;
				// Both settings are read on every run and handed to MasterTable to open the
				// database.
				string connectString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				string dbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];

				// Drops any table from an earlier run before reloading.
				dtPriorities = null;

				Garrario.HelpDeskBus.Reports.MasterTable rptObj = new Garrario.HelpDeskBus.Reports.MasterTable(connectString, dbType);
				// vInactive is 0 unless the Inactive setter was called.
				dtPriorities = rptObj.GetIssuePriorities(vInactive);

				txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
					
				// When rows exist, the name and due columns bind through DataField. Status and
				// override have no DataField because FetchData fills them for each row.
				if(dtPriorities.Rows.Count > 0)
				{
					txtMessage.Visible = false;
					txtPriorities.DataField = "IP_PRIORITY_NAME";
					txtDueDays.DataField = "IP_DUE_DAYS";
					txtDueHours.DataField = "IP_DUE_HOURS";
					txtDueMinutes.DataField = "IP_DUE_MINUTES";										
					this.DataSource = dtPriorities;
				}
				else 
				{
					lblPriorities.Visible = false;
					lblDueDays.Visible = false;
					lblDueHours.Visible = false;
					lblDueMinutes.Visible = false;
					lblStatus.Visible = false;
					// With Detail and ReportFooter hidden, only the page header and the message in
					// GroupHeader1 print.
					Detail.Visible=false;
					ReportFooter.Visible=false;
					lblOverride.Visible = false;
					txtMessage.Visible = true;
					txtMessage.Text = "No matching records found";
				}			
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Runs once per record after ReportStart has bound the table. Fields exposes the current
		/// row, including the IP_INACTIVE and IP_HOURS_OVERRIDE columns that no text box is bound
		/// to.
		/// </summary>
		private void RptMasterIssuePriorities_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			try 
			{
				// With an empty table no DataSource is bound, so the Fields lookups below are
				// skipped.
				if(dtPriorities.Rows.Count >0)
				{
					// Only the text "1" counts as inactive; any other value prints "Active".
					if(this.Fields["IP_INACTIVE"].Value.ToString() == "1")
					{
						txtStatus.Text = "Inactive";
					}
					else 
					{
						txtStatus.Text = "Active";
					}
					// Only the text "1" prints "Yes"; any other value prints "No".
					if(this.Fields["IP_HOURS_OVERRIDE"].Value.ToString() == "1")
					{
						txtOverride.Text = "Yes";
					}
					else 
					{
						txtOverride.Text = "No";
					}
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			// txtPage has a running PageCount summary and so gives the current page. txtPageTot
			// gives the total. Both stay hidden and only feed this "Page x of y" line.
			txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
		}
	}
}
