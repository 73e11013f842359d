/*
 * Shows a read-only grid of widgets fetched from the dashboard business layer for the given widget
 * IDs and the logged-in user, and lets the user pick one with OK, Enter or a row double-click. On
 * load, InitializeGridvalues fills the column layout in TableInfo and TotalFields, then BuildList
 * copies reader rows into a DataTable built from that layout and binds it to the grid.
 * LoadSelectedItem copies the active row's ID, name and numeric type code into fields that the
 * WidgeID, WidgetTitle and WidgetType properties expose once the dialog ends. Cancel and Escape
 * instead clear the ID to 0 and the title to null. Every handler catches its own exceptions and
 * reports them through ErrorLogger with a message box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Resources;
using Garrario.HelpDeskBus.Reports;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.DashBoard
{
    public partial class SelectWidget : DashboardBaseForm
    {
        /// <summary>
        /// Business object whose GetWidgetsBasedOnUserID supplies the rows that BuildList shows.
        /// </summary>
        Garrario.HelpDeskBus.Dashboard.Dashboard objDashBoard;

        int intWidgetType;
        /// <summary>
        /// Column layout with one row per grid column, holding its name, a width string and the
        /// .NET type name handed to Type.GetType; the constructor replaces it with a fresh 4x3
        /// array and InitializeGridvalues fills it.
        /// </summary>
        string[,] TableInfo = new string[4, 3];
        /// <summary>
        /// Number of layout rows; stays 0 until InitializeGridvalues runs, and while it is 0
        /// BuildList creates no columns.
        /// </summary>
        int TotalFields;
        string strWidgetsID;
        long lngWidgetID;
        string strWidgetTitle;
        /// <summary>
        /// Passed to GetWidgetsBasedOnUserID alongside the login user ID.
        /// </summary>
        private long lngDefaultUserID = -999L;
        /// <summary>
        /// Read once, when the form is created.
        /// </summary>
        private long lngUserID = BusCommon.HelpDeskGlobal.LoginUserID;

        public SelectWidget(string WidgetsID)
        {
            try
            {
                InitializeComponent();

                // GetHicon creates an unmanaged icon handle, so the icon is cloned before the
                // wrapper is disposed and the handle destroyed, leaving the form its own copy.
                IntPtr ptrIcon = DefaultImages.Gear16x16.GetHicon();
                System.Drawing.Icon ico = System.Drawing.Icon.FromHandle(ptrIcon);
                this.Icon = (System.Drawing.Icon)ico.Clone();
                ico.Dispose();

                DestroyIcon(ptrIcon);
                objDashBoard = new Garrario.HelpDeskBus.Dashboard.Dashboard();
                TableInfo = new string[4, 3];
                strWidgetsID = WidgetsID;
            }
            catch (Exception e)
            {
                ErrorLogger.LogErrorWithMsgBox(e.Message, "SelectWidgets", "SelectWidget");
            }
        }

        private void frmSelectWidget_Load(object sender, EventArgs e)
        {
            try
            {
                // Starts at 0 so a caller reading WidgeID sees 0 unless a row is picked.
                lngWidgetID = 0;
                LoadTextFromResourceFiles();
                // Must run before BuildList, which takes its column count, names and types from
                // TableInfo.
                InitializeGridvalues();
                BuildList();

            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "SelectWidgets", "frmSelectWidget_Load");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                LoadSelectedItem();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "SelectWidgets", "btnOK_Click");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // A 0 ID and a null title tell the caller nothing was chosen; the widget type is
                // left as it was.
                lngWidgetID = 0;
                strWidgetTitle = null;
                this.CancelForm();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "SelectWidgets", "btnCancel_Click");
            }
        }

        private void SelectWidgets_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys reach this handler before the grid because the designer sets KeyPreview on
                // the form.
                if (e.KeyCode == Keys.Escape)
                {
                    lngWidgetID = 0;
                    strWidgetTitle = null;
                    this.CancelForm();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    LoadSelectedItem();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "SelectWidgets", "SelectWidgets_KeyDown");
            }
        }

        /// <summary>
        /// Double-clicking a row picks it the same way as OK.
        /// </summary>
        private void grdWidgets_DoubleClick(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            LoadSelectedItem();
        }

        private void LoadTextFromResourceFiles()
        {
            try
            {
                // Replaces the designer's captions with text looked up by key.
                this.Text = GetStaticLabelText("CAPTION");

                grpWidgets.Text = GetStaticLabelText("GRP_WIDGETS");
                btnOK.Text = GetStaticLabelText("BTN_OK");
                btnCancel.Text = GetStaticLabelText("BTN_CANCEL");
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "SelectWidgets", "LoadTextFromResourceFiles");
            }
        }

        #region "Grid functions"
        private void BuildList()
        {
            DataTable dtable;
            try
            {
                dtable = new DataTable();
                DataRow drow=null;

                // Creates ID (Int64), Widget Name, Widget Type and Widget_Type (strings) in that
                // order.
                for (int i = 0; i < TotalFields; i++)
                {
                    dtable.Columns.Add(TableInfo[i, 0], Type.GetType(TableInfo[i, 2]));
                }

                // Reader fields are taken by position: 0 is the ID, 1 the name and 2 the widget
                // type code.
                System.Data.IDataReader oDataReader = objDashBoard.GetWidgetsBasedOnUserID(strWidgetsID, lngUserID, lngDefaultUserID);
                int index = 0;
                while (oDataReader.Read())
                {
                    index = index + 1;
                    drow = dtable.NewRow();

                    for (int i = 0; i < TotalFields; i++)
                    {
                        // The last column reuses reader field 2, so the type code lands in both
                        // columns 2 and 3. Example: with TotalFields 4, i = 3 copies
                        // oDataReader[2] into drow[3].
                        if (i == TotalFields - 1)
                        {
                            drow[i] = oDataReader[i - 1];
                        }
                        else
                        {
                            drow[i] = oDataReader[i];
                        }
                        // Runs after every column copy but only takes effect once column 2 holds
                        // the raw code at i = 2; when that code equals the Graph or Gauge enum
                        // value, column 2 becomes its localized label, while column 3, copied at i
                        // = 3, keeps the number that LoadSelectedItem parses.
                        if (drow[TotalFields - 2].ToString() == Convert.ToInt32(BusCommon.DashboardConstants.WidgetType.Graph).ToString())
                        {
                            drow[TotalFields - 2] = GetDBLabelText("DASHBOARD.DASHBOARDDESIGNER.GRAPH_WIDGET_NAME");
                        }
                        else if (drow[TotalFields - 2].ToString() == Convert.ToInt32(BusCommon.DashboardConstants.WidgetType.Gauge).ToString())
                        {
                            drow[TotalFields - 2] = GetDBLabelText("DASHBOARD.DASHBOARDDESIGNER.GAUGE_WIDGET_NAME");
                        }

                    }
                    dtable.Rows.Add(drow);
                }
                oDataReader.Close();
                // With no rows the grid is left unbound and unformatted.
                if (dtable.Rows.Count > 0)
                {
                    this.grdWidgets.DataSource = dtable;
                    this.grdWidgets.DataBind();
                    // Preselects the first row so Enter or OK can pick it without a click.
                    this.grdWidgets.DisplayLayout.Rows[0].Selected = true;
                    // Hides the ID and the raw type code; both stay in each row for
                    // LoadSelectedItem to read.
                    this.grdWidgets.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                    this.grdWidgets.DisplayLayout.Bands[0].Columns[3].Hidden = true;
                    FormatDataGrid(TableInfo, "SelectWidget");
                    this.grdWidgets.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "SelectWidgets", "BuildList");
            }
        }

        private void InitializeGridvalues()
        {
            try
            {
                TableInfo[0, 0] = "ID";
                TableInfo[0, 1] = "100";
                TableInfo[0, 2] = "System.Int64";

                TableInfo[1, 0] = "Widget Name";
                TableInfo[1, 1] = "100";
                TableInfo[1, 2] = "System.String";

                TableInfo[2, 0] = "Widget Type";
                TableInfo[2, 1] = "100";
                TableInfo[2, 2] = "System.String";

                TableInfo[3, 0] = "Widget_Type";
                TableInfo[3, 1] = "100";
                TableInfo[3, 2] = "System.String";
                TotalFields = TableInfo.GetUpperBound(0) + 1;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "SelectWidgets", "InitializeGridvalues");
            }
        }

        /// <summary>
        /// Applies header, row and selected-row appearances and makes the grid read-only, with
        /// whole-row selection on click, multi-column sorting from the headers and no column moving
        /// or swapping.
        /// </summary>
        private void FormatDataGrid(string[,] TableInfoArray, string FormName)
        {
            try
            {
                Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();

                ((System.ComponentModel.ISupportInitialize)(this.grdWidgets)).BeginInit();

                this.grdWidgets.DisplayLayout.Appearance = appearance5;


                //HEADING
                appearance2.BackColor = System.Drawing.Color.FromArgb(50, 99, 184);
                appearance2.BackColor2 = System.Drawing.Color.FromArgb(96, 159, 213);
                appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                appearance2.FontData.BoldAsString = "True";
                appearance2.ForeColor = System.Drawing.Color.White;
                appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
                appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
                //SELECTED ROW SRCOLL
                appearance3.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
                appearance3.ForeColor = System.Drawing.Color.Black;
                //ROW BACK
                appearance4.BackColor = System.Drawing.Color.FromArgb(248, 249, 250);
                appearance4.BackColor2 = System.Drawing.Color.White;
                appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;

                appearance5.BackColor = System.Drawing.Color.White;


                this.grdWidgets.DisplayLayout.Appearances.Add(appearance2);
                this.grdWidgets.DisplayLayout.Appearances.Add(appearance3);
                this.grdWidgets.DisplayLayout.Appearances.Add(appearance4);
                this.grdWidgets.DisplayLayout.Appearances.Add(appearance5);
                this.grdWidgets.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
                this.grdWidgets.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                this.grdWidgets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;




                this.grdWidgets.DisplayLayout.Override.HeaderAppearance = appearance2;

                this.grdWidgets.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;

                // Together with RowSelect on cell click, keeps at most one row selected.
                this.grdWidgets.DisplayLayout.Override.MaxSelectedRows = 1;
                this.grdWidgets.DisplayLayout.Override.RowAppearance = appearance4;
                this.grdWidgets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
                this.grdWidgets.DisplayLayout.Override.SelectedRowAppearance = appearance3;
                this.grdWidgets.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
                this.grdWidgets.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            }
            catch (System.Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "SelectWidgets", "FormatDataGrid");
            }
        }

        #endregion

        private void LoadSelectedItem()
        {
            try
            {
                if (grdWidgets.Rows.Count > 0)
                {
                    // Uses the active row, set by the first-row preselection or by a click, as an
                    // index into the displayed rows.
                    int i = Convert.ToInt32(grdWidgets.ActiveRow.Index.ToString());
                    // Cell 0 is the hidden ID, cell 1 the name, and cell 3 the hidden numeric type
                    // code rather than the label shown in cell 2.
                    lngWidgetID = Convert.ToInt32(grdWidgets.DisplayLayout.Rows[i].Cells[0].Text.ToString());
                    strWidgetTitle = grdWidgets.DisplayLayout.Rows[i].Cells[1].Text.ToString();
                    intWidgetType = Convert.ToInt32(grdWidgets.DisplayLayout.Rows[i].Cells[3].Text.ToString());
                }
                // Reached whether or not a row was read, so OK and Cancel both end through
                // CancelForm and differ only in the values left in the fields.
                this.CancelForm();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "SelectWidgets", "LoadSelectedItem");
            }
        }

        /// <summary>
        /// Selected widget ID after the dialog; 0 when nothing was picked or the dialog was
        /// cancelled.
        /// </summary>
        public long WidgeID
        {
           get { return lngWidgetID; }
           set { lngWidgetID = value; }
        }

        /// <summary>
        /// Name of the picked widget; null after Cancel or Escape.
        /// </summary>
        public string WidgetTitle
        {
            get { return strWidgetTitle; }
            set { strWidgetTitle = value; }
        }

        /// <summary>
        /// Numeric type code from the hidden column, in the same form BuildList compares with the
        /// DashboardConstants.WidgetType values.
        /// </summary>
        public int WidgetType
        {
            get { return intWidgetType; }
            set { intWidgetType = value; }
        }
    }
}
