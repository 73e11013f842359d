/*
 * Builds a printable knowledge-base article statistics report with ActiveReports. The constructor
 * lays out the report and then hooks ReportStart and Detail.Format. ReportStart loads the logo,
 * margins and creation time. It then fetches a DataTable through KnowledgeBase, using connection
 * settings from the application config, and either binds its columns or switches to a no-records
 * message. Detail_Format turns each row's numeric last-used value into a date through DateParser.
 * PageHeader_BeforePrint builds the visible page text from two hidden summary boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDeskBus.Reports;
using System.Data;
using System.Configuration;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptKBSelfServiceStat.
	/// </summary>
	public class RptKBSelfServiceStat : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Used only in Detail_Format to turn the stored numeric last-used value into a date.
		/// </summary>
		Garrario.Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();
		private DataDynamics.ActiveReports.GroupHeader ghArticle;
		private DataDynamics.ActiveReports.GroupFooter gfArticle;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.TextBox txtArticleId;
		private DataDynamics.ActiveReports.TextBox txtReadCount;
		private DataDynamics.ActiveReports.TextBox txtUseful;
		private DataDynamics.ActiveReports.TextBox txtNotUseful;
		private DataDynamics.ActiveReports.TextBox txtLastUsed;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.RichTextBox rchTitle;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Label lblResolution;
		private DataDynamics.ActiveReports.RichTextBox rchCause;
		private DataDynamics.ActiveReports.RichTextBox rchResolution;
		private DataDynamics.ActiveReports.Label lblCause;
		private DataDynamics.ActiveReports.Label lblArticleId;
		private DataDynamics.ActiveReports.Label lblLastUsed;
		private DataDynamics.ActiveReports.Label lblReadCount;
		private DataDynamics.ActiveReports.Label lblUseful;
		private DataDynamics.ActiveReports.Label lblNotUseful;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label5;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;			
		KnowledgeBase objKnowledgeBase;
		/// <summary>
		/// Filled in ReportStart; Detail_Format reads its row count, so it must be loaded before
		/// any detail row is formatted.
		/// </summary>
		DataTable dtArticles;	
		private string vLogoSrc;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptKBSelfServiceStat));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtArticleId = new DataDynamics.ActiveReports.TextBox();
			this.txtReadCount = new DataDynamics.ActiveReports.TextBox();
			this.txtUseful = new DataDynamics.ActiveReports.TextBox();
			this.txtNotUseful = new DataDynamics.ActiveReports.TextBox();
			this.txtLastUsed = new DataDynamics.ActiveReports.TextBox();
			this.lblTitle = new DataDynamics.ActiveReports.Label();
			this.rchTitle = new DataDynamics.ActiveReports.RichTextBox();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.lblResolution = new DataDynamics.ActiveReports.Label();
			this.rchCause = new DataDynamics.ActiveReports.RichTextBox();
			this.rchResolution = new DataDynamics.ActiveReports.RichTextBox();
			this.lblCause = new DataDynamics.ActiveReports.Label();
			this.lblArticleId = new DataDynamics.ActiveReports.Label();
			this.lblReadCount = new DataDynamics.ActiveReports.Label();
			this.lblUseful = new DataDynamics.ActiveReports.Label();
			this.lblNotUseful = new DataDynamics.ActiveReports.Label();
			this.lblLastUsed = new DataDynamics.ActiveReports.Label();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.ghArticle = new DataDynamics.ActiveReports.GroupHeader();
			this.gfArticle = new DataDynamics.ActiveReports.GroupFooter();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArticleId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReadCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUseful)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotUseful)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUsed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResolution)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCause)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblArticleId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReadCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUseful)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotUseful)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLastUsed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							this.shape1,
																							this.lblDesc,
																							this.pictLogo,
																							this.label3,
																							this.txtDate,
																							this.label4,
																							this.txtPage,
																							this.label5,
																							this.txtPageTot,
																							this.txtPageNo});
			this.PageHeader.Height = 0.7291667F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(7.3125F, 0.6875F);
			// 
			// lblDesc
			// 
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(3.4375F, 0.4375F);
			this.lblDesc.Text = "KB Self-Service Statistics  ";
			// 
			// pictLogo
			// 
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.5625F);
			// 
			// label3
			// 
			this.label3.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label3.HyperLink = null;
			this.label3.Location = ((System.Drawing.PointF)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
			this.label3.Text = "Created:";
			// 
			// txtDate
			// 
			this.txtDate.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtDate.DistinctField = null;
			this.txtDate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtDate.Location")));
			this.txtDate.Name = "txtDate";
			this.txtDate.OutputFormat = "M/d/yyyy h:mm tt";
			this.txtDate.Size = new System.Drawing.SizeF(1.453125F, 0.25F);
			this.txtDate.Text = null;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label4.HyperLink = null;
			this.label4.Location = ((System.Drawing.PointF)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.SizeF(0.375F, 0.25F);
			this.label4.Text = "Page";
			this.label4.Visible = false;
			// 
			// txtPage
			// 
			this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPage.DistinctField = null;
			this.txtPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtPage.Location = ((System.Drawing.PointF)(resources.GetObject("txtPage.Location")));
			this.txtPage.Name = "txtPage";
			this.txtPage.OutputFormat = null;
			this.txtPage.Size = new System.Drawing.SizeF(0.234375F, 0.25F);
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Report;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = null;
			this.txtPage.Visible = false;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label5.HyperLink = null;
			this.label5.Location = ((System.Drawing.PointF)(resources.GetObject("label5.Location")));
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.label5.Text = "of";
			this.label5.Visible = false;
			// 
			// txtPageTot
			// 
			this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPageTot.DistinctField = null;
			this.txtPageTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtPageTot.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageTot.Location")));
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
			this.txtPageNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageNo.Location")));
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.OutputFormat = null;
			this.txtPageNo.Size = new System.Drawing.SizeF(2.0F, 0.1875F);
			this.txtPageNo.Text = null;
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtArticleId,
																						 this.txtReadCount,
																						 this.txtUseful,
																						 this.txtNotUseful,
																						 this.txtLastUsed,
																						 this.lblTitle,
																						 this.rchTitle,
																						 this.Line4,
																						 this.lblResolution,
																						 this.rchCause,
																						 this.rchResolution,
																						 this.lblCause,
																						 this.lblArticleId,
																						 this.lblReadCount,
																						 this.lblUseful,
																						 this.lblNotUseful,
																						 this.lblLastUsed});
			this.Detail.Height = 1.875F;
			this.Detail.Name = "Detail";
			// 
			// txtArticleId
			// 
			this.txtArticleId.DistinctField = null;
			this.txtArticleId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtArticleId.Location = ((System.Drawing.PointF)(resources.GetObject("txtArticleId.Location")));
			this.txtArticleId.Name = "txtArticleId";
			this.txtArticleId.OutputFormat = null;
			this.txtArticleId.Size = new System.Drawing.SizeF(1.25F, 0.1875F);
			this.txtArticleId.Text = null;
			// 
			// txtReadCount
			// 
			this.txtReadCount.DistinctField = null;
			this.txtReadCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtReadCount.Location = ((System.Drawing.PointF)(resources.GetObject("txtReadCount.Location")));
			this.txtReadCount.Name = "txtReadCount";
			this.txtReadCount.OutputFormat = null;
			this.txtReadCount.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.txtReadCount.Text = null;
			// 
			// txtUseful
			// 
			this.txtUseful.DistinctField = null;
			this.txtUseful.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtUseful.Location = ((System.Drawing.PointF)(resources.GetObject("txtUseful.Location")));
			this.txtUseful.Name = "txtUseful";
			this.txtUseful.OutputFormat = null;
			this.txtUseful.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.txtUseful.Text = null;
			// 
			// txtNotUseful
			// 
			this.txtNotUseful.DistinctField = null;
			this.txtNotUseful.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNotUseful.Location = ((System.Drawing.PointF)(resources.GetObject("txtNotUseful.Location")));
			this.txtNotUseful.Name = "txtNotUseful";
			this.txtNotUseful.OutputFormat = null;
			this.txtNotUseful.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.txtNotUseful.Text = null;
			// 
			// txtLastUsed
			// 
			this.txtLastUsed.DistinctField = null;
			this.txtLastUsed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLastUsed.Location = ((System.Drawing.PointF)(resources.GetObject("txtLastUsed.Location")));
			this.txtLastUsed.Name = "txtLastUsed";
			this.txtLastUsed.OutputFormat = null;
			this.txtLastUsed.Size = new System.Drawing.SizeF(1.5F, 0.2F);
			this.txtLastUsed.Text = null;
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTitle.HyperLink = null;
			this.lblTitle.Location = ((System.Drawing.PointF)(resources.GetObject("lblTitle.Location")));
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.SizeF(0.4375F, 0.2F);
			this.lblTitle.Text = "Title :";
			// 
			// rchTitle
			// 
			this.rchTitle.AutoReplaceFields = true;
			this.rchTitle.BackColor = System.Drawing.Color.Transparent;
			this.rchTitle.Font = new System.Drawing.Font("Arial", 10F);
			this.rchTitle.ForeColor = System.Drawing.Color.Black;
			this.rchTitle.Location = ((System.Drawing.PointF)(resources.GetObject("rchTitle.Location")));
			this.rchTitle.Name = "rchTitle";
			this.rchTitle.RTF = ((string)(resources.GetObject("rchTitle.RTF")));
			this.rchTitle.SelectedText = "";
			this.rchTitle.SelectionAlignment = DataDynamics.ActiveReports.TextAlignment.Left;
			this.rchTitle.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.rchTitle.SelectionBullet = false;
			this.rchTitle.SelectionCharOffset = 0F;
			this.rchTitle.SelectionColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.rchTitle.SelectionFont = new System.Drawing.Font("Arial", 10F);
			this.rchTitle.SelectionHangingIndent = 0F;
			this.rchTitle.SelectionIndent = 0F;
			this.rchTitle.SelectionLength = 0;
			this.rchTitle.SelectionRightIndent = 0F;
			this.rchTitle.SelectionStart = 0;
			this.rchTitle.Size = new System.Drawing.SizeF(6.6875F, 0.1875F);
			// 
			// Line4
			// 
			this.Line4.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.X1 = 0F;
			this.Line4.X2 = 7.3125F;
			this.Line4.Y1 = 1.687499F;
			this.Line4.Y2 = 1.687499F;
			// 
			// lblResolution
			// 
			this.lblResolution.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblResolution.HyperLink = null;
			this.lblResolution.Location = ((System.Drawing.PointF)(resources.GetObject("lblResolution.Location")));
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.lblResolution.Text = "Resolution :";
			// 
			// rchCause
			// 
			this.rchCause.AutoReplaceFields = true;
			this.rchCause.BackColor = System.Drawing.Color.Transparent;
			this.rchCause.Font = new System.Drawing.Font("Arial", 10F);
			this.rchCause.ForeColor = System.Drawing.Color.Black;
			this.rchCause.Location = ((System.Drawing.PointF)(resources.GetObject("rchCause.Location")));
			this.rchCause.Name = "rchCause";
			this.rchCause.RTF = ((string)(resources.GetObject("rchCause.RTF")));
			this.rchCause.SelectedText = "";
			this.rchCause.SelectionAlignment = DataDynamics.ActiveReports.TextAlignment.Left;
			this.rchCause.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.rchCause.SelectionBullet = false;
			this.rchCause.SelectionCharOffset = 0F;
			this.rchCause.SelectionColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.rchCause.SelectionFont = new System.Drawing.Font("Arial", 10F);
			this.rchCause.SelectionHangingIndent = 0F;
			this.rchCause.SelectionIndent = 0F;
			this.rchCause.SelectionLength = 0;
			this.rchCause.SelectionRightIndent = 0F;
			this.rchCause.SelectionStart = 0;
			this.rchCause.Size = new System.Drawing.SizeF(7.0625F, 0.1875F);
			// 
			// rchResolution
			// 
			this.rchResolution.AutoReplaceFields = true;
			this.rchResolution.BackColor = System.Drawing.Color.Transparent;
			this.rchResolution.Font = new System.Drawing.Font("Arial", 10F);
			this.rchResolution.ForeColor = System.Drawing.Color.Black;
			this.rchResolution.Location = ((System.Drawing.PointF)(resources.GetObject("rchResolution.Location")));
			this.rchResolution.Name = "rchResolution";
			this.rchResolution.RTF = ((string)(resources.GetObject("rchResolution.RTF")));
			this.rchResolution.SelectedText = "";
			this.rchResolution.SelectionAlignment = DataDynamics.ActiveReports.TextAlignment.Left;
			this.rchResolution.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.rchResolution.SelectionBullet = false;
			this.rchResolution.SelectionCharOffset = 0F;
			this.rchResolution.SelectionColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.rchResolution.SelectionFont = new System.Drawing.Font("Arial", 10F);
			this.rchResolution.SelectionHangingIndent = 0F;
			this.rchResolution.SelectionIndent = 0F;
			this.rchResolution.SelectionLength = 0;
			this.rchResolution.SelectionRightIndent = 0F;
			this.rchResolution.SelectionStart = 0;
			this.rchResolution.Size = new System.Drawing.SizeF(7.0625F, 0.1875F);
			// 
			// lblCause
			// 
			this.lblCause.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCause.HyperLink = null;
			this.lblCause.Location = ((System.Drawing.PointF)(resources.GetObject("lblCause.Location")));
			this.lblCause.Name = "lblCause";
			this.lblCause.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.lblCause.Text = "Cause :";
			// 
			// lblArticleId
			// 
			this.lblArticleId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblArticleId.HyperLink = null;
			this.lblArticleId.Location = ((System.Drawing.PointF)(resources.GetObject("lblArticleId.Location")));
			this.lblArticleId.Name = "lblArticleId";
			this.lblArticleId.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.lblArticleId.Text = "Article Id :";
			// 
			// lblReadCount
			// 
			this.lblReadCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblReadCount.HyperLink = null;
			this.lblReadCount.Location = ((System.Drawing.PointF)(resources.GetObject("lblReadCount.Location")));
			this.lblReadCount.Name = "lblReadCount";
			this.lblReadCount.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.lblReadCount.Text = "Total Read :";
			// 
			// lblUseful
			// 
			this.lblUseful.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblUseful.HyperLink = null;
			this.lblUseful.Location = ((System.Drawing.PointF)(resources.GetObject("lblUseful.Location")));
			this.lblUseful.Name = "lblUseful";
			this.lblUseful.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
			this.lblUseful.Text = "Found Useful :";
			// 
			// lblNotUseful
			// 
			this.lblNotUseful.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblNotUseful.HyperLink = null;
			this.lblNotUseful.Location = ((System.Drawing.PointF)(resources.GetObject("lblNotUseful.Location")));
			this.lblNotUseful.Name = "lblNotUseful";
			this.lblNotUseful.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
			this.lblNotUseful.Text = "Not Useful :";
			// 
			// lblLastUsed
			// 
			this.lblLastUsed.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblLastUsed.HyperLink = null;
			this.lblLastUsed.Location = ((System.Drawing.PointF)(resources.GetObject("lblLastUsed.Location")));
			this.lblLastUsed.Name = "lblLastUsed";
			this.lblLastUsed.Size = new System.Drawing.SizeF(1F, 0.1875F);
			this.lblLastUsed.Text = "Last Used Date :";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// ghArticle
			// 
			this.ghArticle.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghArticle.Height = -0.03125F;
			this.ghArticle.Name = "ghArticle";
			// 
			// gfArticle
			// 
			this.gfArticle.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							this.txtMessage});
			this.gfArticle.Height = 0.3125F;
			this.gfArticle.Name = "gfArticle";
			// 
			// txtMessage
			// 
			this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.DistinctField = null;
			this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMessage.ForeColor = System.Drawing.Color.Red;
			this.txtMessage.Location = ((System.Drawing.PointF)(resources.GetObject("txtMessage.Location")));
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.OutputFormat = null;
			this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
			this.txtMessage.Text = null;
			this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// RptKBSelfServiceStat
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.322917F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.ghArticle);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfArticle);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
				"; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: it" +
				"alic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
				"t-size: 16pt; font-weight: bold; ", "Tahma(16,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
				"t-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
				"t-size: 9pt; font-weight: normal; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArticleId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReadCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUseful)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotUseful)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUsed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResolution)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCause)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblArticleId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReadCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUseful)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotUseful)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLastUsed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();

		}
		#endregion
		/// <summary>
		/// Handlers are attached after InitializeComponent because Detail does not exist until
		/// then.
		/// </summary>
		public RptKBSelfServiceStat()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.ReportStart +=new EventHandler(RptKBSelfServiceStat_ReportStart);
			this.Detail.Format +=new EventHandler(Detail_Format);
		}
		/// <summary>
		/// Write-only; the path is read in ReportStart, so set it before the report runs. A null or
		/// empty path leaves the logo blank.
		/// </summary>
		public string LogoSrc
		{
			set
			{
				vLogoSrc=value;
			}
		}
			
		private void RptKBSelfServiceStat_ReportStart(object sender, EventArgs e)
		{
			try
			{
				if(!string.IsNullOrEmpty(vLogoSrc))
				{					
					pictLogo.Image=Image.FromFile(vLogoSrc); 
				}
				PageSettings.Orientation=DataDynamics.ActiveReports.Document.PageOrientation.Default;
				this.PageSettings.Margins.Left=0.5f;
				this.PageSettings.Margins.Right=0.1f;
				this.PageSettings.Margins.Top=0.4f;
				this.PageSettings.Margins.Bottom=0.5f;			
				txtDate.Text=System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
				// The footer holds only the no-records message, so it starts hidden and is shown
				// only in the empty branch below.
				gfArticle.Visible=false;
				string strConnectionString=ConfigurationSettings.AppSettings.Get("ConnectionString");
				string strDbType=ConfigurationSettings.AppSettings.Get("DbType");	

				objKnowledgeBase=new KnowledgeBase(strConnectionString,strDbType);
				dtArticles=objKnowledgeBase.GetKBSelfServiceStat();		
				// KBA_LAST_USED_DATE is left unbound because Detail_Format formats it by hand.
				if(dtArticles.Rows.Count>0)
				{
					this.txtArticleId.DataField="KBA_ARTICLE_ID";
					this.rchTitle.DataField="KBA_TITLE";			
					this.txtReadCount.DataField="KBA_READ_COUNT";		
					this.txtUseful.DataField="KBA_FOUND_USEFUL_COUNT";
					this.txtNotUseful.DataField="KBA_NOT_USEFUL_COUNT";
					this.rchCause.DataField="KBA_CAUSE";
					this.rchResolution.DataField="KBA_RESOLUTION";
					this.DataSource=dtArticles;
				}
				else
				{
					// DataSource stays unset here, so only the page header and the message footer
					// print.
					ghArticle.Visible=false;
					Detail.Visible=false;
					gfArticle.Visible=true;
					txtMessage.Text="No matching records found";				
				}					
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}

		private void Detail_Format(object sender, EventArgs e)
		{
			try
			{
				// A null last-used value leaves txtLastUsed as it was, and a value of "0" blanks
				// it.
				if (dtArticles.Rows.Count>0 && this.Fields["KBA_LAST_USED_DATE"].Value!=null)
				{										
					if(this.Fields["KBA_LAST_USED_DATE"].Value.ToString()=="0")
					{
						txtLastUsed.Text="";
					}
					else
					{
						// The value goes through Convert.ToInt64, then GetDateFromNumber, then
						// Convert.ToDateTime, and is printed as two-digit month and day,
						// four-digit year and 12-hour time with AM/PM. Non-numeric text throws
						// here and is rethrown by the catch.
						txtLastUsed.Text=Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["KBA_LAST_USED_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
					}					
				
				}
			}
		catch(Exception ex)
			{
				throw ex;
			}

		}

		private void PageHeader_BeforePrint(object sender, System.EventArgs eArgs)
		{	
			// Joins the two hidden summary boxes with double spaces, so "3" and "5" give "Page  3
			// of  5".
			this.txtPageNo.Text="Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text;
		}

	}
}
