/*
 * Drives the network scan and audit-schedule screen. On load it refills the device grid from the
 * saved last-scan file, or adds a single row for this machine when no file exists. Scans run
 * through an IP-range or domain device reader, and a polling thread copies their progress to the
 * scan bar. Checked grid rows are queued for audit on a worker pool, tracked by DeviceKey in a
 * locked context map. Schedules are read under refreshLock and saved or deleted on
 * persistScheduleWorker. Results are passed back to the UI thread with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.Audit;
using Garrario.HelpDeskBus.DataObjects;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus;
using Garrario.HelpDesk.BusCommon;
using System.Threading;
using System.ServiceProcess;

namespace Garrario.HelpDesk.CIDiscovery.AdminConsole
{
	/// <summary>
	/// NetworkScan.
	/// </summary>
	public partial class NetworkScan : NetworkScanBase
    {
        #region Methods

        /// <summary>
        /// Rebuilds the grid from the saved last scan if the file exists. Otherwise it adds a
        /// single device for this host through addDevicesHandler. Every failure is logged and not
        /// rethrown. The finally block always clears the wait cursor and the loading flag.
        /// </summary>
        private void LoadPreviousScanResults()
        {
            try
            {
                // Raised for the whole load and lowered only in the finally block, so it is
                // cleared even when loading throws.
                bInLoadingPreviousScan = true;

                if (File.Exists(lastScanXmlPath))
                {
                    try
                    {
                        // The loop below reads its rows from dtLastScan after this call.
                        LoadDeviceData();

                        // suspend data source updates
                        deviceData.SuspendBindingNotifications();

                        // The selection counter and the bulk row insert are done under the
                        // grpDeviceGrid lock as one step.
                        lock(grpDeviceGrid)
                        {
                            // Reset so the total counts only rows from the file; for example, five
                            // saved rows with three Audit values of true give 3.
                            intSelectedDevices = 0;
                            for (int i = 0; i < dtLastScan.Rows.Count; i++)
                            {
                                System.Data.DataRow row = dtLastScan.Rows[i];
                                object auditCellValue = row["Audit"];

                                // Values are passed by position, so their order must match the
                                // deviceData columns. The two DBNull values fill the columns
                                // between Department and CustomerID.
                                deviceData.Rows.Add(
                                    row["Audit Status"],
                                    auditCellValue,
                                    row["Name"],
                                    row["IP Address"],
                                    row["Domain"],
                                    row["Operating System"],
                                    row["Last Audit Date"], 
                                    row["Customer Name"],
                                    row["Company Name"], 
                                    row["Location"], 
                                    row["Department"],
                                    DBNull.Value, DBNull.Value, 
                                    row["CustomerID"],
                                    row["CompanyID"],
                                    row["LocationID"], 
                                    row["DepartmentID"],
                                    row["AssetID"]);

                                // A saved Audit value may be null or DBNull. Only a value that
                                // converts to true counts as selected.
                                if (null != auditCellValue && (DBNull.Value != auditCellValue) && Convert.ToBoolean(auditCellValue))
                                {
                                    ++intSelectedDevices;
                                }
                            }
                            // resume data source updates
                            deviceData.ResumeBindingNotifications(true);

                            // The saved sort column and indicator are applied again. An empty
                            // column name means no sort was saved, and this step is skipped.
                            if (strSortColumnName != "")
                            {
                                this.deviceGrid.DisplayLayout.Bands[0].Columns[strSortColumnName].SortIndicator = indSort;
                                this.deviceGrid.DisplayLayout.Bands[0].Columns[strSortColumnName].Band.SortedColumns.RefreshSort(true);
                            }

                            // Need to explicitly call this
                            // End of Data Loading
                            this.deviceGrid.Rows.EnsureSortedAndFiltered();
                        }

                        // Required to handle the correct state display when filtering first
                        CheckAuditActionAvailability();
                        
                        // Publishes the count gathered in the loop. When the file fails to load,
                        // this is not reached and the count is not published.
                        SetSelectedDevices(intSelectedDevices);
                    }
                    catch (Exception eError)
                    {
                        // A failure anywhere in the file branch is logged with the file name, and
                        // the grid keeps whatever rows were added before the failure.
                        ErrorLogger.LogError(("Error Loading NetworkScan.xml" + Environment.NewLine + eError.ToString()), "NetworkScan", "LoadPreviousData");
                    }
                }
                else
                {
                    try
                    {
                        // With no saved scan, the grid is seeded with this machine so the user has
                        // a row to work with.
                        String strHostName = Dns.GetHostName();
                        IPHostEntry ipEntry = Dns.GetHostEntry(strHostName);
                        // Defaults to the first address, which is replaced by the first IPv4
                        // address when one exists. A host with only IPv6 addresses keeps the first
                        // of them. An empty list throws here, and the catch below logs it.
                        IPAddress ipLocalHost = ipEntry.AddressList[0];

                        foreach (IPAddress ipAddr in ipEntry.AddressList)
                        {
                            if (ipAddr.AddressFamily == AddressFamily.InterNetwork)
                            {
                                ipLocalHost = ipAddr;
                                break;
                            }
                        }
                        
                        // The domain and operating-system fields are passed as empty strings,
                        // because only the name and address are known here.
                        this.addDevicesHandler.Invoke(new Device[] { new Device(strHostName, ipLocalHost, "", "") });
                    }
                    catch (Exception eError)
                    {
                        ErrorLogger.LogError(("Error finding local host IP address" + Environment.NewLine + eError.ToString()), "NetworkScan", "LoadPreviousData");
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.LogError("Error loading previous scan" + Environment.NewLine + e.ToString(), "NetworkScan", "LoadPreviousData");
            }
            finally
            {
                // Runs on every path, including the logged failures above.
                this.UseWaitCursor = false;
                bInLoadingPreviousScan = false;
            }
        }

        /// <summary>
        /// Worker-thread callback queued by AddTargetsToSchedule. It saves the schedule under
        /// refreshLock, so a save never overlaps the schedule retrieval in RefreshSchedules. On
        /// success it reselects the schedule in the combo, and the finally block always queues a UI
        /// update that sets the schedule-control mode from the current selection.
        /// </summary>
        private void PersistAuditScheduleCallBack(object auditSchedule)
        {
            ParameterizedThreadStart updateScheduleUI = null;
            MethodInvoker updateSchedGui = null;

            try
            {
                lock (refreshLock)
                {
                    // A false return from Persist is reported to the user and not thrown, so the
                    // finally block still restores the controls.
                    if (!this.dataPersister.Persist((AuditSchedule)auditSchedule))
                    {
                        MessageBox.Show(this, "An error occurred saving the schedule", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (null == updateScheduleUI)
                        {
                            updateScheduleUI = new ParameterizedThreadStart(sched =>
                                {
                                    // Reference comparison: the combo is touched only when it
                                    // still holds this exact instance. This covers the case where
                                    // the user has moved to another schedule.
                                    if ((AuditSchedule)sched == cboSelectSchedule.SelectedItem)
                                    {
                                        // The handler is detached while the selection is cleared
                                        // and set again, so the reselect does not reload
                                        // scheduleAudit1 through
                                        // cboSelectSchedule_SelectedValueChanged.
                                        cboSelectSchedule.SelectedValueChanged -= cboSelectSchedule_SelectedValueChanged;
                                        cboSelectSchedule.SelectedItem = null;
                                        cboSelectSchedule.SelectedItem = (AuditSchedule)sched;
                                        cboSelectSchedule.SelectedValueChanged += cboSelectSchedule_SelectedValueChanged;
                                    }
                                }
                            );
                        }

                        // BeginInvoke runs the lambda on the UI thread without blocking this
                        // worker while it still holds refreshLock.
                        base.BeginInvoke(updateScheduleUI, new object[] {auditSchedule});
                    }
                }
            }
            catch(ThreadAbortException)
            {
                // A thread abort is passed on without showing the error box.
                throw;
            }
            catch
            {
                MessageBox.Show(this, "An error occurred saving the schedule", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Any other failure is shown to the user and then rethrown to the worker. The
                // finally block still runs first.
                throw;
            }
            finally
            {
                // Runs after success, a false return or an exception. AllowAll is used when a
                // schedule is selected and AllowScheduleChange when none is.
                if (updateSchedGui == null)
                {
                    updateSchedGui = delegate()
                    {
                        if (cboSelectSchedule.SelectedItem != null)
                        {
                            SetGuiScheduleMode(GuiScheduleMode.AllowAll);
                        }
                        else
                        {
                            SetGuiScheduleMode(GuiScheduleMode.AllowScheduleChange);
                        }
                    };
                }
                base.BeginInvoke(updateSchedGui);
            }
        }

        /// <summary>
        /// Background loop that polls the active device reader every 100 ms until the form is
        /// disposed. It posts a percentage to the scan bar only while the stop button is visible. A
        /// zero SearchSpace is skipped, which avoids a division by zero. A thread abort ends the
        /// loop quietly.
        /// </summary>
        private void ProgressUpdater()
        {
            try
            {
                while (!base.IsDisposed)
                {
                    if (btnStopScan.Visible && deviceReader != null && deviceReader.SearchSpace > 0)
                    {
                        // This lock is shared with btnScan_Click, which resets the bar's value and
                        // maximum under the same lock.
                        lock (pbScanProgress)
                        {
                            // The cast truncates; for example, CurrentIndex 250 of SearchSpace
                            // 1000 gives 25, and 999 of 1000 gives 99.
                            long percent = (long)(((double)deviceReader.CurrentIndex / (double)deviceReader.SearchSpace) * 100.0);

                            // A value of 100 or more is kept only when the index exactly equals
                            // the search space. For example, 1001 of 1000 computes to 100 but is
                            // held at 99.
                            if (percent >= 100 && deviceReader.CurrentIndex != deviceReader.SearchSpace)
                            {
                                percent = 99;
                            }

                            // The percentage is read into the closure now and applied later on the
                            // UI thread.
                            base.BeginInvoke((MethodInvoker)delegate()
                                {
                                    // Once the bar shows 100 it is left alone, so a queued update
                                    // that arrives late cannot move it back.
                                    if (pbScanProgress.Value != 100)
                                    {
                                        pbScanProgress.Value = (int)percent;
                                    }
                                }
                            );
                        }
                    }

                    Thread.Sleep(100);
                }
            }
            catch (ThreadAbortException)
            { }
        }

        /// <summary>
        /// Refreshes the selected devices count based on the audit checkbox state in the device grid.
        /// </summary>
        private void RefreshSelectedAuditCount()
        {
            // The count is rebuilt from scratch on each call, so it can be called after any bulk
            // change.
            int intSelectedCount = 0;
            foreach (UltraGridRow row in deviceGrid.DisplayLayout.Rows)
            {
                UltraGridCell cell = row.Cells["Audit"];
                // && binds tighter than ||. An unfiltered row counts when its Audit value is null,
                // or when it is not DBNull and converts to true.
                if (!row.IsFilteredOut && (null == cell.Value || DBNull.Value != cell.Value && Convert.ToBoolean(cell.Value)))
                {
                    ++intSelectedCount;
                }
            }

            SetSelectedDevices(intSelectedCount);
        }

        /// <summary>
        /// Refreshes the audit schedules displayed in the scheduling GUI.
        /// </summary>
        private void RefreshSchedules()
        {
            IDataPrincipal selectedIDataPrincipal;
            IDataPrincipal[] dataPrincipals;
            object[] itemsAsStringArray;
            SysParms objSysParms;

            // Retrieval shares refreshLock with PersistAuditScheduleCallBack, so the list is never
            // read while a save is in progress.
            lock (refreshLock)
            {
                schedules = this.dataRetriever.Retrieve(typeof(AuditSchedule));
            }

            // Captured before the items are replaced. The new list holds new objects, so the
            // earlier choice is matched again by ID below.
            selectedIDataPrincipal = (IDataPrincipal)cboSelectSchedule.SelectedItem;

            dataPrincipals = schedules.ToArray();

            cboSelectSchedule.Items.Clear();
            cboSelectSchedule.Items.AddRange(dataPrincipals);


            if (selectedIDataPrincipal == null)
            {
                // With no earlier choice, the first schedule is selected if the list is not empty.
                if (cboSelectSchedule.Items.Count > 0)
                {
                    cboSelectSchedule.SelectedItem = cboSelectSchedule.Items[0];
                }
            }
            else
            {
                // Matches by ID rather than by reference, because retrieval returns fresh
                // instances. If no ID matches, no item is selected here.
                foreach (IDataPrincipal schedule in cboSelectSchedule.Items)
                {
                    if (schedule.ID == selectedIDataPrincipal.ID)
                    {
                        cboSelectSchedule.SelectedItem = schedule;
                        break;
                    }
                }
            }

            {// Refresh select schedule dialog
                // The choose-schedule dialog gets the same list as an object array, so both
                // controls show the same retrieval.
                itemsAsStringArray = new object[schedules.Count];
                dataPrincipals.CopyTo(itemsAsStringArray, 0);
                this.frmChooseScheduleDialog.SetItems(itemsAsStringArray);
            }


            {
                // The computer chosen to run schedules is stored as a system parameter and shown
                // read-only here. btnChooseComputer_Click writes it.
                objSysParms = new SysParms();
                txtSelectedComputer.Text = objSysParms.GetSystemParm("AUDIT_SCHEDULE_COMPUTER_NAME");
            }
        }

        /// <summary>
        /// Status events can arrive off the UI thread, so they are forwarded with BeginInvoke. The
        /// manager's Context is cast to DeviceKey, so the manager must carry a DeviceKey as its
        /// context.
        /// </summary>
        private void UpdateAuditStatus(object sender, AuditStatusEventArgs e)
        {
            AuditManager auditManager = (AuditManager)sender;
            this.BeginInvoke(updateAuditStatusCallBack, new object[] { (DeviceKey)auditManager.Context, e });
        }

		private void AddDomainToComboBox(Domain domain)
		{
            // A domain is skipped when one with the same Name is already listed. For example, a
            // domain found a second time under an equal name is not added again.
            bool bAdd = true;

			foreach(Domain d in cboDomain.Items)
			{
				if (d.Name == domain.Name)
				{
					bAdd = false;
					break;
				}
			}

            if (bAdd)
            {
                cboDomain.Items.Add(domain);
            }
		}

		/// <summary>
		/// Adds the found devices as unchecked rows with an empty status, inside one
		/// suspended-notification batch. It then re-sorts and re-filters the grid and recounts the
		/// selection. Devices without an IP address are dropped.
		/// </summary>
		private void AddDevicesToGrid(Device[] devices)
		{
            deviceData.SuspendBindingNotifications();

            for (int i = 0; i < devices.Length; i++)
            {
                Device device = devices[i];
                if (device.IPAddress != null)
                {
                    object auditValue = false;
                    string strIPAddress = device.IPAddress.ToString();
                    // Only the first six columns are supplied, so the remaining columns, such as
                    // owner and IDs, take their defaults.
                    deviceData.Rows.Add("", auditValue, device.Name, strIPAddress, device.DomainName, device.OperatingSystem);
                    // Select All and Select None become available once at least one row exists.
                    // btnScan_Click disables them at the start of a scan.
                    btnSelectAll.Enabled = true;
                    btnSelectNone.Enabled = true;
                }
            }
            // resume data source updates
            deviceData.ResumeBindingNotifications(true);
            deviceGrid.Rows.EnsureSortedAndFiltered(); // Need to explicitly call this
            RefreshSelectedAuditCount();
		}

        /// <summary>
        /// Shows the choose-schedule dialog with a fresh list. OK adds the targets to the chosen
        /// schedule. Retry builds a new schedule and lets the user edit it in the new-schedule
        /// dialog. Any other result, or cancelling the new dialog, saves nothing. Saving runs on
        /// persistScheduleWorker so the UI thread does not block.
        /// </summary>
        private void AddTargetsToSchedule(SortedList<int, AuditSchedule.IAuditTarget> targets, ScheduleTargetType messageType)
        {
            RefreshSchedules(); 
            DialogResult di = this.frmChooseScheduleDialog.ShowDialog(this);

            if (DialogResult.OK == di || DialogResult.Retry == di)
            {
                AuditSchedule auditSchedule = null;

                if (DialogResult.Retry == di)
                {
                    // The starting schedule is daily on all seven weekdays, begins now and already
                    // holds the targets.
                    auditSchedule = new AuditSchedule("New Schedule", false,
                        new Schedule("New Schedule", Schedule.ScheduleType.Daily, 1, new int[] {
                            (int)Schedule.SpecifierValue.Sunday, (int)Schedule.SpecifierValue.Monday, (int)Schedule.SpecifierValue.Tuesday,
                            (int)Schedule.SpecifierValue.Wednesday, (int)Schedule.SpecifierValue.Thursday, (int)Schedule.SpecifierValue.Friday,
                            (int)Schedule.SpecifierValue.Saturday }, 0, DateTime.Now, false),
                        targets);

                    frmNewScheduleDialog.AuditSchedule = auditSchedule;

                    // For example, adding computers reads "Create a new schedule to audit the
                    // selected computers".
                    string targetDescripiton = "selected targets";
                    if (ScheduleTargetType.Scan == messageType)
                    {
                        targetDescripiton = "results of the specified scan";
                    }
                    else if (ScheduleTargetType.Computer == messageType)
                    {
                        targetDescripiton = "selected computers";
                    }
                    frmNewScheduleDialog.Message = "Create a new schedule to audit the " + targetDescripiton;

                    // Cancelling the new-schedule dialog drops the schedule, so the null check
                    // below queues nothing.
                    if (DialogResult.OK != this.frmNewScheduleDialog.ShowDialog(this))
                    {
                        auditSchedule = null;
                    }
                }
                else // DialogResult.OK == di
                {
                    auditSchedule = (AuditSchedule)frmChooseScheduleDialog.SelectedItem;
                    bool bAdded = true;

                    foreach (AuditSchedule.IAuditTarget target in targets.Values)
                    {
                        // Every target is still tried. The result is false if any single
                        // AddAuditTarget call returns false, which is shown as skipped duplicates.
                        bAdded &= auditSchedule.AddAuditTarget(target);
                    }

                    if (!bAdded)
                    {
                        MessageBox.Show(this,
                            "Some items were already on the schedule.  Duplicate items were ignored.", "Add To Schedule",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }

                if (null != auditSchedule)
                {
                    // The same schedule object is passed to the worker, which saves it under
                    // refreshLock.
                    persistScheduleWorker.QueueWorkItem(PersistAuditScheduleCallBack, auditSchedule);
                }
            }
        }

		/// <summary>
		/// Collects the names of checked rows that are not filtered out and not already queued for
		/// audit. btnAudit_Click hides the Audit cell of queued rows. Keys 0, 1, 2 and so on follow
		/// grid order, so the SortedList keeps the rows in display order.
		/// </summary>
		private void btnAddDevicesToSchedule_Click(object sender, EventArgs e)
		{
            SortedList<int, AuditSchedule.IAuditTarget> computerList = new SortedList<int, AuditSchedule.IAuditTarget>();
            int listIndex = 0;

            foreach (UltraGridRow row in deviceGrid.Rows)
            {
                if (!row.IsFilteredOut)
                {
                    UltraGridCell cell = row.Cells["Audit"];
                    if (!cell.Hidden)
                    {
                        object selected = cell.Value;
                        // Convert.ToBoolean of null returns false, so an empty cell is not
                        // collected here.
                        if (DBNull.Value != selected && Convert.ToBoolean(selected))
                        {
                            computerList.Add(listIndex, new AuditSchedule.DeviceTarget((row.Cells["Name"].Value).ToString()));
                            ++listIndex;
                        }
                    }
                }
            }

            AddTargetsToSchedule(computerList, ScheduleTargetType.Computer);
		}

        /// <summary>
        /// Builds a single scan target from the current criteria: the selected domain's name, or
        /// the two IP boxes as text.
        /// </summary>
        private void btnAddScanToSchedule_Click(object sender, EventArgs e)
        {

            AuditSchedule.IAuditTarget target = null;
            if (rdbDomain.Checked)
            {
                target = new AuditSchedule.DomainScanTarget(((Domain)cboDomain.SelectedItem).Name);
            }
            else
            {
                target = new AuditSchedule.IPRangeScanTarget(fromIPEditBox.Value.ToString(), toIPEditBox.Value.ToString());
            }

            SortedList<int, AuditSchedule.IAuditTarget> targets = new SortedList<int, AuditSchedule.IAuditTarget>();
            targets.Add(0, target);

            AddTargetsToSchedule(targets, ScheduleTargetType.Scan);
        }

        /// <summary>
        /// Queues every checked, visible and unfiltered row for audit once the license check
        /// returns OK. Each queued row is marked Working, and its Audit cell is hidden and cleared
        /// so it cannot be picked again. Finally the count and the action buttons are refreshed.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == CheckAuditLicenseLimitations())
            {
                UltraGridCell cell;
                object auditValue;
                UltraDataRow activeRow;
                DeviceKey deviceKey;
                ActiveAuditContext auditContext;

                foreach (UltraGridRow row in deviceGrid.Rows)
                {
                    if (!row.IsFilteredOut)
                    {
                        cell = row.Cells["Audit"];
                        if (!cell.Hidden)
                        {
                            auditValue = cell.Value;
                            if (DBNull.Value != auditValue && Convert.ToBoolean(auditValue))
                            {
                                (row.Cells["Audit Status"]).Appearance.ForeColor = System.Drawing.Color.Blue;
                                // Cell 0 is written as the status column; the colour above is set
                                // through the "Audit Status" name.
                                row.Cells[0].Value = AuditStatus.Working.ToString();
                                cell.Hidden = true;
                                cell.Value = false;

                                activeRow = (UltraDataRow)row.ListObject;
                                // The key is built from the underlying data row, not the grid
                                // cells. Name, Domain and IP Address are cast to string, so a
                                // DBNull in any of them would throw here.
                                deviceKey = new DeviceKey((String)activeRow["Name"], (String)activeRow["Domain"], (String)activeRow["IP Address"]);

                                lock (activeAuditContextsByDeviceKey)
                                {
                                    // A device that already has a context, for example from an
                                    // earlier audit, keeps that context and is pointed at the
                                    // current row. Otherwise a new context is added.
                                    if (activeAuditContextsByDeviceKey.ContainsKey(deviceKey))
                                    {
                                        activeAuditContextsByDeviceKey[deviceKey].ActiveDataRow = activeRow;
                                    }
                                    else
                                    {
                                        auditContext = new ActiveAuditContext();
                                        auditContext.ActiveDataRow = activeRow;
                                        activeAuditContextsByDeviceKey.Add(deviceKey, auditContext);
                                    }
                                }
                                // The worker receives only the key and must look up the context in
                                // the map.
                                auditWorkerPool.QueueWorkItem(auditCallBack, deviceKey);

                                lock (this.pbAuditProgress)
                                {
                                    // A full bar marks the end of the previous batch, so a new
                                    // batch starts at 0 of 1 and clears the counts. Otherwise the
                                    // work is added to the running batch. For example, three rows
                                    // queued when the bar is full give 0 of 3.
                                    if (this.pbAuditProgress.Value == this.pbAuditProgress.Maximum)
                                    {
                                        this.pbAuditProgress.Value = 0;
                                        this.pbAuditProgress.Maximum = 1;
                                        this.pbAuditProgress.Text = "[Remaining] Remaining";
                                        this.pbAuditProgress.Enabled = true;
                                        intFailedCount = 0;
                                        this.lblFailedAuditCount.Text = "(Successful: 0, Failed: 0)";
                                        this.lblFailedAuditCount.Visible = true;
                                    }
                                    else
                                    {
                                        this.pbAuditProgress.Maximum += 1;
                                    }
                                }
                            }
                        }
                    }
                }

                RefreshSelectedAuditCount();
                CheckAuditActionAvailability();
            }
        }

        /// <summary>
        /// Looks for the local audit service by its service name. If found, it saves this host as
        /// the schedule computer and tries to bring the service to Running. Nothing is saved when
        /// the service is not installed.
        /// </summary>
        private void btnChooseComputer_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ServiceController sc in ServiceController.GetServices())
                {
                    if ("HDAuditService" == sc.ServiceName)
                    {
                        String strCurrentCompName = Dns.GetHostName();
                        // The parameter is saved before any service action, so it stays set even
                        // if starting the service fails.
                        objSysParms.SaveSystemParm("AUDIT_SCHEDULE_COMPUTER_NAME", 1, strCurrentCompName);
                        txtSelectedComputer.Text = strCurrentCompName;
                        // ServiceController caches Status until Refresh is called, so each check
                        // below comes after a Refresh.
                        sc.Refresh();
                        //If the service is stop pending, that means it could be doing something and we really need to let it finish instead of trying to do something else with it
                        if (ServiceControllerStatus.StopPending == sc.Status)
                        {
                            // WaitForStatus throws a timeout exception after two seconds, which
                            // the catch below logs and reports.
                            sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(2));
                        }
                        //If the service is paused, then there is no service on the other machine and we can have the service on this machine take over the schedules
                        else if (ServiceControllerStatus.PausePending == sc.Status)
                        {
                            sc.Continue();
                        }
                        sc.Refresh();
                        //If the service is stopped, we can just start it again
                        if (ServiceControllerStatus.Stopped == sc.Status)
                        {
                            sc.Start();
                        }
                        //If the service is in the paused state, we can just resume the service
                        else if (ServiceControllerStatus.Paused == sc.Status)
                        {
                            sc.Continue();
                        }
                        sc.Refresh();
                        //As long as the service is not already running, wait for it and hope for the best.
                        if (ServiceControllerStatus.StartPending == sc.Status || ServiceControllerStatus.ContinuePending == sc.Status)
                        {
                            // This second wait is also limited to two seconds. If it runs out, the
                            // timeout goes to the catch rather than to the warning below.
                            sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(2));
                        }
                        //Inform the user that something is wrong with starting the service
                        if (ServiceControllerStatus.Running != sc.Status)
                        {
                            MessageBox.Show(this, "The Help Desk Authority HDAsset service could not be started in a timely fashion." + Environment.NewLine + "Please manually start this service in order to run schedules", "Help Desk Authority HDAsset service", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex.ToString(), "NetworkScan", "btnChooseComputer_Click");
                // The error text is read by label key from the database rather than written here.
                MessageBox.Show(this, base.GetDBLabelText("AUDIT_SERVICE_COMPUTER_NAME_UPDATE_ERROR"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDeleteSchedule_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected schedule and a Yes answer.
            if (cboSelectSchedule.SelectedItem != null && DialogResult.Yes == MessageBox.Show("Are you sure you want to delete this schedule?", "Confirm Delete", MessageBoxButtons.YesNo))
            {
                // Schedule controls are disabled before the delete is queued, so the same schedule
                // cannot be changed while the worker deletes it.
                SetGuiScheduleMode(GuiScheduleMode.AllowNone);
                AuditSchedule auditSchedule = (AuditSchedule)cboSelectSchedule.SelectedItem;
                this.persistScheduleWorker.QueueWorkItem(DeleteAuditScheduleCallBack, auditSchedule);
            }
        }

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
			// Landscape with 25-unit margins; PrintDocument margins are in hundredths of an inch,
			// so each margin is a quarter inch.
			printDoc.DefaultPageSettings.Landscape = true;
			printDoc.DefaultPageSettings.Margins.Top = 25;
			printDoc.DefaultPageSettings.Margins.Bottom = 25;
			printDoc.DefaultPageSettings.Margins.Left = 25;
			printDoc.DefaultPageSettings.Margins.Right = 25;
			deviceGrid.PrintPreview(deviceGrid.DisplayLayout, printDoc);
		}

		private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshSchedules();
		}

		private void btnRemoveGroupBy_Click(object sender, EventArgs e)
		{
			deviceGrid.DisplayLayout.ClearGroupByColumns();
		}

        private void btnRemoveTargets_Click(object sender, EventArgs e)
        {
            scheduleAudit1.RemoveSelectedTargets();
        }

        /// <summary>
        /// Clears the grid and the cache, records the criteria in WinSettings.ini and starts the
        /// IP-range or domain reader. An address that does not parse, or a domain that cannot be
        /// found, shows "Not Found" and leaves scan mode.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            btnAddScanToSchedule.Enabled = false;
            // This lock is shared with ProgressUpdater, so the reset cannot interleave with a
            // progress calculation.
            lock (pbScanProgress)
            {
                pbScanProgress.Value = 0;
                pbScanProgress.Maximum = 100;
            }
            pbScanProgress.Text = "[Formatted]";
            SetGuiScanMode(true);
            btnSelectAll.Enabled = false;
            btnSelectNone.Enabled = false;

            DeviceKey[] deviceKeys;

            // The keys are copied first so the map is not changed while being enumerated. Each
            // context's row is set to null before the rows are cleared, so no context keeps a row
            // that is removed.
            lock (activeAuditContextsByDeviceKey)
            {
                deviceKeys = new DeviceKey[this.activeAuditContextsByDeviceKey.Count];
                activeAuditContextsByDeviceKey.Keys.CopyTo(deviceKeys, 0);
                foreach (DeviceKey deviceKey in deviceKeys)
                {
                    activeAuditContextsByDeviceKey[deviceKey].ActiveDataRow = null;
                }
                
            }

            deviceData.Rows.Clear();

            deviceGrid.ClearUndoHistory();
            // The device cache restarts with one slot at position 0.
            cacheSize = 1;
            cacheIndex = 0;
            currDeviceCache = new Device[cacheSize];
            RefreshSelectedAuditCount();

            IniFile iniFile = new IniFile(Path.Combine(Application.StartupPath, "WinSettings.ini"));

            string strScanCriteria = "";
            if (rdbDomain.Checked)
            {
                string domainName = "";
                if (cboDomain.SelectedItem != null)
                {
                    domainName = IniEncode(((Domain)cboDomain.SelectedItem).Name);
                }
                    strScanCriteria = "d," + domainName;
            }
            else
            {
                strScanCriteria = "i," + fromIPEditBox.Value.ToString() + "," + toIPEditBox.Value.ToString();
            }
            iniFile.IniWriteValue("NetworkScan", "LastScanCriteria", strScanCriteria);

            // Set the credentials to use for the audit.
            Credentials credentials = AuditManager.GetDefaultCredentials();

            if (rdbIPRange.Checked)
            {
                // An address that does not parse ends the scan, as an unknown domain does below.
                IPAddress fromIP, toIP;
                if (!IPAddress.TryParse(this.fromIPEditBox.Value.ToString(), out fromIP)
                    || !IPAddress.TryParse(this.toIPEditBox.Value.ToString(), out toIP))
                {
                    pbScanProgress.Text = "Not Found";
                    SetGuiScanMode(false);
                    return;
                }
                this.ipDeviceReader.FromIP = fromIP;
                this.ipDeviceReader.ToIP = toIP;

                this.ipDeviceReader.Credentials = credentials;
                this.ipDeviceReader.BeginReadDevices();
            }
            else
            {
                // Get the domain to scan.
                Domain domain = null;
                // A name typed into the combo is matched exactly against the listed domain names.
                // When it matches, that domain becomes the selection.
                if (cboDomain.SelectedItem == null)
                {
                    if (cboDomain.Text != null)
                    {
                        foreach (Domain item in cboDomain.Items)
                        {
                            if (item.Name == cboDomain.Text)
                            {
                                cboDomain.SelectedItem = item;
                                domain = item;
                                break;
                            }
                        }
                    }

                    //If the user typed in a domain name directly AND it was a valid domain, we will have found the domain by this time.
                    //Otherwise, we continue on the following IF statement to give feedback to the user that there is no domain to be scanned.
                }
                else
                {
                    domain = (Domain)cboDomain.SelectedItem;
                }


                if (domain != null)
                {
                    this.domainDeviceReader.Credentials = credentials;
                    // The LDAP page size comes from the pageSize field.
                    this.domainDeviceReader.LdapPageSize = pageSize;
                    this.domainDeviceReader.SourceDomain = domain;
                    this.domainDeviceReader.BeginReadDevices();
                }
                else
                {
                    pbScanProgress.Text = "Not Found";
                    SetGuiScanMode(false);
                }
            }
        }

        /// <summary>
        /// Checks every row that is not filtered out and not already queued for audit. A DBNull
        /// Audit value is left as it is.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            UltraGridCell cell;
            object auditValue;

            foreach (UltraGridRow row in deviceGrid.Rows)
            {
                if (!row.IsFilteredOut) 
                {
                    cell = row.Cells["Audit"];
                    if (!cell.Hidden)
                    {
                        auditValue = cell.Value;
                        if (DBNull.Value != auditValue)
                        {
                            cell.Value = true;
                        }
                    }
                }
            }

            RefreshSelectedAuditCount();
            CheckAuditActionAvailability();
        }

        /// <summary>
        /// Unlike Select All, this loop does not skip filtered-out rows, so hidden rows are
        /// unchecked too. Queued rows and DBNull values are still left alone.
        /// </summary>
        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            UltraGridCell cell;
            object auditValue;

            foreach (UltraGridRow row in deviceGrid.Rows)
            {
                cell = row.Cells["Audit"];
                if (!cell.Hidden)
                {
                    auditValue = cell.Value;
                    if (DBNull.Value != auditValue)
                    {
                        cell.Value = false;
                    }
                }
            }

            RefreshSelectedAuditCount();
            CheckAuditActionAvailability();
        }

        private void btnStopScan_Click(object sender, EventArgs e)
        {
            // Stops whichever reader deviceReader refers to; the scan controls are restored
            // without waiting for the reader to finish.
            this.deviceReader.StopReadDevices();
            SetGuiScanMode(false);
        }

		private void cboDomain_SelectionChangeCommitted(object sender, EventArgs e)
		{
			btnScan.Enabled = true;
		}

        private void cboSelectSchedule_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboSelectSchedule.SelectedItem != null)
            {
                // The modified-handler is detached while the schedule is loaded, so loading it
                // does not run scheduleAudit1_ScheduleValueModified.
                this.scheduleAudit1.ScheduleValueModified -= scheduleAudit1_ScheduleValueModified;
                this.scheduleAudit1.LoadedSchedule = (AuditSchedule)cboSelectSchedule.SelectedItem;
                this.scheduleAudit1.ScheduleValueModified += scheduleAudit1_ScheduleValueModified;
                SetGuiScheduleMode(GuiScheduleMode.AllowAll);
            }
            else
            {
                // With no schedule selected, only changing the selection is allowed.
                SetGuiScheduleMode(GuiScheduleMode.AllowScheduleChange);
            }
        }

        #endregion
    }
}
