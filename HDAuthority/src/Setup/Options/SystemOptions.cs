/*
 * Backs a tabbed system-options dialog that loads settings into its controls and writes back only
 * the tabs flagged as changed. The constructor resets every tracking flag and links the
 * audit-folder buttons to their text boxes through Tag. SaveForm runs the per-tab save methods,
 * each gated by its bSave flag, and saves the license only when bSaveError is still false
 * afterwards. The list helpers move ListItem entries between an available list and a selected
 * list, then set the arrow buttons according to whether the "System Activities" or "KB Keywords"
 * tab is selected. objSysParms is the shared source for system parameter values such as the
 * directory paths.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using UI = Garrario.HelpDesk.UIControls;
using KSBusSetup = Garrario.HelpDesk.BusCommon.SetupOptions;

namespace Garrario.HelpDesk.Setup.Options
{
	public partial class SystemOptions : MdiDialogBoxChildTemplate
	{
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabcontrolOptions;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabpageGeneral;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabpageLicense;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabpageDirectories;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabpageEmailSettings;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabpageWebSettings;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabpageActiveDirectory;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabpageMisc;
		private UI.KSLabel lblLicKey;
		private UI.KSTextBox txtLicKey;
		private UI.KSPanel panelLicense;
		private UI.KSLabel lblKbasePrefix;
		private UI.KSTextBox txtKbasePrefix;
		private UI.KSGroupBox gbxMiscKbase;
		private UI.KSPanel panelMisc;
		private UI.KSLabel lblDirMessage;
		private UI.KSLabel lblAttachmentsDir;
		private UI.KSTextBox txtAttachmentsDir;
		private UI.KSLabel lblIndexDir;
		private UI.KSLabel lblReportsDir;
		private UI.KSTextBox txtIndexDir;
		private UI.KSTextBox txtReportsDir;
		private UI.KSRadioButton rdoInternetMail;
		private UI.KSRadioButton rdoMicrosoftExchange;
		private UI.KSGroupBox gbxInternetMailOptions;
		private UI.KSTextBox txtAccountName;
		private UI.KSLabel lblAcccountName;
		private UI.KSTextBox txtSMTPServer;
		private UI.KSLabel lblSMTPServer;
		/// <summary>
		/// Fixed module name kept as a constant so every use reads the same text.
		/// </summary>
		private const string cnstMODULE_NAME = "Email Settings";
		private UI.KSPanel panelEmailSettings;
		private UI.KSPanel panelDirectories;
		private UI.KSPanel panelGeneral;
		private KSGroupBox gbxTimestampFormat;
		private UI.KSLabel lblTSDateFormat;
		private UI.KSComboBox cboTSDateFormat;
		private UI.KSLabel lblTSUserFormat;
		private UI.KSComboBox cboTSUserFormat;
		private KSLabel lblTimeStampFormat;
		private KSLabel ksLabel1;
		private KSLabelBlack ksLabelBlack1;
		private UI.KSButton btnOK;
		private UI.KSButton btnCancel;
		/// <summary>
		/// Key of a tab, empty unless the TabKey constructor supplies one.
		/// </summary>
		private string gstrTabKey;
		/// <summary>
		/// System parameter store, created in the constructor; BuildDirectoriesInfo reads its
		/// values by key.
		/// </summary>
		private Garrario.HelpDesk.BusCommon.SysParms objSysParms;
		private Garrario.HelpDeskBus.SendMail.Mapi objMapi;
		private UI.KSButton btnImportLicense;
		private UI.KSButton btnValidateLicense;
		private UI.KSButton btnResetLicense;
		private UI.KSButton btnBrowseAttachmentsDir;
		private UI.KSButton btnBrowseIndexDir;
		private UI.KSButton btnBrowseReportsDir;
		private UI.KSButton btnNetworkAttachmentsDir;
		private UI.KSButton btnNetworkIndexDir;
		private UI.KSButton btnNetworkReportsDir;
		private UI.KSLabelBlack lblIssueTimeDesc;
		private UI.KSGroupBox gbxTimeSpentOptions;
		private UI.KSRadioButton rdoActivityTime;
		private UI.KSRadioButton rdoIssueTime;
		private UI.KSRadioButton rdoIssueAndActivity;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.ToolTip ttToolTip;
		private UI.KSCheckBox chkAuthenticate;
		private UI.KSTextBox txtDisplayName;
		private UI.KSLabel lblDisplayName;
		private UI.KSTextBox txtPortNumber;
		private UI.KSLabel lblPortNumber;
		private UI.KSTextBox txtSMTPUserName;
		private UI.KSLabel lblSMTPUserName;
		private UI.KSTextBox txtSMTPPassword;
		private UI.KSLabel lblSMTPPassword;
		private UI.KSLabel lblMandatory;
		private UI.KSLabel ksLabel2;
		private UI.KSLabel ksLabel3;
		private UI.KSLabel ksLabel4;
		private UI.KSLabel ksLabel5;
		private UI.KSPanel panelSystemActivities;
		private UI.KSPanel ksPanel1;
		private UI.KSListBox lstSAFieldsAvailable;
		private UI.KSListBox lstSASelectedFields;
		private UI.KSPanel ksPanel3;
		private UI.KSButton btnSA_DblArrowLeft;
		private UI.KSButton btnSA_ArrowLeft;
		private UI.KSButton btnSA_DblArrowRight;
		private UI.KSButton btnSA_ArrowRight;
		private UI.KSCheckBox chkStatus;
		private UI.KSGroupBox grpStatusChanged;
		private UI.KSButton btnResetSMTPPassword;
		private UI.KSPanel panelKBKeywords;
		private UI.KSListBox lstKBFieldsSelected;
		private UI.KSButton btnKB_DblArrowLeft;
		private UI.KSButton btnKB_ArrowLeft;
		private UI.KSButton btnKB_DblArrowRight;
		private UI.KSButton btnKB_ArrowRight;
		private UI.KSListBox lstKBFieldsAvailable;
		private UI.KSComboBox cboEmailTemplates;
		private UI.KSLabel lblEmailTemplate;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkUnlockLicense;
		private Garrario.HelpDesk.UIControls.KSLabel lblLicCompanyName;
		private Garrario.HelpDesk.UIControls.KSTextBox txtLicCustomerName;
		private Garrario.HelpDesk.UIControls.KSTextBox txtLicCompanyName;
		private Garrario.HelpDesk.UIControls.KSLabel lblLicCustomerName;
		private UI.KSLabelBlack lblSAExplanation;
		private UI.KSLabelBlack lblSAAvailFields;
		private UI.KSLabelBlack lblSASelFields;
		private UI.KSLabelBlack lblKBExplanation;
		private UI.KSLabelBlack lblKBSelFields;
		private UI.KSLabelBlack lblKBAvailFields;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Reset to false at the start of each SaveForm and checked after the tab saves; while it
		/// is true, the license is not saved and the form is not marked complete.
		/// </summary>
		private bool bSaveError; 
		private UI.KSPanel panelWebSettings;
		private UI.KSLabel lblBridgeAccessUrl;
		private UI.KSTextBox txtBridgeAccessUrl;
		private KSCheckBox chkShowBACAdminLink;
		/// <summary>
		/// Per-tab "clicked" flags, all cleared in the constructor.
		/// </summary>
		private bool bGeneralTabClicked;
		private bool bLicenseTabClicked;
		private bool bDirectoriesTabClicked;
		private bool bEmailSettingsTabClicked;
		private bool bWebSettingsTabClicked;
		private bool bActiveDirectoryTabClicked;
		private bool bKBPrefixTabClicked;
		private bool bSysActivitiesTabClicked;
		private bool bKBKeywordsTabClicked;
		private bool bIssueTicketTabClicked;
		private bool bNetworkScanTabClicked;
		/// <summary>
		/// Per-tab save flags, each gating one save call in SaveForm; bSaveCIDiscoveryTab is not
		/// set in the constructor and relies on the field default of false.
		/// </summary>
		private bool bSaveGeneralTab;
		private bool bSaveLicenseTab;
		private bool bSaveDirectoriesTab;
		private bool bSaveEmailSettingsTab;
		private bool bSaveWebSettingsTab;
		private bool bSaveMiscTab;
		private bool bSaveSysActivitiesTab;
		private bool bSaveKBKeywordsTab;
		private bool bSaveCIDiscoveryTab;
		private UI.KSButton btnPreviewBACUrl;
		private UI.KSLabelBlack lblAvailPrefixLetters;
		private UI.KSListBox lstKBPrefixLetter;
		private UI.KSLabel lblPrefixExplanation;
		private UI.KSButton btnAddKBPrefix;
		private UI.KSLabel lblDeleteKBPrefix;
		/// <summary>
		/// State for editing the issue ticket list: the id being edited, whether it changed, and
		/// whether it is a new entry.
		/// </summary>
		private string strEditIssueTicketId;
		private bool bolIssueTicketChanged;
		private bool bolNewIssueTicket;
		private UI.KSCheckBox chkDisplaySelectLayout;
		private UI.KSCheckBox chkUseBusHours;
		private UI.KSLabelBlack lblRALNERELField;
		private UI.KSCheckBox chkFilterCustomers;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private System.Windows.Forms.CheckedListBox cblIssueTicket;
		private UI.KSButton btnDeleteIssueTicket;
		private UI.KSButton btnAddIssueTicket;
		private System.Windows.Forms.Panel pnlEditIssueTicket;
		private UI.KSTextBox txtIssueTicketFileName;
		private UI.KSTextBox txtIssueTicketName;
		private UI.KSLabel ksLabel7;
		private UI.KSLabel lblIssueTicketName;
		private UI.KSButton btnCancelIssueTicket;
		private UI.KSButton btnSaveIssueTicket;
		private KSPanel panSequenceButtonsOuter;
		private KSButton btnRowDown;
		private KSButton btnRowUp;
		private OpenFileDialog dlgOpenFile;
        private KSCheckBox chkRouteThroughBridgeMail;
		private KSCheckBox chkADSignOn;
		private KSCheckBox chkSingleSignonBAC;
		private KSCheckBox chkAutoStartTimer;
		private KSCheckBox chkKBInternal;
      	private KSCheckBox chkEnableDA;
      	private KSTextBox txtDAPort;
        private KSCheckBox chkSubscribeCcAddresses;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Garrario.HelpDesk.CIDiscovery.Setup.Options.NetworkScanCredentials networkScanCredentials1;
        private KSCheckBox chkCISetCustomer;
        private KSGroupBox ksGroupBox1;
        private KSLabel lblCISetCustomerNote;
        private KSLabel lblAuditInboxFolder;
        private KSButton btnAuditInboxFolder;
        private KSTextBox txtAuditInboxFolder;
        private KSButton btnAuditInboxFolderAsUNC;
        private KSButton ksButton1;
        private KSButton ksButton2;
        private KSLabel ksLabel6;
        private KSGroupBox ksGroupBox2;
        private KSLabel lblAuditCacheFolder;
        private KSButton btnAuditCacheFolder;
        private KSTextBox txtAuditCacheFolder;
        private KSButton btnAuditCacheFolderAsUNC;
        private Garrario.HelpDesk.CIDiscovery.Setup.Options.NetworkScanCredentials networkScanCredentials2;
        private KSCheckBox ksCheckBox1;

		#region constructor
		public SystemOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Create the parameter store and clear all state before FormEvents runs, so it finds
            // the fields already set.
            objSysParms = new SysParms();
			gstrTabKey = "";
			strEditIssueTicketId = "";
			bolIssueTicketChanged = false;
			bolNewIssueTicket = false;
			bSaveError = false;
			bGeneralTabClicked = false;
			bLicenseTabClicked = false;
			bDirectoriesTabClicked = false;
			bEmailSettingsTabClicked = false;
			bWebSettingsTabClicked = false;
			bActiveDirectoryTabClicked = false;
			bKBPrefixTabClicked = false;
			bSysActivitiesTabClicked = false;
			bKBKeywordsTabClicked = false;
			bIssueTicketTabClicked = false;
			bNetworkScanTabClicked = false;
			bSaveGeneralTab = false;
			bSaveLicenseTab = false;
			bSaveDirectoriesTab = false;
			bSaveEmailSettingsTab = false;
			bSaveWebSettingsTab = false;
			bSaveMiscTab = false;
			bSaveSysActivitiesTab = false;
			bSaveKBKeywordsTab = false;
            // Each audit folder's browse button and its UNC button both carry that folder's text
            // box in Tag, so code that reads the button's Tag can tell which box to fill.
            btnAuditCacheFolder.Tag = txtAuditCacheFolder;
            btnAuditCacheFolderAsUNC.Tag = txtAuditCacheFolder;
            btnAuditInboxFolder.Tag = txtAuditInboxFolder;
            btnAuditInboxFolderAsUNC.Tag = txtAuditInboxFolder;
			// Limit the prefix text box to the knowledge base's maximum prefix length, so the user
			// cannot type a longer prefix.
			txtKbasePrefix.MaxLength = Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase.MaxKBPrefixLength;
			FormEvents();
		}
		/// <summary>
		/// Runs the default constructor first, which sets gstrTabKey to empty, then stores the
		/// given key so the supplied value is kept.
		/// </summary>
		public SystemOptions(string TabKey) : this()
		{
			gstrTabKey = TabKey; 			   
		}
		#endregion

		#region overridden events
		public override void CancelForm()
		{
			base.CancelForm ();
		}
        
		/// <summary>
		/// Saves only the tabs whose save flag is set, in a fixed order. The CI discovery tab is
		/// also saved when networkScanCredentials1 reports a change, even if its own flag is false.
		/// The license is saved last and only when no earlier step set bSaveError. If an error was
		/// flagged, gbIsSaveComplete stays unchanged and the form is not cancelled, so it remains
		/// open.
		/// </summary>
		public override void SaveForm()
		{
			bSaveError = false;

			if (bSaveGeneralTab)
			{
				SaveGeneralTab();
			}
			if (bSaveDirectoriesTab)
			{
				SaveDirectoriesTab();
			}
			if (bSaveEmailSettingsTab)
			{
				SaveEmailSettingsTab();
			}
			if (bSaveMiscTab)
			{
				SaveMiscTab();
			}
			if (bSaveSysActivitiesTab)
			{
				SaveSysActivitiesTab();
			}
			if (bSaveKBKeywordsTab)
			{
				SaveKBKeywordsTab();
			}
			if(bSaveWebSettingsTab)
			{
				SaveWebSettingsTab();
			}
			if(bSaveCIDiscoveryTab || networkScanCredentials1.IsModified)
			{
				SaveCIDiscoveryTab();
			}

			if(!bSaveError)
			{
				if (bSaveLicenseTab)
				{
					// Hide the form so that the dialog does not obscure any error message
					// boxes:
					Hide();
					SaveLicenseTab();
				}

				// Mark the save as complete before CancelForm runs, so the base class sees a
				// finished save rather than a cancel.
				gbIsSaveComplete = true;
				CancelForm();
			}
		}
		#endregion

		#region methods
		/// <summary>
		/// Disposes the designer components only when disposing is true. objMapi is disposed and
		/// objSysParms is released even on the finalizer path, because those lines sit outside the
		/// disposing check.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			objSysParms = null;
			// The Mapi object may never have been created, so it is disposed only when present.
			if (objMapi != null)
			{
                objMapi.Dispose();
			}
			objMapi = null;
		}
		
		/// <summary>
		/// Fill the three directory boxes from the system parameters stored under the keys
		/// attachdir, indexdir and reportsdir.
		/// </summary>
		private void BuildDirectoriesInfo()
		{
			txtAttachmentsDir.Text = objSysParms.GetSystemParm("attachdir");
			txtIndexDir.Text = objSysParms.GetSystemParm("indexdir");
			txtReportsDir.Text = objSysParms.GetSystemParm("reportsdir");
		}
		/// <summary>
		/// Rebuilds the given list from the query filter fields. Each item uses the data column as
		/// both key and value, and QF_DATA_LABEL as its text.
		/// </summary>
		private void BuildAvailableQFFields(KSListBox objListBox)
		{
			System.Data.IDataReader oDataReader = null;
			KSBusSetup oUserQFields = null;
			string strFieldName;
			string strFieldLabel;
			ListItem oItem;
            
			// The list is cleared before the query runs, so if the read fails the list is left
			// empty or only partly filled.
			objListBox.Items.Clear();
			oUserQFields = new KSBusSetup();
			try
			{
				oDataReader = oUserQFields.GetQueryFilterFields();
				while(oDataReader.Read())
				{
					strFieldName = oDataReader["QF_DATA_COLUMN"].ToString();
					// An empty stored label falls back to GetDBLabelText for the column name. A
					// column with a blank QF_DATA_LABEL therefore still shows readable text.
					if (oDataReader["QF_DATA_LABEL"].ToString() == "")
					{
						strFieldLabel = GetDBLabelText(strFieldName);
					}
					else
					{
						strFieldLabel = oDataReader["QF_DATA_LABEL"].ToString() ;
					}

					oItem = new ListItem(strFieldName, strFieldName, strFieldLabel);
					objListBox.Items.Add(oItem);
				}
			}
			catch (Exception ex)
			{
				// Any failure, including one in GetDBLabelText, is rethrown wrapped, with the
				// original exception kept as the inner exception.
				throw new Exception("An error ocurred building query available list", ex);
			}
			finally
			{
				// Close the reader only if it was opened and is still open, so both the success
				// path and the failure path release it.
				if (oDataReader != null && oDataReader.IsClosed == false)
				{
					oDataReader.Close();
				}
				oUserQFields = null;
			}
		}
		private void BuildActiveDirectoryInfo()
		{		
		}
		/// <summary>
		/// Moves the highlighted entries of objSelectedList back into objAvailableList, then
		/// updates the arrows of whichever list tab is showing. Nothing happens when no entry is
		/// highlighted.
		/// </summary>
		private void AddSelected(KSListBox objAvailableList, KSListBox objSelectedList)
		{
			if (objSelectedList.SelectedIndices.Count > 0)
			{
				int intNumSelected = objSelectedList.SelectedIndices.Count;
				ListItem[] arrListItem = new ListItem[intNumSelected];
			

				// Copy the highlighted items first while SelectedItems is still intact. Removing
				// items changes that collection and would shift its indexes.
				for (int idx=0;idx< objSelectedList.SelectedIndices.Count;idx++)
				{
					objAvailableList.Items.Add(objSelectedList.SelectedItems[idx]);
				}

				// Snapshot the highlighted items into an array before deleting. For example, with
				// rows 1 and 3 highlighted, removing row 1 by index would make row 3 become row 2,
				// and it would be missed.
				for (int arrIdx=0;arrIdx<intNumSelected;arrIdx++)
				{
					arrListItem[arrIdx] = (ListItem) objSelectedList.SelectedItems[arrIdx];
				}

				for (int delIdx=0;delIdx<intNumSelected;delIdx++)
				{
					objSelectedList.Items.Remove(arrListItem[delIdx]);
				}

				// Disable buttons
				if (tabcontrolOptions.Tabs["System Activities"].Selected)	// <- dialog tab
				{
					btnSA_ArrowLeft.Enabled = false;
				
					if (objSelectedList.Items.Count > 0)
					{
						btnSA_DblArrowLeft.Enabled = true;
					}
					else
					{
						btnSA_DblArrowLeft.Enabled = false;
					}

					if (objAvailableList.Items.Count > 0)
					{
						btnSA_DblArrowRight.Enabled = true;
					}
					else
					{
						btnSA_DblArrowRight.Enabled = false;

					}
				}
				else if (tabcontrolOptions.Tabs["KB Keywords"].Selected)	// <- dialog tab
				{
					btnKB_ArrowLeft.Enabled = false;
					
					if (objSelectedList.Items.Count > 0)
					{
						btnKB_DblArrowLeft.Enabled = true;
					}
					else
					{
						btnKB_DblArrowLeft.Enabled = false;
					}

					if (objAvailableList.Items.Count > 0)
					{
						btnKB_DblArrowRight.Enabled = true;
					}
					else
					{
						btnKB_DblArrowRight.Enabled = false;
					}
				}
			}
		}
		/// <summary>
		/// Mirror of AddSelected: moves the highlighted entries of objAvailableList into
		/// objSelectedList, using the same copy, snapshot and remove order to avoid index shifts.
		/// </summary>
		private void AddAvailable(KSListBox objAvailableList, KSListBox objSelectedList)
		{
			if (objAvailableList.SelectedIndices.Count > 0)
			{
				int intNumSelected = objAvailableList.SelectedIndices.Count;
				ListItem[] arrListItem = new ListItem[intNumSelected];
			

				for (int idx=0;idx< objAvailableList.SelectedIndices.Count;idx++)
				{
					objSelectedList.Items.Add(objAvailableList.SelectedItems[idx]);
				}

				for (int arrIdx=0;arrIdx<intNumSelected;arrIdx++)
				{
					arrListItem[arrIdx] = (ListItem) objAvailableList.SelectedItems[arrIdx];
				}

				for (int delIdx=0;delIdx<intNumSelected;delIdx++)
				{
					objAvailableList.Items.Remove(arrListItem[delIdx]);
				}

				// Disable buttons
				if (tabcontrolOptions.Tabs["System Activities"].Selected)	// <- dialog tab
				{
					btnSA_ArrowRight.Enabled = false;
	
					if (objAvailableList.Items.Count > 0)
					{
						btnSA_DblArrowRight.Enabled = true;
					}
					else
					{
						btnSA_DblArrowRight.Enabled = false;
					}

					if (objSelectedList.Items.Count > 0)
					{
						btnSA_DblArrowLeft.Enabled = true;
					}
					else
					{
						btnSA_DblArrowLeft.Enabled = false;
					}
				}
				else if (tabcontrolOptions.Tabs["KB Keywords"].Selected)	// <- dialog tab
				{
					btnKB_ArrowRight.Enabled = false;
	
					if (objAvailableList.Items.Count > 0)
					{
						btnKB_DblArrowRight.Enabled = true;
					}
					else
					{
						btnKB_DblArrowRight.Enabled = false;
					}

					if (objSelectedList.Items.Count > 0)
					{
						btnKB_DblArrowLeft.Enabled = true;
					}
					else
					{
						btnKB_DblArrowLeft.Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Moves every entry from the available list to the selected list by adding all,
		/// snapshotting all, then removing each snapshot item. With three available items, all
		/// three end up selected and the available list is empty.
		/// </summary>
		private void AddAllAvailable(KSListBox objAvailableList,KSListBox objSelectedList)
		{
			int intNumSelected = objAvailableList.Items.Count;
			ListItem[] listItem = new ListItem[intNumSelected];
			

			for (int idx=0;idx < objAvailableList.Items.Count;idx++)
			{
				objSelectedList.Items.Add(objAvailableList.Items[idx]);
			}

			for (int idx=0;idx < intNumSelected;idx++)
			{
				listItem[idx] = (ListItem) objAvailableList.Items[idx];
			}

			for (int idx=0;idx < intNumSelected;idx++)
			{
				objAvailableList.Items.Remove(listItem[idx]);
			}

			// Disable buttons
			if (tabcontrolOptions.Tabs["System Activities"].Selected)	// <- dialog tab
			{
				btnSA_DblArrowRight.Enabled = false;
				btnSA_DblArrowLeft.Enabled = true;
			}
			else if (tabcontrolOptions.Tabs["KB Keywords"].Selected)	// <- dialog tab
			{
				btnKB_DblArrowRight.Enabled = false;
				btnKB_DblArrowLeft.Enabled = true;
			}
		}

		/// <summary>
		/// Moves every entry from the selected list back to the available list. For the System
		/// Activities available list, any entry whose text contains '*' is kept in the selected
		/// list.
		/// </summary>
		private void AddAllSelected(KSListBox objAvailableList,KSListBox objSelectedList)
		{
			int intNumSelected = objSelectedList.Items.Count;
			ListItem[] listItem = new ListItem[intNumSelected];

			// The System Activities list is recognised by its control name, and only that list
			// applies the '*' rule. For example, with selected entries "Status*" and "Priority",
			// only "Priority" moves; "Status*" stays selected.
			if(objAvailableList.Name == "lstSAFieldsAvailable")
			{
				for (int idx=0;idx < objSelectedList.Items.Count;idx++)
				{
					ListItem item = (ListItem)objSelectedList.Items[idx];

					if (item.Text.IndexOf('*') == -1)
					{
                        objAvailableList.Items.Add(objSelectedList.Items[idx]);
					}
				}

				// Only entries without '*' are placed in the snapshot, at their own index. Slots
				// for starred entries are left empty and are passed to Remove as they are.
				for (int idx=0;idx < intNumSelected;idx++)
				{
					ListItem item = (ListItem)objSelectedList.Items[idx];

					if (item.Text.IndexOf('*') == -1)
					{
						listItem[idx] = (ListItem) objSelectedList.Items[idx];
					}
				}

				for (int idx=0;idx < intNumSelected;idx++)
				{
						objSelectedList.Items.Remove(listItem[idx]);
				}
			}
			else
			{
				// For every other list, all selected entries move back using the same add,
				// snapshot and remove sequence as AddAllAvailable.
				for (int idx=0;idx < objSelectedList.Items.Count;idx++)
				{
                    objAvailableList.Items.Add(objSelectedList.Items[idx]);	
				}

				for (int idx=0;idx < intNumSelected;idx++)
				{
					listItem[idx] = (ListItem) objSelectedList.Items[idx];
				}

				for (int idx=0;idx < intNumSelected;idx++)
				{
					objSelectedList.Items.Remove(listItem[idx]);
				}
			}

			// Disable buttons
			if (tabcontrolOptions.Tabs["System Activities"].Selected)	// <- dialog tab
			{
				btnSA_DblArrowLeft.Enabled = false;
				btnSA_DblArrowRight.Enabled = true;
			}
			else if (tabcontrolOptions.Tabs["KB Keywords"].Selected)	// <- dialog tab
			{
				btnKB_DblArrowLeft.Enabled = false;
				btnKB_DblArrowRight.Enabled = true;
			}
		}
		#endregion
	}
}
