/*
 * Shows the logged-in user's dashboard as a grid of graph and gauge widgets built from rows
 * returned by the Dashboard business object. Widgets refresh on a timer, on demand, and once when
 * created, and a context menu copies or prints one widget or the whole grid. In normal mode, Load
 * fetches the widget rows and the widgets-per-row setting. When the static FromDashboardDesign
 * flag is set, they come only from the DashboardItem and NoOfWidgetsPerRow properties, which must
 * be set before Load for any widget to appear. The refresh interval and window dimensions are kept
 * in WinSettings.ini between sessions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Infragistics.Win.UltraWinGrid;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.Dashboard;
using Garrario.HelpDesk.DashBoard;
using Garrario.HelpDesk.UserControls;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Issues;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using System.Resources;
using System.Threading;
using Infragistics.Win.Misc;

namespace Garrario.HelpDesk.DashBoard
{
    /// <summary>
    /// Parent form created for Dashboard View used for display associated form
    /// </summary>
    public class DashboardView : DashboardBaseForm
    {
        /// <summary>
        /// The user ID is read once, when the form is constructed.
        /// </summary>
        private long lngUserID = HelpDeskGlobal.LoginUserID;
        /// <summary>
        /// Rows with a positive WGL_SEQ_NO in sequence order, as selected by the latest LoadWidgets
        /// call.
        /// </summary>
        DataRow[] drWidgetRow;
        /// <summary>
        /// The widgets now in the grid: LoadWidgets disposes and replaces them, and RefreshWidgets
        /// walks them.
        /// </summary>
        List<IssueWidgetControl> listWidgets;
        string strXAxisProperty;
        string strYAxisProperty;
        string strZAxisProperty;
        /// <summary>
        /// Column count of the widget grid; LoadWidgets divides by it, so it must be at least 1
        /// when widgets are loaded.
        /// </summary>
        int intWidgetsPerRow;
        /// <summary>
        /// Counted from the whole table in Load.
        /// </summary>
        int intTotalWidgets;
        /// <summary>
        /// Starts as an empty table, so Load's row check finds nothing when no rows have been
        /// supplied.
        /// </summary>
        DataTable tblDashboardItems;
        Dashboard objDashboard;
        /// <summary>
        /// Static, so one value is shared by every DashboardView: zero is normal mode, and any
        /// other value means the form was opened from the design screen.
        /// </summary>
        public static int FromDashboardDesign;
        /// <summary>
        /// Read by FormClosed to decide whether the window size and position are saved.
        /// </summary>
        bool bIsStoreWindowsDimension = true;
        /// <summary>
        /// Read in the constructor for the refresh interval, written in FormClosed, and set to null
        /// after that write.
        /// </summary>
        IniFile objIni = new IniFile("WinSettings.ini");

        private System.ComponentModel.IContainer components;
        private KSGroupBox grpDisplay;
        private KSButton btnCancel;
        private System.Windows.Forms.Panel panWidgets;
        private UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel MdiFreeFloatChildTemplate_Fill_Panel;
        private KSPanel ksPanel1;
        private KSPanel ksPanel2;
        private UltraToolbarsDockArea _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.PrintDialog printDialog1;
        private KSPanel ksPanel3;
        private KSLabel lblRefreshTime;
        private KSButton btnRefreshNow;
        private System.Windows.Forms.TableLayoutPanel tlpRefreshPanel;
        private KSLabel lblTimerUnits;
        private UltraNumericEditor ultraNumericEditor1;
        private System.Windows.Forms.TableLayoutPanel tlpWidgetPanel;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        /// <summary>
        /// Constructor of DashboardView
        /// </summary>
        public DashboardView()
        {
            try
            {
                InitializeComponent();

                listWidgets = new List<IssueWidgetControl>();

                // Tools are looked up by key, so these keys must match the tools created in
                // InitializeComponent.
                ultraToolbarsManager1.Tools["Widget Menu"].BeforeToolDropdown += new BeforeToolDropdownEventHandler(this.DashboardView_BeforeToolDropdown);
                ultraToolbarsManager1.Tools["Copy"].ToolClick += new ToolClickEventHandler(this.DashboardView_CopyToolClick);
                ultraToolbarsManager1.Tools["Copy All"].ToolClick += new ToolClickEventHandler(this.DashboardView_CopyAllToolClick);
                ultraToolbarsManager1.Tools["Print"].ToolClick += new ToolClickEventHandler(this.DashboardView_PrintToolClick);
                ultraToolbarsManager1.Tools["Print All"].ToolClick += new ToolClickEventHandler(this.DashboardView_PrintAllToolClick);
                btnRefreshNow.Click += new EventHandler(this.btnRefreshNow_Click);
                ultraNumericEditor1.ValueChanged += new EventHandler(this.ultraNumericEditor1_ValueChanged);

                int nInterval;
                // The interval is stored per form type under "AutoRefreshInterval" and written
                // back in FormClosed. An empty value means nothing has been stored yet, and the
                // default is 1 minute.
                string strStoredInterval =objIni.IniReadValue(this.GetType().ToString(), "AutoRefreshInterval");
                // A stored value that is not a number makes Convert.ToInt32 throw, which lands in
                // the catch below.
                if (strStoredInterval != "")
                    nInterval = Convert.ToInt32(strStoredInterval);
                else
                    nInterval = 1;
                // The ValueChanged handler is attached above, so this assignment also sets the
                // timer interval from the stored value. Attaching the handler after this line
                // would leave the timer at its designer default.
                ultraNumericEditor1.Value = nInterval;
                
                // The timer is already enabled by InitializeComponent with a 60000 ms interval;
                // from here on each tick refreshes every widget.
                tmrRefresh.Tick += new EventHandler(tmrRefresh_Tick);

                tblDashboardItems = new DataTable();
                objDashboard = new Dashboard();
            }
            catch(Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "DashboardView", "DashboardView");
            }
        }
        
        /// <summary>
        /// Event handler for Refresh Now button
        /// </summary>
        /// <param name="sender">The object sending the event</param>
        /// <param name="e">Event Arguments</param>
        private void btnRefreshNow_Click(object sender, EventArgs e)
        {
            RefreshWidgets();
        }

        /// <summary>
        /// Renders the whole grid into one image titled with the form caption.
        /// </summary>
        private void DashboardView_PrintAllToolClick(object sender, ToolClickEventArgs e)
        {
            Image image = GetAllWidgetsAsImage();
            PrintImage(image, this.Text);
            // The image is disposed only after printing has finished or been cancelled.
            image.Dispose();
        }
        
        private void DashboardView_PrintToolClick(object sender, ToolClickEventArgs e)
        {
            // A null Tag means the menu was not opened on a widget.
            if (e.Tool.SharedProps.Tag != null)
            {
                IssueWidgetControl widget = (IssueWidgetControl)e.Tool.SharedProps.Tag;
                Image image = GetWidgetAsImage(widget);
                // The print title is the form caption followed by the widget title, e.g.
                // "Dashboard - Open issues".
                PrintImage(image, this.Text + " - " + widget.Title);
                image.Dispose();
            }
        }

        private void DashboardView_CopyAllToolClick(object sender, ToolClickEventArgs e)
        {
            // The grid image is placed on the clipboard as a bitmap, covering widgets scrolled out
            // of view as well.
            Clipboard.SetImage(GetAllWidgetsAsImage());
        }
        
        private void DashboardView_CopyToolClick(object sender, ToolClickEventArgs e)
        {
            if(e.Tool.SharedProps.Tag != null)
                Clipboard.SetImage(GetWidgetAsImage((IssueWidgetControl)e.Tool.SharedProps.Tag));
        }

        private void DashboardView_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // Subclasses are accepted too, because Graph and Gauge are both created as
            // IssueWidgetControl. Any other source, such as the empty panel, hides the
            // single-widget items.
            Type t = e.SourceControl.GetType();
            if (t == typeof(IssueWidgetControl) || t.IsSubclassOf(typeof(IssueWidgetControl)))
            {
                ultraToolbarsManager1.Tools["Copy"].SharedProps.Visible = true;
                // The Tag records which widget opened the menu; the Copy and Print handlers read
                // it back.
                ultraToolbarsManager1.Tools["Copy"].SharedProps.Tag = e.SourceControl;

                ultraToolbarsManager1.Tools["Print"].SharedProps.Visible = true;
                ultraToolbarsManager1.Tools["Print"].SharedProps.Tag = e.SourceControl;
            }
			else
			{
				ultraToolbarsManager1.Tools["Copy"].SharedProps.Visible = false;
				// The Tag is cleared so that a stale widget is not copied or printed later.
				ultraToolbarsManager1.Tools["Copy"].SharedProps.Tag = null;

                ultraToolbarsManager1.Tools["Print"].SharedProps.Visible = false;
                ultraToolbarsManager1.Tools["Print"].SharedProps.Tag = null;
			}
        }

        /// <summary>
        /// Event handler for form load event
        /// </summary>
        /// <param name="sender">The object sending the event</param>
        /// <param name="e">Event Arguments</param>
        private void DashboardView_Load(object sender, EventArgs e)
        {
            try
            {
                // Captions are loaded first, so a failure in the data calls below still leaves
                // localized text on the form.
                LoadTextFromResourceFiles();
                
                //if Dashboard not invok from Dashboard Design 
                if (FromDashboardDesign == 0)
                {
                    // In normal mode the widget rows and layout come from the database for the
                    // user read at construction.
                    tblDashboardItems = objDashboard.GetDashboardWidgetsByUserID(lngUserID);
                    if (tblDashboardItems.Rows.Count > 0)
                    {
                        // A user with widgets but no layout row gets one widget per row.
                        DataTable dt = objDashboard.GetLayoutDetailsByUserID(lngUserID);
                        if (dt.Rows.Count > 0)
                            intWidgetsPerRow = Convert.ToInt32(dt.Rows[0]["DBL_WIDGETS_PER_ROW"]);
                        else
                            intWidgetsPerRow = 1;

                        intTotalWidgets = tblDashboardItems.Rows.Count;
                    }

                    // The maximize button is turned off only in normal mode, not when opened from
                    // design.
                    this.MaximizeBox = false;
                }
                else
                {
                    // Escape and Return handling is added only when the form is opened from the
                    // design screen. KeyPreview lets the form see keys before its child controls
                    // do.
                    this.KeyUp += new KeyEventHandler(this.Dashboardview_KeyUp);
                }

                // Dimensions are restored before the widgets are created and their data fetched.
                RestoreFormDimensions();

                // With no dashboard items, the grid is left as the designer built it.
                if (tblDashboardItems.Rows.Count > 0)
                {
                    LoadWidgets();
                }
            }
            catch(Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "DashboardView", "frmDashboardView_Load");
            }
        }

        /// <summary>
        /// Event handler for form shown event.
        /// </summary>
        /// <param name="sender">The object sending the event</param>
        /// <param name="e">Event Arguments</param>
        private void DashboardView_Shown(object sender, EventArgs e)
        {
            // Focus goes to the grid panel, so no widget holds it when the form first appears.
            tlpWidgetPanel.Focus();
        }
        
        /// <summary>
        /// Event Handler for btnCancel controls Click event
        /// Closes form.
        /// </summary>
        /// <param name="sender">The object which sent the event.</param>
        /// <param name="e">Event Arguments</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing with Cancel keeps the stored window size and position unchanged.
                bIsStoreWindowsDimension = false;
                CancelForm();
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "DashboardView", "btnCancel_Click");
            }
        }
        
        /// <summary>
        /// Event handler for KeyUp event
        /// </summary>
        /// <param name="sender">event sender or owner</param>
        /// <param name="e">event arguments</param>
        private void Dashboardview_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    bIsStoreWindowsDimension = false;
                    CancelForm();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Return stores the dimensions at this point. The flag is still true, so
                    // FormClosed stores them again.
                    StoreWindowDimensions();
                    CancelForm();
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.Message, "DashboardView", "Dashboardview_KeyUp");
            }
        }

        private void DashboardView_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The interval is written on every close, including Cancel and Escape, unlike the
                // window dimensions.
                objIni.IniWriteValue(this.GetType().ToString(), "AutoRefreshInterval", this.ultraNumericEditor1.Value.ToString());
                objIni = null;

                // The flag is cleared only by Cancel and Escape.
                if (bIsStoreWindowsDimension)
                {
                    StoreWindowDimensions();
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.Message, "DashboardView", "DashboardView_FormClosed");
            }
        }

        /// <summary>
        /// For Loading widgets
        /// </summary>
        private void LoadWidgets()
        {
            try
            {
                // Widgets from an earlier load are detached, unhooked and disposed before the grid
                // is rebuilt, so that repeated loads do not stack controls or handlers.
                foreach (IssueWidgetControl widget in listWidgets)
                {
                    // Only widgets that still have a parent are removed from it and unhooked, but
                    // every widget is disposed.
                    if (widget.Parent != null)
                    {
                        widget.Parent.Controls.Remove(widget);
                        widget.Enter -= new EventHandler(this.widget_Enter);
                    }
                    widget.Dispose();
                }
                listWidgets.Clear();
                
                // wIndex walks drWidgetRow across the grid cells and also moves past rows whose
                // widget could not be created.
                int wIndex = 0;

                // Only rows with a positive sequence number are shown, in ascending sequence
                // order. The total is recounted from this filtered set, not from the whole table.
                drWidgetRow = tblDashboardItems.Select("WGL_SEQ_NO > 0", "WGL_SEQ_NO");

                intTotalWidgets = drWidgetRow.Length;

                // Rows are rounded up so that a partial last row still gets a row, e.g. 7 widgets
                // at 3 per row gives ceil(7 / 3) = 3 rows.
                int iRows = (int)Math.Ceiling(((double)intTotalWidgets / (double)intWidgetsPerRow));
                // With no row above sequence zero, iRows is 0 and the grid is left with no rows
                // and no widgets.
                tlpWidgetPanel.RowCount = iRows;
                tlpWidgetPanel.ColumnCount = intWidgetsPerRow;
                // The designer's 50% styles are replaced with default styles, one per column and
                // row, to match the new grid size.
                tlpWidgetPanel.ColumnStyles.Clear();
                tlpWidgetPanel.RowStyles.Clear();

                // A ColumnStyle or RowStyle built with no arguments sizes automatically, so
                // columns and rows take the size of their widgets.
                for (int c = 0; c < tlpWidgetPanel.ColumnCount; c++)
                    tlpWidgetPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

                for (int i = 0; i < iRows; i++)
                {
                    tlpWidgetPanel.RowStyles.Add(new RowStyle());

                    // The wIndex bound stops the last row early when it is not full.
                    for (int j = 0; j < intWidgetsPerRow && wIndex < intTotalWidgets; j++)
                    {
                        // The cast to WidgetType accepts any number, so an unknown type still
                        // converts, and CreateWidget returns null for it.
                        DashboardConstants.WidgetType type = (DashboardConstants.WidgetType)Convert.ToInt32(drWidgetRow[wIndex]["WGL_WIDGET_TYPE"]);
                        long widgetID = Convert.ToInt64(drWidgetRow[wIndex]["WGL_WIDGET_ID"]);
                        string title = drWidgetRow[wIndex]["WG_WIDGET_TITLE"].ToString();
                        int width = Convert.ToInt32(drWidgetRow[wIndex]["WGL_WIDTH"]);
                        int height = Convert.ToInt32(drWidgetRow[wIndex]["WGL_HEIGHT"]);

                        IssueWidgetControl widget = CreateWidget(type, widgetID, title, width, height);
                        // A row that yields no widget leaves its cell empty, because j still
                        // advances; later widgets do not move back to fill the gap.
                        if (widget == null)
                        {
                            wIndex++;
                            continue;
                        }
                        listWidgets.Add(widget);
                        // Anchoring only to the top keeps each widget at the top of its cell and
                        // centres it across the cell's width.
                        widget.Anchor = AnchorStyles.Top;
                        widget.Enter += new EventHandler(this.widget_Enter);
                        tlpWidgetPanel.Controls.Add(widget);
                        // The widget is placed in column j of row i, so widgets fill each row left
                        // to right in sequence order.
                        tlpWidgetPanel.SetCellPosition(widget, new TableLayoutPanelCellPosition(j, i));

                        wIndex++;
                        // Data is refreshed only after the widget is placed in the grid.
                        widget.RefreshData();
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "DashboardView", "LoadWidgets");
            }
        }

        /// <summary>
        /// Focus is sent back to the grid whenever a widget gains it, so a widget does not keep the
        /// keyboard focus.
        /// </summary>
        private void widget_Enter(object sender, EventArgs e)
        {
            tlpWidgetPanel.Focus();
        }

        /// <summary>
        /// Builds a Graph or Gauge for one widget row, applies its stored size, title and ID, reads
        /// its detail row from the Dashboard object, and attaches the issue-activation handler and
        /// the Widget Menu.
        /// </summary>
        private IssueWidgetControl CreateWidget(DashboardConstants.WidgetType widgetType, long WidgetID, string title, int width, int height)
        {
            IssueWidgetControl widget = null;

            try
            {
                if (DashboardConstants.WidgetType.Graph == widgetType)
                {
                    DataTable dtGraphData = objDashboard.GetGraphDetailsbyWidgetID(WidgetID);

                    Graph graph = new Graph();
                    // widget is assigned before the detail columns are read, so an exception after
                    // this point still returns this partly set up control.
                    widget = graph;

                    // Both widget kinds route issue activation to the same handler, which opens
                    // the chosen issues in a new list window.
                    graph.IssuesActivated += new EventHandler<IssueListEventArgs>(this.IssuesActivated);

                    graph.GraphHeight = height;
                    graph.GraphWidth = width;
                    graph.Title = title;
                    graph.WidgetID = WidgetID;

                    // With no graph detail row, the graph keeps its own defaults for type, 3D and
                    // rotation.
                    if (dtGraphData.Rows.Count > 0)
                    {
                        graph.GraphType = dtGraphData.Rows[0]["WGR_GRAPH_TYPE"].ToString();
                        // Convert.ToBoolean accepts a numeric or boolean column value; a non-zero
                        // number gives true.
                        graph.Is3DGraph = Convert.ToBoolean(dtGraphData.Rows[0]["WGR_IS_3D"]);

                        // Only the value 1 turns on axis rotation; any other value turns it off.
                        if (Convert.ToInt32(dtGraphData.Rows[0]["WGR_NEED_AXIS_ROTATION"]) == 1)
                            graph.AxisRotation = true;
                        else
                            graph.AxisRotation = false;
                    }

                    // The menu is attached to each widget so that right-clicking it makes the
                    // widget the SourceControl seen by DashboardView_BeforeToolDropdown.
                    ultraToolbarsManager1.SetContextMenuUltra(graph, "Widget Menu");
                }
                else if (DashboardConstants.WidgetType.Gauge  == widgetType)
                {
                    Gauge gaugeControl = new Gauge();
                    widget = gaugeControl;

                    gaugeControl.IssuesActivated += new EventHandler<IssueListEventArgs>(this.IssuesActivated);

                    gaugeControl.Title = title;
                    gaugeControl.WidgetID = WidgetID;
                    gaugeControl.GaugeHeight = height;
                    gaugeControl.GaugeWidth = width;

                    DataTable dtGaugeData = objDashboard.GetGaugeDetailsByWidgetID(WidgetID);

                    // With no gauge detail row, the zones and gauge type keep the control's
                    // defaults.
                    if (dtGaugeData.Rows.Count > 0)
                    {
                        // The green and yellow zone values are read as integers and the linear
                        // gauge type as text.
                        gaugeControl.Green = Convert.ToInt32(dtGaugeData.Rows[0]["WGA_GREEN_ZONE"]);
                        gaugeControl.Yellow = Convert.ToInt32(dtGaugeData.Rows[0]["WGA_YELLOW_ZONE"]);
                        gaugeControl.GaugeType = Convert.ToInt32(dtGaugeData.Rows[0]["WGA_GAUGE_TYPE"]);
                        gaugeControl.LinearGaugeType = dtGaugeData.Rows[0]["WGA_LINEAR_GAUGE_TYPE"].ToString();
                    }

                    ultraToolbarsManager1.SetContextMenuUltra(gaugeControl, "Widget Menu");
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "DashboardView", "LoadWidgetsDetails");
            }

            // Returns null when the type is neither Graph nor Gauge, or when creation throws.
            return widget;
        }

        /// <summary>
        /// Graph and Gauge both raise their issue events into this handler, so sender is always the
        /// IssueWidgetControl that raised it.
        /// </summary>
        private void IssuesActivated(object sender, IssueListEventArgs e)
        {
            IssueList osIssueList = new IssueList();
            ReadOnlyCollection<int> lstIssueIDs = e.IssueIDs;
            // OpenIssues takes an array, so the read-only ID list is copied into an array of the
            // same length.
            int[] arrIssueIDs = new int[lstIssueIDs.Count];
            lstIssueIDs.CopyTo(arrIssueIDs, 0);
            // The widget's title becomes the caption of the issue list.
            osIssueList.OpenIssues(((IssueWidgetControl)sender).Title, arrIssueIDs);
            // The list opens as a sibling MDI child of this form's parent.
            osIssueList.MdiParent = this.MdiParent;
            osIssueList.Show();
        }

        /// <summary>
        /// Load Text From Resource Files
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            try
            {
                Text = GetStaticLabelText("CAPTION");
                btnCancel.Text = GetStaticLabelText("BTN_CLOSE");
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "DashboardView", "LoadTextFromResourceFiles");
            }
        }

        private Image GetAllWidgetsAsImage()
        {
            // A new Bitmap starts transparent. Scaling a single white pixel up to the full size
            // gives an image with a white background to draw the widgets onto.
            Bitmap source = new Bitmap(1, 1);
            source.SetPixel(0, 0, Color.White);
            // The panel's preferred size covers every widget, including any scrolled out of view.
            Size prefectSize = tlpWidgetPanel.GetPreferredSize(new Size(0, 0));
            // Math.Max keeps each side at least 1 pixel, because Bitmap rejects a zero size; an
            // empty grid gives a 1 by 1 white image.
            Bitmap image = new Bitmap(source, Math.Max(1, prefectSize.Width), Math.Max(1, prefectSize.Height));
            source.Dispose();

            // The controls of tlpWidgetPanel are the widgets that LoadWidgets added.
            foreach (Control widget in tlpWidgetPanel.Controls)
            {
                // Widget bounds are relative to the table panel, so each widget is drawn at its
                // on-screen position within the image.
                widget.DrawToBitmap(image, widget.Bounds);
            }

            return image;
        }

        private Image GetWidgetAsImage(IssueWidgetControl ctrl)
        {
            // Gives the widget image the same white background as the whole-dashboard image.
            Bitmap source = new Bitmap(1, 1);
            source.SetPixel(0, 0, Color.White);
            Bitmap image = new Bitmap(source, ctrl.Width, ctrl.Height);
            source.Dispose();

            // The image has the widget's own size, so the widget is drawn at the origin rather
            // than at its bounds in the grid.
            ctrl.DrawToBitmap(image, new Rectangle(0, 0, ctrl.Width, ctrl.Height));

            return image;
        }

        /// <summary>
        /// Runs page setup, then the print dialog, then for printing to a file a file chooser;
        /// cancelling any step prints nothing. The caller keeps ownership of the image.
        /// </summary>
        private void PrintImage(Image image, string title)
        {
            ImagePrintDocument printDocument = new ImagePrintDocument();
            printDocument.Image = image;
            printDocument.DocumentName = title;
            // Page setup and the print dialog are given the same document, so paper settings
            // chosen in the first carry into the print.
            pageSetupDialog1.Document = printDocument;

            if (DialogResult.OK == this.pageSetupDialog1.ShowDialog(this))
            {
                this.printDialog1.Document = printDocument;
                // Both dialogs start with the same default file name for printing to a file.
                printDialog1.PrinterSettings.PrintFileName = "Dashboard.prn";
                openFileDialog1.FileName = "Dashboard.prn";
                if (DialogResult.OK == this.printDialog1.ShowDialog(this))
                {
                    bool bContinuePrint = true;
                    // When printing to a file, the user picks the target file. Cancelling or
                    // declining to overwrite an existing file stops the print entirely.
                    if (printDocument.PrinterSettings.PrintToFile)
                    {
                        // The overwrite question appears only when the chosen file already exists,
                        // because the || stops at a missing file.
                        if (DialogResult.OK == this.openFileDialog1.ShowDialog(this)
                            && (!System.IO.File.Exists(openFileDialog1.FileName) || DialogResult.OK == MessageBox.Show(this, openFileDialog1.FileName + " already exists." + Environment.NewLine + "Overwrite file?", "Overwrite file?", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation)))
                        {
                            printDocument.PrinterSettings.PrintFileName = openFileDialog1.FileName;
                        }
                        else
                        {
                            bContinuePrint = false;
                        }
                    }
                    if (bContinuePrint)
                    {
                        printDocument.Print();
                    }
                }
            }
        }

        /// <summary>
        /// Only widgets in listWidgets are refreshed, so with nothing loaded this does nothing.
        /// </summary>
        private void RefreshWidgets()
        {
            foreach (IssueWidgetControl widget in listWidgets)
            {
                widget.RefreshData();
            }
        }

        /// <summary>
        /// Fires every interval set from the numeric editor, whether or not the form is active.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            RefreshWidgets();
        }

        private void ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            tmrRefresh.Stop();
            // Converts the editor's minutes to the timer's milliseconds, e.g. 5 minutes gives 5 *
            // 60 * 1000 = 300000. The editor's limits of 1 to 10000 minutes keep this within int
            // range (at most 600000000). Stopping and starting again restarts the countdown from
            // the new interval.
            tmrRefresh.Interval = Convert.ToInt32(ultraNumericEditor1.Value) * 60 * 1000;
            tmrRefresh.Start();
        }


        #region Properties
        /// <summary>
        /// For  passing present x axis property to widget Form
        /// </summary>
        public string XAxisProperty
        {
            get { return strXAxisProperty; }
            set { this.strXAxisProperty = value; }
        }

        /// <summary>
        /// For  passing present y axis property to widget Form
        /// </summary>
        public string YAxisProperty
        {
            get { return strYAxisProperty; }
            set { this.strYAxisProperty = value; }
        }

        /// <summary>
        /// For  passing present z axis property to widget Form
        /// </summary>
        public string ZAxisProperty
        {
            get { return strZAxisProperty; }
            set { this.strZAxisProperty = value; }
        }

        /// <summary>
        /// For Passing Noumber of broowsers per row  to widget Form
        /// </summary>
        public int NoOfWidgetsPerRow
        {
            // Sets the column count LoadWidgets uses; in design mode this is its only source.
            get { return intWidgetsPerRow; }
            set { intWidgetsPerRow = value; }
        }

        /// <summary>
        /// For Passing Total browser to widget Form
        /// </summary>
        public int NoOfWidgets
        {
            // LoadWidgets overwrites this value with the count of its filtered rows.
            get { return intTotalWidgets; }
            set { intTotalWidgets = value; }
        }

        /// <summary>
        /// For Passing Browser Items  between Dashboard View and widget Form
        /// </summary>
        public DataTable DashboardItem
        {
            // The table LoadWidgets filters; in design mode this setter is the only source of
            // widget rows.
            get { return tblDashboardItems; }
            set { tblDashboardItems = value; }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds ultraToolbarsManager1 and tmrRefresh, so disposing it also stops
            // the refresh timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: the widget grid sits in panWidgets inside grpDisplay, above a
        /// bottom strip holding the refresh label, interval editor, Refresh Now and the close
        /// button. The toolbar manager holds the Widget Menu with Copy, Print, Copy All and Print
        /// All, the keys the constructor hooks. tlpWidgetPanel starts as a 2 by 2 percentage grid
        /// that LoadWidgets replaces. panWidgets also carries the Widget Menu, so right-clicking
        /// empty space opens it with only the whole-dashboard items shown.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            PopupMenuTool popupMenuTool1 = new PopupMenuTool("Widget Menu");
            ButtonTool buttonTool1 = new ButtonTool("Copy");
            ButtonTool buttonTool2 = new ButtonTool("Print");
            ButtonTool buttonTool3 = new ButtonTool("Copy All");
            ButtonTool buttonTool4 = new ButtonTool("Print All");
            ButtonTool buttonTool5 = new ButtonTool("Print");
            ButtonTool buttonTool6 = new ButtonTool("Print All");
            ButtonTool buttonTool7 = new ButtonTool("Copy");
            ButtonTool buttonTool8 = new ButtonTool("Copy All");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.grpDisplay = new KSGroupBox();
            this.panWidgets = new System.Windows.Forms.Panel();
            this.tlpWidgetPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new KSButton();
            this.ultraToolbarsManager1 = new UltraToolbarsManager(this.components);
            this.MdiFreeFloatChildTemplate_Fill_Panel = new System.Windows.Forms.Panel();
            this.ksPanel1 = new KSPanel();
            this.ksPanel2 = new KSPanel();
            this.ksPanel3 = new KSPanel();
            this.tlpRefreshPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblRefreshTime = new KSLabel();
            this.btnRefreshNow = new KSButton();
            this.lblTimerUnits = new KSLabel();
            this.ultraNumericEditor1 = new UltraNumericEditor();
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.grpDisplay.SuspendLayout();
            this.panWidgets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.MdiFreeFloatChildTemplate_Fill_Panel.SuspendLayout();
            this.ksPanel1.SuspendLayout();
            this.ksPanel2.SuspendLayout();
            this.ksPanel3.SuspendLayout();
            this.tlpRefreshPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDisplay
            // 
            this.grpDisplay.Controls.Add(this.panWidgets);
            this.grpDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDisplay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpDisplay.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.grpDisplay.Location = new System.Drawing.Point(0, 0);
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.Size = new System.Drawing.Size(825, 497);
            this.grpDisplay.TabIndex = 0;
            this.grpDisplay.TabStop = false;
            // 
            // panWidgets
            // 
            this.panWidgets.AllowDrop = true;
            this.panWidgets.BackColor = System.Drawing.Color.Transparent;
            this.ultraToolbarsManager1.SetContextMenuUltra(this.panWidgets, "Widget Menu");
            this.panWidgets.Controls.Add(this.tlpWidgetPanel);
            this.panWidgets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panWidgets.Location = new System.Drawing.Point(3, 16);
            this.panWidgets.Name = "panWidgets";
            this.panWidgets.Size = new System.Drawing.Size(819, 478);
            this.panWidgets.TabIndex = 0;
            // 
            // tlpWidgetPanel
            // 
            this.tlpWidgetPanel.AutoScroll = true;
            this.tlpWidgetPanel.AutoSize = true;
            this.tlpWidgetPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpWidgetPanel.ColumnCount = 2;
            this.tlpWidgetPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpWidgetPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpWidgetPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpWidgetPanel.Location = new System.Drawing.Point(0, 0);
            this.tlpWidgetPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tlpWidgetPanel.Name = "tlpWidgetPanel";
            this.tlpWidgetPanel.RowCount = 2;
            this.tlpWidgetPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpWidgetPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpWidgetPanel.Size = new System.Drawing.Size(819, 478);
            this.tlpWidgetPanel.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance1.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance2;
            this.btnCancel.Location = new System.Drawing.Point(738, 6);
            this.btnCancel.Name = "btnCancel";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance3;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(DashboardBaseForm);
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedProps.Caption = "Widget Menu";
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new ToolBase[] { buttonTool1, buttonTool2, buttonTool3, buttonTool4 });
            buttonTool5.SharedProps.Caption = "Print";
            buttonTool6.SharedProps.Caption = "Print Entire Dashboard";
            buttonTool7.SharedProps.Caption = "Copy";
            buttonTool8.SharedProps.Caption = "Copy Entire Dashboard";
            this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { popupMenuTool1, buttonTool5, buttonTool6, buttonTool7, buttonTool8 });
            // 
            // MdiFreeFloatChildTemplate_Fill_Panel
            // 
            this.MdiFreeFloatChildTemplate_Fill_Panel.Controls.Add(this.ksPanel1);
            this.MdiFreeFloatChildTemplate_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.MdiFreeFloatChildTemplate_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MdiFreeFloatChildTemplate_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.MdiFreeFloatChildTemplate_Fill_Panel.Name = "MdiFreeFloatChildTemplate_Fill_Panel";
            this.MdiFreeFloatChildTemplate_Fill_Panel.Size = new System.Drawing.Size(825, 535);
            this.MdiFreeFloatChildTemplate_Fill_Panel.TabIndex = 0;
            // 
            // ksPanel1
            // 
            this.ksPanel1.Controls.Add(this.grpDisplay);
            this.ksPanel1.Controls.Add(this.ksPanel2);
            this.ksPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ksPanel1.Location = new System.Drawing.Point(0, 0);
            this.ksPanel1.Name = "ksPanel1";
            this.ksPanel1.Size = new System.Drawing.Size(825, 535);
            this.ksPanel1.TabIndex = 3;
            // 
            // ksPanel2
            // 
            this.ksPanel2.Controls.Add(this.btnCancel);
            this.ksPanel2.Controls.Add(this.ksPanel3);
            this.ksPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ksPanel2.Location = new System.Drawing.Point(0, 497);
            this.ksPanel2.Name = "ksPanel2";
            this.ksPanel2.Size = new System.Drawing.Size(825, 38);
            this.ksPanel2.TabIndex = 3;
            // 
            // ksPanel3
            // 
            this.ksPanel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ksPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ksPanel3.Controls.Add(this.tlpRefreshPanel);
            this.ksPanel3.Location = new System.Drawing.Point(0, 6);
            this.ksPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.ksPanel3.Name = "ksPanel3";
            this.ksPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ksPanel3.Size = new System.Drawing.Size(735, 25);
            this.ksPanel3.TabIndex = 5;
            // 
            // tlpRefreshPanel
            // 
            this.tlpRefreshPanel.AutoSize = true;
            this.tlpRefreshPanel.ColumnCount = 4;
            this.tlpRefreshPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpRefreshPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpRefreshPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpRefreshPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpRefreshPanel.Controls.Add(this.lblRefreshTime, 0, 0);
            this.tlpRefreshPanel.Controls.Add(this.btnRefreshNow, 3, 0);
            this.tlpRefreshPanel.Controls.Add(this.lblTimerUnits, 2, 0);
            this.tlpRefreshPanel.Controls.Add(this.ultraNumericEditor1, 1, 0);
            this.tlpRefreshPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpRefreshPanel.Location = new System.Drawing.Point(3, 0);
            this.tlpRefreshPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRefreshPanel.Name = "tlpRefreshPanel";
            this.tlpRefreshPanel.RowCount = 1;
            this.tlpRefreshPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRefreshPanel.Size = new System.Drawing.Size(397, 25);
            this.tlpRefreshPanel.TabIndex = 5;
            // 
            // lblRefreshTime
            // 
            this.lblRefreshTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRefreshTime.AutoEllipsis = true;
            this.lblRefreshTime.AutoSize = true;
            this.lblRefreshTime.BackColor = System.Drawing.Color.Transparent;
            this.lblRefreshTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefreshTime.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblRefreshTime.Location = new System.Drawing.Point(0, 5);
            this.lblRefreshTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblRefreshTime.Name = "lblRefreshTime";
            this.lblRefreshTime.Size = new System.Drawing.Size(161, 14);
            this.lblRefreshTime.TabIndex = 4;
            this.lblRefreshTime.Text = "Automatically Refresh Every";
            this.lblRefreshTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRefreshNow
            // 
            this.btnRefreshNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance4.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnRefreshNow.Appearance = appearance4;
            this.btnRefreshNow.AutoSize = true;
            this.btnRefreshNow.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnRefreshNow.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRefreshNow.HotTrackAppearance = appearance5;
            this.btnRefreshNow.Location = new System.Drawing.Point(313, 1);
            this.btnRefreshNow.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefreshNow.Name = "btnRefreshNow";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRefreshNow.PressedAppearance = appearance6;
            this.btnRefreshNow.ShowOutline = false;
            this.btnRefreshNow.Size = new System.Drawing.Size(84, 23);
            this.btnRefreshNow.TabIndex = 3;
            this.btnRefreshNow.Text = "Refresh Now";
            this.btnRefreshNow.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblTimerUnits
            // 
            this.lblTimerUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTimerUnits.AutoSize = true;
            this.lblTimerUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblTimerUnits.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimerUnits.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblTimerUnits.Location = new System.Drawing.Point(261, 5);
            this.lblTimerUnits.Margin = new System.Windows.Forms.Padding(0);
            this.lblTimerUnits.Name = "lblTimerUnits";
            this.lblTimerUnits.Size = new System.Drawing.Size(52, 14);
            this.lblTimerUnits.TabIndex = 6;
            this.lblTimerUnits.Text = "Minutes";
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.AlwaysInEditMode = true;
            this.ultraNumericEditor1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ultraNumericEditor1.FormatString = "D";
            this.ultraNumericEditor1.Location = new System.Drawing.Point(164, 2);
            this.ultraNumericEditor1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ultraNumericEditor1.MaxValue = 10000;
            this.ultraNumericEditor1.MinValue = 1;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.PromptChar = ' ';
            this.ultraNumericEditor1.Size = new System.Drawing.Size(94, 21);
            this.ultraNumericEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ultraNumericEditor1.TabIndex = 7;
            this.ultraNumericEditor1.Value = 1;
            // 
            // _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left
            // 
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.Name = "_MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left";
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 535);
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right
            // 
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(825, 0);
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.Name = "_MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right";
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 535);
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top
            // 
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.Name = "_MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top";
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(825, 0);
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom
            // 
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 535);
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.Name = "_MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom";
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(825, 0);
            this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Enabled = true;
            this.tmrRefresh.Interval = 60000;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.AllowMargins = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.CheckFileExists = false;
            this.openFileDialog1.DefaultExt = "prn";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Printer Files|*.prn";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.Title = "Choose File";
            // 
            // DashboardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(825, 535);
            this.Controls.Add(this.MdiFreeFloatChildTemplate_Fill_Panel);
            this.Controls.Add(this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(2, 3);
            this.MinimumSize = new System.Drawing.Size(550, 400);
            this.Name = "DashboardView";
            this.Text = "Dashboard";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DashboardView_FormClosed);
            this.Load += new System.EventHandler(this.DashboardView_Load);
            this.Shown += new System.EventHandler(this.DashboardView_Shown);
            this.grpDisplay.ResumeLayout(false);
            this.panWidgets.ResumeLayout(false);
            this.panWidgets.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.MdiFreeFloatChildTemplate_Fill_Panel.ResumeLayout(false);
            this.ksPanel1.ResumeLayout(false);
            this.ksPanel2.ResumeLayout(false);
            this.ksPanel3.ResumeLayout(false);
            this.ksPanel3.PerformLayout();
            this.tlpRefreshPanel.ResumeLayout(false);
            this.tlpRefreshPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
