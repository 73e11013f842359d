/*
 * Prints a knowledge-base report grouped by parent category, each group holding a subreport of
 * that category's articles. ReportStart reads the connection settings, loads the parent categories
 * and binds them as the data source. If there are none, it shows a message instead. For each group
 * header, ghParentCategory_Format asks for the category's article count. It hides empty categories
 * and attaches a new RptKBDetailsSub to the others. The page header joins two page-count fields
 * into a "Page x of y" line.
 */
namespace Garrario.HelpDesk.Reports
{
	using System;
	using System.Drawing;
	using System.Data;
	using System.ComponentModel;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	using Garrario.HelpDeskBus.Reports;
	using System.Configuration;

	/// <summary>
	/// Summary description for RptKBDetails.
	/// </summary>
	public class RptKBDetails : ActiveReport3
	{
		#region Variable declaration
		/// <summary>
		/// Set in ReportStart from app settings and reused by ghParentCategory_Format to build a
		/// fresh KnowledgeBase for each group, so groups can only format after ReportStart has run.
		/// </summary>
		private string strConnectionString;
		private string strDbType;
		private KnowledgeBase objKnowledgeBase;
		/// <summary>
		/// Null until ReportStart fills it; ghParentCategory_Format reads its row count, so it
		/// depends on that assignment having happened.
		/// </summary>
		private DataTable dtKBParentCategories;
		private string vLogoSrc;
		#endregion
		#region  Activex Report Designer generated code 

		public RptKBDetails()
		{
			//
			// Required for ActiveX Reports Designer support
			//
			InitializeComponent();
			
			// Event Hook up.
			ReportStart += new EventHandler(RptKBDetails_ReportStart);
			this.Detail.Format += new EventHandler(this.Detail_Format);
			this.ghParentCategory.Format += new EventHandler(this.ghParentCategory_Format);
		}

		
		#endregion		
					
					
		/// <summary>
		/// Write-only; set before the report runs, because it is read in ReportStart.
		/// </summary>
		public string LogoSrc
		{						
			set
			{
				vLogoSrc = value;
			}
		}
		
		/// <summary>
		/// Runs once before any section formats; it sets up the page, the header text, the data
		/// binding and the empty-result layout.
		/// </summary>
		private void RptKBDetails_ReportStart(object sender, EventArgs eArgs)
		{
	
			try
			{

				if(!string.IsNullOrEmpty(vLogoSrc))
				{
					// The logo is optional; an empty or null path leaves the picture blank, but a
					// bad path throws here and stops the report.
					this.pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);
				}
				// Margins are in the same units as the 8.5 × 11 paper, so 0.30 left + 7.84375
				// print width + 0.1 right = 8.24375 fits the 8.5 width.
				this.PageSettings.Orientation = PageOrientation.Default;
				this.PageSettings.Margins.Left = 0.30f;
				this.PageSettings.Margins.Right = 0.1f;
				this.PageSettings.Margins.Top = 0.4f;
				this.PageSettings.Margins.Bottom = 0.5f;
				// Fixed format, e.g. "03/07/2024 02:05 PM", rather than the current culture's
				// format.
				txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
				
				// Hidden by default so the message appears only in the no-categories branch below.
				this.txtMessage.Visible = false;
								
				strConnectionString = ConfigurationSettings.AppSettings["ConnectionString"];
				
				strDbType = ConfigurationSettings.AppSettings["DbType"];
				
				objKnowledgeBase = new KnowledgeBase(strConnectionString,strDbType);
				
				dtKBParentCategories = objKnowledgeBase.GetParentCategories();
				
				// With no categories the report stays unbound, so only the header and the "no
				// records" message print; the category label and detail are hidden.
				if(dtKBParentCategories.Rows.Count > 0)
				{
					// Grouping and the heading text both use the category name, so rows sharing a
					// name fall into one group.
					ghParentCategory.DataField = "KBCG_CATEGORY_NAME";
					this.txtParentCategory.DataField = "KBCG_CATEGORY_NAME";
					this.DataSource = dtKBParentCategories;
				}
				else
				{
					this.txtMessage.Visible = true;
					this.txtMessage.Text = "No matching records found";
					this.lblParentCategory.Visible = false;
					this.Detail.Visible = false;
				}
				
				


			}
			catch(Exception exp)
			{
				throw exp;
			}


		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			

		}


		/// <summary>
		/// Special event fired for each ParentCategory
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="eArgs"></param>
		private void ghParentCategory_Format(object sender, EventArgs eArgs)
		{
			try
			{
				// Guards the Fields lookup: with no categories no DataSource is bound, yet the
				// empty group header can still format to show the message.
				if(dtKBParentCategories.Rows.Count > 0)
				{
					// A new KnowledgeBase is built for every group, so each category costs one
					// extra data call for the count below.
					objKnowledgeBase = new KnowledgeBase(strConnectionString,strDbType);
					// A category with zero articles hides both its group header and detail, so no
					// empty section or page is printed for it.
					if(objKnowledgeBase.GetArticlesCount(this.Fields["KBCG_CATEGORY_ID"].Value.ToString()) != 0)
					{
						// Visibility is set explicitly both ways, because the same section objects
						// are reused for every group and would otherwise keep the previous group's
						// state.
						this.ghParentCategory.Visible = true;
						this.Detail.Visible = true;
				
						// A new subreport is built per group, keyed by the current row's category
						// id; the heading text comes from the bound txtParentCategory.
						this.SubReport1.Report = new RptKBDetailsSub(this.Fields["KBCG_CATEGORY_ID"].Value.ToString(),this.txtParentCategory.Text);
			
					}
					else
					{
						this.ghParentCategory.Visible = false;
						this.Detail.Visible = false;
					}
				}


			}
			catch(Exception exp)
			{
				throw exp;
			}



		}



		private void PageHeader_BeforePrint(object sender, System.EventArgs eArgs)
		{
			// txtPage and txtPageTot are hidden page-count summaries; this joins them into one
			// visible text such as "Page  2  of  5".
			this.txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " +this.txtPageTot.Text;
		}

		#region ActiveReport Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	
		/// <summary>
		/// Adds the sections in the order page header, group header, detail, group footer, page
		/// footer. Control positions are loaded from the resource file rather than set here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptKBDetails));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.lblParentCategory = new DataDynamics.ActiveReports.Label();
			this.txtParentCategory = new DataDynamics.ActiveReports.TextBox();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.ghParentCategory = new DataDynamics.ActiveReports.GroupHeader();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.SubReport1 = new DataDynamics.ActiveReports.SubReport();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblParentCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtParentCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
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
																							  this.txtPage,
																							  this.label3,
																							  this.txtPageTot,
																							  this.txtPageNo});
			this.PageHeader.Height = 0.7604167f;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			//
			// lblParentCategory
			//
			this.lblParentCategory.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblParentCategory.HyperLink = null;
			this.lblParentCategory.Location = ((System.Drawing.PointF)(resources.GetObject("lblParentCategory.Location")));
			this.lblParentCategory.Name = "lblParentCategory";
			this.lblParentCategory.Size = new System.Drawing.SizeF(1.5f, 0.2f);
			this.lblParentCategory.Text = "Parent Category :";
			this.lblParentCategory.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			this.lblParentCategory.Visible = false;
			//
			// txtParentCategory
			//
			this.txtParentCategory.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtParentCategory.DistinctField = null;
			this.txtParentCategory.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtParentCategory.Location = ((System.Drawing.PointF)(resources.GetObject("txtParentCategory.Location")));
			this.txtParentCategory.Name = "txtParentCategory";
			this.txtParentCategory.OutputFormat = null;
			this.txtParentCategory.Size = new System.Drawing.SizeF(1.875f, 0.188f);
			this.txtParentCategory.Text = null;
			this.txtParentCategory.Visible = false;
			//
			// lblDesc
			//
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(2.875f, 0.5f);
			this.lblDesc.Text = "Knowledge Base Details";
			//
			// pictLogo
			//
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Size = new System.Drawing.SizeF(2.5625f, 0.5625f);
			//
			// label1
			//
			this.label1.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label1.HyperLink = null;
			this.label1.Location = ((System.Drawing.PointF)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.SizeF(0.5625f, 0.25f);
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
			this.txtDate.Size = new System.Drawing.SizeF(1.453125f, 0.25f);
			this.txtDate.Text = null;
			//
			// label2
			//
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label2.HyperLink = null;
			this.label2.Location = ((System.Drawing.PointF)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.SizeF(0.375f, 0.25f);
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
			this.txtPage.Size = new System.Drawing.SizeF(0.234375f, 0.25f);
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = null;
			this.txtPage.Visible = false;
			//
			// label3
			//
			this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label3.HyperLink = null;
			this.label3.Location = ((System.Drawing.PointF)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.SizeF(0.1875f, 0.25f);
			this.label3.Text = "of";
			this.label3.Visible = false;
			//
			// txtPageTot
			//
			this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPageTot.DistinctField = null;
			this.txtPageTot.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPageTot.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageTot.Location")));
			this.txtPageTot.Name = "txtPageTot";
			this.txtPageTot.OutputFormat = null;
			this.txtPageTot.Size = new System.Drawing.SizeF(0.25f, 0.25f);
			this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageTot.Text = null;
			this.txtPageTot.Visible = false;
			//
			// shape1
			//
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(7.8125f, 0.6875f);
			//
			// txtPageNo
			//
			this.txtPageNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPageNo.DistinctField = null;
			this.txtPageNo.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPageNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageNo.Location")));
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.OutputFormat = null;
			this.txtPageNo.Size = new System.Drawing.SizeF(2.0f, 0.1875f);
			this.txtPageNo.Text = null;
			//
			// Detail
			//
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport1});
			this.Detail.Height = 0.7083333f;
			this.Detail.Name = "Detail";
			//
			// SubReport1
			//
			this.SubReport1.CloseBorder = false;
			this.SubReport1.Location = ((System.Drawing.PointF)(resources.GetObject("SubReport1.Location")));
			this.SubReport1.Name = "SubReport1";
			this.SubReport1.Report = null;
			this.SubReport1.Size = new System.Drawing.SizeF(7.875f, 0.5f);
			//
			// PageFooter
			//
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			//
			// ghParentCategory
			//
			this.ghParentCategory.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																									this.txtMessage,
																									this.lblParentCategory,
																									this.txtParentCategory});
			this.ghParentCategory.Height = 0F;
			this.ghParentCategory.Name = "ghParentCategory";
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
			this.txtMessage.Size = new System.Drawing.SizeF(3.0625f, 0.1875f);
			this.txtMessage.Text = null;
			this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// GroupFooter1
			//
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.NewPage = DataDynamics.ActiveReports.NewPage.After;

			//
			// RptKBDetails
			//
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.84375F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.ghParentCategory);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
				"; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
				": italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma" +
				"; font-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma" +
				"; font-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black" +
				"; font-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblParentCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtParentCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
		}
		#endregion

		private DataDynamics.ActiveReports.GroupHeader ghParentCategory;
		/// <summary>
		/// Its NewPage.After setting ends each parent-category group with a page break, so each
		/// visible category starts on a new page.
		/// </summary>
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.SubReport SubReport1;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Label lblParentCategory;
		private DataDynamics.ActiveReports.TextBox txtParentCategory;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label2;
		/// <summary>
		/// With SummaryRunning.All and PageCount this gives the current page number. txtPageTot,
		/// with no running setting, gives the total page count. Both stay hidden and are read only
		/// through txtPageNo.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
	}
}
