/*
 * Windows Forms dialog used to create a graph widget inside a dashboard category or to edit an
 * existing one, letting the user pick a chart type, the fields for the X, Y and optional Z axes,
 * an optional issue-date range and either all issues or a saved query. The constructor reads the
 * node type to decide between creating and editing, loads the widget and its category, and records
 * whether the current user owns that category. Loading attaches the change-tracking handlers,
 * fills the lists, applies the chart-type rules and, for an existing widget, copies its stored
 * settings back into the controls before clearing the changed flag. Changing the chart type
 * re-runs the rules that enable the Z axis, pin one axis to Issue and allow axis rotation. Preview
 * builds the chart data without saving, while OK or Enter validates, copies the controls into the
 * shared Widgets object and then inserts or updates it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

using Kb = Garrario.HelpDeskBus;
using Kw = Garrario.HelpDesk.UIControls;
using En = Garrario.HelpDesk.BusCommon.DashboardConstants;
using De = Garrario.Common.DateEngine;

using Garrario.HelpDesk.Security;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Dashboard;
using Infragistics.Win.UltraWinSchedule;

namespace Garrario.HelpDesk.DashBoard
{
    /// <summary>
    /// This form is used to for adding/editing graph in Dashboard designer
    /// </summary>
    public partial class DefineGraphWidget : Garrario.HelpDesk.DashBoard.DashboardBaseForm
    {
        #region Private Members

        /// <summary>
        /// Container for designer components; the Dispose override in the designer part disposes it
        /// only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Name Of the Widget Title
        /// </summary>
        private String strWidgetTitle;

        /// <summary>
        /// Name of Public Node Description
        /// </summary>
        private String strPublicLayoutText = "Public";

        /// <summary>
        /// ID of the selected category
        /// </summary>
        private long lngCategoryID;
        /// <summary>
        /// ID of the selected Widget
        /// </summary>
        private long lngWidgetID;

        /// <summary>
        /// Node Type
        /// C - Category
        /// W - Widget
        /// </summary>
        private string strNodeType;

        /// <summary>
        /// Check form is changed or not
        /// </summary>
        private bool bIsFormChanged;


        /// <summary>
        /// Widgets Object
        /// </summary>
        private Kb.Dashboard.Widgets objWidgets;

        /// <summary>
        /// Temp Table which store the graph types
        /// </summary>
        private DataTable tblGraphTypes;

        /// <summary>
        /// Check the chart type is 2 d or 3 d
        /// </summary>
        private Int32 intIs3DChart;

        /// <summary>
        /// True while the mouse is over one of the combo boxes or calendars. The hover handlers set
        /// it and the leave handlers clear it, and the radio-button focus handlers read it so they
        /// redirect focus only during keyboard navigation.
        /// </summary>
        private bool bIsTabIndex;

        /// <summary>
        /// This flag set true if login user is owner of category
        /// </summary>
        private bool bPrivate;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="WidgetID"></param>
        public DefineGraphWidget(long WidgetID, string NodeType)
        {
            // Must run first, because every later step in the constructor and in the handlers
            // touches controls that InitializeComponent creates.
            InitializeComponent();

            //Set the icon for the form.
            IntPtr iconHandle = DefaultImages.Gear16x16.GetHicon();
            // GetHicon creates an unmanaged icon handle. The icon built from it is cloned so the
            // form keeps its own copy, then the temporary icon is disposed and the handle
            // destroyed with DestroyIcon so no GDI handle is left behind each time the dialog
            // opens.
            Icon i = System.Drawing.Icon.FromHandle(iconHandle);
            this.Icon = (Icon)i.Clone();
            i.Dispose();
            DestroyIcon(iconHandle);       //Added for handling GDI Handle Leak
            
            // This single Widgets instance is shared by the whole form: in edit mode it holds the
            // widget loaded here and read back by LoadGraph, and SaveForm later overwrites its
            // properties before inserting or updating.
            objWidgets = new Kb.Dashboard.Widgets();
            tblGraphTypes = new DataTable();

            try
            {
                // The WidgetID argument means different things by node type: a category ID for "C"
                // (new widget under that category) and a widget ID for "W" (edit). Only one of
                // lngCategoryID and lngWidgetID ends up non-zero.
                strNodeType = NodeType;
                Kb.Dashboard.Category objCategory = new Kb.Dashboard.Category();
                // For "C" the category is loaded directly so its owner can be compared with the
                // logged-in user below.
                if (strNodeType == "C")
                {
                    this.lngCategoryID = WidgetID;
                    this.lngWidgetID = 0;

                    // The loaded category is used only to read its UserID for the ownership check.
                    objCategory.GetCategoryByCategoryID(lngCategoryID);
                }
                else if (strNodeType == "W")
                {
                    // Editing: the widget is fetched first because its CategoryID is needed to
                    // look up the owning category.
                    this.lngWidgetID = WidgetID;
                    this.lngCategoryID = 0;

                    //Get the Widgets Details using WidgetID
                    objWidgets.GetGraphWidgetByWidgetID(lngWidgetID);

                    // The category comes from the widget's own CategoryID, so ownership is judged
                    // on the category the widget already belongs to.
                    objCategory.GetCategoryByCategoryID(objWidgets.CategoryID);
                }

                // bPrivate is true when the logged-in user owns the category; LoadQuery then adds
                // the user's own saved queries to the public ones.
                bPrivate = (Login.gintUserID == objCategory.UserID);
            }
            catch (Exception ex)
            {
                // A failed lookup is logged and shown, and the form still opens with whatever
                // fields were set before the failure.
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "DefineGraphWidget");
            }

        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Callback event for graph preview button Click
        /// Modify the graph according to selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreviewGraph_Click(object sender, EventArgs e)
        {
            long lngQueryID;
            long lngFrom = 0, lngTo = 0;
            DataSet dsGraphDetails;
            De.DateParser objDateParser;
            frmWidgetPreview objPreviewForm;
            
            Kb.Dashboard.Dashboard objDashboard;

            string strZAxis = string.Empty;

            try
            {
                // Preview goes through the same checks as saving, so an invalid title, clashing
                // axes or a reversed date range never reach the data query.
                if (ValidateFields())
                {
                    objDateParser = new De.DateParser();

                    // The date range is turned into numbers by the DateParser; when filtering is
                    // off, both bounds are 0, the same value SaveForm stores to mean no date
                    // filter.
                    if (chkHasDateFiltering.Checked)
                    {
                        lngFrom = objDateParser.GetNumberFromDate(calFromDate.Text.ToString());
                        lngTo = objDateParser.GetNumberFromDate(calToDate.Text.ToString());
                    }
                    else
                    {
                        // Zeroed again explicitly so the preview query sees no date filter even if
                        // the bounds were set before.
                        lngFrom = 0;
                        lngTo = 0;
                    }

                    
                    //Based on Query
                    if (rdoAllIssues.Checked)
                        lngQueryID = 0;
                    else
                        lngQueryID = Convert.ToInt32(cboQuery.SelectedValue.ToString());


                    // A new preview form and Dashboard object are made on every click, so each
                    // preview reflects the current control values and nothing is cached between
                    // clicks.
                    objPreviewForm = new frmWidgetPreview();
                    objDashboard = new Kb.Dashboard.Dashboard();

                    objPreviewForm.GraphTitle = txtGraphTitle.Text;
                    // The chart type is passed as the enum name held in CHART_TYPE (for example
                    // "ColumnChart"), not the altered display text shown in the list.
                    objPreviewForm.GraphType = cboGraphType.SelectedValue.ToString();

                    //Check the Widget type is Graph or Gauge
                    objPreviewForm.CurrWidgetType = Convert.ToInt32(En.WidgetType.Graph);

                    if (chkGraphAxisRotation.Checked)
                        objPreviewForm.AxisRotation = true;
                    else
                        objPreviewForm.AxisRotation = false;

                    // intIs3DChart holds 0 or 1 as set by CheckIs3DGraph, so the conversion yields
                    // false or true.
                    objPreviewForm.IS3DChartType = Convert.ToBoolean(intIs3DChart);


                    // A disabled Z axis means a chart from the 2D list, so an empty string is
                    // passed and the query groups only by X and Y.
                    if (cboZAxis.Enabled)
                        strZAxis = cboZAxis.SelectedValue.ToString();

                    // The data query receives the axis field values, the numeric date bounds (0
                    // and 0 when unfiltered) and the query ID (0 for all issues) and returns a
                    // DataSet.
                    dsGraphDetails = objDashboard.GetIssuesByAxisDateQuery(cboXAxis.SelectedValue.ToString(),
                        cboYAxis.SelectedValue.ToString(),
                         strZAxis,
                          lngFrom, lngTo, lngQueryID);

                    // Only the table named ISSUE_COUNT from the returned DataSet is handed to the
                    // preview.
                    objPreviewForm.ChartIssueDetails = dsGraphDetails.Tables["ISSUE_COUNT"];

                    // LoadWidget builds the chart from the properties set above, so it must run
                    // after all of them and before the modal ShowDialog.
                    objPreviewForm.LoadWidget();
                    objPreviewForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "btnPreviewGraph_Click");
            }
        }




        /// <summary>
        /// chkHasDateFiltering Checked Changed Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkHasDateFiltering_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both calendars follow the check box, so dates can be edited only while date
                // filtering is on.
                if (chkHasDateFiltering.Checked == false)
                {
                    calFromDate.Enabled = false;
                    calToDate.Enabled = false;
                }
                else
                {
                    calFromDate.Enabled = true;
                    calToDate.Enabled = true;
                }

                // Each change handler updates both the base form's changed state through
                // SetFormChangedFlag and the local bIsFormChanged that SaveForm reads to decide
                // whether to save or just close.
                SetFormChangedFlag();
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "chkHasDateFiltering_CheckedChanged");
            }
        }

        /// <summary>
        /// All issues change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoAllIssues_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SetFormChangedFlag();
                bIsFormChanged = true;

                // The query list is usable only with "Based on Query" selected. Because the two
                // radio buttons share a group, checking the query option unchecks All Issues and
                // raises this handler, which enables cboQuery.
                if (rdoAllIssues.Checked == true)
                {
                    cboQuery.Enabled = false;
                }
                else
                {
                    cboQuery.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "rdoAllIssues_CheckedChanged");
            }
        }


        /// <summary>
        /// 'Cancel' Button Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelGraph_Click(object sender, EventArgs e)
        {

            try
            {
                // CancelForm is inherited from the base form and is also what SaveGraph and
                // UpdateGraph call after a successful save.
                this.CancelForm();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "btnCloseGraph_Click");
            }
        }

        /// <summary>
        /// In Form Load Event We set the Vallue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDefineGraphWidget_Load(object sender, EventArgs e)
        {
            try
            {
                // Handlers are attached before anything is loaded, so the events raised while the
                // lists are filled and stored values are applied also run the chart-type rules;
                // the changed flags are cleared at the end to undo their side effect.
                TrackFormChanges();
                // Must come before LoadDropdown, because LoadQuery appends strPublicLayoutText,
                // which this call replaces with the database label.
                LoadTextFromResourceFiles();
                // Fills the axis, query and chart-type lists. CheckIs3DGraph and CheckIssuesAxis
                // below read cboGraphType.SelectedValue and tblGraphTypes, so they need this step
                // first.
                LoadDropdown();
                // Applies the rules for whatever chart type is selected after binding, which for a
                // new widget is the first entry in CHART_TYPE order.
                this.CheckIs3DGraph();
                this.CheckIssuesAxis();

                // Only in edit mode are stored values copied into the controls; a new widget keeps
                // the defaults set above.
                if (strNodeType == "W")
                {
                    LoadGraph();    //load graph properties
                }

                // Loading has fired many change handlers, so both flags are cleared here; without
                // this, opening and closing unchanged would still count as an edit and trigger a
                // save.
                bIsFormChanged = false;
                ReSetFormChangedFlag();

            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "frmDefineGraphWidget_Load");
            }
        }

        private void ZAxizEnapleChanged(object sender, EventArgs e)
        {
            try
            {
                // Enabling the Z axis selects its first entry and disabling it clears the
                // selection to -1, the same pairing used by CheckIs3DGraph.
                if (cboZAxis.Enabled == true)
                {
                    cboZAxis.SelectedIndex = 0;
                }
                else
                {
                    cboZAxis.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {

                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "ZAxizEnapleChanged");
            }
        
        }
        /// <summary>
        /// Save the Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOKGraph_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveForm decides whether anything is saved: with no changes it only closes the
                // form.
                this.SaveForm();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "btnOKGraph_Click");
            }
        }

        /// <summary>
        /// txtGraphTitle on changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGraphTitle_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any edit of the title marks the form as changed.
                SetFormChangedFlag();
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "txtGraphTitle_TextChanged");
            }
        }

        /// <summary>
        /// cboXAxis dropdown event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboXAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SetFormChangedFlag();
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "cboXAxis_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// cboYAxis Selected index change Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboYAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SetFormChangedFlag();
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "cboYAxis_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// CboZAxis Selected index change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboZAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SetFormChangedFlag();
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "cboZAxis_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// chkGraphAxisRotation Checked Change Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkGraphAxisRotation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SetFormChangedFlag();
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "chkGraphAxisRotation_CheckedChanged");
            }
        }

        /// <summary>
        /// cboGraphType Selected index chnage event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboGraphType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Order matters: CheckIs3DGraph sets Z-axis availability, CheckIssuesAxis then
                // pins X or Y to Issue, and CheckAxisAddRotation last enables or clears rotation
                // from the new display text.
                CheckIs3DGraph();
                CheckIssuesAxis();
                // When the new type is not shown as 3D, this also unchecks rotation, so a rotation
                // choice never survives a switch to such a type.
                CheckAxisAddRotation();


                SetFormChangedFlag();
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "cboGraphType_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// CalFromDate Before Dropdown event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calFromDate_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                SetFormChangedFlag();
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "calFromDate_BeforeDropDown");
            }
        }

        /// <summary>
        /// Calendar to date Before dropdown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calToDate_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                SetFormChangedFlag();
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "calToDate_BeforeDropDown");
            }
        }

        /// <summary>
        /// FilterQuery Checked change Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoFilterQuery_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SetFormChangedFlag();
                bIsFormChanged = true;
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "rdoFilterQuery_CheckedChanged");
            }
        }

        /// <summary>
        /// Query Dropdon Selected change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SetFormChangedFlag();
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "cboQuery_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Filet from date numeric
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckFromDateonlyNumber(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Lets through digit characters plus Escape (27) and Backspace (8); any other key
                // is marked handled and never reaches the control. char.IsNumber accepts any
                // Unicode numeric character, not only 0 to 9.
                if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)27 || e.KeyChar == (char)8)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "CheckFromDateonlyNumber");
            }
        }

        /// <summary>
        /// Check the from day text only numeric
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckDataOnlyNumeric(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same key rule as CheckFromDateonlyNumber: digits, Escape and Backspace pass and
                // every other key is swallowed.
                if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)27 || e.KeyChar == (char)8)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "CheckDataOnlyNumeric");
            }
        }

        /// <summary>
        /// Handle Key Down Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DefineGraphWidget_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The form has KeyPreview enabled, so it sees these keys before the focused
                // control; Escape always closes through CancelForm.
                if (e.KeyCode == Keys.Escape)
                {
                    this.CancelForm();
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter goes through SaveForm, which saves only when something changed and
                    // passes validation, and otherwise just closes the form.
                    this.SaveForm();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "DefineGraphWidget_KeyDown");
            }
        }

        /// <summary>
        /// rdoAllIssues Leave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoAllIssues_Leave(object sender, EventArgs e)
        {
            try
            {
                // Focus is moved only when no mouse button is down and the pointer is not over a
                // tracked control, that is during keyboard navigation, so tabbing from All Issues
                // reaches the second radio button instead of leaving the group.
                if (!bIsTabIndex && Control.MouseButtons == MouseButtons.None)
                {
                    rdoFilterQuery.Focus();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "rdoAllIssues_Leave");
            }
                    
        }

        /// <summary>
        /// groupbox enter event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grpSelectCreteria_Enter(object sender, EventArgs e)
        {
            try
            {
                // On entering the selection group by keyboard, focus goes to the All Issues radio
                // button first, so both radio buttons are reached in a fixed order.
                if (!bIsTabIndex)
                {
                    rdoAllIssues.Focus();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "grpSelectCreteria_Enter");
            }
        }

        /// <summary>
        /// cboQuery mouse hover event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboQuery_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Marks the pointer as over this control so the focus handlers leave mouse-driven
                // focus changes alone until MouseLeave clears it.
                bIsTabIndex = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "cboQuery_MouseHover");
            }
        }



        /// <summary>
        /// cboQuery mouse leave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboQuery_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                bIsTabIndex = false;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "cboQuery_MouseLeave");
            }
        }

        /// <summary>
        /// cboGraphType_MouseHover event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboGraphType_MouseHover(object sender, EventArgs e)
        {
            try
            {
                bIsTabIndex = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "cboGraphType_MouseHover");
            }
        }

        /// <summary>
        /// cboGraphType_MouseLeave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboGraphType_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                bIsTabIndex = false;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "cboGraphType_MouseLeave");
            }        
        }

        /// <summary>
        /// cboXAxis_MouseHover event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboXAxis_MouseHover(object sender, EventArgs e)
        {

            try
            {
                bIsTabIndex = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "cboXAxis_MouseHover");
            }
        }

        /// <summary>
        /// cboXAxis_MouseLeave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboXAxis_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                bIsTabIndex = false;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "cboXAxis_MouseLeave");
            }    
        }

        /// <summary>
        /// cboYAxis_MouseHover event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboYAxis_MouseHover(object sender, EventArgs e)
        {
            try
            {
                bIsTabIndex = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "cboYAxis_MouseHover");
            }      
        }

        /// <summary>
        /// cboYAxis_MouseLeave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboYAxis_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                bIsTabIndex = false;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "cboYAxis_MouseLeave");
            }    
        }

        /// <summary>
        /// cboZAxis_MouseHover event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboZAxis_MouseHover(object sender, EventArgs e)
        {
            try
            {
                bIsTabIndex = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "cboZAxis_MouseHover");
            }   
        }

        /// <summary>
        /// cboZAxis_MouseLeave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboZAxis_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                bIsTabIndex = false;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "cboZAxis_MouseLeave");
            }    
        }

        /// <summary>
        /// calFromDate_MouseHover event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calFromDate_MouseHover(object sender, EventArgs e)
        {
            try
            {
                bIsTabIndex = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "calFromDate_MouseHover");
            }  
        }

        /// <summary>
        /// calFromDate_MouseLeave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calFromDate_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                bIsTabIndex = false;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "calFromDate_MouseLeave");
            }    
        }

        /// <summary>
        /// calToDate_MouseHover event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calToDate_MouseHover(object sender, EventArgs e)
        {
            try
            {
                bIsTabIndex = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "calToDate_MouseHover");
            }          
        }

        /// <summary>
        /// calToDate_MouseLeave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calToDate_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                bIsTabIndex = false;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "calToDate_MouseLeave");
            }      
        }

        /// <summary>
        /// calToDate_ValueChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calToDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Calendar value changes set only the local flag, not SetFormChangedFlag; the base
                // changed state for the calendars comes from their BeforeDropDown handlers.
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "calToDate_MouseLeave");
            }   
        }

        /// <summary>
        /// calFromDate_ValueChanged even
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calFromDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DefineGraphWidgets", "calToDate_MouseLeave");
            }   
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Set Axis Type
        /// </summary>
        private void LoadAxis()
        {
            try
            {
                // GetAxisValues is called three times so each combo box binds to its own table and
                // view; if the three shared one view they would share one binding position and
                // choosing an X axis would also move Y and Z.
                Kb.Dashboard.Widgets objWidget = new Kb.Dashboard.Widgets();

                DataView dvXAxis =
                    objWidget.GetAxisValues().DefaultView;
                DataView dvYAxis =
                    objWidget.GetAxisValues().DefaultView;


                DataView dvZAxis =
                    objWidget.GetAxisValues().DefaultView;

                // Each list is shown in alphabetical order of its display text.
                dvXAxis.Sort = "DISPLAY_TEXT ASC";
                dvYAxis.Sort = "DISPLAY_TEXT ASC";
                dvZAxis.Sort = "DISPLAY_TEXT ASC";


                // ValueMember and DisplayMember are set before DataSource so the combo binds with
                // the right columns at once; SelectedValue then returns the VALUE_TEXT that is
                // stored and sent to the data query.
                cboXAxis.ValueMember = "VALUE_TEXT";
                cboXAxis.DisplayMember = "DISPLAY_TEXT";
                cboXAxis.DataSource = dvXAxis;


                cboYAxis.ValueMember = "VALUE_TEXT";
                cboYAxis.DisplayMember = "DISPLAY_TEXT";
                cboYAxis.DataSource = dvYAxis;


                cboZAxis.ValueMember = "VALUE_TEXT";
                cboZAxis.DisplayMember = "DISPLAY_TEXT";
                cboZAxis.DataSource = dvZAxis;



            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "LoadAxis");
            }
        }

        /// <summary>
        /// Load the Widgets Properties 
        /// </summary>
        private void LoadWidgetProperties()
        {
            try
            {
                //If Widget is not newlly added then get detail if the selceted Widget
                if (lngWidgetID > 0)
                {
                    // Runs only when lngWidgetID is positive, that is in edit mode; for an edited
                    // widget LoadGraph runs later in the load handler and overwrites these axis
                    // selections with the stored ones.
                    txtGraphTitle.Text = strWidgetTitle;

                    //Set X Axix
                    cboXAxis.SelectedValue = 1; //Set the Issue Default
                    //Set Z Axix
                    cboZAxis.SelectedValue = 1; //Set the Issue Default
                    //Set Y Axix
                    cboYAxis.SelectedValue = 1; //Set the Issue Default
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "LoadWidgetProperties");
            }
        }

        /// <summary>
        /// Load the Graph Types available for the gauge
        /// Set the Graph Types in cboGraphType combobox
        /// </summary>
        private void LoadGraphTypes()
        {
            try
            {
                //Temprory Table which store the 2D three types

                //***  all ChartType in Array
                ChartType[] objGraphType2DArray = new ChartType[]{  
                    ChartType.BarChart,
                    ChartType.ColumnChart,
                    ChartType.StackBarChart,
                    ChartType.PieChart,
                    ChartType.StackAreaChart,
                    ChartType.StackColumnChart,
                    ChartType.StackLineChart,
                    ChartType.SplineAreaChart,
                    ChartType.SplineChart,
                    ChartType.StackSplineAreaChart,
                    ChartType.DoughnutChart,
                    ChartType.StackSplineChart
                };



                //***  all ChartType in Array
                ChartType[] objGraphType3DArray = new ChartType[]{ 
                    ChartType.LineChart3D,
                    ChartType.CylinderBarChart3D,
                    ChartType.LineChart,
                    ChartType.CylinderStackBarChart3D,
                    ChartType.PieChart3D,
                    ChartType.DoughnutChart3D,
                    ChartType.AreaChart,
                    ChartType.CylinderStackColumnChart3D,
                    ChartType.SplineAreaChart3D,
                    ChartType.AreaChart3D,
                    ChartType.ColumnChart3D,
                    ChartType.StackSplineAreaChart3D,
                    ChartType.StackAreaChart3D,
                    ChartType.BarChart3D,
                    ChartType.HeatMapChart3D,
                    ChartType.CylinderColumnChart3D,
                    ChartType.StackColumnChart3D,
                    ChartType.BubbleChart3D,
                    ChartType.SplineChart3D
                };


                //***  Added Columns
                tblGraphTypes.Columns.Add("CHART_TYPE", typeof(string));
                // These columns are added to the form's own table, so this method can run only
                // once per form instance; adding the same column names again would throw.
                // LoadDropdown calls it once from the load handler.
                tblGraphTypes.Columns.Add("IS_3D_CHART", typeof(Int32));
                tblGraphTypes.Columns.Add("DISPLAY_TEXT", typeof(string));



                //***  Added in table chart type which one is 2D
                DataRow objRow;
                // Every type in the first array gets IS_3D_CHART 0, which later disables the Z
                // axis. The flag comes from the array a type sits in, not its name, so LineChart
                // and AreaChart, listed in the second array, get 1.
                foreach (ChartType ctChartType in objGraphType2DArray)
                {
                    objRow = tblGraphTypes.NewRow();

                    // CHART_TYPE keeps the exact enum name so it can be written to the widget and
                    // matched again by LoadGraph and CheckIs3DGraph.
                    objRow["CHART_TYPE"] = ctChartType.ToString();
                    //Set the chart is 3d od 2D
                    objRow["IS_3D_CHART"] = 0;

                    //Change the display text if it conatins Bar
                    if (ctChartType.ToString().Contains("Bar"))
                    {
                        // Names containing Bar get a suffix, for example BarChart is shown as
                        // "BarChart(Horizontal)". Bar is tested before Column, so it wins if a
                        // name ever held both.
                        objRow["DISPLAY_TEXT"] = ctChartType.ToString() + "(Horizontal)";
                    }
                    else if (ctChartType.ToString().Contains("Column"))
                    {
                        // Column is shown as Bar, for example StackColumnChart is shown as
                        // "StackBarChart" and CylinderColumnChart3D as "CylinderBarChart3D"; only
                        // the display text changes.
                        objRow["DISPLAY_TEXT"] = ctChartType.ToString().Replace("Column", "Bar");
                    }
                    else
                    {
                        objRow["DISPLAY_TEXT"] = ctChartType.ToString();
                    }


                    tblGraphTypes.Rows.Add(objRow);
                }

                //***  Added in table chart type which one is 3D
                foreach (ChartType ctChartType in objGraphType3DArray)
                {
                    // Second loop: the same display-text rules, with IS_3D_CHART set to 1, which
                    // enables the Z axis in CheckIs3DGraph.
                    objRow = tblGraphTypes.NewRow();
                    objRow["CHART_TYPE"] = ctChartType.ToString();
                    //Set the chart is 3d od 2D
                    objRow["IS_3D_CHART"] = 1;

                    //Change the display text if it conatins Bar
                    if (ctChartType.ToString().Contains("Bar"))
                    {
                        objRow["DISPLAY_TEXT"] = ctChartType.ToString() + "(Horizontal)";
                    }
                    else if (ctChartType.ToString().Contains("Column"))
                    {
                        objRow["DISPLAY_TEXT"] = ctChartType.ToString().Replace("Column", "Bar");
                    }
                    else
                    {
                        objRow["DISPLAY_TEXT"] = ctChartType.ToString();
                    }

                    tblGraphTypes.Rows.Add(objRow);
                }

                //***  Softted table
                DataView dvGraphTypes = tblGraphTypes.DefaultView;
                // The list is ordered by enum name, not by display text, so for example
                // ColumnChart, shown as "BarChart", sorts near the C entries.
                dvGraphTypes.Sort = "CHART_TYPE ASC";


                //***  Set Value in cboGraphType Dropdoen
                cboGraphType.DisplayMember = "DISPLAY_TEXT";
                // The value is the enum name while the user sees DISPLAY_TEXT;
                // CheckAxisAddRotation reads the display Text, everything else reads
                // SelectedValue.
                cboGraphType.ValueMember = "CHART_TYPE";
                cboGraphType.DataSource = dvGraphTypes;

            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "LoadGraphTypes");
            }
        }

        /// <summary>
        /// Loads The Query into cboQuery
        /// </summary>
        private void LoadQuery()
        {
            try
            {
                //Release the ComboBox Data Source.
                DataView dvOldValue = ((DataView)cboQuery.DataSource);

                Kb.Dashboard.Query objQuery = new Kb.Dashboard.Query();

                // The query list is fetched fresh; its titles are edited in memory only and no
                // change is written back.
                DataTable tblQueryInfo = objQuery.GetBasedOnQuery();

                // Rows with SQC_USER_ID -999 are the ones labelled public: each title gets the
                // public label in brackets, for example "Open items" becomes "Open items [Public]"
                // when the label is "Public".
                foreach (DataRow row in tblQueryInfo.Select("SQC_USER_ID = -999"))
                    row["SQ_QUERY_TITLE"] = (row["SQ_QUERY_TITLE"] + " [" + strPublicLayoutText + "]");

                // Commits the title edits so the rows are no longer marked as modified.
                tblQueryInfo.AcceptChanges();

                DataView dvInfo = tblQueryInfo.DefaultView;

                // Public queries are always listed; other users' queries never are.
                dvInfo.RowFilter = "SQC_USER_ID = -999";
                // When the user owns the category the filter becomes, for example, "SQC_USER_ID =
                // -999 OR SQC_USER_ID = 42" for user 42, adding that user's own queries.
                if (bPrivate == true)
                    dvInfo.RowFilter += " OR SQC_USER_ID = " + Login.gintUserID;        //ALWAYS DISPLAY OWN QUERIES TOO EVEN IF THEY OTHERWISE ARE PUBLIC.

                // Sorting by user ID first puts -999 rows (public) ahead of the user's own, each
                // group ordered by title.
                dvInfo.Sort = "SQC_USER_ID ASC, SQ_QUERY_TITLE ASC";        //ADDED FOR PERSONAL CATEGORY SO THAT PUBLIC CATEGORY RECORDS SHOW ON TOP AND PERSONAL CATEGORY RECORDS SHOW BELOW

                cboQuery.DisplayMember = "SQ_QUERY_TITLE";
                cboQuery.ValueMember = "SQ_QUERY_ID";
                // The new view is bound first and only then is the table behind any previous data
                // source disposed, so the combo is never left bound to a disposed table.
                cboQuery.DataSource = dvInfo;

                //Release the ComboBox Data Source.
                if (dvOldValue != null)
                    dvOldValue.Table.Dispose();

            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "LoadQuery");
            }
        }

        /// <summary>
        /// Load static lables in coresponding controls.
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            try
            {
                //load label text from the resourcec files
                this.Text = GetStaticLabelText("CAPTION");
                grpWidgetGraph.Text = GetStaticLabelText("GRP_WIDGETGRAPH");
                lblGraphTitle.Text = GetStaticLabelText("LBL_GRAPHTITLE");
                lblXAxis.Text = GetStaticLabelText("LBL_XAXIS");
                lblYAxis.Text = GetStaticLabelText("LBL_YAXIS");
                lblZAxis.Text = GetStaticLabelText("LBL_ZAXIS");
                lblGraphType.Text = GetStaticLabelText("LBL_GRAPHTYPE");
                grpAxisDateInfo.Text = GetStaticLabelText("GRP_XAXISINFO");
                lblTo.Text = GetStaticLabelText("LBL_TO");
                grpSelectionCriteria.Text = GetStaticLabelText("GRP_SELECTIONCRETERIA");
                rdoAllIssues.Text = GetStaticLabelText("RDO_ALLISSUES");
                rdoFilterQuery.Text = GetStaticLabelText("RDO_FILTERQUERY");
                btnOKGraph.Text = GetStaticLabelText("BTN_OKGRAPH");
                btnPreviewGraph.Text = GetStaticLabelText("BTN_PREVIEWGRAPH");
                btnCancelGraph.Text = GetStaticLabelText("BTN_CANCELGRAPH");
                // Replaces the default "Public" with the database label; LoadQuery appends this
                // text, so this method must run before it.
                strPublicLayoutText = GetDBLabelText("QUERY.QUERYMANAGER.PUBLIC");
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "LoadTextFromResourceFiles");
            }
        }

        /// <summary>
        /// Save the graph Properties
        /// </summary>
        private void SaveGraph()
        {
            try
            {
                long lngResult;
                // A result of 1 counts as success; any other value leaves the form open with the
                // user's entries.
                lngResult = objWidgets.InsertGraph();
                if (lngResult == 1)
                {
                    // A static flag that other dashboard code can read to see that a widget was
                    // added, set just before the form closes.
                    WidgetCollection.bIsWidgetAdded = true;
                    CancelForm();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "SaveGraph");
            }
        }

        /// <summary>
        /// update graph
        /// </summary> 
        public void UpdateGraph()
        {
            try
            {
                long lngResult;
                // Updates the widget identified by lngWidgetID using the values SaveForm has just
                // copied into objWidgets.
                lngResult =
                    objWidgets.UpdateGraph(lngWidgetID);


                // As with SaveGraph, only a result of 1 closes the form.
                if (lngResult == 1)
                {
                    CancelForm();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "UpdateGraph");
            }

        }

        /// <summary>
        /// Load the Graph Values
        /// </summary>
        private void LoadGraph()
        {
            try
            {

                //GraphTitle
                txtGraphTitle.Text = objWidgets.WidgetTitle.ToString();

                // The chart type is set first. Selecting it raises
                // cboGraphType_SelectedIndexChanged, which re-runs the Z-axis, Issue-axis and
                // rotation rules, so the stored axis, Z and rotation values below must be applied
                // after it or they would be overwritten.
                cboGraphType.SelectedValue = objWidgets.GraphType.ToString();

                cboXAxis.SelectedValue = objWidgets.XAxis.ToString();
                cboYAxis.SelectedValue = objWidgets.YAxis.ToString();

                // An empty stored Z axis means a 2D chart: the Z combo is cleared and disabled,
                // the same state SaveForm reads back to store an empty Z axis.
                if (objWidgets.ZAxis == string.Empty)
                {
                    cboZAxis.SelectedIndex = -1;
                    cboZAxis.Enabled = false;
                }
                else
                {
                    cboZAxis.Enabled = true;
                    cboZAxis.SelectedValue = objWidgets.ZAxis.ToString();
                }


                // A stored FromDate of 0 is how SaveForm records no date filtering, so the check
                // box and both calendars are turned off.
                if (objWidgets.FromDate == 0)
                {

                    chkHasDateFiltering.Checked = false;
                    calFromDate.Enabled = false;
                    calToDate.Enabled = false;
                }
                else
                {

                    De.DateParser objDateParser = new De.DateParser();
                    chkHasDateFiltering.Checked = true;
                    // Checking the box above raises its handler, which enables the calendars; the
                    // stored numbers are then turned back into dates by the same DateParser used
                    // when saving.
                    calFromDate.Value = objDateParser.GetDateFromNumber(objWidgets.FromDate);
                    calToDate.Value = objDateParser.GetDateFromNumber(objWidgets.ToDate);

                }


                // QueryID 0 means All Issues, matching what SaveForm writes when that radio button
                // is checked.
                if (objWidgets.QueryID == 0)
                {
                    rdoAllIssues.Checked = true;
                }
                else
                {
                    // Checking the query option unchecks All Issues through the shared group,
                    // whose handler enables cboQuery before the stored query ID is selected.
                    rdoFilterQuery.Checked = true;
                    cboQuery.SelectedValue = objWidgets.QueryID;
                }


                // Applied after the chart type so that CheckAxisAddRotation, run by the type
                // change, cannot clear it afterwards; 1 means rotation on.
                if (objWidgets.NeedAxisRotation == 1)
                    chkGraphAxisRotation.Checked = true;
                else
                    chkGraphAxisRotation.Checked = false;



             }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "LoadGraph");
            }
        }

        /// <summary>
        /// Method to Check  Graph is 3D Graph or 2D Graph
        /// </summary>
        private void CheckIs3DGraph()
        {
            try
            {
                // Finds the table row whose CHART_TYPE equals the selected value and copies its
                // IS_3D_CHART. If no row matches, intIs3DChart keeps its previous value.
                for (int i = 0; i <= tblGraphTypes.Rows.Count - 1; i++)
                {
                    if (tblGraphTypes.Rows[i]["CHART_TYPE"].ToString() == cboGraphType.SelectedValue.ToString())
                    {

                        //Check the chart type is 2d or 3d
                        intIs3DChart = Convert.ToInt32(tblGraphTypes.Rows[i]["IS_3D_CHART"].ToString());
                        break;
                    }
                }


                // 0 disables the Z axis and clears it, for example for "PieChart"; 1 enables it
                // and selects the first entry, for example for "PieChart3D". SaveForm and the
                // preview use the enabled state to decide whether a Z axis is sent.
                if (intIs3DChart == 0)
                {
                    cboZAxis.Enabled = false;
                    cboZAxis.SelectedIndex = -1;
                }
                else
                {
                    cboZAxis.Enabled = true;
                    cboZAxis.SelectedIndex = 0;
                }


            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "CheckIs3DGraph");
            }
        }

        /// <summary>
        /// Method to Check Dispaly of Axis  Dropdown
        /// </summary>
        private void CheckIssuesAxis()
        {
            try
            {
                // Chart types listed here have the X axis pinned to Issue, with the user choosing
                // Y; every other type pins Y to Issue and lets the user choose X.
                ArrayList axGraphNotIssuesAxis = new ArrayList(){
                        ChartType.PieChart.ToString(),
                        ChartType.DoughnutChart.ToString(),
                        ChartType.BarChart3D.ToString(),
                        ChartType.CylinderBarChart3D.ToString(),
                        ChartType.CylinderStackBarChart3D.ToString(),
                        ChartType.PieChart3D.ToString(),
                        ChartType.DoughnutChart3D.ToString(),
                        ChartType.BarChart.ToString(),
                        ChartType.AreaChart.ToString(),
                        ChartType.LineChart3D.ToString(),
                        ChartType.LineChart.ToString(),
                        ChartType.SplineChart.ToString(),
                        ChartType.StackAreaChart.ToString(),
                        ChartType.StackSplineAreaChart.ToString(),
                        ChartType.SplineAreaChart.ToString(),
                        ChartType.SplineAreaChart3D.ToString(),
                        ChartType.AreaChart3D.ToString(),
                        ChartType.SplineChart3D.ToString(),
                        ChartType.StackBarChart.ToString()
                    };



                //pie chart type use wise issues as always one widget 
                if (axGraphNotIssuesAxis.Contains(cboGraphType.SelectedValue.ToString()))
                {
                    // Selects the entry shown as "Issue" and locks the combo. The other combo is
                    // re-enabled, so switching chart types swaps which axis is fixed.
                    cboXAxis.Text = "Issue";
                    cboXAxis.Enabled = false;

                    cboYAxis.Enabled = true;


                }
                else    //other width issues is set to y axis
                {
                    // For types not in the list, for example ColumnChart, the Y axis is fixed to
                    // Issue and the X axis becomes selectable.
                    cboYAxis.Text = "Issue";
                    cboYAxis.Enabled = false;

                    cboXAxis.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "CheckIssuesAxis");
            }
        }

        /// <summary>
        /// Check Validate Fields
        /// </summary>
        /// <returns></returns>
        private bool ValidateFields()
        {
            try
            {
                //If graph Title is empty or null then show message
                if (txtGraphTitle.Text.Trim() == string.Empty)
                {
                    // A title made only of spaces fails too, because it is trimmed before the
                    // test; focus goes back to the title box.
                    KSMessageBox("MSG_ALERT_GRAPHTITLE", "CAPTION");
                    txtGraphTitle.Focus();
                    return false;
                }

                //if Same Values is selected in mutiple categories axis
                if (object.Equals(cboXAxis.SelectedValue, cboYAxis.SelectedValue))
                {
                    // X and Y are always compared, even while one is disabled. Since the disabled
                    // one is fixed to Issue, choosing Issue for the other axis is rejected.
                    // object.Equals also treats two null values as equal.
                    KSMessageBox("MSG_ALERT_XYSAME", "CAPTION");
                    return false;
                }

                // The Z axis is compared with X and then with Y only while it is enabled, because
                // a disabled Z has no selection.
                if (cboZAxis.Enabled == true)
                {
                    if (object.Equals(cboXAxis.SelectedValue, cboZAxis.SelectedValue))
                    {
                        KSMessageBox("MSG_ALERT_XZSAME", "CAPTION");
                        return false;
                    }
                }
                if (cboZAxis.Enabled == true)
                {
                    if (object.Equals(cboYAxis.SelectedValue, cboZAxis.SelectedValue))
                    {
                        KSMessageBox("MSG_ALERT_YZSAME", "CAPTION");
                        return false;
                    }
                }


                // Date order is checked only when filtering is on; both dates are converted by the
                // DateParser and a To number lower than the From number is rejected with focus on
                // the To calendar.
                if (chkHasDateFiltering.Checked)
                {

                    long lngFromDate, lngToDate;
                    De.DateParser objDateParser;



                    objDateParser = new De.DateParser();


                    //Date in Numeric
                    lngFromDate = objDateParser.GetNumberFromDate(calFromDate.Value.ToString());
                    lngToDate = objDateParser.GetNumberFromDate(calToDate.Value.ToString());


                    //Check From Date and to Date
                    if (lngToDate < lngFromDate)
                    {
                        KSMessageBox("MSG_DATE", "CAPTION", MessageBoxButtons.OK);
                        calToDate.Focus();
                        return false;
                    }






                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "ValidateFields");
            }
            return true;

        }

        /// <summary>
        /// Track Any Changes in the form
        /// </summary>
        private void TrackFormChanges()
        {
            try
            {
                // These handlers are attached in code rather than in the designer so they start
                // reacting only once the load handler calls this, which happens before the lists
                // are filled.
                cboGraphType.SelectedIndexChanged += new System.EventHandler(cboGraphType_SelectedIndexChanged);

                cboQuery.SelectedIndexChanged += new System.EventHandler(cboQuery_SelectedIndexChanged);
                rdoFilterQuery.CheckedChanged += new System.EventHandler(rdoFilterQuery_CheckedChanged);

                rdoAllIssues.CheckedChanged += new System.EventHandler(rdoAllIssues_CheckedChanged);

                cboYAxis.SelectedIndexChanged += new EventHandler(cboYAxis_SelectedIndexChanged);

                txtGraphTitle.TextChanged += new System.EventHandler(txtGraphTitle_TextChanged);

                chkHasDateFiltering.CheckedChanged += new System.EventHandler(chkHasDateFiltering_CheckedChanged);

                cboZAxis.SelectedIndexChanged += new System.EventHandler(cboZAxis_SelectedIndexChanged);

                cboXAxis.SelectedIndexChanged += new System.EventHandler(cboXAxis_SelectedIndexChanged);

                calToDate.BeforeDropDown += new System.ComponentModel.CancelEventHandler(calToDate_BeforeDropDown);
                calFromDate.BeforeDropDown += new System.ComponentModel.CancelEventHandler(calFromDate_BeforeDropDown);

                chkGraphAxisRotation.CheckedChanged += new System.EventHandler(chkGraphAxisRotation_CheckedChanged);

                // The calendars are tracked both when their drop-down opens and when their value
                // changes, so typed edits also count as changes.
                calToDate.ValueChanged +=new EventHandler(calToDate_ValueChanged);
                calFromDate.ValueChanged +=new EventHandler(calFromDate_ValueChanged);
               
            }
            catch(Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "TrackFormChanges");
            }
        }

        /// <summary>
        /// Set Display of Check box tp add rotation
        /// </summary>
        private void CheckAxisAddRotation()
        {
            try
            {
                // Reads the display text, so rotation is offered only for types whose name
                // contains 3D, such as "PieChart3D", and not for LineChart or AreaChart, even
                // though those enable the Z axis.
                if (cboGraphType.Text.Contains ("3D"))
                {
                    chkGraphAxisRotation.Enabled = true;
                }
                else
                {
                    chkGraphAxisRotation.Checked = false;
                    chkGraphAxisRotation.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "CheckAxisAddRotation");
            }
        }

        /// <summary>
        /// Load form Dropdown
        /// </summary>
        private void LoadDropdown()
        {
            try
            {
                // Axis lists are bound before the graph types, so the Z, X and Y combos already
                // hold entries when the chart-type rules select or disable them.
                LoadAxis();
                // Uses bPrivate from the constructor and the public label from
                // LoadTextFromResourceFiles, so both must be ready before this call.
                LoadQuery();
                // Fills tblGraphTypes, which CheckIs3DGraph searches; it must run before any
                // chart-type rule.
                LoadGraphTypes();
                // Runs last, after every list it sets a value on has been bound.
                LoadWidgetProperties();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "LoadDropdown");
            }
        }

        /// <summary>
        /// Save the Form 
        /// </summary>
        public override void SaveForm()
        {
            try
            {
                // Only a changed form is validated and saved; an unchanged one goes straight to
                // CancelForm.
                if (bIsFormChanged == true)
                {
                    if (ValidateFields())
                    {
                        // Copies every control value into the shared objWidgets, which then drives
                        // the insert or update. Each apostrophe in the title is doubled, for
                        // example "it's" becomes "it''s", the escaping used inside SQL string
                        // literals.
                        objWidgets.CategoryID =
                            lngCategoryID;

                        objWidgets.WidgetType =
                            Convert.ToInt32(En.WidgetType.Graph);

                        //Widget Title
                        objWidgets.WidgetTitle =
                        txtGraphTitle.Text.Replace("'", "''");      //Handled for single record to be inserted in database

                        //X Axis
                        objWidgets.XAxis =
                        cboXAxis.SelectedValue.ToString();

                        //Y Axis
                        objWidgets.YAxis =
                        cboYAxis.SelectedValue.ToString();

                        //Z Axis
                        if (cboZAxis.Enabled == true)
                        {
                            // An enabled Z axis stores its value and marks the widget as 3D;
                            // otherwise Z is stored as an empty string, which LoadGraph later
                            // reads as a 2D chart.
                            objWidgets.ZAxis =
                                cboZAxis.SelectedValue.ToString();
                            objWidgets.Is3DGraph = true;
                        }
                        else
                        {
                            objWidgets.ZAxis = string.Empty;
                            objWidgets.Is3DGraph = false;
                        }


                        //Grapah Selected    
                        objWidgets.GraphType =
                        cboGraphType.SelectedValue.ToString();

                        //Graph Angle
                        if (chkGraphAxisRotation.Checked)
                            objWidgets.NeedAxisRotation = 1;
                        else
                            objWidgets.NeedAxisRotation = 0;

                        // Dates are stored as the numbers produced by
                        // DateParser.GetNumberFromDate; LoadGraph turns them back with
                        // GetDateFromNumber.
                        if (chkHasDateFiltering.Checked)
                        {
                            De.DateParser objDateParser;

                            objDateParser = new De.DateParser();
                            objWidgets.FromDate = objDateParser.GetNumberFromDate(calFromDate.Value.ToString());
                            objWidgets.ToDate = objDateParser.GetNumberFromDate(calToDate.Value.ToString());
                        }
                        else
                        {
                            // 0 and 0 stand for no date filtering, the value LoadGraph tests to
                            // leave the check box unchecked.
                            objWidgets.FromDate = 0;
                            objWidgets.ToDate = 0;
                        }

                        // 0 stands for All Issues; otherwise the selected query's ID is stored,
                        // and LoadGraph uses the same rule to pick the radio button.
                        if (rdoAllIssues.Checked == true)
                            objWidgets.QueryID = 0;
                        else
                            objWidgets.QueryID = Convert.ToInt32(cboQuery.SelectedValue.ToString());

                        // Processes pending window messages before the base save and the database
                        // call run.
                        Application.DoEvents();

                        // The base save runs after all values are copied and before the insert or
                        // update.
                        base.SaveForm();


                        // The node type from the constructor picks the action: "C" inserts a new
                        // widget into the category, "W" updates the existing widget.
                        if (strNodeType == "C")
                        {
                            SaveGraph();
                        }
                        else if (strNodeType == "W")
                        {
                            UpdateGraph();
                        }

                        // Marks the save as complete after the insert or update call.
                        gbIsSaveComplete = true;
                    }
                }
                else
                {
                    // Nothing changed, so the form closes without validating or writing anything.
                    CancelForm();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGraphWidget", "SaveForm");
            }
        }

        #endregion

    }
}
