using System;
using DataDynamics.ActiveReports;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Subreport of ComputerSummary: the user details recorded by a workstation's last audit
	/// (the WAD_USER_* columns of CI_WKS_AUDIT), under a single header, two to a line as the
	/// workstation summary shows them.
	/// </summary>
	public class ComputerUserDetail : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblUserInformation;

		public ComputerUserDetail()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Builds the query that feeds the report: the row of the asset's last audit. A value of 0
		/// adds no asset filter. DataSource must already be set to an SqlDBDataSource or
		/// OleDBDataSource, or the cast fails.
		/// </summary>
		public int AssetID
		{
			set
			{
				string strSql =
					@"
SELECT
	[WAD_USER_NAME]
	,[WAD_USER_TITLE]
	,[WAD_USER_COMPANY]
	,[WAD_USER_DEPT]
	,[WAD_USER_LOCATION]
	,[WAD_USER_ACCOUNT]
	,[WAD_USER_PHONE]
	,[WAD_USER_CELL]
	,[WAD_USER_FAX]
	,[WAD_USER_MODEM]
FROM
				[ASSETS]
	INNER JOIN	[CI_WKS_AUDIT]	ON	[CI_WKS_AUDIT].[WAD_WKS_ID]		=	[ASSETS].[AT_ASSET_ID]
								AND	[CI_WKS_AUDIT].[WAD_AUDIT_DATE]	=	[ASSETS].[AT_LAST_AUDIT]
WHERE
		[AT_ASSET_TYPE_ID]	=	-1";

				if (value != 0)
				{
					strSql += "\r\n\tAND\t[AT_ASSET_ID]\t\t=\t" + value;
				}

				if (this.DataSource is DataDynamics.ActiveReports.DataSources.SqlDBDataSource)
				{
					((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.DataSource).SQL = strSql;
				}
				else
				{
					((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.DataSource).SQL = strSql;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Adds a bold caption and the text box bound to its column at the given place of the
		/// detail (two pairs a line).
		/// </summary>
		private void AddField(string caption, string dataField, int index)
		{
			float left = (index % 2) * 3.25F;
			float top = (index / 2) * 0.1875F;

			DataDynamics.ActiveReports.Label label = new DataDynamics.ActiveReports.Label();
			label.Name = "lbl" + dataField;
			label.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			label.Text = caption + ":";
			label.Left = left;
			label.Top = top;
			label.Width = 1F;
			label.Height = 0.1875F;

			DataDynamics.ActiveReports.TextBox textBox = new DataDynamics.ActiveReports.TextBox();
			textBox.Name = "txt" + dataField;
			textBox.DataField = dataField;
			textBox.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			textBox.Left = left + 1.0625F;
			textBox.Top = top;
			textBox.Width = 2.125F;
			textBox.Height = 0.1875F;

			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] { label, textBox });
		}

		private void InitializeComponent()
		{
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblUserInformation = new DataDynamics.ActiveReports.Label();
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.ColumnSpacing = 0F;
			this.detail.Height = 0.9375F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			AddField("User", "WAD_USER_NAME", 0);
			AddField("Title", "WAD_USER_TITLE", 1);
			AddField("Company", "WAD_USER_COMPANY", 2);
			AddField("Department", "WAD_USER_DEPT", 3);
			AddField("Location", "WAD_USER_LOCATION", 4);
			AddField("Account", "WAD_USER_ACCOUNT", 5);
			AddField("Phone", "WAD_USER_PHONE", 6);
			AddField("Cell", "WAD_USER_CELL", 7);
			AddField("Fax", "WAD_USER_FAX", 8);
			AddField("Modem", "WAD_USER_MODEM", 9);
			// 
			// groupHeader1
			// 
			this.groupHeader1.CanShrink = true;
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] { this.lblUserInformation });
			this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.groupHeader1.Height = 0.2604167F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.01041667F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// lblUserInformation
			// 
			this.lblUserInformation.Height = 0.1875F;
			this.lblUserInformation.Left = 0F;
			this.lblUserInformation.Name = "lblUserInformation";
			this.lblUserInformation.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblUserInformation.Text = "User Information";
			this.lblUserInformation.Top = 0F;
			this.lblUserInformation.Width = 2.625F;
			// 
			// ComputerUserDetail
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
		}
	}
}
