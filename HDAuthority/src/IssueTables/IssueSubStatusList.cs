/*
 * Shows the issue sub-statuses for one main status chosen in a combo box. Adding and editing open
 * IssueSubStatus child windows, and deleting goes through the business-layer IssueSubStatus
 * object. BuildList copies every sub-status from the business layer into dtListWindow.
 * PopulateStates then filters that table by main status and by the inactive check box into a new
 * table bound to the list box. Load must build the data, fill the combo and filter before
 * TrackFormChanges hooks the combo and button events, and Activated rebuilds and refilters
 * whenever the window gains focus. Button Enabled state follows the combo and list selection, and
 * each change is checked again against user privileges.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.IssueTables;
using Garrario.HelpDeskBus.ErrorHandling;


namespace Garrario.HelpDesk.IssueTables
{
	/// <summary>
	/// CancelForm, GetDBLabelText, GetStaticLabelText and KSMessageBox are called here without
	/// qualification and are not declared in this class, so they come from
	/// MdiFreeFloatChildTemplate.
	/// </summary>
	public class IssueSubStatusList : MdiFreeFloatChildTemplate
	{
		#region "Windows Form Designer generated code"
		private System.ComponentModel.IContainer components;

		#region "User Interface Controls"
		private KSPanel pnlgrid;
		private KSPanel pnlRight;
		private KSComboBox cboStatus;
		private KSLabel lblIssueStatus;
		private KSLabel lblSubStatus;
		private KSListBox lstSubStatus;
		#endregion
		//singleton (use this one as it is working...)
		private static IssueSubStatusList objListWindow;
		/// <summary>
		/// Master copy of all sub-status rows. Only BuildList assigns it, and it replaces the whole
		/// table on each call. PopulateStates filters from it, and btnDelete_Click uses its schema
		/// to build the key row passed to DeleteData.
		/// </summary>
		private	 System.Data.DataTable dtListWindow = new System.Data.DataTable();
		private  string [,] arrTableInfo = new String[4,3];
		private int intTotalFields;
		/// <summary>
		/// Read only in Load, where it becomes the combo's selection. Later combo changes are not
		/// written back, so reading MainStatus after load returns the value that was set, not what
		/// the user picked.
		/// </summary>
		private int intMainStatus = 0;	//default to view all
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Set from outside through ModifiedSubStatus. Activated uses it to choose between
		/// selecting the first list entry (0) and reselecting the sub-status with this id.
		/// </summary>
		private int intModifiedSubStatus;
		#endregion
		private KSButton btnAdd;
		private KSButton btnModify;
		private KSButton btnDelete;
		private KSButton btnClose;
		private KSCheckBox chkInactive;
		/// <summary>
		/// Handed to every child window opened by Add or Modify as its IssueSubStatusListWindowID.
		/// This form does not otherwise use the value.
		/// </summary>
		private int intMDIIssueSubStatusListWindowID;

		public int ModifiedSubStatus
		{
			get {return intModifiedSubStatus;}
			set {intModifiedSubStatus = value;}
		}
		
		public int MainStatus
		{
			get {return intMainStatus;}
			set {intMainStatus = value;}
		}

		public int MDIIssueSubStatusListWindowID
		{
			set{intMDIIssueSubStatusListWindowID = value;}
			get{return intMDIIssueSubStatusListWindowID;}
		}
		
		/// <summary>
		/// Returns the single shared list window, creating it on first use.
		/// </summary>
		public static IssueSubStatusList GetChildInstance()
		{
			if(objListWindow == null)
			{
				objListWindow = new IssueSubStatusList();
			}
			return objListWindow;
		}
		/// <summary>
		/// This will constructor for IssueSubStatusList.
		/// </summary>
		public IssueSubStatusList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			//Set up the types for each table..
			arrTableInfo[0,0] = "ISTY_ISSUE_TYPE_ID";
			arrTableInfo[0,1] = "0";
			arrTableInfo[0,2] = "System.Int32";

			arrTableInfo[1,0] = "ISTY_ISSUE_TYPE_NAME";
			arrTableInfo[1,1] = "250";
			arrTableInfo[1,2] = "System.String";

			arrTableInfo[2,0] = "ISTY_INACTIVE";
			arrTableInfo[2,1] = "0";
			arrTableInfo[2,2] = "System.Int32";

			arrTableInfo[3,0] = "IssueSubStatus_INACTIVE";
			arrTableInfo[3,1] = "100";
			arrTableInfo[3,2] = "System.String";
			// GetUpperBound(0) on the 4×3 array gives 3, so intTotalFields is 4.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;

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
			base.Dispose(disposing);
			// Clearing the shared instance lets GetChildInstance create a new window after this
			// one is closed.
			objListWindow = null;
		}

		/// <summary>
		/// Wires the Click, CheckedChanged, DoubleClick, SelectedIndexChanged, MouseHover, Load,
		/// Activated and Closing handlers. The combo's SelectedIndexChanged is not wired here;
		/// TrackFormChanges adds it after Load's setup. Modify and Delete start disabled, so they
		/// stay off until a list row is selected.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IssueSubStatusList));
			this.pnlgrid = new Garrario.HelpDesk.UIControls.KSPanel();
			this.chkInactive = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.lstSubStatus = new Garrario.HelpDesk.UIControls.KSListBox();
			this.cboStatus = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblSubStatus = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblIssueStatus = new Garrario.HelpDesk.UIControls.KSLabel();
			this.pnlRight = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnModify = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pnlgrid.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlgrid
			// 
			this.pnlgrid.Controls.Add(this.chkInactive);
			this.pnlgrid.Controls.Add(this.lstSubStatus);
			this.pnlgrid.Controls.Add(this.cboStatus);
			this.pnlgrid.Controls.Add(this.lblSubStatus);
			this.pnlgrid.Controls.Add(this.lblIssueStatus);
			this.pnlgrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlgrid.Location = new System.Drawing.Point(0, 0);
			this.pnlgrid.Name = "pnlgrid";
			this.pnlgrid.Size = new System.Drawing.Size(440, 222);
			this.pnlgrid.TabIndex = 0;
			// 
			// chkInactive
			// 
			this.chkInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkInactive.BackColor = System.Drawing.Color.Transparent;
			this.chkInactive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkInactive.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkInactive.Location = new System.Drawing.Point(8, 200);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new System.Drawing.Size(216, 16);
			this.chkInactive.TabIndex = 15;
			this.chkInactive.Text = "Show Inactive";
			this.chkInactive.CheckedChanged += new System.EventHandler(this.chkInactive_CheckedChanged);
			// 
			// lstSubStatus
			// 
			this.lstSubStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.lstSubStatus.BackColor = System.Drawing.Color.White;
			this.lstSubStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstSubStatus.HorizontalScrollbar = true;
			this.lstSubStatus.ItemHeight = 14;
			this.lstSubStatus.Location = new System.Drawing.Point(144, 40);
			this.lstSubStatus.Name = "lstSubStatus";
			this.lstSubStatus.Size = new System.Drawing.Size(184, 144);
			this.lstSubStatus.TabIndex = 4;
			this.lstSubStatus.DoubleClick += new System.EventHandler(this.lstSubStatus_DoubleClick);
			this.lstSubStatus.SelectedIndexChanged += new System.EventHandler(this.lstSubStatus_SelectedIndexChanged);
			// 
			// cboStatus
			// 
			this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboStatus.BackColor = System.Drawing.Color.White;
			this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboStatus.Location = new System.Drawing.Point(144, 8);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Size = new System.Drawing.Size(120, 22);
			this.cboStatus.TabIndex = 2;
			this.cboStatus.MouseHover += new System.EventHandler(this.cboStatus_MouseHover);
			// 
			// lblSubStatus
			// 
			this.lblSubStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblSubStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSubStatus.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblSubStatus.Location = new System.Drawing.Point(24, 40);
			this.lblSubStatus.Name = "lblSubStatus";
			this.lblSubStatus.Size = new System.Drawing.Size(112, 15);
			this.lblSubStatus.TabIndex = 3;
			this.lblSubStatus.Text = "Sub-Status";
			this.lblSubStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblIssueStatus
			// 
			this.lblIssueStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblIssueStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIssueStatus.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblIssueStatus.Location = new System.Drawing.Point(24, 12);
			this.lblIssueStatus.Name = "lblIssueStatus";
			this.lblIssueStatus.Size = new System.Drawing.Size(112, 15);
			this.lblIssueStatus.TabIndex = 1;
			this.lblIssueStatus.Text = "Issue Status";
			this.lblIssueStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btnClose);
			this.pnlRight.Controls.Add(this.btnDelete);
			this.pnlRight.Controls.Add(this.btnModify);
			this.pnlRight.Controls.Add(this.btnAdd);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(336, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(104, 222);
			this.pnlRight.TabIndex = 5;
			// 
			// btnClose
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnClose.Appearance = appearance1;
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnClose.HotTrackAppearance = appearance2;
			this.btnClose.HotTracking = true;
			this.btnClose.Location = new System.Drawing.Point(16, 104);
			this.btnClose.Name = "btnClose";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnClose.PressedAppearance = appearance3;
			this.btnClose.ShowOutline = false;
			this.btnClose.TabIndex = 9;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnDelete
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnDelete.Appearance = appearance4;
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnDelete.Enabled = false;
			this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDelete.HotTrackAppearance = appearance5;
			this.btnDelete.HotTracking = true;
			this.btnDelete.Location = new System.Drawing.Point(16, 72);
			this.btnDelete.Name = "btnDelete";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDelete.PressedAppearance = appearance6;
			this.btnDelete.ShowOutline = false;
			this.btnDelete.TabIndex = 8;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnModify
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnModify.Appearance = appearance7;
			this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnModify.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnModify.Enabled = false;
			this.btnModify.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnModify.HotTrackAppearance = appearance8;
			this.btnModify.HotTracking = true;
			this.btnModify.Location = new System.Drawing.Point(16, 40);
			this.btnModify.Name = "btnModify";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnModify.PressedAppearance = appearance9;
			this.btnModify.ShowOutline = false;
			this.btnModify.TabIndex = 7;
			this.btnModify.Text = "Modify";
			this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
			// 
			// btnAdd
			// 
			appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnAdd.Appearance = appearance10;
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.HotTrackAppearance = appearance11;
			this.btnAdd.HotTracking = true;
			this.btnAdd.Location = new System.Drawing.Point(16, 8);
			this.btnAdd.Name = "btnAdd";
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.PressedAppearance = appearance12;
			this.btnAdd.ShowOutline = false;
			this.btnAdd.TabIndex = 6;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// IssueSubStatusList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(440, 222);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlgrid);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "IssueSubStatusList";
			this.Text = "";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ListWindow_Closing);
			this.Load += new System.EventHandler(this.ListWindow_Load);
			this.Activated += new System.EventHandler(this.IssueSubStatusList_Activated);
			this.pnlgrid.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#region "Load"
		/// <summary>
		/// The order matters. BuildList fills dtListWindow, which PopulateStates reads.
		/// PopulateStatus binds the combo before its SelectedValue is set, so the value can be
		/// matched against ISSUE_STATUS_ID.
		/// </summary>
		private void ListWindow_Load(object sender, System.EventArgs e)
		{
			LoadTextFromResourceFiles();
			BuildList();
			PopulateStatus();
			PopulateStates(0);
			// This line runs before TrackFormChanges, so cboStatus_SelectedIndexChanged does not
			// fire for it; the list shown at load comes from PopulateStates(0) above, even if
			// MainStatus is not 0.
			cboStatus.SelectedValue = intMainStatus; 
			TrackFormChanges();
			//Field in Security must be called IssueSub-Status.xxx where xxx is Add, Edit or Delete
			PerformSecurityPrivChecks();
		}
		#endregion
		#region "CancelForm"
		public override  void CancelForm()
		{
			base.CancelForm ();
		}
		#endregion
		#region "Button State"
		/// <summary>
		/// After TrackFormChanges, each change made here passes through Button_EnabledChanged.
		/// Passing true therefore cannot leave on a button the user has no privilege for.
		/// </summary>
		private void EnableButtons(bool Enable)
		{
			btnAdd.Enabled		= Enable;
			btnModify.Enabled	= Enable;
			btnDelete.Enabled	= Enable;
		}			
		#endregion
		#region "Populate Data"

		//Populate combo box with Main Status
		private void PopulateStatus()
		{
			try
			{
				// Builds the five fixed main statuses with ids 0 to 4, taking display text from
				// GetDBLabelText. Id 0 is the "view all" value that PopulateStates and the button
				// handlers treat specially.
				DataTable dtStatus = new System.Data.DataTable();
				dtStatus.Columns.Add("ISSUE_STATUS_ID", System.Type.GetType("System.Int32"));
				dtStatus.Columns.Add("ISSUE_STATUS_NAME", System.Type.GetType("System.String"));

				//Add records (from Resource Files)
				System.Data.DataRow drStatus = dtStatus.NewRow();
				drStatus["ISSUE_STATUS_ID"] = 0;
				drStatus["ISSUE_STATUS_NAME"] = GetDBLabelText("GLOBAL_STATUS_VIEWALL");
				dtStatus.Rows.Add(drStatus);
				drStatus = dtStatus.NewRow();
				drStatus["ISSUE_STATUS_ID"] = 1;
				drStatus["ISSUE_STATUS_NAME"] = GetDBLabelText("GLOBAL_STATUS_OPEN"); 
				dtStatus.Rows.Add(drStatus);
				drStatus = dtStatus.NewRow();
				drStatus["ISSUE_STATUS_ID"] = 2;
				drStatus["ISSUE_STATUS_NAME"] = GetDBLabelText("GLOBAL_STATUS_CLOSED");
				dtStatus.Rows.Add(drStatus);
				drStatus = dtStatus.NewRow();
				drStatus["ISSUE_STATUS_ID"] = 3;
				drStatus["ISSUE_STATUS_NAME"] = GetDBLabelText("GLOBAL_STATUS_PENDING");
				dtStatus.Rows.Add(drStatus);
				drStatus = dtStatus.NewRow();
				drStatus["ISSUE_STATUS_ID"] = 4;
				drStatus["ISSUE_STATUS_NAME"] = GetDBLabelText("GLOBAL_STATUS_SUSPENDED");
				dtStatus.Rows.Add(drStatus);

				// The members are set before DataSource, so when the table is bound the combo
				// already takes SelectedValue from the id column.
				cboStatus.ValueMember = "ISSUE_STATUS_ID";
				cboStatus.DisplayMember = "ISSUE_STATUS_NAME";
				cboStatus.DataSource = dtStatus;
			}
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}

		//Populate list box with Status
		private void PopulateStates(Int32 IssueStatus)
		{ 
			try
			{
				// drInactiveblnActive only decides whether chkInactive is shown. drStates holds
				// the rows that are actually displayed.
				System.Data.DataRow[] drStates, drInactiveblnActive;
				System.Data.DataTable dtSelectedSubStatus =new System.Data.DataTable();
				// Clone copies only the schema. Filtered rows are copied in one by one so the list
				// box binds to a table holding just the matching rows.
				dtSelectedSubStatus = dtListWindow.Clone();

				//Filter Out Inactive or Not Active records
				if (IssueStatus == 0)
				{
					// Status 0 means "view all". The check box appears only if at least one
					// inactive row exists, so it is hidden when it could change nothing.
					drInactiveblnActive = dtListWindow.Select("IST_INACTIVE = 1","IST_NAME ASC");
					if (drInactiveblnActive.Length > 0)
					{
						chkInactive.Visible = true;
					}
					else
					{
						chkInactive.Visible = false;
					}
					// Unchecked hides inactive rows. For example, with three active and one
					// inactive row, only the three active ones are copied, sorted by name.
					if (chkInactive.CheckState == CheckState.Unchecked)
					{
						drStates = dtListWindow.Select("IST_INACTIVE = 0","IST_NAME ASC");
						for (int i = 0;i<drStates.Length;i++)
						{
							DataRow drowSelectedSubStatus = dtSelectedSubStatus.NewRow();
							// ItemArray copies values by position. This works because
							// dtSelectedSubStatus was cloned from dtListWindow and so has the same
							// column order.
							drowSelectedSubStatus.ItemArray = drStates[i].ItemArray;
							// Reassigning the name to its own ToString() turns a DBNull name into
							// an empty string, so a row with no name still shows as a blank entry
							// in the list.
							drowSelectedSubStatus["IST_NAME"] = drowSelectedSubStatus["IST_NAME"].ToString();
							dtSelectedSubStatus.Rows.Add(drowSelectedSubStatus);
						}
						// The id column is the ValueMember, so lstSubStatus.SelectedValue gives
						// the sub-status id used by Modify, Delete and SetModifyRow.
						lstSubStatus.ValueMember = "IST_SUBSTATUS_ID";
						lstSubStatus.DisplayMember = "IST_NAME";
						lstSubStatus.DataSource = dtSelectedSubStatus		;				
					}
					else
					{
						lstSubStatus.ValueMember = "IST_SUBSTATUS_ID";
						lstSubStatus.DisplayMember = "IST_NAME";
						// Showing inactive entries under "view all" binds dtListWindow directly,
						// so rows appear in the table's own order and not sorted by IST_NAME as in
						// the other branches.
						lstSubStatus.DataSource = dtListWindow;				
					}
				}
				else
				{ 
					// IssueStatus is an Int32, so putting it straight into the filter text gives
					// an expression such as "IST_MAIN_STATUS = 3 AND IST_INACTIVE = 1".
					drInactiveblnActive = dtListWindow.Select("IST_MAIN_STATUS = " + IssueStatus + " AND IST_INACTIVE = 1","IST_NAME ASC");
					if (drInactiveblnActive.Length > 0)
					{
						chkInactive.Visible = true;
					}
					else
					{
						chkInactive.Visible = false;
					}
					//Show all records
					if (chkInactive.CheckState == CheckState.Checked)
					{
						drStates = dtListWindow.Select("IST_MAIN_STATUS = " + IssueStatus  ,"IST_NAME ASC");
					}
						//Filter out Inactive records
					else
					{
						drStates = dtListWindow.Select("IST_MAIN_STATUS = " + IssueStatus + " AND IST_INACTIVE = 0","IST_NAME ASC");
					}
					// The copy loop is the same as the one in the view-all branch, producing a
					// table with just the filtered rows.
					for (int i = 0;i<drStates.Length;i++)
					{
						DataRow drowSelectedSubStatus = dtSelectedSubStatus.NewRow();
						drowSelectedSubStatus.ItemArray = drStates[i].ItemArray;
						drowSelectedSubStatus["IST_NAME"] = drowSelectedSubStatus["IST_NAME"].ToString();
						dtSelectedSubStatus.Rows.Add(drowSelectedSubStatus);
					}
					lstSubStatus.ValueMember = "IST_SUBSTATUS_ID";
					lstSubStatus.DisplayMember = "IST_NAME";
					lstSubStatus.DataSource = dtSelectedSubStatus		;				
				}	
			}
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}

		//Build datatable of options for the list box
		public void BuildList()
		{ 		
			try
			{ 	
				Garrario.HelpDeskBus.IssueTables.IssueSubStatus objIssueSubStatus = new Garrario.HelpDeskBus.IssueTables.IssueSubStatus();	
				DataTable dtData;
				// If this call throws, the catch runs before dtListWindow is reassigned, so the
				// previous table is kept and the list shows the earlier data.
				dtData = objIssueSubStatus.GetListDataTable();
				// Only the four IST_ columns below are copied. Every call replaces dtListWindow
				// with a new table, so callers must rebind the list box afterwards to see the
				// change.
				dtListWindow = dtData.Clone();
				// On an empty result dtListWindow stays an empty clone, and PopulateStates then
				// binds an empty list and hides chkInactive.
				if (dtData.Rows.Count >0)
				{	
					foreach (DataRow drIssue in dtData.Rows)
					{ 
						DataRow drSubStatus = dtListWindow.NewRow();
						drSubStatus["IST_SUBSTATUS_ID"]  = drIssue["IST_SUBSTATUS_ID"];
						drSubStatus["IST_NAME"]          = drIssue["IST_NAME"];
						drSubStatus["IST_MAIN_STATUS"]   = drIssue["IST_MAIN_STATUS"];
						drSubStatus["IST_INACTIVE"]      = drIssue["IST_INACTIVE"];
						dtListWindow.Rows.Add(drSubStatus);		
					}
				}
			}
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}		

		//Remove data
		private void DeleteData(System.Data.DataRow drRow)
		{ 
			try
			{ 	
				Garrario.HelpDeskBus.IssueTables.IssueSubStatus objIssueSubStatus = new Garrario.HelpDeskBus.IssueTables.IssueSubStatus();	
				// A failed delete shows the error key only when it is non-empty. In every case the
				// list is rebuilt and filtered again afterwards.
				if (!objIssueSubStatus.UpdateIssueSubStatus(drRow,"Delete"))
				{
					if (objIssueSubStatus.strErrorKey != "")
					{
						KSMessageBox(objIssueSubStatus.strErrorKey.ToString(), this.Text);
					}
				}
				// The rebuild and refilter reuse the combo's current value, so the user keeps the
				// same main-status view after deleting.
				BuildList();
				PopulateStates(Convert.ToInt32(cboStatus.SelectedValue));
			}
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}
		#endregion
		#region "Control Events/Functions"

		//Select certain row of list box depending on event
		private void SetModifyRow(string btnEvent)
		{
			try
			{
				// ToUpper lets Activated pass lowercase "add" and "modify"; for example, "add"
				// becomes "ADD" and matches the first case.
				switch(btnEvent.ToUpper())
				{
					case "ADD":
						//default selected to first...
						if (lstSubStatus.Items.Count > 0)
						{ 
							// Setting SelectedIndex raises lstSubStatus_SelectedIndexChanged,
							// which also sets the buttons. The explicit enables below still pass
							// through the privilege check.
							lstSubStatus.SelectedIndex = 0;
							btnModify.Enabled = true;
							btnDelete.Enabled = true;
						}
						btnAdd.Focus();
						break;

					case "MODIFY":
						lstSubStatus.SelectedValue = intModifiedSubStatus;
						btnModify.Enabled = true;
						btnDelete.Enabled = true;
						btnModify.Focus();
						break;

					// Any other string clears the selection and turns Modify and Delete off. On an
					// empty list nothing is changed.
					default:
						if (lstSubStatus.Items.Count > 0)
						{
							lstSubStatus.ClearSelected();
							btnModify.Enabled = false;
							btnDelete.Enabled = false;
						}
						break;
		
				}
			}
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}

		}

		// Add new record
		private void btnAdd_Click(object sender, System.EventArgs e)
		{ 
			try
			{
				IssueSubStatus objIssueSubStatus = new IssueSubStatus();
				//open new window
				string strWindowName = System.Convert.ToString(System.DateTime.Now.Hour) + System.Convert.ToString(System.DateTime.Now.Minute) + System.Convert.ToString(System.DateTime.Now.Second) + System.Convert.ToString(System.DateTime.Now.Millisecond);  
				objIssueSubStatus.IssueStatusWindowID = Convert.ToInt32(strWindowName);
				objIssueSubStatus.IssueSubStatusListWindowID = intMDIIssueSubStatusListWindowID;
				// A new sub-status defaults to the combo's main status. Add is turned on only when
				// the combo is not 0, so this is normally 1 to 4.
				objIssueSubStatus.MainStatus = Convert.ToInt32(cboStatus.SelectedValue);
				objIssueSubStatus.MdiParent = this.MdiParent;
				objIssueSubStatus.Show();
				// When the child window is disposed, frmWinIssueSubStatus_Disposed rebuilds
				// dtListWindow.
				objIssueSubStatus.Disposed += new System.EventHandler(this.frmWinIssueSubStatus_Disposed);
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}

		//Open the modify window
		private void btnModify_Click(object sender, System.EventArgs e)
		{ 
			try
			{
				// The guard ensures a row is selected, so SelectedValue below holds an id and not
				// null.
				if ((lstSubStatus.SelectedItems.Count>0) && (lstSubStatus.SelectedItems[0] != null))
				{
					int intStatus=0;
					Garrario.HelpDeskBus.IssueTables.IssueSubStatus objIssueSubStatus = new Garrario.HelpDeskBus.IssueTables.IssueSubStatus();
					
					//Get the main status
					IDataReader drSubStatusBeforeModification;
					// The main status is read again from the store rather than from the combo, so
					// editing under "view all" (0) still passes the sub-status's real main status.
					drSubStatusBeforeModification = objIssueSubStatus.GetSpecificSubStatus(Convert.ToInt32(lstSubStatus.SelectedValue));
					// Read() is true only when the store returns a row for this id; only then is
					// intStatus replaced.
					if (drSubStatusBeforeModification.Read()==true)
					{ 
					intStatus = System.Convert.ToInt32(drSubStatusBeforeModification["IST_MAIN_STATUS"]);
					}	
					// The reader is closed whether or not a row was found; if none was found,
					// intStatus stays 0.
					drSubStatusBeforeModification.Close();

					IssueSubStatus frmWinIssueSubStatus = new IssueSubStatus();
		
					//create sub-status window
					frmWinIssueSubStatus.IssueSubStatusID = Convert.ToInt32(lstSubStatus.SelectedValue);
					frmWinIssueSubStatus.IssueSubStatusListWindowID = intMDIIssueSubStatusListWindowID ;
					frmWinIssueSubStatus.MainStatus = intStatus;
					string strWindowName = System.Convert.ToString(System.DateTime.Now.Hour) + System.Convert.ToString(System.DateTime.Now.Minute) + System.Convert.ToString(System.DateTime.Now.Second) + System.Convert.ToString(System.DateTime.Now.Millisecond);  
					frmWinIssueSubStatus.IssueStatusWindowID = Convert.ToInt32(strWindowName);
					frmWinIssueSubStatus.MdiParent = this.MdiParent;
					frmWinIssueSubStatus.Show();
					frmWinIssueSubStatus.Disposed += new System.EventHandler(this.frmWinIssueSubStatus_Disposed);
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}

		//After View Window is closed, rebuild the datatable
		private void frmWinIssueSubStatus_Disposed(object sender, System.EventArgs e)
		{
			// A child window can be disposed after this list has closed, so the rebuild is skipped
			// once this form is disposed.
			if (!this.IsDisposed)
			{	
				// Only the master table is refreshed here. The list box keeps its old filtered
				// table until Activated, a combo change or a check-box change calls
				// PopulateStates.
				BuildList();
			
			}		
		}
	
		//Delete Record
		private void btnDelete_Click(object sender, System.EventArgs e) 
		{ 
			try
			{
				if ((lstSubStatus.SelectedItems.Count>0) && (lstSubStatus.SelectedItems[0] != null))
				{
					//New Message is:\'<Issue Sub-Status>\' ?
					String strMessage = "'" + lstSubStatus.Text + "' " + GetDBLabelText("GLOBAL_QUESTIONMARK");
					DialogResult dgrOkCancel = KSMessageBox("MSG_ISSUESUBSTATUS_DELETE_CONFIRMATION", this.Text, strMessage,MessageBoxButtons.OKCancel, false);
					if (dgrOkCancel ==DialogResult.OK )
					{
						// Delete Row And Rebuild List
						DataRow drowList = dtListWindow.NewRow();
						drowList[0] = Convert.ToInt32(lstSubStatus.SelectedValue);
						DeleteData(drowList);

					}
				}
				// After the delete and rebind, Modify and Delete are turned on only if the list
				// still has a selection.
				if (lstSubStatus.SelectedItems.Count > 0)
				{
					btnDelete.Enabled = true;
					btnModify.Enabled = true;
				}
				else
				{
					btnDelete.Enabled = false;
					btnModify.Enabled = false;
				
				}
										
			
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Close calls CancelForm, which here only defers to the base class.
			CancelForm();
		}
		#endregion
		#region "cboStatus"
		private void ListWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}
		#endregion

		#region "LoadLangIndependentControls"
		private void LoadTextFromResourceFiles()
		{
			btnAdd.Text = GetDBLabelText("BTN_ADD");
			btnModify.Text = GetDBLabelText("BTN_EDIT");	
			btnDelete.Text = GetDBLabelText("BTN_DELETE");
			btnClose.Text = GetDBLabelText("BTN_CLOSE");

			this.Text	= GetStaticLabelText("Caption");
			lblIssueStatus.Text = GetDBLabelText("IST_MAIN_STATUS");
			lblSubStatus.Text = GetDBLabelText("IST_NAME");
			chkInactive.Text = GetStaticLabelText("SHOW_INACTIVE");
		}
		#endregion

		private void LoadStatusFromResourceFiles()
		{
			DataTable dtStatus = new System.Data.DataTable();
			DataRow drStatus;
			DataColumn dcStatus = new System.Data.DataColumn("value");
			dcStatus.DataType = System.Type.GetType("System.byte");
			dtStatus.Columns.Add(dcStatus);
			DataColumn dcName = new System.Data.DataColumn("Display");
			dcName.DataType = System.Type.GetType("System.String");
			dtStatus.Columns.Add(dcName);

			//Add records (from Resource Files)
			drStatus = dtStatus.NewRow();
			drStatus["Value"] = 0; 
			drStatus["Display"] = GetDBLabelText("GLOBAL_STATUS_VIEWALL");
			dtStatus.Rows.Add(drStatus);
			
			drStatus["Value"] = 1; 
			drStatus["Display"] = GetStaticLabelText("GLOBAL_STATUS_OPEN");
			dtStatus.Rows.Add(drStatus);

			drStatus["Value"] = 2; 
			drStatus["Display"] = GetStaticLabelText("GLOBAL_STATUS_CLOSED");
			dtStatus.Rows.Add(drStatus);

			drStatus["Value"] = 3; 
			drStatus["Display"] = GetStaticLabelText("GLOBAL_STATUS_PENDING");
			dtStatus.Rows.Add(drStatus);

			drStatus["Value"] = 4; 
			drStatus["Display"] =   GetStaticLabelText("GLOBAL_STATUS_SUSPENDED");
			dtStatus.Rows.Add(drStatus);

			cboStatus.ValueMember = "Value";
			cboStatus.DisplayMember = "Display";
			cboStatus.DataSource =  dtStatus;
			cboStatus.SelectedValue = 0;
		}

		/// <summary>
		/// Hooked only in TrackFormChanges. The filter is applied first so that ClearSelected below
		/// runs on the newly bound list.
		/// </summary>
		private void cboStatus_SelectedIndexChanged(object sender, System.EventArgs e)
		{ 
			//Populate the listbox with selected states only....
			try
			{
				
				PopulateStates(Convert.ToInt32(cboStatus.SelectedValue));
				// Add is enabled only when a specific main status is chosen. Under "view all" (0)
				// every button starts disabled, and Modify and Delete wait for a list selection.
				if (cboStatus.SelectedValue.ToString() != "0")
				{
					EnableButtons(false);				
					btnAdd.Enabled = true;
					
				}
				else
				{
					EnableButtons(false);								
				}
				// Clearing the selection raises lstSubStatus_SelectedIndexChanged, which leaves
				// Modify and Delete off until the user picks a row.
				if(lstSubStatus.Items.Count > 0)
				{ 
					lstSubStatus.ClearSelected();
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}
		//Tracks form changes..(Enabled state for buttons..)
		private void TrackFormChanges()
		{
			//combo
			
			cboStatus.SelectedIndexChanged += new EventHandler(cboStatus_SelectedIndexChanged);

			//buttons
			btnAdd.EnabledChanged += new EventHandler(Button_EnabledChanged);
			btnModify.EnabledChanged += new EventHandler(Button_EnabledChanged);			
			btnDelete.EnabledChanged += new EventHandler(Button_EnabledChanged);
		}

		private void cboStatus_MouseHover(object sender, System.EventArgs e)
		{
			// Each time the pointer hovers, the tooltip is set to the combo's currently shown
			// status name.
			toolTip1.SetToolTip(cboStatus, cboStatus.Text);
		}

		private void IssueSubStatusList_Activated(object sender, System.EventArgs e)
		{
			// Activation refreshes dtListWindow first, so a sub-status just saved or deleted in a
			// child window is seen before the list is filtered again.
			BuildList();
			// With no selected value the block is skipped. Convert.ToInt32(null) returns 0, so the
			// later test then takes the view-all path and clears the selection.
			if(cboStatus.SelectedValue!=null)
			{ 
				PopulateStates(Convert.ToInt32(cboStatus.SelectedValue));
				if (cboStatus.SelectedValue.ToString() != "0")
				{
					EnableButtons(false);				
					btnAdd.Enabled = true;
					
				}
				else
				{
					EnableButtons(false);								
				}
			}
			// With a main status chosen, a ModifiedSubStatus of 0 selects the first entry, while
			// any other value reselects that sub-status by id. When "view all" (0) is chosen, the
			// selection is cleared instead.
			if (Convert.ToInt32(cboStatus.SelectedValue) != 0)
			{ 
				if (ModifiedSubStatus == 0)
				{
					SetModifyRow("add");
				}
				else
				{
					SetModifyRow("modify");
					
				}
			}
			else
			{
				if(lstSubStatus.Items.Count > 0)
				{ 
					lstSubStatus.ClearSelected();
				}
			}
		}

		private void lstSubStatus_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Modify and Delete follow the list selection. Add follows the combo, and stays off
			// under "view all".
			if (lstSubStatus.SelectedItems.Count > 0)
				{
					// EnableButtons(true) turns all three on, then Add is corrected from the
					// combo. Button_EnabledChanged switches off anything the user lacks privilege
					// for.
					EnableButtons(true);
					if (Convert.ToInt32(cboStatus.SelectedValue) != 0)
					{
						btnAdd.Enabled = true;
					}
					else
					{
						btnAdd.Enabled = false;
					}
				}
				else
				{
					EnableButtons(false);
					if (Convert.ToInt32(cboStatus.SelectedValue) != 0)
					{
						btnAdd.Enabled = true;
					}
					else
					{
						btnAdd.Enabled = false;
					}
				}
		}

		private void lstSubStatus_DoubleClick(object sender, System.EventArgs e)
		{
			// The privilege is checked here as well, because a double-click opens the edit window
			// without going through btnModify's Enabled state.
			if(!CommonUtils.UserHasPermission("IssueSub-Status.Edit"))
			{
				KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
				return;
			}
			// btnModify_Click does not use sender or its event arguments, so null is passed for
			// both.
			btnModify_Click(null, null);
		}
		#region "chkInactive"
		private void chkInactive_CheckedChanged(object sender, System.EventArgs e)
		{ 
			try
			{
				// PopulateStates reads chkInactive.CheckState directly, so calling it here applies
				// the new check state. The buttons are then reset as on a combo change.
				PopulateStates(Convert.ToInt32(cboStatus.SelectedValue));
				if (cboStatus.SelectedValue.ToString() != "0")
				{
					EnableButtons(false);				
					btnAdd.Enabled = true;
					
				}
				else
				{
					EnableButtons(false);								
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}
		#endregion

		private void PerformSecurityPrivChecks()
		{
			// This runs last in Load so that buttons denied by privilege stay off after the
			// earlier setup steps.
			if(!CommonUtils.UserHasPermission("IssueSub-Status.Add"))
			{
				btnAdd.Enabled = false;
			}
			if(!CommonUtils.UserHasPermission("IssueSub-Status.Edit"))
			{
				btnModify.Enabled = false;
			}
			if(!CommonUtils.UserHasPermission("IssueSub-Status.Delete"))
			{
				btnDelete.Enabled = false;
			}
		}

		private void Button_EnabledChanged(object sender, System.EventArgs e)
		{
			// Each button's Enabled setter ends up here, so any code path that turns a button on
			// is checked again against the "IssueSub-Status" privileges. If the check fails the
			// button is forced back off, which raises EnabledChanged once more, this time with
			// false.
			bool buttonAllowed = CommonUtils.CheckAddModDelSearchButtonPriv(sender, "IssueSub-Status");
			if(!buttonAllowed)
			{
				((KSButton)sender).Enabled = false;
			}
		}


	}
}
