/*
 * Hosts an ActiveReports design surface (ardMain) in a tabbed MDI child form, with toolbars,
 * menus, a property grid and a picker listing the report, its sections and its controls, plus a
 * Preview tab that runs the current layout. Designer events (Load, StatusChanged,
 * SelectionChanged, LayoutChanged) drive the refreshes: toolbar buttons are first set from
 * designer queries, and the Format menu items then copy those button states. Layout changes set
 * flags that mark the picker dirty, and the picker is rebuilt from the live report only the next
 * time it drops down. Opening and saving .rpx files is limited to the folder named by the
 * "reportsdir" system parameter, and each accepted open or save appends a row to
 * Settings\recent.xml when that file exists. Choosing the Preview tab writes the layout to memory,
 * runs it as a fresh report and gives the resulting document to the viewer.
 */
using System;
using System.IO;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Design;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Garrario.HelpDesk.Reports.AddInManagerNS;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.BusCommon;
using System.Globalization;
using System.Data;
using Garrario.HelpDesk;


namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Report layout designer with a design surface and a preview tab.
	/// </summary>
	public partial class ReportDesigner : Garrario.HelpDesk.MdiChildTemplate, DataDynamics.ActiveReports.Wizards.IPlugInHost
	{
		/// <summary>
		/// Container passed to the image lists and the main menu in InitializeComponent, so that
		/// Dispose can release all of them in one call.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cboFormatFontSize;
        private System.Windows.Forms.ComboBox cboClassName;
        private System.Windows.Forms.ComboBox cboFormatFonts;
        /// <summary>
        /// Status bar whose Text is set to progress messages by DesignView and PrintPreview.
        /// </summary>
        private System.Windows.Forms.StatusBar sb;
        private System.Windows.Forms.Panel pnlPropertyWindow;
        private System.Windows.Forms.ComboBox cboPropList;
        private System.Windows.Forms.PropertyGrid arPropertyGrid;
        private System.Windows.Forms.Panel pnlDesigner;
        private System.Windows.Forms.ToolBar tbFormat;
        private System.Windows.Forms.ToolBarButton tFormatBold;
        private System.Windows.Forms.ToolBarButton tFormatItalic;
        private System.Windows.Forms.ToolBarButton tFormatUnderline;
        private System.Windows.Forms.ToolBarButton tFormatFontSettings;
        private System.Windows.Forms.ToolBarButton tFormatSep1;
        private System.Windows.Forms.ToolBarButton tFormatLeftAlign;
        private System.Windows.Forms.ToolBarButton tFormatCenterAlign;
        private System.Windows.Forms.ToolBarButton tFormatRightAlign;
        private System.Windows.Forms.ToolBarButton tFormatSep2;
        private System.Windows.Forms.ToolBarButton tFormatBullets;
        private System.Windows.Forms.ToolBarButton tFormatOutdent;
        private System.Windows.Forms.ToolBarButton tFormatIndent;
        private System.Windows.Forms.ToolBarButton tFormatSep3;
        private System.Windows.Forms.ToolBarButton tFormatBackColor;
        private System.Windows.Forms.ToolBarButton tFormatForeColor;
        private System.Windows.Forms.ToolBarButton tFormatLineColor;
        private System.Windows.Forms.ToolBarButton tFormatLineStyle;
        private System.Windows.Forms.ToolBarButton tFormatBorder;
        private System.Windows.Forms.ToolBar tbAlign;
        private System.Windows.Forms.ToolBarButton tAlignBringToFront;
        private System.Windows.Forms.ToolBarButton tAlignSendToBack;
        private System.Windows.Forms.ToolBarButton tAlignSep1;
        private System.Windows.Forms.ToolBarButton tAlignLefts;
        private System.Windows.Forms.ToolBarButton tAlignCenters;
        private System.Windows.Forms.ToolBarButton tAlignRights;
        private System.Windows.Forms.ToolBarButton tAlignSep2;
        private System.Windows.Forms.ToolBarButton tAlignTops;
        private System.Windows.Forms.ToolBarButton tAlignMiddles;
        private System.Windows.Forms.ToolBarButton tAlignBottoms;
        private System.Windows.Forms.ToolBarButton tAlignSep3;
        private System.Windows.Forms.ToolBarButton tAlignToGrid;
        private System.Windows.Forms.ToolBarButton tAlignSizeSameWidth;
        private System.Windows.Forms.ToolBarButton tAlignSizeSameHeight;
        private System.Windows.Forms.ToolBarButton tAlignSizeSameBoth;
        private System.Windows.Forms.ToolBarButton tAlignSep4;
        private System.Windows.Forms.ToolBarButton tAlignDecreaseHorizSpace;
        private System.Windows.Forms.ToolBarButton tAlignMakeHorizSpaceEqual;
        private System.Windows.Forms.ToolBarButton tAlignIncreaseHorizSpace;
        private System.Windows.Forms.ToolBarButton tAlignSep5;
        private System.Windows.Forms.ToolBarButton tAlignDecreaseVertSpace;
        private System.Windows.Forms.ToolBarButton tAlignMakeVertSpaceEqual;
        private System.Windows.Forms.ToolBarButton tAlignIncreaseVertSpace;
        private System.Windows.Forms.ToolBarButton tAlignSep6;
        private System.Windows.Forms.ToolBarButton tAlignLock;
        private System.Windows.Forms.ToolBar tbToolbox;
        private System.Windows.Forms.ToolBarButton tBOXPointer;
        private System.Windows.Forms.ToolBarButton tBOXLabel;
        private System.Windows.Forms.ToolBarButton tBOXTextbox;
        private System.Windows.Forms.ToolBarButton tBOXCheckbox;
        private System.Windows.Forms.ToolBarButton tBOXPicture;
        private System.Windows.Forms.ToolBarButton tBOXShape;
        private System.Windows.Forms.ToolBarButton tBOXLine;
        private System.Windows.Forms.ToolBarButton tBOXRichText;
        private System.Windows.Forms.ToolBarButton tBOXSubReport;
        private System.Windows.Forms.ToolBarButton tBOXPageBreak;
        private System.Windows.Forms.ToolBarButton tBOXBarcode;
        /// <summary>
        /// Explorer tree bound to ardMain through its ReportDesigner property in
        /// InitializeComponent; it fills the upper part of the right-hand panel and is shown or
        /// hidden by the Fields List and Report Explorer menu handlers.
        /// </summary>
        private DataDynamics.ActiveReports.Design.ReportExplorer arReportExplorer;
        private System.Windows.Forms.ToolBar tbStandard;
        private System.Windows.Forms.ToolBarButton tSTDNewReport;
        private System.Windows.Forms.ToolBarButton tSTDSep1;
        private System.Windows.Forms.ToolBarButton tSTDOpen;
        private System.Windows.Forms.ToolBarButton tSTDSave;
        private System.Windows.Forms.ToolBarButton tSTDSaveAs;
        private System.Windows.Forms.ToolBarButton tSTDSep2;
        private System.Windows.Forms.ToolBarButton tSTDUndo;
        private System.Windows.Forms.ToolBarButton tSTDCut;
        private System.Windows.Forms.ToolBarButton tSTDCopy;
        private System.Windows.Forms.ToolBarButton tSTDPaste;
        private System.Windows.Forms.ToolBarButton tSTDDelete;
        private System.Windows.Forms.ToolBarButton tSTDSep4;
        private System.Windows.Forms.ToolBarButton tSTDGroupReorder;
        private System.Windows.Forms.StatusBarPanel sbpStatus;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage pagDesign;
        private System.Windows.Forms.TabPage pagPreview;
        private System.Windows.Forms.Splitter splitH;
        private System.Windows.Forms.Panel pnlProperties;
        private System.Windows.Forms.GroupBox grpDesignSurface;
        private System.Windows.Forms.Splitter splitVR;
        private System.Windows.Forms.MenuItem mnuLineTransparent;
        private System.Windows.Forms.MenuItem mnuLineSolid;
        private System.Windows.Forms.MenuItem mnuLineDash;
        private System.Windows.Forms.MenuItem mnuLineDot;
        private System.Windows.Forms.MenuItem mnuLineDashDot;
        private System.Windows.Forms.MenuItem mnuLineDashDotDot;
        private System.Windows.Forms.MenuItem mnuFileExport;
        private System.Windows.Forms.MenuItem mnuFileSaveAs;
        private System.Windows.Forms.MenuItem mnuFileSep1;
        private System.Windows.Forms.ImageList imgStandard;
        private System.Windows.Forms.MenuItem mnuFileSave;
        private System.Windows.Forms.MenuItem mnuFileSep2;
        private System.Windows.Forms.MenuItem mnuFilePrint;
        private System.Windows.Forms.MenuItem mnuFilePrintPreview;
        private System.Windows.Forms.ImageList imgToolbox;
        private System.Windows.Forms.MenuItem mnuFileOpen;
        private System.Windows.Forms.MenuItem mnuFileExit;
        private System.Windows.Forms.MenuItem mnuFile;
        private System.Windows.Forms.MenuItem mnuFileNew;
        private System.Windows.Forms.MenuItem mnuFileReportProperties;
        private System.Windows.Forms.MenuItem mnuFileSep3;
        private System.Windows.Forms.MainMenu mnuMain;
        private System.Windows.Forms.MenuItem mnuEdit;
        private System.Windows.Forms.MenuItem mnuEditUndo;
        private System.Windows.Forms.MenuItem mnuEditSep1;
        private System.Windows.Forms.MenuItem mnuEditCut;
        private System.Windows.Forms.MenuItem mnuEditCopy;
        private System.Windows.Forms.MenuItem mnuEditCopyPage;
        private System.Windows.Forms.MenuItem mnuEditPaste;
        private System.Windows.Forms.MenuItem mnuEditSep2;
        private System.Windows.Forms.MenuItem mnuEditDelete;
        private System.Windows.Forms.MenuItem mnuEditDeleteSec;
        private System.Windows.Forms.MenuItem mnuEditSep3;
        private System.Windows.Forms.MenuItem mnuEditFind;
        private System.Windows.Forms.MenuItem mnuEditSep4;
        private System.Windows.Forms.MenuItem mnuEditReorder;
        private System.Windows.Forms.MenuItem mnuEditProperties;
        private System.Windows.Forms.MenuItem mnuView;
        private System.Windows.Forms.MenuItem mnuViewDesignView;
        private System.Windows.Forms.MenuItem mnuViewPrintPreview;
        private System.Windows.Forms.MenuItem mnuViewSep1;
        private System.Windows.Forms.MenuItem mnuViewPropertiesList;
        private System.Windows.Forms.MenuItem mnuViewDataSource;
        private System.Windows.Forms.MenuItem mnuViewFieldsList;
        private System.Windows.Forms.MenuItem mnuViewCodeEditor;
        private System.Windows.Forms.MenuItem mnuViewSep2;
        private System.Windows.Forms.MenuItem mnuViewGrid;
        private System.Windows.Forms.MenuItem mnuViewToolbars;
        private System.Windows.Forms.MenuItem mnuViewStandard;
        private System.Windows.Forms.MenuItem mnuViewFormat;
        private System.Windows.Forms.MenuItem mnuViewToolbox;
        private System.Windows.Forms.MenuItem mnuViewAlign;
        private System.Windows.Forms.MenuItem mnuViewRuler;
        private System.Windows.Forms.MenuItem mnuInsert;
        private System.Windows.Forms.MenuItem mnuInsertReportHF;
        private System.Windows.Forms.MenuItem mnuInsertPageHF;
        private System.Windows.Forms.MenuItem mnuInsertHF;
        private System.Windows.Forms.MenuItem mnuInsertSep1;
        private System.Windows.Forms.MenuItem mnuInsertLabel;
        private System.Windows.Forms.MenuItem mnuInsertTextbox;
        private System.Windows.Forms.MenuItem mnuInsertCheckbox;
        private System.Windows.Forms.MenuItem mnuInsertBarcode;
        private System.Windows.Forms.MenuItem mnuInsertLine;
        private System.Windows.Forms.MenuItem mnuInsertShape;
        private System.Windows.Forms.MenuItem mnuInsertImage;
        private System.Windows.Forms.MenuItem mnuInsertRichTextbox;
        private System.Windows.Forms.MenuItem mnuInsertSubReport;
        private System.Windows.Forms.MenuItem mnuInsertPageBreak;
        private System.Windows.Forms.MenuItem mnuInsertOle;
        private System.Windows.Forms.MenuItem mnuFormat;
        private System.Windows.Forms.MenuItem mnuAlign;
        private System.Windows.Forms.MenuItem mnuFormatAlignLefts;
        private System.Windows.Forms.MenuItem mnuFormatAlignCenters;
        private System.Windows.Forms.MenuItem mnuFormatAlignRights;
        private System.Windows.Forms.MenuItem mnuFormatSep3;
        private System.Windows.Forms.MenuItem mnuFormatAlignTops;
        private System.Windows.Forms.MenuItem mnuFormatAlignMiddles;
        private System.Windows.Forms.MenuItem mnuFormatAlignBottoms;
        private System.Windows.Forms.MenuItem mnuFormatSep4;
        private System.Windows.Forms.MenuItem mnuFormatAligntoGrid;
        private System.Windows.Forms.MenuItem mnuSize;
        private System.Windows.Forms.MenuItem mnuFormatSizeWidth;
        private System.Windows.Forms.MenuItem mnuFormatSizeHeight;
        private System.Windows.Forms.MenuItem mnuFormatSizeBoth;
        private System.Windows.Forms.MenuItem mnuFormatHSpacing;
        private System.Windows.Forms.MenuItem mnuFormatHSpacingEqual;
        private System.Windows.Forms.MenuItem mnuFormatHSpacingIncrease;
        private System.Windows.Forms.MenuItem mnuFormatHSpacingDecrease;
        private System.Windows.Forms.MenuItem mnuFormatVSpacing;
        private System.Windows.Forms.MenuItem mnuFormatVSpacingEqual;
        private System.Windows.Forms.MenuItem mnuFormatVSpacingIncrease;
        private System.Windows.Forms.MenuItem mnuFormatVSpacingDecrease;
        private System.Windows.Forms.MenuItem mnuFormatSep1;
        private System.Windows.Forms.MenuItem mnuFormatBringToFront;
        private System.Windows.Forms.MenuItem mnuFormatSendToBack;
        private System.Windows.Forms.MenuItem mnuFormatSep2;
        private System.Windows.Forms.MenuItem mnuFormatLock;
        private System.Windows.Forms.MenuItem mnuTools;
        private System.Windows.Forms.MenuItem mnuToolsAddInManager;
        private System.Windows.Forms.MenuItem mnuToolsSep;
        private System.Windows.Forms.MenuItem mnuHelp;
        private System.Windows.Forms.MenuItem mnuHelpActiveReports;
        private System.Windows.Forms.MenuItem mnuHelpSep;
        private System.Windows.Forms.MenuItem mnuHelpAbout;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.SaveFileDialog dlgSaveFile;
        private System.Windows.Forms.FontDialog dlgFont;
        private System.Windows.Forms.ImageList imgAlign;
        private System.Windows.Forms.ImageList imgFormat;
        /// <summary>
        /// The design surface that every toolbar, menu and combo handler in this class works
        /// through, by ExecuteAction, ToolBoxItem, Selection, UndoManager or its Report property.
        /// All file loads and saves go through its LoadReport and SaveReport overloads.
        /// </summary>
        private DataDynamics.ActiveReports.Design.Designer ardMain;
        private ContextMenu cxtLineStyle;
        /// <summary>
        /// Viewer on the Preview tab. Its Document starts as an empty document built in
        /// InitializeComponent and is replaced by each PrintPreview run; ReportDoc exposes it and
        /// mnuFilePrint_Click prints from it.
        /// </summary>
        private DataDynamics.ActiveReports.Viewer.Viewer arvMain;
        private System.Windows.Forms.ColorDialog dlgColor;
        /// <summary>
        /// Assigned as the form's CancelButton in InitializeComponent, so pressing Escape clicks it
        /// as well; its click handler calls CancelForm.
        /// </summary>
        private Garrario.HelpDesk.UIControls.KSButton btnCancel;

        /// <summary>
        /// True when _savedPath names the file that Save should overwrite without showing a dialog.
        /// Set by every open path, by SaveAsReportFile and by LoadReportFromFile; cleared by the
        /// two New handlers.
        /// </summary>
        private bool _alreadySaved = false;
        /// <summary>
        /// Full path of the current .rpx file, or empty for a new report. SaveReportFile only uses
        /// it when _alreadySaved is true.
        /// </summary>
        private string _savedPath = "";
		/// <summary>
		/// Number of pixels HideProperties takes from the designer's width when the property grid
		/// is made visible again.
		/// </summary>
		private int _widthOfPropertyList = 176;	
		/// <summary>
		/// These four flags are rewritten on every LayoutChanged event, so each says only whether
		/// the most recent layout change was of its kind. ardMain_SelectionChanged reads them
		/// afterwards and turns any that are set into _isCboDirty.
		/// </summary>
		private bool _controlAdded = false;
		private bool _controlDeleted = false;
		/// <summary>
		/// Marks cboPropList and comboHashTable as out of date. Set after property-name edits,
		/// combo changes and layout changes; cleared only when cboPropList_DropDown rebuilds the
		/// list.
		/// </summary>
		private bool _isCboDirty = false;
        private bool _sectionAdded = false;
        private bool _sectionDeleted = false;

		/// <summary>
		/// Tells UpdateProperties which ARComboItem constructor to use when it casts the object it
		/// was given.
		/// </summary>
		private enum ComboItemType {ActiveReport, Section, Control};

		/// <summary>
		/// One-shot suppressors for the three format combos. While a flag is false, the next
		/// SelectedIndexChanged of its combo skips the Set call and only sets the flag back to
		/// true, so code that clears it before changing the selection avoids applying that change
		/// to the report.
		/// </summary>
		private bool _ExecuteCboFontName = true;
		private bool _ExecuteCboFontSize = true;
		private bool _ExecuteCboClassName = true;

		//for running preview in same form
		private bool _designView = true;

        #region Hashtable

        /// <summary>
        /// Maps a report, section or control name to its ARComboItem. Keys must be unique because
        /// Hashtable.Add throws on a duplicate. cboPropList_SelectedIndexChanged looks entries up
        /// by the text shown in the picker, so a selection only resolves when that text equals a
        /// key here.
        /// </summary>
        private System.Collections.Hashtable comboHashTable = new Hashtable();

        #endregion

        #region Disposing Method

        /// <summary>
        /// Releases the components container only on an explicit Dispose(true); the base class call
        /// runs in both cases and takes care of the form's child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        #endregion

        #region Initialize Components Method

        /// <summary>
        /// Code Generated by Visual Studio
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDesigner));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.mnuFileExport = new System.Windows.Forms.MenuItem();
            this.mnuFileSaveAs = new System.Windows.Forms.MenuItem();
            this.mnuFileSep1 = new System.Windows.Forms.MenuItem();
            this.imgStandard = new System.Windows.Forms.ImageList(this.components);
            this.mnuFileSave = new System.Windows.Forms.MenuItem();
            this.mnuFileSep2 = new System.Windows.Forms.MenuItem();
            this.mnuFilePrint = new System.Windows.Forms.MenuItem();
            this.mnuFilePrintPreview = new System.Windows.Forms.MenuItem();
            this.imgToolbox = new System.Windows.Forms.ImageList(this.components);
            this.mnuFileOpen = new System.Windows.Forms.MenuItem();
            this.mnuFileExit = new System.Windows.Forms.MenuItem();
            this.mnuFile = new System.Windows.Forms.MenuItem();
            this.mnuFileNew = new System.Windows.Forms.MenuItem();
            this.mnuFileReportProperties = new System.Windows.Forms.MenuItem();
            this.mnuFileSep3 = new System.Windows.Forms.MenuItem();
            this.mnuMain = new System.Windows.Forms.MainMenu(this.components);
            this.mnuEdit = new System.Windows.Forms.MenuItem();
            this.mnuEditUndo = new System.Windows.Forms.MenuItem();
            this.mnuEditSep1 = new System.Windows.Forms.MenuItem();
            this.mnuEditCut = new System.Windows.Forms.MenuItem();
            this.mnuEditCopy = new System.Windows.Forms.MenuItem();
            this.mnuEditCopyPage = new System.Windows.Forms.MenuItem();
            this.mnuEditPaste = new System.Windows.Forms.MenuItem();
            this.mnuEditSep2 = new System.Windows.Forms.MenuItem();
            this.mnuEditDelete = new System.Windows.Forms.MenuItem();
            this.mnuEditDeleteSec = new System.Windows.Forms.MenuItem();
            this.mnuEditSep3 = new System.Windows.Forms.MenuItem();
            this.mnuEditFind = new System.Windows.Forms.MenuItem();
            this.mnuEditSep4 = new System.Windows.Forms.MenuItem();
            this.mnuEditReorder = new System.Windows.Forms.MenuItem();
            this.mnuEditProperties = new System.Windows.Forms.MenuItem();
            this.mnuView = new System.Windows.Forms.MenuItem();
            this.mnuViewDesignView = new System.Windows.Forms.MenuItem();
            this.mnuViewPrintPreview = new System.Windows.Forms.MenuItem();
            this.mnuViewSep1 = new System.Windows.Forms.MenuItem();
            this.mnuViewPropertiesList = new System.Windows.Forms.MenuItem();
            this.mnuViewDataSource = new System.Windows.Forms.MenuItem();
            this.mnuViewFieldsList = new System.Windows.Forms.MenuItem();
            this.mnuViewCodeEditor = new System.Windows.Forms.MenuItem();
            this.mnuViewSep2 = new System.Windows.Forms.MenuItem();
            this.mnuViewGrid = new System.Windows.Forms.MenuItem();
            this.mnuViewToolbars = new System.Windows.Forms.MenuItem();
            this.mnuViewStandard = new System.Windows.Forms.MenuItem();
            this.mnuViewFormat = new System.Windows.Forms.MenuItem();
            this.mnuViewToolbox = new System.Windows.Forms.MenuItem();
            this.mnuViewAlign = new System.Windows.Forms.MenuItem();
            this.mnuViewRuler = new System.Windows.Forms.MenuItem();
            this.mnuInsert = new System.Windows.Forms.MenuItem();
            this.mnuInsertReportHF = new System.Windows.Forms.MenuItem();
            this.mnuInsertPageHF = new System.Windows.Forms.MenuItem();
            this.mnuInsertHF = new System.Windows.Forms.MenuItem();
            this.mnuInsertSep1 = new System.Windows.Forms.MenuItem();
            this.mnuInsertLabel = new System.Windows.Forms.MenuItem();
            this.mnuInsertTextbox = new System.Windows.Forms.MenuItem();
            this.mnuInsertCheckbox = new System.Windows.Forms.MenuItem();
            this.mnuInsertBarcode = new System.Windows.Forms.MenuItem();
            this.mnuInsertLine = new System.Windows.Forms.MenuItem();
            this.mnuInsertShape = new System.Windows.Forms.MenuItem();
            this.mnuInsertImage = new System.Windows.Forms.MenuItem();
            this.mnuInsertRichTextbox = new System.Windows.Forms.MenuItem();
            this.mnuInsertSubReport = new System.Windows.Forms.MenuItem();
            this.mnuInsertPageBreak = new System.Windows.Forms.MenuItem();
            this.mnuInsertOle = new System.Windows.Forms.MenuItem();
            this.mnuFormat = new System.Windows.Forms.MenuItem();
            this.mnuAlign = new System.Windows.Forms.MenuItem();
            this.mnuFormatAlignLefts = new System.Windows.Forms.MenuItem();
            this.mnuFormatAlignCenters = new System.Windows.Forms.MenuItem();
            this.mnuFormatAlignRights = new System.Windows.Forms.MenuItem();
            this.mnuFormatSep3 = new System.Windows.Forms.MenuItem();
            this.mnuFormatAlignTops = new System.Windows.Forms.MenuItem();
            this.mnuFormatAlignMiddles = new System.Windows.Forms.MenuItem();
            this.mnuFormatAlignBottoms = new System.Windows.Forms.MenuItem();
            this.mnuFormatSep4 = new System.Windows.Forms.MenuItem();
            this.mnuFormatAligntoGrid = new System.Windows.Forms.MenuItem();
            this.mnuSize = new System.Windows.Forms.MenuItem();
            this.mnuFormatSizeWidth = new System.Windows.Forms.MenuItem();
            this.mnuFormatSizeHeight = new System.Windows.Forms.MenuItem();
            this.mnuFormatSizeBoth = new System.Windows.Forms.MenuItem();
            this.mnuFormatHSpacing = new System.Windows.Forms.MenuItem();
            this.mnuFormatHSpacingEqual = new System.Windows.Forms.MenuItem();
            this.mnuFormatHSpacingIncrease = new System.Windows.Forms.MenuItem();
            this.mnuFormatHSpacingDecrease = new System.Windows.Forms.MenuItem();
            this.mnuFormatVSpacing = new System.Windows.Forms.MenuItem();
            this.mnuFormatVSpacingEqual = new System.Windows.Forms.MenuItem();
            this.mnuFormatVSpacingIncrease = new System.Windows.Forms.MenuItem();
            this.mnuFormatVSpacingDecrease = new System.Windows.Forms.MenuItem();
            this.mnuFormatSep1 = new System.Windows.Forms.MenuItem();
            this.mnuFormatBringToFront = new System.Windows.Forms.MenuItem();
            this.mnuFormatSendToBack = new System.Windows.Forms.MenuItem();
            this.mnuFormatSep2 = new System.Windows.Forms.MenuItem();
            this.mnuFormatLock = new System.Windows.Forms.MenuItem();
            this.mnuTools = new System.Windows.Forms.MenuItem();
            this.mnuToolsAddInManager = new System.Windows.Forms.MenuItem();
            this.mnuToolsSep = new System.Windows.Forms.MenuItem();
            this.mnuHelp = new System.Windows.Forms.MenuItem();
            this.mnuHelpActiveReports = new System.Windows.Forms.MenuItem();
            this.mnuHelpSep = new System.Windows.Forms.MenuItem();
            this.mnuHelpAbout = new System.Windows.Forms.MenuItem();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.dlgFont = new System.Windows.Forms.FontDialog();
            this.cboClassName = new System.Windows.Forms.ComboBox();
            this.cboFormatFonts = new System.Windows.Forms.ComboBox();
            this.cboFormatFontSize = new System.Windows.Forms.ComboBox();
            this.imgAlign = new System.Windows.Forms.ImageList(this.components);
            this.imgFormat = new System.Windows.Forms.ImageList(this.components);
            this.sb = new System.Windows.Forms.StatusBar();
            this.sbpStatus = new System.Windows.Forms.StatusBarPanel();
            this.pnlPropertyWindow = new System.Windows.Forms.Panel();
            this.arReportExplorer = new DataDynamics.ActiveReports.Design.ReportExplorer();
            this.ardMain = new DataDynamics.ActiveReports.Design.Designer();
            this.splitH = new System.Windows.Forms.Splitter();
            this.pnlProperties = new System.Windows.Forms.Panel();
            this.arPropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.cboPropList = new System.Windows.Forms.ComboBox();
            this.pnlDesigner = new System.Windows.Forms.Panel();
            this.grpDesignSurface = new System.Windows.Forms.GroupBox();
            this.splitVR = new System.Windows.Forms.Splitter();
            this.tbToolbox = new System.Windows.Forms.ToolBar();
            this.tBOXPointer = new System.Windows.Forms.ToolBarButton();
            this.tBOXLabel = new System.Windows.Forms.ToolBarButton();
            this.tBOXTextbox = new System.Windows.Forms.ToolBarButton();
            this.tBOXCheckbox = new System.Windows.Forms.ToolBarButton();
            this.tBOXPicture = new System.Windows.Forms.ToolBarButton();
            this.tBOXShape = new System.Windows.Forms.ToolBarButton();
            this.tBOXLine = new System.Windows.Forms.ToolBarButton();
            this.tBOXRichText = new System.Windows.Forms.ToolBarButton();
            this.tBOXSubReport = new System.Windows.Forms.ToolBarButton();
            this.tBOXPageBreak = new System.Windows.Forms.ToolBarButton();
            this.tBOXBarcode = new System.Windows.Forms.ToolBarButton();
            this.tbAlign = new System.Windows.Forms.ToolBar();
            this.tAlignBringToFront = new System.Windows.Forms.ToolBarButton();
            this.tAlignSendToBack = new System.Windows.Forms.ToolBarButton();
            this.tAlignSep1 = new System.Windows.Forms.ToolBarButton();
            this.tAlignLefts = new System.Windows.Forms.ToolBarButton();
            this.tAlignCenters = new System.Windows.Forms.ToolBarButton();
            this.tAlignRights = new System.Windows.Forms.ToolBarButton();
            this.tAlignSep2 = new System.Windows.Forms.ToolBarButton();
            this.tAlignTops = new System.Windows.Forms.ToolBarButton();
            this.tAlignMiddles = new System.Windows.Forms.ToolBarButton();
            this.tAlignBottoms = new System.Windows.Forms.ToolBarButton();
            this.tAlignSep3 = new System.Windows.Forms.ToolBarButton();
            this.tAlignToGrid = new System.Windows.Forms.ToolBarButton();
            this.tAlignSizeSameWidth = new System.Windows.Forms.ToolBarButton();
            this.tAlignSizeSameHeight = new System.Windows.Forms.ToolBarButton();
            this.tAlignSizeSameBoth = new System.Windows.Forms.ToolBarButton();
            this.tAlignSep4 = new System.Windows.Forms.ToolBarButton();
            this.tAlignDecreaseHorizSpace = new System.Windows.Forms.ToolBarButton();
            this.tAlignMakeHorizSpaceEqual = new System.Windows.Forms.ToolBarButton();
            this.tAlignIncreaseHorizSpace = new System.Windows.Forms.ToolBarButton();
            this.tAlignSep5 = new System.Windows.Forms.ToolBarButton();
            this.tAlignDecreaseVertSpace = new System.Windows.Forms.ToolBarButton();
            this.tAlignMakeVertSpaceEqual = new System.Windows.Forms.ToolBarButton();
            this.tAlignIncreaseVertSpace = new System.Windows.Forms.ToolBarButton();
            this.tAlignSep6 = new System.Windows.Forms.ToolBarButton();
            this.tAlignLock = new System.Windows.Forms.ToolBarButton();
            this.tbFormat = new System.Windows.Forms.ToolBar();
            this.tFormatBold = new System.Windows.Forms.ToolBarButton();
            this.tFormatItalic = new System.Windows.Forms.ToolBarButton();
            this.tFormatUnderline = new System.Windows.Forms.ToolBarButton();
            this.tFormatFontSettings = new System.Windows.Forms.ToolBarButton();
            this.tFormatSep1 = new System.Windows.Forms.ToolBarButton();
            this.tFormatLeftAlign = new System.Windows.Forms.ToolBarButton();
            this.tFormatCenterAlign = new System.Windows.Forms.ToolBarButton();
            this.tFormatRightAlign = new System.Windows.Forms.ToolBarButton();
            this.tFormatSep2 = new System.Windows.Forms.ToolBarButton();
            this.tFormatBullets = new System.Windows.Forms.ToolBarButton();
            this.tFormatOutdent = new System.Windows.Forms.ToolBarButton();
            this.tFormatIndent = new System.Windows.Forms.ToolBarButton();
            this.tFormatSep3 = new System.Windows.Forms.ToolBarButton();
            this.tFormatBackColor = new System.Windows.Forms.ToolBarButton();
            this.tFormatForeColor = new System.Windows.Forms.ToolBarButton();
            this.tFormatLineColor = new System.Windows.Forms.ToolBarButton();
            this.tFormatLineStyle = new System.Windows.Forms.ToolBarButton();
            this.cxtLineStyle = new System.Windows.Forms.ContextMenu();
            this.mnuLineTransparent = new System.Windows.Forms.MenuItem();
            this.mnuLineSolid = new System.Windows.Forms.MenuItem();
            this.mnuLineDash = new System.Windows.Forms.MenuItem();
            this.mnuLineDot = new System.Windows.Forms.MenuItem();
            this.mnuLineDashDot = new System.Windows.Forms.MenuItem();
            this.mnuLineDashDotDot = new System.Windows.Forms.MenuItem();
            this.tFormatBorder = new System.Windows.Forms.ToolBarButton();
            this.tbStandard = new System.Windows.Forms.ToolBar();
            this.tSTDNewReport = new System.Windows.Forms.ToolBarButton();
            this.tSTDSep1 = new System.Windows.Forms.ToolBarButton();
            this.tSTDOpen = new System.Windows.Forms.ToolBarButton();
            this.tSTDSave = new System.Windows.Forms.ToolBarButton();
            this.tSTDSaveAs = new System.Windows.Forms.ToolBarButton();
            this.tSTDSep2 = new System.Windows.Forms.ToolBarButton();
            this.tSTDUndo = new System.Windows.Forms.ToolBarButton();
            this.tSTDCut = new System.Windows.Forms.ToolBarButton();
            this.tSTDCopy = new System.Windows.Forms.ToolBarButton();
            this.tSTDPaste = new System.Windows.Forms.ToolBarButton();
            this.tSTDDelete = new System.Windows.Forms.ToolBarButton();
            this.tSTDSep4 = new System.Windows.Forms.ToolBarButton();
            this.tSTDGroupReorder = new System.Windows.Forms.ToolBarButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.pagDesign = new System.Windows.Forms.TabPage();
            this.pagPreview = new System.Windows.Forms.TabPage();
            this.arvMain = new DataDynamics.ActiveReports.Viewer.Viewer();
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.sbpStatus)).BeginInit();
            this.pnlPropertyWindow.SuspendLayout();
            this.pnlProperties.SuspendLayout();
            this.pnlDesigner.SuspendLayout();
            this.grpDesignSurface.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.pagDesign.SuspendLayout();
            this.pagPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuFileExport
            // 
            this.mnuFileExport.Enabled = false;
            this.mnuFileExport.Index = 4;
            this.mnuFileExport.Text = "Export";
            this.mnuFileExport.Click += new System.EventHandler(this.mnuFileExport_Click);
            // 
            // mnuFileSaveAs
            // 
            this.mnuFileSaveAs.Index = 3;
            this.mnuFileSaveAs.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.mnuFileSaveAs.Text = "Save As...";
            this.mnuFileSaveAs.Click += new System.EventHandler(this.mnuFileSaveAs_Click);
            // 
            // mnuFileSep1
            // 
            this.mnuFileSep1.Index = 5;
            this.mnuFileSep1.Text = "-";
            // 
            // imgStandard
            // 
            this.imgStandard.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgStandard.ImageStream")));
            this.imgStandard.TransparentColor = System.Drawing.Color.Transparent;
            this.imgStandard.Images.SetKeyName(0, "");
            this.imgStandard.Images.SetKeyName(1, "");
            this.imgStandard.Images.SetKeyName(2, "");
            this.imgStandard.Images.SetKeyName(3, "");
            this.imgStandard.Images.SetKeyName(4, "");
            this.imgStandard.Images.SetKeyName(5, "");
            this.imgStandard.Images.SetKeyName(6, "");
            this.imgStandard.Images.SetKeyName(7, "");
            this.imgStandard.Images.SetKeyName(8, "");
            this.imgStandard.Images.SetKeyName(9, "");
            this.imgStandard.Images.SetKeyName(10, "");
            this.imgStandard.Images.SetKeyName(11, "");
            this.imgStandard.Images.SetKeyName(12, "");
            this.imgStandard.Images.SetKeyName(13, "");
            this.imgStandard.Images.SetKeyName(14, "");
            this.imgStandard.Images.SetKeyName(15, "");
            this.imgStandard.Images.SetKeyName(16, "");
            this.imgStandard.Images.SetKeyName(17, "");
            this.imgStandard.Images.SetKeyName(18, "");
            this.imgStandard.Images.SetKeyName(19, "");
            this.imgStandard.Images.SetKeyName(20, "");
            // 
            // mnuFileSave
            // 
            this.mnuFileSave.Index = 2;
            this.mnuFileSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.mnuFileSave.Text = "Save";
            this.mnuFileSave.Click += new System.EventHandler(this.mnuFileSave_Click);
            // 
            // mnuFileSep2
            // 
            this.mnuFileSep2.Index = 8;
            this.mnuFileSep2.Text = "-";
            // 
            // mnuFilePrint
            // 
            this.mnuFilePrint.Enabled = false;
            this.mnuFilePrint.Index = 6;
            this.mnuFilePrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.mnuFilePrint.Text = "Print";
            this.mnuFilePrint.Click += new System.EventHandler(this.mnuFilePrint_Click);
            // 
            // mnuFilePrintPreview
            // 
            this.mnuFilePrintPreview.Index = 7;
            this.mnuFilePrintPreview.Text = "Print Preview";
            this.mnuFilePrintPreview.Click += new System.EventHandler(this.mnuFilePrintPreview_Click);
            // 
            // imgToolbox
            // 
            this.imgToolbox.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgToolbox.ImageStream")));
            this.imgToolbox.TransparentColor = System.Drawing.Color.Transparent;
            this.imgToolbox.Images.SetKeyName(0, "");
            this.imgToolbox.Images.SetKeyName(1, "");
            this.imgToolbox.Images.SetKeyName(2, "");
            this.imgToolbox.Images.SetKeyName(3, "");
            this.imgToolbox.Images.SetKeyName(4, "");
            this.imgToolbox.Images.SetKeyName(5, "");
            this.imgToolbox.Images.SetKeyName(6, "");
            this.imgToolbox.Images.SetKeyName(7, "");
            this.imgToolbox.Images.SetKeyName(8, "");
            this.imgToolbox.Images.SetKeyName(9, "");
            this.imgToolbox.Images.SetKeyName(10, "");
            // 
            // mnuFileOpen
            // 
            this.mnuFileOpen.Index = 1;
            this.mnuFileOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.mnuFileOpen.Text = "Open...";
            this.mnuFileOpen.Click += new System.EventHandler(this.mnuFileOpen_Click);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Index = 11;
            this.mnuFileExit.Text = "Exit";
            this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // mnuFile
            // 
            this.mnuFile.Index = 0;
            this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFileNew,
            this.mnuFileOpen,
            this.mnuFileSave,
            this.mnuFileSaveAs,
            this.mnuFileExport,
            this.mnuFileSep1,
            this.mnuFilePrint,
            this.mnuFilePrintPreview,
            this.mnuFileSep2,
            this.mnuFileReportProperties,
            this.mnuFileSep3,
            this.mnuFileExit});
            this.mnuFile.Text = "&File";
            // 
            // mnuFileNew
            // 
            this.mnuFileNew.Index = 0;
            this.mnuFileNew.Text = "New";
            this.mnuFileNew.Click += new System.EventHandler(this.mnuFileNew_Click);
            // 
            // mnuFileReportProperties
            // 
            this.mnuFileReportProperties.Index = 9;
            this.mnuFileReportProperties.Text = "Report Properties";
            this.mnuFileReportProperties.Click += new System.EventHandler(this.mnuFileReportProperties_Click);
            // 
            // mnuFileSep3
            // 
            this.mnuFileSep3.Index = 10;
            this.mnuFileSep3.Text = "-";
            // 
            // mnuMain
            // 
            this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuView,
            this.mnuInsert,
            this.mnuFormat});
            // 
            // mnuEdit
            // 
            this.mnuEdit.Index = 1;
            this.mnuEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuEditUndo,
            this.mnuEditSep1,
            this.mnuEditCut,
            this.mnuEditCopy,
            this.mnuEditCopyPage,
            this.mnuEditPaste,
            this.mnuEditSep2,
            this.mnuEditDelete,
            this.mnuEditDeleteSec,
            this.mnuEditSep3,
            this.mnuEditFind,
            this.mnuEditSep4,
            this.mnuEditReorder,
            this.mnuEditProperties});
            this.mnuEdit.Text = "&Edit";
            // 
            // mnuEditUndo
            // 
            this.mnuEditUndo.Index = 0;
            this.mnuEditUndo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.mnuEditUndo.Text = "Undo";
            this.mnuEditUndo.Click += new System.EventHandler(this.mnuEditUndo_Click);
            // 
            // mnuEditSep1
            // 
            this.mnuEditSep1.Index = 1;
            this.mnuEditSep1.Text = "-";
            // 
            // mnuEditCut
            // 
            this.mnuEditCut.Index = 2;
            this.mnuEditCut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.mnuEditCut.Text = "Cut";
            this.mnuEditCut.Click += new System.EventHandler(this.mnuEditCut_Click);
            // 
            // mnuEditCopy
            // 
            this.mnuEditCopy.Index = 3;
            this.mnuEditCopy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.mnuEditCopy.Text = "Copy";
            this.mnuEditCopy.Click += new System.EventHandler(this.mnuEditCopy_Click);
            // 
            // mnuEditCopyPage
            // 
            this.mnuEditCopyPage.Index = 4;
            this.mnuEditCopyPage.Text = "Copy Page";
            // 
            // mnuEditPaste
            // 
            this.mnuEditPaste.Index = 5;
            this.mnuEditPaste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.mnuEditPaste.Text = "Paste";
            this.mnuEditPaste.Click += new System.EventHandler(this.mnuEditPaste_Click);
            // 
            // mnuEditSep2
            // 
            this.mnuEditSep2.Index = 6;
            this.mnuEditSep2.Text = "-";
            // 
            // mnuEditDelete
            // 
            this.mnuEditDelete.Index = 7;
            this.mnuEditDelete.Shortcut = System.Windows.Forms.Shortcut.Del;
            this.mnuEditDelete.Text = "Delete";
            this.mnuEditDelete.Click += new System.EventHandler(this.mnuEditDelete_Click);
            // 
            // mnuEditDeleteSec
            // 
            this.mnuEditDeleteSec.Index = 8;
            this.mnuEditDeleteSec.Text = "Delete Section";
            this.mnuEditDeleteSec.Click += new System.EventHandler(this.mnuEditDeleteSec_Click);
            // 
            // mnuEditSep3
            // 
            this.mnuEditSep3.Index = 9;
            this.mnuEditSep3.Text = "-";
            // 
            // mnuEditFind
            // 
            this.mnuEditFind.Enabled = false;
            this.mnuEditFind.Index = 10;
            this.mnuEditFind.Text = "Find ...";
            this.mnuEditFind.Click += new System.EventHandler(this.mnuEditFind_Click);
            // 
            // mnuEditSep4
            // 
            this.mnuEditSep4.Index = 11;
            this.mnuEditSep4.Text = "-";
            // 
            // mnuEditReorder
            // 
            this.mnuEditReorder.Index = 12;
            this.mnuEditReorder.Text = "Reorder Groups...";
            this.mnuEditReorder.Click += new System.EventHandler(this.mnuEditReorder_Click);
            // 
            // mnuEditProperties
            // 
            this.mnuEditProperties.Index = 13;
            this.mnuEditProperties.Shortcut = System.Windows.Forms.Shortcut.F4;
            this.mnuEditProperties.Text = "Properties...";
            // 
            // mnuView
            // 
            this.mnuView.Index = 2;
            this.mnuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuViewDesignView,
            this.mnuViewPrintPreview,
            this.mnuViewSep1,
            this.mnuViewPropertiesList,
            this.mnuViewDataSource,
            this.mnuViewFieldsList,
            this.mnuViewCodeEditor,
            this.mnuViewSep2,
            this.mnuViewGrid,
            this.mnuViewToolbars,
            this.mnuViewRuler});
            this.mnuView.Text = "&View";
            // 
            // mnuViewDesignView
            // 
            this.mnuViewDesignView.Enabled = false;
            this.mnuViewDesignView.Index = 0;
            this.mnuViewDesignView.Text = "Design View";
            this.mnuViewDesignView.Click += new System.EventHandler(this.mnuViewDesignView_Click);
            // 
            // mnuViewPrintPreview
            // 
            this.mnuViewPrintPreview.Index = 1;
            this.mnuViewPrintPreview.Text = "Print Preview";
            this.mnuViewPrintPreview.Click += new System.EventHandler(this.mnuViewPrintPreview_Click);
            // 
            // mnuViewSep1
            // 
            this.mnuViewSep1.Index = 2;
            this.mnuViewSep1.Text = "-";
            // 
            // mnuViewPropertiesList
            // 
            this.mnuViewPropertiesList.Checked = true;
            this.mnuViewPropertiesList.Index = 3;
            this.mnuViewPropertiesList.Text = "Properties List";
            this.mnuViewPropertiesList.Click += new System.EventHandler(this.mnuViewPropertiesList_Click);
            // 
            // mnuViewDataSource
            // 
            this.mnuViewDataSource.Index = 4;
            this.mnuViewDataSource.Text = "Data Source";
            this.mnuViewDataSource.Click += new System.EventHandler(this.mnuViewDataSource_Click);
            // 
            // mnuViewFieldsList
            // 
            this.mnuViewFieldsList.Checked = true;
            this.mnuViewFieldsList.Index = 5;
            this.mnuViewFieldsList.Text = "Fields List";
            this.mnuViewFieldsList.Click += new System.EventHandler(this.mnuViewFieldsList_Click);
            // 
            // mnuViewCodeEditor
            // 
            this.mnuViewCodeEditor.Index = 6;
            this.mnuViewCodeEditor.Shortcut = System.Windows.Forms.Shortcut.F7;
            this.mnuViewCodeEditor.Text = "Code Editor ";
            this.mnuViewCodeEditor.Click += new System.EventHandler(this.mnuViewCodeEditor_Click);
            // 
            // mnuViewSep2
            // 
            this.mnuViewSep2.Index = 7;
            this.mnuViewSep2.Text = "-";
            // 
            // mnuViewGrid
            // 
            this.mnuViewGrid.Checked = true;
            this.mnuViewGrid.Index = 8;
            this.mnuViewGrid.Text = "Grid";
            this.mnuViewGrid.Click += new System.EventHandler(this.mnuViewGrid_Click);
            // 
            // mnuViewToolbars
            // 
            this.mnuViewToolbars.Index = 9;
            this.mnuViewToolbars.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuViewStandard,
            this.mnuViewFormat,
            this.mnuViewToolbox,
            this.mnuViewAlign});
            this.mnuViewToolbars.Text = "Toolbars";
            // 
            // mnuViewStandard
            // 
            this.mnuViewStandard.Index = 0;
            this.mnuViewStandard.Text = "Standard";
            this.mnuViewStandard.Click += new System.EventHandler(this.mnuViewStandard_Click);
            // 
            // mnuViewFormat
            // 
            this.mnuViewFormat.Index = 1;
            this.mnuViewFormat.Text = "Format";
            this.mnuViewFormat.Click += new System.EventHandler(this.mnuViewFormat_Click);
            // 
            // mnuViewToolbox
            // 
            this.mnuViewToolbox.Index = 2;
            this.mnuViewToolbox.Text = "Toolbox";
            this.mnuViewToolbox.Click += new System.EventHandler(this.mnuViewToolbox_Click);
            // 
            // mnuViewAlign
            // 
            this.mnuViewAlign.Checked = true;
            this.mnuViewAlign.Index = 3;
            this.mnuViewAlign.Text = "Alignment";
            this.mnuViewAlign.Click += new System.EventHandler(this.mnuViewAlign_Click);
            // 
            // mnuViewRuler
            // 
            this.mnuViewRuler.Enabled = false;
            this.mnuViewRuler.Index = 10;
            this.mnuViewRuler.Text = "Ruler";
            this.mnuViewRuler.Click += new System.EventHandler(this.mnuViewRuler_Click);
            // 
            // mnuInsert
            // 
            this.mnuInsert.Index = 3;
            this.mnuInsert.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuInsertReportHF,
            this.mnuInsertPageHF,
            this.mnuInsertHF,
            this.mnuInsertSep1,
            this.mnuInsertLabel,
            this.mnuInsertTextbox,
            this.mnuInsertCheckbox,
            this.mnuInsertBarcode,
            this.mnuInsertLine,
            this.mnuInsertShape,
            this.mnuInsertImage,
            this.mnuInsertRichTextbox,
            this.mnuInsertSubReport,
            this.mnuInsertPageBreak,
            this.mnuInsertOle});
            this.mnuInsert.Text = "&Insert";
            // 
            // mnuInsertReportHF
            // 
            this.mnuInsertReportHF.Index = 0;
            this.mnuInsertReportHF.Text = "Report Header/Footer";
            this.mnuInsertReportHF.Click += new System.EventHandler(this.mnuInsertReportHF_Click);
            // 
            // mnuInsertPageHF
            // 
            this.mnuInsertPageHF.Index = 1;
            this.mnuInsertPageHF.Text = "Page Header/Footer";
            this.mnuInsertPageHF.Click += new System.EventHandler(this.mnuInsertPageHF_Click);
            // 
            // mnuInsertHF
            // 
            this.mnuInsertHF.Index = 2;
            this.mnuInsertHF.Text = "Group Header/Footer";
            this.mnuInsertHF.Click += new System.EventHandler(this.mnuInsertHF_Click);
            // 
            // mnuInsertSep1
            // 
            this.mnuInsertSep1.Index = 3;
            this.mnuInsertSep1.Text = "-";
            // 
            // mnuInsertLabel
            // 
            this.mnuInsertLabel.Index = 4;
            this.mnuInsertLabel.Text = "Label";
            this.mnuInsertLabel.Click += new System.EventHandler(this.mnuInsertLabel_Click);
            // 
            // mnuInsertTextbox
            // 
            this.mnuInsertTextbox.Index = 5;
            this.mnuInsertTextbox.Text = "Textbox";
            this.mnuInsertTextbox.Click += new System.EventHandler(this.mnuInsertTextbox_Click);
            // 
            // mnuInsertCheckbox
            // 
            this.mnuInsertCheckbox.Index = 6;
            this.mnuInsertCheckbox.Text = "CheckBox";
            this.mnuInsertCheckbox.Click += new System.EventHandler(this.mnuInsertCheckbox_Click);
            // 
            // mnuInsertBarcode
            // 
            this.mnuInsertBarcode.Index = 7;
            this.mnuInsertBarcode.Text = "Barcode";
            this.mnuInsertBarcode.Click += new System.EventHandler(this.mnuInsertBarcode_Click);
            // 
            // mnuInsertLine
            // 
            this.mnuInsertLine.Index = 8;
            this.mnuInsertLine.Text = "Line";
            this.mnuInsertLine.Click += new System.EventHandler(this.mnuInsertLine_Click);
            // 
            // mnuInsertShape
            // 
            this.mnuInsertShape.Index = 9;
            this.mnuInsertShape.Text = "Shape";
            this.mnuInsertShape.Click += new System.EventHandler(this.mnuInsertShape_Click);
            // 
            // mnuInsertImage
            // 
            this.mnuInsertImage.Index = 10;
            this.mnuInsertImage.Text = "Image";
            this.mnuInsertImage.Click += new System.EventHandler(this.mnuInsertImage_Click);
            // 
            // mnuInsertRichTextbox
            // 
            this.mnuInsertRichTextbox.Index = 11;
            this.mnuInsertRichTextbox.Text = "RichTextbox";
            this.mnuInsertRichTextbox.Click += new System.EventHandler(this.mnuInsertRichText_Click);
            // 
            // mnuInsertSubReport
            // 
            this.mnuInsertSubReport.Index = 12;
            this.mnuInsertSubReport.Text = "Subreport";
            this.mnuInsertSubReport.Click += new System.EventHandler(this.mnuInsertSubReport_Click);
            // 
            // mnuInsertPageBreak
            // 
            this.mnuInsertPageBreak.Index = 13;
            this.mnuInsertPageBreak.Text = "Page Break";
            this.mnuInsertPageBreak.Click += new System.EventHandler(this.mnuInsertPageBreak_Click);
            // 
            // mnuInsertOle
            // 
            this.mnuInsertOle.Index = 14;
            this.mnuInsertOle.Text = "Ole Object";
            this.mnuInsertOle.Click += new System.EventHandler(this.mnuInsertOle_Click);
            // 
            // mnuFormat
            // 
            this.mnuFormat.Index = 4;
            this.mnuFormat.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuAlign,
            this.mnuSize,
            this.mnuFormatHSpacing,
            this.mnuFormatVSpacing,
            this.mnuFormatSep1,
            this.mnuFormatBringToFront,
            this.mnuFormatSendToBack,
            this.mnuFormatSep2,
            this.mnuFormatLock});
            this.mnuFormat.Text = "&Format";
            // 
            // mnuAlign
            // 
            this.mnuAlign.Index = 0;
            this.mnuAlign.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFormatAlignLefts,
            this.mnuFormatAlignCenters,
            this.mnuFormatAlignRights,
            this.mnuFormatSep3,
            this.mnuFormatAlignTops,
            this.mnuFormatAlignMiddles,
            this.mnuFormatAlignBottoms,
            this.mnuFormatSep4,
            this.mnuFormatAligntoGrid});
            this.mnuAlign.Text = "Align";
            // 
            // mnuFormatAlignLefts
            // 
            this.mnuFormatAlignLefts.Index = 0;
            this.mnuFormatAlignLefts.Text = "Lefts";
            this.mnuFormatAlignLefts.Click += new System.EventHandler(this.mnuFormatAlignLefts_Click);
            // 
            // mnuFormatAlignCenters
            // 
            this.mnuFormatAlignCenters.Index = 1;
            this.mnuFormatAlignCenters.Text = "Centers";
            this.mnuFormatAlignCenters.Click += new System.EventHandler(this.mnuFormatAlignCenters_Click);
            // 
            // mnuFormatAlignRights
            // 
            this.mnuFormatAlignRights.Index = 2;
            this.mnuFormatAlignRights.Text = "Rights";
            this.mnuFormatAlignRights.Click += new System.EventHandler(this.mnuFormatAlignRights_Click);
            // 
            // mnuFormatSep3
            // 
            this.mnuFormatSep3.Index = 3;
            this.mnuFormatSep3.Text = "-";
            // 
            // mnuFormatAlignTops
            // 
            this.mnuFormatAlignTops.Index = 4;
            this.mnuFormatAlignTops.Text = "Tops";
            this.mnuFormatAlignTops.Click += new System.EventHandler(this.mnuFormatAlignTops_Click);
            // 
            // mnuFormatAlignMiddles
            // 
            this.mnuFormatAlignMiddles.Index = 5;
            this.mnuFormatAlignMiddles.Text = "Middles";
            this.mnuFormatAlignMiddles.Click += new System.EventHandler(this.mnuFormatAlignMiddles_Click);
            // 
            // mnuFormatAlignBottoms
            // 
            this.mnuFormatAlignBottoms.Index = 6;
            this.mnuFormatAlignBottoms.Text = "Bottoms";
            this.mnuFormatAlignBottoms.Click += new System.EventHandler(this.mnuFormatAlignBottoms_Click);
            // 
            // mnuFormatSep4
            // 
            this.mnuFormatSep4.Index = 7;
            this.mnuFormatSep4.Text = "-";
            // 
            // mnuFormatAligntoGrid
            // 
            this.mnuFormatAligntoGrid.Index = 8;
            this.mnuFormatAligntoGrid.Text = "To Grid";
            this.mnuFormatAligntoGrid.Click += new System.EventHandler(this.mnuFormatAligntoGrid_Click);
            // 
            // mnuSize
            // 
            this.mnuSize.Index = 1;
            this.mnuSize.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFormatSizeWidth,
            this.mnuFormatSizeHeight,
            this.mnuFormatSizeBoth});
            this.mnuSize.Text = "Size";
            // 
            // mnuFormatSizeWidth
            // 
            this.mnuFormatSizeWidth.Index = 0;
            this.mnuFormatSizeWidth.Text = "Same Width";
            this.mnuFormatSizeWidth.Click += new System.EventHandler(this.mnuFormatSizeWidth_Click);
            // 
            // mnuFormatSizeHeight
            // 
            this.mnuFormatSizeHeight.Index = 1;
            this.mnuFormatSizeHeight.Text = "Same Height";
            this.mnuFormatSizeHeight.Click += new System.EventHandler(this.mnuFormatSizeHeight_Click);
            // 
            // mnuFormatSizeBoth
            // 
            this.mnuFormatSizeBoth.Index = 2;
            this.mnuFormatSizeBoth.Text = "Both";
            this.mnuFormatSizeBoth.Click += new System.EventHandler(this.mnuFormatSizeBoth_Click);
            // 
            // mnuFormatHSpacing
            // 
            this.mnuFormatHSpacing.Index = 2;
            this.mnuFormatHSpacing.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFormatHSpacingEqual,
            this.mnuFormatHSpacingIncrease,
            this.mnuFormatHSpacingDecrease});
            this.mnuFormatHSpacing.Text = "Horizantol Spacing";
            // 
            // mnuFormatHSpacingEqual
            // 
            this.mnuFormatHSpacingEqual.Index = 0;
            this.mnuFormatHSpacingEqual.Text = "Equal";
            this.mnuFormatHSpacingEqual.Click += new System.EventHandler(this.mnuFormatHSpacingEqual_Click);
            // 
            // mnuFormatHSpacingIncrease
            // 
            this.mnuFormatHSpacingIncrease.Index = 1;
            this.mnuFormatHSpacingIncrease.Text = "Increase";
            this.mnuFormatHSpacingIncrease.Click += new System.EventHandler(this.mnuFormatHSpacingIncrease_Click);
            // 
            // mnuFormatHSpacingDecrease
            // 
            this.mnuFormatHSpacingDecrease.Index = 2;
            this.mnuFormatHSpacingDecrease.Text = "Decrease";
            this.mnuFormatHSpacingDecrease.Click += new System.EventHandler(this.mnuFormatHSpacingDecrease_Click);
            // 
            // mnuFormatVSpacing
            // 
            this.mnuFormatVSpacing.Index = 3;
            this.mnuFormatVSpacing.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFormatVSpacingEqual,
            this.mnuFormatVSpacingIncrease,
            this.mnuFormatVSpacingDecrease});
            this.mnuFormatVSpacing.Text = "Vertical Spacing";
            // 
            // mnuFormatVSpacingEqual
            // 
            this.mnuFormatVSpacingEqual.Index = 0;
            this.mnuFormatVSpacingEqual.Text = "Equal";
            this.mnuFormatVSpacingEqual.Click += new System.EventHandler(this.mnuFormatVSpacingEqual_Click);
            // 
            // mnuFormatVSpacingIncrease
            // 
            this.mnuFormatVSpacingIncrease.Index = 1;
            this.mnuFormatVSpacingIncrease.Text = "Increase";
            this.mnuFormatVSpacingIncrease.Click += new System.EventHandler(this.mnuFormatVSpacingIncrease_Click);
            // 
            // mnuFormatVSpacingDecrease
            // 
            this.mnuFormatVSpacingDecrease.Index = 2;
            this.mnuFormatVSpacingDecrease.Text = "Decrease";
            this.mnuFormatVSpacingDecrease.Click += new System.EventHandler(this.mnuFormatVSpacingDecrease_Click);
            // 
            // mnuFormatSep1
            // 
            this.mnuFormatSep1.Index = 4;
            this.mnuFormatSep1.Text = "-";
            // 
            // mnuFormatBringToFront
            // 
            this.mnuFormatBringToFront.Index = 5;
            this.mnuFormatBringToFront.Text = "Bring to Front";
            this.mnuFormatBringToFront.Click += new System.EventHandler(this.mnuFormatBringToFront_Click);
            // 
            // mnuFormatSendToBack
            // 
            this.mnuFormatSendToBack.Index = 6;
            this.mnuFormatSendToBack.Text = "Send to Back";
            this.mnuFormatSendToBack.Click += new System.EventHandler(this.mnuFormatSendToBack_Click);
            // 
            // mnuFormatSep2
            // 
            this.mnuFormatSep2.Index = 7;
            this.mnuFormatSep2.Text = "-";
            // 
            // mnuFormatLock
            // 
            this.mnuFormatLock.Index = 8;
            this.mnuFormatLock.Text = "Lock Controls";
            this.mnuFormatLock.Click += new System.EventHandler(this.mnuFormatLockControls_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.Index = -1;
            this.mnuTools.Text = "";
            // 
            // mnuToolsAddInManager
            // 
            this.mnuToolsAddInManager.Index = -1;
            this.mnuToolsAddInManager.Text = "";
            // 
            // mnuToolsSep
            // 
            this.mnuToolsSep.Index = -1;
            this.mnuToolsSep.Text = "";
            // 
            // mnuHelp
            // 
            this.mnuHelp.Index = -1;
            this.mnuHelp.Text = "";
            // 
            // mnuHelpActiveReports
            // 
            this.mnuHelpActiveReports.Index = -1;
            this.mnuHelpActiveReports.Text = "";
            // 
            // mnuHelpSep
            // 
            this.mnuHelpSep.Index = -1;
            this.mnuHelpSep.Text = "";
            // 
            // mnuHelpAbout
            // 
            this.mnuHelpAbout.Index = -1;
            this.mnuHelpAbout.Text = "";
            // 
            // dlgSaveFile
            // 
            this.dlgSaveFile.FileName = "doc1";
            // 
            // cboClassName
            // 
            this.cboClassName.Location = new System.Drawing.Point(159, 672);
            this.cboClassName.Name = "cboClassName";
            this.cboClassName.Size = new System.Drawing.Size(142, 21);
            this.cboClassName.TabIndex = 18;
            this.cboClassName.SelectedIndexChanged += new System.EventHandler(this.cboClassName_SelectedIndexChanged);
            // 
            // cboFormatFonts
            // 
            this.cboFormatFonts.Location = new System.Drawing.Point(305, 673);
            this.cboFormatFonts.Name = "cboFormatFonts";
            this.cboFormatFonts.Size = new System.Drawing.Size(142, 21);
            this.cboFormatFonts.TabIndex = 19;
            this.cboFormatFonts.SelectedIndexChanged += new System.EventHandler(this.cboFormatFonts_SelectedIndexChanged);
            // 
            // cboFormatFontSize
            // 
            this.cboFormatFontSize.Location = new System.Drawing.Point(450, 673);
            this.cboFormatFontSize.Name = "cboFormatFontSize";
            this.cboFormatFontSize.Size = new System.Drawing.Size(138, 21);
            this.cboFormatFontSize.TabIndex = 20;
            this.cboFormatFontSize.SelectedIndexChanged += new System.EventHandler(this.cboFormatFontSize_SelectedIndexChanged);
            // 
            // imgAlign
            // 
            this.imgAlign.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgAlign.ImageStream")));
            this.imgAlign.TransparentColor = System.Drawing.Color.Transparent;
            this.imgAlign.Images.SetKeyName(0, "");
            this.imgAlign.Images.SetKeyName(1, "");
            this.imgAlign.Images.SetKeyName(2, "");
            this.imgAlign.Images.SetKeyName(3, "");
            this.imgAlign.Images.SetKeyName(4, "");
            this.imgAlign.Images.SetKeyName(5, "");
            this.imgAlign.Images.SetKeyName(6, "");
            this.imgAlign.Images.SetKeyName(7, "");
            this.imgAlign.Images.SetKeyName(8, "");
            this.imgAlign.Images.SetKeyName(9, "");
            this.imgAlign.Images.SetKeyName(10, "");
            this.imgAlign.Images.SetKeyName(11, "");
            this.imgAlign.Images.SetKeyName(12, "");
            this.imgAlign.Images.SetKeyName(13, "");
            this.imgAlign.Images.SetKeyName(14, "");
            this.imgAlign.Images.SetKeyName(15, "");
            this.imgAlign.Images.SetKeyName(16, "");
            this.imgAlign.Images.SetKeyName(17, "");
            this.imgAlign.Images.SetKeyName(18, "");
            // 
            // imgFormat
            // 
            this.imgFormat.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgFormat.ImageStream")));
            this.imgFormat.TransparentColor = System.Drawing.Color.Transparent;
            this.imgFormat.Images.SetKeyName(0, "");
            this.imgFormat.Images.SetKeyName(1, "");
            this.imgFormat.Images.SetKeyName(2, "");
            this.imgFormat.Images.SetKeyName(3, "");
            this.imgFormat.Images.SetKeyName(4, "");
            this.imgFormat.Images.SetKeyName(5, "");
            this.imgFormat.Images.SetKeyName(6, "");
            this.imgFormat.Images.SetKeyName(7, "");
            this.imgFormat.Images.SetKeyName(8, "");
            this.imgFormat.Images.SetKeyName(9, "");
            this.imgFormat.Images.SetKeyName(10, "");
            this.imgFormat.Images.SetKeyName(11, "");
            this.imgFormat.Images.SetKeyName(12, "");
            this.imgFormat.Images.SetKeyName(13, "");
            this.imgFormat.Images.SetKeyName(14, "");
            // 
            // sb
            // 
            this.sb.Location = new System.Drawing.Point(0, 458);
            this.sb.Name = "sb";
            this.sb.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.sbpStatus});
            this.sb.ShowPanels = true;
            this.sb.Size = new System.Drawing.Size(680, 22);
            this.sb.TabIndex = 0;
            // 
            // sbpStatus
            // 
            this.sbpStatus.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.sbpStatus.Name = "sbpStatus";
            this.sbpStatus.Text = "Ready";
            this.sbpStatus.Width = 663;
            // 
            // pnlPropertyWindow
            // 
            this.pnlPropertyWindow.Controls.Add(this.arReportExplorer);
            this.pnlPropertyWindow.Controls.Add(this.splitH);
            this.pnlPropertyWindow.Controls.Add(this.pnlProperties);
            this.pnlPropertyWindow.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPropertyWindow.Location = new System.Drawing.Point(429, 16);
            this.pnlPropertyWindow.Name = "pnlPropertyWindow";
            this.pnlPropertyWindow.Size = new System.Drawing.Size(216, 321);
            this.pnlPropertyWindow.TabIndex = 19;
            // 
            // arReportExplorer
            // 
            this.arReportExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arReportExplorer.Location = new System.Drawing.Point(0, 0);
            this.arReportExplorer.Name = "arReportExplorer";
            this.arReportExplorer.ReportDesigner = this.ardMain;
            this.arReportExplorer.Size = new System.Drawing.Size(216, 148);
            this.arReportExplorer.TabIndex = 4;
            // 
            // ardMain
            // 
            this.ardMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ardMain.IsDirty = false;
            this.ardMain.Location = new System.Drawing.Point(3, 16);
            this.ardMain.LockControls = false;
            this.ardMain.Name = "ardMain";
            this.ardMain.PropertyGrid = null;
            this.ardMain.ReportTabsVisible = true;
            this.ardMain.ShowDataSourceIcon = true;
            this.ardMain.Size = new System.Drawing.Size(420, 321);
            this.ardMain.TabIndex = 0;
            this.ardMain.TabStop = false;
            this.ardMain.Toolbox = null;
            this.ardMain.ToolBoxItem = null;
            this.ardMain.SelectionChanged += new DataDynamics.ActiveReports.Design.SelectionChangedEventHandler(this.ardMain_SelectionChanged);
            this.ardMain.Load += new System.EventHandler(this.ardMain_Load);
            this.ardMain.StatusChanged += new DataDynamics.ActiveReports.Design.StatusChangedEventHandler(this.ardMain_StatusChanged);
            this.ardMain.LayoutChanged += new DataDynamics.ActiveReports.Design.LayoutChangedEventHandler(this.ardMain_LayoutChanged);
            // 
            // splitH
            // 
            this.splitH.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitH.Location = new System.Drawing.Point(0, 139);
            this.splitH.Name = "splitH";
            this.splitH.Size = new System.Drawing.Size(216, 6);
            this.splitH.TabIndex = 5;
            this.splitH.TabStop = false;
            // 
            // pnlProperties
            // 
            this.pnlProperties.Controls.Add(this.arPropertyGrid);
            this.pnlProperties.Controls.Add(this.cboPropList);
            this.pnlProperties.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlProperties.Location = new System.Drawing.Point(0, 145);
            this.pnlProperties.Name = "pnlProperties";
            this.pnlProperties.Size = new System.Drawing.Size(216, 176);
            this.pnlProperties.TabIndex = 6;
            // 
            // arPropertyGrid
            // 
            this.arPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arPropertyGrid.HelpVisible = false;
            this.arPropertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.arPropertyGrid.Location = new System.Drawing.Point(0, 21);
            this.arPropertyGrid.Name = "arPropertyGrid";
            this.arPropertyGrid.Size = new System.Drawing.Size(216, 155);
            this.arPropertyGrid.TabIndex = 1;
            this.arPropertyGrid.ToolbarVisible = false;
            // 
            // cboPropList
            // 
            this.cboPropList.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboPropList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPropList.Location = new System.Drawing.Point(0, 0);
            this.cboPropList.Name = "cboPropList";
            this.cboPropList.Size = new System.Drawing.Size(216, 21);
            this.cboPropList.TabIndex = 0;
            this.cboPropList.SelectedIndexChanged += new System.EventHandler(this.cboPropList_SelectedIndexChanged);
            this.cboPropList.DropDown += new System.EventHandler(this.cboPropList_DropDown);
            // 
            // pnlDesigner
            // 
            this.pnlDesigner.Controls.Add(this.grpDesignSurface);
            this.pnlDesigner.Controls.Add(this.tbToolbox);
            this.pnlDesigner.Controls.Add(this.tbAlign);
            this.pnlDesigner.Controls.Add(this.tbFormat);
            this.pnlDesigner.Controls.Add(this.tbStandard);
            this.pnlDesigner.Controls.Add(this.btnCancel);
            this.pnlDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesigner.Location = new System.Drawing.Point(0, 0);
            this.pnlDesigner.Name = "pnlDesigner";
            this.pnlDesigner.Size = new System.Drawing.Size(672, 432);
            this.pnlDesigner.TabIndex = 20;
            // 
            // grpDesignSurface
            // 
            this.grpDesignSurface.Controls.Add(this.ardMain);
            this.grpDesignSurface.Controls.Add(this.splitVR);
            this.grpDesignSurface.Controls.Add(this.pnlPropertyWindow);
            this.grpDesignSurface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDesignSurface.Location = new System.Drawing.Point(24, 92);
            this.grpDesignSurface.Name = "grpDesignSurface";
            this.grpDesignSurface.Size = new System.Drawing.Size(648, 340);
            this.grpDesignSurface.TabIndex = 20;
            this.grpDesignSurface.TabStop = false;
            // 
            // splitVR
            // 
            this.splitVR.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitVR.Location = new System.Drawing.Point(423, 16);
            this.splitVR.Name = "splitVR";
            this.splitVR.Size = new System.Drawing.Size(6, 321);
            this.splitVR.TabIndex = 6;
            this.splitVR.TabStop = false;
            // 
            // tbToolbox
            // 
            this.tbToolbox.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbToolbox.AutoSize = false;
            this.tbToolbox.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tBOXPointer,
            this.tBOXLabel,
            this.tBOXTextbox,
            this.tBOXCheckbox,
            this.tBOXPicture,
            this.tBOXShape,
            this.tBOXLine,
            this.tBOXRichText,
            this.tBOXSubReport,
            this.tBOXPageBreak,
            this.tBOXBarcode});
            this.tbToolbox.ButtonSize = new System.Drawing.Size(39, 18);
            this.tbToolbox.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbToolbox.DropDownArrows = true;
            this.tbToolbox.ImageList = this.imgToolbox;
            this.tbToolbox.Location = new System.Drawing.Point(0, 92);
            this.tbToolbox.Name = "tbToolbox";
            this.tbToolbox.ShowToolTips = true;
            this.tbToolbox.Size = new System.Drawing.Size(24, 340);
            this.tbToolbox.TabIndex = 4;
            this.tbToolbox.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbToolbox_ButtonClick);
            // 
            // tBOXPointer
            // 
            this.tBOXPointer.ImageIndex = 0;
            this.tBOXPointer.Name = "tBOXPointer";
            this.tBOXPointer.Pushed = true;
            this.tBOXPointer.Tag = "Pointer";
            this.tBOXPointer.ToolTipText = "Pointer";
            // 
            // tBOXLabel
            // 
            this.tBOXLabel.ImageIndex = 1;
            this.tBOXLabel.Name = "tBOXLabel";
            this.tBOXLabel.Tag = "Label";
            this.tBOXLabel.ToolTipText = "Label";
            // 
            // tBOXTextbox
            // 
            this.tBOXTextbox.ImageIndex = 2;
            this.tBOXTextbox.Name = "tBOXTextbox";
            this.tBOXTextbox.Tag = "Textbox";
            this.tBOXTextbox.ToolTipText = "Textbox";
            // 
            // tBOXCheckbox
            // 
            this.tBOXCheckbox.ImageIndex = 3;
            this.tBOXCheckbox.Name = "tBOXCheckbox";
            this.tBOXCheckbox.Tag = "Checkbox";
            this.tBOXCheckbox.ToolTipText = "Checkbox";
            // 
            // tBOXPicture
            // 
            this.tBOXPicture.ImageIndex = 4;
            this.tBOXPicture.Name = "tBOXPicture";
            this.tBOXPicture.Tag = "Picture";
            this.tBOXPicture.ToolTipText = "Picture";
            // 
            // tBOXShape
            // 
            this.tBOXShape.ImageIndex = 5;
            this.tBOXShape.Name = "tBOXShape";
            this.tBOXShape.Tag = "Shape";
            this.tBOXShape.ToolTipText = "Shape";
            // 
            // tBOXLine
            // 
            this.tBOXLine.ImageIndex = 6;
            this.tBOXLine.Name = "tBOXLine";
            this.tBOXLine.Tag = "Line";
            this.tBOXLine.ToolTipText = "Line";
            // 
            // tBOXRichText
            // 
            this.tBOXRichText.ImageIndex = 7;
            this.tBOXRichText.Name = "tBOXRichText";
            this.tBOXRichText.Tag = "RichText";
            this.tBOXRichText.ToolTipText = "Rich Textbox";
            // 
            // tBOXSubReport
            // 
            this.tBOXSubReport.ImageIndex = 8;
            this.tBOXSubReport.Name = "tBOXSubReport";
            this.tBOXSubReport.Tag = "SubReport";
            this.tBOXSubReport.ToolTipText = "SubReport";
            // 
            // tBOXPageBreak
            // 
            this.tBOXPageBreak.ImageIndex = 9;
            this.tBOXPageBreak.Name = "tBOXPageBreak";
            this.tBOXPageBreak.Tag = "PageBreak";
            this.tBOXPageBreak.ToolTipText = "Page Break";
            // 
            // tBOXBarcode
            // 
            this.tBOXBarcode.ImageIndex = 10;
            this.tBOXBarcode.Name = "tBOXBarcode";
            this.tBOXBarcode.Tag = "Barcode";
            this.tBOXBarcode.ToolTipText = "Barcode";
            // 
            // tbAlign
            // 
            this.tbAlign.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbAlign.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tAlignBringToFront,
            this.tAlignSendToBack,
            this.tAlignSep1,
            this.tAlignLefts,
            this.tAlignCenters,
            this.tAlignRights,
            this.tAlignSep2,
            this.tAlignTops,
            this.tAlignMiddles,
            this.tAlignBottoms,
            this.tAlignSep3,
            this.tAlignToGrid,
            this.tAlignSizeSameWidth,
            this.tAlignSizeSameHeight,
            this.tAlignSizeSameBoth,
            this.tAlignSep4,
            this.tAlignDecreaseHorizSpace,
            this.tAlignMakeHorizSpaceEqual,
            this.tAlignIncreaseHorizSpace,
            this.tAlignSep5,
            this.tAlignDecreaseVertSpace,
            this.tAlignMakeVertSpaceEqual,
            this.tAlignIncreaseVertSpace,
            this.tAlignSep6,
            this.tAlignLock});
            this.tbAlign.ButtonSize = new System.Drawing.Size(39, 18);
            this.tbAlign.DropDownArrows = true;
            this.tbAlign.ImageList = this.imgAlign;
            this.tbAlign.Location = new System.Drawing.Point(0, 64);
            this.tbAlign.Name = "tbAlign";
            this.tbAlign.ShowToolTips = true;
            this.tbAlign.Size = new System.Drawing.Size(672, 28);
            this.tbAlign.TabIndex = 3;
            this.tbAlign.Wrappable = false;
            this.tbAlign.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbAlign_ButtonClick);
            // 
            // tAlignBringToFront
            // 
            this.tAlignBringToFront.ImageIndex = 0;
            this.tAlignBringToFront.Name = "tAlignBringToFront";
            this.tAlignBringToFront.Tag = "BringToFront";
            this.tAlignBringToFront.ToolTipText = "Bring To Front";
            // 
            // tAlignSendToBack
            // 
            this.tAlignSendToBack.ImageIndex = 1;
            this.tAlignSendToBack.Name = "tAlignSendToBack";
            this.tAlignSendToBack.Tag = "SendToBack";
            this.tAlignSendToBack.ToolTipText = "Send to Back";
            // 
            // tAlignSep1
            // 
            this.tAlignSep1.Name = "tAlignSep1";
            this.tAlignSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tAlignLefts
            // 
            this.tAlignLefts.ImageIndex = 2;
            this.tAlignLefts.Name = "tAlignLefts";
            this.tAlignLefts.Tag = "AlignLefts";
            this.tAlignLefts.ToolTipText = "Align Lefts";
            // 
            // tAlignCenters
            // 
            this.tAlignCenters.ImageIndex = 3;
            this.tAlignCenters.Name = "tAlignCenters";
            this.tAlignCenters.Tag = "AlignCenters";
            this.tAlignCenters.ToolTipText = "Align Centers";
            // 
            // tAlignRights
            // 
            this.tAlignRights.ImageIndex = 4;
            this.tAlignRights.Name = "tAlignRights";
            this.tAlignRights.Tag = "AlignRights";
            this.tAlignRights.ToolTipText = "AlignRights";
            // 
            // tAlignSep2
            // 
            this.tAlignSep2.Name = "tAlignSep2";
            this.tAlignSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tAlignTops
            // 
            this.tAlignTops.ImageIndex = 5;
            this.tAlignTops.Name = "tAlignTops";
            this.tAlignTops.Tag = "AlignTops";
            this.tAlignTops.ToolTipText = "Align Tops";
            // 
            // tAlignMiddles
            // 
            this.tAlignMiddles.ImageIndex = 6;
            this.tAlignMiddles.Name = "tAlignMiddles";
            this.tAlignMiddles.Tag = "AlignMiddles";
            this.tAlignMiddles.ToolTipText = "Align Middles";
            // 
            // tAlignBottoms
            // 
            this.tAlignBottoms.ImageIndex = 7;
            this.tAlignBottoms.Name = "tAlignBottoms";
            this.tAlignBottoms.Tag = "AlignBottoms";
            this.tAlignBottoms.ToolTipText = "Align Bottoms";
            // 
            // tAlignSep3
            // 
            this.tAlignSep3.Name = "tAlignSep3";
            this.tAlignSep3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tAlignToGrid
            // 
            this.tAlignToGrid.ImageIndex = 8;
            this.tAlignToGrid.Name = "tAlignToGrid";
            this.tAlignToGrid.Tag = "AlignToGrid";
            this.tAlignToGrid.ToolTipText = "Align to Grid";
            // 
            // tAlignSizeSameWidth
            // 
            this.tAlignSizeSameWidth.ImageIndex = 9;
            this.tAlignSizeSameWidth.Name = "tAlignSizeSameWidth";
            this.tAlignSizeSameWidth.Tag = "MakeSameWidth";
            this.tAlignSizeSameWidth.ToolTipText = "Size Same Width";
            // 
            // tAlignSizeSameHeight
            // 
            this.tAlignSizeSameHeight.ImageIndex = 10;
            this.tAlignSizeSameHeight.Name = "tAlignSizeSameHeight";
            this.tAlignSizeSameHeight.Tag = "MakeSameHeight";
            this.tAlignSizeSameHeight.ToolTipText = "Size Same Height";
            // 
            // tAlignSizeSameBoth
            // 
            this.tAlignSizeSameBoth.ImageIndex = 11;
            this.tAlignSizeSameBoth.Name = "tAlignSizeSameBoth";
            this.tAlignSizeSameBoth.Tag = "MakeSameSize";
            this.tAlignSizeSameBoth.ToolTipText = "Size Same Height + Width";
            // 
            // tAlignSep4
            // 
            this.tAlignSep4.Name = "tAlignSep4";
            this.tAlignSep4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tAlignDecreaseHorizSpace
            // 
            this.tAlignDecreaseHorizSpace.ImageIndex = 13;
            this.tAlignDecreaseHorizSpace.Name = "tAlignDecreaseHorizSpace";
            this.tAlignDecreaseHorizSpace.Tag = "DecreaseHorizSpace";
            this.tAlignDecreaseHorizSpace.ToolTipText = "Decrease Horizontal Space";
            // 
            // tAlignMakeHorizSpaceEqual
            // 
            this.tAlignMakeHorizSpaceEqual.ImageIndex = 14;
            this.tAlignMakeHorizSpaceEqual.Name = "tAlignMakeHorizSpaceEqual";
            this.tAlignMakeHorizSpaceEqual.Tag = "MakeHorizSpaceEqual";
            this.tAlignMakeHorizSpaceEqual.ToolTipText = "Set Horizontal Space Equal";
            // 
            // tAlignIncreaseHorizSpace
            // 
            this.tAlignIncreaseHorizSpace.ImageIndex = 15;
            this.tAlignIncreaseHorizSpace.Name = "tAlignIncreaseHorizSpace";
            this.tAlignIncreaseHorizSpace.Tag = "IncreaseHorizSpace";
            this.tAlignIncreaseHorizSpace.ToolTipText = "Increase Horizontal Space";
            // 
            // tAlignSep5
            // 
            this.tAlignSep5.Name = "tAlignSep5";
            this.tAlignSep5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tAlignDecreaseVertSpace
            // 
            this.tAlignDecreaseVertSpace.ImageIndex = 16;
            this.tAlignDecreaseVertSpace.Name = "tAlignDecreaseVertSpace";
            this.tAlignDecreaseVertSpace.Tag = "DecreaseVertSpace";
            this.tAlignDecreaseVertSpace.ToolTipText = "Decrease Veritcal Space";
            // 
            // tAlignMakeVertSpaceEqual
            // 
            this.tAlignMakeVertSpaceEqual.ImageIndex = 17;
            this.tAlignMakeVertSpaceEqual.Name = "tAlignMakeVertSpaceEqual";
            this.tAlignMakeVertSpaceEqual.Tag = "MakeVertSpaceEqual";
            this.tAlignMakeVertSpaceEqual.ToolTipText = "Set Vertical Space Equal";
            // 
            // tAlignIncreaseVertSpace
            // 
            this.tAlignIncreaseVertSpace.ImageIndex = 18;
            this.tAlignIncreaseVertSpace.Name = "tAlignIncreaseVertSpace";
            this.tAlignIncreaseVertSpace.Tag = "IncreaseVertSpace";
            this.tAlignIncreaseVertSpace.ToolTipText = "Increase Vertical Space";
            // 
            // tAlignSep6
            // 
            this.tAlignSep6.Name = "tAlignSep6";
            this.tAlignSep6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tAlignLock
            // 
            this.tAlignLock.ImageIndex = 12;
            this.tAlignLock.Name = "tAlignLock";
            this.tAlignLock.Tag = "Lock";
            this.tAlignLock.ToolTipText = "Lock";
            // 
            // tbFormat
            // 
            this.tbFormat.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbFormat.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tFormatBold,
            this.tFormatItalic,
            this.tFormatUnderline,
            this.tFormatFontSettings,
            this.tFormatSep1,
            this.tFormatLeftAlign,
            this.tFormatCenterAlign,
            this.tFormatRightAlign,
            this.tFormatSep2,
            this.tFormatBullets,
            this.tFormatOutdent,
            this.tFormatIndent,
            this.tFormatSep3,
            this.tFormatBackColor,
            this.tFormatForeColor,
            this.tFormatLineColor,
            this.tFormatLineStyle,
            this.tFormatBorder});
            this.tbFormat.ButtonSize = new System.Drawing.Size(39, 18);
            this.tbFormat.DropDownArrows = true;
            this.tbFormat.ImageList = this.imgFormat;
            this.tbFormat.Location = new System.Drawing.Point(0, 28);
            this.tbFormat.Name = "tbFormat";
            this.tbFormat.ShowToolTips = true;
            this.tbFormat.Size = new System.Drawing.Size(672, 36);
            this.tbFormat.TabIndex = 2;
            this.tbFormat.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbFormat_ButtonClick);
            // 
            // tFormatBold
            // 
            this.tFormatBold.ImageIndex = 0;
            this.tFormatBold.Name = "tFormatBold";
            this.tFormatBold.Tag = "Bold";
            this.tFormatBold.ToolTipText = "Bold";
            // 
            // tFormatItalic
            // 
            this.tFormatItalic.ImageIndex = 1;
            this.tFormatItalic.Name = "tFormatItalic";
            this.tFormatItalic.Tag = "Italic";
            this.tFormatItalic.ToolTipText = "Italic";
            // 
            // tFormatUnderline
            // 
            this.tFormatUnderline.ImageIndex = 2;
            this.tFormatUnderline.Name = "tFormatUnderline";
            this.tFormatUnderline.Tag = "Underline";
            this.tFormatUnderline.ToolTipText = "Underline";
            // 
            // tFormatFontSettings
            // 
            this.tFormatFontSettings.ImageIndex = 3;
            this.tFormatFontSettings.Name = "tFormatFontSettings";
            this.tFormatFontSettings.Tag = "FontSettings";
            this.tFormatFontSettings.ToolTipText = "FontSettings";
            // 
            // tFormatSep1
            // 
            this.tFormatSep1.Name = "tFormatSep1";
            this.tFormatSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tFormatLeftAlign
            // 
            this.tFormatLeftAlign.ImageIndex = 4;
            this.tFormatLeftAlign.Name = "tFormatLeftAlign";
            this.tFormatLeftAlign.Tag = "LeftAlign";
            this.tFormatLeftAlign.ToolTipText = "Left Align";
            // 
            // tFormatCenterAlign
            // 
            this.tFormatCenterAlign.ImageIndex = 5;
            this.tFormatCenterAlign.Name = "tFormatCenterAlign";
            this.tFormatCenterAlign.Tag = "CenterAlign";
            this.tFormatCenterAlign.ToolTipText = "Center Align";
            // 
            // tFormatRightAlign
            // 
            this.tFormatRightAlign.ImageIndex = 6;
            this.tFormatRightAlign.Name = "tFormatRightAlign";
            this.tFormatRightAlign.Tag = "RightAlign";
            this.tFormatRightAlign.ToolTipText = "Right Align";
            // 
            // tFormatSep2
            // 
            this.tFormatSep2.Name = "tFormatSep2";
            this.tFormatSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tFormatBullets
            // 
            this.tFormatBullets.ImageIndex = 7;
            this.tFormatBullets.Name = "tFormatBullets";
            this.tFormatBullets.Tag = "Bullets";
            this.tFormatBullets.ToolTipText = "Format Bullets";
            // 
            // tFormatOutdent
            // 
            this.tFormatOutdent.ImageIndex = 8;
            this.tFormatOutdent.Name = "tFormatOutdent";
            this.tFormatOutdent.Tag = "Outdent";
            this.tFormatOutdent.ToolTipText = "Outdent";
            // 
            // tFormatIndent
            // 
            this.tFormatIndent.ImageIndex = 9;
            this.tFormatIndent.Name = "tFormatIndent";
            this.tFormatIndent.Tag = "Indent";
            this.tFormatIndent.ToolTipText = "Indent";
            // 
            // tFormatSep3
            // 
            this.tFormatSep3.Name = "tFormatSep3";
            this.tFormatSep3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tFormatBackColor
            // 
            this.tFormatBackColor.ImageIndex = 10;
            this.tFormatBackColor.Name = "tFormatBackColor";
            this.tFormatBackColor.Tag = "BackColor";
            this.tFormatBackColor.ToolTipText = "BackColor";
            // 
            // tFormatForeColor
            // 
            this.tFormatForeColor.ImageIndex = 11;
            this.tFormatForeColor.Name = "tFormatForeColor";
            this.tFormatForeColor.Tag = "ForeColor";
            this.tFormatForeColor.ToolTipText = "ForeColor";
            // 
            // tFormatLineColor
            // 
            this.tFormatLineColor.ImageIndex = 12;
            this.tFormatLineColor.Name = "tFormatLineColor";
            this.tFormatLineColor.Tag = "LineColor";
            this.tFormatLineColor.ToolTipText = "LineColor";
            // 
            // tFormatLineStyle
            // 
            this.tFormatLineStyle.DropDownMenu = this.cxtLineStyle;
            this.tFormatLineStyle.ImageIndex = 13;
            this.tFormatLineStyle.Name = "tFormatLineStyle";
            this.tFormatLineStyle.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
            this.tFormatLineStyle.Tag = "LineStyle";
            this.tFormatLineStyle.ToolTipText = "LineStyle";
            // 
            // cxtLineStyle
            // 
            this.cxtLineStyle.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuLineTransparent,
            this.mnuLineSolid,
            this.mnuLineDash,
            this.mnuLineDot,
            this.mnuLineDashDot,
            this.mnuLineDashDotDot});
            // 
            // mnuLineTransparent
            // 
            this.mnuLineTransparent.Index = 0;
            this.mnuLineTransparent.Text = "Transparent";
            this.mnuLineTransparent.Click += new System.EventHandler(this.mnuLineTransparent_Click);
            // 
            // mnuLineSolid
            // 
            this.mnuLineSolid.Index = 1;
            this.mnuLineSolid.Text = "Soild";
            this.mnuLineSolid.Click += new System.EventHandler(this.mnuLineSolid_Click);
            // 
            // mnuLineDash
            // 
            this.mnuLineDash.Index = 2;
            this.mnuLineDash.Text = "Dash";
            this.mnuLineDash.Click += new System.EventHandler(this.mnuLineDash_Click);
            // 
            // mnuLineDot
            // 
            this.mnuLineDot.Index = 3;
            this.mnuLineDot.Text = "Dot";
            this.mnuLineDot.Click += new System.EventHandler(this.mnuLineDot_Click);
            // 
            // mnuLineDashDot
            // 
            this.mnuLineDashDot.Index = 4;
            this.mnuLineDashDot.Text = "DashDot";
            this.mnuLineDashDot.Click += new System.EventHandler(this.mnuLineDashDot_Click);
            // 
            // mnuLineDashDotDot
            // 
            this.mnuLineDashDotDot.Index = 5;
            this.mnuLineDashDotDot.Text = "DashDotDot";
            this.mnuLineDashDotDot.Click += new System.EventHandler(this.mnuLineDashDotDot_Click);
            // 
            // tFormatBorder
            // 
            this.tFormatBorder.ImageIndex = 14;
            this.tFormatBorder.Name = "tFormatBorder";
            this.tFormatBorder.Tag = "Border";
            this.tFormatBorder.ToolTipText = "Format Border";
            // 
            // tbStandard
            // 
            this.tbStandard.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbStandard.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tSTDNewReport,
            this.tSTDSep1,
            this.tSTDOpen,
            this.tSTDSave,
            this.tSTDSaveAs,
            this.tSTDSep2,
            this.tSTDUndo,
            this.tSTDCut,
            this.tSTDCopy,
            this.tSTDPaste,
            this.tSTDDelete,
            this.tSTDSep4,
            this.tSTDGroupReorder});
            this.tbStandard.ButtonSize = new System.Drawing.Size(39, 18);
            this.tbStandard.DropDownArrows = true;
            this.tbStandard.ImageList = this.imgStandard;
            this.tbStandard.Location = new System.Drawing.Point(0, 0);
            this.tbStandard.Name = "tbStandard";
            this.tbStandard.ShowToolTips = true;
            this.tbStandard.Size = new System.Drawing.Size(672, 28);
            this.tbStandard.TabIndex = 1;
            this.tbStandard.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbStandard_ButtonClick);
            // 
            // tSTDNewReport
            // 
            this.tSTDNewReport.ImageIndex = 8;
            this.tSTDNewReport.Name = "tSTDNewReport";
            this.tSTDNewReport.Tag = "NewReport";
            this.tSTDNewReport.ToolTipText = "New Report";
            // 
            // tSTDSep1
            // 
            this.tSTDSep1.Name = "tSTDSep1";
            this.tSTDSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tSTDOpen
            // 
            this.tSTDOpen.ImageIndex = 10;
            this.tSTDOpen.Name = "tSTDOpen";
            this.tSTDOpen.Tag = "Open";
            this.tSTDOpen.ToolTipText = "Open";
            // 
            // tSTDSave
            // 
            this.tSTDSave.ImageIndex = 14;
            this.tSTDSave.Name = "tSTDSave";
            this.tSTDSave.Tag = "Save";
            this.tSTDSave.ToolTipText = "Save";
            // 
            // tSTDSaveAs
            // 
            this.tSTDSaveAs.ImageIndex = 15;
            this.tSTDSaveAs.Name = "tSTDSaveAs";
            this.tSTDSaveAs.Tag = "SaveAs";
            this.tSTDSaveAs.ToolTipText = "Save As";
            // 
            // tSTDSep2
            // 
            this.tSTDSep2.Name = "tSTDSep2";
            this.tSTDSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tSTDUndo
            // 
            this.tSTDUndo.Enabled = false;
            this.tSTDUndo.ImageIndex = 5;
            this.tSTDUndo.Name = "tSTDUndo";
            this.tSTDUndo.Tag = "Undo";
            this.tSTDUndo.ToolTipText = "Undo";
            // 
            // tSTDCut
            // 
            this.tSTDCut.Enabled = false;
            this.tSTDCut.ImageIndex = 1;
            this.tSTDCut.Name = "tSTDCut";
            this.tSTDCut.Tag = "Cut";
            this.tSTDCut.ToolTipText = "Cut";
            // 
            // tSTDCopy
            // 
            this.tSTDCopy.Enabled = false;
            this.tSTDCopy.ImageIndex = 0;
            this.tSTDCopy.Name = "tSTDCopy";
            this.tSTDCopy.Tag = "Copy";
            this.tSTDCopy.ToolTipText = "Copy";
            // 
            // tSTDPaste
            // 
            this.tSTDPaste.Enabled = false;
            this.tSTDPaste.ImageIndex = 3;
            this.tSTDPaste.Name = "tSTDPaste";
            this.tSTDPaste.Tag = "Paste";
            this.tSTDPaste.ToolTipText = "Paste";
            // 
            // tSTDDelete
            // 
            this.tSTDDelete.Enabled = false;
            this.tSTDDelete.ImageIndex = 2;
            this.tSTDDelete.Name = "tSTDDelete";
            this.tSTDDelete.Tag = "Delete";
            this.tSTDDelete.ToolTipText = "Delete";
            // 
            // tSTDSep4
            // 
            this.tSTDSep4.Name = "tSTDSep4";
            this.tSTDSep4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tSTDGroupReorder
            // 
            this.tSTDGroupReorder.ImageIndex = 4;
            this.tSTDGroupReorder.Name = "tSTDGroupReorder";
            this.tSTDGroupReorder.Tag = "ReorderGroups";
            this.tSTDGroupReorder.ToolTipText = "Reorder Groups";
            // 
            // btnCancel
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance2;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(576, 48);
            this.btnCancel.Name = "btnCancel";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance3;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(40, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.pagDesign);
            this.tabMain.Controls.Add(this.pagPreview);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(680, 458);
            this.tabMain.TabIndex = 21;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // pagDesign
            // 
            this.pagDesign.Controls.Add(this.pnlDesigner);
            this.pagDesign.Location = new System.Drawing.Point(4, 22);
            this.pagDesign.Name = "pagDesign";
            this.pagDesign.Size = new System.Drawing.Size(672, 432);
            this.pagDesign.TabIndex = 0;
            this.pagDesign.Text = "Design";
            // 
            // pagPreview
            // 
            this.pagPreview.Controls.Add(this.arvMain);
            this.pagPreview.Location = new System.Drawing.Point(4, 22);
            this.pagPreview.Name = "pagPreview";
            this.pagPreview.Size = new System.Drawing.Size(672, 432);
            this.pagPreview.TabIndex = 1;
            this.pagPreview.Text = "Preview";
            // 
            // arvMain
            // 
            this.arvMain.BackColor = System.Drawing.SystemColors.Control;
            this.arvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arvMain.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
            this.arvMain.Location = new System.Drawing.Point(0, 0);
            this.arvMain.Name = "arvMain";
            this.arvMain.ReportViewer.BackColor = System.Drawing.SystemColors.Control;
            this.arvMain.ReportViewer.CurrentPage = 0;
            this.arvMain.ReportViewer.MultiplePageCols = 3;
            this.arvMain.ReportViewer.MultiplePageRows = 2;
            this.arvMain.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
            this.arvMain.Size = new System.Drawing.Size(672, 432);
            this.arvMain.TabIndex = 0;
            this.arvMain.TableOfContents.Text = "Contents";
            this.arvMain.TableOfContents.Width = 200;
            this.arvMain.TabTitleLength = 35;
            this.arvMain.Toolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // ReportDesigner
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(680, 480);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.cboFormatFontSize);
            this.Controls.Add(this.cboFormatFonts);
            this.Controls.Add(this.cboClassName);
            this.Controls.Add(this.sb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mnuMain;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "ReportDesigner";
            this.Text = "Report Designer";
            this.Load += new System.EventHandler(this.DiamondReportsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sbpStatus)).EndInit();
            this.pnlPropertyWindow.ResumeLayout(false);
            this.pnlProperties.ResumeLayout(false);
            this.pnlDesigner.ResumeLayout(false);
            this.pnlDesigner.PerformLayout();
            this.grpDesignSurface.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.pagDesign.ResumeLayout(false);
            this.pagPreview.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Public Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ReportDesigner()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        #endregion

        #region New Report Method

        /// <summary>
        /// Method used to create a new report.
        /// </summary>
        public object NewReport(string name)
		{
			// Replaces the designer's report with an empty one, names its document and returns the
			// report typed as object. The name matters because FillCombo uses Document.Name as the
			// first picker key. Unlike the toolbar and File menu New handlers, this leaves
			// _alreadySaved, _savedPath and the picker as they were. On a ReportException it logs,
			// shows a message box and returns null, so callers must check for null; other
			// exception types reach the caller.
			try
			{
			ardMain.NewReport();
			ardMain.Report.Document.Name = name;
			return this.ardMain.Report;      
			}
			catch (ReportException e)
			{

				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ReportDesigner", "NewReport");
				return null;
			}
		}

        #endregion

        #region Return Current Report Method

        /// <summary>
        /// Used to retunr the current Report object
        /// </summary>
        public object CurrentReport()
		{
			// Returns the designer's live report object typed as object; only a ReportException is
			// caught, in which case it is logged and null is returned.
			try
			{
			return this.ardMain.Report;  
			}
			catch (ReportException e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ReportDesigner", "CurrentReport");
				return null;
			}
		}

        #endregion 

        #region Align Toolbar Methods
        
        /// <summary>
		/// Executes when a Align Tools Bar Button is pressed.
		/// Method executes method based on the tag value of the
		/// button.
		/// </summary>
		/// <param name="sender">The Toolbar</param>
		/// <param name="e">Click</param>
		private void tbAlign_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// The "Lock" tag is handled here because GetActionFromString maps it to None: the
			// designer's LockControls is toggled directly and the button's Pushed state mirrors
			// the new value. Every other tag goes to ExecuteLayoutAction. Only ReportException is
			// caught, so other failures propagate to the toolbar event.
			try
			{
			if (e.Button.Tag.ToString() == "Lock")
			{
				this.ardMain.LockControls = !this.ardMain.LockControls;
				this.tAlignLock.Pushed = this.ardMain.LockControls;
			}

			else 
			{
				this.ExecuteLayoutAction(e.Button.Tag.ToString());
			}
			}
			catch (ReportException a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "tbAlign_ButtonClick");
			}
		}
        #endregion

        #region Format Toolbar Methods

        /// <summary>
		/// Executes a formatting based on the button selected
		/// from the Format Toolbar. Based on the Tag value assigned
		/// in the InitializeComponent Method.
		/// </summary>
		/// <param name="sender">The Format Toolbar</param>
		/// <param name="e">Click</param>
		private void tbFormat_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Every Format toolbar tag, including LineStyle and Border, is handed to
			// ExecuteLayoutAction with no exception handling here. The line-style choices
			// themselves come from the cxtLineStyle drop-down, whose items call SetLineStyle.
			this.ExecuteLayoutAction((string)e.Button.Tag);
		}

        #endregion

        #region Standard Toolbar

        /// <summary>
		/// Interprets the tag value.  Executes based on the
		/// return value of the Tag.
		/// </summary>
		/// <param name="sender">The Toolbar Object</param>
		/// <param name="e">The Button Clicked</param>
		private void tbStandard_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
			// Each tag is tested in its own if, and because the standard buttons carry distinct
			// tags at most one branch runs per click. New clears the save state so the next Save
			// shows the dialog again, then rebuilds the picker for the empty report.
			if ((string)e.Button.Tag == "NewReport")
			{
				this.ardMain.NewReport();
				this._alreadySaved = false;
				this._savedPath = "";
				this.FillCombo();
			}

			// Opening goes through the folder check and recent-list update in OpenReportFile,
			// which also refreshes the picker afterwards.
			if ((string)e.Button.Tag == "Open")
			{
				//this loads an .rpx file
				  this.OpenReportFile();
			}

			if ((string)e.Button.Tag == "Save")
			{
				this.SaveReportFile();
			}

			if ((string)e.Button.Tag == "SaveAs") 
			{
				this.SaveAsReportFile();
			}

			if ((string)e.Button.Tag == "ReportSettings") 
			{
				this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.EditSettings);
			}

			// Undo goes through the UndoManager rather than ExecuteAction; whether this button is
			// enabled is decided in StatusStandardToolbar from UndoCount.
			if ((string)e.Button.Tag == "Undo") 
			{
				this.ardMain.UndoManager.Undo();
			}

			if ((string)e.Button.Tag == "Cut") 
			{
				this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.Cut);
			}

			if ((string)e.Button.Tag == "Copy") 
			{
				this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.Copy);
			}

			if ((string)e.Button.Tag == "Paste") 
			{
				this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.Paste);
			}

			if ((string)e.Button.Tag == "Delete") 
			{
				this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.Delete);
			}

			if ((string)e.Button.Tag == "ReorderGroups") 
			{
				this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.ReorderGroups);
			}

			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "tbStandard_ButtonClick");
			}
			
		}
        #endregion

        #region Toolbox Toolbar
        
        /// <summary>
		/// The method executed when a toolbox button is
		/// clicked.  The ToolBoxItem Property is set to the
		/// clicked item, and all the buttons are reset.
		/// </summary>
		/// <param name="sender">The Toolbox ToolBar</param>
		/// <param name="e">The clicked Button</param>
		private void tbToolbox_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{

			// Any exception here, including one from a button whose Tag is null, is logged rather
			// than propagated.
			try {

			// Tags beginning with "System" leave ToolBoxItem unchanged. The Pointer button sets
			// ToolBoxItem to null so the next click on the surface selects instead of placing; any
			// other tag becomes the control type the designer will place.
			if (!((string)e.Button.Tag).StartsWith("System")) 
			{
				if (e.Button.Tag.ToString() != "Pointer")
				{
					this.ardMain.ToolBoxItem = e.Button.Tag.ToString();
				}
				else
				{
					this.ardMain.ToolBoxItem = null;
				}
			}
			// Clearing every button and then pushing only the clicked one makes the toolbox act as
			// a radio group: exactly one tool appears pressed after each click.
			this.ResetToolbox();
			e.Button.Pushed = true;

			}
			catch (Exception a) 
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "tbToolbox_ButtonClick");
			}
		}
        #endregion

        #region 250 - Events
        
        /// <summary>
		/// The method executed when a generic event occurs.
		/// Enables and Disables buttons based on selection
		/// of an object in the designer.
		/// </summary>
		/// <param name="sender">The current Form</param>
		/// <param name="e">Null</param>
		private void ardMain_Load(object sender, System.EventArgs e)
		{
			// Runs when the designer finishes loading and makes the same refresh as
			// ardMain_StatusChanged, so buttons and menus match the designer's state from the
			// start.
			try {

			// Separator buttons have no Tag and are skipped. Buttons whose tag maps to a designer
			// action get Enabled and Pushed from that action's state; the rest are left unchanged.
			for (int i = 0;i < this.tbAlign.Buttons.Count;i++) 
			{ 
			    System.Windows.Forms.ToolBarButton b = this.tbAlign.Buttons[i] as System.Windows.Forms.ToolBarButton;
			    if (b.Tag != null) 
				{ 
					this.SetStatus(b.Tag.ToString(),b); 
				}
			}

			for (int i = 0;i < this.tbFormat.Buttons.Count;i++) 
			{ 
				System.Windows.Forms.ToolBarButton b = this.tbFormat.Buttons[i] as System.Windows.Forms.ToolBarButton;
				if (b.Tag != null) 
				{
					this.SetStatus(b.Tag.ToString(),b);
				}
			}

			// Order matters: UpdateFormatMenus copies the Enabled values of the tbAlign buttons
			// just set by SetStatus, so it must run after the loops above.
			this.StatusStandardToolbar();
			this.UpdateFormatMenus();
			this.UpdateFormatToolbar();
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "ardMain_Load");
			}

		}
        
        /// <summary>
		/// The method executed when a status is changed event occurs.
		/// Enables and Disables buttons based on selection
		/// of an object in the designer.
		/// </summary>
		/// <param name="sender">Form</param>
		/// <param name="e">Null</param>
		private void ardMain_StatusChanged(object sender, System.EventArgs e)
		{

			// Runs on every designer status change, such as a new selection, so button, menu and
			// combo states keep following what the current selection allows.
			try {

			for (int i = 0;i < this.tbAlign.Buttons.Count;i++) 
			{ 
				System.Windows.Forms.ToolBarButton b = this.tbAlign.Buttons[i] as System.Windows.Forms.ToolBarButton;
				if (b.Tag != null) 
				{ 
					this.SetStatus(b.Tag.ToString(),b); 
				}
			}

			for (int i = 0;i < this.tbFormat.Buttons.Count;i++) 
			{ 
				System.Windows.Forms.ToolBarButton b = this.tbFormat.Buttons[i] as System.Windows.Forms.ToolBarButton;
				if (b.Tag != null) 
				{
					this.SetStatus(b.Tag.ToString(),b);
				}
			}

			this.StatusStandardToolbar();
			this.UpdateFormatMenus();
			this.UpdateFormatToolbar();
			
			}
			catch (Exception a) 
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "ardMain_StatusChanged");
			}
		}
        
       
		/// <summary>
		/// Executed when a layout change event is triggered.
		/// Records whether a control or section was added or deleted.
		/// </summary>
		/// <param name="sender">Form</param>
		/// <param name="e">Null</param>
		private void ardMain_LayoutChanged(object sender, DataDynamics.ActiveReports.Design.LayoutChangedArgs e)
		{
			try
			{
			// After a control is placed, the toolbox drops back to its first button (Pointer), so
			// the next click on the surface selects rather than placing another control.
			if (e.Type==DataDynamics.ActiveReports.Design.LayoutChangeType.Add) 
			{
				this._controlAdded=true;
				this.ResetToolbox();
				this.tbToolbox.Buttons[0].Pushed = true;
			} 
			else 
			{
				// Each flag is written on every event, true or false, so a following event of
				// another kind clears a flag that SelectionChanged has not yet consumed.
				this._controlAdded=false;
			}

			if (e.Type==DataDynamics.ActiveReports.Design.LayoutChangeType.Delete) 
			{
				this._controlDeleted=true;
			} 
			else 
			{
				this._controlDeleted=false;
			}

            if (e.Type == DataDynamics.ActiveReports.Design.LayoutChangeType.SectionAdd)
            {
                this._sectionAdded = true;
            }
            else
            {
                this._sectionAdded = false;
            }

            if (e.Type == DataDynamics.ActiveReports.Design.LayoutChangeType.SectionDelete)
            {
                this._sectionDeleted = true;
            }
            else
            {
                this._sectionDeleted = false;
            }   
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "ardMain_LayoutChanged");
			}
		}

        
       
		/// <summary>
		/// Executed when the value of the property grid is changed.
		/// </summary>
		/// <param name="s">The property grid</param>
		/// <param name="e">The change event</param>
		private void arPropertyGrid_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			try
			{
			// Only a Name change matters to the picker, because names are both its text and the
			// hashtable keys. The new name is shown at once, but the old key stays in
			// comboHashTable until the next drop-down rebuilds it. For example, renaming
			// "TextBox1" to "txtTotal" shows "txtTotal" immediately while "TextBox1" stays in the
			// table until then.
			Console.WriteLine("PropertyValueChanged");
			if (e.ChangedItem.PropertyDescriptor.Name == "Name")
			{
				Console.WriteLine("PropertyValueChanged and Text = " + this.cboPropList.Text + "and assinging value is " + e.ChangedItem.Value.ToString());	
				this.cboPropList.Text = e.ChangedItem.Value.ToString();
				this._isCboDirty = true;
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "arPropertyGrid_PropertyValueChanged");
			}
		}

       
       
		/// <summary>
		/// Executed when the selection of an item changes.  Updates the
		/// property grid and the status of other buttons.
		/// </summary>
		private void ardMain_SelectionChanged()
		{
			// Called by the designer whenever its selection changes; the property grid is
			// refreshed through SelChangePropGrid before the layout flags are read.
			try {

			this.SelChangePropGrid();

			// Only _controlAdded is reset after use. The delete and section flags stay set until
			// the next LayoutChanged event overwrites them, so later selection changes keep
			// marking the picker dirty until then.
			if (this._controlAdded)
			{
				this._isCboDirty = true;
				this._controlAdded = false;
			}

			if (this._controlDeleted)
			{
				this._isCboDirty = true;
			}

            if (this._sectionAdded)
            {
                this._isCboDirty = true;
            }

            if (this._sectionDeleted)
            {
                this._isCboDirty = true;
            }

			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "ardMain_SelectionChanged");
			}
		}
        #endregion

        #region 300 -  Combo Items
        
        /// <summary>
		/// Executed when the selected font in the font dropdown is changed.
		/// </summary>
		/// <param name="sender">The Font Dropdown</param>
		/// <param name="e">The Event</param>
		private void cboFormatFonts_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
			// An empty font name is ignored. Any applied change marks the picker dirty, so the
			// list is rebuilt before it is next shown.
			if (this._ExecuteCboFontName) 
			{
				if (this.cboFormatFonts.Text.Length != 0) 
				{
					this.SetFontName();
					this._isCboDirty = true;
				}
			} 
			else 
			{
				this._ExecuteCboFontName = true; 
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "cboFormatFonts_SelectedIndexChanged");
			}
		}

       
		/// <summary>
		/// Executed when the font size on the combobox is changed.
		/// </summary>
		/// <param name="sender">The dropdown</param>
		/// <param name="e">Null</param>
		private void cboFormatFontSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
			// Same pattern as the font-name handler: when _ExecuteCboFontSize is false it is only
			// re-armed, and otherwise a non-empty size string is applied through SetFontSize.
			if (this._ExecuteCboFontSize) 
			{ 
				if (this.cboFormatFontSize.Text.Length != 0) 
				{
					this.SetFontSize();
					this._isCboDirty = true;
				}
			} 
			else 
			{
				this._ExecuteCboFontSize = true; 
			}
            
	
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "cboFormatFontSize_SelectedIndexChanged");
			}
		}
       
		/// <summary>
		/// Executed when the selected Class on the combobox is changed.
		/// </summary>
		/// <param name="sender">The dropdown</param>
		/// <param name="e">Null</param>
		private void cboClassName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
			// Same pattern for the style class: a non-empty class name is applied through
			// SetClassName unless _ExecuteCboClassName was cleared, in which case only the flag is
			// reset.
			if (this._ExecuteCboClassName) 
			{
				if (this.cboClassName.Text.Length != 0) 
				{
					this.SetClassName();
					this._isCboDirty = true;
				}
			} 
			else 
			{
				this._ExecuteCboClassName = true; 
			}

			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "cboClassName_SelectedIndexChanged");
			}
		}

       
		/// <summary>
		/// Method executes when the combobox holding sections
		/// and controls is changed.
		/// </summary>
		/// <param name="sender">The Cobo</param>
		/// <param name="e">Null</param>
		private void cboPropList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
			// The selected text is used as the hashtable key and the wrapped Item is selected in
			// the designer, which in turn raises SelectionChanged. If the text is not a key, the
			// lookup yields null, the cast and .Item access throw, and the error is logged.
			this.ardMain.Selection.Select(((Garrario.HelpDesk.Reports.ARComboItem)this.comboHashTable[this.cboPropList.SelectedItem.ToString()]).Item);
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "cboPropList_SelectedIndexChanged");
			}
		}

       
		/// <summary>
		/// Executed when the combobox with the sections and controls drops down.
		/// </summary>
		/// <param name="sender">The combo</param>
		/// <param name="e">Null</param>
		private void cboPropList_DropDown(object sender, System.EventArgs e)
		{
			try
			{
			// The picker is refilled lazily, only when it opens after a change has marked it
			// dirty, rather than on every layout event.
			if (this._isCboDirty)
			{ 
				this.FillCombo();
				this._isCboDirty = false;
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "cboPropList_DropDown");
			}
		}
        #endregion

        #region 350 - Saving/Reporting loading Methods
        
        /// <summary>
		/// Method executed when the Save is pressed from the menu or toolbar.
		/// Method will call SaveAs or Save based on the bool property _alreadySaved.
		/// This is a private bool determined upon opening a report via the Main Diamond Reports
		/// Form or the ReportDesigner's toolbar Open button.
		/// </summary>
		private void SaveReportFile() 
		{
			// Any exception during the save, including one from the folder check or the
			// recent-list update, is logged with a message box.
			try
			{
			// With a known path the report is written straight back to _savedPath with no dialog
			// and no folder check.
			if (this._alreadySaved) 
			{
				this.ardMain.SaveReport(this._savedPath);
			} 
			else 
			{
				// Only one filter is defined; DefaultExt makes the dialog add .rpx when the user
				// types a name without an extension.
				dlgSaveFile.Filter = "ActiveReport Report Design (RPX) (*.rpx)|*.rpx";
				dlgSaveFile.FileName = "Report.rpx";
				dlgSaveFile.FilterIndex = 2;		  
				dlgSaveFile.RestoreDirectory = true;
				dlgSaveFile.DefaultExt=".rpx";
				using (System.Windows.Forms.SaveFileDialog dlg = this.dlgSaveFile) 
				{
					if (dlgSaveFile.ShowDialog()==System.Windows.Forms.DialogResult.OK) 
					{
						Garrario.HelpDesk.BusCommon.SysParms sys = new SysParms();
						string sDefaultDirFromSysparms = sys.GetSystemParm("reportsdir");
						string filepath= dlgSaveFile.FileName;
						// The directory part of the chosen path must equal the reportsdir
						// parameter exactly as strings. With reportsdir "C:\Reports",
						// "C:\Reports\Sales.rpx" passes, but "C:\Reports\Old\Sales.rpx" gives
						// "C:\Reports\Old" and is refused, as is a path differing only in letter
						// case.
						if (filepath.Substring(0,filepath.LastIndexOf("\\")) == sDefaultDirFromSysparms) {
							this._savedPath = dlgSaveFile.FileName;
							// The recent list is updated only when recent.xml already exists. A
							// new row holding the path and the current time goes into its
							// "Reports" table, and the file is rewritten with its schema so the
							// column types survive the next ReadXml.
							if (System.IO.File.Exists(Application.StartupPath+"\\Settings\\recent.xml")) 
							{
								DataSet ds = new DataSet();
								ds.Locale = System.Globalization.CultureInfo.InvariantCulture; 
								ds.ReadXml(Application.StartupPath+"\\Settings\\recent.xml");
                                DataTable dt4 = ds.Tables["Reports"];
                                dt4.Locale = System.Globalization.CultureInfo.InvariantCulture; 
                                DataRow newRow = dt4.NewRow();
                                newRow.ItemArray = new object[] { dlgSaveFile.FileName, System.DateTime.Now };
                                dt4.Rows.Add(newRow);
								ds.WriteXml(Application.StartupPath+"\\Settings\\recent.xml", System.Data.XmlWriteMode.WriteSchema);
							}

							// Unlike SaveAsReportFile, this branch records the path but leaves
							// _alreadySaved false, so a later Save shows the dialog again.
							this.ardMain.SaveReport(this._savedPath);
						}
						else {
							// The refusal message is built from two localized label texts with the
							// required folder between them.
							string strMessage = this.GetStaticLabelText("MSG_REPORTDESIGNER_MESSAGE_FILE_SAVE") + " " + sDefaultDirFromSysparms + " " + this.GetStaticLabelText("MSG_REPORTDESIGNER_MESSAGE_FILE_SAVE_FOLDER");
							System.Windows.Forms.MessageBox.Show(strMessage, this.GetStaticLabelText("REPORTDESIGNER"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "SaveReportFile");
			}
		}

        /// <summary>
		/// The method executed when the user selects the save as
		/// functionality to save an .rpx file to the designated
		/// directory.
		/// </summary>
		private void SaveAsReportFile()
		{
			// Any exception during Save As is logged with a message box, and the save state is
			// left as it was.
			try 
			{
			// Same dialog setup and folder rule as SaveReportFile, but here the file is written
			// before the recent list is touched, and a successful save sets _alreadySaved so later
			// Saves skip the dialog.
			dlgSaveFile.Filter = "ActiveReport Report Design (RPX) (*.rpx)|*.rpx";
			dlgSaveFile.FileName = "Report.rpx"; 
			
			dlgSaveFile.FilterIndex = 2;		  
			dlgSaveFile.RestoreDirectory = true;
			dlgSaveFile.DefaultExt=".rpx";
            using (SaveFileDialog dlg = dlgSaveFile) 
			{
				if (dlgSaveFile.ShowDialog()==System.Windows.Forms.DialogResult.OK ) 
				{
					Garrario.HelpDesk.BusCommon.SysParms sys = new SysParms();
					string sDefaultDirFromSysparms = sys.GetSystemParm("reportsdir");
					string filepath= dlgSaveFile.FileName;
					if (filepath.Substring(0,filepath.LastIndexOf("\\")) == sDefaultDirFromSysparms) {
						this.ardMain.SaveReport(dlgSaveFile.FileName);
						this._savedPath = dlgSaveFile.FileName;
						this._alreadySaved = true;
						if (System.IO.File.Exists(Application.StartupPath+"\\Settings\\recent.xml"))
						{
							DataSet ds = new DataSet();
							ds.Locale = System.Globalization.CultureInfo.InvariantCulture; 
							ds.ReadXml(Application.StartupPath+"\\Settings\\recent.xml");
                            DataTable dt4 = ds.Tables["Reports"];
                            dt4.Locale = System.Globalization.CultureInfo.InvariantCulture; 
                            DataRow newRow = dt4.NewRow();
                            newRow.ItemArray = new object[] { dlgSaveFile.FileName, System.DateTime.Now };
                            dt4.Rows.Add(newRow);
							ds.WriteXml(Application.StartupPath+"\\Settings\\recent.xml", System.Data.XmlWriteMode.WriteSchema);
					    }
					}
					else {
						string strMessage = this.GetStaticLabelText("MSG_REPORTDESIGNER_MESSAGE_FILE_SAVE") + " " + sDefaultDirFromSysparms + " " + this.GetStaticLabelText("MSG_REPORTDESIGNER_MESSAGE_FILE_SAVE_FOLDER");
						System.Windows.Forms.MessageBox.Show(strMessage, this.GetStaticLabelText("REPORTDESIGNER"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
						
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "SaveAsReportFile");
			}
		}

        #endregion 

        #region 400 - Toolbox tied up with ardMain.ToolBoxItem methods
        
        /// <summary>
		/// Resets all the toolbox items pushed property to false.
		/// </summary>
		public void ResetToolbox()
		{
			try
			{
			// Layout is suspended while every button, separators included, is un-pushed, then
			// resumed.
			this.tbToolbox.SuspendLayout();
			for (int i = 0; i < this.tbToolbox.Buttons.Count; i++)
			{
				this.tbToolbox.Buttons[i].Pushed = false;
			}
			this.tbToolbox.ResumeLayout();
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "ResetToolbox");
			}
		}
        #endregion

        #region 450 - Setter and Getter

        /// <summary>
        /// Sets or Returns the stream of an ActiveReports Object
        /// </summary>
        public System.IO.Stream ReportViaStream
        {

            // Each get writes the current layout into a new MemoryStream and rewinds it to
            // position 0 so the reader starts at the beginning; the caller owns and should dispose
            // the stream.
            get
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                this.ardMain.SaveReport(stream);
                stream.Position = 0;
                return stream;
            }
            set
            {
                // Loading from a stream leaves _savedPath and _alreadySaved as they were and does
                // not refresh the picker.
                this.ardMain.LoadReport(value);
            }
        }
        #endregion

        #region 500 - General Load Methods
        
        /// <summary>
		/// Fills the font name dropdown with installed fonts.
		/// </summary>
		private void FillFonts()
		{
			// Lists the family names of every font installed on the machine, in the order
			// InstalledFontCollection returns them.
			try
			{
			this.cboFormatFonts.Items.Clear();
			System.Drawing.Text.FontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
			for (int i=0; i < fonts.Families.Length; i++)
			{
				cboFormatFonts.Items.Add(fonts.Families[i].Name);
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "FillFonts");
			}
		}

        /// <summary>
		/// Fills the font size combobox with available font sizes.
		/// </summary>
		private void FillFontSizes()
		{
			// Sizes are stored as text, with single-digit values padded by a leading space (" 8",
			// " 9"); this is the text the font-size combo holds when SetFontSize runs.
			this.cboFormatFontSize.Items.Clear();
			cboFormatFontSize.Items.Add(" 8");
			cboFormatFontSize.Items.Add(" 9");
			cboFormatFontSize.Items.Add("10");
			cboFormatFontSize.Items.Add("11");
			cboFormatFontSize.Items.Add("12");
			cboFormatFontSize.Items.Add("14");
			cboFormatFontSize.Items.Add("16");
			cboFormatFontSize.Items.Add("18");
			cboFormatFontSize.Items.Add("20");
			cboFormatFontSize.Items.Add("22");
			cboFormatFontSize.Items.Add("24");
			cboFormatFontSize.Items.Add("26");
			cboFormatFontSize.Items.Add("28");
			cboFormatFontSize.Items.Add("36");
			cboFormatFontSize.Items.Add("48");
			cboFormatFontSize.Items.Add("72");
		}

        /// <summary>
		/// Used to fill the classname combobox with available class names
		/// within the report.
		/// </summary>
		private void FillClassName()
		{
			// Lists the name of every style in the report's style sheet, in style-sheet order; it
			// needs a report to be loaded.
			cboClassName.Items.Clear();
			int count = ardMain.Report.StyleSheet.Count;
			for (int i = 0 ;i < count; i++) 
			{
				cboClassName.Items.Add(ardMain.Report.StyleSheet[i].Name); 
			}
		}
        #endregion

        #region 550 - Report Load Methods
        
        /// <summary>
		/// The method executed when a user opens a report from
		/// the main form.  The FilePath is relative to the search
		/// path in the main form, any tree click.
		/// </summary>
		/// <param name="FilePath">Relative path to the report</param>
		public void OpenReportFileFromTree(string FilePath)
		{ 

            // Only IOException is caught here; any other failure, such as an error from
            // LoadReport, reaches the caller.
            try
            {
                // The path is trusted as given: there is no folder check, it becomes the Save
                // target at once and is recorded in the recent list before loading. The picker is
                // not refreshed here.
                this._alreadySaved = true;
                this._savedPath = FilePath;
                if (System.IO.File.Exists(Application.StartupPath + "\\Settings\\recent.xml"))
                {
                    DataSet ds = new DataSet();
                    ds.Locale = System.Globalization.CultureInfo.InvariantCulture; 
                    ds.ReadXml(Application.StartupPath + "\\Settings\\recent.xml");
                    DataTable dt4 = ds.Tables["Reports"];
                    dt4.Locale = System.Globalization.CultureInfo.InvariantCulture; 
                    DataRow newRow = dt4.NewRow();
                    newRow.ItemArray = new object[] { FilePath, System.DateTime.Now };
                    dt4.Rows.Add(newRow);
                    ds.WriteXml(Application.StartupPath + "\\Settings\\recent.xml", System.Data.XmlWriteMode.WriteSchema);
                }
                this.ardMain.LoadReport(this._savedPath);
            }
            catch (System.IO.IOException e)
            {
                ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ReportDesigner", "OpenReportFileFromTree");
            }
		}

        /// <summary>
		/// The method executed when a user opens a report from
		/// the main form.  The FilePath is relative to the designated
		/// report path.
		/// </summary>
		private void OpenReportFile()
		{
			// Only IOException is caught; other exceptions from the dialog, the folder check or
			// LoadReport reach the caller.
			try
			{
			// The filter, filter index, RestoreDirectory and default extension are set the same
			// way as in the save dialogs and CallDialog.
			dlgOpenFile.Filter = "ActiveReport Report Design (RPX) (*.rpx)|*.rpx";
			dlgOpenFile.FilterIndex = 2;		  
			dlgOpenFile.RestoreDirectory = true;
			dlgOpenFile.DefaultExt=".rpx";
			using (System.Windows.Forms.OpenFileDialog dlg = this.dlgOpenFile) 
			{
				if (dlgOpenFile.ShowDialog()==System.Windows.Forms.DialogResult.OK) 
				{
					Garrario.HelpDesk.BusCommon.SysParms sys = new SysParms();
					string sDefaultDirFromSysparms = sys.GetSystemParm("reportsdir");
					string filepath= dlgOpenFile.FileName;
					// The same exact folder match as in SaveReportFile applies. A file outside
					// reportsdir is not loaded, and a message names the required folder instead.
					if (filepath.Substring(0,filepath.LastIndexOf("\\")) == sDefaultDirFromSysparms) {
						// The opened file becomes the Save target, so a later Save overwrites it
						// without a dialog.
						this._alreadySaved = true;
						this._savedPath = dlgOpenFile.FileName;
						if (System.IO.File.Exists(Application.StartupPath+"\\Settings\\recent.xml")) 
						{
							DataSet ds = new DataSet();
							ds.Locale = System.Globalization.CultureInfo.InvariantCulture; 
							ds.ReadXml(Application.StartupPath+"\\Settings\\recent.xml");
                            DataTable dt4 = ds.Tables["Reports"];
                            dt4.Locale = System.Globalization.CultureInfo.InvariantCulture; 
                            DataRow newRow = dt4.NewRow();
                            newRow.ItemArray = new object[] { dlgOpenFile.FileName, System.DateTime.Now };
                            dt4.Rows.Add(newRow);
							ds.WriteXml(Application.StartupPath+"\\Settings\\recent.xml", System.Data.XmlWriteMode.WriteSchema);
						}
						this.ardMain.LoadReport(this._savedPath);
					}
					else {
						string strMessage = this.GetStaticLabelText("MSG_REPORTDESIGNER_MESSAGE_FILE_OPEN") + " " + sDefaultDirFromSysparms + " " + this.GetStaticLabelText("MSG_REPORTDESIGNER_MESSAGE_FILE_SAVE_FOLDER");
						System.Windows.Forms.MessageBox.Show(strMessage, this.GetStaticLabelText("REPORTDESIGNER"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			// The picker is rebuilt whether or not a file was loaded, so cancelling or a refused
			// folder still refreshes it from the current report.
			this.FillCombo();
			}
			catch (System.IO.IOException e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ReportDesigner", "OpenReportFile");
			}
		}
        #endregion

        #region 600 - Populate ComboBoxItems
        
        /// <summary>
		/// Fills the combo box with all the ARControl items and the hashtable
		/// with ARComboItems.
		/// </summary>
		private void FillCombo()
		{
			try
			{
			// Both the list and the map are emptied first, so they are rebuilt together and stay
			// in step.
			this.cboPropList.Items.Clear();
			this.comboHashTable.Clear();
			//the first item the is the active report
			this.comboHashTable.Add(this.ardMain.Report.Document.Name,new Garrario.HelpDesk.Reports.ARComboItem(this.ardMain.Report));
			// The grid is briefly given the ARComboItem and then set to the report itself below;
			// the last assignment is the one that stays.
			this.arPropertyGrid.SelectedObject=this.comboHashTable[this.ardMain.Report.Document.Name];
			this.cboPropList.Items.Add(this.ardMain.Report.Document.Name);
			// Setting SelectedIndex raises cboPropList_SelectedIndexChanged, which selects the
			// report in the designer.
			this.cboPropList.SelectedIndex=0;
			this.arPropertyGrid.SelectedObject = this.ardMain.Report;

			// Items go in order: report, then each section followed by its controls. A name
			// already used as a key makes Hashtable.Add throw ArgumentException, the rest of the
			// list is skipped, and the error is logged.
			for (int i=0;i<this.ardMain.Report.Sections.Count;i++) 
			{
				this.comboHashTable.Add(this.ardMain.Report.Sections[i].Name,new Garrario.HelpDesk.Reports.ARComboItem(this.ardMain.Report.Sections[i]));
				this.cboPropList.Items.Add(this.comboHashTable[this.ardMain.Report.Sections[i].Name].ToString());

				for (int j=0;j<this.ardMain.Report.Sections[i].Controls.Count;j++) 
				{
					this.comboHashTable.Add(this.ardMain.Report.Sections[i].Controls[j].Name,new Garrario.HelpDesk.Reports.ARComboItem(this.ardMain.Report.Sections[i].Controls[j]));
					this.cboPropList.Items.Add(this.comboHashTable[this.ardMain.Report.Sections[i].Controls[j].Name].ToString());
				}
			}
			}
            catch (Exception e)
            {
                ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ReportDesigner", "FillCombo");
            }
		}

        /// <summary>
		/// Sets the value in the property grid and the hashtable.
		/// </summary>
		/// <param name="newItem">The new value</param>
		/// <param name="key">The object name</param>
		/// <param name="cboType">The type of object</param>
		private void UpdateProperties(object newItem, string key, ComboItemType cboType) 
		{
			// Any failure, including a bad cast of newItem for the given cboType, is logged rather
			// than propagated.
			try {

			// The hashtable entry is created only for a new key, so an existing ARComboItem for
			// that name is kept.
			if (!comboHashTable.ContainsKey(key)) 
			{
				switch (cboType)
				{
					case ReportDesigner.ComboItemType.ActiveReport:
						this.comboHashTable.Add(key,new Garrario.HelpDesk.Reports.ARComboItem((ActiveReport3)newItem));
						break;
					case ReportDesigner.ComboItemType.Control:
						this.comboHashTable.Add(key,new Garrario.HelpDesk.Reports.ARComboItem((DataDynamics.ActiveReports.ARControl)newItem));
						break;
					case ReportDesigner.ComboItemType.Section:
						this.comboHashTable.Add(key,new Garrario.HelpDesk.Reports.ARComboItem((DataDynamics.ActiveReports.Section)newItem));
						break;
				}
			}
        
			// The key is appended to the picker in every case and then selected as the last item,
			// which raises cboPropList_SelectedIndexChanged and selects the matching item in the
			// designer.
			this.cboPropList.Items.Add(key);
			this.cboPropList.SelectedIndex = (this.cboPropList.Items.Count-1);
			this.arPropertyGrid.SelectedObject=newItem;
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "UpdateProperties");
			}
		}
        #endregion

        #region 650 - View Report methods

		/// <summary>
		/// The method that hides the property grid and the combo
		/// box above.  Ajusts the report designer to the appropriate
		/// screen size.
		/// </summary>
		private void HideProperties()
		{
			try
			{
			// The menu check, grid and picker visibility are each flipped, then the designer width
			// is adjusted to match. With ardMain 420 wide and a grid width of 216: hiding makes it
			// 420 + 216 = 636, and showing again takes away _widthOfPropertyList, giving 636 - 176
			// = 460.
			mnuViewPropertiesList.Checked = !mnuViewPropertiesList.Checked;
			arPropertyGrid.Visible = !arPropertyGrid.Visible;
			cboPropList.Visible = !cboPropList.Visible;
			if (arPropertyGrid.Visible) 
			{
				ardMain.Size = new Size(ardMain.Width-this._widthOfPropertyList,ardMain.Height);
			} 
			else 
			{
				ardMain.Size = new Size(arPropertyGrid.Width + ardMain.Width,ardMain.Height);
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "HideProperties");
			}
		}

        #endregion

        #region 700 - Toolbar Status's

        /// <summary>
		/// Method that sets the status of the tbAlign and tbFormat toolbar.
		/// </summary>
		/// <param name="action">Tag Items</param>
		/// <param name="toolButton">The Button</param>
		private void SetStatus(string action, System.Windows.Forms.ToolBarButton toolButton) 
		{
			try
			{
			// Tags that map to None are left alone, which covers Lock, Border, FontSettings and
			// any unknown tag; for the others the button's Enabled and Pushed come from the
			// designer's current state for that action.
			DataDynamics.ActiveReports.Design.DesignerAction da = this.GetActionFromString(action);
			if (da != DataDynamics.ActiveReports.Design.DesignerAction.None) 
			{
				toolButton.Enabled=ardMain.QueryActionEnabled(da);
				toolButton.Pushed=ardMain.QueryActionChecked(da);
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "SetStatus");
			}
		}

        /// <summary>
		/// Returns the ActiveReports.Designer Item based on the
		/// string passed.
		/// </summary>
		/// <param name="action">Tag Items</param>
		/// <returns>Designer Action</returns>
		private DataDynamics.ActiveReports.Design.DesignerAction GetActionFromString(string action) 
		{
			// Maps a toolbar tag to the designer action of the same name; a tag not listed, such
			// as "Lock", "Border" or "Pointer", yields None.
			DataDynamics.ActiveReports.Design.DesignerAction retVal= DataDynamics.ActiveReports.Design.DesignerAction.None;

			switch (action) 
			{
				case "AlignToGrid":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.AlignToGrid;
					break;
				case "Bold":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.Bold;
					break;
				case "Italic":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.Italic;
					break;
				case "Underline":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.Underline;
					break;
				case "Bullets":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.Bullets;
					break;
				case "Indent":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.Indent;
					break;
				case "Outdent":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.Outdent;
					break;
				case "EditScript":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.EditScript;
					break;
				case "ReorderGroups":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.ReorderGroups;
					break;
				case "ViewGrid":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.ViewGrid;
					break;
				case "Justify":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.Justify;
					break;
				case "BringToFront":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.BringToFront;
					break;
				case "SendToBack":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.SendToBack;
					break;
				case "MakeSameHeight":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.MakeSameHeight;
					break;
				case "MakeSameWidth":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.MakeSameWidth;
					break;
				case "MakeSameSize":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.MakeSameSize;
					break;
				case "AlignTops":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.AlignTops;
					break;
				case "AlignBottoms":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.AlignBottoms;
					break;
				case "AlignLefts":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.AlignLefts;
					break;
				case "AlignRights":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.AlignRights;
					break;
				case "AlignMiddles":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.AlignMiddles;
					break;
				case "AlignCenters":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.AlignCenters;
					break;
				case "SizeToGrid":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.SizeToGrid;
					break;
				case "MakeHorizSpaceEqual":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.MakeHorizSpaceEqual;
					break;
				case "IncreaseHorizSpace":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.IncreaseHorizSpace;
					break;
				case "DecreaseHorizSpace":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.DecreaseHorizSpace;
					break;
				case "MakeVertSpaceEqual":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.MakeVertSpaceEqual;
					break;
				case "IncreaseVertSpace":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.IncreaseVertSpace;
					break;
				case "DecreaseVertSpace":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.DecreaseVertSpace;
					break;
				case "CenterHoriz":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.CenterHoriz;
					break;
				case "CenterVert":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.CenterVert;
					break;
				case "RemoveHorizSpace":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.RemoveHorizSpace;
					break;
				case "RemoveVertSpace":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.RemoveVertSpace;
					break;
				case "RightAlign":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.RightAlign;
					break;
				case "LeftAlign":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.LeftAlign;
					break;
				case "CenterAlign":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.CenterAlign;
					break;
				case "BackColor":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.BackColor;
					break;
				case "ForeColor":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.ForeColor;
					break;
				case "LineStyle":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.LineStyle;
					break;
				case "LineColor":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.LineColor;
					break;
				// FontSettings has no matching designer action, so None is returned, but its
				// button is enabled or disabled as a side effect, following whether Bold is
				// currently allowed.
				case "FontSettings":
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.None;
					tFormatFontSettings.Enabled=ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.Bold);
					break;
				default:
					retVal = DataDynamics.ActiveReports.Design.DesignerAction.None;
					break;
			}
			return retVal;
		}
        #endregion

        #region 750 - Menu/Toolbar Status Methods

		/// <summary>
		/// Enables/Disables Items in the mnuEdit and mnuNew menus.
		/// </summary>
		private void StatusStandardToolbar() 
		{
			try
			{
			// Each toolbar button and its Edit menu item are set from the same designer query, so
			// the two stay in step.
			this.tSTDCut.Enabled=this.ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.Cut);
			this.mnuEditCut.Enabled=this.ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.Cut);
			this.tSTDCopy.Enabled=this.ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.Copy);
			this.mnuEditCopy.Enabled=this.ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.Copy);
			this.tSTDPaste.Enabled=this.ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.Paste);
			this.mnuEditPaste.Enabled=this.ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.Paste);
			this.tSTDDelete.Enabled=this.ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.Delete);
			this.mnuEditDelete.Enabled=this.ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.Delete);
			// Undo is enabled only when the UndoManager holds at least one step; with zero steps
			// both the button and the menu item are disabled.
			if (this.ardMain.UndoManager.UndoCount==0) 
			{
				this.tSTDUndo.Enabled=false;
				this.mnuEditUndo.Enabled=false;
			} 
			else 
			{
				this.tSTDUndo.Enabled=true;
				this.mnuEditUndo.Enabled=true;
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "StatusStandardToolbar");
			}
		}

		/// <summary>
		/// Executed when the view menu is clicked - enables/disables menu items.
		/// If in design view, most viewpoints are available. When in report viewer,
		/// very few items are available.
		/// </summary>
		private void UpdateViewMenu() 
		{
			try
			{
			// In design view the design-only items are enabled and Design View and Ruler are
			// disabled; in the other state the pattern is reversed, since the Ruler belongs to the
			// preview viewer.
			if (this._designView) 
			{
				this.mnuViewCodeEditor.Enabled=true;
				this.mnuViewDataSource.Enabled=true;
				this.mnuViewDesignView.Enabled=false;
				this.mnuViewFieldsList.Enabled=true;
				this.mnuViewToolbars.Enabled=true;
				this.mnuViewGrid.Enabled=true;
				this.mnuViewPropertiesList.Enabled=true;
				this.mnuViewRuler.Enabled=false;
				this.mnuViewPrintPreview.Enabled=true;
			}
			else 
			{
				this.mnuViewCodeEditor.Enabled=false;
				this.mnuViewDataSource.Enabled=false;
				this.mnuViewDesignView.Enabled=true;
				this.mnuViewFieldsList.Enabled=false;
				this.mnuViewToolbars.Enabled=false;
				this.mnuViewGrid.Enabled=false;
				this.mnuViewPropertiesList.Enabled=false;
				this.mnuViewRuler.Enabled=true;
				this.mnuViewPrintPreview.Enabled=false;
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "UpdateViewMenu");
			}
		}

		/// <summary>
		/// Updates the FormatMenu based on the values of the same buttons
		/// on the format/align toolbars of the designer. If the button is not enabled,
		/// the menu item is disabled. Only updates the menu when in the Design
		/// view - when viewing a report, the menus are not accessable.
		/// </summary>
		private void UpdateFormatMenus() 
		{
			try
			{
			// Each Format menu item copies the Enabled state of its tbAlign button, which
			// SetStatus set just before; the Lock item is not included.
			if (this._designView) 
			{
				this.mnuFormatAlignBottoms.Enabled=this.tAlignBottoms.Enabled;
				this.mnuFormatAlignCenters.Enabled=this.tAlignCenters.Enabled;
				this.mnuFormatAlignMiddles.Enabled=this.tAlignMiddles.Enabled;
				this.mnuFormatAlignLefts.Enabled=this.tAlignLefts.Enabled;
				this.mnuFormatAlignRights.Enabled=this.tAlignRights.Enabled;
				this.mnuFormatAligntoGrid.Enabled=this.tAlignToGrid.Enabled;
				this.mnuFormatAlignTops.Enabled=this.tAlignTops.Enabled;
				this.mnuFormatBringToFront.Enabled=this.tAlignBringToFront.Enabled;
				this.mnuFormatHSpacingDecrease.Enabled=this.tAlignDecreaseHorizSpace.Enabled;
				this.mnuFormatHSpacingEqual.Enabled=this.tAlignMakeHorizSpaceEqual.Enabled;
				this.mnuFormatHSpacingIncrease.Enabled=this.tAlignIncreaseHorizSpace.Enabled;
				this.mnuFormatVSpacingDecrease.Enabled=this.tAlignDecreaseVertSpace.Enabled;
				this.mnuFormatVSpacingEqual.Enabled=this.tAlignMakeVertSpaceEqual.Enabled;
				this.mnuFormatVSpacingIncrease.Enabled=this.tAlignIncreaseVertSpace.Enabled;
				this.mnuFormatSendToBack.Enabled=this.tAlignSendToBack.Enabled;
				this.mnuFormatSizeBoth.Enabled=this.tAlignSizeSameBoth.Enabled;
				this.mnuFormatSizeHeight.Enabled=this.tAlignSizeSameHeight.Enabled;
				this.mnuFormatSizeWidth.Enabled=this.tAlignSizeSameWidth.Enabled;
			}
			else 
			{
				// When not in design view the whole Format menu is disabled; DesignView enables it
				// again.
				this.mnuFormat.Enabled=false;
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "UpdateFormatMenus");
			}
		}

		/// <summary>
		/// Enables/Disables buttons on the format toolbar based on what is
		/// available in the designer.
		/// </summary>
		private void UpdateFormatToolbar() 
		{
			try
			{
			// Both font combos follow the FontName action, so the size combo has no separate
			// enable rule; the class combo follows ClassBasedStyle.
			tSTDGroupReorder.Enabled = ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.ReorderGroups);
			cboClassName.Enabled = ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.ClassBasedStyle);
			cboFormatFonts.Enabled = ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.FontName);
			cboFormatFontSize.Enabled = ardMain.QueryActionEnabled(DataDynamics.ActiveReports.Design.DesignerAction.FontName);
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "UpdateFormatToolbar");
			}
		}

        #endregion

        #region 800 - Running and Reporting Methods
        
        /// <summary>
		/// Access to the report
		/// </summary>
		public DataDynamics.ActiveReports.Document.Document ReportDoc 
		{
			get 
			{
				// Returns whatever the viewer currently shows: the empty document from
				// InitializeComponent until a preview has run, then the last preview's document.
				return this.arvMain.Document;
			}
		}

        /// <summary>
		/// Changes the layout of the dialog to design view very similar to
		/// AR launching the ARRunReport dialog.
		/// </summary>
		private void DesignView() 
		{		
			// Clearing the selection and then selecting the report itself puts the designer back
			// on the report as a whole when returning from the preview tab.
			this.sb.Text="Loading Report";
			this.ardMain.Selection.Clear();
			this.ardMain.Selection.Select(this.ardMain.Report);
			// Design-time File, Format and Insert commands come back; Print, Export, Copy Page and
			// Find are disabled because they act on the preview document.
			this.mnuFilePrint.Enabled=false;
			this.mnuFileNew.Enabled=true;
			this.mnuFileOpen.Enabled=true;
			this.mnuFileSave.Enabled=true;
			this.mnuFilePrint.Enabled=false;
			this.mnuFileExport.Enabled=false;
			this.mnuFilePrintPreview.Enabled=true;
			this.mnuFormat.Enabled=true;
			this.mnuInsert.Enabled=true;
			this.mnuEditCopyPage.Enabled=false;
			this.mnuEditFind.Enabled=false;
			this.mnuFileExport.Enabled=false;
			this.mnuEditProperties.Enabled=true;
			this.mnuFileSaveAs.Enabled=true;
			this.mnuFileReportProperties.Enabled=true;
			this.sb.Text="Ready";
		} 

		 

		/// <summary>
		/// Changes the layout to Report View very similar to
		/// AR launching the ARRunReport dialog.  Method uses
		/// the Memory Stream method of the ActiveReport
		/// object.
		/// </summary>
		private void PrintPreview() 
		{
			// The report is run again on every switch to the Preview tab, so the preview always
			// reflects the layout at that moment.
			try
			{
				this.sb.Text="Processing Report";
				DataDynamics.ActiveReports.ActiveReport3 rpt = new DataDynamics.ActiveReports.ActiveReport3();
				// The layout is copied through a memory stream into a new report object, so
				// running it leaves the designer's own report object untouched.
				System.IO.MemoryStream stream = new System.IO.MemoryStream();
				this.ardMain.SaveReport(stream);
				// SaveReport leaves the stream positioned at its end; without rewinding,
				// LoadLayout would read nothing.
				stream.Position = 0;
				rpt.LoadLayout(stream);
				// Run processes the report with its data source; the resulting document then
				// replaces the viewer's document.
				rpt.Run();
				this.arvMain.Document = rpt.Document;
				this.sb.Text="Report Processing Completed";
				// Design-only commands are disabled while the preview is showing, and Print,
				// Export, Copy Page and Find are enabled for the rendered document.
				this.mnuFileNew.Enabled=false;
				this.mnuFileOpen.Enabled=false;
				this.mnuFileSave.Enabled=false;
				this.mnuFilePrint.Enabled=true;
				this.mnuFileExport.Enabled=true;
				this.mnuFilePrintPreview.Enabled=false; 
				this.mnuFormat.Enabled=false;
				this.mnuInsert.Enabled=false;
				this.mnuEditCopy.Enabled=false;
				this.mnuEditPaste.Enabled=false;
				this.mnuEditCopyPage.Enabled=true;
				this.mnuEditCut.Enabled=false;
				this.mnuEditDelete.Enabled=false;
				this.mnuEditDeleteSec.Enabled=false;
				this.mnuEditFind.Enabled=true;
				this.mnuEditUndo.Enabled=false;
				this.mnuEditReorder.Enabled=false;
				this.mnuFileExport.Enabled=true;
				this.mnuEditProperties.Enabled=false;
				this.mnuFileSaveAs.Enabled=false;
				this.mnuFileReportProperties.Enabled=false;
				this.sb.Text="Ready"; 
			}
			catch (System.IO.IOException e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ReportDesigner", "PrintPreview");
				this.sb.Text="Report Failed";
			}
			catch (ReportException e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ReportDesigner", "PrintPreview");
				this.sb.Text="Report Failed";
			}
			catch (System.ArgumentException) 
			{
				// An ArgumentException while running is shown as an invalid-connection message,
				// and the form returns to the Design tab, which raises
				// tabMain_SelectedIndexChanged and so runs DesignView.
				this.KSMessageBox("MSG_REPORTDESIGNER_MESSAGE_INVALID_CONNECTION", this.GetStaticLabelText("REPORTDESIGNER"));
				this.tabMain.SelectedIndex = 0;
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "PrintPreview");
			}
			
		}

		/// <summary>
		/// Loads the report layout (.rpx) into the Designer. This is used by 
		/// the Configure Reports and Queries Form.
		/// </summary>
		/// <param name="path">The Report's path</param>
		public void LoadReportFromFile(string path) 
		{           
			// The path becomes the Save target before loading, with no folder check, no
			// recent-list entry, no picker refresh and no exception handling here.
			this._alreadySaved = true;
			this._savedPath = path; 
			this.ardMain.LoadReport(path);
		}

		/// <summary>
		/// The method executed when a report is called to
		/// open from within another form.
		/// </summary>
		public bool CallDialog(bool startupCall) 
		{
			// Only IOException and ReportException are caught, each returning false; other
			// exceptions reach the caller.
			try 
			{
				// The return value tells the caller whether to go on. A chosen file loads and
				// gives true; a cancel gives false only when startupCall is true, and true
				// otherwise.
				dlgOpenFile.Filter = "ActiveReport Report Design (RPX) (*.rpx)|*.rpx";
				dlgOpenFile.FilterIndex = 2;		  
				dlgOpenFile.RestoreDirectory = true;
				dlgOpenFile.DefaultExt=".rpx";
				using (System.Windows.Forms.OpenFileDialog dlg = this.dlgOpenFile) 
				{
					if (dlgOpenFile.ShowDialog()== System.Windows.Forms.DialogResult.OK) 
					{
					   // The recent list is updated only when recent.xml exists. No folder check
					   // is made, unlike OpenReportFile.
					   if (System.IO.File.Exists(Application.StartupPath+"\\Settings\\recent.xml")) 
						{
							this._alreadySaved = true;
							DataSet ds = new DataSet();
							ds.Locale = System.Globalization.CultureInfo.InvariantCulture; 
							ds.ReadXml(Application.StartupPath+"\\Settings\\recent.xml");
                            DataTable dt4 = ds.Tables["Reports"];
                            dt4.Locale = System.Globalization.CultureInfo.InvariantCulture; 
                            DataRow newRow = dt4.NewRow();
                            newRow.ItemArray = new object[] { dlgOpenFile.FileName, System.DateTime.Now };
                            dt4.Rows.Add(newRow);
							ds.WriteXml(Application.StartupPath+"\\Settings\\recent.xml", System.Data.XmlWriteMode.WriteSchema);
						}
						// The chosen file becomes the Save target, is loaded and the picker
						// rebuilt before true is returned.
						this._savedPath = dlgOpenFile.FileName;
						this.ardMain.LoadReport(this._savedPath);
						this.FillCombo();
						this._alreadySaved = true;
						return true;
					} 
					else if (startupCall) 
					{
						return false;
					}
					else 
					{
						return true;
					}
				}
			} 
			catch (System.IO.IOException e) 
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ReportDesigner", "CallDialog");
				return false;
			}
			catch (ReportException e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ReportDesigner", "CallDialog");	
				return false;
			}

		}

		/// <summary>
		///  Method used when the user opens a file.
		/// </summary>
		/// <param name="path">The Report Designer's loaded report</param>
		public void OpenReport(string path) 
		{
			try
			{
			// If the file cannot be loaded as a report, the designer falls back to a new empty
			// report; _savedPath and _alreadySaved are not changed either way.
			this.ardMain.LoadReport(path);
			}
			catch (ReportException e) 
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "ReportDesigner", "OpenReport");
				this.ardMain.NewReport();
			}
		}
        #endregion

        #region 900 - Event Handlers for Menus
        
        /// <summary>
		/// Executed when Data Source item is clicked from the View Menu.
		/// Allows user to edit the data source.
		/// </summary>
		/// <param name="sender">The Form</param>
		/// <param name="e">Null</param>
		private void mnuViewDataSource_Click(object sender, System.EventArgs e)
		{
			// Opens the designer's data-source editor for the current report.
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.EditDataSource);
		}

		/// <summary>
		/// Turn on the grid in the designer.
		/// </summary>
		/// <param name="sender">The grid Item</param>
		/// <param name="e">Null</param>
		private void mnuViewGrid_Click(object sender, System.EventArgs e)
		{
			// The check mark is flipped locally rather than read back from the designer, so it
			// starts checked to match the grid being shown initially.
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.ViewGrid);
			this.mnuViewGrid.Checked = !this.mnuViewGrid.Checked;
		}

		/// <summary>
		/// Called to turn on Ruler.  It is off by default.  
		/// </summary>
		/// <param name="sender">The Ruler Item</param>
		/// <param name="e">Null</param>
		private void mnuViewRuler_Click(object sender, System.EventArgs e)
		{
			// The ruler belongs to the preview viewer, and the check mark mirrors its new
			// visibility.
			this.arvMain.ReportViewer.RulerVisible = !this.arvMain.ReportViewer.RulerVisible;
			this.mnuViewRuler.Checked = this.arvMain.ReportViewer.RulerVisible;
		}

		/// <summary>
		/// Called to turn on the report explorer.
		/// </summary>
		/// <param name="sender">The View Menu</param>
		/// <param name="e">Null</param>
		private void mnuViewReportExplorer_Click(object sender, System.EventArgs e)
		{
			// Toggles only the explorer's visibility, without resizing the designer as
			// mnuViewFieldsList_Click does.
			this.arReportExplorer.Visible = !this.arReportExplorer.Visible;
		}

		/// <summary>
		/// Sets the currently selected tab to the design view - view menu.
		/// </summary>
		/// <param name="sender">View Menu</param>
		/// <param name="e">Null</param>
		private void mnuViewDesignView_Click(object sender, System.EventArgs e)
		{
			// Changing SelectedIndex raises tabMain_SelectedIndexChanged, which runs DesignView.
			this.tabMain.SelectedIndex = 0;
		}

		/// <summary>
		/// Sets the currently selected tab to the print preview - view menu.
		/// </summary>
		/// <param name="sender">The view menu</param>
		/// <param name="e">Null</param>
		private void mnuViewPrintPreview_Click(object sender, System.EventArgs e)
		{
			// Changing SelectedIndex raises tabMain_SelectedIndexChanged, which runs PrintPreview
			// and so runs the report.
			this.tabMain.SelectedIndex = 1;
		}

		/// <summary>
		/// Executed when the Toolbox is checked in the view menu.
		/// </summary>
		/// <param name="sender">The View Menu</param>
		/// <param name="e">Null</param>
        private void mnuViewToolbox_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The designer shifts by the toolbox width in the direction of the change. With
                // the toolbox 24 wide and ardMain at X 3 and width 420: showing gives width 396 at
                // X 27, and hiding gives width 444 at X -21.
                this.tbToolbox.Visible = !this.tbToolbox.Visible;
                this.mnuViewToolbox.Checked = this.tbToolbox.Visible;
                if (tbToolbox.Visible)
                {
                    this.ardMain.Size = new System.Drawing.Size(this.ardMain.Width - this.tbToolbox.Width, this.ardMain.Height);
                    this.ardMain.Location = new Point(this.ardMain.Location.X + this.tbToolbox.Width, this.ardMain.Location.Y);
                }
                else
                {
                    this.ardMain.Size = new System.Drawing.Size(this.ardMain.Width + this.tbToolbox.Width, this.ardMain.Height);
                    this.ardMain.Location = new Point(this.ardMain.Location.X - this.tbToolbox.Width, this.ardMain.Location.Y);
                }
            }
            catch (Exception a)
            {
                ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "mnuViewToolbox_Click");
            }
        }

		/// <summary>
		/// Executed when the Code Editor is checked in the view menu.
		/// </summary>
		/// <param name="sender">The View Menu</param>
		/// <param name="e">Null</param>
		private void mnuViewCodeEditor_Click(object sender, System.EventArgs e)
		{
			// Opens the designer's script editor for the report.
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.EditScript);
		}

		/// <summary>
		/// Executed when the Properties List is checked in the view menu. We
		/// use setter and getter to enable and disable the property grid and
		/// resize and replace the designer and property grid.
		/// </summary>
		/// <param name="sender">The View Menu</param>
		/// <param name="e">Null</param>
		private void mnuViewPropertiesList_Click(object sender, System.EventArgs e)
		{
			// HideProperties toggles the grid and picker together and resizes the designer to
			// match.
			this.HideProperties();
		}

		/// <summary>
		/// Method Executed when the fields list is checked in the view menu. Toggles
		/// visibility of the field list.
		/// </summary>
		/// <param name="sender">The View Pop-Up</param>
		/// <param name="e">Null</param>
        private void mnuViewFieldsList_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The explorer visibility and the check mark are flipped separately. When the
                // explorer shows, the designer loses its width and the toolbox moves right of it.
                // With the explorer 216 and the toolbox 24 wide and visible, the toolbox goes to X
                // 216 and the designer to X 240; when hidden, they return to X 0 and X 24.
                this.arReportExplorer.Visible = !this.arReportExplorer.Visible;
                this.mnuViewFieldsList.Checked = !this.mnuViewFieldsList.Checked;
                if (this.arReportExplorer.Visible)
                {
                    this.ardMain.Size = new System.Drawing.Size(this.ardMain.Width - this.arReportExplorer.Width, this.ardMain.Height);
					this.tbToolbox.Location = new Point(this.arReportExplorer.Width,this.tbToolbox.Location.Y);
				
					if (this.tbToolbox.Visible) 
					{
						this.ardMain.Location = new Point(this.arReportExplorer.Width + this.tbToolbox.Width, this.ardMain.Location.Y);
					} 
					else 
					{
						this.ardMain.Location = new Point(this.arReportExplorer.Width, this.ardMain.Location.Y);
					}
                }
                else
                {
                    this.ardMain.Size = new System.Drawing.Size(this.arReportExplorer.Width + this.ardMain.Width, this.ardMain.Height);
					this.tbToolbox.Location = new Point(0,this.tbToolbox.Location.Y);
					if (this.tbToolbox.Visible) 
					{
						this.ardMain.Location = new Point(this.tbToolbox.Width, this.ardMain.Location.Y);
					} 
					else 
					{
						this.ardMain.Location = new Point(0, this.ardMain.Location.Y);
					}
                }
            }
            catch (Exception a)
            {
                ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "mnuViewFieldsList_Click");
            }
        }

		/// <summary>
		/// Executed when the the standard tool bar is checked in the view menu.
		/// </summary>
		/// <param name="sender">The View Menu</param>
		/// <param name="e">Null</param>
		private void mnuViewStandard_Click(object sender, System.EventArgs e)
		{
			// The check mark is flipped independently of Visible; DiamondReportsForm_Load sets it
			// checked to match the toolbar being shown initially.
			this.tbStandard.Visible = !this.tbStandard.Visible;
			this.mnuViewStandard.Checked = !this.mnuViewStandard.Checked;
		}

		/// <summary>
		///Executed when the format toolbar is checked in the view menu. 
		/// </summary>
		/// <param name="sender">The View Menu</param>
		/// <param name="e">Null</param>
		private void mnuViewFormat_Click(object sender, System.EventArgs e)
		{	
			// Same toggle as the Standard toolbar: visibility and check mark are each flipped on
			// their own.
			this.tbFormat.Visible = !this.tbFormat.Visible;
			this.mnuViewFormat.Checked = !this.mnuViewFormat.Checked;
		}

		/// <summary>
		/// Executed when the align toolbar is checked in the view menu.
		/// </summary>
		/// <param name="sender">The View Menu</param>
		/// <param name="e">Null</param>
		private void mnuViewAlign_Click(object sender, System.EventArgs e)
		{
			// Here the check mark is set from the new visibility rather than flipped, so the two
			// cannot drift apart.
			this.tbAlign.Visible = !this.tbAlign.Visible;
			this.mnuViewAlign.Checked = this.tbAlign.Visible;
		}

		/// <summary>
		/// Executed when a report header and footer is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertReportHF_Click(object sender, System.EventArgs e)
		{
			// Adds report header and footer sections through the designer action; the resulting
			// SectionAdd layout change marks the picker dirty.
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.CreateReportHeaderFooter);
		}

		/// <summary>
		/// Executed when a page header and footer is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertPageHF_Click(object sender, System.EventArgs e)
		{
			// Adds page header and footer sections; the picker is marked dirty through the
			// layout-change flags.
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.CreatePageHeaderFooter);
		}

		/// <summary>
		/// Executed when a group header and footer is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertHF_Click(object sender, System.EventArgs e)
		{
			// Adds a group header and footer pair through the designer action.
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.CreateHeaderFooter);
		}

		/// <summary>
		/// Executed when a new label Item is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertLabel_Click(object sender, System.EventArgs e)
		{
			// Arms the designer to place a label at the next click on the surface. The strings
			// used by these Insert handlers match the toolbox tags, except "OLEObject", which has
			// no toolbox button; the toolbox buttons are not updated here.
			this.ardMain.ToolBoxItem = "Label";
		}

		/// <summary>
		/// Executed when a new textbox is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertTextbox_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ToolBoxItem = "Textbox";
		}

		/// <summary>
		/// Executed when a new checkbox is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertCheckbox_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ToolBoxItem = "Checkbox";
		}

		/// <summary>
		/// Executed when a new barcode is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertBarcode_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ToolBoxItem = "Barcode";
		}

		/// <summary>
		/// Executed when a new Line is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertLine_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ToolBoxItem = "Line";
		}

		/// <summary>
		/// Executed when a new shape is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertShape_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ToolBoxItem = "Shape";
		}

		/// <summary>
		/// Executed when an image is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertImage_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ToolBoxItem = "Picture";
		}

		/// <summary>
		/// Executed when a rich textbox is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertRichText_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ToolBoxItem = "RichText";
		}

		/// <summary>
		/// Executed when a subreport is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertSubReport_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ToolBoxItem = "SubReport";
		}

		/// <summary>
		/// Executed when a page break is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertPageBreak_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ToolBoxItem = "PageBreak";
		}

		/// <summary>
		/// Executed when an OLE object is inserted.
		/// </summary>
		/// <param name="sender">The Insert menu</param>
		/// <param name="e">Null</param>
		private void mnuInsertOle_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ToolBoxItem = "OLEObject";
		}

		/// <summary>
		/// Executed when the format menu's bring to front is clicked.
		/// </summary>
		/// <param name="sender">The Format menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatBringToFront_Click(object sender, System.EventArgs e)
		{
			// Each Format menu handler runs the same designer action as the matching tbAlign
			// button, and is enabled or disabled from that button's state by UpdateFormatMenus.
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.BringToFront);
		}

		/// <summary>
		/// Executed when the format menu's size width is clicked.
		/// </summary>
		/// <param name="sender">The Format menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatSizeWidth_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.MakeSameWidth);
		}

		/// <summary>
		///  Executed when the format menu's size height is clicked.
		/// </summary>
		/// <param name="sender">The Format menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatSizeHeight_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.MakeSameHeight);
		}

		/// <summary>
		/// Executed when the format menu's size both is clicked.
		/// </summary>
		/// <param name="sender">The Format menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatSizeBoth_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.MakeSameSize);
		}

		/// <summary>
		/// Executed when the lock control is clicked.
		/// </summary>
		/// <param name="sender">The Format menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatLockControls_Click(object sender, System.EventArgs e)
		{
			// The check mark is flipped locally and not read from the designer, so it is kept
			// separately from tAlignLock.Pushed, which follows the designer's LockControls.
			this.mnuFormatLock.Checked = !this.mnuFormatLock.Checked;
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.Lock);
		}

		/// <summary>
		/// Executed when the align menu's aligns lefts is clicked.
		/// </summary>
		/// <param name="sender">The Align menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatAlignLefts_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.AlignLefts);
		}

		/// <summary>
		/// Executed when the align menu's aligns centers is clicked.
		/// </summary>
		/// <param name="sender">The Align menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatAlignCenters_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.AlignCenters);
		}

		/// <summary>
		/// Executed when the align menu's aligns rights is clicked.
		/// </summary>
		/// <param name="sender">The Align menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatAlignRights_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.AlignRights);
		}

		/// <summary>
		/// Executed when the align menu's aligns tops is clicked.
		/// </summary>
		/// <param name="sender">The Align menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatAlignTops_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.AlignTops);
		}

		/// <summary>
		/// Executed when the align menu's aligns middles is clicked.
		/// </summary>
		/// <param name="sender">The Align menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatAlignMiddles_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.AlignMiddles);
		}

		/// <summary>
		/// Executed when the align menu's aligns bottoms is clicked.
		/// </summary>
		/// <param name="sender">The Align menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatAlignBottoms_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.AlignBottoms);
		}

		/// <summary>
		/// Executed when the align menu's aligns to grid is clicked.
		/// </summary>
		/// <param name="sender">The Align menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatAligntoGrid_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.AlignToGrid);
		}

		/// <summary>
		/// Executed when the format menu's set spacing equal is clicked.
		/// </summary>
		/// <param name="sender">The Format Menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatHSpacingEqual_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.MakeHorizSpaceEqual);
		}

		/// <summary>
		/// Executes when the format menu's increase spaceing is clicked
		/// </summary>
		/// <param name="sender">The Format menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatHSpacingIncrease_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.IncreaseHorizSpace);
		}

		/// <summary>
		/// Executed when the format menu's decrease spacing is clicked.
		/// </summary>
		/// <param name="sender">The Format Menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatHSpacingDecrease_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.DecreaseHorizSpace);
		}

		/// <summary>
		/// Executed when the format menu's set vertical spacing equal is clicked.
		/// </summary>
		/// <param name="sender">The Format Menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatVSpacingEqual_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.MakeVertSpaceEqual);
		}

		/// <summary>
		/// Executes when the format menu's setting of increasing the vertical spacing is clicked.
		/// </summary>
		/// <param name="sender">The Format menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatVSpacingIncrease_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.IncreaseVertSpace);
		}

		/// <summary>
		/// Executed when the format menu's setting of decrease spacing is clicked.
		/// </summary>
		/// <param name="sender">The Format Menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatVSpacingDecrease_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.DecreaseVertSpace);
		}

		/// <summary>
		/// Executed when the format menu's setting of send to back is clicked.
		/// </summary>
		/// <param name="sender">The Format Menu</param>
		/// <param name="e">Null</param>
		private void mnuFormatSendToBack_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.SendToBack);
		}

		/// <summary>
		/// Executed when the edit menu is clicked.
		/// </summary>
		/// <param name="sender">The Edit Menu</param>
		/// <param name="e">Null</param>
		private void mnuEditUndo_Click(object sender, System.EventArgs e)
		{
			// Same undo path as the toolbar button; its enabled state is kept by
			// StatusStandardToolbar.
			this.ardMain.UndoManager.Undo();
		}

		/// <summary>
		/// Executes the cut setting when the edit/cut menu is clicked.
		/// </summary>
		/// <param name="sender">The Edit Menu</param>
		/// <param name="e">Null</param>
		private void mnuEditCut_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.Cut);
		}

		/// <summary>
		/// Executes the copy setting when the edit/copy menu is clicked.
		/// </summary>
		/// <param name="sender">The Edit Menu</param>
		/// <param name="e">Null</param>
		private void mnuEditCopy_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.Copy);
		}

		/// <summary>
		/// Executes the paste item when edit/paste from the menu is clicked.
		/// </summary>
		/// <param name="sender">The Edit Menu</param>
		/// <param name="e">Null</param>
		private void mnuEditPaste_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.Paste);
		}

		/// <summary>
		/// Executes the delete setting when edit/delete from the edit menu is clicked.
		/// </summary>
		/// <param name="sender">The Edit Menu</param>
		/// <param name="e">Null</param>
		private void mnuEditDelete_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.Delete);
		}

		/// <summary>
		/// Called when a user selects to reorder the groups.
		/// </summary>
		/// <param name="sender">The edit menu pop-up</param>
		/// <param name="e">Null</param>
		private void mnuEditReorder_Click(object sender, System.EventArgs e)
		{
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.ReorderGroups);
		}

		/// <summary>
		/// Called when the user selects the find menu item.
		/// </summary>
		/// <param name="sender">The Edit Menu/Pop-Up</param>
		/// <param name="e">Null</param>
		private void mnuEditFind_Click(object sender, System.EventArgs e)
		{

			// Shows a fixed message; the menu item is enabled only while the preview is showing.
			System.Windows.Forms.MessageBox.Show("This feature has not been Implemented.","Can not process request");
		}

		/// <summary>
		/// Executed when a user clicks on the help pop-up's help options/about menu.
		/// </summary>
		/// <param name="sender">The Help pop-up</param>
		/// <param name="e">Null</param>
		private void mnuHelpAbout_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Method executed when the user clicks the ActiveReports.net website link.
		/// </summary>
		/// <param name="sender">The help pop-up</param>
		/// <param name="e">Null</param>
		private void mnuHelpActiveReports_Click(object sender, System.EventArgs e)
		{
			// Opens a fixed support address through Help.ShowHelp, with this form as parent.
			System.Windows.Forms.Help.ShowHelp(this,"http://www.datadynamics.com/Support/SupportRequest.aspx");
		}

		/// <summary>
		/// Executed when the line style transparent is selected.
		/// </summary>
		/// <param name="sender">The Line Style Pop-Up</param>
		/// <param name="e">Null</param>
		private void mnuLineTransparent_Click(object sender, System.EventArgs e)
		{
			// Each line-style item passes the designer's current selection and one LineStyle value
			// to SetLineStyle.
			this.SetLineStyle(this.ardMain.Selection, DataDynamics.ActiveReports.LineStyle.Transparent);
		}
		
		/// <summary>
		/// Executed when the line style solid is selected.
		/// </summary>
		/// <param name="sender">The Line Style Pop-Up</param>
		/// <param name="e">Null</param>
		private void mnuLineSolid_Click(object sender, System.EventArgs e)
		{
			this.SetLineStyle(this.ardMain.Selection, DataDynamics.ActiveReports.LineStyle.Solid);
		}

		/// <summary>
		/// Executed when the line style dash is selected.
		/// </summary>
		/// <param name="sender">The Line Style Pop-Up</param>
		/// <param name="e">Null</param>
		private void mnuLineDash_Click(object sender, System.EventArgs e)
		{
			this.SetLineStyle(this.ardMain.Selection, DataDynamics.ActiveReports.LineStyle.Dash);
		}
		
		/// <summary>
		/// Executed when the line style dot is selected.
		/// </summary>
		/// <param name="sender">The Line Style Pop-Up</param>
		/// <param name="e">Null</param>
		private void mnuLineDot_Click(object sender, System.EventArgs e)
		{
			this.SetLineStyle(this.ardMain.Selection, DataDynamics.ActiveReports.LineStyle.Dot);
		}

		/// <summary>
		/// Executed when the line style dash-dot is selected.
		/// </summary>
		/// <param name="sender">The Line Style Pop-Up</param>
		/// <param name="e">Null</param>
		private void mnuLineDashDot_Click(object sender, System.EventArgs e)
		{
			this.SetLineStyle(this.ardMain.Selection, DataDynamics.ActiveReports.LineStyle.DashDot);
		}

		/// <summary>
		/// Executed when the line style dash-dot-dot is selected.
		/// </summary>
		/// <param name="sender">The Line Style Pop-Up</param>
		/// <param name="e">Null</param>
		private void mnuLineDashDotDot_Click(object sender, System.EventArgs e)
		{
			this.SetLineStyle(this.ardMain.Selection, DataDynamics.ActiveReports.LineStyle.DashDotDot);
		}		
        #endregion

        #region 1000 - Event handlers for add-ins 

        /// <summary>
		/// Needs to be called to load the tools menu with custom
		/// AddIns if they are checked.
		/// </summary>
		/// <param name="sender">The tools menu</param>
		/// <param name="e">Null</param>
		private void mnuTools_Popup(object sender, System.EventArgs e)
		{
			try
			{
				// Items after the first two are removed before rebuilding, so add-ins added on an
				// earlier popup are not listed twice.
				while(this.mnuTools.MenuItems.Count>2) 
				{
					this.mnuTools.MenuItems.Remove(this.mnuTools.MenuItems[2]);
				}

				// Add-ins are read from the application's startup folder, and only those marked
				// checked get a menu item, each bound to this form as its host and carrying the
				// add-in's name and location.
				AddInManager mgr = new AddInManager();
				AddIn[] addins = mgr.GetAddIns(Application.StartupPath);
				for (int i=0;i<addins.Length;i++) 
				{
					if (addins[i].IsChecked) 
					{
						AddInMenuItem ami = new AddInMenuItem(this);
						ami.Text = addins[i].Name;
						ami.Location=addins[i].Location;
						this.mnuTools.MenuItems.Add(this.mnuTools.MenuItems.Count,ami);	
					}
				}        
			}
            catch (Exception a)
            {
                ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "mnuTools_Popup");
            }
		}

		/// <summary>
		/// Called when the Add-In Manager is opened via tools menu.
		/// </summary>
		/// <param name="sender">The Tools Menu</param>
		/// <param name="e">Null</param>
		private void mnuToolsAddInManager_Click(object sender, System.EventArgs e)
		{
			// Shows the add-in manager with this form as its owner.
			AddInManager mgr = new AddInManager();
			mgr.Show(this);
		}
        #endregion

        #region 1100 - Executed when the file menu has been clicked on 

		/// <summary>
		/// Called when the Open item is selected via File Menu.
		/// </summary>
		/// <param name="sender">The File Menu</param>
		/// <param name="e">Null</param>
		private void mnuFileOpen_Click(object sender, System.EventArgs e)
		{
			// Goes through the same folder check, recent-list update and picker refresh as the
			// toolbar Open button.
			this.OpenReportFile();
		}

		/// <summary>
		/// Executed when the a new report needs to be started.  Basically
		/// initializes an empty report.
		/// </summary>
		/// <param name="sender">The File Menu</param>
		/// <param name="e">Null</param>
		private void mnuFileNew_Click(object sender, System.EventArgs e)
		{
			try
			{
			// Same steps as the toolbar New button; only a ReportException is caught here.
			this.ardMain.NewReport();
			this._alreadySaved = false;
			this._savedPath = "";
			this.FillCombo();
			}
			catch (ReportException a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "mnuFileNew_Click");
			}
		}

		/// <summary>
		/// Executed when an export is to take place.  Not implemented.
		/// </summary>
		/// <param name="sender">The File Menu</param>
		/// <param name="e">Null</param>
		private void mnuFileExport_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		///  Executed when the save item is clicked in the toolbar.
		/// </summary>
		/// <param name="sender">The File Menu</param>
		/// <param name="e">Null</param>
		private void mnuFileSave_Click(object sender, System.EventArgs e)
		{  
			// Save runs without a dialog when a path is known, and otherwise falls back to the
			// save dialog.
			this.SaveReportFile();
		}

		/// <summary>
		/// Executed when the Save As Item is chosen from the File Menu.
		/// Executes Save As.
		/// </summary>
		/// <param name="sender">The File Menu</param>
		/// <param name="e">Null</param>
		private void mnuFileSaveAs_Click(object sender, System.EventArgs e)
		{  
			// Save As always shows the dialog and, when it succeeds, makes the chosen file the
			// Save target.
			this.SaveAsReportFile();
		}

		/// <summary>
		/// Executed when the print item is chosen from the file menu.
		/// </summary>
		/// <param name="sender">The File Menu</param>
		/// <param name="e">Null</param>
		private void mnuFilePrint_Click(object sender, System.EventArgs e)
		{
			try
			{
			// Prints only when the viewer holds a document with at least one page, which needs a
			// preview to have run; otherwise a localized no-pages message is shown.
			if (this.arvMain.Document != null && this.arvMain.Document.Pages.Count > 0)
			{
				this.arvMain.Document.Print(true,true,false);
			}
			else
			{
				this.KSMessageBox("MSG_REPORTDESIGNER_MESSAGE_NOPAGE_PRINT",this.GetStaticLabelText("REPORTDESIGNER"));
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "mnuFilePrint_Click");
			}
		}

		/// <summary>
		/// Executed when using the File Menu / Print Preview.
		/// Tabs to the printable preview tab based on the SelectedIndex
		/// value of the tabMain tab control.
		/// </summary>
		/// <param name="sender">The File Menu</param>
		/// <param name="e">Null</param>
		private void mnuFilePrintPreview_Click(object sender, System.EventArgs e)
		{
			// Switching to the Preview tab runs the report through tabMain_SelectedIndexChanged.
			this.tabMain.SelectedIndex = 1;
		}

		/// <summary>
		/// Executed when using File/Report Properties.  We call
		/// an ActiveReports Method, which opens the report properties
		/// window. All properties can then be changed about a report.
		/// </summary>
		/// <param name="sender">The File Menu</param>
		/// <param name="e">Null</param>
		private void mnuFileReportProperties_Click(object sender, System.EventArgs e)
		{
			try
			{
			// After the settings dialog closes, the class combo is rebuilt from the style sheet so
			// styles added or removed in the dialog are listed.
			this.ardMain.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.EditSettings);
			this.cboClassName.Items.Clear();
			for (int i = 0 ;i < this.ardMain.Report.StyleSheet.Count; i++) 
			{
				this.cboClassName.Items.Add(this.ardMain.Report.StyleSheet[i].Name); 
			}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "mnuFileReportProperties_Click");
			}
		}

		/// <summary>
		/// Executed when the user exits.
		/// </summary>
		/// <param name="sender">The File Menu</param>
		/// <param name="e">Null</param>
		private void mnuFileExit_Click(object sender, System.EventArgs e)
		{
			// Closing raises the Closed event, whose handler clears MainReport.frmDesigner.
			this.Close();
		}
        #endregion

        #region tabPage changes 
		
		/// <summary>  
		/// This method is executed when a users clicks on a tab.  
		/// The selected tabPage is determined by the SelectedIndex Property
		/// of the tc control.  Method calls events to alter the layout
		/// of the designer to reflect the design View or a Print Preview based
		/// on the tabPage.
		/// </summary>
		/// <param name="sender">The tab control</param>
		/// <param name="e">Null</param>
		private void tabMain_SelectedIndexChanged(object sender, System.EventArgs e)
		{ 
			// Index 0 restores design mode and index 1 runs the preview; each tab switch repeats
			// the full switch, including running the report again.
			switch (this.tabMain.SelectedIndex) 
			{
				case 0:
					this.DesignView();
					break;
				case 1:  
					this.PrintPreview();
					break;
			}
		}
        #endregion

        #region Cancel, Form events, Etc 

        /// <summary>
		/// This method is called when the user clicks on the Cancel button
		/// of the dialog.
		/// </summary>
		/// <param name="sender">Button</param>
		/// <param name="e">Null</param>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// CancelForm is also reached by Escape, since this button is the form's CancelButton.
			this.CancelForm();
		}

		/// <summary>
		/// Called when a user clicks cancel.  Closes the dialog.
		/// </summary>
		public override void CancelForm()
		{
			// Delegates to the base MDI child template with no extra work.
			base.CancelForm();
		}


		/// <summary>
		///  Executed when the designer has completed loading, initializes
		/// the designer with initial settings.
		/// </summary>
		/// <param name="sender">The Form</param>
		/// <param name="e">Null</param>
		private void DiamondReportsForm_Load(object sender, System.EventArgs e)
		{
		
			try 
			{

            // The Closed handler is attached here at load rather than in InitializeComponent.
            this.Closed += new EventHandler(ReportDesigner_Closed);

			// The picker is filled first so the report is listed and selected, then the grid shows
			// the designer's first selected object.
			this.FillCombo();
			this.arPropertyGrid.SelectedObject = this.ardMain.Selection[0];
			this.tabMain.SelectedIndex = 0; 
			// The three combos are moved onto the Format toolbar, placed after its last button and
			// 100 pixels apart. If the last button ends at X 400: the class combo covers 400–500,
			// the font combo 500–600 and the size combo 600–650. All start disabled until
			// UpdateFormatToolbar enables them.
			this.cboClassName.Parent = this.tbFormat;
			this.cboClassName.Location = new System.Drawing.Point(2, 2);
			this.cboClassName.Size = new System.Drawing.Size(100, this.tbFormat.Height);
			this.cboClassName.Left = this.tbFormat.Buttons[this.tbFormat.Buttons.Count - 1].Rectangle.Right;
			this.cboClassName.Enabled= false;
			
			this.cboFormatFonts.Parent = this.tbFormat;
			this.cboFormatFonts.Location = new System.Drawing.Point(2, 2);
			this.cboFormatFonts.Size = new System.Drawing.Size(100, this.tbFormat.Height);
			this.cboFormatFonts.Left = this.tbFormat.Buttons[this.tbFormat.Buttons.Count - 1].Rectangle.Right + 100;
			this.cboFormatFonts.Enabled= false;
			
			this.cboFormatFontSize.Parent = this.tbFormat;
			this.cboFormatFontSize.Location = new System.Drawing.Point(2, 2);
			this.cboFormatFontSize.Size = new System.Drawing.Size(50, this.tbFormat.Height);
			this.cboFormatFontSize.Left = this.tbFormat.Buttons[this.tbFormat.Buttons.Count - 1].Rectangle.Right + 200;
			this.cboFormatFontSize.Enabled= false;
			
			// The class list needs the report's style sheet, so it is filled after the report has
			// been loaded into the designer.
			this.FillClassName();
			this.FillFonts();
			this.FillFontSizes();
			
			// Commands that act on a previewed document start disabled, since no preview has run
			// yet.
			this.mnuFileExport.Enabled=false;
			this.mnuFilePrint.Enabled=false;
			this.mnuEditCopyPage.Enabled=false;
			this.mnuEditFind.Enabled=false;

			// These check marks start checked because the three toolbars are visible at start.
			this.mnuViewStandard.Checked=true;
			this.mnuViewFormat.Checked=true;
			this.mnuViewToolbox.Checked=true;
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "DiamondReportsForm_Load");
			}
		}

		
	    /// <summary>
	    /// Method executed when the user closes the Report Designer.  We
        /// set the Report Designer frmDesigner object to an empty object,
        /// so we can open a new report and not have to relaunch the application.
	    /// </summary>
	    /// <param name="sender">ReportDesigner</param>
	    /// <param name="e">Null</param>
        private void ReportDesigner_Closed(object sender, EventArgs e)
        {
            // Clears the static designer reference held by MainReport when this form closes, so
            // MainReport no longer holds the closed form.
            Garrario.HelpDesk.Reports.MainReport.frmDesigner = null;
        }
        #endregion


    }

    
}
