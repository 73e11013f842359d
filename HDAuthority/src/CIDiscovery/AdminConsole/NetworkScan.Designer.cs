#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace Garrario.HelpDesk.CIDiscovery.AdminConsole {
    public partial class NetworkScan : NetworkScanBase {
        private void CheckAuditActionAvailability() {
            bool isAuditActionAvailable, isAugmentScheduleActionAvailable;
            //Show...Now buttons for Audit and Add Devices to Schedule actions
            lock (grpDeviceGrid) {
                isAuditActionAvailable = allowAudit && 0 < intSelectedDevices;
                isAugmentScheduleActionAvailable = allowAugmentSchedule && 0 < intSelectedDevices;
                btnAuditNow.Enabled = isAuditActionAvailable;
                btnAddDevicesToSchedule.Enabled = isAugmentScheduleActionAvailable;
                tmMenuTools.Tools["toolAudit"].SharedProps.Enabled = isAuditActionAvailable;
                tmMenuTools.Tools["toolScheduleDevices"].SharedProps.Enabled = isAugmentScheduleActionAvailable;
            }
        }


        private System.Windows.Forms.DialogResult CheckAuditLicenseLimitations() {
            int countOfNewAudits = 0;

            Infragistics.Win.UltraWinGrid.UltraGridCell cellAudit;
            object cellValue, inStorageAssetID;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in deviceGrid.Rows) {
                if (!row.IsFilteredOut) {
                    cellAudit = row.Cells["Audit"];
                    if (!cellAudit.Hidden) {
                        cellValue = cellAudit.Value;
                        if (DBNull.Value != cellValue && Convert.ToBoolean(cellValue)) {
                            inStorageAssetID = ((Infragistics.Win.UltraWinDataSource.UltraDataRow)row.ListObject)["AssetID"];
                            if (null == inStorageAssetID || 1 > (Convert.ToInt32(inStorageAssetID))) {
                                ++countOfNewAudits;
                            }
                        }
                    }
                }
            }

            string querySmCount = "SELECT COUNT(*) FROM [ASSETS] WHERE [AT_ASSET_TYPE_ID] = -1";
            Garrario.Common.NativeData.DbClient dbClient = new Garrario.Common.NativeData.DbClient();
            int countSmAssets = (int)dbClient.ExecuteScalar(querySmCount);
            int countCidAssetsAllowed = 0;
            Garrario.HelpDesk.BusCommon.SysParms sp = new Garrario.HelpDesk.BusCommon.SysParms();
            Garrario.HelpDeskBus.LicenseManager.GarrarioLicense kl = new Garrario.HelpDeskBus.LicenseManager.GarrarioLicense();
            string key1 = sp.GetSystemParm("LD", 1);
            string key2 = sp.GetSystemParm("LD", 2);
            string key3 = sp.GetSystemParm("LD", 3);
            string key4 = sp.GetSystemParm("LD", 4);
            kl.Init(key1.Trim(), key2.Trim(), key3.Trim(), key4);
            countCidAssetsAllowed = kl.GetOption("CID");

            DialogResult dlgResult = DialogResult.OK;
            int totalCidAssets = countSmAssets + countOfNewAudits;
            if (totalCidAssets > countCidAssetsAllowed) {
                int overLimitBy = totalCidAssets - countCidAssetsAllowed;
                string message = "The audits you have selected will exceed your license limit by "+overLimitBy+" computer(s)." + Environment.NewLine
                                + "Your license only supports " + countCidAssetsAllowed + " audited computers." + Environment.NewLine
                                + Environment.NewLine
                                + "Click \"OK\" to continue and import as many audits as possible." + Environment.NewLine
                                + "Click \"Cancel\" to cancel this action and edit your selection.";
                dlgResult = MessageBox.Show(this, message, "License limitations", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
            return dlgResult;
        }


        private void deviceData_InitializeDataRow(object sender, Infragistics.Win.UltraWinDataSource.InitializeDataRowEventArgs e) {
            if (!bInLoadingPreviousScan) {
                this.UpdateWorkstationReferenceData(e.Row);
            }
        }


        private void deviceGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
            // The following code apparently eliminates the bug
            // where the row's ListObject is non-null but the row
            // is showing a "Rogue row bug."
            if (-1 < e.Cell.Row.Index) {//if it's not the FilterRow...
                deviceGrid.Rows.FilterRow.ApplyFilters();
            }
        }

        private void deviceGrid_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e) {
            deviceGrid.DataBind();
        }

        private void deviceGrid_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e) {
            RefreshSelectedAuditCount();
        }

        private void deviceGrid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
            // If user is checking or un-checking an audit box
            if (-1 < e.Cell.Row.Index && "Audit" == e.Cell.Column.Key) { //if not the FilterRow...
                if (Convert.ToBoolean(e.Cell.EditorResolved.Value)) {
                    IncrementSelectedDevices(+1);
                } else {
                    IncrementSelectedDevices(-1);
                }

                CheckAuditActionAvailability(); //Show...Now buttons for Audit and Add Devices to Schedule actions
            }
        }

        private void deviceGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e) {
            Infragistics.Win.UltraWinGrid.UltraGridCell IPAddressCell = e.Row.Cells["IP Address"];
            string displayedIPAddress = IPAddressCell.Value.ToString();
            if ("Unknown" == displayedIPAddress) {
                e.Row.Appearance.ForeColor = System.Drawing.Color.Gray;
                Infragistics.Win.UltraWinGrid.UltraGridCell cell = e.Row.Cells["Audit"];
                cell.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
                cell.Appearance.ForeColor = System.Drawing.Color.White;
                cell.Hidden = true;
            }else if (string.IsNullOrEmpty(e.Row.Cells["Audit Status"].Value.ToString())) {
                //check for an active audit
                DeviceKey key = new DeviceKey(e.Row.Cells["Name"].Value.ToString(), e.Row.Cells["Domain"].Value.ToString(), e.Row.Cells["IP Address"].Value.ToString());
                lock (activeAuditContextsByDeviceKey) {
                    if (activeAuditContextsByDeviceKey.ContainsKey(key)) {
                        ActiveAuditContext ctx = activeAuditContextsByDeviceKey[key];
                        ctx.ActiveDataRow = (Infragistics.Win.UltraWinDataSource.UltraDataRow)e.Row.ListObject;
                        this.UpdateAuditStatusRow(key, ctx.LastStatusEvent);
                    }
                }
            }

            this.ValidateGridRowLink(e.Row);
        }

        private void IncrementSelectedDevices(int delta) {
            lock (grpDeviceGrid) {
                int newValue = intSelectedDevices + delta;
                this.SetSelectedDevices(newValue);
            }
        }

        private void lnkNameLinkEditor_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
            Infragistics.Win.UltraWinGrid.UltraGridCell cell = (Infragistics.Win.UltraWinGrid.UltraGridCell)e.Context;
            int assetID = Convert.ToInt32(((Infragistics.Win.UltraWinDataSource.UltraDataRow)cell.Row.ListObject)["AssetID"]);

            if (0 < assetID) {
                //Verify that the asset record has not been deleted
                Garrario.Common.NativeData.DbClient dbClient = new Garrario.Common.NativeData.DbClient();
                string lookupAssetExistenceQuery = "SELECT COUNT(*) FROM ASSETS WHERE AT_ASSET_ID = " + assetID;
                object assetExists = dbClient.ExecuteScalar(lookupAssetExistenceQuery);
                if (null == assetExists || DBNull.Value == assetExists || 0 == Convert.ToInt32(assetExists)) {
                    //The referenced asset has been deleted... reset it
                    this.UpdateWorkstationReferenceData((Infragistics.Win.UltraWinDataSource.UltraDataRow)cell.Row.ListObject);
                    assetID = Convert.ToInt32(((Infragistics.Win.UltraWinDataSource.UltraDataRow)cell.Row.ListObject)["AssetID"]);
                }

                if (0 < assetID) {
                    this.OnAssetViewRequested(new EntityEventArgs(assetID));
                } else {
                    MessageBox.Show(this,
                        "This computer's asset record could not be found." + Environment.NewLine + "It may have been deleted.",
                        "Asset Could Not Be Found",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
        }

        private void DomainsComplete() {
            #region Prime the domain control with the last known domain
            Garrario.HelpDeskBus.CommonTools.IniFile toolIni = new Garrario.HelpDeskBus.CommonTools.IniFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "WinSettings.ini"));

            string lastScanCriteria = toolIni.IniReadValue("NetworkScan", "LastScanCriteria");
            if (lastScanCriteria.StartsWith("d")) {
                rdbDomain.Checked = true;
                string domainName = IniDecode(lastScanCriteria.Split(',')[1]);
                foreach (System.DirectoryServices.ActiveDirectory.Domain d in cboDomain.Items) {
                    if (d.Name == domainName)
                        cboDomain.SelectedItem = d;
                }
            }
            #endregion

            if (0 < cboDomain.Items.Count) {
                if (null == cboDomain.SelectedItem) {
                    cboDomain.SelectedItem = cboDomain.Items[0];
                }
                rdbDomain.Enabled = btnScan.Enabled;
                rdbIPRange.Enabled = rdbDomain.Enabled;
                cboDomain.Enabled = btnScan.Enabled && rdbDomain.Checked;
                fromIPEditBox.Enabled = btnScan.Enabled && rdbIPRange.Checked;
                toIPEditBox.Enabled = btnScan.Enabled && rdbIPRange.Checked;
                pbScanProgress.Enabled = !btnScan.Enabled;
                btnScan.Enabled = true;
            }
        }

        private void fromIPEditBox_ValueChanged(object sender, System.EventArgs e) {
            this.toIPEditBox.Value = this.fromIPEditBox.Value;
        }

        private string IniDecode(string value) { //For AMPersand and COMMA
            return value.Replace("&comma;", ",").Replace("&amp;", "&");
        }

        private string IniEncode(string value) { //For AMPersand and COMMA
            return value.Replace("&", "&amp;").Replace(",", "&comma;");
        }

        private void IPEditBox_Leave(object sender, System.EventArgs e) {
            Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit IPEditBox = (Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender;
            IPEditBox.Text = IPStringEmptyByteCheck(IPEditBox.Text);
        }

        private string IPStringEmptyByteCheck(string ipString) {
            string[] byteGroup = ipString.Split('.');

            for (int i = 0; i < byteGroup.Length; ++i) {
                if (string.IsNullOrEmpty(byteGroup[i])) { //Empty string
                    byteGroup[i] = "0";
                } else if (!byteGroup[i].Equals("0")) { //If not empty "0", which is the minimum needed
                    byteGroup[i] = byteGroup[i].TrimStart('0'); //Strip leading zero (027 => 27)
                    if (byteGroup[i].Length == 0) {
                        byteGroup[i] = "0";
                    }
                }
            }

            return string.Join(".", byteGroup);
        }

        private void LoadTextFromResourceFile() {
            lblChooseComputer.Text = GetDBLabelText("AUDIT_SERVICE_CHOOSE_COMPUTER_NAME_LABEL");
            btnRemoveGroupBy.Text = GetDBLabelText("RESET_GROUP_BY_COLUMNS");

            string titleText = GetDBLabelText("GARRARIO.HELPDESK.CIDISCOVERY.ADMINCONSOLE.NETWORKSCAN.SCHEDULESCANTOOLTIPTITLE");
            string tipText = GetDBLabelText("GARRARIO.HELPDESK.CIDISCOVERY.ADMINCONSOLE.NETWORKSCAN.SCHEDULESCANTOOLTIPINFO");
            tipText = tipText.Replace(@"\n", System.Environment.NewLine);

            ttmHelpToolTips.SetUltraToolTip(
                this.pbxAddScanToScheduleInfo,
                new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(
                    tipText,
                    Infragistics.Win.ToolTipImage.Info,
                    titleText,
                    Infragistics.Win.DefaultableBoolean.True
                )
            );
        }

        private void NetworkScan_Disposed(object sender, EventArgs e) {
            // Runs once: Mono disposes a closed MDI child twice (its MDI client, then the close).
            this.Disposed -= new EventHandler(NetworkScan_Disposed);
            //Stop worker threads and clear references
            thrProgressUpdater.Abort();
            this.frmNewScheduleDialog.Dispose();
            this.frmChooseScheduleDialog.Dispose();
            this.frmNewScheduleDialog = null;
            this.frmChooseScheduleDialog = null;

            this.deviceReader.StopReadDevices();
            this.domainSearcher.StopDomainSearch();
            auditWorkerPool.Dispose();
            persistScheduleWorker.Dispose();
            saveLastScanWorker.Dispose();
            this.ipDeviceReader.Dispose();
            this.domainDeviceReader.Dispose();
        }

        /// <summary>
        /// Alert the user, but still prevent form close if audits are pending, unless user specifically
        /// chooses to discard all unfinished audits.
        /// </summary>
        private void NetworkScan_FormClosing(object sender, FormClosingEventArgs e) {
            bool cancelClose;
            lock (activeAuditContextsByDeviceKey) {
                cancelClose = false;
                if (0 < activeAuditContextsByDeviceKey.Count) {
                    if (System.Windows.Forms.DialogResult.No == MessageBox.Show(this,
                            "Closing Network Scan window will terminate any audits that are currently running. Are you sure you want to close this window?",
                            "Network Scan", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                        cancelClose = true;
                    }
                }
                if (cancelClose) {
                    e.Cancel = true;
                } else {
                    //Ensure that we have our temp dir for getting at the log and result files
                    string cacheFilePath = System.IO.Path.Combine(Application.StartupPath, "AuditCache");
                    if (!System.IO.Directory.Exists(cacheFilePath))
                        System.IO.Directory.CreateDirectory(cacheFilePath);

                    SaveDeviceData();
                }
            }
        }

        private void NetworkScan_Load(object sender, EventArgs e) {
            this.LoadTextFromResourceFile();

            Garrario.HelpDeskBus.Audit.Credentials creds = Garrario.HelpDeskBus.Audit.AuditManager.GetDefaultCredentials();
            this.domainSearcher.Credentials = creds;

            this.domainSearcher.BeginDomainSearch();
            lock (pbScanProgress) {
                pbScanProgress.Value = 0;
            }

            // Disable audits and schedules for users without permission
            if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.Schedules.Access")) {
                btnAddScanToSchedule.Enabled = false;
                btnAddDevicesToSchedule.Enabled = false;
                tabs.Tabs[1].Enabled = false; //'Scheduled' tab
            } else {
                //HDAsset.Schedules.Assign or CIDiscovery.Schedules.Add
                allowAugmentSchedule = Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.Schedules.Assign") || Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("CIDiscovery.Schedules.Add");
                allowDeleteSchedule = Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.Schedules.Delete");
                allowEditSchedule = Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.Schedules.Edit");
            }
            allowAudit = Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.Audits.Perform");

            CheckAuditActionAvailability();
        }

        private void NetworkScan_Move(object sender, EventArgs e) {
            // Fixes force form off screen bug.
            if (this.Location.Y < 0) {
                this.Top = 0;
            }
        }

        private void rdbIPRange_CheckedChanged(object sender, EventArgs e) {
            cboDomain.Enabled = rdbDomain.Checked;
            fromIPEditBox.Enabled = rdbIPRange.Checked;
            lblToIP.Enabled = rdbIPRange.Checked;
            toIPEditBox.Enabled = rdbIPRange.Checked;

            if (rdbIPRange.Checked) {
                this.deviceReader = ipDeviceReader;
                btnScan.Enabled = true;
            } else {
                this.deviceReader = domainDeviceReader;
                if (cboDomain.Text == "") {//Nothing in Domain Text Box
                    btnScan.Enabled = false;
                } else {
                    btnScan.Enabled = true;
                }
            }
        }

        private void scheduleAudit1_ScheduleValueModified(object sender, EventArgs e) {
            if (null != cboSelectSchedule.SelectedItem) {
                this.SetGuiScheduleMode(GuiScheduleMode.AllowScheduleEdit);
                Garrario.HelpDeskBus.DataObjects.AuditSchedule schedule = (Garrario.HelpDeskBus.DataObjects.AuditSchedule)cboSelectSchedule.SelectedItem;
                this.persistScheduleWorker.QueueWorkItem(new System.Threading.WaitCallback(PersistAuditScheduleCallBack), schedule);
            }
        }

        private void SetGuiScheduleMode(GuiScheduleMode mode) {
            cboSelectSchedule.Enabled = GuiScheduleMode.AllowScheduleChange == (mode & GuiScheduleMode.AllowScheduleChange);
            btnDeleteSchedule.Enabled = allowDeleteSchedule && (GuiScheduleMode.AllowScheduleDelete == (mode & GuiScheduleMode.AllowScheduleDelete));
            scheduleAudit1.Enabled = allowEditSchedule && (GuiScheduleMode.AllowScheduleEdit == (mode & GuiScheduleMode.AllowScheduleEdit));
            btnRemoveTargets.Enabled = scheduleAudit1.Enabled && Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.Schedules.Assign");
        }

        private void SetGuiScanMode(bool scanning) { //Scanning or Stopped
            rdbDomain.Enabled = !scanning && 0 < cboDomain.Items.Count;
            rdbIPRange.Enabled = rdbDomain.Enabled; //Always enabled with domain... unless no domain (this will affect mode of IP below)
            cboDomain.Enabled = !scanning && rdbDomain.Checked;
            fromIPEditBox.Enabled = !scanning && rdbIPRange.Checked;
            toIPEditBox.Enabled = !scanning && rdbIPRange.Checked;
            btnScan.Visible = !scanning;
            btnStopScan.Visible = scanning;
            pbScanProgress.Enabled = scanning;
        }

        private void SetSelectedDevices(int newValue) {
            lock (grpDeviceGrid) {
                intSelectedDevices = newValue;
                grpDeviceGrid.Text =   newValue
                                    + " of "
                                    + deviceGrid.DisplayLayout.Rows.FilteredInRowCount
                                    + " selected";
            }
        }

        private void lnkStatusLinkEditor_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
            string msg = ((Infragistics.Win.UltraWinGrid.UltraGridCell)e.Context).Tag.ToString();
            MessageBox.Show(msg, "Error Details");
        }

        private void tabs_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e) {
            this.RefreshSchedules();
        }

        private void toIPEditBox_ValueChanged(object sender, EventArgs e) {
            System.Net.IPAddress fromIP, toIP;
            if (!System.Net.IPAddress.TryParse(IPStringEmptyByteCheck(fromIPEditBox.Text), out fromIP)
                || !System.Net.IPAddress.TryParse(IPStringEmptyByteCheck(toIPEditBox.Text), out toIP)) {
                return;
            }
            ipDeviceReader.FromIP = fromIP;
            ipDeviceReader.ToIP = toIP;

            TimeSpan estTime = ipDeviceReader.ExpectedRunTime;

            if ( estTime > TimeSpan.FromMinutes(2) ) {
                errorProvider1.SetError(toIPEditBox, "This scan may take over " + (long)estTime.TotalMinutes + " minutes to run.\n" +
                "Estimated time: " + estTime.Days + "d " + estTime.Hours + "h " + estTime.Minutes + "m " + estTime.Seconds + "s");
            } else {
                errorProvider1.SetError(toIPEditBox, "");
            }
        }

        private void UpdateAuditStatusRow(DeviceKey deviceKey, Garrario.HelpDeskBus.Audit.AuditStatusEventArgs e) {
            Infragistics.Win.UltraWinDataSource.UltraDataRow drActiveRow = null;

            lock (this.activeAuditContextsByDeviceKey) {
                if (this.activeAuditContextsByDeviceKey.ContainsKey(deviceKey)) {
                    NetworkScan.ActiveAuditContext ctx = this.activeAuditContextsByDeviceKey[deviceKey];
                    drActiveRow = ctx.ActiveDataRow;
                    ctx.LastStatusEvent = e;
                }
            }

            Infragistics.Win.UltraWinGrid.UltraGridRow gridRow = null;

            if (null != drActiveRow)
                gridRow = this.deviceGrid.Rows.GetRowWithListIndex(drActiveRow.Index);

            if (null != drActiveRow) {
                drActiveRow["AuditStatusEvent"] = e;
            }
            Infragistics.Win.UltraWinGrid.UltraGridCell cellAuditStatus = null;

            if (null != gridRow) {
                cellAuditStatus = gridRow.Cells["Audit Status"];
            }

            if (Garrario.HelpDeskBus.Audit.AuditStatus.Complete == e.Status) {
                if (null != gridRow) {
                    Infragistics.Win.UltraWinGrid.UltraGridCell cellAudit = gridRow.Cells["Audit"];
                    cellAudit.Hidden = true;
                    cellAuditStatus.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
                    cellAuditStatus.Appearance.ForeColor = System.Drawing.Color.Blue;
                    cellAuditStatus.Value = GetDBLabelText("AUDIT_STATUS_" + e.Status.ToString()) + " - " + GetDBLabelText(e.Data.ToString());
                }
            } else {
                if (null != cellAuditStatus) {
                    cellAuditStatus.Value = GetDBLabelText("AUDIT_STATUS_" + e.Status.ToString());
                }
                if (Garrario.HelpDeskBus.Audit.AuditStatus.ReturningResultSetSvc == e.Status) {
                    try {
                        try {
                            lock (activeAuditContextsByDeviceKey) {
                                activeAuditContextsByDeviceKey.Remove(deviceKey);
                            }
                        } finally {
                            if (null != gridRow) {
                                gridRow.Cells["Audit"].Hidden = false;
                                cellAuditStatus.Appearance.ForeColor = System.Drawing.Color.Black;
                                cellAuditStatus.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;

                                UpdateWorkstationReferenceData(drActiveRow);
                                this.ValidateGridRowLink(gridRow);
                            }
                        }
                    } finally {
                        lock (pbAuditProgress) {
                            pbAuditProgress.IncrementValue(1);
                            if (pbAuditProgress.Value == pbAuditProgress.Maximum) {
                                pbAuditProgress.Text = "Complete - " + pbAuditProgress.Maximum + " attempted";
                                pbAuditProgress.Enabled = false;
                            }
                            lblFailedAuditCount.Text = "(Successful: "
                                                        + (pbAuditProgress.Value - intFailedCount)
                                                        + ", Failed: "
                                                        + intFailedCount + ")";
                        }
                    }
                } else if ((Garrario.HelpDeskBus.Audit.AuditStatus.ImportFailure == e.Status)
                           || (Garrario.HelpDeskBus.Audit.AuditStatus.AuditFailure == e.Status)
                           || (Garrario.HelpDeskBus.Audit.AuditStatus.InitFailed == e.Status)) {
                    try {
                        try {
                            lock (activeAuditContextsByDeviceKey) {
                                activeAuditContextsByDeviceKey.Remove(deviceKey);
                            }
                        } finally {
                            if (null != gridRow) {
                                gridRow.Cells["Audit"].Hidden = false;
                                gridRow.Cells["Audit"].Value = true;
                                this.RefreshSelectedAuditCount();
                                this.CheckAuditActionAvailability(); //Hide all buttons that should not be available

                                cellAuditStatus.Appearance.ForeColor = System.Drawing.Color.Red;

                                string errorDetailText = cellAuditStatus.Value.ToString() 
                                                            + Environment.NewLine + Environment.NewLine
                                                            + GetDBLabelText("AUDIT_ERROR_" + e.ErrorCode.ToString());
                                if (null != e.Data && "" != e.Data.ToString()) {
                                    errorDetailText += Environment.NewLine
                                                        + Environment.NewLine + " ("
                                                        + e.Data.ToString() + ")";
                                }
                                cellAuditStatus.Tag = errorDetailText;
                                if (Garrario.HelpDeskBus.Audit.AuditStatus.InitFailed == e.Status) {
                                    cellAuditStatus.Value = "Initialization Failed... Click for Details";
                                } else if (Garrario.HelpDeskBus.Audit.AuditStatus.AuditFailure == e.Status) {
                                    cellAuditStatus.Value = "Audit Failed... Click for Details";
                                }
                                if (Garrario.HelpDeskBus.Audit.AuditStatus.ImportFailure == e.Status) {
                                    cellAuditStatus.Value = "Import Failed... Click for Details";
                                }

                                lock (deviceData) {
                                    cellAuditStatus.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
                                }
                            }
                        }
                    } finally {
                        lock (pbAuditProgress) {
                            pbAuditProgress.IncrementValue(1);
                            if (pbAuditProgress.Value == pbAuditProgress.Maximum) {
                                pbAuditProgress.Text = "Complete - " + pbAuditProgress.Maximum + " attempted";
                                pbAuditProgress.Enabled = false;
                            }
                            intFailedCount++;
                            lblFailedAuditCount.Text = "(Successful: "
                                                        + (pbAuditProgress.Value - intFailedCount)
                                                        + ", Failed: "
                                                        + intFailedCount + ")";

                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
