/*
 * Shows every row of the ISSUES table in a read-only grid limited to three columns. When the form
 * loads, InitializeValues fills arrTableInfo and intTotalFields, and BuildList uses both to create
 * typed DataTable columns, copy matching fields from a data reader, bind the table and apply
 * FormatDataGrid styling. The grid's InitializeLayout handler walks the same array to set header
 * captions, and its BeforeRowsDeleted handler cancels every row deletion. The FormatButton helpers
 * build button appearances and differ only in font and themed alpha.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.UIControls;
using Infragistics.Win.UltraWinGrid;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDesk.Samples
{
	public class SimpleDataGrid : MdiChildTemplate
	{
		/// <summary>
		/// One row per displayed column: [i,0] is the name used for the DataTable column, the
		/// reader field and the grid column, [i,1] is a number kept as text, and [i,2] is a type
		/// name resolved with Type.GetType.
		/// </summary>
		private string [ , ] arrTableInfo = new string[3,3];
		/// <summary>
		/// Count of rows in arrTableInfo, set by InitializeValues; it stays zero until then, so the
		/// column loops in BuildList and the layout handler do nothing before it.
		/// </summary>
		private int intTotalFields;
		private Garrario.HelpDesk.UIControls.KSDataGrid dgIssues;
		private Garrario.HelpDesk.UIControls.KSButton ksButton1;
		private Garrario.HelpDesk.UIControls.KSButton ksButton2;
		private Garrario.HelpDesk.UIControls.KSButton ksButton3;
		private Garrario.HelpDesk.UIControls.KSButton ksButton4;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SimpleDataGrid()
		{
			InitializeComponent();
		}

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
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      this.dgIssues = new Garrario.HelpDesk.UIControls.KSDataGrid();
      this.ksButton1 = new Garrario.HelpDesk.UIControls.KSButton();
      this.ksButton2 = new Garrario.HelpDesk.UIControls.KSButton();
      this.ksButton3 = new Garrario.HelpDesk.UIControls.KSButton();
      this.ksButton4 = new Garrario.HelpDesk.UIControls.KSButton();
      ((System.ComponentModel.ISupportInitialize)(this.dgIssues)).BeginInit();
      this.SuspendLayout();
      // 
      // dgIssues
      // 
      this.dgIssues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgIssues.Cursor = System.Windows.Forms.Cursors.Default;
      this.dgIssues.Location = new System.Drawing.Point(24, 16);
      this.dgIssues.Name = "dgIssues";
      this.dgIssues.Size = new System.Drawing.Size(456, 184);
      this.dgIssues.TabIndex = 0;
      this.dgIssues.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.dgIssues_BeforeRowsDeleted);
      this.dgIssues.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgIssues_InitializeLayout);
      // 
      // ksButton1
      // 
      this.ksButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
      appearance9.ForeColor = System.Drawing.Color.Black;
      this.ksButton1.Appearance = appearance9;
      this.ksButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
      this.ksButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      appearance1.BackColor = System.Drawing.Color.White;
      appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ksButton1.HotTrackAppearance = appearance1;
      this.ksButton1.HotTracking = true;
      this.ksButton1.Location = new System.Drawing.Point(40, 224);
      this.ksButton1.Name = "ksButton1";
      appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
      appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ksButton1.PressedAppearance = appearance6;
      this.ksButton1.ShowOutline = false;
      this.ksButton1.TabIndex = 1;
      this.ksButton1.Text = "ksButton1";
      // 
      // ksButton2
      // 
      this.ksButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
      appearance17.ForeColor = System.Drawing.Color.Black;
      this.ksButton2.Appearance = appearance17;
      this.ksButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
      this.ksButton2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      appearance5.BackColor = System.Drawing.Color.White;
      appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ksButton2.HotTrackAppearance = appearance5;
      this.ksButton2.HotTracking = true;
      this.ksButton2.Location = new System.Drawing.Point(160, 224);
      this.ksButton2.Name = "ksButton2";
      appearance19.BackColor = System.Drawing.Color.WhiteSmoke;
      appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ksButton2.PressedAppearance = appearance19;
      this.ksButton2.ShowOutline = false;
      this.ksButton2.TabIndex = 2;
      this.ksButton2.Text = "ksButton2";
      // 
      // ksButton3
      // 
      this.ksButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
      appearance20.ForeColor = System.Drawing.Color.Black;
      this.ksButton3.Appearance = appearance20;
      this.ksButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
      this.ksButton3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      appearance2.BackColor = System.Drawing.Color.White;
      appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ksButton3.HotTrackAppearance = appearance2;
      this.ksButton3.HotTracking = true;
      this.ksButton3.Location = new System.Drawing.Point(272, 224);
      this.ksButton3.Name = "ksButton3";
      appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
      appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ksButton3.PressedAppearance = appearance21;
      this.ksButton3.ShowOutline = false;
      this.ksButton3.TabIndex = 3;
      this.ksButton3.Text = "ksButton3";
      // 
      // ksButton4
      // 
      this.ksButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
      appearance22.ForeColor = System.Drawing.Color.Black;
      this.ksButton4.Appearance = appearance22;
      this.ksButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
      this.ksButton4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      appearance23.BackColor = System.Drawing.Color.White;
      appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ksButton4.HotTrackAppearance = appearance23;
      this.ksButton4.HotTracking = true;
      this.ksButton4.Location = new System.Drawing.Point(384, 224);
      this.ksButton4.Name = "ksButton4";
      appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
      appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ksButton4.PressedAppearance = appearance24;
      this.ksButton4.ShowOutline = false;
      this.ksButton4.TabIndex = 4;
      this.ksButton4.Text = "ksButton4";
      // 
      // SimpleDataGrid
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
      this.ClientSize = new System.Drawing.Size(528, 277);
      this.Controls.Add(this.ksButton4);
      this.Controls.Add(this.ksButton3);
      this.Controls.Add(this.ksButton2);
      this.Controls.Add(this.ksButton1);
      this.Controls.Add(this.dgIssues);
      this.Name = "SimpleDataGrid";
      this.Tag = "5000*5004";
      this.Text = "SimpleDataGrid";
      this.Load += new System.EventHandler(this.SimpleDataGrid_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgIssues)).EndInit();
      this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Must run before BuildList, which reads both arrTableInfo and intTotalFields.
		/// </summary>
		private void InitializeValues()
		{
			arrTableInfo[0,0] = "IS_ISSUE_NO";
			arrTableInfo[0,1] = "0";
			// Type names are namespace-qualified so Type.GetType can resolve these core types from
			// the string alone.
			arrTableInfo[0,2] = "System.Int64";

			arrTableInfo[1,0] = "IS_PHONE";
			arrTableInfo[1,1] = "100";
			arrTableInfo[1,2] = "System.String";

			arrTableInfo[2,0] = "IS_SUMMARY";
			arrTableInfo[2,1] = "250";
			arrTableInfo[2,2] = "System.String";
			
			// GetUpperBound(0) is the last index of the first dimension, here 2, so the count is
			// 3.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
		}
		private void BuildList()
		{
			Garrario.Common.NativeData.DbClient objNativeClient = new Garrario.Common.NativeData.DbClient();
			DataRow objRow;
			DataTable dtblIssue = new DataTable();
			int intField = 0;

			// Columns are added in array order with the resolved types, e.g. IS_ISSUE_NO as Int64
			// and IS_PHONE as String.
			for (intField = 0;intField < intTotalFields; intField++)
			{
				dtblIssue.Columns.Add(arrTableInfo[intField,0], System.Type.GetType(arrTableInfo[intField,2]));
			}
			// Every column is selected, but only the three named in arrTableInfo are copied, so
			// each of those names must exist in the result set.
			string strSql ="Select * FROM ISSUES ";

			IDataReader dr = objNativeClient.GetDataReader(strSql);
			int intCount = 0;
			while (dr.Read())
			{
				intCount ++;	
				objRow = dtblIssue.NewRow();
				for(int i = 0; i < intTotalFields; i++)
				{
					// Each value is copied by column name; a database null arrives from the reader
					// as DBNull and is stored that way.
					objRow[arrTableInfo[i,0]] = dr[arrTableInfo[i,0]];
				}
				dtblIssue.Rows.Add(objRow);
			}
			dr.Close();
			// The fully built table becomes the grid's source, and styling is applied after the
			// bind.
			dgIssues.DataSource = dtblIssue;
			dgIssues.DataBind();
			FormatDataGrid(arrTableInfo, "SimpleDataGrid");
		}

		/// <summary>
		/// Fills the column definitions first, then loads and binds the data that depends on them.
		/// </summary>
		private void SimpleDataGrid_Load(object sender, System.EventArgs e)
		{
			InitializeValues();
			BuildList();
		}
		private void dgIssues_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			DeleteIssue();
			// Cancelling stops the grid from removing the selected rows, so they remain in both
			// the grid and the bound table.
			e.Cancel = true;
		}
		private void DeleteIssue()
		{

		}

		/// <summary>
		/// The table is flat, so band 0 holds all its columns; each header caption is set to the
		/// raw column name, such as IS_SUMMARY.
		/// </summary>
		private void dgIssues_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			for(int i = 0; i < intTotalFields; i++)
			{
				dgIssues.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].Header.Caption = arrTableInfo[i,0];
			}
		}
		// Format Buttons
		private void FormatButton(Garrario.HelpDesk.UIControls.KSButton objButton)
		{
			// Builds a resting appearance and one hot-track appearance shared by the hover and
			// pressed states, with a regular Verdana font.
			Infragistics.Win.Appearance appButtonPad = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appHotTracking = new Infragistics.Win.Appearance();

			appButtonPad.BackColor = System.Drawing.Color.FromArgb(246,246,243);
			appButtonPad.ForeColor = System.Drawing.Color.Black;
			appButtonPad.ThemedElementAlpha = Infragistics.Win.Alpha.Default;
			objButton.Appearance = appButtonPad;
			objButton.Font = new Font("Verdana", 8.25f, FontStyle.Regular);
			appHotTracking.BackColor = System.Drawing.Color.White;
			appHotTracking.BackColor2 = System.Drawing.Color.FromArgb(255,255,192);
			appHotTracking.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appHotTracking.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			objButton.HotTrackAppearance = appHotTracking;
			objButton.PressedAppearance = appHotTracking;
			objButton.HotTracking  = true;
			objButton.ShowOutline = false;
		}
		// Format Buttons
		private void FormatButton2(Garrario.HelpDesk.UIControls.KSButton objButton)
		{
			// Same as FormatButton except the font is regular Arial.
			Infragistics.Win.Appearance appButtonPad = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appHotTracking = new Infragistics.Win.Appearance();

			appButtonPad.BackColor = System.Drawing.Color.FromArgb(246,246,243);
			appButtonPad.ForeColor = System.Drawing.Color.Black;
			appButtonPad.ThemedElementAlpha = Infragistics.Win.Alpha.Default;
			objButton.Appearance = appButtonPad;
			objButton.Font = new Font("Arial", 8.25f, FontStyle.Regular);
			appHotTracking.BackColor = System.Drawing.Color.White;
			appHotTracking.BackColor2 = System.Drawing.Color.FromArgb(255,255,192);
			appHotTracking.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appHotTracking.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			objButton.HotTrackAppearance = appHotTracking;
			objButton.PressedAppearance = appHotTracking;
			objButton.HotTracking  = true;
			objButton.ShowOutline = false;
		}
		
		// Format Buttons
		private void FormatButton3(Garrario.HelpDesk.UIControls.KSButton objButton)
		{
			// Same as FormatButton2 but with bold Arial and a transparent themed element alpha on
			// the resting appearance.
			Infragistics.Win.Appearance appButtonPad = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appHotTracking = new Infragistics.Win.Appearance();

			appButtonPad.BackColor = System.Drawing.Color.FromArgb(246,246,243);
			appButtonPad.ForeColor = System.Drawing.Color.Black;
			appButtonPad.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			objButton.Appearance = appButtonPad;
			objButton.Font = new Font("Arial", 8.25f, FontStyle.Bold);
			appHotTracking.BackColor = System.Drawing.Color.White;
			appHotTracking.BackColor2 = System.Drawing.Color.FromArgb(255,255,192);
			appHotTracking.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appHotTracking.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			objButton.HotTrackAppearance = appHotTracking;
			objButton.PressedAppearance = appHotTracking;
			objButton.HotTracking  = true;
			objButton.ShowOutline = false;
		}
		/// <summary>
		/// Styles dgIssues through its DisplayLayout: header, row, selected-row and base
		/// appearances, then override settings that make the grid read-only with single row
		/// selection.
		/// </summary>
		private void FormatDataGrid(String[,] TableInfoArray,String FormName)
		{

			Infragistics.Win.Appearance appHeader = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appSelectedRow = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appRow = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appGridBase = new Infragistics.Win.Appearance();

			this.dgIssues.BeginInit();

			// Assign appearance to display layout
			this.dgIssues.DisplayLayout.Appearance = appGridBase;

			// Select colors used to fill the background of the header area of the display band.
			appHeader.BackColor = System.Drawing.Color.FromArgb(50, 99, 184);
			appHeader.BackColor2 = System.Drawing.Color.FromArgb(96, 159, 213);

			// Apply a vertical gradient effect in the background of header captions.
			appHeader.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appHeader.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appHeader.FontData.BoldAsString = "True";
			appHeader.ForeColor = System.Drawing.Color.White;
			appHeader.TextHAlign = Infragistics.Win.HAlign.Left;
			appHeader.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;

			appSelectedRow.BackColor = System.Drawing.Color.FromArgb(200,200,200);
			appSelectedRow.ForeColor = System.Drawing.Color.Black;

			// Rows get a vertical gradient from BackColor to white.
			appRow.BackColor = System.Drawing.Color.FromArgb(248,249,250);
			appRow.BackColor2 = System.Drawing.Color.White;
			appRow.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appRow.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;

			appGridBase.BackColor = Color.White;
			
			// Each appearance is also added to the layout's Appearances collection, besides being
			// assigned to the properties below.
			this.dgIssues.DisplayLayout.Appearances.Add(appHeader);
			this.dgIssues.DisplayLayout.Appearances.Add(appSelectedRow);
			this.dgIssues.DisplayLayout.Appearances.Add(appRow);
			this.dgIssues.DisplayLayout.Appearances.Add(appGridBase);

			this.dgIssues.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			// AllowUpdate False keeps cells from being edited, and RowSelect makes any cell click
			// select its whole row.
			this.dgIssues.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.dgIssues.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.dgIssues.DisplayLayout.Override.HeaderAppearance = appHeader;
			// Clicking a header sorts by that column, with multi-column sorting allowed; at most
			// one row can be selected.
			this.dgIssues.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.dgIssues.DisplayLayout.Override.MaxSelectedRows = 1;
			this.dgIssues.DisplayLayout.Override.RowAppearance = appRow;
			this.dgIssues.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.dgIssues.DisplayLayout.Override.SelectedRowAppearance = appSelectedRow;
			this.dgIssues.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
			// Columns can neither be swapped nor dragged to new positions.
			this.dgIssues.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;

		}
	}
}
