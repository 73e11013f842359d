/*
 * Presents a dialog for picking a user by skill: a category tree and a skill level list act as
 * filters, and a grid lists the users that match. On Load the form labels its controls, fills the
 * skill level list, builds the tree from the category reader, selects every level and runs one
 * search; after that the Refresh button repeats the search using the current node and level
 * selection. The caller sets CategoryID and UserID before the form loads, since both feed the tree
 * selection and the search. On OK the selected grid row's user ID is written back into UserID
 * before CancelForm runs.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.IssueTables;
using Garrario.HelpDeskBus.ErrorHandling;
using System.Resources;


namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// A fixed-size dialog whose two public properties carry data both ways: CategoryID is only
	/// read while the form loads, and UserID is read by every search and overwritten when OK is
	/// pressed.
	/// </summary>
	public class SkillBasedUser : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
		private Garrario.HelpDesk.UIControls.KSPanel panButton;
		private Garrario.HelpDesk.UIControls.KSPanel panGrid;
		private Garrario.HelpDesk.UIControls.KSDataGrid grdUser;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpUserGrid;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpTreeView;
		private Garrario.HelpDesk.UIControls.KSTreeView tviewCategories;
		private System.Windows.Forms.ImageList imglstCategories;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpSkill;
		private Garrario.HelpDesk.UIControls.KSLabel lblSkillName;
		private Garrario.HelpDesk.UIControls.KSListBox lstSkills;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Row count of arrTableInfo. The column loop in BuildTree depends on it, so it must be set
		/// before Load runs.
		/// </summary>
		private int intTotalFields;
		/// <summary>
		/// Row count of arrTableInfogrid. BuildList and grdUser_InitializeLayout use it to walk the
		/// grid columns.
		/// </summary>
		private int intTotalFieldsgrid;
		private Garrario.HelpDesk.UIControls.KSListView lstViewSkill;
		/// <summary>
		/// Key of the category node to select when the tree is built. Changing it after Load does
		/// not move the selection.
		/// </summary>
		private int intCategoryID;
		public int CategoryID
		{
			get
			{
				return intCategoryID;
			}
			set
			{
				intCategoryID = value;
			}
		}
		/// <summary>
		/// The first argument of every GetUserSkillAssignment call, and also where SaveForm writes
		/// the chosen user's ID.
		/// </summary>
		private int intUserID;
		public int UserID
		{
			get
			{
				return intUserID;
			}
			set
			{
				intUserID = value;
			}
		}
		
		/// <summary>
		/// One row per category column, holding the column name and the .NET type name that
		/// Type.GetType resolves.
		/// </summary>
		private string[,] arrTableInfo = new string[4,2];
		/// <summary>
		/// One row per grid column, holding the column name, a numeric string and a type name.
		/// BuildList uses index 0 and index 2, and the whole array is passed to FormatDataGrid.
		/// </summary>
		private string[,] arrTableInfogrid = new string[5,3];
		private Garrario.HelpDesk.UIControls.KSButton btnRefresh;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		/// <summary>
		/// Source of the category reader that BuildTree walks.
		/// </summary>
		private IssueCategories objCategories = new IssueCategories();
		private System.Data.DataTable dtIssueCategories;
		private Hashtable htSkill = new Hashtable();

		#region Setting Table Info Array

		/// <summary>
		/// GetUpperBound(0) of a [4,2] array is 3, so intTotalFields ends up as 4.
		/// </summary>
		private void SetTableInfobyArrayforTreeView()
		{
			arrTableInfo[0,0] = "ICG_CATEGORY_ID";
			arrTableInfo[0,1] = "System.Int32";
			arrTableInfo[1,0] = "ICG_PARENT_ID";
			arrTableInfo[1,1] = "System.Int32";
			arrTableInfo[2,0] = "ICG_CATEGORY_NAME";
			arrTableInfo[2,1] = "System.String";
			arrTableInfo[3,0] = "ICG_INACTIVE";
			arrTableInfo[3,1] = "System.Int32";
			//for entire table
			intTotalFields = arrTableInfo.GetUpperBound(0) +1;
		}
		
		/// <summary>
		/// GetUpperBound(0) of a [5,3] array is 4, so intTotalFieldsgrid ends up as 5.
		/// </summary>
		private void SetTableInfobyArray()
		{
			arrTableInfogrid[0,0] = "US_USER_ID";
			arrTableInfogrid[0,1] = "0";
			arrTableInfogrid[0,2] = "System.Int32";
			arrTableInfogrid[1,0] = "US_FULL_NAME";
			arrTableInfogrid[1,1] = "150";
			arrTableInfogrid[1,2] = "System.String";
			arrTableInfogrid[2,0] = "US_PRIMARY_EMAIL";
			arrTableInfogrid[2,1] = "150";
			arrTableInfogrid[2,2] = "System.String";
			arrTableInfogrid[3,0] = "ICG_CATEGORY_NAME";
			arrTableInfogrid[3,1] = "102";
			arrTableInfogrid[3,2] = "System.String";
			arrTableInfogrid[4,0] = "SK_SKILL_LEVEL";
			arrTableInfogrid[4,1] = "102";
			arrTableInfogrid[4,2] = "System.String";
			//for entire table
			intTotalFieldsgrid = arrTableInfogrid.GetUpperBound(0) +1;
		}
		#endregion Setting Table Info Array 

		#region Constructor
		public SkillBasedUser()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Both arrays are filled here, after the controls exist and before Load can fire,
			// because the Load path reads them.
			SetTableInfobyArrayforTreeView();
			SetTableInfobyArray();
		}
		#endregion Constructor 

		#region Custom methods

		/// <summary>
		/// Passes straight to the base form's cancel handling. Both the Cancel button and SaveForm
		/// end here.
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm ();
		}
		
		#endregion Custom methods

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the designer container. A finalizer call skips it
			// and goes straight to the base.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	
		#endregion Dispose

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Basic");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Intermediate");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Advanced");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Specialist");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SkillBasedUser));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.panButton = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.lstViewSkill = new Garrario.HelpDesk.UIControls.KSListView();
            this.grpUserGrid = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.panGrid = new Garrario.HelpDesk.UIControls.KSPanel();
            this.grdUser = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.grpTreeView = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.grpSkill = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.btnRefresh = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblSkillName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lstSkills = new Garrario.HelpDesk.UIControls.KSListBox();
            this.tviewCategories = new Garrario.HelpDesk.UIControls.KSTreeView();
            this.imglstCategories = new System.Windows.Forms.ImageList(this.components);
            this.panButton.SuspendLayout();
            this.grpUserGrid.SuspendLayout();
            this.panGrid.SuspendLayout();
            this.grdUser.BeginInit();
            this.grpTreeView.SuspendLayout();
            this.grpSkill.SuspendLayout();
            this.tviewCategories.BeginInit();
            this.SuspendLayout();
            // 
            // panButton
            // 
            this.panButton.Controls.Add(this.btnCancel);
            this.panButton.Controls.Add(this.btnOK);
            this.panButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panButton.Location = new System.Drawing.Point(0, 422);
            this.panButton.Name = "panButton";
            this.panButton.Size = new System.Drawing.Size(536, 48);
            this.panButton.TabIndex = 7;
            // 
            // btnCancel
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance2;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(453, 14);
            this.btnCancel.Name = "btnCancel";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance3;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 20);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance4;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.HotTrackAppearance = appearance5;
            this.btnOK.HotTracking = true;
            this.btnOK.Location = new System.Drawing.Point(372, 14);
            this.btnOK.Name = "btnOK";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.PressedAppearance = appearance6;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 20);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lstViewSkill
            // 
            this.lstViewSkill.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.lstViewSkill.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lstViewSkill.BackColor = System.Drawing.Color.White;
            this.lstViewSkill.CheckBoxes = true;
            this.lstViewSkill.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            listViewItem1.Checked = true;
            listViewItem1.StateImageIndex = 1;
            listViewItem2.Checked = true;
            listViewItem2.StateImageIndex = 1;
            listViewItem3.Checked = true;
            listViewItem3.StateImageIndex = 1;
            listViewItem4.Checked = true;
            listViewItem4.StateImageIndex = 1;
            this.lstViewSkill.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																						 listViewItem1,
																						 listViewItem2,
																						 listViewItem3,
																						 listViewItem4});
            this.lstViewSkill.Location = new System.Drawing.Point(104, 8);
            this.lstViewSkill.Name = "lstViewSkill";
            this.lstViewSkill.Size = new System.Drawing.Size(136, 80);
            this.lstViewSkill.TabIndex = 28;
            this.lstViewSkill.View = System.Windows.Forms.View.SmallIcon;
            // 
            // grpUserGrid
            // 
            this.grpUserGrid.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            this.grpUserGrid.Controls.Add(this.panGrid);
            this.grpUserGrid.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpUserGrid.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.grpUserGrid.Location = new System.Drawing.Point(8, 200);
            this.grpUserGrid.Name = "grpUserGrid";
            this.grpUserGrid.Size = new System.Drawing.Size(520, 224);
            this.grpUserGrid.TabIndex = 5;
            this.grpUserGrid.TabStop = false;
            // 
            // panGrid
            // 
            this.panGrid.Controls.Add(this.grdUser);
            this.panGrid.Location = new System.Drawing.Point(4, 16);
            this.panGrid.Name = "panGrid";
            this.panGrid.Size = new System.Drawing.Size(508, 200);
            this.panGrid.TabIndex = 3;
            // 
            // grdUser
            // 
            this.grdUser.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grdUser.Location = new System.Drawing.Point(0, 0);
            this.grdUser.Name = "grdUser";
            this.grdUser.Size = new System.Drawing.Size(508, 200);
            this.grdUser.TabIndex = 6;
            this.grdUser.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdUser_BeforeRowsDeleted);
            this.grdUser.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdUser_InitializeLayout);
            // 
            // grpTreeView
            // 
            this.grpTreeView.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            this.grpTreeView.Controls.Add(this.grpSkill);
            this.grpTreeView.Controls.Add(this.tviewCategories);
            this.grpTreeView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpTreeView.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpTreeView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpTreeView.Location = new System.Drawing.Point(8, 0);
            this.grpTreeView.Name = "grpTreeView";
            this.grpTreeView.Size = new System.Drawing.Size(520, 200);
            this.grpTreeView.TabIndex = 0;
            this.grpTreeView.TabStop = false;
            // 
            // grpSkill
            // 
            this.grpSkill.Controls.Add(this.btnRefresh);
            this.grpSkill.Controls.Add(this.lblSkillName);
            this.grpSkill.Controls.Add(this.lstSkills);
            this.grpSkill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpSkill.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpSkill.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.grpSkill.Location = new System.Drawing.Point(288, 8);
            this.grpSkill.Name = "grpSkill";
            this.grpSkill.Size = new System.Drawing.Size(224, 184);
            this.grpSkill.TabIndex = 2;
            this.grpSkill.TabStop = false;
            // 
            // btnRefresh
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnRefresh.Appearance = appearance7;
            this.btnRefresh.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRefresh.HotTrackAppearance = appearance8;
            this.btnRefresh.HotTracking = true;
            this.btnRefresh.Location = new System.Drawing.Point(104, 112);
            this.btnRefresh.Name = "btnRefresh";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRefresh.PressedAppearance = appearance9;
            this.btnRefresh.ShowOutline = false;
            this.btnRefresh.Size = new System.Drawing.Size(104, 23);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Refresh List";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblSkillName
            // 
            this.lblSkillName.BackColor = System.Drawing.Color.Transparent;
            this.lblSkillName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSkillName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblSkillName.Location = new System.Drawing.Point(8, 16);
            this.lblSkillName.Name = "lblSkillName";
            this.lblSkillName.Size = new System.Drawing.Size(64, 15);
            this.lblSkillName.TabIndex = 11;
            this.lblSkillName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstSkills
            // 
            this.lstSkills.BackColor = System.Drawing.Color.White;
            this.lstSkills.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstSkills.ItemHeight = 14;
            this.lstSkills.Location = new System.Drawing.Point(80, 16);
            this.lstSkills.Name = "lstSkills";
            this.lstSkills.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstSkills.Size = new System.Drawing.Size(136, 88);
            this.lstSkills.TabIndex = 3;
            // 
            // tviewCategories
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.tviewCategories.Appearance = appearance10;
            this.tviewCategories.AutoDragExpandDelay = 0;
            this.tviewCategories.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.tviewCategories.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tviewCategories.HideSelection = false;
            this.tviewCategories.Location = new System.Drawing.Point(8, 13);
            this.tviewCategories.Name = "tviewCategories";
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            _override1.ExpandedNodeAppearance = appearance11;
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            _override1.NodeAppearance = appearance12;
            _override1.NodeDoubleClickAction = Infragistics.Win.UltraWinTree.NodeDoubleClickAction.ToggleExpansion;
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.tviewCategories.Override = _override1;
            this.tviewCategories.Size = new System.Drawing.Size(272, 178);
            this.tviewCategories.TabIndex = 1;
            this.tviewCategories.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tviewCategories_KeyDown);
            // 
            // imglstCategories
            // 
            this.imglstCategories.ImageSize = new System.Drawing.Size(14, 14);
            this.imglstCategories.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstCategories.ImageStream")));
            this.imglstCategories.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SkillBasedUser
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(536, 470);
            this.Controls.Add(this.grpTreeView);
            this.Controls.Add(this.grpUserGrid);
            this.Controls.Add(this.panButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(542, 495);
            this.Name = "SkillBasedUser";
            this.Text = "SkillBasedUser";
            this.Load += new System.EventHandler(this.SkillBasedUser_Load);
            this.panButton.ResumeLayout(false);
            this.grpUserGrid.ResumeLayout(false);
            this.panGrid.ResumeLayout(false);
            this.grdUser.EndInit();
            this.grpTreeView.ResumeLayout(false);
            this.grpSkill.ResumeLayout(false);
            this.tviewCategories.EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#region Event Handlers
		/// <summary>
		/// Each handler here runs after the constructor has filled both column arrays, so Load can
		/// rely on intTotalFields and intTotalFieldsgrid being set.
		/// </summary>
		private void SkillBasedUser_Load(object sender, System.EventArgs e)
		{
			//Load label caption and Text property from the resource file.
			LoadTextFromResourceFiles();
			// lstSkills must be bound before the SelectedIndex lines below. On an empty list,
			// setting index 3 would throw ArgumentOutOfRangeException.
			FillProficiency();
			BuildTree();						
			// lstSkills is MultiExtended, so each SelectedIndex assignment adds another item to
			// the selection. After these four lines all four skill levels are selected, and the
			// first refresh searches every level.
			lstSkills.SelectedIndex = 0;
			lstSkills.SelectedIndex = 1;
			lstSkills.SelectedIndex = 2;
			lstSkills.SelectedIndex = 3;
			// This runs after BuildTree so that a category node is already selected. BuildList
			// reads SelectedNodes[0].
			btnRefresh_Click(sender,e);
			//Call to KSForm - Format grid layout
			grdUser.FormatDataGrid(arrTableInfogrid, gstrFormName);
		}
		/// <summary>
		/// Builds the skill level list. Rows are added in the order Advanced (3), Basic (1),
		/// Intermediate (2), Specialist (4), so list index 0 is Advanced, not the lowest ID.
		/// </summary>
		private void FillProficiency()
		{
			// If building the list fails, the error is logged and Load continues with an unbound
			// list.
			try
			{
				//Building datatable for skill level list
				System.Data.DataTable dtSkillLevel = new System.Data.DataTable();	
				// Type.GetType resolves these names by their full name, so "System.Int32" gives an
				// int column.
				dtSkillLevel.Columns.Add("ID", System.Type.GetType("System.Int32"));
				dtSkillLevel.Columns.Add("NAME", System.Type.GetType("System.String"));
				System.Data.DataRow rowSkillLevel = dtSkillLevel.NewRow();
				rowSkillLevel["ID"] = 3;
				// The display text comes from the label store. Only the ID stays fixed for each
				// row.
				rowSkillLevel["NAME"] = GetDBLabelText("ADVANCE");;
				dtSkillLevel.Rows.Add(rowSkillLevel);
				rowSkillLevel = dtSkillLevel.NewRow() ;
				rowSkillLevel["ID"] = 1;
				rowSkillLevel["NAME"] = GetDBLabelText("BASIC");;
				dtSkillLevel.Rows.Add(rowSkillLevel);
				rowSkillLevel = dtSkillLevel.NewRow() ;
				rowSkillLevel["ID"] = 2;
				rowSkillLevel["NAME"] = GetDBLabelText("INTERMEDIATE");;
				dtSkillLevel.Rows.Add(rowSkillLevel);
				rowSkillLevel = dtSkillLevel.NewRow() ;
				rowSkillLevel["ID"] = 4;
				rowSkillLevel["NAME"] = GetDBLabelText("SPECIALIST");;
				dtSkillLevel.Rows.Add(rowSkillLevel);

				//Setting display and value member of lstSkills.
				this.lstSkills.DataSource = dtSkillLevel;
				this.lstSkills.DisplayMember = "NAME";
				this.lstSkills.ValueMember = "ID";
			}
			catch(Exception ex)
			{
				//log error to txt file
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}		
		/// <summary>
		/// Builds the category tree under a root node keyed "0". A child is attached by looking up
		/// its parent's key, so a parent row must be read before any of its children.
		/// </summary>
		void BuildTree()
		{
			try
			{
				//Getting issue Category
				dtIssueCategories = new System.Data.DataTable();	
				System.Data.IDataReader IDReader = objCategories.GetIssueCategories(); 
				// Top-level categories are attached under this node, so it has to be added before
				// any row is read.
				tviewCategories.Nodes.Add("0",GetStaticLabelText("DEFAULTROOTNODE"));
			
				for(int iCount=0;iCount<intTotalFields;iCount++)
				{
					dtIssueCategories.Columns.Add(arrTableInfo[iCount,0],System.Type.GetType(arrTableInfo[iCount,1]));
				}
			
				while(IDReader.Read())
				{												
					// A null parent or parent "0" places the category directly under the root
					// node.
					if(IDReader["ICG_PARENT_ID"] == System.DBNull.Value || IDReader["ICG_PARENT_ID"].ToString() == "0")
					{
						// The node key is the category ID as text. Later rows find their parent
						// through this key with GetNodeByKey.
						tviewCategories.Nodes[0].Nodes.Add(IDReader["ICG_CATEGORY_ID"].ToString(),IDReader["ICG_CATEGORY_NAME"].ToString());
						// Tag keeps the inactive flag as a string. "1" also greys the node text.
						tviewCategories.GetNodeByKey(IDReader["ICG_CATEGORY_ID"].ToString()).Tag = IDReader["ICG_INACTIVE"].ToString();
						if(IDReader["ICG_INACTIVE"].ToString() == "1")
						{
							tviewCategories.GetNodeByKey(IDReader["ICG_CATEGORY_ID"].ToString()).Override.NodeAppearance.ForeColor= System.Drawing.Color.DimGray;
						}
					}
					else
					{
						// If the parent key has not been added yet, GetNodeByKey returns nothing
						// and the Nodes access throws. The catch below sends that exception on to
						// Load.
						tviewCategories.GetNodeByKey(IDReader["ICG_PARENT_ID"].ToString()).Nodes.Add(IDReader["ICG_CATEGORY_ID"].ToString(),IDReader["ICG_CATEGORY_NAME"].ToString());				
						tviewCategories.GetNodeByKey(IDReader["ICG_CATEGORY_ID"].ToString()).Tag = IDReader["ICG_INACTIVE"].ToString();
						// A node whose text is exactly "Test" is selected. With Single selection,
						// the intCategoryID selection below replaces it.
						if(tviewCategories.GetNodeByKey(IDReader["ICG_CATEGORY_ID"].ToString()).Text == "Test")
						{
							tviewCategories.GetNodeByKey(IDReader["ICG_CATEGORY_ID"].ToString()).Selected = true;
						}
						if(IDReader["ICG_INACTIVE"].ToString() == "1")
						{
							tviewCategories.GetNodeByKey(IDReader["ICG_CATEGORY_ID"].ToString()).Override.NodeAppearance.ForeColor= System.Drawing.Color.DimGray;						
						}
					}
				}
				// The reader is closed before any selection work starts.
				IDReader.Close();
			
				// The root is expanded only when the reader produced at least one category.
				if(tviewCategories.Nodes[0].HasNodes)
				{
					tviewCategories.Nodes[0].Expanded = true;
				}
				// intCategoryID must match an existing node key. 0 selects the root.
				tviewCategories.GetNodeByKey(intCategoryID.ToString()).Selected=true;
				ExpandNode();
			}
			catch(Exception ex)
			{
				// Failures are rethrown, not logged, so they reach SkillBasedUser_Load, which has
				// no catch of its own.
				throw ex;
			}
		}
		/// <summary>
		/// Searches the first four levels below the root for the node keyed intCategoryID. It
		/// selects that node and expands it and every ancestor up to the root, then stops at the
		/// first match. Deeper nodes are not reached here.
		/// </summary>
		private void ExpandNode()
		{
			// For example, with intCategoryID 12 sitting at depth two, the loop reaches it at
			// Nodes[i].Nodes[j], selects it, expands it, its parent and the root, then returns.
			for(int i=0;i<tviewCategories.Nodes[0].Nodes.Count;i++)
			{
				if(tviewCategories.Nodes[0].Nodes[i].Key == intCategoryID.ToString())
				{
					tviewCategories.Nodes[0].Nodes[i].Selected = true;
					// The parent of a top-level node is the root, so this line expands the root.
					tviewCategories.SelectedNodes[0].Parent.Expanded = true;
					tviewCategories.SelectedNodes[0].Expanded = true;
					return;
				}
				else if(tviewCategories.Nodes[0].Nodes[i].HasNodes)
				{
					for(int j=0;j<tviewCategories.Nodes[0].Nodes[i].Nodes.Count;j++)
					{
						if(tviewCategories.Nodes[0].Nodes[i].Nodes[j].Key == intCategoryID.ToString())
						{
							tviewCategories.Nodes[0].Nodes[i].Nodes[j].Selected = true;
							tviewCategories.SelectedNodes[0].Expanded = true;
							tviewCategories.SelectedNodes[0].Parent.Expanded = true;
							tviewCategories.SelectedNodes[0].Parent.Parent.Expanded = true;
							return;
						}
						else if(tviewCategories.Nodes[0].Nodes[i].Nodes[j].HasNodes)
						{
							for(int k=0;k<tviewCategories.Nodes[0].Nodes[i].Nodes[j].Nodes.Count;k++)
							{
								if(tviewCategories.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Key == intCategoryID.ToString())
								{
									tviewCategories.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Selected = true;
									tviewCategories.SelectedNodes[0].Expanded = true;
									tviewCategories.SelectedNodes[0].Parent.Expanded = true;
									tviewCategories.SelectedNodes[0].Parent.Parent.Expanded = true;
									tviewCategories.SelectedNodes[0].Parent.Parent.Parent.Expanded = true;
									return;
								}
								else if(tviewCategories.Nodes[0].Nodes[i].Nodes[j].Nodes[k].HasNodes)
								{
									for(int h=0;h<tviewCategories.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Nodes.Count;h++)
									{
										if(tviewCategories.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Nodes[h].Key == intCategoryID.ToString())
										{
											tviewCategories.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Nodes[h].Selected = true;
											tviewCategories.SelectedNodes[0].Expanded = true;
											tviewCategories.SelectedNodes[0].Parent.Expanded = true;
											tviewCategories.SelectedNodes[0].Parent.Parent.Expanded = true;
											tviewCategories.SelectedNodes[0].Parent.Parent.Parent.Expanded = true;
											tviewCategories.SelectedNodes[0].Parent.Parent.Parent.Parent.Expanded = true;
											return;
										}
										else
											continue;
									}
								}
								else
									continue;
							}
						}
						else
							continue;						
					}
				}
				else
					continue;
				
			}			
		}
		/// <summary>
		/// Picks an image by depth: index 0 for the root, 1 for its children, and so on up to index
		/// 4 for the fifth level below the root.
		/// </summary>
		private void SetNodeImages()
		{
			//Expected number of icons = 4			
			tviewCategories.Nodes[0].Override.NodeAppearance.Image = this.imglstCategories.Images[0];
			if(tviewCategories.Nodes[0].HasNodes)
			{
				for(int iCount=0;iCount<tviewCategories.Nodes[0].Nodes.Count;iCount++)
				{					
					tviewCategories.Nodes[0].Nodes[iCount].Override.NodeAppearance.Image = this.imglstCategories.Images[1];
					if(tviewCategories.Nodes[0].Nodes[iCount].HasNodes)
					{
						for(int jCount=0;jCount<tviewCategories.Nodes[0].Nodes[iCount].Nodes.Count;jCount++)
						{
							tviewCategories.Nodes[0].Nodes[iCount].Nodes[jCount].Override.NodeAppearance.Image = this.imglstCategories.Images[2];
							if(tviewCategories.Nodes[0].Nodes[iCount].Nodes[jCount].HasNodes)
							{
								for(int kCount=0;kCount<tviewCategories.Nodes[0].Nodes[iCount].Nodes[jCount].Nodes.Count;kCount++)
								{
									tviewCategories.Nodes[0].Nodes[iCount].Nodes[jCount].Nodes[kCount].Override.NodeAppearance.Image = this.imglstCategories.Images[3];
									if(tviewCategories.Nodes[0].Nodes[iCount].Nodes[jCount].Nodes[kCount].HasNodes)
									{
										for(int lCount=0;lCount<tviewCategories.Nodes[0].Nodes[iCount].Nodes[jCount].Nodes[kCount].Nodes.Count;lCount++)
										{
											tviewCategories.Nodes[0].Nodes[iCount].Nodes[jCount].Nodes[kCount].Nodes[lCount].Override.NodeAppearance.Image = this.imglstCategories.Images[4];
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills the grid by building an empty table with typed columns from arrTableInfogrid,
		/// running GetUserSkillAssignment with the user ID, the selected category key and the level
		/// filter, then copying each reader row into the table and binding it.
		/// </summary>
		private void BuildList()
		{
			try
			{
				//Getting assigned users
				SkillBased objSkillBased = new SkillBased();
				System.Data.DataTable dtUser = new System.Data.DataTable();	
				
				for(int iCount=0;iCount<intTotalFieldsgrid;iCount++)
				{
					// Column types come from index 2 of each array row, so a reader value has to
					// convert to that type when it is stored.
					dtUser.Columns.Add(arrTableInfogrid[iCount,0],System.Type.GetType(arrTableInfogrid[iCount,2]));
				}
				string strSkillLevel;
				strSkillLevel = "";
				// Column 1 of each selected row is NAME, not ID, so the filter is built from the
				// display names. For example, selecting Basic and Specialist gives the string
				// Basic','Specialist, with the joiner only between names. With nothing selected,
				// the string stays empty.
				for(int i=0;i<lstSkills.SelectedItems.Count;i++)
				{
					if(lstSkills.SelectedIndices[i].ToString() !="")
					{
						if(strSkillLevel == "")
						{
							// Row[1] is the NAME column added in FillProficiency, so this takes
							// the label text and not the numeric ID.
							strSkillLevel = ((System.Data.DataRowView)(lstSkills.Items[Convert.ToInt32(lstSkills.SelectedIndices[i])])).Row[1].ToString();
						}
						else
						{
							// The joiner is added only between names. With a single selection the
							// string holds just that one name.
							strSkillLevel = strSkillLevel + "','" + ((System.Data.DataRowView)(lstSkills.Items[Convert.ToInt32(lstSkills.SelectedIndices[i])])).Row[1].ToString();
						}

					}
				}
				// SelectedNodes[0] must exist. Its Key is a category ID, or "0" for the root node.
				System.Data.IDataReader IDReader = objSkillBased.GetUserSkillAssignment(intUserID,Convert.ToInt32(tviewCategories.SelectedNodes[0].Key),strSkillLevel);
				int rowLoop = 0;
				while(IDReader.Read())
				{
					rowLoop = rowLoop + 1;
					System.Data.DataRow rowNew =  dtUser.NewRow();
					for(int iCount=0;iCount<intTotalFieldsgrid;iCount++)
					{
						// Every column named in arrTableInfogrid must be present in the reader's
						// result. The copy is by name, so column order in the query does not
						// matter.
						rowNew[arrTableInfogrid[iCount,0]] = IDReader[arrTableInfogrid[iCount,0]];
					}
						dtUser.Rows.Add(rowNew);
				}
				IDReader.Close();
				// Binding replaces any earlier result. A search with no rows leaves the grid empty
				// but still showing its columns.
				grdUser.DataSource = dtUser;
				grdUser.DataBind();
			}
			catch(Exception ex)
			{
				//log error to txt file
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// Load calls this directly for the first search, and the Refresh button triggers it later.
		/// </summary>
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			// A refresh needs either a selected category node or a selected entry in lstViewSkill.
			// Otherwise the grid is left as it is.
			if(tviewCategories.SelectedNodes.Count>0 || lstViewSkill.SelectedItems.Count>0)
			{
				BuildList();			
			}
		}

		/// <summary>
		/// Cancel does not change UserID.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}

		/// <summary>
		/// Runs when the grid lays out its bound columns. Band 0 is the only band the flat user
		/// table produces.
		/// </summary>
		private void grdUser_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			for(int iCount=0;iCount<intTotalFieldsgrid;iCount++)
			{
				// Each header caption is looked up by the database column name, so every name in
				// arrTableInfogrid needs a label entry.
				this.grdUser.DisplayLayout.Bands[0].Columns[arrTableInfogrid[iCount,0]].Header.Caption = GetDBLabelText(arrTableInfogrid[iCount,0]);
			}
		}

		/// <summary>
		/// OK and Enter both reach SaveForm, since btnOK is the AcceptButton.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			SaveForm();
		}

		/// <summary>
		/// UserID takes the first selected grid row, scanning top to bottom. If no row is selected,
		/// UserID keeps whatever value it already had. DialogResult is set before CancelForm so the
		/// caller sees OK.
		/// </summary>
		public override void SaveForm()
		{
			// Rows are checked from top to bottom, and the loop stops at the first selected row.
			for(int cnt=0;cnt<=grdUser.Rows.Count-1;cnt++)
			{
				if(grdUser.Rows[cnt].Selected==true)
				{
					// US_USER_ID is bound but is still read from the cell. A DBNull value here
					// makes Convert.ToInt32 throw InvalidCastException.
					UserID = Convert.ToInt32(grdUser.Rows[cnt].Cells["US_USER_ID"].Value);
					break;
				}
			}
			this.DialogResult = DialogResult.OK;
			CancelForm();
		}

		/// <summary>
		/// Ignores the space bar on the category tree.
		/// </summary>
		private void tviewCategories_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Key value 32 is the space bar. Marking it handled stops space from acting on the
			// tree.
			if(e.KeyValue.ToString()=="32")
			{
				e.Handled=true;
			}
		}

		/// <summary>
		/// Cancels every delete request for the grid.
		/// </summary>
		private void grdUser_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			// Rows in this grid can never be deleted by the user.
			e.Cancel = true;
		}
		#endregion Event Handlers

		#region Load Text From Resource File
		/// <summary>
		/// Called first in Load, so that button, group and form captions are set before any data is
		/// shown.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			this.btnRefresh.Text = GetDBLabelText("BTN_REFRESH");
			this.btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			this.btnOK.Text = GetDBLabelText("BTN_OK");
			// The window caption comes from the static label set. The other captions use database
			// labels keyed by names such as BTN_OK.
			this.Text = GetStaticLabelText("Caption");
			// The label key here is the skill level column name, which is the same key the grid
			// header uses.
			this.lblSkillName.Text = GetDBLabelText("SK_SKILL_LEVEL");
			this.grpTreeView.Text = GetDBLabelText("CATEGORYSKILL");
			this.grpUserGrid.Text = GetDBLabelText("USERS");
			for(int cnt=0;cnt<=this.lstViewSkill.Items.Count;cnt++)
			{
				if(this.lstViewSkill.Text.ToLower() == "basic")
				{
					this.lstViewSkill.Text = GetDBLabelText("BASIC");
				}
				else if(this.lstViewSkill.Text.ToLower() == "intermediate")
				{
					this.lstViewSkill.Text = GetDBLabelText("INTERMEDIATE");
				}
				else if(this.lstViewSkill.Text.ToLower() == "advance")
				{
					this.lstViewSkill.Text = GetDBLabelText("ADVANCE");
				}
				else if(this.lstViewSkill.Text.ToLower() == "specialist")
				{
					this.lstSkills.Text = GetDBLabelText("SPECIALIST");
				}
			}
		}
		#endregion
	}
}
