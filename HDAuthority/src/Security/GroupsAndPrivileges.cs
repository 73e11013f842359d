/*
 * Maintains security groups from one window. For the group chosen in cboGroup, the Groups tab
 * shows which privileges are allowed or revoked and which users are in or out. For the privilege
 * in cboPrivilege, the Privileges tab shows which users and groups have it revoked. Each pair of
 * list boxes is backed by a pair of hashtables keyed by ID, with the display name as value; the
 * Populate methods fill them from the business layer and MoveListBox shifts entries within a pair.
 * Every activation reloads everything. OK saves the selected group's revoked privileges and
 * members, while a group change, Add or Edit first offers to save pending moves.
 */
namespace Garrario.HelpDesk.Security
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using Garrario.HelpDeskBus.Security;
	using Garrario.HelpDesk.UIControls;
	using Garrario.HelpDesk.Common;
	using Garrario.HelpDeskBus.ErrorHandling;
	using Infragistics.Win.UltraWinTabControl;

	/// <summary>
	/// The GroupsAndPrivileges form allows the user to 
	/// 1) View the list of Groups and their required privileges on a single form 
	/// 2) Allows the user to view the list of privileges that have been revoked from selected group
	/// 3) Allows the user to view the list of users in Selected group
	/// 4) Allows the user to Add/Edit/Delete Groups
	/// 5) Allows the user to Add/Remove/Modify the required Privileges to the Groups
	/// 6) Allows the user to Add/Remove/ChangePriority of Users belonging to Selected groups
	/// 7) Also allows the user to view the details of the privileges selected
	/// </summary>
	public class GroupsAndPrivileges : MdiFreeFloatChildTemplate
	{
		private KSPanel pnlGroupsAndPrivilages;
		private KSPanel pnlButtons;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private KSGroupBox grpGroupDetails;
		private KSComboBox cboGroup;
		private KSLabel lblGroupName;
		private KSGroupBox grpPrivilegesList;
        private KSPanel pnlPrivListBoxes;
        private UltraTabControl tabctrlGroupsAndPrivileges;
		private UltraTabPageControl tabGroups;
		private UltraTabPageControl tabPrivileges;
		private KSListBox lstPrivilegesAllowed;
		private KSLabel lblPrivilegesAllowed;
		private KSListBox lstPrivilegesRevoked;
		private KSLabel lblPrivilegesRevoked;
		private KSGroupBox grpUsersList;
		private KSListBox lstUsersInGroup;
		private KSListBox lstUsersNotInGroup;
		private KSLabel lblUsersInGroup;
		private KSLabel lblUsersNotInGroup;
		/// <summary>
		/// Filled by PopulateGroup or PopulateGroups, with Tables[0] holding groups and Tables[1]
		/// privileges. Both combo handlers index into it by SelectedIndex, so it has to be loaded
		/// before either combo is bound.
		/// </summary>
		private DataSet dsGroupandPriv;
        private KSLinkLabel lnkGroupPriorities;
		private KSLabel lblGroupDescription;
		private KSTextBoxReadOnly txtGroup;
		private KSButton btnAdd;
		private KSButton btnEdit;
		private KSButton btnDelete;


		/// <summary>
		/// Shared business object used by both group loaders and by SaveDuringSelectionChange.
		/// SaveGroupandPrivileges declares a local with the same name that hides it.
		/// </summary>
		private Garrario.HelpDeskBus.Security.GroupsAndPrivileges objGroupsandPrivileges = new Garrario.HelpDeskBus.Security.GroupsAndPrivileges();
		private KSButton btnOK;
        private KSButton btnCancel;
        private KSButton btnPrivRemoveAll;
        private KSButton btnPrivRemove;
        private KSButton btnPrivAddAll;
        private KSButton btnPrivAdd;
        private KSButton btnUserRemoveAll;
        private KSButton btnUserRemove;
        private KSButton btnUserAddAll;
        private KSButton btnUserAdd;
        private ToolTip ttGroup;
		private KSGroupBox grpPrivilegesDetails;
		private KSLabel lblPrivilegeID;
		private System.ComponentModel.IContainer components;
		
		#region Class members

		/// <summary>
		/// intSelGroup - Holds the Id of the selected Group
		/// htRevokedPrivileges - Holds the Revoked privileges as KeyValue pair
		/// htPrivileges - Holds the Privileges allowed to the Group
		/// htUserInGroup - Hash container to hold the Users in particular Group
		/// htUserNotInGroup - Contains the users not in group
		/// intMDIGroupandPrivilegesWindowID - Contains the integer value of GorupandPrivilegesID value
		/// </summary>
		int intSelGroup = 0, intMDIGroupandPrivilegesWindowID = 0;
		Hashtable htUserInGroup = new Hashtable();
		Hashtable htUserNotInGroup = new Hashtable();
		Hashtable htRevokedPrivileges = new Hashtable();
		Hashtable htPrivileges = new Hashtable();
		/// <summary>
		/// Group ID that was selected before the current change. SaveDuringSelectionChange writes
		/// the pending lists under this ID. It stays -1 until the first group selection.
		/// </summary>
		int intPreviousSelectedValue = -1;
		/// <summary>
		/// Name shown in the save prompt, kept in step with intPreviousSelectedValue.
		/// </summary>
		string strSelectedGroupName = "";
		private KSTextBoxReadOnly txtPrivilegeName;
		private KSComboBox cboPrivilege;
		private KSLabel lblRevokedPrivGroups;
		private KSLabel lblRevokedPrivUsers;
		private KSListBox lstRevokedPrivUsers;
		private KSListBox lstRevokedPrivGroups;
		/// <summary>
		/// Set by every MoveListBox call. Only the three prompt paths (group change, Add and Edit)
		/// clear it.
		/// </summary>
		bool bHasPrivilegesChanged = false;
		#endregion

		#region Infragistics Toobar Implementation

		/// <summary>
		/// Name to reselect on the next activation. It is written by the Add, Edit and priorities
		/// handlers and by the Groups child form through GroupName.
		/// </summary>
		string strGroupName = "";
		#endregion

		#region GroupsAndPrivileges constructor

		public GroupsAndPrivileges()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		#endregion

		#region Control members

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// ttGroup was created with this container, so disposing components also disposes
				// the tooltip.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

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
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GroupsAndPrivileges));
			this.tabGroups = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.grpUsersList = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.btnUserRemoveAll = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnUserRemove = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnUserAddAll = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnUserAdd = new Garrario.HelpDesk.UIControls.KSButton();
			this.lstUsersInGroup = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lstUsersNotInGroup = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lblUsersInGroup = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblUsersNotInGroup = new Garrario.HelpDesk.UIControls.KSLabel();
			this.grpPrivilegesList = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.btnPrivRemoveAll = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnPrivRemove = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnPrivAddAll = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnPrivAdd = new Garrario.HelpDesk.UIControls.KSButton();
			this.lstPrivilegesAllowed = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lstPrivilegesRevoked = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lblPrivilegesAllowed = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblPrivilegesRevoked = new Garrario.HelpDesk.UIControls.KSLabel();
			this.grpGroupDetails = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.lnkGroupPriorities = new Garrario.HelpDesk.UIControls.KSLinkLabel();
			this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnEdit = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
			this.txtGroup = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
			this.lblGroupDescription = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboGroup = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblGroupName = new Garrario.HelpDesk.UIControls.KSLabel();
			this.tabPrivileges = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlPrivListBoxes = new Garrario.HelpDesk.UIControls.KSPanel();
			this.grpPrivilegesDetails = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.lblRevokedPrivGroups = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblRevokedPrivUsers = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lstRevokedPrivUsers = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lstRevokedPrivGroups = new Garrario.HelpDesk.UIControls.KSListBox();
			this.txtPrivilegeName = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
			this.cboPrivilege = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblPrivilegeID = new Garrario.HelpDesk.UIControls.KSLabel();
			this.pnlGroupsAndPrivilages = new Garrario.HelpDesk.UIControls.KSPanel();
			this.tabctrlGroupsAndPrivileges = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.pnlButtons = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.ttGroup = new System.Windows.Forms.ToolTip(this.components);
			this.tabGroups.SuspendLayout();
			this.grpUsersList.SuspendLayout();
			this.grpPrivilegesList.SuspendLayout();
			this.grpGroupDetails.SuspendLayout();
			this.tabPrivileges.SuspendLayout();
			this.pnlPrivListBoxes.SuspendLayout();
			this.grpPrivilegesDetails.SuspendLayout();
			this.pnlGroupsAndPrivilages.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlGroupsAndPrivileges)).BeginInit();
			this.tabctrlGroupsAndPrivileges.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabGroups
			// 
			this.tabGroups.Controls.Add(this.grpUsersList);
			this.tabGroups.Controls.Add(this.grpPrivilegesList);
			this.tabGroups.Controls.Add(this.grpGroupDetails);
			this.tabGroups.Location = new System.Drawing.Point(2, 21);
			this.tabGroups.Name = "tabGroups";
			this.tabGroups.Size = new System.Drawing.Size(508, 401);
			// 
			// grpUsersList
			// 
			this.grpUsersList.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.grpUsersList.Controls.Add(this.btnUserRemoveAll);
			this.grpUsersList.Controls.Add(this.btnUserRemove);
			this.grpUsersList.Controls.Add(this.btnUserAddAll);
			this.grpUsersList.Controls.Add(this.btnUserAdd);
			this.grpUsersList.Controls.Add(this.lstUsersInGroup);
			this.grpUsersList.Controls.Add(this.lstUsersNotInGroup);
			this.grpUsersList.Controls.Add(this.lblUsersInGroup);
			this.grpUsersList.Controls.Add(this.lblUsersNotInGroup);
			this.grpUsersList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpUsersList.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpUsersList.Location = new System.Drawing.Point(0, 241);
			this.grpUsersList.Name = "grpUsersList";
			this.grpUsersList.Size = new System.Drawing.Size(508, 160);
			this.grpUsersList.TabIndex = 11;
			this.grpUsersList.TabStop = false;
			// 
			// btnUserRemoveAll
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnUserRemoveAll.Appearance = appearance1;
			this.btnUserRemoveAll.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnUserRemoveAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnUserRemoveAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnUserRemoveAll.HotTrackAppearance = appearance2;
			this.btnUserRemoveAll.HotTracking = true;
			this.btnUserRemoveAll.Location = new System.Drawing.Point(240, 112);
			this.btnUserRemoveAll.Name = "btnUserRemoveAll";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnUserRemoveAll.PressedAppearance = appearance3;
			this.btnUserRemoveAll.ShowOutline = false;
			this.btnUserRemoveAll.Size = new System.Drawing.Size(32, 20);
			this.btnUserRemoveAll.TabIndex = 148;
			this.btnUserRemoveAll.Text = "<<";
			this.btnUserRemoveAll.Click += new System.EventHandler(this.btnUserRemoveAll_Click);
			this.btnUserRemoveAll.MouseHover += new System.EventHandler(this.btnUserRemoveAll_MouseHover);
			// 
			// btnUserRemove
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnUserRemove.Appearance = appearance4;
			this.btnUserRemove.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnUserRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnUserRemove.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnUserRemove.HotTrackAppearance = appearance5;
			this.btnUserRemove.HotTracking = true;
			this.btnUserRemove.Location = new System.Drawing.Point(240, 88);
			this.btnUserRemove.Name = "btnUserRemove";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnUserRemove.PressedAppearance = appearance6;
			this.btnUserRemove.ShowOutline = false;
			this.btnUserRemove.Size = new System.Drawing.Size(32, 20);
			this.btnUserRemove.TabIndex = 147;
			this.btnUserRemove.Text = "<";
			this.btnUserRemove.Click += new System.EventHandler(this.btnUserRemove_Click);
			this.btnUserRemove.MouseHover += new System.EventHandler(this.btnUserRemove_MouseHover);
			// 
			// btnUserAddAll
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnUserAddAll.Appearance = appearance7;
			this.btnUserAddAll.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnUserAddAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnUserAddAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnUserAddAll.HotTrackAppearance = appearance8;
			this.btnUserAddAll.HotTracking = true;
			this.btnUserAddAll.Location = new System.Drawing.Point(240, 64);
			this.btnUserAddAll.Name = "btnUserAddAll";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnUserAddAll.PressedAppearance = appearance9;
			this.btnUserAddAll.ShowOutline = false;
			this.btnUserAddAll.Size = new System.Drawing.Size(32, 20);
			this.btnUserAddAll.TabIndex = 146;
			this.btnUserAddAll.Text = ">>";
			this.btnUserAddAll.Click += new System.EventHandler(this.btnUserAddAll_Click);
			this.btnUserAddAll.MouseHover += new System.EventHandler(this.btnUserAddAll_MouseHover);
			// 
			// btnUserAdd
			// 
			appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnUserAdd.Appearance = appearance10;
			this.btnUserAdd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnUserAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnUserAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnUserAdd.HotTrackAppearance = appearance11;
			this.btnUserAdd.HotTracking = true;
			this.btnUserAdd.Location = new System.Drawing.Point(240, 40);
			this.btnUserAdd.Name = "btnUserAdd";
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnUserAdd.PressedAppearance = appearance12;
			this.btnUserAdd.ShowOutline = false;
			this.btnUserAdd.Size = new System.Drawing.Size(32, 20);
			this.btnUserAdd.TabIndex = 145;
			this.btnUserAdd.Text = ">";
			this.btnUserAdd.Click += new System.EventHandler(this.btnUserAdd_Click);
			this.btnUserAdd.MouseHover += new System.EventHandler(this.btnUserAdd_MouseHover);
			// 
			// lstUsersInGroup
			// 
			this.lstUsersInGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lstUsersInGroup.BackColor = System.Drawing.Color.White;
			this.lstUsersInGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstUsersInGroup.ItemHeight = 14;
			this.lstUsersInGroup.Location = new System.Drawing.Point(304, 40);
			this.lstUsersInGroup.Name = "lstUsersInGroup";
			this.lstUsersInGroup.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstUsersInGroup.Size = new System.Drawing.Size(192, 102);
			this.lstUsersInGroup.Sorted = true;
			this.lstUsersInGroup.TabIndex = 14;
			this.lstUsersInGroup.DoubleClick += new System.EventHandler(this.lstUsersInGroup_DoubleClick);
			this.lstUsersInGroup.SelectedIndexChanged += new System.EventHandler(this.lstUsersInGroup_SelectedIndexChanged);
			// 
			// lstUsersNotInGroup
			// 
			this.lstUsersNotInGroup.BackColor = System.Drawing.Color.White;
			this.lstUsersNotInGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstUsersNotInGroup.ItemHeight = 14;
			this.lstUsersNotInGroup.Location = new System.Drawing.Point(11, 40);
			this.lstUsersNotInGroup.Name = "lstUsersNotInGroup";
			this.lstUsersNotInGroup.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstUsersNotInGroup.Size = new System.Drawing.Size(197, 102);
			this.lstUsersNotInGroup.Sorted = true;
			this.lstUsersNotInGroup.TabIndex = 12;
			this.lstUsersNotInGroup.DoubleClick += new System.EventHandler(this.lstUsersNotInGroup_DoubleClick);
			this.lstUsersNotInGroup.SelectedIndexChanged += new System.EventHandler(this.lstUsersNotInGroup_SelectedIndexChanged);
			// 
			// lblUsersInGroup
			// 
			this.lblUsersInGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblUsersInGroup.BackColor = System.Drawing.Color.Transparent;
			this.lblUsersInGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUsersInGroup.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblUsersInGroup.Location = new System.Drawing.Point(304, 16);
			this.lblUsersInGroup.Name = "lblUsersInGroup";
			this.lblUsersInGroup.Size = new System.Drawing.Size(192, 15);
			this.lblUsersInGroup.TabIndex = 96;
			this.lblUsersInGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUsersNotInGroup
			// 
			this.lblUsersNotInGroup.BackColor = System.Drawing.Color.Transparent;
			this.lblUsersNotInGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUsersNotInGroup.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblUsersNotInGroup.Location = new System.Drawing.Point(11, 16);
			this.lblUsersNotInGroup.Name = "lblUsersNotInGroup";
			this.lblUsersNotInGroup.Size = new System.Drawing.Size(197, 15);
			this.lblUsersNotInGroup.TabIndex = 95;
			this.lblUsersNotInGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpPrivilegesList
			// 
			this.grpPrivilegesList.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.grpPrivilegesList.Controls.Add(this.btnPrivRemoveAll);
			this.grpPrivilegesList.Controls.Add(this.btnPrivRemove);
			this.grpPrivilegesList.Controls.Add(this.btnPrivAddAll);
			this.grpPrivilegesList.Controls.Add(this.btnPrivAdd);
			this.grpPrivilegesList.Controls.Add(this.lstPrivilegesAllowed);
			this.grpPrivilegesList.Controls.Add(this.lstPrivilegesRevoked);
			this.grpPrivilegesList.Controls.Add(this.lblPrivilegesAllowed);
			this.grpPrivilegesList.Controls.Add(this.lblPrivilegesRevoked);
			this.grpPrivilegesList.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpPrivilegesList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpPrivilegesList.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpPrivilegesList.Location = new System.Drawing.Point(0, 88);
			this.grpPrivilegesList.Name = "grpPrivilegesList";
			this.grpPrivilegesList.Size = new System.Drawing.Size(508, 152);
			this.grpPrivilegesList.TabIndex = 6;
			this.grpPrivilegesList.TabStop = false;
			// 
			// btnPrivRemoveAll
			// 
			appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance13.ForeColor = System.Drawing.Color.Black;
			this.btnPrivRemoveAll.Appearance = appearance13;
			this.btnPrivRemoveAll.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrivRemoveAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnPrivRemoveAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance14.BackColor = System.Drawing.Color.White;
			appearance14.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnPrivRemoveAll.HotTrackAppearance = appearance14;
			this.btnPrivRemoveAll.HotTracking = true;
			this.btnPrivRemoveAll.Location = new System.Drawing.Point(240, 112);
			this.btnPrivRemoveAll.Name = "btnPrivRemoveAll";
			appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance15.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnPrivRemoveAll.PressedAppearance = appearance15;
			this.btnPrivRemoveAll.ShowOutline = false;
			this.btnPrivRemoveAll.Size = new System.Drawing.Size(32, 20);
			this.btnPrivRemoveAll.TabIndex = 144;
			this.btnPrivRemoveAll.Text = "<<";
			this.btnPrivRemoveAll.Click += new System.EventHandler(this.btnPrivRemoveAll_Click);
			this.btnPrivRemoveAll.MouseHover += new System.EventHandler(this.btnPrivRemoveAll_MouseHover);
			// 
			// btnPrivRemove
			// 
			appearance16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance16.ForeColor = System.Drawing.Color.Black;
			this.btnPrivRemove.Appearance = appearance16;
			this.btnPrivRemove.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrivRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnPrivRemove.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance17.BackColor = System.Drawing.Color.White;
			appearance17.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnPrivRemove.HotTrackAppearance = appearance17;
			this.btnPrivRemove.HotTracking = true;
			this.btnPrivRemove.Location = new System.Drawing.Point(240, 88);
			this.btnPrivRemove.Name = "btnPrivRemove";
			appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance18.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnPrivRemove.PressedAppearance = appearance18;
			this.btnPrivRemove.ShowOutline = false;
			this.btnPrivRemove.Size = new System.Drawing.Size(32, 20);
			this.btnPrivRemove.TabIndex = 143;
			this.btnPrivRemove.Text = "<";
			this.btnPrivRemove.Click += new System.EventHandler(this.btnPrivRemove_Click);
			this.btnPrivRemove.MouseHover += new System.EventHandler(this.btnPrivRemove_MouseHover);
			// 
			// btnPrivAddAll
			// 
			appearance19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance19.ForeColor = System.Drawing.Color.Black;
			this.btnPrivAddAll.Appearance = appearance19;
			this.btnPrivAddAll.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrivAddAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnPrivAddAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance20.BackColor = System.Drawing.Color.White;
			appearance20.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnPrivAddAll.HotTrackAppearance = appearance20;
			this.btnPrivAddAll.HotTracking = true;
			this.btnPrivAddAll.Location = new System.Drawing.Point(240, 64);
			this.btnPrivAddAll.Name = "btnPrivAddAll";
			appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance21.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnPrivAddAll.PressedAppearance = appearance21;
			this.btnPrivAddAll.ShowOutline = false;
			this.btnPrivAddAll.Size = new System.Drawing.Size(32, 20);
			this.btnPrivAddAll.TabIndex = 142;
			this.btnPrivAddAll.Text = ">>";
			this.btnPrivAddAll.Click += new System.EventHandler(this.btnPrivAddAll_Click);
			this.btnPrivAddAll.MouseHover += new System.EventHandler(this.btnPrivAddAll_MouseHover);
			// 
			// btnPrivAdd
			// 
			appearance22.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance22.ForeColor = System.Drawing.Color.Black;
			this.btnPrivAdd.Appearance = appearance22;
			this.btnPrivAdd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrivAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnPrivAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance23.BackColor = System.Drawing.Color.White;
			appearance23.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnPrivAdd.HotTrackAppearance = appearance23;
			this.btnPrivAdd.HotTracking = true;
			this.btnPrivAdd.Location = new System.Drawing.Point(240, 40);
			this.btnPrivAdd.Name = "btnPrivAdd";
			appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance24.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnPrivAdd.PressedAppearance = appearance24;
			this.btnPrivAdd.ShowOutline = false;
			this.btnPrivAdd.Size = new System.Drawing.Size(32, 20);
			this.btnPrivAdd.TabIndex = 141;
			this.btnPrivAdd.Text = ">";
			this.btnPrivAdd.Click += new System.EventHandler(this.btnPrivAdd_Click);
			this.btnPrivAdd.MouseHover += new System.EventHandler(this.btnPrivAdd_MouseHover);
			// 
			// lstPrivilegesAllowed
			// 
			this.lstPrivilegesAllowed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lstPrivilegesAllowed.BackColor = System.Drawing.Color.White;
			this.lstPrivilegesAllowed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstPrivilegesAllowed.ItemHeight = 14;
			this.lstPrivilegesAllowed.Location = new System.Drawing.Point(304, 40);
			this.lstPrivilegesAllowed.Name = "lstPrivilegesAllowed";
			this.lstPrivilegesAllowed.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstPrivilegesAllowed.Size = new System.Drawing.Size(197, 102);
			this.lstPrivilegesAllowed.Sorted = true;
			this.lstPrivilegesAllowed.TabIndex = 9;
			this.lstPrivilegesAllowed.DoubleClick += new System.EventHandler(this.lstPrivilegesAllowed_DoubleClick);
			this.lstPrivilegesAllowed.SelectedIndexChanged += new System.EventHandler(this.lstPrivilegesAllowed_SelectedIndexChanged);
			// 
			// lstPrivilegesRevoked
			// 
			this.lstPrivilegesRevoked.BackColor = System.Drawing.Color.White;
			this.lstPrivilegesRevoked.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstPrivilegesRevoked.ItemHeight = 14;
			this.lstPrivilegesRevoked.Location = new System.Drawing.Point(11, 40);
			this.lstPrivilegesRevoked.Name = "lstPrivilegesRevoked";
			this.lstPrivilegesRevoked.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstPrivilegesRevoked.Size = new System.Drawing.Size(197, 102);
			this.lstPrivilegesRevoked.Sorted = true;
			this.lstPrivilegesRevoked.TabIndex = 7;
			this.lstPrivilegesRevoked.DoubleClick += new System.EventHandler(this.lstPrivilegesRevoked_DoubleClick);
			this.lstPrivilegesRevoked.SelectedIndexChanged += new System.EventHandler(this.lstPrivilegesRevoked_SelectedIndexChanged);
			// 
			// lblPrivilegesAllowed
			// 
			this.lblPrivilegesAllowed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPrivilegesAllowed.BackColor = System.Drawing.Color.Transparent;
			this.lblPrivilegesAllowed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrivilegesAllowed.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblPrivilegesAllowed.Location = new System.Drawing.Point(304, 16);
			this.lblPrivilegesAllowed.Name = "lblPrivilegesAllowed";
			this.lblPrivilegesAllowed.Size = new System.Drawing.Size(197, 15);
			this.lblPrivilegesAllowed.TabIndex = 94;
			this.lblPrivilegesAllowed.Text = "Priv Allowed for Grp";
			this.lblPrivilegesAllowed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPrivilegesRevoked
			// 
			this.lblPrivilegesRevoked.BackColor = System.Drawing.Color.Transparent;
			this.lblPrivilegesRevoked.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrivilegesRevoked.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblPrivilegesRevoked.Location = new System.Drawing.Point(11, 16);
			this.lblPrivilegesRevoked.Name = "lblPrivilegesRevoked";
			this.lblPrivilegesRevoked.Size = new System.Drawing.Size(197, 15);
			this.lblPrivilegesRevoked.TabIndex = 93;
			this.lblPrivilegesRevoked.Text = "Priv Revoked from grp";
			this.lblPrivilegesRevoked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpGroupDetails
			// 
			this.grpGroupDetails.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.grpGroupDetails.Controls.Add(this.lnkGroupPriorities);
			this.grpGroupDetails.Controls.Add(this.btnDelete);
			this.grpGroupDetails.Controls.Add(this.btnEdit);
			this.grpGroupDetails.Controls.Add(this.btnAdd);
			this.grpGroupDetails.Controls.Add(this.txtGroup);
			this.grpGroupDetails.Controls.Add(this.lblGroupDescription);
			this.grpGroupDetails.Controls.Add(this.cboGroup);
			this.grpGroupDetails.Controls.Add(this.lblGroupName);
			this.grpGroupDetails.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpGroupDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpGroupDetails.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpGroupDetails.Location = new System.Drawing.Point(0, 0);
			this.grpGroupDetails.Name = "grpGroupDetails";
			this.grpGroupDetails.Size = new System.Drawing.Size(508, 88);
			this.grpGroupDetails.TabIndex = 1;
			this.grpGroupDetails.TabStop = false;
			// 
			// lnkGroupPriorities
			// 
			this.lnkGroupPriorities.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.lnkGroupPriorities.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkGroupPriorities.Location = new System.Drawing.Point(400, 16);
			this.lnkGroupPriorities.Name = "lnkGroupPriorities";
			this.lnkGroupPriorities.Size = new System.Drawing.Size(96, 16);
			this.lnkGroupPriorities.TabIndex = 7;
			this.lnkGroupPriorities.TabStop = true;
			this.lnkGroupPriorities.Text = "Group Priorities";
			this.lnkGroupPriorities.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkGroupPriorities.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkGroupPriorities_LinkClicked);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance25.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance25.ForeColor = System.Drawing.Color.Black;
			this.btnDelete.Appearance = appearance25;
			this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance26.BackColor = System.Drawing.Color.White;
			appearance26.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDelete.HotTrackAppearance = appearance26;
			this.btnDelete.HotTracking = true;
			this.btnDelete.Location = new System.Drawing.Point(424, 64);
			this.btnDelete.Name = "btnDelete";
			appearance27.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance27.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDelete.PressedAppearance = appearance27;
			this.btnDelete.ShowOutline = false;
			this.btnDelete.Size = new System.Drawing.Size(75, 20);
			this.btnDelete.TabIndex = 5;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance28.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance28.ForeColor = System.Drawing.Color.Black;
			this.btnEdit.Appearance = appearance28;
			this.btnEdit.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnEdit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance29.BackColor = System.Drawing.Color.White;
			appearance29.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnEdit.HotTrackAppearance = appearance29;
			this.btnEdit.HotTracking = true;
			this.btnEdit.Location = new System.Drawing.Point(344, 64);
			this.btnEdit.Name = "btnEdit";
			appearance30.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance30.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnEdit.PressedAppearance = appearance30;
			this.btnEdit.ShowOutline = false;
			this.btnEdit.Size = new System.Drawing.Size(75, 20);
			this.btnEdit.TabIndex = 4;
			this.btnEdit.Text = "Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance31.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance31.ForeColor = System.Drawing.Color.Black;
			this.btnAdd.Appearance = appearance31;
			this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance32.BackColor = System.Drawing.Color.White;
			appearance32.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.HotTrackAppearance = appearance32;
			this.btnAdd.HotTracking = true;
			this.btnAdd.Location = new System.Drawing.Point(264, 64);
			this.btnAdd.Name = "btnAdd";
			appearance33.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance33.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.PressedAppearance = appearance33;
			this.btnAdd.ShowOutline = false;
			this.btnAdd.Size = new System.Drawing.Size(75, 20);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// txtGroup
			// 
			this.txtGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtGroup.BackColor = System.Drawing.Color.Gainsboro;
			this.txtGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtGroup.Location = new System.Drawing.Point(120, 40);
			this.txtGroup.MaxLength = 255;
			this.txtGroup.Name = "txtGroup";
			this.txtGroup.ReadOnly = true;
			this.txtGroup.Size = new System.Drawing.Size(384, 20);
			this.txtGroup.TabIndex = 2;
			this.txtGroup.Text = "";
			// 
			// lblGroupDescription
			// 
			this.lblGroupDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblGroupDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGroupDescription.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblGroupDescription.Location = new System.Drawing.Point(0, 40);
			this.lblGroupDescription.Name = "lblGroupDescription";
			this.lblGroupDescription.Size = new System.Drawing.Size(112, 16);
			this.lblGroupDescription.TabIndex = 6;
			this.lblGroupDescription.Text = "Group Description:";
			this.lblGroupDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboGroup
			// 
			this.cboGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cboGroup.BackColor = System.Drawing.Color.White;
			this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboGroup.Location = new System.Drawing.Point(120, 16);
			this.cboGroup.Name = "cboGroup";
			this.cboGroup.Size = new System.Drawing.Size(256, 22);
			this.cboGroup.TabIndex = 1;
			this.cboGroup.MouseHover += new System.EventHandler(this.cboGroup_MouseHover);
			this.cboGroup.SelectedIndexChanged += new System.EventHandler(this.cboGroup_SelectedIndexChanged);
			// 
			// lblGroupName
			// 
			this.lblGroupName.BackColor = System.Drawing.Color.Transparent;
			this.lblGroupName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGroupName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblGroupName.Location = new System.Drawing.Point(1, 19);
			this.lblGroupName.Name = "lblGroupName";
			this.lblGroupName.Size = new System.Drawing.Size(111, 16);
			this.lblGroupName.TabIndex = 0;
			this.lblGroupName.Text = "ID:";
			this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabPrivileges
			// 
			this.tabPrivileges.Controls.Add(this.pnlPrivListBoxes);
			this.tabPrivileges.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPrivileges.Name = "tabPrivileges";
			this.tabPrivileges.Size = new System.Drawing.Size(508, 401);
			// 
			// pnlPrivListBoxes
			// 
			this.pnlPrivListBoxes.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlPrivListBoxes.Controls.Add(this.grpPrivilegesDetails);
			this.pnlPrivListBoxes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPrivListBoxes.Location = new System.Drawing.Point(0, 0);
			this.pnlPrivListBoxes.Name = "pnlPrivListBoxes";
			this.pnlPrivListBoxes.Size = new System.Drawing.Size(508, 401);
			this.pnlPrivListBoxes.TabIndex = 48;
			// 
			// grpPrivilegesDetails
			// 
			this.grpPrivilegesDetails.Controls.Add(this.lblRevokedPrivGroups);
			this.grpPrivilegesDetails.Controls.Add(this.lblRevokedPrivUsers);
			this.grpPrivilegesDetails.Controls.Add(this.lstRevokedPrivUsers);
			this.grpPrivilegesDetails.Controls.Add(this.lstRevokedPrivGroups);
			this.grpPrivilegesDetails.Controls.Add(this.txtPrivilegeName);
			this.grpPrivilegesDetails.Controls.Add(this.cboPrivilege);
			this.grpPrivilegesDetails.Controls.Add(this.lblPrivilegeID);
			this.grpPrivilegesDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpPrivilegesDetails.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpPrivilegesDetails.Location = new System.Drawing.Point(8, 8);
			this.grpPrivilegesDetails.Name = "grpPrivilegesDetails";
			this.grpPrivilegesDetails.Size = new System.Drawing.Size(496, 384);
			this.grpPrivilegesDetails.TabIndex = 55;
			this.grpPrivilegesDetails.TabStop = false;
			this.grpPrivilegesDetails.Text = "Select a Priv";
			// 
			// lblRevokedPrivGroups
			// 
			this.lblRevokedPrivGroups.BackColor = System.Drawing.Color.Transparent;
			this.lblRevokedPrivGroups.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRevokedPrivGroups.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblRevokedPrivGroups.Location = new System.Drawing.Point(256, 88);
			this.lblRevokedPrivGroups.Name = "lblRevokedPrivGroups";
			this.lblRevokedPrivGroups.Size = new System.Drawing.Size(192, 16);
			this.lblRevokedPrivGroups.TabIndex = 61;
			this.lblRevokedPrivGroups.Text = "Grps with Rev. Priv";
			this.lblRevokedPrivGroups.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblRevokedPrivUsers
			// 
			this.lblRevokedPrivUsers.BackColor = System.Drawing.Color.Transparent;
			this.lblRevokedPrivUsers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRevokedPrivUsers.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblRevokedPrivUsers.Location = new System.Drawing.Point(16, 88);
			this.lblRevokedPrivUsers.Name = "lblRevokedPrivUsers";
			this.lblRevokedPrivUsers.Size = new System.Drawing.Size(200, 16);
			this.lblRevokedPrivUsers.TabIndex = 60;
			this.lblRevokedPrivUsers.Text = "Usrs with Rev. Priv";
			this.lblRevokedPrivUsers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lstRevokedPrivUsers
			// 
			this.lstRevokedPrivUsers.BackColor = System.Drawing.Color.White;
			this.lstRevokedPrivUsers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstRevokedPrivUsers.ItemHeight = 14;
			this.lstRevokedPrivUsers.Location = new System.Drawing.Point(16, 112);
			this.lstRevokedPrivUsers.Name = "lstRevokedPrivUsers";
			this.lstRevokedPrivUsers.Size = new System.Drawing.Size(216, 256);
			this.lstRevokedPrivUsers.TabIndex = 58;
			this.lstRevokedPrivUsers.MouseHover += new System.EventHandler(this.lstRevokedPrivUsers_MouseHover);
			// 
			// lstRevokedPrivGroups
			// 
			this.lstRevokedPrivGroups.BackColor = System.Drawing.Color.White;
			this.lstRevokedPrivGroups.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstRevokedPrivGroups.ItemHeight = 14;
			this.lstRevokedPrivGroups.Location = new System.Drawing.Point(256, 112);
			this.lstRevokedPrivGroups.Name = "lstRevokedPrivGroups";
			this.lstRevokedPrivGroups.Size = new System.Drawing.Size(216, 256);
			this.lstRevokedPrivGroups.TabIndex = 59;
			this.lstRevokedPrivGroups.MouseHover += new System.EventHandler(this.lstRevokedPrivGroups_MouseHover);
			// 
			// txtPrivilegeName
			// 
			this.txtPrivilegeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPrivilegeName.BackColor = System.Drawing.Color.Gainsboro;
			this.txtPrivilegeName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPrivilegeName.Location = new System.Drawing.Point(256, 48);
			this.txtPrivilegeName.Name = "txtPrivilegeName";
			this.txtPrivilegeName.ReadOnly = true;
			this.txtPrivilegeName.Size = new System.Drawing.Size(64, 20);
			this.txtPrivilegeName.TabIndex = 57;
			this.txtPrivilegeName.Text = "";
			this.txtPrivilegeName.Visible = false;
			// 
			// cboPrivilege
			// 
			this.cboPrivilege.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cboPrivilege.BackColor = System.Drawing.Color.White;
			this.cboPrivilege.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPrivilege.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboPrivilege.Location = new System.Drawing.Point(16, 48);
			this.cboPrivilege.Name = "cboPrivilege";
			this.cboPrivilege.Size = new System.Drawing.Size(216, 22);
			this.cboPrivilege.TabIndex = 56;
			this.cboPrivilege.SelectedIndexChanged += new System.EventHandler(this.cboPrivilege_SelectedIndexChanged);
			// 
			// lblPrivilegeID
			// 
			this.lblPrivilegeID.BackColor = System.Drawing.Color.Transparent;
			this.lblPrivilegeID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrivilegeID.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblPrivilegeID.Location = new System.Drawing.Point(16, 24);
			this.lblPrivilegeID.Name = "lblPrivilegeID";
			this.lblPrivilegeID.Size = new System.Drawing.Size(112, 16);
			this.lblPrivilegeID.TabIndex = 55;
			this.lblPrivilegeID.Text = "ID:";
			this.lblPrivilegeID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlGroupsAndPrivilages
			// 
			this.pnlGroupsAndPrivilages.Controls.Add(this.tabctrlGroupsAndPrivileges);
			this.pnlGroupsAndPrivilages.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlGroupsAndPrivilages.Location = new System.Drawing.Point(0, 0);
			this.pnlGroupsAndPrivilages.Name = "pnlGroupsAndPrivilages";
			this.pnlGroupsAndPrivilages.Size = new System.Drawing.Size(512, 424);
			this.pnlGroupsAndPrivilages.TabIndex = 1;
			// 
			// tabctrlGroupsAndPrivileges
			// 
			appearance34.BackColor = System.Drawing.Color.RoyalBlue;
			appearance34.BackColor2 = System.Drawing.Color.White;
			appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.tabctrlGroupsAndPrivileges.ActiveTabAppearance = appearance34;
			appearance35.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance35.BackColor2 = System.Drawing.Color.White;
			appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance35.ForeColor = System.Drawing.Color.Black;
			this.tabctrlGroupsAndPrivileges.Appearance = appearance35;
			appearance36.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.tabctrlGroupsAndPrivileges.ClientAreaAppearance = appearance36;
			this.tabctrlGroupsAndPrivileges.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabctrlGroupsAndPrivileges.Controls.Add(this.tabGroups);
			this.tabctrlGroupsAndPrivileges.Controls.Add(this.tabPrivileges);
			this.tabctrlGroupsAndPrivileges.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabctrlGroupsAndPrivileges.Location = new System.Drawing.Point(0, 0);
			this.tabctrlGroupsAndPrivileges.Name = "tabctrlGroupsAndPrivileges";
			this.tabctrlGroupsAndPrivileges.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabctrlGroupsAndPrivileges.Size = new System.Drawing.Size(512, 424);
			this.tabctrlGroupsAndPrivileges.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.FlatTopSharpFront;
			this.tabctrlGroupsAndPrivileges.TabIndex = 2;
			ultraTab1.Key = "Groups";
			ultraTab1.TabPage = this.tabGroups;
			ultraTab1.Text = "G";
			ultraTab2.Key = "Privileges";
			ultraTab2.TabPage = this.tabPrivileges;
			ultraTab2.Text = "P";
			this.tabctrlGroupsAndPrivileges.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																												  ultraTab1,
																												  ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(508, 401);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOK);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 429);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(512, 40);
			this.pnlButtons.TabIndex = 18;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance37.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance37.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance37;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance38.BackColor = System.Drawing.Color.White;
			appearance38.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance38;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(433, 8);
			this.btnCancel.Name = "btnCancel";
			appearance39.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance39.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance39;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 21;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance40.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance40.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance40;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance41.BackColor = System.Drawing.Color.White;
			appearance41.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance41;
			this.btnOK.HotTracking = true;
			this.btnOK.Location = new System.Drawing.Point(352, 8);
			this.btnOK.Name = "btnOK";
			appearance42.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance42.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance42.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance42;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 20;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// GroupsAndPrivileges
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(512, 469);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlGroupsAndPrivilages);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(518, 494);
			this.Name = "GroupsAndPrivileges";
			this.Text = "Grps And Privs";
			this.Load += new System.EventHandler(this.GroupsAndPrivileges_Load);
			this.Closed += new System.EventHandler(this.GroupsAndPrivileges_Closed);
			this.Activated += new System.EventHandler(this.GroupsAndPrivileges_Activated);
			this.tabGroups.ResumeLayout(false);
			this.grpUsersList.ResumeLayout(false);
			this.grpPrivilegesList.ResumeLayout(false);
			this.grpGroupDetails.ResumeLayout(false);
			this.tabPrivileges.ResumeLayout(false);
			this.pnlPrivListBoxes.ResumeLayout(false);
			this.grpPrivilegesDetails.ResumeLayout(false);
			this.pnlGroupsAndPrivilages.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlGroupsAndPrivileges)).EndInit();
			this.tabctrlGroupsAndPrivileges.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Override inherited methods
		/// <summary>
		/// CancelForm - Required to close the form
		/// </summary>
		public override void CancelForm()
		{
			// Only defers to the base form.
			base.CancelForm ();
		}

		/// <summary>
		/// SaveForm - To save the group and its allocated privileges
		/// </summary>

		public override void SaveForm()
		{
			// Both a group and a privilege must be selected, meaning a value above 0. Otherwise a
			// message key is shown and nothing is saved.
			try
			{
				if (System.Convert.ToInt32(this.cboGroup.SelectedValue) > 0)
				{
					if (System.Convert.ToInt32(this.cboPrivilege.SelectedValue) > 0)
					{
						// base.SaveForm runs before the write, even if SaveGroupandPrivileges then
						// fails.
						base.SaveForm();
						if (this.SaveGroupandPrivileges ())
						{
                            // After a successful save, the in-memory privilege data for the
                            // logged-in user is rebuilt. The MDI parent then rechecks its
                            // privileges before this form closes.
                            CommonUtils.CreateSecurityPrivInMemoryXML(Login.gintUserID);
                            ((HelpDeskMain)this.MdiParent).PerformSecurityPrivChecks();
							// The form closes only after a successful save. On failure it stays
							// open with its lists unchanged.
							this.CancelForm ();
						}
					}
					else
					{
						base.KSMessageBox("MSG_REQUIREDPRIVILEGES",this.Text);
					}
				}
				else
				{
					base.KSMessageBox("MSG_REQUIREDGROUP",this.Text);
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}
		#endregion

		#region Form Event Handlers

		/// <summary>
		/// Runs once when the form loads. It sets the captions and hooks the combo change handlers.
		/// Lists are filled in the Activated handler, not here.
		/// </summary>
		private void GroupsAndPrivileges_Load(object sender, System.EventArgs e)
		{
			
			try
			{
				//Load the text from resource files
				LoadTextFromResourceFiles();
				TrackFormChanges ();
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// Refreshes all four Groups-tab lists for the group now in cboGroup. The order matters.
		/// The allowed list must be full before PopulatePrivRevoked moves items out of it. The
		/// not-in-group list must be full before PopulateUserInGroup moves items out of it.
		/// </summary>
		private void PopulateGroupsDetail()
		{
			PopulatePrivAllowGroup();
			PopulatePrivRevoked();
			PopulateUserNotInGroup();
			PopulateUserInGroup();
		}

		/// <summary>
		/// Refreshes the Privileges tab for the privilege now selected in cboPrivilege.
		/// </summary>
		private void PopulatePriviligesDetails()
		{
			PopulateRevokedPrivGroup();
			PopulateRevokedPrivUser();
		}
		#endregion

		#region Gets the data from the server and populates the controls

		private void PopulateRevokedPrivUser()
		{
			try 
			{
				Garrario.HelpDeskBus.Security.GroupsAndPrivileges objGroupsandPrivileges1 = null;
				DataTable dtUser = new DataTable();
				// Convert.ToInt32 of a null SelectedValue gives 0, so with no privilege selected
				// the query runs for ID 0.
				objGroupsandPrivileges1 = new Garrario.HelpDeskBus.Security.GroupsAndPrivileges();
				// A new business object is made for each call. The result holds users whose access
				// to the selected privilege is revoked.
				dtUser = objGroupsandPrivileges1.GetRevokedPrivilegesUsers(Convert.ToInt32(cboPrivilege.SelectedValue));
				
				// With no rows, the DataSource is detached before Items.Clear, because a bound
				// ListBox does not allow its Items to be changed directly.
				if (dtUser.Rows.Count > 0)
				{
					this.lstRevokedPrivUsers.DisplayMember ="US_FULL_NAME";
					this.lstRevokedPrivUsers.ValueMember="US_USER_ID";
					this.lstRevokedPrivUsers.DataSource =dtUser;
				}
				else
				{
					this.lstRevokedPrivUsers.DataSource =null;
					this.lstRevokedPrivUsers.Items.Clear() ;
				}


			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// PopulateRevokedPrivGroup
		/// </summary>
		private void PopulateRevokedPrivGroup()
		{
			try 
			{
				Garrario.HelpDeskBus.Security.GroupsAndPrivileges objGroupsandPrivileges1 = null;
				DataTable dtGroup = new DataTable();
				objGroupsandPrivileges1 = new Garrario.HelpDeskBus.Security.GroupsAndPrivileges();
				// The result holds groups that have the selected privilege revoked. An empty
				// result clears the list in the same way as the users list.
				dtGroup = objGroupsandPrivileges1.GetRevokedPrivilegesGroup(Convert.ToInt32(cboPrivilege.SelectedValue));
				
				if (dtGroup.Rows.Count > 0)
				{
					this.lstRevokedPrivGroups.DisplayMember ="SG_GROUP_NAME";
					this.lstRevokedPrivGroups.ValueMember="SG_GROUP_ID";
					this.lstRevokedPrivGroups.DataSource =dtGroup;
				}
				else
				{
					this.lstRevokedPrivGroups.DataSource =null;
					this.lstRevokedPrivGroups.Items.Clear() ;
				}


			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// Loads the group list into cboGroup. Tables[0] of the returned set holds groups and
		/// Tables[1] holds privileges; PopulatePrivileges and PopulatePrivAllowGroup read Tables[1]
		/// from this same set.
		/// </summary>
		private void PopulateGroup ()
		{
			try
			{
				// Replaces the whole set, so every later read of Tables[1] sees this fresh load.
				this.dsGroupandPriv = objGroupsandPrivileges.GetGroups ();
				DataTable dtGroups = this.dsGroupandPriv.Tables[0];

				// Unlike PopulateGroups, this method only disables Edit and Delete when there are
				// no groups. It never turns them back on when rows exist.
				if (dtGroups.Rows.Count> 0)
				{
					this.cboGroup.DisplayMember = "SG_GROUP_NAME";
					this.cboGroup.ValueMember = "SG_GROUP_ID";
					this.cboGroup.DataSource = dtGroups;
				}

				if (dtGroups.Rows.Count>0)
				{
					// The description is read by the combo's SelectedIndex. This relies on the
					// table row order matching the combo item order, which holds while the combo
					// is bound directly to this table.
					this.txtGroup.Text = dtGroups.Rows[this.cboGroup.SelectedIndex]["SG_GROUP_DESC"].ToString();
				}
				else
				{
					// With no groups, Edit and Delete are disabled because they need a selected
					// group ID.
					this.btnDelete.Enabled=false;
					this.btnEdit.Enabled=false;
					this.txtGroup.Text = "";
				}
				
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// PopulatePrivAllowGroup
		/// </summary>
		private void PopulatePrivAllowGroup ()
		{
			try
			{
				// Both the hashtable and the list are cleared. They must stay in step, because
				// later moves look up items by display text in the hashtable.
				htPrivileges.Clear();
				this.lstPrivilegesAllowed.Items.Clear ();
				if (dsGroupandPriv.Tables[0] != null)
				{
					Garrario.HelpDeskBus.Security.GroupsAndPrivileges objGroupsandPrivileges1 = new Garrario.HelpDeskBus.Security.GroupsAndPrivileges ();
					DataTable dtPriv = this.dsGroupandPriv.Tables[1];
					if (dtPriv.Rows.Count>0)
					{
						for(int i = 0 ; i<= dtPriv.Rows.Count -1  ; i++)
						{
							// The key is the privilege ID and the value is the display name. A
							// duplicate SP_PRIV_ID throws on Add and lands in the catch, which
							// leaves a partly filled list.
							htPrivileges.Add(dtPriv.Rows[i]["SP_PRIV_ID"],dtPriv.Rows[i]["SP_PRIV_NAME"]);
						}

						IDictionaryEnumerator  IDPrivileges = htPrivileges.GetEnumerator () ;

						while (IDPrivileges.MoveNext ())
						{
							// The list shows hashtable values in hashtable order, but
							// lstPrivilegesAllowed has Sorted set, so it shows them
							// alphabetically.
							this.lstPrivilegesAllowed.Items.Add(IDPrivileges.Value);
						}
					}
				}
				
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// PopulatePrivRevoked
		/// </summary>
		private void PopulatePrivRevoked ()
		{
			try
			{
				htRevokedPrivileges.Clear();
				this.lstPrivilegesRevoked.Items.Clear() ;
				Garrario.HelpDeskBus.Security.GroupsAndPrivileges objGroupsandPrivileges1 = new Garrario.HelpDeskBus.Security.GroupsAndPrivileges();
                // "A" and the group ID are passed to the business layer. The rows returned are
                // treated as the privileges revoked from this group.
                DataTable dtRevoked = objGroupsandPrivileges1.GetPrivileges("A", Convert.ToInt32(this.cboGroup.SelectedValue));

				if (dtRevoked.Rows.Count>0)
				{

					for(int i = 0 ; i<= dtRevoked.Rows.Count -1  ; i++)
					{
						htRevokedPrivileges.Add(dtRevoked.Rows[i]["SP_PRIV_ID"],dtRevoked.Rows[i]["SP_PRIV_NAME"]);
					}

					// Worked example: the allowed list shows A, B and C, and the revoked query
					// returns B. B leaves lstPrivilegesAllowed and htPrivileges and is added to
					// lstPrivilegesRevoked, while staying in htRevokedPrivileges.
					IDictionaryEnumerator  IDRevokedPrivileges= htRevokedPrivileges.GetEnumerator () ;

					while (IDRevokedPrivileges.MoveNext ())
					{
						// A match is found by comparing display text, not ID. If two privileges
						// share a name, both can match.
						for (int x = 0; x <= this.lstPrivilegesAllowed.Items.Count -1 ; x ++)
						{
							if (this.lstPrivilegesAllowed.Items[x].ToString()== IDRevokedPrivileges.Value.ToString())
							{
								this.lstPrivilegesAllowed.Items.Remove(IDRevokedPrivileges.Value);
								this.lstPrivilegesRevoked.Items.Add(IDRevokedPrivileges.Value);
								// Moving the entry out of htPrivileges keeps each privilege in
								// exactly one of the two hashtables.
								htPrivileges.Remove(IDRevokedPrivileges.Key);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// PopulateUserNotInGroup
		/// </summary>
		private void PopulateUserNotInGroup ()
		{
			try
			{
				htUserNotInGroup.Clear();
				this.lstUsersNotInGroup.Items.Clear() ;
				Garrario.HelpDeskBus.Security.GroupsAndPrivileges objGroupsandPrivileges1 = new Garrario.HelpDeskBus.Security.GroupsAndPrivileges();
				// "All" is passed with the group ID. Every returned user starts in the
				// not-in-group list, and PopulateUserInGroup then moves the members across.
				DataTable dtUser = objGroupsandPrivileges1.GetUser("All",Convert.ToInt32(this.cboGroup.SelectedValue));

				if (dtUser.Rows.Count>0)
				{

					for(int i = 0 ; i<= dtUser.Rows.Count -1  ; i++)
					{
						// The key is the user ID and the value is the full name. ReturnUserGroup
						// later sends these keys to be saved.
						htUserNotInGroup.Add(dtUser.Rows[i]["US_USER_ID"],dtUser.Rows[i]["US_FULL_NAME"]);
					}

					IDictionaryEnumerator  IDUserNotInGroup = htUserNotInGroup.GetEnumerator () ;

					while (IDUserNotInGroup.MoveNext ())
					{
						// The list has Sorted set, so users show in name order rather than
						// hashtable order.
						this.lstUsersNotInGroup.Items.Add(IDUserNotInGroup.Value);
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// PopulateUserInGroup
		/// </summary>
		private void PopulateUserInGroup ()
		{
			try
			{
				htUserInGroup.Clear();
				this.lstUsersInGroup.Items.Clear() ;
				Garrario.HelpDeskBus.Security.GroupsAndPrivileges objGroupsandPrivileges1 = new Garrario.HelpDeskBus.Security.GroupsAndPrivileges();
				// "In" returns the members of the selected group. Each one is found in the
				// not-in-group list by its full name and moved across.
				DataTable dtUser = objGroupsandPrivileges1.GetUser("In",Convert.ToInt32(this.cboGroup.SelectedValue));

				if (dtUser.Rows.Count>0)
				{
					for(int i = 0 ; i<= dtUser.Rows.Count -1  ; i++)
					{
						htUserInGroup.Add(dtUser.Rows[i]["US_USER_ID"],dtUser.Rows[i]["US_FULL_NAME"]);
					}

					IDictionaryEnumerator  IDUserInGroup = htUserInGroup.GetEnumerator () ;

					while (IDUserInGroup.MoveNext ())
					{
						// Worked example: the not-in-group list holds Ann, Bob and Cy, and the
						// member query returns Bob. Bob moves to lstUsersInGroup and remains only
						// in htUserInGroup.
						for (int x = 0; x <= this.lstUsersNotInGroup.Items.Count -1 ; x ++)
						{
							if (this.lstUsersNotInGroup.Items[x].ToString()== IDUserInGroup.Value.ToString())
							{
								this.lstUsersNotInGroup.Items.Remove(IDUserInGroup.Value);
								this.lstUsersInGroup.Items.Add(IDUserInGroup.Value);
								// This keeps each user in only one hashtable, so a save never
								// sends a user as both in and out of the group.
								htUserNotInGroup.Remove(IDUserInGroup.Key);
							}
						}
					}
				 }
			 }
			 catch (Exception ex)
			 {
				 ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			 }
		}
		#endregion

		#region Changes the Priv in the List Box

		/// <summary>
		/// MoveListBox
		/// </summary>
		/// <param name="AvailableListBox"></param>
		/// <param name="AvailedListBox"></param>
		/// <param name="htAvailable"></param>
		/// <param name="htAvailed"></param>
		private void MoveListBox(ListBox AvailableListBox, ListBox AvailedListBox, Hashtable htAvailable ,Hashtable htAvailed)
		{
			// Moves each selected entry of AvailableListBox into the other pair. For each selected
			// item it scans htAvailable for a value whose text equals SelectedItem, moves that key
			// and value to htAvailed, removes the item from the list and restarts the scan. The
			// target list is then rebuilt from htAvailed. Matching uses display text only. The
			// changed flag is set even when nothing is selected and nothing moves.
			try
			{
				// Setting this flag makes the next group change, Add or Edit ask whether to save
				// the previous group's changes.
				bHasPrivilegesChanged = true;
				int intItemCount =0;
				int intSelectCount =AvailableListBox.SelectedItems.Count;
				Hashtable hstemp =new Hashtable();
				if (AvailableListBox.SelectedItems.Count >=1)
				{
					IDictionaryEnumerator IDEnumerator = htAvailable.GetEnumerator() ;
					// Worked example: with B and D selected out of A, B, C and D, intSelectCount
					// is 2. The first pass finds B and moves it, and SelectedItem becomes D. The
					// second pass finds D, and intItemCount reaches 2.
					for (int x=0;x<= intSelectCount-1 ;x++)
					{
						while (IDEnumerator.MoveNext ())
						{
							// intItemCount caps the moves at the number of items selected when the
							// call began.
							if (intItemCount <intSelectCount)
							{
								if (AvailableListBox.SelectedItem.ToString()== IDEnumerator.Value.ToString())   
								{
									htAvailed.Add(IDEnumerator.Key,IDEnumerator.Value); 
									// Removing the item from the list changes SelectedItem to the
									// next selected entry, so the next pass of the outer loop
									// matches a different item.
									AvailableListBox.Items.Remove(IDEnumerator.Value);
									intItemCount++;
									htAvailable.Remove(IDEnumerator.Key);
									// hstemp refers to the same table as htAvailable, so this
									// tests htAvailable's remaining count.
									hstemp =htAvailable;
									if (hstemp.Count>=1)
									{
										// The enumerator is replaced because a Hashtable
										// enumerator becomes invalid once its table has been
										// changed. The search then restarts from the first entry.
										IDEnumerator = hstemp.GetEnumerator();
									}
									// Leaves the scan after one move. The outer loop then searches
									// again for the next selected item.
									break ;
								}
							}
							else
							{
								// Once the cap is reached, each remaining outer pass ends here at
								// once.
								break;
							}
						}
					}
				
					if (AvailedListBox.Items.Count >0)
					{
						// The target list is cleared and refilled from htAvailed, so it always
						// shows exactly what the hashtable holds.
						AvailedListBox.Items.Clear();
					}

					IDictionaryEnumerator ID = htAvailed.GetEnumerator() ;
					while (ID.MoveNext())
					{
						// All four target lists have Sorted set, so they show names alphabetically
						// whatever the hashtable order.
						AvailedListBox.Items.Add(ID.Value);    
					}
					// Marks the base form as changed.
					SetFormChangedFlag ();
				
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}
		#endregion

		#region Saves the data in the grid to the server
		
		/// <summary>
		/// PopulateGroups
		/// </summary>
		private void PopulateGroups ()
		{
			// Same load as PopulateGroup, but it binds even an empty table and sets Edit and
			// Delete both ways. It rethrows instead of logging, so DeleteData's catch reports any
			// failure.
			try
			{
				this.dsGroupandPriv = objGroupsandPrivileges.GetGroups ();
				DataTable dtGroups = this.dsGroupandPriv.Tables[0];


				this.cboGroup.DisplayMember = "SG_GROUP_NAME";
				this.cboGroup.ValueMember = "SG_GROUP_ID";
				this.cboGroup.DataSource = dtGroups;

				// With no groups, Edit and Delete are disabled, since both need a selected ID.
				if (dtGroups.Rows.Count==0)
				{
					this.btnDelete.Enabled=false;
					this.btnEdit.Enabled=false;
					this.txtGroup.Text = "";
				}
				else
				{
					this.btnDelete.Enabled=true;
					this.btnEdit.Enabled=true;
				}

			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// PopulatePrivileges
		/// </summary>
		private void PopulatePrivileges ()
		{
			try
			{
				// Reads Tables[1] of the set loaded by PopulateGroup, so it must run after that
				// method.
				DataTable dtPrivileges = this.dsGroupandPriv.Tables[1];
				if (dtPrivileges.Rows.Count >0)
				{
					// The rename applies to the table inside dsGroupandPriv itself.
					dtPrivileges.TableName = "dtPrivileges";

					this.cboPrivilege.ValueMember = "SP_PRIV_ID";
					this.cboPrivilege.DisplayMember = "SP_PRIV_NAME";
					this.cboPrivilege.DataSource = dtPrivileges;
				}

				if (dtPrivileges.Rows.Count>0)
				{
					// SP_INACTIVE text "0" shows Active. Any other value, including DBNull (which
					// prints as empty), shows InActive. The designer keeps this text box hidden.
					this.txtPrivilegeName.Text = dtPrivileges.Rows[this.cboPrivilege.SelectedIndex]["SP_INACTIVE"].ToString() =="0"?"Active":"InActive";
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// DeleteData
		/// </summary>
		/// <param name="drRow"></param>
		private void DeleteData(DataRow drRow)
		{
			try
			{
				// The delete goes through the Groups business object using the row built in
				// btnDelete_Click. On failure, a non-empty strErrorKey is shown as a message key.
				Garrario.HelpDeskBus.Security.Groups objGroups = new Garrario.HelpDeskBus.Security.Groups ();
				if (!objGroups.UpdateGroup(drRow,"Delete"))
				{
					if (objGroups.strErrorKey !="")
					{
						base.KSMessageBox(objGroups.strErrorKey.ToString(),this.Text);
					}
				}
				// Groups are reloaded whether or not the delete succeeded, so the combo always
				// reflects the server.
				PopulateGroups ();
			}
			catch (Exception ex)
			{
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "GroupsAndPrivileges", "DeleteData");
			}
		}
		/// <summary>
		/// SaveGroupandPrivileges
		/// </summary>
		/// <returns></returns>
		private bool SaveGroupandPrivileges ()
		{
			// Builds rows for the revoked privileges and the members of the group now in cboGroup,
			// and sends both with that group's ID in a single UpdateGroupandPriv call. The allowed
			// privileges and non-members are not sent.
			Garrario.HelpDeskBus.Security.GroupsAndPrivileges objGroupsandPrivileges = new Garrario.HelpDeskBus.Security.GroupsAndPrivileges();
			try
			{
				bool	bGroupandPriv;
				DataRow[] drGroupRevokePriv; 
				drGroupRevokePriv = ReturnRevokedGroup() ;
				DataRow[] drUserGroup;
				drUserGroup = ReturnUserGroup() ;
				// The group ID is read from the combo again here, so the rows and the call always
				// name the same group.
				bGroupandPriv = objGroupsandPrivileges.UpdateGroupandPriv(drGroupRevokePriv,drUserGroup,Convert.ToInt32(this.cboGroup.SelectedValue));

				if (!bGroupandPriv)
				{
					if (objGroupsandPrivileges.strErrorKey !="")
					{
						base.KSMessageBox(objGroupsandPrivileges.strErrorKey.ToString(),this.Text);
					}
					return false;
				}
				else
				{
					// gbIsSaveComplete is set only on success.
					gbIsSaveComplete=true;
					return true;
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
				return false;
			}

		}

		/// <summary>
		/// SaveDuringSelectionChange
		/// </summary>
		/// <returns></returns>
		private bool SaveDuringSelectionChange()
		{
			// Same save as SaveGroupandPrivileges, but under intPreviousSelectedValue. That is the
			// group the hashtables still describe while the combo already shows the new selection.
			// It uses the shared business object, does not set gbIsSaveComplete and has no catch
			// of its own. All three callers ignore its result.
			bool	bGroupandPriv;
			DataRow[] drGroupRevokePriv; 
			drGroupRevokePriv = ReturnRevokedGroup(intPreviousSelectedValue) ;
			DataRow[] drUserGroup;
			drUserGroup = ReturnUserGroup(intPreviousSelectedValue) ;
			bGroupandPriv = objGroupsandPrivileges.UpdateGroupandPriv(drGroupRevokePriv,drUserGroup,intPreviousSelectedValue);
			if (!bGroupandPriv && objGroupsandPrivileges.strErrorKey !="")
			{
				base.KSMessageBox(objGroupsandPrivileges.strErrorKey.ToString(),this.Text);
			}
			// Returns false on failure even when no message key was given.
			return bGroupandPriv;

		}


		
		/// <summary>
		/// ReturnUserGroup
		/// </summary>
		/// <returns></returns>
		private DataRow[] ReturnUserGroup ()
		{
			// Worked example: group 7 with members keyed 3 and 9 gives two rows, ("7","3") and
			// ("7","9"). Row order follows hashtable enumeration, not the list order.
			DataTable dtUserGroup = new DataTable();
			dtUserGroup.Columns.Add("SUG_GROUP_ID");
			dtUserGroup.Columns.Add("SUG_USER_ID");
			// The array is sized from the list count but filled from htUserInGroup. MoveListBox
			// keeps the two the same size.
			DataRow[] drUserGroup= new DataRow[this.lstUsersInGroup.Items.Count] ;
			IDictionaryEnumerator  IDGroupRevokedPriv = htUserInGroup.GetEnumerator () ;
			int intIndex=0;
			while (IDGroupRevokedPriv.MoveNext ())
			{
				drUserGroup[intIndex]=	dtUserGroup.NewRow();
				// Columns are added untyped, so they are string columns and the group ID is stored
				// as its text form.
				drUserGroup[intIndex]["SUG_GROUP_ID"]= Convert.ToInt32(this.cboGroup.SelectedValue);
				// The key is the user ID stored when the lists were filled, not the displayed
				// name.
				drUserGroup[intIndex]["SUG_USER_ID"]= IDGroupRevokedPriv.Key;
				intIndex ++;
			}
			return drUserGroup;
		}

		/// <summary>
		/// ReturnUserGroup
		/// </summary>
		/// <returns></returns>
		private DataRow[] ReturnUserGroup (int intSelectedValue)
		{
			// Same rows, but under the group ID passed in, used when the combo already shows
			// another group.
			DataTable dtUserGroup = new DataTable();
			dtUserGroup.Columns.Add("SUG_GROUP_ID");
			dtUserGroup.Columns.Add("SUG_USER_ID");
			DataRow[] drUserGroup= new DataRow[this.lstUsersInGroup.Items.Count] ;
			IDictionaryEnumerator  IDGroupRevokedPriv = htUserInGroup.GetEnumerator () ;
			int intIndex=0;
			while (IDGroupRevokedPriv.MoveNext ())
			{
				drUserGroup[intIndex]=	dtUserGroup.NewRow();
				drUserGroup[intIndex]["SUG_GROUP_ID"]= intSelectedValue;
				drUserGroup[intIndex]["SUG_USER_ID"]= IDGroupRevokedPriv.Key;
				intIndex ++;
			}
			return drUserGroup;
		}
		/// <summary>
		/// ReturnRevokedGroup
		/// </summary>
		/// <returns></returns>
		private DataRow[] ReturnRevokedGroup ()
		{
			// One row per entry in htRevokedPrivileges, pairing the group ID with each revoked
			// privilege ID.
			DataTable dtRevokedPriv = new DataTable();
			dtRevokedPriv.Columns.Add("SGP_GROUP_ID");
			dtRevokedPriv.Columns.Add("SGP_PRIV_ID");
			// This overload sizes the array from the hashtable itself. The overload below sizes it
			// from the revoked list.
			DataRow[] drRevokedPriv= new DataRow[htRevokedPrivileges.Count] ;
			IDictionaryEnumerator  IDGroupRevokedPriv = htRevokedPrivileges.GetEnumerator () ;
			int intIndex=0;
			while (IDGroupRevokedPriv.MoveNext ())
			{
				drRevokedPriv[intIndex]=	dtRevokedPriv.NewRow();
				drRevokedPriv[intIndex]["SGP_GROUP_ID"]= Convert.ToInt32(this.cboGroup.SelectedValue);
				drRevokedPriv[intIndex]["SGP_PRIV_ID"]= IDGroupRevokedPriv.Key;
				intIndex ++;
			}
			return drRevokedPriv;
		}
		/// <summary>
		/// ReturnRevokedGroup
		/// </summary>
		/// <returns></returns>
		private DataRow[] ReturnRevokedGroup (int intSelectedValue)
		{
			DataTable dtRevokedPriv = new DataTable();
			dtRevokedPriv.Columns.Add("SGP_GROUP_ID");
			dtRevokedPriv.Columns.Add("SGP_PRIV_ID");
			DataRow[] drRevokedPriv= new DataRow[this.lstPrivilegesRevoked.Items.Count] ;
			IDictionaryEnumerator  IDGroupRevokedPriv = htRevokedPrivileges.GetEnumerator () ;
			int intIndex=0;
			while (IDGroupRevokedPriv.MoveNext ())
			{
				drRevokedPriv[intIndex]=	dtRevokedPriv.NewRow();
				drRevokedPriv[intIndex]["SGP_GROUP_ID"]= intSelectedValue;
				drRevokedPriv[intIndex]["SGP_PRIV_ID"]= IDGroupRevokedPriv.Key;
				intIndex ++;
			}
			return drRevokedPriv;
		}
        #endregion

		#region Infragistics Toolbar Implementation
		

		/// <summary>
		/// The Groups child form compares this with the GroupPrivListWindowID copied into it when
		/// it opened, to find this window on close. It must be set before any child form is opened.
		/// </summary>
		public int MDIGroupandPrivilegesWindowID 
		{
			get{ return intMDIGroupandPrivilegesWindowID;} 
			set {intMDIGroupandPrivilegesWindowID = value; }
		}
		#endregion

        #region Events for the Controls on the form
		/// <summary>
		/// Set by the Groups child after a successful save. The next Activated run selects that
		/// name in cboGroup.
		/// </summary>
		public string GroupName
		{
			set{ strGroupName = value;}
			get{return strGroupName;}
		}
		/// <summary>
		/// Order matters here. The prompt and save for the previous group run first, while the
		/// hashtables still hold its lists. Only after that is the new group loaded.
		/// intPreviousSelectedValue and strSelectedGroupName are then updated for the next change.
		/// </summary>
		private void cboGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (bHasPrivilegesChanged)
				{
					
					// The flag is cleared before the prompt, so answering No discards the pending
					// moves.
					bHasPrivilegesChanged = false;
						DialogResult dResult ;
						// At this point strSelectedGroupName still holds the previous group, so
						// the prompt names the group whose moves are pending.
						dResult = MessageBox.Show("Do you want to save changes made to group '"+strSelectedGroupName+"'?","",MessageBoxButtons.YesNo);
						if (dResult  ==  DialogResult.Yes)
						{
							// The result is ignored, and the new group loads either way.
							SaveDuringSelectionChange();
						}
				}
				
				
				if (dsGroupandPriv.Tables[0]!=null && dsGroupandPriv.Tables[0].Rows.Count >0)
				{
					this.txtGroup.Text = dsGroupandPriv.Tables[0].Rows[this.cboGroup.SelectedIndex]["SG_GROUP_DESC"].ToString();;
					PopulateGroupsDetail();
				}
				// Recorded after the new group's lists are loaded, so the next change can save
				// those lists under this group's own ID.
				intPreviousSelectedValue = int.Parse(this.cboGroup.SelectedValue.ToString());
				strSelectedGroupName = this.cboGroup.Text.ToString();
				//Below code added for invalidating the controls while loading the data in controls.

				this.btnPrivAdd.Enabled = false;
				this.btnPrivRemove.Enabled = false;
				this.btnUserAdd.Enabled = false;
				this.btnUserRemove.Enabled = false;
				//Below condition checks if values are present to disable or enable Add All and remove All Buttons

				if (this.lstPrivilegesRevoked.Items.Count>0)
				{
					this.btnPrivAddAll.Enabled = true;
				}
				else
				{
					this.btnPrivAddAll.Enabled = false;
				}

				if (this.lstPrivilegesAllowed.Items.Count>0)
				{
					this.btnPrivRemoveAll.Enabled = true;
				}
				else
				{
					this.btnPrivRemoveAll.Enabled = false;
				}

				if (this.lstUsersNotInGroup.Items.Count>0)
				{
					this.btnUserAddAll.Enabled = true;
				}
				else
				{
					this.btnUserAddAll.Enabled = false;
				}

				
				// For the Everyone group, Remove All for users stays off even when the group has
				// members.
				if (this.lstUsersInGroup.Items.Count>0)
				{
					if (this.cboGroup.Text !=this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
					{
						this.btnUserRemoveAll.Enabled = true;
					}
					else
					{
						this.btnUserRemoveAll.Enabled = false;
					}
				}
				else
				{
					this.btnUserRemoveAll.Enabled = false;
				}

				// The group whose name matches the GLOBAL_EVERYONE_GROUP label cannot be deleted,
				// and its lists cannot be edited. The check compares display text, so it depends
				// on that label matching the group name.
				if (this.cboGroup.Text ==this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
				{
					this.btnDelete.Enabled = false;
					this.btnPrivAdd.Enabled = false;
					this.btnPrivAddAll.Enabled = false;
					this.btnUserAdd.Enabled = false;
					this.btnUserAddAll.Enabled = false;
					this.btnPrivRemove.Enabled = false;
					this.btnPrivRemoveAll.Enabled = false;
					this.btnUserRemove.Enabled = false;
					this.btnUserRemoveAll.Enabled = false;
				}
				else
				{
					this.btnDelete.Enabled = true;
				}
			}
			catch (Exception ex )
			{
				throw ex ;
			}

		}
		/// <summary>
		/// Opens the Groups form as an MDI child to add a group. Pending moves are offered for
		/// saving first.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			try
		    	{
				DialogResult dResult;
				if (bHasPrivilegesChanged)
				{
					bHasPrivilegesChanged = false;
					dResult = MessageBox.Show("Do you want to save changes made to group '"+strSelectedGroupName+"'?","",MessageBoxButtons.YesNo);
					if (dResult  ==  DialogResult.Yes)
					{
						SaveDuringSelectionChange();
					}
				}
				// intSelGroup is recorded, but the Groups form opened below is given no GroupID.
				// It therefore opens in add mode with ID 0.
				if (this.cboGroup.Items.Count >0)
				{
					intSelGroup = Convert.ToInt32(this.cboGroup.SelectedValue);
				}	
			  	Groups objGroups = new Groups();
				// The child keys this same table on its first column in its own OnLoad.
				objGroups.Group = this.dsGroupandPriv.Tables[0];
				int i = this.dsGroupandPriv.Tables[0].Rows.Count;
				// The window ID is built by joining hour, minute, second and millisecond without
				// padding. For example, 9:05:07.042 gives "9"+"5"+"7"+"42" = 95742. The largest
				// possible value, 235959999, fits in an Int32.
				string strTime = System.Convert.ToString(System.DateTime.Now.Hour)+System.Convert.ToString(System.DateTime.Now.Minute) +System.Convert.ToString(System.DateTime.Now.Second) +System.Convert.ToString(System.DateTime.Now.Millisecond);
				objGroups.GroupWindowID = System.Convert.ToInt32(strTime);
				// The child keeps this window's ID so it can find this window again when it
				// closes.
				objGroups.GroupPrivListWindowID = intMDIGroupandPrivilegesWindowID;
				objGroups.MdiParent = this.MdiParent;
				// The current name is kept in strGroupName so that the Activated handler can
				// reselect it when this form regains focus.
				this.strGroupName = this.cboGroup.Text;

				// The form is shown non-modally, so this method returns straight after Show.
				objGroups.Show ();
			}
		    catch(Exception ex)
		    {
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
		    }
		}
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A null or zero SelectedValue converts to 0, which shows MSG_REQUIREDGROUP.
				if (Convert.ToInt32(this.cboGroup.SelectedValue) >0)
				{
					if (bHasPrivilegesChanged)
					{
						bHasPrivilegesChanged = false;
						DialogResult dResult ;
						dResult = MessageBox.Show("Do you want to save changes made to group '"+strSelectedGroupName+"'?","",MessageBoxButtons.YesNo);
						if (dResult  ==  DialogResult.Yes)
						{
							SaveDuringSelectionChange();
						}
					}		
					
					// The ID is read from the table row at SelectedIndex. A zero ID means there is
					// nothing to edit.
					intSelGroup = Convert.ToInt32(this.dsGroupandPriv.Tables[0].Rows[this.cboGroup.SelectedIndex]["SG_GROUP_ID"]);
					if (intSelGroup != 0)
					{
						Groups objGroups = new Groups();
						// GroupID comes from SelectedValue, while intSelGroup came from the table
						// row. The two agree as long as the combo is bound to this table in row
						// order.
						objGroups.GroupID = Convert.ToInt32(this.cboGroup.SelectedValue);
						objGroups.Group = this.dsGroupandPriv.Tables[0];
						string strTime = System.Convert.ToString(System.DateTime.Now.Hour)+System.Convert.ToString(System.DateTime.Now.Minute) +System.Convert.ToString(System.DateTime.Now.Second) +System.Convert.ToString(System.DateTime.Now.Millisecond);
						objGroups.GroupWindowID = System.Convert.ToInt32(strTime);
						objGroups.GroupPrivListWindowID = intMDIGroupandPrivilegesWindowID;
						objGroups.MdiParent=this.MdiParent;
						this.strGroupName = this.cboGroup.Text;


						objGroups.Show ();
					}

				}
				else
				{
					base.KSMessageBox("MSG_REQUIREDGROUP",this.Text);
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

        /// <summary>
        /// Deletes the selected group after confirmation. The Everyone group and a non-positive ID
        /// are refused, each with its own message.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
		{
			DataRow drOld ;
			System.Windows.Forms.DialogResult dr ;
			try
			{
                if (Convert.ToInt32(this.cboGroup.SelectedValue) > 0)
                {
                    if (this.cboGroup.Text != this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
                    {
                        intSelGroup = Convert.ToInt32(this.dsGroupandPriv.Tables[0].Rows[this.cboGroup.SelectedIndex]["SG_GROUP_ID"]);
                        if (intSelGroup != 0)
                        {
                            // Worked example: for a group named Sales the parameter is " 'Sales' "
                            // followed by the GLOBAL_QUESTIONMARK label text.
                            string lineParam = " '" + this.cboGroup.Text + "' " + this.GetDBLabelText("GLOBAL_QUESTIONMARK");

                            dr = base.KSMessageBox("MSG_GROUP_DELETE_CONFIRMATION", this.Text, lineParam, MessageBoxButtons.OKCancel, false);

                            if (dr == DialogResult.OK)
                            {
                                //Using Row.Delete causing Deleted Row  Information Cannot be accessed error when detail table on Group form has group key field.
                                drOld = this.dsGroupandPriv.Tables[0].NewRow();
                                // Only column 0, the ID, is filled, and the row is never added to
                                // the table.
                                drOld[0] = intSelGroup;
                                DeleteData(drOld);
                            }
                        }
                    }
                    else
                        base.KSMessageBox("MSG_DONTDELETEEVERYONEGROUP", this.Text);
                }
                else
                {
                    base.KSMessageBox("MSG_REQUIREDGROUP", this.Text);
                }
			}
			catch(Exception ex)
			{
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "GroupsAndPrivileges", "ErrorHandling_Load");
			}
		  }


		#region Privilege Controls Code

		
		/// <summary>
		/// Changing the privilege refreshes the status text and both revoked-privilege lists.
		/// SelectedIndex is assumed to line up with the Tables[1] row order.
		/// </summary>
		private void cboPrivilege_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (dsGroupandPriv.Tables[1].Rows.Count >0)
			{
				this.txtPrivilegeName.Text = dsGroupandPriv.Tables[1].Rows[this.cboPrivilege.SelectedIndex]["SP_INACTIVE"].ToString() =="0"?"Active":"InActive";;
				PopulatePriviligesDetails();
			}
		}
		#endregion

		#region OK button to swave the changes
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
			
				
				SaveForm();
		
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}

		}
		#endregion
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm ();
		}
		#endregion

		#region Group and Privileges List Box Move events

		#region Move Privileges events
		/// <summary>
		/// After moving, the Add All and Remove All buttons follow whether each list still has
		/// items.
		/// </summary>
		private void btnPrivAdd_Click(object sender, System.EventArgs e)
		{
			MoveListBox(this.lstPrivilegesRevoked,this.lstPrivilegesAllowed,this.htRevokedPrivileges,this.htPrivileges);
			// Add stays off until the revoked list's SelectedIndexChanged handler turns it on
			// again.
			this.btnPrivAdd.Enabled = false;
			if (this.lstPrivilegesRevoked.Items.Count>0)
			{
				this.btnPrivAddAll.Enabled = true;
			}
			else
			{
				this.btnPrivAddAll.Enabled = false;
			}

			if (this.lstPrivilegesAllowed.Items.Count>0)
			{
				this.btnPrivRemoveAll.Enabled = true;
			}
			else
			{
				this.btnPrivRemoveAll.Enabled = false;
			}
		
		}
		private void btnPrivRemove_Click(object sender, System.EventArgs e)
		{
			MoveListBox(this.lstPrivilegesAllowed,this.lstPrivilegesRevoked,this.htPrivileges,this.htRevokedPrivileges);
			this.btnPrivRemove.Enabled = false;
			if (this.lstPrivilegesRevoked.Items.Count>0)
			{
				this.btnPrivRemoveAll.Enabled = true;
			}
			else
			{
				this.btnPrivRemoveAll.Enabled = false;
			}

			if (this.lstPrivilegesAllowed.Items.Count>0)
			{
				this.btnPrivAddAll.Enabled = true;
			}
			else
			{
				this.btnPrivAddAll.Enabled = false;
			}
		}
		#endregion

		#region move users events
		private void btnUserAdd_Click(object sender, System.EventArgs e)
		{
			// Moves change only the lists and hashtables. Nothing reaches the server until OK or a
			// save prompt.
			MoveListBox(this.lstUsersNotInGroup,this.lstUsersInGroup,this.htUserNotInGroup,this.htUserInGroup);
			this.btnUserAdd.Enabled = false;
			if (this.lstUsersNotInGroup.Items.Count>0)
			{
				this.btnUserAddAll.Enabled = true;
			}
			else
			{
				this.btnUserAddAll.Enabled = false;
			}

			if (this.lstUsersInGroup.Items.Count>0)
			{
				this.btnUserRemoveAll.Enabled = true;
			}
			else
			{
				this.btnUserRemoveAll.Enabled = false;
			}
		}
		private void btnUserRemove_Click(object sender, System.EventArgs e)
		{
			// Users cannot be removed from the Everyone group, but the buttons below still
			// refresh.
			if (this.cboGroup.Text !=this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
			{
				MoveListBox(this.lstUsersInGroup,this.lstUsersNotInGroup,this.htUserInGroup,this.htUserNotInGroup);
			}
			this.btnUserRemove.Enabled = false;
			this.btnPrivRemove.Enabled = false;
			if (this.lstUsersInGroup.Items.Count>0)
			{
				this.btnUserRemoveAll.Enabled = true;
			}
			else
			{
				this.btnUserRemoveAll.Enabled = false;
			}

			if (this.lstUsersNotInGroup.Items.Count>0)
			{
				this.btnUserAddAll.Enabled = true;
			}
			else
			{
				this.btnUserAddAll.Enabled = false;
			}
		}
		#endregion
        #endregion

        #region Load the control captions from translated resource file
        //Loads the control caption from translated resource file
	    private void LoadTextFromResourceFiles()
		{
			//Mainform
			this.btnOK.Text = this.GetDBLabelText("BTN_OK");
			this.btnCancel.Text = this.GetDBLabelText("BTN_CANCEL");
			this.btnAdd.Text = this.GetDBLabelText("BTN_ADD");
			this.btnEdit.Text = this.GetDBLabelText("BTN_EDIT");
			this.btnDelete.Text = this.GetDBLabelText("BTN_DELETE");
			this.lblGroupName.Text = this.GetDBLabelText("SG_GROUP_NAME");
			this.lblGroupDescription.Text = this.GetDBLabelText("LBL_GROUP_DESCRIPTION");
			this.lblPrivilegeID.Text = this.GetDBLabelText("SP_PRIV_NAME");
			
			// The list and panel captions use GetStaticLabelText, while the buttons and fields
			// above use the database labels.
			this.lblPrivilegesRevoked.Text =  this.GetStaticLabelText("GROUPPRIVILEGESREVOKED");
			this.lblPrivilegesAllowed.Text = this.GetStaticLabelText("GROUPPRIVILEGESALLOWED");
			this.lblUsersInGroup.Text =this.GetStaticLabelText("USERSINGROUP");
			this.lblUsersNotInGroup.Text = this.GetStaticLabelText("USERSNOTINGROUP");


			//Tab Pages
			
			this.Text = this.GetStaticLabelText("Caption");
			// Tabs are addressed by position, 0 for Groups and 1 for Privileges, in the order
			// AddRange added them.
			this.tabctrlGroupsAndPrivileges.Tabs[0].Text = this.GetStaticLabelText("GROUPSTAB");
			this.tabctrlGroupsAndPrivileges.Tabs[1].Text = this.GetStaticLabelText("PRIVILEGESTAB");

			//GroupBox
			
			this.grpGroupDetails.Text = GetStaticLabelText("SELECTGROUP");
			this.grpPrivilegesDetails.Text = GetStaticLabelText("SELECTPRIVILEGE");
			this.grpPrivilegesList.Text = GetStaticLabelText("PRIVILEGESPANEL");
			this.grpUsersList.Text = GetStaticLabelText("USERSPANEL");

			this.lblRevokedPrivGroups.Text = this.GetStaticLabelText("GROUPWITHREVOKEDPRIVILEGES");
			this.lblRevokedPrivUsers.Text = this.GetStaticLabelText("USERWITHREVOKEDPRIVILEGES");
		}
		#endregion

        #region Track controls for changes
        /// <summary>
        /// These are added on top of the handlers wired in InitializeComponent.
        /// </summary>
        private void TrackFormChanges ()
		{
			//Track changes for ComboBox
			this.cboGroup.SelectedIndexChanged +=new System.EventHandler (this.cboGroup_SelectedIndexChanged);
			this.cboPrivilege.SelectedIndexChanged +=new EventHandler(this.cboPrivilege_SelectedIndexChanged);
		}
		#endregion

		#region Closing form event

		private void GroupsAndPrivileges_Closed(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// The tooltip shows the full name of the current group.
		/// </summary>
		private void cboGroup_MouseHover(object sender, System.EventArgs e)
		{
			this.ttGroup.SetToolTip  (this.cboGroup ,this.cboGroup.Text );
		}

		private void btnPrivAdd_MouseHover(object sender, System.EventArgs e)
		{
			this.ttGroup.SetToolTip  (this.btnPrivAdd ,"Add Privilege");
		}

		private void btnPrivAddAll_MouseHover(object sender, System.EventArgs e)
		{
			this.ttGroup.SetToolTip  (this.btnPrivAddAll ,"Add All Privileges");		
		}

		private void btnPrivRemove_MouseHover(object sender, System.EventArgs e)
		{
			this.ttGroup.SetToolTip  (this.btnPrivRemove ,"Remove Privilege");
		}

		private void btnPrivRemoveAll_MouseHover(object sender, System.EventArgs e)
		{
			this.ttGroup.SetToolTip  (this.btnPrivRemoveAll ,"Remove All Privileges");
		}

		private void btnUserAdd_MouseHover(object sender, System.EventArgs e)
		{
			this.ttGroup.SetToolTip  (this.btnUserAdd ,"Add User");
		}

		private void btnUserRemove_MouseHover(object sender, System.EventArgs e)
		{
			this.ttGroup.SetToolTip  (this.btnUserRemove ,"Remove User");
		}

		private void btnUserAddAll_MouseHover(object sender, System.EventArgs e)
		{
			this.ttGroup.SetToolTip  (this.btnUserAddAll ,"Add All Users");
		}

		private void btnUserRemoveAll_MouseHover(object sender, System.EventArgs e)
		{
			this.ttGroup.SetToolTip  (this.btnUserRemoveAll ,"Remove All Users");
		}
		#endregion

		#region group and privileges Listbox dblclick events
		/// <summary>
		/// A double-click moves the selected items the same way as the single-move buttons, but
		/// leaves every move button's enabled state as it was. For the Everyone group it does
		/// nothing.
		/// </summary>
		private void lstPrivilegesAllowed_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.cboGroup.Text !=this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
			{
				MoveListBox (this.lstPrivilegesAllowed,this.lstPrivilegesRevoked,this.htPrivileges,this.htRevokedPrivileges);	
			}
		}

		private void lstPrivilegesRevoked_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.cboGroup.Text !=this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
			{
				MoveListBox (this.lstPrivilegesRevoked,this.lstPrivilegesAllowed,this.htRevokedPrivileges , this.htPrivileges);			
			}
		}

		private void lstUsersInGroup_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.cboGroup.Text !=this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
			{
				MoveListBox (this.lstUsersInGroup,this.lstUsersNotInGroup,this.htUserInGroup , this.htUserNotInGroup);			
			}
		}

		private void lstUsersNotInGroup_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.cboGroup.Text !=this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
			{
				MoveListBox (this.lstUsersNotInGroup,this.lstUsersInGroup,this.htUserNotInGroup,this.htUserInGroup);
			}
		}
		#endregion

		#region GroupsAndPrivileges_Activated
		/// <summary>
		/// Runs every time the form is activated, including on return from the Groups or
		/// GroupPriorities child forms. So every list is rebuilt from the server each time.
		/// </summary>
		private void GroupsAndPrivileges_Activated(object sender, System.EventArgs e)
		{
			//Get the Groups and Privileges list
			PopulateGroup();
			// Must follow PopulateGroup, which loads the Tables[1] bound here.
			PopulatePrivileges();
			// The lists are built for whichever group the combo shows after rebinding, which is
			// normally the first. A later reselect by name reloads them.
			PopulateGroupsDetail();
			PopulatePriviligesDetails();
			this.btnPrivAdd.Enabled = false;
			this.btnPrivRemove.Enabled = false;
			this.btnUserAdd.Enabled = false;
			this.btnUserRemove.Enabled = false;
			if (this.lstPrivilegesRevoked.Items.Count>0)
			{
				this.btnPrivAddAll.Enabled = true;
			}
			else
			{
				this.btnPrivAddAll.Enabled = false;
			}

			if (this.lstPrivilegesAllowed.Items.Count>0)
			{
				this.btnPrivRemoveAll.Enabled = true;
			}
			else
			{
				this.btnPrivRemoveAll.Enabled = false;
			}

			if (this.lstUsersNotInGroup.Items.Count>0)
			{
				this.btnUserAddAll.Enabled = true;
			}
			else
			{
				this.btnUserAddAll.Enabled = false;
			}

			
			if (this.lstUsersInGroup.Items.Count>0)
			{
				if (this.cboGroup.Text !=this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
				{
					this.btnUserRemoveAll.Enabled = true;
					this.btnPrivRemoveAll.Enabled = true;
				}
				else
				{
					this.btnUserRemoveAll.Enabled = false;
					this.btnPrivRemoveAll.Enabled = false;
				}
			}
			else
			{
				this.btnUserRemoveAll.Enabled = false;
			}
			if (this.cboGroup.Text ==this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
			{
				this.btnPrivAddAll.Enabled = false;
				this.btnPrivRemoveAll.Enabled = false;
				this.btnUserAddAll.Enabled = false;
				this.btnUserRemoveAll.Enabled = false;
			}
			// Reselects the group that was current when a child form opened, then clears the name
			// so later activations keep the user's choice.
			if (strGroupName !="")
			{
				// Setting Text on the drop-down list selects the item with that name. That raises
				// the combo's change handler, which reloads the lists for it.
				this.cboGroup.Text = strGroupName;
				strGroupName = "";
			}
		}
		#endregion

		#region Privilege details mouse hovering
		private void lstRevokedPrivUsers_MouseHover(object sender, System.EventArgs e)
		{
			// The tooltip shows column 1 of each selected row, joined with "','". If nothing is
			// selected, the tooltip is empty.
			string STemp ="";
			// The list keeps the default single-selection mode, so at most one name appears. When
			// the list is unbound because no rows came back, it is empty and the loop does not
			// run.
			for (int i=0;i<this.lstRevokedPrivUsers.SelectedItems.Count;i++)
			{
				if (this.lstRevokedPrivUsers.SelectedIndices[i].ToString() !="")
				{
					if (STemp=="")
					{
						// Items are DataRowView objects only while the list is bound. Row[1] is
						// the second column in the order the business layer returns.
						STemp = ((System.Data.DataRowView)this.lstRevokedPrivUsers.Items[Convert.ToInt32(this.lstRevokedPrivUsers.SelectedIndices[i])]).Row[1].ToString();
					}
					else
					{
						STemp = STemp+"','"+((System.Data.DataRowView)this.lstRevokedPrivUsers.Items[Convert.ToInt32(this.lstRevokedPrivUsers.SelectedIndices[i])]).Row[1].ToString();
					}
				}
			}

			this.ttGroup.SetToolTip  (this.lstRevokedPrivUsers ,STemp);

		}

		private void lstRevokedPrivGroups_MouseHover(object sender, System.EventArgs e)
		{
			string STemp ="";
			for (int i=0;i<this.lstRevokedPrivGroups.SelectedItems.Count;i++)
			{
				if (this.lstRevokedPrivGroups.SelectedIndices[i].ToString() !="")
				{
					if (STemp=="")
					{
						STemp = ((System.Data.DataRowView)this.lstRevokedPrivGroups.Items[Convert.ToInt32(this.lstRevokedPrivGroups.SelectedIndices[i])]).Row[1].ToString();
					}
					else
					{
						STemp = STemp+"','"+((System.Data.DataRowView)this.lstRevokedPrivGroups.Items[Convert.ToInt32(this.lstRevokedPrivGroups.SelectedIndices[i])]).Row[1].ToString();
					}
				}
			}
			this.ttGroup.SetToolTip  (this.lstRevokedPrivGroups ,STemp);

		}
		#endregion

		#region all buttons

		#region Privileges buttons
		/// <summary>
		/// Every item is selected first, because MoveListBox moves only selected items.
		/// </summary>
		private void btnPrivAddAll_Click(object sender, System.EventArgs e)
		{
			for (int i=0;i<this.lstPrivilegesRevoked.Items.Count;i ++)
			{
				this.lstPrivilegesRevoked.SetSelected(i,true);
			}
			MoveListBox(this.lstPrivilegesRevoked,this.lstPrivilegesAllowed,this.htRevokedPrivileges,this.htPrivileges);
			// Add All is turned off and Remove All on without checking the counts, unlike the
			// single-move handlers.
			this.btnPrivAddAll.Enabled = false;
			this.btnPrivRemoveAll.Enabled = true;
		}

		private void btnPrivRemoveAll_Click(object sender, System.EventArgs e)
		{
			for (int i=0;i<this.lstPrivilegesAllowed.Items.Count;i ++)
			{
				this.lstPrivilegesAllowed.SetSelected(i,true);
			}
			MoveListBox(this.lstPrivilegesAllowed,this.lstPrivilegesRevoked,this.htPrivileges,this.htRevokedPrivileges);
			this.btnPrivRemoveAll.Enabled = false;
			this.btnPrivAddAll.Enabled = true;
		}
		#endregion

		#region Users Buttons
		private void btnUserAddAll_Click(object sender, System.EventArgs e)
		{
			// Each item is selected first so MoveListBox moves all of them.
			for (int i=0;i<this.lstUsersNotInGroup.Items.Count;i ++)
			{
				this.lstUsersNotInGroup.SetSelected (i,true);
			}
			MoveListBox(this.lstUsersNotInGroup,this.lstUsersInGroup,this.htUserNotInGroup,this.htUserInGroup);
			this.btnUserAddAll.Enabled = false;
			this.btnUserRemoveAll.Enabled = true;
		}

		/// <summary>
		/// For the Everyone group nothing moves. The buttons below are still toggled.
		/// </summary>
		private void btnUserRemoveAll_Click(object sender, System.EventArgs e)
		{
			if (this.cboGroup.Text !=this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
			{
				for (int i=0;i<this.lstUsersInGroup.Items.Count;i ++)
				{
					this.lstUsersInGroup.SetSelected(i,true);
				}
				MoveListBox(this.lstUsersInGroup,this.lstUsersNotInGroup,this.htUserInGroup,this.htUserNotInGroup);
			}
			this.btnUserRemoveAll.Enabled = false;
			this.btnUserAddAll.Enabled = true;
		}
		#endregion

		#endregion

		#region List Boxes selected Index Changed

		/// <summary>
		/// Add is enabled only when an item is selected and the group is not Everyone.
		/// </summary>
		private void lstPrivilegesRevoked_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lstPrivilegesRevoked.SelectedIndex  >-1)
			{
				if (this.cboGroup.Text !=this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
				{
					this.btnPrivAdd.Enabled = true;
				}
				else
				{
					this.btnPrivAdd.Enabled = false;
				}
			}
			else
			{
				this.btnPrivAdd.Enabled = false;
			}
		}

		private void lstUsersNotInGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lstUsersNotInGroup.SelectedIndex  >-1)
			{
				if (this.cboGroup.Text !=this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
				{
					this.btnUserAdd.Enabled = true;
				}
				else
				{
					this.btnUserAdd.Enabled = false;
				}
			}
			else
			{
				this.btnUserAdd.Enabled = false;
			}
		}

		private void lstPrivilegesAllowed_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lstPrivilegesAllowed.SelectedIndex  >-1)
			{
				if (this.cboGroup.Text !=this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
				{
					this.btnPrivRemove.Enabled = true;
				}
				else
				{
					this.btnPrivRemove.Enabled = false;
				}
			}
			else
			{
				this.btnPrivRemove.Enabled = false;
			}
		}

		private void lstUsersInGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lstUsersInGroup.SelectedIndex  >-1)
			{
				if (this.cboGroup.Text !=this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
				{
					this.btnUserRemove.Enabled = true;
				}
				else
				{
					this.btnUserRemove.Enabled = false;
				}
			}
			else
			{
				this.btnUserRemove.Enabled = false;
			}
		}
		#endregion

		/// <summary>
		/// Opens GroupPriorities as an MDI child. It uses the same time-based window ID as
		/// btnAdd_Click and records the current group name for reselection.
		/// </summary>
		private void lnkGroupPriorities_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				GroupPriorities objGroupPriorities = new GroupPriorities ();
				string strTime = System.Convert.ToString(System.DateTime.Now.Hour)+System.Convert.ToString(System.DateTime.Now.Minute) +System.Convert.ToString(System.DateTime.Now.Second) +System.Convert.ToString(System.DateTime.Now.Millisecond);
				objGroupPriorities.GroupWindowID = System.Convert.ToInt32(strTime);
				objGroupPriorities.GroupPrivListWindowID = intMDIGroupandPrivilegesWindowID;
				// Recorded before Show so the Activated run on return reselects this group.
				// GroupPriorities itself never writes GroupName back.
				this.strGroupName = this.cboGroup.Text;
				objGroupPriorities.MdiParent=this.MdiParent;
				objGroupPriorities.Show ();

			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

	}
}
