/*
 * Renders the hardware rows of a help-desk subreport from a database query. The caller assigns a
 * SqlDBDataSource or OleDBDataSource and then sets AssetID, which rewrites that source's SQL, so
 * the order of those two steps matters. As each detail row is formatted, detail_Format builds the
 * model text from the row's fields, while the class column binds straight to HDW_CLASS. The group
 * header carries the title label and is kept with the first detail row.
 */
#region

using System;
using System.Data.OleDb;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

#endregion

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Subreport listing the hardware currently installed on one workstation, shown under a single
    /// header and sorted by hardware class.
    /// </summary>
    public class ComputerHardwareDetail : ActiveReport3
    {
        #region Private Variables

        #region Controls

        private Detail detail;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        /// <summary>
        /// Has no DataField, so its text comes only from detail_Format.
        /// </summary>
        private TextBox txtHardwareModel;
        private TextBox txtHardwareClass;
        private Label lblHardwareInformation;

        #endregion

        #endregion

        public ComputerHardwareDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only. Setting it replaces the SQL of the data source already assigned, so a
        /// SqlDBDataSource or OleDBDataSource must be in place first; any other source type makes
        /// the cast throw.
        /// </summary>
        public int AssetID
        {
            set
            {
                // WHW_DATE_OUT = 0 keeps only rows with no removal date, meaning hardware still
                // installed.
                var myCommand = new System.Text.StringBuilder (@"
SELECT
	[HDW_ID]
	,[HDW_CLASS]
	,[HDW_MFG]
	,[HDW_MODEL]
	,[HDW_BASE_MODEL]
	,[HDW_CAPACITY]
	,[HDW_REVISION]
	,[HDW_USER_NOTE]
	,[HDW_INFO]
	,[WHW_HDW_INSTANCE]
	,[WHW_USER_NOTE]
	,[WHW_HDW_INFO]
	,[WHW_SERIAL]
FROM
				[CI_HDW_MSTR]
	INNER JOIN	[CI_WKS_HDW]	ON	[CI_HDW_MSTR].[HDW_ID]	=	[CI_WKS_HDW].[WHW_HDW_ID]
WHERE
		[WHW_DATE_OUT]		=	0");

                // Zero skips the workstation filter, so installed hardware for every workstation
                // is returned.
                if (value != 0)
                {
                    // The int is appended as its decimal digits, so 42 gives "AND [WHW_WKS_ID] =
                    // 42".
                    myCommand.Append(@"
	AND	[WHW_WKS_ID]		=	")
                        .Append(value);
                }

                // Appended after the optional filter so ORDER BY stays the final clause of the
                // query.
                myCommand.Append(@"
ORDER BY
	[HDW_CLASS]");

                // Any source that is not a SqlDBDataSource is treated as OLE DB.
                if (this.DataSource is DataDynamics.ActiveReports.DataSources.SqlDBDataSource)
                {
                    ((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.DataSource).SQL = myCommand.ToString();
                }
                else
                {
                    ((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.DataSource).SQL = myCommand.ToString();
                }
            }
        }

        /// <summary>
        /// Model and instance are combined only when both fields are present, for example model X
        /// with instance 2 shows as "X (2)".
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            if (this.Fields [ "HDW_MODEL" ].Value != null && this.Fields [ "WHW_HDW_INSTANCE" ].Value != null)
            {
                txtHardwareModel.Text = this.Fields [ "HDW_MODEL" ].Value + " (" + this.Fields [ "WHW_HDW_INSTANCE" ].Value + ")";
            }
            else
            {
                // Shows the model alone when the instance is missing; a null model becomes an
                // empty string, leaving the box blank.
                txtHardwareModel.Text = Convert.ToString(this.Fields [ "HDW_MODEL" ].Value);
            }
        }


        #region ActiveReports Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The class column spans 0.0625 to 1.5625 inches and the model column starts at 1.625,
        /// leaving a small gap between them; the footer has zero height so it adds no space.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(ComputerHardwareDetail));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtHardwareModel = new DataDynamics.ActiveReports.TextBox();
            this.txtHardwareClass = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblHardwareInformation = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHardwareInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] { this.txtHardwareModel, this.txtHardwareClass });
            this.detail.Height = 0.2395833F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtHardwareModel
            // 
            this.txtHardwareModel.Border.BottomColor = System.Drawing.Color.Black;
            this.txtHardwareModel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtHardwareModel.Border.LeftColor = System.Drawing.Color.Black;
            this.txtHardwareModel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtHardwareModel.Border.RightColor = System.Drawing.Color.Black;
            this.txtHardwareModel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtHardwareModel.Border.TopColor = System.Drawing.Color.Black;
            this.txtHardwareModel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtHardwareModel.CanShrink = true;
            this.txtHardwareModel.Height = 0.1875F;
            this.txtHardwareModel.Left = 1.625F;
            this.txtHardwareModel.MultiLine = false;
            this.txtHardwareModel.Name = "txtHardwareModel";
            this.txtHardwareModel.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; white-space: nowrap; ";
            this.txtHardwareModel.Text = null;
            this.txtHardwareModel.Top = 0F;
            this.txtHardwareModel.Width = 4.8125F;
            // 
            // txtHardwareClass
            // 
            this.txtHardwareClass.Border.BottomColor = System.Drawing.Color.Black;
            this.txtHardwareClass.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtHardwareClass.Border.LeftColor = System.Drawing.Color.Black;
            this.txtHardwareClass.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtHardwareClass.Border.RightColor = System.Drawing.Color.Black;
            this.txtHardwareClass.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtHardwareClass.Border.TopColor = System.Drawing.Color.Black;
            this.txtHardwareClass.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtHardwareClass.CanShrink = true;
            this.txtHardwareClass.DataField = "HDW_CLASS";
            this.txtHardwareClass.Height = 0.1875F;
            this.txtHardwareClass.Left = 0.0625F;
            this.txtHardwareClass.Name = "txtHardwareClass";
            this.txtHardwareClass.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtHardwareClass.Text = null;
            this.txtHardwareClass.Top = 0F;
            this.txtHardwareClass.Width = 1.5F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] { this.lblHardwareInformation });
            this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 0.2291667F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";

            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";

            // 
            // lblHardwareInformation
            // 
            this.lblHardwareInformation.Border.BottomColor = System.Drawing.Color.Black;
            this.lblHardwareInformation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHardwareInformation.Border.LeftColor = System.Drawing.Color.Black;
            this.lblHardwareInformation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHardwareInformation.Border.RightColor = System.Drawing.Color.Black;
            this.lblHardwareInformation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHardwareInformation.Border.TopColor = System.Drawing.Color.Black;
            this.lblHardwareInformation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHardwareInformation.Height = 0.1875F;
            this.lblHardwareInformation.HyperLink = null;
            this.lblHardwareInformation.Left = 0F;
            this.lblHardwareInformation.Name = "lblHardwareInformation";
            this.lblHardwareInformation.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblHardwareInformation.Text = "Hardware and Device Driver Information";
            this.lblHardwareInformation.Top = 0F;
            this.lblHardwareInformation.Width = 2.625F;
            // 
            // ComputerHardwareDetail
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHardwareInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
