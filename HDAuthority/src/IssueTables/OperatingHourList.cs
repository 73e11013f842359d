/*
 * Shows the seven days of operating hours in a grid and opens the OperatingHour editor for the
 * chosen days. BuildList runs on load: it reads the stored hours through the business object and
 * fills tblOperatingHours with display text. Modify, or a double-click, passes rows of that table
 * to a new editor window. When that editor is disposed, the list is rebuilt so it shows what was
 * saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.IssueTables
{
	/// <summary>
	/// The seven days of OPERATING_HOURS with their opening and closing times. Modify opens the
	/// OperatingHour window for the selected days, which gets them as rows of this list's table.
	/// </summary>
	public class OperatingHourList : MdiFreeFloatChildTemplate
	{
		#region Controls
		private System.ComponentModel.Container components = null;
		private KSPanel pnlMain;
		private KSPanel pnlRight;
		private KSDataGrid grdOperatingHours;
		private KSButton btnModify;
		private KSButton btnClose;
		#endregion Controls

		/// <summary>
		/// Set by the caller and handed to each editor as OperatingHourListWindowID. It stays 0
		/// until the caller sets it.
		/// </summary>
		private int intMDIOperatingHourListWindowID = 0;
		/// <summary>
		/// Holds display text, not minutes, and is replaced on every BuildList. The rows handed to
		/// the editor come from this table, so their times are formatted strings or the closed
		/// label.
		/// </summary>
		private DataTable tblOperatingHours;

		public int MDIOperatingHourListWindowID
		{
			get { return intMDIOperatingHourListWindowID; }
			set { intMDIOperatingHourListWindowID = value; }
		}

		public OperatingHourList()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.pnlMain = new KSPanel();
			this.grdOperatingHours = new KSDataGrid();
			this.pnlRight = new KSPanel();
			this.btnModify = new KSButton();
			this.btnClose = new KSButton();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdOperatingHours)).BeginInit();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.pnlMain.BackColor = Color.FromArgb(252, 253, 254);
			this.pnlMain.Controls.Add(this.grdOperatingHours);
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(417, 246);
			this.pnlMain.TabIndex = 0;
			// 
			// grdOperatingHours
			// 
			this.grdOperatingHours.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grdOperatingHours.Location = new Point(8, 8);
			this.grdOperatingHours.Name = "grdOperatingHours";
			this.grdOperatingHours.Size = new Size(401, 230);
			this.grdOperatingHours.TabIndex = 1;
			this.grdOperatingHours.DoubleClick += new EventHandler(this.grdOperatingHours_DoubleClick);
			// 
			// pnlRight
			// 
			this.pnlRight.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.pnlRight.Controls.Add(this.btnClose);
			this.pnlRight.Controls.Add(this.btnModify);
			this.pnlRight.Location = new Point(417, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new Size(96, 246);
			this.pnlRight.TabIndex = 2;
			// 
			// btnModify
			// 
			this.btnModify.Location = new Point(8, 8);
			this.btnModify.Name = "btnModify";
			this.btnModify.Size = new Size(80, 24);
			this.btnModify.TabIndex = 3;
			this.btnModify.Text = "Modify";
			this.btnModify.Click += new EventHandler(this.btnModify_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(8, 40);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(80, 24);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// OperatingHourList
			// 
			this.BackColor = Color.WhiteSmoke;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(513, 246);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlMain);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "OperatingHourList";
			this.Text = "";
			this.Load += new EventHandler(this.OperatingHourList_Load);
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdOperatingHours)).EndInit();
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void OperatingHourList_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("Caption");
			this.btnModify.Text = GetDBLabelText("BTN_EDIT");
			this.btnClose.Text = GetDBLabelText("BTN_CLOSE");
			BuildList();
		}

		/// <summary>
		/// Reads the days (adding any missing day first) and shows each time as the clock time it
		/// stands for, or the closed label where the day opens and closes at 0.
		/// </summary>
		private void BuildList()
		{
			try
			{
				Garrario.HelpDeskBus.IssueTables.OperatingHour objOperatingHour = new Garrario.HelpDeskBus.IssueTables.OperatingHour();
				objOperatingHour.CheckOperatingHoursTableForRecords();
				DataTable dtHours = objOperatingHour.GetOperatingHourDT();

				tblOperatingHours = new DataTable("OPERATING_HOURS");
				tblOperatingHours.Columns.Add("OH_DAY_OF_WEEK", typeof(string));
				tblOperatingHours.Columns.Add("OH_START_TIME", typeof(string));
				tblOperatingHours.Columns.Add("OH_END_TIME", typeof(string));
				foreach (DataRow drHour in dtHours.Rows)
				{
					// Times are stored as minutes after midnight. For example, 510 becomes today
					// 00:00 plus 510 minutes, which shows as 8:30 in the current culture's short
					// time format.
					int intStart = Convert.ToInt32(drHour["OH_START_TIME"]);
					int intEnd = Convert.ToInt32(drHour["OH_END_TIME"]);
					DataRow dr = tblOperatingHours.NewRow();
					dr["OH_DAY_OF_WEEK"] = drHour["OH_DAY_OF_WEEK"];
					// A day counts as closed only when both values are 0. Start 0 with end 1020
					// shows as midnight to 17:00.
					if (0 == intStart && 0 == intEnd)
					{
						dr["OH_START_TIME"] = GetDBLabelText("GLOBAL_STATUS_CLOSED");
						dr["OH_END_TIME"] = GetDBLabelText("GLOBAL_STATUS_CLOSED");
					}
					else
					{
						// A value of 1440 or more rolls into the next day and shows only that
						// day's time, so 1440 displays as midnight.
						dr["OH_START_TIME"] = DateTime.Today.AddMinutes(intStart).ToShortTimeString();
						dr["OH_END_TIME"] = DateTime.Today.AddMinutes(intEnd).ToShortTimeString();
					}
					tblOperatingHours.Rows.Add(dr);
				}

				grdOperatingHours.DataSource = tblOperatingHours;
				grdOperatingHours.DataBind();
				foreach (DataColumn dc in tblOperatingHours.Columns)
				{
					// DataBind has to run first so the band has these columns. Each header caption
					// is looked up by its column name.
					grdOperatingHours.DisplayLayout.Bands[0].Columns[dc.ColumnName].Header.Caption = GetDBLabelText(dc.ColumnName);
				}
				// Modify stays disabled when no days were read.
				btnModify.Enabled = grdOperatingHours.Rows.Count > 0;
			}
			catch (Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "OperatingHourList", "BuildList");
			}
		}

		private void btnModify_Click(object sender, EventArgs e)
		{
			try
			{
				// Selects the focused row when nothing is selected, so Modify or a double-click on
				// a focused row still works.
				if (grdOperatingHours.Selected.Rows.Count == 0 && grdOperatingHours.ActiveRow != null)
				{
					grdOperatingHours.ActiveRow.Selected = true;
				}
				if (grdOperatingHours.Selected.Rows.Count == 0)
				{
					return;
				}

				DataRow[] drDays = new DataRow[grdOperatingHours.Selected.Rows.Count];
				for (int i = 0; i < drDays.Length; i++)
				{
					// Each selected grid row is mapped to the table row with the same index.
					drDays[i] = tblOperatingHours.Rows[grdOperatingHours.Selected.Rows[i].Index];
				}

				OperatingHour objFrm = new OperatingHour();
				objFrm.dayofWeekandTime = drDays;
				// Joins hour, minute, second and millisecond without padding. For example,
				// 9:05:07.042 gives "95742".
				objFrm.OperatingHourWindowID = Convert.ToInt32(Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond));
				objFrm.OperatingHourListWindowID = intMDIOperatingHourListWindowID;
				objFrm.MdiParent = this.MdiParent;
				objFrm.Disposed += new EventHandler(this.frmOperatingHour_Disposed);
				objFrm.Show();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "OperatingHourList", "btnModify_Click");
			}
		}

		private void frmOperatingHour_Disposed(object sender, EventArgs e)
		{
			// Skips the rebuild when this list was closed before the editor.
			if (!this.IsDisposed)
			{
				BuildList();
			}
		}

		private void grdOperatingHours_DoubleClick(object sender, EventArgs e)
		{
			btnModify_Click(sender, e);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
