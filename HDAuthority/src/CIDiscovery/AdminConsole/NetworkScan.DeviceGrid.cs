/*
 * Fills scanned-device rows with asset reference data (asset, customer, company, location,
 * department, last audit date and operating system) looked up by each device's Domain and Name. It
 * also saves the device list and the first sorted column to the XML file at lastScanXmlPath, and
 * reads them back into dtLastScan. UpdateWorkstationReferenceData queries one workstation at a
 * time. LoadDeviceData fetches one bulk asset table and passes each saved device to
 * PopulateAssetInfo. The sort column and order read back are kept in strSortColumnName and
 * indSort. A Space key press on deviceGrid toggles the Audit checkbox on every selected row and
 * then refreshes the selected-audit count.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Net;
using System.DirectoryServices;

using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Workstation;
using Garrario.Common.DateEngine;


using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinListView;

namespace Garrario.HelpDesk.CIDiscovery.AdminConsole
{
    /// <summary>
    /// Network scan is the main UI of CI Discover. It shows all of the workstation found and allow
    /// the user to select or unselect machines for banning, auditing scedule, running AD linked software
    /// installation and uninstallation task.
    /// </summary>
    public partial class NetworkScan : NetworkScanBase
    {
        /// <summary>
        /// Every target value starts at a default (0, empty string, or DBNull for the date), and
        /// all eleven columns are written at the end. A workstation with no record, or with null
        /// fields, therefore clears stale values in the row instead of leaving them.
        /// </summary>
        private void UpdateWorkstationReferenceData(UltraDataRow row)
        {
            int AssetId = 0;
            int CustomerId = 0;
            string CustomerName = "";
            int CompanyId = 0;
            string CompanyName = "";
            int LocationId = 0;
            string LocationName = "";
            int DepartmentId = 0;
            string DepartmentName = "";
            object LastAuditDate = DBNull.Value;
            string WorkstationOS = "";

            // The reader is closed in the finally block even if a conversion below throws; the row
            // columns are written only after it is closed.
            IDataReader fac = wksManager.GetWorkstationShortInfo(row["Domain"].ToString(), 
                row["Name"].ToString());
            try
            {
                // Only the first record is used; if there is none, the defaults above are written.
                if (fac.Read())
                {
                    // AT_ASSET_ID is converted without a null check, unlike the optional columns
                    // below.
                    AssetId = Convert.ToInt32(fac["AT_ASSET_ID"]);

                    // An ID and its name are taken together, and only when the ID column is
                    // non-null; the name column itself is not null-checked.
                    if (!fac.IsDBNull(fac.GetOrdinal("AT_CUSTOMER_ID")))
                    {
                        CustomerId = Convert.ToInt32(fac["AT_CUSTOMER_ID"]);
                        CustomerName = fac["CM_FULL_NAME"].ToString();
                    }

                    if (!fac.IsDBNull(fac.GetOrdinal("AT_COMPANY_ID")))
                    {
                        CompanyId = Convert.ToInt32(fac["AT_COMPANY_ID"]);
                        CompanyName = fac["CO_COMPANY_NAME"].ToString();
                    }

                    if (!fac.IsDBNull(fac.GetOrdinal("AT_LOCATION_ID")))
                    {
                        LocationId = Convert.ToInt32(fac["AT_LOCATION_ID"]);
                        LocationName = fac["LC_LOCATION_NAME"].ToString();
                    }

                    if(!fac.IsDBNull(fac.GetOrdinal("AT_DEPARTMENT_ID")))
                    {
                        DepartmentId = Convert.ToInt32(fac["AT_DEPARTMENT_ID"]);
                        DepartmentName = fac["DP_DEPARTMENT_NAME"].ToString();
                    }

                    if(!fac.IsDBNull(fac.GetOrdinal("AT_LAST_AUDIT")))
                    {
                        // The last audit is stored as a number and turned into a date by
                        // DateParser. An offset of 0 or less leaves DBNull, so the grid cell shows
                        // empty.
                        long Offset = Convert.ToInt64(fac["AT_LAST_AUDIT"]);
                        if(0 < Offset)
                        {
                            LastAuditDate = (new DateParser()).GetDateFromNumber(Offset);
                        }
                    }

                    if(!fac.IsDBNull(fac.GetOrdinal("WAD_OS")))
                    {
                        WorkstationOS = fac["WAD_OS"].ToString();
                    }
                }
            }
            finally
            {
                fac.Close();
            }

            row["AssetID"] = AssetId;
            row["CompanyID"] = CompanyId;
            row["Company Name"] = CompanyName;
            row["CustomerID"] = CustomerId;
            row["Customer Name"] = CustomerName;
            row["LocationID"] = LocationId;
            row["Location"] = LocationName;
            row["DepartmentID"] = DepartmentId;
            row["Department"] = DepartmentName;
            row["Last Audit Date"] = LastAuditDate;
            row["Operating System"] = WorkstationOS;
        }

        /// <summary>
        /// The Name cell gets the full editor display only when the row has an asset record
        /// (AssetID &gt; 0). A row with AssetID 0 shows plain text. AssetID must already be set by
        /// UpdateWorkstationReferenceData or PopulateAssetInfo, because Convert.ToInt32 reads it
        /// from the row's list object.
        /// </summary>
        private void ValidateGridRowLink(UltraGridRow row)
        {
            int AssetId = Convert.ToInt32(((UltraDataRow)row.ListObject)["AssetID"]);
            UltraGridCell cell = row.Cells["Name"];
            if (0 < AssetId)
            {
                cell.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
            }
            else
            {
                cell.CellDisplayStyle = CellDisplayStyle.PlainText;
            }
        }

        #region Last Scan Setting Related

        /// <summary>
        /// Overwrites lastScanXmlPath with one Device element per deviceData row and at most one
        /// Sort element. Only six columns are saved; the asset columns are rebuilt on load by
        /// PopulateAssetInfo.
        /// </summary>
        private void SaveDeviceData()
        {
            XmlTextWriter w = new XmlTextWriter(lastScanXmlPath, null);

            try
            {
                w.Formatting = Formatting.Indented;
                // Passing false writes standalone="no" in the XML declaration.
                w.WriteStartDocument(false);
                w.WriteComment("This file saves all device load from previous scan");
                w.WriteStartElement("NetworkScan");

                string auditStatus;
                string auditFlag;
                string name;
                string ip;
                string domain;
                string operatingSys;

                foreach (UltraDataRow row in deviceData.Rows)
                {
                    auditStatus = row["Audit Status"].ToString();
                    auditFlag = row["Audit"].ToString();
                    name = row["Name"].ToString();
                    ip = row["IP Address"].ToString();
                    domain = row["Domain"].ToString();
                    operatingSys = row["Operating System"].ToString();

                    w.WriteStartElement("Device");
                    w.WriteAttributeString("AuditStatus", auditStatus);
                    w.WriteAttributeString("Audit", auditFlag);
                    w.WriteAttributeString("Name", name);
                    w.WriteAttributeString("IPAddress", ip);
                    w.WriteAttributeString("Domain", domain);
                    w.WriteAttributeString("OperatingSystem", operatingSys);
                    w.WriteEndElement();
                }

                // Only the first band-0 column, in column order, showing Ascending or Descending
                // is written, because of the break. Its header caption, not its key, is stored as
                // the column name.
                foreach (UltraGridColumn col in deviceGrid.DisplayLayout.Bands[0].Columns)
                {
                    if ((col.SortIndicator != SortIndicator.None) && (col.SortIndicator != SortIndicator.Disabled))
                    {
                        w.WriteStartElement("Sort");
                        w.WriteAttributeString("Column", col.Header.Caption);

                        // None and Disabled are excluded above, so any indicator reaching the else
                        // branch is written as DESC.
                        if (SortIndicator.Ascending == col.SortIndicator)
                        {
                            w.WriteAttributeString("Order", "ASC");
                        }
                        else
                        {
                            w.WriteAttributeString("Order", "DESC");
                        }
                        w.WriteEndElement();
                        break;
                    }
                }
                
                w.WriteEndElement();

                w.Flush();
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, and the finally still closes the writer. A
                // failure part way through leaves whatever was already written in the file.
                ErrorLogger.LogError(e.ToString(), "NetworkScan", "SaveDeviceData");
            }
            finally
            {
                w.Close();
            }
        }

        /// <summary>
        /// Columns.Add with only a name creates string columns, so IDs and dates in dtLastScan are
        /// held as strings.
        /// </summary>
        private void LoadDeviceData()
        {
            dtLastScan = new DataTable();
            dtLastScan.Columns.Add("Audit Status");
            dtLastScan.Columns.Add("Audit");
            dtLastScan.Columns.Add("Name");
            dtLastScan.Columns.Add("IP Address");
            dtLastScan.Columns.Add("Domain");
            dtLastScan.Columns.Add("Operating System");
            dtLastScan.Columns.Add("AssetID");
            dtLastScan.Columns.Add("CompanyID");
            dtLastScan.Columns.Add("Company Name");
            dtLastScan.Columns.Add("CustomerID");
            dtLastScan.Columns.Add("Customer Name");
            dtLastScan.Columns.Add("LocationID");
            dtLastScan.Columns.Add("Location");
            dtLastScan.Columns.Add("DepartmentID");
            dtLastScan.Columns.Add("Department");
            dtLastScan.Columns.Add("Last Audit Date");

            DataTable dtAssetInfoComplete;
            // The asset table is fetched once for all saved devices, instead of one query per
            // device as in UpdateWorkstationReferenceData.
            dtAssetInfoComplete = wksManager.GetWorkStationsShortInfo();

            XmlTextReader r = new XmlTextReader(lastScanXmlPath);
            DataRow newRow;
            try
            {
                while (r.Read())
                {
                    switch (r.NodeType)
                    {
                        case XmlNodeType.Element:
                            // Three attribute names differ from their column names and are mapped
                            // explicitly. Audit, Name and Domain go straight to the column of the
                            // same name. An attribute matching no column makes the DataRow indexer
                            // throw, which ends the load in the catch below; rows already added
                            // are kept.
                            if (r.Name == "Device")
                            {
                                newRow = dtLastScan.NewRow();
                                while (r.MoveToNextAttribute())
                                {
                                    if (r.Name == "AuditStatus")
                                    {
                                        newRow["Audit Status"] = r.Value;
                                    }
                                    else if (r.Name == "IPAddress")
                                    {
                                        newRow["IP Address"] = r.Value;
                                    }
                                    else if (r.Name == "OperatingSystem")
                                    {
                                        newRow["Operating System"] = r.Value;
                                    }
                                    else
                                    {
                                        newRow[r.Name] = r.Value;
                                    }
                                }

                                // Enrichment runs after every attribute is read, because
                                // PopulateAssetInfo needs Domain and Name, and before the row is
                                // added to dtLastScan.
                                this.PopulateAssetInfo(dtAssetInfoComplete, newRow);
                                dtLastScan.Rows.Add(newRow);
                            }
                            else if (r.Name == "Sort")
                            {
                                // Any Order value other than "DESC" becomes Ascending. If the file
                                // has no Sort element, strSortColumnName and indSort are left
                                // unchanged.
                                while (r.MoveToNextAttribute())
                                {
                                    if (r.Name == "Column")
                                    {
                                        strSortColumnName = r.Value;
                                    }
                                    else if (r.Name == "Order")
                                    {
                                        if (r.Value == "DESC")
                                        {
                                            indSort = SortIndicator.Descending;
                                        }
                                        else
                                        {
                                            indSort = SortIndicator.Ascending;
                                        }
                                    }
                                }
                            }
                            break;
                        // The Document case does nothing, and node types with no case are skipped,
                        // so only elements are acted on.
                        case XmlNodeType.Document:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.LogError(e.ToString(), "NetworkScan", "SaveDeviceData");
            }
            finally
            {
                r.Close();
            }
        }

        /// <summary>
        /// Finds the asset whose AT_ASSET_DESC equals the device Name and whose AT_DOMAIN_NAME
        /// equals its Domain, using a DataTable.Select filter. Single quotes are doubled so the
        /// literal stays valid; a name AB'C is matched as 'AB''C'.
        /// </summary>
        private void PopulateAssetInfo(DataTable AssetInfo, DataRow device)
        {
            string domainName = device["Domain"].ToString();
            string deviceName = device["Name"].ToString();

            DataRow[] rows = AssetInfo.Select("AT_ASSET_DESC = '" + deviceName.Replace("'", "''") +
                "' AND AT_DOMAIN_NAME = '" + domainName.Replace("'", "''") + "'");

            // The first match is used. Null fields in the match leave the new row's columns unset
            // (DBNull), unlike UpdateWorkstationReferenceData, which writes 0 or empty strings.
            if (rows.Length > 0)
            {
                DataRow docData = rows[0];

                device["AssetID"] = Convert.ToInt32(docData["AT_ASSET_ID"]);

                if (docData["AT_CUSTOMER_ID"] != DBNull.Value)
                {
                    device["CustomerID"] = Convert.ToInt32(docData["AT_CUSTOMER_ID"]);
                    device["Customer Name"] = docData["CM_FULL_NAME"].ToString();
                }

                if (docData["AT_COMPANY_ID"] != DBNull.Value)
                {
                    device["CompanyID"] = Convert.ToInt32(docData["AT_COMPANY_ID"]);
                    device["Company Name"] = docData["CO_COMPANY_NAME"].ToString();
                }

                if (docData["AT_LOCATION_ID"] != DBNull.Value)
                {
                    device["LocationID"] = Convert.ToInt32(docData["AT_LOCATION_ID"]);
                    device["Location"] = docData["LC_LOCATION_NAME"].ToString();
                }

                if (docData["AT_DEPARTMENT_ID"] != DBNull.Value)
                {
                    device["DepartmentID"] = Convert.ToInt32(docData["AT_DEPARTMENT_ID"]);
                    device["Department"] = docData["DP_DEPARTMENT_NAME"].ToString();
                }

                if (docData["AT_LAST_AUDIT"] != DBNull.Value)
                {
                    long Offset = Convert.ToInt64(docData["AT_LAST_AUDIT"]);
                    if ((0 < Offset))
                    {
                        device["Last Audit Date"] = (new DateParser()).GetDateFromNumber(Offset);
                    }
                }
            }
            else
            {
                // With no match, the asset columns get explicit defaults; Operating System keeps
                // the value read from the XML.
                device["AssetID"] = 0;
                device["CustomerID"] = 0;
                device["Customer Name"] = "";
                device["CompanyID"] = 0;
                device["Company Name"] = "";
                device["LocationID"] = 0;
                device["Location"] = "";
                device["DepartmentID"] = 0;
                device["Department"] = "";
                device["Last Audit Date"] = DBNull.Value;
            }
        }

        #endregion Last Scan Setting Related

        /// <summary>
        /// Marking Space as handled on KeyDown stops the grid's own Space handling. KeyPress still
        /// fires, because Handled does not suppress it, so deviceGrid_KeyPress does the toggle.
        /// </summary>
        private void deviceGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Keys.Space == e.KeyCode)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// toChecked stays true only if every counted selected row is already checked; then all are
        /// unchecked. For example, selected rows with Audit true, false, true set toChecked to
        /// false, so SetSelectionChecked(true) checks all three.
        /// </summary>
        private void deviceGrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if( ' ' == e.KeyChar )
            {
                bool toChecked = true;
                foreach (UltraGridRow Row in deviceGrid.Selected.Rows)
                {
                    UltraGridCell cell = Row.Cells["Audit"];
                    // Filtered-out rows and rows with a null or DBNull Audit value are not
                    // counted. This is the same rule SetSelectionChecked uses when writing.
                    if (!Row.IsFilteredOut && cell.Value != null && cell.Value != DBNull.Value)
                    {
                        if (!(bool)cell.Value)
                        {
                            toChecked = false;
                            break;
                        }
                    }
                }

                SetSelectionChecked(!toChecked);
            }
        }
        /// <summary>
        /// This method will be trigger by left+right or "space" key stroke or clicking the button on
        /// the UI.
        /// </summary>
        /// <param name="newCheckedState"></param>
        private void SetSelectionChecked(bool newCheckedState)
        {
            Infragistics.Win.UltraWinGrid.UltraGridCell cell;
            foreach( Infragistics.Win.UltraWinGrid.UltraGridRow xRow in deviceGrid.Selected.Rows )
            {
                cell = xRow.Cells["Audit"];
                // Only rows that are visible and already hold an Audit value are changed, so rows
                // without an audit checkbox value stay empty.
                if (!xRow.IsFilteredOut && cell.Value != null && cell.Value != DBNull.Value)
                {
                    cell.Value = newCheckedState;
                }
            }

            // The count is refreshed once, after all selected cells are updated, rather than once
            // per cell.
            RefreshSelectedAuditCount();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here before the base class runs
            // its own disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
