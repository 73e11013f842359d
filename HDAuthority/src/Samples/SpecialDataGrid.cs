/*
 * Loads every row of the ISSUES table into a grid. InitializeValues fills arrTableInfo with four
 * column descriptors (column name, a numeric string, .NET type name) and sets intTotalFields.
 * BuildList must run after it, because it reads both to build a typed DataTable, copy each reader
 * row into it, bind it to dgIssues and pass the descriptors to FormatDataGrid. The grid's
 * InitializeLayout handler replaces each column header with a label looked up by column name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.Common.DateEngine;



namespace Garrario.HelpDesk.Samples
{
	public class SpecialDataGrid : MdiFreeFloatChildTemplate
	{
		private int intTotalFields;
		private int intDataGridWidth;
		/// <summary>
		/// Four descriptor rows of five slots each; only slots 0 to 2 are filled.
		/// </summary>
		private string[,] arrTableInfo = new string[4,5];
		private Garrario.HelpDesk.UIControls.KSLabel lblhdnSummaryHeader;
		private Garrario.HelpDesk.UIControls.KSDataGrid dgIssues;
		private System.ComponentModel.Container components;

		public SpecialDataGrid()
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
			if ( disposing )
			{
				if ( components != null )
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
			this.lblhdnSummaryHeader = new Garrario.HelpDesk.UIControls.KSLabel();
			this.dgIssues = new Garrario.HelpDesk.UIControls.KSDataGrid();
			((System.ComponentModel.ISupportInitialize)(this.dgIssues)).BeginInit();
			this.SuspendLayout();
			// 
			// lblhdnSummaryHeader
			// 
			this.lblhdnSummaryHeader.BackColor = System.Drawing.Color.Transparent;
			this.lblhdnSummaryHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblhdnSummaryHeader.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(155)), ((System.Byte)(194)), ((System.Byte)(227)));
			this.lblhdnSummaryHeader.Location = new System.Drawing.Point(120, 304);
			this.lblhdnSummaryHeader.Name = "lblhdnSummaryHeader";
			this.lblhdnSummaryHeader.Size = new System.Drawing.Size(112, 15);
			this.lblhdnSummaryHeader.TabIndex = 1;
			this.lblhdnSummaryHeader.Text = "Issue Description";
			this.lblhdnSummaryHeader.Visible = false;
			// 
			// dgIssues
			// 
			this.dgIssues.Location = new System.Drawing.Point(32, 48);
			this.dgIssues.Name = "dgIssues";
			this.dgIssues.Size = new System.Drawing.Size(488, 208);
			this.dgIssues.TabIndex = 2;
			this.dgIssues.Text = "dgIssues";
			this.dgIssues.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgIssues_InitializeLayout);
			// 
			// DataGridSample
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(696, 341);
			this.Controls.Add(this.dgIssues);
			this.Controls.Add(this.lblhdnSummaryHeader);
			this.Name = "SpecialDataGrid";
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Tag = "5000*5005";
			this.Text = "DataGridSample";
			this.Load += new System.EventHandler(this.DataGridSample_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgIssues)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void InitializeValues()
		{
			arrTableInfo[0,0] = "IS_ISSUE_NO";
			arrTableInfo[0,1] = "0";
			arrTableInfo[0,2] = "System.Int64";
			arrTableInfo[1,0] ="IS_RECEIVED_DATETIME";
			arrTableInfo[1,1] = "100";
			arrTableInfo[1,2] = "System.DateTime";
			arrTableInfo[2,0] = "IS_TIME_SPENT";
			arrTableInfo[2,1] ="100";
			arrTableInfo[2,2] = "System.String";
			arrTableInfo[3,0] ="IS_SUMMARY";
			arrTableInfo[3,1] = "250";
			arrTableInfo[3,2] = "System.String";
			// GetUpperBound(0) is 3 here, so intTotalFields becomes 4.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
		}
		private void BuildList()
		{
			DbClient dbTemp = new DbClient();
			DateParser objDate = new DateParser();

			DataTable dtTable = new DataTable();
			DataRow dtRow;

			for(int i = 0; i < intTotalFields; i++)
			{
				// Each column's type comes from the name stored in slot 2, such as System.Int64.
				dtTable.Columns.Add(arrTableInfo[i,0],System.Type.GetType(arrTableInfo[i,2]));

			}

			String strSQLStatement = "Select * FROM ISSUES ";

			IDataReader drTemp = dbTemp.GetDataReader(strSQLStatement);
			int intCounter = 0;
			
			while(drTemp.Read())
			{
				intCounter++;
				dtRow = dtTable.NewRow();
				
				for (int j = 0; j < intTotalFields; j++)
				{
					// Date columns hold a number in the database; it is converted to date text
					// with GetDateFromNumber and then parsed.
					if (arrTableInfo[j,2] == "System.DateTime")					
						dtRow[arrTableInfo[j,0]] = DateTime.Parse(objDate.GetDateFromNumber(long.Parse(drTemp[arrTableInfo[j,0]].ToString())));
					else if (arrTableInfo[j,2] == "System.Boolean")
					{
						// A stored 0 maps to true and any other integer to false; no current
						// descriptor uses System.Boolean.
						if (int.Parse(drTemp[arrTableInfo[j,0]].ToString()) == 0)
							dtRow[arrTableInfo[j,0]] = true;
						else
							dtRow[arrTableInfo[j,0]] = false;
					}
					else
						dtRow[arrTableInfo[j,0]] = drTemp[arrTableInfo[j,0]];
					
				}

				dtTable.Rows.Add(dtRow);								
			}

			// The reader is closed only after every row has been copied.
			drTemp.Close();

			dgIssues.DataSource = dtTable;
			dgIssues.DataBind();
			dgIssues.FormatDataGrid(arrTableInfo,this.gstrFormName);
			
		}


		private void DataGridSample_Load(object sender, System.EventArgs e)
		{
			InitializeValues();
			
			BuildList();

		}

		private void dgIssues_DoubleClick(object sender, System.EventArgs e)
		{			
			GetSelectedRowDetails();
		}

		private void GetSelectedRowDetails()
		{
			int imagePressed;

			// Requires an active row; its index is used to read the first cell, which holds
			// IS_ISSUE_NO.
			imagePressed = dgIssues.ActiveRow.Index;

			String strIssueNo = dgIssues.Rows[imagePressed].Cells[0].Text.ToString();			
			
			KSMessageBox("MSG_ISSUE_DELETION_SAMPLE", "Morpheus Samples", strIssueNo, MessageBoxButtons.OK);
		}

		private void dgIssues_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			for(int i = 0; i < intTotalFields; i++)
			{
				// Each header caption is looked up by the column's database name.
				dgIssues.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].Header.Caption = GetDBLabelText(arrTableInfo[i,0]);
			}
		}

	}
}
