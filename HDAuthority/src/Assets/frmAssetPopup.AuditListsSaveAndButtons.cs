/*
 * Loads audited inventory data for one asset into the popup's charts, trees and grids, saves the
 * asset and its lease details, and handles several buttons. Each grid loader reads rows from
 * objWksManager through an IDataReader and copies them into a new DataTable, putting "" in place
 * of database nulls. It then binds the table, formats the grid for gstrFormName, and logs any
 * exception with a message box. SaveAsset builds a typed ASSETS row from the form's controls and
 * inserts it when AssetID is 0, or updates it otherwise. Unless the result is -2, it then saves
 * attachments and, when leaseInfoChanged is set, the lease tab.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;

namespace Garrario.HelpDesk.Assets
{
    public partial class frmAssetPopup : CustomizableLayout
    {
        /// <summary>
        /// For each memory row it draws three pie charts (physical, virtual, page file) and then
        /// lays out one label block per memory slot. Used is total minus free, worked out only when
        /// both columns are present. For example, WAD_RAM 8192 and WAD_RAM_FREE 2048 give used 6144
        /// and free 2048.
        /// </summary>
        private void LoadMemoryInfo()
        {
            IDataReader objRdr;
            float phyMem = 0;
            float phyUsed = 0;
            float phyFree = 0;
            float vMem = 0;
            float vUsed = 0;
            float vFree = 0;
            float pageMem = 0;
            float pageUsed = 0;
            float pageFree = 0;
            // iCnt is the slot number shown and used in label names, starting at 1; iTop is the y
            // position of the next slot block.
            int iCnt = 1;
            int iTop = 60;

            objRdr = objWksManager.SearchSystemMemory(lngAssetID);
            while (objRdr.Read())
            {
                // Each value is reset to 0 on every row, so a null column never carries over the
                // previous row's number.
                phyMem = 0;
                if (DBNull.Value != objRdr["WAD_RAM"])
                {
                    phyMem = Convert.ToSingle(objRdr["WAD_RAM"]);
                }

                phyFree = 0;
                if (DBNull.Value != objRdr["WAD_RAM_FREE"])
                {
                    phyFree = Convert.ToSingle(objRdr["WAD_RAM_FREE"]);
                }

                // If either column is null, used stays 0 even though total or free may hold a
                // value, so the chart then gets a total with no used part.
                phyUsed = 0;
                if ((DBNull.Value != objRdr["WAD_RAM"]) &&
                    (DBNull.Value != objRdr["WAD_RAM_FREE"]))
                {
                    phyUsed = Convert.ToSingle(objRdr["WAD_RAM"]) - Convert.ToSingle(objRdr["WAD_RAM_FREE"]);
                }

                DrawPieChart(phyMem, phyUsed, phyFree, pbPhysicalMemory);

                vMem = 0;
                if (DBNull.Value != objRdr["WAD_VM"])
                {
                    vMem = Convert.ToSingle(objRdr["WAD_VM"]);
                }

                vFree = 0;
                if (DBNull.Value != objRdr["WAD_VM_FREE"])
                {
                    vFree = Convert.ToSingle(objRdr["WAD_VM_FREE"]);
                }

                vUsed = 0;
                if ((DBNull.Value != objRdr["WAD_VM"]) &&
                       (DBNull.Value != objRdr["WAD_VM_FREE"]))
                {
                    vUsed = Convert.ToSingle(objRdr["WAD_VM"]) - Convert.ToSingle(objRdr["WAD_VM_FREE"]);
                }

                DrawPieChart(vMem, vUsed, vFree, pbVirtualMemory);

                pageMem = 0;
                if (DBNull.Value != objRdr["WAD_PAGE_FILE"])
                {
                    pageMem = Convert.ToSingle(objRdr["WAD_PAGE_FILE"]);
                }

                pageFree = 0;
                if (DBNull.Value != objRdr["WAD_PAGE_FILE_FREE"])
                {
                    pageFree = Convert.ToSingle(objRdr["WAD_PAGE_FILE_FREE"]);
                }

                pageUsed = 0;
                if ((DBNull.Value != objRdr["WAD_PAGE_FILE"]) &&
                      (DBNull.Value != objRdr["WAD_PAGE_FILE_FREE"]))
                {
                    pageUsed = Convert.ToSingle(objRdr["WAD_PAGE_FILE"]) - Convert.ToSingle(objRdr["WAD_PAGE_FILE_FREE"]);
                }

                DrawPieChart(pageMem, pageUsed, pageFree, pbPageFile);

                // The counters are reset for each memory row, so each row lays out its slots from
                // slot 1 at y 60 again.
                iCnt = 1;
                iTop = 60;

                // The slots are read over a connection of their own: the memory reader still
                // holds the manager's.
                IDataReader ODataReader;
                ODataReader = new Garrario.HelpDeskBus.Workstation.WorkstationManager().SearchDimmInfo(lngAssetID, "DIMM");

                while (ODataReader.Read())
                {
                    // A DIMM row whose HDW_CAPACITY contains "Total Slots: " is the summary row,
                    // not a slot. The text after that 13-character marker becomes the total, and
                    // the text after "Used Slots: " (12 characters) in HDW_REVISION becomes the
                    // used count. For example, "Total Slots: 4" yields "4".
                    if ((ODataReader["HDW_CAPACITY"].ToString().IndexOf("Total Slots: ")) != -1)
                    {
                        lblTotalSlotsValue.Text = ODataReader["HDW_CAPACITY"].ToString().Substring(ODataReader["HDW_CAPACITY"].ToString().IndexOf("Total Slots: ") + 13);
                        lblUsedSlotsValue.Text = ODataReader["HDW_REVISION"].ToString().Substring(ODataReader["HDW_REVISION"].ToString().IndexOf("Used Slots: ") + 12);
                    }
                    else
                    {
                        // Every other row gets three labels at x 281, at iTop, iTop+17 and
                        // iTop+34, and the next slot starts 61 pixels lower. Slot 1 sits at 60, 77
                        // and 94, and slot 2 starts at 121.
                        CreateLabel("lblSlot" + iCnt, "[Slot " + iCnt + "]", 281, iTop);
                        CreateLabel("lblCapacity" + iCnt, "Capacity: " + ODataReader["HDW_CAPACITY"].ToString(), 281, (iTop + 17));
                        CreateLabel("lblDevice" + iCnt, "Device: " + ODataReader["HDW_REVISION"].ToString(), 281, (iTop + 34));
                        iCnt++;
                        iTop = iTop + 61;
                    }
                }
                // The slot reader is closed inside the loop, once per memory row, before the outer
                // reader moves on.
                ODataReader.Close();
            }
            objRdr.Close();
        }
        /// <summary>
        /// Shows the product keys found on the computer, with manufacturer, name, version and key
        /// as string columns, in dgProductKeys.
        /// </summary>
        private void LoadProductKeyList(long ComputerID)
        {
            try
            {
                DataTable dtProduct = new DataTable();
                dtProduct.Columns.Add("MANUFACTURER", typeof(string));
                dtProduct.Columns.Add("MCM_MISC_NAME", typeof(string));
                dtProduct.Columns.Add("VERSION", typeof(string));
                dtProduct.Columns.Add("MCM_MISC_KEY", typeof(string));

                IDataReader objRdr;

                objRdr = objWksManager.SearchProductKey(ComputerID);
                while (objRdr.Read())
                {
                    DataRow drProduct = dtProduct.NewRow();

                    // Every column is first set to "" and overwritten only when the database value
                    // is not null, so the grid shows blanks rather than DBNull.
                    drProduct["MANUFACTURER"] = "";
                    if (DBNull.Value != objRdr["MANUFACTURER"])
                    {
                        drProduct["MANUFACTURER"] = objRdr["MANUFACTURER"].ToString();
                    }

                    drProduct["MCM_MISC_NAME"] = "";
                    if (DBNull.Value != objRdr["MCM_MISC_NAME"])
                    {
                        drProduct["MCM_MISC_NAME"] = objRdr["MCM_MISC_NAME"].ToString();
                    }

                    drProduct["VERSION"] = "";
                    if (DBNull.Value != objRdr["VERSION"])
                    {
                        drProduct["VERSION"] = objRdr["VERSION"].ToString();
                    }

                    drProduct["MCM_MISC_KEY"] = "";
                    if (DBNull.Value != objRdr["MCM_MISC_KEY"])
                    {
                        drProduct["MCM_MISC_KEY"] = objRdr["MCM_MISC_KEY"].ToString();
                    }

                    dtProduct.Rows.Add(drProduct);
                }
                objRdr.Close();

                // The grid is bound to the filled table before FormatDataGrid runs, so the
                // formatting applies to the columns just added.
                dgProductKeys.DataSource = dtProduct;
                dgProductKeys.DataBind();

                dgProductKeys.FormatDataGrid(null, gstrFormName);
            }
            catch (Exception ex)
            {
                // The exception is logged and shown rather than rethrown. A failure before the
                // DataSource assignment leaves the grid with whatever it showed before.
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "frmAssetPopup", "DisplayProductKeyList");
            }
        }
        /// <summary>
        /// Loads the computer's screen savers (name and key) into dgScreenSavers, following the
        /// same read, copy, bind and format steps as the product key list.
        /// </summary>
        private void LoadScreenSaverList(long ComputerID)
        {
            try
            {
                DataTable dtScreenSaver = new DataTable();
                dtScreenSaver.Columns.Add("MCM_MISC_NAME", typeof(string));
                dtScreenSaver.Columns.Add("MCM_MISC_KEY", typeof(string));

                IDataReader objRdr;

                objRdr = objWksManager.SearchScreenSaver(ComputerID);
                while (objRdr.Read())
                {
                    DataRow drScreenSaver = dtScreenSaver.NewRow();

                    // A null name or key becomes "", so every cell in the bound table holds a
                    // string.
                    drScreenSaver["MCM_MISC_NAME"] = "";
                    if (DBNull.Value != objRdr["MCM_MISC_NAME"])
                    {
                        drScreenSaver["MCM_MISC_NAME"] = objRdr["MCM_MISC_NAME"].ToString();
                    }

                    drScreenSaver["MCM_MISC_KEY"] = "";
                    if (DBNull.Value != objRdr["MCM_MISC_KEY"])
                    {
                        drScreenSaver["MCM_MISC_KEY"] = objRdr["MCM_MISC_KEY"].ToString();
                    }

                    dtScreenSaver.Rows.Add(drScreenSaver);
                }
                objRdr.Close();

                dgScreenSavers.DataSource = dtScreenSaver;
                dgScreenSavers.DataBind();

                dgScreenSavers.FormatDataGrid(null, gstrFormName);
            }
            catch (Exception ex)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "frmAssetPopup", "DisplayScreenSaverList");
            }
        }
        /// <summary>
        /// The tree is built only while it is empty, so calling this again does not add a second
        /// set of nodes.
        /// </summary>
        private void LoadSoftwareTree()
        {
            if (tvSoftware.Nodes.Count == 0)
            {
                int i = 1;
                UltraTreeNode objNode = null;

                // Add root node
                objNode = tvSoftware.Nodes.Add(i.ToString(), "MICROSOFT HOTFIX");
                // DataKey "0" marks the root as a grouping node; BuildSoftwareTree then fills in
                // the rest of the tree.
                objNode.DataKey = "0";
                objNode.LeftImages.Add(DefaultImages.Hotfix16x16);
                i++;

                this.BuildSoftwareTree();
            }
        }
        /// <summary>
        /// Loads the computer's system accounts into dgSystemAccounts. The second column comes from
        /// WMC_MISC_INFO, where the other lists use MCM_MISC_KEY.
        /// </summary>
        private void LoadSystemAccountList(long ComputerID)
        {
            try
            {
                DataTable dtSystem = new DataTable();
                dtSystem.Columns.Add("MCM_MISC_NAME", typeof(string));
                dtSystem.Columns.Add("WMC_MISC_INFO", typeof(string));

                IDataReader objRdr;

                objRdr = objWksManager.SearchSystemAccount(ComputerID);
                while (objRdr.Read())
                {
                    DataRow drSystem = dtSystem.NewRow();

                    // Null columns become "", as in the other grid loaders.
                    drSystem["MCM_MISC_NAME"] = "";
                    if (DBNull.Value != objRdr["MCM_MISC_NAME"])
                    {
                        drSystem["MCM_MISC_NAME"] = objRdr["MCM_MISC_NAME"].ToString();
                    }

                    drSystem["WMC_MISC_INFO"] = "";
                    if (DBNull.Value != objRdr["WMC_MISC_INFO"])
                    {
                        drSystem["WMC_MISC_INFO"] = objRdr["WMC_MISC_INFO"].ToString();
                    }

                    dtSystem.Rows.Add(drSystem);
                }
                objRdr.Close();

                dgSystemAccounts.DataSource = dtSystem;
                dgSystemAccounts.DataBind();

                dgSystemAccounts.FormatDataGrid(null, gstrFormName);
            }
            catch (Exception ex)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "frmAssetPopup", "DisplaySystemAccountList");
            }
        }
        /// <summary>
        /// Builds the system information tree once, while it is empty. It adds four fixed root
        /// nodes with keys "1" to "4", then a folder for each run of equal WSI_SECTION values
        /// returned by GetSystemInformation, with one child per row.
        /// </summary>
        private void LoadSystemInfoTree()
        {
            if (tvSystem.Nodes.Count == 0)
            {
                int i = 1;
                UltraTreeNode objNode = null;

                // Add root node
                objNode = tvSystem.Nodes.Add(i.ToString(), "Screen Savers");
                // Every root and folder gets DataKey "0", while child nodes carry their WSI_SEQ. A
                // handler can use this difference to tell a grouping node from a data row.
                objNode.DataKey = "0";
                objNode.LeftImages.Add(DefaultImages.ScreenSaver16x16);
                i++;

                objNode = tvSystem.Nodes.Add(i.ToString(), "System Accounts");
                objNode.DataKey = "0";
                objNode.LeftImages.Add(DefaultImages.Bullet);
                i++;

                objNode = tvSystem.Nodes.Add(i.ToString(), "User Accounts");
                objNode.DataKey = "0";
                objNode.LeftImages.Add(DefaultImages.Bullet);
                i++;

                objNode = tvSystem.Nodes.Add(i.ToString(), "Domain Logons");
                objNode.DataKey = "0";
                objNode.LeftImages.Add(DefaultImages.Bullet);

                // loop through all of the systems informationt(other than screen savers and accounts) for this computer, and add the tree nodes
                DataTable dtInformation = GetSystemInformation(lngAssetID);
                // A folder opens only when the section differs from the previous row's section, so
                // rows must arrive grouped by section. If a section reappears after another
                // section, it gets a second folder with the same text.
                string strComparisonString = "";
                for (int iCnt = 0; iCnt <= (dtInformation.Rows.Count - 1); iCnt++)
                {
                    string strCurrentString = dtInformation.Rows[iCnt]["WSI_SECTION"].ToString();
                    if (strCurrentString != strComparisonString)
                    {
                        // i keeps rising across folders and children, so every node key stays
                        // unique. With sections A, A, B, folder A gets key 5, its children get 6
                        // and 7, folder B gets 8 and its child gets 9.
                        i++;

                        // Add parent node
                        objNode = tvSystem.Nodes.Add(i.ToString(), strCurrentString);
                        objNode.DataKey = "0";
                        objNode.LeftImages.Add(DefaultImages.Folder16x16);
                        strComparisonString = strCurrentString;
                    }

                    UltraTreeNode childNode = null;
                    // The WSI_DATA check is case-insensitive because the value is upper-cased.
                    // "SYSTEM DSN" is tested first, so data containing both phrases is labelled as
                    // a System DSN.
                    if (dtInformation.Rows[iCnt]["WSI_DATA"].ToString().ToUpper().Contains("SYSTEM DSN"))
                    {
                        i++;
                        childNode = objNode.Nodes.Add(i.ToString(), "System DSN: " + dtInformation.Rows[iCnt]["WSI_KEY"].ToString());
                    }
                    else if (dtInformation.Rows[iCnt]["WSI_DATA"].ToString().ToUpper().Contains("USER DSN"))
                    {
                        i++;
                        childNode = objNode.Nodes.Add(i.ToString(), "User DSN: " + dtInformation.Rows[iCnt]["WSI_KEY"].ToString());
                    }
                    else
                    {
                        i++;
                        childNode = objNode.Nodes.Add(i.ToString(), dtInformation.Rows[iCnt]["WSI_KEY"].ToString());
                    }
                    // Children get a bullet icon and are added under objNode, which is the folder
                    // most recently created.
                    childNode.LeftImages.Add(DefaultImages.Bullet);
                    childNode.DataKey = dtInformation.Rows[iCnt]["WSI_SEQ"].ToString();
                }
            }
        }
        /// <summary>
        /// Loads the computer's user accounts (name and key) into dgUserAccounts, using the same
        /// copy-and-bind steps as the other grid loaders.
        /// </summary>
        private void LoadUserAccountList(long ComputerID)
        {
            try
            {
                DataTable dtUser = new DataTable();
                dtUser.Columns.Add("MCM_MISC_NAME", typeof(string));
                dtUser.Columns.Add("MCM_MISC_KEY", typeof(string));

                IDataReader objRdr;

                objRdr = objWksManager.SearchUserAccount(ComputerID);
                while (objRdr.Read())
                {
                    DataRow drUser = dtUser.NewRow();

                    // Null columns become "" before the row is added.
                    drUser["MCM_MISC_NAME"] = "";
                    if (DBNull.Value != objRdr["MCM_MISC_NAME"])
                    {
                        drUser["MCM_MISC_NAME"] = objRdr["MCM_MISC_NAME"].ToString();
                    }

                    drUser["MCM_MISC_KEY"] = "";
                    if (DBNull.Value != objRdr["MCM_MISC_KEY"])
                    {
                        drUser["MCM_MISC_KEY"] = objRdr["MCM_MISC_KEY"].ToString();
                    }

                    dtUser.Rows.Add(drUser);
                }
                objRdr.Close();

                dgUserAccounts.DataSource = dtUser;
                dgUserAccounts.DataBind();

                dgUserAccounts.FormatDataGrid(null, gstrFormName);
            }
            catch (Exception ex)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "frmAssetPopup", "DisplayUserAccountList");
            }
        }
        /// <summary>
        /// Disables the view links and the search links when the logged-in user lacks the matching
        /// permission. It never enables a control, so it relies on each one starting out enabled.
        /// </summary>
        private void PerformSecurityPrivChecks()
        {
            if (!CommonUtils.UserHasPermission("Customer.Edit"))
            {
                lblViewCustomer.Enabled = false;
            }
            if (!CommonUtils.UserHasPermission("Company.Edit"))
            {
                lblViewCompany.Enabled = false;
            }
            if (!CommonUtils.UserHasPermission("Customer.Search"))
            {
                lnkCustomer.Enabled = false;
            }
            if (!CommonUtils.UserHasPermission("Company.Search"))
            {
                lnkCompany.Enabled = false;
            }
        }
        /// <summary>
        /// Saves the form as one asset row and returns the id from InsertAsset or UpdateAsset.
        /// Exceptions from conversions, such as a non-numeric price, are not caught here and reach
        /// the caller.
        /// </summary>
        private long SaveAsset()
        {
            long lngAssetIDTemp = 0;

            Garrario.HelpDeskBus.Assets.AssetDS objAssetDS = new Garrario.HelpDeskBus.Assets.AssetDS();
            Garrario.HelpDeskBus.Assets.Asset objAsset = new Garrario.HelpDeskBus.Assets.Asset();
            AssetDS.ASSETSRow drAsset = objAssetDS.ASSETS.NewASSETSRow();

            drAsset.AT_ASSET_TAG = txtAssetTag.Text;
            drAsset.AT_ASSET_DESC = txtAssetDescription.Text;
            // The combo values are converted with Convert.ToInt64, so each combo is expected to
            // hold a selected value that converts to a number.
            drAsset.AT_ASSET_TYPE_ID = Convert.ToInt64(cboAssetType.SelectedValue);
            drAsset.AT_CUSTOMER_ID = lngCustomerID;
            drAsset.AT_COMPANY_ID = lngCompanyID;
            drAsset.AT_MANUF_ID = Convert.ToInt64(cboManufacturerName.SelectedValue);
            drAsset.AT_MODEL_ID = Convert.ToInt64(cboModelName.SelectedValue);
            // A field that is blank after trimming is stored as "". Any other value is stored
            // untrimmed, so "  A1 " keeps its spaces.
            if ("" != txtPartNumber.Text.Trim())
            {
                drAsset.AT_PART_NO = txtPartNumber.Text;
            }
            else
            {
                drAsset.AT_PART_NO = "";
            }
            if ("" != txtSerialNumber.Text.Trim())
            {
                drAsset.AT_SERIAL_NUMBER = txtSerialNumber.Text;
            }
            else
            {
                drAsset.AT_SERIAL_NUMBER = "";
            }
            if ("" != txtComments.Text.Trim())
            {
                drAsset.AT_COMMENTS = txtComments.Text;
            }
            else
            {
                drAsset.AT_COMMENTS = "";
            }
            drAsset.AT_VENDOR_ID = Convert.ToInt64(cboVendorName.SelectedValue);
            if ("" != txtPurchaseOrderNumber.Text.Trim())
            {
                drAsset.AT_PO_NO = txtPurchaseOrderNumber.Text;
            }
            else
            {
                drAsset.AT_PO_NO = "";
            }
            // The purchase date text is turned into a stored number by objDateParser. An empty
            // date is stored as 0.
            if ("" != dtDatePurchase.Text)
            {
                drAsset.AT_DATE_PURCHASED = Convert.ToInt64(objDateParser.GetNumberFromDate(dtDatePurchase.Text));
            }
            else
            {
                drAsset.AT_DATE_PURCHASED = 0;
            }
            if ("" != txtPrice.Text.Trim())
            {
                drAsset.AT_PRICE = Convert.ToDouble(txtPrice.Text);
            }
            else
            {
                drAsset.AT_PRICE = 0;
            }
            drAsset.AT_LOCATION_ID = lngLocationID;
            drAsset.AT_DEPARTMENT_ID = lngDepartmentID;
            // One timestamp string feeds both the entered date and the changed date, so the two
            // match exactly on this save.
            string strDateValue = DateTime.Now.ToString();
            drAsset.AT_DATE_ENTERED = objDateParser.GetNumberFromDate(strDateValue);
            drAsset.AT_DATE_CHANGED = objDateParser.GetNumberFromDate(strDateValue);
            // Convert.ToInt64 on the bool stores 1 for inactive and 0 for active.
            drAsset.AT_INACTIVE = Convert.ToInt64(chkInactive.Checked);
            // If DA is enabled, update the name
            if (chkEnableDA.Visible && chkEnableDA.Checked)
            {
                // The name entered on the form is used only when the remote-control checkbox is
                // both visible and checked.
                drAsset.AT_REMOTE_CONTROL_ENABLED = true;
                drAsset.AT_REMOTE_CONTROL_NAME = txtRemoteControlName.Text;
            }
            else
            // if DA is not enabled, then record the name used by DA so that we can stop DA if it is turned off.
            {
                drAsset.AT_REMOTE_CONTROL_ENABLED = false;
                drAsset.AT_REMOTE_CONTROL_NAME = objAsset.GetRemoteControlName(AssetID);
            }
            // The template flag is stored as the string "1" or "0", not as a number or bool.
            if (blnAssetTemplate == true)
            {
                drAsset.AT_TEMPLATE = "1";
            }
            else
            {
                drAsset.AT_TEMPLATE = "0";
            }

            // Check if insert or update
            if (0 == AssetID)
            {
                // Insert a new record
                drAsset.AT_ENTERED_BY_USER_ID = HelpDeskGlobal.LoginUserID;
                // A new record has no changing user yet, so that id is set to 0.
                drAsset.AT_CHANGED_BY_USER_ID = 0;
                drAsset.AT_ASSET_ID = 0; // just to show this isnt set yet
                objAssetDS.ASSETS.Rows.Add(drAsset);

                // Save the record
                lngAssetIDTemp = objAsset.InsertAsset(objAssetDS);
                // bInSavingProcess is raised only while AssetID is assigned, so anything that
                // checks it during that assignment can tell the change comes from a save.
                bInSavingProcess = true;
                AssetID = lngAssetIDTemp;
                bInSavingProcess = false;
            }
            else
            {
                // Update the record
                objAssetDS.ASSETS.Rows.Clear();

                // Update the data
                drAsset.AT_ASSET_ID = AssetID;
                // On update only the changing user is set; AT_ENTERED_BY_USER_ID is not set on
                // this path.
                drAsset.AT_CHANGED_BY_USER_ID = HelpDeskGlobal.LoginUserID;
                objAssetDS.ASSETS.Rows.Add(drAsset);

                // Save the record
                lngAssetIDTemp = objAsset.UpdateAsset(objAssetDS);
            }

            // A result of -2 skips the attachment and lease saves. Any other result is used as the
            // attachment owner's id.
            if (-2 != lngAssetIDTemp)
            {
                // Save the attachment
                ucAttachments.ID = lngAssetIDTemp;
                ucAttachments.SaveAttachment();

                //Save leasing company info if any changes were made
                if (leaseInfoChanged == true)
                {
                    // Lease details are written only when leaseInfoChanged is set, and after the
                    // asset row itself has been saved.
                    SaveLeaseTabInfo();
                }
            }

            return lngAssetIDTemp;
        }
        /// <summary>
        /// Builds one lease row from the lease tab and passes it to SaveLeaseTab for lngAssetID.
        /// The row comes from NewRow and is never added to the table, and its AT_PRICE column is
        /// never set.
        /// </summary>
        private void SaveLeaseTabInfo()
        {
            try
            {
                DataTable dtLeaseTab = new DataTable();
                dtLeaseTab.Columns.Add("AT_LEASING_COMPANY", typeof(string));
                dtLeaseTab.Columns.Add("AT_LEASE_START_DATE", typeof(long));
                dtLeaseTab.Columns.Add("AT_LEASE_END_DATE", typeof(long));
                dtLeaseTab.Columns.Add("AT_PRICE", typeof(long));
                dtLeaseTab.Columns.Add("AT_PAYMENT_AMOUNT", typeof(double));
                dtLeaseTab.Columns.Add("AT_PAYMENT_FREQUENCY", typeof(string));

                DataRow drLeaseTab = dtLeaseTab.NewRow();

                drLeaseTab["AT_LEASING_COMPANY"] = txtLeasingCompany.Text;
                drLeaseTab["AT_PAYMENT_FREQUENCY"] = txtLeasePaymentFrequency.Text;

                // Blank start and end dates are stored as 0; other dates are converted by
                // objDateParser.
                drLeaseTab["AT_LEASE_START_DATE"] = 0;
                if (calLeaseStartDate.Text.Trim() != "")
                {
                    drLeaseTab["AT_LEASE_START_DATE"] = objDateParser.GetNumberFromDate(calLeaseStartDate.Text);
                }

                drLeaseTab["AT_LEASE_END_DATE"] = 0;
                if ("" != calLeaseEndDate.Text.Trim())
                {
                    drLeaseTab["AT_LEASE_END_DATE"] = objDateParser.GetNumberFromDate(calLeaseEndDate.Text);
                }

                // The payment amount text is put into a double column, so the DataRow converts it.
                // Text that will not convert throws, and the exception is caught and logged below.
                drLeaseTab["AT_PAYMENT_AMOUNT"] = 0;
                if ("" != txtLeasePaymentAmount.Text.Trim())
                {
                    drLeaseTab["AT_PAYMENT_AMOUNT"] = txtLeasePaymentAmount.Text;
                }

                objWksManager.SaveLeaseTab(lngAssetID, drLeaseTab);
            }
            catch (Exception ex)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "frmAssetPopup", "SaveLeaseTabInfo");
            }
        }
        /// <summary>
        /// Returns a new bitmap the size of imgPic, drawn with its alpha scaled by bmpOpacity
        /// through a colour matrix. All other channels pass through the identity matrix. At 0.5, a
        /// fully opaque pixel comes out half transparent. The caller owns the returned bitmap.
        /// </summary>
        private Bitmap SetImgOpacity(Image imgPic, float bmpOpacity)
        {
            Bitmap bmpPic = new Bitmap(imgPic.Width, imgPic.Height);
            Graphics gfxPic = Graphics.FromImage(bmpPic);
            ColorMatrix cmxPic = new ColorMatrix();
            ImageAttributes iaPic = new ImageAttributes();

            // Matrix33 is the alpha-to-alpha factor of the colour matrix, so values from 0
            // (invisible) to 1 (unchanged) set the opacity.
            cmxPic.Matrix33 = bmpOpacity;
            iaPic.SetColorMatrix(cmxPic, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

            gfxPic.DrawImage(imgPic, new Rectangle(0, 0, bmpPic.Width, bmpPic.Height), 0, 0, imgPic.Width, imgPic.Height, GraphicsUnit.Pixel, iaPic);

            gfxPic.Dispose();

            return bmpPic;
        }
        /// <summary>
        /// Sets the location combo box and initializes it to the customers default location.
        /// </summary>
        private void SetLocationComboToCustomerDefaultLocation(long lngCustomerID)
        {
            // The location id and combo are cleared first. If the customer has no location, the
            // combo stays empty and disabled with the id at 0.
            lngLocationID = 0;

            long lngLocationIDTemp = 0;
            long lngCompanyIDTemp = 0;
            cboLocation.Items.Clear();
            cboLocation.Enabled = false;

            // initialize location and company
            Garrario.HelpDeskBus.Customers.Customer objCustomer = new Garrario.HelpDeskBus.Customers.Customer();
            IDataReader dr = objCustomer.GetSpecificCustomerRecord(lngCustomerID, false);

            // Load the customer record
            while (dr.Read())
            {
                // set the company id and location id
                lngLocationIDTemp = Convert.ToInt64(dr["CM_LOCATION_ID"]);
                lngCompanyIDTemp = Convert.ToInt64(dr["CM_COMPANY_ID"]);
            }
            dr.Close();

            // if a company is associated with this customer then intialize the company name
            if (0 != lngCompanyIDTemp)
            {
                Garrario.HelpDeskBus.Company.Company objCompany = new Garrario.HelpDeskBus.Company.Company();
                IDataReader dr2 = objCompany.GetCompanyRecordByCompanyID(lngCompanyIDTemp);

                // Load the company record
                while (dr2.Read())
                {
                    txtCompanyName.Text = dr2["CO_COMPANY_NAME"].ToString();
                }
                dr2.Close();
            }

            // if a location is associated with this customer then intialize the location combo box
            if (0 != lngLocationIDTemp)
            {
                Garrario.HelpDeskBus.IssueTables.Locations objLocations = new Garrario.HelpDeskBus.IssueTables.Locations();
                IDataReader dr3 = objLocations.GetLocationByLocationID(lngLocationIDTemp);

                // Load the location record
                while (dr3.Read())
                {
                    ListItem objData = new ListItem();
                    // The location is added as the only item so the combo shows the customer's
                    // default location without loading the full list; selecting it sets its id.
                    objData.ItemID = lngLocationIDTemp.ToString();
                    objData.Text = dr3["LC_LOCATION_NAME"].ToString();
                    objData.Value = dr3["LC_LOCATION_NAME"].ToString();
                    cboLocation.Items.Add(objData);
                    cboLocation.Text = dr3["LC_LOCATION_NAME"].ToString();
                }
                dr3.Close();
            }
        }
        /// <summary>
        /// Fills the issue-history combo with status counts. For a new record it disables the combo
        /// and the Go button and returns before adding any items.
        /// </summary>
        private void SetupIssueHistoryCombo(DataTable tblIssues, bool blnIsNew)
        {
            // if the record is new then disable the combo
            if (blnIsNew == true)
            {
                cboIssue.Enabled = false;
                btnGo.Enabled = false;
                return;
            }

            int iTotalCount = 0;
            int iOpenCount = 0;
            int iClosedCount = 0;
            int iPendingCount = 0;
            int iSuspendedCount = 0;

            // enable the combo
            cboIssue.Enabled = true;
            btnGo.Enabled = true;

            // Only Open, Closed, Pending and Suspended rows are counted, and other statuses are
            // left out of the total. Rows Open 3 and Closed 5 give View All (8), Open (3), Closed
            // (5), Pending (0) and Suspended (0).
            foreach (DataRow drRow in tblIssues.Rows)
            {
                if (drRow["IS_STATUS"].ToString() == "Open")
                {
                    iOpenCount = Convert.ToInt32(drRow["STATUSCOUNT"]);
                    iTotalCount = iTotalCount + iOpenCount;
                }
                else if (drRow["IS_STATUS"].ToString() == "Closed")
                {
                    iClosedCount = Convert.ToInt32(drRow["STATUSCOUNT"]);
                    iTotalCount = iTotalCount + iClosedCount;
                }
                else if (drRow["IS_STATUS"].ToString() == "Pending")
                {
                    iPendingCount = Convert.ToInt32(drRow["STATUSCOUNT"]);
                    iTotalCount = iTotalCount + iPendingCount;
                }
                else if (drRow["IS_STATUS"].ToString() == "Suspended")
                {
                    iSuspendedCount = Convert.ToInt32(drRow["STATUSCOUNT"]);
                    iTotalCount = iTotalCount + iSuspendedCount;
                }
            }

            // The order of the items matters, because btnGo_Click sends SelectedIndex to the
            // query: 0 is all, and 1 to 4 follow this order.
            cboIssue.Items.Add(GetDBLabelText("GLOBAL_STATUS_VIEWALL") + " (" + iTotalCount + ")");
            cboIssue.Items.Add(GetDBLabelText("GLOBAL_STATUS_OPEN") + " (" + iOpenCount + ")");
            cboIssue.Items.Add(GetDBLabelText("GLOBAL_STATUS_CLOSED") + " (" + iClosedCount + ")");
            cboIssue.Items.Add(GetDBLabelText("GLOBAL_STATUS_PENDING") + " (" + iPendingCount + ")");
            cboIssue.Items.Add(GetDBLabelText("GLOBAL_STATUS_SUSPENDED") + " (" + iSuspendedCount + ")");
            cboIssue.SelectedIndex = 0;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // All cancel handling is left to CancelForm.
            CancelForm();
        }
        private void btnDAAssetReport_Click(object sender, EventArgs e)
        {
            // Opens a report for intDAWorkstationID, set to print in landscape, and brings it to
            // the front.
            Garrario.HelpDesk.Reports.ReportView frmRptView = new Garrario.HelpDesk.Reports.ReportView(intDAWorkstationID);
            frmRptView.ReportDoc.Printer.DefaultPageSettings.Landscape = true;
            frmRptView.Show();
            frmRptView.Focus();
        }
        private void btnFileSearch_Click(object sender, EventArgs e)
        {
            // Reloads the file list filtered by the name typed in txtFileName.
            LoadFileDetailList(lngAssetID, txtFileName.Text);
        }
        private void btnFileSearchReset_Click(object sender, EventArgs e)
        {
            // Clears the filter text and calls the overload without a name to show the full list
            // again.
            txtFileName.Text = "";
            LoadFileDetailList(lngAssetID);
        }
        private void btnGo_Click(object sender, EventArgs e)
        {
            // Without the list permission the user gets a message and no list opens.
            if (!CommonUtils.UserHasPermission("Issue.List.View"))
            {
                KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                return;
            }

            String sValue = cboIssue.Text;
            // Strips the count suffix from the item text. For "Open (3)", IndexOf gives 5 and
            // Substring(0, 4) gives "Open"; the -1 also drops the space before the parenthesis.
            int i = sValue.IndexOf("(");
            if (i > 0)
            {
                sValue = sValue.Substring(0, i - 1);
            }
            sValue = sValue.Trim();

            if ("" != sValue)
            {
                // Send the status to the Query Report
                int iStatus = 0;
                // The selected index, not the text, is the status passed to the query, together
                // with the label text and the asset id.
                iStatus = cboIssue.SelectedIndex;

                // Show the list
                if (lngAssetID > 0)
                {
                    ((HelpDeskMain)MdiParent).SetListWindowDimensions();
                    Garrario.HelpDesk.Issues.IssueList l = new Garrario.HelpDesk.Issues.IssueList();
                    l.ExecuteHardCodedQuery(iStatus, this.Name, sValue, lngAssetID);
                    l.MdiParent = MdiParent;
                    l.Show();
                }
            }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions thrown while saving are logged here rather than reaching the event
                // loop.
                SaveForm();
            }
            catch (Exception ex)
            {
                LogError(ex, "btnOk_Click");
            }
        }
        private void btnSummaryReport_Click(object sender, EventArgs e)
        {
            // Report description 400 is set on MainReport before the viewer is created. The viewer
            // gets a list holding this single asset's id.
            Garrario.HelpDesk.Reports.MainReport.ReportDescId = Convert.ToString(400);
            List<int> intIDList = new List<int>();
            // Convert.ToInt32 throws an OverflowException for an asset id above the int range.
            intIDList.Add(Convert.ToInt32(lngAssetID));

            Garrario.HelpDesk.Reports.ReportView frmRpt = new Garrario.HelpDesk.Reports.ReportView();
            frmRpt.IDList = intIDList;

            frmRpt.Show();
            frmRpt.Focus();
        }
    }
}
