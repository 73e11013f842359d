/*
 * Lays out a form for editing one notification and escalation rule, built wholly in
 * InitializeComponent. A bordered panel holds the outer tab control, whose five pages each carry
 * their own controls, and OK and Cancel sit below it at the bottom right. No event handlers are
 * wired and nothing loads or reads values, so every list, combo box and grid holds only the items
 * the layout code adds until other code fills and reads the controls. The outer and nested tab
 * controls each get a shared-controls page that holds nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace Garrario.HelpDesk.NotificationandMonitor
{
	/// <summary>
	/// Form that edits one notification and escalation rule across five tabs. The field names do
	/// not match the tabs they fill: tabDescription holds "Conditions", tabResolution holds "Rule
	/// Actions", tabCustomFields holds "Custom Message", tabAsset holds "Issue Report" and
	/// tabProductContract holds "Schedule". The tab Key strings are the names that match the
	/// captions.
	/// </summary>
	public class DefineRule : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
		/// <summary>
		/// The lstPrivileges and btnPriv names sit on the "Issue Report" field picker. Go by their
		/// labels ("Available Fields" and "Selected Fields"), not by their names.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSPanel pnlTabs;
		/// <summary>
		/// Code that needs a page should look it up by tab Key ("Conditions", "RuleActions",
		/// "CustomMessage", "IssueReport", "Schedule"), not by the page field names.
		/// tabProductContract is the only outer page placed at (2, 21) rather than parked off
		/// screen.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabctrlIssue;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		/// <summary>
		/// Holds the rule name box (ksTextBox1), the Yes/No combo ksComboBox1, and ksPanel1 with
		/// the query combo ksComboBox4. ksPanel1 also holds the None/Received/Modified/Closed
		/// trigger choice with its "days and HH:MM" boxes, and the open-only check box. The
		/// "Trigger Rule Action" field picker (ksGroupBox6) sits beneath.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabDescription;
		/// <summary>
		/// Holds nothing but the nested tab control ultraTabControl1.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabResolution;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabCustomFields;
		/// <summary>
		/// Docked to fill its page. ksGroupBox1 is added before ucCustomFields, which also fills
		/// the panel, so the group box sits above it in z-order.
		/// </summary>
		private System.Windows.Forms.Panel pnlCustomFields;
		private Garrario.HelpDesk.UserControls.CustomFields ucCustomFields;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAsset;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabProductContract;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel1;
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox1;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel2;
		private Garrario.HelpDesk.UIControls.KSComboBox ksComboBox1;
		private Garrario.HelpDesk.UIControls.KSPanel ksPanel1;
		/// <summary>
		/// Its shared page is ultraTabSharedControlsPage2. Only ultraTabPageControl1 is placed in
		/// view at (2, 21); ultraTabPageControl2 is parked.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
		/// <summary>
		/// People To Notify: three check boxes, then ksDataGrid1, which has no data source or
		/// layout name, with Find User, Find Contact and Delete buttons anchored top-right beneath
		/// it.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		/// <summary>
		/// Change Fields: Priority ksComboBox2, Status ksComboBox3, Category ksComboBox5, Item
		/// ksComboBox6 and Assigned To ksComboBox7. All are DropDownList, so only listed items can
		/// be picked, and ksComboBox2 lists an empty string as a choice.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		/// <summary>
		/// Tab order follows TabIndex, not position: ksCheckBox1 at y 8 has 0, ksCheckBox2 at y 52
		/// has 1, and ksCheckBox3 at y 30 has 2.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSCheckBox ksCheckBox1;
		private Garrario.HelpDesk.UIControls.KSCheckBox ksCheckBox2;
		private Garrario.HelpDesk.UIControls.KSCheckBox ksCheckBox3;
		private Garrario.HelpDesk.UIControls.KSDataGrid ksDataGrid1;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox1;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel3;
		/// <summary>
		/// Subject line for the notification e-mail; ksTextBox3 below it is the multiline body.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox2;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel4;
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox3;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel5;
		private Garrario.HelpDesk.UIControls.KSButton ksButton1;
		private Garrario.HelpDesk.UIControls.KSCheckBox ksCheckBox4;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel6;
		private Garrario.HelpDesk.UIControls.KSPanel ksPanel2;
		private Garrario.HelpDesk.UIControls.KSButton btnPrivRemove;
		/// <summary>
		/// On the Issue Report picker this button shows "&gt;", btnPrivRemove shows "&gt;&gt;",
		/// ksButton3 shows "&lt;" and ksButton2 shows "&lt;&lt;".
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSButton btnPrivAdd;
		/// <summary>
		/// Starts empty, while lstPrivilegesRevoked starts with sixteen field names. Both allow
		/// MultiExtended selection, so several items can be chosen at once.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSListBox lstPrivilegesAllowed;
		private Garrario.HelpDesk.UIControls.KSListBox lstPrivilegesRevoked;
		private Garrario.HelpDesk.UIControls.KSLabel lblPrivilegesAllowed;
		private Garrario.HelpDesk.UIControls.KSLabel lblPrivilegesRevoked;
		private Garrario.HelpDesk.UIControls.KSButton ksButton2;
		private Garrario.HelpDesk.UIControls.KSButton ksButton3;
		/// <summary>
		/// Up and Down (ksButton5) sit beside the Selected Fields list, to the right of the picker.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSButton ksButton4;
		private Garrario.HelpDesk.UIControls.KSButton ksButton5;
		/// <summary>
		/// "Do not schedule" check box, placed above the Schedule group box rather than inside it.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSCheckBox ksCheckBox5;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox2;
		private Garrario.HelpDesk.UIControls.KSPanel ksPanel3;
		/// <summary>
		/// The only control in ksPanel3, so it sits in a different container from the Daily,
		/// Weekly, Monthly and Yearly buttons in ksGroupBox3.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSRadioButton ksRadioButton1;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox3;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel9;
		private Garrario.HelpDesk.UIControls.KSRadioButton ksRadioButton2;
		private Garrario.HelpDesk.UIControls.KSRadioButton ksRadioButton3;
		private Garrario.HelpDesk.UIControls.KSRadioButton ksRadioButton4;
		private Garrario.HelpDesk.UIControls.KSRadioButton ksRadioButton5;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel10;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox4;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel11;
		private Garrario.HelpDesk.UIControls.KSPanel ksPanel5;
		private Garrario.HelpDesk.UIControls.KSLabelBlack ksLabelBlack1;
		private Garrario.HelpDesk.UIControls.KSLabelBlack ksLabelBlack2;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel12;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel13;
		private Garrario.HelpDesk.UIControls.KSComboBox ksComboBox2;
		private Garrario.HelpDesk.UIControls.KSComboBox ksComboBox3;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel14;
		private Garrario.HelpDesk.UIControls.KSComboBox ksComboBox4;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox5;
		private Garrario.HelpDesk.UIControls.KSRadioButton ksRadioButton6;
		private Garrario.HelpDesk.UIControls.KSRadioButton ksRadioButton7;
		private Garrario.HelpDesk.UIControls.KSRadioButton ksRadioButton8;
		private Garrario.HelpDesk.UIControls.KSRadioButton ksRadioButton9;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel15;
		/// <summary>
		/// Day count for "For at least ... days and"; the box is only 36 pixels wide.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox4;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel16;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel17;
		private Garrario.HelpDesk.UIControls.KSCheckBox ksCheckBox6;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox6;
		private Garrario.HelpDesk.UIControls.KSButton ksButton6;
		private Garrario.HelpDesk.UIControls.KSButton ksButton7;
		private Garrario.HelpDesk.UIControls.KSButton ksButton8;
		private Garrario.HelpDesk.UIControls.KSButton ksButton9;
		private Garrario.HelpDesk.UIControls.KSListBox ksListBox1;
		private Garrario.HelpDesk.UIControls.KSListBox ksListBox2;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel18;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel19;
		private Garrario.HelpDesk.UIControls.KSComboBox ksComboBox5;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel20;
		private Garrario.HelpDesk.UIControls.KSComboBox ksComboBox6;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel21;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel22;
		private Garrario.HelpDesk.UIControls.KSComboBox ksComboBox7;
		private Garrario.HelpDesk.UIControls.KSComboBox ksComboBox8;
		private Garrario.HelpDesk.UIControls.KSPanel ksPanel4;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel7;
		/// <summary>
		/// ksRadioButton10 ("Every" with ksTextBox5 days) and ksRadioButton11 share ksPanel4, apart
		/// from the Daily to Yearly buttons in ksGroupBox3.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSRadioButton ksRadioButton10;
		private Garrario.HelpDesk.UIControls.KSRadioButton ksRadioButton11;
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox5;
		private Garrario.HelpDesk.UIControls.KSButton ksButton10;
		private Garrario.HelpDesk.UIControls.KSButton ksButton11;
		private Garrario.HelpDesk.UIControls.KSButton ksButton12;
		/// <summary>
		/// Stays null because InitializeComponent never creates a container. Dispose relies on the
		/// null check below.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every control field is null until InitializeComponent returns, so any setup that touches
		/// controls must come after this call.
		/// </summary>
		public DefineRule()
		{
			InitializeComponent();			
		}
	
		/// <summary>
		/// Only a disposing call releases the container. A finalizer call (disposing false) goes
		/// straight to the base class.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
				{
				if(components != null)
					components.Dispose();			
				}
			// Runs on both paths, so the base class always releases its own resources whatever
			// disposing is.
			base.Dispose(disposing);
			}

		#region Windows Form Designer generated code		
		/// <summary>
		/// Unlike btnCancel, this button sets no DialogResult, so clicking it closes a modal dialog
		/// only if some handler sets the result or closes the form.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSButton btnOk;
		/// <summary>
		/// DialogResult.Cancel lets this button close a modal dialog with no click handler.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;

		/// <summary>
		/// Layout is suspended on every container before the children are added and resumed
		/// afterwards, so nothing is measured while sizes are still unset. EndInit on the grid and
		/// the tab controls must stay paired with its BeginInit. Tab pages are parked at (-10000,
		/// -10000) and the tab control moves the selected page into view. The nested tab control
		/// inside "Rule Actions" holds "People To Notify" and "Change Fields". Each list box on the
		/// field pickers is Sorted, so items appear alphabetically whatever order they are added
		/// in.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefineRule));
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultratab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultratab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultratab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultratab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultratab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ksButton12 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksButton11 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksButton10 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksDataGrid1 = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.ksCheckBox3 = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.ksCheckBox2 = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.ksCheckBox1 = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ksGroupBox4 = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.ksPanel5 = new Garrario.HelpDesk.UIControls.KSPanel();
            this.ksComboBox6 = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.ksLabel21 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksComboBox5 = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.ksLabel20 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksComboBox3 = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.ksComboBox2 = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.ksLabel13 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel12 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabelBlack2 = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.ksLabelBlack1 = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.ksLabel22 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksComboBox7 = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.ksLabel11 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.tabDescription = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ksGroupBox6 = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.ksButton6 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksButton7 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksButton8 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksButton9 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksListBox1 = new Garrario.HelpDesk.UIControls.KSListBox();
            this.ksListBox2 = new Garrario.HelpDesk.UIControls.KSListBox();
            this.ksLabel18 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel19 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksPanel1 = new Garrario.HelpDesk.UIControls.KSPanel();
            this.ksCheckBox6 = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.ksGroupBox5 = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.ksLabel17 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel16 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksTextBox4 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.ksLabel15 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksRadioButton9 = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksRadioButton8 = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksRadioButton7 = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksRadioButton6 = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksComboBox4 = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.ksLabel14 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksComboBox1 = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.ksLabel2 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksTextBox1 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.ksLabel1 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.tabResolution = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabCustomFields = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlCustomFields = new System.Windows.Forms.Panel();
            this.ksGroupBox1 = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.ksCheckBox4 = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.ksButton1 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksLabel5 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksTextBox3 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.ksLabel4 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksTextBox2 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.ksLabel3 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ucCustomFields = new Garrario.HelpDesk.UserControls.CustomFields();
            this.tabAsset = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ksPanel2 = new Garrario.HelpDesk.UIControls.KSPanel();
            this.ksButton5 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksButton4 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksButton2 = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksButton3 = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnPrivRemove = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnPrivAdd = new Garrario.HelpDesk.UIControls.KSButton();
            this.lstPrivilegesAllowed = new Garrario.HelpDesk.UIControls.KSListBox();
            this.lstPrivilegesRevoked = new Garrario.HelpDesk.UIControls.KSListBox();
            this.lblPrivilegesAllowed = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblPrivilegesRevoked = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel6 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.tabProductContract = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ksGroupBox2 = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.ksLabel10 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksGroupBox3 = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.ksPanel4 = new Garrario.HelpDesk.UIControls.KSPanel();
            this.ksTextBox5 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.ksRadioButton11 = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksRadioButton10 = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksLabel7 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksComboBox8 = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.ksRadioButton5 = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksRadioButton4 = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksRadioButton3 = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksRadioButton2 = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksLabel9 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksPanel3 = new Garrario.HelpDesk.UIControls.KSPanel();
            this.ksRadioButton1 = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksCheckBox5 = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.pnlTabs = new Garrario.HelpDesk.UIControls.KSPanel();
            this.tabctrlIssue = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnOk = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ksDataGrid1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ksGroupBox4.SuspendLayout();
            this.ksPanel5.SuspendLayout();
            this.tabDescription.SuspendLayout();
            this.ksGroupBox6.SuspendLayout();
            this.ksPanel1.SuspendLayout();
            this.ksGroupBox5.SuspendLayout();
            this.tabResolution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.tabCustomFields.SuspendLayout();
            this.pnlCustomFields.SuspendLayout();
            this.ksGroupBox1.SuspendLayout();
            this.tabAsset.SuspendLayout();
            this.ksPanel2.SuspendLayout();
            this.tabProductContract.SuspendLayout();
            this.ksGroupBox2.SuspendLayout();
            this.ksGroupBox3.SuspendLayout();
            this.ksPanel4.SuspendLayout();
            this.ksPanel3.SuspendLayout();
            this.pnlTabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlIssue)).BeginInit();
            this.tabctrlIssue.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ksButton12);
            this.ultraTabPageControl1.Controls.Add(this.ksButton11);
            this.ultraTabPageControl1.Controls.Add(this.ksButton10);
            this.ultraTabPageControl1.Controls.Add(this.ksDataGrid1);
            this.ultraTabPageControl1.Controls.Add(this.ksCheckBox3);
            this.ultraTabPageControl1.Controls.Add(this.ksCheckBox2);
            this.ultraTabPageControl1.Controls.Add(this.ksCheckBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(590, 289);
            // 
            // ksButton12
            // 
            this.ksButton12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ksButton12.Appearance = appearance1;
            this.ksButton12.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksButton12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ksButton12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksButton12.ForeColor = System.Drawing.Color.White;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton12.HotTrackAppearance = appearance2;
            this.ksButton12.Location = new System.Drawing.Point(504, 264);
            this.ksButton12.Name = "ksButton12";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton12.PressedAppearance = appearance3;
            this.ksButton12.ShowOutline = false;
            this.ksButton12.Size = new System.Drawing.Size(75, 20);
            this.ksButton12.TabIndex = 55;
            this.ksButton12.Text = "Delete";
            this.ksButton12.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksButton11
            // 
            this.ksButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ksButton11.Appearance = appearance4;
            this.ksButton11.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksButton11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ksButton11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksButton11.ForeColor = System.Drawing.Color.White;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton11.HotTrackAppearance = appearance5;
            this.ksButton11.Location = new System.Drawing.Point(408, 264);
            this.ksButton11.Name = "ksButton11";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton11.PressedAppearance = appearance6;
            this.ksButton11.ShowOutline = false;
            this.ksButton11.Size = new System.Drawing.Size(88, 20);
            this.ksButton11.TabIndex = 54;
            this.ksButton11.Text = "Find Contact";
            this.ksButton11.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksButton10
            // 
            this.ksButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ksButton10.Appearance = appearance7;
            this.ksButton10.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksButton10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ksButton10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksButton10.ForeColor = System.Drawing.Color.White;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton10.HotTrackAppearance = appearance8;
            this.ksButton10.Location = new System.Drawing.Point(320, 264);
            this.ksButton10.Name = "ksButton10";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton10.PressedAppearance = appearance9;
            this.ksButton10.ShowOutline = false;
            this.ksButton10.Size = new System.Drawing.Size(75, 20);
            this.ksButton10.TabIndex = 53;
            this.ksButton10.Text = "Find User";
            this.ksButton10.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksDataGrid1
            // 
            this.ksDataGrid1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ksDataGrid1.GridLayoutName = "";
            this.ksDataGrid1.Location = new System.Drawing.Point(8, 80);
            this.ksDataGrid1.Name = "ksDataGrid1";
            this.ksDataGrid1.Size = new System.Drawing.Size(576, 176);
            this.ksDataGrid1.strLayoutName = "";
            this.ksDataGrid1.TabIndex = 3;
            // 
            // ksCheckBox3
            // 
            this.ksCheckBox3.BackColor = System.Drawing.Color.Transparent;
            this.ksCheckBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksCheckBox3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksCheckBox3.Location = new System.Drawing.Point(8, 30);
            this.ksCheckBox3.Name = "ksCheckBox3";
            this.ksCheckBox3.Size = new System.Drawing.Size(240, 24);
            this.ksCheckBox3.TabIndex = 2;
            this.ksCheckBox3.Text = "Specify User assigned to issue";
            this.ksCheckBox3.UseVisualStyleBackColor = false;
            // 
            // ksCheckBox2
            // 
            this.ksCheckBox2.BackColor = System.Drawing.Color.Transparent;
            this.ksCheckBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksCheckBox2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksCheckBox2.Location = new System.Drawing.Point(8, 52);
            this.ksCheckBox2.Name = "ksCheckBox2";
            this.ksCheckBox2.Size = new System.Drawing.Size(240, 24);
            this.ksCheckBox2.TabIndex = 1;
            this.ksCheckBox2.Text = "Specify user who entered issue";
            this.ksCheckBox2.UseVisualStyleBackColor = false;
            // 
            // ksCheckBox1
            // 
            this.ksCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.ksCheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksCheckBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksCheckBox1.Location = new System.Drawing.Point(8, 8);
            this.ksCheckBox1.Name = "ksCheckBox1";
            this.ksCheckBox1.Size = new System.Drawing.Size(240, 24);
            this.ksCheckBox1.TabIndex = 0;
            this.ksCheckBox1.Text = "Specify Contact who reported the issue";
            this.ksCheckBox1.UseVisualStyleBackColor = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ksGroupBox4);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(590, 289);
            // 
            // ksGroupBox4
            // 
            this.ksGroupBox4.Controls.Add(this.ksPanel5);
            this.ksGroupBox4.Controls.Add(this.ksLabel11);
            this.ksGroupBox4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ksGroupBox4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksGroupBox4.Location = new System.Drawing.Point(8, 8);
            this.ksGroupBox4.Name = "ksGroupBox4";
            this.ksGroupBox4.Size = new System.Drawing.Size(576, 256);
            this.ksGroupBox4.TabIndex = 0;
            this.ksGroupBox4.TabStop = false;
            this.ksGroupBox4.Text = "Change the value of the following field(s)";
            // 
            // ksPanel5
            // 
            this.ksPanel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ksPanel5.Controls.Add(this.ksComboBox6);
            this.ksPanel5.Controls.Add(this.ksLabel21);
            this.ksPanel5.Controls.Add(this.ksComboBox5);
            this.ksPanel5.Controls.Add(this.ksLabel20);
            this.ksPanel5.Controls.Add(this.ksComboBox3);
            this.ksPanel5.Controls.Add(this.ksComboBox2);
            this.ksPanel5.Controls.Add(this.ksLabel13);
            this.ksPanel5.Controls.Add(this.ksLabel12);
            this.ksPanel5.Controls.Add(this.ksLabelBlack2);
            this.ksPanel5.Controls.Add(this.ksLabelBlack1);
            this.ksPanel5.Controls.Add(this.ksLabel22);
            this.ksPanel5.Controls.Add(this.ksComboBox7);
            this.ksPanel5.Location = new System.Drawing.Point(8, 56);
            this.ksPanel5.Name = "ksPanel5";
            this.ksPanel5.Size = new System.Drawing.Size(416, 176);
            this.ksPanel5.TabIndex = 2;
            // 
            // ksComboBox6
            // 
            this.ksComboBox6.BackColor = System.Drawing.Color.White;
            this.ksComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ksComboBox6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksComboBox6.Items.AddRange(new object[] {
            "Alice\t\t\t\t\t\t",
            "Bob"});
            this.ksComboBox6.Location = new System.Drawing.Point(136, 112);
            this.ksComboBox6.Name = "ksComboBox6";
            this.ksComboBox6.Size = new System.Drawing.Size(216, 22);
            this.ksComboBox6.TabIndex = 9;
            // 
            // ksLabel21
            // 
            this.ksLabel21.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel21.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel21.Location = new System.Drawing.Point(16, 116);
            this.ksLabel21.Name = "ksLabel21";
            this.ksLabel21.Size = new System.Drawing.Size(100, 15);
            this.ksLabel21.TabIndex = 8;
            this.ksLabel21.Text = "Item";
            // 
            // ksComboBox5
            // 
            this.ksComboBox5.BackColor = System.Drawing.Color.White;
            this.ksComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ksComboBox5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksComboBox5.Items.AddRange(new object[] {
            "Alice\t\t\t\t\t\t",
            "Bob"});
            this.ksComboBox5.Location = new System.Drawing.Point(136, 88);
            this.ksComboBox5.Name = "ksComboBox5";
            this.ksComboBox5.Size = new System.Drawing.Size(216, 22);
            this.ksComboBox5.TabIndex = 7;
            // 
            // ksLabel20
            // 
            this.ksLabel20.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel20.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel20.Location = new System.Drawing.Point(16, 92);
            this.ksLabel20.Name = "ksLabel20";
            this.ksLabel20.Size = new System.Drawing.Size(100, 15);
            this.ksLabel20.TabIndex = 6;
            this.ksLabel20.Text = "Category";
            // 
            // ksComboBox3
            // 
            this.ksComboBox3.BackColor = System.Drawing.Color.White;
            this.ksComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ksComboBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksComboBox3.Items.AddRange(new object[] {
            "Alice\t\t\t\t\t\t",
            "Bob"});
            this.ksComboBox3.Location = new System.Drawing.Point(136, 64);
            this.ksComboBox3.Name = "ksComboBox3";
            this.ksComboBox3.Size = new System.Drawing.Size(216, 22);
            this.ksComboBox3.TabIndex = 5;
            // 
            // ksComboBox2
            // 
            this.ksComboBox2.BackColor = System.Drawing.Color.White;
            this.ksComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ksComboBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksComboBox2.Items.AddRange(new object[] {
            "High",
            "Low",
            ""});
            this.ksComboBox2.Location = new System.Drawing.Point(136, 40);
            this.ksComboBox2.Name = "ksComboBox2";
            this.ksComboBox2.Size = new System.Drawing.Size(216, 22);
            this.ksComboBox2.TabIndex = 4;
            // 
            // ksLabel13
            // 
            this.ksLabel13.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel13.Location = new System.Drawing.Point(16, 68);
            this.ksLabel13.Name = "ksLabel13";
            this.ksLabel13.Size = new System.Drawing.Size(100, 15);
            this.ksLabel13.TabIndex = 3;
            this.ksLabel13.Text = "Status";
            // 
            // ksLabel12
            // 
            this.ksLabel12.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel12.Location = new System.Drawing.Point(16, 44);
            this.ksLabel12.Name = "ksLabel12";
            this.ksLabel12.Size = new System.Drawing.Size(100, 15);
            this.ksLabel12.TabIndex = 2;
            this.ksLabel12.Text = "Priority";
            // 
            // ksLabelBlack2
            // 
            this.ksLabelBlack2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabelBlack2.ForeColor = System.Drawing.Color.Black;
            this.ksLabelBlack2.Location = new System.Drawing.Point(136, 16);
            this.ksLabelBlack2.Name = "ksLabelBlack2";
            this.ksLabelBlack2.Size = new System.Drawing.Size(100, 16);
            this.ksLabelBlack2.TabIndex = 1;
            this.ksLabelBlack2.Text = "Value";
            // 
            // ksLabelBlack1
            // 
            this.ksLabelBlack1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabelBlack1.ForeColor = System.Drawing.Color.Black;
            this.ksLabelBlack1.Location = new System.Drawing.Point(16, 16);
            this.ksLabelBlack1.Name = "ksLabelBlack1";
            this.ksLabelBlack1.Size = new System.Drawing.Size(88, 16);
            this.ksLabelBlack1.TabIndex = 0;
            this.ksLabelBlack1.Text = "Field";
            // 
            // ksLabel22
            // 
            this.ksLabel22.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel22.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel22.Location = new System.Drawing.Point(16, 140);
            this.ksLabel22.Name = "ksLabel22";
            this.ksLabel22.Size = new System.Drawing.Size(100, 15);
            this.ksLabel22.TabIndex = 8;
            this.ksLabel22.Text = "Assigned To";
            // 
            // ksComboBox7
            // 
            this.ksComboBox7.BackColor = System.Drawing.Color.White;
            this.ksComboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ksComboBox7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksComboBox7.Items.AddRange(new object[] {
            "Alice\t\t\t\t\t\t",
            "Bob"});
            this.ksComboBox7.Location = new System.Drawing.Point(136, 136);
            this.ksComboBox7.Name = "ksComboBox7";
            this.ksComboBox7.Size = new System.Drawing.Size(216, 22);
            this.ksComboBox7.TabIndex = 9;
            // 
            // ksLabel11
            // 
            this.ksLabel11.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel11.Location = new System.Drawing.Point(8, 24);
            this.ksLabel11.Name = "ksLabel11";
            this.ksLabel11.Size = new System.Drawing.Size(424, 15);
            this.ksLabel11.TabIndex = 1;
            this.ksLabel11.Text = "Note: The following field(s) will be updated only once per Issue for this Rule";
            // 
            // tabDescription
            // 
            this.tabDescription.Controls.Add(this.ksGroupBox6);
            this.tabDescription.Controls.Add(this.ksPanel1);
            this.tabDescription.Controls.Add(this.ksComboBox1);
            this.tabDescription.Controls.Add(this.ksLabel2);
            this.tabDescription.Controls.Add(this.ksTextBox1);
            this.tabDescription.Controls.Add(this.ksLabel1);
            this.tabDescription.Location = new System.Drawing.Point(-10000, -10000);
            this.tabDescription.Name = "tabDescription";
            this.tabDescription.Size = new System.Drawing.Size(628, 385);
            // 
            // ksGroupBox6
            // 
            this.ksGroupBox6.Controls.Add(this.ksButton6);
            this.ksGroupBox6.Controls.Add(this.ksButton7);
            this.ksGroupBox6.Controls.Add(this.ksButton8);
            this.ksGroupBox6.Controls.Add(this.ksButton9);
            this.ksGroupBox6.Controls.Add(this.ksListBox1);
            this.ksGroupBox6.Controls.Add(this.ksListBox2);
            this.ksGroupBox6.Controls.Add(this.ksLabel18);
            this.ksGroupBox6.Controls.Add(this.ksLabel19);
            this.ksGroupBox6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ksGroupBox6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksGroupBox6.Location = new System.Drawing.Point(8, 176);
            this.ksGroupBox6.Name = "ksGroupBox6";
            this.ksGroupBox6.Size = new System.Drawing.Size(616, 200);
            this.ksGroupBox6.TabIndex = 31;
            this.ksGroupBox6.TabStop = false;
            this.ksGroupBox6.Text = "Trigger Rule Action when these field(s) change";
            // 
            // ksButton6
            // 
            this.ksButton6.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ksButton6.Appearance = appearance10;
            this.ksButton6.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksButton6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ksButton6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksButton6.ForeColor = System.Drawing.Color.White;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton6.HotTrackAppearance = appearance11;
            this.ksButton6.Location = new System.Drawing.Point(277, 153);
            this.ksButton6.Name = "ksButton6";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton6.PressedAppearance = appearance12;
            this.ksButton6.ShowOutline = false;
            this.ksButton6.Size = new System.Drawing.Size(64, 15);
            this.ksButton6.TabIndex = 110;
            this.ksButton6.Text = "<<";
            this.ksButton6.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksButton7
            // 
            this.ksButton7.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ksButton7.Appearance = appearance13;
            this.ksButton7.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksButton7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ksButton7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksButton7.ForeColor = System.Drawing.Color.White;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton7.HotTrackAppearance = appearance14;
            this.ksButton7.Location = new System.Drawing.Point(277, 129);
            this.ksButton7.Name = "ksButton7";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton7.PressedAppearance = appearance15;
            this.ksButton7.ShowOutline = false;
            this.ksButton7.Size = new System.Drawing.Size(64, 15);
            this.ksButton7.TabIndex = 109;
            this.ksButton7.Text = "<";
            this.ksButton7.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksButton8
            // 
            this.ksButton8.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ksButton8.Appearance = appearance16;
            this.ksButton8.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksButton8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ksButton8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksButton8.ForeColor = System.Drawing.Color.White;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton8.HotTrackAppearance = appearance17;
            this.ksButton8.Location = new System.Drawing.Point(277, 105);
            this.ksButton8.Name = "ksButton8";
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton8.PressedAppearance = appearance18;
            this.ksButton8.ShowOutline = false;
            this.ksButton8.Size = new System.Drawing.Size(64, 15);
            this.ksButton8.TabIndex = 106;
            this.ksButton8.Text = ">>";
            this.ksButton8.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksButton9
            // 
            this.ksButton9.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.White;
            appearance19.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ksButton9.Appearance = appearance19;
            this.ksButton9.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksButton9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ksButton9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksButton9.ForeColor = System.Drawing.Color.White;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton9.HotTrackAppearance = appearance20;
            this.ksButton9.Location = new System.Drawing.Point(277, 81);
            this.ksButton9.Name = "ksButton9";
            appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton9.PressedAppearance = appearance21;
            this.ksButton9.ShowOutline = false;
            this.ksButton9.Size = new System.Drawing.Size(64, 15);
            this.ksButton9.TabIndex = 104;
            this.ksButton9.Text = ">";
            this.ksButton9.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksListBox1
            // 
            this.ksListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ksListBox1.BackColor = System.Drawing.Color.White;
            this.ksListBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksListBox1.ItemHeight = 14;
            this.ksListBox1.Location = new System.Drawing.Point(366, 47);
            this.ksListBox1.Name = "ksListBox1";
            this.ksListBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ksListBox1.Size = new System.Drawing.Size(197, 144);
            this.ksListBox1.Sorted = true;
            this.ksListBox1.TabIndex = 105;
            // 
            // ksListBox2
            // 
            this.ksListBox2.BackColor = System.Drawing.Color.White;
            this.ksListBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksListBox2.ItemHeight = 14;
            this.ksListBox2.Items.AddRange(new object[] {
            "Assigned To",
            "Category",
            "Database Management System",
            "Date Received",
            "Date Resolved",
            "Department",
            "Description"});
            this.ksListBox2.Location = new System.Drawing.Point(54, 45);
            this.ksListBox2.Name = "ksListBox2";
            this.ksListBox2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ksListBox2.Size = new System.Drawing.Size(201, 144);
            this.ksListBox2.Sorted = true;
            this.ksListBox2.TabIndex = 103;
            // 
            // ksLabel18
            // 
            this.ksLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ksLabel18.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel18.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel18.Location = new System.Drawing.Point(366, 23);
            this.ksLabel18.Name = "ksLabel18";
            this.ksLabel18.Size = new System.Drawing.Size(197, 10);
            this.ksLabel18.TabIndex = 108;
            this.ksLabel18.Text = "Selected Fields";
            this.ksLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ksLabel19
            // 
            this.ksLabel19.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel19.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel19.Location = new System.Drawing.Point(54, 23);
            this.ksLabel19.Name = "ksLabel19";
            this.ksLabel19.Size = new System.Drawing.Size(197, 10);
            this.ksLabel19.TabIndex = 107;
            this.ksLabel19.Text = "Available Fields";
            this.ksLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ksPanel1
            // 
            this.ksPanel1.Controls.Add(this.ksCheckBox6);
            this.ksPanel1.Controls.Add(this.ksGroupBox5);
            this.ksPanel1.Controls.Add(this.ksComboBox4);
            this.ksPanel1.Controls.Add(this.ksLabel14);
            this.ksPanel1.Location = new System.Drawing.Point(8, 40);
            this.ksPanel1.Name = "ksPanel1";
            this.ksPanel1.Size = new System.Drawing.Size(616, 136);
            this.ksPanel1.TabIndex = 29;
            // 
            // ksCheckBox6
            // 
            this.ksCheckBox6.BackColor = System.Drawing.Color.Transparent;
            this.ksCheckBox6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksCheckBox6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksCheckBox6.Location = new System.Drawing.Point(8, 80);
            this.ksCheckBox6.Name = "ksCheckBox6";
            this.ksCheckBox6.Size = new System.Drawing.Size(408, 16);
            this.ksCheckBox6.TabIndex = 29;
            this.ksCheckBox6.Text = "Trigger HDAutoEscalate Rule Action(s) only when Issue is Open";
            this.ksCheckBox6.UseVisualStyleBackColor = false;
            // 
            // ksGroupBox5
            // 
            this.ksGroupBox5.Controls.Add(this.ksLabel17);
            this.ksGroupBox5.Controls.Add(this.ksLabel16);
            this.ksGroupBox5.Controls.Add(this.ksTextBox4);
            this.ksGroupBox5.Controls.Add(this.ksLabel15);
            this.ksGroupBox5.Controls.Add(this.ksRadioButton9);
            this.ksGroupBox5.Controls.Add(this.ksRadioButton8);
            this.ksGroupBox5.Controls.Add(this.ksRadioButton7);
            this.ksGroupBox5.Controls.Add(this.ksRadioButton6);
            this.ksGroupBox5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ksGroupBox5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksGroupBox5.Location = new System.Drawing.Point(208, 8);
            this.ksGroupBox5.Name = "ksGroupBox5";
            this.ksGroupBox5.Size = new System.Drawing.Size(400, 66);
            this.ksGroupBox5.TabIndex = 28;
            this.ksGroupBox5.TabStop = false;
            this.ksGroupBox5.Text = "Trigger Action when Issue is";
            // 
            // ksLabel17
            // 
            this.ksLabel17.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel17.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel17.Location = new System.Drawing.Point(256, 45);
            this.ksLabel17.Name = "ksLabel17";
            this.ksLabel17.Size = new System.Drawing.Size(48, 15);
            this.ksLabel17.TabIndex = 30;
            this.ksLabel17.Text = "HH:MM";
            this.ksLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ksLabel16
            // 
            this.ksLabel16.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel16.Location = new System.Drawing.Point(136, 45);
            this.ksLabel16.Name = "ksLabel16";
            this.ksLabel16.Size = new System.Drawing.Size(56, 15);
            this.ksLabel16.TabIndex = 29;
            this.ksLabel16.Text = "days and";
            this.ksLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ksTextBox4
            // 
            this.ksTextBox4.BackColor = System.Drawing.Color.White;
            this.ksTextBox4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksTextBox4.Location = new System.Drawing.Point(88, 42);
            this.ksTextBox4.Name = "ksTextBox4";
            this.ksTextBox4.Size = new System.Drawing.Size(36, 20);
            this.ksTextBox4.TabIndex = 28;
            // 
            // ksLabel15
            // 
            this.ksLabel15.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel15.Location = new System.Drawing.Point(8, 45);
            this.ksLabel15.Name = "ksLabel15";
            this.ksLabel15.Size = new System.Drawing.Size(72, 15);
            this.ksLabel15.TabIndex = 27;
            this.ksLabel15.Text = "For at least";
            this.ksLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ksRadioButton9
            // 
            this.ksRadioButton9.BackColor = System.Drawing.Color.Transparent;
            this.ksRadioButton9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksRadioButton9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksRadioButton9.Location = new System.Drawing.Point(311, 21);
            this.ksRadioButton9.Name = "ksRadioButton9";
            this.ksRadioButton9.Size = new System.Drawing.Size(72, 16);
            this.ksRadioButton9.TabIndex = 3;
            this.ksRadioButton9.Text = "Closed";
            this.ksRadioButton9.UseVisualStyleBackColor = false;
            // 
            // ksRadioButton8
            // 
            this.ksRadioButton8.BackColor = System.Drawing.Color.Transparent;
            this.ksRadioButton8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksRadioButton8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksRadioButton8.Location = new System.Drawing.Point(234, 21);
            this.ksRadioButton8.Name = "ksRadioButton8";
            this.ksRadioButton8.Size = new System.Drawing.Size(72, 16);
            this.ksRadioButton8.TabIndex = 2;
            this.ksRadioButton8.Text = "Modified";
            this.ksRadioButton8.UseVisualStyleBackColor = false;
            // 
            // ksRadioButton7
            // 
            this.ksRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.ksRadioButton7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksRadioButton7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksRadioButton7.Location = new System.Drawing.Point(157, 21);
            this.ksRadioButton7.Name = "ksRadioButton7";
            this.ksRadioButton7.Size = new System.Drawing.Size(72, 16);
            this.ksRadioButton7.TabIndex = 1;
            this.ksRadioButton7.Text = "Received";
            this.ksRadioButton7.UseVisualStyleBackColor = false;
            // 
            // ksRadioButton6
            // 
            this.ksRadioButton6.BackColor = System.Drawing.Color.Transparent;
            this.ksRadioButton6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksRadioButton6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksRadioButton6.Location = new System.Drawing.Point(96, 21);
            this.ksRadioButton6.Name = "ksRadioButton6";
            this.ksRadioButton6.Size = new System.Drawing.Size(56, 16);
            this.ksRadioButton6.TabIndex = 0;
            this.ksRadioButton6.Text = "None";
            this.ksRadioButton6.UseVisualStyleBackColor = false;
            // 
            // ksComboBox4
            // 
            this.ksComboBox4.BackColor = System.Drawing.Color.White;
            this.ksComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ksComboBox4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksComboBox4.Items.AddRange(new object[] {
            "[None]",
            "Open Issues",
            "Closed Issues\t\t\t\t\t"});
            this.ksComboBox4.Location = new System.Drawing.Point(8, 48);
            this.ksComboBox4.Name = "ksComboBox4";
            this.ksComboBox4.Size = new System.Drawing.Size(121, 22);
            this.ksComboBox4.TabIndex = 27;
            // 
            // ksLabel14
            // 
            this.ksLabel14.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel14.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel14.Location = new System.Drawing.Point(8, 8);
            this.ksLabel14.Name = "ksLabel14";
            this.ksLabel14.Size = new System.Drawing.Size(200, 32);
            this.ksLabel14.TabIndex = 26;
            this.ksLabel14.Text = "Issues meeting this query\'s criteria (Public Queries only";
            this.ksLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ksComboBox1
            // 
            this.ksComboBox1.BackColor = System.Drawing.Color.White;
            this.ksComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ksComboBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksComboBox1.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.ksComboBox1.Location = new System.Drawing.Point(448, 12);
            this.ksComboBox1.Name = "ksComboBox1";
            this.ksComboBox1.Size = new System.Drawing.Size(121, 22);
            this.ksComboBox1.TabIndex = 28;
            // 
            // ksLabel2
            // 
            this.ksLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel2.Location = new System.Drawing.Point(360, 16);
            this.ksLabel2.Name = "ksLabel2";
            this.ksLabel2.Size = new System.Drawing.Size(72, 15);
            this.ksLabel2.TabIndex = 27;
            this.ksLabel2.Text = "Rule Name";
            this.ksLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ksTextBox1
            // 
            this.ksTextBox1.BackColor = System.Drawing.Color.White;
            this.ksTextBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksTextBox1.Location = new System.Drawing.Point(88, 13);
            this.ksTextBox1.Name = "ksTextBox1";
            this.ksTextBox1.Size = new System.Drawing.Size(264, 20);
            this.ksTextBox1.TabIndex = 26;
            // 
            // ksLabel1
            // 
            this.ksLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel1.Location = new System.Drawing.Point(8, 16);
            this.ksLabel1.Name = "ksLabel1";
            this.ksLabel1.Size = new System.Drawing.Size(72, 15);
            this.ksLabel1.TabIndex = 25;
            this.ksLabel1.Text = "Rule Name";
            this.ksLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabResolution
            // 
            this.tabResolution.Controls.Add(this.ultraTabControl1);
            this.tabResolution.Location = new System.Drawing.Point(-10000, -10000);
            this.tabResolution.Name = "tabResolution";
            this.tabResolution.Size = new System.Drawing.Size(628, 385);
            // 
            // ultraTabControl1
            // 
            appearance22.BackColor = System.Drawing.Color.RoyalBlue;
            appearance22.BackColor2 = System.Drawing.Color.White;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraTabControl1.ActiveTabAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance23.BackColor2 = System.Drawing.Color.White;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.Black;
            this.ultraTabControl1.Appearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            appearance24.ForeColor = System.Drawing.Color.Black;
            this.ultraTabControl1.ClientAreaAppearance = appearance24;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(8, 8);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl1.Size = new System.Drawing.Size(594, 312);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.FlatThin;
            this.ultraTabControl1.TabIndex = 24;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "People To Notify";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Change Fields";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(590, 289);
            // 
            // tabCustomFields
            // 
            this.tabCustomFields.Controls.Add(this.pnlCustomFields);
            this.tabCustomFields.Location = new System.Drawing.Point(-10000, -10000);
            this.tabCustomFields.Name = "tabCustomFields";
            this.tabCustomFields.Size = new System.Drawing.Size(628, 385);
            // 
            // pnlCustomFields
            // 
            this.pnlCustomFields.Controls.Add(this.ksGroupBox1);
            this.pnlCustomFields.Controls.Add(this.ucCustomFields);
            this.pnlCustomFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCustomFields.Location = new System.Drawing.Point(0, 0);
            this.pnlCustomFields.Name = "pnlCustomFields";
            this.pnlCustomFields.Size = new System.Drawing.Size(628, 385);
            this.pnlCustomFields.TabIndex = 0;
            // 
            // ksGroupBox1
            // 
            this.ksGroupBox1.Controls.Add(this.ksCheckBox4);
            this.ksGroupBox1.Controls.Add(this.ksButton1);
            this.ksGroupBox1.Controls.Add(this.ksLabel5);
            this.ksGroupBox1.Controls.Add(this.ksTextBox3);
            this.ksGroupBox1.Controls.Add(this.ksLabel4);
            this.ksGroupBox1.Controls.Add(this.ksTextBox2);
            this.ksGroupBox1.Controls.Add(this.ksLabel3);
            this.ksGroupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ksGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksGroupBox1.Location = new System.Drawing.Point(8, 8);
            this.ksGroupBox1.Name = "ksGroupBox1";
            this.ksGroupBox1.Size = new System.Drawing.Size(616, 328);
            this.ksGroupBox1.TabIndex = 1;
            this.ksGroupBox1.TabStop = false;
            this.ksGroupBox1.Text = "Custom Message for Email";
            // 
            // ksCheckBox4
            // 
            this.ksCheckBox4.BackColor = System.Drawing.Color.Transparent;
            this.ksCheckBox4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksCheckBox4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksCheckBox4.Location = new System.Drawing.Point(408, 296);
            this.ksCheckBox4.Name = "ksCheckBox4";
            this.ksCheckBox4.Size = new System.Drawing.Size(200, 24);
            this.ksCheckBox4.TabIndex = 6;
            this.ksCheckBox4.Text = "Include Issue No. in the subject";
            this.ksCheckBox4.UseVisualStyleBackColor = false;
            // 
            // ksButton1
            // 
            appearance25.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.White;
            appearance25.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ksButton1.Appearance = appearance25;
            this.ksButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ksButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton1.HotTrackAppearance = appearance26;
            this.ksButton1.Location = new System.Drawing.Point(8, 296);
            this.ksButton1.Name = "ksButton1";
            appearance27.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton1.PressedAppearance = appearance27;
            this.ksButton1.ShowOutline = false;
            this.ksButton1.Size = new System.Drawing.Size(75, 23);
            this.ksButton1.TabIndex = 5;
            this.ksButton1.Text = "Insert Field";
            this.ksButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksLabel5
            // 
            this.ksLabel5.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel5.Location = new System.Drawing.Point(8, 264);
            this.ksLabel5.Name = "ksLabel5";
            this.ksLabel5.Size = new System.Drawing.Size(600, 32);
            this.ksLabel5.TabIndex = 4;
            this.ksLabel5.Text = "Note: *Right click in the message area to select from a list of Issue fields that" +
                " can be automatically inserted into your email.";
            // 
            // ksTextBox3
            // 
            this.ksTextBox3.BackColor = System.Drawing.Color.White;
            this.ksTextBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksTextBox3.Location = new System.Drawing.Point(8, 79);
            this.ksTextBox3.Multiline = true;
            this.ksTextBox3.Name = "ksTextBox3";
            this.ksTextBox3.Size = new System.Drawing.Size(600, 184);
            this.ksTextBox3.TabIndex = 3;
            // 
            // ksLabel4
            // 
            this.ksLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel4.Location = new System.Drawing.Point(8, 63);
            this.ksLabel4.Name = "ksLabel4";
            this.ksLabel4.Size = new System.Drawing.Size(600, 15);
            this.ksLabel4.TabIndex = 2;
            this.ksLabel4.Text = "This message will be sent in the message body of the notification e-mail, and wil" +
                "l appear before issue report";
            // 
            // ksTextBox2
            // 
            this.ksTextBox2.BackColor = System.Drawing.Color.White;
            this.ksTextBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksTextBox2.Location = new System.Drawing.Point(8, 35);
            this.ksTextBox2.Name = "ksTextBox2";
            this.ksTextBox2.Size = new System.Drawing.Size(600, 20);
            this.ksTextBox2.TabIndex = 1;
            // 
            // ksLabel3
            // 
            this.ksLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel3.Location = new System.Drawing.Point(8, 19);
            this.ksLabel3.Name = "ksLabel3";
            this.ksLabel3.Size = new System.Drawing.Size(320, 15);
            this.ksLabel3.TabIndex = 0;
            this.ksLabel3.Text = "Text to appear in \"Subject\" area of notification e-mail";
            // 
            // ucCustomFields
            // 
            this.ucCustomFields.AssetTypeID = ((long)(0));
            this.ucCustomFields.AutoScroll = true;
            this.ucCustomFields.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucCustomFields.Caption = "";
            this.ucCustomFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCustomFields.FieldsAvailableByDefault = true;
            this.ucCustomFields.ID = ((long)(0));
            this.ucCustomFields.Location = new System.Drawing.Point(0, 0);
            this.ucCustomFields.Message = "";
            this.ucCustomFields.Name = "ucCustomFields";
            this.ucCustomFields.RequiredText = null;
            this.ucCustomFields.RowID = ((long)(0));
            this.ucCustomFields.Size = new System.Drawing.Size(628, 385);
            this.ucCustomFields.TabIndex = 0;
            this.ucCustomFields.TableName = "";
            // 
            // tabAsset
            // 
            this.tabAsset.Controls.Add(this.ksPanel2);
            this.tabAsset.Controls.Add(this.ksLabel6);
            this.tabAsset.Location = new System.Drawing.Point(-10000, -10000);
            this.tabAsset.Name = "tabAsset";
            this.tabAsset.Size = new System.Drawing.Size(628, 385);
            // 
            // ksPanel2
            // 
            this.ksPanel2.Controls.Add(this.ksButton5);
            this.ksPanel2.Controls.Add(this.ksButton4);
            this.ksPanel2.Controls.Add(this.ksButton2);
            this.ksPanel2.Controls.Add(this.ksButton3);
            this.ksPanel2.Controls.Add(this.btnPrivRemove);
            this.ksPanel2.Controls.Add(this.btnPrivAdd);
            this.ksPanel2.Controls.Add(this.lstPrivilegesAllowed);
            this.ksPanel2.Controls.Add(this.lstPrivilegesRevoked);
            this.ksPanel2.Controls.Add(this.lblPrivilegesAllowed);
            this.ksPanel2.Controls.Add(this.lblPrivilegesRevoked);
            this.ksPanel2.Location = new System.Drawing.Point(8, 80);
            this.ksPanel2.Name = "ksPanel2";
            this.ksPanel2.Size = new System.Drawing.Size(616, 248);
            this.ksPanel2.TabIndex = 6;
            // 
            // ksButton5
            // 
            this.ksButton5.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.ForeColor = System.Drawing.Color.White;
            appearance28.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ksButton5.Appearance = appearance28;
            this.ksButton5.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksButton5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ksButton5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksButton5.ForeColor = System.Drawing.Color.White;
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton5.HotTrackAppearance = appearance29;
            this.ksButton5.Location = new System.Drawing.Point(536, 128);
            this.ksButton5.Name = "ksButton5";
            appearance30.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton5.PressedAppearance = appearance30;
            this.ksButton5.ShowOutline = false;
            this.ksButton5.Size = new System.Drawing.Size(64, 20);
            this.ksButton5.TabIndex = 104;
            this.ksButton5.Text = "Down";
            this.ksButton5.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksButton4
            // 
            this.ksButton4.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.ForeColor = System.Drawing.Color.White;
            appearance31.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ksButton4.Appearance = appearance31;
            this.ksButton4.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ksButton4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksButton4.ForeColor = System.Drawing.Color.White;
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton4.HotTrackAppearance = appearance32;
            this.ksButton4.Location = new System.Drawing.Point(536, 96);
            this.ksButton4.Name = "ksButton4";
            appearance33.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton4.PressedAppearance = appearance33;
            this.ksButton4.ShowOutline = false;
            this.ksButton4.Size = new System.Drawing.Size(64, 20);
            this.ksButton4.TabIndex = 103;
            this.ksButton4.Text = "Up";
            this.ksButton4.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksButton2
            // 
            this.ksButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.ForeColor = System.Drawing.Color.White;
            appearance34.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ksButton2.Appearance = appearance34;
            this.ksButton2.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ksButton2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksButton2.ForeColor = System.Drawing.Color.White;
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton2.HotTrackAppearance = appearance35;
            this.ksButton2.Location = new System.Drawing.Point(239, 152);
            this.ksButton2.Name = "ksButton2";
            appearance36.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton2.PressedAppearance = appearance36;
            this.ksButton2.ShowOutline = false;
            this.ksButton2.Size = new System.Drawing.Size(64, 20);
            this.ksButton2.TabIndex = 102;
            this.ksButton2.Text = "<<";
            this.ksButton2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksButton3
            // 
            this.ksButton3.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance37.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance37.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.ForeColor = System.Drawing.Color.White;
            appearance37.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ksButton3.Appearance = appearance37;
            this.ksButton3.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ksButton3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksButton3.ForeColor = System.Drawing.Color.White;
            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton3.HotTrackAppearance = appearance38;
            this.ksButton3.Location = new System.Drawing.Point(239, 128);
            this.ksButton3.Name = "ksButton3";
            appearance39.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ksButton3.PressedAppearance = appearance39;
            this.ksButton3.ShowOutline = false;
            this.ksButton3.Size = new System.Drawing.Size(64, 20);
            this.ksButton3.TabIndex = 101;
            this.ksButton3.Text = "<";
            this.ksButton3.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnPrivRemove
            // 
            this.btnPrivRemove.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.ForeColor = System.Drawing.Color.White;
            appearance40.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnPrivRemove.Appearance = appearance40;
            this.btnPrivRemove.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.btnPrivRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnPrivRemove.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnPrivRemove.ForeColor = System.Drawing.Color.White;
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPrivRemove.HotTrackAppearance = appearance41;
            this.btnPrivRemove.Location = new System.Drawing.Point(239, 104);
            this.btnPrivRemove.Name = "btnPrivRemove";
            appearance42.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance42.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance42.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPrivRemove.PressedAppearance = appearance42;
            this.btnPrivRemove.ShowOutline = false;
            this.btnPrivRemove.Size = new System.Drawing.Size(64, 20);
            this.btnPrivRemove.TabIndex = 98;
            this.btnPrivRemove.Text = ">>";
            this.btnPrivRemove.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnPrivAdd
            // 
            this.btnPrivAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance43.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.ForeColor = System.Drawing.Color.White;
            appearance43.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnPrivAdd.Appearance = appearance43;
            this.btnPrivAdd.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.btnPrivAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnPrivAdd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnPrivAdd.ForeColor = System.Drawing.Color.White;
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPrivAdd.HotTrackAppearance = appearance44;
            this.btnPrivAdd.Location = new System.Drawing.Point(239, 80);
            this.btnPrivAdd.Name = "btnPrivAdd";
            appearance45.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance45.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPrivAdd.PressedAppearance = appearance45;
            this.btnPrivAdd.ShowOutline = false;
            this.btnPrivAdd.Size = new System.Drawing.Size(64, 20);
            this.btnPrivAdd.TabIndex = 96;
            this.btnPrivAdd.Text = ">";
            this.btnPrivAdd.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lstPrivilegesAllowed
            // 
            this.lstPrivilegesAllowed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lstPrivilegesAllowed.BackColor = System.Drawing.Color.White;
            this.lstPrivilegesAllowed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstPrivilegesAllowed.ItemHeight = 14;
            this.lstPrivilegesAllowed.Location = new System.Drawing.Point(328, 40);
            this.lstPrivilegesAllowed.Name = "lstPrivilegesAllowed";
            this.lstPrivilegesAllowed.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPrivilegesAllowed.Size = new System.Drawing.Size(197, 200);
            this.lstPrivilegesAllowed.Sorted = true;
            this.lstPrivilegesAllowed.TabIndex = 97;
            // 
            // lstPrivilegesRevoked
            // 
            this.lstPrivilegesRevoked.BackColor = System.Drawing.Color.White;
            this.lstPrivilegesRevoked.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstPrivilegesRevoked.ItemHeight = 14;
            this.lstPrivilegesRevoked.Items.AddRange(new object[] {
            "Action - Action Code",
            "Action - Action Date",
            "Action - Billing Category",
            "Action - Charge",
            "Action - Details",
            "Action - Overview",
            "Action - Timespent",
            "Action - User ID",
            "Age",
            "Assigned To",
            "Category",
            "Date Received",
            "Date Resolved",
            "Department",
            "Description",
            "Entered By"});
            this.lstPrivilegesRevoked.Location = new System.Drawing.Point(16, 40);
            this.lstPrivilegesRevoked.Name = "lstPrivilegesRevoked";
            this.lstPrivilegesRevoked.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPrivilegesRevoked.Size = new System.Drawing.Size(197, 200);
            this.lstPrivilegesRevoked.Sorted = true;
            this.lstPrivilegesRevoked.TabIndex = 95;
            // 
            // lblPrivilegesAllowed
            // 
            this.lblPrivilegesAllowed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrivilegesAllowed.BackColor = System.Drawing.Color.Transparent;
            this.lblPrivilegesAllowed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPrivilegesAllowed.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblPrivilegesAllowed.Location = new System.Drawing.Point(328, 16);
            this.lblPrivilegesAllowed.Name = "lblPrivilegesAllowed";
            this.lblPrivilegesAllowed.Size = new System.Drawing.Size(197, 15);
            this.lblPrivilegesAllowed.TabIndex = 100;
            this.lblPrivilegesAllowed.Text = "Selected Fields";
            this.lblPrivilegesAllowed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrivilegesRevoked
            // 
            this.lblPrivilegesRevoked.BackColor = System.Drawing.Color.Transparent;
            this.lblPrivilegesRevoked.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPrivilegesRevoked.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblPrivilegesRevoked.Location = new System.Drawing.Point(16, 16);
            this.lblPrivilegesRevoked.Name = "lblPrivilegesRevoked";
            this.lblPrivilegesRevoked.Size = new System.Drawing.Size(197, 15);
            this.lblPrivilegesRevoked.TabIndex = 99;
            this.lblPrivilegesRevoked.Text = "Available Fields";
            this.lblPrivilegesRevoked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ksLabel6
            // 
            this.ksLabel6.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel6.Location = new System.Drawing.Point(8, 16);
            this.ksLabel6.Name = "ksLabel6";
            this.ksLabel6.Size = new System.Drawing.Size(616, 56);
            this.ksLabel6.TabIndex = 5;
            this.ksLabel6.Text = resources.GetString("ksLabel6.Text");
            // 
            // tabProductContract
            // 
            this.tabProductContract.Controls.Add(this.ksGroupBox2);
            this.tabProductContract.Controls.Add(this.ksCheckBox5);
            this.tabProductContract.Location = new System.Drawing.Point(2, 21);
            this.tabProductContract.Name = "tabProductContract";
            this.tabProductContract.Size = new System.Drawing.Size(628, 385);
            // 
            // ksGroupBox2
            // 
            this.ksGroupBox2.Controls.Add(this.ksLabel10);
            this.ksGroupBox2.Controls.Add(this.ksGroupBox3);
            this.ksGroupBox2.Controls.Add(this.ksPanel3);
            this.ksGroupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ksGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksGroupBox2.Location = new System.Drawing.Point(8, 40);
            this.ksGroupBox2.Name = "ksGroupBox2";
            this.ksGroupBox2.Size = new System.Drawing.Size(616, 296);
            this.ksGroupBox2.TabIndex = 2;
            this.ksGroupBox2.TabStop = false;
            this.ksGroupBox2.Text = "Schedule";
            // 
            // ksLabel10
            // 
            this.ksLabel10.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel10.Location = new System.Drawing.Point(8, 272);
            this.ksLabel10.Name = "ksLabel10";
            this.ksLabel10.Size = new System.Drawing.Size(600, 15);
            this.ksLabel10.TabIndex = 3;
            this.ksLabel10.Text = "Scheduling a Rule will not cause the Rule to run, unless you first start the Brid" +
                "geAutoEscalate Scheduler";
            // 
            // ksGroupBox3
            // 
            this.ksGroupBox3.Controls.Add(this.ksPanel4);
            this.ksGroupBox3.Controls.Add(this.ksComboBox8);
            this.ksGroupBox3.Controls.Add(this.ksRadioButton5);
            this.ksGroupBox3.Controls.Add(this.ksRadioButton4);
            this.ksGroupBox3.Controls.Add(this.ksRadioButton3);
            this.ksGroupBox3.Controls.Add(this.ksRadioButton2);
            this.ksGroupBox3.Controls.Add(this.ksLabel9);
            this.ksGroupBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ksGroupBox3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksGroupBox3.Location = new System.Drawing.Point(8, 104);
            this.ksGroupBox3.Name = "ksGroupBox3";
            this.ksGroupBox3.Size = new System.Drawing.Size(600, 160);
            this.ksGroupBox3.TabIndex = 1;
            this.ksGroupBox3.TabStop = false;
            this.ksGroupBox3.Text = "... on these days";
            // 
            // ksPanel4
            // 
            this.ksPanel4.Controls.Add(this.ksTextBox5);
            this.ksPanel4.Controls.Add(this.ksRadioButton11);
            this.ksPanel4.Controls.Add(this.ksRadioButton10);
            this.ksPanel4.Controls.Add(this.ksLabel7);
            this.ksPanel4.Location = new System.Drawing.Point(176, 64);
            this.ksPanel4.Name = "ksPanel4";
            this.ksPanel4.Size = new System.Drawing.Size(248, 72);
            this.ksPanel4.TabIndex = 33;
            // 
            // ksTextBox5
            // 
            this.ksTextBox5.BackColor = System.Drawing.Color.White;
            this.ksTextBox5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksTextBox5.Location = new System.Drawing.Point(65, 10);
            this.ksTextBox5.Name = "ksTextBox5";
            this.ksTextBox5.Size = new System.Drawing.Size(36, 20);
            this.ksTextBox5.TabIndex = 31;
            // 
            // ksRadioButton11
            // 
            this.ksRadioButton11.BackColor = System.Drawing.Color.Transparent;
            this.ksRadioButton11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksRadioButton11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksRadioButton11.Location = new System.Drawing.Point(10, 41);
            this.ksRadioButton11.Name = "ksRadioButton11";
            this.ksRadioButton11.Size = new System.Drawing.Size(112, 24);
            this.ksRadioButton11.TabIndex = 30;
            this.ksRadioButton11.Text = "Ever Weekday";
            this.ksRadioButton11.UseVisualStyleBackColor = false;
            // 
            // ksRadioButton10
            // 
            this.ksRadioButton10.BackColor = System.Drawing.Color.Transparent;
            this.ksRadioButton10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksRadioButton10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksRadioButton10.Location = new System.Drawing.Point(9, 8);
            this.ksRadioButton10.Name = "ksRadioButton10";
            this.ksRadioButton10.Size = new System.Drawing.Size(56, 24);
            this.ksRadioButton10.TabIndex = 29;
            this.ksRadioButton10.Text = "Every";
            this.ksRadioButton10.UseVisualStyleBackColor = false;
            // 
            // ksLabel7
            // 
            this.ksLabel7.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel7.Location = new System.Drawing.Point(112, 12);
            this.ksLabel7.Name = "ksLabel7";
            this.ksLabel7.Size = new System.Drawing.Size(35, 15);
            this.ksLabel7.TabIndex = 26;
            this.ksLabel7.Text = "days";
            this.ksLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ksComboBox8
            // 
            this.ksComboBox8.BackColor = System.Drawing.Color.White;
            this.ksComboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ksComboBox8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksComboBox8.Items.AddRange(new object[] {
            "[None]",
            "Open Issues",
            "Closed Issues\t\t\t\t\t"});
            this.ksComboBox8.Location = new System.Drawing.Point(352, 24);
            this.ksComboBox8.Name = "ksComboBox8";
            this.ksComboBox8.Size = new System.Drawing.Size(72, 22);
            this.ksComboBox8.TabIndex = 32;
            // 
            // ksRadioButton5
            // 
            this.ksRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.ksRadioButton5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksRadioButton5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksRadioButton5.Location = new System.Drawing.Point(16, 92);
            this.ksRadioButton5.Name = "ksRadioButton5";
            this.ksRadioButton5.Size = new System.Drawing.Size(80, 24);
            this.ksRadioButton5.TabIndex = 31;
            this.ksRadioButton5.Text = "Monthly";
            this.ksRadioButton5.UseVisualStyleBackColor = false;
            // 
            // ksRadioButton4
            // 
            this.ksRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.ksRadioButton4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksRadioButton4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksRadioButton4.Location = new System.Drawing.Point(16, 118);
            this.ksRadioButton4.Name = "ksRadioButton4";
            this.ksRadioButton4.Size = new System.Drawing.Size(56, 24);
            this.ksRadioButton4.TabIndex = 30;
            this.ksRadioButton4.Text = "Yearly";
            this.ksRadioButton4.UseVisualStyleBackColor = false;
            // 
            // ksRadioButton3
            // 
            this.ksRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.ksRadioButton3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksRadioButton3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksRadioButton3.Location = new System.Drawing.Point(16, 66);
            this.ksRadioButton3.Name = "ksRadioButton3";
            this.ksRadioButton3.Size = new System.Drawing.Size(80, 24);
            this.ksRadioButton3.TabIndex = 29;
            this.ksRadioButton3.Text = "Weekly";
            this.ksRadioButton3.UseVisualStyleBackColor = false;
            // 
            // ksRadioButton2
            // 
            this.ksRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.ksRadioButton2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksRadioButton2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksRadioButton2.Location = new System.Drawing.Point(16, 40);
            this.ksRadioButton2.Name = "ksRadioButton2";
            this.ksRadioButton2.Size = new System.Drawing.Size(56, 24);
            this.ksRadioButton2.TabIndex = 28;
            this.ksRadioButton2.Text = "Daily";
            this.ksRadioButton2.UseVisualStyleBackColor = false;
            // 
            // ksLabel9
            // 
            this.ksLabel9.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksLabel9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksLabel9.Location = new System.Drawing.Point(109, 27);
            this.ksLabel9.Name = "ksLabel9";
            this.ksLabel9.Size = new System.Drawing.Size(237, 15);
            this.ksLabel9.TabIndex = 27;
            this.ksLabel9.Text = "Run the HDAutoEscalate rule at this time";
            this.ksLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ksPanel3
            // 
            this.ksPanel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ksPanel3.Controls.Add(this.ksRadioButton1);
            this.ksPanel3.Location = new System.Drawing.Point(8, 16);
            this.ksPanel3.Name = "ksPanel3";
            this.ksPanel3.Size = new System.Drawing.Size(600, 72);
            this.ksPanel3.TabIndex = 0;
            // 
            // ksRadioButton1
            // 
            this.ksRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.ksRadioButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksRadioButton1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksRadioButton1.Location = new System.Drawing.Point(8, 18);
            this.ksRadioButton1.Name = "ksRadioButton1";
            this.ksRadioButton1.Size = new System.Drawing.Size(152, 24);
            this.ksRadioButton1.TabIndex = 0;
            this.ksRadioButton1.Text = "Multiple times per day";
            this.ksRadioButton1.UseVisualStyleBackColor = false;
            // 
            // ksCheckBox5
            // 
            this.ksCheckBox5.BackColor = System.Drawing.Color.Transparent;
            this.ksCheckBox5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ksCheckBox5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.ksCheckBox5.Location = new System.Drawing.Point(8, 16);
            this.ksCheckBox5.Name = "ksCheckBox5";
            this.ksCheckBox5.Size = new System.Drawing.Size(285, 24);
            this.ksCheckBox5.TabIndex = 1;
            this.ksCheckBox5.Text = "Do not schedule (Rule must be run manually)";
            this.ksCheckBox5.UseVisualStyleBackColor = false;
            // 
            // pnlTabs
            // 
            this.pnlTabs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            this.pnlTabs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTabs.Controls.Add(this.tabctrlIssue);
            this.pnlTabs.Location = new System.Drawing.Point(8, 8);
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new System.Drawing.Size(648, 432);
            this.pnlTabs.TabIndex = 24;
            // 
            // tabctrlIssue
            // 
            appearance46.BackColor = System.Drawing.Color.RoyalBlue;
            appearance46.BackColor2 = System.Drawing.Color.White;
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.tabctrlIssue.ActiveTabAppearance = appearance46;
            appearance47.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance47.BackColor2 = System.Drawing.Color.White;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.ForeColor = System.Drawing.Color.Black;
            this.tabctrlIssue.Appearance = appearance47;
            appearance48.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            appearance48.ForeColor = System.Drawing.Color.Black;
            this.tabctrlIssue.ClientAreaAppearance = appearance48;
            this.tabctrlIssue.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabctrlIssue.Controls.Add(this.tabDescription);
            this.tabctrlIssue.Controls.Add(this.tabResolution);
            this.tabctrlIssue.Controls.Add(this.tabCustomFields);
            this.tabctrlIssue.Controls.Add(this.tabAsset);
            this.tabctrlIssue.Controls.Add(this.tabProductContract);
            this.tabctrlIssue.Location = new System.Drawing.Point(8, 8);
            this.tabctrlIssue.Name = "tabctrlIssue";
            this.tabctrlIssue.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabctrlIssue.Size = new System.Drawing.Size(632, 408);
            this.tabctrlIssue.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.FlatThin;
            this.tabctrlIssue.TabIndex = 23;
            ultratab3.Key = "Conditions";
            ultratab3.TabPage = this.tabDescription;
            ultratab3.Text = "Conditions";
            ultratab4.Key = "RuleActions";
            ultratab4.TabPage = this.tabResolution;
            ultratab4.Text = "Rule Actions";
            ultratab5.Key = "CustomMessage";
            ultratab5.TabPage = this.tabCustomFields;
            ultratab5.Text = "Custom Message";
            ultratab6.Key = "IssueReport";
            ultratab6.TabPage = this.tabAsset;
            ultratab6.Text = "Issue Report";
            ultratab7.Key = "Schedule";
            ultratab7.TabPage = this.tabProductContract;
            ultratab7.Text = "Schedule";
            this.tabctrlIssue.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultratab3,
            ultratab4,
            ultratab5,
            ultratab6,
            ultratab7});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(628, 385);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance49.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance49.ForeColor = System.Drawing.Color.Black;
            this.btnOk.Appearance = appearance49;
            this.btnOk.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance50.BackColor = System.Drawing.Color.White;
            appearance50.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance50.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOk.HotTrackAppearance = appearance50;
            this.btnOk.Location = new System.Drawing.Point(480, 448);
            this.btnOk.Name = "btnOk";
            appearance51.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance51.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance51.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOk.PressedAppearance = appearance51;
            this.btnOk.ShowOutline = false;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 52;
            this.btnOk.Text = "OK";
            this.btnOk.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance52.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance52.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance52;
            this.btnCancel.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance53.BackColor = System.Drawing.Color.White;
            appearance53.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance53.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance53;
            this.btnCancel.Location = new System.Drawing.Point(568, 448);
            this.btnCancel.Name = "btnCancel";
            appearance54.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance54.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance54.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance54;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 53;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // DefineRule
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(656, 478);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlTabs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DefineRule";
            this.Text = "DefineRule";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ksDataGrid1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ksGroupBox4.ResumeLayout(false);
            this.ksPanel5.ResumeLayout(false);
            this.tabDescription.ResumeLayout(false);
            this.tabDescription.PerformLayout();
            this.ksGroupBox6.ResumeLayout(false);
            this.ksPanel1.ResumeLayout(false);
            this.ksGroupBox5.ResumeLayout(false);
            this.ksGroupBox5.PerformLayout();
            this.tabResolution.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.tabCustomFields.ResumeLayout(false);
            this.pnlCustomFields.ResumeLayout(false);
            this.ksGroupBox1.ResumeLayout(false);
            this.ksGroupBox1.PerformLayout();
            this.tabAsset.ResumeLayout(false);
            this.ksPanel2.ResumeLayout(false);
            this.tabProductContract.ResumeLayout(false);
            this.ksGroupBox2.ResumeLayout(false);
            this.ksGroupBox3.ResumeLayout(false);
            this.ksPanel4.ResumeLayout(false);
            this.ksPanel4.PerformLayout();
            this.ksPanel3.ResumeLayout(false);
            this.pnlTabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlIssue)).EndInit();
            this.tabctrlIssue.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
