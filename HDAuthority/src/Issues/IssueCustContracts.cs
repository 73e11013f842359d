/*
 * Dialog for assigning a support contract to a customer or a company, or for viewing one already
 * assigned. On Load it sets captions, loads the entity's products into customerProduct1 and hands
 * that product table to customerContract1, which lists current assignments, then attaches the edit
 * handlers. The caller supplies IDs, ContractsTable and ProductsTable, then sets EnableGroupBox to
 * start a new assignment or calls DisplaySelectedContractInstance to show one read-only. The
 * contract type (issues, duration or service minutes) picks which field group is shown and
 * validated. Save validates, writes the instance row and product links into the shared tables,
 * sends them to Contract and Product, and leaves the saved values in the public properties.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;

using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Security;
using Garrario.HelpDeskBus.Contracts;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Products;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// The label lookups GetStaticLabelText and GetDBLabelText, KSMessageBox, SetFormChangedFlag,
	/// gbIsSaveComplete, SaveForm and CancelForm used below are members of
	/// MdiDialogBoxChildTemplate.
	/// </summary>
	public class IssueCustContracts : MdiDialogBoxChildTemplate
	{
		/// <summary>
		/// Together with intCompanyID this picks the branch in LoadProducts and LoadContracts:
		/// customer only, company only, or a customer inside a company when both are above zero.
		/// With both at zero, neither embedded control is loaded.
		/// </summary>
		private int intCustomerID;
		/// <summary>
		/// Also used as it stands as the company filter in LoadContractDetails, and as the entity
		/// ID when SaveContract takes the company path.
		/// </summary>
		private int intCompanyID;
		/// <summary>
		/// Read in EnableGroupBox to pick the caption and module, and in SaveContract to choose
		/// between the customer and company save paths. When false, SaveContract takes the company
		/// path whatever blnAssignContractToCompany holds.
		/// </summary>
		private bool blnAssignContractToCustomer;
		/// <summary>
		/// Consulted only by EnableGroupBox, and only when the customer flag is false.
		/// </summary>
		private bool blnAssignContractToCompany;
		/// <summary>
		/// Set only by EnableGroupBox. SaveContract declares a local of the same name, so that
		/// method works on its own value and does not read this field.
		/// </summary>
		private string strModule;
		/// <summary>
		/// The contract template being assigned. A value above zero locks the combo in
		/// LoadContractListCombo, -1 comes from the combo's empty row, and SetContractValues
		/// overwrites it with the instance row's CC_CONTRACT_ID.
		/// </summary>
		private long lngContractID;
		/// <summary>
		/// Zero means a new assignment built from the template; above zero means an existing row in
		/// tblContracts. LoadContractDetails, LoadContractProducts, SaveContract, UnLockForEdit and
		/// the issue, hours and minutes handlers all branch on it.
		/// </summary>
		private long lngContractInstanceID;
		private long lngSelectedContractInstanceID;
		private int intTotalFields;
		/// <summary>
		/// Rebuilt by every LoadContractProducts call with tblProducts' schema and only the rows
		/// linked to the current instance; it feeds the selected list.
		/// </summary>
		private DataTable tblContractProducts;
		/// <summary>
		/// The caller's product table, edited in place: SetProducts rewrites
		/// CP_CONTRACT_INSTANCE_ID and UpdateInactiveStatusProduct rewrites CP_INACTIVE before the
		/// whole table is saved.
		/// </summary>
		private DataTable tblProducts;
		/// <summary>
		/// The caller's contract-instance table, edited in place: SaveContract adds or updates a
		/// row, normalises CC_INACTIVE on every row, and removes the rows of the other BELONG_TO
		/// value before saving.
		/// </summary>
		private DataTable tblContracts;
		/// <summary>
		/// Created in InitializeComponent but not added to any control collection; it is used only
		/// to load ProductTable for the current entity.
		/// </summary>
		private Garrario.HelpDesk.UserControls.CustomerProduct customerProduct1;
		private System.ComponentModel.IContainer components;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpCustomerProducts;
		/// <summary>
		/// Starts disabled in the designer; EnableGroupBox or DisplaySelectedContractInstance
		/// enables it.
		/// </summary>
		public Garrario.HelpDesk.UIControls.KSGroupBox grpContract;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabctrlContract;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabGeneral;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkInactive;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpContractTypeDetails;
		/// <summary>
		/// Hidden in the designer. LoadContractDetails shows it unticked for an existing instance
		/// and hides it for a new one, and UnLockForEdit ticks it after a failed check.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSCheckBox chkUnlock;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpDuration;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtEndDate;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtStartDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblEndDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblStartDate;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpService;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtServiceEndDate;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtServiceStartDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblServiceEndDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblServiceStartDate;
		private Garrario.HelpDesk.UIControls.KSTextBox txtRemainingMinutes;
		private Garrario.HelpDesk.UIControls.KSTextBox txtRemainingHours;
		private Garrario.HelpDesk.UIControls.KSLabel lblTotalRemainingMinutes;
		private Garrario.HelpDesk.UIControls.KSTextBox txtMinutes;
		private Garrario.HelpDesk.UIControls.KSLabel lblSupportMinutes;
		private Garrario.HelpDesk.UIControls.KSTextBox txtHours;
		private Garrario.HelpDesk.UIControls.KSLabel lblTotalSupportMinutes;
		private Garrario.HelpDesk.UIControls.KSLabel lblSupportHours;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpIssues;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtIssueEndDate;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtIssueStartDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblIssueEndDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblIssueStartDate;
		private Garrario.HelpDesk.UIControls.KSTextBox txtDefaultIssues;
		private Garrario.HelpDesk.UIControls.KSLabel lblRemainingIssues;
		private Garrario.HelpDesk.UIControls.KSTextBox txtRemainingIssues;
		private Garrario.HelpDesk.UIControls.KSLabel lblSupportIssues;
		/// <summary>
		/// Bound in LoadContractListCombo to every contract plus an empty first row; ValidateForm
		/// treats an empty Text as no contract chosen.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSComboBox cboContractList;
		private Garrario.HelpDesk.UIControls.KSLabel lblContractList;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpGeneral;
		private Garrario.HelpDesk.UIControls.KSLabel lblComments;
		private Garrario.HelpDesk.UIControls.KSTextBox txtComments;
		private Garrario.HelpDesk.UIControls.KSTextBox txtContractName;
		private Garrario.HelpDesk.UIControls.KSTextBox txtCost;
		private Garrario.HelpDesk.UIControls.KSLabel lblContract;
		private Garrario.HelpDesk.UIControls.KSLabel lblWarningPercentage;
		private Garrario.HelpDesk.UIControls.KSLabel lblReferenceNo;
		private Garrario.HelpDesk.UIControls.KSTextBox txtWarningPercentage;
		private Garrario.HelpDesk.UIControls.KSLabel lblCost;
		private Garrario.HelpDesk.UIControls.KSTextBox txtReferenceNo;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkWarranty;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpProducts;
		private Garrario.HelpDesk.UIControls.KSButton btnDblArrowLeft;
		private Garrario.HelpDesk.UIControls.KSButton btnArrowLeft;
		private Garrario.HelpDesk.UIControls.KSButton btnDblArrowRight;
		private Garrario.HelpDesk.UIControls.KSButton btnArrowRight;
		private Garrario.HelpDesk.UIControls.KSLabel lblAvailable;
		private Garrario.HelpDesk.UIControls.KSListBox lstAvailable;
		private Garrario.HelpDesk.UIControls.KSListBox lstSelected;
		private Garrario.HelpDesk.UIControls.KSLabel lblSelected;
		private System.Windows.Forms.ToolTip ttToolTip;
		private Garrario.HelpDesk.UIControls.KSButton btnAddContract;
		/// <summary>
		/// Lists the contracts already assigned to the entity; it is loaded by LoadContracts with
		/// the product table from customerProduct1.
		/// </summary>
		private Garrario.HelpDesk.UserControls.IssueCustomerContract customerContract1;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSLabel lblMandatory;
		/// <summary>
		/// True after DisplaySelectedContractInstance and false after EnableGroupBox. While it is
		/// true, btnAddContract_Click closes the form without saving.
		/// </summary>
		private bool bolSelectExistingContract;
		/// <summary>
		/// These three fields are filled by SaveContract so the caller can read the saved
		/// description, reference number and type through the public properties.
		/// </summary>
		private string strContractDescription = "";
		private string strContractRefNo = "";
		/// <summary>
		/// Holds a ContractTypes value while the form is edited, and ValidateForm and SaveContract
		/// compare it against those values. The end of SaveContract replaces it with a display
		/// label.
		/// </summary>
		private string strContractType = "";
		/// <summary>
		/// One usage object kept for the form's life. SetContractValues sets its
		/// ContractInstanceID, and txtDefaultIssues_Leave then reuses it with that instance already
		/// set.
		/// </summary>
		private ContractUsage objUsage = new ContractUsage();
		/// <summary>
		/// Four rows, one per product column: slot 0 is the column name, slot 1 a number string and
		/// slot 2 a .NET type name. LoadContractProducts reads only slot 0.
		/// </summary>
		private string[,] arrTableInfo = new string[4, 3];

		/// <summary>
		/// Only builds the controls. Data loading and handler wiring wait for the Load event, so
		/// the caller can set IDs and tables after construction.
		/// </summary>
		public IssueCustContracts()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposing components also disposes ttToolTip, which was created with that container.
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
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton5 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton6 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IssueCustContracts));
			this.tabGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lblMandatory = new Garrario.HelpDesk.UIControls.KSLabel();
			this.chkInactive = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.grpContractTypeDetails = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.chkUnlock = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.grpIssues = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.dtIssueEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.dtIssueStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.lblIssueEndDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblIssueStartDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtDefaultIssues = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblRemainingIssues = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtRemainingIssues = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblSupportIssues = new Garrario.HelpDesk.UIControls.KSLabel();
			this.grpDuration = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.dtEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.dtStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.lblEndDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblStartDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.grpService = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.dtServiceEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.dtServiceStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.lblServiceEndDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblServiceStartDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtRemainingMinutes = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtRemainingHours = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblTotalRemainingMinutes = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtMinutes = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblSupportMinutes = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtHours = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblTotalSupportMinutes = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblSupportHours = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboContractList = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblContractList = new Garrario.HelpDesk.UIControls.KSLabel();
			this.grpGeneral = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.lblComments = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtComments = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtContractName = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtCost = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblContract = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblWarningPercentage = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblReferenceNo = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtWarningPercentage = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblCost = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtReferenceNo = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.chkWarranty = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.grpProducts = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.btnDblArrowLeft = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnArrowLeft = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDblArrowRight = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnArrowRight = new Garrario.HelpDesk.UIControls.KSButton();
			this.lblAvailable = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lstAvailable = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lstSelected = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lblSelected = new Garrario.HelpDesk.UIControls.KSLabel();
			this.grpCustomerProducts = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.customerContract1 = new Garrario.HelpDesk.UserControls.IssueCustomerContract();
			this.grpContract = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.tabctrlContract = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.btnAddContract = new Garrario.HelpDesk.UIControls.KSButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.customerProduct1 = new Garrario.HelpDesk.UserControls.CustomerProduct();
			this.tabGeneral.SuspendLayout();
			this.grpContractTypeDetails.SuspendLayout();
			this.grpIssues.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtIssueEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtIssueStartDate)).BeginInit();
			this.grpDuration.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).BeginInit();
			this.grpService.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtServiceEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtServiceStartDate)).BeginInit();
			this.grpGeneral.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.grpProducts.SuspendLayout();
			this.grpCustomerProducts.SuspendLayout();
			this.grpContract.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlContract)).BeginInit();
			this.tabctrlContract.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.lblMandatory);
			this.tabGeneral.Controls.Add(this.chkInactive);
			this.tabGeneral.Controls.Add(this.grpContractTypeDetails);
			this.tabGeneral.Controls.Add(this.cboContractList);
			this.tabGeneral.Controls.Add(this.lblContractList);
			this.tabGeneral.Controls.Add(this.grpGeneral);
			this.tabGeneral.Location = new System.Drawing.Point(2, 21);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Size = new System.Drawing.Size(556, 281);
			// 
			// lblMandatory
			// 
			this.lblMandatory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMandatory.BackColor = System.Drawing.Color.Transparent;
			this.lblMandatory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMandatory.ForeColor = System.Drawing.Color.Red;
			this.lblMandatory.Location = new System.Drawing.Point(298, 11);
			this.lblMandatory.Name = "lblMandatory";
			this.lblMandatory.Size = new System.Drawing.Size(8, 18);
			this.lblMandatory.TabIndex = 38;
			this.lblMandatory.Text = "*";
			this.lblMandatory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chkInactive
			// 
			this.chkInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.chkInactive.BackColor = System.Drawing.Color.Transparent;
			this.chkInactive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkInactive.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkInactive.Location = new System.Drawing.Point(474, 264);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new System.Drawing.Size(72, 16);
			this.chkInactive.TabIndex = 37;
			this.chkInactive.Text = "Inactive";
			this.chkInactive.UseVisualStyleBackColor = false;
			this.chkInactive.Visible = false;
			// 
			// grpContractTypeDetails
			// 
			this.grpContractTypeDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.grpContractTypeDetails.Controls.Add(this.chkUnlock);
			this.grpContractTypeDetails.Controls.Add(this.grpIssues);
			this.grpContractTypeDetails.Controls.Add(this.grpDuration);
			this.grpContractTypeDetails.Controls.Add(this.grpService);
			this.grpContractTypeDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpContractTypeDetails.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpContractTypeDetails.Location = new System.Drawing.Point(6, 167);
			this.grpContractTypeDetails.Name = "grpContractTypeDetails";
			this.grpContractTypeDetails.Size = new System.Drawing.Size(547, 109);
			this.grpContractTypeDetails.TabIndex = 33;
			this.grpContractTypeDetails.TabStop = false;
			this.grpContractTypeDetails.Text = "Contract Type Details";
			// 
			// chkUnlock
			// 
			this.chkUnlock.BackColor = System.Drawing.Color.Transparent;
			this.chkUnlock.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkUnlock.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkUnlock.Location = new System.Drawing.Point(400, 8);
			this.chkUnlock.Name = "chkUnlock";
			this.chkUnlock.Size = new System.Drawing.Size(112, 16);
			this.chkUnlock.TabIndex = 0;
			this.chkUnlock.Text = "Unlock to Edit";
			this.chkUnlock.UseVisualStyleBackColor = false;
			this.chkUnlock.Visible = false;
			// 
			// grpIssues
			// 
			this.grpIssues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpIssues.BackColor = System.Drawing.Color.Transparent;
			this.grpIssues.Controls.Add(this.dtIssueEndDate);
			this.grpIssues.Controls.Add(this.dtIssueStartDate);
			this.grpIssues.Controls.Add(this.lblIssueEndDate);
			this.grpIssues.Controls.Add(this.lblIssueStartDate);
			this.grpIssues.Controls.Add(this.txtDefaultIssues);
			this.grpIssues.Controls.Add(this.lblRemainingIssues);
			this.grpIssues.Controls.Add(this.txtRemainingIssues);
			this.grpIssues.Controls.Add(this.lblSupportIssues);
			this.grpIssues.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpIssues.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpIssues.Location = new System.Drawing.Point(8, 24);
			this.grpIssues.Name = "grpIssues";
			this.grpIssues.Size = new System.Drawing.Size(527, 80);
			this.grpIssues.TabIndex = 21;
			this.grpIssues.TabStop = false;
			this.grpIssues.Text = "Contract based on Number of Issues";
			this.grpIssues.Visible = false;
			// 
			// dtIssueEndDate
			// 
			this.dtIssueEndDate.AllowDragScroll = true;
			this.dtIssueEndDate.AllowMonthSelection = true;
			this.dtIssueEndDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.BackColor = System.Drawing.Color.White;
			this.dtIssueEndDate.Appearance = appearance1;
			this.dtIssueEndDate.BackColor = System.Drawing.SystemColors.Window;
			this.dtIssueEndDate.DateButtons.Add(dateButton1);
			this.dtIssueEndDate.DropDownAlignRight = false;
			this.dtIssueEndDate.Location = new System.Drawing.Point(369, 49);
			this.dtIssueEndDate.Name = "dtIssueEndDate";
			this.dtIssueEndDate.NonAutoSizeHeight = 21;
			this.dtIssueEndDate.NullDateLabel = "";
			this.dtIssueEndDate.Size = new System.Drawing.Size(104, 21);
			this.dtIssueEndDate.TabIndex = 14;
			this.dtIssueEndDate.TrailingDaysVisible = false;
			this.dtIssueEndDate.Value = new System.DateTime(2005, 2, 26, 0, 0, 0, 0);
			// 
			// dtIssueStartDate
			// 
			this.dtIssueStartDate.AllowDragScroll = true;
			this.dtIssueStartDate.AllowMonthSelection = true;
			this.dtIssueStartDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.BackColor = System.Drawing.Color.White;
			this.dtIssueStartDate.Appearance = appearance2;
			this.dtIssueStartDate.BackColor = System.Drawing.SystemColors.Window;
			this.dtIssueStartDate.DateButtons.Add(dateButton2);
			this.dtIssueStartDate.DropDownAlignRight = false;
			this.dtIssueStartDate.Location = new System.Drawing.Point(369, 21);
			this.dtIssueStartDate.Name = "dtIssueStartDate";
			this.dtIssueStartDate.NonAutoSizeHeight = 21;
			this.dtIssueStartDate.NullDateLabel = "";
			this.dtIssueStartDate.Size = new System.Drawing.Size(104, 21);
			this.dtIssueStartDate.TabIndex = 13;
			this.dtIssueStartDate.TrailingDaysVisible = false;
			this.dtIssueStartDate.Value = new System.DateTime(2005, 2, 26, 0, 0, 0, 0);
			// 
			// lblIssueEndDate
			// 
			this.lblIssueEndDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblIssueEndDate.BackColor = System.Drawing.Color.Transparent;
			this.lblIssueEndDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIssueEndDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblIssueEndDate.Location = new System.Drawing.Point(287, 49);
			this.lblIssueEndDate.Name = "lblIssueEndDate";
			this.lblIssueEndDate.Size = new System.Drawing.Size(72, 20);
			this.lblIssueEndDate.TabIndex = 6;
			this.lblIssueEndDate.Text = "End Date";
			this.lblIssueEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblIssueStartDate
			// 
			this.lblIssueStartDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblIssueStartDate.BackColor = System.Drawing.Color.Transparent;
			this.lblIssueStartDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIssueStartDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblIssueStartDate.Location = new System.Drawing.Point(287, 21);
			this.lblIssueStartDate.Name = "lblIssueStartDate";
			this.lblIssueStartDate.Size = new System.Drawing.Size(72, 20);
			this.lblIssueStartDate.TabIndex = 4;
			this.lblIssueStartDate.Text = "Start Date";
			this.lblIssueStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDefaultIssues
			// 
			this.txtDefaultIssues.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtDefaultIssues.BackColor = System.Drawing.Color.LightGray;
			this.txtDefaultIssues.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDefaultIssues.Location = new System.Drawing.Point(175, 21);
			this.txtDefaultIssues.MaxLength = 5;
			this.txtDefaultIssues.Name = "txtDefaultIssues";
			this.txtDefaultIssues.Size = new System.Drawing.Size(64, 20);
			this.txtDefaultIssues.TabIndex = 3;
			// 
			// lblRemainingIssues
			// 
			this.lblRemainingIssues.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblRemainingIssues.BackColor = System.Drawing.Color.Transparent;
			this.lblRemainingIssues.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRemainingIssues.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblRemainingIssues.Location = new System.Drawing.Point(63, 50);
			this.lblRemainingIssues.Name = "lblRemainingIssues";
			this.lblRemainingIssues.Size = new System.Drawing.Size(104, 20);
			this.lblRemainingIssues.TabIndex = 2;
			this.lblRemainingIssues.Text = "Remaining Issues";
			this.lblRemainingIssues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtRemainingIssues
			// 
			this.txtRemainingIssues.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtRemainingIssues.BackColor = System.Drawing.Color.LightGray;
			this.txtRemainingIssues.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRemainingIssues.Location = new System.Drawing.Point(175, 50);
			this.txtRemainingIssues.MaxLength = 5;
			this.txtRemainingIssues.Name = "txtRemainingIssues";
			this.txtRemainingIssues.ReadOnly = true;
			this.txtRemainingIssues.Size = new System.Drawing.Size(64, 20);
			this.txtRemainingIssues.TabIndex = 12;
			// 
			// lblSupportIssues
			// 
			this.lblSupportIssues.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSupportIssues.BackColor = System.Drawing.Color.Transparent;
			this.lblSupportIssues.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSupportIssues.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblSupportIssues.Location = new System.Drawing.Point(39, 21);
			this.lblSupportIssues.Name = "lblSupportIssues";
			this.lblSupportIssues.Size = new System.Drawing.Size(128, 20);
			this.lblSupportIssues.TabIndex = 0;
			this.lblSupportIssues.Text = "No. of Support Issues";
			this.lblSupportIssues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grpDuration
			// 
			this.grpDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpDuration.Controls.Add(this.dtEndDate);
			this.grpDuration.Controls.Add(this.dtStartDate);
			this.grpDuration.Controls.Add(this.lblEndDate);
			this.grpDuration.Controls.Add(this.lblStartDate);
			this.grpDuration.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpDuration.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpDuration.Location = new System.Drawing.Point(8, 24);
			this.grpDuration.Name = "grpDuration";
			this.grpDuration.Size = new System.Drawing.Size(527, 80);
			this.grpDuration.TabIndex = 20;
			this.grpDuration.TabStop = false;
			this.grpDuration.Text = "Support Contract Duration";
			this.grpDuration.Visible = false;
			// 
			// dtEndDate
			// 
			this.dtEndDate.AllowDragScroll = true;
			this.dtEndDate.AllowMonthSelection = true;
			this.dtEndDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance3.BackColor = System.Drawing.Color.White;
			this.dtEndDate.Appearance = appearance3;
			this.dtEndDate.BackColor = System.Drawing.SystemColors.Window;
			this.dtEndDate.DateButtons.Add(dateButton3);
			this.dtEndDate.DropDownAlignRight = false;
			this.dtEndDate.Location = new System.Drawing.Point(369, 30);
			this.dtEndDate.Name = "dtEndDate";
			this.dtEndDate.NonAutoSizeHeight = 21;
			this.dtEndDate.NullDateLabel = "";
			this.dtEndDate.Size = new System.Drawing.Size(104, 21);
			this.dtEndDate.TabIndex = 16;
			this.dtEndDate.TrailingDaysVisible = false;
			this.dtEndDate.Value = new System.DateTime(2005, 2, 26, 0, 0, 0, 0);
			// 
			// dtStartDate
			// 
			this.dtStartDate.AllowDragScroll = true;
			this.dtStartDate.AllowMonthSelection = true;
			this.dtStartDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance4.BackColor = System.Drawing.Color.White;
			this.dtStartDate.Appearance = appearance4;
			this.dtStartDate.BackColor = System.Drawing.SystemColors.Window;
			this.dtStartDate.DateButtons.Add(dateButton4);
			this.dtStartDate.DropDownAlignRight = false;
			this.dtStartDate.Location = new System.Drawing.Point(145, 30);
			this.dtStartDate.Name = "dtStartDate";
			this.dtStartDate.NonAutoSizeHeight = 21;
			this.dtStartDate.NullDateLabel = "";
			this.dtStartDate.Size = new System.Drawing.Size(104, 21);
			this.dtStartDate.TabIndex = 15;
			this.dtStartDate.TrailingDaysVisible = false;
			this.dtStartDate.Value = new System.DateTime(2005, 2, 26, 0, 0, 0, 0);
			// 
			// lblEndDate
			// 
			this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
			this.lblEndDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEndDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblEndDate.Location = new System.Drawing.Point(291, 32);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(64, 20);
			this.lblEndDate.TabIndex = 2;
			this.lblEndDate.Text = "End Date";
			this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblStartDate
			// 
			this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
			this.lblStartDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStartDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblStartDate.Location = new System.Drawing.Point(59, 32);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(72, 20);
			this.lblStartDate.TabIndex = 0;
			this.lblStartDate.Text = "Start Date";
			this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grpService
			// 
			this.grpService.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpService.Controls.Add(this.dtServiceEndDate);
			this.grpService.Controls.Add(this.dtServiceStartDate);
			this.grpService.Controls.Add(this.lblServiceEndDate);
			this.grpService.Controls.Add(this.lblServiceStartDate);
			this.grpService.Controls.Add(this.txtRemainingMinutes);
			this.grpService.Controls.Add(this.txtRemainingHours);
			this.grpService.Controls.Add(this.lblTotalRemainingMinutes);
			this.grpService.Controls.Add(this.txtMinutes);
			this.grpService.Controls.Add(this.lblSupportMinutes);
			this.grpService.Controls.Add(this.txtHours);
			this.grpService.Controls.Add(this.lblTotalSupportMinutes);
			this.grpService.Controls.Add(this.lblSupportHours);
			this.grpService.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpService.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpService.Location = new System.Drawing.Point(8, 24);
			this.grpService.Name = "grpService";
			this.grpService.Size = new System.Drawing.Size(527, 80);
			this.grpService.TabIndex = 1;
			this.grpService.TabStop = false;
			this.grpService.Text = "Contract Service Minutes";
			this.grpService.Visible = false;
			// 
			// dtServiceEndDate
			// 
			this.dtServiceEndDate.AllowDragScroll = true;
			this.dtServiceEndDate.AllowMonthSelection = true;
			this.dtServiceEndDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance5.BackColor = System.Drawing.Color.White;
			this.dtServiceEndDate.Appearance = appearance5;
			this.dtServiceEndDate.BackColor = System.Drawing.SystemColors.Window;
			this.dtServiceEndDate.DateButtons.Add(dateButton5);
			this.dtServiceEndDate.DropDownAlignRight = false;
			this.dtServiceEndDate.Location = new System.Drawing.Point(401, 48);
			this.dtServiceEndDate.Name = "dtServiceEndDate";
			this.dtServiceEndDate.NonAutoSizeHeight = 21;
			this.dtServiceEndDate.NullDateLabel = "";
			this.dtServiceEndDate.Size = new System.Drawing.Size(104, 21);
			this.dtServiceEndDate.TabIndex = 11;
			this.dtServiceEndDate.TrailingDaysVisible = false;
			this.dtServiceEndDate.Value = new System.DateTime(2005, 2, 26, 0, 0, 0, 0);
			// 
			// dtServiceStartDate
			// 
			this.dtServiceStartDate.AllowDragScroll = true;
			this.dtServiceStartDate.AllowMonthSelection = true;
			this.dtServiceStartDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance6.BackColor = System.Drawing.Color.White;
			this.dtServiceStartDate.Appearance = appearance6;
			this.dtServiceStartDate.BackColor = System.Drawing.SystemColors.Window;
			this.dtServiceStartDate.DateButtons.Add(dateButton6);
			this.dtServiceStartDate.DropDownAlignRight = false;
			this.dtServiceStartDate.Location = new System.Drawing.Point(401, 24);
			this.dtServiceStartDate.Name = "dtServiceStartDate";
			this.dtServiceStartDate.NonAutoSizeHeight = 21;
			this.dtServiceStartDate.NullDateLabel = "";
			this.dtServiceStartDate.Size = new System.Drawing.Size(104, 21);
			this.dtServiceStartDate.TabIndex = 10;
			this.dtServiceStartDate.TrailingDaysVisible = false;
			this.dtServiceStartDate.Value = new System.DateTime(2005, 2, 26, 0, 0, 0, 0);
			// 
			// lblServiceEndDate
			// 
			this.lblServiceEndDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblServiceEndDate.BackColor = System.Drawing.Color.Transparent;
			this.lblServiceEndDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblServiceEndDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblServiceEndDate.Location = new System.Drawing.Point(313, 53);
			this.lblServiceEndDate.Name = "lblServiceEndDate";
			this.lblServiceEndDate.Size = new System.Drawing.Size(72, 20);
			this.lblServiceEndDate.TabIndex = 10;
			this.lblServiceEndDate.Text = "End Date";
			this.lblServiceEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblServiceStartDate
			// 
			this.lblServiceStartDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblServiceStartDate.BackColor = System.Drawing.Color.Transparent;
			this.lblServiceStartDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblServiceStartDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblServiceStartDate.Location = new System.Drawing.Point(313, 29);
			this.lblServiceStartDate.Name = "lblServiceStartDate";
			this.lblServiceStartDate.Size = new System.Drawing.Size(72, 20);
			this.lblServiceStartDate.TabIndex = 8;
			this.lblServiceStartDate.Text = "Start Date";
			this.lblServiceStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtRemainingMinutes
			// 
			this.txtRemainingMinutes.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtRemainingMinutes.BackColor = System.Drawing.Color.LightGray;
			this.txtRemainingMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRemainingMinutes.Location = new System.Drawing.Point(247, 53);
			this.txtRemainingMinutes.MaxLength = 6;
			this.txtRemainingMinutes.Name = "txtRemainingMinutes";
			this.txtRemainingMinutes.ReadOnly = true;
			this.txtRemainingMinutes.Size = new System.Drawing.Size(56, 20);
			this.txtRemainingMinutes.TabIndex = 4;
			// 
			// txtRemainingHours
			// 
			this.txtRemainingHours.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtRemainingHours.BackColor = System.Drawing.Color.LightGray;
			this.txtRemainingHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRemainingHours.Location = new System.Drawing.Point(183, 53);
			this.txtRemainingHours.MaxLength = 6;
			this.txtRemainingHours.Name = "txtRemainingHours";
			this.txtRemainingHours.ReadOnly = true;
			this.txtRemainingHours.Size = new System.Drawing.Size(56, 20);
			this.txtRemainingHours.TabIndex = 3;
			// 
			// lblTotalRemainingMinutes
			// 
			this.lblTotalRemainingMinutes.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblTotalRemainingMinutes.BackColor = System.Drawing.Color.Transparent;
			this.lblTotalRemainingMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotalRemainingMinutes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblTotalRemainingMinutes.Location = new System.Drawing.Point(15, 53);
			this.lblTotalRemainingMinutes.Name = "lblTotalRemainingMinutes";
			this.lblTotalRemainingMinutes.Size = new System.Drawing.Size(160, 20);
			this.lblTotalRemainingMinutes.TabIndex = 5;
			this.lblTotalRemainingMinutes.Text = "Remaining Minutes";
			this.lblTotalRemainingMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtMinutes
			// 
			this.txtMinutes.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtMinutes.BackColor = System.Drawing.Color.LightGray;
			this.txtMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMinutes.Location = new System.Drawing.Point(247, 29);
			this.txtMinutes.MaxLength = 6;
			this.txtMinutes.Name = "txtMinutes";
			this.txtMinutes.Size = new System.Drawing.Size(56, 20);
			this.txtMinutes.TabIndex = 2;
			// 
			// lblSupportMinutes
			// 
			this.lblSupportMinutes.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSupportMinutes.BackColor = System.Drawing.Color.Transparent;
			this.lblSupportMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSupportMinutes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblSupportMinutes.Location = new System.Drawing.Point(247, 9);
			this.lblSupportMinutes.Name = "lblSupportMinutes";
			this.lblSupportMinutes.Size = new System.Drawing.Size(56, 20);
			this.lblSupportMinutes.TabIndex = 0;
			this.lblSupportMinutes.Text = "Minutes";
			this.lblSupportMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtHours
			// 
			this.txtHours.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtHours.BackColor = System.Drawing.Color.LightGray;
			this.txtHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtHours.Location = new System.Drawing.Point(183, 29);
			this.txtHours.MaxLength = 6;
			this.txtHours.Name = "txtHours";
			this.txtHours.Size = new System.Drawing.Size(56, 20);
			this.txtHours.TabIndex = 1;
			// 
			// lblTotalSupportMinutes
			// 
			this.lblTotalSupportMinutes.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblTotalSupportMinutes.BackColor = System.Drawing.Color.Transparent;
			this.lblTotalSupportMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotalSupportMinutes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblTotalSupportMinutes.Location = new System.Drawing.Point(79, 29);
			this.lblTotalSupportMinutes.Name = "lblTotalSupportMinutes";
			this.lblTotalSupportMinutes.Size = new System.Drawing.Size(96, 20);
			this.lblTotalSupportMinutes.TabIndex = 2;
			this.lblTotalSupportMinutes.Text = "Support Minutes";
			this.lblTotalSupportMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSupportHours
			// 
			this.lblSupportHours.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSupportHours.BackColor = System.Drawing.Color.Transparent;
			this.lblSupportHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSupportHours.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblSupportHours.Location = new System.Drawing.Point(183, 9);
			this.lblSupportHours.Name = "lblSupportHours";
			this.lblSupportHours.Size = new System.Drawing.Size(56, 20);
			this.lblSupportHours.TabIndex = 0;
			this.lblSupportHours.Text = "Hours";
			this.lblSupportHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cboContractList
			// 
			this.cboContractList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboContractList.BackColor = System.Drawing.Color.LightGray;
			this.cboContractList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboContractList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboContractList.Location = new System.Drawing.Point(120, 10);
			this.cboContractList.Name = "cboContractList";
			this.cboContractList.Size = new System.Drawing.Size(176, 22);
			this.cboContractList.TabIndex = 31;
			// 
			// lblContractList
			// 
			this.lblContractList.BackColor = System.Drawing.Color.Transparent;
			this.lblContractList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContractList.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblContractList.Location = new System.Drawing.Point(8, 10);
			this.lblContractList.Name = "lblContractList";
			this.lblContractList.Size = new System.Drawing.Size(100, 15);
			this.lblContractList.TabIndex = 34;
			this.lblContractList.Text = "Contract List";
			this.lblContractList.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// grpGeneral
			// 
			this.grpGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpGeneral.Controls.Add(this.lblComments);
			this.grpGeneral.Controls.Add(this.txtComments);
			this.grpGeneral.Controls.Add(this.txtContractName);
			this.grpGeneral.Controls.Add(this.txtCost);
			this.grpGeneral.Controls.Add(this.lblContract);
			this.grpGeneral.Controls.Add(this.lblWarningPercentage);
			this.grpGeneral.Controls.Add(this.lblReferenceNo);
			this.grpGeneral.Controls.Add(this.txtWarningPercentage);
			this.grpGeneral.Controls.Add(this.lblCost);
			this.grpGeneral.Controls.Add(this.txtReferenceNo);
			this.grpGeneral.Controls.Add(this.chkWarranty);
			this.grpGeneral.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpGeneral.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpGeneral.Location = new System.Drawing.Point(5, 35);
			this.grpGeneral.Name = "grpGeneral";
			this.grpGeneral.Size = new System.Drawing.Size(549, 126);
			this.grpGeneral.TabIndex = 32;
			this.grpGeneral.TabStop = false;
			this.grpGeneral.Text = "Contract Details";
			// 
			// lblComments
			// 
			this.lblComments.BackColor = System.Drawing.Color.Transparent;
			this.lblComments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblComments.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblComments.Location = new System.Drawing.Point(64, 96);
			this.lblComments.Name = "lblComments";
			this.lblComments.Size = new System.Drawing.Size(64, 20);
			this.lblComments.TabIndex = 9;
			this.lblComments.Text = "Comments";
			this.lblComments.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtComments
			// 
			this.txtComments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtComments.BackColor = System.Drawing.Color.LightGray;
			this.txtComments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtComments.Location = new System.Drawing.Point(136, 96);
			this.txtComments.Multiline = true;
			this.txtComments.Name = "txtComments";
			this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtComments.Size = new System.Drawing.Size(405, 24);
			this.txtComments.TabIndex = 6;
			// 
			// txtContractName
			// 
			this.txtContractName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtContractName.BackColor = System.Drawing.Color.LightGray;
			this.txtContractName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtContractName.Location = new System.Drawing.Point(136, 14);
			this.txtContractName.MaxLength = 5;
			this.txtContractName.Name = "txtContractName";
			this.txtContractName.ReadOnly = true;
			this.txtContractName.Size = new System.Drawing.Size(405, 20);
			this.txtContractName.TabIndex = 1;
			// 
			// txtCost
			// 
			this.txtCost.BackColor = System.Drawing.Color.LightGray;
			this.txtCost.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCost.Location = new System.Drawing.Point(136, 42);
			this.txtCost.MaxLength = 10;
			this.txtCost.Name = "txtCost";
			this.txtCost.Size = new System.Drawing.Size(56, 20);
			this.txtCost.TabIndex = 2;
			// 
			// lblContract
			// 
			this.lblContract.BackColor = System.Drawing.Color.Transparent;
			this.lblContract.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContract.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblContract.Location = new System.Drawing.Point(8, 14);
			this.lblContract.Name = "lblContract";
			this.lblContract.Size = new System.Drawing.Size(120, 20);
			this.lblContract.TabIndex = 0;
			this.lblContract.Text = "Contract Description";
			this.lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWarningPercentage
			// 
			this.lblWarningPercentage.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblWarningPercentage.BackColor = System.Drawing.Color.Transparent;
			this.lblWarningPercentage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWarningPercentage.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblWarningPercentage.Location = new System.Drawing.Point(250, 42);
			this.lblWarningPercentage.Name = "lblWarningPercentage";
			this.lblWarningPercentage.Size = new System.Drawing.Size(72, 20);
			this.lblWarningPercentage.TabIndex = 4;
			this.lblWarningPercentage.Text = "Warning %";
			this.lblWarningPercentage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReferenceNo
			// 
			this.lblReferenceNo.BackColor = System.Drawing.Color.Transparent;
			this.lblReferenceNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReferenceNo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblReferenceNo.Location = new System.Drawing.Point(48, 69);
			this.lblReferenceNo.Name = "lblReferenceNo";
			this.lblReferenceNo.Size = new System.Drawing.Size(80, 20);
			this.lblReferenceNo.TabIndex = 7;
			this.lblReferenceNo.Text = "Reference No";
			this.lblReferenceNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtWarningPercentage
			// 
			this.txtWarningPercentage.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtWarningPercentage.BackColor = System.Drawing.Color.LightGray;
			this.txtWarningPercentage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtWarningPercentage.Location = new System.Drawing.Point(338, 42);
			this.txtWarningPercentage.MaxLength = 3;
			this.txtWarningPercentage.Name = "txtWarningPercentage";
			this.txtWarningPercentage.Size = new System.Drawing.Size(56, 20);
			this.txtWarningPercentage.TabIndex = 3;
			// 
			// lblCost
			// 
			this.lblCost.BackColor = System.Drawing.Color.Transparent;
			this.lblCost.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCost.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblCost.Location = new System.Drawing.Point(56, 42);
			this.lblCost.Name = "lblCost";
			this.lblCost.Size = new System.Drawing.Size(72, 20);
			this.lblCost.TabIndex = 2;
			this.lblCost.Text = "Cost";
			this.lblCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtReferenceNo
			// 
			this.txtReferenceNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtReferenceNo.BackColor = System.Drawing.Color.LightGray;
			this.txtReferenceNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtReferenceNo.Location = new System.Drawing.Point(136, 69);
			this.txtReferenceNo.Name = "txtReferenceNo";
			this.txtReferenceNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtReferenceNo.Size = new System.Drawing.Size(405, 20);
			this.txtReferenceNo.TabIndex = 5;
			// 
			// chkWarranty
			// 
			this.chkWarranty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkWarranty.BackColor = System.Drawing.Color.Transparent;
			this.chkWarranty.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkWarranty.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkWarranty.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkWarranty.Location = new System.Drawing.Point(461, 44);
			this.chkWarranty.Name = "chkWarranty";
			this.chkWarranty.Size = new System.Drawing.Size(80, 16);
			this.chkWarranty.TabIndex = 4;
			this.chkWarranty.Text = "Warranty";
			this.chkWarranty.UseVisualStyleBackColor = false;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.grpProducts);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(556, 281);
			// 
			// grpProducts
			// 
			this.grpProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpProducts.Controls.Add(this.btnDblArrowLeft);
			this.grpProducts.Controls.Add(this.btnArrowLeft);
			this.grpProducts.Controls.Add(this.btnDblArrowRight);
			this.grpProducts.Controls.Add(this.btnArrowRight);
			this.grpProducts.Controls.Add(this.lblAvailable);
			this.grpProducts.Controls.Add(this.lstAvailable);
			this.grpProducts.Controls.Add(this.lstSelected);
			this.grpProducts.Controls.Add(this.lblSelected);
			this.grpProducts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpProducts.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpProducts.Location = new System.Drawing.Point(4, 7);
			this.grpProducts.Name = "grpProducts";
			this.grpProducts.Size = new System.Drawing.Size(548, 272);
			this.grpProducts.TabIndex = 4;
			this.grpProducts.TabStop = false;
			this.grpProducts.Text = "Customer Products";
			// 
			// btnDblArrowLeft
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnDblArrowLeft.Appearance = appearance7;
			this.btnDblArrowLeft.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnDblArrowLeft.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnDblArrowLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDblArrowLeft.HotTrackAppearance = appearance8;
			this.btnDblArrowLeft.HotTracking = true;
			this.btnDblArrowLeft.Location = new System.Drawing.Point(257, 144);
			this.btnDblArrowLeft.Name = "btnDblArrowLeft";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDblArrowLeft.PressedAppearance = appearance9;
			this.btnDblArrowLeft.ShowOutline = false;
			this.btnDblArrowLeft.Size = new System.Drawing.Size(32, 20);
			this.btnDblArrowLeft.TabIndex = 144;
			this.btnDblArrowLeft.Text = "<<";
			// 
			// btnArrowLeft
			// 
			appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnArrowLeft.Appearance = appearance10;
			this.btnArrowLeft.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnArrowLeft.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnArrowLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnArrowLeft.HotTrackAppearance = appearance11;
			this.btnArrowLeft.HotTracking = true;
			this.btnArrowLeft.Location = new System.Drawing.Point(257, 120);
			this.btnArrowLeft.Name = "btnArrowLeft";
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnArrowLeft.PressedAppearance = appearance12;
			this.btnArrowLeft.ShowOutline = false;
			this.btnArrowLeft.Size = new System.Drawing.Size(32, 20);
			this.btnArrowLeft.TabIndex = 143;
			this.btnArrowLeft.Text = "<";
			// 
			// btnDblArrowRight
			// 
			appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance13.ForeColor = System.Drawing.Color.Black;
			this.btnDblArrowRight.Appearance = appearance13;
			this.btnDblArrowRight.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnDblArrowRight.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnDblArrowRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance14.BackColor = System.Drawing.Color.White;
			appearance14.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDblArrowRight.HotTrackAppearance = appearance14;
			this.btnDblArrowRight.HotTracking = true;
			this.btnDblArrowRight.Location = new System.Drawing.Point(257, 96);
			this.btnDblArrowRight.Name = "btnDblArrowRight";
			appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance15.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDblArrowRight.PressedAppearance = appearance15;
			this.btnDblArrowRight.ShowOutline = false;
			this.btnDblArrowRight.Size = new System.Drawing.Size(32, 20);
			this.btnDblArrowRight.TabIndex = 142;
			this.btnDblArrowRight.Text = ">>";
			// 
			// btnArrowRight
			// 
			appearance16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance16.ForeColor = System.Drawing.Color.Black;
			this.btnArrowRight.Appearance = appearance16;
			this.btnArrowRight.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnArrowRight.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnArrowRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance17.BackColor = System.Drawing.Color.White;
			appearance17.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnArrowRight.HotTrackAppearance = appearance17;
			this.btnArrowRight.HotTracking = true;
			this.btnArrowRight.Location = new System.Drawing.Point(257, 72);
			this.btnArrowRight.Name = "btnArrowRight";
			appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance18.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnArrowRight.PressedAppearance = appearance18;
			this.btnArrowRight.ShowOutline = false;
			this.btnArrowRight.Size = new System.Drawing.Size(32, 20);
			this.btnArrowRight.TabIndex = 141;
			this.btnArrowRight.Text = ">";
			// 
			// lblAvailable
			// 
			this.lblAvailable.BackColor = System.Drawing.Color.Transparent;
			this.lblAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAvailable.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblAvailable.Location = new System.Drawing.Point(8, 32);
			this.lblAvailable.Name = "lblAvailable";
			this.lblAvailable.Size = new System.Drawing.Size(200, 15);
			this.lblAvailable.TabIndex = 139;
			this.lblAvailable.Text = "Available Products";
			// 
			// lstAvailable
			// 
			this.lstAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.lstAvailable.BackColor = System.Drawing.Color.White;
			this.lstAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstAvailable.ItemHeight = 14;
			this.lstAvailable.Location = new System.Drawing.Point(8, 48);
			this.lstAvailable.Name = "lstAvailable";
			this.lstAvailable.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lstAvailable.Size = new System.Drawing.Size(230, 172);
			this.lstAvailable.Sorted = true;
			this.lstAvailable.TabIndex = 137;
			// 
			// lstSelected
			// 
			this.lstSelected.AllowDrop = true;
			this.lstSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lstSelected.BackColor = System.Drawing.Color.White;
			this.lstSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstSelected.HorizontalScrollbar = true;
			this.lstSelected.ItemHeight = 14;
			this.lstSelected.Location = new System.Drawing.Point(310, 48);
			this.lstSelected.Name = "lstSelected";
			this.lstSelected.Size = new System.Drawing.Size(230, 172);
			this.lstSelected.TabIndex = 138;
			// 
			// lblSelected
			// 
			this.lblSelected.BackColor = System.Drawing.Color.Transparent;
			this.lblSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelected.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblSelected.Location = new System.Drawing.Point(310, 32);
			this.lblSelected.Name = "lblSelected";
			this.lblSelected.Size = new System.Drawing.Size(214, 15);
			this.lblSelected.TabIndex = 140;
			this.lblSelected.Text = "Products Linked to this Contract";
			// 
			// grpCustomerProducts
			// 
			this.grpCustomerProducts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpCustomerProducts.Controls.Add(this.customerContract1);
			this.grpCustomerProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grpCustomerProducts.ForeColor = System.Drawing.Color.Black;
			this.grpCustomerProducts.Location = new System.Drawing.Point(8, 8);
			this.grpCustomerProducts.Name = "grpCustomerProducts";
			this.grpCustomerProducts.Size = new System.Drawing.Size(576, 192);
			this.grpCustomerProducts.TabIndex = 3;
			this.grpCustomerProducts.TabStop = false;
			this.grpCustomerProducts.Text = "Contracts Currently Assigned to Customer";
			// 
			// customerContract1
			// 
			this.customerContract1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.customerContract1.CallingForm = "";
			this.customerContract1.Caption = null;
			this.customerContract1.CompanyID = ((long)(0));
			this.customerContract1.FormName = null;
			this.customerContract1.ID = ((long)(0));
			this.customerContract1.Location = new System.Drawing.Point(8, 16);
			this.customerContract1.Module = "";
			this.customerContract1.Name = "customerContract1";
			this.customerContract1.ParentFormType = "";
			this.customerContract1.ProductsTable = null;
			this.customerContract1.Size = new System.Drawing.Size(560, 168);
			this.customerContract1.TabIndex = 0;
			// 
			// grpContract
			// 
			this.grpContract.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpContract.BackColor = System.Drawing.Color.WhiteSmoke;
			this.grpContract.Controls.Add(this.tabctrlContract);
			this.grpContract.Enabled = false;
			this.grpContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grpContract.ForeColor = System.Drawing.Color.Black;
			this.grpContract.Location = new System.Drawing.Point(8, 200);
			this.grpContract.Name = "grpContract";
			this.grpContract.Size = new System.Drawing.Size(576, 326);
			this.grpContract.TabIndex = 25;
			this.grpContract.TabStop = false;
			this.grpContract.Text = "Contract Details";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance19.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance19;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance20.BackColor = System.Drawing.Color.White;
			appearance20.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance20;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(517, 526);
			this.btnCancel.Name = "btnCancel";
			appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance21.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance21;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 39;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// tabctrlContract
			// 
			this.tabctrlContract.ActiveTabAppearance.BackColor = System.Drawing.Color.RoyalBlue;
			this.tabctrlContract.ActiveTabAppearance.BackColor2 = System.Drawing.Color.White;
			this.tabctrlContract.ActiveTabAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			this.tabctrlContract.ActiveTabAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.tabctrlContract.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabctrlContract.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabctrlContract.Appearance.BackColor2 = System.Drawing.Color.White;
			this.tabctrlContract.Appearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			this.tabctrlContract.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.tabctrlContract.Appearance.FontData.Name = "Microsoft Sans Serif";
			this.tabctrlContract.Appearance.FontData.SizeInPoints = 8.25F;
			this.tabctrlContract.ClientAreaAppearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
			this.tabctrlContract.Controls.Add(this.tabGeneral);
			this.tabctrlContract.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabctrlContract.Controls.Add(this.ultraTabPageControl1);
			this.tabctrlContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tabctrlContract.Location = new System.Drawing.Point(8, 16);
			this.tabctrlContract.Name = "tabctrlContract";
			this.tabctrlContract.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabctrlContract.Size = new System.Drawing.Size(560, 304);
			this.tabctrlContract.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
			this.tabctrlContract.SupportThemes = false;
			this.tabctrlContract.TabIndex = 27;
			this.tabctrlContract.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
			ultraTab1.TabPage = this.tabGeneral;
			ultraTab1.Text = "General";
			ultraTab2.TabPage = this.ultraTabPageControl1;
			ultraTab2.Text = "Linked Products";
			this.tabctrlContract.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																									  ultraTab1,
																									  ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(556, 281);
			// 
			// btnAddContract
			// 
			this.btnAddContract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance22.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance22.ForeColor = System.Drawing.Color.Black;
			this.btnAddContract.Appearance = appearance22;
			this.btnAddContract.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnAddContract.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance23.BackColor = System.Drawing.Color.White;
			appearance23.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAddContract.HotTrackAppearance = appearance23;
			this.btnAddContract.HotTracking = true;
			this.btnAddContract.Location = new System.Drawing.Point(436, 526);
			this.btnAddContract.Name = "btnAddContract";
			appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance24.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAddContract.PressedAppearance = appearance24;
			this.btnAddContract.ShowOutline = false;
			this.btnAddContract.Size = new System.Drawing.Size(75, 23);
			this.btnAddContract.TabIndex = 38;
			this.btnAddContract.Text = "Save";
			this.btnAddContract.Click += new System.EventHandler(this.btnAddContract_Click_1);
			// 
			// customerProduct1
			// 
			this.customerProduct1.CallingForm = "";
			this.customerProduct1.Caption = "";
			this.customerProduct1.FormName = "";
			this.customerProduct1.ID = ((long)(0));
			this.customerProduct1.Location = new System.Drawing.Point(0, 0);
			this.customerProduct1.Module = "";
			this.customerProduct1.Name = "customerProduct1";
			this.customerProduct1.ParentFormType = "";
			this.customerProduct1.ProductTable = null;
			this.customerProduct1.Size = new System.Drawing.Size(682, 286);
			this.customerProduct1.TabIndex = 0;
			// 
			// IssueCustContracts
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(604, 552);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grpContract);
			this.Controls.Add(this.grpCustomerProducts);
			this.Controls.Add(this.btnAddContract);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(700, 700);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(610, 584);
			this.Name = "IssueCustContracts";
			this.Text = "Contracts Assigned to Customer";
			this.Load += new System.EventHandler(this.customerContract1_Load);
			this.tabGeneral.ResumeLayout(false);
			this.grpContractTypeDetails.ResumeLayout(false);
			this.grpIssues.ResumeLayout(false);
			this.grpIssues.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtIssueEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtIssueStartDate)).EndInit();
			this.grpDuration.ResumeLayout(false);
			this.grpDuration.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).EndInit();
			this.grpService.ResumeLayout(false);
			this.grpService.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtServiceEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtServiceStartDate)).EndInit();
			this.grpGeneral.ResumeLayout(false);
			this.grpGeneral.PerformLayout();
			this.ultraTabPageControl1.ResumeLayout(false);
			this.grpProducts.ResumeLayout(false);
			this.grpCustomerProducts.ResumeLayout(false);
			this.grpContract.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlContract)).EndInit();
			this.tabctrlContract.ResumeLayout(false);
			this.ResumeLayout(false);

		}


		#endregion

		#region " Public Properties "
		/// <summary>
		/// Setting this resets the form for assigning a new contract: editable fields, an empty
		/// instance ID, and a label and module chosen from the assign-to flags set beforehand.
		/// </summary>
		public bool EnableGroupBox
		{
			// There is no getter. Only grpContract.Enabled uses the value; every other step runs
			// whatever is passed, so setting false still clears and reloads the form.
			set
			{
				grpContract.Enabled = value;
				cboContractList.BackColor = System.Drawing.Color.White;
				txtCost.BackColor = System.Drawing.Color.White;
				txtWarningPercentage.BackColor = System.Drawing.Color.White;
				txtReferenceNo.BackColor = System.Drawing.Color.White;
				txtComments.BackColor = System.Drawing.Color.White;
				txtHours.BackColor = System.Drawing.Color.White;
				txtMinutes.BackColor = System.Drawing.Color.White;
				txtDefaultIssues.BackColor = System.Drawing.Color.White;
				// Enabled here, but LoadContractListCombo disables it again when ContractID was
				// preset above zero.
				cboContractList.Enabled = true;
				cboContractList.BackColor = System.Drawing.Color.White; 
				bolSelectExistingContract = false;
				// Undoes the read-only state that DisplaySelectedContractInstance may have left
				// from an earlier showing of an instance.
				txtReferenceNo.ReadOnly = false;
				txtComments.ReadOnly = false; 
				txtCost.ReadOnly = false;
				txtWarningPercentage.ReadOnly = false; 
				chkWarranty.Enabled = true;
				chkUnlock.Visible = true;
				lstSelected.Enabled = true;
				lstAvailable.Enabled = true;
				btnArrowLeft.Enabled = true;
				btnArrowRight.Enabled = true;
				btnDblArrowLeft.Enabled = true;
				btnDblArrowRight.Enabled = true;
				// A zero instance ID makes the loads below treat the form as a new assignment
				// using the contract template.
				lngContractInstanceID = 0;
				// Cleared before the loads. SetNewContractValues refills cost, warning percentage
				// and warranty from the template, while the reference number and comments stay
				// blank.
				txtCost.Text = "";
				txtWarningPercentage.Text = "";
				chkWarranty.Checked = false; 
				txtReferenceNo.Text = ""; 
				txtComments.Text = ""; 
				lstAvailable.Items.Clear();
				lstSelected.Items.Clear();
				// SetContractValues makes the duration dates read-only and grey for an existing
				// instance, so a new assignment reopens them here.
				dtStartDate.ReadOnly = false;
				dtEndDate.ReadOnly = false; 
				dtStartDate.Appearance.BackColor = System.Drawing.Color.White;
				dtEndDate.Appearance.BackColor = System.Drawing.Color.White;

				// The customer flag wins if both flags are set; with neither set strModule keeps
				// its earlier value.
				if (blnAssignContractToCustomer == true)
				{
					grpContract.Text = GetStaticLabelText("ASSIGN_CONTRACT_CUSTOMER");
					strModule = Modules.CUSTOMER;
				}
				else if (blnAssignContractToCompany == true)
				{
					grpContract.Text = GetStaticLabelText("ASSIGN_CONTRACT_COMPANY");
					strModule = Modules.COMPANY;
				}

				// Order matters: InitializeValues sets intTotalFields, which LoadContractProducts
				// uses as its column count. It also blanks the date boxes before
				// SetNewContractValues fills the ones the template needs.
				InitializeValues();
				// The combo is filled first, so a preset ContractID is shown and locked before
				// LoadContractDetails loads the template from it.
				LoadContractListCombo();
				LoadContractDetails();
				LoadLinkedProductsListBoxes();
				//Focus on the combo box when  the user chooses to assign a new contract
				cboContractList.Focus();
			}
		}

		/// <summary>
		/// Shows the instance in ContractInstanceID read-only; bolSelectExistingContract makes Save
		/// just close the form.
		/// </summary>
		public void DisplaySelectedContractInstance()
		{
			// ContractInstanceID should be set first. Above zero, LoadContractDetails fills the
			// form from that row of ContractsTable; at zero it loads the ContractID template
			// instead.
			grpContract.Enabled = true;
			cboContractList.BackColor = System.Drawing.Color.White;
			txtCost.BackColor = System.Drawing.Color.White;
			txtWarningPercentage.BackColor = System.Drawing.Color.White;
			txtReferenceNo.BackColor = System.Drawing.Color.White;
			txtComments.BackColor = System.Drawing.Color.White;
			txtHours.BackColor = System.Drawing.Color.White;
			txtMinutes.BackColor = System.Drawing.Color.White;
			txtDefaultIssues.BackColor = System.Drawing.Color.White;
			grpContract.Text = GetStaticLabelText("CONTRACT_DETAILS");
			// LoadContractListCombo is not called here, so the combo keeps whatever binding and
			// text it already had.
			InitializeValues();
			LoadContractDetails();
			LoadLinkedProductsListBoxes();
			// Locking happens after the loads, because the loads themselves enable and disable the
			// list buttons.
			bolSelectExistingContract = true;
			txtReferenceNo.ReadOnly = true;
			txtComments.ReadOnly = true; 
			txtCost.ReadOnly = true;
			txtWarningPercentage.ReadOnly = true; 
			chkWarranty.Enabled = false;
			chkUnlock.Visible = false;
			lstSelected.Enabled = false;
			lstAvailable.Enabled = false;
			btnArrowLeft.Enabled = false;
			btnArrowRight.Enabled = false;
			btnDblArrowLeft.Enabled = false;
			btnDblArrowRight.Enabled = false;
			cboContractList.BackColor = System.Drawing.Color.LightGray;
			cboContractList.Enabled = false;
		}
		
		/// <summary>
		/// A value above zero set before EnableGroupBox fixes the combo to that contract.
		/// SetContractValues also replaces it with the instance row's contract ID.
		/// </summary>
		public long ContractID
		{
			get{return lngContractID;}
			set{lngContractID = value;}
		}

		public string ContractDescription
		{
			get{return strContractDescription;}
			set{strContractDescription = value;}
		}

		public string ContractRefNo
		{
			get{return strContractRefNo;}
			set{strContractRefNo = value;}
		}

		/// <summary>
		/// Returns the internal type while the form is being edited, and the display label after a
		/// successful save.
		/// </summary>
		public string ContractType
		{
			get{return strContractType;}
			set{strContractType = value;}
		}

		/// <summary>
		/// Zero before EnableGroupBox starts a new assignment, the new key after a save, and zero
		/// again after Cancel.
		/// </summary>
		public long ContractInstanceID
		{
			get{return lngContractInstanceID;}
			set{lngContractInstanceID = value;}
		}

		public int CustomerID
		{
			get{return intCustomerID;}
			set{intCustomerID = value;}
		}

		/// <summary>
		/// Must hold the CC_ instance columns plus CTR_CONTRACT_DESC, CTR_CONTRACT_TYPE and
		/// BELONG_TO, because the Select filters and row reads use them. The form changes this
		/// table in place.
		/// </summary>
		public DataTable ContractsTable
		{
			get{return tblContracts;}
			set{tblContracts = value;}
		}

		/// <summary>
		/// Must hold CP_PRODUCT_INSTANCE_ID, CP_PRODUCT_ID, PM_PRODUCT_NAME, CP_REF_NO,
		/// CP_CONTRACT_INSTANCE_ID and CP_INACTIVE. The form changes this table in place.
		/// </summary>
		public DataTable ProductsTable
		{
			get{return tblProducts;}
			set{tblProducts = value;}
		}

		/// <summary>
		/// Write-only. EnableGroupBox and SaveContract read it, so it must be set before either
		/// runs.
		/// </summary>
		public bool AssignContractToCustomer
		{
			set{blnAssignContractToCustomer = value;}
		}

		/// <summary>
		/// Write-only. It matters only when AssignContractToCustomer is false.
		/// </summary>
		public bool AssignContractToCompany
		{
			set{blnAssignContractToCompany = value;}
		}

		public int CompanyID
		{
			get{return intCompanyID;}
			set{intCompanyID = value;}
		}
		#endregion

		#region " Private Methods "

		/// <summary>
		/// Products are loaded before contracts because LoadContracts passes
		/// customerProduct1.ProductTable to the contract control.
		/// </summary>
		private void customerContract1_Load(object sender, System.EventArgs e)
		{
			// Runs on the form's Load event. Captions come first because this.Text, set there, is
			// copied into Caption and FormName of both embedded controls.
			LoadTextFromResourceFiles();
			LoadProducts();
			LoadContracts();
			// Called once per load; each call would add another copy of every handler.
			FormEvents();
		}

		private void LoadTextFromResourceFiles()
		{
			// Field labels come from GetDBLabelText and captions and group titles from
			// GetStaticLabelText, each looked up by key.
			btnAddContract.Text = GetDBLabelText("BTN_SAVE");
			grpContract.Text = GetStaticLabelText("ASSIGN_CONTRACT");
			this.Text = GetStaticLabelText("FORM_CAPTION");
			lblContract.Text = GetDBLabelText("CTR_CONTRACT_DESC");
			grpProducts.Text = GetStaticLabelText("CUSTOMER_PRODUCTS");
			lblCost.Text = GetDBLabelText("CC_COST");
			lblWarningPercentage.Text = GetDBLabelText("CC_WARNING_PERCENTAGE");
			chkWarranty.Text = GetDBLabelText("CC_IS_WARRANTY");
			lblReferenceNo.Text = GetDBLabelText("CC_REF_NO");
			chkInactive.Text = GetDBLabelText("GLOBAL_INACTIVE");
			grpDuration.Text = GetStaticLabelText("DURATION");
			lblStartDate.Text = GetStaticLabelText("START_DATE");
			lblEndDate.Text = GetStaticLabelText("END_DATE");
			grpIssues.Text = GetStaticLabelText("ISSUE");
			lblSupportIssues.Text = GetDBLabelText("CC_CONTRACT_ISSUES");
			lblRemainingIssues.Text = GetDBLabelText("CC_REMAINING_ISSUES");
			grpService.Text = GetStaticLabelText("SERVICE");
			lblTotalSupportMinutes.Text = GetDBLabelText("CC_SERVICE_MINUTES");
			lblTotalRemainingMinutes.Text = GetDBLabelText("CC_REMAINING_SRV_MINUTES");
			lblSupportHours.Text = GetStaticLabelText("HOURS");
			lblSupportMinutes.Text = GetStaticLabelText("MINUTES");
			grpCustomerProducts.Text = GetStaticLabelText("ASSIGNED_CONTRACT");
		}

		/// <summary>
		/// Loads the entity's products into customerProduct1 so its ProductTable can be handed on.
		/// When neither ID is above zero, no branch runs, nothing is loaded, and ProductTable keeps
		/// the null set in the designer.
		/// </summary>
		private void LoadProducts()
		{
			//form name/ caption
			customerProduct1.Caption = this.Text;

			//assign values
			customerProduct1.Module = Modules.CUSTOMER;
			customerProduct1.CallingForm = "IssueCustContracts";

			//Possible combinations
			if(intCustomerID > 0 && intCompanyID == 0)
			{
				customerProduct1.Caption = this.Text;
				customerProduct1.Module = Modules.CUSTOMER;
				customerProduct1.ParentFormType = this.GetType().ToString();
				customerProduct1.ID = intCustomerID;
				// The product load runs only after ID, Module and ParentFormType are set on the
				// control.
				customerProduct1.LoadProducts();
			}
			else if(intCustomerID == 0 && intCompanyID > 0)
			{
				customerProduct1.Caption = this.Text;
				customerProduct1.Module = Modules.COMPANY;
				customerProduct1.ParentFormType = this.GetType().ToString();
				customerProduct1.ID = intCompanyID;
				customerProduct1.LoadProducts();
			}
			else if(intCustomerID > 0 && intCompanyID > 0)
			{
				customerProduct1.Caption = this.Text;
				customerProduct1.Module = Modules.CUSTOMER;
				customerProduct1.ParentFormType = this.GetType().ToString();
				customerProduct1.ID = intCustomerID;
				customerProduct1.CP_COMPANY_ID = intCompanyID;
				customerProduct1.CP_CUSTOMER_ID = intCustomerID;
				// A customer that belongs to a company passes both IDs so the product control can
				// take both into account.
				customerProduct1.IsCustomerBelongsToCompany = true;
				customerProduct1.LoadProducts();
			}
		}

		/// <summary>
		/// Follows the same three branches as LoadProducts. Customer-only turns off assigning a new
		/// contract to a company, company-only turns off assigning to a customer, and the combined
		/// case passes CompanyID and leaves both options as they were.
		/// </summary>
		private void LoadContracts()
		{
			if(intCustomerID > 0 && intCompanyID == 0)
			{
				customerContract1.Caption = this.Text;
				customerContract1.Module = Modules.CUSTOMER;
				customerContract1.FormName = this.Text;
				customerContract1.ParentFormType = this.GetType().ToString();
				customerContract1.ID = intCustomerID;
				customerContract1.CallingForm = "IssueCustContracts";
				customerContract1.ProductsTable = customerProduct1.ProductTable;
				customerContract1.EnableAssignNewContractToCompany = false;
				customerContract1.LoadContracts();
			}
			else if(intCustomerID == 0 && intCompanyID > 0)
			{
				customerContract1.Caption = this.Text;
				customerContract1.Module = Modules.COMPANY;
				customerContract1.FormName = this.Text;
				customerContract1.ParentFormType = this.GetType().ToString();
				customerContract1.ID = intCompanyID;
				customerContract1.CallingForm = "IssueCustContracts";
				customerContract1.ProductsTable = customerProduct1.ProductTable;
				customerContract1.EnableAssignNewContractToCust = false;
				customerContract1.LoadContracts();
			}
			else if(intCustomerID > 0 && intCompanyID > 0)
			{
				customerContract1.Caption = this.Text;
				customerContract1.Module = Modules.CUSTOMER;
				customerContract1.FormName = this.Text;
				customerContract1.ParentFormType = this.GetType().ToString();
				customerContract1.ID = intCustomerID;
				customerContract1.CompanyID = intCompanyID;
				customerContract1.CallingForm = "IssueCustContracts";
				customerContract1.ProductsTable = customerProduct1.ProductTable;
				customerContract1.LoadContracts();
			}
		}

		/// <summary>
		/// Resets the product column map and the six date boxes; it runs before each load of
		/// contract details.
		/// </summary>
		private void InitializeValues()
		{
			//assign row/column values to an array
			arrTableInfo[0, 0] = "CP_PRODUCT_INSTANCE_ID"; 
			arrTableInfo[0, 1] = "0";
			arrTableInfo[0, 2] = "System.Int64";
			
			arrTableInfo[1, 0] = "CP_PRODUCT_ID";
			arrTableInfo[1, 1] = "0";
			arrTableInfo[1, 2] = "System.Int64"; 

			arrTableInfo[2, 0] = "PM_PRODUCT_NAME";
			arrTableInfo[2, 1] = "385";
			arrTableInfo[2, 2] = "System.String";

			arrTableInfo[3, 0] = "CP_REF_NO";
			arrTableInfo[3, 1] = "200";
			arrTableInfo[3, 2] = "System.String";

			// The number of column entries in arrTableInfo, here 4, used as the copy count in
			// LoadContractProducts.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;

			//Make sure that the date controls are set to blank
			dtStartDate.AllowNull = true;
			// ValidateForm and SaveContract treat Text == "" as no date, so blanking here leaves
			// every date unset until a template or instance row fills it.
			dtStartDate.NullDateLabel = "";
			dtStartDate.Value = "";
			dtEndDate.AllowNull = true;
			dtEndDate.NullDateLabel = "";
			dtEndDate.Value = "";

			dtServiceStartDate.AllowNull = true;
			dtServiceStartDate.NullDateLabel = "";
			dtServiceStartDate.Value = "";
			dtServiceEndDate.AllowNull = true;
			dtServiceEndDate.NullDateLabel = "";
			dtServiceEndDate.Value = "";

			dtIssueStartDate.AllowNull = true;
			dtIssueStartDate.NullDateLabel = "";
			dtIssueStartDate.Value = "";
			dtIssueEndDate.AllowNull = true;
			dtIssueEndDate.NullDateLabel = "";
			dtIssueEndDate.Value = "";
		}

		private void LoadContractListCombo()
		{
			// A new Contract object fetches every contract on each call, so the combo is rebuilt
			// from the source each time EnableGroupBox runs.
			Contract objContract = new Contract();
			DataTable tblLocation = objContract.GetAllContractsDataTable();

			//insert empty row to initialize combo value
			DataRow drw = tblLocation.NewRow();
			// The -1 ID keeps the placeholder row apart from real contracts; its empty description
			// is what ValidateForm checks.
			drw["CTR_CONTRACT_ID"] = -1;
			drw["CTR_CONTRACT_DESC"] = "";
			tblLocation.Rows.InsertAt(drw, 0);

			//assign the values
			cboContractList.ValueMember = "CTR_CONTRACT_ID";
			cboContractList.DisplayMember = "CTR_CONTRACT_DESC";
			cboContractList.DataSource = tblLocation;
			DataRow[] drMatch;
			// A preset contract ID locks the combo so the contract cannot be changed for this
			// assignment.
			if(lngContractID > 0)
			{
				// Assumes the contract ID exists in the list; if no row matches, drMatch[0] throws
				// before the null check is reached.
				drMatch = tblLocation.Select("CTR_CONTRACT_ID=" + lngContractID);
				DataRow drContract = drMatch[0];
				if(drContract != null)
				{
					// Setting Text selects the combo item whose display text matches.
					cboContractList.Text = drContract["CTR_CONTRACT_DESC"].ToString();
				}
				cboContractList.Enabled = false;
				cboContractList.BackColor = System.Drawing.Color.LightGray;
			}
			else
			{
				// Empty Text selects the placeholder row, leaving no contract chosen.
				cboContractList.Text = "";
			}
		}

		/// <summary>
		/// Fills the contract fields from the instance row or from the template, then records any
		/// instance of this contract the company already holds.
		/// </summary>
		private void LoadContractDetails()
		{
			DataRow[] arrContracts;
			if(lngContractInstanceID > 0)
			{
				// The ID is concatenated into the filter as a number, so no quoting is needed.
				arrContracts = tblContracts.Select("CC_CONTRACT_INSTANCE_ID = " + lngContractInstanceID);
				SetContractValues(arrContracts[0]);
				chkUnlock.Visible = true;
				chkUnlock.Checked = false;
			}
			else
			{
				chkUnlock.Visible = false;
				Contract objContract = new Contract();
				objContract.ContractID = lngContractID;
				DataTable tblNewContract = objContract.GetContract();
				SetNewContractValues(tblNewContract);
			}
			// Records the last instance of this contract already held by the current company, or 0
			// if none.
			if(lngContractID > 0)
			{
				//check whether this contract has already been associated with the current company
                lngSelectedContractInstanceID = 0;
                // CompanyID is used as it stands, so in customer-only mode the filter compares
                // against 0.
                arrContracts = tblContracts.Select("CC_CONTRACT_ID = " + lngContractID + " AND CC_COMPANY_ID = " + this.CompanyID);
                foreach (DataRow drContracts in arrContracts)
                      lngSelectedContractInstanceID = Convert.ToInt64(drContracts["CC_CONTRACT_INSTANCE_ID"]);

			}
		}

		/// <summary>
		/// Available lists every active product of the entity, and selected lists the products
		/// linked to the current instance. Each selected item is then removed from available by its
		/// display text.
		/// </summary>
		private void LoadLinkedProductsListBoxes()
		{
			LoadContractProducts();
			lstAvailable.Items.Clear();
			lstSelected.Items.Clear();

			// Products linked to other instances are included, so they show as available;
			// SetProducts asks before moving them.
			for(int iRow = 0; iRow < tblProducts.Rows.Count; iRow++)
			{
				ListItem lstSelProducts = new ListItem();
				// Display text is name plus reference when a reference exists. For example, name X
				// with reference R1 shows as "X - R1"; without a reference it shows just the name.
				if (tblProducts.Rows[iRow]["CP_REF_NO"].ToString().Length > 0) 
				{
					lstSelProducts.Text = tblProducts.Rows[iRow]["PM_PRODUCT_NAME"].ToString() + " - " + tblProducts.Rows[iRow]["CP_REF_NO"].ToString();
				}
				else 
				{
					lstSelProducts.Text = tblProducts.Rows[iRow]["PM_PRODUCT_NAME"].ToString();
				}
				// ItemID and Value both hold the product instance ID; SetProducts reads Value
				// back.
				lstSelProducts.ItemID = tblProducts.Rows[iRow]["CP_PRODUCT_INSTANCE_ID"].ToString();
				lstSelProducts.Value = tblProducts.Rows[iRow]["CP_PRODUCT_INSTANCE_ID"].ToString();

				
				// Only active products go to the available list; the flag may hold either "0" or
				// the localised no label.
				if(tblProducts.Rows[iRow]["CP_INACTIVE"].ToString() == "0" || tblProducts.Rows[iRow]["CP_INACTIVE"].ToString() == GetDBLabelText("GLOBAL_NO"))
				{
					//add to Available
					lstAvailable.Items.Add(lstSelProducts);
				}
			}

			// Linked products go to the selected list whatever their inactive flag.
			for(int iRow = 0; iRow < tblContractProducts.Rows.Count; iRow++)
			{
				ListItem lstSelProducts = new ListItem();

				if (tblContractProducts.Rows[iRow]["CP_REF_NO"].ToString().Length > 0) 
				{
					lstSelProducts.Text = tblContractProducts.Rows[iRow]["PM_PRODUCT_NAME"].ToString() + " - " + tblContractProducts.Rows[iRow]["CP_REF_NO"].ToString() ;
				}
				else 
				{
					lstSelProducts.Text = tblContractProducts.Rows[iRow]["PM_PRODUCT_NAME"].ToString(); 
				}
				lstSelProducts.ItemID = tblContractProducts.Rows[iRow]["CP_PRODUCT_INSTANCE_ID"].ToString();
				lstSelProducts.Value = tblContractProducts.Rows[iRow]["CP_PRODUCT_INSTANCE_ID"].ToString();
				
				//add to Selected
				lstSelected.Items.Add(lstSelProducts);
				// Items are matched by display text, so two products with the same name and
				// reference number can remove the wrong one from the available list.
				int intAvailableIndex = lstAvailable.FindStringExact(lstSelProducts.Text);
				if(intAvailableIndex >= 0)
				{
					lstAvailable.Items.RemoveAt(intAvailableIndex);
				}

			}
			// Single-move buttons start disabled until an item is selected; the move-all buttons
			// depend only on whether their source list has items.
			btnArrowRight.Enabled = false;
			btnArrowLeft.Enabled = false;
			if(lstAvailable.Items.Count > 0)
			{
				btnDblArrowRight.Enabled = true;
			}
			else
			{
				btnDblArrowRight.Enabled = false;
			}

			if(lstSelected.Items.Count > 0)
			{
				btnDblArrowLeft.Enabled = true;
			}
			else
			{
				btnDblArrowLeft.Enabled = false;
			}
		}

		/// <summary>
		/// Attached only in FormEvents. Changing the contract reloads details and lists, but when
		/// lngContractInstanceID is above zero LoadContractDetails still fills the fields from the
		/// instance row.
		/// </summary>
		private void cboContractList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The empty leading row yields -1 here, which makes LoadContractDetails fetch no
			// template and clear the type groups.
			lngContractID = Convert.ToInt32(cboContractList.SelectedValue);
			LoadContractDetails();
			LoadLinkedProductsListBoxes();
		}

		/// <summary>
		/// Builds tblContractProducts from tblProducts. For a new assignment it stays empty, so the
		/// selected list starts empty.
		/// </summary>
		private void LoadContractProducts()
		{
			// Clone copies only the columns of tblProducts, so the linked-products table starts
			// empty with a matching schema.
			tblContractProducts = tblProducts.Clone();
			tblContractProducts.Rows.Clear();
			
			if (lngContractInstanceID>0)
			{
				DataRow[] arrLinkedProducts = tblProducts.Select("CP_CONTRACT_INSTANCE_ID = " + lngContractInstanceID);
				foreach (DataRow drProducts in arrLinkedProducts)
				{
					// Add New row.
					DataRow drProduct = tblContractProducts.NewRow();
				
					//assign values
					for(int iRow = 0; iRow < intTotalFields; iRow++)
					{
						// Only the four mapped columns are copied, and they are exactly the
						// columns LoadLinkedProductsListBoxes reads from this table; other columns
						// keep their defaults.
						drProduct[arrTableInfo[iRow, 0]] = drProducts[arrTableInfo[iRow, 0]];
					}

					//add the row to the table
					tblContractProducts.Rows.Add(drProduct);
				}
			}
		}

		/// <summary>
		/// Fills the form from the first template row returned by GetContract, or clears every
		/// contract field when no row comes back.
		/// </summary>
		private void SetNewContractValues(DataTable tblNewContract)
		{
			long lngHours = 0;
			long lngMinutes = 0;

			if(tblNewContract.Rows.Count > 0)
			{
				// Only the first row is used if more than one comes back.
				DataRow drNewContractRow = tblNewContract.Rows[0];
				txtContractName.Text = drNewContractRow["CTR_CONTRACT_DESC"].ToString();
				txtCost.Text = drNewContractRow["CTR_STANDARD_COST"].ToString();
				txtWarningPercentage.Text = drNewContractRow["CTR_WARNING_PERCENTAGE"].ToString();
				// The template's warranty flag goes straight to Convert.ToBoolean, unlike the
				// instance flag in SetContractValues, which is read as a number first.
				chkWarranty.Checked = Convert.ToBoolean(drNewContractRow["CTR_IS_WARRANTY"]);
				// Type codes are 1 issue-based, 2 duration-based and 3 service-based; SaveContract
				// writes back the same codes.
				if(Convert.ToInt64(drNewContractRow["CTR_CONTRACT_TYPE"]) == (int)Constants.ContractTypeID.GLOBAL_SUPPORT_ISSUES)
				{
					//issue based contract
					strContractType = ContractTypes.ISSUEBASED;
				}
				else if(Convert.ToInt64(drNewContractRow["CTR_CONTRACT_TYPE"]) == (int)Constants.ContractTypeID.GLOBAL_CONTRACT_DURATION)
				{
					//duration based contract
					strContractType = ContractTypes.DURATIONBASED;
				}
				else if(Convert.ToInt64(drNewContractRow["CTR_CONTRACT_TYPE"]) == (int)Constants.ContractTypeID.GLOBAL_SERVICE_MINUTES)
				{
					//service based contract
					strContractType = ContractTypes.SERVICEBASED;
				}

				// Exactly one type group is made visible and the other two are hidden.
				if(strContractType == ContractTypes.DURATIONBASED)
				{
					grpDuration.Visible = true;
					grpService.Visible = false;
					grpIssues.Visible = false;
					// Dates are written as DateTime text; ValidateForm and SaveContract read them
					// back through Text.
					dtStartDate.Text = System.DateTime.Now.Date.ToString();
					// The default end date is today plus the template's duration in minutes; e.g.
					// 43200 minutes from today is 30 days later.
					dtEndDate.Text = System.DateTime.Now.Date.AddMinutes(Convert.ToDouble(drNewContractRow["CTR_DURATION_MINUTES"])).ToString();
				}
				else if(strContractType == ContractTypes.SERVICEBASED)
				{
					grpService.Visible = true;
					grpIssues.Visible = false;
					grpDuration.Visible = false;

					// Splits the stored minute total into whole hours and leftover minutes; e.g.
					// 150 minutes gives 2 hours and 30 minutes, because integer division drops the
					// remainder.
					lngHours = Convert.ToInt64(drNewContractRow["CTR_SRV_MINUTES"])/60;
					lngMinutes = Convert.ToInt64(drNewContractRow["CTR_SRV_MINUTES"]) - lngHours*60;

					// Nothing has been used on a new instance, so the remaining hours and minutes
					// equal the totals.
					txtHours.Text = lngHours.ToString();
					txtMinutes.Text = lngMinutes.ToString();

					txtRemainingHours.Text = lngHours.ToString();
					txtRemainingMinutes.Text = lngMinutes.ToString();

					// A null or zero duration leaves the service dates blank, which ValidateForm
					// accepts as long as both are blank.
					if(drNewContractRow["CTR_DURATION_MINUTES"] != System.DBNull.Value)
					{
						if(Convert.ToInt64(drNewContractRow["CTR_DURATION_MINUTES"]) > 0)
						{
							dtServiceStartDate.Text = System.DateTime.Now.Date.ToString();
							dtServiceEndDate.Text = System.DateTime.Now.Date.AddMinutes(Convert.ToDouble(drNewContractRow["CTR_DURATION_MINUTES"])).ToString();
						}
					}
				}
				else if(strContractType == ContractTypes.ISSUEBASED)
				{
					grpIssues.Visible = true;
					grpService.Visible = false;
					grpDuration.Visible = false;

					// Likewise, the remaining issue count starts equal to the contract's issue
					// count.
					txtDefaultIssues.Text = drNewContractRow["CTR_CONTRACT_ISSUES"].ToString();
					txtRemainingIssues.Text = drNewContractRow["CTR_CONTRACT_ISSUES"].ToString();

					if(drNewContractRow["CTR_DURATION_MINUTES"] != System.DBNull.Value)
					{
						if(Convert.ToInt64(drNewContractRow["CTR_DURATION_MINUTES"]) > 0)
						{
							dtIssueStartDate.Text = System.DateTime.Now.Date.ToString();
							dtIssueEndDate.Text = System.DateTime.Now.Date.AddMinutes(Convert.ToDouble(drNewContractRow["CTR_DURATION_MINUTES"])).ToString();
						}
					}
				}
			}
			else
			{
				// With no template row, all groups are hidden and every field a template would
				// fill is cleared, including the contract name.
				grpIssues.Visible = false;
				grpService.Visible = false;
				grpDuration.Visible = false;
				chkUnlock.Visible = false;
				txtDefaultIssues.Text = "";
				txtRemainingIssues.Text = "";
				dtIssueStartDate.Text = "";
				dtIssueEndDate.Text = "";
				txtHours.Text = "";
				txtMinutes.Text = "";
				txtRemainingHours.Text = "";
				txtRemainingMinutes.Text = "";
				dtServiceStartDate.Text = "";
				dtServiceEndDate.Text = "";
				dtStartDate.Text = "";
				dtEndDate.Text = "";
				txtContractName.Text = "";
				txtCost.Text = "";
				txtWarningPercentage.Text = "";
			}
		}

		private void SetContractValues(DataRow drContracts)
		{
			long lngRemainingMinutes = 0;
			long lngHours = 0;
			long lngMinutes = 0;
			// DateParser converts between stored date numbers and date text: GetDateFromNumber
			// here, GetNumberFromDate in SaveContract.
			DateParser objDateParser = new DateParser();
			
			// The usage object must know the instance before GetContractUsages is called in the
			// service and issue branches below, or remaining values would belong to whichever
			// instance was set last.
			objUsage.ContractInstanceID = lngContractInstanceID;
			
			// Parsed through its string form. The row's contract ID replaces lngContractID, so
			// later filters and the save use the instance's contract.
			this.ContractID = Int64.Parse(drContracts["CC_CONTRACT_ID"].ToString());
			txtCost.Text = drContracts["CC_COST"].ToString();
			txtReferenceNo.Text = drContracts["CC_REF_NO"].ToString();
			txtWarningPercentage.Text = drContracts["CC_WARNING_PERCENTAGE"].ToString();
			// The warranty flag is read as a number first because it is stored as 0 or 1 in the
			// instance row.
			chkWarranty.Checked = Convert.ToBoolean(Convert.ToInt64(drContracts["CC_IS_WARRANTY"]));
			txtComments.Text = drContracts["CC_COMMENTS"].ToString();
			// The inactive flag may hold either "1" or the localised yes label.
			if(drContracts["CC_INACTIVE"].ToString() == "1" || drContracts["CC_INACTIVE"].ToString() == GetDBLabelText("GLOBAL_YES"))
			{
				//the inactive flag has been checked
				chkInactive.Checked = true;
			}
			else
			{
				chkInactive.Checked = false;
			}
			// The instance row carries the contract description, which is why tblContracts needs
			// CTR_CONTRACT_DESC.
			txtContractName.Text = drContracts["CTR_CONTRACT_DESC"].ToString();

			if(Convert.ToInt64(drContracts["CTR_CONTRACT_TYPE"]) == (int)Constants.ContractTypeID.GLOBAL_SUPPORT_ISSUES)
			{
				//issue based contract
				strContractType = ContractTypes.ISSUEBASED;
			}
			else if(Convert.ToInt64(drContracts["CTR_CONTRACT_TYPE"]) == (int)Constants.ContractTypeID.GLOBAL_CONTRACT_DURATION)
			{
                //duration based contract
                strContractType = ContractTypes.DURATIONBASED;
            }
            else if(Convert.ToInt64(drContracts["CTR_CONTRACT_TYPE"]) == (int)Constants.ContractTypeID.GLOBAL_SERVICE_MINUTES)
            {
                //service based contract
                strContractType = ContractTypes.SERVICEBASED;
            }

			// Existing instances show their dates locked and grey; EnableGroupBox reopens the
			// duration dates when a new assignment starts.
			if(strContractType == ContractTypes.DURATIONBASED)
            {
                grpDuration.Visible = true;
                dtStartDate.ReadOnly = true;
                dtStartDate.Appearance.BackColor = System.Drawing.Color.LightGray;
                dtEndDate.ReadOnly = true;
                dtEndDate.Appearance.BackColor = System.Drawing.Color.LightGray;
                // A stored date of 0 means no date and is shown as a blank control.
                if(Convert.ToInt64(drContracts["CC_START_DATE"]) != 0)
                    dtStartDate.Text = objDateParser.GetDateFromNumber(Convert.ToInt64(drContracts["CC_START_DATE"]));
                else
                    dtStartDate.Text = "";
                if(Convert.ToInt64(drContracts["CC_END_DATE"]) != 0)
                    dtEndDate.Text = objDateParser.GetDateFromNumber(Convert.ToInt64(drContracts["CC_END_DATE"]));
                else
                    dtEndDate.Text = "";
            }
            else if(strContractType == ContractTypes.SERVICEBASED)
            {
                grpService.Visible = true;
                // Totals and remaining values are locked and grey. The totals come from the row
                // and the remaining values from usage.
                txtHours.ReadOnly = true;
                txtRemainingHours.ReadOnly = true;
                txtMinutes.ReadOnly = true;
                txtRemainingMinutes.ReadOnly = true;

                txtHours.BackColor = System.Drawing.Color.LightGray;
                txtRemainingHours.BackColor = System.Drawing.Color.LightGray;
                txtMinutes.BackColor = System.Drawing.Color.LightGray;
                txtRemainingMinutes.BackColor = System.Drawing.Color.LightGray;

                dtServiceStartDate.ReadOnly = true;
                dtServiceStartDate.Appearance.BackColor = System.Drawing.Color.LightGray;
                dtServiceEndDate.ReadOnly = true;
                dtServiceEndDate.Appearance.BackColor = System.Drawing.Color.LightGray;

                // Same split as for a new contract, applied to the instance's own service minutes;
                // 125 minutes shows as 2 hours and 5 minutes.
                lngHours = Convert.ToInt64(drContracts["CC_SERVICE_MINUTES"])/60;
                lngMinutes = Convert.ToInt64(drContracts["CC_SERVICE_MINUTES"]) - lngHours*60;

                txtHours.Text = lngHours.ToString();
                txtMinutes.Text = lngMinutes.ToString();

                objUsage.GetContractUsages();
                lngRemainingMinutes = objUsage.RemainingMinutes;

                // Remaining minutes come from the usage object, not the row, so they reflect
                // consumption recorded against this instance; 61 remaining shows as 1 hour and 1
                // minute.
                lngHours = lngRemainingMinutes/60;
                lngMinutes = lngRemainingMinutes - lngHours*60;

                txtRemainingHours.Text = lngHours.ToString();
                txtRemainingMinutes.Text = lngMinutes.ToString();

                if(Convert.ToInt64(drContracts["CC_START_DATE"]) != 0)
                    dtServiceStartDate.Text = objDateParser.GetDateFromNumber(Convert.ToInt64(drContracts["CC_START_DATE"]));
                else
                    dtServiceStartDate.Text = "";

                if(Convert.ToInt64(drContracts["CC_END_DATE"]) != 0)
                    dtServiceEndDate.Text = objDateParser.GetDateFromNumber(Convert.ToInt64(drContracts["CC_END_DATE"]));
                else
                    dtServiceEndDate.Text = "";
            }
            else if(strContractType == ContractTypes.ISSUEBASED)
            {
                // The issue count is locked for an existing instance, and its remaining count
                // comes from usage, not from the row.
                grpIssues.Visible = true;
                txtDefaultIssues.ReadOnly = true;
                txtDefaultIssues.BackColor = System.Drawing.Color.LightGray;

                dtIssueStartDate.ReadOnly = true;
                dtIssueStartDate.Appearance.BackColor = System.Drawing.Color.LightGray;
                dtIssueEndDate.ReadOnly = true;
                dtIssueEndDate.Appearance.BackColor = System.Drawing.Color.LightGray;

                txtDefaultIssues.Text = drContracts["CC_CONTRACT_ISSUES"].ToString();
                
                objUsage.GetContractUsages();
                txtRemainingIssues.Text = objUsage.RemainingIssues.ToString();

                if(Convert.ToInt64(drContracts["CC_START_DATE"]) != 0)
                    dtIssueStartDate.Text = objDateParser.GetDateFromNumber(Convert.ToInt64(drContracts["CC_START_DATE"]));
                else
                    dtIssueStartDate.Text = "";

                if(Convert.ToInt64(drContracts["CC_END_DATE"]) != 0)
                    dtIssueEndDate.Text = objDateParser.GetDateFromNumber(Convert.ToInt64(drContracts["CC_END_DATE"]));
                else
                    dtIssueEndDate.Text = "";
            }
        }

		/// <summary>
		/// Handlers are attached here at load, after the tables are set, rather than in the
		/// designer code.
		/// </summary>
		private void FormEvents()
		{
			//form events
			btnArrowRight.Click += new System.EventHandler(this.btnArrowRight_Click);
			btnDblArrowRight.Click += new System.EventHandler(this.btnDblArrowRight_Click);
			btnArrowLeft.Click += new System.EventHandler(this.btnArrowLeft_Click);
			btnDblArrowLeft.Click += new System.EventHandler(this.btnDblArrowLeft_Click);

			// Tooltip text is set on each hover rather than once at load.
			btnArrowRight.MouseHover += new EventHandler(btnArrowRight_MouseHover);
			btnDblArrowRight.MouseHover += new EventHandler(btnDblArrowRight_MouseHover);
			btnArrowLeft.MouseHover += new EventHandler(btnArrowLeft_MouseHover);
			btnDblArrowLeft.MouseHover += new EventHandler(btnDblArrowLeft_MouseHover);

			// Double-clicking an item moves the selected items the same way as the single-arrow
			// buttons.
			lstSelected.DoubleClick += new System.EventHandler(this.lstSelected_DoubleClick);
			lstSelected.SelectedIndexChanged += new System.EventHandler(this.lstSelected_SelectedIndexChanged);
			lstAvailable.DoubleClick += new System.EventHandler(this.lstAvailable_DoubleClick);
			lstAvailable.SelectedIndexChanged += new System.EventHandler(this.lstAvailable_SelectedIndexChanged);
			chkInactive.CheckedChanged += new EventHandler(chkInactive_CheckedChanged);

			// KeyPress filters decide which characters reach each box, and the TextChanged
			// handlers mark the form as changed.
			txtCost.KeyPress += new KeyPressEventHandler(txtCost_KeyPress);
			txtCost.TextChanged += new EventHandler(txtCost_TextChanged);
			txtWarningPercentage.KeyPress += new KeyPressEventHandler(txtWarningPercentage_KeyPress);
			txtWarningPercentage.TextChanged += new EventHandler(txtWarningPercentage_TextChanged);
			txtReferenceNo.TextChanged += new EventHandler(txtReferenceNo_TextChanged);
			chkWarranty.CheckedChanged += new EventHandler(chkWarranty_CheckedChanged);
			dtStartDate.TextChanged += new EventHandler(dtStartDate_TextChanged);
			dtEndDate.TextChanged += new EventHandler(dtEndDate_TextChanged);
			txtDefaultIssues.KeyPress += new KeyPressEventHandler(txtDefaultIssues_KeyPress);
			txtDefaultIssues.TextChanged +=new EventHandler(txtDefaultIssues_TextChanged);
			txtRemainingIssues.KeyPress += new KeyPressEventHandler(txtRemainingIssues_KeyPress);
			txtRemainingIssues.TextChanged +=new EventHandler(txtRemainingIssues_TextChanged);
			txtRemainingMinutes.KeyPress += new KeyPressEventHandler(txtRemainingMinutes_KeyPress);
			txtRemainingMinutes.TextChanged +=new EventHandler(txtRemainingMinutes_TextChanged);
			txtRemainingHours.KeyPress +=new KeyPressEventHandler(txtRemainingHours_KeyPress);
			txtRemainingHours.TextChanged +=new EventHandler(txtRemainingHours_TextChanged);
			txtMinutes.KeyPress += new KeyPressEventHandler(txtMinutes_KeyPress);
			txtMinutes.TextChanged +=new EventHandler(txtMinutes_TextChanged);
			txtHours.KeyPress +=new KeyPressEventHandler(txtHours_KeyPress);
			txtHours.TextChanged += new EventHandler(txtHours_TextChanged);
			// Leave recalculates the remaining issues for an existing instance after its issue
			// count is edited.
			txtDefaultIssues.Leave +=new EventHandler(txtDefaultIssues_Leave);
			cboContractList.SelectedIndexChanged +=new EventHandler(cboContractList_SelectedIndexChanged);
			// The designer also attaches btnAddContract_Click_1 to this button, so a click runs
			// both handlers.
			btnAddContract.Click +=new EventHandler(btnAddContract_Click);
		}

		/// <summary>
		/// Saving stops at the first failed check; the dialog result is set to OK only after
		/// SaveContract returns true.
		/// </summary>
		public override void SaveForm()
		{
			if(ValidateForm())
			{
				// base.SaveForm runs after validation and before the data is written.
				base.SaveForm();
				if(SaveContract())
				{
					this.DialogResult = System.Windows.Forms.DialogResult.OK;		// Valid record saved
					// gbIsSaveComplete is set before CancelForm closes the dialog.
					gbIsSaveComplete = true;
					this.CancelForm();
				}
			}
		}

		/// <summary>
		/// Checks run in a fixed order and stop at the first failure: a contract chosen, a warning
		/// percentage of at most 100, then the checks for the current type.
		/// </summary>
		private bool ValidateForm()
		{
			long lngHours = 0;
			long lngMinutes = 0;
			TimeSpan tsTimeDiff;
			
			//check to see whether a contract has been selected
			if(cboContractList.Text == "")
			{
				// Message text is looked up by key and shown with the form caption as its title.
				KSMessageBox("MSG_SELECT_CONTRACT", this.Text);
				cboContractList.Focus();
				return false;
			}
			
			//check whether warning percentage is greater than 100
			if(txtWarningPercentage.Text != "" && Convert.ToInt64(txtWarningPercentage.Text) > 100)
			{
				// For example, 100 passes and 101 fails; the box's MaxLength of 3 caps typed entry
				// at 999.
				KSMessageBox("MSG_WARNING_PERCENTAGE_EXCEEDS", this.Text,System.Windows.Forms.MessageBoxButtons.OKCancel);
				txtWarningPercentage.Focus();
				return false;
			}
			
			//validate based on contract type
			if(strContractType == ContractTypes.DURATIONBASED)
			{
				// A duration contract needs both dates.
				if(dtStartDate.Text == "")
				{
					KSMessageBox("MSG_ENTER_VALID_START_DATE", this.Text,System.Windows.Forms.MessageBoxButtons.OKCancel);
					// For an existing instance, each failed type check ticks the unlock box before
					// focusing the field.
					UnLockForEdit();
					dtStartDate.Focus();
					return false;
				}
				else if(dtEndDate.Text == "")
				{
					KSMessageBox("MSG_ENTER_VALID_END_DATE", this.Text,System.Windows.Forms.MessageBoxButtons.OKCancel);
					UnLockForEdit();
					dtEndDate.Focus();
					return false;
				}
				else
				{
					// Zero or negative minutes between the dates is rejected, so the end date must
					// be after the start date, not the same day.
					tsTimeDiff = Convert.ToDateTime(dtEndDate.Text).Subtract(Convert.ToDateTime(dtStartDate.Text));
					// An end date one day after the start gives 1440 minutes and passes.
					if(Convert.ToInt64(tsTimeDiff.TotalMinutes) <= 0)
					{
						KSMessageBox("MSG_END_DATE_LESS_START_DATE", this.Text,System.Windows.Forms.MessageBoxButtons.OKCancel);
						UnLockForEdit();
						dtStartDate.Focus();
						return false;
					}
				}
			}
			else if(strContractType == ContractTypes.ISSUEBASED)
			{
				// A blank issue count skips this check; SaveContract then saves it as zero.
				if(txtDefaultIssues.Text != "")
				{
					// For example, "0" fails and any positive count passes.
					if(Convert.ToInt64(txtDefaultIssues.Text) <= 0)
					{
						KSMessageBox("MSG_ISSUE_GREATER_THAN_ZERO", this.Text,System.Windows.Forms.MessageBoxButtons.OKCancel);
						UnLockForEdit();
						txtDefaultIssues.Focus();
						return false;
					}
				}

				// Issue dates are optional, but if one is set the other must be too.
				if(dtIssueStartDate.Text == "" && dtIssueEndDate.Text != "")
				{
					KSMessageBox("MSG_ENTER_START_DATE", this.Text,System.Windows.Forms.MessageBoxButtons.OKCancel);
					UnLockForEdit();
					dtIssueStartDate.Focus();
					return false;
				}
				else if(dtIssueStartDate.Text != "" && dtIssueEndDate.Text == "")
				{
					KSMessageBox("MSG_ENTER_END_DATE", this.Text,System.Windows.Forms.MessageBoxButtons.OKCancel);
					UnLockForEdit();
					dtIssueEndDate.Focus();
					return false;
				}
				else if(dtIssueStartDate.Text != "" && dtIssueEndDate.Text != "")
				{
					tsTimeDiff = Convert.ToDateTime(dtIssueEndDate.Text).Subtract(Convert.ToDateTime(dtIssueStartDate.Text));
					if(Convert.ToInt64(tsTimeDiff.TotalMinutes) <= 0)
					{
						KSMessageBox("MSG_END_DATE_LESS_START_DATE", this.Text,System.Windows.Forms.MessageBoxButtons.OKCancel);
						UnLockForEdit();
						dtIssueStartDate.Focus();
						return false;
					}
				}
			}
			else if(strContractType == ContractTypes.SERVICEBASED)
			{
				// Blank hours or minutes count as zero.
				if(txtHours.Text == "")
				{
					lngHours = 0;
				}
				else
				{
					lngHours = Convert.ToInt64(txtHours.Text);
				}
				if(txtMinutes.Text == "")
				{
					lngMinutes = 0;
				}
				else
				{
					lngMinutes = Convert.ToInt64(txtMinutes.Text);
				}
				// The service total must be above zero; e.g. 0 hours and 0 minutes is rejected
				// while 0 hours and 1 minute passes.
				if(((lngHours*60)+lngMinutes) <= 0)
				{
					KSMessageBox("MSG_SERVICE_MINUTES_GREATER_THAN_ZERO", this.Text,System.Windows.Forms.MessageBoxButtons.OKCancel);
					UnLockForEdit();
					txtHours.Focus();
					return false;
				}
				// Service dates follow the same pairing rule as issue dates: both blank, or both
				// set with the end after the start.
				if(dtServiceStartDate.Text == "" && dtServiceEndDate.Text != "")
				{
					KSMessageBox("MSG_ENTER_START_DATE", this.Text,System.Windows.Forms.MessageBoxButtons.OKCancel);
					UnLockForEdit();
					dtServiceStartDate.Focus();
					return false;
				}
				else if(dtServiceStartDate.Text != "" && dtServiceEndDate.Text == "")
				{
					KSMessageBox("MSG_ENTER_END_DATE", this.Text,System.Windows.Forms.MessageBoxButtons.OKCancel);
					UnLockForEdit();
					dtServiceEndDate.Focus();
					return false;
				}
				else if(dtServiceStartDate.Text != "" && dtServiceEndDate.Text != "")
				{
					tsTimeDiff = Convert.ToDateTime(dtServiceEndDate.Text).Subtract(Convert.ToDateTime(dtServiceStartDate.Text));
					if(Convert.ToInt64(tsTimeDiff.TotalMinutes) <= 0)
					{
						KSMessageBox("MSG_END_DATE_LESS_START_DATE", this.Text,System.Windows.Forms.MessageBoxButtons.OKCancel);
						UnLockForEdit();
						dtServiceStartDate.Focus();
						return false;
					}
				}
			}
			// Reached only when every check for the current type has passed. A type outside the
			// three known values passes after the first two checks.
			return true;
		}
			
		/// <summary>
		/// On a validation error for an existing instance, the unlock box is ticked so the user is
		/// pointed at editing the locked values.
		/// </summary>
		private void UnLockForEdit()
		{
			// New assignments are not affected, and a box that is already ticked is left alone.
			if(lngContractInstanceID > 0 && (chkUnlock.Checked == false))
			{
				chkUnlock.Checked = true;
			}
		}

		/// <summary>
		/// Writes the contract instance into tblContracts, relinks products, then saves contracts
		/// and products for either the customer or the company.
		/// </summary>
		private bool SaveContract()
		{
			// For a new instance the continuity checks run first. Then the row is written,
			// products are relinked, flags normalised, rows of the other entity kind dropped, and
			// both tables saved.
			DateParser objDateParser = new DateParser();
			DataRow drContracts;
			DataRow[] arrContracts;
			DataRow[] arrContractCheckContinuity;
			DataRow[] arrContractServiceContinuity;
			DataRow drContractCheckContinuity;
			DataRow drContractServiceContinuity;
			Contract objContract;
			long lngTableContractID;
			long lngHours = 0;
			long lngMinutes = 0;
			long lngRemainingIssues = 0;
			long lngRemainingService = 0;
			long lngSecondContractIssues = 0;
			long lngSecondContractMinutes = 0;
			bool blnContinuousIssue;
			// This local hides the field of the same name; it only feeds the BELONG_TO filters
			// below.
			string strModule = "";
			string strMessageCategory = "";

			//Check contract continuity
			if(lngContractInstanceID == 0)
			{
				//This is for a new contract only.  For existing contracts the checks do not need to be performed
				if(blnAssignContractToCustomer)
					strModule = Modules.CUSTOMER;
				else
					strModule = Modules.COMPANY;

				// Continuity is only checked against active instances of the same contract that
				// belong to the same kind of entity (customer or company) as this assignment.
				arrContracts = tblContracts.Select("CC_CONTRACT_ID = " + lngContractID + " AND " + "CC_INACTIVE = '"+ GetDBLabelText("GLOBAL_NO") + "'" + " AND " + "BELONG_TO = '"+ strModule + "'");
				// Any active earlier instance of the same contract for the same entity kind starts
				// the type-specific check.
				if(arrContracts.Length > 0)
				{
					// Only the first match decides whether dates are compared.
					drContracts = arrContracts[0];
					if(strContractType == ContractTypes.ISSUEBASED)
					{
						// A start date stored as "0" means no dates were set, so the whole active
						// set is used instead of filtering on end date.
						if(drContracts["CC_START_DATE"].ToString() != "0")
						{
							//This is to compare dates otherwise there is no need to perform this check.
							//When comparing unformatted dates (numbers) the format should be yyyymmdd.
							arrContractCheckContinuity = tblContracts.Select("CC_CONTRACT_ID = " + lngContractID + " AND " + "CC_INACTIVE = '"+ GetDBLabelText("GLOBAL_NO") + "'"  + " AND " + "CC_END_DATE >= " + objDateParser.GetNumberFromDate(System.DateTime.Now.Date.ToString()) + " AND " + "BELONG_TO = '"+ strModule + "'");
						}
						else
						{
							arrContractCheckContinuity = arrContracts;
						}

						if(arrContractCheckContinuity.Length > 0)
						{
							drContractCheckContinuity = arrContractCheckContinuity[0];
							// CheckContractIssue returns the issues that carry over into the new
							// instance.
							blnContinuousIssue = CheckContractIssue(drContractCheckContinuity, out lngRemainingIssues);
							// Continuity with a non-zero remainder carries issues over. A false
							// result stops the save before anything is written.
							if(blnContinuousIssue == true && lngRemainingIssues != 0)
							{
								lngSecondContractIssues = lngRemainingIssues;
							}
							else if(blnContinuousIssue == false)
								return false;
						}
					}
					else if (strContractType == ContractTypes.DURATIONBASED)
					{
						// Number dates are compared as plain numbers, which only orders correctly
						// if GetNumberFromDate yields year, month, day order as the note above
						// says.
						arrContractCheckContinuity = tblContracts.Select("CC_CONTRACT_ID = " + lngContractID + " AND " + "CC_INACTIVE = '"+ GetDBLabelText("GLOBAL_NO") + "'" + " AND " + "CC_END_DATE >= " + objDateParser.GetNumberFromDate(dtStartDate.Text) + " AND " + "BELONG_TO = '"+ strModule + "'");
						if(arrContractCheckContinuity.Length > 0)
						{
							drContractCheckContinuity = arrContractCheckContinuity[0];
						}
					}
					else if(strContractType == ContractTypes.SERVICEBASED)
					{
						if(drContracts["CC_START_DATE"].ToString() != "0")
						{
							//This is to compare dates otherwise there is no need to perform this check.
							//When comparing unformatted dates (numbers) the format should be yyyymmdd.
							arrContractServiceContinuity = tblContracts.Select("CC_CONTRACT_ID = " + lngContractID + " AND " + "CC_INACTIVE = '"+ GetDBLabelText("GLOBAL_NO") + "'" + " AND " + "CC_END_DATE >= " +  objDateParser.GetNumberFromDate(dtServiceStartDate.Text) + " AND " + "BELONG_TO = '"+ strModule + "'");
						}
						else
						{
							arrContractServiceContinuity = arrContracts;
						}
						if(arrContractServiceContinuity.Length > 0)
						{
							drContractServiceContinuity = arrContractServiceContinuity[0];
							// The service branch follows the issue branch, using minutes instead
							// of issues.
							blnContinuousIssue = CheckContractService(drContractServiceContinuity, out lngRemainingService);
							if(blnContinuousIssue == true && lngRemainingService != 0)
							{
								lngSecondContractMinutes = lngRemainingService;
							}
							else if(blnContinuousIssue == false)
								return false;
						}
					}
				}
			}

			// Used both for the new key and for the final insert.
			objContract = new Contract();
			if( lngContractInstanceID > 0)
			{
				//edit existing contract
				arrContracts = tblContracts.Select("CC_CONTRACT_INSTANCE_ID = " + lngContractInstanceID);

				lngTableContractID = lngContractInstanceID;
				// An edited instance is updated in place in tblContracts.
				drContracts = arrContracts[0];
			}
			else
			{
				//this branch is executed when a new contract is  being saved

				//assign new contract
				drContracts = tblContracts.NewRow();

				// The new key is the larger of the next value from Contract and the highest key
				// already in the table, so a row added in this session does not clash with a
				// stored one.
				long lngIndexTableContractID = objContract.GetNewContractID();
				long lngMaxTableContractID = Common.CommonUtils.GetMaxID(tblContracts, "CC_CONTRACT_INSTANCE_ID");

				if(lngIndexTableContractID > lngMaxTableContractID)
				{
					lngTableContractID = lngIndexTableContractID;
				}
				else
				{
					lngTableContractID = lngMaxTableContractID;
				}

				//assing primary key
				drContracts["CC_CONTRACT_INSTANCE_ID"] = lngTableContractID;
				
				//assing Contract Description
				drContracts["CTR_CONTRACT_DESC"] = txtContractName.Text;
			}

			// These fields are written for both new and edited rows.
			drContracts["CC_CONTRACT_ID"] = lngContractID;
			drContracts["CC_REF_NO"] = txtReferenceNo.Text;

			// Blank cost and blank warning percentage are stored as 0.
			if(txtCost.Text == "")
				drContracts["CC_COST"] = 0;
			else
				drContracts["CC_COST"] = Convert.ToDouble(txtCost.Text);
			if(txtWarningPercentage.Text == "")
				drContracts["CC_WARNING_PERCENTAGE"] = 0;
			else
				drContracts["CC_WARNING_PERCENTAGE"] = Convert.ToInt64(txtWarningPercentage.Text);
			// Convert.ToInt64 on the checkbox value gives 1 or 0, the form SetContractValues reads
			// back.
			drContracts["CC_IS_WARRANTY"] = Convert.ToInt64(chkWarranty.Checked);
			drContracts["CC_COMMENTS"] = txtComments.Text;

			// The inactive flag is stored as the localised label first; UpdateInactiveStatus later
			// turns it into 1 or 0.
			if(chkInactive.Checked)
				drContracts["CC_INACTIVE"] = GetDBLabelText("GLOBAL_YES");
			else
				drContracts["CC_INACTIVE"] = GetDBLabelText("GLOBAL_NO");

			if(strContractType == ContractTypes.DURATIONBASED)
			{
				TimeSpan tsTimeDiff = Convert.ToDateTime(dtEndDate.Text).Subtract(Convert.ToDateTime(dtStartDate.Text));
				// Dates are stored as numbers from GetNumberFromDate, and the counters of the
				// other types are set to zero.
				drContracts["CC_START_DATE"] = objDateParser.GetNumberFromDate(dtStartDate.Text);
				drContracts["CC_END_DATE"] = objDateParser.GetNumberFromDate(dtEndDate.Text);
				drContracts["CC_SERVICE_MINUTES"] = 0;
				drContracts["CC_CONTRACT_ISSUES"] = 0;
                // The type code written here matches strContractType, and strMessageCategory keeps
                // the label that ContractType returns after the save.
                drContracts["CTR_CONTRACT_TYPE"] = (int)Constants.ContractTypeID.GLOBAL_CONTRACT_DURATION;
                strMessageCategory = GetDBLabelText("GLOBAL_CONTRACT_DURATION");
            }
            else if(strContractType == ContractTypes.SERVICEBASED)
            {
                // Blank fields count as zero; for example, 2 hours with blank minutes stores 120.
                if(txtHours.Text == "")
                    lngHours = 0;
                else
                    lngHours = Convert.ToInt64(txtHours.Text);

                if(txtMinutes.Text == "")
                    lngMinutes = 0;
                else
                    lngMinutes = Convert.ToInt64(txtMinutes.Text);

                // Carries any remaining minutes from an earlier instance of the same contract into
                // the new total; with the shown continuity check this addition is always zero.
                drContracts["CC_SERVICE_MINUTES"] = (lngHours*60) + lngMinutes + lngSecondContractMinutes;

                if(txtRemainingHours.Text == "")
                    lngHours = 0;
                else
                    lngHours = Convert.ToInt64(txtRemainingHours.Text);

                if(txtRemainingMinutes.Text == "")
                    lngMinutes = 0;
                else
                    lngMinutes = Convert.ToInt64(txtRemainingMinutes.Text);

                drContracts["CC_CONTRACT_ISSUES"] = 0;

				// A blank date is stored as 0, the value SetContractValues shows as blank.
				if(dtServiceStartDate.Text == "")
					drContracts["CC_START_DATE"] = 0;
                else
                    drContracts["CC_START_DATE"] = objDateParser.GetNumberFromDate(dtServiceStartDate.Text);

				if(dtServiceEndDate.Text == "")
					drContracts["CC_END_DATE"] = 0;
				else
					drContracts["CC_END_DATE"] = objDateParser.GetNumberFromDate(dtServiceEndDate.Text);
                
				drContracts["CTR_CONTRACT_TYPE"] = (int)Constants.ContractTypeID.GLOBAL_SERVICE_MINUTES;
                strMessageCategory = GetDBLabelText("GLOBAL_SERVICE_MINUTES");
            }
            else if(strContractType == ContractTypes.ISSUEBASED)
            {
                // Likewise adds issues carried over from an earlier instance; the shown check
                // always leaves that value at zero.
                drContracts["CC_CONTRACT_ISSUES"]= (txtDefaultIssues.Text == "" ? 0 : Convert.ToInt64(txtDefaultIssues.Text)) + lngSecondContractIssues;
                drContracts["CC_SERVICE_MINUTES"] = 0;

				if(dtIssueStartDate.Text == "")
					drContracts["CC_START_DATE"] = 0;
                else
                    drContracts["CC_START_DATE"] = objDateParser.GetNumberFromDate(dtIssueStartDate.Text);
				if(dtIssueEndDate.Text == "")
					drContracts["CC_END_DATE"] = 0;
				else
					drContracts["CC_END_DATE"] = objDateParser.GetNumberFromDate(dtIssueEndDate.Text);

				drContracts["CTR_CONTRACT_TYPE"] = (int)Constants.ContractTypeID.GLOBAL_SUPPORT_ISSUES;
                strMessageCategory = GetDBLabelText("GLOBAL_SUPPORT_ISSUES");
            }
            
			// Re-Add the row to the table, only if it is a new contract
			if(lngContractInstanceID == 0)
			{
				// An edited row is already in the table, so only a new one is added.
				tblContracts.Rows.Add(drContracts);
			}

			//set products
			SetProducts(lngTableContractID);

			//set flags	
			UpdateInactiveStatus();

			//remove non-existent entities
			if(blnAssignContractToCustomer)
			{
				// Rows that belong to a company are dropped so that only customer rows are sent
				// when saving for a customer; the company branch below does the reverse.
				DataRow[] drExisting = tblContracts.Select("BELONG_TO = '" + Modules.COMPANY + "'");
				// Rows are removed using a Select snapshot, so the removals do not disturb the
				// loop.
				for(int iRow = 0; iRow < drExisting.Length; iRow++)
				{
					tblContracts.Rows.Remove(drExisting[iRow]);
				}

				//save data
				objContract.InsertEntityContract(tblContracts, CustomerID, Modules.CUSTOMER);

				//save products
				Product objProduct = new Product();
				// The products are saved after the contracts, with their inactive flags normalised
				// just before.
				objProduct.CustomerID = CustomerID;
				objProduct.CompanyID = 0;
				UpdateInactiveStatusProduct();
				objProduct.InsertCustomerProducts(tblProducts, Modules.CUSTOMER.ToString());
			}
			else
			{
				DataRow[] drExisting = tblContracts.Select("BELONG_TO = '" + Modules.CUSTOMER + "'");
				for(int iRow = 0; iRow < drExisting.Length; iRow++)
				{
					tblContracts.Rows.Remove(drExisting[iRow]);
				}

				//save data
				objContract.InsertEntityContract(tblContracts, CompanyID, Modules.COMPANY);

				//update products
				Product objProduct = new Product();
				// The company path sends the company ID and a customer ID of zero.
				objProduct.CustomerID = 0;
				objProduct.CompanyID = CompanyID;
				UpdateInactiveStatusProduct();
				objProduct.InsertCustomerProducts(tblProducts, Modules.COMPANY.ToString());
			}

            // After saving, ContractType carries the display label for the contract kind rather
            // than the internal type value, for use by the calling form.
            strContractType = strMessageCategory;

			// A new instance takes the key just assigned, so callers reading ContractInstanceID
			// after save see the saved row.
			if(lngContractInstanceID == 0)
			{
				lngContractInstanceID = lngTableContractID;
			}

			//assign new values to get values in other forms
			strContractDescription = txtContractName.Text;
			// The description and reference number are taken from the boxes as they stood at save.
			strContractRefNo = txtReferenceNo.Text;

			return true;
		}
		
		/// <summary>
		/// Walks every contract row, not only the one just saved.
		/// </summary>
		private void UpdateInactiveStatus()
		{
			// A separate ControlParser does the yes-label lookup here, rather than the form's own
			// lookup.
			ControlParser objParser = new ControlParser();
			int intRows = tblContracts.Rows.Count;
			// Normalises the inactive flag to 1 or 0 before saving, accepting either "1" or the
			// localised yes label as inactive.
			for(int iRow = 0; iRow < intRows; iRow++)
			{
				// For example, "1" or the yes label becomes 1; "0", the no label or any other
				// value becomes 0.
				if (tblContracts.Rows[iRow]["CC_INACTIVE"].ToString() == "1" || tblContracts.Rows[iRow]["CC_INACTIVE"].ToString() == objParser.GetDBLabelText("GLOBAL_YES"))
				{
					tblContracts.Rows[iRow]["CC_INACTIVE"] = 1;
				}
				else
				{
					tblContracts.Rows[iRow]["CC_INACTIVE"] = 0;
				}
			}
			objParser = null;
		}

		private void UpdateInactiveStatusProduct()
		{
			ControlParser objParser = new ControlParser();
			// Runs over every product row in the table, not only the products linked to this
			// contract.
			int intRows = tblProducts.Rows.Count;
			// Same normalisation for product rows, run just before the products are saved.
			for(int iRow = 0; iRow < intRows; iRow++)
			{
				if (tblProducts.Rows[iRow]["CP_INACTIVE"].ToString() == "1" || tblProducts.Rows[iRow]["CP_INACTIVE"].ToString() == objParser.GetDBLabelText("GLOBAL_YES"))
				{
					tblProducts.Rows[iRow]["CP_INACTIVE"] = 1;
				}
				else
				{
					tblProducts.Rows[iRow]["CP_INACTIVE"] = 0;
				}
			}
			objParser = null;
		}

		/// <summary>
		/// Always reports continuity with nothing remaining, so the carried-over service minutes
		/// stay zero.
		/// </summary>
		private bool CheckContractService(DataRow drFilter, out long lngParRemainingService)
		{
			lngParRemainingService = 0;
			return true;
		}
		
		private bool MessageContractExists()
		{
			//not used
			return true;
		}

		/// <summary>
		/// Always reports continuity with nothing remaining, so the carried-over issues stay zero.
		/// </summary>
		private bool CheckContractIssue(DataRow drFilter, out long lngParRemainingIssues)
		{
			lngParRemainingIssues = 0;
			return true;
		}

		/// <summary>
		/// First every product linked to this instance is unlinked, then each selected item is
		/// linked. A product moved back to the available list therefore ends with
		/// CP_CONTRACT_INSTANCE_ID 0.
		/// </summary>
		private void SetProducts(long lngTableContractID)
		{
			long lngProductID = 0;

			//remove the association all existing products with this contract
			DataRow[] arrExistingProducts = tblProducts.Select("CP_CONTRACT_INSTANCE_ID = " + lngTableContractID);
			DataRow drExisting;
			// Products still in the selected list get 0 here and are relinked below without a
			// prompt.
			foreach (DataRow dr in arrExistingProducts)
			{
				drExisting = dr;
				drExisting["CP_CONTRACT_INSTANCE_ID"] = 0;
			}

			//save new products associated with this contract
			for(int iRow = 0; iRow < lstSelected.Items.Count; iRow++)
			{
				//WARNING THAT THE PRODUCT IS ALREADY ASSOCIATED WITH A CONTRACT
				ListItem objItem = (ListItem)lstSelected.Items[iRow];
				// Value holds the product instance ID set in LoadLinkedProductsListBoxes.
				lngProductID = Convert.ToInt64(objItem.Value);
				DataRow[] drAffectedProducts = tblProducts.Select("CP_PRODUCT_INSTANCE_ID = " + lngProductID);
				// Assumes every selected item's instance ID exists in tblProducts; an unknown ID
				// would make this index throw.
				drExisting = drAffectedProducts[0];
				// A value of "0" means the product has no contract; any other value belongs to
				// another instance, and the user must confirm moving it.
				if(drExisting["CP_CONTRACT_INSTANCE_ID"].ToString() == "0")
				{
					drExisting["CP_CONTRACT_INSTANCE_ID"] = lngTableContractID;
				}
				else
				{
					// tblContracts still holds rows of both entity kinds at this point, because
					// SaveContract removes the other kind only after SetProducts returns.
					DataRow[] arrAffectedContracts = tblContracts.Select("CC_CONTRACT_INSTANCE_ID = " + drExisting["CP_CONTRACT_INSTANCE_ID"].ToString());
					string strRelatedContract = "an existing contract reference.";
					if (arrAffectedContracts.Length > 0)
					{
						strRelatedContract = "contract '" + arrAffectedContracts[0]["CTR_CONTRACT_DESC"].ToString() + "'."; 
					}

					
					// Answering No leaves the product on its original contract, so it is not
					// linked here even though it appears in the selected list.
					if (MessageBox.Show("The product '" + objItem.Text  + "' is already associated with " + strRelatedContract + "  Saving this product association will remove the product from the original contract.  Do you wish to save this product association?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						drExisting["CP_CONTRACT_INSTANCE_ID"] = lngTableContractID;
					}
				}
			}
		}

		/// <summary>
		/// Returns true for a digit or one of the four listed control characters; the handlers turn
		/// the result into e.Handled.
		/// </summary>
		private bool AllNumericEntry(char chrValue)
		{
			if(!(chrValue >= '0' && chrValue <= '9'))
			{
				// allow these backspace, copy, paste and cut
				if(chrValue != 8 && chrValue != 3 && chrValue != 22&& chrValue != 24)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Limits minute entry to 0 through 60: a first digit of 0 to 5 allows any second digit, a
		/// 6 allows only 0, and a third digit is refused.
		/// </summary>
		private bool CheckMinutesEntry(TextBox objTextBox, char chrValue)
		{
			// Works from the current text length only, not from the caret position or selected
			// text. For example, with "6" typed only 0 is accepted, and a lone 7, 8 or 9 accepts
			// no second digit.
			bool blnValidate = false;
			if(objTextBox.Text.Length == 0)
			{
				blnValidate = AllNumericEntry(chrValue);
			}
			else if(objTextBox.Text.Length == 1)
			{
				if(objTextBox.Text[0] <= '5' && objTextBox.Text[0] >= '0')
				{
					blnValidate = AllNumericEntry(chrValue);
				}
				else if(objTextBox.Text[0] == '6')
				{
					//in this case there is only one option availble - 0.  If a 6 already exists
					//the max minutes is 60
					blnValidate = AllowZeroOnly(chrValue);
				}
				else
				{
					//allow arrow keys
					blnValidate = AllowArrowKeys(chrValue);
				}
			}
			else if(objTextBox.Text.Length == 2)
			{
				//allow arrow keys
				blnValidate = AllowArrowKeys(chrValue);
			}
			return blnValidate;
		}

		/// <summary>
		/// Accepts the same set as AllNumericEntry; the hours, issue and warning percentage boxes
		/// use it.
		/// </summary>
		private bool IsNumericBasedEntry(char chrValue)
		{
			if(!(chrValue >= '0' && chrValue <= '9'))
			{
				// allow these backspace, copy, paste and cut
				if(chrValue != 8 && chrValue != 3 && chrValue != 22 && chrValue != 24)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Accepts the digit 0 or one of the four control characters.
		/// </summary>
		private bool AllowZeroOnly(char chrValue)
		{
			if(chrValue != '0')
			{
				// allow these backspace, copy, paste and cut
				if(chrValue != 8 && chrValue != 3 && chrValue != 22 && chrValue != 24)
					return false;
			}
			return true;
		}
		
		/// <summary>
		/// Accepts only the four control characters, so no further digit can be typed.
		/// </summary>
		private bool AllowArrowKeys(char chrValue)
		{
			// allow these backspace, copy, paste and cut
			if(chrValue != 8 && chrValue != 3 && chrValue != 22 && chrValue != 24)
				return false;
		
			return true;
		}

		/// <summary>
		/// For example, "12" accepts a point, and "12.5" refuses a second one.
		/// </summary>
		private bool IsDecimalBasedEntry(char chrValue)
		{
			if(!(chrValue >= '0' && chrValue <= '9'))
			{
				// A point is accepted only if the cost box has none yet; this reads txtCost
				// directly, whatever box raised the key.
				if (chrValue != '.' || txtCost.Text.IndexOf(".") != -1)
				{
					// allow these backspace, copy, paste and cut
					if (chrValue != 8 && chrValue != 3 && chrValue != 22 && chrValue != 24)
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Public, so the calling form can close the dialog.
		/// </summary>
		public void CloseFormNow()
		{
			this.CancelForm();
		}
		#endregion

		#region "Events"
		private void btnArrowRight_Click(object sender, System.EventArgs e)
		{
			// Moves the highlighted available items to the selected list.
			AddAvailable(false);
		}

		private void btnDblArrowRight_Click(object sender, System.EventArgs e)
		{	
			AddAvailable(true);
		}

		private void btnArrowLeft_Click(object sender, System.EventArgs e)
		{
			AddSelected(false);
		}

		private void btnDblArrowLeft_Click(object sender, System.EventArgs e)
		{
			AddSelected(true);
		}

		private void lstSelected_DoubleClick(object sender, System.EventArgs e)
		{
			AddSelected(false);
		}

		private void lstAvailable_DoubleClick(object sender, System.EventArgs e)
		{
			AddAvailable(false);
		}

		private void btnArrowRight_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(btnArrowRight, "Add");
		}

		private void btnDblArrowRight_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(btnDblArrowRight, "Add All");
		}

		private void btnArrowLeft_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(btnArrowLeft, "Remove");
		}

		private void btnDblArrowLeft_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(btnDblArrowLeft, "Remove All");
		}

		/// <summary>
		/// The change flag is set even when nothing is highlighted and nothing moves.
		/// </summary>
		private void AddAvailable(bool AddAll)
		{
			SetFormChangedFlag();
			// true selected, false available
			if(AddAll == true)
			{
				int intCountAvailable = lstAvailable.Items.Count;
				// Items are copied to an array before removal, because removing from the list
				// while indexing it would shift the remaining indices.
				ListItem [] arrListItem = new ListItem [intCountAvailable];

				// lstSelected is not sorted, so the moved items are appended in the available
				// list's order.
				for(int iRow = 0; iRow < intCountAvailable; iRow++)
				{
					lstSelected.Items.Add(lstAvailable.Items[iRow]);
				}
				for(int iRow = 0; iRow < intCountAvailable; iRow++)
				{
					arrListItem[iRow] = (ListItem)lstAvailable.Items[iRow];
				}
				for(int iRow = 0; iRow < intCountAvailable; iRow++)
				{
					lstAvailable.Items.Remove(arrListItem[iRow]);
				}
				
				// After everything is moved the available list is empty, so only Remove All stays
				// useful.
				btnDblArrowRight.Enabled = false;
				btnDblArrowLeft.Enabled = true;		
			}
			else
			{
				//individual record
				if(lstAvailable.SelectedIndices.Count > 0)
				{
					// Selected items are added in selection order. SelectedItems is read again for
					// the array because it holds the same items until removal starts.
					int intCountAvailable = lstAvailable.SelectedIndices.Count;
					ListItem [] arrListItem = new ListItem [intCountAvailable];

					for(int iRow = 0; iRow < lstAvailable.SelectedIndices.Count; iRow++)
					{
						lstSelected.Items.Add(lstAvailable.SelectedItems[iRow]);
					}
					for(int iRow = 0; iRow < intCountAvailable; iRow++)
					{
						arrListItem[iRow] = (ListItem)lstAvailable.SelectedItems[iRow];
					}
					for(int iRow = 0; iRow < intCountAvailable; iRow++)
					{
						lstAvailable.Items.Remove(arrListItem[iRow]);
					}
					// The moved items were the whole selection, so the single arrow waits for a
					// new one.
					btnArrowRight.Enabled = false;
					if(lstAvailable.Items.Count > 0)
					{
						btnDblArrowRight.Enabled = true;
					}
					else
					{
						btnDblArrowRight.Enabled = false;
					}

					if(lstSelected.Items.Count > 0)
					{
						btnDblArrowLeft.Enabled = true;
					}
					else
					{
						btnDblArrowLeft.Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Returned items land in lstAvailable, which is sorted, so they take alphabetical
		/// positions.
		/// </summary>
		private void AddSelected(bool AddAll)
		{
			SetFormChangedFlag();
			//true selected, false available
			if(AddAll == true)
			{
				int intCountSelected = lstSelected.Items.Count;

				ListItem [] arrListItem =  new ListItem [intCountSelected];
				
				int intIndex = 0;

				for(int iRow = 0; iRow < intCountSelected; iRow++)
				{
					ListItem lstItem = (ListItem)lstSelected.Items[iRow];
					
					lstAvailable.Items.Add(lstItem);
					
					arrListItem[intIndex] = lstItem;

					intIndex = intIndex + 1;
				}

				if(intIndex > 0)
				{
					for(int iRow = 0; iRow < intIndex; iRow++)
					{
						lstSelected.Items.Remove(arrListItem[iRow]);
					}
				}
				btnDblArrowLeft.Enabled = false;
				btnDblArrowRight.Enabled = true;
			}
			else
			{
				//individual record
				if(lstSelected.SelectedIndices.Count > 0)
				{
					// lstSelected keeps the default single-selection mode, so this count is 0 or
					// 1.
					int intCountSelected = lstSelected.SelectedIndices.Count;
					ListItem [] arrListItem = new ListItem [intCountSelected];

					int intIndex = 0;

					for(int iRow = 0; iRow < lstSelected.SelectedIndices.Count; iRow++)
					{
						ListItem lstItemRemove = (ListItem)lstSelected.SelectedItems[iRow];

						// Each pass adds SelectedItem, the first selected item, rather than the
						// item at iRow, while the removal array uses SelectedItems[iRow].
						lstAvailable.Items.Add(lstSelected.SelectedItem);
						
						arrListItem[intIndex] = (ListItem)lstSelected.SelectedItems[iRow];

						intIndex = intIndex + 1;
					}

					if(intIndex > 0)
					{
						for(int iRow = 0; iRow < intIndex; iRow++)
						{
							lstSelected.Items.Remove(arrListItem[iRow]);
						}
					}
					// The move-all buttons are then set from the new list counts.
					btnArrowLeft.Enabled = false;
					if(lstSelected.Items.Count > 0)
					{
						btnDblArrowLeft.Enabled = true;
					}
					else
					{
						btnDblArrowLeft.Enabled = false;
					}
					if(lstAvailable.Items.Count > 0)
					{
						btnDblArrowRight.Enabled = true;
					}
					else
					{
						btnDblArrowRight.Enabled = false;
					}
				}
			}
		}

		private void lstAvailable_SelectedIndexChanged(object sender, System.EventArgs e)
		{	
			// lstAvailable allows several selections, and any selection enables the single right
			// arrow.
			if(lstAvailable.SelectedIndex > -1)
			{	
				btnArrowRight.Enabled = true;
			}
			else
			{
				btnArrowRight.Enabled = false;
			}
		}

		private void lstSelected_SelectedIndexChanged(object sender, System.EventArgs e)
		{	
			if(lstSelected.SelectedIndex > -1)
			{	
				btnArrowLeft.Enabled = true;
			}
			else
			{
				btnArrowLeft.Enabled = false;
			}
		}

		private void txtCost_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Setting Handled to true stops the character from reaching the box.
			e.Handled = !(IsDecimalBasedEntry(e.KeyChar));
		}
			
		private void txtHours_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !(IsNumericBasedEntry(e.KeyChar));
		}

		private void txtMinutes_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Each minute box passes its own text for the 60-minute limit.
			e.Handled = !(CheckMinutesEntry(txtMinutes, e.KeyChar));
		}

		private void txtRemainingHours_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !(IsNumericBasedEntry(e.KeyChar));
		}

		private void txtRemainingMinutes_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !(CheckMinutesEntry(txtRemainingMinutes, e.KeyChar));
		}

		private void txtDefaultIssues_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !(IsNumericBasedEntry(e.KeyChar));
		}

		private void txtRemainingIssues_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !(IsNumericBasedEntry(e.KeyChar));
		}

		private void txtCost_TextChanged(object sender, EventArgs e)
		{
			// Each edit marks the form as changed through the base class.
			SetFormChangedFlag();
		}

		private void txtWarningPercentage_TextChanged(object sender, EventArgs e)
		{
            SetFormChangedFlag();
        }

		private void chkWarranty_CheckedChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		private void txtReferenceNo_TextChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		private void dtStartDate_TextChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		private void dtEndDate_TextChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		private void txtDefaultIssues_TextChanged(object sender, EventArgs e)
		{
			// For a new instance the remaining count follows the entered count; for an existing
			// one it is recomputed when the box loses focus.
			if(lngContractInstanceID == 0)
				txtRemainingIssues.Text = txtDefaultIssues.Text;
			
			SetFormChangedFlag();
		}

		private void txtRemainingIssues_TextChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		private void txtHours_TextChanged(object sender, EventArgs e)
		{
			// Mirrors hours into remaining hours only while creating a new instance.
			if(lngContractInstanceID == 0)
				txtRemainingHours.Text = txtHours.Text;

			SetFormChangedFlag();
		}

		private void txtMinutes_TextChanged(object sender, EventArgs e)
		{
			// Copies minutes into remaining minutes while a new instance is being created, in the
			// same way as hours above.
			if(lngContractInstanceID == 0)
				txtRemainingMinutes.Text = txtMinutes.Text;

			SetFormChangedFlag();
		}

		private void txtRemainingHours_TextChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		private void txtRemainingMinutes_TextChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}
		
		private void txtWarningPercentage_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Digits only. With MaxLength 3 the typed range is 0 to 999, and ValidateForm rejects
			// values above 100.
			e.Handled = !(IsNumericBasedEntry(e.KeyChar));
		}

		private void txtDefaultIssues_Leave(object sender, EventArgs e)
		{
			// Nothing happens for a new assignment, whose remaining count already follows the
			// typed count.
			if(lngContractInstanceID > 0)
			{
				long lngContractUsage = 0;
				long lngPreviousContractIssues = 0;
				long lngNewRemainingQuantity = 0;
				// An empty box is turned into "0" so the conversions below do not fail on leaving
				// the field.
				if(txtDefaultIssues.Text == "")
				{
					txtDefaultIssues.Text = "0";
				}
				
				DataRow[] arrContracts = tblContracts.Select("CC_CONTRACT_INSTANCE_ID = " + lngContractInstanceID);
				DataRow drContracts = arrContracts[0];
                // The previous count comes from the stored row, which changes only on save, so
                // repeated edits before saving are measured from the same baseline.
                lngPreviousContractIssues = Convert.ToInt64(drContracts["CC_CONTRACT_ISSUES"]);

                // TotalQuantity is set before GetContractUsages so the usage lookup works against
                // the newly typed total.
                objUsage.TotalQuantity = (long)Convert.ToInt32(txtDefaultIssues.Text);
                // Relies on SetContractValues having already set objUsage's ContractInstanceID for
                // this instance.
                objUsage.GetContractUsages();
                lngContractUsage = objUsage.RemainingIssues;

                // Editing the issue count shifts the remaining count by the same delta; e.g.
                // previous 10, new 15, usage remaining 4 gives 4 + 5 = 9.
                lngNewRemainingQuantity = Convert.ToInt64(txtDefaultIssues.Text) - lngPreviousContractIssues;

                txtRemainingIssues.Text = Convert.ToString(lngContractUsage + lngNewRemainingQuantity);
			}
		}

		private void btnAddContract_Click(object sender, EventArgs e)
		{
			// When an existing instance is only being viewed, Save just closes the form without
			// saving.
			if(this.bolSelectExistingContract)
				CloseFormNow();
			else
				SaveForm();
		}
		#endregion

		/// <summary>
		/// Attached by the designer and empty; the save logic is in btnAddContract_Click, attached
		/// in FormEvents.
		/// </summary>
		private void btnAddContract_Click_1(object sender, System.EventArgs e)
		{
		
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Cancelling clears the instance ID so the caller does not treat a cancelled form as
			// holding a saved instance.
			ContractInstanceID = 0;
			CloseFormNow();
		}
	}
}
