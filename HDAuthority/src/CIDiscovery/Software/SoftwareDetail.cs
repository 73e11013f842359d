/*
 * Shows one discovered software application in a dialog: its manufacturer, name, version,
 * authorization status and license-aware flag, plus a grid of its license rows. OnLoad fills the
 * controls from SoftwareManager readers, binds the license grid, sets the tab icons, clears the
 * changed flag and only then wires the event handlers, so the values set while loading do not
 * count as user edits. The add, edit and delete actions open a modal SoftwareLicense dialog or
 * call the manager, then RefreshSoftwareDetail reloads the count, grid and icons. Ok saves the
 * status and flag only when one of those two controls raised a change event.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using Garrario.HelpDesk.CIDiscovery.Workstation;
using Garrario.HelpDesk.UIControls;

using Garrario.Common.DateEngine;

namespace Garrario.HelpDesk.CIDiscovery.Software
{
    public partial class SoftwareDetail : MdiDialogBoxChildTemplate
    {
        #region Private Variables
        /// <summary>
        /// Number of license-grid columns, taken from the first dimension of arrTableInfo; it
        /// bounds every loop over that array.
        /// </summary>
        private int intTotalFields;
        private int intTotalSoftwareTabFields;
        /// <summary>
        /// Key of the application shown; it is 0 when the parameterless constructor is used alone.
        /// </summary>
        private long lnApplicationID;
        /// <summary>
        /// Holds "Insert" or "Update" as set by the last button or double-click, and is passed to
        /// the SoftwareLicense dialog when editing.
        /// </summary>
        private string strInsertOrUpdate;
        private string strSoftwareName; 
        /// <summary>
        /// One row per license column: database column name, a second value passed on to
        /// FormatDataGrid, and the .NET type name used to build the grid's DataTable column.
        /// </summary>
        private string[,] arrTableInfo;
        private string[,] arrSoftwareTabTableInfo;
        /// <summary>
        /// Set only by the status and license-aware change handlers; SaveForm writes the detail tab
        /// only when it is true.
        /// </summary>
        private bool blSoftwareDetailChanged;
        private DateParser objDateParser;
        private SoftwareLicense winSoftwareLicense;
        private Garrario.HelpDeskBus.Software.SoftwareManager objSwrManager;
        #endregion

        #region Constructors
        /// <summary>
        /// Base constructor that the other two chain to, so the column tables, manager and date
        /// parser exist whichever overload is called.
        /// </summary>
        public SoftwareDetail()
        {
            InitializeComponent();
            strInsertOrUpdate = "Insert";

            arrTableInfo = new string[5, 3];
            arrTableInfo[0, 0] = "SWL_APP_ID";
            arrTableInfo[0, 1] = "0";
            arrTableInfo[0, 2] = "System.Int64";
            arrTableInfo[1, 0] = "SWL_LICENSE_SEQ";
            arrTableInfo[1, 1] = "0";
            arrTableInfo[1, 2] = "System.Int64";
            arrTableInfo[2, 0] = "SWL_LICENSE_KEY";
            arrTableInfo[2, 1] = "150";
            arrTableInfo[2, 2] = "System.String";
            arrTableInfo[3, 0] = "SWL_PURCHASE_DATE";
            arrTableInfo[3, 1] = "200";
            arrTableInfo[3, 2] = "System.String";
            arrTableInfo[4, 0] = "SWL_LICENSE_COUNT";
            arrTableInfo[4, 1] = "150";
            arrTableInfo[4, 2] = "System.Int64";
            // The upper bound of the first dimension is 4, so this gives 5 columns.
            intTotalFields = arrTableInfo.GetUpperBound(0) + 1;

            arrSoftwareTabTableInfo = new string[5, 2];
            arrSoftwareTabTableInfo[0, 0] = "APM_PRODUCT_MANUF";
            arrSoftwareTabTableInfo[0, 1] = "System.String";
            arrSoftwareTabTableInfo[1, 0] = "APM_PRODUCT_NAME";
            arrSoftwareTabTableInfo[1, 1] = "System.String";
            arrSoftwareTabTableInfo[2, 0] = "APM_PRODUCT_VERSION";
            arrSoftwareTabTableInfo[2, 1] = "System.String";
            arrSoftwareTabTableInfo[3, 0] = "APM_AUTH_STATUS";
            arrSoftwareTabTableInfo[3, 1] = "System.Int64";
            arrSoftwareTabTableInfo[4, 0] = "APM_LICENSE_AWARE";
            arrSoftwareTabTableInfo[3, 1] = "System.Int32";
            intTotalSoftwareTabFields = arrSoftwareTabTableInfo.GetUpperBound(0) + 1;

            objSwrManager = new Garrario.HelpDeskBus.Software.SoftwareManager();
            objDateParser = new DateParser();
        }

        /// <summary>
        /// Sets the application key after the base constructor has built the tables.
        /// </summary>
        public SoftwareDetail(long lngPassedApplicationID)
            : this()
        {
            lnApplicationID = lngPassedApplicationID;
        }

        /// <summary>
        /// Chains through the key constructor; the name is used for the title label and is handed
        /// on to SoftwareLicense dialogs.
        /// </summary>
        public SoftwareDetail(long lngPassedApplicationID, string strPassedSoftwareName)
            : this(lngPassedApplicationID)
        {
            strSoftwareName = strPassedSoftwareName;
        }
        #endregion

        #region Void Methods
        /// <summary>
        /// Only delegates to the base form.
        /// </summary>
        public override void CancelForm()
        {
            base.CancelForm();
        }

        /// <summary>
        /// Reads every license row of the application and keeps the count from the last row read;
        /// for example, counts 5 and then 10 give "10", and no rows or a null count give an empty
        /// string.
        /// </summary>
        public string GetLicenseCount(long ApplicationID)
        {
            string strLicenseCount = "";
            IDataReader reader = objSwrManager.SearchSoftwareLicense(ApplicationID);
            while (reader.Read())
            {
                if (reader["SWL_LICENSE_COUNT"] == DBNull.Value)
                {
                    strLicenseCount = string.Empty;
                }
                else
                {
                    strLicenseCount = reader["SWL_LICENSE_COUNT"].ToString();
                }
            }
            reader.Close();
            return strLicenseCount;
        }

        /// <summary>
        /// Runs the base save, writes the detail tab only if the status or license-aware control
        /// changed, sets gbIsSaveComplete, and then calls CancelForm.
        /// </summary>
        public override void SaveForm()
        {
            base.SaveForm();

            if (blSoftwareDetailChanged)
            {
                SaveSoftwareDetailInfo();
            }

            gbIsSaveComplete = true;

            CancelForm();
        }
        #endregion

        #region OnEvents
        /// <summary>
        /// Order matters: the combo must be filled before RetreiveAndSetSoftwareDetail selects a
        /// status in it, the grid must be bound before LoadTabImages counts its rows, and handlers
        /// are attached after ReSetFormChangedFlag so the loading itself leaves the form unchanged.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // With no name passed, the null concatenates to nothing and the label reads "Software
            // - ".
            lblSoftwareName.Text = "Software - " + strSoftwareName;

            LoadTextFromResourceFiles();
            FillDropDown_AuthStatus();

            RetreiveAndSetSoftwareDetail(lnApplicationID);
            DisplaySoftwareLicense();

            LoadTabImages();
            base.ReSetFormChangedFlag();

            //To Add all the form events in one place;
            FormEvents();
        }
        #endregion OnEvents

        #region Methods

        /// <summary>
        /// Acts only when exactly one grid row is selected and the user answers Yes; the keys are
        /// read from the active row's cells and the grid is reloaded only if the manager reports
        /// success.
        /// </summary>
        private void DeleteSoftwareLicense()
        {
            try
            {
                if (dgSoftwareLicense.Selected.Rows.Count == 1)
                {
                    //Call Out the Delete Message here
                    DialogResult result;
                    result = base.KSMessageBox("MSG_LICENSE_DELETE_CONFIRMATION", "KSMessageBox", MessageBoxButtons.YesNo);

                    if (result == DialogResult.Yes)
                    {
                        int intSelectedRow = dgSoftwareLicense.ActiveRow.Index;
                        string strApplicationID = dgSoftwareLicense.Rows[intSelectedRow].Cells["SWL_APP_ID"].Text;
                        string strLicenseSequenceNo = dgSoftwareLicense.Rows[intSelectedRow].Cells["SWL_LICENSE_SEQ"].Text;
                        
                        //Call Delete Software License Here
                        if (objSwrManager.DeleteSoftwareLicense(Convert.ToInt64(strApplicationID), Convert.ToInt64(strLicenseSequenceNo)))
                        {
                            RefreshSoftwareDetail(lnApplicationID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures, including key text that Convert.ToInt64 cannot parse, are logged and
                // shown in a message box rather than thrown.
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SoftwareDetail", "DeleteSoftwareLicense");
            }
        }

        /// <summary>
        /// Display Software License details fetched from the database.
        /// </summary>
        public void DisplaySoftwareLicense()
        {
            try
            {
                // Builds a fresh table on each call, so a refresh replaces the grid's data instead
                // of appending to it.
                DataTable dtblTemp = new DataTable();

                for (int intCounter = 0; intCounter < intTotalFields; ++intCounter)
                {
                    // Type.GetType turns the type name from arrTableInfo into the column's type,
                    // for example "System.Int64" for SWL_APP_ID.
                    dtblTemp.Columns.Add(arrTableInfo[intCounter, 0], System.Type.GetType(arrTableInfo[intCounter, 2]));
                }

                IDataReader reader;
                reader = objSwrManager.SearchSoftwareLicense(lnApplicationID);
           
                while (reader.Read())
                {
                    DataRow dr = dtblTemp.NewRow();

                    for (int intCounter = 0; intCounter < intTotalFields; ++intCounter)
                    {
                        // The purchase date is read as a number and shown as a short date string,
                        // which is why its column is typed System.String.
                        if (arrTableInfo[intCounter, 0] == "SWL_PURCHASE_DATE")
                        {
                            // A null or "0" date shows as an empty cell instead of being passed to
                            // the date parser.
                            if (reader[arrTableInfo[intCounter, 0]] == DBNull.Value || reader[arrTableInfo[intCounter, 0]].ToString() == "0")
                            {
                                dr[arrTableInfo[intCounter, 0]] = "";
                            }
                            else
                            {
                                // The stored number goes through DateParser.GetDateFromNumber,
                                // then DateTime, then the current culture's short date format.
                                dr[arrTableInfo[intCounter, 0]] = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(reader[arrTableInfo[intCounter, 0]].ToString()))).ToShortDateString();
                            }
                        }
                        else
                        {
                            // Non-date values are assigned as strings, and the DataRow converts
                            // them to the column's type, such as Int64; nulls stay DBNull.
                            dr[arrTableInfo[intCounter, 0]] = reader[arrTableInfo[intCounter, 0]] == DBNull.Value ? (object)DBNull.Value : reader[arrTableInfo[intCounter, 0]].ToString();
                        }
                    }
                    dtblTemp.Rows.Add(dr);
                }

                reader.Close();
                dgSoftwareLicense.DataSource = dtblTemp;
                dgSoftwareLicense.DataBind();
                
                // Formats the grid from the same column table that built the DataTable, so the
                // names match.
                dgSoftwareLicense.FormatDataGrid(arrTableInfo, gstrFormName);
            }
            catch (Exception Ex)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(Ex.ToString(), "SoftwareDetail", "DisplaySoftwareLicense");
            }
        }

        /// <summary>
        /// To Fill Authorization Status Dropdown Values. 
        /// </summary>
        private void FillDropDown_AuthStatus()
        {
            try
            {
                // Fills the status combo; the first item is an empty entry with value -1, which is
                // the item LoadTabImages treats as "no status" at index 0.
                IDataReader reader = objSwrManager.SearchSoftwareAuthStatus();

                ArrayList arrListComboBoxItems = new ArrayList();
                arrListComboBoxItems.Add(new AddValue(string.Empty, -1));

                while (reader.Read())
                {
                    arrListComboBoxItems.Add(new AddValue(reader["SWA_AUTH_DESC"].ToString(), Convert.ToInt64(reader["SWA_AUTH_STATUS"].ToString())));
                }

                reader.Close();

                cboSoftwareStatus.DataSource = arrListComboBoxItems;
                cboSoftwareStatus.DisplayMember = "Display";
                cboSoftwareStatus.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                // Errors here are logged without a message box, leaving the combo empty or partly
                // filled.
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ex.ToString(), "SoftwareDetail", "FillDropDown_AuthStatus");
            }
        }

        /// <summary>
        /// To add all form used events
        /// </summary>
        private void FormEvents()
        {
            // Attached once, after loading, so setting the checkbox and combo in
            // RetreiveAndSetSoftwareDetail does not mark the detail as changed.
            this.btnAddLicense.Click += new System.EventHandler(this.btnAddLicense_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnDeleteLicense.Click += new System.EventHandler(this.btnDeleteLicense_Click);
            this.btnEditLicense.Click += new System.EventHandler(this.btnEditLicense_Click);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.cboSoftwareStatus.TextChanged += new System.EventHandler(this.cboSoftwareStatus_TextChanged);
            this.chkLicenseAwareness.CheckedChanged += new System.EventHandler(chkLicenseAwareness_CheckedChanged);            
            this.dgSoftwareLicense.DoubleClick += new System.EventHandler(this.dgSoftwareLicense_DoubleClick);
            this.dgSoftwareLicense.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgSoftwareLicense_InitializeLayout);
        }

        /// <summary>
        /// To find out whether any window is already open or not
        /// </summary>
        private bool IsFormInstanceFound(string strFormName)
        {
            // Compares form names case-insensitively against this form's MDI children.
            foreach (Form frmForm in this.MdiChildren)
            {
                if (frmForm.Name.ToLower() == strFormName.ToLower())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Load form label text from the resource file.
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            // Replaces the captions set in InitializeComponent with text looked up by key.
            this.Text = base.GetStaticLabelText("FORM_CAPTION");

            grpSoftwareProperties.Text = base.GetStaticLabelText("SOFTWARE_PROPERTIES");
            lblProductManufacturer.Text = base.GetStaticLabelText("PRODUCT_MANUFACTURER");
            lblProductName.Text = base.GetStaticLabelText("PRODUCT_NAME");
            lblProductVersion.Text = base.GetStaticLabelText("PRODUCT_VERSION");
            lblSoftwareCategory.Text = base.GetStaticLabelText("SOFTWARE_STATUS");
            lblProductLicenseCount.Text = base.GetStaticLabelText("PRODUCT_LICENSE_COUNT");
            
            btnOk.Text = base.GetStaticLabelText("BTN_OK");
            btnCancel.Text = base.GetStaticLabelText("BTN_CANCEL");
            btnAddLicense.Text = base.GetStaticLabelText("BTN_ADD");
            btnEditLicense.Text = base.GetStaticLabelText("BTN_EDIT");
            btnDeleteLicense.Text = base.GetStaticLabelText("BTN_DELETE");
            chkLicenseAwareness.Text = base.GetStaticLabelText("LICENSE_AWARENESS");
        }

        /// <summary>
        /// For "UPDATE" it needs exactly one selected row and reads the keys from the active row,
        /// otherwise it returns without doing anything; any other value opens the dialog for a new
        /// license on this application.
        /// </summary>
        private void LaunchSoftwareLicense(string InsertOrUpdate)
        {
            try
            {
                string strApplicationID = "";
                string strLicenseNo = "";
                if (InsertOrUpdate.ToUpper() == "UPDATE")
                {
                    if (dgSoftwareLicense.Selected.Rows.Count != 1)
                    {
                        return;
                    }
                    int intSelectedRow = dgSoftwareLicense.ActiveRow.Index;
                    strApplicationID = dgSoftwareLicense.Rows[intSelectedRow].Cells["SWL_APP_ID"].Text;
                    strLicenseNo = dgSoftwareLicense.Rows[intSelectedRow].Cells["SWL_LICENSE_SEQ"].Text;                    
                }

                // If a SoftwareLicense child already exists it is brought forward instead of
                // opening a second one.
                if (IsFormInstanceFound("SoftwareLicense"))
                {
                    SetFocusOnPreExistingWindow(winSoftwareLicense);
                }
                else
                {
                    if (InsertOrUpdate.ToUpper() == "UPDATE")
                    {
                        winSoftwareLicense = new SoftwareLicense(Convert.ToInt64(strApplicationID), Convert.ToInt64(strLicenseNo), strInsertOrUpdate, strSoftwareName);
                    }
                    else
                    {
                        winSoftwareLicense = new SoftwareLicense(lnApplicationID, strSoftwareName);
                    }
                    // ShowDialog is modal, so the refresh below runs only after the license dialog
                    // closes.
                    winSoftwareLicense.ShowDialog();
                    RefreshSoftwareDetail(lnApplicationID);
                }
            }
            catch (Exception Ex)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(Ex.ToString(), "SoftwareDetail", "LaunchSoftwareLicense");
            }
        }

        /// <summary>
        /// This function will load images in tabs
        /// </summary>
        private void LoadTabImages()
        {
            //Tab 1 : Software detail tab
            if (txtProductManufacturer.Text != "" || txtProductName.Text != "" || txtProductVersion.Text != "" || cboSoftwareStatus.SelectedIndex != 0 || txtProductLicenseCount.Text != "")
            {
                // The first tab shows the "on" image when any detail field has text or a status
                // other than the empty first entry is selected.
                tabctrlSoftwareDetail.Tabs[0].Appearance.Image = DefaultImages.description_resolution_on;
            }
            else
            {
                tabctrlSoftwareDetail.Tabs[0].Appearance.Image = DefaultImages.description_resolution_off;
            }
           
            // The license tab's image depends on whether the bound grid has rows.
            if (dgSoftwareLicense.Rows.Count > 0)
            {
                tabctrlSoftwareDetail.Tabs[1].Appearance.Image = DefaultImages.description_resolution_on;
            }
            else
            {
                tabctrlSoftwareDetail.Tabs[1].Appearance.Image = DefaultImages.description_resolution_off;

            }
        }

        /// <summary>
        /// Re-reads the license count, rebinds the grid and updates the tab images after any
        /// license change.
        /// </summary>
        private void RefreshSoftwareDetail(long ApplicationId)
        {
            txtProductLicenseCount.Text = GetLicenseCount(ApplicationId);
            DisplaySoftwareLicense();
            LoadTabImages();
        }

        /// <summary>
        /// Fetch record using select query and initialize control string.
        /// </summary>
        /// <param name="ApplicationID"> Passed the APPLICATION ID used to retreive the record</param>

        private void RetreiveAndSetSoftwareDetail(long ApplicationID)
        {
            try
            {
                // Each row read overwrites the controls, so with several rows the last one wins; a
                // null text column clears its box.
                IDataReader reader = objSwrManager.SearchSoftwareDetail(ApplicationID);

                while (reader.Read())
                {
                    if (reader["APM_PRODUCT_MANUF"] == DBNull.Value)
                    {
                        txtProductManufacturer.Text = string.Empty;
                    }
                    else
                    {
                        txtProductManufacturer.Text = reader["APM_PRODUCT_MANUF"].ToString();
                    }

                    if (reader["APM_PRODUCT_NAME"] == DBNull.Value)
                    {
                        txtProductName.Text = string.Empty;
                    }
                    else
                    {
                        txtProductName.Text = reader["APM_PRODUCT_NAME"].ToString();
                    }

                    if (reader["APM_PRODUCT_VERSION"] == DBNull.Value)
                    {
                        txtProductVersion.Text = string.Empty;
                    }
                    else
                    {
                        txtProductVersion.Text = reader["APM_PRODUCT_VERSION"].ToString();
                    }
                    // A null status leaves the combo on whatever was already selected, which after
                    // loading is the empty first entry.
                    if (reader["APM_AUTH_STATUS"] != DBNull.Value)
                    {
                        SetAuthStatus(Convert.ToInt32(reader["APM_AUTH_STATUS"]));
                    }
                    if (reader["APM_LICENSE_AWARE"] == DBNull.Value)
                    {
                        chkLicenseAwareness.Checked = false;
                    }
                    else
                    {
                        // Only the value 1 checks the box; 0 or any other number leaves it
                        // unchecked.
                        Int32 x = Convert.ToInt32(reader["APM_LICENSE_AWARE"]);
                        { 
                            if(x == 1)
                            {
                                chkLicenseAwareness.Checked = true;
                            }
                            else
                            {
                                chkLicenseAwareness.Checked = false;
                            }
                        }
                    }     
                }
                reader.Close();
                // Uses the form's own application key rather than the parameter, which is the same
                // value when called from OnLoad.
                txtProductLicenseCount.Text = GetLicenseCount(lnApplicationID);
            }

            catch (Exception ex)
            {
                // Logged without a message box, so a failed read leaves the controls blank.
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ex.ToString(), "SoftwareDetail", "RetreiveAndSetSoftwareDetail");
            }
        }

        /// <summary>
        /// This function saved the data for software detail tab
        /// </summary>
        private void SaveSoftwareDetailInfo()
        {
            // The selected value of the empty first entry is -1, so saving with no status chosen
            // sends -1.
            objSwrManager.SoftwareAuthorizationStatus = Convert.ToInt64(cboSoftwareStatus.SelectedValue);
            int x;
            // The checkbox is stored as 1 for checked and 0 for unchecked, the same mapping that
            // RetreiveAndSetSoftwareDetail reads back.
            if (chkLicenseAwareness.Checked)
            {
                x = 1;
            }
            else
            {
                x = 0;
            }
            objSwrManager.SaveSoftwareDetailTab(lnApplicationID,x);          
        }

        /// <summary>
        /// To set the combo-box selected value
        /// </summary>
        private void SetAuthStatus(int AuthStatusID)
        {
            try
            {
                // Searches by value rather than by text; if no item matches, the current selection
                // is left unchanged.
                for (int i = 0; i <= cboSoftwareStatus.Items.Count - 1; i++) //need to use for loop as we need the the item number too    
                {
                    AddValue objAddValue = (AddValue)cboSoftwareStatus.Items[i];

                    if (objAddValue.Value == AuthStatusID)
                    {
                        cboSoftwareStatus.SelectedIndex = i;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ex.ToString(), "SoftwareDetail", "SetAuthStatus");
            }
        }

        /// <summary>
        /// Every MDI child whose name differs from the target's is sent back before the target is
        /// brought to the front.
        /// </summary>
        private void SetFocusOnPreExistingWindow(Form FocusForm)
        {
            foreach (Form frmForm in this.MdiChildren)
            {
                if (frmForm.Name.ToLower() != FocusForm.Name.ToLower())
                {
                    frmForm.SendToBack();
                }
            }

            FocusForm.BringToFront();
        }
        #endregion

        #region All Events

        /// <summary>
        /// The mode string is stored in the field as well as passed on, because the edit path hands
        /// that field to the SoftwareLicense constructor.
        /// </summary>
        private void btnAddLicense_Click(object sender, EventArgs e)
        {
            strInsertOrUpdate = "Insert";
            LaunchSoftwareLicense(strInsertOrUpdate);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelForm();
        }

        private void btnDeleteLicense_Click(object sender, EventArgs e)
        {
            DeleteSoftwareLicense();
        }

        private void btnEditLicense_Click(object sender, EventArgs e)
        {
            strInsertOrUpdate = "Update";
            LaunchSoftwareLicense(strInsertOrUpdate);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveForm();
        }

        /// <summary>
        /// Any text change, including choosing the empty entry, marks the detail tab for saving.
        /// </summary>
        private void cboSoftwareStatus_TextChanged(object sender, EventArgs e)
        {
            blSoftwareDetailChanged = true;
            base.SetFormChangedFlag();
        }

        private void chkLicenseAwareness_CheckedChanged(object sender, EventArgs e)
        {
            blSoftwareDetailChanged = true;
            base.SetFormChangedFlag();
        }

        /// <summary>
        /// Double-clicking the grid follows the same path as the Edit button.
        /// </summary>
        private void dgSoftwareLicense_DoubleClick(object sender, EventArgs e)
        {
            strInsertOrUpdate = "Update";
            LaunchSoftwareLicense(strInsertOrUpdate);
        }

        /// <summary>
        /// Replaces each license column header with the database label text looked up by the column
        /// name in arrTableInfo.
        /// </summary>
        private void dgSoftwareLicense_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            for (int intCounter = 0; intCounter < intTotalFields; ++intCounter)
            {
                this.dgSoftwareLicense.DisplayLayout.Bands[0].Columns[arrTableInfo[intCounter, 0]].Header.Caption = base.GetDBLabelText(arrTableInfo[intCounter, 0]);
            }
        }

        #endregion

    }
}
