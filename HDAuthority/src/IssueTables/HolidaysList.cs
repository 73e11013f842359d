/*
 * Shows holidays in a grid and lets the user add, modify or delete them through a separate holiday
 * detail window and the Holidays business object. BuildList is the central refresh: it asks the
 * business object for holidays from a start date, converts the numeric date columns with the
 * DateParser, binds the result and reselects a row. The "Show Past Holidays" checkbox picks that
 * start date, and the same choice is re-run when the checkbox changes, the window is activated, a
 * holiday is deleted or a detail window is disposed. arrTableInfo defines the three grid columns
 * and is shared by the constructor, BuildList, the grid layout handler and FormatDataGrid.
 * Permission checks gate the Add, Modify and Delete buttons and the double-click and grid-delete
 * shortcuts.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;  
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.IssueTables;
using Garrario.HelpDeskBus.Security;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace Garrario.HelpDesk.IssueTables
{
	/// <summary>
	/// Lists the holidays and opens the holiday detail window.
	/// </summary>
	public class HolidaysList : MdiFreeFloatChildTemplate
	{
		private System.ComponentModel.Container components = null;
		private Garrario.HelpDesk.UIControls.KSPanel pnlgrid;
		/// <summary>
		/// Bound to a new DataTable on every BuildList call; the click and selection handlers read
		/// its cells back by field name.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSDataGrid grdHoidayList;
		/// <summary>
		/// Number of rows in the first dimension of arrTableInfo, set in the constructor; the loops
		/// in BuildList and the layout handler run over this many columns.
		/// </summary>
		private int intTotalFields = 0;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkHolidayList;
		private Garrario.HelpDesk.UIControls.KSPanel pnlRight;
		/// <summary>
		/// Name text of the active row, refreshed each time the grid selection changes.
		/// </summary>
		private string strSelValue;
		private Garrario.HelpDesk.UIControls.KSButton btnAdd;
		private Garrario.HelpDesk.UIControls.KSButton btnModify;
		private Garrario.HelpDesk.UIControls.KSButton btnDelete;
		private Garrario.HelpDesk.UIControls.KSButton btnClose;

        private int intMDIHolidayListWindowID = 0;  //used to know if the new window is related to this window
        /// <summary>
        /// Converts between the dates shown in the grid and the Int64 numbers the data layer uses;
        /// BuildList and btnDelete_Click both rely on it.
        /// </summary>
        private DateParser objDateEngine = new DateParser();
        private string[,] arrTableInfo = new string[3, 3];  //3 items in the datatable to bind the grid {{fieldname, width, data type}{}}
        /// <summary>
        /// Holiday name that SetModifyRow uses to reselect a row after a reload; deletion clears it
        /// so that the first row is selected instead.
        /// </summary>
        private string strModifiedHoliday = "";

		public HolidaysList()
		{
			InitializeComponent();

			// Set up the query params
			arrTableInfo[0,0] = "HS_HOLIDAY_NAME";
			arrTableInfo[0,1] = "100";
			// The third entry of each row is a type name that BuildList passes to Type.GetType to
			// type the DataTable column, so it must be fully qualified, like "System.DateTime".
			arrTableInfo[0,2] = "System.String";
			arrTableInfo[1,0] = "HS_HOLIDAY_START_DATE";
			arrTableInfo[1,1] = "100";
			arrTableInfo[1,2] = "System.DateTime";
			arrTableInfo[2,0] = "HS_HOLIDAY_END_DATE";
			arrTableInfo[2,1] = "100";
			arrTableInfo[2,2] = "System.DateTime";
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;  //3 columns in the grid		
		}
        /// <summary>
        /// Set from outside; after binding, BuildList checks it to choose between reselecting a
        /// named holiday and selecting the first row.
        /// </summary>
        public string ModifiedHoliday
        {
            set{strModifiedHoliday = value;}
            get{return strModifiedHoliday;}
        }

		/// <summary>
		/// Copied into each detail window opened from this list as its HolidayListWindowID.
		/// </summary>
		public int MDIHolidayListWindowID
		{
			set{intMDIHolidayListWindowID = value;}
			get{return intMDIHolidayListWindowID;}
		}
		public override void CancelForm()
		{
			base.CancelForm();
		}
		#region Windows Form Designer generated code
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
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HolidaysList));
			this.grdHoidayList = new Garrario.HelpDesk.UIControls.KSDataGrid();
			this.pnlgrid = new Garrario.HelpDesk.UIControls.KSPanel();
			this.pnlRight = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnModify = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
			this.chkHolidayList = new Garrario.HelpDesk.UIControls.KSCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.grdHoidayList)).BeginInit();
			this.pnlgrid.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdHoidayList
			// 
			this.grdHoidayList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grdHoidayList.Cursor = System.Windows.Forms.Cursors.Default;
			this.grdHoidayList.Location = new System.Drawing.Point(8, 8);
			this.grdHoidayList.Name = "grdHoidayList";
			this.grdHoidayList.Size = new System.Drawing.Size(352, 200);
			this.grdHoidayList.TabIndex = 1;
			this.grdHoidayList.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdHoidayList_AfterSelectChange);
			this.grdHoidayList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdHoidayList_InitializeLayout);
			this.grdHoidayList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdHoidayList_MouseDown);
			this.grdHoidayList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdHoidayList_BeforeRowsDeleted);
			// 
			// pnlgrid
			// 
			this.pnlgrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlgrid.Controls.Add(this.pnlRight);
			this.pnlgrid.Controls.Add(this.grdHoidayList);
			this.pnlgrid.Location = new System.Drawing.Point(0, 38);
			this.pnlgrid.Name = "pnlgrid";
			this.pnlgrid.Size = new System.Drawing.Size(464, 216);
			this.pnlgrid.TabIndex = 0;
			// 
			// pnlRight
			// 
			this.pnlRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlRight.Controls.Add(this.btnClose);
			this.pnlRight.Controls.Add(this.btnDelete);
			this.pnlRight.Controls.Add(this.btnModify);
			this.pnlRight.Controls.Add(this.btnAdd);
			this.pnlRight.Location = new System.Drawing.Point(368, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(96, 216);
			this.pnlRight.TabIndex = 4;
			// 
			// btnClose
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnClose.Appearance = appearance1;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnClose.HotTrackAppearance = appearance2;
			this.btnClose.HotTracking = true;
			this.btnClose.Location = new System.Drawing.Point(8, 104);
			this.btnClose.Name = "btnClose";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnClose.PressedAppearance = appearance3;
			this.btnClose.ShowOutline = false;
			this.btnClose.TabIndex = 6;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnDelete
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnDelete.Appearance = appearance4;
            this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDelete.HotTrackAppearance = appearance5;
			this.btnDelete.HotTracking = true;
			this.btnDelete.Location = new System.Drawing.Point(8, 72);
			this.btnDelete.Name = "btnDelete";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDelete.PressedAppearance = appearance6;
			this.btnDelete.ShowOutline = false;
			this.btnDelete.TabIndex = 5;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnModify
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnModify.Appearance = appearance7;
            this.btnModify.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnModify.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnModify.HotTrackAppearance = appearance8;
			this.btnModify.HotTracking = true;
			this.btnModify.Location = new System.Drawing.Point(8, 40);
			this.btnModify.Name = "btnModify";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnModify.PressedAppearance = appearance9;
			this.btnModify.ShowOutline = false;
			this.btnModify.TabIndex = 4;
			this.btnModify.Text = "Modify";
			this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
			// 
			// btnAdd
			// 
			appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnAdd.Appearance = appearance10;
            this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.HotTrackAppearance = appearance11;
			this.btnAdd.HotTracking = true;
			this.btnAdd.Location = new System.Drawing.Point(8, 8);
			this.btnAdd.Name = "btnAdd";
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.PressedAppearance = appearance12;
			this.btnAdd.ShowOutline = false;
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// chkHolidayList
			// 
			this.chkHolidayList.BackColor = System.Drawing.Color.Transparent;
			this.chkHolidayList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkHolidayList.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkHolidayList.Location = new System.Drawing.Point(8, 0);
			this.chkHolidayList.Name = "chkHolidayList";
			this.chkHolidayList.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkHolidayList.Size = new System.Drawing.Size(160, 32);
			this.chkHolidayList.TabIndex = 1;
			this.chkHolidayList.Text = "Show Past Holidays";
			this.chkHolidayList.CheckedChanged += new System.EventHandler(this.chkHolidayList_CheckedChanged);
			// 
			// HolidaysList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(464, 254);
			this.Controls.Add(this.chkHolidayList);
			this.Controls.Add(this.pnlgrid);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(472, 281);
			this.Name = "HolidaysList";
			this.Text = "HolidaysList";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.HolidaysList_Closing);
			this.Load += new System.EventHandler(this.HolidaysList_Load);
			this.Activated += new System.EventHandler(this.HolidaysList_Activated);
			((System.ComponentModel.ISupportInitialize)(this.grdHoidayList)).EndInit();
			this.pnlgrid.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion



		#region HolidaysList_Load
		/// <summary>
		/// Loads the form with information from the database
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HolidaysList_Load(object sender, System.EventArgs e)
		{
			//Load the text from the resource file
			LoadTextFromResourceFiles();
			// The EnabledChanged hooks are attached before the privilege checks, so the Enabled
			// changes those checks make already pass through Button_EnabledChanged.
			FormEvents();
			PerformSecurityPrivChecks();
		}
		#endregion
		#region FormEvents
		/// <summary>
		/// Hooks the enabled-changed events of the buttons
		/// </summary>
		private void FormEvents()
		{
			// Every later change to these buttons' Enabled state re-runs the privilege check, so
			// enabling a button elsewhere cannot get past it.
			btnAdd.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
			btnModify.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
			btnDelete.EnabledChanged +=new System.EventHandler(this.Button_EnabledChanged);						
		}
		#endregion
		#region btnAdd_Click
		/// <summary>
		/// Opens the holiday detail form for a new record
		/// Then adds the disposed event to the form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// The detail window gets an empty row from a three-column table whose names match
			// arrTableInfo; the fields stay empty because this is a new holiday.
			DataTable BFEList = new DataTable();

			BFEList.Columns.Add("HS_HOLIDAY_NAME");
			BFEList.Columns.Add("HS_HOLIDAY_START_DATE");
			BFEList.Columns.Add("HS_HOLIDAY_END_DATE");

			DataRow BFEListRow = BFEList.NewRow();
			Holidays objBFE = new Holidays();

			// Builds a window ID from the current time parts without padding; for 14:05:09.123 the
			// text is "14"+"5"+"9"+"123" = "1459123". The largest possible, "235959999", still
			// fits in Int32.
			string strTime= Convert.ToString(System.DateTime.Now.Hour) + Convert.ToString(System.DateTime.Now.Minute) + Convert.ToString(System.DateTime.Now.Second) + Convert.ToString(System.DateTime.Now.Millisecond);
				
			objBFE.Holiday = BFEListRow;

			objBFE.HolidayWindowID = Convert.ToInt32(strTime);
			objBFE.HolidayListWindowID = intMDIHolidayListWindowID;

			objBFE.MdiParent = this.MdiParent;
			objBFE.Show();
			// Reloads the list once the detail window is disposed, so changes made there show up
			// here.
			objBFE.Disposed +=new EventHandler (this.winHolidays_Disposed);					
		}
        private void winHolidays_Disposed(object sender, System.EventArgs e)
        {
            // The detail window can outlive this list; skipping the reload after this form is
            // disposed avoids working on its disposed grid.
            if (!IsDisposed)
            {
                if (!chkHolidayList.Checked)
                {
                    BuildList(System.DateTime.Now.Date.ToString());
                }
                else
                {
                    // Checked means past holidays should show, so a fixed early date is passed
                    // instead of today; the same branch appears in chkHolidayList_CheckedChanged
                    // and btnDelete_Click.
                    BuildList("01/01/1901");
                }
            }
        }
		#endregion
		#region btnModify_Click
		/// <summary>
		/// Opens the holiday detail form for the selected holiday
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (grdHoidayList.Rows.Count > 0)
				{
					// Opens one detail window for each selected row, not just the active one;
					// nothing opens when no row is selected.
					for (int i=0; i<grdHoidayList.Rows.Count; i++)
					{
						if (grdHoidayList.Rows[i].Selected == true) 
						{
							DataTable BFEList = new DataTable();
							BFEList.Columns.Add("HS_HOLIDAY_NAME");
							BFEList.Columns.Add("HS_HOLIDAY_START_DATE");
							BFEList.Columns.Add("HS_HOLIDAY_END_DATE");
							DataRow BFEListRow = BFEList.NewRow();
							// Cell values are passed as display text, so the dates go in as
							// DateTime strings rather than the stored numbers used on delete.
							BFEListRow["HS_HOLIDAY_NAME"] = grdHoidayList.Rows[i].Cells["HS_HOLIDAY_NAME"].Value.ToString();;
							BFEListRow["HS_HOLIDAY_START_DATE"] = grdHoidayList.Rows[i].Cells["HS_HOLIDAY_START_DATE"].Value.ToString();; 
							BFEListRow["HS_HOLIDAY_END_DATE"] = grdHoidayList.Rows[i].Cells["HS_HOLIDAY_END_DATE"].Value.ToString();;

							Holidays objBFE = new Holidays();
							string strTime= Convert.ToString(System.DateTime.Now.Hour) + Convert.ToString(System.DateTime.Now.Minute) + Convert.ToString(System.DateTime.Now.Second) + Convert.ToString(System.DateTime.Now.Millisecond);
				
							objBFE.Holiday = BFEListRow;
							objBFE.HolidayWindowID = Convert.ToInt32(strTime);
							objBFE.HolidayListWindowID = intMDIHolidayListWindowID;

							objBFE.MdiParent = this.MdiParent;
							objBFE.Show();
							objBFE.Disposed +=new EventHandler (this.winHolidays_Disposed);					
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure is logged and shown in a message box instead of being rethrown.
				ErrorLogger.LogErrorWithMsgBox (ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}
		#endregion
		#region btnClose_Click
		/// <summary>
		/// Closes the form 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}
		#endregion
		#region btnDelete_Click
		/// <summary>
		/// Deletes the current selected row
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Each selected row gets its own confirmation prompt.
				for(int i=0; i<grdHoidayList.Rows.Count; i++)
				{
					if (grdHoidayList.Rows[i].Selected == true)
					{
						// The prompt argument is the quoted holiday name followed by the
						// question-mark label text.
						string holiday = " '" + grdHoidayList.Rows[i].Cells["HS_HOLIDAY_NAME"].Value.ToString() + "' " + GetDBLabelText("GLOBAL_QUESTIONMARK");
						GetDBLabelText("GLOBAL_QUESTIONMARK");
						System.Windows.Forms.DialogResult result = KSMessageBox ("MSG_HOLIDAY_DELETE_CONFIRMATION", this.Text, holiday, System.Windows.Forms.MessageBoxButtons.OKCancel, false);

						// Choosing Cancel leaves the holiday untouched.
						if (result == DialogResult.OK)
						{
							DataTable BFEList = new DataTable();
							BFEList.Columns.Add("HS_HOLIDAY_NAME");
							BFEList.Columns.Add("HS_HOLIDAY_START_DATE");
							BFEList.Columns.Add("HS_HOLIDAY_END_DATE");
							DataRow BFEListRow = BFEList.NewRow();
							BFEListRow["HS_HOLIDAY_NAME"] = grdHoidayList.Rows[i].Cells["HS_HOLIDAY_NAME"].Value.ToString();;
							// For the delete call the dates are turned back into stored numbers,
							// unlike the modify path.
							BFEListRow["HS_HOLIDAY_START_DATE"] = objDateEngine.GetNumberFromDate(grdHoidayList.Rows[i].Cells["HS_HOLIDAY_START_DATE"].Value.ToString());
							BFEListRow["HS_HOLIDAY_END_DATE"] = objDateEngine.GetNumberFromDate(grdHoidayList.Rows[i].Cells["HS_HOLIDAY_END_DATE"].Value.ToString());

							Garrario.HelpDeskBus.IssueTables.Holidays objBFE = new Garrario.HelpDeskBus.IssueTables.Holidays();
								
							objBFE.UpdateHoliday (BFEListRow,"DELETE", "", 0, 0);

                            // Clearing the name makes the reload select the first row, since the
                            // deleted holiday can no longer be found.
                            strModifiedHoliday = "";

							if (!chkHolidayList.Checked)
							{
								BuildList(System.DateTime.Now.Date.ToString());
							}
							else
							{
								BuildList("01/01/1901");
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox (ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}
		#endregion
		#region LoadTextFromResourceFiles
		/// <summary>
		/// Sets the text of the buttons and the caption from the label resources
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			//Buttons
			btnAdd.Text = GetDBLabelText("BTN_ADD");
			btnModify.Text = GetDBLabelText("BTN_EDIT");
			btnDelete.Text = GetDBLabelText("BTN_DELETE");
			btnClose.Text = GetDBLabelText("BTN_CLOSE");
			// The caption comes from the static labels, while the button texts come from the
			// database labels.
			this.Text = GetStaticLabelText("Caption");
		}
		#endregion

		#region grdHeaders_InitializeLayout
		/// <summary>
		/// Sets up the data grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdHoidayList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Replaces each column header with the database label keyed by that column's field
			// name.
			for (int i = 0; i < intTotalFields; i ++)
			{
				grdHoidayList.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].Header.Caption = GetDBLabelText (arrTableInfo[i,0]);
			}
		}
		#endregion
		#region grdHoidayList_MouseDown
		/// <summary>
		/// Event is fired when user double clicks or single clicks of grid row
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdHoidayList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A double-click on a cell opens it for modification, but only with the Holiday.Edit
			// permission, because btnModify_Click checks no permission itself.
			if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
			{
				Infragistics.Win.UIElement objSelUIElement = grdHoidayList.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
				// GetContext gives null when the point is not inside a cell, such as on a header
				// or empty grid space.
				Infragistics.Win.UltraWinGrid.UltraGridCell objSelUltraGridCell =(Infragistics.Win.UltraWinGrid.UltraGridCell)objSelUIElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell));;
				
				if( objSelUltraGridCell != null )
				{
					if (CommonUtils.UserHasPermission("Holiday.Edit")==false)
					{
						KSMessageBox ("GLOBAL_NO_PRIV", Text, MessageBoxButtons.OK);
						return;
					}
					btnModify_Click (sender, e);
				}
			}
			else if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 1)
			{
				// A single click sets the buttons according to whether it landed on a cell.
				Infragistics.Win.UIElement objSelUIElement = grdHoidayList.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
				Infragistics.Win.UltraWinGrid.UltraGridCell objSelUltraGridCell =(Infragistics.Win.UltraWinGrid.UltraGridCell)objSelUIElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell));;
				
				if( objSelUltraGridCell == null)
				{
					EnableButtons(false);
				}
				else
				{
					EnableButtons(true);
				}
			}
		}
		#endregion
		#region SetModifyRow
		/// <summary>
		/// Sets the selected row
		/// </summary>
		/// <param name="btnEvent"></param>
		private void SetModifyRow(string btnEvent)
		{
			try
			{
				// With no rows there is nothing to select.
				if (grdHoidayList.Rows.Count > 0) 
				{
					switch (btnEvent.ToUpper())
					{
						// Selects the last row; BuildList never uses this case, since it passes
						// only "MODIFY" or "first".
						case "ADD":
							if (grdHoidayList.Rows.Count > 0)
							{
								grdHoidayList.Rows[grdHoidayList.Rows.Count -1].Activated = true;
								grdHoidayList.Rows[grdHoidayList.Rows.Count -1].Selected = true;
							}
							break;
						case "MODIFY":
							string[] arr = new string[3];
                            // Only the text before the first '-' is compared; for "Easter-Monday"
                            // the row named "Easter" is selected. If no row matches, the selection
                            // stays as data binding left it.
                            arr = strModifiedHoliday.Split('-');
							if (arr[0].ToString() != "")
							{
								for(int i=0; i<grdHoidayList.Rows.Count; i++)
								{
									if (grdHoidayList.Rows[i].Cells["HS_HOLIDAY_NAME"].Text == arr[0].ToString())
									{
								
										grdHoidayList.Rows[i].Activated = true;
										grdHoidayList.Rows[i].Selected = true;
										break;
									}
								}
							}
							else
							{
								// Reached when the stored name is empty or begins with '-'.
								grdHoidayList.Rows[0].Activated = true;
								grdHoidayList.Rows[0].Selected = true;
							}
							break;
						// Any other event name, such as the "first" that BuildList passes, selects
						// the first row.
						default:
							if (grdHoidayList.Rows.Count > 0)
							{
								grdHoidayList.Rows[0].Activated = true;
								grdHoidayList.Rows[0].Selected = true;
							}
							break;
					}
				}
				else
				{
					EnableButtons(false);
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox (ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		
		}
		#endregion

		#region grdHoidayList_AfterSelectChange
		private void grdHoidayList_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			// Reads the active row rather than the selected rows; an empty name leaves the buttons
			// as they were.
			strSelValue = grdHoidayList.Rows[grdHoidayList.ActiveRow.Index].Cells["HS_HOLIDAY_NAME"].Text;
			if (strSelValue != "")
				EnableButtons (true);
		}
		#endregion
		#region grdHoidayList_BeforeRowsDeleted
		private void grdHoidayList_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			// Deleting rows straight from the grid is allowed only with Holiday.Delete.
			if (CommonUtils.UserHasPermission("Holiday.Delete")==false)
			{
				KSMessageBox ("GLOBAL_NO_PRIV", Text, MessageBoxButtons.OK);
				e.Cancel = true;
				return;
			}
			// The delete goes through the button path with its confirmation and data-layer call;
			// Cancel stays true so the grid never removes rows itself, and the reload shows the
			// result.
			this.btnDelete_Click (sender, e);
			e.Cancel = true;
		}
		#endregion
		/// <summary>
		/// Reloads with the start date that matches the checkbox: a fixed early date when past
		/// holidays should show, otherwise today.
		/// </summary>
		private void chkHolidayList_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkHolidayList.Checked)
			{
				BuildList("01/01/1901");
			}
			else
			{
				BuildList(System.DateTime.Now.Date.ToString());
			}
		}
		#region PerformSecurityPrivChecks
		/// <summary>
		/// Checks the rights of the user to execute certain functions
		/// </summary>
		private void PerformSecurityPrivChecks()
		{
			// Each missing permission disables its button, and Button_EnabledChanged keeps it
			// disabled afterwards.
			if(!CommonUtils.UserHasPermission("Holiday.Add"))
				btnAdd.Enabled = false;

			if(!CommonUtils.UserHasPermission("Holiday.Edit"))
				btnModify.Enabled = false;	

			if(!CommonUtils.UserHasPermission("Holiday.Delete"))
				btnDelete.Enabled = false;	
		}
		#endregion

		#region Button_EnabledChanged
		/// <summary>
		/// Check that the user has the correct privileges to be allowed to add modify or delete
		/// The buttons in the form can then be disabled
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_EnabledChanged(object sender, System.EventArgs e)
		{
			// Runs when a button's Enabled value changes in either direction; setting it to false
			// when it is already false raises no further event, so this does not loop.
			bool blnHasPriv = CommonUtils.CheckAddModDelSearchButtonPriv(sender, "Holiday");

			if (!blnHasPriv)
			{
				((KSButton) sender).Enabled = false;
			}
		}
		#endregion

        /// <summary>
        /// SDate is a date string that the DateParser turns into the stored number before the
        /// query; callers pass either today's date or "01/01/1901".
        /// </summary>
        public void BuildList(string SDate)
        {
            try
            {
                Garrario.HelpDeskBus.IssueTables.Holidays objBFE = new Garrario.HelpDeskBus.IssueTables.Holidays();
                DataTable HolidayDataTable = new DataTable();                

                HolidayDataTable.Columns.Clear();
                for (int i = 0; i < intTotalFields; i++)
                {
                    // Column types come from the type names in arrTableInfo, so the name column is
                    // String and both date columns are DateTime.
                    HolidayDataTable.Columns.Add(arrTableInfo[i, 0], Type.GetType(arrTableInfo[i, 2]));
                }
                
                System.Data.IDataReader objBreakData = objBFE.GetHolidays(objDateEngine.GetNumberFromDate(SDate));
                
                int CurrentRow = 0;
                
                while (objBreakData.Read())
                {
                    CurrentRow++;
                    DataRow BreakDataRow = HolidayDataTable.NewRow();
                    for (int j = 0; j < intTotalFields; j++)
                    {
                        // Column 0 is the name and is copied as is; columns 1 and 2 hold dates
                        // stored as Int64 numbers.
                        if (j > 0)
                        {
                            // A stored 0 becomes DBNull, which leaves the date cell empty; any
                            // other number is turned into a DateTime by the DateParser.
                            if (Convert.ToInt64(objBreakData[arrTableInfo[j, 0]]) != 0)
                            {
                                BreakDataRow[arrTableInfo[j, 0]] = objDateEngine.GetDateFromNumber(Convert.ToInt64(objBreakData[arrTableInfo[j, 0]]));
                            }
                            else
                            {
                                BreakDataRow[arrTableInfo[j, 0]] = DBNull.Value;
                            }
                        }
                        else
                        {
                            BreakDataRow[arrTableInfo[j, 0]] = objBreakData[arrTableInfo[j, 0]];
                        }
                    }
                    HolidayDataTable.Rows.Add(BreakDataRow);
                }
                
                if (HolidayDataTable.Rows.Count > 0)
                {
                    EnableButtons(true);
                }
                else
                {
                    EnableButtons(false);
                }
                
                objBreakData.Close();               
                grdHoidayList.DataSource = HolidayDataTable;
                grdHoidayList.DataBind();
                // A remembered name reselects that holiday; otherwise the first row is selected.
                if (strModifiedHoliday != "")
                {
                    SetModifyRow("MODIFY");
                }
                else
                {
                    SetModifyRow("first");
                }                
            }
            catch (Exception ex)
            {
                // An error raised before the DataSource assignment leaves the grid showing its
                // previous data.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }
		#region EnableButtons
		private void EnableButtons(bool Enable)
		{
		}
		#endregion

		private void HolidaysList_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void HolidaysList_Activated(object sender, System.EventArgs e)
		{
            // Each activation reloads using the past-holidays setting, as ticking the box does.
            // This picks up changes made in the detail windows.
            chkHolidayList_CheckedChanged(sender, e);
			// Applies grid formatting from the column definitions on each activation, after the
			// reload has rebound the data.
			grdHoidayList .FormatDataGrid (arrTableInfo, gstrFormName);
		}

    }
}
