/*
 * Builds a landscape product listing report. When the report starts, it loads product rows through
 * the Products business object, using the connection string and database type from the application
 * settings and the Inactive filter value, then binds the rows to three detail text boxes. Callers
 * must set LogoSrc and Inactive before the report runs, because the ReportStart handler reads
 * both. When no rows come back, the column headings and the detail band are hidden and a red
 * message is shown instead. Before each page header prints, the two hidden page-count boxes are
 * combined into one visible page caption.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Configuration;
using Garrario.HelpDeskBus.Reports;

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Summary description for RptProductInfo.
    /// </summary>
    public class RptProductInfo : DataDynamics.ActiveReports.ActiveReport3
    {
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private System.ComponentModel.Container components = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Picture pictLogo;
        private DataDynamics.ActiveReports.Label lblDesc;
        private DataDynamics.ActiveReports.TextBox txtProductName;
        private DataDynamics.ActiveReports.TextBox txtManufacturer;
        private DataDynamics.ActiveReports.TextBox txtProductInfo;
        private DataDynamics.ActiveReports.TextBox txtMessage;
        private DataDynamics.ActiveReports.Label lblProduct;
        private DataDynamics.ActiveReports.Label lblManufacturer;
        private DataDynamics.ActiveReports.Label lblProductInfo;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.TextBox txtPageTot;
        private DataDynamics.ActiveReports.TextBox txtPageNo;
        private Products objProducts;
        private System.Data.DataTable dtProducts;
        private string strConnectionString;
        private string strDbType;
        /// <summary>
        /// Null or empty leaves the logo picture without an image.
        /// </summary>
        private string vLogoSrc;
        /// <summary>
        /// Stays 0 if Inactive is never set, and is passed unchanged to GetProductInfo.
        /// </summary>
        private int vInactive;

        /// <summary>
        /// Clean up any resources being used.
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

        #region Report Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptProductInfo));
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
            this.txtProductName = new DataDynamics.ActiveReports.TextBox();
            this.txtManufacturer = new DataDynamics.ActiveReports.TextBox();
            this.txtProductInfo = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.lblProduct = new DataDynamics.ActiveReports.Label();
            this.lblManufacturer = new DataDynamics.ActiveReports.Label();
            this.lblProductInfo = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductInfo)).BeginInit();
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
            this.PageHeader.Height = 0.7604167F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
            this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
            this.shape1.Name = "shape1";
            this.shape1.Size = new System.Drawing.SizeF(10.0625F, 0.6875F);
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
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblDesc.HyperLink = null;
            this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.SizeF(2.125F, 0.4375F);
            this.lblDesc.Text = "Product Details";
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
            this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Left;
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
            // txtPageTot
            // 
            this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Left;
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
            this.txtProductName,
            this.txtManufacturer,
            this.txtProductInfo});
            this.Detail.Height = 0.3333333F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // txtProductName
            // 
            this.txtProductName.DistinctField = null;
            this.txtProductName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtProductName.Location = ((System.Drawing.PointF)(resources.GetObject("txtProductName.Location")));
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.OutputFormat = null;
            this.txtProductName.Size = new System.Drawing.SizeF(2.9375F, 0.1875F);
            this.txtProductName.Text = null;
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.DistinctField = null;
            this.txtManufacturer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtManufacturer.Location = ((System.Drawing.PointF)(resources.GetObject("txtManufacturer.Location")));
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.OutputFormat = null;
            this.txtManufacturer.Size = new System.Drawing.SizeF(3.1875F, 0.1875F);
            this.txtManufacturer.Text = null;
            // 
            // txtProductInfo
            // 
            this.txtProductInfo.DistinctField = null;
            this.txtProductInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtProductInfo.Location = ((System.Drawing.PointF)(resources.GetObject("txtProductInfo.Location")));
            this.txtProductInfo.Name = "txtProductInfo";
            this.txtProductInfo.OutputFormat = null;
            this.txtProductInfo.Size = new System.Drawing.SizeF(3.5625F, 0.1875F);
            this.txtProductInfo.Text = null;
            // 
            // PageFooter
            // 
            this.PageFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
            this.PageFooter.Height = 0.01041667F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtMessage,
            this.lblProduct,
            this.lblManufacturer,
            this.lblProductInfo});
            this.GroupHeader1.Height = 0.3333333F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
            // 
            // txtMessage
            // 
            this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Left;
            this.txtMessage.BackColor = System.Drawing.Color.White;
            this.txtMessage.DistinctField = null;
            this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtMessage.ForeColor = System.Drawing.Color.Red;
            this.txtMessage.Location = ((System.Drawing.PointF)(resources.GetObject("txtMessage.Location")));
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.OutputFormat = null;
            this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
            this.txtMessage.Text = null;
            this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblProduct.HyperLink = null;
            this.lblProduct.Location = ((System.Drawing.PointF)(resources.GetObject("lblProduct.Location")));
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
            this.lblProduct.Text = "Product Name";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblManufacturer.HyperLink = null;
            this.lblManufacturer.Location = ((System.Drawing.PointF)(resources.GetObject("lblManufacturer.Location")));
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.SizeF(1.1875F, 0.1875F);
            this.lblManufacturer.Text = "Manufacturer";
            // 
            // lblProductInfo
            // 
            this.lblProductInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblProductInfo.HyperLink = null;
            this.lblProductInfo.Location = ((System.Drawing.PointF)(resources.GetObject("lblProductInfo.Location")));
            this.lblProductInfo.Name = "lblProductInfo";
            this.lblProductInfo.Size = new System.Drawing.SizeF(1.875F, 0.1875F);
            this.lblProductInfo.Text = "Product Information";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // RptProductInfo
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.08333F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
                        "-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
                        "-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-" +
                        "family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductInfo)).EndInit();

        }
        #endregion

       public RptProductInfo()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The handler is attached after InitializeComponent, so every control it touches
            // already exists when the report starts.
            ReportStart+=new EventHandler(RptProductInfo_ReportStart);
        }

        /// <summary>
        /// Write-only path to an image file, loaded with Image.FromFile at report start; an
        /// unreadable file raises an exception, which the catch block rethrows.
        /// </summary>
        public string LogoSrc
        {
            set
            {
                vLogoSrc=value;
            }
        }

        /// <summary>
        /// Write-only filter value, forwarded as the only argument to GetProductInfo.
        /// </summary>
        public int Inactive
        {
            set
            {
                vInactive=value;
            }
        }

        private void RptProductInfo_ReportStart(object sender, System.EventArgs eArgs)
        {
             try
             {
                 
                 if (!string.IsNullOrEmpty(vLogoSrc))
                 {
                     pictLogo.Image=System.Drawing.Image.FromFile(vLogoSrc);
                 }
                 // Landscape is needed for the 10.08333 inch PrintWidth: 11 inch paper minus 0.4
                 // and 0.3 inch side margins leaves 10.3 inches, while 8.5 inch portrait paper
                 // could not hold it.
                 PageSettings.Orientation=PageOrientation.Landscape;
                
                //set the page margins
                PageSettings.Margins.Left=0.4F;
                PageSettings.Margins.Right=0.3F;
                PageSettings.Margins.Top=0.4F;
                PageSettings.Margins.Bottom=0.5F;
                 
                //print date on the header
                txtDate.Text=System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");

                //hide the No Matching message
                txtMessage.Visible=false;

                //Create business class
                strConnectionString=ConfigurationSettings.AppSettings["ConnectionString"];
                strDbType=ConfigurationSettings.AppSettings["DbType"];
                objProducts=new Products(strConnectionString,strDbType);
                // The query runs once per report run, here in ReportStart, before any section
                // prints.
                dtProducts=objProducts.GetProductInfo(vInactive);
  
                //if matching records found, then bind the datatable to rpt
                if (dtProducts.Rows.Count>0)
                {
                    // These DataField names must match the column names of the returned table, and
                    // they are set before DataSource so that binding uses them.
                    this.txtManufacturer.DataField="PM_PRODUCT_MANUFACTURER";
                    this.txtProductInfo.DataField = "PM_PRODUCT_INFO";
                    this.txtProductName.DataField = "PM_PRODUCT_NAME";
                    this.DataSource=dtProducts;
               }
               else
               {
                   //show the No Matching message
                   txtMessage.Visible=true;
                   // Hiding the headings and the Detail band leaves only the message in the group
                   // header.
                   this.lblProduct.Visible=false;
                   this.lblProductInfo.Visible=false;
                   this.lblManufacturer.Visible=false;
                   this.Detail.Visible=false;
                   this.txtMessage.Text="No matching records found";

               }  
          }
         catch(System.Exception e) 
         {
	         throw(e);
         }	
        }

        private void PageHeader_BeforePrint(object sender, System.EventArgs eArgs)
        {
            // txtPage (a PageCount with SummaryRunning.All) holds the running page number, and
            // txtPageTot holds the total page count; both are hidden, so only their text is used
            // here, e.g. page 2 of 5 gives "Page  2  of  5".
            txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
        }
    }
}
