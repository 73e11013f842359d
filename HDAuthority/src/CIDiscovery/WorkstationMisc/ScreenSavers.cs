/*
 * Lists screen saver settings gathered from workstations and lets the user search them or push new
 * values to one machine. On load, InitializeValues must fill arrTableInfo before
 * DisplayScreenSaverList runs, because every column loop and FormatDataGrid read that array.
 * DisplayScreenSaverList reads rows through WksMiscDetails, splits each MCM_MISC_NAME string into
 * user, secure and timeout parts, drops system profiles, binds the grid and copies the result into
 * dtScreenSaversCache. btnSearch_Click filters that cache in memory into dtSearchResults, while
 * the Set Values link writes registry values on the computer in the active grid row. The SID
 * helpers turn a directory objectSid into its text form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Text.RegularExpressions;
using Infragistics.Win.UltraWinGrid;
using Garrario.HelpDeskBus.WorkstationMisc;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.CIDiscovery.Common;
using Garrario.HelpDesk.Query;
using Garrario.Common.Utilities.CryptTools;
using Garrario.Common.RegistryEditor;
using System.DirectoryServices;

namespace Garrario.HelpDesk.CIDiscovery.WorkstationMisc
{
	/// <summary>
	/// Summary description for ScreenSavers.
	/// </summary>
	public class ScreenSavers : MdiDialogBoxChildTemplate
	{
		private System.ComponentModel.IContainer components;
		private Garrario.HelpDesk.UIControls.KSDataGrid dgScreenSavers;
		private Garrario.HelpDesk.UIControls.KSComboBox cboFilter;
		private Garrario.HelpDesk.UIControls.KSButton btnPrint;
		private Garrario.HelpDesk.UIControls.KSButton btnClose;
		private Garrario.HelpDesk.UIControls.KSGroupBox gbxScreenSaverSearch;
		private Garrario.HelpDesk.UIControls.KSTextBox txtComputerName;
		private Garrario.HelpDesk.UIControls.KSLabel lblComputerName;
		private Garrario.HelpDesk.UIControls.KSTextBox txtUserProfile;
		private Garrario.HelpDesk.UIControls.KSLabel lblUserProfile;
		private Garrario.HelpDesk.UIControls.KSButton btnReset;
		private Garrario.HelpDesk.UIControls.KSButton btnSearch;
		private Garrario.HelpDesk.UIControls.KSTextBox txtScreenSaverName;
		private Garrario.HelpDesk.UIControls.KSLabel lblScreenSaver;
		private Garrario.HelpDesk.UIControls.KSComboBox cboProtection;
		private Garrario.HelpDesk.UIControls.KSLabel lblProtection;
		private Garrario.HelpDesk.UIControls.KSTextBox txtWaitTime;
		private Garrario.HelpDesk.UIControls.KSComboBox cboWaitTime;
		private Garrario.HelpDesk.UIControls.KSLabel lblWaitTime;
		private Garrario.HelpDesk.UIControls.KSLabel lblMinutes;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lnkSetValues;

		/// <summary>
		/// Set by cboFilter_SelectionChangeCommitted to the title of the list that the chosen
		/// filter loads.
		/// </summary>
		string strCaption = "";
        /// <summary>
        /// One row per grid column, holding the column name, the width as text and a type name.
        /// InitializeValues fills it, and its row order fixes the column indexes 0-4 that
        /// btnSearch_Click copies by position.
        /// </summary>
        string[,] arrTableInfo = new string[5, 3];
		/// <summary>
		/// Supplies the data readers that both list builders consume.
		/// </summary>
		WksMiscDetails objWksMiscDetails;
		/// <summary>
		/// Used only by lnkSetValues_LinkClicked, to read the CI_DOMAINS table.
		/// </summary>
		DbClient objDbClient;
		int intTotalFields;
		int intRecCount;
		/// <summary>
		/// True from form load until the first DisplayScreenSaverList call has created the search
		/// and cache tables.
		/// </summary>
		bool bFirstTimeLoad;
		/// <summary>
		/// A full copy of the most recently loaded list. Every search runs against it, so a search
		/// can only find rows that the last load returned.
		/// </summary>
		DataTable dtScreenSaversCache;
		/// <summary>
		/// Reused across searches: it is cleared at the start of each search and then bound to the
		/// grid.
		/// </summary>
		DataTable dtSearchResults;

		public ScreenSavers()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Both data objects are created here so they exist before ScreenSavers_Load needs
			// them.
			objWksMiscDetails = new WksMiscDetails ();
			objDbClient = new DbClient ();
		} 

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit dispose; the base form then
			// disposes its own controls.
			if (disposing && components != null ) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		} 
		#region Screen Savers Object Initialize Component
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenSavers));
			this.dgScreenSavers = new Garrario.HelpDesk.UIControls.KSDataGrid();
			this.cboFilter = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.btnPrint = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
			this.gbxScreenSaverSearch = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.lblMinutes = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtWaitTime = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.cboWaitTime = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblWaitTime = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboProtection = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblProtection = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtScreenSaverName = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblScreenSaver = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnReset = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnSearch = new Garrario.HelpDesk.UIControls.KSButton();
			this.txtUserProfile = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblUserProfile = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtComputerName = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblComputerName = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lnkSetValues = new Garrario.HelpDesk.UIControls.KSLinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.dgScreenSavers)).BeginInit();
			this.gbxScreenSaverSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgScreenSavers
			// 
			this.dgScreenSavers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgScreenSavers.Cursor = System.Windows.Forms.Cursors.Default;
			this.dgScreenSavers.GridLayoutName = "";
			this.dgScreenSavers.Location = new System.Drawing.Point(5, 114);
			this.dgScreenSavers.Name = "dgScreenSavers";
			this.dgScreenSavers.Size = new System.Drawing.Size(807, 336);
			this.dgScreenSavers.strLayoutName = "";
			this.dgScreenSavers.TabIndex = 20;
			this.dgScreenSavers.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgScreenSavers_InitializeLayout);
			// 
			// cboFilter
			// 
			this.cboFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboFilter.BackColor = System.Drawing.Color.White;
            this.cboFilter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboFilter.FormattingEnabled = true;
			this.cboFilter.Location = new System.Drawing.Point(10, 457);
			this.cboFilter.Name = "cboFilter";
			this.cboFilter.Size = new System.Drawing.Size(321, 22);
			this.cboFilter.TabIndex = 2;
			this.cboFilter.Visible = false;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.Appearance = appearance1;
			this.btnPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnPrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnPrint.HotTrackAppearance = appearance2;
			this.btnPrint.Location = new System.Drawing.Point(633, 456);
			this.btnPrint.Name = "btnPrint";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnPrint.PressedAppearance = appearance3;
			this.btnPrint.ShowOutline = false;
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 22;
			this.btnPrint.Text = "Print";
			this.btnPrint.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnClose.Appearance = appearance4;
			this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnClose.HotTrackAppearance = appearance5;
			this.btnClose.Location = new System.Drawing.Point(737, 456);
			this.btnClose.Name = "btnClose";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnClose.PressedAppearance = appearance6;
			this.btnClose.ShowOutline = false;
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 24;
			this.btnClose.Text = "Close";
			this.btnClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// gbxScreenSaverSearch
			// 
			this.gbxScreenSaverSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxScreenSaverSearch.Controls.Add(this.lblMinutes);
			this.gbxScreenSaverSearch.Controls.Add(this.txtWaitTime);
			this.gbxScreenSaverSearch.Controls.Add(this.cboWaitTime);
			this.gbxScreenSaverSearch.Controls.Add(this.lblWaitTime);
			this.gbxScreenSaverSearch.Controls.Add(this.cboProtection);
			this.gbxScreenSaverSearch.Controls.Add(this.lblProtection);
			this.gbxScreenSaverSearch.Controls.Add(this.txtScreenSaverName);
			this.gbxScreenSaverSearch.Controls.Add(this.lblScreenSaver);
			this.gbxScreenSaverSearch.Controls.Add(this.btnReset);
			this.gbxScreenSaverSearch.Controls.Add(this.btnSearch);
			this.gbxScreenSaverSearch.Controls.Add(this.txtUserProfile);
			this.gbxScreenSaverSearch.Controls.Add(this.lblUserProfile);
			this.gbxScreenSaverSearch.Controls.Add(this.txtComputerName);
			this.gbxScreenSaverSearch.Controls.Add(this.lblComputerName);
            this.gbxScreenSaverSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.gbxScreenSaverSearch.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.gbxScreenSaverSearch.Location = new System.Drawing.Point(5, 1);
			this.gbxScreenSaverSearch.Name = "gbxScreenSaverSearch";
			this.gbxScreenSaverSearch.Size = new System.Drawing.Size(807, 107);
			this.gbxScreenSaverSearch.TabIndex = 5;
			this.gbxScreenSaverSearch.TabStop = false;
			this.gbxScreenSaverSearch.Text = "Screen Saver Search";
			// 
			// lblMinutes
			// 
			this.lblMinutes.AutoSize = true;
			this.lblMinutes.BackColor = System.Drawing.Color.Transparent;
            this.lblMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMinutes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblMinutes.Location = new System.Drawing.Point(294, 84);
			this.lblMinutes.Name = "lblMinutes";
			this.lblMinutes.Size = new System.Drawing.Size(60, 14);
			this.lblMinutes.TabIndex = 16;
			this.lblMinutes.Text = "(Minutes)";
			this.lblMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtWaitTime
			// 
			this.txtWaitTime.BackColor = System.Drawing.Color.White;
            this.txtWaitTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtWaitTime.Location = new System.Drawing.Point(239, 81);
			this.txtWaitTime.Name = "txtWaitTime";
			this.txtWaitTime.Size = new System.Drawing.Size(51, 20);
			this.txtWaitTime.TabIndex = 10;
			this.txtWaitTime.TextChanged += new System.EventHandler(this.txtWaitTime_TextChanged);
			this.txtWaitTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWaitTime_KeyDown);
			this.txtWaitTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWaitTime_KeyPress);
			// 
			// cboWaitTime
			// 
			this.cboWaitTime.BackColor = System.Drawing.Color.White;
			this.cboWaitTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWaitTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboWaitTime.FormattingEnabled = true;
			this.cboWaitTime.Location = new System.Drawing.Point(119, 80);
			this.cboWaitTime.Name = "cboWaitTime";
			this.cboWaitTime.Size = new System.Drawing.Size(114, 22);
			this.cboWaitTime.TabIndex = 9;
			// 
			// lblWaitTime
			// 
			this.lblWaitTime.AutoSize = true;
            this.lblWaitTime.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWaitTime.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblWaitTime.Location = new System.Drawing.Point(55, 84);
			this.lblWaitTime.Name = "lblWaitTime";
			this.lblWaitTime.Size = new System.Drawing.Size(61, 14);
			this.lblWaitTime.TabIndex = 13;
			this.lblWaitTime.Text = "Wait Time";
			// 
			// cboProtection
			// 
			this.cboProtection.BackColor = System.Drawing.Color.White;
			this.cboProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProtection.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboProtection.FormattingEnabled = true;
			this.cboProtection.Location = new System.Drawing.Point(585, 49);
			this.cboProtection.Name = "cboProtection";
			this.cboProtection.Size = new System.Drawing.Size(95, 22);
			this.cboProtection.TabIndex = 8;
			// 
			// lblProtection
			// 
			this.lblProtection.AutoSize = true;
			this.lblProtection.BackColor = System.Drawing.Color.Transparent;
            this.lblProtection.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProtection.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblProtection.Location = new System.Drawing.Point(456, 52);
			this.lblProtection.Name = "lblProtection";
			this.lblProtection.Size = new System.Drawing.Size(123, 14);
			this.lblProtection.TabIndex = 9;
			this.lblProtection.Text = "Password Protection";
			// 
			// txtScreenSaverName
			// 
			this.txtScreenSaverName.BackColor = System.Drawing.Color.White;
            this.txtScreenSaverName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtScreenSaverName.Location = new System.Drawing.Point(119, 49);
			this.txtScreenSaverName.Name = "txtScreenSaverName";
			this.txtScreenSaverName.Size = new System.Drawing.Size(284, 20);
			this.txtScreenSaverName.TabIndex = 6;
			this.txtScreenSaverName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScreenSaverName_KeyDown);
			// 
			// lblScreenSaver
			// 
			this.lblScreenSaver.AutoSize = true;
			this.lblScreenSaver.BackColor = System.Drawing.Color.Transparent;
            this.lblScreenSaver.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblScreenSaver.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblScreenSaver.Location = new System.Drawing.Point(2, 52);
			this.lblScreenSaver.Name = "lblScreenSaver";
			this.lblScreenSaver.Size = new System.Drawing.Size(111, 14);
			this.lblScreenSaver.TabIndex = 7;
			this.lblScreenSaver.Text = "ScreenSaver Name";
			// 
			// btnReset
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnReset.Appearance = appearance7;
			this.btnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnReset.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnReset.HotTrackAppearance = appearance8;
			this.btnReset.Location = new System.Drawing.Point(704, 81);
			this.btnReset.Name = "btnReset";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnReset.PressedAppearance = appearance9;
			this.btnReset.ShowOutline = false;
			this.btnReset.Size = new System.Drawing.Size(79, 20);
			this.btnReset.TabIndex = 18;
			this.btnReset.Text = "Reset";
			this.btnReset.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnSearch
			// 
			appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnSearch.Appearance = appearance10;
			this.btnSearch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSearch.HotTrackAppearance = appearance11;
			this.btnSearch.Location = new System.Drawing.Point(585, 81);
			this.btnSearch.Name = "btnSearch";
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSearch.PressedAppearance = appearance12;
			this.btnSearch.ShowOutline = false;
			this.btnSearch.Size = new System.Drawing.Size(96, 20);
			this.btnSearch.TabIndex = 16;
			this.btnSearch.Text = "Search";
			this.btnSearch.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// txtUserProfile
			// 
			this.txtUserProfile.BackColor = System.Drawing.Color.White;
            this.txtUserProfile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtUserProfile.Location = new System.Drawing.Point(585, 19);
			this.txtUserProfile.Name = "txtUserProfile";
			this.txtUserProfile.Size = new System.Drawing.Size(214, 20);
			this.txtUserProfile.TabIndex = 4;
			this.txtUserProfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserProfile_KeyDown);
			// 
			// lblUserProfile
			// 
			this.lblUserProfile.AutoSize = true;
			this.lblUserProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblUserProfile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUserProfile.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblUserProfile.Location = new System.Drawing.Point(507, 22);
			this.lblUserProfile.Name = "lblUserProfile";
			this.lblUserProfile.Size = new System.Drawing.Size(72, 14);
			this.lblUserProfile.TabIndex = 2;
			this.lblUserProfile.Text = "User Profile";
			// 
			// txtComputerName
			// 
			this.txtComputerName.BackColor = System.Drawing.Color.White;
            this.txtComputerName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtComputerName.Location = new System.Drawing.Point(119, 19);
			this.txtComputerName.Name = "txtComputerName";
			this.txtComputerName.Size = new System.Drawing.Size(284, 20);
			this.txtComputerName.TabIndex = 2;
			this.txtComputerName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComputerName_KeyDown);
			// 
			// lblComputerName
			// 
			this.lblComputerName.AutoSize = true;
			this.lblComputerName.BackColor = System.Drawing.Color.Transparent;
            this.lblComputerName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblComputerName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblComputerName.Location = new System.Drawing.Point(16, 22);
			this.lblComputerName.Name = "lblComputerName";
			this.lblComputerName.Size = new System.Drawing.Size(97, 14);
			this.lblComputerName.TabIndex = 0;
			this.lblComputerName.Text = "Computer Name";
			// 
			// lnkSetValues
			// 
			this.lnkSetValues.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lnkSetValues.AutoSize = true;
			this.lnkSetValues.Location = new System.Drawing.Point(526, 460);
			this.lnkSetValues.Name = "lnkSetValues";
			this.lnkSetValues.Size = new System.Drawing.Size(58, 13);
			this.lnkSetValues.TabIndex = 25;
			this.lnkSetValues.TabStop = true;
			this.lnkSetValues.Text = "Set Values";
			this.lnkSetValues.Visible = false;
			this.lnkSetValues.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSetValues_LinkClicked);
			// 
			// ScreenSavers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(816, 491);
			this.Controls.Add(this.lnkSetValues);
			this.Controls.Add(this.gbxScreenSaverSearch);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.cboFilter);
			this.Controls.Add(this.dgScreenSavers);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(824, 518);
			this.Name = "ScreenSavers";
			this.Text = "ScreenSavers";
			this.Load += new System.EventHandler(this.ScreenSavers_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgScreenSavers)).EndInit();
			this.gbxScreenSaverSearch.ResumeLayout(false);
			this.gbxScreenSaverSearch.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private void ScreenSavers_Load(object sender, System.EventArgs e)
		{
			// Must be set before the first DisplayScreenSaverList call, which creates the search
			// and cache tables only while this flag is true.
			bFirstTimeLoad  = true;
			
			// Runs first because DisplayScreenSaverList adds columns by looping to intTotalFields.
			// If it ran later the loop count would be 0, and assigning named columns in the row
			// loop would throw.
			InitializeValues ();
			LoadTextFromResourceFiles ();
			PopulateFilterDropDown ();
			PopulateProtectionFilter ();
			// An empty filter string loads every screen saver row.
			DisplayScreenSaverList ("");


		}

		/// <summary>
		/// Each entry holds the column name, its width and a type name, all as strings.
		/// dgScreenSavers_InitializeLayout sets the widths again directly on the grid.
		/// </summary>
		private void InitializeValues ()
		{
	
			arrTableInfo [0, 0] = "WAD_COMPUTER_NAME";
			arrTableInfo [0, 1] = "150";
			arrTableInfo [0, 2] = "System.String"; 
		
			arrTableInfo [1, 0] = "SCREEN_SAVER";
			arrTableInfo [1, 1] = "250";
			arrTableInfo [1, 2] = "System.String"; 
			
			arrTableInfo [2, 0] = "USER";
			arrTableInfo [2, 1] = "180";
			arrTableInfo [2, 2] = "System.String"; 
			
			arrTableInfo [3, 0] = "SECURE";
			arrTableInfo [3, 1] = "100";
			arrTableInfo [3, 2] = "System.String"; 
			
			arrTableInfo [4, 0] = "TIMEOUT";
			arrTableInfo [4, 1] = "100";
			// The columns are added to the DataTables without a type, so TIMEOUT is stored as a
			// string, and the numeric comparisons in the search filter rely on DataTable
			// expression conversion.
			arrTableInfo [4, 2] = "System.Int32"; 


			// intTotalFields is the row count of arrTableInfo (5). Every loop that builds table
			// columns depends on this order: computer, screen saver, user, secure, timeout.
			intTotalFields = arrTableInfo.GetUpperBound (0) + 1;
		
		}

		/// <summary>
		/// Label captions come from GetDBLabelText keys, and the form caption and group box title
		/// come from GetStaticLabelText.
		/// </summary>
		private void LoadTextFromResourceFiles ()
		{

			lblComputerName.Text = GetDBLabelText("WAD_COMPUTER_NAME");
			lblScreenSaver.Text = GetDBLabelText("MCM_SCREEN_SAVER");
			lblUserProfile.Text = GetDBLabelText("MCM_USER_PROFILE");
			lblProtection.Text = GetDBLabelText("MCM_SECURE");
			btnReset.Text = GetDBLabelText("BTN_RESET");
			btnSearch.Text = GetDBLabelText("BTN_SEARCH");
			btnPrint.Text = GetDBLabelText("BTN_PRINT");
			btnClose.Text = GetDBLabelText("BTN_CLOSE");
			this.Text = GetStaticLabelText("FORM_CAPTION");
			gbxScreenSaverSearch.Text = GetStaticLabelText("MSG_SCREENSAVER_SEARCH");
	
		}

		
		/// <summary>
		/// The item order of cboFilter must match the cases in cboFilter_SelectionChangeCommitted.
		/// The blank first item of cboWaitTime means no wait-time condition, and items 1-3 map to
		/// &gt;, &lt; and = in btnSearch_Click.
		/// </summary>
		private void PopulateFilterDropDown ()
		{
		
			cboFilter.Items.Add ("Display All Screen Savers");
			cboFilter.Items.Add ("Display Screen Savers With Password Protection");
			cboFilter.Items.Add ("Display Screen Savers Without Password Protection");
			
			cboFilter.SelectedIndex = 0;
			
			cboWaitTime.Items.Add("");
			cboWaitTime.Items.Add (GetDBLabelText("QUERY.QUERYMANAGER.IS_GREATER_THAN"));
			cboWaitTime.Items.Add (GetDBLabelText("QUERY.QUERYMANAGER.IS_LESS_THAN"));
			cboWaitTime.Items.Add (GetDBLabelText("QUERY.QUERYMANAGER.IS_EQUAL_TO"));
			cboWaitTime.SelectedIndex = 0;

			// SelectionChangeCommitted is raised only by a user's choice, so setting SelectedIndex
			// in code above does not reload the list.
			cboFilter.SelectionChangeCommitted += new System.EventHandler(this.cboFilter_SelectionChangeCommitted);
		
		}

		/// <summary>
		/// Index 0 is blank and means any protection. Indexes 1 and 2 are the Yes and No labels,
		/// which btnSearch_Click matches against the SECURE text.
		/// </summary>
		private void PopulateProtectionFilter()
		{
			cboProtection.Items.Add("");
			cboProtection.Items.Add(GetDBLabelText("GLOBAL_YES"));
			cboProtection.Items.Add(GetDBLabelText("GLOBAL_NO"));

			cboProtection.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Rebuilds the list from the database for the given filter string, binds it to the grid
		/// and replaces the search cache with a copy. The Load and Reset handlers, the filter combo
		/// and an empty search all call it.
		/// </summary>
		private void DisplayScreenSaverList (string FilterValue)
		{

			string strFilter = FilterValue;

			DataSet dsWksList = new DataSet("WksScreenSavers");

			IDataReader resultsReader = objWksMiscDetails.GetScreenSavers (strFilter);
			// A new table is built on each call, with its columns added in arrTableInfo order and
			// left untyped.
			DataTable dtWorkstations = new DataTable("Workstations");

			for (int i=0; i < intTotalFields; i++)
			{
				dtWorkstations.Columns.Add (arrTableInfo[i, 0]);
			}

			// The search and cache tables are created only once per form load, with the same
			// column names as the grid table, so the column indexes 0-4 line up in
			// btnSearch_Click.
			if(bFirstTimeLoad)
			{
				dtSearchResults	= new DataTable();
				dtScreenSaversCache	= new DataTable();
			
				for (int i=0; i < intTotalFields; i++)
				{
					dtSearchResults.Columns.Add (arrTableInfo[i, 0]);
				}

				for(int i=0; i <intTotalFields; i++)
				{
					dtScreenSaversCache.Columns.Add(arrTableInfo[i, 0]);
				}
				
				bFirstTimeLoad = false;
			}

			DataRow WksDataRow = null;
			bool bSkipRow = false;

			while(resultsReader.Read())
			{
				// The flag is reset for each row, so skipping one system profile does not carry
				// over to the next row.
				bSkipRow = false;
				WksDataRow = dtWorkstations.NewRow();
				WksDataRow["WAD_COMPUTER_NAME"] = resultsReader["WAD_COMPUTER_NAME"];
				WksDataRow["SCREEN_SAVER"] = resultsReader["MCM_MISC_KEY"];
				string strMiscName = resultsReader["MCM_MISC_NAME"].ToString();
				
				// When the name is empty, USER, SECURE and TIMEOUT stay null. Such rows are then
				// excluded from any search, because LIKE and comparisons do not match null.
				if(strMiscName != "" && strMiscName != "")
				{
					// MCM_MISC_NAME holds comma-separated "Key:value" parts. Only the User, Secure
					// and TimeOut parts are read, and any other parts are ignored.
					string [] strInfo = strMiscName.Split(',');
					// A single part is checked against all three keys, so each "Key:value" part
					// only has to contain its key somewhere.
					for(int i=0; i <strInfo.Length ; i++)
					{
						if(strInfo[i].IndexOf ("User:") >= 0)
						{
							// The value starts right after the colon and keeps any leading space,
							// so "User: DOM\bob" stores " DOM\bob".
							WksDataRow["USER"] = strInfo[i].Substring(strInfo[i].IndexOf("User:") + 5);
							// Rows for system profiles (NT AUTHORITY, NETWORK SERVICE, .DEFAULT)
							// are dropped, so only real user profiles are listed and cached.
							if (WksDataRow["USER"].ToString().IndexOf("NT AUTHORITY",0,StringComparison.OrdinalIgnoreCase) >=0 ||WksDataRow["USER"].ToString().IndexOf("NETWORK SERVICE" ,0,StringComparison.OrdinalIgnoreCase) >=0 ||WksDataRow["USER"].ToString().IndexOf(".DEFAULT" ,0,StringComparison.OrdinalIgnoreCase) >=0 )
							{
							
								// The row is built in full but not added to the table.
								bSkipRow = true;
							}
						
						}

						if (strInfo[i].IndexOf ("Secure:") >= 0)
						{
							
							// The offset of "Secure: " plus 8 assumes exactly one space after the
							// colon. The value must then be "true", in any case, to count as
							// protected.
							if (strInfo[i].Substring(strInfo[i].IndexOf("Secure: ") + 8).ToLower () == "true")
							{
								// SECURE stores the localised label text rather than a boolean,
								// and the search filter compares against that same text.
								WksDataRow["SECURE"] = GetDBLabelText("GLOBAL_YES");
							}
							else
							{
								WksDataRow["SECURE"] = GetDBLabelText("GLOBAL_NO");
							}
						}
					
						if (strInfo[i].IndexOf ("TimeOut:") >= 0)
						{
							
							// The stored timeout is in seconds and is shown in whole minutes, with
							// integer division truncating. For example, 600 becomes 10 and 90
							// becomes 1. A non-numeric value throws here.
							WksDataRow["TIMEOUT"] = 	int.Parse(strInfo[i].Substring(strInfo[i].IndexOf("TimeOut:") + 8)) / (60);
						}

					}


				}


				// A row with no User part is never skipped, so it is added with whatever other
				// fields were parsed.
				if(!bSkipRow)
				{
					dtWorkstations.Rows.Add(WksDataRow);
				}
			}

			// The reader is closed before the copy and bind, so it is released even when every row
			// was skipped.
			resultsReader.Close();
			resultsReader= null;

			
			// The cache holds every listed row. Searches filter this copy in memory and do not
			// query the database again.
			dtScreenSaversCache = dtWorkstations.Copy();
			// The grid shows dtWorkstations itself, while the search cache is a separate copy, so
			// changes made in the grid do not reach the cache.
			dgScreenSavers.DataSource = dtWorkstations;
			dgScreenSavers.DataBind();
			// Column settings for the grid come from arrTableInfo, so they follow the same column
			// order.
			dgScreenSavers.FormatDataGrid (arrTableInfo, gstrFormName);

		}

		/// <summary>
		/// Builds a two-band grid with workstations as parents and screen saver rows as children,
		/// linked by the first column of each table. It reads two separate result sets, does not
		/// drop system profiles and types TimeOut as Int32.
		/// </summary>
		private void DisplayScreenSaverListXXX_TREE_VIEW (string FilterValue)
		{
			
			string strFilter = FilterValue;

			DataSet dsWksList = new DataSet("WksScreenSavers");
			IDataReader resultsReader = objWksMiscDetails.GetScreenSaverWorkstations (strFilter);
			DataTable dtWorkstations = new DataTable("Workstations");


			dtWorkstations.Columns.Add("AT_ASSET_ID");
			dtWorkstations.Columns.Add("WAD_COMPUTER_NAME");

			DataRow WksDataRow = null;
			while(resultsReader.Read())
			{
				WksDataRow = dtWorkstations.NewRow();
				// Column 0 of the reader becomes AT_ASSET_ID, the parent key of the relation
				// below.
				WksDataRow[0] = resultsReader[0];
				WksDataRow["WAD_COMPUTER_NAME"] = resultsReader["WAD_COMPUTER_NAME"];
				dtWorkstations.Rows.Add(WksDataRow);
			}

			resultsReader.Close();
			resultsReader= null;

			DataTable dtScreenSavers = new DataTable("ScreenSavers");
			dtScreenSavers.Columns.Add("AT_ASSET_ID");
			dtScreenSavers.Columns.Add("ScreenSaver");
			dtScreenSavers.Columns.Add("User");
			dtScreenSavers.Columns.Add("Secure");
			// Unlike the flat list, TimeOut is typed as an integer here, so numeric values are
			// stored as numbers.
			dtScreenSavers.Columns.Add("TimeOut",System.Type.GetType("System.Int32"));

			resultsReader = objWksMiscDetails.GetScreenSaversList(strFilter);

			while(resultsReader.Read())
			{
				WksDataRow = dtScreenSavers.NewRow();
				// WMC_WKS_ID is the child key and must match an AT_ASSET_ID loaded above.
				WksDataRow[0] = resultsReader["WMC_WKS_ID"];
				WksDataRow["ScreenSaver"] = resultsReader["MCM_MISC_KEY"];
				string strMiscName = resultsReader["MCM_MISC_NAME"].ToString();
				if(strMiscName != "" && strMiscName != "")
				{
					string [] strInfo = strMiscName.Split(',');
					for(int i=0; i <strInfo.Length ; i++)
					{
						if(strInfo[i].IndexOf ("User:") >= 0)
						{
							WksDataRow["User"] = strInfo[i].Substring(strInfo[i].IndexOf("User:") + 5);	
						}

						if (strInfo[i].IndexOf ("Secure:") >= 0)
						{
							if (strInfo[i].Substring(strInfo[i].IndexOf("Secure:") + 7).ToLower () == "true")
							{
								WksDataRow["Secure"] = "Yes";
							}
							else
							{
								WksDataRow["Secure"] = "No";
							}
						}
					
						if (strInfo[i].IndexOf ("TimeOut:") >= 0)
						{
							WksDataRow["TimeOut"] = 	int.Parse(strInfo[i].Substring(strInfo[i].IndexOf("TimeOut:") + 8)) / (60);
						}

					
					}

	
				}
				dtScreenSavers.Rows.Add(WksDataRow);
			}

			resultsReader.Close();
			resultsReader= null;

			dsWksList.Tables.Add(dtWorkstations);
			dsWksList.Tables.Add(dtScreenSavers);

			// Adding the relation creates constraints by default, so every child WMC_WKS_ID must
			// appear among the parent AT_ASSET_ID values or Add throws. Duplicate parent ids also
			// make it fail.
			DataRelation dr1 = new DataRelation("MyRelation", dsWksList.Tables[0].Columns[0], dsWksList.Tables[1].Columns[0]);
			dsWksList.Relations.Add(dr1);

			dgScreenSavers.DataSource = dsWksList;
			dgScreenSavers.DataBind();

			// Passing null column info leaves formatting to FormatDataGrid's own handling of the
			// bound data set.
			dgScreenSavers.FormatDataGrid((string[,])null,gstrFormName);
		}


		#region Events
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close ();
		}

		/// <summary>
		/// Each choice reloads from the database, which also replaces the search cache, so later
		/// searches only cover the filtered list. The case numbers follow the item order in
		/// PopulateFilterDropDown.
		/// </summary>
		private void cboFilter_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			switch (cboFilter.SelectedIndex)
			{
				case 0:
					// Unlike the other cases, this one sets the form caption to a fixed text
					// rather than to strCaption.
					DisplayScreenSaverList("");
					strCaption = "List of Screen Savers";
					this.Text  = "Screen Savers";
					break;
				case 1:
					// The filter strings are passed to GetScreenSavers, which builds the query; an
					// empty string means no filter.
					DisplayScreenSaverList("SECURE: TRUE");
					strCaption = "List of Screen Savers With Password Protection";
					this.Text = strCaption;
					break;
				case 2:
					DisplayScreenSaverList("SECURE: FALSE");
					strCaption = "List of Screen Savers Without Password Protection";
					this.Text = strCaption;
					break;
				default:	
					DisplayScreenSaverList("");
					strCaption = "List of Screen Savers";
					this.Text  = strCaption;
					break;
			}	
		}

		/// <summary>
		/// Runs when the grid binds a data source and sets header captions from the same label keys
		/// the search labels use. The column names must match arrTableInfo, or the lookups by name
		/// throw.
		/// </summary>
		private void dgScreenSavers_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// The first column (computer name) is never merged, so each row shows its own computer
			// name.
			e.Layout.Bands[0].Columns[0].MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
			// Merged cells are drawn over the area they span, with a light yellow background.
			e.Layout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VirtualRect;
			e.Layout.Override.MergedCellAppearance.BackColor = Color.LightYellow;

			e.Layout.Bands[0].Columns["WAD_COMPUTER_NAME"].Header.Caption =GetDBLabelText("WAD_COMPUTER_NAME");
			e.Layout.Bands[0].Columns["SCREEN_SAVER"].Header.Caption =GetDBLabelText("MCM_SCREEN_SAVER");
			e.Layout.Bands[0].Columns["USER"].Header.Caption =GetDBLabelText("MCM_USER_PROFILE");
			e.Layout.Bands[0].Columns["SECURE"].Header.Caption =GetDBLabelText("MCM_SECURE");
			e.Layout.Bands[0].Columns["TIMEOUT"].Header.Caption =GetDBLabelText("MCM_TIMEOUT");

			
			e.Layout.Bands[0].Columns["WAD_COMPUTER_NAME"].Width = 150;
			e.Layout.Bands[0].Columns["SCREEN_SAVER"].Width = 250;
			e.Layout.Bands[0].Columns["USER"].Width = 200;
			e.Layout.Bands[0].Columns["SECURE"].Width = 100;
			e.Layout.Bands[0].Columns["TIMEOUT"].Width = 100;
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// When every search field is empty, the full list is reloaded from the database
			// instead of filtering the cache.
			if(txtComputerName.Text.Trim () == "" &&  txtScreenSaverName.Text.Trim () =="" && txtUserProfile.Text.Trim() =="" && cboProtection.SelectedIndex==0 && cboWaitTime.SelectedIndex ==0)
			{
				DisplayScreenSaverList("");
				return;
			}

			// Clearing keeps the table's columns, so the positional copy below still lines up.
			dtSearchResults.Clear ();

			string strFilterType;
			// Single quotes are doubled so that user text cannot end the string literal in the
			// DataTable.Select expression, and wildcards and brackets are taken literally, as the
			// query lookup search does. An empty box gives LIKE '%%', which matches any value
			// that is not null.
			strFilterType = "WAD_COMPUTER_NAME LIKE '%" + QueryTable.EscapeLikeValue(txtComputerName.Text.Trim()) +"%' AND ";
			strFilterType = strFilterType + " USER LIKE '%" + QueryTable.EscapeLikeValue(txtUserProfile.Text.Trim()) +"%' AND ";
			strFilterType = strFilterType + " SCREEN_SAVER LIKE '%" + QueryTable.EscapeLikeValue(txtScreenSaverName.Text.Trim()) +"%'  ";
			
			if(cboProtection.SelectedIndex == 1)
			{
				// SECURE holds the localised Yes/No label text, so the filter has to compare
				// against the same GetDBLabelText values that were used when the rows were filled.
				strFilterType = strFilterType  + " AND SECURE ='" + GetDBLabelText("GLOBAL_YES") + "' ";
			}
			if(cboProtection.SelectedIndex == 2)
			{
				strFilterType = strFilterType  + " AND SECURE ='" + GetDBLabelText("GLOBAL_NO") + "' ";
			}

			// A wait-time condition is applied only when both an operator and a number are given.
			// The TextChanged handler keeps the box to digits only, so Convert.ToInt32 fails only
			// when the number overflows.
			if(cboWaitTime.SelectedIndex != 0 && txtWaitTime.Text.Trim() != "")
			{
				// The value is compared with TIMEOUT, which is stored in whole minutes.
				int intWaitTime = Convert.ToInt32(txtWaitTime.Text.Trim());
				switch (cboWaitTime.SelectedIndex)
				{
					case 1:
						// For example, choosing the greater-than item and entering 5 adds "AND
						// TIMEOUT > 5", which keeps timeouts of 6 minutes or more.
						strFilterType = strFilterType + " AND TIMEOUT > "  + intWaitTime;
						break;
					case 2:
						strFilterType = strFilterType + " AND TIMEOUT < "  + intWaitTime;
						break;
					case 3:
						strFilterType = strFilterType + " AND TIMEOUT = "  + intWaitTime;
						break;
				}
			}
			
			// The cache is only read here and keeps all rows, so repeated searches always start
			// from the last full load.
			DataRow[] drRecords = dtScreenSaversCache.Select(strFilterType);
			// Values are copied by position, which relies on both tables having their columns in
			// arrTableInfo order.
			foreach(DataRow drRecord in drRecords)
			{
				DataRow drRow= dtSearchResults.NewRow();
				drRow[0] = drRecord[0];
				drRow[1] = drRecord[1];
				drRow[2] = drRecord[2];
				drRow[3] = drRecord[3];
				drRow[4] = drRecord[4];
				dtSearchResults.Rows.Add(drRow);
					
			}
				
			// Binding the search table replaces the grid source. Printing and Set Values then act
			// on these result rows.
			dgScreenSavers.DataSource = dtSearchResults;
			dgScreenSavers.DataBind();
		}

		/// <summary>
		/// The text boxes and protection choice are cleared, and the list is reloaded from the
		/// database without a filter.
		/// </summary>
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			// The wait-time operator and value are not cleared here, but the full list is still
			// reloaded.
			txtComputerName.Text = "";
			txtScreenSaverName.Text ="";
			txtUserProfile.Text = "";
			cboProtection.SelectedIndex = 0;
			DisplayScreenSaverList ("");
		}

		/// <summary>
		/// Pressing Enter in any search text box starts the same search as the Search button.
		/// </summary>
		private void txtComputerName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				btnSearch.PerformClick ();
			}
		}

		private void txtUserProfile_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				btnSearch.PerformClick ();
			}
		}

		private void txtScreenSaverName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				btnSearch.PerformClick ();
			}
		}

		private void txtWaitTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				btnSearch.PerformClick ();
			}
		}

		/// <summary>
		/// Prints whatever the grid is bound to at the moment, either the full list or the last
		/// search results.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			CICommonUtils.PrintDataGrid (dgScreenSavers);
		}
		private void txtWaitTime_TextChanged(object sender, System.EventArgs e)
		{
			// An empty box is skipped, so clearing the text below does not run the check a second
			// time.
			if(txtWaitTime.Text !="")
			{
				// "[0-9]*" matches from the start of the text. If the matched length differs from
				// the text length, a non-digit is present and the whole entry is cleared.
				string strWaitTime =  Regex.Match(txtWaitTime.Text,"[0-9]*").ToString();
				if(strWaitTime.Length != txtWaitTime.Text.Length)
				{
					txtWaitTime.Text = "";
				}
			}
		}

		private void txtWaitTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// This blocks the minus sign at the keyboard. Any other non-digit is caught by the
			// TextChanged check.
			if(e.KeyChar == '-') 
			{ 
				// Marking the key as handled stops the character from reaching the text box.
				e.Handled=true;
			}
		}
		#endregion

		/// <summary>
		/// Asks for new screen saver settings, reads domain credentials from the database and
		/// writes the values into each user hive on the computer of the active grid row.
		/// </summary>
		private void lnkSetValues_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The wait cursor is set before the modal dialog, so it stays while the dialog is
			// open.
			this.Cursor = Cursors.WaitCursor;
			RemoteUpdate objRpt = new RemoteUpdate();
			objRpt.ShowDialog();
			// The wait cursor has to be restored on every exit path, including a cancelled dialog.
			if (objRpt.SaveClicked == false)
			{
				this.Cursor = Cursors.Default;
				return;
			}
			string strSSWaitTime ="";
			string strSSProtected ="";
			
			// Both values arrive as strings and are written unchanged as REG_SZ registry values.
			strSSWaitTime =objRpt.ScreenSaverWaitTime;
			strSSProtected = objRpt.ScreenSaverProtected;

			string strSql="SELECT * FROM CI_DOMAINS";

			string strUser ="";
			string strPassword ="";
			string   strMachine="";
			// A null or empty result leaves the user and password empty, and the remote connection
			// is still attempted.
			DataTable dt=objDbClient.GetDataTable(strSql);
				
			if(dt!=null && dt.Rows.Count >0)
			{
				// Only the first CI_DOMAINS row is used. Column 1 holds the encrypted user and
				// column 2 the encrypted password. With no rows, both stay empty.
				strUser =Crypting.Decrypt (dt.Rows[0][1].ToString());
				strPassword=Crypting.Decrypt(dt.Rows[0][2].ToString());
			}			
			// ActiveRow must be set before the link is used; the computer name is read from the
			// active grid row.
			strMachine =dgScreenSavers.Rows[dgScreenSavers.ActiveRow.Index].Cells["WAD_COMPUTER_NAME"].Text.ToString ();

		

			KSRegistryObject ksReg =null;
			string strKeyName="";
			// The remote registry object takes the decrypted user and password, a fixed domain
			// string and the computer name from the active row.
			ksReg=new KSRegistryRemote(strUser,strPassword, "GARRARIO", strMachine);
			// Every HKEY_USERS subkey except "_classes" hives and any name containing "default" is
			// treated as a user hive. For each one the values are written under Control
			// Panel\Desktop.
			System.Collections.ArrayList objSubKeys = ksReg.EnumerateKeys(baseKey.HKEY_USERS,"");
			for(int intCount = 0;intCount< objSubKeys.Count ;intCount++)
			{
				// The match ignores case, so a subkey ending in "_Classes" and the ".DEFAULT" hive
				// are both skipped.
				if(objSubKeys[intCount].ToString().IndexOf("_classes",StringComparison.CurrentCultureIgnoreCase)>-1 ||objSubKeys[intCount].ToString().IndexOf("default",StringComparison.CurrentCultureIgnoreCase)>-1)
					continue;
				strKeyName = objSubKeys[intCount].ToString() + "\\Control Panel\\Desktop";
				// An empty string from the dialog leaves that registry value untouched, so either
				// setting can be changed by itself.
				if(strSSWaitTime !=""  )
				{
					ksReg.SetValue(baseKey.HKEY_USERS,strKeyName,"ScreenSaveTimeOut",strSSWaitTime,valueType.REG_SZ); 
				}
				if(strSSProtected !="")
				{
					ksReg.SetValue(baseKey.HKEY_USERS,strKeyName,"ScreenSaverIsSecure",strSSProtected,valueType.REG_SZ); 
				}
			}
			// The message appears after the loop whether or not any hive was updated.
			System.Windows.Forms.MessageBox.Show("Screensaver Timeout values updated..");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Resolves a login name to its text SID through the WinNT directory provider. For example,
		/// "DOM\bob" looks up user bob in DOM, and a plain "bob" looks up bob on the local machine.
		/// Any failure returns an empty string.
		/// </summary>
		private string  GetSidInfo(string strLogin)
		{
		
			string aSidString="" ;
            const long SECURITY_NT_AUTHORITY = 5;
			byte[] bytes = System.BitConverter.GetBytes(SECURITY_NT_AUTHORITY);
			// A backslash takes priority, and '@' is tried only when no backslash is present.
			int intTest = strLogin.IndexOf('\\');
            if (intTest == -1)
            {
                intTest = strLogin.IndexOf('@');
            }
            string sDomainName, sUserName;
		
		
            if (intTest != -1)
            {
                sDomainName = strLogin.Substring(0, intTest);
                sUserName = strLogin.Substring(intTest + 1);
            }
            else
            {
                // With no separator, the account is looked up on the local machine.
                sDomainName = System.Environment.MachineName;
                sUserName = strLogin;
            }
			
			DirectoryEntry de = null;
			
			
			try
			{
				de = new DirectoryEntry("WinNT://"+sDomainName+"/"+sUserName); 
			
				System.DirectoryServices.PropertyCollection roProperties = de.Properties;
			
			
				// objectSid comes back as the binary SID that ConvertByteToStringSid decodes.
				object aSid = roProperties["objectSid"].Value;
			
			
				// A missing SID leaves the result empty without raising an error.
				if (aSid != null)
				{
					aSidString  = ConvertByteToStringSid((byte[])aSid);
				}
				
			}
			catch(System.Exception)
			{
				aSidString ="";
			}
            return aSidString;
		}

		/// <summary>
		/// Searches the fixed LDAP root for an account whose samAccountName equals the name and
		/// returns its text SID, or an empty string when nothing is found.
		/// </summary>
		public string GetSID(string UserName)
		{
			// A blank name returns an empty string without querying the directory.
			if(UserName.Trim () =="")
				return "";
			
			string theSID;
			System.DirectoryServices.DirectoryEntry de = new System.DirectoryServices.DirectoryEntry("LDAP://GARRARIO");
			System.DirectoryServices.DirectorySearcher ds = new System.DirectoryServices.DirectorySearcher(de);
			// Backslash is escaped first so that the backslashes added by the later replacements
			// are not escaped a second time. Each special character becomes its LDAP filter
			// escape, so a name containing "*" matches literally and does not act as a wildcard.
			string strEscapedName = UserName.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
			ds.Filter = "(samAccountName=" + strEscapedName + ")";
			// FindOne returns the first match, or null when no account matches.
			System.DirectoryServices.SearchResult result = ds.FindOne();

			if(result != null)
			{

				System.DirectoryServices.PropertyCollection rpc = result.GetDirectoryEntry().Properties;
				// The entry's objectsid bytes are converted with the same helper that GetSidInfo
				// uses.
				theSID=ConvertByteToStringSid((Byte[])result.GetDirectoryEntry().Properties["objectsid"].Value);
			}
			else
			{
				theSID="";
			}
			de=null;
			ds=null;
			result=null;
			return theSID;
		}

		/// <summary>
		/// Builds the textual "S-R-A-S1-S2..." form of a binary SID: byte 0 is the revision, bytes
		/// 1-6 the authority, byte 7 the sub-authority count, then four-byte little-endian
		/// sub-authorities from offset 8. For example, revision 1, authority 5 and sub-authorities
		/// 21 and 1001 give "S-1-5-21-1001".
		/// </summary>
		private string ConvertByteToStringSid(Byte[] sidBytes)
		{
			StringBuilder strSid = new StringBuilder();
			strSid.Append("S-");
			try
			{
				// Add SID revision.
				strSid.Append(sidBytes[0].ToString());
				// Next six bytes are SID authority value.
				if (sidBytes[6] != 0 || sidBytes[5] != 0)
				{
					string strAuth = String.Format
						("0x{0:2x}{1:2x}{2:2x}{3:2x}{4:2x}{5:2x}",

						(Int16)sidBytes[1],
						(Int16)sidBytes[2],
						(Int16)sidBytes[3],
						(Int16)sidBytes[4],
						(Int16)sidBytes[5],
						(Int16)sidBytes[6]);


					strSid.Append("-");
					strSid.Append(strAuth);

				}
				else
				{
					// When the authority fits in the low bytes, only bytes 1 to 4 are combined,
					// with byte 1 taken as least significant.
					Int64 iVal = (Int32)(sidBytes[1]) +
						(Int32)(sidBytes[2] << 8) +
						(Int32)(sidBytes[3] << 16) +
						(Int32)(sidBytes[4] << 24);


					strSid.Append("-");
					strSid.Append(iVal.ToString());

				}

				// Get sub authority count...
				int iSubCount = Convert.ToInt32(sidBytes[7]);
				int idxAuth = 0;
				for (int i = 0; i < iSubCount; i++)
				{
					// Each sub-authority takes four bytes, so sub-authority i starts at 8 + 4*i.
					// With a count of 5 the last one starts at offset 24 and the array must hold
					// at least 28 bytes.
					idxAuth = 8 + i * 4;
					UInt32 iSubAuth = BitConverter.ToUInt32(sidBytes, idxAuth);


					strSid.Append("-");
					strSid.Append(iSubAuth.ToString());


				}
			}
			catch (Exception  ex)
			{
				// A truncated or malformed array raises an exception here; the user sees it in a
				// message box and the caller receives an empty string.
				MessageBox.Show( ex.ToString());
				return "";
			}
			// On success the text is the revision, then the authority, then each sub-authority,
			// each preceded by a dash.
			return strSid.ToString();
		}
	}
}
