/*
 * A sample form that lists every issue's number and received date in a read-only grid when the
 * form loads. The query reads both columns straight from the ISSUES table. Each stored date number
 * is turned into a DateTime through the date engine. The filled table is then bound to the grid,
 * which selects whole rows and sorts on several header clicks.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Garrario.HelpDesk.UIControls;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.Samples
{
	/// <summary>
	/// Summary description for DateGrid.
	/// </summary>
	public class DateGrid : System.Windows.Forms.Form
	{
		private Garrario.HelpDesk.UIControls.KSDataGrid ksDataGrid1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DateGrid()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.ksDataGrid1 = new Garrario.HelpDesk.UIControls.KSDataGrid();
			((System.ComponentModel.ISupportInitialize)(this.ksDataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// ksDataGrid1
			// 
			ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ksDataGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ksDataGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ksDataGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
			appearance9.FontData.Name = "Arial";
			appearance9.FontData.SizeInPoints = 8F;
			appearance9.ForeColor = System.Drawing.Color.Black;
			this.ksDataGrid1.DisplayLayout.Override.CellAppearance = appearance9;
			this.ksDataGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			appearance12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			appearance12.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			appearance12.FontData.Name = "Tahoma";
			appearance12.FontData.SizeInPoints = 8F;
			appearance12.ForeColor = System.Drawing.Color.White;
			this.ksDataGrid1.DisplayLayout.Override.HeaderAppearance = appearance12;
			this.ksDataGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ksDataGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance1;
			appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ksDataGrid1.DisplayLayout.Override.RowAppearance = appearance4;
			appearance11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(198)), ((System.Byte)(206)));
			appearance11.ForeColor = System.Drawing.Color.Black;
			this.ksDataGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance11;
			this.ksDataGrid1.Location = new System.Drawing.Point(40, 56);
			this.ksDataGrid1.Name = "ksDataGrid1";
			this.ksDataGrid1.Size = new System.Drawing.Size(376, 168);
			this.ksDataGrid1.TabIndex = 0;
			this.ksDataGrid1.Text = "ksDataGrid1";
			// 
			// DateGrid
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(544, 381);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.ksDataGrid1});
			this.Name = "DateGrid";
			this.Text = "DateGrid";
			this.Load += new System.EventHandler(this.DateGrid_Load);
			((System.ComponentModel.ISupportInitialize)(this.ksDataGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The query runs on each Load of the form.
		/// </summary>
		private void DateGrid_Load(object sender, System.EventArgs e)
		{
			BuildList();
		}

		private void BuildList()
		{
			// Both the database client and the date parser are local, so each load uses new ones.
			DbClient dbClient = new DbClient();
			DateParser dateParser = new DateParser();
			DataTable dt = new DataTable();
			// Typed columns let the grid's multi-column header sort order issue numbers
			// numerically and dates chronologically, instead of as text.
			dt.Columns.Add("IS_ISSUE_NO",System.Type.GetType("System.Int32"));
			dt.Columns.Add("IS_RECEIVED_DATE",System.Type.GetType("System.DateTime"));
			DataRow workRow;

			string sSQL="Select IS_ISSUE_NO,IS_RECEIVED_DATE FROM ISSUES ";
			IDataReader rs=dbClient.GetDataReader(sSQL);
			while(rs.Read())
			{
				workRow=dt.NewRow();
				// The issue number is copied as read into the Int32 column.
				workRow["IS_ISSUE_NO"]=rs["IS_ISSUE_NO"];
				// The stored date is a number, so it goes through the date engine and back through
				// DateTime.Parse under the current culture. A null or non-numeric value leaves
				// the date empty for that row.
				try
				{
					workRow["IS_RECEIVED_DATE"]=DateTime.Parse(dateParser.GetDateFromNumber(long.Parse(rs["IS_RECEIVED_DATE"].ToString())));
				}
				catch(FormatException)
				{
				}
				catch(OverflowException)
				{
				}
				// The row is added even when its date was left empty, so every issue appears.
				dt.Rows.Add(workRow);
			}
			rs.Close();
			// The table is bound only after all rows are added, so the grid shows the complete
			// list at once.
			ksDataGrid1.DataSource=dt;
			ksDataGrid1.DataBind();

		}

	
	}

}
