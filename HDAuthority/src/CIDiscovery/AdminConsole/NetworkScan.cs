/*
 * Scans for network computers, either in a directory domain or across an IP range, and shows them
 * in a grid; it also audits and imports chosen computers and manages audit schedules. Device
 * readers and the domain searcher raise events on their own threads. Those events either batch
 * found devices under deviceCacheLock or go straight to the UI thread through BeginInvoke. Audits
 * run on a worker pool, reusing audit contexts from a queue, and report status back to the grid
 * through posted callbacks. The constructor reads system parameters, wires the readers, detects
 * the computer's domain, restores the last scan criteria and loads cached results from a
 * per-profile XML file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;

using Garrario.HelpDesk;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.UserControls;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.DataObjects;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.CICommon;
using Garrario.HelpDeskBus.Audit;
using Garrario.HelpDeskBus.Import;
using Garrario.HelpDeskBus.Workstation;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinStatusBar;
namespace Garrario.HelpDesk.CIDiscovery.AdminConsole
{
	public partial class NetworkScan : NetworkScanBase
	{
		#region Member variables
		/// <summary>
		/// cacheSize is the length of the batch now being filled, and cacheIndex is its next free
		/// slot; both are guarded by deviceCacheLock. cacheSize starts at 1 and grows by one per
		/// full batch, up to 50.
		/// </summary>
		int cacheSize, cacheIndex, pageSize;
		// Dialog Rights
		private bool allowAudit, allowAugmentSchedule, allowDeleteSchedule, allowEditSchedule;

		/// <summary>
		/// Source of the CID_* system parameters read in the constructor.
		/// </summary>
		private SysParms	objSysParms;

		private DataRetriever dataRetriever;
		private DataPersister dataPersister;
		private List<IDataPrincipal> schedules;
		private ChooseScheduleDialog frmChooseScheduleDialog;
		private NewScheduleDialog frmNewScheduleDialog;

		private AsyncWorker persistScheduleWorker = null;
		private AsyncWorker saveLastScanWorker = null;

		private KSCalendarCombo cboCalendar;

		/// <summary>
		/// Sized by CID_AUDIT_MAX_THREADS; Audit runs on these workers with a DeviceKey as its
		/// state.
		/// </summary>
		private AsyncWorkerPool auditWorkerPool = null;
		/// <summary>
		/// Audit takes a context from here when one is queued and builds a new one otherwise;
		/// access is locked on the queue itself.
		/// </summary>
		private Queue<AsyncAuditContext> reusableAuditContexts = null;
		private WaitCallback auditCallBack = null;
		private UpdateStatusCallback updateAuditStatusCallBack = null;
		/// <summary>
		/// Created once, so Audit adds and removes the same handler instance on each AuditManager
		/// it uses.
		/// </summary>
		private AuditStatusEventHandler auditStatusEventHandler = null;

		private Thread thrProgressUpdater;
		private object refreshLock = new object();

		/// <summary>
		/// Locked on itself; the UI callback in Audit reads ActiveDataRow from here to find the
		/// grid row for a finished audit.
		/// </summary>
		private Dictionary<DeviceKey, ActiveAuditContext> activeAuditContextsByDeviceKey = new Dictionary<DeviceKey, ActiveAuditContext>();

		/// <summary>
		/// Built in the constructor as AuditCache\NetworkScan_&lt;profile&gt;.xml under the startup
		/// folder.
		/// </summary>
		private string lastScanXmlPath;

		private DataTable dtLastScan;
		private bool bInLoadingPreviousScan;

		private AddDevicesHandler addDevicesHandler = null;
		private DomainSearcher domainSearcher;
		string strSortColumnName = "";
		SortIndicator indSort;
		int intFailedCount, intSelectedDevices;

		// The current list of found devices, before they are added to the grid
		private object deviceCacheLock = new object();
		/// <summary>
		/// Array for the batch being filled; it is set to null when a scan completes and recreated
		/// on the next device.
		/// </summary>
		private Device[] currDeviceCache = null;

		private IPRangeDeviceReader ipDeviceReader;
		private DomainDeviceReader domainDeviceReader;
		/// <summary>
		/// Reader for the current scan type; it starts as the domain reader.
		/// </summary>
		private IDeviceReader deviceReader;

		private WorkstationManager wksManager;
		#endregion
		#region Member controls
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ttmToolTips;
		private Garrario.HelpDesk.UIControls.KSPanel pnlContents;
		private Garrario.HelpDesk.UIControls.KSPanel pnlTop;
		private Garrario.HelpDesk.UIControls.KSComboBox cboDomain;
		private Garrario.HelpDesk.UIControls.KSDataGrid deviceGrid;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource deviceData;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fromIPEditBox;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit toIPEditBox;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tmMenuTools;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdbDomain;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdbIPRange;
		private Garrario.HelpDesk.UIControls.KSButton btnSelectNone;
		private Garrario.HelpDesk.UIControls.KSButton btnSelectAll;
		private Garrario.HelpDesk.UIControls.KSButton btnClose;
		private Garrario.HelpDesk.UIControls.KSLabel lblToIP;
		private Garrario.HelpDesk.UIControls.KSPanel pnlMain;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabs;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraGroupBox grpScanCriteria;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Bottom;
		private Garrario.HelpDesk.UIControls.KSButton btnScan;
		private Garrario.HelpDesk.UIControls.KSButton btnAddScanToSchedule;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pbScanProgress;
		private Garrario.HelpDesk.UIControls.KSButton btnStopScan;
		private Garrario.HelpDesk.UIControls.KSPanel pnlScheduleMain;
		private Garrario.HelpDesk.UIControls.KSPanel pnlScheduleTop;
		private Garrario.HelpDesk.UIControls.KSComboBox cboSelectSchedule;
		private Garrario.HelpDesk.UIControls.KSLabel lblSchedule;
		private Garrario.HelpDesk.UIControls.KSPanel pnlScheduleBottom;
		private Garrario.HelpDesk.UIControls.KSPanel pnlBottom;
		private Garrario.HelpDesk.UIControls.KSButton btnRemoveTargets;
		private Garrario.HelpDesk.UIControls.KSButton btnClose2;
		private Garrario.HelpDesk.UIControls.KSLabel lblChooseComputer;
		private Garrario.HelpDesk.UIControls.KSButton btnChooseComputer;
		private Garrario.HelpDesk.UserControls.ScheduleAudit scheduleAudit1;
		private Garrario.HelpDesk.UIControls.KSButton btnRefresh;
		private Garrario.HelpDesk.UIControls.KSButton btnDeleteSchedule;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private Garrario.HelpDesk.UIControls.KSTextBox txtSelectedComputer;
		private Garrario.HelpDesk.UIControls.KSButton btnRemoveGroupBy;
		private Garrario.HelpDesk.UIControls.KSPictureBox pbxAddScanToScheduleInfo;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ttmHelpToolTips;
		private UltraFormattedLinkLabel lnkNameLinkEditor;
		private UltraFormattedLinkLabel lnkStatusLinkEditor;
		private KSButton btnAuditNow;
		private KSButton btnPrint;
		private KSButton btnAddDevicesToSchedule;
		private KSPanel pnlDeviceGridOptions;
		private UltraGroupBox grpDeviceGrid;
		private UltraProgressBar pbAuditProgress;
		private UltraStatusBar ultraStatusBar1;
		private System.Windows.Forms.TableLayoutPanel tlpAuditProgress;
		private KSLabel lblFailedAuditCount;
		private KSLabel lblAuditProgress;
		private KSLabel lblScanProgress;
		private KSPanel pnlScanProgress;
		private KSPanel pnlAuditProgress;

		private System.ComponentModel.IContainer components;
		#endregion
		#region Events
		public event EventHandler<EntityEventArgs> AssetViewRequested;
		public event EventHandler<EntityEventArgs> CompanyViewRequested;
		public event EventHandler<EntityEventArgs> CustomerViewRequested;
		public event EventHandler<EntityEventArgs> DepartmentViewRequested;
		public event EventHandler<EntityEventArgs> LocationViewRequested;
		#endregion
		#region Constructor / Destructor/ IDisposable Implementation
		public NetworkScan()
		{
			// With a first batch of 1, the first device reaches the grid at once. Batches then
			// grow 1, 2, 3 and so on, so the first 6 devices arrive in three posts. Batches hit 50
			// only after 1+2+...+49 = 1225 devices.
			cacheSize = 1;
			cacheIndex = 0;
			pageSize = 200;
			objSysParms = new SysParms();

			Garrario.HelpDeskBus.BusCommon.BusCommon busCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();

			wksManager = new WorkstationManager();
			dataPersister = new DataPersister(busCommon);
			dataRetriever = new DataRetriever(busCommon);

			persistScheduleWorker = new AsyncWorker("Audit Schedule DB Tasks", 128000);
			saveLastScanWorker = new AsyncWorker("Last Scan Synchronizer", 64000);

			// Setup the pool with the maximum number of worker threads defined in CID_AUDIT_MAX_THREADS.
			// If the parm is not set or invalid, then default of 50.
			int maxThreadsMax = 50;
			// An empty parameter keeps 50. A non-numeric one such as "abc" fails TryParse, which
			// zeroes the value, so it is reset to 50. Any integer, such as "8", is used as given.
			string sMaxThreadsMax = objSysParms.GetSystemParm("CID_AUDIT_MAX_THREADS");
			if (!string.IsNullOrEmpty(sMaxThreadsMax))
			{
				if (!int.TryParse(sMaxThreadsMax, out maxThreadsMax))
				{
					maxThreadsMax = 50;	// default
				}
			}

			// Initialize the IPRangeDeviceReader
			int maxPingThreads = 50;
			// Same parsing rule as above: the ping reader's thread limit defaults to 50.
			string privateMaxPingThreads = objSysParms.GetSystemParm("CID_NETWORK_SCAN_PING_MAX_THREADS");
			if (!string.IsNullOrEmpty(privateMaxPingThreads))
			{
				if (!int.TryParse(privateMaxPingThreads, out maxPingThreads))
				{
					maxPingThreads = 50;	// default
				}
			}

			int pingTimeout = 500;
			// Same parsing rule: the ping timeout defaults to 500 when the parameter is empty or
			// not an integer.
			string privatePingTimeout = objSysParms.GetSystemParm("CID_NETWORK_SCAN_PING_TIMEOUT");
			if (!string.IsNullOrEmpty(privatePingTimeout))
			{
				if (!int.TryParse(privatePingTimeout, out pingTimeout))
				{
					pingTimeout = 500;	// default
				}
			}

			auditWorkerPool = new AsyncWorkerPool("Audit Workers", maxThreadsMax, 0, 32768);
			// The queue is pre-sized to the pool's thread count, the most contexts that can be in
			// use at once.
			reusableAuditContexts = new Queue<AsyncAuditContext>(maxThreadsMax);
			addDevicesHandler = new AddDevicesHandler(AddDevicesToGrid);
			// Delegates are made once here and reused for every audit and status post, instead of
			// being allocated per call.
			auditCallBack = new WaitCallback(Audit);
			updateAuditStatusCallBack = new UpdateStatusCallback(UpdateAuditStatusRow);
			auditStatusEventHandler = new AuditStatusEventHandler(UpdateAuditStatus);

			// Must run before the lines below, which use designer controls such as errorProvider1,
			// scheduleAudit1, tmMenuTools and cboDomain.
			InitializeComponent();
			IPAddress fromIP = IPAddress.Parse("0.0.0.0"), toIP = IPAddress.Parse("0.0.0.0");
			ipDeviceReader = new IPRangeDeviceReader(fromIP, toIP);
			ipDeviceReader.MaxThreads = maxPingThreads;
			ipDeviceReader.Timeout = pingTimeout;
			domainDeviceReader = new DomainDeviceReader(null);
			deviceReader = domainDeviceReader;

			errorProvider1.Icon = DefaultImages.WarningIcon;

			// Set the localization text.
			scheduleAudit1.LoadtextFromResourceFile(this.GetDBLabelText);

			this.Disposed += new EventHandler(NetworkScan_Disposed);

			frmChooseScheduleDialog = new ChooseScheduleDialog();
			frmNewScheduleDialog = new NewScheduleDialog();

			Credentials cred = AuditManager.GetDefaultCredentials();

			// Associate event handlers
			tmMenuTools.Tools["toolAudit"].ToolClick += new ToolClickEventHandler(btnAudit_Click);
			tmMenuTools.Tools["toolPrint"].ToolClick += new ToolClickEventHandler(btnPrint_Click);
			tmMenuTools.Tools["toolSelectAll"].ToolClick += new ToolClickEventHandler(btnSelectAll_Click);
			tmMenuTools.Tools["toolSelectNone"].ToolClick += new ToolClickEventHandler(btnSelectNone_Click);
			tmMenuTools.Tools["toolScheduleDevices"].ToolClick += new ToolClickEventHandler(btnAddDevicesToSchedule_Click);

			tmMenuTools.Tools["toolAudit"].SharedProps.Enabled = false;
			tmMenuTools.Tools["toolScheduleDevices"].SharedProps.Enabled = false;

			domainSearcher = new DomainSearcher();
			domainSearcher.DomainRead += new EventHandler<DomainEventArgs>(domainSearcher_DomainFound);
			domainSearcher.DomainReadingEnded += new EventHandler(domainSearcher_DomainReadingEnded);

			// Both readers feed the same two handlers, so domain and IP scans go through one
			// batching and completion path.
			ipDeviceReader.DeviceRead += new EventHandler<DeviceEventArgs>(deviceReader_DeviceFound);
			ipDeviceReader.DeviceReadingEnded += new EventHandler(deviceReader_DeviceSearchComplete);

			domainDeviceReader.DeviceRead += new EventHandler<DeviceEventArgs>(deviceReader_DeviceFound);
			domainDeviceReader.DeviceReadingEnded += new EventHandler(deviceReader_DeviceSearchComplete);

			cboDomain.SelectionChangeCommitted += new EventHandler(cboDomain_SelectionChangeCommitted);

			Domain testDomain = null;
			try
			{
				// The computer's domain is looked up under the default audit credentials; any
				// exception is logged and treated as no domain found.
				testDomain = (Domain)ImpersonationManager.RunAs(cred, new DomainCallback(Domain.GetComputerDomain));
			}
			catch (Exception ex)
			{
				ErrorLogger.LogError(ex.ToString(), "NetworkScan", "Constructor");
			}

			// Without a domain, the combo becomes editable to show a message, and both radio
			// buttons are disabled with IP range forced on.
			if (testDomain != null)
			{
				cboDomain.DropDownStyle = ComboBoxStyle.DropDownList;
				AddDomainToComboBox(testDomain);
			}
			else
			{
				cboDomain.DropDownStyle = ComboBoxStyle.DropDown;
				cboDomain.Text = "(No Permissable Domains)";
				rdbDomain.Enabled = false;
				rdbIPRange.Enabled = false;
				rdbIPRange.Checked = true;
			}

			IniFile ini = new IniFile(System.IO.Path.Combine(Application.StartupPath, "WinSettings.ini"));
			string lastScanCriteria = ini.IniReadValue("NetworkScan", "LastScanCriteria");
			// A saved value starting with "i" is read as three comma-separated fields: a marker,
			// the start address and the end address.
			if (lastScanCriteria.StartsWith("i"))
			{
				rdbIPRange.Checked = true;
				string[] parts = lastScanCriteria.Split(new char[] { ',' });
				fromIPEditBox.Value = parts[1];
				toIPEditBox.Value = parts[2];
			}

			// Init the DeviceGrid.
			// No need for the deviceArray here since no default rows.
			deviceGrid.FormatDataGrid(new string[0, 3], "NetworkScan");
			deviceGrid.DisplayLayout.Override.ResetMaxSelectedRows();

			pbScanProgress.Value = 0;
			pbScanProgress.Maximum = 100;
			pbScanProgress.Text = "";

			pbAuditProgress.Value = 0;
			// Maximum stays 0 until devices are chosen for audit.
			pbAuditProgress.Maximum = 0;
			pbAuditProgress.Text = "";
			intFailedCount = 0;
			intSelectedDevices = 0;

			grpDeviceGrid.Text = "0 of 0 selected";

			// Started inside the constructor, so it runs for the lifetime of the form.
			thrProgressUpdater = new Thread(ProgressUpdater);
			thrProgressUpdater.Start();

			string dbProfileName = System.Configuration.ConfigurationSettings.AppSettings["DBProfileName"];

			// Each character that is invalid in a file name is replaced by '_'. For example,
			// "Main:DB" becomes "Main_DB", giving NetworkScan_Main_DB.xml.
			foreach (char badFileNameChar in System.IO.Path.GetInvalidFileNameChars())
			{
				dbProfileName = dbProfileName.Replace(badFileNameChar, '_');
			}

			// Profile names longer than 100 characters are cut to their first 100 to bound the
			// file name length.
			if (dbProfileName.Length > 100)
			{
				dbProfileName = dbProfileName.Substring(0, 100);
			}

			lastScanXmlPath = "NetworkScan_" + dbProfileName + ".xml";
			lastScanXmlPath = System.IO.Path.Combine(System.IO.Path.Combine(Application.StartupPath, "AuditCache"), lastScanXmlPath);

			// Must come after lastScanXmlPath is set, since the previous results are loaded from
			// the cached XML scan file.
			LoadPreviousScanResults();
		}
		#endregion
		#region Functions

		/// <summary>
		/// The handler is copied to a local first, so an unsubscribe on another thread between the
		/// null check and the call cannot leave a null delegate to invoke.
		/// </summary>
		protected void OnAssetViewRequested(EntityEventArgs e)
		{
			EventHandler<EntityEventArgs> handler = AssetViewRequested;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected void OnCompanyViewRequested(EntityEventArgs e)
		{
			EventHandler<EntityEventArgs> handler = CompanyViewRequested;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected void OnCustomerViewRequested(EntityEventArgs e)
		{
			EventHandler<EntityEventArgs> handler = CustomerViewRequested;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected void OnDepartmentViewRequested(EntityEventArgs e)
		{
			EventHandler<EntityEventArgs> handler = DepartmentViewRequested;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected void OnLocationViewRequested(EntityEventArgs e)
		{
			EventHandler<EntityEventArgs> handler = LocationViewRequested;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Runs on an audit pool thread for one device. It audits the device, stores the audit file
		/// path in its grid row, imports the XML, and posts each status change to the UI in order.
		/// </summary>
		private void Audit(object state)
		{
			DeviceKey deviceKey = (DeviceKey)state;

			// This default has no AuditManager, so if the queue is empty the check below replaces
			// it with a fully built context.
			AsyncAuditContext ctx = new AsyncAuditContext(null, null);

			lock (reusableAuditContexts)
			{
				if (reusableAuditContexts.Count > 0)
				{
					ctx = reusableAuditContexts.Dequeue();
				}
			}

			if (ctx.AuditManager == null)
			{
				ctx = new AsyncAuditContext(new AuditManager(), new ImportManager());
			}

			// Subscribed only for this run; the finally block removes it and clears Context, so a
			// reused manager carries no stale handler or device key.
			ctx.AuditManager.AuditStatusUpdated += auditStatusEventHandler;

			try
			{
				ctx.AuditManager.CheckProductKeys = true;
				ctx.AuditManager.UseSavedCredentials = true;
				ctx.AuditManager.MachineName = deviceKey.Name;
				ctx.AuditManager.DomainName = deviceKey.Domain;
				ctx.AuditManager.Context = deviceKey;

				try
				{
					// When AuditWorkStation returns false, nothing is imported or posted here.
					if (ctx.AuditManager.AuditWorkStation())
					{
						string auditFilePath = ctx.AuditManager.XmlFilePath;

						// Runs on the UI thread. The row is found through the active context's
						// data row index, under the same lock the dictionary uses elsewhere; if
						// the device is no longer active, the path is dropped.
						BeginInvoke((MethodInvoker)delegate
						{
							UltraGridRow activeRow = null;

							lock (activeAuditContextsByDeviceKey)
							{
								if (activeAuditContextsByDeviceKey.ContainsKey(deviceKey))
								{
									UltraDataRow activeDataRow = activeAuditContextsByDeviceKey[deviceKey].ActiveDataRow;

									if (activeDataRow != null)
									{
										activeRow = deviceGrid.Rows.GetRowWithListIndex(activeDataRow.Index);
									}
								}
							}

							if (activeRow != null)
							{
								activeRow.Cells["AuditFile"].Value = auditFilePath;
							}
						});

						// Posts are queued in order, so the grid sees Importing, then
						// ImportedWithSuccess and ReturningResultSetSvc, or ImportFailure carrying
						// the import exception.
						BeginInvoke (updateAuditStatusCallBack,
							new object[] { deviceKey, new AuditStatusEventArgs(AuditStatus.Importing, AuditErrorCode.NO_ERROR, null) });
						try
						{
							ImportResult importResult = ctx.ImportManager.ImportWorkstationDetail(ctx.AuditManager.XmlFilePath);

							if (importResult.Successful)
							{
								BeginInvoke(updateAuditStatusCallBack,
									new object[] { deviceKey, new AuditStatusEventArgs(AuditStatus.ImportedWithSuccess, AuditErrorCode.NO_ERROR, null) });
								BeginInvoke(updateAuditStatusCallBack,
									new object[] { deviceKey, new AuditStatusEventArgs(AuditStatus.ReturningResultSetSvc, AuditErrorCode.NO_ERROR, null) });
							}
							else
							{
								BeginInvoke(updateAuditStatusCallBack,
									new object[] { deviceKey, new AuditStatusEventArgs(AuditStatus.ImportFailure, AuditErrorCode.IMPORT_ERROR, importResult.Exception) });
							}
						}
						catch (ThreadInterruptedException)
						{
							throw;
						}
						catch (ThreadAbortException)
						{
							throw;
						}
						catch (Exception exc)
						{
							BeginInvoke(updateAuditStatusCallBack,
								new object[] { deviceKey, new AuditStatusEventArgs(AuditStatus.ImportFailure, AuditErrorCode.IMPORT_ERROR, exc.ToString()) });
						}
					}
				}
				catch (ThreadInterruptedException)
				{
					throw;
				}
				catch (ThreadAbortException)
				{
					throw;
				}
				catch (Exception e)
				{
					BeginInvoke(updateAuditStatusCallBack,
						new object[] { deviceKey, new AuditStatusEventArgs(AuditStatus.AuditFailure, AuditErrorCode.IMPORT_ERROR, null) });

					ErrorLogger.LogError(e.ToString(), "NetworkScan", "Audit");
				}
			}
			finally
			{
				ctx.AuditManager.AuditStatusUpdated -= auditStatusEventHandler;
				ctx.AuditManager.Context = null;
			}
		}

		/// <summary>
		/// Runs away from the UI thread and receives an AuditSchedule. It deletes the schedule
		/// through dataPersister and posts combo updates back through BeginInvoke.
		/// </summary>
		private void DeleteAuditScheduleCallBack(object auditSchedule)
		{
			ParameterizedThreadStart removeScheduleCallBack = null;
			MethodInvoker EnableButtonsCallback = null;

			try
			{
				// A false result from Delete only shows a warning, and the schedule stays in the
				// combo.
				if (!dataPersister.Delete((IDataPrincipal)(AuditSchedule)auditSchedule))
				{
					MessageBox.Show(this, "The schedule could not be deleted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					if (removeScheduleCallBack == null)
					{
						removeScheduleCallBack = delegate(object sched)
							{
								// Remove the schedule from the list in the combobox.
								cboSelectSchedule.Items.Remove(sched);
								

								// Reset combobox selection and clear Schedule Audit grid.
								// Need to set LoadedSchedule to null, otherwise will have Invalid Operation Exception if
								// current selected schedule is deleted and then a different schedule is created or chosen 
								// by user.
								if (cboSelectSchedule.Items.Count == 0)
								{
									cboSelectSchedule.Text = "";

									scheduleAudit1.LoadedSchedule = null;
								}
								else
								{
									cboSelectSchedule.SelectedIndex = 0;
								}
							};
					}

					// The removed schedule is passed as the argument, and Items.Remove matches it
					// against the combo's entries.
					BeginInvoke(removeScheduleCallBack, new object[] { auditSchedule });
				}
			}
			catch
			{
				// After the message, the exception is rethrown; the finally block still posts the
				// button re-enable before it leaves.
				MessageBox.Show(this, "An error occured while deleting the schedule.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

				throw;
			}
			finally
			{
				// Runs after success, failure or exception. Because it is posted after any
				// removal, SelectedItem already reflects the removed schedule when the mode is
				// chosen.
				if (EnableButtonsCallback == null)
				{
					EnableButtonsCallback = delegate
					{
						if (cboSelectSchedule.SelectedItem != null)
						{
							SetGuiScheduleMode(GuiScheduleMode.AllowAll);
						}
						else
						{
							//allow to create new schedule in the combobox
							SetGuiScheduleMode(GuiScheduleMode.AllowScheduleChange);
						}
					};
				}

				BeginInvoke(EnableButtonsCallback);
			}
		}

		/// <summary>
		/// Called when the device reader has finished; flushes the remaining cached devices to the grid.
		/// </summary>
		private void DeviceListComplete()
		{
			// Runs on the UI thread. It sends only the filled slots: with cacheSize 4 and
			// cacheIndex 2, a 2-element array is posted.
			lock (deviceCacheLock)
			{
				if (cacheIndex > 0)
				{
					Device[] deviceCache = new Device[cacheIndex];

					for (int i = 0; i < cacheIndex; i++)
					{
						deviceCache[i] = currDeviceCache[i];
					}

					// Resets the batching state so the next scan again starts with a one-device
					// batch.
					cacheIndex = 0;
					cacheSize = 1;
					currDeviceCache = null;

					BeginInvoke (addDevicesHandler, new object[]{deviceCache});
				}
			} // lock

			// SetGuiScanMode is invoked only after the remaining devices have been queued,
			// so that the grid is updated before the scan mode changes.
			BeginInvoke ((MethodInvoker)delegate ()
				{
					SetGuiScanMode(false);
					lock (pbScanProgress)
					{
						pbScanProgress.Value = 100;
					}
					
					// The count comes from the grid's data rows; the final batch was posted
					// earlier, so it is already counted here.
					int deviceCount = deviceData.Rows.Count;
                    pbScanProgress.Text = deviceCount + " Computers Found";

					// Scan results can be added to a schedule only once a scan has completed.
					btnAddScanToSchedule.Enabled = true;
				});
		}

		/// <summary>
		/// Read a device from the device reader and add it to the cache.
		/// If we reach the cacheSize, begin to invoke handle and reset cacheIndex to 0.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void deviceReader_DeviceFound(object sender, DeviceEventArgs e)
		{
			// May run on reader threads, so all cache state is changed under deviceCacheLock.
			lock (deviceCacheLock)
			{
				if (currDeviceCache == null)
				{
					currDeviceCache = new Device[cacheSize];
				}

				// The full array is kept locally and a new one is allocated for the next batch, so
				// the posted batch is never overwritten. For example, with size 1, the first
				// device posts [d1] and the size becomes 2; the next two devices post [d2, d3] and
				// the size becomes 3.
				Device[] deviceCache = currDeviceCache;
				deviceCache[cacheIndex] = e.Device;

				cacheIndex++;

				if (cacheIndex == cacheSize)
				{
					cacheIndex = 0;

					if (cacheSize < 50)
					{
						cacheSize += 1;
					}

					currDeviceCache = new Device[cacheSize];

					BeginInvoke (addDevicesHandler, new object[]{deviceCache});
				}
			}
		}

		/// <summary>
		/// Method run when the device reader informs us it is no longer reading devices.
		/// </summary>
		private void deviceReader_DeviceSearchComplete(object sender, EventArgs e)
		{
			// DeviceListComplete is posted after the batches already queued by DeviceFound, so the
			// UI thread handles it after them.
			BeginInvoke(new MethodInvoker(DeviceListComplete));
		}

		/// <summary>
		/// Method called by the domain searcher when it has found a domain;
		/// adds the domain to the domain combobox.
		/// </summary>
		private void domainSearcher_DomainFound(object sender, DomainEventArgs e)
		{
			// The combo box is changed only on the UI thread, so the found domain is posted there.
			BeginInvoke(new AddDomainHandler(AddDomainToComboBox), new object[] { e.Domain });
		}

		/// <summary>
		/// Method called by the domain searcher when it has finished reading
		/// the domain controllers.
		/// </summary>
		private void domainSearcher_DomainReadingEnded(object sender, EventArgs e)
		{
			// Domain reading completion is also moved to the UI thread before DomainsComplete
			// runs.
			BeginInvoke(new MethodInvoker(DomainsComplete));
		}
		#endregion
	}
}
