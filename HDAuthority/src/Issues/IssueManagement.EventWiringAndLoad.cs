/*
 * Wires the issue form's control, toolbar, timer and form events to their handlers, loads the
 * form, and totals the time spent on the issue. FormEvents subscribes every handler; FormLoadEvent
 * configures the customer and company search boxes, reads system parameters and user options into
 * flags, loads lookup lists, and then takes one of two paths: it loads an existing issue, or it
 * creates and prepares a new one. FormLoadEvent also sets strTimeOption, and
 * GetCurrentIssuesTimeSpent uses that value to choose which time counters to add. FormEvents
 * should run once, because each extra call subscribes every handler again and each event would
 * then run its handler twice.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinSchedule;
using InfragisticsWin = Infragistics.Win;

using Garrario.HelpDesk.Common;
using System.Data.OleDb;
using Garrario.HelpDesk.Setup.Customization;
using KS = Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.Assets;

//*************************************************************************
// Class:			IssueManagement.cs
//
// Description:	Handles all aspects of adding, updating and deleting issues
//
//*************************************************************************

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Issue management form used to add, update and delete issues.
	/// </summary>
	public partial class IssueManagement : Garrario.HelpDesk.Setup.Customization.CustomizableLayout
	{
		/// <summary>
		/// Subscribes every handler the form uses in a single pass. C# `+=` does not remove
		/// duplicates, so a second call makes each handler run twice per event. Each cast chooses
		/// which type's event member is subscribed, and it throws InvalidCastException at runtime
		/// if the control is not of that type.
		/// </summary>
		private void FormEvents()
		{
			//**************
			//Combo's
			//**************
            ((ComboBox)cboStatus).SelectedIndexChanged += new System.EventHandler(this.cboStatus_SelectedIndexChanged);
            // The company and customer search boxes are subscribed without casts, including their
            // own ValueSelected event. Both boxes get the same four events, so a change to how one
            // is handled usually needs the same change on the other.
            csbCompany.Enter += new System.EventHandler(this.csbCompany_Enter);
            csbCompany.Leave += new System.EventHandler(this.csbCompany_Leave);
            csbCompany.SelectedValueChanged += new System.EventHandler(this.csbCompany_SelectedValueChanged);
            csbCompany.ValueSelected += new System.EventHandler(this.csbCompany_ValueSelected);
            // These four customer events mirror the company events above, and each one has its own
            // customer handler.
            csbCustomer.Enter += new System.EventHandler(this.csbCustomer_Enter);
            csbCustomer.Leave += new System.EventHandler(this.csbCustomer_Leave);
            csbCustomer.SelectedValueChanged += new System.EventHandler(this.csbCustomer_SelectedValueChanged);
            csbCustomer.ValueSelected += new System.EventHandler(this.csbCustomer_ValueSelected);
            ((ComboBox)cboGroup).SelectedIndexChanged += new System.EventHandler(this.cboGroup_SelectedIndexChanged);
            ((ComboBox)cboAssignedTo).SelectedIndexChanged += new System.EventHandler(this.cboAssignedTo_SelectedIndexChanged);
            ((ComboBox)cboCategories).SelectedIndexChanged += new System.EventHandler(this.cboCategories_SelectedIndexChanged);
            ((ComboBox)cboIssueType).SelectedIndexChanged += new System.EventHandler(this.cboIssueType_SelectedIndexChanged);
            ((ComboBox)cboPriority).SelectedIndexChanged += new System.EventHandler(this.cboPriority_SelectedIndexChanged);
            ((ComboBox)cboSubstatus).SelectedIndexChanged += new System.EventHandler(this.cboSubstatus_SelectedIndexChanged);

			((ComboBox)cboSubstatus).DropDown += new System.EventHandler(cboSubstatus_DropDown);

            ((Control)calDateDue).TextChanged += new System.EventHandler(this.calDateDue_TextChanged);
            ((Control)calReceived).TextChanged += new System.EventHandler(this.calReceived_TextChanged);
            ((Control)txtSummary).TextChanged += new System.EventHandler(this.txtSummary_TextChanged);
            ((ComboBox)cboDepartment).SelectedIndexChanged += new System.EventHandler(this.cboDepartment_SelectedIndexChanged);
            ((ListControl)cboLocation).SelectedValueChanged += new System.EventHandler(this.cboLocation_SelectedValueChanged);
            ((Control)txtPhone).TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            ((Control)txaDescription).TextChanged += new System.EventHandler(this.txaDescription_TextChanged);
            ((Control)txaResolution).TextChanged += new System.EventHandler(this.txaResolution_TextChanged);
            ((Control)txtVersion).TextChanged += new System.EventHandler(this.txtVersion_TextChanged);
            ((Control)txtBuild).TextChanged += new System.EventHandler(this.txtBuild_TextChanged);
            ((Control)txtProductNote).TextChanged += new System.EventHandler(this.txtProductNote_TextChanged);
            ((ComboBox)cboResolvedBy).SelectedIndexChanged += new System.EventHandler(this.cboResolvedBy_SelectedIndexChanged);
            ((Control)calResolvedOn).TextChanged += new System.EventHandler(this.calResolvedOn_TextChanged);
            ((Control)txtAssetName).TextChanged += new System.EventHandler(this.txtAssetName_TextChanged);
            ((Control)txtAssetTag).TextChanged += new System.EventHandler(this.txtAssetTag_TextChanged);
            ((Control)txtAssetType).TextChanged += new System.EventHandler(this.txtAssetType_TextChanged);
            ((Control)txtManufacturer).TextChanged += new System.EventHandler(this.txtManufacturer_TextChanged);
            ((Control)txtAssetOwner).TextChanged += new System.EventHandler(this.txtAssetOwner_TextChanged);
            ((Control)txtAssetModel).TextChanged += new System.EventHandler(this.txtAssetModel_TextChanged);
            ((CheckBox)chkDependent).CheckedChanged += new System.EventHandler(this.chkDependent_CheckedChanged);
            ((LinkLabel)lnkEmail).LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEmail_LinkClicked);
            ((Control)lnkEmail).MouseHover += new System.EventHandler(this.lnkEmail_MouseHover);
            ((ComboBox)cboCustomerHistory).SelectedIndexChanged += new System.EventHandler(this.cboCustomerHistory_SelectedIndexChanged);
            // The timer picture box has a hover handler here and a click handler further down.
            // FormLoadEvent sets its Tag to "on" when it starts the timer automatically.
            pbxTimer.MouseHover += new System.EventHandler(this.pbxTimer_MouseHover);
            ((Control)txtHours).TextChanged += new System.EventHandler(this.txtHours_TextChanged);
			((Control)txtMinutes).TextChanged += new System.EventHandler(this.txtMinutes_TextChanged);
            ((Control)txtDays).TextChanged += new System.EventHandler(this.txtDays_TextChanged);
            ((Control)txtDays).Leave += new System.EventHandler(this.txtDays_Leave);
            ((Control)txtHours).Leave += new System.EventHandler(this.txtHours_Leave);
            ((Control)txtMinutes).Leave += new System.EventHandler(this.txtMinutes_Leave);
            ((Control)txtActivityDays).TextChanged += new System.EventHandler(this.txtActivityDays_TextChanged);
            ((Control)txtActivityHours).TextChanged += new System.EventHandler(this.txtActivityHours_TextChanged);
			((Control)txtActivityMinutes).TextChanged += new System.EventHandler(this.txtActivityMinutes_TextChanged);
			((Control)txtTimeSpentTotal).MouseHover += new System.EventHandler(this.txtTimeSpentTotal_MouseHover);
			((Control)lblOverallTime).MouseHover += new System.EventHandler(this.lblOverallTime_MouseHover);
			// The next and previous buttons are subscribed directly. FormLoadEvent enables or
			// disables them last, through EnableDisablePreviousNextButtons.
			btnNext.Click += new System.EventHandler(this.btnNext_Click);
            btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // Hover handlers for the navigation buttons are separate from their click handlers.
            btnNext.MouseHover += new System.EventHandler(this.btnNext_MouseHover);
            btnPrevious.MouseHover += new System.EventHandler(this.btnPrevious_MouseHover);
            ((Control)btnAddNote).EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            ((Control)btnEditNote).EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            ((Control)btnDeleteNote).EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            ((Control)lblView).EnabledChanged += new System.EventHandler(this.Label_EnabledChanged);
            ((Control)lblViewCompany).EnabledChanged += new System.EventHandler(this.Label_EnabledChanged);
            ((Control)lnkAssignedTo).EnabledChanged += new System.EventHandler(this.Link_EnabledChanged);
            // Five toolbar buttons share one EnabledChanged handler, so that handler can tell them
            // apart only through its sender argument.
            btnCompleteTool.EnabledChanged += new System.EventHandler(this.ToolButton_EnabledChanged);
            btnDeleteTool.EnabledChanged += new System.EventHandler(this.ToolButton_EnabledChanged);
            btnAddToKBTool.EnabledChanged += new System.EventHandler(this.ToolButton_EnabledChanged);
            btnEmailUserTool.EnabledChanged += new System.EventHandler(this.ToolButton_EnabledChanged);
            // The report button joins the shared enabled-state handler. The save and folder
            // buttons are not subscribed to it.
            btnIssueReport.EnabledChanged += new System.EventHandler(this.ToolButton_EnabledChanged);
			//**************
            //Calendar Combo's
            //**************
			((Control)calDateDue).Validating += new System.ComponentModel.CancelEventHandler(this.calDateDue_Validating);
			((UltraCalendarCombo)calDateDue).ValueChanged += new System.EventHandler(this.calDateDue_ValueChanged);
			((Control)calReceived).Validating += new System.ComponentModel.CancelEventHandler(this.calReceived_Validating);
			((UltraCalendarCombo)calReceived).ValueChanged += new System.EventHandler(this.calReceived_ValueChanged);
			((Control)calResolvedOn).Validating += new System.ComponentModel.CancelEventHandler(this.calResolvedOn_Validating);
			((UltraCalendarCombo)calResolvedOn).ValueChanged += new System.EventHandler(this.calResolvedOn_ValueChanged);
            ((UltraCalendarCombo)calResolvedOn).AfterCloseUp += new System.EventHandler(this.calResolvedOn_AfterCloseUp);
			//**************
			//Text Box's
			//**************
			((Control)txtProductNameData).TextChanged += new System.EventHandler(this.txtProductNameData_TextChanged);
			((Control)txtContractDescData).TextChanged += new System.EventHandler(this.txtContractDescData_TextChanged);
			//**************
			//Form Related Events
			//**************
			this.Closed += new EventHandler(this.IssueManagement_Closed);
			// Closing uses a CancelEventHandler, so its handler can stop the form from closing.
			// Closed, subscribed on the line above, fires only after closing has gone ahead.
			this.Closing += new System.ComponentModel.CancelEventHandler(this.IssueManagement_Closing);
            // A form-level KeyDown handler receives keys typed into child controls only when the
            // form's KeyPreview is set.
            this.KeyDown += new KeyEventHandler(IssueManagement_KeyDown);

			//***********
			//Buttons
			//***********
			((Control)btnSpellCheckResolution).Click += new System.EventHandler(this.btnSpellCheckResolution_Click);
            ((Control)txaDescription).MouseDown += new System.Windows.Forms.MouseEventHandler(this.txaDescription_MouseDown);
            ((Control)btnSpellCheckDescription).Click += new System.EventHandler(this.btnSpellCheckDescription_Click);
            // The timestamp button for the description sits next to the description box's
            // MouseDown handler.
            btnInsertTStampDesc.Click += new System.EventHandler(this.btnInsertTStampDesc_Click);
            ((Control)txaResolution).MouseDown += new System.Windows.Forms.MouseEventHandler(this.txaResolution_MouseDown);
            // The timestamp button for the resolution matches the description pair above, with its
            // own handler.
            btnInsertTStampRes.Click += new System.EventHandler(this.btnInsertTStampRes_Click);
            ((Control)calResolvedOn).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calResolvedOn_KeyPress);
            ((Control)calResolvedOn).Leave += new System.EventHandler(this.calResolvedOn_Leave);

            ((LinkLabel)lnkAsset).LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkAsset_LinkClicked);
            ((Control)lblViewAsset).Click += new System.EventHandler(lblViewAsset_Click);
            ((Control)lblRemoveAsset).Click += new System.EventHandler(lblRemoveAsset_Click);

            ((LinkLabel)lnkCustomer).LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkCustomer_LinkClicked);
            ((Control)lblView).Click += new System.EventHandler(lblView_Click);
            ((Control)lblView).MouseHover += new System.EventHandler(lblView_MouseHover);
            ((Control)lblClear).Click += new System.EventHandler(lblClear_Click);
            ((Control)lblClear).MouseHover += new System.EventHandler(lblClear_MouseHover);
            ((LinkLabel)lnkCompany).LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkCompany_LinkClicked);
            ((Control)lblViewCompany).Click += new System.EventHandler(lblViewCompany_Click);
            ((Control)lblViewCompany).MouseHover += new System.EventHandler(lblViewCompany_MouseHover);
            ((Control)lblClearCompany).Click += new System.EventHandler(lblClearCompany_Click);
            ((Control)lblClearCompany).MouseHover += new System.EventHandler(lblClearCompany_MouseHover);
            ((Control)lblCompleteIssue).Click += new System.EventHandler(btnCompleteTool_Click);
            ((Control)btnGo).Click += new System.EventHandler(btnGo_Click);
            ((LinkLabel)lnkRelatedIssues).LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkRelatedIssues_LinkClicked);
            ((LinkLabel)lnkCategories).LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkCategories_LinkClicked);
            ((LinkLabel)lnkAssignedTo).LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkAssignedTo_LinkClicked);
            ((Control)cboResolvedBy).Enter += new System.EventHandler(cboResolvedBy_Enter);
            ((Control)btnDeleteNote).Click += new System.EventHandler(this.btnDeleteNote_Click);
            ((Control)btnEditNote).Click += new System.EventHandler(this.btnEditNote_Click);
            ((Control)btnAddNote).Click += new System.EventHandler(this.btnAddNote_Click);
            ((Control)grdHistory).MouseDown += new MouseEventHandler(grdHistory_MouseDown);
            ((Control)grdHistory).DoubleClick += new EventHandler(grdHistory_DoubleClick);
            ((UltraGrid)grdHistory).InitializeLayout += new InitializeLayoutEventHandler(grdHistory_InitializeLayout);
            ((UltraGrid)grdHistory).BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grdHistory_BeforeRowsDeleted);
            ((Control)btnCancel).Click += new System.EventHandler(btnCancel_Click);
            ((Control)btnOK).Click += new System.EventHandler(btnOK_Click);
            ((Control)lblClearContracts).Click += new System.EventHandler(lblClearContracts_Click);
            ((LinkLabel)lnkContracts).LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkContracts_LinkClicked);
            ((Control)lblClearProducts).Click += new System.EventHandler(lblClearProducts_Click);
            ((LinkLabel)lnkProducts).LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkProducts_LinkClicked);
           
            pbxTimer.Click += new System.EventHandler(this.pbxTimer_Click);

            ((Control)tabctrlIssue).Leave += new System.EventHandler(tabctrlIssue_Leave);
            ((UltraTabControlBase)tabctrlIssue).SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabctrlIssue_SelectedTabChanged);


            ((Control)pnlIssueCustomer).Paint += new PaintEventHandler(this.pnlIssueCustomer_Paint);

            // Both the toolbar email button and the email-customer label run
            // btnEmailUserTool_Click, so the two entry points behave the same.
            btnEmailUserTool.Click += new System.EventHandler(btnEmailUserTool_Click);
            ((Control)lblEmailCustomer).Click += new System.EventHandler(btnEmailUserTool_Click);
            // The email button's hover handler is attached to the toolbar button only, not to the
            // label.
            btnEmailUserTool.MouseHover += new System.EventHandler(btnEmailUserTool_MouseHover);

            // The add-to-knowledge-base toolbar button gets its click and hover handlers as a
            // pair.
            btnAddToKBTool.Click += new System.EventHandler(btnAddToKBTool_Click);
            // This hover handler pairs with the click handler on the line above.
            btnAddToKBTool.MouseHover += new System.EventHandler(btnAddToKBTool_MouseHover);

            // The complete-issue label above is also wired to btnCompleteTool_Click, so clicking
            // the toolbar button and clicking the label do the same thing.
            btnCompleteTool.Click += new System.EventHandler(btnCompleteTool_Click);
            // The hover handler for the complete button is attached only to the toolbar button.
            btnCompleteTool.MouseHover += new System.EventHandler(btnCompleteTool_MouseHover);

            // The delete button is enabled for existing issues and disabled for new ones in
            // FormLoadEvent, so this click handler only fires when an existing issue is being
            // edited.
            btnDeleteTool.Click += new System.EventHandler(btnDeleteTool_Click);
            // This hover handler pairs with the delete click handler above.
            btnDeleteTool.MouseHover += new System.EventHandler(btnDeleteTool_MouseHover);

            // The save button is wired here but does not share the enabled-state handler used by
            // the other toolbar buttons.
            btnSaveTool.Click += new System.EventHandler(btnSaveTool_Click);
            // This hover handler pairs with the save click handler above.
            btnSaveTool.MouseHover += new System.EventHandler(btnSaveTool_MouseHover);

            // The issue folder button gets its own click and hover handlers.
            btnIssueFolder.Click += new System.EventHandler(btnIssueFolder_Click);
            // This hover handler pairs with the folder click handler above.
            btnIssueFolder.MouseHover += new System.EventHandler(btnIssueFolder_MouseHover);

            // The report button's click and hover handlers are subscribed as a pair.
            btnIssueReport.Click += new System.EventHandler(btnIssueReport_Click);
            // This hover handler pairs with the report click handler above.
            btnIssueReport.MouseHover += new System.EventHandler(btnIssueReport_MouseHover);
            // Tick fires only after timerTimeSpent.Start(). FormLoadEvent calls Start only when
            // auto-start applies: TimerAutoStart for an existing issue, or the SP_Timer_AutoStart
            // system parameter for a new one.
            timerTimeSpent.Tick += new EventHandler(timerTimeSpent_Tick);

            ((LinkLabel)lnkSubscribe).LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSubscribe_LinkClicked);
            ((LinkLabel)lnkLaunchDARemote).LinkClicked += new LinkLabelLinkClickedEventHandler(lnkLaunchDARemote_LinkClicked);

		}

		/// <summary>
		/// Prepares the form in stages. It configures the search boxes, turns system parameters and
		/// user options into flags, loads lookup lists, and then branches on IssueID: a non-zero ID
		/// loads that issue, and zero creates a new issue after a license check. Next it sets up
		/// time-spent, attachment and custom-field state and stores the loaded values. The
		/// customization parameters at the end are read even in layout mode. Any exception stops
		/// the remaining steps and is logged with a message box.
		/// </summary>
		private void FormLoadEvent()
		{
            // One try block covers the whole load, so an exception at any step leaves every later
            // step undone. For example, a non-numeric remote-control port skips the lookup lists,
            // the issue load and the attachments.
            try
            {
                // In layout mode only the customization labels below are applied. No data is
                // loaded, no issue is created and no timer starts.
                if (!this.IsInLayoutMode)
                {
                    // The customer box stores the customer ID column as its value and shows the
                    // full-name column. It is given four summary headings, while the company box
                    // gets one.
                    csbCustomer.ValueMember = "CM_CUSTOMER_ID";
                    csbCustomer.DisplayMember = "CM_FULL_NAME";
                    csbCustomer.SummaryHeadings = new String[] { "Name:", "Company:", "Location:", "Department:" };
                    // The search delegate is assigned before ForceSearch is called, and the
                    // company box follows the same order.
                    csbCustomer.SearchDelegate = customerSearchHandler;
                    csbCustomer.ForceSearch();

                    // Company
                    csbCompany.ValueMember = "CO_COMPANY_ID";
                    // The company box shows the company-name column and stores the company ID
                    // column as its value.
                    csbCompany.DisplayMember = "CO_COMPANY_NAME";
                    // Only one summary heading is given for a company, compared with four for a
                    // customer.
                    csbCompany.SummaryHeadings = new String[] { "Name:" };
                    // The company search delegate is set before ForceSearch, the same order as for
                    // the customer box.
                    csbCompany.SearchDelegate = companySearchHandler;
                    // ForceSearch runs once for each box, after that box's columns and delegate
                    // are set.
                    csbCompany.ForceSearch();

                    // thrTestInitialize is started after both search boxes are configured and
                    // before any system parameter is read.
                    thrTestInitialize.Start();

                    // This user options object is used again below, both to choose read-only
                    // search boxes and to assign a new issue to the logged-in user.
                    Garrario.HelpDesk.BusCommon.UserOptions gobjUserOptions = new Garrario.HelpDesk.BusCommon.UserOptions();

                    // This flag is only ever set to true here, never reset. Any value other than
                    // "1", including an empty one, leaves it unchanged. It then forces the search
                    // boxes to stay editable.
                    if ("1" == objSysParms.GetSystemParm("Sonoma"))
                    {
                        // When this flag is true, the ShowCustCompAsDropDown user option is
                        // ignored in the check further down.
                        blnSonoma = true;
                    }

                    // When remote control is on, the port is parsed and the launch link starts out
                    // disabled. When it is off, the link is hidden.
                    if ("1" == objSysParms.GetSystemParm("SP_Remote_Control_Enabled"))
                    {
                        // The sysUsingDA flag records that the remote-control parameter was "1".
                        this.sysUsingDA = true;
                        // int.Parse throws on a missing or non-numeric port value. The catch below
                        // then logs the error and skips the rest of the load.
                        this.remoteControlPort = int.Parse(objSysParms.GetSystemParm("SP_Remote_Control_Port"));
                        // The link is disabled here, not hidden, so it stays in the layout until
                        // something else enables it.
                        lnkLaunchDARemote.Enabled = false;
                    }
                    else
                    {
                        // With remote control off, the link is hidden, not just disabled.
                        lnkLaunchDARemote.Visible = false;
                    }

                    // Unlike the flag above, this one is set explicitly both ways, so any value
                    // other than "1" turns customer filtering off.
                    if ("1" == objSysParms.GetSystemParm("FilterCustomers"))
                    {
                        // Customer filtering is turned on only when the parameter is exactly "1".
                        blnFilterCustomers = true;
                    }
                    else
                    {
                        // Any other value, including an empty one, turns customer filtering off.
                        blnFilterCustomers = false;
                    }

                    //This stops the using from being able to delete a client on us
                    if (gobjUserOptions.GetUserOption("ShowCustCompAsDropDown", 1, Garrario.HelpDesk.Security.Login.gintUserID) == "0" && !blnSonoma)
                    {
                        // blnUseDropdowns records which of the two branches ran.
                        blnUseDropdowns = false;

                        // Both search boxes are made read-only together.
                        csbCustomer.ReadOnly = true;
                        // The company box follows the customer box into read-only mode.
                        csbCompany.ReadOnly = true;
                    }
                    else
                    {
                        // The dropdown branch runs for any option value other than "0", or
                        // whenever the flag checked above is on.
                        blnUseDropdowns = true;

                        // In this branch the customer box keeps whatever ReadOnly state it already
                        // had.
                        if (!csbCustomer.ReadOnly)
                            csbCustomer.ReadOnly = false;

                        // The company box is handled the same way as the customer box above.
                        if (!csbCompany.ReadOnly)
                            csbCompany.ReadOnly = false;

                    }

                    // thrPopulateLocations is started only when bLocationPopulatesCompany is set,
                    // and only once per load.
                    if (bLocationPopulatesCompany)
                    {
                        // It starts before the lookup lists below are loaded.
                        thrPopulateLocations.Start();
                    }
                    // The category, contract and issue-schema tables are fetched before the branch
                    // on IssueID, so both the new-issue and existing-issue paths see them.
                    dtCategories = objIssue.GetCategories();
                    dtContracts = objIssue.GetContracts();
                    // Only the schema of the issue table is fetched here, not any issue rows.
                    dtIssueDataTable = objIssue.GetIssueSchemaOnly();
                    // The lookup combos are filled before the branch, so they already hold their
                    // lists when the issue is loaded or the new-issue defaults are set.
                    PopulateStatuses();
                    PopulatePriorities();
                    PopulateIssueTypes();
                    PopulateSecurityGroups();
                    // Categories are first filled with the argument 0.
                    PopulateCategories(0);
                    PopulateResolutionUsers();
                    // Timestamp options are read before the issue or template is loaded.
                    GetTimestampOptions();

                    // A non-zero IssueID means an existing issue is being edited. Zero means a new
                    // issue is created.
                    if (IssueID != 0)
                    {
                        // The existing issue is loaded before the activity table is added and
                        // before the caption is built from txtIssueNumber.
                        PopulateIssueInfo();
                        //If the issue detail is an update need to add another system activity table
                        //for the time capabilities.
                        CreateSysActivityTable();
                        // Delete is enabled only on this path. The new-issue path disables it.
                        this.btnDeleteTool.Enabled = true;

                        this.Text = GetStaticLabelText("Caption") + " Number " + txtIssueNumber.Text + " - " + GetDBLabelText("BTN_EDIT");

                        // For an existing issue, auto-start depends on TimerAutoStart, not on the
                        // system parameter used for new issues.
                        if (TimerAutoStart)
                        {
                            // The clock image and the Tag value "on" are set together with
                            // starting the timer.
                            this.pbxTimer.Image = this.imglistImageList.Images[(int)Images.Clock];
                            // Tag "on" is the marker that goes with a running timer.
                            pbxTimer.Tag = "on";
                            //Start the timer.
                            timerTimeSpent.Start();
                        }
                    }
                    //Refer to defect 1675 in regards to license check.
                    else if (!Garrario.HelpDesk.Common.LicenseUtils.IsIssueCountValid() || (!SaveNewIssue()))
                    {
                        // Because `||` short-circuits, SaveNewIssue runs only after the license
                        // check passes. The form is cancelled if either the check or the save
                        // fails.
                        CancelForm();
                    }
                    else
                    {
                        // The user list is filled with the argument 0 only for a new issue.
                        PopulateUsers(0);

                        // When the SetAssignedUser user option is "1", a new issue is assigned to
                        // the logged-in user.
                        if (gobjUserOptions.GetUserOption("SetAssignedUser", 1, Garrario.HelpDesk.Security.Login.gintUserID) == "1")
                        {
                            // Assigning this uses the same login user ID as the user-option
                            // lookups above.
                            this.AssignedUserID = Garrario.HelpDesk.Security.Login.gintUserID;
                        }

                        // A child issue cannot open related issues, but it can be marked
                        // dependent. A top-level issue is the other way round. In both cases the
                        // layout flags decide whether an enabled state is applied.
                        if (IsChildIssue)
                        {
                            // This is disabled for every child issue, whatever the layout flag
                            // says.
                            lnkRelatedIssues.Enabled = false;
                            // The checkbox is enabled only if the layout allows it, so a control
                            // disabled in the layout stays disabled.
                            if (blnIsDependentEnabledInLayout)
                            {
                                // Marking as dependent is offered only for child issues.
                                chkDependent.Enabled = true;
                            }
                        }
                        else
                        {
                            // The related-issues link is re-enabled only where the layout has it
                            // enabled.
                            if (blnIsRelatedIssuesEnabledInLayout)
                            {
                                // Top-level issues can open related issues.
                                lnkRelatedIssues.Enabled = true;
                            }
                            // The checkbox is disabled only when the layout flag is set, and
                            // otherwise left as it is.
                            if (blnIsDependentEnabledInLayout)
                            {
                                // A top-level issue cannot be marked dependent.
                                chkDependent.Enabled = false;
                            }
                        }

                        // A new issue has nothing to delete yet, so delete is disabled.
                        btnDeleteTool.Enabled = false;
                        // History is filled before the status and template defaults are applied.
                        PopulateIssueHistory();



                        // The status ID is set to 1 before the substatuses are loaded, so they are
                        // loaded for that status.
                        StatusID = 1; //set to new issue

                        // Substatuses are loaded only when the status combo already has a selected
                        // value.
                        if (cboStatus.SelectedValue != null)
                        {
                            // The substatuses passed here are the ones for the StatusID just set.
                            PopulateSubStatuses(StatusID);
                        }

                        //check for new issue template
                        if (TemplateID != 0)
                        {
                            // The template is applied after the status defaults and before the
                            // dates below are set.
                            PopulateTemplateDetails();
                        }

                        // For a new issue, auto-start comes from the SP_Timer_AutoStart system
                        // parameter and must be exactly "1".
                        if ("1" == objSysParms.GetSystemParm("SP_Timer_AutoStart"))
                        {
                            // The clock image and the Tag value "on" are set the same way as on
                            // the existing-issue path.
                            this.pbxTimer.Image = this.imglistImageList.Images[(int)Images.Clock];
                            // Tag "on" goes with the running timer on this path too.
                            pbxTimer.Tag = "on";
                            //Start the timer.
                            timerTimeSpent.Start();
                        }
                        // These date defaults run after the template is applied, so they replace
                        // any due, resolved or received value the template may have set.
                        calDateDue.Text = "";
                        // The resolved-on date is cleared for a new issue.
                        calResolvedOn.Text = "";
                        // The received date is set to the current local time.
                        this.calReceived.Value = DateTime.Now;

                        // The caption has the same shape as on the edit path, but ends with the
                        // new-issue label.
                        this.Text = GetStaticLabelText("Caption") + " Number " + txtIssueNumber.Text + " - " + GetDBLabelText("BTN_NEW");

                    }
                    // This runs for both branches, after the assigned user has been settled.
                    ShowHideAssignedToLink();

                    //Set the time spent option.
                    strTimeOption = objSysParms.GetSystemParm("timespent_option", 1);

                    // An empty time option defaults to "1". Any other value is kept unchanged.
                    if ("" == strTimeOption)
                    {
                        // With "1", GetCurrentIssuesTimeSpent returns lngIssueTime alone.
                        strTimeOption = "1";
                    }

                    // This runs after strTimeOption is known.
                    SetTimeSpentValues();

                    // The attachment control gets the same path flag that disables the Attachments
                    // tab below.
                    ucIssueAttachments.InitializeControls(ControlParser.blnAttachPathExists);
                    // The attachment ID is converted from the issue number text. If the conversion
                    // throws, the catch skips the remaining setup.
                    ucIssueAttachments.ID = Convert.ToInt32(this.txtIssueNumber.Text);
                    // The attachment control is given the caption built above.
                    ucIssueAttachments.CallingForm = this.Text;
                    // The attachments are tied to the issues module.
                    ucIssueAttachments.Module = Garrario.HelpDesk.BusCommon.AttachmentModules.ISSUES;

                    // Files are fetched only after the ID, caller and module have been set.
                    ucIssueAttachments.GetAttachmentFiles();

                    // The custom fields take the same caption as the form.
                    ucCustomFields.Caption = this.Text;

                    // This runs after every field above has been filled, so it sees the loaded or
                    // default values.
                    StoreDBValuesInLocalVariables();

                    // Without an attachment path, the Attachments tab is disabled instead of
                    // removed.
                    if (!ControlParser.blnAttachPathExists)
                    {
                        // The tab is found by its key "Attachments".
                        tabctrlIssue.Tabs["Attachments"].Enabled = false;
                    }
                    // The previous and next buttons are updated last, once the issue is loaded.
                    EnableDisablePreviousNextButtons();
                }

                // The customization parameters from here on are read outside the layout-mode
                // check, so their label changes also show up in layout mode.
                if ("1" == objSysParms.GetSystemParm("CZ-ANZ National Bank"))
                {
                    // This flag is set together with the relabelled customer controls.
                    blnANZCustomization = true;
                    // The phone label gets new text.
                    lblPhone.Text = "Emp. ID";
                    // The customer link is renamed and resized to fit its new text.
                    lnkCustomer.Text = "Employee Name";
                    // AutoSize lets the link grow to fit the longer text.
                    lnkCustomer.AutoSize = true;
                    // The text is aligned middle-left to match the relabelled layout.
                    lnkCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                }

                // This is a separate parameter with its own flag and no change to the labels.
                if ("1" == objSysParms.GetSystemParm("CZ-ANZ National Bank Customization"))
                {
                    // anzCustomization is independent of the flag set above.
                    anzCustomization = true;
                }
                
                // Letter templates have their own parameter and flag.
                if ("1" == objSysParms.GetSystemParm("CZ-ANZ Letter Templates"))
                {
                    // Only the flag is set here; the layout is not changed.
                    blnANZLetterTemplates = true;
                }

                // This customization renames the company link.
                if ("1" == objSysParms.GetSystemParm("CZ-Zipit Wireless"))
                {
                    // The flag is set together with the company link rename.
                    bZipitWireless = true;
                    // The company link text is replaced.
                    lnkCompany.Text = "Serial Number";
                    // AutoSize and alignment are set the same way as for the customer link above.
                    lnkCompany.AutoSize = true;
                    // The alignment matches the customer relabel.
                    lnkCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                }
                // Tab images are loaded after all the label changes.
                LoadTabImages();
                // lngIssueNo copies IssueID at the end of the load, in layout mode too.
                lngIssueNo = IssueID;
            }
            catch (Exception exLo)
            {
                // The logged error names the window and this method and is shown to the user. The
                // form stays in whatever state it had reached.
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exLo.ToString(), "Issue Management Window", "FormLoadEvent()");
            }
		}

		/// <summary>
		/// Returns the time spent on the issue according to strTimeOption, which FormLoadEvent sets
		/// and defaults to "1". Option "1" returns lngIssueTime, "2" returns the activity minutes
		/// total, and "3" returns both added together.
		/// </summary>
		private Int64 GetCurrentIssuesTimeSpent()
		{
			// Any option other than "1", "2" or "3" falls through every case and returns 0.
			Int64 lngTimeSpent = 0;

			// The option is compared as a string, so something like " 1" matches no case.
			switch (strTimeOption)
			{
				// Only the issue's own time is counted.
				case "1" :
					// The activity total is not used here.
					lngTimeSpent = this.lngIssueTime;
					break;
				// Only the activity total is counted.
				case "2" :
					// The issue's own time is ignored in this case.
					lngTimeSpent = this.glngActivityTotalTimeSpentMinutes;
					break;
				// Both counters are added.
				case "3" :
					// For example, lngIssueTime 30 plus an activity total of 45 gives 75.
					lngTimeSpent = this.lngIssueTime + this.glngActivityTotalTimeSpentMinutes;
					// The break ends the last case.
					break;
			}
			// An unknown option returns 0.
			return lngTimeSpent;
		}

	}
}
