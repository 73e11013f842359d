/*
 * Prints issue counts per company, with a nested customer breakdown under each company. When the
 * report starts it loads an optional logo, sets margins and the creation time, and resets the
 * static total kept on RptIssueVolForCustOfCompany. It then queries the business layer with the
 * filter values and binds a DataView sorted by ISSUECOUNT. FetchData uses a counter, reset in
 * DataInitialize, to end the data after the last row. Each detail row gets a new subreport for its
 * company id, and the report footer prints the total that those subreports add up.
 */
#region Namespaces

using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

#endregion

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// This Report gives the Issue Volume By Company/Customer
	/// </summary>
	public class RptIssueVolByCompCust : ActiveReport3
	{
		#region Class Level Variables

		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.SubReport SubReport1;
		private DataDynamics.ActiveReports.TextBox txtCompanyName;
		private DataDynamics.ActiveReports.TextBox txtTotal;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;

		//Accept the parameters 
		private int index;
		/// <summary>
		/// Query result from ReportStart; FetchData and Detail_Format read its row count.
		/// </summary>
		private System.Data.DataTable dtIssueVolume;
		/// <summary>
		/// These filter fields are filled only through the write-only properties below and passed
		/// unchanged to the query and to every subreport.
		/// </summary>
		private string vDateFilter;
		private string vStartDate;
		private string vEndDate;
		private string vMainStatus;
		private string vQueryText;
		private string vLogoSrc;
		#endregion

		#region Constructor	/Destructors/Finalize(s)

		/// <summary>
		/// Handlers are attached after InitializeComponent because the sections they use are
		/// created there.
		/// </summary>
		public RptIssueVolByCompCust()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			// Register event handlers
			//

			this.ReportStart += new EventHandler(this.RptIssueVolByCompCust_ReportStart);
			this.FetchData  += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(RptIssueVolByCompCust_FetchData);
			this.DataInitialize +=new EventHandler(RptIssueVolByCompCust_DataInitialize);
            
			this.Detail.Format +=new EventHandler(Detail_Format);
			this.ReportFooter.Format +=new EventHandler(ReportFooter_Format);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Every property here only stores its value. ReportStart and Detail_Format read the
		/// fields, so the values must be set before the report is run.
		/// </summary>
		public string DateFilter
		{
			set
			{
				vDateFilter = value;
			}
		}

		public string StartDate
		{
			set
			{
				vStartDate = value;
			}
		}
		public string EndDate
		{
			set
			{
				vEndDate = value;
			}
		}
		public string MainStatus
		{
			set
			{
				vMainStatus = value;
			}
		}
		public string QueryText
		{
			set
			{
				vQueryText = value;
			}
		}		
		/// <summary>
		/// Path to an image file; a null or empty path leaves the logo picture blank.
		/// </summary>
		public string LogoSrc
		{
			set
			{
				vLogoSrc = value;
			}
		}
		#endregion

		#region Event Procedures

		private void RptIssueVolByCompCust_ReportStart(object sender, System.EventArgs e)
		{
			try
			{

				//Load the Company Logo Image				
				if(vLogoSrc!=null && vLogoSrc!="")
				{
						// Image.FromFile throws if the file is missing or is not an image, and the
						// catch below rethrows, so a bad path stops the whole report.
						pictLogo.Image  =  Image.FromFile(vLogoSrc);
				}

				//Default Setting 				
				this.PageSettings.Orientation=DataDynamics.ActiveReports.Document.PageOrientation.Default;
				// Margins are in inches, as the 8.5 by 11 paper size shows: 8.5 - 0.5 - 0.3 leaves
				// 7.7 inches, which is enough for the 7.52 inch print width.
				this.PageSettings.Margins.Left =0.5f; 
				this.PageSettings.Margins.Right =0.3f; 
				this.PageSettings.Margins.Top = 0.4f;
				this.PageSettings.Margins.Bottom =0.5f; 


				//Print the Date and time at Creation.
				txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
			
				//Messages related to No records
				this.txtMessage.Visible=false;

				// The total is static and shared with the subreport, so it is reset at every run
				// before any company subreport adds to it; without this a second run would carry
				// over the earlier sum.
				RptIssueVolForCustOfCompany.Total = 0;

              
				//Read the connection String and use the bussiness layer to get the dataset
				string strDBConnectString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				// AppSettings returns null for a missing key, and both values are passed to the
				// business layer without a check.
				string strDBType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
				Garrario.HelpDeskBus.Reports.Issues objIssue = new Garrario.HelpDeskBus.Reports.Issues(strDBConnectString,strDBType);
				// The five stored filter values go to the query as they are, including any that
				// were never set and are still null.
				dtIssueVolume =objIssue.GetIssueVolbyCompForCust(vQueryText,vDateFilter,vStartDate,vEndDate,vMainStatus);
				
				// An empty table takes the else branch, which hides the detail and footer and
				// shows the message instead of rows.
				if(dtIssueVolume.Rows.Count > 0)
				{
					System.Data.DataView dv=new System.Data.DataView(dtIssueVolume);
					// Companies are printed in descending issue count, so the largest company
					// comes first.
					dv.Sort="ISSUECOUNT DESC";
					int count = dtIssueVolume.Rows.Count;
					// Both branches bind the whole sorted view; the loops repeat the same
					// assignment, so every row is printed whatever the count.
					if(count<=10)
					{
						for(int i=0; i<count; i++)
						{
							txtCompanyName.DataField="CO_COMPANY_NAME";
							this.DataSource=dv;
						}
					
					}
					else
					{
						for(int j=0; j<10; j++)
						{
							txtCompanyName.DataField="CO_COMPANY_NAME";
							this.DataSource=dv;
						}

					}
				}
				else 
				{
					this.Detail.Visible= false;
					this.ReportFooter.Visible = false;
					txtMessage.Visible=true;
					this.txtMessage.Text = "No matching records found";
				}

			}
			catch(Exception ex)
			{			
				throw(ex);
			}
				

		}

		/// <summary>
		/// Supplies the end-of-data flag for each row the engine reads.
		/// </summary>
		private void RptIssueVolByCompCust_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			// Rows are read through the DataView, so this handler only counts them: index starts
			// at -1 and EOF is set once it reaches the last row, e.g. with 3 rows the fetches see
			// 0, 1, 2 and then stop.
			if(index >= this.dtIssueVolume.Rows.Count-1)
			{
				eArgs.EOF = true;
			}
			else
			{
				eArgs.EOF = false;
				index++;
			}
		}
		/// <summary>
		/// Runs before the first fetch, so each run starts again at row 0.
		/// </summary>
		private void RptIssueVolByCompCust_DataInitialize(object sender, EventArgs e)
		{
			//Initialize the dataset							
			index =  -1;
		}

		private void Detail_Format(Object sender, EventArgs eArgs) 
		{
			// When there are no rows, ReportStart has already hidden the detail section; this
			// check also stops field reads on an empty table.
			if(dtIssueVolume.Rows.Count>0)
			{
				
				// A blank company name is printed as the placeholder text instead of an empty
				// line.
				if(this.Fields["CO_COMPANY_NAME"].Value.ToString()=="" || this.Fields["CO_COMPANY_NAME"].Value.ToString()== null)
				{
                    txtCompanyName.Text = strUnspecified;
				}

				

				// Holds the id passed to the subreport's constructor, which uses it to pick the
				// customers for this company.
				string CompanyId;

				// A blank company id is passed as "0" so the subreport always gets an id string.
				if(this.Fields["CO_COMPANY_ID"].Value.ToString()=="" || this.Fields["CO_COMPANY_ID"].Value.ToString()==null)
				{
					CompanyId="0";
				}
				else
				{
					CompanyId = this.Fields["CO_COMPANY_ID"].Value.ToString();
				}


				// A new subreport is built for each detail row so its customers match the company
				// on that row.
				this.SubReport1.Report = new RptIssueVolForCustOfCompany(vDateFilter,vStartDate,vEndDate,vMainStatus,vQueryText,CompanyId);		
			}

		}
		/// <summary>
		/// Not shown when the result is empty, because ReportStart hides the report footer.
		/// </summary>
		private void ReportFooter_Format(Object sender, EventArgs e) 
		{
			// This runs after all detail rows, so the total holds what every company subreport
			// added.
			this.txtTotal.Text =RptIssueVolForCustOfCompany.Total.ToString();				
		}

		/// <summary>
		/// Builds the visible page text from two hidden counters: txtPage is a running page count
		/// and txtPageTot is the total. On the second of five pages it reads "Page  2  of  5". This
		/// handler is attached in InitializeComponent, not in the constructor.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			//Page x of Y settings
			this.txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text;		
		}
		#endregion

		#region Report Creator code (VB->CS) note rest of the class is ActiveReports native

	private Garrario.Common.DateEngine.DateParser objDateParser = new  Garrario.Common.DateEngine.DateParser();
        /// <summary>
        /// Placeholder that Detail_Format prints for a blank company name.
        /// </summary>
        private string strUnspecified = "[Unspecified]";
        /// <summary>
        /// Builds every section and control; the order of the Sections.Add calls sets the print
        /// order from report header to report footer. Control positions are read from the resource
        /// file. txtMessage sits in GroupHeader1, so the no-records message still prints when the
        /// detail section is hidden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssueVolByCompCust));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.SubReport1 = new DataDynamics.ActiveReports.SubReport();
            this.txtCompanyName = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.txtTotal = new DataDynamics.ActiveReports.TextBox();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.pictLogo,
            this.lblDesc,
            this.label1,
            this.txtDate,
            this.label2,
            this.txtPage,
            this.label3,
            this.txtPageTot,
            this.txtPageNo});
            this.PageHeader.Height = 0.6979167F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
            this.shape1.Name = "shape1";
            this.shape1.Size = new System.Drawing.SizeF(7.5F, 0.6875F);
            // 
            // pictLogo
            // 
            this.pictLogo.Image = null;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.5625F);
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblDesc.HyperLink = null;
            this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.SizeF(4.5625F, 0.375F);
            this.lblDesc.Text = "  Issue Volume by Company/Customer";
            // 
            // label1
            // 
            this.label1.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.HyperLink = null;
            this.label1.Location = ((System.Drawing.PointF)(resources.GetObject("label1.Location")));
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
            this.label1.Text = "Created:";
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
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label2.HyperLink = null;
            this.label2.Location = ((System.Drawing.PointF)(resources.GetObject("label2.Location")));
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.SizeF(0.375F, 0.25F);
            this.label2.Text = "Page";
            this.label2.Visible = false;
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
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = null;
            this.txtPage.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label3.HyperLink = null;
            this.label3.Location = ((System.Drawing.PointF)(resources.GetObject("label3.Location")));
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
            this.label3.Text = "of";
            this.label3.Visible = false;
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
            this.txtPageNo.Size = new System.Drawing.SizeF(2F, 0.1875F);
            this.txtPageNo.Text = null;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport1,
            this.txtCompanyName});
            this.Detail.Height = 0.90625F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // SubReport1
            // 
            this.SubReport1.CloseBorder = false;
            this.SubReport1.Location = ((System.Drawing.PointF)(resources.GetObject("SubReport1.Location")));
            this.SubReport1.Name = "SubReport1";
            this.SubReport1.Report = null;
            this.SubReport1.Size = new System.Drawing.SizeF(7.375F, 0.4375F);
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.DistinctField = null;
            this.txtCompanyName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtCompanyName.Location = ((System.Drawing.PointF)(resources.GetObject("txtCompanyName.Location")));
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.OutputFormat = null;
            this.txtCompanyName.Size = new System.Drawing.SizeF(3.5625F, 0.1875F);
            this.txtCompanyName.Text = null;
            this.txtCompanyName.WordWrap = false;
            // 
            // PageFooter
            // 
            this.PageFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(165)))), ((int)(((byte)(191)))));
            this.PageFooter.CanShrink = true;
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTotal,
            this.Label5});
            this.ReportFooter.Height = 0.25F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // txtTotal
            // 
            this.txtTotal.DistinctField = null;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtTotal.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotal.Location")));
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.OutputFormat = null;
            this.txtTotal.Size = new System.Drawing.SizeF(0.5625F, 0.2F);
            this.txtTotal.Text = null;
            // 
            // Label5
            // 
            this.Label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Label5.HyperLink = null;
            this.Label5.Location = ((System.Drawing.PointF)(resources.GetObject("Label5.Location")));
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.SizeF(0.875F, 0.2F);
            this.Label5.Text = "Total Issues :";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtMessage});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader1.Height = 0.2909722F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
            // 
            // txtMessage
            // 
            this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.txtMessage.BackColor = System.Drawing.Color.White;
            this.txtMessage.DistinctField = null;
            this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // RptIssueVolByCompCust
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.520833F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-"+
                        "size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
                        "-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
                        "-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font" +
                        "-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
        }

		#endregion
	}
}
