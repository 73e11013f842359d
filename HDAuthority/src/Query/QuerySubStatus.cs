/*
 * Implements a dialog that edits one status/sub-status criterion of a query held in the caller's
 * DataTable. The constructor keeps that table and the slot keys (tag, type, list index) and builds
 * one shared "not specified" list item. On Load the status combo is filled from a label string,
 * and BuildForm turns the slot's existing rows into Selected entries. Picking a status loads its
 * sub-statuses into Available, leaving out pairs already selected, and the arrow buttons and
 * double-clicks move items between the two lists. OK rewrites the slot's rows from Selected and
 * hands the table back to the QueryManager.
 */
namespace Garrario.HelpDesk.Query
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class QuerySubStatus : Garrario.HelpDesk.MdiDialogBoxChildTemplate
	{
		#region Data

		/// <summary>
		/// Identifies this criterion slot together with FilterType. It is written to and matched
		/// against the ListIndex column as a string.
		/// </summary>
		private int ListIndex;
		/// <summary>
		/// Stays false from construction until QuerySubStatus_Load has run
		/// LoadTextFromResourceFiles and BuildForm. lstStatus_SelectedIndexChanged is the only
		/// reader.
		/// </summary>
		private bool initialized;
		private string nullItemText = "";
		private string FilterTag;
		private string FilterType;
		/// <summary>
		/// A single instance with ItemID "0" and Value "0". It is moved between the two lists, and
		/// every place that adds it first checks both lists with Contains.
		/// </summary>
		private Garrario.HelpDesk.Common.ListItem nullItem;
		private System.Data.DataTable dtQuery;
		/// <summary>
		/// Receives the edited table through CallBackFromForm when OK is pressed with a non-empty
		/// selection.
		/// </summary>
		private QueryManager parentWindow;

		private Garrario.HelpDesk.UIControls.KSLabel lblAvailableSubStatus;
		private System.Windows.Forms.ComboBox lstStatus;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnDblArrowLeft;
		private Garrario.HelpDesk.UIControls.KSButton btnArrowLeft;
		private Garrario.HelpDesk.UIControls.KSButton btnDblArrowRight;
		private Garrario.HelpDesk.UIControls.KSButton btnArrowRight;

		private Garrario.HelpDesk.UIControls.KSListBox lstSelected;
		private Garrario.HelpDesk.UIControls.KSListBox lstAvailable;
		private Garrario.HelpDesk.UIControls.KSLabel lblAvailable;
		private Garrario.HelpDesk.UIControls.KSLabel lblSelected;

		private System.ComponentModel.IContainer components;

		#endregion

		/// <summary>
		/// Only stores state and builds the null item. The lists stay empty until the Load event,
		/// so the table and keys set here must be in place before the form is shown.
		/// </summary>
		public QuerySubStatus(QueryManager parent, ref System.Data.DataTable dtQuerySelect, string strFilterTag, string strFilterType, int intListIndex)
		{
			initialized = false;
			InitializeComponent();
			parentWindow = parent;

			nullItem = new Garrario.HelpDesk.Common.ListItem();
			// The text is built from the criterion's label, for example "<Status is Not
			// Specified...>" for a tag labelled "Status".
			nullItemText = "<" + base.GetDBLabelText(strFilterTag) + " is Not Specified...>";
			nullItem.Text = nullItemText;
			nullItem.ItemID = "0";
			nullItem.Value = "0";

			FilterTag = strFilterTag;
			FilterType = strFilterType;
			ListIndex = intListIndex;
			// This table is the caller's own table, passed by ref. SaveForm edits it in place
			// before handing it back through CallBackFromForm.
			dtQuery = dtQuerySelect;
		}

		#region Methods

		/// <summary>
		/// Closes through the base dialog. SaveForm also ends here, so both OK and Close leave the
		/// form this way.
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm();
		}

		public override void SaveForm()
		{
			string NOT = "";
			string AND = "";
			string L_PAREN = "";
			string R_PAREN = "";

			base.SaveForm();

			if (lstSelected.Items.Count > 0)
			{
				// Rows are matched on FilterType and ListIndex only, not FilterTag, so every row
				// of this criterion slot is replaced, whatever tag it carries.
				DataRow[] drSelect =	dtQuery.Select("FilterType='" + FilterType + "' AND ListIndex='" + ListIndex.ToString() + "'");
				if (drSelect.Length > 0)
				{
					// NOT, AND/OR and parenthesis values come from the first existing row, so the
					// new rows keep the grouping the user set on this criterion. With no existing
					// rows they stay empty strings.
					NOT = drSelect[0]["SQD_NOT"].ToString();
					AND = drSelect[0]["SQD_AND_OR"].ToString();
					L_PAREN = drSelect[0]["SQD_LEFT_PAREN"].ToString();
					R_PAREN = drSelect[0]["SQD_RIGHT_PAREN"].ToString();
					// Every matched row is removed before any new row is added, so the later loop
					// cannot collide with old rows of the same slot.
					for (int i = 0; i < drSelect.Length; i++)
					{
						dtQuery.Rows.Remove(drSelect[i]);
					}
				}

				// One row per selected pair. ItemID holds the status id and Value the sub-status
				// id; the "not specified" entry writes 0 and 0.
				for (int i = 0; i < lstSelected.Items.Count; i++)
				{
					DataRow dr = dtQuery.NewRow();
					dr["FilterType"] = FilterType;
					// New rows always carry this dialog's tag, even when a removed row of the same
					// slot carried a different one.
					dr["FilterTag"] = FilterTag.ToString();
				
					Garrario.HelpDesk.Common.ListItem SelectedItem = (Garrario.HelpDesk.Common.ListItem) lstSelected.Items[i];

					// Both ids are trimmed before being stored. BuildForm later parses them with
					// Int32.Parse.
					dr["SQD_STRING_VALUE1"] = SelectedItem.ItemID.Trim();
					dr["SQD_STRING_VALUE2"] = SelectedItem.Value.Trim();
					dr["SQD_NOT"] = NOT;
					dr["SQD_AND_OR"] = AND;
					dr["SQD_LEFT_PAREN"] = L_PAREN;
					dr["SQD_RIGHT_PAREN"] = R_PAREN;
					dr["ListIndex"] = ListIndex.ToString();
					dtQuery.Rows.Add(dr);
				}
				// Only a non-empty selection updates the table and calls back. With nothing
				// selected the old rows stay as they were and the dialog just closes.
				parentWindow.CallBackFromForm(dtQuery);
			}
			// Runs whether or not anything was saved, so OK always closes the dialog.
			CancelForm();
		}

		#endregion

		#region Event Handlers

		private void QuerySubStatus_Load(object sender, System.EventArgs e)
		{
			// The status combo must be filled before BuildForm, and initialized is set only after
			// both have run.
			LoadTextFromResourceFiles();
			BuildForm();
			initialized = true;
		}

		private void LoadTextFromResourceFiles()
		{
			// The caption gets the criterion label appended in brackets, for example "Caption
			// [Status]".
			Text = base.GetStaticLabelText("CAPTION");
			Text = Text + " [" + base.GetDBLabelText(FilterTag) + "]";

			lblAvailable.Text = base.GetStaticLabelText("AVAILABLESTATUS");
			lblAvailableSubStatus.Text = base.GetStaticLabelText("AVAILABLESUBSTATUS");
			lblSelected.Text = base.GetStaticLabelText("SELECTED");
		
			btnCancel.Text = base.GetDBLabelText("BTN_CLOSE");
			btnOK.Text = base.GetDBLabelText("BTN_OK");

			// Enter clicks OK and Escape clicks Close.
			AcceptButton = btnOK;
			CancelButton = btnCancel;

			// LoadStatusListBox selects the blank combo entry. While initialized is still false,
			// this leaves Available empty for BuildForm to fill.
			LoadStatusListBox();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			SaveForm();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}
		/// <summary>
		/// Every item gets the status prefix of the combo's current entry, because AddFromAvailable
		/// reads lstStatus at the time of each move.
		/// </summary>
		private void btnDblArrowRight_Click(object sender, System.EventArgs e)
		{
			// The loop runs backwards because AddFromAvailable removes each item from
			// lstAvailable.
			for (int i = lstAvailable.Items.Count -1; i >= 0; i--)
			{
				AddFromAvailable((Garrario.HelpDesk.Common.ListItem) lstAvailable.Items[i]);
			}
		}
		/// <summary>
		/// With nothing selected in Available, SelectedItem is null and AddFromAvailable returns
		/// without change.
		/// </summary>
		private void btnArrowRight_Click(object sender, System.EventArgs e)
		{
			AddFromAvailable((Garrario.HelpDesk.Common.ListItem) lstAvailable.SelectedItem);
		}
		private void btnArrowLeft_Click(object sender, System.EventArgs e)
		{
			// The handler is rerun after the removal so Available is rebuilt for the current
			// status. A removed pair of that status reappears as a fresh unprefixed item, and the
			// null item comes back if it was removed.
			lstSelected.Items.Remove((Garrario.HelpDesk.Common.ListItem) lstSelected.SelectedItem);
			lstStatus_SelectedIndexChanged(lstStatus, System.EventArgs.Empty);
		}
		private void btnDblArrowLeft_Click(object sender, System.EventArgs e)
		{
			// The loop walks backwards because each Remove shifts the later indexes down.
			for (int i = lstSelected.Items.Count -1; i >=0; i--)
			{
				lstSelected.Items.Remove((Garrario.HelpDesk.Common.ListItem) lstSelected.Items[i]);
			}
			lstStatus_SelectedIndexChanged(lstStatus, System.EventArgs.Empty);
		}
		private void lstAvailable_DoubleClick(object sender, System.EventArgs e)
		{
			AddFromAvailable((Garrario.HelpDesk.Common.ListItem) lstAvailable.SelectedItem);
		}

		private void lstSelected_DoubleClick(object sender, System.EventArgs e)
		{
			lstSelected.Items.Remove((Garrario.HelpDesk.Common.ListItem) lstSelected.SelectedItem);
			lstStatus_SelectedIndexChanged(lstStatus, System.EventArgs.Empty);
		}

		/// <summary>
		/// The cast needs every combo entry to be a ListItem, which LoadStatusListBox ensures,
		/// including the blank entry at index 0.
		/// </summary>
		private void lstStatus_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (((Garrario.HelpDesk.Common.ListItem)lstStatus.SelectedItem).ItemID != "")
			{
				LoadAvailableList(((Garrario.HelpDesk.Common.ListItem) lstStatus.SelectedItem).ItemID);
			}
			else
			{
				lstAvailable.Items.Clear();

				// The initialized flag stays false while LoadStatusListBox selects the blank entry
				// during Load. This keeps the "not specified" entry out of Available until
				// BuildForm has decided which list it belongs in.
				if (initialized == true)
				{
					if (!lstAvailable.Items.Contains(nullItem) && !lstSelected.Items.Contains(nullItem))
						lstAvailable.Items.Add(nullItem);
				}
			}
		}

		#endregion

		#region Private Functions

		/// <summary>
		/// Gives the display name for a status id from the same label list that fills the combo.
		/// With a list "1:Open,2:Closed" and id "2", the second pair matches and "Closed" is
		/// returned.
		/// </summary>
		private string GetStatusName(string statusId)
		{
			string StatusName = "";

			string DELIM1 = ",";
			char[] PARAM1 = DELIM1.ToCharArray();
			string theDBstatusLabel = base.GetDBLabelText("QUERY.QUERYSTATUS.STATUS_LIST");
			// The label text is a comma-separated list of "id:name" pairs. Each pair needs a
			// colon, or items[1] throws. The last match wins, and an unknown id returns "".
			string[] statuses = theDBstatusLabel.Split(PARAM1);

			for (int i = 0; i < statuses.Length;i++)
			{
				string dlim2 = ":";
				char[] param2 = dlim2.ToCharArray();
				string[] items = statuses[i].Split(param2);
				if (statusId == items[0])
				{
					StatusName = items[1];
				}
			}
			return StatusName;
		}

		/// <summary>
		/// Fills Selected from rows that match tag, type and list index together. Entries loaded
		/// here are labelled with GetStatusName rather than the combo text.
		/// </summary>
		private void BuildForm()
		{
			Garrario.HelpDesk.QueryManager.QueryFilter QF = new Garrario.HelpDesk.QueryManager.QueryFilter();
			lstSelected.Items.Clear();

			System.Data.DataRow[] drSelect = dtQuery.Select("FilterTag='" + FilterTag + "' AND FilterType='" + FilterType + "' AND ListIndex='" + ListIndex.ToString() + "'");
			for (int i = 0; i < drSelect.Length; i++)
			{
				string statusId = drSelect[i]["SQD_STRING_VALUE1"].ToString();
				string subStatusId = drSelect[i]["SQD_STRING_VALUE2"].ToString();

				Garrario.HelpDesk.Common.ListItem li = new Garrario.HelpDesk.Common.ListItem();
				li.ItemID = statusId;
				li.Value = subStatusId;

				// A row with both ids above zero becomes a labelled sub-status entry. A row with
				// both ids zero stands for "not specified". A row with only one id zero is
				// dropped. A non-numeric id makes Int32.Parse throw.
				if (Int32.Parse(statusId) > 0 && Int32.Parse(subStatusId) > 0)
				{
					Garrario.HelpDesk.QueryManager.SubStatus ss = new Garrario.HelpDesk.QueryManager.SubStatus();
					ss.StatusId = Int32.Parse(statusId);
					ss.SubStatusId = Int32.Parse(subStatusId);
					// Load runs after both ids are set and before Description is read.
					ss.Load();
					// Produces the same "Status - SubStatus" form that AddFromAvailable gives, for
					// example "Open - Waiting".
					li.Text = GetStatusName(statusId) + " - " + ss.Description;
					lstSelected.Items.Add(li);
				}
				else if (Int32.Parse(statusId) == 0 && Int32.Parse(subStatusId) == 0)
				{
					if (!lstAvailable.Items.Contains(nullItem) && !lstSelected.Items.Contains(nullItem))
						lstSelected.Items.Add(nullItem);
				}
			}
			// The "not specified" entry always ends up in exactly one of the two lists. It goes to
			// Available unless BuildForm already placed it in Selected.
			if (!lstAvailable.Items.Contains(nullItem) && !lstSelected.Items.Contains(nullItem))
				lstAvailable.Items.Add(nullItem);
		}

		/// <summary>
		/// Moves one item from Available to Selected. The prefix is taken from the combo's current
		/// entry, so the call must happen while the combo still shows the status the item was
		/// loaded for.
		/// </summary>
		private void AddFromAvailable(Garrario.HelpDesk.Common.ListItem SelectedItem)
		{
			if (SelectedItem == null)
				return;
			lstAvailable.Items.Remove(SelectedItem);
			// The "not specified" entry has ItemID "0" and keeps its text as is. Other items get a
			// "Status - " prefix so the selected list shows which status each sub-status belongs
			// to.
			if (SelectedItem.ItemID != "0")
				SelectedItem.Text = ((Garrario.HelpDesk.Common.ListItem) lstStatus.SelectedItem).Text + " - " + SelectedItem.Text;
			lstSelected.Items.Add(SelectedItem);
		}

		/// <summary>
		/// Rebuilds Available for one status id. Each item's ItemID and Value are the status and
		/// sub-status ids, which is the pair compared against Selected and later written by
		/// SaveForm.
		/// </summary>
		private void LoadAvailableList(string statusId)
		{
			lstAvailable.Items.Clear();
			
			try
			{
				// Convert.ToInt32 throws on a non-numeric id. The catch below turns that into the
				// generic exception.
				Garrario.HelpDesk.QueryManager.SubStatus[] SubStatuses = Garrario.HelpDesk.QueryManager.SubStatus.GetAll(Convert.ToInt32(statusId));

				for (int i = 0; i < SubStatuses.Length; i++)
				{
					Garrario.HelpDesk.Common.ListItem li = new Garrario.HelpDesk.Common.ListItem();
					li.Text = SubStatuses[i].Description;
					li.ItemID = SubStatuses[i].StatusId.ToString();
					li.Value = SubStatuses[i].SubStatusId.ToString();

					/* Only load if it does not already exist in selected list */
					int SelectedCount = lstSelected.Items.Count;
					bool alreadyLoaded = false;
					// A sub-status is left out of Available when the same status/sub-status pair
					// is already in Selected, so the two lists never share a pair.
					for (int j = 0; j < SelectedCount; j++)
					{
						Garrario.HelpDesk.Common.ListItem selectedItem = (Garrario.HelpDesk.Common.ListItem) lstSelected.Items[j];
						if (selectedItem.ItemID == li.ItemID && selectedItem.Value == li.Value)
						{
							alreadyLoaded = true;
							break;
						}
					}
					if (alreadyLoaded == false)
					{
						lstAvailable.Items.Add(li);
					}
				}

				if (!lstAvailable.Items.Contains(nullItem) && !lstSelected.Items.Contains(nullItem))
					lstAvailable.Items.Add(nullItem);
			}
			catch(Exception)
			{
				// Any failure while loading, including a non-numeric id, surfaces as this one
				// generic exception.
				throw new Exception("Failed to load Sub-Statuses listbox.");
			}
		}

		/// <summary>
		/// Fills the combo from the comma-separated "id:name" label list. A pair without a colon
		/// makes items[1] throw. Clearing first means a second call replaces the entries instead of
		/// adding to them.
		/// </summary>
		private void LoadStatusListBox()
		{
			string DELIM1 = ",";
			char[] PARAM1 = DELIM1.ToCharArray();
			string labelText = GetDBLabelText("QUERY.QUERYSTATUS.STATUS_LIST");
			string[] statuses = labelText.Split(PARAM1);

			lstStatus.Items.Clear();
			for (int i = 0; i < statuses.Length;i++)
			{
				string dlim2 = ":";
				char[] param2 = dlim2.ToCharArray();
				string[] items = statuses[i].Split(param2);
				Garrario.HelpDesk.Common.ListItem li = new Garrario.HelpDesk.Common.ListItem(items[0], items[0], items[1]);
				lstStatus.Items.Add(li);
			}
			// A blank entry is put at index 0 with an empty ItemID. Selecting it clears the
			// sub-status list instead of loading one.
			Garrario.HelpDesk.Common.ListItem li2 = new Garrario.HelpDesk.Common.ListItem("", "", "");
			lstStatus.Items.Insert(0, li2);
			// Selecting index 0 raises SelectedIndexChanged, which sees the empty ItemID and
			// clears Available.
			lstStatus.SelectedIndex = 0;
		}

		#endregion

		#region Dispose Logic

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the fixed layout: the status combo and two sorted list boxes, with arrow buttons
		/// between them and OK/Close at the bottom right. Texts starting with "tst" are replaced by
		/// LoadTextFromResourceFiles during Load.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuerySubStatus));
			this.lstSelected = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lstAvailable = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lblAvailable = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblSelected = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblAvailableSubStatus = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lstStatus = new System.Windows.Forms.ComboBox();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDblArrowLeft = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnArrowLeft = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDblArrowRight = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnArrowRight = new Garrario.HelpDesk.UIControls.KSButton();
			this.SuspendLayout();
			// 
			// lstSelected
			// 
			this.lstSelected.BackColor = System.Drawing.Color.White;
			this.lstSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstSelected.ItemHeight = 14;
			this.lstSelected.Location = new System.Drawing.Point(244, 80);
			this.lstSelected.Name = "lstSelected";
			this.lstSelected.Size = new System.Drawing.Size(176, 144);
			this.lstSelected.Sorted = true;
			this.lstSelected.TabIndex = 6;
			this.lstSelected.DoubleClick += new System.EventHandler(this.lstSelected_DoubleClick);
			// 
			// lstAvailable
			// 
			this.lstAvailable.BackColor = System.Drawing.Color.White;
			this.lstAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstAvailable.ItemHeight = 14;
			this.lstAvailable.Location = new System.Drawing.Point(28, 80);
			this.lstAvailable.Name = "lstAvailable";
			this.lstAvailable.Size = new System.Drawing.Size(176, 144);
			this.lstAvailable.Sorted = true;
			this.lstAvailable.TabIndex = 1;
			this.lstAvailable.DoubleClick += new System.EventHandler(this.lstAvailable_DoubleClick);
			// 
			// lblAvailable
			// 
			this.lblAvailable.BackColor = System.Drawing.Color.Transparent;
			this.lblAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAvailable.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(82)))), ((System.Int32)(((System.Byte)(107)))), ((System.Int32)(((System.Byte)(165))))); 
			this.lblAvailable.Location = new System.Drawing.Point(28, 16);
			this.lblAvailable.Name = "lblAvailable";
			this.lblAvailable.Size = new System.Drawing.Size(172, 15);
			this.lblAvailable.TabIndex = 24;
			this.lblAvailable.Text = "tstSelect Status";
			// 
			// lblSelected
			// 
			this.lblSelected.BackColor = System.Drawing.Color.Transparent;
			this.lblSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelected.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(82)))), ((System.Int32)(((System.Byte)(107)))), ((System.Int32)(((System.Byte)(165))))); 
			this.lblSelected.Location = new System.Drawing.Point(248, 64);
			this.lblSelected.Name = "lblSelected";
			this.lblSelected.Size = new System.Drawing.Size(184, 15);
			this.lblSelected.TabIndex = 25;
			this.lblSelected.Text = "tstSelected Items";
			// 
			// lblAvailableSubStatus
			// 
			this.lblAvailableSubStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblAvailableSubStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAvailableSubStatus.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(82)))), ((System.Int32)(((System.Byte)(107)))), ((System.Int32)(((System.Byte)(165))))); 
			this.lblAvailableSubStatus.Location = new System.Drawing.Point(28, 64);
			this.lblAvailableSubStatus.Name = "lblAvailableSubStatus";
			this.lblAvailableSubStatus.Size = new System.Drawing.Size(172, 15);
			this.lblAvailableSubStatus.TabIndex = 27;
			this.lblAvailableSubStatus.Text = "tstSelect Sub-Status";
			// 
			// lstStatus
			// 
			this.lstStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstStatus.Location = new System.Drawing.Point(28, 32);
			this.lstStatus.Name = "lstStatus";
			this.lstStatus.Size = new System.Drawing.Size(180, 21);
			this.lstStatus.TabIndex = 0;
			this.lstStatus.SelectedIndexChanged += new System.EventHandler(this.lstStatus_SelectedIndexChanged);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			appearance21.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(246)))), ((System.Int32)(((System.Byte)(246)))), ((System.Int32)(((System.Byte)(243))))); 
			appearance21.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance21;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance22.BackColor = System.Drawing.Color.White; 
			appearance22.BackColor2 = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192))))); 
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance22;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(344, 248);
			this.btnCancel.Name = "btnCancel";
			appearance23.BackColor = System.Drawing.Color.WhiteSmoke; 
			appearance23.BackColor2 = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192))))); 
			appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance23;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "tstCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(246)))), ((System.Int32)(((System.Byte)(246)))), ((System.Int32)(((System.Byte)(243))))); 
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance10;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance11.BackColor = System.Drawing.Color.White; 
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192))))); 
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance11;
			this.btnOK.HotTracking = true;
			this.btnOK.Location = new System.Drawing.Point(264, 248);
			this.btnOK.Name = "btnOK";
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke; 
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192))))); 
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance12;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "tstOK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnDblArrowLeft
			// 
			appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(246)))), ((System.Int32)(((System.Byte)(246)))), ((System.Int32)(((System.Byte)(243))))); 
			appearance13.ForeColor = System.Drawing.Color.Black;
			this.btnDblArrowLeft.Appearance = appearance13;
			this.btnDblArrowLeft.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnDblArrowLeft.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnDblArrowLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance14.BackColor = System.Drawing.Color.White; 
			appearance14.BackColor2 = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192))))); 
			appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDblArrowLeft.HotTrackAppearance = appearance14;
			this.btnDblArrowLeft.HotTracking = true;
			this.btnDblArrowLeft.Location = new System.Drawing.Point(208, 180);
			this.btnDblArrowLeft.Name = "btnDblArrowLeft";
			appearance15.BackColor = System.Drawing.Color.WhiteSmoke; 
			appearance15.BackColor2 = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192))))); 
			appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDblArrowLeft.PressedAppearance = appearance15;
			this.btnDblArrowLeft.ShowOutline = false;
			this.btnDblArrowLeft.Size = new System.Drawing.Size(32, 20);
			this.btnDblArrowLeft.TabIndex = 5;
			this.btnDblArrowLeft.Text = "<<";
			this.btnDblArrowLeft.Click += new System.EventHandler(this.btnDblArrowLeft_Click);
			// 
			// btnArrowLeft
			// 
			appearance16.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(246)))), ((System.Int32)(((System.Byte)(246)))), ((System.Int32)(((System.Byte)(243))))); 
			appearance16.ForeColor = System.Drawing.Color.Black;
			this.btnArrowLeft.Appearance = appearance16;
			this.btnArrowLeft.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnArrowLeft.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnArrowLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance17.BackColor = System.Drawing.Color.White; 
			appearance17.BackColor2 = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192))))); 
			appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnArrowLeft.HotTrackAppearance = appearance17;
			this.btnArrowLeft.HotTracking = true;
			this.btnArrowLeft.Location = new System.Drawing.Point(208, 156);
			this.btnArrowLeft.Name = "btnArrowLeft";
			appearance18.BackColor = System.Drawing.Color.WhiteSmoke; 
			appearance18.BackColor2 = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192))))); 
			appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnArrowLeft.PressedAppearance = appearance18;
			this.btnArrowLeft.ShowOutline = false;
			this.btnArrowLeft.Size = new System.Drawing.Size(32, 20);
			this.btnArrowLeft.TabIndex = 4;
			this.btnArrowLeft.Text = "<";
			this.btnArrowLeft.Click += new System.EventHandler(this.btnArrowLeft_Click);
			// 
			// btnDblArrowRight
			// 
			appearance19.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(246)))), ((System.Int32)(((System.Byte)(246)))), ((System.Int32)(((System.Byte)(243))))); 
			appearance19.ForeColor = System.Drawing.Color.Black;
			this.btnDblArrowRight.Appearance = appearance19;
			this.btnDblArrowRight.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnDblArrowRight.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnDblArrowRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance20.BackColor = System.Drawing.Color.White; 
			appearance20.BackColor2 = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192))))); 
			appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDblArrowRight.HotTrackAppearance = appearance20;
			this.btnDblArrowRight.HotTracking = true;
			this.btnDblArrowRight.Location = new System.Drawing.Point(208, 132);
			this.btnDblArrowRight.Name = "btnDblArrowRight";
			appearance24.BackColor = System.Drawing.Color.WhiteSmoke; 
			appearance24.BackColor2 = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192))))); 
			appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDblArrowRight.PressedAppearance = appearance24;
			this.btnDblArrowRight.ShowOutline = false;
			this.btnDblArrowRight.Size = new System.Drawing.Size(32, 20);
			this.btnDblArrowRight.TabIndex = 3;
			this.btnDblArrowRight.Text = ">>";
			this.btnDblArrowRight.Click += new System.EventHandler(this.btnDblArrowRight_Click);
			// 
			// btnArrowRight
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(246)))), ((System.Int32)(((System.Byte)(246)))), ((System.Int32)(((System.Byte)(243))))); 
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnArrowRight.Appearance = appearance1;
			this.btnArrowRight.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnArrowRight.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnArrowRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White; 
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192))))); 
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnArrowRight.HotTrackAppearance = appearance2;
			this.btnArrowRight.HotTracking = true;
			this.btnArrowRight.Location = new System.Drawing.Point(208, 108);
			this.btnArrowRight.Name = "btnArrowRight";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke; 
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192))))); 
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnArrowRight.PressedAppearance = appearance3;
			this.btnArrowRight.ShowOutline = false;
			this.btnArrowRight.Size = new System.Drawing.Size(32, 20);
			this.btnArrowRight.TabIndex = 1;
			this.btnArrowRight.Text = ">";
			this.btnArrowRight.Click += new System.EventHandler(this.btnArrowRight_Click);
			// 
			// QuerySubStatus
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(454, 276);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnDblArrowLeft);
			this.Controls.Add(this.btnArrowLeft);
			this.Controls.Add(this.btnDblArrowRight);
			this.Controls.Add(this.btnArrowRight);
			this.Controls.Add(this.lstStatus);
			this.Controls.Add(this.lblAvailableSubStatus);
			this.Controls.Add(this.lblSelected);
			this.Controls.Add(this.lblAvailable);
			this.Controls.Add(this.lstAvailable);
			this.Controls.Add(this.lstSelected);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(460, 308);
			this.MinimumSize = new System.Drawing.Size(460, 308);
			this.Name = "QuerySubStatus";
			this.Tag = "200*206";
			this.Text = "tstMorpheus Issue Status";
			this.Load += new System.EventHandler(this.QuerySubStatus_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
