/*
 * Builds a department report that lists each department with its status. The caller sets Inactive
 * and LogoSrc before the report runs. ReportStart loads the label texts and the logo, sets up the
 * page, and fetches departments through MasterTable using connection settings from the app config.
 * It then either binds that table as the data source or, when it is empty, hides the column layout
 * and shows the no-record message. FetchData then turns each row's status into text, and
 * PageHeader_BeforePrint builds the page-number line.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptDept.
	/// </summary>
	public class RptDept : DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>
		/// Set in RptDept_ReportStart and read in RptDept_FetchData, so ReportStart must have run
		/// before any fetch.
		/// </summary>
		private System.Data.DataTable dtDept;
		/// <summary>
		/// Passed unchanged to GetDepartments; stays 0 if the caller never sets Inactive.
		/// </summary>
		private int vInactive;
		/// <summary>
		/// A null or empty path leaves the picture blank instead of loading a file.
		/// </summary>
		private string vLogoSrc;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.TextBox txtDept;
		private DataDynamics.ActiveReports.TextBox txtStatus;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Label lblDept;
		private DataDynamics.ActiveReports.Label lblStatus;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label lblPage;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label lblOf;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;

		//[Class Constructor]
		public RptDept()
		{
			InitializeComponent();
			
			// Subscribed after InitializeComponent so the handlers only ever touch controls that
			// already exist.
			this.ReportStart+=new EventHandler(RptDept_ReportStart);
			this.FetchData+=new FetchEventHandler(RptDept_FetchData);
		}

		/// <summary>
		///  Sets the inactive filter used when loading the departments.
		/// </summary>
		public int Inactive
		{
			set { vInactive = value;}
		}

		/// <summary>
		///  Sets the path of the logo image shown in the page header.
		/// </summary>
		public string LogoSrc
		{
			set { vLogoSrc = value;}
		}
		
		/// <summary>
		///  Method: void RptDept_ReportStart
		///  Handle the start event of the report.
		///	 Load and fetch report labels from resource file to able a dynamic report labeling.
		///	 This method also gets the Department Table data source to generate it in the report. 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RptDept_ReportStart(object sender, EventArgs e)
		{
			try
			{   
				//Fetch text from the resource file
				LoadTextFromResourceFiles();
				
				if (!string.IsNullOrEmpty(vLogoSrc))
				{
					// Image.FromFile throws for a missing or unreadable file, which aborts the
					// whole report start.
					pictLogo.Image = Image.FromFile(vLogoSrc);
				}

				// Sets the Paper Orientation to the default mode
				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
				
				//Sets the page Margins 
				this.PageSettings.Margins.Left = 0.5f;
				// Units match PaperWidth 8.5: 0.5 left + 0.1 right + PrintWidth 7.52 gives 8.12,
				// which still fits the page.
				this.PageSettings.Margins.Right = 0.1f;
				this.PageSettings.Margins.Top = 0.5f;
				this.PageSettings.Margins.Bottom = 0.5f;

				//Get Created Date and Time
				this.txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
			
				//hide the message
				txtMessage.Visible = false;

				//Initilizes the Database Params
				String vConnStr = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				String vDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];

				//sets table to Null
				dtDept = null;

				//Instantiates an object of Master Table Class and call its methods
				Garrario.HelpDeskBus.Reports.MasterTable objMasterTable = new Garrario.HelpDeskBus.Reports.MasterTable(vConnStr, vDbType);
				// Any earlier table is replaced; the result decides below whether the detail
				// section is shown at all.
				dtDept = objMasterTable.GetDepartments(vInactive);

				// With zero rows no DataSource is bound, so the report prints only the headers and
				// the message.
				if (dtDept.Rows.Count > 0)
				{
					//bind the detail fields to the department table
					txtDept.DataField = "DP_DEPARTMENT_NAME";
					// The raw column value bound here is replaced with readable text in
					// RptDept_FetchData.
					txtStatus.DataField = "DP_INACTIVE";
					this.DataSource = dtDept;
				}
				else
				{
					//if no record exist hide the detail section
					lblDept.Visible = false;
					lblStatus.Visible = false;
					Detail.Visible = false;
					GroupFooter1.Visible = false;
					// After this only the group header's red message and the page header remain
					// visible.
					txtMessage.Visible = true;
				}
			
			}
			catch(Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// Method: void RptDept_FetchData
		/// Handle the fetch event of the report.
		/// for us it is to get the data for dynamic report field mapping.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="eArgs"></param>
		private void RptDept_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			// A status value of "0" prints as Active; every other value, for example "1", prints
			// as Inactive.
			if (dtDept.Rows.Count>0)
				if (this.Fields["DP_INACTIVE"].Value.ToString() == "0")
					this.Fields["DP_INACTIVE"].Value = "Active";
				else
					this.Fields["DP_INACTIVE"].Value = "Inactive";
		}

		private void LoadTextFromResourceFiles()
		{
			try
			{
				//Instantiate an object of reportdetails
				Garrario.HelpDeskBus.Reports.ReportDetails rptDetails = new Garrario.HelpDeskBus.Reports.ReportDetails() ;
				rptDetails.strGetTypeShort = GetType().ToString();

				//load report labels from resource  
				lblDesc.Text = rptDetails.GetDBLabelText("REPORTS.RPTDEPT.DESCRIPTION");
				// lblPage and lblOf are hidden in the layout, so these two texts do not appear in
				// the printed page line.
				lblPage.Text = rptDetails.GetDBLabelText("REPORTS.RPTDEPT.PAGE");
				lblOf.Text = rptDetails.GetDBLabelText("REPORTS.RPTDEPT.OF");
				lblDept.Text = rptDetails.GetDBLabelText("DP_DEPARTMENT_NAME");
				lblStatus.Text = rptDetails.GetDBLabelText("IS_STATUS");
				txtMessage.Text = rptDetails.GetDBLabelText("REPORTS.RPTDEPT.MSG_REPORT_NORECORD");
                
			}
			catch(Exception exc)
			{
				throw exc;
			}
		}

		/// <summary>
		/// txtPage counts pages cumulatively and txtPageTot holds the total; on page 2 of 5 this
		/// yields "Page  2  of  5".
		/// </summary>
		private void PageHeader_BeforePrint(object sender, EventArgs e)
		{
			txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text; 
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region ActiveReports Designer generated code
		/// <summary>
		/// Section order sets print order; GroupHeader1 repeats its column labels on each page, and
		/// PageFooter has zero height.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptDept));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.lblPage = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.lblOf = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtDept = new DataDynamics.ActiveReports.TextBox();
			this.txtStatus = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.lblDept = new DataDynamics.ActiveReports.Label();
			this.lblStatus = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDept)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDept)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.CanGrow = false;
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.shape1,
																							 this.lblDesc,
																							 this.pictLogo,
																							 this.label1,
																							 this.txtDate,
																							 this.lblPage,
																							 this.txtPage,
																							 this.lblOf,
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
			this.shape1.Size = new System.Drawing.SizeF(7.4375F, 0.6875F);
			// 
			// lblDesc
			// 
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(2.125F, 0.375F);
			this.lblDesc.Text = "Department Table ";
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
			// lblPage
			// 
			this.lblPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblPage.HyperLink = null;
			this.lblPage.Location = ((System.Drawing.PointF)(resources.GetObject("lblPage.Location")));
			this.lblPage.Name = "lblPage";
			this.lblPage.Size = new System.Drawing.SizeF(0.375F, 0.25F);
			this.lblPage.Text = "Page";
			this.lblPage.Visible = false;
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
			// lblOf
			// 
			this.lblOf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblOf.HyperLink = null;
			this.lblOf.Location = ((System.Drawing.PointF)(resources.GetObject("lblOf.Location")));
			this.lblOf.Name = "lblOf";
			this.lblOf.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.lblOf.Text = "of";
			this.lblOf.Visible = false;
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
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtDept,
																						 this.txtStatus});
			this.Detail.Height = 0.2597222F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// txtDept
			// 
			this.txtDept.DistinctField = null;
			this.txtDept.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDept.Location = ((System.Drawing.PointF)(resources.GetObject("txtDept.Location")));
			this.txtDept.Name = "txtDept";
			this.txtDept.OutputFormat = null;
			this.txtDept.Size = new System.Drawing.SizeF(2.53125F, 0.2F);
			this.txtDept.Text = null;
			// 
			// txtStatus
			// 
			this.txtStatus.DistinctField = null;
			this.txtStatus.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtStatus.Location")));
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.OutputFormat = null;
			this.txtStatus.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.txtStatus.Text = null;
			// 
			// PageFooter
			// 
			this.PageFooter.CanGrow = false;
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtMessage,
																							   this.lblDept,
																							   this.lblStatus});
			this.GroupHeader1.Height = 0.2708333F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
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
			// lblDept
			// 
			this.lblDept.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblDept.HyperLink = null;
			this.lblDept.Location = ((System.Drawing.PointF)(resources.GetObject("lblDept.Location")));
			this.lblDept.Name = "lblDept";
			this.lblDept.Size = new System.Drawing.SizeF(2.0625F, 0.2F);
			this.lblDept.Text = "Department Description";
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblStatus.HyperLink = null;
			this.lblStatus.Location = ((System.Drawing.PointF)(resources.GetObject("lblStatus.Location")));
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.lblStatus.Text = "Status";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.Line2});
			this.GroupFooter1.Height = -0.02083333F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Line2
			// 
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.X1 = 0F;
			this.Line2.X2 = 7.4375F;
			this.Line2.Y1 = 0F;
			this.Line2.Y2 = 0F;
			// 
			// RptDept
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.521333F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f"
																+ "ont-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali"
																+ "c; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font-s"
																+ "ize: 16pt; font-weight: bold; ", "Thoma(16,Bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f"
																+ "ont-size: 10pt; color: Black; ", "Thoma(9,bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font-si"
																+ "ze: 9pt; font-weight: normal; ", "Thoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDept)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDept)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();

		}
		#endregion
	}
}
