/*
 * Defines a single-value report. Its detail section holds one centered Tahoma text box,
 * txtOpenTotal, and its page header and footer have zero height. The text box has no DataField, so
 * its text is not bound to a data column.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptTotalOpenClose.
	/// </summary>
	public class RptTotalOpenClose : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.TextBox txtOpenTotal;

		public RptTotalOpenClose()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
        }
		#region ActiveReports Designer generated code

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region ActiveReport Designer generated code
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptTotalOpenClose));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtOpenTotal = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenTotal)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtOpenTotal});
			this.Detail.Height = 0.3333333F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// txtOpenTotal
			// 
			this.txtOpenTotal.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtOpenTotal.ClassName = "Tahoma(9)";
			this.txtOpenTotal.DistinctField = null;
			this.txtOpenTotal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOpenTotal.Location = ((System.Drawing.PointF)(resources.GetObject("txtOpenTotal.Location")));
			this.txtOpenTotal.Name = "txtOpenTotal";
			this.txtOpenTotal.OutputFormat = null;
			this.txtOpenTotal.Size = new System.Drawing.SizeF(0.5625F, 0.3125F);
			this.txtOpenTotal.Text = null;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// RptTotalOpenClose
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			((System.ComponentModel.ISupportInitialize)(this.txtOpenTotal)).EndInit();

		}
		#endregion

	}
}
