/*
 * Implements a workstation search dialog that lists workstations in a grid and opens a follow-up
 * form for the chosen one. On load, control texts are looked up by key, then InitializeValues
 * fills the column table and a starting filter, and BuildList fetches rows through that filter and
 * binds them to the grid. Search rebuilds the filter from the text boxes, Reset restores the
 * starting filter, and both then call BuildList again. Three fields carry state between these
 * steps: strFilter, arrTableInfo and intTotalFields. Selecting a row, by double-click or the
 * select button, hands its asset ID to a form chosen by Origin.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Configuration;
using System.Data;
using Infragistics.Win;
using KSGridHelper = Garrario.HelpDesk.CIDiscovery.Common.Global;
using ErrorLogger = Garrario.HelpDeskBus.ErrorHandling.ErrorLogger;
using UIBase = Garrario.HelpDesk.UIControls;
using DateParser = Garrario.Common.DateEngine.DateParser;
using Import = Garrario.HelpDeskBus.ChangeTracking;
using Infragistics.Win.UltraWinGrid;

namespace Garrario.HelpDesk.CIDiscovery.Workstation
{
    public partial class WksSearch : MdiDialogBoxChildTemplate
    {
        #region Constructor

        public WksSearch()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Variables
        /// <summary>
        /// Array declaration indicating the field Names and Column widths
        /// </summary>
        private string[,] arrTableInfo = new string[8, 3];
        /// <summary>
        /// Indicates the total number of field names displayed in the grid
        /// </summary>
        private int intTotalFields;
        /// <summary>
        /// String storing the Formname from where this form was called 
        /// </summary>
        private string strOrigin = string.Empty;
        /// <summary>
        /// String storing the Filter defined for the Grid
        /// </summary>
        private StringBuilder strFilter = new StringBuilder();

        #endregion

        #region Properties
        /// <summary>
        /// Property for Calling form name and value of the calling 
        /// </summary>
        public string Origin
        {
            // The caller sets this before the form is used; CheckOriginAndProceed acts only on
            // "ChangeTracking" or "WorkstationSearch". With the default empty string, or any other
            // value, selecting a row opens nothing.
            get
            { return strOrigin; }
            set
            { strOrigin = value; }
        }

        #endregion

        #region Event Methods
        private void CTSearch_Load(object sender, EventArgs e)
        {
            this.LoadForm();
        }

        private void dgChangeTrack_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            CheckOriginAndProceed();
        }
        private void dgChangeTrack_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The grid raises this event when data is bound in BuildList, so it sees the column
            // names and widths that InitializeValues has already filled in.
            KSGridHelper.InitializeGridLayout(dgChangeTrack, arrTableInfo, intTotalFields);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.CancelForm();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The button and a row double-click share one path, so both apply the same
            // single-selection check.
            CheckOriginAndProceed();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter must be rebuilt first, because BuildList reads strFilter and does not
            // look at the text boxes itself.
            FilterGridRecords();
            BuildList();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetFilter();
        }

        private void btnGo_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Methods

        #region < General event methods >
        /// <summary>
        /// Function to initialize all the required properties of the form
        /// </summary>
        private void LoadForm()
        {
            // Texts are set before the grid is filled, so the form is already labelled when the
            // first query runs.
            LoadTextFromResourceFiles();
            this.PopulateGrid();
        }

        ///<summary>
        ///Picks up Field names from the resource files
        ///</summary>	
        private void LoadTextFromResourceFiles()
        {
            //Setting the form title 
            this.Text = (GetStaticLabelText("Caption"));

            //Getting the Text for each controls present in the Pane.
            btnSelect.Text = GetDBLabelText("BTN_SELECT");
            // Each button text comes from a GetDBLabelText key, which replaces the single-letter
            // placeholder text set in the designer.
            btnClose.Text = GetDBLabelText("BTN_CLOSE");
            btnReset.Text = GetDBLabelText("BTN_RESET");
            btnSearch.Text = GetDBLabelText("BTN_SEARCH");
            btnGo.Text = GetDBLabelText("BTN_GO");


            //Setting the label text on the Options panel
            foreach (Control ctrl in this.Controls)
            {
                // Walks every top-level control, so labels nested inside panels are reached too,
                // including those in the hidden advanced-filter panel.
                this.PopulateLableText(ctrl);
            }

            // This runs after the loop, so the link always ends with this text, whatever the loop
            // may have assigned to it.
            lnklblMoreOptions.Text = GetStaticLabelText("MOREOPTION");
        }

        /// <summary>
        /// Assigns control name and text from resource files.
        /// </summary>
        /// <param name="ctrl"></param>
        private void PopulateLableText(Control ctrl)
        {
            // Setting the Label text
            if (ctrl is Label)
            {
                // The resource key is the control name with every "lbl" removed, in upper case.
                // For example, "lblCustEmail" gives "CUSTEMAIL" and "lblWSName" gives "WSNAME".
                ctrl.Text = this.GetStaticLabelText(ctrl.Name.Replace("lbl", "").ToUpper());
            }
            else
            {
                // Anything that is not a Label is treated as a container, and its child controls
                // are searched recursively.
                foreach (Control objCtrl in ctrl.Controls)
                {
                    this.PopulateLableText(objCtrl);
                }
            }
        }
        #endregion

        #region < Grid methods >
        /// <summary>
        /// Function to populate all the values present in the grid
        /// </summary>
        private void PopulateGrid()
        {
            // This order is required: BuildList and the grid's layout event both read arrTableInfo
            // and intTotalFields, which are empty until InitializeValues has run.
            InitializeValues();
            BuildList();
        }

        /// <summary>
        /// Initializing all the values required for the grid to populate
        /// </summary>
        private void InitializeValues()
        {
            try
            {
                // Appends to the empty builder created with the field, giving a condition that
                // every row meets, so the first load lists all workstations.
                strFilter.Append("1=1");

                // Assigning the values to each variable to be used in the particular panel 
                arrTableInfo[0, 0] = "AT_ASSET_ID";
                // Each row of the table holds three things: the column name, a width in pixels
                // kept as text, and a .NET type name that BuildList passes to Type.GetType.
                arrTableInfo[0, 1] = "100";
                arrTableInfo[0, 2] = "System.String";

                arrTableInfo[1, 0] = "AT_ASSET_DESC";
                arrTableInfo[1, 1] = "125";
                arrTableInfo[1, 2] = "System.String";

                arrTableInfo[2, 0] = "WAD_OWNER";
                arrTableInfo[2, 1] = "100";
                arrTableInfo[2, 2] = "System.String";

                arrTableInfo[3, 0] = "CO_COMPANY_NAME";
                arrTableInfo[3, 1] = "110";
                arrTableInfo[3, 2] = "System.String";

                arrTableInfo[4, 0] = "CM_FULL_NAME";
                arrTableInfo[4, 1] = "110";
                arrTableInfo[4, 2] = "System.String";

                // The audit column is declared as text because BuildList stores a converted date
                // string in it, not the raw number.
                arrTableInfo[5, 0] = "AT_LAST_AUDIT";
                arrTableInfo[5, 1] = "135";
                arrTableInfo[5, 2] = "System.String";

                arrTableInfo[6, 0] = "WAD_OS";
                arrTableInfo[6, 1] = "140";
                arrTableInfo[6, 2] = "System.String";

                arrTableInfo[7, 0] = "WAD_USER_ID";
                arrTableInfo[7, 1] = "80";
                arrTableInfo[7, 2] = "System.String";

                // GetUpperBound(0) on an 8-row array is 7, so intTotalFields becomes 8 and the
                // loops in BuildList cover every row of the table.
                intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
            }
            catch (Exception ex)
            {
                //## Common exception handling routine
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WksSearch", "InitializeValues()");
            }
        }

        /// <summary>
        /// Buils the grid object with the Column headers
        /// </summary>
        private void BuildList()
        {
            // Any failure, such as a column name missing from the returned table, is logged with a
            // message box. The grid then keeps whatever it showed before.
            try
            {

                // A new table is built on every call, so each search or reset replaces the grid
                // contents rather than adding to them.
                DataTable objDataTable = new DataTable();
                DataTable objDtWksTable = new DataTable();
                DataRow objDataRow = null;
                DateParser objDate = new DateParser();

                Import.Workstations objImport = new Import.Workstations();

                // Framing the Gridview table
                for (int i = 0; i < intTotalFields; i++)
                {
                    // Columns are created in arrTableInfo order, and the grid shows them in that
                    // order.
                    objDataTable.Columns.Add(arrTableInfo[i, 0], Type.GetType(arrTableInfo[i, 2]));
                }

                //Getting Data from Sql
                objDtWksTable = objImport.GetWorkstations(strFilter.ToString());
                // Only the columns named in arrTableInfo are copied. Any other columns in the
                // returned table are dropped.
                foreach (DataRow objRow in objDtWksTable.Rows)
                {
                    objDataRow = objDataTable.NewRow();
                    for (int j = 0; j < intTotalFields; j++)
                    {
                        // The last-audit value comes back as a number and is turned into a date
                        // through DateParser. A DBNull value (never audited) is copied as it is
                        // by the else branch.
                        if (arrTableInfo[j, 0].ToString().ToUpper() == "AT_LAST_AUDIT" && objRow[arrTableInfo[j, 0]] != DBNull.Value)
                        {
                            // The stored number is read as a long and turned into a date by
                            // DateParser before it is written to the text column.
                            objDataRow[arrTableInfo[j, 0]] = objDate.GetDateFromNumber(Convert.ToInt64(objRow[arrTableInfo[j, 0]]));
                        }
                        else
                        {
                            objDataRow[arrTableInfo[j, 0]] = objRow[arrTableInfo[j, 0]];
                        }
                    }
                    objDataTable.Rows.Add(objDataRow);
                }

                // Binding triggers dgChangeTrack_InitializeLayout, which applies the column setup
                // from arrTableInfo.
                dgChangeTrack.DataSource = objDataTable;
                dgChangeTrack.DataBind();

                // Hide Workstation ID
                this.dgChangeTrack.DisplayLayout.Bands[0].Columns["AT_ASSET_ID"].Hidden = true;

                // The asset ID column is hidden above, but it still lives in the bound table, so
                // CheckOriginAndProceed can read it from a cell.
                dgChangeTrack.FormatDataGrid(arrTableInfo, gstrFormName);


            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WksSearch", "BuildList");
            }
        }

        #endregion

        #region < Form events >

        /// <summary>
        ///  Method to launch the audit list form
        /// </summary>
        /// <param name="WorkstationID">Asset ID</param>
        private void LaunchAuditList(long WorkstationID)
        {
            // The asset ID is passed to the audit list's constructor, and the form opens through
            // the shared Global.OpenForm helper.
            try
            {
                //Launching the audit list form 
                Common.Global.OpenForm(new ChangeTracking.AuditList(WorkstationID), DesktopAsMdiParent, false, false);
            }
            catch (Exception ex)
            {
                //Logs the exception
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WksSearch", "LaunchAuditList");
            }
        }

        /// <summary>
        ///  Method to Cancel the form
        /// </summary>
        public override void CancelForm()
        {
            //Closing the form
            base.CancelForm();
        }

        private void CheckOriginAndProceed()
        {
            try
            {
                // Exactly one selected row is needed. With none, or with several, the user gets
                // the MSG_SELECTWKS message and nothing opens.
                if (dgChangeTrack.Selected.Rows.Count == 1)
                {
                    // Starts at 0 and stays 0 when the cell holds null, so 0 is then passed to the
                    // launched form.
                    long lngAuxID = 0;

                    // The ID is read from the active row, which is found through its index in the
                    // grid's row collection.
                    if (dgChangeTrack.Rows[dgChangeTrack.ActiveRow.Index].Cells["AT_ASSET_ID"].Value != null)
                    {
                        lngAuxID = Convert.ToInt64(dgChangeTrack.Rows[dgChangeTrack.ActiveRow.Index].Cells["AT_ASSET_ID"].Value);
                    }
                    // String match, case-sensitive. Values other than the two cases fall through
                    // and nothing happens.
                    switch (Origin)
                    {
                        case "ChangeTracking":
                            LaunchAuditList(lngAuxID);
                            break;
                        case "WorkstationSearch":
                            LaunchWorkstationDetails(lngAuxID);
                            break;
                    }
                }
                else
                {
                    KSMessageBox("MSG_SELECTWKS", "Workstations", MessageBoxButtons.OK);
                }

            }
            catch (Exception ex)
            {
                //## Common exception handling routine
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WksSearch", "CheckOriginAndProceed");
            }
        }

        private void LaunchWorkstationDetails(long WorkstationId)
        {
            try
            {
                // The details form is shown modelessly as a child of the same MDI parent, so this
                // search dialog stays open behind it.
                WorkstationDetail objWorkstationDetail = new WorkstationDetail(WorkstationId);
                objWorkstationDetail.MdiParent = DesktopAsMdiParent;
                objWorkstationDetail.Show();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WksSearch", "LaunchWorkstationDetails");
            }
        }

        private void FilterGridRecords()
        {
            try
            {
                // Every text box is copied into the business search object, including empty ones,
                // and that object builds the filter text.
                var objSearch = new Garrario.HelpDeskBus.Workstation.CIWksSearch();
                strFilter = new StringBuilder();

                objSearch.AssetDescription = txtAssetDesc.Text;
                objSearch.CompanyName = txtCompanyName.Text;
                objSearch.CustomerEmail = txtCustEmail.Text;
                objSearch.CustomerName = txtCustName.Text;
                objSearch.CustomerPhone = txtCustPhone.Text;
                objSearch.Department = txtDepartment.Text;
                objSearch.DomainName = txtDomain.Text;
                objSearch.IPAddress = txtIPAddress.Text;
                objSearch.Location = txtLocation.Text;
                objSearch.OperatingSystem = txtOS.Text;
                objSearch.OSVersion = txtOSVersion.Text;
                objSearch.UserID = txtUserID.Text;
                objSearch.WorkstationName = txtWSName.Text;

                // The returned builder replaces strFilter. It is then used by the BuildList call
                // that btnSearch_Click makes next.
                strFilter = objSearch.FilterGridRecords();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WksSearch", "FilterGridRecords");
            }
        }

        private void ResetFilter()
        {
            try
            {
                // Sets the same starting filter that InitializeValues gives on load, so the list
                // again shows all workstations.
                this.strFilter = new StringBuilder();
                strFilter.Append("1=1");
                txtAssetDesc.Clear();
                txtCompanyName.Clear();
                txtCustEmail.Clear();
                txtCustName.Clear();
                txtCustPhone.Clear();
                txtDepartment.Clear();
                txtDomain.Clear();
                txtIPAddress.Clear();
                txtLocation.Clear();
                txtOS.Clear();
                txtOSVersion.Clear();
                txtUserID.Clear();
                txtWSName.Clear();

                // Reloads the grid at once, so the user does not have to press Search after
                // clearing the fields.
                this.BuildList();

            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WksSearch", "ClearAllFilter");
            }
        }

        private void lnklblMoreOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowHideMoreOptions();
        }

        private void ShowHideMoreOptions()
        {
            try
            {
                // The current visibility of the panel decides both the new state and the link
                // text, MOREOPTION or HIDEOPTION.
                if (panMoreOptions.Visible == true)
                {
                    this.panMoreOptions.Visible = false;
                    this.lnklblMoreOptions.Text = GetStaticLabelText("MOREOPTION");
                }
                else if (panMoreOptions.Visible == false)
                {
                    this.panMoreOptions.Visible = true;
                    this.lnklblMoreOptions.Text = GetStaticLabelText("HIDEOPTION");
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WksSearch", "ShowHideMoreOptions");
            }
            // Placed outside the try block, so the hand cursor is set after each toggle even when
            // the code above throws.
            this.lnklblMoreOptions.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        #endregion

        #endregion

    }
}
