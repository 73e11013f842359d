/*
 * Implements the software tab and several hardware note pages of the workstation detail dialog,
 * plus a panel listing memory slots. Selecting a node in the software tree shows one panel through
 * ShowHideSoftwarePanel and then fills that panel's grid from a WorkstationManager reader. The
 * Initialize*Values methods fill column description arrays, and these arrays drive the DataTable
 * columns, the header captions and FormatDataGrid, so they must run before the grids load. Most
 * operations replace the shared objWksManager field, and all of them read the form's
 * lngWorkstationID.
 */
using System;
using System.Data;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Utilities;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Workstation;
using Garrario.HelpDeskBus.ErrorHandling;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;

namespace Garrario.HelpDesk.CIDiscovery.Workstation
{
    /// <summary>
    /// Creates the UI element necessary for the Workstation Detail Folder Screen.
    /// </summary>
    public partial class WorkstationDetail :MdiDialogBoxChildTemplate
    {
        #region PRINTER PAGE
        /// <summary>
        /// Save the Printer page notes section information into the database
        /// </summary>
        private void SaveHardwarePrinterDetail()
        {
            try
            {
                // Each save creates a fresh WorkstationManager and stores it in the shared
                // objWksManager field. GetDIMMInformation later reads this field without creating
                // its own, so it uses whichever manager the most recent save or list load left
                // behind.
                objWksManager = new WorkstationManager();
                //set the control property values to manager class fields
                objWksManager.WorkstationSpecficHardwareUserNotes = txtPrinterWksSpecificUserNote.Text;                
                // Both text boxes are copied into the manager before SaveHardware runs, so one
                // call writes the user note and the specific information together. The printer and
                // other-hardware saves also pass strHardwareInstance as a third argument.
                objWksManager.WorkstationSpecficHardwareInformation = txtPrinterWksSpecificInfo.Text;
                //save and update workstation hardware
                objWksManager.SaveHardware(lngWorkstationID, lngHardwareID, strHardwareInstance);
            }
            catch (Exception ex)
            {
                // The exception is logged and shown in a message box but does not propagate, so
                // the caller carries on as if the save had completed.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "SaveHardwarePrinterDetail()");
            }
        }

        #endregion

        #region BIOS PAGE
        /// <summary>
        /// Track Hardware BIOS Changes
        /// </summary>
        private void TrackHardwareBIOSChanges()
        {
            // Both note boxes save on Leave, so data is written whenever focus moves out of either
            // box, edited or not. Each call to this method adds another subscription, so a second
            // call would make every leave save twice.
            txtBiosWksSpecificUserNote.Leave += new System.EventHandler(txtBiosWksSpecificUserNote_Leave);
            txtBiosWksSpecificInfo.Leave +=new EventHandler(txtBiosWksSpecificInfo_Leave);
        }

        private void txtBiosWksSpecificUserNote_Leave(object sender, System.EventArgs e)
        {
            // Either box's Leave runs the same save, which always writes both BIOS fields, not
            // only the one just left.
            SaveHardwareBIOSDetail();
        }

        private void txtBiosWksSpecificInfo_Leave(object sender, System.EventArgs e)
        {
            SaveHardwareBIOSDetail();
        }


        /// <summary>
        /// Save the BIOS page notes section information into the database
        /// </summary>
        private void SaveHardwareBIOSDetail()
        {
            try
            {
                // Like the printer save, this replaces the shared objWksManager field with a new
                // manager before writing.
                objWksManager = new WorkstationManager();
                //set the control property values to manager class fields
                objWksManager.WorkstationSpecficHardwareUserNotes = txtBiosWksSpecificUserNote.Text;
                objWksManager.WorkstationSpecficHardwareInformation = txtBiosWksSpecificInfo.Text;
                //save and update workstation hardware
                objWksManager.SaveHardware(lngWorkstationID, lngHardwareID);
            }
            catch (Exception ex)
            {
                // Errors are logged and shown to the user, and the focus change that triggered the
                // save still goes ahead.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "SaveHardwareBIOSDetail");
            }
        }

        #endregion

        #region OTHER HARDWARE PAGE
        /// <summary>
        /// Track Hardware Other Hardware Changes
        /// </summary>
        private void TrackHardwareOtherChanges()
        {
            // This wires the other-hardware note boxes the same way as the BIOS page: every Leave
            // saves both boxes, and repeated calls stack handlers.
            txtHardOtherWksSpecificUserNote.Leave += new EventHandler(txtHardOtherWksSpecificUserNote_Leave);
            txtHardOtherWksSpecificInfo.Leave +=new System.EventHandler(txtHardOtherWksSpecificInfo_Leave);
        }

        private void txtHardOtherWksSpecificUserNote_Leave(object sender, System.EventArgs e)
        {
            SaveHardwareOtherDetail();

        }

        private void txtHardOtherWksSpecificInfo_Leave(object sender, System.EventArgs e)
        {
            SaveHardwareOtherDetail();

        }
        
        /// <summary>
        /// Save the Other Hardware page notes section information into the database
        /// </summary>
        private void SaveHardwareOtherDetail()
        {
            try
            {
                // A new manager is stored in the shared field here as well, which affects what
                // GetDIMMInformation later reads.
                objWksManager = new WorkstationManager();
                //set the control property values to manager class fields
                objWksManager.WorkstationSpecficHardwareUserNotes = txtHardOtherWksSpecificUserNote.Text;
                objWksManager.WorkstationSpecficHardwareInformation = txtHardOtherWksSpecificInfo.Text;
                //save and update workstation hardware
                objWksManager.SaveHardware(lngWorkstationID, lngHardwareID, strHardwareInstance);
                
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "SaveHardwareOtherDetail");
            }
        }

        #endregion
        
        private void lnklblDimmInfo_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Clicking the link shows the memory panel and fills it from the database in one step.
            GetDIMMInformation();
        }

        private void GetDIMMInformation()
        {
            // The panel is made visible and raised above sibling controls before filling, so it
            // overlays the rest of the page.
            panDimmInfo.Visible = true;
            panDimmInfo.BringToFront();

            // lngXPos is used as the slot number in label names and captions, not as an x
            // coordinate; every label is placed at x = 13. lngYPos starts at 35 and advances 75
            // per slot, with 25 between a slot's three labels. Slot 1 sits at y 35, 60 and 85, and
            // slot 2 at 110, 135 and 160.
            int lngXPos = 1;
            int lngYPos = 35;
            IDataReader reader = null;

            //need Slot #,capacity, & location
            reader = objWksManager.SearchDimmInfo(lngWorkstationID, "DIMM");

            while (reader.Read())
            {
                // A row whose capacity text contains "Total Slots:" is a summary row. Its capacity
                // and revision values go into the total and used slot labels instead of becoming a
                // slot entry, and they do not advance the slot counter.
                if (reader["HDW_CAPACITY"].ToString().IndexOf("Total Slots:") != -1)
                {
                    lblTotalSlotValue.Text = reader["HDW_CAPACITY"].ToString();                    
                    lblUsedSlotsValue.Text = reader["HDW_REVISION"].ToString();
                }
                else
                {
                    // Every other row is one slot, shown as three stacked labels: slot number,
                    // capacity and device.
                    CreateLabel("lblSot" + lngXPos, "[Slot " + lngXPos + "]", 13, lngYPos);

                    CreateLabel("lblCapacity" + lngXPos, "Capacity: " + reader["HDW_CAPACITY"].ToString(), 13, lngYPos + 25);

                    CreateLabel("lblDevice" + lngXPos, "Device: " + reader["HDW_REVISION"].ToString(), 13, lngYPos + 50);

                    lngXPos++;
                    lngYPos = lngYPos + 75;
                }
            }

            // The reader is closed once every row has been read.
            reader.Close();
        }

        private void CreateLabel(string lableName,string LabelText,int Xpos,int Ypos)
        {
            // CreateLabel adds the label to the panel before styling it. Xpos and Ypos are
            // therefore relative to the panel, not the form.
            KSLabel lblHddTmp = new KSLabel();
            panDimmInfo.Controls.Add(lblHddTmp);
            // With AutoSize off, the fixed 100 by 14 size applies, so text wider than the label is
            // cut off.
            lblHddTmp.AutoSize = false;
            lblHddTmp.BackColor = System.Drawing.Color.Transparent;
            lblHddTmp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblHddTmp.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            lblHddTmp.Location = new System.Drawing.Point(Xpos, Ypos);
            lblHddTmp.Name = lableName;
            lblHddTmp.Size = new System.Drawing.Size(100, 14);
            lblHddTmp.Text = LabelText;
        }

        private void lnklblHideDimmInfo_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Hiding the panel leaves its labels in place; they are only out of sight.
            panDimmInfo.Visible = false;
        }
       
        #region SOFTWARE TAB

        private void LoadTree_Software()
        {
            UltraTreeNode objNode = null;
            UltraTreeNode objChildNode = null;
            int intUniqueTag = 0;

            // The tree is built only when it is empty, so later calls keep the existing nodes and
            // do not add duplicates.
            if (tvSoftware.Nodes.Count == 0)
            {
                //Miscellaneous Info Node
                intUniqueTag += 1;
                // Node keys come from a running counter: the miscellaneous root is 1, its six
                // children are 2 to 7, and the first manufacturer root is 8. DataKey "0" marks
                // nodes that are not applications.
                objNode = tvSoftware.Nodes.Add(intUniqueTag.ToString(), "MISCELLANEOUS INFO.");
                objNode.DataKey = "0";
                objNode.LeftImages.Add(GetImage("image_folder_closed"));

                //Microsoft Hotfix
                intUniqueTag = intUniqueTag + 1;
                objChildNode = objNode.Nodes.Add(intUniqueTag.ToString(), "MICROSOFT HOTFIX");
                objChildNode.DataKey = "0";
                objChildNode.LeftImages.Add(GetImage("image_bullet"));

                //Product Keys
                intUniqueTag = intUniqueTag + 1;
                objChildNode = objNode.Nodes.Add(intUniqueTag.ToString(), "PRODUCT KEYS");
                objChildNode.DataKey = "0";
                objChildNode.LeftImages.Add(GetImage("image_bullet"));

                //Screen Savers
                intUniqueTag = intUniqueTag + 1;
                objChildNode = objNode.Nodes.Add(intUniqueTag.ToString(), "SCREEN SAVERS");
                objChildNode.DataKey = "0";
                objChildNode.LeftImages.Add(GetImage("image_bullet"));

                //System Accounts
                intUniqueTag = intUniqueTag + 1;
                objChildNode = objNode.Nodes.Add(intUniqueTag.ToString(), "SYSTEM ACCOUNTS");
                objChildNode.DataKey = "0";
                objChildNode.LeftImages.Add(GetImage("image_bullet"));

                //User Accounts
                intUniqueTag = intUniqueTag + 1;
                objChildNode = objNode.Nodes.Add(intUniqueTag.ToString(), "USER ACCOUNTS");
                objChildNode.DataKey = "0";
                objChildNode.LeftImages.Add(GetImage("image_bullet"));
                
                //Domain Logon
                intUniqueTag = intUniqueTag + 1;
                objChildNode = objNode.Nodes.Add(intUniqueTag.ToString(), "DOMAIN LOGON");
                objChildNode.DataKey = "0";
                objChildNode.LeftImages.Add(GetImage("image_bullet"));

                //Applications Software Node
                InitializeApplicationValues();
                // InitializeApplicationValues runs before GetApplication, and this order is kept
                // here.
                DataTable dtbApplication = GetApplication(lngWorkstationID);
                string strPrevMfgName = "";
                string strMfgName = "";

                for (int i = 0; i <= dtbApplication.Rows.Count-1; i++)
                {
                    strMfgName = dtbApplication.Rows[i]["SOFTWARE_APPLICATION_VALUE_CAPTION_MANUFACTURER"].ToString();
                    // A new manufacturer root starts whenever a row's manufacturer differs from
                    // the previous row's. Grouping therefore depends on row order: rows A, A, B
                    // give two roots, while A, B, A give three, with A appearing twice.
                    if ( strMfgName != strPrevMfgName)
                    {
                        intUniqueTag += 1;
                        objNode = tvSoftware.Nodes.Add(intUniqueTag.ToString(), strMfgName);
                        objNode.DataKey = "0";
                        objNode.LeftImages.Add(GetImage("image_folder_closed"));
                        strPrevMfgName = strMfgName;
                    }

                    // An application node uses the application ID as both its key and its DataKey,
                    // and its text is the product and version joined by a space.
                    // tvSoftware_AfterSelect reads the DataKey back as a number.
                    objChildNode = objNode.Nodes.Add(dtbApplication.Rows[i]["SOFTWARE_APPLICATION_VALUE_CAPTION_APPLICATIONID"].ToString(), dtbApplication.Rows[i]["SOFTWARE_APPLICATION_VALUE_CAPTION_PRODUCT"].ToString() + " " + dtbApplication.Rows[i]["SOFTWARE_APPLICATION_VALUE_CAPTION_VERSION"].ToString());
                    objChildNode.DataKey = dtbApplication.Rows[i]["SOFTWARE_APPLICATION_VALUE_CAPTION_APPLICATIONID"].ToString();
                    objChildNode.LeftImages.Add(GetImage("image_bullet"));
                }
            }
        }

        private void ShowHideSoftwarePanel(string Category)
        {
            // Every panel and the hint label are hidden first, so at most one of them is visible
            // after the switch.
            panHotfix.Visible = false;
            panProductKey.Visible = false;
            panScreenSaver.Visible = false;
            panSystemAccount.Visible = false;
            panUserAccount.Visible = false;
            panDomainLogon.Visible = false;
            panApplication.Visible = false;
            lblSoftNavigateTree.Visible = false;

            // ToUpper makes the category match case-insensitive. Any value that matches no case,
            // including "", shows the navigation hint label instead.
            switch (Category.ToUpper())
            {
                case "MICROSOFT HOTFIX":
                        panHotfix.Visible = true;
                        panHotfix.BringToFront();
                        break;
                case "PRODUCT KEYS":
                        panProductKey.Visible = true;
                        panProductKey.BringToFront();
                        break;
                case "SCREEN SAVERS":
                        panScreenSaver.Visible = true;
                        panScreenSaver.BringToFront();
                        break;
                case "SYSTEM ACCOUNTS":
                        panSystemAccount.Visible = true;
                        panSystemAccount.BringToFront();
                        break;
                case "USER ACCOUNTS":
                        panUserAccount.Visible = true;
                        panUserAccount.BringToFront();
                        break;
                case "DOMAIN LOGON":
                        panDomainLogon.Visible = true;
                        panDomainLogon.BringToFront();
                        break;
                case "APPLICATION":
                        panApplication.Visible = true;
                        panApplication.BringToFront();
                        break;
                default:
                        lblSoftNavigateTree.Visible = true;
                        lblSoftNavigateTree.BringToFront();
                        break;
            }
        }

        /// <summary>
        /// System tree view control after select method.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">SelectEventArgs</param>
        private void tvSoftware_AfterSelect(Object sender, SelectEventArgs e)
        {
            // If the selection was cleared and no node is selected, the panels are left unchanged.
            if (tvSoftware.SelectedNodes.Count == 0) return;

            UltraTreeNode objSelectedNode = tvSoftware.SelectedNodes[0];
            // Root nodes, meaning the miscellaneous folder and the manufacturer folders, have no
            // panel of their own. Passing "" falls to the default case and shows the hint.
            if (objSelectedNode.Level == 0)
            {
                ShowHideSoftwarePanel("");
                return;
            }
            
            // The match uses the exact, case-sensitive node text, so these six strings must equal
            // the captions built in LoadTree_Software. Each selection runs a fresh database query
            // for its list.
            switch(objSelectedNode.Text)
            {
                case "MICROSOFT HOTFIX":  
                    ShowHideSoftwarePanel("MICROSOFT HOTFIX");
                    DisplayHotfixList(lngWorkstationID);
                    break;
                    
                case "PRODUCT KEYS":  
                    ShowHideSoftwarePanel("PRODUCT KEYS");
                    DisplayProductKeyList(lngWorkstationID);
                    break;
                    
                case "SCREEN SAVERS":  
                    ShowHideSoftwarePanel("SCREEN SAVERS");
                    DisplayScreenSaverList(lngWorkstationID);
                    break;
                    
                case "SYSTEM ACCOUNTS":
                    ShowHideSoftwarePanel("SYSTEM ACCOUNTS");
                    DisplaySystemAccountList(lngWorkstationID);
                    break;
                    
                case "USER ACCOUNTS":
                    ShowHideSoftwarePanel("USER ACCOUNTS");
                    DisplayUserAccountList(lngWorkstationID);
                    break;
                    
                case "DOMAIN LOGON":
                    ShowHideSoftwarePanel("DOMAIN LOGON");
                    DisplayDomainLogonList(lngWorkstationID);
                    break;

                // Any other child node is treated as an application. Its DataKey holds the
                // application ID, and Convert.ToInt64 throws if that key is not numeric; no
                // handler here catches it.
                default:
                    ShowHideSoftwarePanel("APPLICATION");
                    DataTable dtbApplication = GetApplication(lngWorkstationID, Convert.ToInt64(objSelectedNode.DataKey));
                    
                    // When no row comes back, the four text boxes keep whatever the previously
                    // selected application showed.
                    if (dtbApplication != null && dtbApplication.Rows.Count > 0)
                    {
                        // The manufacturer text is trimmed and upper-cased before the comparison,
                        // so " Manufacturer Unknown " is displayed as "UNKNOWN".
                        if (dtbApplication.Rows[0]["SOFTWARE_APPLICATION_VALUE_CAPTION_MANUFACTURER"].ToString().ToUpper().Trim() == "MANUFACTURER UNKNOWN")
                        {
                            txtSoftManufacturer.Text = "UNKNOWN";
                        }
                        else
                        {
                            txtSoftManufacturer.Text = dtbApplication.Rows[0]["SOFTWARE_APPLICATION_VALUE_CAPTION_MANUFACTURER"].ToString();    
                        }
                        txtSoftName.Text= dtbApplication.Rows[0]["SOFTWARE_APPLICATION_VALUE_CAPTION_PRODUCT"].ToString();
                        txtSoftVersion.Text= dtbApplication.Rows[0]["SOFTWARE_APPLICATION_VALUE_CAPTION_VERSION"].ToString();
                        txtSoftStatus.Text = dtbApplication.Rows[0]["SOFTWARE_APPLICATION_VALUE_CAPTION_STATUS"].ToString();
                    }
                    break;
            }
        }
        /// <summary>
        /// When a node is expanded, for tvew  control
        /// the left image is changed for that node.
        /// </summary>
        private void tvSoftware_AfterExpand(Object sender, NodeEventArgs e)
        {
            // Only nodes with children switch to the open-folder icon. Clearing first means the
            // new image replaces the old one instead of being added beside it.
            if (e.TreeNode.HasNodes)
            {
                e.TreeNode.LeftImages.Clear();
                e.TreeNode.LeftImages.Add(GetImage("image_folder_open"));
            }
        }

        /// <summary>
        /// When a node is collapsed, for tvew  control
        /// the left image is changed for that node.
        /// </summary>
        private void tvSoftware_AfterCollapse(Object sender, NodeEventArgs e)
        {
            // Collapsing restores the closed-folder icon on parent nodes and leaves leaf bullets
            // untouched.
            if (e.TreeNode.HasNodes)
            {
                e.TreeNode.LeftImages.Clear();
                e.TreeNode.LeftImages.Add(GetImage("image_folder_closed"));
            }
        }
        #endregion

        #region HOTFIX

        /// <summary>
        /// Initialize the Hotfix screen.
        /// </summary>
        private void InitializeHotfixValues()
        {
            // Each row holds three entries: the column key, a numeric string passed on through
            // FormatDataGrid, and a type name for Type.GetType. The key serves as the DataTable
            // column name, the grid column lookup and the caption lookup.
            arrHotfixTableInfo[0, 0] = "SOFTWARE_HOTFIX_COLUMN_HEADER_CAPTION_NAME";
            arrHotfixTableInfo[0, 1] = "166";
            arrHotfixTableInfo[0, 2] = "System.String";

            arrHotfixTableInfo[1, 0] = "SOFTWARE_HOTFIX_COLUMN_HEADER_CAPTION_KEY";
            arrHotfixTableInfo[1, 1] = "107";
            arrHotfixTableInfo[1, 2] = "System.String";

            arrHotfixTableInfo[2, 0] = "SOFTWARE_HOTFIX_COLUMN_HEADER_CAPTION_INFO";
            arrHotfixTableInfo[2, 1] = "214";
            arrHotfixTableInfo[2, 2] = "System.String";

            // The count is the upper bound of the first dimension plus one, which is 3 here. It
            // bounds every hotfix loop, so if this method has not run first, those loops do
            // nothing and no columns are created.
            intTotalHotfixFields = arrHotfixTableInfo.GetUpperBound(0) + 1;
        }

        private void dgHotfix_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            for (int i =0; i < intTotalHotfixFields; i++)
            {
                // Each header caption is replaced by the static label text looked up with the
                // column key. This only works if the bound table's columns carry exactly these
                // keys, which DisplayHotfixList ensures.
                dgHotfix.DisplayLayout.Bands[0].Columns[arrHotfixTableInfo[i, 0]].Header.Caption = GetStaticLabelText(arrHotfixTableInfo[i, 0]);
            }
        }

        #region Display the Hotfix List in the Datagrid
        private void DisplayHotfixList(Int64 WorkstationID)
        {
            IDataReader reader = null;;

            try
            {
                DataTable dtbList = new DataTable();
                string strReaderValue = "";
                
                //Configure the table column header and create the columns for 
                //containing data.
                for (int i=0; i < intTotalHotfixFields; i++)
                {
                    // Type.GetType("System.String") gives the string type, so every hotfix column
                    // holds text.
                    dtbList.Columns.Add(arrHotfixTableInfo[i,0], Type.GetType(arrHotfixTableInfo[i,2]));
                }
                
                int lngCounter = 0;
                DataRow drow;

                objWksManager = new WorkstationManager();
                // Reader fields are read by position, so the i-th field the query returns must
                // match the i-th row of arrHotfixTableInfo.
                reader = objWksManager.SearchHotfix(WorkstationID);

                while (reader.Read())
                {
                    lngCounter = lngCounter + 1;
                    drow = dtbList.NewRow();
                    for(int i = 0; i < intTotalHotfixFields; i++)
                    {
                        //Check for null values
                        if (reader[i] == System.DBNull.Value)
                        {
                            // A database null becomes an empty string, so cells never hold DBNull.
                            strReaderValue = "";
                        }
                        else
                        {
                            strReaderValue = reader[i].ToString();

                            //Process Caption field
                            if (i == 2) //Hotfix Caption
                            {
                                // For the caption field, only the text from "InstalledBy" onward
                                // is kept, and only when it occurs after the first character. For
                                // example, "Update InstalledBy: name" becomes "InstalledBy: name".
                                // When the text is absent (-1) or begins the string (0), the cell
                                // is blank.
                                int intStartPos = strReaderValue.IndexOf("InstalledBy");
                                if (intStartPos > 0)
                                {
                                    strReaderValue = strReaderValue.Substring(intStartPos);
                                }
                                else
                                {
                                    strReaderValue = "";
                                }
                            }
                        }
                        // The value is stored under the column key, not by position, so the table
                        // columns must have been created from the same array.
                        drow[arrHotfixTableInfo[i, 0]]=strReaderValue;
                    }
                    dtbList.Rows.Add(drow);
                }

                reader.Close();

                // The grid is bound before the key column is styled, because the grid column
                // exists only after binding.
                dgHotfix.DataSource = dtbList;
                dgHotfix.DataBind();

                // Row 1 of the array is the key column, and it is styled as a link cell.
                UltraGridColumn cln = dgHotfix.DisplayLayout.Bands[0].Columns[arrHotfixTableInfo[1,0]];
                cln.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.URL;
                
                // The formatted link editor treats the cell value as a URL and underlines it on
                // hover. Its click goes through LinkKbase to LaunchKBUrl, and a new editor is
                // attached on every load.
                FormattedLinkEditor flek = new FormattedLinkEditor(false);
                flek.TreatValueAs = TreatValueAs.URL;
                flek.UnderlineLinks = UnderlineLink.WhenHovered;
                flek.LinkClicked += new LinkClickedEventHandler(LinkKbase);

                cln.Editor = flek;
                cln.CellButtonAppearance.TextHAlign = HAlign.Center;    
    
                // FormatDataGrid runs last and applies the array's settings and the form name to
                // the bound grid.
                dgHotfix.FormatDataGrid(arrHotfixTableInfo, gstrFormName);
            }
            catch( Exception ex) 
            {
                // Any failure while querying or binding is logged and shown to the user, and the
                // grid keeps whatever it displayed before.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "DisplayHotfixList");
            }
        }

        private void LinkKbase(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            LaunchKBUrl();
        }

        #endregion

        #region Launch Kbase URL

        private void dgHotfix_CellButtonClick(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // A cell button click opens the same page as clicking the link text.
            LaunchKBUrl();
        }

        /// <summary>
        /// Open a browser to the Microsoft Knowledge Base page for a Q number - KB number 
        /// defines a unique page on the web.
        /// </summary>
        /// <see cref="WorkstationDetail">WorkstationDetail</see>
        private void LaunchKBUrl()
        {
            try
            {
                // The key is read from the active row's cell. If no row is active, ActiveRow is
                // null, and the resulting exception is caught below.
                string strKB = dgHotfix.Rows[dgHotfix.ActiveRow.Index].Cells[arrHotfixTableInfo[1, 0]].Text;
                // Lower-casing lets the prefix checks match either case.
                if (strKB != "") strKB = strKB.ToLower();
                
                // Each check strips a leading letter prefix. For example, "KB123456" becomes
                // "kb123456" and then "123456", and "Q123456" becomes "123456". Replace drops
                // every occurrence of the letters, not only the leading one, so the IndexOf test
                // only decides whether the replacement runs.
                if (strKB.IndexOf("kb") == 0) strKB = strKB.Replace("kb", "");
                if (strKB.IndexOf("q") == 0) strKB = strKB.Replace("q", "");
                if (strKB.IndexOf("g") == 0) strKB = strKB.Replace("g", "");
                if (strKB.IndexOf("s") == 0) strKB = strKB.Replace("s", "");

                // The remaining text is appended as the query value of the knowledge-base address,
                // so an empty key produces an address with no ID.
                string strUrl = "http://support.microsoft.com/?kbid=" + strKB;

                // The page opens in a separate browser process that is named explicitly in the
                // call, not in the system's default browser.
                System.Diagnostics.Process.Start("IExplore.exe", strUrl);
            }
            catch (Exception ex)
            {
                // Errors here are only logged, without a message box, so a failed click shows
                // nothing to the user.
                ErrorLogger.LogError(ex.ToString(), "HotfixList", "LaunchKBUrl()");
            }
        }

        #endregion
        #endregion

        #region SCREEN SAVER
        /// <summary>
        /// Initialize the screen saver values.
        /// </summary>
        private void InitializeScreenSaverValues()
        {
            // The screen saver grid has two text columns, name and file name, each described by
            // key, numeric setting and type name.
            arrScreenSaverTableInfo[0, 0] = "SOFTWARE_SCREENSAVER_COLUMN_HEADER_CAPTION_NAME";
            arrScreenSaverTableInfo[0, 1] = "245";
            arrScreenSaverTableInfo[0, 2] = "System.String";

            arrScreenSaverTableInfo[1, 0] = "SOFTWARE_SCREENSAVER_COLUMN_HEADER_CAPTION_FILENAME";
            arrScreenSaverTableInfo[1, 1] = "260";
            arrScreenSaverTableInfo[1, 2] = "System.String";

            // Two rows give a count of 2, which bounds the screen saver loops.
            intTotalScreenSaverFields = arrScreenSaverTableInfo.GetUpperBound(0) + 1;
        }

        private void dgScreenSaver_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            for (int i = 0; i < intTotalScreenSaverFields; i++)
            {
                // The headers take their captions from label text looked up by column key, as on
                // the hotfix grid.
                dgScreenSaver.DisplayLayout.Bands[0].Columns[arrScreenSaverTableInfo[i, 0]].Header.Caption = GetStaticLabelText(arrScreenSaverTableInfo[i, 0]);
            }
        }
        /// <summary>
        /// Display the Screen Savers in the Datagrid
        /// </summary>
        private void DisplayScreenSaverList(Int64 WorkstationID)
        {
            try
            {
                DataTable dtbList = new DataTable();

                //Configure the table column header and create the columns for 
                //containing data.
                for (int i=0; i < intTotalScreenSaverFields; i++)
                {
                    // The table columns are named by the same keys that InitializeLayout looks up.
                    dtbList.Columns.Add(arrScreenSaverTableInfo[i,0], Type.GetType(arrScreenSaverTableInfo[i,2]));
                }
                
                int lngCounter = 0;
                DataRow drow;
                IDataReader reader = null;

                objWksManager = new WorkstationManager();
                // A new manager replaces the shared field, and its reader fields are matched to
                // the array rows by position.
                reader = objWksManager.SearchScreenSaver(WorkstationID);

                while (reader.Read())
                {
                    lngCounter = lngCounter + 1;
                    drow = dtbList.NewRow();
                    for(int i = 0; i < intTotalScreenSaverFields; i++)
                    {
                        //Check for null values
                        if (reader[i] == System.DBNull.Value)
                        {
                            // Null fields become empty strings, and the values are copied
                            // unchanged, with none of the trimming done for hotfix captions.
                            drow[arrScreenSaverTableInfo[i,0]] = "";
                        }
                        else
                        {
                            drow[arrScreenSaverTableInfo[i, 0]] = reader[i].ToString();
                        }
                    }
                    dtbList.Rows.Add(drow);
                }

                reader.Close();

                // Binding must come before FormatDataGrid, which styles the grid's existing
                // columns.
                dgScreenSaver.DataSource = dtbList;
                dgScreenSaver.DataBind();

                dgScreenSaver.FormatDataGrid(arrScreenSaverTableInfo, gstrFormName);
            }
            catch( Exception ex) 
            {
                // Failures are logged and shown, and the screen saver grid keeps its earlier
                // contents.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "DisplayScreenSaverList");
            }
        }
        #endregion

        #region PRODUCT KEY
        /// <summary>
        /// Initialize the product key values.
        /// </summary>
        private void InitializeProductkeyValues()
        {
            // The product key grid has four text columns: manufacturer, product, version and key.
            arrProductKeyTableInfo[0, 0] = "SOFTWARE_PRODUCTKEY_COLUMN_HEADER_CAPTION_MANUFACTURER";
            arrProductKeyTableInfo[0, 1] = "100";
            arrProductKeyTableInfo[0, 2] = "System.String";

            arrProductKeyTableInfo[1, 0] = "SOFTWARE_PRODUCTKEY_COLUMN_HEADER_CAPTION_PRODUCT";
            arrProductKeyTableInfo[1, 1] = "157";
            arrProductKeyTableInfo[1, 2] = "System.String";

            arrProductKeyTableInfo[2, 0] = "SOFTWARE_PRODUCTKEY_COLUMN_HEADER_CAPTION_VERSION";
            arrProductKeyTableInfo[2, 1] = "112";
            arrProductKeyTableInfo[2, 2] = "System.String";

            arrProductKeyTableInfo[3, 0] = "SOFTWARE_PRODUCTKEY_COLUMN_HEADER_CAPTION_KEY";
            arrProductKeyTableInfo[3, 1] = "137";
            arrProductKeyTableInfo[3, 2] = "System.String";

            // Four rows give a count of 4 for the product key loops.
            intTotalProductKeyFields = arrProductKeyTableInfo.GetUpperBound(0) + 1;
        }

        private void dgProductkey_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            for (int i = 0; i < intTotalProductKeyFields; i++)
            {
                // Captions come from the same key lookup, which relies on the column keys set in
                // InitializeProductkeyValues.
                dgProductkey.DisplayLayout.Bands[0].Columns[arrProductKeyTableInfo[i, 0]].Header.Caption = GetStaticLabelText(arrProductKeyTableInfo[i, 0]);
            }
        }
        /// <summary>
        /// Display the Product Keys in the Datagrid
        /// </summary>
        private void DisplayProductKeyList(Int64 WorkstationID)
        {
            try
            {
                DataTable dtbList = new DataTable();
                
                //Configure the table column header and create the columns for 
                //containing data.
                for (int i=0; i < intTotalProductKeyFields; i++)
                {
                    dtbList.Columns.Add(arrProductKeyTableInfo[i,0], Type.GetType(arrProductKeyTableInfo[i,2]));
                }
                
                int lngCounter = 0;
                DataRow drow;

                IDataReader reader = null;

                objWksManager = new WorkstationManager();
                // The query's field order must follow the four array rows, because fields are read
                // by position.
                reader = objWksManager.SearchProductKey(WorkstationID);

                while (reader.Read())
                {
                    lngCounter = lngCounter + 1;
                    drow = dtbList.NewRow();
                    for(int i = 0; i < intTotalProductKeyFields; i++)
                    {
                        //Check for null values
                        if (reader[i] == System.DBNull.Value)
                        {
                            // Null fields become empty strings before the row is added.
                            drow[arrProductKeyTableInfo[i, 0]] = "";
                        }
                        else
                        {
                            drow[arrProductKeyTableInfo[i, 0]] = reader[i].ToString();
                        }
                    }
                    dtbList.Rows.Add(drow);
                }

                reader.Close();

                dgProductkey.DataSource = dtbList;
                dgProductkey.DataBind();

                // Formatting runs after binding, so the bound columns exist when the array's
                // settings are applied.
                dgProductkey.FormatDataGrid(arrProductKeyTableInfo, gstrFormName);
            }
            catch( Exception ex) 
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "DisplayProductKeyList");
            }
        }
        #endregion

        #region SYSTEM ACCOUNT
        /// <summary>
        /// Initialize the system account values.
        /// </summary>
        private void InitializeSystemAccountValues()
        {
            // The system account grid has two text columns, account and information.
            arrSystemAccountTableInfo[0, 0] = "SOFTWARE_SYSTEMACCOUNT_COLUMN_HEADER_CAPTION_ACCOUNT";
            arrSystemAccountTableInfo[0, 1] = "221";
            arrSystemAccountTableInfo[0, 2] = "System.String";

            arrSystemAccountTableInfo[1, 0] = "SOFTWARE_SYSTEMACCOUNT_COLUMN_HEADER_CAPTION_INFO";
            arrSystemAccountTableInfo[1, 1] = "283";
            arrSystemAccountTableInfo[1, 2] = "System.String";

            // Two rows give a count of 2 for the system account loops.
            intTotalSystemAccountFields = arrSystemAccountTableInfo.GetUpperBound(0) + 1;
        }

        private void dgSystemAccount_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            for (int i = 0; i < intTotalSystemAccountFields; i++)
            {
                dgSystemAccount.DisplayLayout.Bands[0].Columns[arrSystemAccountTableInfo[i, 0]].Header.Caption = GetStaticLabelText(arrSystemAccountTableInfo[i, 0]);
            }
        }

        /// <summary>
        /// Display the System Accounts in the Datagrid
        /// </summary>
        private void DisplaySystemAccountList(Int64 WorkstationID)
        {
            try
            {
                DataTable dtbList = new DataTable();
                
                //Configure the table column header and create the columns for 
                //containing data.
                for (int i=0; i < intTotalSystemAccountFields; i++)
                {
                    dtbList.Columns.Add(arrSystemAccountTableInfo[i,0], Type.GetType(arrSystemAccountTableInfo[i,2]));
                }
                
                int lngCounter = 0;
                DataRow drow;
                
                IDataReader reader = null;

                objWksManager = new WorkstationManager();
                // Reader fields map by position to the two array rows, and a new manager replaces
                // the shared field.
                reader = objWksManager.SearchSystemAccount(WorkstationID);

                while (reader.Read())
                {
                    lngCounter = lngCounter + 1;
                    drow = dtbList.NewRow();
                    for(int i = 0; i < intTotalSystemAccountFields; i++)
                    {
                        //Check for null values
                        if (reader[i] == System.DBNull.Value)
                        {
                            // Null fields become empty strings, so every cell holds text.
                            drow[arrSystemAccountTableInfo[i, 0]] = "";
                        }
                        else
                        {
                            drow[arrSystemAccountTableInfo[i, 0]] = reader[i].ToString();
                        }
                    }
                    dtbList.Rows.Add(drow);
                }

                reader.Close();

                dgSystemAccount.DataSource = dtbList;
                dgSystemAccount.DataBind();

                // Formatting follows binding, as in the other lists.
                dgSystemAccount.FormatDataGrid(arrSystemAccountTableInfo, gstrFormName);
            }
            catch( Exception ex) 
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "DisplaySystemAccountList");
            }
        }
        #endregion

        #region USER ACCOUNT
        /// <summary>
        /// Initialize the user account values.
        /// </summary>
        private void InitializeUserAccountValues()
        {
            // The user account grid uses the same two-column shape as the system account grid,
            // with its own caption keys.
            arrUserAccountTableInfo[0, 0] = "SOFTWARE_USERACCOUNT_COLUMN_HEADER_CAPTION_ACCOUNT";
            arrUserAccountTableInfo[0, 1] = "221";
            arrUserAccountTableInfo[0, 2] = "System.String";

            arrUserAccountTableInfo[1, 0] = "SOFTWARE_USERACCOUNT_COLUMN_HEADER_CAPTION_INFO";
            arrUserAccountTableInfo[1, 1] = "283";
            arrUserAccountTableInfo[1, 2] = "System.String";

            // Two rows give a count of 2 for the user account loops.
            intTotalUserAccountFields = arrUserAccountTableInfo.GetUpperBound(0) + 1;
        }

        private void dgUserAccount_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            for (int i = 0; i < intTotalUserAccountFields; i++)
            {
                // Header captions are looked up by the user account column keys, so the bound
                // table must use exactly these names.
                dgUserAccount.DisplayLayout.Bands[0].Columns[arrUserAccountTableInfo[i, 0]].Header.Caption = GetStaticLabelText(arrUserAccountTableInfo[i, 0]);
            }
        }
        #endregion
    }
}
