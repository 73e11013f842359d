/*
 * Shows product key records in a Windows Forms MDI child. A tree on the left groups the records by
 * manufacturer, product and version, and a grid on the right lists the matching keys. The grid is
 * filled by DisplayProductList, either from the search boxes ("Search" mode, which includes the
 * key) or from a tree selection ("Filter" mode). arrTableInfo is shared state for the whole class:
 * it sets the grid's column names, widths and types, and LaunchWorkstations uses it to read cells
 * back by name. The Load handler sets everything up in a fixed order, and the tree's width, height
 * and visibility are written to an INI file when the form closes. Clicking the installed count in
 * a row opens a ComputerList window for that row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.CIDiscovery.Common;
using Garrario.HelpDesk.CIDiscovery.Workstation;
using Garrario.HelpDeskBus.WorkstationMisc;
using Garrario.HelpDeskBus.CommonTools;

namespace Garrario.HelpDesk.CIDiscovery.WorkstationMisc
{
	/// <summary>
	/// Uses members it does not declare itself, such as strGetType, strCurResolution, gstrFormName,
	/// GetDBLabelText, GetStaticLabelText and CancelForm, so these come from
	/// MdiDialogBoxChildTemplate.
	/// </summary>
	public class ProductKeyMain : MdiDialogBoxChildTemplate
	{
		/// <summary>
		/// Released in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTree.UltraTree tvwProductKeys;
		private System.Windows.Forms.Splitter splitter1;
		private KSPanel panelMain;
		private KSGroupBox gbxSearch;
		private KSButton btnClose;
		private KSButton btnPrint;
		private KSDataGrid dgProductKeys;
		private KSLabel lblProductKey;
		private KSLabel lblProductName;
		private KSLabel lblProductVersion;
		private KSLabel lblManufacturer;
		private KSTextBox txtProductKey;
		private KSTextBox txtProductName;
		private KSTextBox txtProductVersion;
		private KSTextBox txtManufacturerName;
		private KSButton btnReset;
		private KSButton btnFind;
		private KSPanel panelButtons;
		private KSLinkLabel lblShowHideTree;

		#region Variable declaration parts

		/// <summary>
		/// Has one row per grid column, in display order. Each row holds the column name, the width
		/// in pixels as text, and a type name. InitializeValues fills it.
		/// </summary>
		private string[,] arrTableInfo = new string[5, 3];
		/// <summary>
		/// DisplayProductList sets this to the trimmed manufacturer filter after any "MANUFACTURER
		/// UNKNOWN" caption has been mapped back to an empty string.
		/// </summary>
		private string gstrManufacturerName = "";

		/// <summary>
		/// Stays zero until InitializeValues runs. Before that, DisplayProductList would create a
		/// table with no columns.
		/// </summary>
		private int intTotalFields;
		/// <summary>
		/// Goes up once for every row DisplayProductList reads. Nothing resets it, so it counts
		/// rows across all searches and filters made since the form was built.
		/// </summary>
		private int intRecCount;

		/// <summary>
		/// Reads and writes the section named by strGetType in WinSettings.ini, which holds the
		/// resolution and the tree layout.
		/// </summary>
		private Garrario.HelpDeskBus.CommonTools.IniFile objIniFile;
		/// <summary>
		/// Supplies the readers: the ordered list for the tree, keyword search results, and
		/// filtered results for a tree selection.
		/// </summary>
		private WksMiscDetails objWksMiscDetails;
	
		#endregion Variable declaration parts 

		#region Constructors

		/// <summary>
		/// Only builds the controls and the two helpers. Labels, the tree and the grid are filled
		/// later, in the Load handler.
		/// </summary>
		public ProductKeyMain()
		{
			InitializeComponent();
			objIniFile = new Garrario.HelpDeskBus.CommonTools.IniFile("WinSettings.ini");
			objWksMiscDetails = new WksMiscDetails();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion Constructors

		#region Windows Form Designer generated code
		/// <summary>
		/// Besides layout, this wires up every event handler in the class: Load, FormClosing, tree
		/// selection, Enter in the four search boxes, the buttons, the grid events and the
		/// show/hide link. The captions set here are later replaced by LoadTextFromResourceFiles,
		/// and btnClose is made the CancelButton so that Escape clicks it.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductKeyMain));
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			this.tvwProductKeys = new Infragistics.Win.UltraWinTree.UltraTree();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panelMain = new Garrario.HelpDesk.UIControls.KSPanel();
			this.panelButtons = new Garrario.HelpDesk.UIControls.KSPanel();
			this.lblShowHideTree = new Garrario.HelpDesk.UIControls.KSLinkLabel();
			this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnPrint = new Garrario.HelpDesk.UIControls.KSButton();
			this.dgProductKeys = new Garrario.HelpDesk.UIControls.KSDataGrid();
			this.gbxSearch = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.btnReset = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnFind = new Garrario.HelpDesk.UIControls.KSButton();
			this.txtProductKey = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtProductName = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtProductVersion = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtManufacturerName = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblProductKey = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblProductName = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblProductVersion = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblManufacturer = new Garrario.HelpDesk.UIControls.KSLabel();
			((System.ComponentModel.ISupportInitialize)(this.tvwProductKeys)).BeginInit();
			this.panelMain.SuspendLayout();
			this.panelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgProductKeys)).BeginInit();
			this.gbxSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// tvwProductKeys
			// 
			appearance39.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tvwProductKeys.Appearance = appearance39;
			this.tvwProductKeys.Dock = System.Windows.Forms.DockStyle.Left;
			this.tvwProductKeys.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tvwProductKeys.Location = new System.Drawing.Point(0, 0);
			this.tvwProductKeys.Name = "tvwProductKeys";
			this.tvwProductKeys.Size = new System.Drawing.Size(220, 491);
			this.tvwProductKeys.TabIndex = 4;
			this.tvwProductKeys.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvwProductKeys_AfterSelect);
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.Color.Silver;
			this.splitter1.Location = new System.Drawing.Point(220, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 491);
			this.splitter1.TabIndex = 5;
			this.splitter1.TabStop = false;
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.panelButtons);
			this.panelMain.Controls.Add(this.dgProductKeys);
			this.panelMain.Controls.Add(this.gbxSearch);
			this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMain.Location = new System.Drawing.Point(223, 0);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(593, 491);
			this.panelMain.TabIndex = 6;
			// 
			// panelButtons
			// 
			this.panelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelButtons.Controls.Add(this.lblShowHideTree);
			this.panelButtons.Controls.Add(this.btnClose);
			this.panelButtons.Controls.Add(this.btnPrint);
			this.panelButtons.Location = new System.Drawing.Point(6, 456);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(575, 32);
			this.panelButtons.TabIndex = 19;
			// 
			// lblShowHideTree
			// 
			this.lblShowHideTree.AutoSize = true;
			this.lblShowHideTree.Location = new System.Drawing.Point(13, 11);
			this.lblShowHideTree.Name = "lblShowHideTree";
			this.lblShowHideTree.Size = new System.Drawing.Size(80, 13);
			this.lblShowHideTree.TabIndex = 15;
			this.lblShowHideTree.TabStop = true;
			this.lblShowHideTree.Text = "Hide Tree View";
			this.lblShowHideTree.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblShowHideTree_LinkClicked);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnClose.Appearance = appearance1;
			this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.btnClose.HotTrackAppearance = appearance2;
			this.btnClose.Location = new System.Drawing.Point(474, 6);
			this.btnClose.Name = "btnClose";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.btnClose.PressedAppearance = appearance3;
			this.btnClose.ShowOutline = false;
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 18;
			this.btnClose.Text = "Close";
			this.btnClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.Appearance = appearance4;
			this.btnPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnPrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.btnPrint.HotTrackAppearance = appearance5;
			this.btnPrint.Location = new System.Drawing.Point(371, 6);
			this.btnPrint.Name = "btnPrint";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.btnPrint.PressedAppearance = appearance6;
			this.btnPrint.ShowOutline = false;
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 16;
			this.btnPrint.Text = "Print";
			this.btnPrint.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// dgProductKeys
			// 
			this.dgProductKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgProductKeys.Cursor = System.Windows.Forms.Cursors.Default;
			this.dgProductKeys.GridLayoutName = "";
			this.dgProductKeys.Location = new System.Drawing.Point(3, 127);
			this.dgProductKeys.Name = "dgProductKeys";
			this.dgProductKeys.Size = new System.Drawing.Size(578, 323);
			this.dgProductKeys.strLayoutName = "";
			this.dgProductKeys.TabIndex = 14;
			this.dgProductKeys.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgProductKeys_ClickCellButton);
			this.dgProductKeys.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgProductKeys_InitializeLayout);
			// 
			// gbxSearch
			// 
			this.gbxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxSearch.Controls.Add(this.btnReset);
			this.gbxSearch.Controls.Add(this.btnFind);
			this.gbxSearch.Controls.Add(this.txtProductKey);
			this.gbxSearch.Controls.Add(this.txtProductName);
			this.gbxSearch.Controls.Add(this.txtProductVersion);
			this.gbxSearch.Controls.Add(this.txtManufacturerName);
			this.gbxSearch.Controls.Add(this.lblProductKey);
			this.gbxSearch.Controls.Add(this.lblProductName);
			this.gbxSearch.Controls.Add(this.lblProductVersion);
			this.gbxSearch.Controls.Add(this.lblManufacturer);
			this.gbxSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.gbxSearch.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.gbxSearch.Location = new System.Drawing.Point(6, 10);
			this.gbxSearch.Name = "gbxSearch";
			this.gbxSearch.Size = new System.Drawing.Size(575, 111);
			this.gbxSearch.TabIndex = 0;
			this.gbxSearch.TabStop = false;
			this.gbxSearch.Text = "Search Products";
			// 
			// btnReset
			// 
			this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnReset.Appearance = appearance7;
			this.btnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnReset.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.btnReset.HotTrackAppearance = appearance8;
			this.btnReset.Location = new System.Drawing.Point(486, 79);
			this.btnReset.Name = "btnReset";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.btnReset.PressedAppearance = appearance9;
			this.btnReset.ShowOutline = false;
			this.btnReset.Size = new System.Drawing.Size(75, 20);
			this.btnReset.TabIndex = 12;
			this.btnReset.Text = "Reset";
			this.btnReset.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnFind
			// 
			this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnFind.Appearance = appearance10;
			this.btnFind.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnFind.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance12.BackColor = System.Drawing.Color.White;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.btnFind.HotTrackAppearance = appearance12;
			this.btnFind.Location = new System.Drawing.Point(388, 78);
			this.btnFind.Name = "btnFind";
			appearance13.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance13.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.btnFind.PressedAppearance = appearance13;
			this.btnFind.ShowOutline = false;
			this.btnFind.Size = new System.Drawing.Size(75, 20);
			this.btnFind.TabIndex = 10;
			this.btnFind.Text = "Find";
			this.btnFind.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// txtProductKey
			// 
			this.txtProductKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtProductKey.BackColor = System.Drawing.Color.White;
			this.txtProductKey.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtProductKey.Location = new System.Drawing.Point(388, 49);
			this.txtProductKey.Name = "txtProductKey";
			this.txtProductKey.Size = new System.Drawing.Size(181, 20);
			this.txtProductKey.TabIndex = 8;
			this.txtProductKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductKey_KeyDown);
			// 
			// txtProductName
			// 
			this.txtProductName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtProductName.BackColor = System.Drawing.Color.White;
			this.txtProductName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtProductName.Location = new System.Drawing.Point(89, 46);
			this.txtProductName.Name = "txtProductName";
			this.txtProductName.Size = new System.Drawing.Size(186, 20);
			this.txtProductName.TabIndex = 4;
			this.txtProductName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductName_KeyDown);
			// 
			// txtProductVersion
			// 
			this.txtProductVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtProductVersion.BackColor = System.Drawing.Color.White;
			this.txtProductVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtProductVersion.Location = new System.Drawing.Point(388, 20);
			this.txtProductVersion.Name = "txtProductVersion";
			this.txtProductVersion.Size = new System.Drawing.Size(181, 20);
			this.txtProductVersion.TabIndex = 6;
			this.txtProductVersion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductVersion_KeyDown);
			// 
			// txtManufacturerName
			// 
			this.txtManufacturerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtManufacturerName.BackColor = System.Drawing.Color.White;
			this.txtManufacturerName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtManufacturerName.Location = new System.Drawing.Point(89, 20);
			this.txtManufacturerName.Name = "txtManufacturerName";
			this.txtManufacturerName.Size = new System.Drawing.Size(186, 20);
			this.txtManufacturerName.TabIndex = 2;
			this.txtManufacturerName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtManufacturerName_KeyDown);
			// 
			// lblProductKey
			// 
			this.lblProductKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblProductKey.BackColor = System.Drawing.Color.Transparent;
			this.lblProductKey.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProductKey.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblProductKey.Location = new System.Drawing.Point(281, 49);
			this.lblProductKey.Name = "lblProductKey";
			this.lblProductKey.Size = new System.Drawing.Size(100, 15);
			this.lblProductKey.TabIndex = 3;
			this.lblProductKey.Text = "Product Key";
			this.lblProductKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblProductName
			// 
			this.lblProductName.BackColor = System.Drawing.Color.Transparent;
			this.lblProductName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProductName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblProductName.Location = new System.Drawing.Point(0, 49);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new System.Drawing.Size(85, 15);
			this.lblProductName.TabIndex = 2;
			this.lblProductName.Text = "Product Name";
			this.lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblProductVersion
			// 
			this.lblProductVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblProductVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblProductVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProductVersion.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblProductVersion.Location = new System.Drawing.Point(281, 23);
			this.lblProductVersion.Name = "lblProductVersion";
			this.lblProductVersion.Size = new System.Drawing.Size(100, 15);
			this.lblProductVersion.TabIndex = 1;
			this.lblProductVersion.Text = "Product Version";
			this.lblProductVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblManufacturer
			// 
			this.lblManufacturer.BackColor = System.Drawing.Color.Transparent;
			this.lblManufacturer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblManufacturer.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblManufacturer.Location = new System.Drawing.Point(0, 23);
			this.lblManufacturer.Name = "lblManufacturer";
			this.lblManufacturer.Size = new System.Drawing.Size(83, 15);
			this.lblManufacturer.TabIndex = 0;
			this.lblManufacturer.Text = "Manufacturer";
			this.lblManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ProductKeyMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(816, 491);
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.tvwProductKeys);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(824, 518);
			this.Name = "ProductKeyMain";
			this.Text = "Product Keys";
			this.Load += new System.EventHandler(this.ProductKeyMain_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductKeyMain_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.tvwProductKeys)).EndInit();
			this.panelMain.ResumeLayout(false);
			this.panelButtons.ResumeLayout(false);
			this.panelButtons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgProductKeys)).EndInit();
			this.gbxSearch.ResumeLayout(false);
			this.gbxSearch.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region Control events

		/// <summary>
		/// Prints the grid exactly as it stands, so whatever search or tree filter is in effect
		/// applies to the printout as well.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			CICommonUtils.PrintDataGrid(dgProductKeys);
		}

		/// <summary>
		/// Because btnClose is the form's CancelButton, pressing Escape also runs this handler.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}

		/// <summary>
		/// The order matters. Tree layout is restored before any data is loaded, and
		/// InitializeValues must come before DisplayProductList, which needs intTotalFields and the
		/// column names. The first list uses the search boxes while they are still empty, in Search
		/// mode.
		/// </summary>
		private void ProductKeyMain_Load(object sender, System.EventArgs e)
		{
			RestoreFormDimensions();
			InitializeValues();
			LoadTextFromResourceFiles();
			BuildProductTree();
			DisplayProductList(txtManufacturerName.Text, txtProductName.Text, txtProductVersion.Text, txtProductKey.Text, "Search");
		}

		/// <summary>
		/// The order of these rows is relied on elsewhere: grid captions are set by column
		/// position, the click handler checks column index 4 for the installed count, and
		/// LaunchWorkstations reads rows 0 to 3 by index.
		/// </summary>
		private void InitializeValues()
		{
			// Widths are stored as text and parsed in DisplayProductList. INSTALLED_COUNT is the
			// only entry typed as an integer.
			arrTableInfo[0, 0] = "MCM_MISC_MFG";
			arrTableInfo[0, 1] = "150";
			arrTableInfo[0, 2] = "System.String";
			arrTableInfo[1, 0] = "MCM_MISC_NAME";
			arrTableInfo[1, 1] = "150";
			arrTableInfo[1, 2] = "System.String";
			arrTableInfo[2, 0] = "MCM_MISC_VERSION";
			arrTableInfo[2, 1] = "50";
			arrTableInfo[2, 2] = "System.String";
			arrTableInfo[3, 0] = "MCM_MISC_KEY";
			arrTableInfo[3, 1] = "150";
			arrTableInfo[3, 2] = "System.String";
			arrTableInfo[4, 0] = "INSTALLED_COUNT";
			arrTableInfo[4, 1] = "60";
			arrTableInfo[4, 2] = "System.Int32";

			// Upper bound of the first dimension is 4, so this gives 5 columns.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
		}

		/// <summary>
		/// Does not set the show/hide link text. Only RestoreFormDimensions and the link's click
		/// handler set that, so if the restore returns early the designer caption stays.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			// Labels
			lblManufacturer.Text = GetDBLabelText("MCM_MISC_MFG");
			lblProductName.Text = GetDBLabelText("MCM_PRODUCT_NAME");
			lblProductVersion.Text = GetDBLabelText("MCM_MISC_VERSION");
			lblProductKey.Text = GetDBLabelText("MCM_PRODUCT_KEY");

			// Buttons
			btnFind.Text = GetDBLabelText("BTN_SEARCH");
			btnReset.Text = GetDBLabelText("BTN_RESET");
			btnPrint.Text = GetDBLabelText("BTN_PRINT");
			btnClose.Text = GetDBLabelText("BTN_CLOSE");

			// Form Caption
			this.Text = GetStaticLabelText("FORM_CAPTION");

			// GroupBox
			gbxSearch.Text = GetStaticLabelText("GBX_SEARCH");
		}

		/// <summary>
		/// Fills the tree with three levels: manufacturer, product, version. Grouping works by
		/// spotting a change from the previous row, so it relies on GetProductList returning rows
		/// ordered by manufacturer, then product, then version; rows out of that order produce
		/// repeated sibling nodes.
		/// </summary>
		private void BuildProductTree()
		{
			// Both the normal path and the catch restore the default cursor.
			this.Cursor = Cursors.WaitCursor;

			UltraTreeNode nodeManufacturer = null;
			UltraTreeNode nodeProduct = null;
			string strProductKeyManuf = "";
			// The "-" starting values make the first row differ from the "previous" one, so its
			// manufacturer, product and version nodes are always created.
			string strTempManufName = "-";
			string strProductKeyProduct = "";
			string strTempProduct = "-";
			string strTempProdVer = "-";
			// Row counter used only to make node keys unique, since the same product name can
			// appear under several manufacturers.
			int intKeyCount = 0;

			IDataReader recReader = null; 

			try
			{
				// The reader must supply MCM_MISC_MFG, MCM_MISC_NAME and MCM_MISC_VERSION, already
				// sorted as the summary above requires.
				recReader = objWksMiscDetails.GetProductList();
				while (recReader.Read() == true)
				{
					intKeyCount++;

					// Adds Manufacturer name to treeview
					strProductKeyManuf = recReader["MCM_MISC_MFG"].ToString();
					// The comparison uses the raw column value, before any "UNKNOWN" text is
					// substituted, so consecutive empty manufacturers stay in one group.
					if (strTempManufName.CompareTo(strProductKeyManuf) != 0)
					{
						strTempManufName = (string)strProductKeyManuf.Clone();
						if (strProductKeyManuf == "")
							strProductKeyManuf = "MANUFACTURER UNKNOWN";
						// A new manufacturer resets the product tracker, so a product with the
						// same name under the next manufacturer still gets its own node.
						strTempProduct = "-";

						// Manufacturer and product captions are upper-cased; when a node is
						// selected its caption is passed on as the filter text, so the lookup
						// receives upper-case names.
						nodeManufacturer = tvwProductKeys.Nodes.Add("f" + intKeyCount.ToString(), strProductKeyManuf.ToUpper());
						tvwProductKeys.GetNodeByKey("f" + intKeyCount.ToString());
					}
					
					// Adds Product Name to Treeview
					strProductKeyProduct = recReader["MCM_MISC_NAME"].ToString();
					// The comparison is case-sensitive, so two products whose names differ only in
					// case get separate nodes, even though both captions are shown in upper case.
					if (strTempProduct.CompareTo(strProductKeyProduct) != 0)
					{
						strTempProduct = (string)strProductKeyProduct.Clone();
						if (strProductKeyProduct == "")
							strProductKeyProduct = "PRODUCT UNKNOWN";
						// A new product resets the version tracker, so every product lists its own
						// versions.
						strTempProdVer = "-";

						nodeProduct = nodeManufacturer.Nodes.Add("n1" + intKeyCount.ToString(), strProductKeyProduct.ToUpper());
						tvwProductKeys.GetNodeByKey("n1" + intKeyCount.ToString());
					}

					// Adds Product Version to Treeview
					strProductKeyProduct = recReader["MCM_MISC_VERSION"].ToString().ToLower();
					// The version is lower-cased before this comparison. Consecutive rows with
					// "1.0A" and "1.0a" therefore share one node, "Version 1.0a".
					if (strTempProdVer.CompareTo(strProductKeyProduct) != 0)
					{
						strTempProdVer = (string)strProductKeyProduct.Clone();
						// With the "Version " prefix this becomes "Version  Unknown";
						// DisplaySelectedProduct removes the prefix, trims, and turns "Unknown"
						// back into an empty version.
						if (strProductKeyProduct == "")
							strProductKeyProduct = " Unknown";
						strProductKeyProduct = "Version " + strProductKeyProduct;
						// The row counter prefix keeps each version key unique; the fixed text
						// after it only completes the key.
						nodeProduct.Nodes.Add(intKeyCount.ToString() + "CN12345678", strProductKeyProduct);
					}
				}
				recReader.Close();
				recReader = null;
				this.Cursor = Cursors.Default;
			}
			catch (System.Exception)
			{
				// On a failure the tree keeps whatever nodes were added before it; only the cursor
				// is restored.
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Mode "Search" also filters by product key; any other mode, used by tree selection,
		/// ignores the key. The "UNKNOWN" captions from the tree are turned back into empty strings
		/// so they match rows with no manufacturer or product.
		/// </summary>
		private void DisplayProductList(string Manufacturer, string Product, string ProductVersion, string ProductKey, string Mode)
		{
			// Trimming means text typed with stray spaces, or a tree caption, still matches, and
			// only the exact "UNKNOWN" captions become empty.
			string strManufacturer = Manufacturer.Trim();
			if (strManufacturer == "MANUFACTURER UNKNOWN")
				strManufacturer = "";

			string strProduct = Product.Trim();
			if (strProduct == "PRODUCT UNKNOWN")
				strProduct = "";

			string strProductVer = ProductVersion.Trim();
			string strProductKey = ProductKey.Trim();
			// Stored after the UNKNOWN mapping, so an unknown manufacturer is kept here as an
			// empty string.
			gstrManufacturerName = strManufacturer;

			IDataReader recReader = null; 
			// Query based on either Refreshing or searching
			if (Mode == "Search")
				recReader = objWksMiscDetails.SearchProductKeys(strManufacturer,strProduct,strProductVer,strProductKey);
			else
				recReader = objWksMiscDetails.GetProductKeys(strManufacturer,strProduct,strProductVer);

			// Copy the data from the reader to a datatable
			DataTable dataTable = new DataTable();
			DataRow dataRow;
			int intIndex;
			// Column names come from arrTableInfo, so the reader must return a column with each of
			// those names or the copy below fails.
			for (intIndex = 0; intIndex < intTotalFields; intIndex++)
				// Create columns with the same name as the columns in the reader
				dataTable.Columns.Add(arrTableInfo[intIndex, 0]);

			// Each field is copied by column name, not by position, so the order of columns in the
			// reader does not matter as long as the names exist.
			while (recReader.Read() == true)
			{
				intRecCount = intRecCount + 1;
				dataRow = dataTable.NewRow();

				for (int index = 0; index < intTotalFields; index++)
					dataRow[arrTableInfo[index, 0]] = recReader[arrTableInfo[index, 0]];

				dataTable.Rows.Add(dataRow);
				recReader[arrTableInfo[0, 0]].ToString();
			}
			recReader.Close();
			recReader = null;
			
			// Binding a new table replaces the previous result completely. Infragistics then
			// raises InitializeLayout, which sets the header captions by column position.
			dgProductKeys.DataSource = dataTable;
			dgProductKeys.DataBind();

			// Format the controls based on information stored in resource file
			dgProductKeys.FormatDataGrid(arrTableInfo, gstrFormName);
			// Widths are parsed from the second entry of each arrTableInfo row, so that entry must
			// stay a whole number.
			for (intIndex = 0; intIndex < intTotalFields; intIndex++)
				dgProductKeys.DisplayLayout.Bands[0].Columns[intIndex].Width = int.Parse(arrTableInfo[intIndex, 1]);

			dgProductKeys.DisplayLayout.Bands[0].Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
			// The installed count column becomes a clickable link-style button; clicking it opens
			// the computer list for that row.
			UltraGridColumn objColumn = dgProductKeys.DisplayLayout.Bands[0].Columns[arrTableInfo[4, 0]];
			objColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			objColumn.CellButtonAppearance.Cursor = Cursors.Hand;
			objColumn.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			objColumn.CellAppearance.Cursor = Cursors.Hand;
			objColumn.CellAppearance.FontData.Underline = DefaultableBoolean.True;
			objColumn.CellAppearance.ForeColor = Color.Blue;
			objColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			objColumn.CellButtonAppearance.BackColor = Color.Transparent;
			// Set on the layout-wide Override, so it applies to every button-style column in the
			// grid, not just this one.
			dgProductKeys.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			dataTable = null;
		}

		/// <summary>
		/// Saves the resolution next to the tree values so RestoreFormDimensions can ignore a
		/// layout saved at another resolution. All errors are swallowed, so a failed write does not
		/// stop the form from closing.
		/// </summary>
		private void StoreWindowDimensions()
		{
			try
			{
				base.StoreWindowDimensions();

				objIniFile.IniWriteValue(strGetType, "Resolution", strCurResolution);
				// Stored tree width is limited to half the form width; for an 816 pixel wide form
				// anything above 408 is saved as 408.
				if (tvwProductKeys.Width > (Width/2))
					tvwProductKeys.Width = (Width/2);
				objIniFile.IniWriteValue(strGetType, "TreeViewWidth", tvwProductKeys.Width.ToString());
				objIniFile.IniWriteValue(strGetType, "TreeViewHeight", tvwProductKeys.Height.ToString());
				objIniFile.IniWriteValue(strGetType, "TreeViewVisible", tvwProductKeys.Visible.ToString());
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// A width or height that will not parse jumps to the outer catch. That skips the rest of
		/// the restore, including the link text.
		/// </summary>
		private void RestoreFormDimensions()
		{
			try
			{
				base.RestoreFormDimensions();

				// Saved tree layout is applied only when it was stored at the current screen
				// resolution; with no saved value, or a different resolution, the designer layout
				// is kept.
				string strPrevResolution = objIniFile.IniReadValue(strGetType, "Resolution");

				if (strPrevResolution == "")
					return;

				if (strPrevResolution != strCurResolution)
					return;

				tvwProductKeys.Width = int.Parse(objIniFile.IniReadValue(strGetType, "TreeViewWidth"));
				tvwProductKeys.Height = int.Parse(objIniFile.IniReadValue(strGetType, "TreeViewHeight"));
				try
				{
					// An unreadable visibility value leaves the tree in its current visible state
					// instead of abandoning the restore.
					tvwProductKeys.Visible = System.Convert.ToBoolean(objIniFile.IniReadValue(strGetType, "TreeViewVisible"));
				}
				catch
				{
				}

				// Keeps the link text matching whatever visibility was restored.
				if (tvwProductKeys.Visible == true)
				{
					lblShowHideTree.Text = GetStaticLabelText("MSG_HIDE_MANUF");
				}
				else
				{
					lblShowHideTree.Text = GetStaticLabelText("MSG_SHOW_MANUF");
				}
			}
			catch (System.Exception)
			{
			}
		}
		#endregion Control events

		/// <summary>
		/// Enter in any of the four search boxes runs the same search as clicking Find, through
		/// PerformClick.
		/// </summary>
		private void txtManufacturerName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter) btnFind.PerformClick();
		}

		private void txtProductVersion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter) btnFind.PerformClick();
		}

		private void txtProductName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter) btnFind.PerformClick();
		}

		private void txtProductKey_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter) btnFind.PerformClick();
		}

		/// <summary>
		/// Search mode also filters by the product key box, which tree selection never does.
		/// </summary>
		private void btnFind_Click(object sender, System.EventArgs e)
		{
			DisplayProductList(txtManufacturerName.Text, txtProductName.Text, txtProductVersion.Text, txtProductKey.Text, "Search");
		}

		/// <summary>
		/// Clears all four filters and searches again with empty values. The tree selection is left
		/// as it is.
		/// </summary>
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			txtManufacturerName.Text = "";
			txtProductName.Text = "";
			txtProductVersion.Text = "";
			txtProductKey.Text = "";
			DisplayProductList(txtManufacturerName.Text, txtProductName.Text, txtProductVersion.Text, txtProductKey.Text, "Search");
		}

		private void ProductKeyMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			StoreWindowDimensions();
		}

		/// <summary>
		/// Flips the tree's visibility and sets the link to offer the opposite action. The new
		/// state is saved when the form closes.
		/// </summary>
		private void lblShowHideTree_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (tvwProductKeys.Visible == true)
			{
				tvwProductKeys.Visible = false;
				lblShowHideTree.Text = GetStaticLabelText("MSG_SHOW_MANUF");
			}
			else
			{
				tvwProductKeys.Visible = true;
				lblShowHideTree.Text = GetStaticLabelText("MSG_HIDE_MANUF");
			}
		}

		/// <summary>
		/// Captions are set by position, so they are correct only while the reader's columns keep
		/// the order of arrTableInfo.
		/// </summary>
		private void dgProductKeys_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			dgProductKeys.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Manufacturer";
			dgProductKeys.DisplayLayout.Bands[0].Columns[1].Header.Caption = "Product Name";
			dgProductKeys.DisplayLayout.Bands[0].Columns[2].Header.Caption = "Version";
			dgProductKeys.DisplayLayout.Bands[0].Columns[3].Header.Caption = "Product Key";
			dgProductKeys.DisplayLayout.Bands[0].Columns[4].Header.Caption = "Installed";
		}

		/// <summary>
		/// Checks the grid's ActiveCell, not e.Cell. This relies on the clicked cell having become
		/// active before the event is raised.
		/// </summary>
		private void dgProductKeys_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Only the installed count column opens the computer list; the cell is then
			// deactivated so the grid does not stay in edit on it.
			if (dgProductKeys.ActiveCell.Column.Index == 4)
			{
				LaunchWorkstations();
				e.Cell.Activated = false;
			}
		}

		/// <summary>
		/// The cell values are taken as displayed text. ComputerList gets the four row values and
		/// true, and shares this form's MDI parent, so it opens as a sibling window.
		/// </summary>
		private void LaunchWorkstations()
		{
			// Values are read from the active row, which is the row whose button was clicked.
			string strManufacturer = dgProductKeys.Rows[dgProductKeys.ActiveRow.Index].Cells[arrTableInfo[0, 0]].Text;
			string strProduct = dgProductKeys.Rows[dgProductKeys.ActiveRow.Index].Cells[arrTableInfo[1, 0]].Text;
			string strProductVersion = dgProductKeys.Rows[dgProductKeys.ActiveRow.Index].Cells[arrTableInfo[2, 0]].Text;
			string strProductKey = dgProductKeys.Rows[dgProductKeys.ActiveRow.Index].Cells[arrTableInfo[3, 0]].Text;

			ComputerList objTest = new ComputerList(strManufacturer, strProduct, strProductVersion, strProductKey, true);
			objTest.Origin = "ProductKeys";
			objTest.MdiParent = this.MdiParent;
			objTest.Show();
		}

		/// <summary>
		/// Every selection change queries the database again through DisplaySelectedProduct.
		/// </summary>
		private void tvwProductKeys_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			DisplaySelectedProduct();
		}

		/// <summary>
		/// Tree depth decides the filter: a root node filters by manufacturer, its child adds the
		/// product, and a third-level node adds the version.
		/// </summary>
		private void DisplaySelectedProduct()
		{
			string tmpManufacturer = "";
			string tmpProduct = "";
			string tmpVersion = "";

			if (tvwProductKeys.ActiveNode.IsRootLevelNode == true)
			{
				tmpManufacturer = tvwProductKeys.ActiveNode.Text;
				DisplayProductList(tmpManufacturer, tmpProduct, tmpVersion, "", "Filter");
				return;
			}

			if (tvwProductKeys.ActiveNode.Parent.IsRootLevelNode == true)
			{
				tmpManufacturer = tvwProductKeys.ActiveNode.Parent.Text;
				tmpProduct = tvwProductKeys.ActiveNode.Text;
				DisplayProductList(tmpManufacturer, tmpProduct, tmpVersion, "", "Filter");
				return;
			}

			if (tvwProductKeys.ActiveNode.Parent.Parent.IsRootLevelNode == true)
			{
				tmpManufacturer = tvwProductKeys.ActiveNode.Parent.Parent.Text;
				tmpProduct = tvwProductKeys.ActiveNode.Parent.Text;
				// Example: a node captioned "Version 2.0" gives the filter "2.0". "Version
				// Unknown" becomes " Unknown", which trims to "Unknown" and is mapped to an empty
				// version. A stored version of "unknown" was lower-cased and does not equal
				// "Unknown", so it stays as typed.
				tmpVersion = tvwProductKeys.ActiveNode.Text.Replace("Version ", "");
				tmpVersion = tmpVersion.Trim();
				if (tmpVersion == "Unknown")
					tmpVersion = "";
				DisplayProductList(tmpManufacturer, tmpProduct, tmpVersion, "", "Filter");
			}
		}
	}
}
