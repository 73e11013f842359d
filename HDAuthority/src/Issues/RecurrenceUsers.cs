/*
 * The dialog reads active users and already-mapped recurrence users from the Issue business object
 * and shows them in two sorted multi-select list boxes. Users can be moved between the lists, and
 * OK writes the whole selected list back. On Load, InitializeValues fills both lists: available
 * users first, then selected users, removing each mapped user from the available list. Resource
 * texts then replace the designer captions, and FormEvents attaches the click, selection and
 * double-click handlers. Every move goes through MoveSelectedListItems or MoveAllListItems, which
 * call EnableButtons so the four arrow buttons follow the list contents and selection. Handler
 * errors are logged with a message box and swallowed; only the save path rethrows.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Common;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Dialog that keeps two sorted lists with no user in both: active users not yet chosen, and
	/// users whose login triggers recurring issue creation. Only the chosen list is saved.
	/// </summary>
	public class RecurrenceUsers : MdiChildTemplate
	{
        #region Declarations

        /// <summary>
        /// InitializeComponent creates these controls and places the two lists and the arrow-button
        /// panel inside the group box. Their click, selection and double-click handlers are
        /// attached later by FormEvents, not by the designer.
        /// </summary>
        private Garrario.HelpDesk.UIControls.KSButton btnCancel;
        /// <summary>
        /// The left list holds active users not yet mapped. LoadAvailableUsers fills it, and
        /// LoadSelectedUsers then prunes it.
        /// </summary>
        private Garrario.HelpDesk.UIControls.KSListBox lstAvailableUsers;
        /// <summary>
        /// The right list is the only state that is persisted: SaveRecurrenceUsers sends its full
        /// contents.
        /// </summary>
        private Garrario.HelpDesk.UIControls.KSListBox lstSelectedUsers;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpRecIssueUserMapping;
        private Garrario.HelpDesk.UIControls.KSButton btnRemoveAllUsers;
        private Garrario.HelpDesk.UIControls.KSButton btnRemoveUser;
        private Garrario.HelpDesk.UIControls.KSButton btnAddAllUsers;
        private Garrario.HelpDesk.UIControls.KSButton btnAddUser;
        private Garrario.HelpDesk.UIControls.KSLabel lblAvailableUsers;
        private Garrario.HelpDesk.UIControls.KSPanel panMoveButtons;
        private Garrario.HelpDesk.UIControls.KSLabel lblSelectedUsers;
        private Garrario.HelpDesk.UIControls.KSLabel lblExplanation;
        private Garrario.HelpDesk.UIControls.KSButton btnOK;

        #endregion

		/// <summary>
		/// This only builds the controls. Both lists stay empty until the Load event runs
		/// InitializeValues.
		/// </summary>
		public RecurrenceUsers()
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
			// No cleanup of its own is added here; everything is left to the base class.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RecurrenceUsers));
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.grpRecIssueUserMapping = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lblSelectedUsers = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblAvailableUsers = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lstSelectedUsers = new Garrario.HelpDesk.UIControls.KSListBox();
            this.lstAvailableUsers = new Garrario.HelpDesk.UIControls.KSListBox();
            this.panMoveButtons = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnRemoveAllUsers = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnRemoveUser = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddAllUsers = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddUser = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblExplanation = new Garrario.HelpDesk.UIControls.KSLabel();
            this.grpRecIssueUserMapping.SuspendLayout();
            this.panMoveButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.btnOK.HotTrackAppearance = appearance2;
            this.btnOK.HotTracking = true;
            this.btnOK.Location = new System.Drawing.Point(376, 296);
            this.btnOK.Name = "btnOK";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.btnOK.PressedAppearance = appearance3;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 20);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance4;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.btnCancel.HotTrackAppearance = appearance5;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(464, 296);
            this.btnCancel.Name = "btnCancel";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.btnCancel.PressedAppearance = appearance6;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 20);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // grpRecIssueUserMapping
            // 
            this.grpRecIssueUserMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRecIssueUserMapping.Controls.Add(this.lblSelectedUsers);
            this.grpRecIssueUserMapping.Controls.Add(this.lblAvailableUsers);
            this.grpRecIssueUserMapping.Controls.Add(this.lstSelectedUsers);
            this.grpRecIssueUserMapping.Controls.Add(this.lstAvailableUsers);
            this.grpRecIssueUserMapping.Controls.Add(this.panMoveButtons);
            this.grpRecIssueUserMapping.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpRecIssueUserMapping.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.grpRecIssueUserMapping.Location = new System.Drawing.Point(16, 64);
            this.grpRecIssueUserMapping.Name = "grpRecIssueUserMapping";
            this.grpRecIssueUserMapping.Size = new System.Drawing.Size(520, 224);
            this.grpRecIssueUserMapping.TabIndex = 7;
            this.grpRecIssueUserMapping.TabStop = false;
            // 
            // lblSelectedUsers
            // 
            this.lblSelectedUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelectedUsers.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedUsers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSelectedUsers.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblSelectedUsers.Location = new System.Drawing.Point(295, 24);
            this.lblSelectedUsers.Name = "lblSelectedUsers";
            this.lblSelectedUsers.Size = new System.Drawing.Size(100, 15);
            this.lblSelectedUsers.TabIndex = 23;
            this.lblSelectedUsers.Text = "Selected Users";
            // 
            // lblAvailableUsers
            // 
            this.lblAvailableUsers.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailableUsers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAvailableUsers.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblAvailableUsers.Location = new System.Drawing.Point(16, 24);
            this.lblAvailableUsers.Name = "lblAvailableUsers";
            this.lblAvailableUsers.Size = new System.Drawing.Size(160, 15);
            this.lblAvailableUsers.TabIndex = 22;
            this.lblAvailableUsers.Text = "Available Users";
            // 
            // lstSelectedUsers
            // 
            this.lstSelectedUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSelectedUsers.BackColor = System.Drawing.Color.White;
            this.lstSelectedUsers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstSelectedUsers.ItemHeight = 14;
            this.lstSelectedUsers.Location = new System.Drawing.Point(295, 40);
            this.lstSelectedUsers.Name = "lstSelectedUsers";
            this.lstSelectedUsers.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstSelectedUsers.Size = new System.Drawing.Size(208, 158);
            this.lstSelectedUsers.Sorted = true;
            this.lstSelectedUsers.TabIndex = 16;
            // 
            // lstAvailableUsers
            // 
            this.lstAvailableUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstAvailableUsers.BackColor = System.Drawing.Color.White;
            this.lstAvailableUsers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstAvailableUsers.ItemHeight = 14;
            this.lstAvailableUsers.Location = new System.Drawing.Point(16, 40);
            this.lstAvailableUsers.Name = "lstAvailableUsers";
            this.lstAvailableUsers.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstAvailableUsers.Size = new System.Drawing.Size(208, 158);
            this.lstAvailableUsers.Sorted = true;
            this.lstAvailableUsers.TabIndex = 15;
            // 
            // panMoveButtons
            // 
            this.panMoveButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panMoveButtons.Controls.Add(this.btnRemoveAllUsers);
            this.panMoveButtons.Controls.Add(this.btnRemoveUser);
            this.panMoveButtons.Controls.Add(this.btnAddAllUsers);
            this.panMoveButtons.Controls.Add(this.btnAddUser);
            this.panMoveButtons.Location = new System.Drawing.Point(232, 9);
            this.panMoveButtons.Name = "panMoveButtons";
            this.panMoveButtons.Size = new System.Drawing.Size(56, 208);
            this.panMoveButtons.TabIndex = 21;
            // 
            // btnRemoveAllUsers
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveAllUsers.Appearance = appearance7;
            this.btnRemoveAllUsers.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnRemoveAllUsers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.btnRemoveAllUsers.HotTrackAppearance = appearance8;
            this.btnRemoveAllUsers.HotTracking = true;
            this.btnRemoveAllUsers.Location = new System.Drawing.Point(10, 128);
            this.btnRemoveAllUsers.Name = "btnRemoveAllUsers";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.btnRemoveAllUsers.PressedAppearance = appearance9;
            this.btnRemoveAllUsers.ShowOutline = false;
            this.btnRemoveAllUsers.Size = new System.Drawing.Size(36, 23);
            this.btnRemoveAllUsers.TabIndex = 24;
            this.btnRemoveAllUsers.Text = "<<";
            // 
            // btnRemoveUser
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveUser.Appearance = appearance10;
            this.btnRemoveUser.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnRemoveUser.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.btnRemoveUser.HotTrackAppearance = appearance11;
            this.btnRemoveUser.HotTracking = true;
            this.btnRemoveUser.Location = new System.Drawing.Point(10, 99);
            this.btnRemoveUser.Name = "btnRemoveUser";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.btnRemoveUser.PressedAppearance = appearance12;
            this.btnRemoveUser.ShowOutline = false;
            this.btnRemoveUser.Size = new System.Drawing.Size(36, 23);
            this.btnRemoveUser.TabIndex = 23;
            this.btnRemoveUser.Text = "<";
            // 
            // btnAddAllUsers
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnAddAllUsers.Appearance = appearance13;
            this.btnAddAllUsers.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnAddAllUsers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.btnAddAllUsers.HotTrackAppearance = appearance14;
            this.btnAddAllUsers.HotTracking = true;
            this.btnAddAllUsers.Location = new System.Drawing.Point(10, 70);
            this.btnAddAllUsers.Name = "btnAddAllUsers";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.btnAddAllUsers.PressedAppearance = appearance15;
            this.btnAddAllUsers.ShowOutline = false;
            this.btnAddAllUsers.Size = new System.Drawing.Size(36, 23);
            this.btnAddAllUsers.TabIndex = 22;
            this.btnAddAllUsers.Text = ">>";
            // 
            // btnAddUser
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.btnAddUser.Appearance = appearance16;
            this.btnAddUser.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnAddUser.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.btnAddUser.HotTrackAppearance = appearance17;
            this.btnAddUser.HotTracking = true;
            this.btnAddUser.Location = new System.Drawing.Point(10, 41);
            this.btnAddUser.Name = "btnAddUser";
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.btnAddUser.PressedAppearance = appearance18;
            this.btnAddUser.ShowOutline = false;
            this.btnAddUser.Size = new System.Drawing.Size(36, 23);
            this.btnAddUser.TabIndex = 21;
            this.btnAddUser.Text = ">";
            // 
            // lblExplanation
            // 
            this.lblExplanation.BackColor = System.Drawing.Color.Transparent;
            this.lblExplanation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblExplanation.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblExplanation.Location = new System.Drawing.Point(16, 8);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(520, 56);
            this.lblExplanation.TabIndex = 23;
            this.lblExplanation.Text = "Note:  Recurring Issues will be created when a designated Help Desk Authority Use" +
                "r logs in, and one or more Recurring Issues are due to be generated.  You may sp" +
                "ecify one or more Help Desk Authority Users whose login will trigger the creatio" +
                "n of these Issues.  See the User\'s Manual for more details.";
            // 
            // RecurrenceUsers
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(552, 326);
            this.Controls.Add(this.lblExplanation);
            this.Controls.Add(this.grpRecIssueUserMapping);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(560, 360);
            this.Name = "RecurrenceUsers";
            this.Text = "Users - Recurring Issues";
            this.Load += new System.EventHandler(this.RecurringIssuesUserMapping_Load);
            this.grpRecIssueUserMapping.ResumeLayout(false);
            this.panMoveButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        #region Base Class Overridden Methods

        /// <summary>
        /// Only the Load handler calls this. It reads both user tables from the business layer and
        /// then sets the button states.
        /// </summary>
        private void InitializeValues()
        {
            LoadAvailableUsers();
            // Must run after LoadAvailableUsers, because it removes each already-mapped user from
            // the available list. Swapped, nothing would be removed and a user could show in both
            // lists.
            LoadSelectedUsers();
            // Runs last so the buttons reflect the filled lists.
            EnableButtons();
        }
        /// <summary>
        /// Method to load available users
        /// </summary>
        private void LoadAvailableUsers()
        {
            // Each loader creates its own Issue object; none is kept on the form.
            Garrario.HelpDeskBus.Issues.Issue objRecIssue = new Garrario.HelpDeskBus.Issues.Issue();

            // Each row must have US_USER_ID and US_FULL_NAME columns. A missing column makes the
            // DataRow indexer throw, and the Load handler catches it.
            DataTable dtUsers = objRecIssue.GetActiveUsers();

            for (int intIndex = 0; intIndex < dtUsers.Rows.Count; intIndex++)
            {
                // ToString turns a DBNull column into an empty string instead of throwing.
                string strUserID = dtUsers.Rows[intIndex]["US_USER_ID"].ToString();
                string strUserName = dtUsers.Rows[intIndex]["US_FULL_NAME"].ToString();  
                // The ID is passed as both the first and second argument and the full name as the
                // third. Matching below uses ItemID, and the save reads Value.
                lstAvailableUsers.Items.Add(new ListItem(strUserID, strUserID, strUserName));
            }
        }
        /// <summary>
        /// Method to load selected users
        /// </summary>
        private void LoadSelectedUsers()
        {
            Garrario.HelpDeskBus.Issues.Issue objRecIssue = new Garrario.HelpDeskBus.Issues.Issue();

            // The same two column names are read from the mapped-users table.
            DataTable dtUsers = objRecIssue.GetRecurringIssueMappedUsers();

            for (int intIndex = 0; intIndex < dtUsers.Rows.Count; intIndex++)
            {
                string strUserID = dtUsers.Rows[intIndex]["US_USER_ID"].ToString();
                string strUserName = dtUsers.Rows[intIndex]["US_FULL_NAME"].ToString();

                // The user is added here before the available list is scanned, so a mapped user is
                // always shown on the right.
                lstSelectedUsers.Items.Add(new ListItem(strUserID, strUserID, strUserName));

                // A match is found by ItemID against the mapped user's ID. If an ID is not among
                // the active users, the selected list still gets it and the available list is
                // unchanged.
                for (int intEachIndex = 0; intEachIndex < lstAvailableUsers.Items.Count; intEachIndex++)
                {
                    // C# string equality is ordinal and case-sensitive. IDs that differ only in
                    // case or padding between the two tables do not match, and the user stays in
                    // both lists.
                    if (((ListItem)(lstAvailableUsers.Items[intEachIndex])).ItemID == strUserID)
                    {
                        lstAvailableUsers.Items.RemoveAt(intEachIndex);
                    }
                }                
            }
        }
        /// <summary>
        /// Overriden Save Form Method
        /// </summary>
        public override void SaveForm()
        {
            // SaveRecurrenceUsers logs its errors and passes them on, so the form stays open when
            // the save fails.
            this.SaveRecurrenceUsers(); 
            // This line is reached only when the save returned normally; a rethrown error skips
            // it.
            this.CancelForm();
        }
        /// <summary>
        /// Method to Save the Users
        /// </summary>
        private void SaveRecurrenceUsers()
        {
            try
            {
                Garrario.HelpDeskBus.Issues.Issue Issue;
                // This is an untyped ArrayList of the items' Value objects, handed as-is to
                // SaveRecurringUsers.
                ArrayList arrayList = new ArrayList();
                Issue = new Garrario.HelpDeskBus.Issues.Issue();

                // Every entry in the selected list is sent, not only the changes. An empty list
                // sends an empty ArrayList.
                for (int intIndex = 0; intIndex < lstSelectedUsers.Items.Count; intIndex++)
                {
                    // Each entry's Value is stored, and the list items are always built with the
                    // user ID there.
                    arrayList.Add(((ListItem)(lstSelectedUsers.Items[intIndex])).Value);
                }

                // One business-layer call carries the whole list; nothing is written item by item
                // here.
                Issue.SaveRecurringUsers(arrayList);
            }
            catch (Exception exc)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(), "frmGroupsAndPrivileges", "OK ServerClick");
                // A bare throw keeps the original stack trace. The exception then reaches
                // btnOK_Click, which logs it again, this time with a message box.
                throw;
            }
        }
        /// <summary>
        /// Method to Get using static and dynamic resource texts
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            //Load text from resource files
            this.Text = GetStaticLabelText("CAPTION");
            // The list captions come from GetStaticLabelText, while the button captions below come
            // from GetDBLabelText.
            lblAvailableUsers.Text = GetStaticLabelText("AVAILABLE_USERS");
            lblSelectedUsers.Text = GetStaticLabelText("SELECTED_USERS");
            btnOK.Text = GetDBLabelText("BTN_OK");
            btnCancel.Text = GetDBLabelText("BTN_CANCEL");            
            // This replaces the long note that InitializeComponent hard-codes.
            lblExplanation.Text = GetStaticLabelText("LBL_EXPLANATION");             
        }
        /// <summary>
        /// Method to attach control events
        /// </summary>
        public void FormEvents()
        {
            //Control Event handler
            btnAddUser.Click += new EventHandler(btnAddUser_Click);
            btnAddAllUsers.Click += new EventHandler(btnAddAllUsers_Click);
            btnRemoveUser.Click += new EventHandler(btnRemoveUser_Click);
            btnRemoveAllUsers.Click += new EventHandler(btnRemoveAllUsers_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // A selection change in either list refreshes all four arrow buttons, because
            // EnableButtons always updates both sides.
            lstAvailableUsers.SelectedIndexChanged += new EventHandler(lstAvailableUsers_SelectedIndexChanged);
            lstSelectedUsers.SelectedIndexChanged += new EventHandler(lstSelectedUsers_SelectedIndexChanged);
            // Because the selection-based move is used, a double-click moves every selected entry,
            // not only the one under the pointer.
            lstAvailableUsers.DoubleClick += new EventHandler(lstAvailableUsers_DoubleClick);
            lstSelectedUsers.DoubleClick += new EventHandler(lstSelectedUsers_DoubleClick);
        }
        /// <summary>
        /// Method to Move the Selected List Items
        /// </summary>
        /// <param name="lstSource"></param>
        /// <param name="lstDestination"></param>
        private void MoveSelectedListItems(ListBox lstSource, ListBox lstDestination)
        {
            // With nothing selected this is a no-op and the buttons are left as they are. Both
            // lists allow several items to be selected at once.
            if (lstSource.SelectedIndex != -1)
            {

                // This is the number of selected entries and the start of the backward walk. For
                // example, with items A, B, C, D and B and D selected, it is 2.
                int intSelectedIndex = lstSource.SelectedItems.Count;

                // Removing an item from Items also drops it from SelectedItems, which shifts later
                // positions down. Walking from the end keeps each index valid. With 3 selected,
                // the loop reads positions 2, 1, 0; walking up from 0 would skip one and overrun.
                for (int intCurrentIndex = intSelectedIndex - 1; intCurrentIndex >= 0; intCurrentIndex--)
                {
                    // The destination list is sorted, so the reversed add order does not show.
                    lstDestination.Items.Add(lstSource.SelectedItems[intCurrentIndex]);
                    // The item is removed by object, not by index. Tracing the example: index 1
                    // moves D, then index 0 moves B, and the source is left with A and C.
                    lstSource.Items.Remove(lstSource.SelectedItems[intCurrentIndex]);
                }

                // This refreshes both sides, so a now-empty source loses its move-all button and
                // the destination gains one.
                EnableButtons();
            }
        }
        /// <summary>
        /// Method to Move the All List Items
        /// </summary>
        /// <param name="lstSource"></param>
        /// <param name="lstDestination"></param>
        private void MoveAllListItems(ListBox lstSource, ListBox lstDestination)
        {
            // The count is captured once because Items.Count shrinks as each entry is removed.
            int intItemCount = lstSource.Items.Count;

            // Same reason as above for going from the end. An empty source runs no iterations, but
            // the buttons are still refreshed.
            for (int intCurrentIndex = intItemCount - 1; intCurrentIndex >= 0; intCurrentIndex--)
            {
                // With 3 items, indices 2, 1 and 0 are read. The item taken is always the current
                // last one, so no unread index ever shifts.
                lstDestination.Items.Add(lstSource.Items[intCurrentIndex]);
                lstSource.Items.Remove(lstSource.Items[intCurrentIndex]);
            }

            // Afterwards the source is empty: its move-all button is disabled and the
            // destination's is enabled.
            EnableButtons();
        }
        /// <summary>
        /// Method to Enable and Disable the Button
        /// </summary>
        private void EnableButtons()
        {
            // Move-all is enabled only while its source list has items. Move-one is enabled when
            // an item is selected, and is only updated while the list has items.
            btnAddAllUsers.Enabled = false;
            if (lstAvailableUsers.Items.Count > 0)
            {
                btnAddAllUsers.Enabled = true;
                // For example, with 5 available users and none selected, add-all is on and add-one
                // is off. Selecting one fires SelectedIndexChanged, which turns add-one on.
                btnAddUser.Enabled = (lstAvailableUsers.SelectedIndex == -1) ? false : true;
            }

            // The remove side mirrors the add side, with the selected list as the source.
            btnRemoveAllUsers.Enabled = false;
            if (lstSelectedUsers.Items.Count > 0)
            {
                btnRemoveAllUsers.Enabled = true;
                btnRemoveUser.Enabled = (lstSelectedUsers.SelectedIndex == -1) ? false : true;
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Method to handle add user event
        /// </summary>
        private void btnAddUser_Click(object sender, System.EventArgs e)
        {
            try
            {
                MoveSelectedListItems(lstAvailableUsers, lstSelectedUsers);
                // Marks the form as changed only after the move has completed without throwing.
                SetFormChangedFlag();
            }
            catch (Exception exc)
            {
                // Failures are logged with a dialog and swallowed. The form stays open, and the
                // lists keep any part of the move that had already happened.
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "RecurringIssuesUserMapping", "btnAddUser_Click");
            }
        }
        /// <summary>
        /// Method to handle add all users event
        /// </summary>
        private void btnAddAllUsers_Click(object sender, System.EventArgs e)
        {
            try
            {
                // No selection is needed; every available user moves to the right.
                MoveAllListItems(lstAvailableUsers, lstSelectedUsers);
                SetFormChangedFlag();
            }
            catch (Exception exc)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "RecurringIssuesUserMapping", "btnAddAllUsers_Click");
            }
        }
        /// <summary>
        /// Method to handle remove user event
        /// </summary>
        private void btnRemoveUser_Click(object sender, System.EventArgs e)
        {
            try
            {
                MoveSelectedListItems(lstSelectedUsers, lstAvailableUsers);
                // The changed flag is set even when nothing was selected, because
                // MoveSelectedListItems returns quietly in that case instead of throwing.
                SetFormChangedFlag();
            }
            catch (Exception exc)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "RecurringIssuesUserMapping", "btnRemoveUser_Click");
            }
        }
        /// <summary>
        /// Method to handle remove all users event
        /// </summary>
        private void btnRemoveAllUsers_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clearing the right list and then pressing OK saves an empty ArrayList.
                MoveAllListItems(lstSelectedUsers, lstAvailableUsers);
                SetFormChangedFlag();
            }
            catch (Exception exc)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "RecurringIssuesUserMapping", "btnRemoveAllUsers_Click");
            }
        }
        /// <summary>
        /// Method to handle RecurringIssuesUserMapping_Load event
        /// </summary>
        private void RecurringIssuesUserMapping_Load(object sender, System.EventArgs e)
        {
            try
            {
                // These three steps share one try. If loading the users throws, the resource texts
                // are not loaded and no event handlers are attached, so the buttons do nothing.
                InitializeValues();
                // Replaces the designer texts. It must run after InitializeComponent or the
                // designer values would win.
                LoadTextFromResourceFiles();      
                // Call only once. Each call attaches the handlers again, so one click would then
                // move items more than once.
                FormEvents();
            }
            catch (Exception exc)
            {
                // After a load failure the form still shows, with whatever the lists held when the
                // exception occurred.
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "RecurringIssuesUserMapping", "RecurringIssuesUserMapping_Load");
            }
        }
        /// <summary>
        /// Method to handle OK event
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // SaveForm already closes the form, so the close here runs a second time.
                SaveForm();
                CancelForm();
            }
            catch (Exception exc)
            {
                // This also catches a rethrown save error, which SaveRecurrenceUsers has already
                // logged once without a dialog.
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "RecurringIssuesUserMapping", "btnOK_Click");
            }
        }
        /// <summary>
        /// Method to handle Cancel event
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This path has no save call, so list moves made in the dialog are not written.
                CancelForm();
            }
            catch (Exception exc)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "RecurringIssuesUserMapping", "btnCancel_Click");
            }
        }
        /// <summary>
        /// Method to handle lstAvailableUsers SelectedIndexChanged event
        /// </summary>
        private void lstAvailableUsers_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // In MultiSimple mode a click toggles selection without any move, so the buttons
                // need refreshing on every change.
                EnableButtons();
            }
            catch (Exception exc)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "RecurringIssuesUserMapping", "lstAvailableUsers_SelectedIndexChanged");
            }
        }
        /// <summary>
        /// Method to handle lstSelectedUsers SelectedIndexChanged event
        /// </summary>
        private void lstSelectedUsers_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // A selection change here can also disable remove-one, once the last selected
                // entry is unselected.
                EnableButtons();
            }
            catch (Exception exc)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "RecurringIssuesUserMapping", "lstSelectedUsers_SelectedIndexChanged");
            }
        }
        /// <summary>
        /// Method to handle lstAvailableUsers DoubleClick event
        /// </summary>
        private void lstAvailableUsers_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // Double-click uses the same selection-based move as the single-move button.
                MoveSelectedListItems(lstAvailableUsers, lstSelectedUsers);
            }
            catch (Exception exc)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "RecurringIssuesUserMapping", "lstAvailableUsers_DoubleClick");
            }
        }
        /// <summary>
        /// Method to handle lstSelectedUsers DoubleClick event
        /// </summary>
        private void lstSelectedUsers_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // This mirrors the available-list double-click, moving the selected users back to
                // the left.
                MoveSelectedListItems(lstSelectedUsers, lstAvailableUsers);
            }
            catch (Exception exc)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "RecurringIssuesUserMapping", "lstSelectedUsers_DoubleClick");
            }
        }

        #endregion
    }
}
