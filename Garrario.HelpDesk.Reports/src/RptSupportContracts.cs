/*
 * Lists the support contracts returned for the company id and inactive flag the caller sets.
 * Callers set CompanyId, Inactive and LogoSrc, then run the report. ReportStart reads those
 * values, fetches a DataTable through the business layer's Issues class and binds it as
 * DataSource. ActiveReports then calls FetchData, one row per call, until it reports EOF. Each
 * call turns the numeric start and end dates into formatted text and the contract type code into a
 * description. The index and dtSupportContracts fields are the state shared by the two handlers,
 * and PageHeader_BeforePrint builds the page-number line on each page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Configuration;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Prints support contracts grouped by company, or a notice when no contract matches.
	/// </summary>
	public class RptSupportContracts : DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>
		/// Number of FetchData calls made so far. It starts at 0 and only ever grows.
		/// </summary>
		private int index;
		/// <summary>
		/// Inactive flag and company id as given by the setters. Both are 0 if the setters were
		/// never called, and both go unchanged to GetSupportContracts.
		/// </summary>
		private int vInactive;
		private long vlngCompanyId;
		/// <summary>
		/// Logo file path. Null or empty leaves pictLogo with the null image set in
		/// InitializeComponent.
		/// </summary>
		private string vLogoSrc;
		/// <summary>
		/// Filled in ReportStart. FetchData uses only its row count, since row values reach the
		/// sections through DataSource and Fields.
		/// </summary>
		private System.Data.DataTable dtSupportContracts;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader3;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.TextBox txtContractDesc;
		private DataDynamics.ActiveReports.TextBox txtStartDate;
		private DataDynamics.ActiveReports.TextBox txtEndDate;
		private DataDynamics.ActiveReports.TextBox txtContractType;
		private DataDynamics.ActiveReports.TextBox txtCompany;
		private DataDynamics.ActiveReports.Label lblCompanyrName;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label5;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label6;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label7;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
		private DataDynamics.ActiveReports.Line line1;

		/// <summary>
		/// Turns the numeric values in CC_START_DATE and CC_END_DATE into dates in FetchData.
		/// </summary>
		private Garrario.Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();

		public RptSupportContracts()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Both handlers are attached after InitializeComponent, so the controls they touch
			// already exist. PageHeader_BeforePrint is attached inside InitializeComponent
			// instead.
			this.ReportStart +=new EventHandler(RptSupportContracts_ReportStart);
			this.FetchData +=new FetchEventHandler(RptSupportContracts_FetchData);
		}

		/// <summary>
		/// The write-only properties CompanyId, Inactive and LogoSrc must be set before the report
		/// runs. They are read in ReportStart.
		/// </summary>
		public long CompanyId
		{
			set
			{
				vlngCompanyId = value;
			}
		}
		
		public int Inactive
		{
			set
			{
				vInactive = value;
			}
		}

		public string LogoSrc
		{
			set
			{
				vLogoSrc = value;
			}
		}
		/// <summary>
		/// Page settings, the creation time and the data source are set up before any records are
		/// fetched.
		/// </summary>
		private void RptSupportContracts_ReportStart(object sender, System.EventArgs e)
		{
			try
			{
				// Only an empty string skips loading the logo. A bad path makes Image.FromFile
				// throw, and this handler rethrows that exception.
				if (vLogoSrc != null && vLogoSrc != "")
				{
					pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);
				}
				// Margins are in inches. The 8.5 paper width minus 0.4 left and 0.3 right leaves
				// 7.8, which holds the 7.53125 PrintWidth set in InitializeComponent.
				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
				this.PageSettings.Margins.Left = .4f;
				this.PageSettings.Margins.Right = .3f;
				this.PageSettings.Margins.Top = .4f;
				this.PageSettings.Margins.Bottom = .5f;
				// Formatted once, so every page header shows the same creation time. hh with tt
				// gives a 12-hour clock, for example 02:05 PM.
				txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
				txtMessage.Visible = false;
				// A key missing from appSettings yields null, which is passed to the Issues
				// constructor as is.
				string strConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				string strDBType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
				Garrario.HelpDeskBus.Reports.Issues objIssues = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString, strDBType);
				this.dtSupportContracts = objIssues.GetSupportContracts(vlngCompanyId, vInactive);
				// Data fields and DataSource are bound only when rows exist. With no rows the
				// sections are hidden and FetchData hits EOF on its first call, because the row
				// count is zero.
				if (dtSupportContracts.Rows.Count > 0)
				{
					// setting company name & contract date for grouping
					GroupHeader1.DataField = "CO_COMPANY_NAME";
					GroupHeader3.DataField = "CC_END_DATE";
					this.txtCompany.DataField = "CO_COMPANY_NAME";
					this.txtContractDesc.DataField = "CTR_CONTRACT_DESC";
					this.txtStartDate.DataField = "CC_START_DATE";
					this.txtEndDate.DataField = "CC_END_DATE";

					this.DataSource = dtSupportContracts;
				}
				else
				{
					// txtMessage sits in GroupHeader1, which stays visible, so the notice still
					// prints when there is no data.
					txtMessage.Visible = true;
					// The company label is hidden, while txtCompany stays visible with no bound
					// field.
					this.lblCompanyrName.Visible = false;
					GroupHeader2.Visible = false;
					GroupHeader3.Visible = false;
					Detail.Visible = false;
					txtMessage.Text = "No matching records found";
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}

		/// <summary>
		/// Supplies one row per call and reformats its date fields before the sections bind to
		/// them.
		/// </summary>
		private void RptSupportContracts_FetchData(object sender, FetchEventArgs eArgs)
		{
			try
			{
				// index is 1-based against the row count, so the Nth call reads the last row and
				// call N+1 sets EOF. It is never reset, so running the same instance twice gets
				// EOF at once.
				index ++;
				if (index > dtSupportContracts.Rows.Count) 
				{
					eArgs.EOF = true;
					return;
				}
				else
				{
					eArgs.EOF = false;
				}

				// Zero, empty or null dates show as "-" instead of going to the parser. A
				// non-empty value must parse as an Int64 or Convert.ToInt64 throws here.
				if (Fields["CC_START_DATE"].Value != null && Fields["CC_START_DATE"].Value.ToString() != "0" && Fields["CC_START_DATE"].Value.ToString() != "")
				{
					// The stored number is swapped in place for its formatted text. GroupHeader3
					// groups on CC_END_DATE, so end-date groups are keyed on this display string.
					this.Fields["CC_START_DATE"].Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["CC_START_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
				}
				else
				{
					this.Fields["CC_START_DATE"].Value = "-";
				}

				if (Fields["CC_END_DATE"].Value != null && Fields["CC_END_DATE"].Value.ToString() != "0" && Fields["CC_END_DATE"].Value.ToString() != "")
				{
					this.Fields["CC_END_DATE"].Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["CC_END_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
				}
				else
				{
					// Every row with a missing end date gets the same "-" key for GroupHeader3.
					this.Fields["CC_END_DATE"].Value = "-";
				}

				// Types other than 1, 2 or 3 leave txtContractType.Text as it is, so the previous
				// row's text carries over.
				if (this.Fields["CTR_CONTRACT_TYPE"].Value.ToString() == "1")
				{
					this.txtContractType.Text = "Based on number of Issues";
				}
				else if (this.Fields["CTR_CONTRACT_TYPE"].Value.ToString() == "2")
				{
					this.txtContractType.Text = "Based purely on duration";
				}
				else if (this.Fields["CTR_CONTRACT_TYPE"].Value.ToString() == "3")
				{
					this.txtContractType.Text = "Based on number of service minutes";
				}

			}			
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// Runs before each page header prints. With txtPage at 2 and txtPageTot at 5, the text
		/// becomes "Page  2  of  5", double spaces included.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, System.EventArgs eArgs)
		{
			// txtPage and txtPageTot are hidden PageCount summaries. They only feed this combined
			// "Page X of Y" text.
			this.txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text;

		}
		#region ActiveReports Designer generated code






        /// <summary>
        /// Releases the designer components container only when disposing is true, then always lets
        /// the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Creates every section and control and loads control positions from the class resources.
		/// Sections are added in nesting order: page header, company group, column-title group,
		/// end-date group, detail, then the group footers in reverse and the page footer.
		/// GroupHeader1 and GroupHeader3 get their DataField only in ReportStart.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptSupportContracts));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label6 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.label7 = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtContractDesc = new DataDynamics.ActiveReports.TextBox();
			this.txtStartDate = new DataDynamics.ActiveReports.TextBox();
			this.txtEndDate = new DataDynamics.ActiveReports.TextBox();
			this.txtContractType = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtCompany = new DataDynamics.ActiveReports.TextBox();
			this.lblCompanyrName = new DataDynamics.ActiveReports.Label();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.line1 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContractDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContractType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompanyrName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							  this.shape1,
																							  this.lblDesc,
																							  this.pictLogo,
																							  this.label5,
																							  this.txtDate,
																							  this.label6,
																							  this.txtPage,
																							  this.label7,
																							  this.txtPageTot,
																							  this.txtPageNo});
			this.PageHeader.Height = 0.7395833F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(7.5F, 0.6875F);
			// 
			// lblDesc
			// 
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(3F, 0.4375F);
			this.lblDesc.Text = "Support Contracts";
			// 
			// pictLogo
			// 
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.375F);
			// 
			// label5
			// 
			this.label5.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label5.HyperLink = null;
			this.label5.Location = ((System.Drawing.PointF)(resources.GetObject("label5.Location")));
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
			this.label5.Text = "Created:";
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
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label6.HyperLink = null;
			this.label6.Location = ((System.Drawing.PointF)(resources.GetObject("label6.Location")));
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.SizeF(0.375F, 0.25F);
			this.label6.Text = "Page";
			this.label6.Visible = false;
			// 
			// txtPage
			// 
			this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPage.DistinctField = null;
			this.txtPage.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPage.Location = ((System.Drawing.PointF)(resources.GetObject("txtPage.Location")));
			this.txtPage.Name = "txtPage";
			this.txtPage.OutputFormat = null;
			this.txtPage.Size = new System.Drawing.SizeF(0.234375F, 0.25F);
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = null;
			this.txtPage.Visible = false;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label7.HyperLink = null;
			this.label7.Location = ((System.Drawing.PointF)(resources.GetObject("label7.Location")));
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.label7.Text = "of";
			this.label7.Visible = false;
			// 
			// txtPageTot
			// 
			this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPageTot.DistinctField = null;
			this.txtPageTot.Font = new System.Drawing.Font("Tahoma", 9F);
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
			this.txtPageNo.Size = new System.Drawing.SizeF(2F, 0.1875F);
			this.txtPageNo.Text = null;
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.txtContractDesc,
																						  this.txtStartDate,
																						  this.txtEndDate,
																						  this.txtContractType});
			this.Detail.Height = 0.3125F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// txtContractDesc
			// 
			this.txtContractDesc.DistinctField = null;
			this.txtContractDesc.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtContractDesc.Location = ((System.Drawing.PointF)(resources.GetObject("txtContractDesc.Location")));
			this.txtContractDesc.Name = "txtContractDesc";
			this.txtContractDesc.OutputFormat = null;
			this.txtContractDesc.Size = new System.Drawing.SizeF(2.375F, 0.2F);
			this.txtContractDesc.Text = null;
			// 
			// txtStartDate
			// 
			this.txtStartDate.DistinctField = null;
			this.txtStartDate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtStartDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtStartDate.Location")));
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.OutputFormat = null;
			this.txtStartDate.Size = new System.Drawing.SizeF(1.5625F, 0.2F);
			this.txtStartDate.Text = null;
			// 
			// txtEndDate
			// 
			this.txtEndDate.DistinctField = null;
			this.txtEndDate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtEndDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtEndDate.Location")));
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.OutputFormat = null;
			this.txtEndDate.Size = new System.Drawing.SizeF(1.5625F, 0.2F);
			this.txtEndDate.Text = null;
			// 
			// txtContractType
			// 
			this.txtContractType.DistinctField = null;
			this.txtContractType.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtContractType.Location = ((System.Drawing.PointF)(resources.GetObject("txtContractType.Location")));
			this.txtContractType.Name = "txtContractType";
			this.txtContractType.OutputFormat = null;
			this.txtContractType.Size = new System.Drawing.SizeF(1.5625F, 0.2F);
			this.txtContractType.Text = null;
			// 
			// PageFooter
			// 
			this.PageFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.txtCompany,
																								this.lblCompanyrName,
																								this.txtMessage});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 0.2916667F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// txtCompany
			// 
			this.txtCompany.DistinctField = null;
			this.txtCompany.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtCompany.Location = ((System.Drawing.PointF)(resources.GetObject("txtCompany.Location")));
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.OutputFormat = null;
			this.txtCompany.Size = new System.Drawing.SizeF(2.8125F, 0.2F);
			this.txtCompany.Text = null;
			// 
			// lblCompanyrName
			// 
			this.lblCompanyrName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCompanyrName.HyperLink = null;
			this.lblCompanyrName.Location = ((System.Drawing.PointF)(resources.GetObject("lblCompanyrName.Location")));
			this.lblCompanyrName.Name = "lblCompanyrName";
			this.lblCompanyrName.Size = new System.Drawing.SizeF(1F, 0.1875F);
			this.lblCompanyrName.Text = "Company  :";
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
			// GroupFooter1
			// 
			this.GroupFooter1.BackColor = System.Drawing.Color.White;
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.line1});
			this.GroupFooter1.Height = 0.02083333F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.Label3,
																								this.Label1,
																								this.Label2,
																								this.Label4});
			this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader2.Height = 0.2597222F;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// Label3
			// 
			this.Label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label3.HyperLink = null;
			this.Label3.Location = ((System.Drawing.PointF)(resources.GetObject("Label3.Location")));
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.SizeF(1.5625F, 0.1875F);
			this.Label3.Text = "Contract Description";
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label1.HyperLink = null;
			this.Label1.Location = ((System.Drawing.PointF)(resources.GetObject("Label1.Location")));
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.SizeF(1.25F, 0.1875F);
			this.Label1.Text = "Start Date";
			// 
			// Label2
			// 
			this.Label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label2.HyperLink = null;
			this.Label2.Location = ((System.Drawing.PointF)(resources.GetObject("Label2.Location")));
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.SizeF(1F, 0.1875F);
			this.Label2.Text = "End Date";
			// 
			// Label4
			// 
			this.Label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label4.HyperLink = null;
			this.Label4.Location = ((System.Drawing.PointF)(resources.GetObject("Label4.Location")));
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
			this.Label4.Text = "Contract Type";
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// GroupHeader3
			// 
			this.GroupHeader3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
			this.GroupHeader3.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader3.Height = 0F;
			this.GroupHeader3.Name = "GroupHeader3";
			// 
			// GroupFooter3
			// 
			this.GroupFooter3.Height = 0F;
			this.GroupFooter3.KeepTogether = true;
			this.GroupFooter3.Name = "GroupFooter3";
			// 
			// line1
			// 
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 0F;
			this.line1.X2 = 7.5F;
			this.line1.Y1 = 0.01041666F;
			this.line1.Y2 = 0.01041666F;
			// 
			// RptSupportContracts
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.53125F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.GroupHeader3);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter3);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
				"nt-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
				"lic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
				"t-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
				"t-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
				"nt-size: 10pt; color: Black; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContractDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContractType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompanyrName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
		}
		#endregion
		#endregion
	}
}
