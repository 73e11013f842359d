/*
 * Lets the user reorder two lists of message board headlines, one per tab, and save the new order.
 * On load, InitializeValues fills the column tables. Each Build...List method then pulls messages
 * through the MessageBoard business object into a form-level DataTable and binds it to its grid.
 * TrackFormChanges wires the grid and button events after that. Moving a row up or down, by button
 * or by Shift plus an arrow key, swaps every column of two adjacent rows except the display
 * sequence, so sequence values stay in place while headlines move past them. The date-order
 * checkboxes swap in a date-sorted copy of the table and put the earlier table back when cleared.
 * OK hands both tables to the MessageBoard object in SaveTest, the Trak table first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.MessageBoard;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDesk.MessageBoard
{
	/// <summary>
	/// Form to change the display sequence of the message board headlines.
	/// </summary>
	public class ChangeSequence : MdiFreeFloatChildTemplate
	{
		/// <summary>
		/// Hosts two pages: ultraTabPageControl2 under the key kyBridgeTrak and
		/// ultraTabPageControl3 under kyBridgeAccess, added in that order, so Tabs[0] is the Trak
		/// tab and Tabs[1] the Access tab.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ulttabMessageBoard;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		/// <summary>
		/// Number of rows in arrBTTableInfo, set to 5 by InitializeValues. It stays 0 until then,
		/// so any loop over it, such as the one in grdBridgeTrak_InitializeLayout, does nothing if
		/// it runs earlier.
		/// </summary>
		private int intBTTotalFields;
		private int intBATotalFields;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpbxBridgeTrak;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpbxBridgeAccess;
		private Garrario.HelpDesk.UIControls.KSDataGrid grdBridgeTrak;
		/// <summary>
		/// Per-column settings for the Trak grid, one row per column: the column name, a numeric
		/// string passed unchanged to FormatDataGrid, and the .NET type name used to create the
		/// DataTable column. The row order fixes the column indexes used throughout the form: 0
		/// headline flag, 1 message id, 2 display sequence, 3 post date, 4 title.
		/// </summary>
		private string[,] arrBTTableInfo = new string[5,3];
		private Garrario.HelpDesk.UIControls.KSDataGrid grdBridgeAccess;
		private Garrario.HelpDesk.UIControls.KSCheckBox kschkBTDisplayDate;
		private Garrario.HelpDesk.UIControls.KSCheckBox kschkBADisplayDate;
		private Garrario.HelpDesk.UIControls.KSCheckBox kschkBADisplayDescDate;
		private Garrario.HelpDesk.UIControls.KSButton btnOk;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSCheckBox kschkBTDisplayDescDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblMsg;
		/// <summary>
		/// Same layout and column order as arrBTTableInfo for the Access grid; only the first three
		/// column names differ.
		/// </summary>
		private string[,] arrBATableInfo = new string[5,3];
		/// <summary>
		/// Index of the active Trak row, captured in grdBridgeTrak_KeyDown while Shift is held and
		/// Up or Down goes down. A value of -1 means nothing was captured; the move handlers then
		/// use the first selected row instead. grdBridgeTrak_KeyUp sets it back to -1 after use.
		/// </summary>
		private int BTindex = -1;
		/// <summary>
		/// Access counterpart of BTindex, set in grdBridgeAccess_KeyDown and reset in
		/// grdBridgeAccess_KeyUp.
		/// </summary>
		private int BAindex = -1;		
		/// <summary>
		/// Form-level table bound to the Access grid. BuildBridgeAccessList fills it only while it
		/// has no rows, the move handlers edit it in place, the date-order checkboxes replace it,
		/// and SaveTest sends it to the database layer.
		/// </summary>
		private System.Data.DataTable dtgbBAMsg = new System.Data.DataTable();
		/// <summary>
		/// Trak counterpart of dtgbBAMsg; the same fill, edit, replace and save rules apply.
		/// </summary>
		private System.Data.DataTable dtgbBTMsg = new System.Data.DataTable();
		/// <summary>
		/// Reference to the Trak table as it stood before a date sort. Clearing the checkbox puts
		/// that same table object back, with any manual moves made before sorting.
		/// </summary>
		private System.Data.DataTable dtgBTBefSort = new System.Data.DataTable();
		/// <summary>
		/// Access counterpart of dtgBTBefSort.
		/// </summary>
		private System.Data.DataTable dtgBABefSort = new System.Data.DataTable();
		/// <summary>
		/// Read from the ConnectionString and DbType application settings in Form1_Load and passed
		/// to every MessageBoard object this form creates.
		/// </summary>
		private string strConnectionString;
		private string strDbType;
		/// <summary>
		/// True between a ShiftKey KeyDown and the matching KeyUp in the Trak grid. While it is
		/// true, Up or Down moves the active row's content instead of only changing the selection;
		/// bolBAShift does the same for the Access grid.
		/// </summary>
		private bool bolBTShift = false;
        private bool bolBAShift = false;
		/// <summary>
		/// All four move buttons start disabled in the designer. Their Click handlers are attached
		/// in TrackFormChanges, and their Enabled state is kept by the Build and Reset methods and
		/// the sort handlers.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSButton btnBTRowDown;
		private Garrario.HelpDesk.UIControls.KSButton btnBTRowUp;
        private Garrario.HelpDesk.UIControls.KSButton btnBARowDown;
        private Garrario.HelpDesk.UIControls.KSButton btnBARowUp;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the controls only; loading data waits for the Load event, which is handled by
		/// Form1_Load.
		/// </summary>
		public ChangeSequence()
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
			// The designer component container is released only on an explicit dispose, not on a
			// finalizer call.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-built layout: a two-tab control, each tab holding a group box with a grid,
		/// ascending and descending date checkboxes and up/down buttons, plus OK, Cancel and a hint
		/// label. Only CheckedChanged, InitializeLayout, OK and Cancel Click and Load are wired
		/// here; every other grid and button handler is attached at run time by TrackFormChanges.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChangeSequence));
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab0 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpbxBridgeTrak = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.btnBTRowDown = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnBTRowUp = new Garrario.HelpDesk.UIControls.KSButton();
            this.kschkBTDisplayDescDate = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.kschkBTDisplayDate = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.grdBridgeTrak = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpbxBridgeAccess = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.btnBARowDown = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnBARowUp = new Garrario.HelpDesk.UIControls.KSButton();
            this.kschkBADisplayDescDate = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.kschkBADisplayDate = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.grdBridgeAccess = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.ulttabMessageBoard = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnOk = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblMsg = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ultraTabPageControl2.SuspendLayout();
            this.grpbxBridgeTrak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBridgeTrak)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.grpbxBridgeAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBridgeAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulttabMessageBoard)).BeginInit();
            this.ulttabMessageBoard.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.grpbxBridgeTrak);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(701, 393);
            // 
            // grpbxBridgeTrak
            // 
            this.grpbxBridgeTrak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.grpbxBridgeTrak.BackColor = System.Drawing.Color.Transparent;
            this.grpbxBridgeTrak.Controls.Add(this.btnBTRowDown);
            this.grpbxBridgeTrak.Controls.Add(this.btnBTRowUp);
            this.grpbxBridgeTrak.Controls.Add(this.kschkBTDisplayDescDate);
            this.grpbxBridgeTrak.Controls.Add(this.kschkBTDisplayDate);
            this.grpbxBridgeTrak.Controls.Add(this.grdBridgeTrak);
            this.grpbxBridgeTrak.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpbxBridgeTrak.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.grpbxBridgeTrak.Location = new System.Drawing.Point(16, 16);
            this.grpbxBridgeTrak.Name = "grpbxBridgeTrak";
            this.grpbxBridgeTrak.Size = new System.Drawing.Size(671, 360);
            this.grpbxBridgeTrak.TabIndex = 7;
            this.grpbxBridgeTrak.TabStop = false;
            this.grpbxBridgeTrak.Text = "Help Desk Authority MessageBoard";
            // 
            // btnBTRowDown
            // 
            this.btnBTRowDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBTRowDown.Appearance = appearance1;
            this.btnBTRowDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnBTRowDown.Enabled = false;
            this.btnBTRowDown.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnBTRowDown.HotTrackAppearance = appearance2;
            this.btnBTRowDown.HotTracking = true;
            this.btnBTRowDown.ImageSize = new System.Drawing.Size(24, 24);
            this.btnBTRowDown.Location = new System.Drawing.Point(624, 136);
            this.btnBTRowDown.Name = "btnBTRowDown";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnBTRowDown.PressedAppearance = appearance3;
            this.btnBTRowDown.ShowOutline = false;
            this.btnBTRowDown.Size = new System.Drawing.Size(26, 26);
            this.btnBTRowDown.TabIndex = 136;
            // 
            // btnBTRowUp
            // 
            this.btnBTRowUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBTRowUp.Appearance = appearance4;
            this.btnBTRowUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnBTRowUp.Enabled = false;
            this.btnBTRowUp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnBTRowUp.HotTrackAppearance = appearance5;
            this.btnBTRowUp.HotTracking = true;
            this.btnBTRowUp.ImageSize = new System.Drawing.Size(24, 24);
            this.btnBTRowUp.Location = new System.Drawing.Point(624, 88);
            this.btnBTRowUp.Name = "btnBTRowUp";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnBTRowUp.PressedAppearance = appearance6;
            this.btnBTRowUp.ShowOutline = false;
            this.btnBTRowUp.Size = new System.Drawing.Size(26, 26);
            this.btnBTRowUp.TabIndex = 135;
            // 
            // kschkBTDisplayDescDate
            // 
            this.kschkBTDisplayDescDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.kschkBTDisplayDescDate.BackColor = System.Drawing.Color.Transparent;
            this.kschkBTDisplayDescDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.kschkBTDisplayDescDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.kschkBTDisplayDescDate.Location = new System.Drawing.Point(336, 328);
            this.kschkBTDisplayDescDate.Name = "kschkBTDisplayDescDate";
            this.kschkBTDisplayDescDate.Size = new System.Drawing.Size(217, 24);
            this.kschkBTDisplayDescDate.TabIndex = 3;
            this.kschkBTDisplayDescDate.Text = "Display in Descending Date Order";
            this.kschkBTDisplayDescDate.CheckedChanged += new System.EventHandler(this.kschkBTDisplayDescDate_CheckedChanged);
            // 
            // kschkBTDisplayDate
            // 
            this.kschkBTDisplayDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.kschkBTDisplayDate.BackColor = System.Drawing.Color.Transparent;
            this.kschkBTDisplayDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.kschkBTDisplayDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.kschkBTDisplayDate.Location = new System.Drawing.Point(32, 328);
            this.kschkBTDisplayDate.Name = "kschkBTDisplayDate";
            this.kschkBTDisplayDate.Size = new System.Drawing.Size(209, 24);
            this.kschkBTDisplayDate.TabIndex = 2;
            this.kschkBTDisplayDate.Text = "Display in Ascending Date Order";
            this.kschkBTDisplayDate.CheckedChanged += new System.EventHandler(this.kschkBTDisplayDate_CheckedChanged);
            // 
            // grdBridgeTrak
            // 
            this.grdBridgeTrak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.grdBridgeTrak.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdBridgeTrak.DisplayLayout.MaxColScrollRegions = 1;
            this.grdBridgeTrak.DisplayLayout.MaxRowScrollRegions = 1;
            this.grdBridgeTrak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdBridgeTrak.Location = new System.Drawing.Point(32, 24);
            this.grdBridgeTrak.Name = "grdBridgeTrak";
            this.grdBridgeTrak.Size = new System.Drawing.Size(577, 288);
            this.grdBridgeTrak.TabIndex = 1;
            this.grdBridgeTrak.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdBridgeTrak_InitializeLayout);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.grpbxBridgeAccess);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(701, 393);
            // 
            // grpbxBridgeAccess
            // 
            this.grpbxBridgeAccess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.grpbxBridgeAccess.BackColor = System.Drawing.Color.Transparent;
            this.grpbxBridgeAccess.Controls.Add(this.btnBARowDown);
            this.grpbxBridgeAccess.Controls.Add(this.btnBARowUp);
            this.grpbxBridgeAccess.Controls.Add(this.kschkBADisplayDescDate);
            this.grpbxBridgeAccess.Controls.Add(this.kschkBADisplayDate);
            this.grpbxBridgeAccess.Controls.Add(this.grdBridgeAccess);
            this.grpbxBridgeAccess.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpbxBridgeAccess.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.grpbxBridgeAccess.Location = new System.Drawing.Point(16, 16);
            this.grpbxBridgeAccess.Name = "grpbxBridgeAccess";
            this.grpbxBridgeAccess.Size = new System.Drawing.Size(671, 360);
            this.grpbxBridgeAccess.TabIndex = 8;
            this.grpbxBridgeAccess.TabStop = false;
            this.grpbxBridgeAccess.Text = "HDAccess MessageBoard";
            // 
            // btnBARowDown
            // 
            this.btnBARowDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBARowDown.Appearance = appearance7;
            this.btnBARowDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnBARowDown.Enabled = false;
            this.btnBARowDown.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnBARowDown.HotTrackAppearance = appearance8;
            this.btnBARowDown.HotTracking = true;
            this.btnBARowDown.ImageSize = new System.Drawing.Size(24, 24);
            this.btnBARowDown.Location = new System.Drawing.Point(624, 136);
            this.btnBARowDown.Name = "btnBARowDown";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnBARowDown.PressedAppearance = appearance9;
            this.btnBARowDown.ShowOutline = false;
            this.btnBARowDown.Size = new System.Drawing.Size(26, 26);
            this.btnBARowDown.TabIndex = 138;
            // 
            // btnBARowUp
            // 
            this.btnBARowUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBARowUp.Appearance = appearance10;
            this.btnBARowUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnBARowUp.Enabled = false;
            this.btnBARowUp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnBARowUp.HotTrackAppearance = appearance11;
            this.btnBARowUp.HotTracking = true;
            this.btnBARowUp.ImageSize = new System.Drawing.Size(24, 24);
            this.btnBARowUp.Location = new System.Drawing.Point(624, 88);
            this.btnBARowUp.Name = "btnBARowUp";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnBARowUp.PressedAppearance = appearance12;
            this.btnBARowUp.ShowOutline = false;
            this.btnBARowUp.Size = new System.Drawing.Size(26, 26);
            this.btnBARowUp.TabIndex = 137;
            // 
            // kschkBADisplayDescDate
            // 
            this.kschkBADisplayDescDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.kschkBADisplayDescDate.BackColor = System.Drawing.Color.Transparent;
            this.kschkBADisplayDescDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.kschkBADisplayDescDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.kschkBADisplayDescDate.Location = new System.Drawing.Point(336, 328);
            this.kschkBADisplayDescDate.Name = "kschkBADisplayDescDate";
            this.kschkBADisplayDescDate.Size = new System.Drawing.Size(217, 24);
            this.kschkBADisplayDescDate.TabIndex = 8;
            this.kschkBADisplayDescDate.Text = "Display in Descending Date Order";
            this.kschkBADisplayDescDate.CheckedChanged += new System.EventHandler(this.kschkBADisplayDescDate_CheckedChanged);
            // 
            // kschkBADisplayDate
            // 
            this.kschkBADisplayDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.kschkBADisplayDate.BackColor = System.Drawing.Color.Transparent;
            this.kschkBADisplayDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.kschkBADisplayDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.kschkBADisplayDate.Location = new System.Drawing.Point(32, 328);
            this.kschkBADisplayDate.Name = "kschkBADisplayDate";
            this.kschkBADisplayDate.Size = new System.Drawing.Size(209, 24);
            this.kschkBADisplayDate.TabIndex = 7;
            this.kschkBADisplayDate.Text = "Display in Ascending Date Order";
            this.kschkBADisplayDate.CheckedChanged += new System.EventHandler(this.kschkBADisplayDate_CheckedChanged);
            // 
            // grdBridgeAccess
            // 
            this.grdBridgeAccess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.grdBridgeAccess.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdBridgeAccess.DisplayLayout.MaxColScrollRegions = 1;
            this.grdBridgeAccess.DisplayLayout.MaxRowScrollRegions = 1;
            this.grdBridgeAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdBridgeAccess.Location = new System.Drawing.Point(32, 24);
            this.grdBridgeAccess.Name = "grdBridgeAccess";
            this.grdBridgeAccess.Size = new System.Drawing.Size(577, 296);
            this.grdBridgeAccess.TabIndex = 6;
            this.grdBridgeAccess.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdBridgeAccess_InitializeLayout);
            // 
            // ulttabMessageBoard
            // 
            appearance13.BackColor = System.Drawing.Color.RoyalBlue;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.FontData.BoldAsString = "False";
            this.ulttabMessageBoard.ActiveTabAppearance = appearance13;
            this.ulttabMessageBoard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance14.BackColor2 = System.Drawing.Color.White;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ulttabMessageBoard.Appearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
            this.ulttabMessageBoard.ClientAreaAppearance = appearance15;
            this.ulttabMessageBoard.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ulttabMessageBoard.Controls.Add(this.ultraTabPageControl2);
            this.ulttabMessageBoard.Controls.Add(this.ultraTabPageControl3);
            this.ulttabMessageBoard.Location = new System.Drawing.Point(16, 16);
            this.ulttabMessageBoard.Name = "ulttabMessageBoard";
            this.ulttabMessageBoard.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ulttabMessageBoard.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.ulttabMessageBoard.Size = new System.Drawing.Size(705, 416);
            this.ulttabMessageBoard.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
            this.ulttabMessageBoard.SupportThemes = false;
            this.ulttabMessageBoard.TabIndex = 0;
            ultraTab0.Key = "kyBridgeTrak";
            ultraTab0.TabPage = this.ultraTabPageControl2;
            ultraTab0.Text = "Help Desk Authority";
            appearance16.ForeColor = System.Drawing.Color.Black;
            ultraTab1.Appearance = appearance16;
            ultraTab1.Key = "kyBridgeAccess";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "HDAccess";
            this.ulttabMessageBoard.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																										 ultraTab0,
																										 ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(701, 393);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.btnOk.Appearance = appearance17;
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOk.HotTrackAppearance = appearance18;
            this.btnOk.HotTracking = true;
            this.btnOk.Location = new System.Drawing.Point(552, 443);
            this.btnOk.Name = "btnOk";
            appearance19.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOk.PressedAppearance = appearance19;
            this.btnOk.ShowOutline = false;
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance20.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance20;
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance21;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(642, 443);
            this.btnCancel.Name = "btnCancel";
            appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance22;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblMsg.Location = new System.Drawing.Point(16, 440);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(193, 16);
            this.lblMsg.TabIndex = 13;
            this.lblMsg.Text = "* Use shift + Up / Down arrow keys ";
            // 
            // ChangeSequence
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(737, 478);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ulttabMessageBoard);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(745, 504);
            this.Name = "ChangeSequence";
            this.Text = "Display Sequence";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.grpbxBridgeTrak.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBridgeTrak)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.grpbxBridgeAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBridgeAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulttabMessageBoard)).EndInit();
            this.ulttabMessageBoard.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region "Procedure : InitializeValues"
		///--------------------------------------------------------------
		/// <remarks>
		/// This procedure is called when the form is loaded to
		/// intialize the variables declared in the module scope. 
		/// </remarks>
		///--------------------------------------------------------------
		private void InitializeValues()
		{
			//Tablename,decimalplace,datatype
			arrBTTableInfo[0,0] = "MB_BT_HEADLINE";
			// The second entry of each row is passed unchanged to FormatDataGrid. The headline
			// column is Int64 so it can hold the 0/1 flag that Space toggles and that
			// TrackFormChanges shows as a checkbox.
			arrBTTableInfo[0,1] = "63";
			arrBTTableInfo[0,2] = "System.Int64";

			arrBTTableInfo[1,0] = "MB_BT_MESSAGE_ID";
			arrBTTableInfo[1,1] = "0";
			arrBTTableInfo[1,2] = "System.String";

			// The display sequence is held as a string. The move and sort code never changes it
			// within a row position, so each position keeps its sequence value whatever headline
			// moves into it.
			arrBTTableInfo[2,0] = "MB_BT_DISPLAY_SEQUENCE";
			arrBTTableInfo[2,1] = "0";
			arrBTTableInfo[2,2] = "System.String";

			// Held as a DateTime in the grid table; BuildBridgeTrakList converts it from the
			// numeric value the database layer returns.
			arrBTTableInfo[3,0] = "MB_POST_DATETIME";
			arrBTTableInfo[3,1] = "114";
			arrBTTableInfo[3,2] = "System.DateTime";

			arrBTTableInfo[4,0] = "MB_TITLE";
			arrBTTableInfo[4,1] = "371";
			arrBTTableInfo[4,2] = "System.String";

			// GetUpperBound(0) is 4 for this 5x3 array, so the count is 5.
			intBTTotalFields = arrBTTableInfo.GetUpperBound(0)+1;

			arrBATableInfo[0,0] = "MB_BA_HEADLINE";
			arrBATableInfo[0,1] = "63";
			arrBATableInfo[0,2] = "System.Int64";

			arrBATableInfo[1,0] = "MB_BA_MESSAGE_ID";
			arrBATableInfo[1,1] = "0";
			arrBATableInfo[1,2] = "System.String";

			arrBATableInfo[2,0] = "MB_BA_DISPLAY_SEQUENCE";
			arrBATableInfo[2,1] = "0";
			arrBATableInfo[2,2] = "System.String";

			arrBATableInfo[3,0] = "MB_POST_DATETIME";
			arrBATableInfo[3,1] = "114";
			arrBATableInfo[3,2] = "System.DateTime";

			arrBATableInfo[4,0] = "MB_TITLE";
			arrBATableInfo[4,1] = "371";
			arrBATableInfo[4,2] = "System.String";

			// Also 5. The sort handlers for both grids loop on this count when they build their
			// column lists.
			intBATotalFields = arrBATableInfo.GetUpperBound(0)+1;
		}
		#endregion

		#region "Procedure : Form1_Load"
		///--------------------------------------------------------------
		/// <remarks>
		/// This procedure is called when the form is loaded,to
		/// load the controls' text,to initialize the data members
		/// and call other procedures to fill the data grids.
		/// </remarks>
		///--------------------------------------------------------------
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Order matters here. InitializeValues must run before the lists are built because the
			// column tables and counts come from it. The two settings must be read before any
			// MessageBoard object is created. TrackFormChanges comes last because it styles
			// Bands[0].Columns[0], which exists only after a DataSource has been bound.
			try
			{
				InitializeValues();
				LoadTextFromResourceFiles();
				strConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
				BuildBridgeTrakList();
				BuildBridgeAccessList();
				TrackFormChanges();
			}
			catch(Exception ex)
			{
				// LoadTextFromResourceFiles and both Build methods catch their own errors, so this
				// catch mainly sees failures in InitializeValues, the settings reads or
				// TrackFormChanges. A failure there leaves the later steps undone, for example
				// with no grid events wired.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","Form1_Load");
			}
		}
		#endregion

		#region "Procedure : LoadTextFromResourceFiles"
		///--------------------------------------------------------------
		/// <remarks>
		/// This procedure is called from the Form load to load
		/// values into the controls' text.
		/// </remarks>
		///--------------------------------------------------------------
		private void LoadTextFromResourceFiles()
		{
			try
			{
				// Replaces the designer texts with text looked up by key: GetDBLabelText for the
				// buttons, GetStaticLabelText for everything else. If any lookup throws, the
				// controls after it keep their designer text.
				btnOk.Text = GetDBLabelText("BTN_OK");
				btnCancel.Text = GetDBLabelText("BTN_CANCEL");

				grpbxBridgeTrak.Text = GetStaticLabelText("BRIDGETRAK_MSGBOARD");
				grpbxBridgeAccess.Text = GetStaticLabelText("BRIDGEACCESS_MSGBOARD");

				kschkBTDisplayDate.Text = GetStaticLabelText("DISPLAY_ASC_DATE");
				kschkBTDisplayDescDate.Text = GetStaticLabelText("DISPLAY_DESC_DATE");
				kschkBADisplayDate.Text = GetStaticLabelText("DISPLAY_ASC_DATE");
				kschkBADisplayDescDate.Text = GetStaticLabelText("DISPLAY_DESC_DATE");
				this.Text = GetStaticLabelText("FORM_CAPTION");
				// Tabs are addressed by position: index 0 is the Trak tab and 1 the Access tab, in
				// the order InitializeComponent added them.
				this.ulttabMessageBoard.Tabs[0].Text = GetStaticLabelText("BRIDGETRAK");
				this.ulttabMessageBoard.Tabs[1].Text = GetStaticLabelText("BRIDGEACCESS");
				this.lblMsg.Text = GetStaticLabelText("KEYBOARD_MSG");
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","LoadTextFromResourceFiles");
			}
		}
		#endregion

		#region "Procedure : BuildBridgeTrakList"
		///--------------------------------------------------------------
		/// <remarks>
		/// This procedure is called from the Form load,to build
		/// the MessageBoard Headlines to be displayed in
		/// BridgeTrak grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void BuildBridgeTrakList()
		{
			// Builds or rebuilds the Trak grid. The database is read only when dtgbBTMsg has no
			// rows. Calls from the move and sort handlers therefore only rebind the existing table
			// and reset grid settings, selection and button states.
			try
			{
				int i;
				DateParser objDate;
				objDate = new DateParser();
				grdBridgeTrak.Refresh();
				// On first load the columns come from arrBTTableInfo. The rows from
				// GetBridgeTrakMessages are then copied field by field, so that the post date can
				// be turned from its stored number into a DateTime.
				if(dtgbBTMsg.Rows.Count == 0)
				{
					System.Data.DataTable dtgBTMsg = new System.Data.DataTable();
					for(i=0;i < intBTTotalFields;i++)
					{
						// Columns are created by name with the type named in the table;
						// System.Type.GetType resolves names such as System.Int64 and
						// System.DateTime from the core library.
						dtgbBTMsg.Columns.Add(arrBTTableInfo[i,0],System.Type.GetType(arrBTTableInfo[i,2]));
						dtgBTMsg.Columns.Add(arrBTTableInfo[i,0],System.Type.GetType(arrBTTableInfo[i,2]));
					}
					Garrario.HelpDeskBus.MessageBoard.MessageBoard objMB; 
					objMB = new Garrario.HelpDeskBus.MessageBoard.MessageBoard(strConnectionString,strDbType);
					// The returned table replaces the local one built above. Its fields are read
					// by name, so it needs the same five column names.
					dtgBTMsg = objMB.GetBridgeTrakMessages();
					DataRow objgbBTMsgRow;
					foreach(DataRow dr in dtgBTMsg.Rows)
					{
						objgbBTMsgRow = dtgbBTMsg.NewRow();
						objgbBTMsgRow["MB_BT_HEADLINE"] = dr["MB_BT_HEADLINE"];
						objgbBTMsgRow["MB_BT_MESSAGE_ID"] = dr["MB_BT_MESSAGE_ID"];
						objgbBTMsgRow["MB_BT_DISPLAY_SEQUENCE"] = dr["MB_BT_DISPLAY_SEQUENCE"];
						// Convert.ToInt64 throws on a database null. That ends the copy inside the
						// catch below, keeps the rows added so far in dtgbBTMsg, and leaves the
						// grid unbound.
						objgbBTMsgRow["MB_POST_DATETIME"] = Convert.ToDateTime(objDate.GetDateFromNumber(Convert.ToInt64(dr["MB_POST_DATETIME"])));
						objgbBTMsgRow["MB_TITLE"] = dr["MB_TITLE"];
						dtgbBTMsg.Rows.Add(objgbBTMsgRow);
					}
					
				}
				// Binding raises the grid's InitializeLayout event, which sets the header
				// captions. FormatDataGrid then applies the column settings from arrBTTableInfo
				// under the form name.
				grdBridgeTrak.DataSource = dtgbBTMsg;
				grdBridgeTrak.FormatDataGrid(arrBTTableInfo,gstrFormName);
				
				// Selection is limited to one row, so the move handlers always work on a single
				// row.
				grdBridgeTrak.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
				grdBridgeTrak.DisplayLayout.Override.MaxSelectedRows = 1;
				grdBridgeTrak.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Default;

				//Limit the user to view specified columns and to edit specified columns.
				grdBridgeTrak.DisplayLayout.Bands[0].Columns[3].Format = "g";
				// Only the headline flag in column 0 is editable, while date and title are
				// read-only. Sort indicators are disabled on columns 0, 3 and 4, so the order
				// changes only through the move buttons, Shift plus arrow keys and the date
				// checkboxes.
				grdBridgeTrak.DisplayLayout.Bands[0].Columns[3].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				grdBridgeTrak.DisplayLayout.Bands[0].Columns[4].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				grdBridgeTrak.DisplayLayout.Bands[0].Columns[0].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
				grdBridgeTrak.DisplayLayout.Bands[0].Columns[3].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
				grdBridgeTrak.DisplayLayout.Bands[0].Columns[4].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
				grdBridgeTrak.DisplayLayout.Bands[0].Columns[0].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
				
				// A date order needs at least two rows, so with 0 or 1 row both checkboxes are
				// disabled.
				if(grdBridgeTrak.Rows.Count > 1)
				{
					kschkBTDisplayDate.Enabled = true;
					kschkBTDisplayDescDate.Enabled = true;
				}
				else
				{
					kschkBTDisplayDate.Enabled = false;
					kschkBTDisplayDescDate.Enabled = false;
				}
				 
				// Every rebuild selects and activates row 0. The up button is therefore disabled,
				// and the down button is enabled only with two or more rows. The move handlers
				// afterwards shift the selection onto the row just moved.
				if(grdBridgeTrak.Rows.Count > 0)
				{
					grdBridgeTrak.Rows[0].Selected = true;
					grdBridgeTrak.ActiveRow = grdBridgeTrak.Selected.Rows[0];
					if(grdBridgeTrak.ActiveRow.Index == 0)
					{
						this.btnBTRowUp.Enabled = false;
					}
					this.btnBTRowDown.Enabled = ((grdBridgeTrak.Rows.Count > 1)? true:false);
				}
				else
				{
					this.btnBTRowDown.Enabled = false;
					this.btnBTRowUp.Enabled = false;
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","BuildBridgeTrakList");
			}
		}
		#endregion

		#region "Procedure : BuildBridgeAccessList"
		///--------------------------------------------------------------
		/// <remarks>
		/// This procedure is called from the Form load,to build
		/// the MessageBoard Headlines to be displayed in
		/// BridgeAccess grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void BuildBridgeAccessList()
		{
			// Same steps as BuildBridgeTrakList for the Access grid, reading through
			// GetBridgeAccessMessages. It also limits the selection to a single cell.
			try
			{
				int i;
				DateParser objDate = new DateParser();
				this.grdBridgeAccess.Refresh();
				
				System.Data.DataTable dtgBAMsg = new System.Data.DataTable();
				// As in the Trak list, the database is read only while the form-level table is
				// empty; later calls only rebind.
				if(dtgbBAMsg.Rows.Count == 0)
				{
					for(i=0;i < intBATotalFields;i++)
					{
						dtgbBAMsg.Columns.Add(arrBATableInfo[i,0],System.Type.GetType(arrBATableInfo[i,2]));
						dtgBAMsg.Columns.Add(arrBATableInfo[i,0],System.Type.GetType(arrBATableInfo[i,2]));
					}
					Garrario.HelpDeskBus.MessageBoard.MessageBoard objMB; 
					objMB = new Garrario.HelpDeskBus.MessageBoard.MessageBoard(strConnectionString,strDbType);
					dtgBAMsg = objMB.GetBridgeAccessMessages();
					DataRow objgbBAMsgRow;
					foreach(DataRow dr in dtgBAMsg.Rows)
					{
						objgbBAMsgRow = dtgbBAMsg.NewRow();
						objgbBAMsgRow["MB_BA_HEADLINE"] = dr["MB_BA_HEADLINE"];
						objgbBAMsgRow["MB_BA_MESSAGE_ID"] = dr["MB_BA_MESSAGE_ID"];
						objgbBAMsgRow["MB_BA_DISPLAY_SEQUENCE"] = dr["MB_BA_DISPLAY_SEQUENCE"];
						// A database null in the post date throws here, keeps the rows copied so
						// far, and skips the binding below.
						objgbBAMsgRow["MB_POST_DATETIME"] = Convert.ToDateTime(objDate.GetDateFromNumber(Convert.ToInt64(dr["MB_POST_DATETIME"])));
						objgbBAMsgRow["MB_TITLE"] = dr["MB_TITLE"];
						dtgbBAMsg.Rows.Add(objgbBAMsgRow);
					}
				}
				grdBridgeAccess.DataSource = dtgbBAMsg;
				grdBridgeAccess.FormatDataGrid(arrBATableInfo,gstrFormName);

				grdBridgeAccess.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
				grdBridgeAccess.DisplayLayout.Override.MaxSelectedRows = 1;
				grdBridgeAccess.DisplayLayout.Override.MaxSelectedCells = 1;
				grdBridgeAccess.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Default;

			
				grdBridgeAccess.DisplayLayout.Bands[0].Columns[3].Format = "g";
				grdBridgeAccess.DisplayLayout.Bands[0].Columns[3].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				grdBridgeAccess.DisplayLayout.Bands[0].Columns[4].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				grdBridgeAccess.DisplayLayout.Bands[0].Columns[0].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
				grdBridgeAccess.DisplayLayout.Bands[0].Columns[3].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
				grdBridgeAccess.DisplayLayout.Bands[0].Columns[4].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
				grdBridgeAccess.DisplayLayout.Bands[0].Columns[0].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
				
				// Both date checkboxes need at least two rows to be enabled.
				if(grdBridgeAccess.Rows.Count > 1)
				{
					kschkBADisplayDate.Enabled = true;
					kschkBADisplayDescDate.Enabled = true;
				}
				else
				{
					kschkBADisplayDate.Enabled = false;
					kschkBADisplayDescDate.Enabled = false;
				}
				 
				// Row 0 is selected and activated on every rebuild, so up starts disabled and down
				// depends on the row count.
				if(grdBridgeAccess.Rows.Count > 0)
				{
					grdBridgeAccess.Rows[0].Selected = true;
					grdBridgeAccess.ActiveRow = grdBridgeAccess.Selected.Rows[0];
					if(grdBridgeAccess.ActiveRow.Index == 0)
					{
						this.btnBARowUp.Enabled = false;
					}
					this.btnBARowDown.Enabled = ((grdBridgeAccess.Rows.Count > 1)? true:false);

				}
				else
				{
					this.btnBARowDown.Enabled = false;
					this.btnBARowUp.Enabled = false;
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","BuildBridgeAccessList");
			}
		}
		#endregion

		private void ChangeSequence_Closed(object sender, System.EventArgs e)
		{
		}
		
		#region "Event : grdBridgeTrak_InitializeLayout"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when grid layout is changed, to set the
		/// text to the column header text.
		/// </remarks>
		///--------------------------------------------------------------
		private void grdBridgeTrak_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			try
			{				
				// Sets each column header to the label looked up with the column name as its key.
				// A name missing from the band throws, and the remaining headers keep their old
				// captions.
				for(int i=0;i < intBTTotalFields;i++)
				{
					grdBridgeTrak.DisplayLayout.Bands[0].Columns[arrBTTableInfo[i,0]].Header.Caption = GetDBLabelText(arrBTTableInfo[i,0]);	
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","grdBridgeTrak_InitializeLayout");
			}
		}
		#endregion

		#region "Event : btnBTRowUp_Click"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when button is clicked, to move the rows
		/// in up direction for BridgeTrak Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void btnBTRowUp_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Moves the selected Trak headline one row up. Nothing happens without a selected
				// row. Once a row is selected, the form is marked changed even if that row is
				// already the first.
				if(grdBridgeTrak.Selected.Rows.Count >0)
				{
					SetFormChangedFlag();
					int j;
					// When called from grdBridgeTrak_KeyUp, BTindex holds the row that was active
					// as Shift+Up went down, which may differ from the current selection. After a
					// button click BTindex is -1, so the selection is used.
					if(BTindex == -1)
						j = grdBridgeTrak.Selected.Rows[0].Index;
					else
						j = BTindex;

					if (j  > 0)
					{
							// Rows j and j-1 swap columns 0, 1, 3 and 4, and column 2 stays put.
							// Example: row 1 holds title A with sequence 2 and row 2 holds B with
							// sequence 3; with j = 2 the result is row 1 = B with sequence 2 and
							// row 2 = A with sequence 3. Title and message id go through ToString,
							// so a database null comes back as an empty string.
							string strTitle = dtgbBTMsg.Rows[j][4].ToString();
							string strMBMessID = dtgbBTMsg.Rows[j][1].ToString();
							long lngBTHeadLine = Convert.ToInt64(dtgbBTMsg.Rows[j][0]);
							DateTime dtPostDate = Convert.ToDateTime(dtgbBTMsg.Rows[j][3]);
							dtgbBTMsg.Rows[j][0] = dtgbBTMsg.Rows[j-1][0];
							dtgbBTMsg.Rows[j][1] = dtgbBTMsg.Rows[j-1][1];
							dtgbBTMsg.Rows[j][3] = dtgbBTMsg.Rows[j-1][3];
							dtgbBTMsg.Rows[j][4] = dtgbBTMsg.Rows[j-1][4];
							dtgbBTMsg.Rows[j-1][4] = strTitle;
							dtgbBTMsg.Rows[j-1][1] = strMBMessID;
							dtgbBTMsg.Rows[j-1][0] = lngBTHeadLine;
							dtgbBTMsg.Rows[j-1][3] = dtPostDate;
							// AcceptChanges marks every row unchanged, so after the swap the table
							// holds no pending row states.
							dtgbBTMsg.AcceptChanges();
							// The rebuild does not reload because the table has rows. It rebinds
							// and reselects row 0, and the next lines move the selection and
							// active row onto the headline just moved.
							BuildBridgeTrakList();
							grdBridgeTrak.Rows[j].Selected = false;
							grdBridgeTrak.Rows[j-1].Selected = true;
							grdBridgeTrak.ActiveRow = grdBridgeTrak.Rows[j-1];

					}
				}
				// Runs even when nothing moved, so the button states always match the active row.
				if(grdBridgeTrak.Rows.Count > 0)
				{
					ResetBTSequenceButtons();
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","btnBTRowUp_Click");
			}
			
		}
		#endregion

		#region "Procedure : ResetBTSequenceButtons"
		///--------------------------------------------------------------
		/// <remarks>
		/// This procedure is called from few procedures, to set the 
		/// state of buttons for BridgeTrak Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void ResetBTSequenceButtons()
		{
			// Up is disabled on the first row and down on the last. Example: 4 rows with active
			// index 3 leaves up enabled and down disabled, and a single row disables both. An
			// active row is assumed to exist whenever the grid has rows.
			if(grdBridgeTrak.Rows.Count > 0)
			{
				this.btnBTRowUp.Enabled = ((grdBridgeTrak.ActiveRow.Index == 0) ? false:true);
				this.btnBTRowDown.Enabled = ((grdBridgeTrak.Rows.Count-1 == grdBridgeTrak.ActiveRow.Index) ? false:true);
			}

		}
		#endregion

		#region "Procedure : ResetBASequenceButtons"
		///--------------------------------------------------------------
		/// <remarks>
		/// This procedure is called from few procedures, to set the 
		/// state of buttons for BridgeAccess Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void ResetBASequenceButtons()
		{
			// Same rule for the Access grid: index 0 disables up, and index Rows.Count-1 disables
			// down.
			if(grdBridgeAccess.Rows.Count > 0)
			{
				this.btnBARowUp.Enabled = ((grdBridgeAccess.ActiveRow.Index == 0) ? false:true);
				this.btnBARowDown.Enabled = ((grdBridgeAccess.Rows.Count-1 == grdBridgeAccess.ActiveRow.Index) ? false:true);
			}

		}
		#endregion

		#region "Event : btnBTRowDown_Click"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when button is clicked, to move the rows
		/// in down direction for BridgeTrak Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void btnBTRowDown_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Mirror of btnBTRowUp_Click: row j swaps columns 0, 1, 3 and 4 with row j+1,
				// column 2 stays in place, and then row j+1 is selected and activated.
				if(grdBridgeTrak.Selected.Rows.Count >0)
				{
					SetFormChangedFlag();
					int j;
					if(BTindex == -1)
						j = grdBridgeTrak.Selected.Rows[0].Index;
					else
						j = BTindex;

					// The last row cannot move down. With 3 rows the last index is 2, so j = 2 is
					// ignored while j = 1 swaps rows 1 and 2.
					if(j < grdBridgeTrak.Rows.Count-1)
					{
							string strTitle = dtgbBTMsg.Rows[j][4].ToString();
							string strMBMessID = dtgbBTMsg.Rows[j][1].ToString();
							long lngBTHeadLine = Convert.ToInt64(dtgbBTMsg.Rows[j][0]);
							DateTime dtPostDate = Convert.ToDateTime(dtgbBTMsg.Rows[j][3]);
							dtgbBTMsg.Rows[j][0] = dtgbBTMsg.Rows[j+1][0];
							dtgbBTMsg.Rows[j][1] = dtgbBTMsg.Rows[j+1][1];
							dtgbBTMsg.Rows[j][3] = dtgbBTMsg.Rows[j+1][3];
							dtgbBTMsg.Rows[j][4] = dtgbBTMsg.Rows[j+1][4];
							dtgbBTMsg.Rows[j+1][4] = strTitle;
							dtgbBTMsg.Rows[j+1][1] = strMBMessID;
							dtgbBTMsg.Rows[j+1][0] = lngBTHeadLine;
							dtgbBTMsg.Rows[j+1][3] = dtPostDate;
							dtgbBTMsg.AcceptChanges();
							BuildBridgeTrakList();
							grdBridgeTrak.Rows[j].Selected = false;
							grdBridgeTrak.Rows[j+1].Selected = true;
							grdBridgeTrak.ActiveRow = grdBridgeTrak.Rows[j+1];

					}
				}
				if(grdBridgeTrak.Rows.Count > 0)
				{
					ResetBTSequenceButtons();
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","btnBTRowDown_Click");
			}
			
		}
		#endregion
		
		#region "Event : grdBridgeTrak_Click"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when grid row is clicked, to select the
		/// row in BridgeTrak Grid for the dataset bound to the active cell.
		/// </remarks>
		///--------------------------------------------------------------
		private void grdBridgeTrak_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A click on a checkbox-style cell, which TrackFormChanges makes of column 0,
				// marks the form changed at once. AfterCellUpdate marks it again once the value is
				// committed.
				if(grdBridgeTrak.ActiveCell != null && grdBridgeTrak.ActiveCell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
				{
					SetFormChangedFlag();
				}
				// A selected cell is turned into a selected row, because the move handlers read
				// Selected.Rows and need a row to act on.
				if(grdBridgeTrak.Selected.Cells.Count > 0)
				{
					grdBridgeTrak.Selected.Cells[0].Row.Selected = true;
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","grdBridgeTrak_Click");
			}
		}
		#endregion

		#region "Event : grdBridgeAccess_Click"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when grid row is clicked, to select the
		/// row in BridgeAccess Grid for the dataset bound to the active cell.
		/// </remarks>
		///--------------------------------------------------------------
		private void grdBridgeAccess_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Same as grdBridgeTrak_Click for the Access grid: a checkbox cell marks the form
				// changed, and the row of the selected cell becomes selected.
				if(grdBridgeAccess.ActiveCell != null && grdBridgeAccess.ActiveCell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
				{
					SetFormChangedFlag();
				}
				if(grdBridgeAccess.Selected.Cells.Count > 0)
				{
					grdBridgeAccess.Selected.Cells[0].Row.Selected = true;
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","grdBridgeAccess_Click");
			}
		}
		#endregion

		#region "Event : grdBridgeAccess_InitializeLayout"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when grid layout is changed, to set the
		/// text to the column header text.
		/// </remarks>
		///--------------------------------------------------------------
		private void grdBridgeAccess_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			try
			{				
				for(int i=0;i < intBATotalFields;i++)
				{
					// Headers come from the column names in arrBATableInfo; with intBATotalFields
					// still 0, nothing is set.
					grdBridgeAccess.DisplayLayout.Bands[0].Columns[arrBATableInfo[i,0]].Header.Caption = GetDBLabelText(arrBATableInfo[i,0]);	
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","grdBridgeAccess_InitializeLayout");
			}
		}
		#endregion

		#region "Event : btnBARowUp_Click"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when button is clicked, to move the rows
		/// in up direction for BridgeAccess Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void btnBARowUp_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Access counterpart of btnBTRowUp_Click, using BAindex and dtgbBAMsg. The same
				// four columns are swapped, and column 2 keeps each position's sequence value.
				if(grdBridgeAccess.Selected.Rows.Count > 0)
				{
					SetFormChangedFlag();
					int j;	
					if(BAindex == -1)
						j = grdBridgeAccess.Selected.Rows[0].Index;
					else
						j = BAindex;
					
					if (j  > 0)
					{
							string strTitle = dtgbBAMsg.Rows[j][4].ToString();
							string strMBMessID = dtgbBAMsg.Rows[j][1].ToString();
							long lngBAHeadLine = Convert.ToInt64(dtgbBAMsg.Rows[j][0]);
							DateTime dtPostDate = Convert.ToDateTime(dtgbBAMsg.Rows[j][3]);
							dtgbBAMsg.Rows[j][0] = dtgbBAMsg.Rows[j-1][0];	
							dtgbBAMsg.Rows[j][1] = dtgbBAMsg.Rows[j-1][1];	
							dtgbBAMsg.Rows[j][3] = dtgbBAMsg.Rows[j-1][3];	
							dtgbBAMsg.Rows[j][4] = dtgbBAMsg.Rows[j-1][4];
							dtgbBAMsg.Rows[j-1][4] =  strTitle;							 				
							dtgbBAMsg.Rows[j-1][1] =strMBMessID;
							dtgbBAMsg.Rows[j-1][0] = lngBAHeadLine;
							dtgbBAMsg.Rows[j-1][3] = dtPostDate;
							dtgbBAMsg.AcceptChanges();
							// Rebinds without reloading, selects row 0, and the next lines move
							// the selection to row j-1.
							BuildBridgeAccessList();
							grdBridgeAccess.Rows[j].Selected = false;	
							grdBridgeAccess.Rows[j-1].Selected = true;
							grdBridgeAccess.ActiveRow = grdBridgeAccess.Rows[j-1];
					
					}
				}
				if(grdBridgeAccess.Rows.Count > 0)
				{
					ResetBASequenceButtons();
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","btnBARowUp_Click");
			}

		}
		#endregion
		
		#region "Event : btnBARowDown_Click"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when button is clicked, to move the rows
		/// in down direction for BridgeAccess Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void btnBARowDown_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Access counterpart of btnBTRowDown_Click. Row j swaps with j+1 only while j is
				// below the last index.
				if(grdBridgeAccess.Selected.Rows.Count > 0)
				{
					SetFormChangedFlag();
					int j;
					if(BAindex == -1)
						j = grdBridgeAccess.Selected.Rows[0].Index;
					else
						j = BAindex;
				
					if(j < grdBridgeAccess.Rows.Count-1)
					{
							string strTitle = dtgbBAMsg.Rows[j][4].ToString();
							string strMBMessID = dtgbBAMsg.Rows[j][1].ToString();
							long lngBAHeadLine = Convert.ToInt64(dtgbBAMsg.Rows[j][0]);
							DateTime dtPostDate = Convert.ToDateTime(dtgbBAMsg.Rows[j][3]);
							dtgbBAMsg.Rows[j][0] = dtgbBAMsg.Rows[j+1][0];	
							dtgbBAMsg.Rows[j][1] = dtgbBAMsg.Rows[j+1][1];	
							dtgbBAMsg.Rows[j][3] = dtgbBAMsg.Rows[j+1][3];	
							dtgbBAMsg.Rows[j][4] = dtgbBAMsg.Rows[j+1][4];
							dtgbBAMsg.Rows[j+1][4] =  strTitle;
							dtgbBAMsg.Rows[j+1][1] =strMBMessID;
							dtgbBAMsg.Rows[j+1][0] = lngBAHeadLine;
							dtgbBAMsg.Rows[j+1][3] = dtPostDate;
							dtgbBAMsg.AcceptChanges();
							BuildBridgeAccessList();
							grdBridgeAccess.Rows[j].Selected = false;	
							grdBridgeAccess.Rows[j+1].Selected = true;
							grdBridgeAccess.ActiveRow = grdBridgeAccess.Rows[j+1];
					}
				}
				if(grdBridgeAccess.Rows.Count > 0)
				{
					ResetBASequenceButtons();
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","btnBARowDown_Click");
			}
		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// This button is also the form's CancelButton, set in InitializeComponent.
			CancelForm();
		}

		#region "Procedure : SaveForm"
		///--------------------------------------------------------------
		/// <remarks>
		/// This procedure overrides the SaveForm procedure of the base
		/// class, to save the new sequence to the database.
		/// </remarks>
		///--------------------------------------------------------------
		public override void SaveForm()
		{
			// When HelpDeskMain.stbtntoolMsgBoard is checked, it is cleared for the duration of
			// the save and set back afterwards. base.SaveForm runs before SaveTest writes the
			// sequences, and CancelForm is called last.
			try
			{
				bool bolState = false;
				if(HelpDeskMain.stbtntoolMsgBoard.Checked)
				{
					bolState = true;
				}
				if(bolState)
				{
					HelpDeskMain.stbtntoolMsgBoard.Checked = false;
				}
				// If base.SaveForm throws, the catch below skips both the restore of the checked
				// state and CancelForm. SaveTest catches its own errors, so a failed database
				// write still leads to the restore and to CancelForm.
				base.SaveForm();
				SaveTest();
				if(bolState)
				{
					HelpDeskMain.stbtntoolMsgBoard.Checked = true;
				}
				CancelForm();
			}
			catch(Exception Err)
			{
				ErrorLogger.LogErrorWithMsgBox(Err.ToString(), "ChangeSequence","SaveForm");
			}
		}

		#endregion

		#region "Procedure : CancelForm"
		///--------------------------------------------------------------
		/// <remarks>
		/// This procedure overrides the CancelForm procedure of the base
		/// class, to close the form.
		/// </remarks>
		///--------------------------------------------------------------
		public override void CancelForm()
		{
			// Adds nothing to the base behaviour. Both the Cancel button and a finished SaveForm
			// end here.
			base.CancelForm();
		}
		#endregion

		#region "Procedure : SaveTest"
		///--------------------------------------------------------------
		/// <remarks>
		/// This procedure is called from SaveForm, to save the
		/// display sequences to the database.
		/// </remarks>
		///--------------------------------------------------------------
		private void SaveTest()
		{
			// Sends the Trak table, then the Access table, through one MessageBoard object, with
			// each table in the row order shown and the sequence values kept by position. If the
			// first call throws, the second is skipped and gbIsSaveComplete is not set to true.
			try
			{
				Garrario.HelpDeskBus.MessageBoard.MessageBoard objMB;
				objMB = new Garrario.HelpDeskBus.MessageBoard.MessageBoard(strConnectionString,strDbType);
				objMB.SetBridgeTrakSequence(this.dtgbBTMsg);
				objMB.SetBridgeAccessSequence(this.dtgbBAMsg);
				gbIsSaveComplete = true;
			}
			catch(Exception Err)
			{
				ErrorLogger.LogErrorWithMsgBox(Err.ToString(), "ChangeSequence","SaveTest");
			}
		}
		#endregion
		
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// This button is also the form's AcceptButton, set in InitializeComponent.
			SaveForm();
		}

		#region "Event : kschkBTDisplayDate_CheckedChanged"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when checkbox is clicked, to sort the
		/// rows in the Ascending Date order for BridgeTrak Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void kschkBTDisplayDate_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Checking swaps dtgbBTMsg for a new table sorted by post date, and unchecking
				// puts back the table kept in dtgBTBefSort. The form is marked changed either way.
				System.Data.DataView objView= new DataView(this.dtgbBTMsg);
				this.SetFormChangedFlag();
				if(this.kschkBTDisplayDate.Checked == true)
				{
					// Keeps a reference, not a copy, to the table as it stood, including any
					// manual moves.
					this.dtgBTBefSort = this.dtgbBTMsg;
					objView.Sort = "MB_POST_DATETIME";
					System.Data.DataTable dtTemp = new System.Data.DataTable();

					System.Data.DataRow objRow;
					for(int j=0;j < intBATotalFields;j++)
					{
						dtTemp.Columns.Add(arrBTTableInfo[j,0],System.Type.GetType(arrBTTableInfo[j,2]));
					}
				
					// Columns 0, 1, 3 and 4 come from the sorted view, but column 2 comes from the
					// same position in the unsorted table, so sequence values stay in row order.
					// Example: rows (later post, sequence 1) and (earlier post, sequence 2) become
					// (earlier post, sequence 1) and (later post, sequence 2).
					for(int i=0;i< objView.Count;i++)
					{
						objRow = dtTemp.NewRow();
						objRow[0] = objView[i].Row[0];
						objRow[1] = objView[i].Row[1];
						objRow[2] = this.dtgbBTMsg.Rows[i][2];
						objRow[3] = objView[i].Row[3];
						objRow[4] = objView[i].Row[4];
						dtTemp.Rows.Add(objRow);
					}
					this.dtgbBTMsg = dtTemp;
					// The new table has rows, so the rebuild rebinds without reloading. It
					// re-enables column 0 editing, which the next line turns off again, and the
					// buttons it sets are disabled below so no manual moves happen while sorted.
					this.BuildBridgeTrakList();
					grdBridgeTrak.DisplayLayout.Bands[0].Columns[0].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
					kschkBTDisplayDescDate.Enabled = false;
					// The other order checkbox is disabled and cleared while this one is checked,
					// so only one date order applies at a time.
					this.kschkBTDisplayDescDate.CheckState = CheckState.Unchecked;
					this.btnBTRowUp.Enabled = false;
					this.btnBTRowDown.Enabled = false;
				}
				else
				{
					// The rebuild sets column 0 back to editable and puts the up/down buttons back
					// in their state for row 0.
					kschkBTDisplayDescDate.Enabled = true;
					this.dtgbBTMsg = this.dtgBTBefSort;
					this.BuildBridgeTrakList();
				}

			}
			catch(Exception Err)
			{
				ErrorLogger.LogErrorWithMsgBox(Err.ToString(), "ChangeSequence","kschkBTDisplayDate_CheckedChanged");
			}
		}
		#endregion

		#region "Event : kschkBTDisplayDescDate_CheckedChanged"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when checkbox is clicked, to sort the
		/// rows in the Descending Date order for BridgeTrak Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void kschkBTDisplayDescDate_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Same as kschkBTDisplayDate_CheckedChanged, but sorted by MB_POST_DATETIME DESC
				// so the newest post comes first. Column 2 again stays by position, and unchecking
				// puts back dtgBTBefSort.
				System.Data.DataView objView= new DataView(this.dtgbBTMsg);
				this.SetFormChangedFlag();
				if(this.kschkBTDisplayDescDate.Checked == true)
				{
					this.dtgBTBefSort = this.dtgbBTMsg;
					objView.Sort = "MB_POST_DATETIME DESC";
					System.Data.DataTable dtTemp = new System.Data.DataTable();

					System.Data.DataRow objRow;
					for(int j=0;j < intBATotalFields;j++)
					{
						dtTemp.Columns.Add(arrBTTableInfo[j,0],System.Type.GetType(arrBTTableInfo[j,2]));
					}
				
					for(int i=0;i< objView.Count;i++)
					{
						objRow = dtTemp.NewRow();
						objRow[0] = objView[i].Row[0];
						objRow[1] = objView[i].Row[1];
						objRow[2] = this.dtgbBTMsg.Rows[i][2];
						objRow[3] = objView[i].Row[3];
						objRow[4] = objView[i].Row[4];
						dtTemp.Rows.Add(objRow);
					}
					this.dtgbBTMsg = dtTemp;
					this.BuildBridgeTrakList();
					grdBridgeTrak.DisplayLayout.Bands[0].Columns[0].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
					kschkBTDisplayDate.Enabled = false;
					this.kschkBTDisplayDate.CheckState = CheckState.Unchecked;
					this.btnBTRowUp.Enabled = false;
					this.btnBTRowDown.Enabled = false;
				}
				else
				{
					kschkBTDisplayDate.Enabled = true;
					this.dtgbBTMsg = this.dtgBTBefSort;
					this.BuildBridgeTrakList();
				}

			}
			catch(Exception Err)
			{
				ErrorLogger.LogErrorWithMsgBox(Err.ToString(), "ChangeSequence","kschkBTDisplayDescDate_CheckedChanged");
			}
		}
		#endregion

		#region "Event : kschkBADisplayDate_CheckedChanged"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when checkbox is clicked, to sort the
		/// rows in the Ascending Date order for BridgeAccess Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void kschkBADisplayDate_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Access counterpart of the ascending Trak handler, working on dtgbBAMsg and
				// dtgBABefSort. Column 2 is again taken by position from the unsorted table.
				System.Data.DataView objView= new DataView(this.dtgbBAMsg);
				this.SetFormChangedFlag();
				if(this.kschkBADisplayDate.Checked == true)
				{
					this.dtgBABefSort = this.dtgbBAMsg;
					objView.Sort = "MB_POST_DATETIME";
					System.Data.DataTable dtTemp = new System.Data.DataTable();

					System.Data.DataRow objRow;
					for(int j=0;j < intBATotalFields;j++)
					{
						dtTemp.Columns.Add(arrBATableInfo[j,0],System.Type.GetType(arrBATableInfo[j,2]));
					}
				
					for(int i=0;i< objView.Count;i++)
					{
						objRow = dtTemp.NewRow();
						objRow[0] = objView[i].Row[0];
						objRow[1] = objView[i].Row[1];
						objRow[2] = this.dtgbBAMsg.Rows[i][2];
						objRow[3] = objView[i].Row[3];
						objRow[4] = objView[i].Row[4];
						dtTemp.Rows.Add(objRow);
					}
					this.dtgbBAMsg = dtTemp;
					this.BuildBridgeAccessList();
					grdBridgeAccess.DisplayLayout.Bands[0].Columns[0].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
					kschkBADisplayDescDate.Enabled = false;
					this.kschkBADisplayDescDate.CheckState = CheckState.Unchecked;
					this.btnBARowUp.Enabled = false;
					this.btnBARowDown.Enabled = false;
				}
				else
				{
					kschkBADisplayDescDate.Enabled = true;
					this.dtgbBAMsg = this.dtgBABefSort;
					this.BuildBridgeAccessList();
				}

			}
			catch(Exception Err)
			{
				ErrorLogger.LogErrorWithMsgBox(Err.ToString(), "ChangeSequence","kschkBADisplayDate_CheckedChanged");
			}
		}
		#endregion

		#region "Event : grdBridgeTrak_DoubleClick"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when grid row is double clicked, to select the
		/// row in BridgeTrak Grid for the dataset bound to the active cell.
		/// </remarks>
		///--------------------------------------------------------------
		private void grdBridgeTrak_DoubleClick(object sender, System.EventArgs e)
		{
			// Same cell-to-row promotion as the click handler, without marking the form changed.
			if(grdBridgeTrak.Selected.Cells.Count > 0)
			{
				grdBridgeTrak.Selected.Cells[0].Row.Selected = true;
			}
		}
		#endregion

		#region "Event : grdBridgeAccess_DoubleClick"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when grid row is double clicked, to select the
		/// row in BridgeAccess Grid for the dataset bound to the active cell.
		/// </remarks>
		///--------------------------------------------------------------
		private void grdBridgeAccess_DoubleClick(object sender, System.EventArgs e)
		{
			// Access counterpart: the row of the first selected cell becomes selected.
			if(grdBridgeAccess.Selected.Cells.Count > 0)
			{
				grdBridgeAccess.Selected.Cells[0].Row.Selected = true;
			}
		}
		#endregion

		#region "Event : grdBridgeTrak_KeyUp"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when grid key is up, to select the
		/// row in BridgeTrak Grid for the dataset bound to the active cell.
		/// </remarks>
		///--------------------------------------------------------------
		private void grdBridgeTrak_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			try
			{
				// Handles arrows, Tab and Space. The active row becomes the selected row. Tab out
				// of cell 4 of the last row moves focus to the ascending checkbox. Shift plus Up
				// or Down moves the row, and Space toggles the headline flag.
				if((e.KeyCode == System.Windows.Forms.Keys.Down )||(e.KeyCode == System.Windows.Forms.Keys.Up) || (e.KeyCode == System.Windows.Forms.Keys.Left )
					|| (e.KeyCode == System.Windows.Forms.Keys.Right )||(e.KeyCode == System.Windows.Forms.Keys.Tab) || (e.KeyCode == System.Windows.Forms.Keys.Space))
				{
					if(grdBridgeTrak.ActiveRow != null)
					{
						grdBridgeTrak.ActiveRow.Selected = true;
						if (e.KeyCode == Keys.Tab)
						{
							if (grdBridgeTrak.ActiveRow.Index == grdBridgeTrak.Rows.Count-1)
							{
								if(grdBridgeTrak.ActiveCell == grdBridgeTrak.ActiveRow.Cells[4])
								{
									kschkBTDisplayDate.Focus();
								}
							}
						}
					
						// bolBTShift and BTindex were set by grdBridgeTrak_KeyDown. Example: with
						// row 3 active, Shift+Up makes KeyDown store 3, and here btnBTRowUp_Click
						// swaps rows 3 and 2 and activates row 2. Moves are skipped while either
						// date checkbox is checked, matching the disabled buttons.
						if(bolBTShift)
						{
							if((this.kschkBTDisplayDate.Checked == false) && (this.kschkBTDisplayDescDate.Checked == false))
							{
								if(e.KeyCode == System.Windows.Forms.Keys.Up)
								{
									btnBTRowUp_Click(null,null);
								}
								else if (e.KeyCode == System.Windows.Forms.Keys.Down)
								{
									btnBTRowDown_Click(null,null);
								}
							}
							// Cleared whether or not a move happened, so a later button click goes
							// back to using the selection.
							BTindex = -1;
						}
					}
					if (e.KeyCode == System.Windows.Forms.Keys.Space)
					{
						if((this.kschkBTDisplayDate.Checked == false) && (this.kschkBTDisplayDescDate.Checked == false))
						{
							// A value of 1 becomes 0 and any other value becomes 1. The toggle is
							// skipped while a date order is shown, matching column 0 being
							// read-only then.
							if(Convert.ToInt32(grdBridgeTrak.ActiveRow.Cells[0].Value) == 1)
							{
								grdBridgeTrak.ActiveRow.Cells[0].Value = 0; 
							}
							else
							{
								grdBridgeTrak.ActiveRow.Cells[0].Value = 1;
							}
							grdBridgeTrak.ActiveRow.Selected = true ;
						}
					}
				}
				// Releasing Shift ends move mode. This check runs for every key, not only the ones
				// listed above.
				if(e.KeyCode == Keys.ShiftKey)
				{
					bolBTShift = false;
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","grdBridgeTrak_KeyUp");
			}
		}
		#endregion
		
		#region "Event : grdBridgeAccess_KeyUp"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when grid key is up, to select the
		/// row in BridgeAccess Grid for the dataset bound to the active cell.
		/// </remarks>
		///--------------------------------------------------------------
		private void grdBridgeAccess_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// Access counterpart of grdBridgeTrak_KeyUp, using bolBAShift, BAindex and the
				// Access checkboxes.
				if((e.KeyCode == System.Windows.Forms.Keys.Down )||(e.KeyCode == System.Windows.Forms.Keys.Up)
					|| (e.KeyCode == System.Windows.Forms.Keys.Left )||(e.KeyCode == System.Windows.Forms.Keys.Right )
					|| (e.KeyCode == System.Windows.Forms.Keys.Tab ) || (e.KeyCode == System.Windows.Forms.Keys.Space))
				{
					if(grdBridgeAccess.ActiveRow != null)
					{
						grdBridgeAccess.ActiveRow.Selected = true;
						if (e.KeyCode == Keys.Tab)
						{
							if (grdBridgeAccess.ActiveRow.Index == grdBridgeAccess.Rows.Count-1)
							{
								if(grdBridgeAccess.ActiveCell == grdBridgeAccess.ActiveRow.Cells[4])
								{
									kschkBADisplayDate.Focus();
								}
							}
						}
						
						if(bolBAShift)
						{
							if((this.kschkBADisplayDate.Checked == false) && (this.kschkBADisplayDescDate.Checked == false))
							{
								if(e.KeyCode == System.Windows.Forms.Keys.Up)
								{
									btnBARowUp_Click(null,null);
								}
								else if (e.KeyCode == System.Windows.Forms.Keys.Down)
								{
									btnBARowDown_Click(null,null);
								}
							}							
							// Cleared after every Shift-held arrow, Tab or Space key, whether or
							// not a row moved.
							BAindex = -1;
						}
					}

					if (e.KeyCode == System.Windows.Forms.Keys.Space)
					{
						if((this.kschkBADisplayDate.Checked == false) && (this.kschkBADisplayDescDate.Checked == false))
						{
							// Toggles the Access headline flag: 1 becomes 0 and anything else
							// becomes 1.
							if(Convert.ToInt32(grdBridgeAccess.ActiveRow.Cells[0].Value) == 1)
							{
								grdBridgeAccess.ActiveRow.Cells[0].Value = 0; 
							}
							else
							{
								grdBridgeAccess.ActiveRow.Cells[0].Value = 1;
							}
							grdBridgeAccess.ActiveRow.Selected = true ;
						}
					}
				}
				if(e.KeyCode == Keys.ShiftKey)
				{
					// Releasing Shift ends Access move mode.
					bolBAShift = false;
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","grdBridgeAccess_KeyUp");
			}
		}
		#endregion

		#region "Event : kschkBADisplayDescDate_CheckedChanged"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when checkbox is clicked, to sort the
		/// rows in the Descending Date order for BridgeAccess Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void kschkBADisplayDescDate_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Access counterpart of the descending Trak handler: newest post first, column 2
				// kept by position, and unchecking puts back dtgBABefSort.
				System.Data.DataView objView= new DataView(this.dtgbBAMsg);
				this.SetFormChangedFlag();
				if(this.kschkBADisplayDescDate.Checked == true)
				{
					this.dtgBABefSort = this.dtgbBAMsg;
					objView.Sort = "MB_POST_DATETIME DESC";
					System.Data.DataTable dtTemp = new System.Data.DataTable();

					System.Data.DataRow objRow;
					for(int j=0;j < intBATotalFields;j++)
					{
						dtTemp.Columns.Add(arrBATableInfo[j,0],System.Type.GetType(arrBATableInfo[j,2]));
					}
				
					for(int i=0;i< objView.Count;i++)
					{
						objRow = dtTemp.NewRow();
						objRow[0] = objView[i].Row[0];
						objRow[1] = objView[i].Row[1];
						objRow[2] = this.dtgbBAMsg.Rows[i][2];
						objRow[3] = objView[i].Row[3];
						objRow[4] = objView[i].Row[4];
						dtTemp.Rows.Add(objRow);
					}
					this.dtgbBAMsg = dtTemp;
					this.BuildBridgeAccessList();
					grdBridgeAccess.DisplayLayout.Bands[0].Columns[0].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
					kschkBADisplayDate.Enabled = false;
					this.kschkBADisplayDate.CheckState = CheckState.Unchecked;
					this.btnBARowUp.Enabled = false;
					this.btnBARowDown.Enabled = false;
				}
				else
				{
					kschkBADisplayDate.Enabled = true;
					this.dtgbBAMsg = this.dtgBABefSort;
					this.BuildBridgeAccessList();
				}

			}
			catch(Exception Err)
			{
				ErrorLogger.LogErrorWithMsgBox(Err.ToString(), "ChangeSequence","kschkBADisplayDescDate_CheckedChanged");
			}
		}
		#endregion

		#region "Event : grdBridgeTrak_MouseUp"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when the mouse is up in the grid control for BridgeTrak Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void grdBridgeTrak_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				//checking whether the mouseup is performed on the grid or not.
				Infragistics.Win.UIElement objUIElement = null;
				// Finds the UI element under the pointer. A release anywhere other than a cell,
				// including empty grid space, clears the selected rows, after which the move
				// handlers have nothing to act on.
				objUIElement = grdBridgeTrak.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));

				//checking if mouseup is performed on grid cells or not.
				//if the mouseup is performed other than on the grid cells then we clear the current selection.
				if(objUIElement != null && objUIElement.SelectableItem != null)
				{
					// The test compares the selectable item's ToString text with the full name of
					// the cell type.
					if(objUIElement.SelectableItem.ToString() != "Infragistics.Win.UltraWinGrid.UltraGridCell")
					{
						if(grdBridgeTrak.Selected.Rows.Count > 0)
						{
							grdBridgeTrak.Selected.Rows.Clear();
						}
					}
					else
					{
						// After a release on a cell, cells 0, 3 and 4 of the active row are made
						// tab stops.
						grdBridgeTrak.ActiveRow.Cells[0].TabStop = Infragistics.Win.DefaultableBoolean.True;
						grdBridgeTrak.ActiveRow.Cells[3].TabStop = Infragistics.Win.DefaultableBoolean.True;
						grdBridgeTrak.ActiveRow.Cells[4].TabStop = Infragistics.Win.DefaultableBoolean.True;
					}
				}
				else
				{
					if(grdBridgeTrak.Selected.Rows.Count > 0)
					{
						grdBridgeTrak.Selected.Rows.Clear();
					}
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","grdBridgeTrak_MouseUp");
			}
		}
		#endregion

		#region "Event : grdBridgeAccess_MouseUp"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when the mouse is up in the grid control for BridgeAccess  Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void grdBridgeAccess_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				//checking whether the mouseup is performed on the grid or not.
				Infragistics.Win.UIElement objUIElement = grdBridgeAccess.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
				//checking if mouseup is performed on grid cells or not.
				//if the mouseup is performed other than on the grid cells then we clear the current selection.
				if(objUIElement != null && objUIElement.SelectableItem != null)
				{
					if(objUIElement.SelectableItem.ToString() != "Infragistics.Win.UltraWinGrid.UltraGridCell" )
					{
						if(grdBridgeAccess.Selected.Rows.Count > 0)
						{
							grdBridgeAccess.Selected.Rows.Clear();
						}
					}
				}
				else
				{
					if(grdBridgeAccess.Selected.Rows.Count > 0)
					{
						grdBridgeAccess.Selected.Rows.Clear();
					}
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeSequence","grdBridgeAccess_MouseUp");
			}
		}
		#endregion

		/// <summary>
		/// Attaches the run-time handlers for both grids and all four move buttons, and makes
		/// column 0 a checkbox column. Handlers are only added, never removed, so each extra call
		/// would make every handler run once more per event. Form1_Load calls it once, after both
		/// grids are bound.
		/// </summary>
		private void TrackFormChanges()
		{
			grdBridgeTrak.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(grdBridgeTrak_AfterCellUpdate);
			grdBridgeAccess.AfterCellUpdate +=new Infragistics.Win.UltraWinGrid.CellEventHandler(grdBridgeAccess_AfterCellUpdate);
			this.Closed +=new EventHandler(ChangeSequence_Closed);
			grdBridgeTrak.AfterRowActivate +=new EventHandler(grdBridgeTrak_AfterRowActivate);
			// Bands[0] has its columns only after the DataSource is set in the Build methods.
			grdBridgeTrak.DisplayLayout.Bands[0].Columns[0].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			grdBridgeTrak.Click += new System.EventHandler(this.grdBridgeTrak_Click);
			grdBridgeTrak.DoubleClick += new System.EventHandler(this.grdBridgeTrak_DoubleClick);
			grdBridgeTrak.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdBridgeTrak_KeyUp);
			grdBridgeTrak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdBridgeTrak_KeyDown);
			grdBridgeTrak.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdBridgeTrak_MouseUp);
			grdBridgeTrak.BeforeEnterEditMode +=new System.ComponentModel.CancelEventHandler(grdBridgeTrak_BeforeEnterEditMode);
			grdBridgeAccess.AfterRowActivate +=new EventHandler(grdBridgeAccess_AfterRowActivate);
			grdBridgeAccess.DisplayLayout.Bands[0].Columns[0].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			grdBridgeAccess.Click += new System.EventHandler(this.grdBridgeAccess_Click);
			grdBridgeAccess.DoubleClick += new System.EventHandler(this.grdBridgeAccess_DoubleClick);
			grdBridgeAccess.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdBridgeAccess_KeyUp);
			grdBridgeAccess.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdBridgeAccess_KeyDown);
			grdBridgeAccess.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdBridgeAccess_MouseUp);

			btnBTRowUp.Click += new System.EventHandler(this.btnBTRowUp_Click);
			btnBTRowDown.Click += new System.EventHandler(this.btnBTRowDown_Click);
			btnBARowUp.Click += new System.EventHandler(this.btnBARowUp_Click);
			btnBARowDown.Click += new System.EventHandler(this.btnBARowDown_Click);

		}

		/// <summary>
		/// Any committed cell edit in the Trak grid marks the form changed.
		/// </summary>
		private void grdBridgeTrak_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			SetFormChangedFlag();
		}
	
		/// <summary>
		/// Any committed cell edit in the Access grid marks the form changed.
		/// </summary>
		private void grdBridgeAccess_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			SetFormChangedFlag();
		}

		private void grdBridgeTrak_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Infragistics.Win.UltraWinGrid.UltraGridCell objCell = this.grdBridgeTrak.ActiveCell;
			if (objCell == null)
				return;

			Infragistics.Win.UltraWinGrid.CellUIElement objCellElem = (Infragistics.Win.UltraWinGrid.CellUIElement)objCell.GetUIElement(grdBridgeTrak.ActiveRowScrollRegion,grdBridgeTrak.ActiveColScrollRegion);
		}

		/// <summary>
		/// Records that Shift is held. On Up or Down while it is held, saves the active row index
		/// as it is when the key goes down, for grdBridgeTrak_KeyUp to move that row.
		/// </summary>
		private void grdBridgeTrak_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ShiftKey)
			{
				this.bolBTShift = true;
			}
				
			if(bolBTShift)
			{
				if((e.KeyCode == System.Windows.Forms.Keys.Up || e.KeyCode == System.Windows.Forms.Keys.Down) && grdBridgeTrak.ActiveRow != null)
				{
					BTindex = grdBridgeTrak.ActiveRow.Index;
				}
			}
		}
		/// <summary>
		/// Access counterpart: sets bolBAShift and captures BAindex for grdBridgeAccess_KeyUp.
		/// </summary>
		private void grdBridgeAccess_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ShiftKey)
			{
				this.bolBAShift = true;
			}

			if(bolBAShift)
			{
				if((e.KeyCode == System.Windows.Forms.Keys.Up || e.KeyCode == System.Windows.Forms.Keys.Down) && grdBridgeAccess.ActiveRow != null)
				{
					BAindex = grdBridgeAccess.ActiveRow.Index;
				}
			}
		}

		#region "Event : grdBridgeTrak_AfterRowActivate"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when row of the grid is clicked, to 
		/// call ResetBTSequenceButtons procedure for BridgeTrak Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void grdBridgeTrak_AfterRowActivate(object sender, EventArgs e)
		{
			// Skips the reset while a date order is checked, so the buttons disabled by the sort
			// handlers stay disabled when another row is activated.
			if((int)this.kschkBTDisplayDate.CheckState == (int)CheckState.Unchecked && (int)this.kschkBTDisplayDescDate.CheckState == (int)CheckState.Unchecked)
			{
				ResetBTSequenceButtons();
			}
		}
		#endregion

		#region "Event :grdBridgeAccess_AfterRowActivate"
		///--------------------------------------------------------------
		/// <remarks>
		/// This event is triggered when row of the grid is clicked, to 
		/// call ResetBASequenceButtons procedure for BridgeAccess Grid.
		/// </remarks>
		///--------------------------------------------------------------
		private void grdBridgeAccess_AfterRowActivate(object sender, EventArgs e)
		{
			// Access counterpart: the buttons are reset only while neither Access date checkbox is
			// checked.
			if((int)this.kschkBADisplayDate.CheckState == (int)CheckState.Unchecked && (int)this.kschkBADisplayDescDate.CheckState == (int)CheckState.Unchecked)
			{
				ResetBASequenceButtons();
			}
		}
		#endregion

	} //End of Class

}//End of NameSpace
