/*
 * Hosts an ActiveReports viewer in a maximized MDI child form, with a menu toolbar for export,
 * print, exit and switching the viewer's ruler and toolbar on or off. The constructors set default
 * chart options and the lists of report ids that get extra chart controls. On Load the form
 * localizes its captions, checks MainReport.ReportDescId against those lists to add graph type,
 * view and tick-style combo boxes, then calls LoadReport once. Each later combo change stores the
 * chosen DataValue in axisType, graphType or graphView and calls LoadReport again, so those fields
 * carry the user's choices into every reload. Dispose releases the report held in objRpt and the
 * viewer, along with the designer components.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using DataDynamics.ActiveReports.Viewer;
using Garrario.HelpDesk;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Reports;
using Garrario.HelpDeskBus.QueryModel;
using Garrario.HelpDesk.BusCommon;
using DataDynamics.ActiveReports;
using Garrario.HelpDesk.UIControls;
using Infragistics.Win.Misc;


namespace Garrario.HelpDesk.Reports
{
	public partial class ReportView : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
		#region Data Members
		private int intIssueID;
		private int intDAComputerID;
		/// <summary>
		/// DataValue of the tick-style combo: "0" for raw numbers and "1" for percentage. It starts
		/// at "0", the entry that combo selects first.
		/// </summary>
		private string axisType;
		private string strIssueTotalTime;
		private string strAge;
		/// <summary>
		/// DataValue of the graph-type combo once the user picks an entry; the constructor's
		/// "Bar3D" stays until then.
		/// </summary>
		private string graphType;
		/// <summary>
		/// DataValue of the graph/text view combo; the constructor's "2" matches the entry that
		/// combo selects on Load.
		/// </summary>
		private string graphView;
		private string statusType;
		/// <summary>
		/// Kept as object and cast to ActiveReport3 only in Dispose, where its document and the
		/// report itself are released.
		/// </summary>
		private object objRpt;
		/// <summary>
		/// Report description ids, compared as strings with MainReport.ReportDescId on Load, that
		/// get the graph type and view combos. 405 and 409 also sit in tickStyleEligibleReports, so
		/// those two get all three combos.
		/// </summary>
		private List<string> comboEligibleReports;
		private List<string> tickStyleEligibleReports;
		private List<int> idList ;
		private List<int> idList2 ;
		/// <summary>
		/// Created in ReportView_Load from the ConnectionString and DbType app settings, so it is
		/// null until the form has loaded.
		/// </summary>
		private ReportDetails objReportDetails;
		private SysParms objSysParms;		
		#endregion
		#region Windows Designer Generated Code
		private System.ComponentModel.IContainer components;
		private DataDynamics.ActiveReports.Viewer.Viewer rptViewerDept;
		private UltraToolbarsManager ulttoolManReport;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportView_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportView_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportView_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportView_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private KSButton btnCancel;
		#endregion
		#region Constructors
		public ReportView()
		{
			InitializeComponent();
			axisType = "0";
			graphType = "Bar3D";
			graphView = "2";
			comboEligibleReports = new List<string>();
			comboEligibleReports.Add("3");
			comboEligibleReports.Add("4");
			comboEligibleReports.Add("24");
			comboEligibleReports.Add("25");
			comboEligibleReports.Add("26");
			comboEligibleReports.Add("27");
			comboEligibleReports.Add("30");
			comboEligibleReports.Add("42");
			comboEligibleReports.Add("46");
			comboEligibleReports.Add("77");
			comboEligibleReports.Add("78");
			comboEligibleReports.Add("109");
			comboEligibleReports.Add("405");
			comboEligibleReports.Add("409");
			tickStyleEligibleReports = new List<string>();
			tickStyleEligibleReports.Add("405");
			tickStyleEligibleReports.Add("409");
		}

        /// <summary>
        /// Chains to the default constructor, so the designer setup and the eligibility lists exist
        /// before the issue values are stored.
        /// </summary>
        public ReportView(int IssueID, string IssueTotalTime, string Age) : this()
        {
            intIssueID = IssueID;
            strIssueTotalTime = IssueTotalTime;
            strAge = Age;
        }

        /// <summary>
        /// Also chains to the default constructor; only the computer id is stored.
        /// </summary>
        public ReportView(int DAComputerID) : this()
        {
            intDAComputerID = DAComputerID;
        }
		#endregion
		#region Properties

        public List<int> IDList
        {
            set
            {
                idList = value;
            }
            get
            {
                return idList;
            }
        }

        public List<int> IDList2
        {
            set
            {
                idList2 = value;
            }
            get
            {
                return idList2;
            }
        }

		/// <summary>
		/// the current ActiveReport document
		/// </summary>
		public DataDynamics.ActiveReports.Document.Document ReportDoc
		{
			get
			{
				return rptViewerDept.Document;
			}
		}

		public string StatusType
		{
			get { return statusType; }
			set { statusType = value; }
		}
		#endregion
		#region public Methods
		public override void CancelForm()
		{
			base.CancelForm ();
		}
		#endregion

		#region Private Methods
		// get the text for this form from the Resource file based on language support
		private void LoadTextFromResourceFiles()
		{
			// Runs from Load after InitializeComponent and overwrites the English captions the
			// designer set. The tool keys used here must match the keys given there.
			this.Text = GetStaticLabelText("REPORTVIEW");
			ulttoolManReport.Tools["kypopmnutoolFile"].SharedProps.Caption = GetStaticLabelText("FILEMENU");
			ulttoolManReport.Tools["kypopmnutoolView"].SharedProps.Caption = GetStaticLabelText("VIEWMENU");
			ulttoolManReport.Tools["kybtntoolExport"].SharedProps.Caption = GetStaticLabelText("EXPORTTOOL");
			ulttoolManReport.Tools["kybtntoolPrint"].SharedProps.Caption = GetStaticLabelText("PRINTTOOL");
			ulttoolManReport.Tools["kybtntoolExit"].SharedProps.Caption = GetStaticLabelText("EXITTOOL");
			ulttoolManReport.Tools["kystatebtntoolRooler"].SharedProps.Caption = GetStaticLabelText("RULERTOOL");
			ulttoolManReport.Tools["kystatebtntoolToolbar"].SharedProps.Caption = GetStaticLabelText("TOOLBARTOOL");
		}
		#endregion

		#region Events
		/// <summary>
		/// btnCancel is the form's CancelButton and is hidden in the designer; its click goes
		/// through CancelForm.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}
		private void cboTickStyle_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
			// Takes the DataValue of the selected item, so picking the second entry stores "1",
			// then reloads through LoadReport.
			axisType = ((ComboBoxTool)e.Tool).ValueList.SelectedItem.DataValue.ToString();
			LoadReport();
		}

		private void cmbtoolGraphType_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
			ComboBoxTool cboGraphType = (ComboBoxTool)e.Tool;
			// Looks up the entry by position, so list order matters. The seventh entry (index 6)
			// yields "8" and the eighth yields "7", as the two pie entries are listed.
			graphType = cboGraphType.ValueList.ValueListItems[cboGraphType.SelectedIndex].DataValue.ToString();
			LoadReport();
		}

		private void cmbtoolGraphAndText_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
			ComboBoxTool cboGraphView = (ComboBoxTool)e.Tool;
			graphView = cboGraphView.ValueList.ValueListItems[cboGraphView.SelectedIndex].DataValue.ToString();
			LoadReport();
		}

		private void ReportView_Load(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
				// AppSettings returns null for a missing key, and that null is passed on
				// unchanged.
				objReportDetails = new ReportDetails(System.Configuration.ConfigurationManager.AppSettings["ConnectionString"], System.Configuration.ConfigurationManager.AppSettings["DbType"]);
				objSysParms = new SysParms();
				LoadTextFromResourceFiles();
				// Ids are compared as strings, so ReportDescId must match the listed text exactly.
				if(comboEligibleReports.Contains(MainReport.ReportDescId))
				{
					ComboBoxTool cboGraphType =  new ComboBoxTool("kycmbtoolGraphType");
					cboGraphType.SharedProps.Caption = GetStaticLabelText("GRAPHTYPETOOL");
					ValueList vlGraphType = new ValueList(0);
                    vlGraphType.DropDownListMinWidth = 0;
					vlGraphType.ValueListItems.Add("0",GetStaticLabelText("BAR3D"));
					vlGraphType.ValueListItems.Add("1",GetStaticLabelText("BAR2D"));
					vlGraphType.ValueListItems.Add("2",GetStaticLabelText("AREA3D"));
					vlGraphType.ValueListItems.Add("3",GetStaticLabelText("AREA"));
					vlGraphType.ValueListItems.Add("4",GetStaticLabelText("LINE3D"));
					vlGraphType.ValueListItems.Add("6",GetStaticLabelText("LINE"));
					vlGraphType.ValueListItems.Add("8",GetStaticLabelText("PIE3D"));
					vlGraphType.ValueListItems.Add("7",GetStaticLabelText("PIE"));
					cboGraphType.ValueList = vlGraphType;
					// Each new combo is registered with the manager first and then placed on
					// Toolbars[0], the single toolbar the designer creates, after File and View.
					ulttoolManReport.Tools.Add(cboGraphType);
					ulttoolManReport.Toolbars[0].Tools.Add(cboGraphType);
					// The first entry is selected before the handler is attached, so this initial
					// pick does not call LoadReport; the one load happens at the end of this
					// method.
					cboGraphType.SelectedIndex = 0;
					cboGraphType.ToolValueChanged += new ToolEventHandler(cmbtoolGraphType_ToolValueChanged);
					ComboBoxTool cboGraphAndText =  new ComboBoxTool("kycmbtoolGraphAndText");
					cboGraphAndText.SharedProps.Caption = GetStaticLabelText("VIEWOPTTOOL");
					ValueList vlGraphAndText = new ValueList(0);
					vlGraphAndText.DropDownListMinWidth = 0;
					vlGraphAndText.ValueListItems.Add("0",GetStaticLabelText("GRAPH"));
					vlGraphAndText.ValueListItems.Add("1",GetStaticLabelText("TEXT"));
					vlGraphAndText.ValueListItems.Add("2",GetStaticLabelText("GRAPHTEXT"));
					cboGraphAndText.ValueList = vlGraphAndText;
					ulttoolManReport.Tools.Add(cboGraphAndText);
					ulttoolManReport.Toolbars[0].Tools.Add(cboGraphAndText);
					// Index 2 is the graph-and-text entry, which matches graphView's starting
					// value of "2".
					cboGraphAndText.SelectedIndex = 2;
					cboGraphAndText.ToolValueChanged += new ToolEventHandler(cmbtoolGraphAndText_ToolValueChanged);
				}
				if(tickStyleEligibleReports.Contains(MainReport.ReportDescId))
				{
					ComboBoxTool cboTickStyle =  new ComboBoxTool("kycmbtoolTickStyle");
					// Unlike the graph combos, these captions come from GetDBLabelText with dotted
					// keys rather than from GetStaticLabelText.
					cboTickStyle.SharedProps.Caption = GetDBLabelText("REPORTS.REPORTVIEW.TICKSTYLE");
					ValueList vlTickStyle = new ValueList(0);
					vlTickStyle.DropDownListMinWidth = 0;
					vlTickStyle.ValueListItems.Add("0",GetDBLabelText("REPORTS.REPORTVIEW.RAWNUMBERS"));
					vlTickStyle.ValueListItems.Add("1",GetDBLabelText("REPORTS.REPORTVIEW.PERCENTAGE"));
					cboTickStyle.ValueList = vlTickStyle;
					ulttoolManReport.Tools.Add(cboTickStyle);
					ulttoolManReport.Toolbars[0].Tools.Add(cboTickStyle);
					cboTickStyle.SelectedIndex = 0;
					cboTickStyle.ToolValueChanged += new ToolEventHandler(cboTickStyle_ToolValueChanged);
				}
				
				// The "All Data" choice is replaced by the always-true condition (1=1) before the
				// report is loaded.
				if("All Data" == MainReport.QueryCombo)
				{
					MainReport.QueryCombo = "(1=1)";
				}
				LoadReport();
			}
			catch(Exception ex)
			{
				// Any failure here, including one in LoadReport, is logged and shown in a message
				// box. The form still opens, without the combos that would have been added after
				// the failing step.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ReportView", "ReportView_Load");
			}
		}
		#endregion
		#region others

		private void ReportView_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Every repaint takes focus back to the form.
			this.Focus();
		}
		#endregion

		private void ulttoolManReport_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			try
			{
				string strKey = e.Tool.Key;
				// Both state buttons start Checked in InitializeComponent, so the ruler and the
				// viewer toolbar are shown until switched off. Each click copies the new Checked
				// state onto the viewer.
				if (strKey == "kystatebtntoolRooler")
				{
					StateButtonTool ToolRuler = (StateButtonTool)ulttoolManReport.Tools["kystatebtntoolRooler"];
					if(ToolRuler.Checked)
					{
						rptViewerDept.ReportViewer.RulerVisible = true;
					}
					else
					{
						rptViewerDept.ReportViewer.RulerVisible = false;
					}
				}
				else if ( strKey == "kystatebtntoolToolbar")
				{
					StateButtonTool ToolToolbar = (StateButtonTool)ulttoolManReport.Tools["kystatebtntoolToolbar"];
					if(ToolToolbar.Checked)
					{
						rptViewerDept.Toolbar.Visible = true;
					}
					else
					{
						rptViewerDept.Toolbar.Visible = false;
					}
				}
				else if (strKey == "kybtntoolExit")
				{
					this.Close();
				}
				else if (strKey == "kybtntoolPrint")
				{
					// Printing an empty document is skipped without a message, while Export below
					// warns the user instead.
					if (rptViewerDept.Document.Pages.Count > 0)
					{
						rptViewerDept.Document.Print();
					}
				}
				else if (strKey == "kybtntoolExport")
				{
					if (rptViewerDept.Document.Pages.Count == 0)
					{
						KSMessageBox("MSG_REPORTVIEW_MESSAGE_SELECTREPORT_TOEXPORT", GetStaticLabelText("REPORTVIEW"));
						return;
					}
					// The export dialog gets this form as its holder and runs modally, so this
					// form waits until the dialog closes.
					ExportForm frmExport = new ExportForm();
					frmExport.ParentFormHolder = this;
					frmExport.ShowDialog();
				}
				else if (strKey == "kybtntoolOpen")
				{
					dlgOpenFile.Filter = "ActiveReports Report File(*.rpx)|*.rpx";
					if (dlgOpenFile.ShowDialog() == DialogResult.OK)
						rptViewerDept.Document.Load(dlgOpenFile.FileName);
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ReportView", "ulttoolManReport_ToolClick");
			}
			
		}

		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit dispose; the report and viewer
			// below are released on either path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// objRpt stays null when no report could be made, and a second Dispose (Mono disposes
			// a closed MDI child twice) finds both already released.
			if (objRpt != null)
			{
				((DataDynamics.ActiveReports.ActiveReport3)objRpt).Document.Dispose();
				((DataDynamics.ActiveReports.ActiveReport3)objRpt).Dispose();
			}
			objRpt = null;
			// The viewer's Document is disposed before the viewer itself. Once the field is set to
			// null below, ReportDoc can no longer be read.
			if (rptViewerDept != null)
			{
				rptViewerDept.Document.Dispose();
				rptViewerDept.Dispose();
			}
			rptViewerDept = null;
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ulttoolbarReport = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ulttoolbarReport");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool kypopmnutoolFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("kypopmnutoolFile");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool kypopmnutoolView = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("kypopmnutoolView");
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("kypopmnutoolFile");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kybtntoolExport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kybtntoolPrint");
			Infragistics.Win.UltraWinToolbars.ButtonTool kybtntoolExit = new Infragistics.Win.UltraWinToolbars.ButtonTool("kybtntoolExit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("kypopmnutoolView");
			Infragistics.Win.UltraWinToolbars.StateButtonTool kystatebtntoolRooler = new Infragistics.Win.UltraWinToolbars.StateButtonTool("kystatebtntoolRooler", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool kystatebtntoolToolbar = new Infragistics.Win.UltraWinToolbars.StateButtonTool("kystatebtntoolToolbar", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kybtntoolExport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kybtntoolPrint");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kybtntoolExit");
			Infragistics.Win.UltraWinToolbars.StateButtonTool kystatebtntoolToolbar1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("kystatebtntoolToolbar", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool kystatebtntoolRooler1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("kystatebtntoolRooler", "");
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportView));
			this.rptViewerDept = new DataDynamics.ActiveReports.Viewer.Viewer();
			this.ulttoolManReport = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ReportView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ReportView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ReportView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ReportView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			((System.ComponentModel.ISupportInitialize)(this.ulttoolManReport)).BeginInit();
			this.SuspendLayout();
			// 
			// rptViewerDept
			// 
			this.rptViewerDept.BackColor = System.Drawing.SystemColors.Control;
			this.rptViewerDept.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rptViewerDept.Location = new System.Drawing.Point(0, 24);
			this.rptViewerDept.Name = "rptViewerDept";
			this.rptViewerDept.ReportViewer.CurrentPage = 0;
			this.rptViewerDept.ReportViewer.MultiplePageCols = 3;
			this.rptViewerDept.ReportViewer.MultiplePageRows = 2;
			this.rptViewerDept.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
			this.rptViewerDept.Size = new System.Drawing.Size(872, 486);
			this.rptViewerDept.TabIndex = 0;
			this.rptViewerDept.TableOfContents.Text = "Table Of Contents";
			this.rptViewerDept.TableOfContents.Width = 200;
			this.rptViewerDept.Toolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			// 
			// ulttoolManReport
			// 
			this.ulttoolManReport.AlwaysShowFullMenus = true;
			this.ulttoolManReport.DesignerFlags = 1;
			this.ulttoolManReport.DockWithinContainer = this;
			this.ulttoolManReport.FlatMode = true;
			this.ulttoolManReport.LockToolbars = true;
			this.ulttoolManReport.MdiMergeable = false;
			this.ulttoolManReport.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.ulttoolManReport.ShowFullMenusDelay = 500;
			this.ulttoolManReport.ShowQuickCustomizeButton = false;
			ulttoolbarReport.DockedColumn = 0;
			ulttoolbarReport.DockedRow = 0;
			ulttoolbarReport.Text = "ulttoolbarReport";
			ulttoolbarReport.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            kypopmnutoolFile,
            kypopmnutoolView});
			this.ulttoolManReport.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ulttoolbarReport});
			this.ulttoolManReport.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.ulttoolManReport.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			appearance43.FontData.SizeInPoints = 9F;
			appearance43.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ulttoolManReport.ToolbarSettings.Appearance = appearance43;
			this.ulttoolManReport.ToolbarSettings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Inset;
			this.ulttoolManReport.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			this.ulttoolManReport.ToolbarSettings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Hidden;
			this.ulttoolManReport.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			this.ulttoolManReport.ToolbarSettings.ToolSpacing = 60;
			popupMenuTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
			popupMenuTool2.SharedProps.Caption = "File";
			popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3,
            kybtntoolExit});
			popupMenuTool6.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
			popupMenuTool6.SharedProps.Caption = "View";
			kystatebtntoolRooler.Checked = true;
			kystatebtntoolRooler.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.CheckOnCaptionChange;
			kystatebtntoolToolbar.Checked = true;
			kystatebtntoolToolbar.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.CheckOnCaptionChange;
			popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            kystatebtntoolRooler,
            kystatebtntoolToolbar});
			buttonTool14.SharedProps.Caption = "Export";
			buttonTool15.SharedProps.Caption = "Print";
			buttonTool16.SharedProps.Caption = "Exit";
			kystatebtntoolToolbar1.Checked = true;
			kystatebtntoolToolbar1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.CheckOnCaptionChange;
			kystatebtntoolToolbar1.SharedProps.Caption = "Toolbar";
			kystatebtntoolRooler1.Checked = true;
			kystatebtntoolRooler1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.CheckOnCaptionChange;
			kystatebtntoolRooler1.SharedProps.Caption = "Ruler";
			this.ulttoolManReport.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            popupMenuTool6,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            kystatebtntoolToolbar1,
            kystatebtntoolRooler1});
			this.ulttoolManReport.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ulttoolManReport_ToolClick);
			// 
			// _ReportView_Toolbars_Dock_Area_Left
			// 
			this._ReportView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ReportView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
			this._ReportView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ReportView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ReportView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
			this._ReportView_Toolbars_Dock_Area_Left.Name = "_ReportView_Toolbars_Dock_Area_Left";
			this._ReportView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 486);
			this._ReportView_Toolbars_Dock_Area_Left.ToolbarsManager = this.ulttoolManReport;
			// 
			// _ReportView_Toolbars_Dock_Area_Right
			// 
			this._ReportView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ReportView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
			this._ReportView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ReportView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ReportView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(872, 24);
			this._ReportView_Toolbars_Dock_Area_Right.Name = "_ReportView_Toolbars_Dock_Area_Right";
			this._ReportView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 486);
			this._ReportView_Toolbars_Dock_Area_Right.ToolbarsManager = this.ulttoolManReport;
			// 
			// _ReportView_Toolbars_Dock_Area_Top
			// 
			this._ReportView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ReportView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
			this._ReportView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ReportView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ReportView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ReportView_Toolbars_Dock_Area_Top.Name = "_ReportView_Toolbars_Dock_Area_Top";
			this._ReportView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(872, 24);
			this._ReportView_Toolbars_Dock_Area_Top.ToolbarsManager = this.ulttoolManReport;
			// 
			// _ReportView_Toolbars_Dock_Area_Bottom
			// 
			this._ReportView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ReportView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
			this._ReportView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ReportView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ReportView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 510);
			this._ReportView_Toolbars_Dock_Area_Bottom.Name = "_ReportView_Toolbars_Dock_Area_Bottom";
			this._ReportView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(872, 0);
			this._ReportView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ulttoolManReport;
			// 
			// btnCancel
			// 
			appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance42.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance42;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F);
			appearance45.BackColor = System.Drawing.Color.White;
			appearance45.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance45;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(800, 24);
			this.btnCancel.Name = "btnCancel";
			appearance44.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance44.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance44;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(32, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Visible = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// ReportView
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(872, 510);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.rptViewerDept);
			this.Controls.Add(this._ReportView_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ReportView_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ReportView_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._ReportView_Toolbars_Dock_Area_Bottom);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ReportView";
			this.Text = "Report View";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReportView_Paint);
			this.Load += new System.EventHandler(this.ReportView_Load);
			((System.ComponentModel.ISupportInitialize)(this.ulttoolManReport)).EndInit();
			this.ResumeLayout(false);

		}

        #endregion
    }
}
