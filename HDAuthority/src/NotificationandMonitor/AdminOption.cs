/*
 * Lays out an admin settings dialog from KS controls inside an Infragistics tab control. The first
 * tab holds corporate and internet mail server fields. The second holds two list boxes for
 * choosing e-mail report fields, and the third holds an attachments path and support-expiry
 * notices. The constructor runs InitializeComponent, which creates every control, nests it in
 * group boxes and panels, and binds each page to its tab by key. Layout is suspended on each
 * container while children are added and resumed afterward, with BeginInit and EndInit around the
 * tab control.
 */
namespace Garrario.HelpDesk.NotificationandMonitor
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Garrario.HelpDesk.UIControls;

	/// <summary>
	/// Settings dialog with three tabs, keyed "emailparam", "emailreport" and "Misc". A tab looked
	/// up by key must use these exact strings.
	/// </summary>
	public class AdminOption : System.Windows.Forms.Form
	{
		/// <summary>
		/// The second and third pages and the shared controls page start at (-10000, -10000),
		/// outside the visible area, while the first page sits at (2, 21).
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabUserControl;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox2;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox6;
		/// <summary>
		/// In the SMTP group, fields are tied to labels only by position: ksTextBox9 (y 39) takes
		/// the server name, ksTextBox8 (y 87) the account and ksTextBox7 (y 136) the password.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox7;
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox8;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel9;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel10;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel11;
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox9;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox7;
		/// <summary>
		/// In the POP3 group, ksTextBox12 (y 39) takes the server name, ksTextBox11 (y 86) the
		/// account and ksTextBox10 (y 137) the password.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox10;
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox11;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel12;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel13;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel14;
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox12;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox1;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox4;
		/// <summary>
		/// In the corporate inbound group, ksTextBox1 takes the login, ksTextBox2 the password and
		/// ksTextBox3 the postoffice.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox3;
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox2;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel5;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel3;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel4;
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox1;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox3;
		/// <summary>
		/// Its initial Text matches neither of its two items.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSComboBox ksComboBox2;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Garrario.HelpDesk.UIControls.KSPanel panLoginRightUpper;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel16;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel15;
		/// <summary>
		/// A 1-by-96 pixel label whose back color equals its text color, so it draws as a thin
		/// vertical line at the panel's corner.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSLabel lblLineGrp;
		private Garrario.HelpDesk.UIControls.KSButton btnRemoveGroups;
		/// <summary>
		/// Sits in the gap between lstAvailable (x 7 to 271) and lstSelected (from x 367), above
		/// btnRemoveGroups.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSButton btnAddGroups;
		/// <summary>
		/// Sorted is not set, so the list keeps its entries in the order they were added.
		/// Both lists allow extended multi-selection.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSListBox lstSelected;
		/// <summary>
		/// Sorted is true, so this list keeps its entries in alphabetical order.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSListBox lstAvailable;
		private Garrario.HelpDesk.UIControls.KSLabel lblAvailableGroups;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Garrario.HelpDesk.UIControls.KSPanel ksPanel1;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox8;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel18;
		/// <summary>
		/// Takes the day count shown between ksCheckBox2's text and the "days" label.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox13;
		private Garrario.HelpDesk.UIControls.KSCheckBox ksCheckBox2;
		private Garrario.HelpDesk.UIControls.KSCheckBox ksCheckBox1;
		/// <summary>
		/// No Size is assigned, so it keeps KSButton's default size.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSButton ksButton2;
		private Garrario.HelpDesk.UIControls.KSButton ksButton1;
		/// <summary>
		/// ReadOnly, so its path text changes only from code; ksButton1 ("..") sits just to its
		/// right at x 510.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly ksTextBoxReadOnly1;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel17;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel19;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox5;
		/// <summary>
		/// In the corporate outbound group, ksTextBox6 takes the login, ksTextBox5 the password and
		/// ksTextBox4 the postoffice.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox4;
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox5;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel6;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel7;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel8;
		private Garrario.HelpDesk.UIControls.KSTextBox ksTextBox6;
		/// <summary>
		/// Anchored bottom-right together with btnCancel, so both keep their distance from that
		/// corner when the form is resized.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSButton btnOk;
		/// <summary>
		/// Only Cancel carries a DialogResult. Under ShowDialog it closes the form with Cancel,
		/// while OK sets no result of its own.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private System.ComponentModel.Container components;

		/// <summary>
		/// Every control field is null until InitializeComponent runs, so any code that touches
		/// controls has to come after this call.
		/// </summary>
		public AdminOption()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false the call comes from the finalizer, and managed objects must
			// not be touched.
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null here, and this
				// check keeps Dispose from throwing.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call disposes the child controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AdminOption));
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ksGroupBox2 = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.ksGroupBox6 = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.ksTextBox7 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksTextBox8 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksLabel9 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksLabel10 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksLabel11 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksTextBox9 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksGroupBox7 = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.ksTextBox10 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksTextBox11 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksLabel12 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksLabel13 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksLabel14 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksTextBox12 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksGroupBox1 = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.ksGroupBox5 = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.ksTextBox4 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksTextBox5 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksLabel6 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksLabel7 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksLabel8 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksTextBox6 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksGroupBox4 = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.ksTextBox3 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksTextBox2 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksLabel5 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksLabel3 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksLabel4 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksTextBox1 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksGroupBox3 = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.ksComboBox2 = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.ksLabel2 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panLoginRightUpper = new Garrario.HelpDesk.UIControls.KSPanel();
			this.ksLabel16 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksLabel15 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblLineGrp = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnRemoveGroups = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAddGroups = new Garrario.HelpDesk.UIControls.KSButton();
			this.lstSelected = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lstAvailable = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lblAvailableGroups = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ksPanel1 = new Garrario.HelpDesk.UIControls.KSPanel();
			this.ksGroupBox8 = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.ksLabel18 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksTextBox13 = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ksCheckBox2 = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.ksCheckBox1 = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.ksButton2 = new Garrario.HelpDesk.UIControls.KSButton();
			this.ksButton1 = new Garrario.HelpDesk.UIControls.KSButton();
			this.ksTextBoxReadOnly1 = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
			this.ksLabel17 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksLabel19 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ultraTabUserControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.btnOk = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.ultraTabPageControl1.SuspendLayout();
			this.ksGroupBox2.SuspendLayout();
			this.ksGroupBox6.SuspendLayout();
			this.ksGroupBox7.SuspendLayout();
			this.ksGroupBox1.SuspendLayout();
			this.ksGroupBox5.SuspendLayout();
			this.ksGroupBox4.SuspendLayout();
			this.ksGroupBox3.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.panLoginRightUpper.SuspendLayout();
			this.ultraTabPageControl4.SuspendLayout();
			this.ksPanel1.SuspendLayout();
			this.ksGroupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabUserControl)).BeginInit();
			this.ultraTabUserControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ksGroupBox2);
			this.ultraTabPageControl1.Controls.Add(this.ksGroupBox1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(647, 396);
			// 
			// ksGroupBox2
			// 
			this.ksGroupBox2.Controls.Add(this.ksGroupBox6);
			this.ksGroupBox2.Controls.Add(this.ksGroupBox7);
			this.ksGroupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.ksGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksGroupBox2.Location = new System.Drawing.Point(5, 196);
			this.ksGroupBox2.Name = "ksGroupBox2";
			this.ksGroupBox2.Size = new System.Drawing.Size(635, 189);
			this.ksGroupBox2.TabIndex = 3;
			this.ksGroupBox2.TabStop = false;
			this.ksGroupBox2.Text = "Internet Mail System";
			// 
			// ksGroupBox6
			// 
			this.ksGroupBox6.Controls.Add(this.ksTextBox7);
			this.ksGroupBox6.Controls.Add(this.ksTextBox8);
			this.ksGroupBox6.Controls.Add(this.ksLabel9);
			this.ksGroupBox6.Controls.Add(this.ksLabel10);
			this.ksGroupBox6.Controls.Add(this.ksLabel11);
			this.ksGroupBox6.Controls.Add(this.ksTextBox9);
			this.ksGroupBox6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.ksGroupBox6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksGroupBox6.Location = new System.Drawing.Point(321, 19);
			this.ksGroupBox6.Name = "ksGroupBox6";
			this.ksGroupBox6.Size = new System.Drawing.Size(301, 162);
			this.ksGroupBox6.TabIndex = 3;
			this.ksGroupBox6.TabStop = false;
			this.ksGroupBox6.Text = "Outbound Mail (SMTP)";
			// 
			// ksTextBox7
			// 
			this.ksTextBox7.BackColor = System.Drawing.Color.White;
			this.ksTextBox7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox7.Location = new System.Drawing.Point(9, 136);
			this.ksTextBox7.Name = "ksTextBox7";
			this.ksTextBox7.Size = new System.Drawing.Size(283, 20);
			this.ksTextBox7.TabIndex = 11;
			this.ksTextBox7.Text = "";
			// 
			// ksTextBox8
			// 
			this.ksTextBox8.BackColor = System.Drawing.Color.White;
			this.ksTextBox8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox8.Location = new System.Drawing.Point(9, 87);
			this.ksTextBox8.Name = "ksTextBox8";
			this.ksTextBox8.Size = new System.Drawing.Size(283, 20);
			this.ksTextBox8.TabIndex = 10;
			this.ksTextBox8.Text = "";
			// 
			// ksLabel9
			// 
			this.ksLabel9.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel9.Location = new System.Drawing.Point(9, 115);
			this.ksLabel9.Name = "ksLabel9";
			this.ksLabel9.Size = new System.Drawing.Size(176, 15);
			this.ksLabel9.TabIndex = 9;
			this.ksLabel9.Text = "Password";
			// 
			// ksLabel10
			// 
			this.ksLabel10.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel10.Location = new System.Drawing.Point(9, 66);
			this.ksLabel10.Name = "ksLabel10";
			this.ksLabel10.Size = new System.Drawing.Size(176, 15);
			this.ksLabel10.TabIndex = 8;
			this.ksLabel10.Text = "E-Mail Account (eg: support)";
			// 
			// ksLabel11
			// 
			this.ksLabel11.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel11.Location = new System.Drawing.Point(9, 23);
			this.ksLabel11.Name = "ksLabel11";
			this.ksLabel11.Size = new System.Drawing.Size(176, 15);
			this.ksLabel11.TabIndex = 7;
			this.ksLabel11.Text = "Server Name (acme.com)";
			// 
			// ksTextBox9
			// 
			this.ksTextBox9.BackColor = System.Drawing.Color.White;
			this.ksTextBox9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox9.Location = new System.Drawing.Point(9, 39);
			this.ksTextBox9.Name = "ksTextBox9";
			this.ksTextBox9.Size = new System.Drawing.Size(283, 20);
			this.ksTextBox9.TabIndex = 6;
			this.ksTextBox9.Text = "";
			// 
			// ksGroupBox7
			// 
			this.ksGroupBox7.Controls.Add(this.ksTextBox10);
			this.ksGroupBox7.Controls.Add(this.ksTextBox11);
			this.ksGroupBox7.Controls.Add(this.ksLabel12);
			this.ksGroupBox7.Controls.Add(this.ksLabel13);
			this.ksGroupBox7.Controls.Add(this.ksLabel14);
			this.ksGroupBox7.Controls.Add(this.ksTextBox12);
			this.ksGroupBox7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.ksGroupBox7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksGroupBox7.Location = new System.Drawing.Point(10, 19);
			this.ksGroupBox7.Name = "ksGroupBox7";
			this.ksGroupBox7.Size = new System.Drawing.Size(301, 162);
			this.ksGroupBox7.TabIndex = 2;
			this.ksGroupBox7.TabStop = false;
			this.ksGroupBox7.Text = "Inbound Mail (POP3)";
			// 
			// ksTextBox10
			// 
			this.ksTextBox10.BackColor = System.Drawing.Color.White;
			this.ksTextBox10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox10.Location = new System.Drawing.Point(12, 137);
			this.ksTextBox10.Name = "ksTextBox10";
			this.ksTextBox10.Size = new System.Drawing.Size(283, 20);
			this.ksTextBox10.TabIndex = 11;
			this.ksTextBox10.Text = "";
			// 
			// ksTextBox11
			// 
			this.ksTextBox11.BackColor = System.Drawing.Color.White;
			this.ksTextBox11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox11.Location = new System.Drawing.Point(12, 86);
			this.ksTextBox11.Name = "ksTextBox11";
			this.ksTextBox11.Size = new System.Drawing.Size(283, 20);
			this.ksTextBox11.TabIndex = 10;
			this.ksTextBox11.Text = "";
			// 
			// ksLabel12
			// 
			this.ksLabel12.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel12.Location = new System.Drawing.Point(12, 116);
			this.ksLabel12.Name = "ksLabel12";
			this.ksLabel12.Size = new System.Drawing.Size(176, 15);
			this.ksLabel12.TabIndex = 9;
			this.ksLabel12.Text = "Password";
			// 
			// ksLabel13
			// 
			this.ksLabel13.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel13.Location = new System.Drawing.Point(12, 67);
			this.ksLabel13.Name = "ksLabel13";
			this.ksLabel13.Size = new System.Drawing.Size(176, 15);
			this.ksLabel13.TabIndex = 8;
			this.ksLabel13.Text = "E-Mail Account (eg: support)";
			// 
			// ksLabel14
			// 
			this.ksLabel14.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel14.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel14.Location = new System.Drawing.Point(12, 23);
			this.ksLabel14.Name = "ksLabel14";
			this.ksLabel14.Size = new System.Drawing.Size(176, 15);
			this.ksLabel14.TabIndex = 7;
			this.ksLabel14.Text = "Server Name (acme.com)";
			// 
			// ksTextBox12
			// 
			this.ksTextBox12.BackColor = System.Drawing.Color.White;
			this.ksTextBox12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox12.Location = new System.Drawing.Point(12, 39);
			this.ksTextBox12.Name = "ksTextBox12";
			this.ksTextBox12.Size = new System.Drawing.Size(283, 20);
			this.ksTextBox12.TabIndex = 6;
			this.ksTextBox12.Text = "";
			// 
			// ksGroupBox1
			// 
			this.ksGroupBox1.Controls.Add(this.ksGroupBox5);
			this.ksGroupBox1.Controls.Add(this.ksGroupBox4);
			this.ksGroupBox1.Controls.Add(this.ksGroupBox3);
			this.ksGroupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.ksGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksGroupBox1.Location = new System.Drawing.Point(5, 8);
			this.ksGroupBox1.Name = "ksGroupBox1";
			this.ksGroupBox1.Size = new System.Drawing.Size(635, 186);
			this.ksGroupBox1.TabIndex = 2;
			this.ksGroupBox1.TabStop = false;
			this.ksGroupBox1.Text = "Corporate Mail System";
			// 
			// ksGroupBox5
			// 
			this.ksGroupBox5.Controls.Add(this.ksTextBox4);
			this.ksGroupBox5.Controls.Add(this.ksTextBox5);
			this.ksGroupBox5.Controls.Add(this.ksLabel6);
			this.ksGroupBox5.Controls.Add(this.ksLabel7);
			this.ksGroupBox5.Controls.Add(this.ksLabel8);
			this.ksGroupBox5.Controls.Add(this.ksTextBox6);
			this.ksGroupBox5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.ksGroupBox5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksGroupBox5.Location = new System.Drawing.Point(427, 18);
			this.ksGroupBox5.Name = "ksGroupBox5";
			this.ksGroupBox5.Size = new System.Drawing.Size(200, 163);
			this.ksGroupBox5.TabIndex = 3;
			this.ksGroupBox5.TabStop = false;
			this.ksGroupBox5.Text = "Outbound Mail";
			// 
			// ksTextBox4
			// 
			this.ksTextBox4.BackColor = System.Drawing.Color.White;
			this.ksTextBox4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox4.Location = new System.Drawing.Point(14, 136);
			this.ksTextBox4.Name = "ksTextBox4";
			this.ksTextBox4.Size = new System.Drawing.Size(175, 20);
			this.ksTextBox4.TabIndex = 11;
			this.ksTextBox4.Text = "";
			// 
			// ksTextBox5
			// 
			this.ksTextBox5.BackColor = System.Drawing.Color.White;
			this.ksTextBox5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox5.Location = new System.Drawing.Point(14, 88);
			this.ksTextBox5.Name = "ksTextBox5";
			this.ksTextBox5.Size = new System.Drawing.Size(175, 20);
			this.ksTextBox5.TabIndex = 10;
			this.ksTextBox5.Text = "";
			// 
			// ksLabel6
			// 
			this.ksLabel6.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel6.Location = new System.Drawing.Point(14, 116);
			this.ksLabel6.Name = "ksLabel6";
			this.ksLabel6.Size = new System.Drawing.Size(176, 15);
			this.ksLabel6.TabIndex = 9;
			this.ksLabel6.Text = "Postoffice (VIM  Only)";
			// 
			// ksLabel7
			// 
			this.ksLabel7.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel7.Location = new System.Drawing.Point(14, 67);
			this.ksLabel7.Name = "ksLabel7";
			this.ksLabel7.Size = new System.Drawing.Size(176, 15);
			this.ksLabel7.TabIndex = 8;
			this.ksLabel7.Text = "Password";
			// 
			// ksLabel8
			// 
			this.ksLabel8.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel8.Location = new System.Drawing.Point(14, 23);
			this.ksLabel8.Name = "ksLabel8";
			this.ksLabel8.Size = new System.Drawing.Size(176, 15);
			this.ksLabel8.TabIndex = 7;
			this.ksLabel8.Text = "Login/Profile";
			// 
			// ksTextBox6
			// 
			this.ksTextBox6.BackColor = System.Drawing.Color.White;
			this.ksTextBox6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox6.Location = new System.Drawing.Point(14, 40);
			this.ksTextBox6.Name = "ksTextBox6";
			this.ksTextBox6.Size = new System.Drawing.Size(175, 20);
			this.ksTextBox6.TabIndex = 6;
			this.ksTextBox6.Text = "";
			// 
			// ksGroupBox4
			// 
			this.ksGroupBox4.Controls.Add(this.ksTextBox3);
			this.ksGroupBox4.Controls.Add(this.ksTextBox2);
			this.ksGroupBox4.Controls.Add(this.ksLabel5);
			this.ksGroupBox4.Controls.Add(this.ksLabel3);
			this.ksGroupBox4.Controls.Add(this.ksLabel4);
			this.ksGroupBox4.Controls.Add(this.ksTextBox1);
			this.ksGroupBox4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.ksGroupBox4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksGroupBox4.Location = new System.Drawing.Point(217, 18);
			this.ksGroupBox4.Name = "ksGroupBox4";
			this.ksGroupBox4.Size = new System.Drawing.Size(200, 163);
			this.ksGroupBox4.TabIndex = 2;
			this.ksGroupBox4.TabStop = false;
			this.ksGroupBox4.Text = "Inbound Mail";
			// 
			// ksTextBox3
			// 
			this.ksTextBox3.BackColor = System.Drawing.Color.White;
			this.ksTextBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox3.Location = new System.Drawing.Point(14, 136);
			this.ksTextBox3.Name = "ksTextBox3";
			this.ksTextBox3.Size = new System.Drawing.Size(175, 20);
			this.ksTextBox3.TabIndex = 11;
			this.ksTextBox3.Text = "";
			// 
			// ksTextBox2
			// 
			this.ksTextBox2.BackColor = System.Drawing.Color.White;
			this.ksTextBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox2.Location = new System.Drawing.Point(14, 88);
			this.ksTextBox2.Name = "ksTextBox2";
			this.ksTextBox2.Size = new System.Drawing.Size(175, 20);
			this.ksTextBox2.TabIndex = 10;
			this.ksTextBox2.Text = "";
			// 
			// ksLabel5
			// 
			this.ksLabel5.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel5.Location = new System.Drawing.Point(14, 116);
			this.ksLabel5.Name = "ksLabel5";
			this.ksLabel5.Size = new System.Drawing.Size(176, 15);
			this.ksLabel5.TabIndex = 9;
			this.ksLabel5.Text = "Postoffice (VIM  Only)";
			// 
			// ksLabel3
			// 
			this.ksLabel3.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel3.Location = new System.Drawing.Point(14, 67);
			this.ksLabel3.Name = "ksLabel3";
			this.ksLabel3.Size = new System.Drawing.Size(176, 15);
			this.ksLabel3.TabIndex = 8;
			this.ksLabel3.Text = "Password";
			// 
			// ksLabel4
			// 
			this.ksLabel4.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel4.Location = new System.Drawing.Point(14, 23);
			this.ksLabel4.Name = "ksLabel4";
			this.ksLabel4.Size = new System.Drawing.Size(176, 15);
			this.ksLabel4.TabIndex = 7;
			this.ksLabel4.Text = "Login/Profile";
			// 
			// ksTextBox1
			// 
			this.ksTextBox1.BackColor = System.Drawing.Color.White;
			this.ksTextBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox1.Location = new System.Drawing.Point(14, 40);
			this.ksTextBox1.Name = "ksTextBox1";
			this.ksTextBox1.Size = new System.Drawing.Size(175, 20);
			this.ksTextBox1.TabIndex = 6;
			this.ksTextBox1.Text = "";
			// 
			// ksGroupBox3
			// 
			this.ksGroupBox3.Controls.Add(this.ksComboBox2);
			this.ksGroupBox3.Controls.Add(this.ksLabel2);
			this.ksGroupBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.ksGroupBox3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksGroupBox3.Location = new System.Drawing.Point(11, 18);
			this.ksGroupBox3.Name = "ksGroupBox3";
			this.ksGroupBox3.Size = new System.Drawing.Size(200, 164);
			this.ksGroupBox3.TabIndex = 1;
			this.ksGroupBox3.TabStop = false;
			// 
			// ksComboBox2
			// 
			this.ksComboBox2.BackColor = System.Drawing.Color.White;
			this.ksComboBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksComboBox2.Items.AddRange(new object[] {
															 "MS Exchange Server",
															 "Lotus Notes"});
			this.ksComboBox2.Location = new System.Drawing.Point(8, 39);
			this.ksComboBox2.Name = "ksComboBox2";
			this.ksComboBox2.Size = new System.Drawing.Size(175, 22);
			this.ksComboBox2.TabIndex = 3;
			this.ksComboBox2.Text = "Microsoft Mail/Exchange Server";
			// 
			// ksLabel2
			// 
			this.ksLabel2.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel2.Location = new System.Drawing.Point(8, 23);
			this.ksLabel2.Name = "ksLabel2";
			this.ksLabel2.Size = new System.Drawing.Size(176, 15);
			this.ksLabel2.TabIndex = 1;
			this.ksLabel2.Text = "Mail System";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.panLoginRightUpper);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(647, 396);
			// 
			// panLoginRightUpper
			// 
			this.panLoginRightUpper.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.panLoginRightUpper.Controls.Add(this.ksLabel16);
			this.panLoginRightUpper.Controls.Add(this.ksLabel15);
			this.panLoginRightUpper.Controls.Add(this.lblLineGrp);
			this.panLoginRightUpper.Controls.Add(this.btnRemoveGroups);
			this.panLoginRightUpper.Controls.Add(this.btnAddGroups);
			this.panLoginRightUpper.Controls.Add(this.lstSelected);
			this.panLoginRightUpper.Controls.Add(this.lstAvailable);
			this.panLoginRightUpper.Controls.Add(this.lblAvailableGroups);
			this.panLoginRightUpper.ForeColor = System.Drawing.SystemColors.Control;
			this.panLoginRightUpper.Location = new System.Drawing.Point(3, 8);
			this.panLoginRightUpper.Name = "panLoginRightUpper";
			this.panLoginRightUpper.Size = new System.Drawing.Size(638, 368);
			this.panLoginRightUpper.TabIndex = 23;
			// 
			// ksLabel16
			// 
			this.ksLabel16.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel16.Location = new System.Drawing.Point(50, 15);
			this.ksLabel16.Name = "ksLabel16";
			this.ksLabel16.Size = new System.Drawing.Size(523, 52);
			this.ksLabel16.TabIndex = 50;
			this.ksLabel16.Text = "Select the fields from Available List Box and Move it into the  Selected List Box" +
				".Items will appear in the e-mail report in the same sequence as they are select" +
				"ed in the list window.All actions items must appear sequentially.";
			// 
			// ksLabel15
			// 
			this.ksLabel15.AutoSize = true;
			this.ksLabel15.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel15.Location = new System.Drawing.Point(398, 81);
			this.ksLabel15.Name = "ksLabel15";
			this.ksLabel15.Size = new System.Drawing.Size(173, 16);
			this.ksLabel15.TabIndex = 49;
			this.ksLabel15.Text = "Selected fields for eMail Report";
			// 
			// lblLineGrp
			// 
			this.lblLineGrp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblLineGrp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLineGrp.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblLineGrp.Location = new System.Drawing.Point(0, 0);
			this.lblLineGrp.Name = "lblLineGrp";
			this.lblLineGrp.Size = new System.Drawing.Size(1, 96);
			this.lblLineGrp.TabIndex = 48;
			this.lblLineGrp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnRemoveGroups
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
			appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			this.btnRemoveGroups.Appearance = appearance1;
			this.btnRemoveGroups.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnRemoveGroups.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnRemoveGroups.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRemoveGroups.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.btnRemoveGroups.HotTrackAppearance = appearance2;
			this.btnRemoveGroups.HotTracking = true;
			this.btnRemoveGroups.Location = new System.Drawing.Point(275, 209);
			this.btnRemoveGroups.Name = "btnRemoveGroups";
			appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance4.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.btnRemoveGroups.PressedAppearance = appearance4;
			this.btnRemoveGroups.ShowOutline = false;
			this.btnRemoveGroups.Size = new System.Drawing.Size(85, 24);
			this.btnRemoveGroups.TabIndex = 26;
			this.btnRemoveGroups.Text = "<<";
			// 
			// btnAddGroups
			// 
			appearance16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			appearance16.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
			appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			appearance16.ForeColor = System.Drawing.Color.White;
			appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			this.btnAddGroups.Appearance = appearance16;
			this.btnAddGroups.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnAddGroups.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnAddGroups.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAddGroups.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			appearance17.BackColor = System.Drawing.Color.White;
			appearance17.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.btnAddGroups.HotTrackAppearance = appearance17;
			this.btnAddGroups.HotTracking = true;
			this.btnAddGroups.Location = new System.Drawing.Point(275, 180);
			this.btnAddGroups.Name = "btnAddGroups";
			appearance20.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance20.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.btnAddGroups.PressedAppearance = appearance20;
			this.btnAddGroups.ShowOutline = false;
			this.btnAddGroups.Size = new System.Drawing.Size(85, 24);
			this.btnAddGroups.TabIndex = 24;
			this.btnAddGroups.Text = ">>";
			// 
			// lstSelected
			// 
			this.lstSelected.BackColor = System.Drawing.Color.White;
			this.lstSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstSelected.ItemHeight = 14;
			this.lstSelected.Items.AddRange(new object[] {
															 "Priority",
															 "Project",
															 "Time Spent"});
			this.lstSelected.Location = new System.Drawing.Point(367, 104);
			this.lstSelected.Name = "lstSelected";
			this.lstSelected.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstSelected.Size = new System.Drawing.Size(264, 242);
			this.lstSelected.Sorted = false;
			this.lstSelected.TabIndex = 25;
			// 
			// lstAvailable
			// 
			this.lstAvailable.BackColor = System.Drawing.Color.White;
			this.lstAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstAvailable.ItemHeight = 14;
			this.lstAvailable.Items.AddRange(new object[] {
															  "Action- Action Code",
															  "Action- Action Date",
															  "Action- Charges"});
			this.lstAvailable.Location = new System.Drawing.Point(7, 104);
			this.lstAvailable.Name = "lstAvailable";
			this.lstAvailable.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstAvailable.Size = new System.Drawing.Size(264, 242);
			this.lstAvailable.Sorted = true;
			this.lstAvailable.TabIndex = 23;
			// 
			// lblAvailableGroups
			// 
			this.lblAvailableGroups.AutoSize = true;
			this.lblAvailableGroups.BackColor = System.Drawing.Color.Transparent;
			this.lblAvailableGroups.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAvailableGroups.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblAvailableGroups.Location = new System.Drawing.Point(30, 83);
			this.lblAvailableGroups.Name = "lblAvailableGroups";
			this.lblAvailableGroups.Size = new System.Drawing.Size(176, 16);
			this.lblAvailableGroups.TabIndex = 36;
			this.lblAvailableGroups.Text = "Available fields for eMail Report";
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.ksPanel1);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(647, 396);
			// 
			// ksPanel1
			// 
			this.ksPanel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.ksPanel1.Controls.Add(this.ksGroupBox8);
			this.ksPanel1.Controls.Add(this.ksButton2);
			this.ksPanel1.Controls.Add(this.ksButton1);
			this.ksPanel1.Controls.Add(this.ksTextBoxReadOnly1);
			this.ksPanel1.Controls.Add(this.ksLabel17);
			this.ksPanel1.Controls.Add(this.ksLabel19);
			this.ksPanel1.ForeColor = System.Drawing.SystemColors.Control;
			this.ksPanel1.Location = new System.Drawing.Point(3, 6);
			this.ksPanel1.Name = "ksPanel1";
			this.ksPanel1.Size = new System.Drawing.Size(638, 133);
			this.ksPanel1.TabIndex = 24;
			// 
			// ksGroupBox8
			// 
			this.ksGroupBox8.Controls.Add(this.ksLabel18);
			this.ksGroupBox8.Controls.Add(this.ksTextBox13);
			this.ksGroupBox8.Controls.Add(this.ksCheckBox2);
			this.ksGroupBox8.Controls.Add(this.ksCheckBox1);
			this.ksGroupBox8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.ksGroupBox8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksGroupBox8.Location = new System.Drawing.Point(28, 74);
			this.ksGroupBox8.Name = "ksGroupBox8";
			this.ksGroupBox8.Size = new System.Drawing.Size(599, 55);
			this.ksGroupBox8.TabIndex = 53;
			this.ksGroupBox8.TabStop = false;
			this.ksGroupBox8.Text = "Customer Support Expiration";
			// 
			// ksLabel18
			// 
			this.ksLabel18.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel18.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel18.Location = new System.Drawing.Point(528, 22);
			this.ksLabel18.Name = "ksLabel18";
			this.ksLabel18.Size = new System.Drawing.Size(37, 15);
			this.ksLabel18.TabIndex = 50;
			this.ksLabel18.Text = "days";
			// 
			// ksTextBox13
			// 
			this.ksTextBox13.BackColor = System.Drawing.Color.White;
			this.ksTextBox13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBox13.Location = new System.Drawing.Point(468, 19);
			this.ksTextBox13.Name = "ksTextBox13";
			this.ksTextBox13.Size = new System.Drawing.Size(54, 20);
			this.ksTextBox13.TabIndex = 3;
			this.ksTextBox13.Text = "";
			// 
			// ksCheckBox2
			// 
			this.ksCheckBox2.BackColor = System.Drawing.Color.Transparent;
			this.ksCheckBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksCheckBox2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksCheckBox2.Location = new System.Drawing.Point(225, 17);
			this.ksCheckBox2.Name = "ksCheckBox2";
			this.ksCheckBox2.Size = new System.Drawing.Size(235, 24);
			this.ksCheckBox2.TabIndex = 2;
			this.ksCheckBox2.Text = "Notify if the Support will expire within";
			// 
			// ksCheckBox1
			// 
			this.ksCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.ksCheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksCheckBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksCheckBox1.Location = new System.Drawing.Point(9, 17);
			this.ksCheckBox1.Name = "ksCheckBox1";
			this.ksCheckBox1.Size = new System.Drawing.Size(213, 24);
			this.ksCheckBox1.TabIndex = 1;
			this.ksCheckBox1.Text = "Notify if the Support has expired";
			// 
			// ksButton2
			// 
			appearance3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			appearance3.ForeColor = System.Drawing.Color.White;
			appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			this.ksButton2.Appearance = appearance3;
			this.ksButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.ksButton2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance19.BackColor = System.Drawing.Color.White;
			appearance19.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.ksButton2.HotTrackAppearance = appearance19;
			this.ksButton2.HotTracking = true;
			this.ksButton2.Location = new System.Drawing.Point(551, 33);
			this.ksButton2.Name = "ksButton2";
			appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.ksButton2.PressedAppearance = appearance5;
			this.ksButton2.ShowOutline = false;
			this.ksButton2.TabIndex = 52;
			this.ksButton2.Text = "Network";
			// 
			// ksButton1
			// 
			appearance6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			appearance6.ForeColor = System.Drawing.Color.White;
			appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			this.ksButton1.Appearance = appearance6;
			this.ksButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.ksButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance22.BackColor = System.Drawing.Color.White;
			appearance22.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.ksButton1.HotTrackAppearance = appearance22;
			this.ksButton1.HotTracking = true;
			this.ksButton1.Location = new System.Drawing.Point(510, 33);
			this.ksButton1.Name = "ksButton1";
			appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.ksButton1.PressedAppearance = appearance7;
			this.ksButton1.ShowOutline = false;
			this.ksButton1.Size = new System.Drawing.Size(33, 23);
			this.ksButton1.TabIndex = 51;
			this.ksButton1.Text = "..";
			// 
			// ksTextBoxReadOnly1
			// 
			this.ksTextBoxReadOnly1.BackColor = System.Drawing.Color.Gainsboro;
			this.ksTextBoxReadOnly1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksTextBoxReadOnly1.Location = new System.Drawing.Point(129, 36);
			this.ksTextBoxReadOnly1.Name = "ksTextBoxReadOnly1";
			this.ksTextBoxReadOnly1.ReadOnly = true;
			this.ksTextBoxReadOnly1.Size = new System.Drawing.Size(381, 20);
			this.ksTextBoxReadOnly1.TabIndex = 50;
			this.ksTextBoxReadOnly1.Text = "c:\\Program Files\\Garrario Software\\Projects";
			// 
			// ksLabel17
			// 
			this.ksLabel17.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel17.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel17.Location = new System.Drawing.Point(28, 37);
			this.ksLabel17.Name = "ksLabel17";
			this.ksLabel17.Size = new System.Drawing.Size(100, 15);
			this.ksLabel17.TabIndex = 49;
			this.ksLabel17.Text = "Attachments:";
			// 
			// ksLabel19
			// 
			this.ksLabel19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel19.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel19.Location = new System.Drawing.Point(0, 0);
			this.ksLabel19.Name = "ksLabel19";
			this.ksLabel19.Size = new System.Drawing.Size(1, 96);
			this.ksLabel19.TabIndex = 48;
			this.ksLabel19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ultraTabUserControl
			// 
			appearance24.BackColor = System.Drawing.Color.RoyalBlue;
			appearance24.BackColor2 = System.Drawing.Color.White;
			appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.ultraTabUserControl.ActiveTabAppearance = appearance24;
			appearance25.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance25.BackColor2 = System.Drawing.Color.White;
			appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			appearance25.ForeColor = System.Drawing.Color.Black;
			this.ultraTabUserControl.Appearance = appearance25;
			this.ultraTabUserControl.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.ultraTabUserControl.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabUserControl.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabUserControl.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabUserControl.Controls.Add(this.ultraTabPageControl4);
			this.ultraTabUserControl.Location = new System.Drawing.Point(2, 4);
			this.ultraTabUserControl.Name = "ultraTabUserControl";
			this.ultraTabUserControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabUserControl.Size = new System.Drawing.Size(651, 419);
			this.ultraTabUserControl.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Property;
			this.ultraTabUserControl.TabIndex = 49;
			ultraTab1.Key = "emailparam";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "E-Mail Parms";
			ultraTab2.Key = "emailreport";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "E-Mail Report";
			ultraTab3.Key = "Misc";
			ultraTab3.TabPage = this.ultraTabPageControl4;
			ultraTab3.Text = "Misc";
			this.ultraTabUserControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																										  ultraTab1,
																										  ultraTab2,
																										  ultraTab3});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(647, 396);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			appearance15.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance15.ForeColor = System.Drawing.Color.Black;
			this.btnOk.Appearance = appearance15;
			this.btnOk.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
			this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance18.BackColor = System.Drawing.Color.White;
			appearance18.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.btnOk.HotTrackAppearance = appearance18;
			this.btnOk.HotTracking = true;
			this.btnOk.Location = new System.Drawing.Point(479, 442);
			this.btnOk.Name = "btnOk";
			appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance26.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.btnOk.PressedAppearance = appearance26;
			this.btnOk.ShowOutline = false;
			this.btnOk.TabIndex = 50;
			this.btnOk.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			appearance21.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance21.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance21;
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance23.BackColor = System.Drawing.Color.White;
			appearance23.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.btnCancel.HotTrackAppearance = appearance23;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(569, 442);
			this.btnCancel.Name = "btnCancel";
			appearance27.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance27.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			this.btnCancel.PressedAppearance = appearance27;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.TabIndex = 51;
			this.btnCancel.Text = "Cancel";
			// 
			// AdminOption
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(655, 476);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.ultraTabUserControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "AdminOption";
			this.Text = "AdminOption";
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ksGroupBox2.ResumeLayout(false);
			this.ksGroupBox6.ResumeLayout(false);
			this.ksGroupBox7.ResumeLayout(false);
			this.ksGroupBox1.ResumeLayout(false);
			this.ksGroupBox5.ResumeLayout(false);
			this.ksGroupBox4.ResumeLayout(false);
			this.ksGroupBox3.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.panLoginRightUpper.ResumeLayout(false);
			this.ultraTabPageControl4.ResumeLayout(false);
			this.ksPanel1.ResumeLayout(false);
			this.ksGroupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabUserControl)).EndInit();
			this.ultraTabUserControl.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		
	}
}
