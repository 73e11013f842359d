/*
 * Builds an issue report by category. Categories are shown as an indented tree, and each row gives
 * its issue count, its share of all counted issues and the total time spent. ReportStart loads
 * every category and the per-category counts, then RecursivelyPopulate walks the category tree
 * depth-first into dtNewCategories, which becomes the report's data source. Detail_Format then
 * runs once per row: it shifts the category box right by that row's indent and queries each
 * category's issues to total their time. The filter setters must be called before the report runs,
 * because ReportStart and Detail_Format read them.
 */
using System;
using System.Drawing;
using System.Data;
using System.Configuration;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDeskBus.Reports;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptStatisticalCategoryDrillDown.
	/// </summary>
	public class RptStatisticalCategoryDrillDown : DataDynamics.ActiveReports.ActiveReport3
	{
		#region private variables

		/// <summary>
		/// Every category, with the ID, PARENTID and NAME columns that RecursivelyPopulate reads.
		/// </summary>
		private System.Data.DataTable dtCategories;
		/// <summary>
		/// One row per parent id whose children have been visited, holding the indent those
		/// children get.
		/// </summary>
		private System.Data.DataTable dtIncrement;
		/// <summary>
		/// Issue counts per category (IS_CATEGORY, CountOfIS_ISSUE_NO); Detail_Format also sums the
		/// whole table for the percentage.
		/// </summary>
		private System.Data.DataTable dtCategoryDetail;
		/// <summary>
		/// Flattened depth-first copy of the tree: each parent row comes directly before its
		/// subtree.
		/// </summary>
		private System.Data.DataTable dtNewCategories;
		/// <summary>
		/// Kept after ReportStart because Detail_Format calls it once per row.
		/// </summary>
		private Issues objCategoryDetail;
		private string vDateFilter;
		private string vStartDate;
		private string vEndDate;
		private string vMainStatus;
		private string vQueryText;
		private string vLogoSrc;
		/// <summary>
		/// Only set when count rows exist; passed to every GetTimeSpentInMinutes call.
		/// </summary>
		private int intSystemOption;
		/// <summary>
		/// Shared by every level of the recursion, so a nested call overwrites it before the
		/// caller's later siblings are handled.
		/// </summary>
		private double fIncrement;
		/// <summary>
		/// Base X position of the category box; Detail_Format adds each row's indent to it, so the
		/// box never drifts between rows.
		/// </summary>
		private float fCategoryX;

		#endregion

		#region " Midnight Code generated properties.  Do not delete or rename. "

		/// <summary>
		/// These setters are write-only inputs; the filter values are passed unchanged to each
		/// database query.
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

		public string LogoSrc
		{
			set
			{
				vLogoSrc = value;
			}
		}
		#endregion


		#region	" Constructor "
		public RptStatisticalCategoryDrillDown()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Designer X position of the category box, used as the base for each row's indent.
			fCategoryX = this.txtCategory.Location.X;

			// Both handlers are attached here: ReportStart builds the data before any Detail
			// section is formatted.
			this.ReportStart +=new EventHandler(RptStatisticalCategoryDrillDown_ReportStart);
			this.Detail.Format +=new EventHandler(Detail_Format);
		}
		#endregion

		#region	" Event Handlers "

		private void RptStatisticalCategoryDrillDown_ReportStart(object sender, System.EventArgs e)
		{
			try
			{
				#region Setting Report Picture object from the file location

				//Set Logo picture object from the input disc file
				if(!string.IsNullOrEmpty(vLogoSrc))
				{
					// Image.FromFile throws if the path cannot be loaded, which ends the report
					// start through the catch below.
					pictLogo.Image = Image.FromFile(vLogoSrc);
				}

				#endregion

				#region Page Settings

				//Setting page setting
				PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
				// With 0.3 on each side of 8.5-wide paper, 7.9 is left, just above the 7.82 print
				// width.
				PageSettings.Margins.Left = 0.3f;
				PageSettings.Margins.Right = 0.3f;
				PageSettings.Margins.Top = 0.4f;
				PageSettings.Margins.Bottom = 0.5f;

				#endregion

				#region Report data and field null initialization

				//Reset data table
				dtCategories = null;

				#endregion

				#region Getting Configuration 

				string connectionString = ConfigurationSettings.AppSettings["ConnectionString"];
				string dbType = ConfigurationSettings.AppSettings["DbType"];

				#endregion

				#region Query the database based on the inputs

				// Query the categories Table
				MasterTable objMasterTbl = new MasterTable(connectionString, dbType);
				// Must return ID, PARENTID and NAME columns; top-level categories need PARENTID 0
				// to be reached.
				dtCategories = objMasterTbl.GetIssueCategories(2);

				// Query the database for report Data
				objCategoryDetail = new Issues(connectionString, dbType);
				dtCategoryDetail = objCategoryDetail.IssueCategory(vQueryText, vDateFilter, vStartDate, vEndDate, vMainStatus);

				#endregion

				#region Setting Controls/Values


				// Show Report Run date
				txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");

				// The working tables are created only in this branch; with no counts, the report
				// shows just the message.
				if(dtCategoryDetail.Rows.Count > 0)
				{

					// create the dtIncrement datatable to hold the space increments for the recursive call
					dtIncrement = new DataTable();
					dtIncrement.Columns.Add("ParentId", System.Type.GetType("System.Int64"));
					dtIncrement.Columns.Add("Increment", System.Type.GetType("System.Single"));

					// create the dtNewCategories datatable to hold the space increments for the recursive call
					dtNewCategories = new DataTable();
					dtNewCategories.Columns.Add("CategoryId", System.Type.GetType("System.Int64"));
					dtNewCategories.Columns.Add("ParentId", System.Type.GetType("System.Int64"));
					dtNewCategories.Columns.Add("Category", System.Type.GetType("System.String"));
					dtNewCategories.Columns.Add("IssueNo", System.Type.GetType("System.Int64"));
					dtNewCategories.Columns.Add("Increment", System.Type.GetType("System.Single"));

					// recursively call subcategories by passing parentId
					RecursivelyPopulate(0);

					// Hide the Blank message Text
					txtMessage.Visible = false;

					// Set the Data fields
					txtCategory.DataField = "Category";
					// txtTotIssues binds the same field as txtIssueNo; its group subtotal in
					// GroupFooter2 sums all rows.
					txtIssueNo.DataField ="IssueNo";
					txtTotIssues.DataField ="IssueNo";
					txtCategoryId.DataField ="CategoryId";

					// set the data source of the report to the new datatable dtNewCategories
					this.DataSource = dtNewCategories;

					Issues objIssues = new Issues();

					// Get data from System options
					intSystemOption = objIssues.GetTimeSpentParamValue();

				}
				else
				{
					// Hide all Fields
					lblCategory.Visible = false;
					// No count rows: column headings, detail, footer and the format hint are
					// hidden, leaving only the red message.
					lblTotalPer.Visible = false;
					lblTimeSpent.Visible = false;
					lblIssues.Visible = false;

					// Hide all Sections
					Detail.Visible = false;
					this.lblFormat.Visible = false;
					GroupFooter2.Visible = false;
					this.ReportFooter.Visible = false;

					// Show the blank message Label
					txtMessage.Visible = true;
					txtMessage.Text = "No matching records found";
				}
				#endregion
			}
			catch (Exception ex)
			{
				throw(ex);
			}
		}

		/// <summary>
		/// Fills dtNewCategories in pre-order with the children of ParentId and, recursively, their
		/// descendants. Categories A(1, parent 0), B(2, parent 1) and C(3, parent 0) give A at 0,
		/// then B at 0.3, then C at 0. The parent data must be acyclic, or the recursion never
		/// ends.
		/// </summary>
		private void RecursivelyPopulate(long ParentId)
		{
			#region declarations

			DataRow[] foundrow;
			DataRow[] foundrows;
			DataRow dr;
			DataRow drIncrement;

			#endregion

			#region recursion to get data 

			// ParentId is a long, so the filter is a plain number comparison.
			foundrow = dtCategories.Select("PARENTID=" + ParentId);

			if(foundrow.Length > 0)	// check for a subcategory
			{
				if(ParentId == 0)
				{
					// Top-level categories get no indent. Every deeper level gets 0.3 more than
					// its parent, so a category's X position shows its depth.
					fIncrement = 0;		// when the parent node is reached do not spacein
				}
				else
				{
					// The parent's own row is already in dtNewCategories, because each row is
					// added before recursing into it; its indent plus 0.3 gives this level.
					fIncrement = Convert.ToDouble(dtNewCategories.Select("CategoryId=" + ParentId)[0]["Increment"]) + 0.3;	// not the main node - so spacein by changing the Xpos by 0.3
				}

				// create a new datarow and store the 
				// PARENTID for each new level of subcategory reached
				// and also store the incremental value of the space
				drIncrement = dtIncrement.NewRow();
				// Children read their indent from this row rather than from fIncrement, which a
				// deeper call may already have changed.
				drIncrement["ParentId"] = ParentId;
				drIncrement["Increment"] = fIncrement;

				// add the new datarow to the table
				dtIncrement.Rows.Add(drIncrement);
			}

			// loop through the found row to split the space influenced 
			// based on the value of parentId
			foreach(DataRow row in foundrow)
			{
				//create a new datarow on each instance in the new datatable
				dr = dtNewCategories.NewRow();
				// populate the CategoryId and ParentId and Category
				dr["CategoryId"] = row["ID"];
				dr["ParentId"] = row["PARENTID"];
				dr["Category"] = row["NAME"];

				// get the number of issues in the Categorytable for each Category
				// by filtering the Issue category table
				foundrows = dtCategoryDetail.Select("IS_CATEGORY=" + Convert.ToInt64(row["ID"]));
				foreach(DataRow r in foundrows)
				{
					dr["IssueNo"] = Convert.ToInt64(r["CountOfIS_ISSUE_NO"]);
				}

				// set the datarow spacein increment based on the value stored in the dtIncrement datatable
				foundrows = dtIncrement.Select("ParentId=" + Convert.ToInt64(row["PARENTID"]));
				if(foundrows.Length > 0)
				{
					foreach(DataRow r in foundrows)
					{
						dr["Increment"] = Convert.ToSingle(r["Increment"]);
					}
				}
				else
				{
					dr["Increment"] = Convert.ToSingle(fIncrement);
				}

				// add the new data row to the new datatable
				dtNewCategories.Rows.Add(dr);
				// recursively call the function to get the next subcategory
				RecursivelyPopulate(Convert.ToInt64(row["ID"]));
			}

			#endregion

		}

		private void Detail_Format(object sender, System.EventArgs e)
		{
			#region declarations

			long totTimeSpentInMinutes = 0;

			#endregion

			// Guards against formatting when no data source is bound.
			if(this.Fields.Count > 0)
			{
				// set the Xpos position dynamically
				// based on the value returned from the dtCategories datatable recursive function
				this.txtCategory.Location = new System.Drawing.PointF(fCategoryX + Convert.ToSingle(this.Fields["Increment"].Value), this.txtCategory.Location.Y);

				//compute the percentage of issues associate with each category
				if(this.txtIssueNo.Text == "")
				{
					// A DBNull count prints as empty text; "0" keeps the conversion below from
					// failing.
					this.txtIssueNo.Text = "0";
				}
				// The count is divided as float by the sum of all counts: 3 of 8 gives 37.5, shown
				// as "37.5%".
				this.txtPercent.Text = Convert.ToString(Math.Round((Convert.ToInt64(this.txtIssueNo.Text)/(float)Convert.ToInt64(dtCategoryDetail.Compute("SUM(CountOfIS_ISSUE_NO)","")))*100, 2));
				this.txtPercent.Text = this.txtPercent.Text + "%";

				// get the database issue numbers for each category to calculate the total time spent
				DataTable dtIssueNo = objCategoryDetail.GetIssueNumbers(vQueryText, vDateFilter, vStartDate, vEndDate, txtCategoryId.Text, 2, vMainStatus);

				#region get the total time spent by each category

				for(int intRows=0; intRows < dtIssueNo.Rows.Count; intRows++)
				{
					// Adds the minutes for each issue number found in the first column of the
					// returned rows.
					totTimeSpentInMinutes += objCategoryDetail.GetTimeSpentInMinutes(dtIssueNo.Rows[intRows].ItemArray.GetValue(0).ToString(), intSystemOption);
				}

				#endregion

				//convert the Total time spent in minutes to days:hour:min forat
				this.txtTimespent.Text = objCategoryDetail.ConvertToDaysFormat(totTimeSpentInMinutes);

				// reset the total time spent in minutes
				totTimeSpentInMinutes = 0;
			}
		}

		#endregion

		#region ActiveReports Designer generated code





		#region "Required Control definitions and ActiveReports Designer generated code "

		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader = null;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter = null;
		private DataDynamics.ActiveReports.GroupHeader ghGeneral = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2 = null;
		private DataDynamics.ActiveReports.Label lblDesc = null;
		private DataDynamics.ActiveReports.Line Line1 = null;
		private DataDynamics.ActiveReports.Picture pictLogo = null;
		private DataDynamics.ActiveReports.Line Line5 = null;
		private DataDynamics.ActiveReports.TextBox txtCategory = null;
		private DataDynamics.ActiveReports.TextBox txtIssueNo = null;
		private DataDynamics.ActiveReports.TextBox txtPercent = null;
		private DataDynamics.ActiveReports.TextBox txtTimespent = null;
		/// <summary>
		/// Hidden; it exists so Detail_Format can read the bound CategoryId.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtCategoryId = null;
		private DataDynamics.ActiveReports.Line Line4 = null;
		private DataDynamics.ActiveReports.Label lblCategory = null;
		private DataDynamics.ActiveReports.TextBox txtMessage = null;
		private DataDynamics.ActiveReports.Label lblIssues = null;
		private DataDynamics.ActiveReports.Label lblTotalPer = null;
		private DataDynamics.ActiveReports.Label lblTimeSpent = null;
		private DataDynamics.ActiveReports.Label lblFormat = null;
		private DataDynamics.ActiveReports.Label lblTotal = null;
		private DataDynamics.ActiveReports.TextBox txtTotIssues = null;
		private DataDynamics.ActiveReports.Shape shape1 = null;
		private DataDynamics.ActiveReports.Label label1 = null;
		private DataDynamics.ActiveReports.TextBox txtDate = null;
		private DataDynamics.ActiveReports.Label label2 = null;
		private DataDynamics.ActiveReports.TextBox txtPage = null;
		private DataDynamics.ActiveReports.TextBox txtPageTot = null;
		private DataDynamics.ActiveReports.Label label3 = null;
		private DataDynamics.ActiveReports.TextBox txtPageNo = null;

		/// <summary>
		/// Control positions come from the resource file; sizes are in the same inch units as the
		/// page settings.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptStatisticalCategoryDrillDown));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.txtCategory = new DataDynamics.ActiveReports.TextBox();
			this.txtIssueNo = new DataDynamics.ActiveReports.TextBox();
			this.txtPercent = new DataDynamics.ActiveReports.TextBox();
			this.txtTimespent = new DataDynamics.ActiveReports.TextBox();
			this.txtCategoryId = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.ghGeneral = new DataDynamics.ActiveReports.GroupHeader();
			this.lblCategory = new DataDynamics.ActiveReports.Label();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.lblIssues = new DataDynamics.ActiveReports.Label();
			this.lblTotalPer = new DataDynamics.ActiveReports.Label();
			this.lblTimeSpent = new DataDynamics.ActiveReports.Label();
			this.lblFormat = new DataDynamics.ActiveReports.Label();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblTotal = new DataDynamics.ActiveReports.Label();
			this.txtTotIssues = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPercent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimespent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoryId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFormat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotIssues)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblDesc,
            this.Line1,
            this.pictLogo,
            this.label1,
            this.txtDate,
            this.label2,
            this.txtPage,
            this.txtPageTot,
            this.label3,
            this.txtPageNo});
			this.PageHeader.Height = 0.71875F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(7.8125F, 0.6875F);
			// 
			// lblDesc
			// 
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(4.0625F, 0.5F);
			this.lblDesc.Text = "Issue Report by Category";
			// 
			// Line1
			// 
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.5F;
			this.Line1.Y1 = 1.9375F;
			this.Line1.Y2 = 1.9375F;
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
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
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
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label3.HyperLink = null;
			this.label3.Location = ((System.Drawing.PointF)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.label3.Text = "of";
			this.label3.Visible = false;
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
            this.Line5,
            this.txtCategory,
            this.txtIssueNo,
            this.txtPercent,
            this.txtTimespent,
            this.txtCategoryId});
			this.Detail.Height = 0.2291667F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// Line5
			// 
			this.Line5.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.X1 = 0F;
			this.Line5.X2 = 7.875F;
			this.Line5.Y1 = 3.4375F;
			this.Line5.Y2 = 3.4375F;
			// 
			// txtCategory
			// 
			this.txtCategory.DistinctField = null;
			this.txtCategory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCategory.Location = ((System.Drawing.PointF)(resources.GetObject("txtCategory.Location")));
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.OutputFormat = null;
			this.txtCategory.Size = new System.Drawing.SizeF(1.6875F, 0.2F);
			this.txtCategory.Text = "Category Description";
			// 
			// txtIssueNo
			// 
			this.txtIssueNo.DistinctField = null;
			this.txtIssueNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtIssueNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueNo.Location")));
			this.txtIssueNo.Name = "txtIssueNo";
			this.txtIssueNo.OutputFormat = null;
			this.txtIssueNo.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtIssueNo.Text = null;
			// 
			// txtPercent
			// 
			this.txtPercent.DistinctField = null;
			this.txtPercent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPercent.Location = ((System.Drawing.PointF)(resources.GetObject("txtPercent.Location")));
			this.txtPercent.Name = "txtPercent";
			this.txtPercent.OutputFormat = null;
			this.txtPercent.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtPercent.Text = "Percent";
			// 
			// txtTimespent
			// 
			this.txtTimespent.DistinctField = null;
			this.txtTimespent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTimespent.Location = ((System.Drawing.PointF)(resources.GetObject("txtTimespent.Location")));
			this.txtTimespent.Name = "txtTimespent";
			this.txtTimespent.OutputFormat = null;
			this.txtTimespent.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
			this.txtTimespent.Text = "Time Spent";
			// 
			// txtCategoryId
			// 
			this.txtCategoryId.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtCategoryId.DistinctField = null;
			this.txtCategoryId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCategoryId.Location = ((System.Drawing.PointF)(resources.GetObject("txtCategoryId.Location")));
			this.txtCategoryId.Name = "txtCategoryId";
			this.txtCategoryId.OutputFormat = null;
			this.txtCategoryId.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtCategoryId.Text = "Cat ID";
			this.txtCategoryId.Visible = false;
			// 
			// PageFooter
			// 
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
			this.ReportFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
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
			// ghGeneral
			// 
			this.ghGeneral.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCategory,
            this.txtMessage,
            this.lblIssues,
            this.lblTotalPer,
            this.lblTimeSpent,
            this.lblFormat});
			this.ghGeneral.Height = 0.375F;
			this.ghGeneral.KeepTogether = true;
			this.ghGeneral.Name = "ghGeneral";
			this.ghGeneral.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
			// 
			// lblCategory
			// 
			this.lblCategory.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCategory.HyperLink = null;
			this.lblCategory.Location = ((System.Drawing.PointF)(resources.GetObject("lblCategory.Location")));
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
			this.lblCategory.Text = "Category";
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
			// lblIssues
			// 
			this.lblIssues.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblIssues.HyperLink = null;
			this.lblIssues.Location = ((System.Drawing.PointF)(resources.GetObject("lblIssues.Location")));
			this.lblIssues.Name = "lblIssues";
			this.lblIssues.Size = new System.Drawing.SizeF(0.5625F, 0.375F);
			this.lblIssues.Text = "Number of Issues";
			// 
			// lblTotalPer
			// 
			this.lblTotalPer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotalPer.HyperLink = null;
			this.lblTotalPer.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotalPer.Location")));
			this.lblTotalPer.Name = "lblTotalPer";
			this.lblTotalPer.Size = new System.Drawing.SizeF(0.6875F, 0.3125F);
			this.lblTotalPer.Text = "Percentage of Issues";
			// 
			// lblTimeSpent
			// 
			this.lblTimeSpent.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTimeSpent.HyperLink = null;
			this.lblTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("lblTimeSpent.Location")));
			this.lblTimeSpent.Name = "lblTimeSpent";
			this.lblTimeSpent.Size = new System.Drawing.SizeF(1.1875F, 0.1875F);
			this.lblTimeSpent.Text = "Total Time ";
			// 
			// lblFormat
			// 
			this.lblFormat.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lblFormat.HyperLink = null;
			this.lblFormat.Location = ((System.Drawing.PointF)(resources.GetObject("lblFormat.Location")));
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.Size = new System.Drawing.SizeF(0.75F, 0.138F);
			this.lblFormat.Text = "days:hrs:min";
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTotal,
            this.txtTotIssues});
			this.GroupFooter2.Height = 0.2291667F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// lblTotal
			// 
			this.lblTotal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotal.HyperLink = null;
			this.lblTotal.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotal.Location")));
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.lblTotal.Text = "Total Issues :";
			// 
			// txtTotIssues
			// 
			this.txtTotIssues.DistinctField = null;
			this.txtTotIssues.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTotIssues.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotIssues.Location")));
			this.txtTotIssues.Name = "txtTotIssues";
			this.txtTotIssues.OutputFormat = null;
			this.txtTotIssues.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtTotIssues.SummaryGroup = "ghGeneral";
			this.txtTotIssues.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotIssues.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotIssues.Text = "Tot Issues";
			this.txtTotIssues.WordWrap = false;
			// 
			// RptStatisticalCategoryDrillDown
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.822917F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.ghGeneral);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
						"-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; " +
						"", "Heading2", "Normal"));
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
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPercent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimespent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoryId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFormat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotIssues)).EndInit();
		}

		#endregion

		#region page object Event

		/// <summary>
		/// txtPage holds a running page count, which gives the current page, and txtPageTot holds
		/// the total. Both are hidden and only feed this text.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, EventArgs e)
		{
			// Display page X of Y
			txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
		}
		
		#endregion

		/// <summary>
		/// Releases the designer container before the base report's own cleanup.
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

		#endregion
	}
}
