using System;
using System.Data;
using System.Windows.Forms;

namespace Garrario.HelpDesk.Query
{
	/// <summary>
	/// Manages the private and public List Layouts of the user.
	/// </summary>
	public class ListManager : Garrario.HelpDesk.MdiDialogBoxChildTemplate
	{
		private Garrario.HelpDesk.UIControls.KSListBox lstPrivate;
		private Garrario.HelpDesk.UIControls.KSListBox lstPublic;
		private Garrario.HelpDesk.UIControls.KSLabel lblPrivate;
		private Garrario.HelpDesk.UIControls.KSLabel lblPublic;
		private Garrario.HelpDesk.UIControls.KSGroupBox gbAvailableListLayouts;
		private Garrario.HelpDesk.UIControls.KSButton btnAdd;
		private Garrario.HelpDesk.UIControls.KSButton btnEdit;
		private Garrario.HelpDesk.UIControls.KSButton btnDelete;
		private Garrario.HelpDesk.UIControls.KSButton btnClose;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// This stays null when the single-argument constructor is used.
		/// </summary>
		private Garrario.HelpDesk.Query.QueryManager _parent = null;
		/// <summary>
		/// The User Id of the 
		/// user for whom the list must be populated .
		/// </summary>
		private int giUserId = -1;
		/// <summary>
		/// The text that has to be displayed against the users profile 
		/// defined as Public.
		/// </summary>
		private	string publicUserText =	"";


		/// <summary>
		/// Constructor to this class.
		/// </summary>
		/// <param name="iUserId">The User Id for whom the List are to be displayed.</param>
		public ListManager(int iUserId)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			giUserId =	iUserId;
			_parent =	null;
		}

		/// <summary>
		/// Constructor to the class which must contain the Parent form for this 
		/// class.
		/// </summary>
		/// <param name="parent">Parent of this class.</param>
		/// <param name="iUserId">The User Id for whom the List are to be displayed.</param>
		public ListManager(QueryManager parent, int iUserId)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			giUserId =  iUserId;
			_parent	 =	parent;
		}

		/// <summary>
		/// Builds the Form to display the list of Profiles.
		/// </summary>
		public void BuildForm()
		{
			//set the buttons appropriately
			this.btnEdit.Enabled = false;
			// Edit and Delete start disabled after each rebuild, because Items.Clear leaves no
			// selection. They become enabled again on the next SelectedIndexChanged.
			this.btnDelete.Enabled = false;
			//Respective objects are initialised
			Garrario.HelpDesk.QueryManager.ListLayouts query = new Garrario.HelpDesk.QueryManager.ListLayouts();
			// This empty DataSet is replaced by the result of GetSavedProfiles. Only Tables[0] is
			// read, so the result must hold at least one table.
			DataSet dsResults = new DataSet("private");
			//fills the Dataset with the Private profiles available for the loggedin user.
			dsResults = query.GetSavedProfiles(this.giUserId);
			//removing the previous set of items from the listbox
			this.lstPrivate.Items.Clear();
			//Adds every Profile into the listboxes.
			for(int count=0; count<dsResults.Tables[0].Rows.Count; count++)
			{
				Common.ListItem lw = new Garrario.HelpDesk.Common.ListItem();
				// The title is used both as the display text and as the key for deletes. The
				// layout id goes into Value.
				lw.ItemID = dsResults.Tables[0].Rows[count]["LL_PROFILE_TITLE"].ToString();
				lw.Text	= dsResults.Tables[0].Rows[count]["LL_PROFILE_TITLE"].ToString();
				lw.Value = dsResults.Tables[0].Rows[count]["LL_LAYOUT_ID"].ToString();
				//Add the Private Profile into the lstPrivate List Box.
				this.lstPrivate.Items.Add(lw);
			}		

			//Public Profiles
			DataSet dsPublic = new DataSet("public");
			//fills the data set with all the Public Profiles.
			dsPublic = query.GetSavedProfiles(-999);
			//removing the previous items from the Public List Box.
			this.lstPublic.Items.Clear();
			//Adds all the Public Profiles into the Public List Box.
			for(int count=0; count<dsPublic.Tables[0].Rows.Count; count++)
			{
				Common.ListItem lw = new Garrario.HelpDesk.Common.ListItem();
				lw.ItemID	=	dsPublic.Tables[0].Rows[count]["LL_PROFILE_TITLE"].ToString();
				lw.Text		=	dsPublic.Tables[0].Rows[count]["LL_PROFILE_TITLE"].ToString();
				lw.Value	=	dsPublic.Tables[0].Rows[count]["LL_LAYOUT_ID"].ToString();
				//Add the Profiles one by one to the Public List Box
				this.lstPublic.Items.Add(lw);
			}			
		}

		/// <summary>
		/// Cancels the current Form.
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Edit Functions
		/// <summary>
		/// Handles the Edit Function for the Profile selected.
		/// </summary>
		private void EditItem()
		{
			//Contains the Selected profiles.
			string strItem = "";
			//Profiles can be grouped as public or private
			string strListType = "";
			string strProfileID = "";

			if(this.lstPublic.SelectedIndex > -1 || this.lstPrivate.SelectedIndex > -1)
			{
				if(this.lstPublic.SelectedIndex > -1)
				{
					// The public list type is the localized label text loaded in
					// LoadTextFromResourceFiles. EditItem must therefore run after the form has
					// loaded.
					strListType = this.publicUserText;
					strItem = this.lstPublic.SelectedItem.ToString();
					strProfileID = ((Common.ListItem)this.lstPublic.SelectedItem).Value.ToString();
				}

				// This is checked after the public branch, so a private selection overrides a
				// public one. The MouseUp handlers normally keep only one list selected at a time.
				if(this.lstPrivate.SelectedIndex > -1)
				{
					strListType = "private";
					strItem = this.lstPrivate.SelectedItem.ToString();
					strProfileID = ((Common.ListItem)this.lstPrivate.SelectedItem).Value.ToString();
				}

				// This dialog is passed to ListLayout as its owner. BuildForm refreshes both lists
				// once the dialog closes, whatever result it returns.
				ListLayout frmList = new ListLayout(this);
				
				//Set the required properties of the List Layout before displaying it.
				ListLayout.giUserId = giUserId;
				// These settings are static on ListLayout, so they must be set on every open.
				// Otherwise values left over from the previous open, such as "New" mode or a
				// profile name, would carry over.
				ListLayout.gsEditType = "Edit";
				ListLayout.gsListType = strListType;
				ListLayout.gsProfileName = strItem;
				// Value holds LL_LAYOUT_ID as text. Int32.Parse throws if that column was empty or
				// not numeric.
				frmList.giProfileId = Int32.Parse(strProfileID);
				//displays the List Layout for Editing.
				using(frmList)
				{
					// The using block disposes the ListLayout once the modal dialog returns.
					frmList.ShowDialog();
				}
				//after the edit is done rebuilds the group box which displays the List Layouts.
				this.BuildForm();
			}
		}

		#endregion Edit Functions

		#region Form Events and GUI Settings
		/// <summary>
		/// Attaches the events to the form.
		/// </summary>
		private void FormEvents()
		{
			//Attaches the events to the Query Manager form.
			this.btnAdd.EnabledChanged += new EventHandler(Button_EnabledChanged);
			this.btnEdit.EnabledChanged += new EventHandler(Button_EnabledChanged);
			this.btnDelete.EnabledChanged += new EventHandler(Button_EnabledChanged);
		}

		/// <summary>
		/// Load text from resource files.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			this.Text = GetStaticLabelText("CAPTION");
			this.gbAvailableListLayouts.Text = GetStaticLabelText("AVAILABLELISTLAYOUTS");
			this.lblPublic.Text			= GetStaticLabelText("PUBLIC");
			this.lblPrivate.Text		= GetStaticLabelText("PRIVATE");
			this.btnAdd.Text			= GetDBLabelText("BTN_NEW");
			this.btnEdit.Text			= GetDBLabelText("BTN_EDIT");
			this.btnDelete.Text			= GetDBLabelText("BTN_DELETE");
			this.btnClose.Text			= GetDBLabelText("BTN_CLOSE");
			// This text marks public layouts when they are passed to ListLayout for editing.
			this.publicUserText			= GetDBLabelText("QUERY.QUERYMANAGER.PUBLIC");		
			this.CancelButton = this.btnClose;

		}

		#endregion Form Events and GUI Settings

		#region New
		/// <summary>
		/// Opens the List Layout to create a new private profile.
		/// </summary>
		private void NewItem()
		{
			ListLayout frmList = new ListLayout(this);
			//Set the required properties before the form is displayed.
			ListLayout.giUserId = giUserId;
			ListLayout.gsEditType = "New";
			ListLayout.gsListType = "private";
			ListLayout.gsProfileName = "";
			//Display the List Layout.
			frmList.ShowDialog();
			//After the new list is saved the current List Group is refreshed 
			this.BuildForm();			
		}
			
		#endregion New

		#region On Load
		/// <summary>
		/// Handles the on Load of the form.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void QueryMainMenu_Load(object sender, System.EventArgs e)
		{
			//Obtains the heading and the button captions from the dbtext allocated.
			LoadTextFromResourceFiles();
			//Builds the group box for List Layouts.
			BuildForm();
			//Handles the events of the form.
			FormEvents();

			// This runs after BuildForm and FormEvents. BuildForm disables Edit and Delete, and
			// the EnabledChanged handlers are then in place to keep any denied button disabled
			// later on.
			PerformSecurityPrivChecks();
		}	
		#endregion On Load

		
		/// <summary>
		/// Add Button Click Event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			//Calls the function to Add or new list.
			NewItem();
		}

		/// <summary>
		///  Closes the List Layout Manager form.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.CancelForm();
		}

		/// <summary>
		/// Delete the List Layout selected.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			string strItem = "";
			int strListType = 0;

			//Checks if the item has been selected.
			if(this.lstPublic.SelectedIndex > -1 || this.lstPrivate.SelectedIndex > -1)
			{
				//In case the List layout be Public
				if(this.lstPublic.SelectedIndex > -1)
				{
					//gets the selected Public List Profile.
					strItem = this.lstPublic.SelectedItem.ToString();
					// Public layouts are stored under the shared owner id -999, the same id
					// BuildForm passes to GetSavedProfiles to load them. So a public delete is
					// keyed by -999 plus the title, not by the current user.
					strListType = -999;
					//Checks if the selected profile is the Default List Profile.
					// In which case the deletion is not allowed.
					Common.ListItem li = (Common.ListItem)this.lstPublic.SelectedItem;
					// The default public layout is the item whose layout id is "-1". Its deletion
					// is refused here before the confirmation prompt, so the default can never be
					// removed from this dialog.
					if(li.Value == "-1")
					{
						base.KSMessageBox("MSG_CANNOT_DELETE_DEFAULT_LIST_LAYOUT", this.GetStaticLabelText("MSG_CANNOT_DELETE_DEFAULT_LIST_LAYOUT_CAPTION"));
						return;
					}
				}
				
				//In case the List layout is Private
				if(this.lstPrivate.SelectedIndex > -1)
				{
					//gets the selected Private List Profile.
					strItem = this.lstPrivate.SelectedItem.ToString();
					// A private delete is keyed by the current user id and the layout title. Since
					// this block runs after the public one, a private selection wins if both lists
					// somehow have one.
					strListType = giUserId;
				}
				
				//Confirms a delete.
				DialogResult CONFIRMDELETE = base.KSMessageBox("MSG_DELETE_LIST_LAYOUT", this.GetStaticLabelText("LIST_LAYOUT_DELETE_CAPTION"), MessageBoxButtons.YesNo);
				if(CONFIRMDELETE == DialogResult.Yes)
				{
					//Delete the List Layout.
					Garrario.HelpDesk.QueryManager.ListLayouts query = new Garrario.HelpDesk.QueryManager.ListLayouts();
					//Deletes the List Layout.
					query.DeleteListFields(strListType, strItem, 0);
					//Rebuilds the List Group Box(somethink like refresh).
					BuildForm();
				}
			}
		}


		/// <summary>
		/// Edit Button Click Event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			this.EditItem();
		}
		
		/// <summary>
		/// Button Enable Change Event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_EnabledChanged(object sender, EventArgs e)
		{
			//If the buttons are disabled for no privilage then the buttons should always be 
			//disabled even the button have been enabled.
			bool allow = Common.CommonUtils.CheckAddModDelSearchButtonPriv(sender, "IssueListLayout");
			// Setting Enabled to false here raises EnabledChanged again. On that second pass the
			// value is already false, so nothing changes and the event does not fire a third time.
			// Any code that enables a button without the privilege is undone immediately.
			if(!allow)
				((UIControls.KSButton)sender).Enabled = false;
		}

		
		/// <summary>
		/// Method to handle the double click on the Profile in the Private 
		/// List Group Box.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lstPrivate_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click skips the Edit button's disabled state, so the Edit privilege is
			// checked again here.
			if(! Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("IssueListLayout.Edit"))
			{
				this.KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
				return;
			}	
			this.EditItem();
		}

		/// <summary>
		/// Method to handle the double click on the Profile in the Public 
		/// List Group Box.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lstPublic_DoubleClick(object sender, System.EventArgs e)
		{
			// The same privilege check as for the private list, since double-click bypasses the
			// button.
			if(! Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("IssueListLayout.Edit"))
			{
				this.KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
				return;
			}	
			this.EditItem();
		}

		
		/// <summary>
		/// Event to clear the selections in the other list box. 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lstPrivate_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.lstPrivate.SelectedItems.Count > 0)
			{
				// Clearing the other list makes the pending action refer to one list only. Edit
				// and Delete both inspect the public list first.
				this.lstPublic.SelectedIndex = -1;
			}
		}

		
		/// <summary>
		/// Event to enable the buttons based on the selection.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lstPrivate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//Buttons are enabled once at least one item has been selected.
			this.btnEdit.Enabled = true;
			// Enabling Edit and Delete raises EnabledChanged. Button_EnabledChanged then switches
			// off any button the user lacks the privilege for.
			this.btnDelete.Enabled = true;
		}

		
		/// <summary>
		/// Event to clear the selections in the other list box.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lstPublic_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.lstPublic.SelectedItems.Count > 0)
			{
				// This mirrors lstPrivate_MouseUp so that only one of the two lists holds a
				// selection.
				this.lstPrivate.SelectedIndex = -1;
			}
		}

		
		/// <summary>
		/// Event to enable the buttons based on the selection.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lstPublic_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//Buttons are enabled once at least one item has been selected.
			this.btnEdit.Enabled = true;
			// The same privilege re-check applies here through Button_EnabledChanged.
			this.btnDelete.Enabled = true;
		}
		#region Security Checks
		/// <summary>
		///  Method to assign the priviledges to the buttons on the 
		/// Group Box on the Manage List Layout Form.
		/// </summary>
		private void PerformSecurityPrivChecks()
		{
			//Checks if the buttons add , edit or delete have been assigned the Security Priviledges.
			if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("IssueListLayout.New"))
			{
				this.btnAdd.Enabled = false;
			}
			if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("IssueListLayout.Edit"))
			{
				this.btnEdit.Enabled = false;
			}
			if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("IssueListLayout.Delete"))
			{
				this.btnDelete.Enabled = false;
			}
		}
		#endregion Security Checks

		#region GUI Implementation
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ListManager));
			this.lstPrivate = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lstPublic = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lblPrivate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblPublic = new Garrario.HelpDesk.UIControls.KSLabel();
			this.gbAvailableListLayouts = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnEdit = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
			this.gbAvailableListLayouts.SuspendLayout();
			this.SuspendLayout();
			// 
			// lstPrivate
			// 
			this.lstPrivate.BackColor = System.Drawing.Color.White;
			this.lstPrivate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstPrivate.ItemHeight = 14;
			this.lstPrivate.Location = new System.Drawing.Point(16, 32);
			this.lstPrivate.Name = "lstPrivate";
			this.lstPrivate.Size = new System.Drawing.Size(280, 88);
			this.lstPrivate.TabIndex = 0;
			this.lstPrivate.DoubleClick += new System.EventHandler(this.lstPrivate_DoubleClick);
			this.lstPrivate.SelectedIndexChanged += new System.EventHandler(this.lstPrivate_SelectedIndexChanged);
			this.lstPrivate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstPrivate_MouseUp);
			// 
			// lstPublic
			// 
			this.lstPublic.BackColor = System.Drawing.Color.White;
			this.lstPublic.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstPublic.ItemHeight = 14;
			this.lstPublic.Location = new System.Drawing.Point(16, 144);
			this.lstPublic.Name = "lstPublic";
			this.lstPublic.Size = new System.Drawing.Size(280, 88);
			this.lstPublic.TabIndex = 1;
			this.lstPublic.DoubleClick += new System.EventHandler(this.lstPublic_DoubleClick);
			this.lstPublic.SelectedIndexChanged += new System.EventHandler(this.lstPublic_SelectedIndexChanged);
			this.lstPublic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstPublic_MouseUp);
			// 
			// lblPrivate
			// 
			this.lblPrivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPrivate.BackColor = System.Drawing.Color.Transparent;
			this.lblPrivate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrivate.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblPrivate.Location = new System.Drawing.Point(16, 16);
			this.lblPrivate.Name = "lblPrivate";
			this.lblPrivate.Size = new System.Drawing.Size(176, 15);
			this.lblPrivate.TabIndex = 6;
			this.lblPrivate.Text = "tstPrivate";
			// 
			// lblPublic
			// 
			this.lblPublic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPublic.BackColor = System.Drawing.Color.Transparent;
			this.lblPublic.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPublic.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblPublic.Location = new System.Drawing.Point(16, 128);
			this.lblPublic.Name = "lblPublic";
			this.lblPublic.Size = new System.Drawing.Size(184, 15);
			this.lblPublic.TabIndex = 7;
			this.lblPublic.Text = "tstPublic";
			// 
			// gbAvailableListLayouts
			// 
			this.gbAvailableListLayouts.Controls.Add(this.lstPrivate);
			this.gbAvailableListLayouts.Controls.Add(this.lblPrivate);
			this.gbAvailableListLayouts.Controls.Add(this.lblPublic);
			this.gbAvailableListLayouts.Controls.Add(this.lstPublic);
			this.gbAvailableListLayouts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.gbAvailableListLayouts.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.gbAvailableListLayouts.Location = new System.Drawing.Point(16, 12);
			this.gbAvailableListLayouts.Name = "gbAvailableListLayouts";
			this.gbAvailableListLayouts.Size = new System.Drawing.Size(312, 248);
			this.gbAvailableListLayouts.TabIndex = 12;
			this.gbAvailableListLayouts.TabStop = false;
			this.gbAvailableListLayouts.Text = "tstAvailable List Layouts";
			// 
			// btnAdd
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnAdd.Appearance = appearance1;
			this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.HotTrackAppearance = appearance2;
			this.btnAdd.HotTracking = true;
			this.btnAdd.Location = new System.Drawing.Point(344, 20);
			this.btnAdd.Name = "btnAdd";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.PressedAppearance = appearance3;
			this.btnAdd.ShowOutline = false;
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "tstNew";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnEdit.Appearance = appearance4;
			this.btnEdit.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.btnEdit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnEdit.HotTrackAppearance = appearance5;
			this.btnEdit.HotTracking = true;
			this.btnEdit.Location = new System.Drawing.Point(344, 48);
			this.btnEdit.Name = "btnEdit";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnEdit.PressedAppearance = appearance6;
			this.btnEdit.ShowOutline = false;
			this.btnEdit.TabIndex = 3;
			this.btnEdit.Text = "tstEdit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnDelete.Appearance = appearance7;
			this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDelete.HotTrackAppearance = appearance8;
			this.btnDelete.HotTracking = true;
			this.btnDelete.Location = new System.Drawing.Point(344, 76);
			this.btnDelete.Name = "btnDelete";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDelete.PressedAppearance = appearance9;
			this.btnDelete.ShowOutline = false;
			this.btnDelete.TabIndex = 4;
			this.btnDelete.Text = "tstDelete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnClose
			// 
			appearance10.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnClose.Appearance = appearance10;
			this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnClose.HotTrackAppearance = appearance11;
			this.btnClose.HotTracking = true;
			this.btnClose.Location = new System.Drawing.Point(344, 104);
			this.btnClose.Name = "btnClose";
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnClose.PressedAppearance = appearance12;
			this.btnClose.ShowOutline = false;
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "tstClose";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// ListManager
			// 
			this.AcceptButton = this.btnAdd;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(438, 286);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.gbAvailableListLayouts);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "ListManager";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "200*210";
			this.Text = "Customize Issue List Layouts";
			this.Load += new System.EventHandler(this.QueryMainMenu_Load);
			this.gbAvailableListLayouts.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code
		#endregion GUI Implementation
	}
}
