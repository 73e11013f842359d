/*
 * Edits the subscription lists of one help-desk issue: contact email addresses, customers and
 * users. The constructor builds the controls, then loads label text, then wires events, in that
 * order, because the later two steps touch controls that only exist once InitializeComponent has
 * run. On Load, each of the three ComboSearchBox controls gets its columns and search delegate,
 * and the issue's current subscribers are added as rows in the matching TableLayoutPanel. Adding
 * or clearing a row only records the ID as true or false in that list's changeset dictionary, and
 * nothing is written through EmailHandler until Save, which applies only the entries that differ
 * from the stored subscription state.
 */
namespace Garrario.HelpDesk.Issues
{
	using System;
	using System.Drawing;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;

	using Garrario.HelpDesk;
	using Garrario.HelpDeskBus;
	using Garrario.HelpDeskBus.Issues;
	using Garrario.HelpDeskBus.Security;
	using Garrario.HelpDeskBus.InboundMail;
	using Garrario.HelpDesk.UserControls;
	using Garrario.HelpDesk.UIControls;
	using Garrario.HelpDeskBus.Issues.GenericDataRetrieval;

	/// <summary>
	/// IssueSubscription management window form which takes the issue and then 
	/// allows you to subscribe contact addresses, customers and users to the issue.
	/// </summary>
	public class SubscriptionManagement : ControlParser
	{
		#region Member Variables
			/// <summary>
			/// Only released in Dispose when it is not null; the designer code shown never assigns
			/// it.
			/// </summary>
			private System.ComponentModel.IContainer components;
			/// <summary>
			/// The issue every subscription is read from and written to, and the number appended to
			/// the window title.
			/// </summary>
			private int issueNumber;
			/// <summary>
			/// Used for the customer search and for the email summary lookups of customers and
			/// users.
			/// </summary>
			private Issue objIssue;
			/// <summary>
			/// Used by AddCustomer and AddUser to fetch the row whose name and ID fill a list
			/// entry.
			/// </summary>
			private Issue objIssueTwo;
			/// <summary>
			/// Used only by ContactSearchHandler to fetch the contact list for the address search
			/// box.
			/// </summary>
			private Garrario.HelpDeskBus.Issues.Issue objIssueThree;
			private Users objUsers;
			/// <summary>
			/// Reads the issue's current subscribers, contact emails and subscription state, and
			/// applies the changes on Save.
			/// </summary>
			private EmailHandler objEmailHandler;
            /// <summary>
            /// Pending intent per ID for this session: true means the entry should be subscribed,
            /// false that it should not. Each ID keeps only its latest value, so clearing and
            /// re-adding the same contact leaves true.
            /// </summary>
            private Dictionary<int, bool> contactChangeset;
            private Dictionary<int, bool> customerChangeset;
            private Dictionary<int, bool> userChangeset;

            private KSPanel pnlMain;
            private KSLabel lblAddressesNote;
            private KSLabel lblSubscribeAddresses;
            private KSPanel pnlAddresses;
            private TableLayoutPanel tlpAddresses;
            private KSPanel pnlAddAddress;
            private KSLabel lblAddAddress;
            private ComboSearchBox csbAddress;
            private KSLabel lblSubscribeUsersMessage;
            private KSLabel lblSubscribeCustomersMessage;
            private KSPanel pnlTitle;
            private KSLabel lblTitle;
            private KSLabel lblSubscribeCustomers;
            private KSLabel lblSubscribeUsers;
            private KSButton btnCancel;
            private KSButton btnSave;
            private KSPanel pnlUsers;
            private TableLayoutPanel tlpUsers;
            private KSPanel pnlAddUser;
            private KSLabel lblAddUser;
            private ComboSearchBox csbUser;
            private KSPanel pnlCustomers;
            private TableLayoutPanel tlpCustomers;
            private KSPanel pnlAddCustomer;
            private KSLabel lblAddCustomer;
            private ComboSearchBox csbCustomer;
		#endregion
	
		#region Constructors & Destructors
			/// <summary>
			/// The subscription management control used to display contacts customers and users
			/// </summary>
			public SubscriptionManagement(int IssueNumber)
			{
				//
				// Required for Windows Form Designer support
				this.InitializeComponent();
				
				//
				// Local form variables
				this.issueNumber = IssueNumber;
				// Three separate Issue instances are kept so each lookup role has its own object;
				// none of them carries issue-specific state here, since the issue number is passed
				// into each call.
				this.objIssue = new Issue();
				this.objIssueTwo = new Issue();
				this.objIssueThree = new Garrario.HelpDeskBus.Issues.Issue();
				this.objUsers = new Users();
				this.objEmailHandler = new EmailHandler();
                // The changesets start empty, so until Load runs or the user acts, Save has
                // nothing to apply.
                this.contactChangeset = new Dictionary<int, bool>();
                this.customerChangeset = new Dictionary<int, bool>();
                this.userChangeset = new Dictionary<int, bool>();

			// Load text into any of the neccessary labels from their respective resource
			// text or database text. Be sure to call other "Load" methods as necessary.
			this.LoadTextFromResourceFile();

			// Setup form events
			this.FormEvents();
			}

			/// <summary>
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose( bool disposing )
			{
				// Managed components are only disposed on an explicit Dispose call, not from a
				// finalizer, following the usual Windows Forms pattern.
				if( disposing )
				{
					if( components != null )
						components.Dispose();
				}
				// The base call is needed so the inherited form also releases its own resources.
				base.Dispose( disposing );
			}
		#endregion
		
		
		#region Private Methods
			/// <summary>
			/// The ContactSearchHandler method is used whenever a search needs to 
			/// take place for the Contacts Email handler
			/// </summary>
			private IDataReader ContactSearchHandler(string SearchString)
			{
				// Delegate target for csbAddress; the reader it returns must expose the
				// EC_CONTACT_ID and EC_CONTACT_ADDRESS columns named in the Load handler.
				return this.objIssueThree.GetEmailContactList(SearchString);
			}
			/// <summary>
			/// The CustomerSearchHandler method is used whenever a search needs to 
			/// take place for the Customers
			/// </summary>
			private IDataReader CustomerSearchHandler(string SearchString)
			{
				// Delegate target for csbCustomer; the reader must supply CM_CUSTOMER_ID and
				// CM_FULL_NAME for the box's value and display members.
				return this.objIssue.GetCustomerList(0, SearchString, true, true);
			}
			

			/// <summary>
			/// The SubscriptionManagement_Load event is automatically
			/// called the first time that the form is loaded.
			/// </summary>
			private void SubscriptionManagement_Load(object sender, System.EventArgs e)
			{
				//
				// Define the Email Address contact handler.
				this.csbAddress.ValueMember = "EC_CONTACT_ID";
				// ValueMember supplies the SelectedID later used as the contact ID, while
				// DisplayMember is the text shown in the drop-down.
				this.csbAddress.DisplayMember = "EC_CONTACT_ADDRESS";
				// The heading text must match the "Email:" key passed to SetSummaryDescription in
				// csbAddress_SelectedValueChanged, or the summary line has nowhere to go.
				this.csbAddress.SummaryHeadings = new string[]{"Email:"};
				this.csbAddress.SearchDelegate = new SearchHandler(ContactSearchHandler);
				// The search delegate has to be assigned before ForceSearch, since the designer
				// leaves it null.
				this.csbAddress.ForceSearch();
				//
				// Define the customer handler
				this.csbCustomer.ValueMember = "CM_CUSTOMER_ID";
				this.csbCustomer.DisplayMember = "CM_FULL_NAME";
				this.csbCustomer.SummaryHeadings = new string[]{"Email:"};
				this.csbCustomer.SearchDelegate = new SearchHandler(CustomerSearchHandler);
				this.csbCustomer.ForceSearch();
				// Do the same thing for the Users
				this.csbUser.ValueMember = "US_USER_ID";
				this.csbUser.DisplayMember = "US_FULL_NAME";
				this.csbUser.SummaryHeadings = new string[]{"Email:"};
				// UserSearchHandler is bound the same way, though it ignores the typed text.
				this.csbUser.SearchDelegate = new SearchHandler(UserSearchHandler);
				// Force the search so it doesn't seem empty.
				this.csbUser.ForceSearch();

				// Load the Contacts
                foreach (int ContactID in this.objEmailHandler.GetIssueSubscribedContacts(issueNumber))
				{
                    // Every existing subscriber is loaded through AddContact, which marks it true
                    // in the changeset; Save then sees it as already subscribed and makes no call
                    // for it unless it was cleared.
                    this.AddContact(ContactID);
				}
				// Load the Customers
                foreach (int CustomerID in this.objEmailHandler.GetIssueSubscribedCustomers(issueNumber))
				{
                    this.AddCustomer(CustomerID);
				}
				// Load the Users
                foreach (int UserID in this.objEmailHandler.GetIssueSubscribedUsers(issueNumber))
				{
                    this.AddUser(UserID);
				}
			}
			/// <summary>
			/// The AddContact method adds a row for the given contact to the
			/// addresses list and marks the contact as subscribed.
			/// </summary>
			private void AddContact(int ContactID)
			{
				// Retrieve the email address of the contact based on ID
				string EmailAddress = this.objEmailHandler.GetContactEmail(ContactID);
				// Each entry is a pair of labels, a clear icon in column 0 and the text in column
				// 1, both tagged with the ID so the duplicate scan and the clear handler can find
				// them.
				KSLabel lblDelete = new KSLabel();
					lblDelete.Image = DefaultImages.Clear;
					lblDelete.Tag = ContactID;
					lblDelete.Height = 30;
					lblDelete.Click += new System.EventHandler(this.clearContact_Click);
				KSLabel lblContent = new KSLabel();
					lblContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					lblContent.Text = EmailAddress;
					lblContent.Tag = ContactID;
					lblContent.Anchor = AnchorStyles.Left;
					lblContent.AutoSize = true;
					lblContent.Height = 30;
				// The designer sets RowCount to 1, so the first contact goes into row 2 and
				// RowCount becomes 2; the next goes into row 3, and so on, each row placed below
				// the previous.
				int Location = this.tlpAddresses.RowCount+1;
				this.tlpAddresses.Controls.Add(lblDelete, 0, Location);
				this.tlpAddresses.Controls.Add(lblContent, 1, Location);
				this.tlpAddresses.RowCount++;

                // Add-or-update marks the ID as wanted whether it is new, came from Load, or was
                // cleared earlier in this session.
                if (!this.contactChangeset.ContainsKey(ContactID))
                {
                    this.contactChangeset.Add(ContactID, true);
                }
                else
                {
                    this.contactChangeset[ContactID] = true;
                }
			}
			/// <summary>
			/// The AddCustomer method adds a row for the given customer to the
			/// customers list and marks the customer as subscribed.
			/// </summary>
			private void AddCustomer(int CustomerID)
			{
				// Retrieve the information about the customer based on ID
				DataRow row = this.objIssueTwo.GetCustomerInfo(CustomerID);
				// The ID used for tags and the changeset is read back from the returned row, not
				// taken from the parameter.
				int tmpCustomerID = (int)row["CM_CUSTOMER_ID"];
				KSLabel lblDelete = new KSLabel();
					lblDelete.Image = DefaultImages.Clear;
					lblDelete.Tag = tmpCustomerID;
					lblDelete.Height = 30;
					lblDelete.Click += new System.EventHandler(this.clearCustomer_Click);
				KSLabel lblContent = new KSLabel();
					lblContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					lblContent.Text = row["CM_FULL_NAME"].ToString();
					lblContent.Tag = tmpCustomerID;
					lblContent.Anchor = AnchorStyles.Left;
					lblContent.AutoSize = true;
					lblContent.Height = 30;
				// Same row placement as AddContact, here on the customers table.
				int Location = this.tlpCustomers.RowCount+1;
				this.tlpCustomers.Controls.Add(lblDelete, 0, Location);
				this.tlpCustomers.Controls.Add(lblContent, 1, Location);
				this.tlpCustomers.RowCount++;

                if (!this.customerChangeset.ContainsKey(tmpCustomerID))
                {
                    this.customerChangeset.Add(tmpCustomerID, true);
                }
                else
                {
                    this.customerChangeset[tmpCustomerID] = true;
                }


			}
			/// <summary>
			/// The AddUser method adds a row for the given user to the
			/// users list and marks the user as subscribed.
			/// </summary>
			private void AddUser(int UserID)
			{
				// Retrieve the information about the user based on ID
				DataRow row = this.objIssueTwo.GetUserInfo(UserID);
				// The user ID, like the customer ID, is taken from the looked-up row before it is
				// used for the tags and the changeset.
				int tmpUserID = (int)row["US_USER_ID"];
				KSLabel lblDelete = new KSLabel();
					lblDelete.Image = DefaultImages.Clear;
					lblDelete.Tag = tmpUserID;
					lblDelete.Height = 30;
					lblDelete.Click += new System.EventHandler(this.clearUser_Click);
				KSLabel lblContent = new KSLabel();
					lblContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					lblContent.Text = row["US_FULL_NAME"].ToString();
					lblContent.Tag = tmpUserID;
					lblContent.Anchor = AnchorStyles.Left;
					lblContent.AutoSize = true;
					lblContent.Height = 30;
				// Row index for the new user pair; RowCount is then raised by one, so each later
				// user lands one row further down.
				int Location = this.tlpUsers.RowCount+2;
				this.tlpUsers.Controls.Add(lblDelete, 0, Location);
				this.tlpUsers.Controls.Add(lblContent, 1, Location);
				this.tlpUsers.RowCount++;

                if (!this.userChangeset.ContainsKey(tmpUserID))
                {
                    this.userChangeset.Add(tmpUserID, true);
                }
                else
                {
                    this.userChangeset[tmpUserID] = true;
                }
			}


			/// <summary>
			/// The csbAddress_SelectedValueChanged event is called whenever
			/// a value is selected in the csbAddress combo box.
			/// </summary>
			private void csbAddress_SelectedValueChanged(object sender, System.EventArgs e)
			{
				// An ID of 0 or less means nothing is selected (the designer default is 0), so the
				// summary is blanked instead of looked up.
				if(0 < this.csbAddress.SelectedID)
				{
					// Shows the highlighted contact's address under the "Email:" heading before
					// the user commits the choice.
					this.csbAddress.SetSummaryDescription("Email:", this.objEmailHandler.GetContactEmail(this.csbAddress.SelectedID));
				}
				else
				{
					this.csbAddress.SetSummaryDescription("Email:", "");
				}
			}
			/// <summary>
			/// The csbAddress_ValueSelected event is called whenever
			/// a value is selected in the csbAddress combo box.
			/// </summary>
			private void csbAddress_ValueSelected(object sender, System.EventArgs e)
			{
				// Ignores a commit with no real selection, but still clears the search text below.
				if(0 < this.csbAddress.SelectedID)
				{
					bool Selected = true;
					// Scans both labels of every row; a matching tag on either means the ID is
					// already listed, so no second row or changeset write is made.
					foreach(Control cntrl in this.tlpAddresses.Controls)
					{
						if(Convert.ToInt32(cntrl.Tag) == this.csbAddress.SelectedID)
						{
							Selected = false;
							break;
						}
					}
					if(Selected == true)
					{
						// Only reached for an ID not currently in the table, which includes one
						// cleared earlier, since clearing removes its labels.
						this.AddContact(this.csbAddress.SelectedID);
					}
				}
				// Resets the box after every commit, duplicate or not, so the next search starts
				// empty.
				this.csbAddress.SearchText = "";
			}
			/// <summary>
			/// The csbCustomer_SelectedValueChanged event is called whenever
			/// a value is selected in the csbCustomer combo box.
			/// </summary>
			private void csbCustomer_SelectedValueChanged(object sender, System.EventArgs e)
			{
				if(0 < this.csbCustomer.SelectedID)
				{
					// Looks up the full customer row only to show its CM_EMAIL value in the
					// summary.
					DataRow tmpCustomerInfo = this.objIssue.GetCustomerInfo(this.csbCustomer.SelectedID);
					this.csbCustomer.SetSummaryDescription("Email:", tmpCustomerInfo["CM_EMAIL"].ToString());
				}
				else
				{
					this.csbCustomer.SetSummaryDescription("Email:", "");
				}
			}
			/// <summary>
			/// The csbCustomer_ValueSelected event is called whenever
			/// a value is selected in the csbCustomer combo box.
			/// </summary>
			private void csbCustomer_ValueSelected(object sender, System.EventArgs e)
			{
				if(0 < this.csbCustomer.SelectedID)
				{
					bool Selected = true;
					foreach(Control cntrl in this.tlpCustomers.Controls)
					{
						// Convert.ToInt32 reads the boxed int tag set by AddCustomer for
						// comparison with the selected ID.
						if(Convert.ToInt32(cntrl.Tag) == this.csbCustomer.SelectedID)
						{
							Selected = false;
							break;
						}
					}
					if(Selected == true)
					{
						// A customer added here is marked true and only written to the issue when
						// Save runs.
						this.AddCustomer(this.csbCustomer.SelectedID);
					}
				}
				this.csbCustomer.SearchText = "";
			}
			/// <summary>
			/// The csbUser_SelectedValueChanged event is called whenever
			/// a value is selected in the csbUser combo box.
			/// </summary>
			private void csbUser_SelectedValueChanged(object sender, System.EventArgs e)
			{
				if(0 < this.csbUser.SelectedID)
				{
					// The user's US_PRIMARY_EMAIL column fills the summary line.
					DataRow tmpUserInfo = this.objIssue.GetUserInfo(this.csbUser.SelectedID);
					this.csbUser.SetSummaryDescription("Email:", tmpUserInfo["US_PRIMARY_EMAIL"].ToString());
				}
				else
				{
					this.csbUser.SetSummaryDescription("Email:", "");
				}
			}
			/// <summary>
			/// The csbUser_ValueSelected event is called whenever
			/// a value is selected in the csbUser combo box.
			/// </summary>
			private void csbUser_ValueSelected(object sender, System.EventArgs e)
			{
				if(0 < this.csbUser.SelectedID)
				{
					bool Selected = true;
					foreach(Control cntrl in this.tlpUsers.Controls)
					{
						if(Convert.ToInt32(cntrl.Tag) == this.csbUser.SelectedID)
						{
							Selected = false;
							break;
						}
					}
					if(Selected == true)
					{
						// Adds a row and marks the user true; nothing is saved yet.
						this.AddUser(this.csbUser.SelectedID);
					}
				}
				// Clearing the text returns the box to its prompt for the next selection.
				this.csbUser.SearchText = "";
			}
			/// <summary>
			/// The UserSearchHandler method is used whenever a search needs to 
			/// take place for the Users
			/// </summary>
			private IDataReader UserSearchHandler(string SearchString)
			{
				// Returns the full user detail list without passing the typed search string; the
				// reader must carry US_USER_ID and US_FULL_NAME.
				return this.objUsers.GetUserAllDetail();
			}
		#endregion
		
		#region btn & Control Events
			/// <summary>
			/// The btnSave_Click event is fired whenever the Save Button 
			/// of the panel is selected.
			/// </summary>
			private void btnSave_Click(object sender, System.EventArgs e)
			{
                // For each recorded ID, subscribes it only when wanted and not yet subscribed, and
                // unsubscribes only when unwanted and still subscribed. For example, a contact
                // loaded as subscribed, cleared and re-added ends as true and already subscribed,
                // so neither branch runs.
                foreach (int ContactID in this.contactChangeset.Keys)
                {
                    if (this.contactChangeset[ContactID] && !this.objEmailHandler.ContactSubscribed(this.issueNumber, ContactID))
                    {
                        this.objEmailHandler.AddIssueSubscribedContact(this.issueNumber, ContactID);
                    }
                    else if (!this.contactChangeset[ContactID] && this.objEmailHandler.ContactSubscribed(this.issueNumber, ContactID))
                    {
                        this.objEmailHandler.RemoveIssueSubscribedContact(this.issueNumber, ContactID);
                    }
                }
                // Customers follow the same rule against CustomerSubscribed.
                foreach (int CustomerID in this.customerChangeset.Keys)
                {
                    if (this.customerChangeset[CustomerID] && !this.objEmailHandler.CustomerSubscribed(this.issueNumber, CustomerID))
                    {
                        this.objEmailHandler.AddIssueSubscribedCustomer(this.issueNumber, CustomerID);
                    }
                    else if (!this.customerChangeset[CustomerID] && this.objEmailHandler.CustomerSubscribed(this.issueNumber, CustomerID))
                    {
                        this.objEmailHandler.RemoveIssueSubscribedCustomer(this.issueNumber, CustomerID);
                    }
                }
                // Users follow the same rule against UserSubscribed.
                foreach (int UserID in this.userChangeset.Keys)
                {
                    if (this.userChangeset[UserID] && !this.objEmailHandler.UserSubscribed(this.issueNumber, UserID))
                    {
                        this.objEmailHandler.AddIssueSubscribedUser(this.issueNumber, UserID);
                    }
                    else if (!this.userChangeset[UserID] && this.objEmailHandler.UserSubscribed(this.issueNumber, UserID))
                    {
                        this.objEmailHandler.RemoveIssueSubscribedUser(this.issueNumber, UserID);
                    }
                }

				// SaveForm runs only after all three changesets are applied, then CancelForm, the
				// same routine the cancel button uses.
				this.SaveForm();
				this.CancelForm();
			}
			/// <summary>
			/// The btnCancel_Click event is fired whenever the Close Button 
			/// on the Header Panel is selected.
			/// </summary>
			private void btnCancel_Click(object sender, System.EventArgs e)
			{
				// Cancel never touches the changesets, so nothing recorded since Load is written.
				this.CancelForm();
			}
			
			
			/// <summary>
			/// The clearContact_Click event is called whenever the "clear" control 
			/// for a contact is called within the Subscribers panel
			/// </summary>
			private void clearContact_Click(object sender, System.EventArgs e)
			{
				// Matches are gathered first and removed in a second loop, because removing from
				// Controls while a foreach enumerates it throws InvalidOperationException.
				List<Control> removalQueue = new List<Control>();
				// The direct unboxing cast needs the tag to be a boxed int, as every Add method
				// sets it.
				int ContactID = (int)((Control)sender).Tag;
				foreach(Control cntrl in this.tlpAddresses.Controls)
				{
					// Both labels of the pair carry the same tag, so two controls are normally
					// queued.
					if(((int)cntrl.Tag) == ContactID)
					{
						removalQueue.Add(cntrl);
					}
				}
				foreach(Control cntrl in removalQueue)
				{
					this.tlpAddresses.Controls.Remove(cntrl);
				}

                // Marks the contact unwanted; Save removes it only if it is currently subscribed,
                // so clearing a row added in this session makes no call.
                if (!this.contactChangeset.ContainsKey(ContactID))
                {
                    this.contactChangeset.Add(ContactID, false);
                }
                else
                {
                    this.contactChangeset[ContactID] = false;
                }
			}
			/// <summary>
			/// The clearCustomer_Click event is called whenever the "clear" control 
			/// for a customer is called within the Subscribers panel
			/// </summary>
			private void clearCustomer_Click(object sender, System.EventArgs e)
			{
				List<Control> removalQueue = new List<Control>();
				// Reads the customer ID from the clicked clear label's tag.
				int CustomerID = (int)((Control)sender).Tag;
				foreach(Control cntrl in this.tlpCustomers.Controls)
				{
					if(((int)cntrl.Tag) == CustomerID)
					{
						removalQueue.Add(cntrl);
					}
				}
				foreach(Control cntrl in removalQueue)
				{
					this.tlpCustomers.Controls.Remove(cntrl);
				}

                // Records the customer as unwanted for Save to compare against CustomerSubscribed.
                if (!this.customerChangeset.ContainsKey(CustomerID))
                {
                    this.customerChangeset.Add(CustomerID, false);
                }
                else
                {
                    this.customerChangeset[CustomerID] = false;
                }
			}
			/// <summary>
			/// The clearUser_Click event is called whenever the "clear" control 
			/// for a user is called within the Subscribers panel
			/// </summary>
			private void clearUser_Click(object sender, System.EventArgs e)
			{
				List<Control> removalQueue = new List<Control>();
				// Reads the user ID from the clicked clear label's tag.
				int UserID = (int)((Control)sender).Tag;
				foreach(Control cntrl in this.tlpUsers.Controls)
				{
					if(((int)cntrl.Tag) == UserID)
					{
						removalQueue.Add(cntrl);
					}
				}
				foreach(Control cntrl in removalQueue)
				{
					this.tlpUsers.Controls.Remove(cntrl);
				}

                // Records the user as unwanted for Save to compare against UserSubscribed.
                if (!this.userChangeset.ContainsKey(UserID))
                {
                    this.userChangeset.Add(UserID, false);
                }
                else
                {
                    this.userChangeset[UserID] = false;
                }
			}

			/// <summary>
			/// The LoadTextFromResourceFile method is used to Load the Strings from a resource file and then 
			/// resource files based on Language if possible
			/// </summary>
			private void LoadTextFromResourceFile()
			{
				// The title text from the label table is joined directly with the issue number,
				// and the header label reuses the same string.
				this.Text = this.GetDBLabelText("ISSUES.SUBSCRIPTIONMANAGEMENT.TITLE") + this.issueNumber.ToString();
				this.lblTitle.Text = this.Text;
				// General Labels
				this.lblSubscribeAddresses.Text = this.GetDBLabelText("ISSUES.SUBSCRIPTIONMANAGEMENT.SUBSCRIBEADDRESSES");
				this.lblSubscribeCustomers.Text = this.GetDBLabelText("ISSUES.SUBSCRIPTIONMANAGEMENT.SUBSCRIBECUSTOMERS");
				this.lblSubscribeUsers.Text = this.GetDBLabelText("ISSUES.SUBSCRIPTIONMANAGEMENT.SUBSCRIBEUSERS");
				// Headings
				this.lblAddAddress.Text = this.GetDBLabelText("ISSUES.SUBSCRIPTIONMANAGEMENT.ADDADDRESS");
				this.lblAddCustomer.Text = this.GetDBLabelText("ISSUES.SUBSCRIPTIONMANAGEMENT.ADDCUSTOMER");
				this.lblAddUser.Text = this.GetDBLabelText("ISSUES.SUBSCRIPTIONMANAGEMENT.ADDUSER");
				// Prompt texts override the designer's placeholder prompts in each search box.
				this.csbAddress.PromptText = this.GetDBLabelText("ISSUES.SUBSCRIPTIONMANAGEMENT.CONTACTADDRESSPROMPT");
				this.csbCustomer.PromptText = this.GetDBLabelText("ISSUES.SUBSCRIPTIONMANAGEMENT.CUSTOMERNAMEPROMPT");
				this.csbUser.PromptText = this.GetDBLabelText("ISSUES.SUBSCRIPTIONMANAGEMENT.USERNAMEPROMPT");
				// Form Buttons
				this.btnSave.Text = this.GetDBLabelText("BTN_SAVE");
				this.btnCancel.Text = this.GetDBLabelText("BTN_CANCEL");
			}
		#endregion
		
		#region Addional Methods
			/// <summary>
			/// The FormEvents method is used to assign event handlers to form 
			/// events for on load and on close.
			/// </summary>
			private void FormEvents()
			{
				// Standard Events used by most forms.
				this.Load += new System.EventHandler(this.SubscriptionManagement_Load);
				// Load is wired here, so SubscriptionManagement_Load only runs once FormEvents has
				// been called from the constructor.
				this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
				this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
				//
				// Handle User Selection Changed
				this.csbAddress.SelectedValueChanged += new System.EventHandler(this.csbAddress_SelectedValueChanged);
				// SelectedValueChanged only updates the email summary, while ValueSelected is what
				// adds a row; each box needs both handlers.
				this.csbAddress.ValueSelected += new System.EventHandler(this.csbAddress_ValueSelected);
				this.csbCustomer.SelectedValueChanged += new System.EventHandler(this.csbCustomer_SelectedValueChanged);
				this.csbCustomer.ValueSelected += new System.EventHandler(this.csbCustomer_ValueSelected);
				this.csbUser.SelectedValueChanged += new System.EventHandler(this.csbUser_SelectedValueChanged);
				// The user box gets the same pair of handlers as the address and customer boxes.
				this.csbUser.ValueSelected += new System.EventHandler(this.csbUser_ValueSelected);
			}

			#region Designer Generated Code

			/// <summary>
			/// Required method for Designer support.
			/// Do not modify the contents of this method with the code editor.
			/// </summary>
			private void InitializeComponent()
			{
                Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
                this.pnlMain = new Garrario.HelpDesk.UIControls.KSPanel();
                this.lblAddressesNote = new Garrario.HelpDesk.UIControls.KSLabel();
                this.lblSubscribeAddresses = new Garrario.HelpDesk.UIControls.KSLabel();
                this.pnlAddresses = new Garrario.HelpDesk.UIControls.KSPanel();
                this.tlpAddresses = new System.Windows.Forms.TableLayoutPanel();
                this.pnlAddAddress = new Garrario.HelpDesk.UIControls.KSPanel();
                this.lblAddAddress = new Garrario.HelpDesk.UIControls.KSLabel();
                this.csbAddress = new Garrario.HelpDesk.UserControls.ComboSearchBox();
                this.lblSubscribeUsersMessage = new Garrario.HelpDesk.UIControls.KSLabel();
                this.lblSubscribeCustomersMessage = new Garrario.HelpDesk.UIControls.KSLabel();
                this.pnlTitle = new Garrario.HelpDesk.UIControls.KSPanel();
                this.lblTitle = new Garrario.HelpDesk.UIControls.KSLabel();
                this.lblSubscribeCustomers = new Garrario.HelpDesk.UIControls.KSLabel();
                this.lblSubscribeUsers = new Garrario.HelpDesk.UIControls.KSLabel();
                this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
                this.btnSave = new Garrario.HelpDesk.UIControls.KSButton();
                this.pnlUsers = new Garrario.HelpDesk.UIControls.KSPanel();
                this.tlpUsers = new System.Windows.Forms.TableLayoutPanel();
                this.pnlAddUser = new Garrario.HelpDesk.UIControls.KSPanel();
                this.lblAddUser = new Garrario.HelpDesk.UIControls.KSLabel();
                this.csbUser = new Garrario.HelpDesk.UserControls.ComboSearchBox();
                this.pnlCustomers = new Garrario.HelpDesk.UIControls.KSPanel();
                this.tlpCustomers = new System.Windows.Forms.TableLayoutPanel();
                this.pnlAddCustomer = new Garrario.HelpDesk.UIControls.KSPanel();
                this.lblAddCustomer = new Garrario.HelpDesk.UIControls.KSLabel();
                this.csbCustomer = new Garrario.HelpDesk.UserControls.ComboSearchBox();
                this.pnlMain.SuspendLayout();
                this.pnlAddresses.SuspendLayout();
                this.pnlAddAddress.SuspendLayout();
                this.pnlTitle.SuspendLayout();
                this.pnlUsers.SuspendLayout();
                this.pnlAddUser.SuspendLayout();
                this.pnlCustomers.SuspendLayout();
                this.pnlAddCustomer.SuspendLayout();
                this.SuspendLayout();
                // 
                // pnlMain
                // 
                this.pnlMain.AutoScroll = true;
                this.pnlMain.BackColor = System.Drawing.Color.White;
                this.pnlMain.Controls.Add(this.lblAddressesNote);
                this.pnlMain.Controls.Add(this.lblSubscribeAddresses);
                this.pnlMain.Controls.Add(this.pnlAddresses);
                this.pnlMain.Controls.Add(this.lblSubscribeUsersMessage);
                this.pnlMain.Controls.Add(this.lblSubscribeCustomersMessage);
                this.pnlMain.Controls.Add(this.pnlTitle);
                this.pnlMain.Controls.Add(this.lblSubscribeCustomers);
                this.pnlMain.Controls.Add(this.lblSubscribeUsers);
                this.pnlMain.Controls.Add(this.btnCancel);
                this.pnlMain.Controls.Add(this.btnSave);
                this.pnlMain.Controls.Add(this.pnlUsers);
                this.pnlMain.Controls.Add(this.pnlCustomers);
                this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pnlMain.Location = new System.Drawing.Point(0, 0);
                this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
                this.pnlMain.Name = "pnlMain";
                this.pnlMain.Size = new System.Drawing.Size(918, 493);
                this.pnlMain.TabIndex = 0;
                // 
                // lblAddressesNote
                // 
                this.lblAddressesNote.BackColor = System.Drawing.Color.Transparent;
                this.lblAddressesNote.Font = new System.Drawing.Font("Arial", 8.25F);
                this.lblAddressesNote.ForeColor = System.Drawing.Color.Black;
                this.lblAddressesNote.Location = new System.Drawing.Point(618, 56);
                this.lblAddressesNote.Name = "lblAddressesNote";
                this.lblAddressesNote.Size = new System.Drawing.Size(290, 15);
                this.lblAddressesNote.TabIndex = 11;
                // 
                // lblSubscribeAddresses
                // 
                this.lblSubscribeAddresses.AutoSize = true;
                this.lblSubscribeAddresses.BackColor = System.Drawing.Color.Transparent;
                this.lblSubscribeAddresses.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.lblSubscribeAddresses.ForeColor = System.Drawing.Color.Black;
                this.lblSubscribeAddresses.Location = new System.Drawing.Point(618, 37);
                this.lblSubscribeAddresses.Margin = new System.Windows.Forms.Padding(0);
                this.lblSubscribeAddresses.Name = "lblSubscribeAddresses";
                this.lblSubscribeAddresses.Size = new System.Drawing.Size(169, 19);
                this.lblSubscribeAddresses.TabIndex = 10;
                this.lblSubscribeAddresses.Text = "subscribe addresses";
                // 
                // pnlAddresses
                // 
                this.pnlAddresses.BackColor = System.Drawing.Color.WhiteSmoke;
                this.pnlAddresses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.pnlAddresses.Controls.Add(this.tlpAddresses);
                this.pnlAddresses.Controls.Add(this.pnlAddAddress);
                this.pnlAddresses.Location = new System.Drawing.Point(614, 75);
                this.pnlAddresses.Name = "pnlAddresses";
                this.pnlAddresses.Size = new System.Drawing.Size(295, 369);
                this.pnlAddresses.TabIndex = 9;
                // 
                // tlpAddresses
                // 
                this.tlpAddresses.AutoSize = true;
                this.tlpAddresses.BackColor = System.Drawing.Color.Transparent;
                this.tlpAddresses.ColumnCount = 2;
                this.tlpAddresses.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
                this.tlpAddresses.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                this.tlpAddresses.Dock = System.Windows.Forms.DockStyle.Top;
                this.tlpAddresses.Location = new System.Drawing.Point(0, 42);
                this.tlpAddresses.Margin = new System.Windows.Forms.Padding(0);
                this.tlpAddresses.Name = "tlpAddresses";
                this.tlpAddresses.RowCount = 1;
                this.tlpAddresses.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.tlpAddresses.Size = new System.Drawing.Size(293, 0);
                this.tlpAddresses.TabIndex = 0;
                // 
                // pnlAddAddress
                // 
                this.pnlAddAddress.BackColor = System.Drawing.Color.Transparent;
                this.pnlAddAddress.Controls.Add(this.lblAddAddress);
                this.pnlAddAddress.Controls.Add(this.csbAddress);
                this.pnlAddAddress.Dock = System.Windows.Forms.DockStyle.Top;
                this.pnlAddAddress.Location = new System.Drawing.Point(0, 0);
                this.pnlAddAddress.Name = "pnlAddAddress";
                this.pnlAddAddress.Size = new System.Drawing.Size(293, 42);
                this.pnlAddAddress.TabIndex = 3;
                // 
                // lblAddAddress
                // 
                this.lblAddAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)));
                this.lblAddAddress.BackColor = System.Drawing.Color.Transparent;
                this.lblAddAddress.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblAddAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
                this.lblAddAddress.Location = new System.Drawing.Point(0, 12);
                this.lblAddAddress.Margin = new System.Windows.Forms.Padding(0);
                this.lblAddAddress.Name = "lblAddAddress";
                this.lblAddAddress.Size = new System.Drawing.Size(92, 14);
                this.lblAddAddress.TabIndex = 1;
                this.lblAddAddress.Text = "Add Address:";
                // 
                // lblSubscribeUsersMessage
                // 
                this.lblSubscribeUsersMessage.BackColor = System.Drawing.Color.Transparent;
                this.lblSubscribeUsersMessage.Font = new System.Drawing.Font("Arial", 8.25F);
                this.lblSubscribeUsersMessage.ForeColor = System.Drawing.Color.Black;
                this.lblSubscribeUsersMessage.Location = new System.Drawing.Point(317, 56);
                this.lblSubscribeUsersMessage.Name = "lblSubscribeUsersMessage";
                this.lblSubscribeUsersMessage.Size = new System.Drawing.Size(290, 15);
                this.lblSubscribeUsersMessage.TabIndex = 8;
                this.lblSubscribeUsersMessage.Text = "(Assigned user will be automatically subscribed)";
                // 
                // lblSubscribeCustomersMessage
                // 
                this.lblSubscribeCustomersMessage.BackColor = System.Drawing.Color.Transparent;
                this.lblSubscribeCustomersMessage.Font = new System.Drawing.Font("Arial", 8.25F);
                this.lblSubscribeCustomersMessage.ForeColor = System.Drawing.Color.Black;
                this.lblSubscribeCustomersMessage.Location = new System.Drawing.Point(12, 56);
                this.lblSubscribeCustomersMessage.Name = "lblSubscribeCustomersMessage";
                this.lblSubscribeCustomersMessage.Size = new System.Drawing.Size(295, 15);
                this.lblSubscribeCustomersMessage.TabIndex = 7;
                this.lblSubscribeCustomersMessage.Text = "(Primary customer will be automatically subscribed)";
                // 
                // pnlTitle
                // 
                this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(221)))), ((int)(((byte)(239)))));
                this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.pnlTitle.Controls.Add(this.lblTitle);
                this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
                this.pnlTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.pnlTitle.ForeColor = System.Drawing.Color.Black;
                this.pnlTitle.Location = new System.Drawing.Point(0, 0);
                this.pnlTitle.Margin = new System.Windows.Forms.Padding(0);
                this.pnlTitle.Name = "pnlTitle";
                this.pnlTitle.Size = new System.Drawing.Size(918, 29);
                this.pnlTitle.TabIndex = 6;
                // 
                // lblTitle
                // 
                this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                this.lblTitle.AutoSize = true;
                this.lblTitle.BackColor = System.Drawing.Color.Transparent;
                this.lblTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblTitle.ForeColor = System.Drawing.Color.Black;
                this.lblTitle.Location = new System.Drawing.Point(290, 4);
                this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
                this.lblTitle.Name = "lblTitle";
                this.lblTitle.Size = new System.Drawing.Size(208, 19);
                this.lblTitle.TabIndex = 0;
                this.lblTitle.Text = "subscription management";
                // 
                // lblSubscribeCustomers
                // 
                this.lblSubscribeCustomers.AutoSize = true;
                this.lblSubscribeCustomers.BackColor = System.Drawing.Color.Transparent;
                this.lblSubscribeCustomers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.lblSubscribeCustomers.ForeColor = System.Drawing.Color.Black;
                this.lblSubscribeCustomers.Location = new System.Drawing.Point(9, 37);
                this.lblSubscribeCustomers.Margin = new System.Windows.Forms.Padding(0);
                this.lblSubscribeCustomers.Name = "lblSubscribeCustomers";
                this.lblSubscribeCustomers.Size = new System.Drawing.Size(170, 19);
                this.lblSubscribeCustomers.TabIndex = 5;
                this.lblSubscribeCustomers.Text = "subscribe customers";
                // 
                // lblSubscribeUsers
                // 
                this.lblSubscribeUsers.AutoSize = true;
                this.lblSubscribeUsers.BackColor = System.Drawing.Color.Transparent;
                this.lblSubscribeUsers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.lblSubscribeUsers.ForeColor = System.Drawing.Color.Black;
                this.lblSubscribeUsers.Location = new System.Drawing.Point(317, 37);
                this.lblSubscribeUsers.Margin = new System.Windows.Forms.Padding(0);
                this.lblSubscribeUsers.Name = "lblSubscribeUsers";
                this.lblSubscribeUsers.Size = new System.Drawing.Size(132, 19);
                this.lblSubscribeUsers.TabIndex = 4;
                this.lblSubscribeUsers.Text = "subscribe users";
                // 
                // btnCancel
                // 
                appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
                appearance1.ForeColor = System.Drawing.Color.Black;
                this.btnCancel.Appearance = appearance1;
                this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
                this.btnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance2.BackColor = System.Drawing.Color.White;
                appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                this.btnCancel.HotTrackAppearance = appearance2;
                this.btnCancel.Location = new System.Drawing.Point(466, 458);
                this.btnCancel.Name = "btnCancel";
                appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
                appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                this.btnCancel.PressedAppearance = appearance3;
                this.btnCancel.ShowOutline = false;
                this.btnCancel.Size = new System.Drawing.Size(90, 23);
                this.btnCancel.TabIndex = 3;
                this.btnCancel.Text = "cancel";
                this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
                // 
                // btnSave
                // 
                appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
                appearance4.ForeColor = System.Drawing.Color.Black;
                this.btnSave.Appearance = appearance4;
                this.btnSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
                this.btnSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance5.BackColor = System.Drawing.Color.White;
                appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                this.btnSave.HotTrackAppearance = appearance5;
                this.btnSave.Location = new System.Drawing.Point(361, 458);
                this.btnSave.Name = "btnSave";
                appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
                appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                this.btnSave.PressedAppearance = appearance6;
                this.btnSave.ShowOutline = false;
                this.btnSave.Size = new System.Drawing.Size(90, 23);
                this.btnSave.TabIndex = 2;
                this.btnSave.Text = "save";
                this.btnSave.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
                // 
                // pnlUsers
                // 
                this.pnlUsers.BackColor = System.Drawing.Color.WhiteSmoke;
                this.pnlUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.pnlUsers.Controls.Add(this.tlpUsers);
                this.pnlUsers.Controls.Add(this.pnlAddUser);
                this.pnlUsers.Location = new System.Drawing.Point(313, 75);
                this.pnlUsers.Name = "pnlUsers";
                this.pnlUsers.Size = new System.Drawing.Size(295, 369);
                this.pnlUsers.TabIndex = 1;
                // 
                // tlpUsers
                // 
                this.tlpUsers.AutoSize = true;
                this.tlpUsers.BackColor = System.Drawing.Color.Transparent;
                this.tlpUsers.ColumnCount = 2;
                this.tlpUsers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
                this.tlpUsers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                this.tlpUsers.Dock = System.Windows.Forms.DockStyle.Top;
                this.tlpUsers.Location = new System.Drawing.Point(0, 42);
                this.tlpUsers.Margin = new System.Windows.Forms.Padding(0);
                this.tlpUsers.Name = "tlpUsers";
                this.tlpUsers.RowCount = 1;
                this.tlpUsers.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.tlpUsers.Size = new System.Drawing.Size(293, 0);
                this.tlpUsers.TabIndex = 0;
                // 
                // pnlAddUser
                // 
                this.pnlAddUser.BackColor = System.Drawing.Color.Transparent;
                this.pnlAddUser.Controls.Add(this.lblAddUser);
                this.pnlAddUser.Controls.Add(this.csbUser);
                this.pnlAddUser.Dock = System.Windows.Forms.DockStyle.Top;
                this.pnlAddUser.Location = new System.Drawing.Point(0, 0);
                this.pnlAddUser.Name = "pnlAddUser";
                this.pnlAddUser.Size = new System.Drawing.Size(293, 42);
                this.pnlAddUser.TabIndex = 3;
                // 
                // lblAddUser
                // 
                this.lblAddUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)));
                this.lblAddUser.BackColor = System.Drawing.Color.Transparent;
                this.lblAddUser.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblAddUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
                this.lblAddUser.Location = new System.Drawing.Point(0, 12);
                this.lblAddUser.Margin = new System.Windows.Forms.Padding(0);
                this.lblAddUser.Name = "lblAddUser";
                this.lblAddUser.Size = new System.Drawing.Size(61, 14);
                this.lblAddUser.TabIndex = 1;
                this.lblAddUser.Text = "Add User:";
                // 
                // pnlCustomers
                // 
                this.pnlCustomers.AutoScroll = true;
                this.pnlCustomers.BackColor = System.Drawing.Color.WhiteSmoke;
                this.pnlCustomers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.pnlCustomers.Controls.Add(this.tlpCustomers);
                this.pnlCustomers.Controls.Add(this.pnlAddCustomer);
                this.pnlCustomers.Location = new System.Drawing.Point(12, 75);
                this.pnlCustomers.Name = "pnlCustomers";
                this.pnlCustomers.Size = new System.Drawing.Size(295, 369);
                this.pnlCustomers.TabIndex = 0;
                // 
                // tlpCustomers
                // 
                this.tlpCustomers.AutoSize = true;
                this.tlpCustomers.BackColor = System.Drawing.Color.Transparent;
                this.tlpCustomers.ColumnCount = 2;
                this.tlpCustomers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
                this.tlpCustomers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                this.tlpCustomers.Dock = System.Windows.Forms.DockStyle.Top;
                this.tlpCustomers.Location = new System.Drawing.Point(0, 42);
                this.tlpCustomers.Margin = new System.Windows.Forms.Padding(0);
                this.tlpCustomers.Name = "tlpCustomers";
                this.tlpCustomers.RowCount = 1;
                this.tlpCustomers.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.tlpCustomers.Size = new System.Drawing.Size(293, 0);
                this.tlpCustomers.TabIndex = 0;
                // 
                // pnlAddCustomer
                // 
                this.pnlAddCustomer.BackColor = System.Drawing.Color.Transparent;
                this.pnlAddCustomer.Controls.Add(this.lblAddCustomer);
                this.pnlAddCustomer.Controls.Add(this.csbCustomer);
                this.pnlAddCustomer.Dock = System.Windows.Forms.DockStyle.Top;
                this.pnlAddCustomer.Location = new System.Drawing.Point(0, 0);
                this.pnlAddCustomer.Name = "pnlAddCustomer";
                this.pnlAddCustomer.Size = new System.Drawing.Size(293, 42);
                this.pnlAddCustomer.TabIndex = 3;
                // 
                // lblAddCustomer
                // 
                this.lblAddCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)));
                this.lblAddCustomer.BackColor = System.Drawing.Color.Transparent;
                this.lblAddCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblAddCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
                this.lblAddCustomer.Location = new System.Drawing.Point(0, 12);
                this.lblAddCustomer.Margin = new System.Windows.Forms.Padding(0);
                this.lblAddCustomer.Name = "lblAddCustomer";
                this.lblAddCustomer.Size = new System.Drawing.Size(92, 14);
                this.lblAddCustomer.TabIndex = 1;
                this.lblAddCustomer.Text = "Add Customer:";
                // 
                // csbAddress
                // 
                this.csbAddress.AutoSize = true;
                this.csbAddress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.csbAddress.BackColor = System.Drawing.Color.White;
                this.csbAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.csbAddress.DisplayMember = null;
                this.csbAddress.DropDownButtonVisible = true;
                this.csbAddress.Location = new System.Drawing.Point(92, 9);
                this.csbAddress.Margin = new System.Windows.Forms.Padding(0);
                this.csbAddress.Name = "csbAddress";
                this.csbAddress.PromptText = "<Enter Email Address...>";
                this.csbAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.csbAddress.SearchDelegate = null;
                this.csbAddress.SearchText = "";
                this.csbAddress.SelectedID = 0;
                this.csbAddress.Size = new System.Drawing.Size(194, 20);
                this.csbAddress.SummaryHeadings = new string[0];
                this.csbAddress.TabIndex = 2;
                this.csbAddress.ValueMember = null;
                // 
                // csbUser
                // 
                this.csbUser.AutoSize = true;
                this.csbUser.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.csbUser.BackColor = System.Drawing.Color.White;
                this.csbUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.csbUser.DisplayMember = null;
                this.csbUser.DropDownButtonVisible = true;
                this.csbUser.Location = new System.Drawing.Point(92, 9);
                this.csbUser.Margin = new System.Windows.Forms.Padding(0);
                this.csbUser.Name = "csbUser";
                this.csbUser.PromptText = "<Enter User Name...>";
                this.csbUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.csbUser.SearchDelegate = null;
                this.csbUser.SearchText = "";
                this.csbUser.SelectedID = 0;
                this.csbUser.Size = new System.Drawing.Size(194, 20);
                this.csbUser.SummaryHeadings = new string[0];
                this.csbUser.TabIndex = 2;
                this.csbUser.ValueMember = null;
                // 
                // csbCustomer
                // 
                this.csbCustomer.AutoSize = true;
                this.csbCustomer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.csbCustomer.BackColor = System.Drawing.Color.White;
                this.csbCustomer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.csbCustomer.DisplayMember = null;
                this.csbCustomer.DropDownButtonVisible = true;
                this.csbCustomer.Location = new System.Drawing.Point(92, 9);
                this.csbCustomer.Margin = new System.Windows.Forms.Padding(0);
                this.csbCustomer.Name = "csbCustomer";
                this.csbCustomer.PromptText = "<Enter Customer Name...>";
                this.csbCustomer.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.csbCustomer.SearchDelegate = null;
                this.csbCustomer.SearchText = "";
                this.csbCustomer.SelectedID = 0;
                this.csbCustomer.Size = new System.Drawing.Size(194, 20);
                this.csbCustomer.SummaryHeadings = new string[0];
                this.csbCustomer.TabIndex = 2;
                this.csbCustomer.ValueMember = null;
                // 
                // SubscriptionManagement
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(918, 493);
                this.Controls.Add(this.pnlMain);
                this.Name = "SubscriptionManagement";
                this.Text = "subscription management";
                this.pnlMain.ResumeLayout(false);
                this.pnlMain.PerformLayout();
                this.pnlAddresses.ResumeLayout(false);
                this.pnlAddresses.PerformLayout();
                this.pnlAddAddress.ResumeLayout(false);
                this.pnlAddAddress.PerformLayout();
                this.pnlTitle.ResumeLayout(false);
                this.pnlTitle.PerformLayout();
                this.pnlUsers.ResumeLayout(false);
                this.pnlUsers.PerformLayout();
                this.pnlAddUser.ResumeLayout(false);
                this.pnlAddUser.PerformLayout();
                this.pnlCustomers.ResumeLayout(false);
                this.pnlCustomers.PerformLayout();
                this.pnlAddCustomer.ResumeLayout(false);
                this.pnlAddCustomer.PerformLayout();
                this.ResumeLayout(false);

			}
			
			#endregion // Initialize Component

		#endregion // Private, Addional Methods
	}
}
