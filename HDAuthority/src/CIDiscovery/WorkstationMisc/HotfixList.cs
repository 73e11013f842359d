/*
 * Lists hotfixes in a searchable grid with, for each one, how many workstations have it and how
 * many lack it, the second count derived from a total workstation count read once at load. Load
 * fills the column table, sets label text, reads that total and runs the search. Find, Reset and
 * Enter in either search box run the same search, which copies a data reader into a new DataTable
 * and rebinds the grid. Clicking a KB cell opens the support article for the digits in its key,
 * and clicking a count cell opens a workstation list form. The shared column table arrTableInfo
 * drives building, styling, captions and click handling, and several of these address columns by
 * position.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Text.RegularExpressions;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.CIDiscovery.Common;
using Garrario.HelpDesk.CIDiscovery.Workstation;

using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Software;
using Garrario.HelpDeskBus.WorkstationMisc;

#endregion


namespace Garrario.HelpDesk.CIDiscovery.WorkstationMisc				
{
	public class HotfixList : MdiDialogBoxChildTemplate
	{
		private System.ComponentModel.IContainer components;
		private KSGroupBox grpSearchHotfix;
		private KSButton btnReset;
		private KSButton btnFind;
		private KSTextBox txtKBArticle;
		private KSLabel lblKbase;
		private KSLabel lblHotfixName;
		private KSTextBox txtHotfixName;
		private KSButton btnPrint;
		private KSButton btnClose;
		private PictureBox pbxKBSearchHint;
		private ToolTip toolTip1;
		private KSDataGrid dgHotFix;
		private KSLabel lblGridMessage;
		/// <summary>
		/// Each row holds a column name, a width and a .NET type name. The row order is also the
		/// grid column order, which dgHotFix_InitializeLayout and dgHotFix_ClickCellButton address
		/// by index 0 to 3.
		/// </summary>
		private string[,] arrTableInfo = new string[4,3];
		/// <summary>
		/// Set by InitializeValues and zero before it runs, so a search run before Load would add
		/// no columns.
		/// </summary>
		private int intTotalFields;
		/// <summary>
		/// Supplies both the workstation total and the hotfix reader. It is created in the
		/// constructor so that the Load handler can use it.
		/// </summary>
		private WksMiscDetails objWksMiscDetails;
		/// <summary>
		/// Read once in HotfixList_Load. Find and Reset do not refresh it, so later not-installed
		/// counts still use the total from load time.
		/// </summary>
		private long lngWksCount;
		/// <summary>
		/// Counts the rows read by the current search and decides whether the empty-result message
		/// is shown.
		/// </summary>
		private int intRecCount;

		public HotfixList()
		{
			InitializeComponent();
			objWksMiscDetails = new WksMiscDetails();
		}

		/// <summary>
		/// Called first from HotfixList_Load. Until it runs, every entry of arrTableInfo is null.
		/// </summary>
		private void InitializeValues()
		{
			arrTableInfo[0, 0] = "MCM_MISC_NAME";
			arrTableInfo[0, 1] = "350";
			arrTableInfo[0, 2] = "System.String";

			arrTableInfo[1, 0] = "MCM_MISC_KEY";
			arrTableInfo[1, 1] = "100";
			arrTableInfo[1, 2] = "System.String";

			arrTableInfo[2, 0] = "INSTALLED_COUNT";
			arrTableInfo[2, 1] = "100";
			arrTableInfo[2, 2] = "System.Int32";

			arrTableInfo[3, 0] = "NOT_INSTALLED_COUNT";
			arrTableInfo[3, 1] = "100";
			arrTableInfo[3, 2] = "System.Int32";

			// Counts the rows of arrTableInfo, so adding a column only needs a new row here.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
			// The hint text is attached in code to the picture box, while the balloon style and
			// title come from the designer settings of toolTip1.
			toolTip1.SetToolTip(this.pbxKBSearchHint, "Enter full or partial Microsoft Knowledgebase Article ID (For example:KB235619 or 235619 or 2351)");
		}

		private void LoadTextFromResourceFiles()
		{
			// Replaces the designer's default texts with database labels. MCM_HOTFIX_NAME is also
			// used for the first grid header in dgHotFix_InitializeLayout.
			lblHotfixName.Text = GetDBLabelText("MCM_HOTFIX_NAME");
			lblKbase.Text = GetDBLabelText("MCM_KB_ARTICLE");
			btnFind.Text = GetDBLabelText("BTN_SEARCH");
			btnReset.Text = GetDBLabelText("BTN_RESET");
			btnPrint.Text = GetDBLabelText("BTN_PRINT");
			btnClose.Text = GetDBLabelText("BTN_CLOSE");
			// The form and group captions use static labels rather than database labels.
			this.Text = GetStaticLabelText("FORM_CAPTION");
			grpSearchHotfix.Text = GetStaticLabelText("GRP_SEARCH_CAPTION");
		}

		#region LoadForm
		//******************************************************
		// WHEN LOAD COMPLETES
		//******************************************************
		private void HotfixList_Load(object sender, System.EventArgs e)
		{
			// Column definitions must exist before the list is built, and the workstation count
			// must be loaded before not-installed counts are derived from it.
			InitializeValues();
			LoadTextFromResourceFiles();
			GetTotalWorkstationCount();
			DisplayHotFixList();
		}
		#endregion
			
		private void GetTotalWorkstationCount()
		{
			lngWksCount = objWksMiscDetails.GetWorkstationCount();
		}

		/// <summary>
		/// Runs one search and rebuilds the grid from scratch. It is reached from Load, Find and
		/// Reset, and Enter reaches it through Find.
		/// </summary>
		private void DisplayHotFixList()
		{
			// Leading and trailing spaces are removed from the name filter before it is passed on.
			string strHotfixName = txtHotfixName.Text.Trim();
			// Unlike the name, the KB text is passed without trimming.
			string strKBString = txtKBArticle.Text;

			IDataReader dr;
			// A new table for each search keeps rows from the previous result out of the grid.
			DataTable dt = new DataTable();
			DataRow	datarow;
			int HF_Count;

			// Both filter strings go to the data layer, which does the matching. This method only
			// copies what the reader returns.
			dr = objWksMiscDetails.GetHotfixList(strHotfixName, strKBString);

			for (HF_Count=0; HF_Count<intTotalFields; HF_Count++)
			{
				// The type names must be full names that Type.GetType can resolve, such as
				// "System.Int32".
				dt.Columns.Add(arrTableInfo[HF_Count, 0], System.Type.GetType(arrTableInfo[HF_Count, 2]));
			}

			while (dr.Read()) 
			{
				// intRecCount is a field. It is reset at the end of this method so each search
				// counts from zero.
				intRecCount++;
				// Each reader row becomes one table row. The installed count below is parsed from
				// its text, so a null or non-numeric value makes Int32.Parse throw and ends the
				// fill.
				datarow = dt.NewRow();
				// Copies every column except the last, because the fourth column is computed
				// below. NOT_INSTALLED_COUNT must therefore stay the last entry of arrTableInfo.
				for (int i=0; i<intTotalFields-1; i++)
				{
					// Values are copied by column name, so the reader must return columns named
					// exactly as entries 0 to 2 of arrTableInfo.
					datarow[arrTableInfo[i, 0]] = dr[arrTableInfo[i, 0]];
				}
				// The not-installed count is derived, not read. For example, 120 workstations with
				// 45 installed gives 75. It relies on GetTotalWorkstationCount having run first.
				datarow[arrTableInfo[3, 0]] = lngWksCount - Int32.Parse(dr[arrTableInfo[2, 0]].ToString());
				dt.Rows.Add(datarow);
			}
			// The reader is closed once every row is copied, and the grid binds to the DataTable,
			// not to the reader.
			dr.Close();
			dr = null;

			// Headers are captioned in dgHotFix_InitializeLayout, which the grid raises when it
			// lays out the bound data.
			dgHotFix.DataSource = dt;
			dgHotFix.DataBind();
			dgHotFix.FormatDataGrid(arrTableInfo, gstrFormName);

			// Runs after each bind, so every search result gets the same column styling.
			for (int i = 0; i < intTotalFields; i++)
			{
				// Count columns are styled as centred, underlined blue buttons so a click raises
				// ClickCellButton.
				if ((arrTableInfo[i, 0] == "INSTALLED_COUNT") || (arrTableInfo[i, 0] == "NOT_INSTALLED_COUNT"))
				{
					// ColumnStyle.Button is what turns a click on these cells into a
					// ClickCellButton event.
					dgHotFix.DisplayLayout.
						Bands[0].
						Columns[arrTableInfo[i, 0]].
						Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;

					dgHotFix.DisplayLayout.
						Bands[0].
						Columns[arrTableInfo[i, 0]].
						CellButtonAppearance.Cursor = Cursors.Hand;

					dgHotFix.DisplayLayout.
						Bands[0].
						Columns[arrTableInfo[i, 0]].
						Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;

					dgHotFix.DisplayLayout.
						Bands[0].
						Columns[arrTableInfo[i, 0]].
						CellAppearance.Cursor = Cursors.Hand;

					dgHotFix.DisplayLayout.
						Bands[0].
						Columns[arrTableInfo[i, 0]].
						CellAppearance.FontData.Underline = DefaultableBoolean.True;

					dgHotFix.DisplayLayout.
						Bands[0].
						Columns[arrTableInfo[i, 0]].
						CellAppearance.ForeColor = Color.Blue;

					dgHotFix.DisplayLayout.
						Bands[0].
						Columns[arrTableInfo[i, 0]].
						CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

					dgHotFix.DisplayLayout.
						Bands[0].
						Columns[arrTableInfo[i, 0]].
						CellButtonAppearance.BackColor = Color.Transparent;
				}
				// The KB column gets the same link style so it can open the support article.
				if (arrTableInfo[i, 0] == "MCM_MISC_KEY")
				{
					dgHotFix.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
					dgHotFix.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].CellButtonAppearance.Cursor = Cursors.Hand;
					dgHotFix.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
					dgHotFix.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].CellAppearance.Cursor = Cursors.Hand;
					dgHotFix.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].CellAppearance.FontData.Underline = DefaultableBoolean.True;
					dgHotFix.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].CellAppearance.ForeColor = Color.Blue;
					dgHotFix.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
					dgHotFix.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].CellButtonAppearance.BackColor = Color.Transparent;
				}
			}
			// Borderless popup buttons apply to the whole grid, so the button columns look like
			// links rather than raised buttons.
			dgHotFix.DisplayLayout.Override.ButtonStyle = UIElementButtonStyle.PopupSoftBorderless;

			// Any search that returns no rows shows the message instead of leaving an empty grid
			// unexplained.
			if (intRecCount <= 0)
			{
				// This text is a literal and, unlike the other captions, does not come from the
				// label lookups.
				lblGridMessage.Text = "No Microsoft Hotfix Items matching criteria were found";
				lblGridMessage.Visible = true;
			}
			else
			{
				lblGridMessage.Visible = false;
			}
			// Resetting here keeps the next Find or Reset from adding to this search's total.
			intRecCount = 0;
		}

		#region Keyboard Events
		//********************************************
		//KEY EVENTS
		//********************************************

		private void txtHotfixName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter in either search box runs the same search as the Find button.
			if (e.KeyCode == Keys.Enter)
			{
				// PerformClick runs btnFind_Click, so Enter and the Find button follow one path.
				btnFind.PerformClick();
			}
		}

		private void txtKBArticle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				btnFind.PerformClick();
			}
		}
		#endregion

		#region Control Button Events
		//**********************************************
		//BUTTON EVENTS
		//**********************************************
		private void btnFind_Click(object sender, System.EventArgs e)
		{
			DisplayHotFixList();
		}

		private void btnReset_Click(object sender, System.EventArgs e)
		{
			// Clearing both filters and searching again lists every hotfix.
			txtHotfixName.Text = "";
			txtKBArticle.Text = "";
			DisplayHotFixList();
		}
		#endregion

		#region DataGrid Events
		//**********************************************
		//DATAGRID GRID EVENTS
		//**********************************************

		private void dgHotFix_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			dgHotFix.DisplayLayout.
				Bands[0].
				Columns[0].
				Header.Caption = GetDBLabelText("MCM_HOTFIX_NAME");

			dgHotFix.DisplayLayout.
				Bands[0].
				Columns[1].
				Header.Caption = GetDBLabelText("KBA_ARTICLE_ID");

			dgHotFix.DisplayLayout.
				Bands[0].
				Columns[2].
				Header.Caption = GetDBLabelText("GLOBAL_INSTALLED");

			dgHotFix.DisplayLayout.
				Bands[0].
				Columns[3].
				Header.Caption = GetDBLabelText("GLOBAL_NOT_INSTALLED");
		}
		#endregion

		#region CloseForm
		/// <summary>
		/// The designer also makes this button the form's CancelButton, so Escape closes the form
		/// the same way.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}
		#endregion

		#region Start Workstations Info Form
		/// <summary>
		/// The column is read from ActiveCell rather than from e.Cell. Clicks on column 0, the
		/// name, do nothing.
		/// </summary>
		private void dgHotFix_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Column 1 is the KB article, 2 the installed count and 3 the not-installed count.
			// This depends on the arrTableInfo order.
			if (dgHotFix.ActiveCell.Column.Index == 1)
			{
				LaunchKBUrl();
			}
			else if (dgHotFix.ActiveCell.Column.Index == 2)
			{
				LaunchWorkstations(true);
			}
			else if (dgHotFix.ActiveCell.Column.Index == 3)
			{
				LaunchWorkstations(false);
			}
			// Deactivates the clicked cell so that it does not stay active after the action runs.
			e.Cell.Activated = false;
		}

		/// <summary>
		/// Reached only from the KB column. It cuts the key down to its first run of digits and
		/// opens the support article when that run is long enough.
		/// </summary>
		private void LaunchKBUrl()
		{
			try
			{
				// Reads the KB key from the active row.
				string strKBID = dgHotFix.Rows[dgHotFix.ActiveRow.Index].Cells[arrTableInfo[1, 0]].Text;

				// Finds the first digit that sits at the start or after a non-digit. The match
				// starts before the digit by the length of the prefix group, so adding that length
				// gives the digit's position. For "KB235619", "B2" matches at 1, giving 2.
				Match mtFirstDigit = Regex.Match(strKBID, "(^|\\D{1})\\d{1}", RegexOptions.IgnoreCase);
				int intFirstDigitPos = mtFirstDigit.Index + mtFirstDigit.Groups[1].Length;
				if (mtFirstDigit.Success)
				{
					// Finds the last digit that sits before a non-digit or the end. Adding 1 gives
					// the position just past it, so the difference is the digit run's length. For
					// "KB235619", "9" matches at 7, giving 8, and Substring(2, 6) yields "235619".
					int intLastDigitPos = Regex.Match(strKBID, "\\d{1}(\\D{1}|$)", RegexOptions.IgnoreCase).Index + 1;
					// On "KB235619" the run ends at 8, so Substring takes 6 characters from
					// position 2.
					if (intLastDigitPos != 0)
					{
						strKBID = strKBID.Substring(intFirstDigitPos, (intLastDigitPos - intFirstDigitPos));

						// Only digit runs longer than two characters open the support article.
						// Shorter ones are silently ignored.
						if (strKBID.Length > 2)
						{
							strKBID = "http://support.microsoft.com/?kbid=" + strKBID;
							// Process.Start hands the URL string to the shell, which opens it with
							// the default browser.
							System.Diagnostics.Process.Start(strKBID);
						}
					}
				}
			}
			catch (Exception exp)
			{
				// Any failure, such as no active row, is logged with this method's name and is not
				// shown to the user.
				ErrorLogger.LogError(exp.ToString(), "HotfixList", "LaunchKBUrl()");
			}
		}

		/// <summary>
		/// IsInstalled picks which count column is checked and is passed on to the workstation list
		/// form.
		/// </summary>
		private void LaunchWorkstations(bool IsInstalled)
		{
			string strHFKey = "";
			string strHFName = "";
			string strCount = "0";

			if (IsInstalled)
			{
				// The count is read as cell text and parsed below, so it must hold a whole number
				// or be empty.
				strCount = dgHotFix.Rows[dgHotFix.ActiveRow.Index].Cells["INSTALLED_COUNT"].Text;
			}
			else
			{
				strCount = dgHotFix.Rows[dgHotFix.ActiveRow.Index].Cells["NOT_INSTALLED_COUNT"].Text;
			}

			// An empty count cell is treated as zero, so int.Parse below does not receive an empty
			// string.
			if (strCount == "")
			{
				strCount = "0";
			}
			// Zero or negative counts show a message instead of opening an empty workstation list.
			if (int.Parse(strCount) <= 0)
			{
				// The message box uses the form's caption as its title.
				MessageBox.Show("There are no Workstations to display", this.Text);
				return;
			}

			// The name and key are read only after the count check passes.
			strHFName = dgHotFix.Rows[dgHotFix.ActiveRow.Index].Cells[arrTableInfo[0, 0]].Text;
			strHFKey = dgHotFix.Rows[dgHotFix.ActiveRow.Index].Cells[arrTableInfo[1, 0]].Text;

			// The hotfix name, the key and whether installed or missing workstations are wanted
			// are passed to the new form. It opens as a sibling under the same MDI parent.
			ComputerList objNewForm = new ComputerList(strHFName, strHFKey, IsInstalled);
			// Origin and MdiParent are set before Show, so the new form has them when it opens.
			objNewForm.Origin = "Hotfix";
			objNewForm.MdiParent = this.MdiParent;
			objNewForm.Show();
		}

		#endregion

		#region PrintGrid		
		//******************************************
		//PRINT GRID
		//******************************************
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			CICommonUtils.PrintDataGrid(this.dgHotFix);
		}
		#endregion

		#region Dispose
		//Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// toolTip1 was created with this.components, so disposing the container also releases
			// the tooltip.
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
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotfixList));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			this.grpSearchHotfix = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.pbxKBSearchHint = new System.Windows.Forms.PictureBox();
			this.txtHotfixName = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblHotfixName = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnReset = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnFind = new Garrario.HelpDesk.UIControls.KSButton();
			this.txtKBArticle = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblKbase = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnPrint = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.dgHotFix = new Garrario.HelpDesk.UIControls.KSDataGrid();
			this.lblGridMessage = new Garrario.HelpDesk.UIControls.KSLabel();
			this.grpSearchHotfix.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxKBSearchHint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgHotFix)).BeginInit();
			this.SuspendLayout();
			// 
			// grpSearchHotfix
			// 
			this.grpSearchHotfix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpSearchHotfix.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
			this.grpSearchHotfix.Controls.Add(this.pbxKBSearchHint);
			this.grpSearchHotfix.Controls.Add(this.txtHotfixName);
			this.grpSearchHotfix.Controls.Add(this.lblHotfixName);
			this.grpSearchHotfix.Controls.Add(this.btnReset);
			this.grpSearchHotfix.Controls.Add(this.btnFind);
			this.grpSearchHotfix.Controls.Add(this.txtKBArticle);
			this.grpSearchHotfix.Controls.Add(this.lblKbase);
			this.grpSearchHotfix.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpSearchHotfix.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpSearchHotfix.Location = new System.Drawing.Point(1, 7);
			this.grpSearchHotfix.Name = "grpSearchHotfix";
			this.grpSearchHotfix.Size = new System.Drawing.Size(670, 94);
			this.grpSearchHotfix.TabIndex = 0;
			this.grpSearchHotfix.TabStop = false;
			this.grpSearchHotfix.Text = "Search Microsoft Hotfix";
			// 
			// pbxKBSearchHint
			// 
			this.pbxKBSearchHint.Image = ((System.Drawing.Image)(resources.GetObject("pbxKBSearchHint.Image")));
			this.pbxKBSearchHint.Location = new System.Drawing.Point(5, 53);
			this.pbxKBSearchHint.Name = "pbxKBSearchHint";
			this.pbxKBSearchHint.Size = new System.Drawing.Size(16, 16);
			this.pbxKBSearchHint.TabIndex = 7;
			this.pbxKBSearchHint.TabStop = false;
			// 
			// txtHotfixName
			// 
			this.txtHotfixName.BackColor = System.Drawing.Color.White;
			this.txtHotfixName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtHotfixName.Location = new System.Drawing.Point(152, 21);
			this.txtHotfixName.Name = "txtHotfixName";
			this.txtHotfixName.Size = new System.Drawing.Size(493, 20);
			this.txtHotfixName.TabIndex = 2;
			this.txtHotfixName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHotfixName_KeyDown);
			// 
			// lblHotfixName
			// 
			this.lblHotfixName.AutoSize = true;
			this.lblHotfixName.BackColor = System.Drawing.Color.Transparent;
			this.lblHotfixName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHotfixName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblHotfixName.Location = new System.Drawing.Point(74, 24);
			this.lblHotfixName.Name = "lblHotfixName";
			this.lblHotfixName.Size = new System.Drawing.Size(72, 14);
			this.lblHotfixName.TabIndex = 5;
			this.lblHotfixName.Text = "Hotfix Name";
			this.lblHotfixName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnReset
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnReset.Appearance = appearance1;
			this.btnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3DOldStyle;
			this.btnReset.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnReset.HotTrackAppearance = appearance2;
			this.btnReset.Location = new System.Drawing.Point(561, 50);
			this.btnReset.Name = "btnReset";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnReset.PressedAppearance = appearance3;
			this.btnReset.ShowOutline = false;
			this.btnReset.Size = new System.Drawing.Size(75, 20);
			this.btnReset.TabIndex = 6;
			this.btnReset.Text = "Reset";
			this.btnReset.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnFind
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnFind.Appearance = appearance4;
			this.btnFind.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3DOldStyle;
			this.btnFind.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnFind.HotTrackAppearance = appearance5;
			this.btnFind.Location = new System.Drawing.Point(454, 50);
			this.btnFind.Name = "btnFind";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnFind.PressedAppearance = appearance6;
			this.btnFind.ShowOutline = false;
			this.btnFind.Size = new System.Drawing.Size(75, 20);
			this.btnFind.TabIndex = 5;
			this.btnFind.Text = "Find";
			this.btnFind.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// txtKBArticle
			// 
			this.txtKBArticle.BackColor = System.Drawing.Color.White;
			this.txtKBArticle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtKBArticle.Location = new System.Drawing.Point(152, 51);
			this.txtKBArticle.Name = "txtKBArticle";
			this.txtKBArticle.Size = new System.Drawing.Size(272, 20);
			this.txtKBArticle.TabIndex = 4;
			this.txtKBArticle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKBArticle_KeyDown);
			// 
			// lblKbase
			// 
			this.lblKbase.BackColor = System.Drawing.Color.Transparent;
			this.lblKbase.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblKbase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblKbase.Location = new System.Drawing.Point(27, 52);
			this.lblKbase.Name = "lblKbase";
			this.lblKbase.Size = new System.Drawing.Size(121, 19);
			this.lblKbase.TabIndex = 1;
			this.lblKbase.Text = "Microsoft  KB Article";
			this.lblKbase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.Appearance = appearance7;
			this.btnPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3DOldStyle;
			this.btnPrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnPrint.HotTrackAppearance = appearance8;
			this.btnPrint.Location = new System.Drawing.Point(495, 435);
			this.btnPrint.Name = "btnPrint";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnPrint.PressedAppearance = appearance9;
			this.btnPrint.ShowOutline = false;
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 10;
			this.btnPrint.Text = "Print";
			this.btnPrint.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnClose.Appearance = appearance10;
			this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3DOldStyle;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnClose.HotTrackAppearance = appearance11;
			this.btnClose.Location = new System.Drawing.Point(596, 435);
			this.btnClose.Name = "btnClose";
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnClose.PressedAppearance = appearance12;
			this.btnClose.ShowOutline = false;
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 12;
			this.btnClose.Text = "Close";
			this.btnClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.AutomaticDelay = 0;
			this.toolTip1.AutoPopDelay = 30000;
			this.toolTip1.InitialDelay = 5;
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ReshowDelay = 5;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "KB Article Search Hint";
			this.toolTip1.UseAnimation = false;
			this.toolTip1.UseFading = false;
			// 
			// dgHotFix
			// 
			this.dgHotFix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.dgHotFix.Cursor = System.Windows.Forms.Cursors.Default;
			this.dgHotFix.GridLayoutName = "";
			this.dgHotFix.Location = new System.Drawing.Point(1, 121);
			this.dgHotFix.Name = "dgHotFix";
			this.dgHotFix.Size = new System.Drawing.Size(670, 295);
			this.dgHotFix.strLayoutName = "";
			this.dgHotFix.TabIndex = 8;
			this.dgHotFix.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgHotFix_ClickCellButton);
			this.dgHotFix.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgHotFix_InitializeLayout);
			// 
			// lblGridMessage
			// 
			this.lblGridMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblGridMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblGridMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGridMessage.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblGridMessage.Location = new System.Drawing.Point(12, 435);
			this.lblGridMessage.Name = "lblGridMessage";
			this.lblGridMessage.Size = new System.Drawing.Size(462, 20);
			this.lblGridMessage.TabIndex = 13;
			this.lblGridMessage.Text = "Grid Message";
			this.lblGridMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGridMessage.Visible = false;
			// 
			// HotfixList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(690, 470);
			this.Controls.Add(this.lblGridMessage);
			this.Controls.Add(this.dgHotFix);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.grpSearchHotfix);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(698, 497);
			this.Name = "HotfixList";
			this.Text = "Microsoft Hotfix List";
			this.Load += new System.EventHandler(this.HotfixList_Load);
			this.grpSearchHotfix.ResumeLayout(false);
			this.grpSearchHotfix.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxKBSearchHint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgHotFix)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
