/*
 * Builds a printable list of issue categories in which each category appears under its parent,
 * indented 0.3 per level. ReportStart loads the categories, and RecursivelyPopulate walks them
 * from parent 0 into a flat table whose row order is the tree order and whose Increment column
 * holds each row's indent. That table becomes the data source. For each record, FetchData sets the
 * Active or Inactive text and Detail_Format moves the category box right by the Increment,
 * starting from a base X saved at start. When no categories come back, nothing is bound and only a
 * message shows.
 */
namespace Garrario.HelpDesk.Reports
{
	using System;
	using System.Configuration;
	using System.Drawing;
	using System.ComponentModel;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	using System.Data;


	public class RptMasterCategoryDrillDown : DataDynamics.ActiveReports.ActiveReport3
	{
        private PageHeader PageHeader;
        private Detail Detail;
        private PageFooter PageFooter;
        private System.ComponentModel.Container components = null;
        private ReportHeader ReportHeader;
        private ReportFooter ReportFooter;
        private GroupHeader ghGeneral;
        private GroupFooter GroupFooter2;
        private Label lblDesc;
        private Line Line1;
        private Picture pictLogo;
        private Line Line5;
        private TextBox txtCategory;
        private TextBox txtStatus;
        private Line Line4;
        private Label lblCategory;
        private Label lblStatus;
        private TextBox txtMessage;
        private Shape shape1;
        private Label label1;
        private TextBox txtDate;
        private Label label2;
        private TextBox txtPage;
        private Label label3;
        private TextBox txtPageTot;
        private TextBox txtPageNo;
        /// <summary>
        /// Rows as returned by GetIssueCategories, read for their ID, PARENTID, NAME and INACTIVE
        /// columns. Every handler checks its row count to know whether a data source was bound.
        /// </summary>
        private System.Data.DataTable dtCategories;
        /// <summary>
        /// Maps each parent that has children to the indent those children get. It is keyed by
        /// parent so the value survives the recursion into earlier siblings' subtrees.
        /// </summary>
        private System.Data.DataTable dtIncrement;
        /// <summary>
        /// The flattened, tree-ordered copy of dtCategories that is bound as the report's data
        /// source.
        /// </summary>
        private System.Data.DataTable dtNewCategories;
        private int vInactive;
        private string vLogoSrc;
        /// <summary>
        /// Scratch indent shared by every level of the recursion and overwritten by each call that
        /// finds children.
        /// </summary>
        private double fIncrement;
        private float fCategoryBaseX;

		public RptMasterCategoryDrillDown()
		{
			//
			// Required for Data Dynamics Active Reports Designer support
			//
			InitializeComponent();
			// ReportStart must run before FetchData and Detail_Format, since both read
			// dtCategories, which is only set there.
			this.ReportStart +=new EventHandler(RptMasterCategoryDrillDown_ReportStart);
			this.FetchData +=new FetchEventHandler(RptMasterCategoryDrillDown_FetchData);
		}

		// public properies
		public int Inactive{set{vInactive = value;}}
		/// <summary>
		/// Both setters only store a value that ReportStart reads, so they must be set before the
		/// report runs. Without a LogoSrc the logo picture stays empty.
		/// </summary>
		public string LogoSrc{set{vLogoSrc = value;}}
		#region Report Events

		#region Private methods

		/// <summary>
		/// Runs once for each detail row, after FetchData has filled Fields for that record.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			if (dtCategories.Rows.Count>0)
			{
				// Shifts the category box right by the row's Increment, in report units. Only runs
				// when there is data, since otherwise the Increment field does not exist.
				txtCategory.Location = new System.Drawing.PointF(fCategoryBaseX + System.Convert.ToSingle(Fields["Increment"].Value),txtCategory.Location.Y);				
			}
		}

		/// <summary>
		/// Loads the logo, sets margins, reads the categories and flattens them into a tree-ordered
		/// data source. If no categories come back, only the "no records" message is shown.
		/// </summary>
		private void RptMasterCategoryDrillDown_ReportStart(object sender, EventArgs e)
		{
			try
			{
				// Set Logo
				if (!string.IsNullOrEmpty(vLogoSrc))
				{
					// An image file that is missing or unreadable throws here, and the report
					// start fails.
					this.pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);
				}
				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
				this.PageSettings.Margins.Left = 0.2f;
				this.PageSettings.Margins.Right = 0.2f;
				this.PageSettings.Margins.Top = 0.4f;
				this.PageSettings.Margins.Bottom = 0.5f;
				string sConnectionString = ConfigurationSettings.AppSettings["ConnectionString"];
				string sDbType = ConfigurationSettings.AppSettings["DbType"];

				dtCategories = null;
				Garrario.HelpDeskBus.Reports.MasterTable clsMaster = new Garrario.HelpDeskBus.Reports.MasterTable(sConnectionString, sDbType);
				// vInactive is passed through unchanged, and GetIssueCategories decides how it
				// filters.
				dtCategories = clsMaster.GetIssueCategories(vInactive);


				// This is stamped once when the report starts, not on each page.
				this.txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
				// The empty case hides the column labels, the detail rows and the footer so that
				// only the message remains.
				if (dtCategories.Rows.Count>0)
				{
					#region Populate Master Table 0.3 inch for each generation
					// Create custom data table that can record increments
					dtIncrement = new DataTable();
					dtIncrement.Columns.Add("ParentId", System.Type.GetType("System.Int64"));
					dtIncrement.Columns.Add("Increment", System.Type.GetType("System.Single"));

					// Create custom data table that can record increment value at the same time
					dtNewCategories = new DataTable();
					// The names Category, Inactive and Increment are what the bound control,
					// FetchData and Detail_Format read through Fields, so renaming one here breaks
					// that reader.
					dtNewCategories.Columns.Add("CategoryId", System.Type.GetType("System.Int64"));
					dtNewCategories.Columns.Add("ParentId", System.Type.GetType("System.Int64"));
					dtNewCategories.Columns.Add("Category", System.Type.GetType("System.String"));
					dtNewCategories.Columns.Add("Inactive", System.Type.GetType("System.Int64"));
					dtNewCategories.Columns.Add("Increment", System.Type.GetType("System.Single"));

					// Only rows reachable from a PARENTID of 0 are copied. A row whose parent is
					// absent from dtCategories never appears in the report.
					RecursivelyPopulate(0);
					#endregion
					this.txtMessage.Visible=false;
					// The bound field name must match the column in dtNewCategories.
					this.txtCategory.DataField = "Category";
					// Read before binding, while the box still sits at its designer position.
					// Detail_Format adds each row's offset to this base rather than to the current
					// X, so the moves from earlier rows do not pile up.
					fCategoryBaseX = this.txtCategory.Location.X;
					this.DataSource = dtNewCategories;
				}
				else
				{
					// Hide report
					this.lblCategory.Visible=false;
					this.lblStatus.Visible=false;
					this.Detail.Visible=false;
					this.ReportFooter.Visible=false;
					this.txtMessage.Visible=true;
					this.txtMessage.Text="No matching records found";
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Depth-first walk starting at ParentId 0, the root level. Each category is added just
		/// before its own descendants, so the data source row order is the tree order. PARENTID
		/// links must not form a cycle, or this recursion never ends.
		/// </summary>
		private void RecursivelyPopulate(long ParentId)
		{
			// Select given parentid from master table and add through new datatable
			DataRow[] drArr = dtCategories.Select("PARENTID=" + ParentId);

			// Add values only if there are child elements
			if (drArr.Length>0)
			{
				// If zero then just initialize to zero as it is root level element
				if (ParentId==0)
				{
					fIncrement = 0.0;
				}
				else
				{
					// The parent row is already in dtNewCategories, because each category is added
					// before its children are walked. Example: children of a root get 0 + 0.3 =
					// 0.3, and their children get 0.3 + 0.3 = 0.6.
					fIncrement = Convert.ToDouble(dtNewCategories.Select("CategoryId=" + ParentId)[0]["Increment"]) + 0.3;
				}
				
				// Finally add data to the datatable
				DataRow drIncrement = dtIncrement.NewRow();
				// One entry is recorded per parent that has children. It is written before the
				// loop below, so the lookup at the next step finds it.
				drIncrement["ParentId"] = ParentId;
				drIncrement["Increment"] = fIncrement;
				dtIncrement.Rows.Add(drIncrement);

			}
	
			

			// The indent is looked up per parent rather than taken from fIncrement, because the
			// recursive call for an earlier sibling overwrites that field. After a child at 0.3
			// that has children of its own, fIncrement holds 0.6, while the lookup still gives the
			// next sibling 0.3.
			foreach (DataRow dr in drArr)
			{
				// Create new record for new table
				DataRow drDatasource = dtNewCategories.NewRow();
				drDatasource["CategoryId"] = dr["ID"];
				drDatasource["ParentId"] = dr["PARENTID"];
				drDatasource["Category"] = dr["NAME"];
				drDatasource["Inactive"] = dr["INACTIVE"];
				// Filtering on the row's own PARENTID always matches the entry recorded above. If
				// a parent has more than one entry, the last one wins.
				DataRow[] drChilds = dtIncrement.Select("ParentId=" + Convert.ToInt64(dr["PARENTID"]));
				if (drChilds.Length>0)
				{
					foreach (DataRow drChild in drChilds)
					{
						drDatasource["Increment"] = Convert.ToSingle(drChild["Increment"]);
					}
				}
				else
				{
					drDatasource["Increment"] = Convert.ToSingle(fIncrement);			
				}
				// Add this record to new table
				dtNewCategories.Rows.Add(drDatasource);

				// Recursively call
				RecursivelyPopulate(Convert.ToInt64(dr["ID"]));
			}
		}

		/// <summary>
		/// Runs for each record fetched from the bound table. The status text is set here because
		/// the Inactive column holds a number, not the word to print.
		/// </summary>
		private void RptMasterCategoryDrillDown_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			try
			{
				// With no categories no data source is bound, so Fields would hold nothing to
				// read.
				if (dtCategories.Rows.Count > 0)
				{
					// The Inactive value "1" means Inactive. Any other value shows as Active.
					if (Fields["Inactive"].Value.ToString() == "1")
					{
						this.txtStatus.Value = "Inactive";
					}
					else
					{
						this.txtStatus.Value = "Active";
					}
				}
				
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		#endregion
		/// <summary>
		/// Wired to the page header's BeforePrint in InitializeComponent, so it runs for each
		/// printed page.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			// txtPage holds the running page count, which is the current page, and txtPageTot
			// holds the total. Both are hidden and are only combined into this one line.
			this.txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text;
		}
		#endregion


		#region ActiveReports Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Places the controls in their sections, wires Detail_Format and PageHeader_BeforePrint,
        /// and adds the sections in print order: report header, page header, group header with the
        /// column labels and message, detail, group footer, page footer and report footer. The
        /// group header repeats on each page, so the column labels do too.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptMasterCategoryDrillDown));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.txtCategory = new DataDynamics.ActiveReports.TextBox();
            this.txtStatus = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.ghGeneral = new DataDynamics.ActiveReports.GroupHeader();
            this.lblCategory = new DataDynamics.ActiveReports.Label();
            this.lblStatus = new DataDynamics.ActiveReports.Label();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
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
            this.label3,
            this.txtPageTot,
            this.txtPageNo});
            this.PageHeader.Height = 0.7395833F;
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
            this.lblDesc.Size = new System.Drawing.SizeF(2.625F, 0.625F);
            this.lblDesc.Text = "Issue Categories Table ";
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
            this.Line5,
            this.txtCategory,
            this.txtStatus});
            this.Detail.Height = 0.21875F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // Line5
            // 
            this.Line5.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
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
            this.txtCategory.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCategory.Location = ((System.Drawing.PointF)(resources.GetObject("txtCategory.Location")));
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.OutputFormat = null;
            this.txtCategory.Size = new System.Drawing.SizeF(1.6875F, 0.2F);
            this.txtCategory.Text = "Category Description";
            // 
            // txtStatus
            // 
            this.txtStatus.DistinctField = null;
            this.txtStatus.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtStatus.Location")));
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.OutputFormat = null;
            this.txtStatus.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.txtStatus.Text = "Status";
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
            this.lblStatus,
            this.txtMessage});
            this.ghGeneral.Height = 0.25F;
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
            this.lblCategory.Size = new System.Drawing.SizeF(1.5625F, 0.1875F);
            this.lblCategory.Text = "Category Description";
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblStatus.HyperLink = null;
            this.lblStatus.Location = ((System.Drawing.PointF)(resources.GetObject("lblStatus.Location")));
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
            this.lblStatus.Text = "Status";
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
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0.01041667F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // RptMasterCategoryDrillDown
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.958333F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.ghGeneral);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
                        "l; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style:" +
                        " italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fo" +
                        "nt-size: 16pt; font-weight: bold; ", "Tahoma(16.B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fo" +
                        "nt-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
                        "l; font-size: 10pt; color: Black; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();

		}

		#endregion
	}
}
