/*
 * Loads a saved query's results into a read-only grid, letting the user pick a column layout
 * ("view") and remembering column order and widths per context and view in WinSettings.ini.
 * LoadQuery records the context and query and queues SetContextViewOptionsCallbackTarget on a pool
 * thread; that refills the view combo box and calls RunQueryWithView, which merges stored layout
 * into a column map and calls RunQuery. RunQuery counts and reads rows off the UI thread and
 * marshals every control change through Invoke. Picking another view repeats RunQueryWithView,
 * moving a column saves the layout, and double-clicking a row raises ViewRequested with the row's
 * primary key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using System.Threading;
using Infragistics.Win.UltraWinProgressBar;
using Garrario.Common.NativeData;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Garrario.HelpDeskBus.CommonTools;
using System.Text;
using Infragistics.Win.UltraWinDataSource;
using System.Drawing;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
    public partial class QueryViewer : UserControl
    {
        #region CountResultsColumn
        /// <summary>
        /// A select column that renders itself as COUNT(*), so RunQuery can build a count query
        /// over the same context and filter before loading the rows.
        /// </summary>
        private class CountResultsColumn : Column
        {
            #region Public Methods
            public CountResultsColumn(Table from)
                : base(int.MinValue, from, ColumnType.Unknown, "COUNT(*)", "Count")
            {
            }
            public override void AppendTo(IAppendTarget target)
            {
                target.Append("COUNT(*)");
            }
            #endregion
        }
        #endregion

        #region QueryContextViewItem
        /// <summary>
        /// Wraps a QueryContextView for the combo box, supplying the display text and the ordering
        /// used to find the previously selected view again after the list is rebuilt.
        /// </summary>
        private class QueryContextViewItem : IComparable, IComparable<QueryViewer.QueryContextViewItem>, IComparable<QueryContextView>
        {
            #region Fields
            private QueryContextView view;
            #endregion Fields

            #region Properties
            /// <summary>
            /// An OwnerID above -1 marks a private view: a view "Sales" with OwnerID 5 shows as
            /// "Sales [Private]", one with OwnerID -1 as "Sales [Public]".
            /// </summary>
            public string Name { get { return view.Name + (-1 < view.OwnerID ? " [Private]" : " [Public]"); } }
            public List<Column> Columns { get { return view.Columns; } }
            #endregion Properties

            #region Constructors
            public QueryContextViewItem(QueryContextView view)
            {
                this.view = view;
            }
            #endregion Constructors

            #region IComparable methods
            public int CompareTo(object obj)
            {
                if (typeof(QueryContextView) == obj.GetType())
                    return this.CompareTo((QueryContextView)obj);
                return view.Name.CompareTo(obj);
            }
            public int CompareTo(QueryViewer.QueryContextViewItem other)
            {
                return this.CompareTo(other.view);
            }
            public int CompareTo(QueryContextView other)
            {
                // Orders by OwnerID descending, then Name, then ID; for example OwnerID 3 sorts
                // before -1, and two views with equal owner and name are told apart by ID, so 0
                // means the same view.
                int ret = this.view.OwnerID.CompareTo(other.OwnerID) * -1;
                if (0 == ret)
                {
                    ret = this.view.Name.CompareTo(other.Name);
                    if (0 == ret)
                        ret = this.view.ID.CompareTo(other.ID);
                }
                return ret;
            }
            #endregion IComparable methods
        }
        #endregion

        #region ColumnSettings
        /// <summary>
        /// Where a grid column goes and how wide it is; RunQueryWithView fills it from defaults or
        /// the ini layout and RunQuery applies it.
        /// </summary>
        public struct ColumnSettings
        {
            #region Fields
            private int visiblePosition;
            private int width;
            #endregion Fields
            #region Properties
            public int VisiblePosition { get { return visiblePosition; } set { visiblePosition = value; } }
            public int Width { get { return width; } set { width = value; } }
            #endregion Properties
            #region Constructors
            public ColumnSettings(int visiblePosition, int width)
            {
                this.visiblePosition = visiblePosition;
                this.width = width;
            }
            #endregion Constructors
        }
        #endregion

        #region Fields
        private Query currentQuery;
        private QueryContext currentContext;
        #endregion Fields

        #region Events
        /// <summary>
        /// Raised from a row double-click with the ID read from the context's primary column.
        /// </summary>
        public event EventHandler<EntityEventArgs> ViewRequested;
        #endregion Events

        #region Constructors
        public QueryViewer()
        {
            InitializeComponent();
            grdResults.FormatDataGrid(new string[0, 0], "");
        }
        #endregion

        #region Methods
        /// <summary>
        /// The fields must be set before queuing, because the pool-thread callback reads
        /// currentContext and currentQuery; the combo box stays disabled until RunQuery finishes
        /// and re-enables it.
        /// </summary>
        public void LoadQuery(QueryContext context, Query query)
        {
            cboView.Enabled = false;
            this.currentQuery = query;
            this.currentContext = context;
            udsData.Rows.Clear();
            lblQueryTitle.Text = "Results of query: " + query.Name;
            ThreadPool.QueueUserWorkItem(new WaitCallback(SetContextViewOptionsCallbackTarget));
        }
        protected virtual void OnViewRequested(EntityEventArgs e)
        {
            EventHandler<EntityEventArgs> handler = ViewRequested;
            if (handler != null)
                handler(this, e);
        }
        #endregion Methods

        #region Event Handlers
        private void cboView_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cboView.Enabled = false;
            QueryContextViewItem view = (QueryContextViewItem)cboView.SelectedItem;
            // Context, view and query are passed as an array in this order, which
            // RunQueryWithViewCallbackTarget unpacks by position, so the worker uses the values
            // current at the moment of selection.
            ThreadPool.QueueUserWorkItem(new WaitCallback(RunQueryWithViewCallbackTarget), new Object[] { currentContext, view, currentQuery });
        }
        private void grdResults_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // Saves every band-0 column as key:position:width joined by commas, e.g.
            // "Status:0:80,Title:1:200", under the key context ID plus ":" plus the view's display
            // name; RunQueryWithView reads the same section and key.
            QueryContextViewItem view = (QueryContextViewItem)cboView.SelectedItem;
            IniFile ini = new IniFile("WinSettings.ini");
            string section = "Garrario.HelpdeskBus.QueryModel.UI.QueryViewer";
            StringBuilder layout = new StringBuilder();
            foreach (UltraGridColumn column in grdResults.DisplayLayout.Bands[0].Columns)
            {
                if (0 < layout.Length)
                    layout.Append(",");
                layout.Append(column.Key).Append(":").Append(column.Header.VisiblePosition).Append(":").Append(column.Width);
            }
            ini.IniWriteValue(section, currentContext.ID + ":" + view.Name, layout.ToString());
        }
        private void grdResults_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The cell is looked up by the primary column's name; RunQuery adds that column to
            // every query when the context has one, even if the view omits it.
            int id = Convert.ToInt32(e.Row.Cells[currentContext.From.PrimaryColumn.Name].Value);
            this.OnViewRequested(new EntityEventArgs(id));
        }
        #endregion Event Handlers

        #region RunQuery Implementation
        /// <summary>
        /// Runs on a pool thread; the select map's keys are the columns to fetch and its values the
        /// layout to apply once the grid is rebound.
        /// </summary>
        private void RunQuery(Dictionary<Column, ColumnSettings> select, QueryContext context, IExpression where)
        {
            // Populate the query results grid
            DbClient queryClient = new DbClient();

            grdResults.Invoke(new MethodInvoker(() =>
            {
                grdResults.SuspendLayout();
                grdResults.SuspendRowSynchronization();
                // The grid is bound to the empty dummy source while udsData is cleared and
                // refilled on this thread, and rebound to udsData at the end.
                grdResults.DataSource = udsDummyData;
                grdResults.ResumeRowSynchronization();
                grdResults.ResumeLayout();
                grdResults.PerformLayout();
            }));

            bool hidePrimaryColumn = false;
            List<Column> selectColumns = new List<Column>(select.Keys);
            // The primary column is appended if missing so double-click can find the entity ID,
            // and hidden afterwards because the view did not ask for it.
            if (null != context.From.PrimaryColumn && !selectColumns.Contains(context.From.PrimaryColumn))
            {
                selectColumns.Add(context.From.PrimaryColumn);
                hidePrimaryColumn = true;
            }
            pbQueryProgress.Invoke(new MethodInvoker(() => { pbQueryProgress.Value = 0; }));
            // Columns are rebuilt from selectColumns, so each reader column name later written to
            // a row must be one of these names.
            udsData.Rows.Clear();
            udsData.Band.Columns.Clear();
            foreach (Column column in selectColumns)
            {
                udsData.Band.Columns.Add(column.Name);
            }
            List<Column> countSelect = new List<Column>();
            countSelect.Add(new CountResultsColumn(context.From));
            // The count query reuses the context and where clause of the data query, so its scalar
            // is the number of rows the reader will return.
            Query countQuery = new Query(countSelect, context, where);
            StringBuilder countSql = new StringBuilder();
            countQuery.AppendTo(countSql);
            String countQueryString = countSql.ToString();
            int rowCount = (int)queryClient.ExecuteScalar(countQueryString);
            
            double rowFactor = 1.0 / rowCount;
            double rowValue = 0.0;
            // With a count of 0 no data query is run and the grid is rebound with empty rows.
            if (0 < rowCount)
            {
                pbQueryProgress.Invoke(new MethodInvoker(() => { pbQueryProgress.Value = 0; pbQueryProgress.Maximum = rowCount; }));
                Query queryQuery = new Query(selectColumns, context, where);
                StringBuilder queryQuerySql = new StringBuilder();
                queryQuery.AppendTo(queryQuerySql);
                String queryQueryString = queryQuerySql.ToString();
                IDataReader reader = queryClient.GetDataReader(queryQueryString);

                try
                {
                    while (reader.Read())
                    {
                        UltraDataRow row = udsData.Rows.Add();
                        // Values are read by position, the appended primary column included, and
                        // stored under the reader's column name, which must match a udsData column
                        // added above.
                        for (int i = 0; i < selectColumns.Count; i++)
                            row[reader.GetName(i)] = reader.GetValue(i);
                        rowValue += rowFactor;
                        // Invoke blocks this thread for each row until the UI thread has applied
                        // the value.
                        pbQueryProgress.Invoke(new MethodInvoker(() => { pbQueryProgress.Value = (int)(rowValue); }));
                    }
                }
                finally
                {
                    reader.Close();
                }
            }
            // Ends with the bar at its maximum and the text "Complete", whether or not any rows
            // were read.
            pbQueryProgress.Invoke(new MethodInvoker(() => { pbQueryProgress.Value = pbQueryProgress.Maximum; pbQueryProgress.Text = "Complete"; }));

            grdResults.Invoke(new MethodInvoker(() =>
            {
                // Start UI Refresh Time
                grdResults.SuspendLayout();
                grdResults.SuspendRowSynchronization();
                grdResults.DataSource = udsData;

                // Only columns in the select map get captions, positions and widths; the appended
                // primary column is left as added and hidden below.
                foreach (KeyValuePair<Column, ColumnSettings> column in select)
                {
                    Column col = column.Key;
                    UltraGridColumn gridCol = grdResults.DisplayLayout.Bands[0].Columns[col.Name];
                    // Widths of 10 or less, including the -1 default from RunQueryWithView, leave
                    // the grid's own width in place.
                    if (10 < column.Value.Width)
                        gridCol.Width = column.Value.Width;
                    gridCol.Header.Caption = col.DisplayName;
                    gridCol.Header.VisiblePosition = column.Value.VisiblePosition;

                    // The context's default name column is drawn blue and underlined.
                    if (null != context.From.DefaultNameColumn && col.Name == context.From.DefaultNameColumn.Name)
                    {
                        gridCol.CellAppearance.ForeColor = Color.Blue;
                        gridCol.CellAppearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
                    }
                }
                if (hidePrimaryColumn)
                    grdResults.DisplayLayout.Bands[0].Columns[context.From.PrimaryColumn.Name].Hidden = true;
                // End UI Refresh Time
                grdResults.ResumeRowSynchronization();
                grdResults.ResumeLayout();
                grdResults.PerformLayout();
            }));
            cboView.Invoke(new MethodInvoker(() => { cboView.Enabled = true; }));
        }
        #endregion

        #region RunQueryWithView Implementation
        /// <summary>
        /// Builds the select map in view order with positions 0, 1, 2… and width -1, then
        /// overwrites entries named in the ini layout; e.g. with columns Title, Status and layout
        /// "Status:0:90", Title keeps position 0 width -1 and Status gets position 0 width 90.
        /// </summary>
        private void RunQueryWithView(QueryContext context, QueryContextViewItem selectedView, Query query)
        {
            QueryViewColumnSizes.Default.Reload();
            IniFile ini = new IniFile("WinSettings.ini");
            string section = "Garrario.HelpdeskBus.QueryModel.UI.QueryViewer";
            string layout = ini.IniReadValue(section, context.ID + ":" + selectedView.Name);
            // Column names within a view must be unique, because Dictionary.Add rejects a
            // duplicate key.
            Dictionary<string, Column> columnByName = new Dictionary<string, Column>(selectedView.Columns.Count);
            foreach (Column column in selectedView.Columns)
                columnByName.Add(column.Name, column);
            Dictionary<Column, ColumnSettings> select = new Dictionary<Column, ColumnSettings>();
            foreach (Column column in selectedView.Columns)
                select.Add(column, new ColumnSettings(select.Count, -1));
            {
                if (!string.IsNullOrEmpty(layout))
                {
                    string[] columnsProperty = layout.Split(',');
                    foreach (string columnProperty in columnsProperty)
                    {
                        // Each stored entry is expected as name:position:width and both numbers go
                        // through int.Parse; entries for columns no longer in the view are
                        // ignored.
                        string[] columnLayout = columnProperty.Split(':');
                        string columnName = columnLayout[0];
                        if (columnByName.ContainsKey(columnName))
                        {
                            ColumnSettings columnSettings = new ColumnSettings(int.Parse(columnLayout[1]), int.Parse(columnLayout[2]));
                            select[columnByName[columnName]] = columnSettings;
                        }
                    }
                }
                RunQuery(select, query.Context, query.Where);
            }
        }
        /// <summary>
        /// Unpacks the array built in cboView_SelectionChangeCommitted in the same order.
        /// </summary>
        private void RunQueryWithViewCallbackTarget(Object state)
        {
            Object[] args = (Object[])state;
            this.RunQueryWithView((QueryContext)args[0], (QueryContextViewItem)args[1], (Query)args[2]);
        }
        #endregion

        #region SetContextViewOptions Implementation
        // Direct control delegates
        private delegate QueryContextViewItem GetQueryContextViewItemCallback();
        /// <summary>
        /// Delegate types so Invoke can return the selected item or pass one in from the worker
        /// thread.
        /// </summary>
        private delegate void SetQueryContextViewItemCallback(QueryContextViewItem viewItem);
        private QueryContextViewItem GetQueryContextViewItem() { return (QueryContextViewItem)cboView.SelectedItem; }
        private void SetQueryContextViewItem(QueryContextViewItem viewItem) { cboView.SelectedItem = viewItem; }
        private void AddQueryContextViewItem(QueryContextViewItem viewItem) { cboView.Items.Add(viewItem); }
        private void ClearQueryContextViewItems() { cboView.Items.Clear(); }
        /// <summary>
        /// DisplayMember "Name" makes the combo show the [Private]/[Public] suffix from
        /// QueryContextViewItem.Name.
        /// </summary>
        private void SetQueryContextViewDataMembers() { cboView.DisplayMember = "Name"; cboView.ValueMember = "Columns"; }
        // State information callback
        private void SetContextViewOptionsCallbackTarget(object state)
        {
            // Get combo box options in other thread
            QueryContext ctx = currentContext;
            // The views are read here on the pool thread; only combo box access below goes through
            // Invoke.
            DbClient client = new DbClient();
            QueryRetriever queryRetriever = new QueryRetriever(client);
            // Views are retrieved by the context's ID, with the stock view's columns handed to the
            // retriever.
            List<QueryContextView> views = queryRetriever.RetrieveQueryContextViews(ctx.ID, new ListColumnRetriever(ctx.StockView.Columns.ToArray()));

            // Direct control delegates
            GetQueryContextViewItemCallback myGetQueryContextViewItem = new GetQueryContextViewItemCallback(this.GetQueryContextViewItem);
            SetQueryContextViewItemCallback mySetQueryContextViewItem = new SetQueryContextViewItemCallback(this.SetQueryContextViewItem);
            SetQueryContextViewItemCallback myAddQueryContextViewItem = new SetQueryContextViewItemCallback(this.AddQueryContextViewItem);
            MethodInvoker myClearQueryContextViewItems = new MethodInvoker(this.ClearQueryContextViewItems);
            MethodInvoker mySetQueryContextViewDataMembers = new MethodInvoker(this.SetQueryContextViewDataMembers);

            // The real work
            QueryContextViewItem selectedItem = (QueryContextViewItem)cboView.Invoke(myGetQueryContextViewItem);
            cboView.Invoke(myClearQueryContextViewItems);
            foreach (QueryContextView view in views)
            {
                QueryContextViewItem viewItem = new QueryContextViewItem(view);
                cboView.Invoke(myAddQueryContextViewItem, viewItem);
                if (null != selectedItem && 0 == selectedItem.CompareTo(viewItem))
                    cboView.Invoke(mySetQueryContextViewItem, viewItem);
            }
            cboView.Invoke(mySetQueryContextViewDataMembers);
            selectedItem = (QueryContextViewItem)cboView.Invoke(myGetQueryContextViewItem);
            // If nothing matched, the first view in the list is selected.
            if (null == selectedItem)
            {
                cboView.Invoke(mySetQueryContextViewItem, cboView.Items[0]);
                selectedItem = (QueryContextViewItem)cboView.Invoke(myGetQueryContextViewItem);
            }
            // The query then runs on this same pool thread with the chosen view.
            this.RunQueryWithView(currentContext, selectedItem, currentQuery);
        }
        #endregion
    }
}
