/*
 * Lets a user choose which query fields appear in an issue list layout, in what order, and how the
 * layout is sorted, then stores that layout through ListLayouts. OnLoad fills the Available list
 * with every offered field, moves the saved layout's fields into Selected, rebuilds the sort rows
 * in lvSort, and only then attaches the event handlers. The arrow buttons move items between the
 * two list boxes. Up and Down reorder Selected, and the sort dialog writes rows back through
 * AddSortRow. SaveListFields turns Selected and lvSort into stored rows, using static fields for
 * the user, list type and profile name, which all instances share. Closing the form always asks
 * the parent ListManager to rebuild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.QueryManager;

namespace Garrario.HelpDesk.Query
{
	public class ListLayout : MdiDialogBoxChildTemplate
	{
		#region Class Level Declarations
		/// <summary>
		/// Holds the localized "public" label loaded in LoadTextFromResourceFiles, which OnLoad
		/// runs before any comparison against gsListType.
		/// </summary>
		private string publicUserText = "";
        /// <summary>
        /// Static, so every instance shares it. SaveListFields sets it from the checkbox and passes
        /// it to UpdateUserForDefaultLayout.
        /// </summary>
        public static bool gbDefaultIssueList = false;
        /// <summary>
        /// The real user ID. Default-layout lookups always use it, even for public layouts, whose
        /// field rows are stored under -999 instead.
        /// </summary>
        public static int giUserId = 0;
        /// <summary>
        /// Zero means the layout has no stored ID yet, and SaveListFields then reserves one with
        /// GetNextLayoutID.
        /// </summary>
        public int giProfileId = 0;
        public static string gsEditType;
        /// <summary>
        /// Compared with publicUserText to choose between the real user ID and -999 when reading
        /// and writing field rows.
        /// </summary>
        public static string gsListType;
        /// <summary>
        /// Names the layout whose rows are loaded and rewritten. Both OnLoad and SetFormTitle treat
        /// an empty value as a new, untitled layout.
        /// </summary>
        public static string gsProfileName;

        /// <summary>
        /// The layout ID currently stored as this user's default. OnLoad reads it, and
        /// SaveListFields passes it to UpdateUserForDefaultLayout next to the working ID.
        /// </summary>
        private int intCurrentLayoutID = 0;
        /// <summary>
        /// Rebuilt through BuildForm whenever this dialog closes.
        /// </summary>
        private ListManager _parent;

        private System.ComponentModel.IContainer components;
        private Garrario.HelpDesk.UIControls.KSLabel lblSelected;
        private Garrario.HelpDesk.UIControls.KSLabel lblAvailable;
        private Garrario.HelpDesk.UIControls.KSListBox lstAvailable;
        private Garrario.HelpDesk.UIControls.KSListBox lstSelected;
        private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox2;
        private Garrario.HelpDesk.UIControls.KSListView lvSort;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private Garrario.HelpDesk.UIControls.KSGroupBox gbChooseFields;
        private Garrario.HelpDesk.UIControls.KSLabel lblSorting;
        private Garrario.HelpDesk.UIControls.KSButton btnAdd;
        private Garrario.HelpDesk.UIControls.KSButton btnDelete;
        private Garrario.HelpDesk.UIControls.KSButton btnSaveAs;
        private Garrario.HelpDesk.UIControls.KSButton btnSave;
        private Garrario.HelpDesk.UIControls.KSButton btnCancel;
        private System.Windows.Forms.ToolTip ttToolTip;
        private Garrario.HelpDesk.UIControls.KSButton btnDown;
        private Garrario.HelpDesk.UIControls.KSButton btnUp;
        private Garrario.HelpDesk.UIControls.KSButton btnDblArrowLeft;
        private Garrario.HelpDesk.UIControls.KSButton btnArrowLeft;
        private Garrario.HelpDesk.UIControls.KSButton btnDblArrowRight;
        private Garrario.HelpDesk.UIControls.KSButton btnArrowRight;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkDefaultIssueList;
		#endregion

		#region Constructors
		/// <summary>
		/// Handlers are not attached here. FormEvents attaches them at the end of OnLoad, after the
		/// lists are filled.
		/// </summary>
		public ListLayout(ListManager parentForm)
		{
			InitializeComponent();
			_parent = parentForm;
		}
		#endregion

        #region Properties
        /// <summary>
        /// Exposes the default layout ID that OnLoad read from the user's settings.
        /// </summary>
        public int CurrentLayoutID
        {
            get
            {
                return intCurrentLayoutID;
            }

            set
            {
                intCurrentLayoutID = value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Replaces the direction of an existing sort row with the same field text, or appends a
        /// new row. Used as a callback by the sort dialog.
        /// </summary>
        public void AddSortRow(string fieldName, string sortOrder)
        {
            // Set when at least one existing row matched. The loop does not break, so every row
            // with this text gets the new direction.
            bool bNewValue = false;
            //update
            for (int i = 0; i < lvSort.Items.Count; i++)
            {
                if (lvSort.Items[i].Text == fieldName)
                {
                    lvSort.Items[i].Text = fieldName;
                    lvSort.Items[i].SubItems[1].Text = sortOrder;
                    bNewValue = true;
                }
            }

            //add
            if (!bNewValue)
            {
                // A new row goes at the end of lvSort, which makes it the lowest sort priority
                // when SaveListFields numbers the rows.
                ListViewItem lviNew = lvSort.Items.Add(fieldName);
                lviNew.SubItems.Add(sortOrder);
            }

            // Add and Delete depend on the list contents, so their enabled state is refreshed
            // after each change.
            SetEnableState();
        }
        /// <summary>
        /// Only defers to the base. SaveListFields calls it once the rows are written.
        /// </summary>
        public override void CancelForm()
        {
            base.CancelForm();
        }
        /// <summary>
        /// The base save runs first. The result of SaveListFields is discarded, so a declined
        /// default change (-2) simply leaves the dialog open.
        /// </summary>
        public override void SaveForm()
        {
            base.SaveForm();
            SaveListFields();
        }

        /// <summary>
        /// Rewrites the stored field rows for this layout and updates the user's default-layout
        /// setting. Returns 0 after saving and closing the dialog, or -2 if the user declines to
        /// replace an existing default layout.
        /// </summary>
        public int SaveListFields()
        {
            ListLayouts ll = new ListLayouts();
            // Starts from the real user ID. For a public layout it is replaced below, but giUserId
            // is still used for the default-layout calls.
            int iUserID = giUserId;

            // Public layouts are stored under the user ID -999 rather than the current user's ID.
            // The list type is matched against the localized "public" label that is loaded in
            // OnLoad.
            if(gsListType == publicUserText)
            {
                iUserID = -999;
            }

            IDataReader rs;
            string sDefaultProfileName;
            if (chkDefaultIssueList.Checked)
            {                
                // The default layout is always looked up by the real user ID, even when saving a
                // public layout.
                rs = ll.GetDefaultLayoutForUserID(giUserId);
                if (rs.Read())
                {
                    sDefaultProfileName = rs["LL_PROFILE_TITLE"].ToString();
                    // Confirmation is asked only when a different profile is already the default.
                    // Re-saving the current default goes straight through.
                    if (sDefaultProfileName != gsProfileName && DialogResult.Cancel == KSMessageBox("MSG_CONFIRM_CHANGE_DEFAULT_LAYOUT", this.Text, " '" + sDefaultProfileName + "' ?", MessageBoxButtons.OKCancel, false))
                    {
                        // Returning here leaves the stored rows and the dialog untouched.
                        return -2;
                    }
                }
                // The static flag is set only after the confirmation step. A declined change
                // returns before this point.
                gbDefaultIssueList = true;
            }
            else
            {
                gbDefaultIssueList = false;
            }

            // The ID under which this save's rows are deleted and written again, and which becomes
            // the default if the box is checked.
            int WorkingProfileId = 0;

            // A zero profile ID means this layout has never been saved, so a new ID is reserved
            // for it.
            if (0 != giProfileId)
            {
                WorkingProfileId = giProfileId;
            }
            else
            {
                WorkingProfileId = ll.GetNextLayoutID();
            }

            // Existing rows are deleted first so the insert loop below can write the whole layout
            // again. Fields removed by the user would otherwise stay stored.
            ll.DeleteListFields(iUserID, gsProfileName, WorkingProfileId);

            // Each selected field is stored with its position in lstSelected as the display order,
            // passed as a string.
            for (int i = 0; i < lstSelected.Items.Count; i++)
            {
                ListItem li = (ListItem)lstSelected.Items[i];

                string sortOrder = "";
                // The sort priority is 1-based, taken from the row's position in lvSort, and 0
                // means the field is not sorted. For example, the second sort row gives 2, and a
                // field with no sort row gives 0 and an empty direction.
                int x = 0;
                for (int j = 0; j < lvSort.Items.Count; j++)
                {
                    ListViewItem lvi = lvSort.Items[j];
                    // Sort rows are matched to fields by display text, so two fields with the same
                    // label would share one sort row.
                    if (li.Text == lvi.Text)
                    {
                        x = lvi.Index + 1;
                        sortOrder = lvi.SubItems[1].Text;
                        break;
                    }
                }
                // With Selected = [Status, Priority, Owner] and sort rows [Priority Ascend, Status
                // Descend], the rows written are (Status, 2, Descend, "0"), (Priority, 1, Ascend,
                // "1") and (Owner, 0, "", "2").
                ll.SaveListFields(iUserID, gsProfileName, li.ItemID, x, sortOrder, i.ToString(), WorkingProfileId);
            }

            // This runs after the field rows are written so the default points at a layout whose
            // rows exist. The layout ID read in OnLoad is passed along with the new working ID.
            ll.UpdateUserForDefaultLayout(gbDefaultIssueList, WorkingProfileId, giUserId, intCurrentLayoutID);
            // Disabled so a second click cannot write the same rows again before the form closes.
            btnSave.Enabled = false;
            this.CancelForm();
            return 0;
        }
        /// <summary>
        /// Fills Available with every queryable field, then moves the saved layout's fields into
        /// Selected and rebuilds the sort rows. Event handlers are attached only at the end, so
        /// filling the lists does not trigger them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first. The localized texts are then loaded, which sets
            // publicUserText before any comparison with gsListType.
            base.OnLoad(e);
            LoadTextFromResourceFiles();

            // One ListLayouts instance serves every query in this load.
            ListLayouts ll = new ListLayouts();
            // The dictionary is keyed by display label, so two columns that resolve to the same
            // label make Add throw.
            Dictionary<string, ListItem> dallFields = new Dictionary<string, ListItem>();
            DataSet ds = ll.GetAvailableListFields();
            // Each row from GetAvailableListFields becomes one ListItem, keyed by its display
            // label.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                ListItem lix = new ListItem();
                // The label falls back in this order: the custom label looked up as a resource,
                // then the column name looked up as a resource, then the raw label, then the raw
                // column name.
                if(DBNull.Value != ds.Tables[0].Rows[i]["QF_DATA_LABEL"] && "" != ds.Tables[0].Rows[i]["QF_DATA_LABEL"].ToString())
                    lix.Text = GetDBLabelText(ds.Tables[0].Rows[i]["QF_DATA_LABEL"].ToString());
                else
                    lix.Text = GetDBLabelText(ds.Tables[0].Rows[i]["QF_DATA_COLUMN"].ToString());

                if (string.IsNullOrEmpty(lix.Text))
                {
                    lix.Text = ds.Tables[0].Rows[i]["QF_DATA_LABEL"].ToString();
                }
                if (string.IsNullOrEmpty(lix.Text))
                {
                    lix.Text = ds.Tables[0].Rows[i]["QF_DATA_COLUMN"].ToString();
                }
                // The column name is the stored identity of the field. Text is only what the user
                // sees.
                lix.ItemID = ds.Tables[0].Rows[i]["QF_DATA_COLUMN"].ToString();
                // Every item starts with Value "0", and nothing else in this class changes it.
                lix.Value = "0";

                // Description and resolution columns are never offered as list fields.
                if("IS_DESCRIPTION" != lix.ItemID && "IS_RESOLUTION" != lix.ItemID)
                    dallFields.Add(lix.Text, lix);
            }

            // An empty profile name means a new, untitled layout, so there is nothing saved to
            // load.
            if ("" != gsProfileName)
            {
                // The same public/private choice as in SaveListFields, so rows are read under the
                // same user ID they were written with.
                int iUserID = giUserId;

                if (gsListType == publicUserText)
                {
                    iUserID = -999;
                }

                //Get saved List Layout
                DataTable dtLayout = ll.GetSelectedListLayout(iUserID, gsProfileName);

                for (int i = 0; i < dtLayout.Rows.Count; i++)
                {
                    // Each saved row gets a new ListItem. It is matched to Available only by its
                    // label text.
                    ListItem lis = new ListItem();

                    // The stored column name of the saved field. It becomes the item's ItemID and
                    // is the key for the custom-label lookup.
                    string fieldName = dtLayout.Rows[i]["LL_FIELD_NAME"].ToString();

                    // A custom label takes precedence here. It must match the label built above,
                    // or the field stays in Available as well.
                    IDataReader rsCustomLabels = ll.CheckForCustomFieldLabel(fieldName);
                    if (rsCustomLabels.Read() && DBNull.Value != rsCustomLabels["QF_DATA_LABEL"] &&  "" != rsCustomLabels["QF_DATA_LABEL"].ToString())
                    {
                        lis.Text = GetDBLabelText(rsCustomLabels["QF_DATA_LABEL"].ToString());
                        if (string.IsNullOrEmpty(lis.Text))
                            lis.Text = rsCustomLabels["QF_DATA_LABEL"].ToString();
                    }
                    else
                    {
                        lis.Text = GetDBLabelText(fieldName);
                    }
                    // The reader is closed on every iteration, because a new one is opened for
                    // each saved field.
                    rsCustomLabels.Close();

                    // Rows with an empty field name are skipped, so they add nothing to Selected
                    // and remove nothing from Available.
                    if (!string.IsNullOrEmpty(fieldName))
                    {
                        // Rows are read in the order GetSelectedListLayout returns them, and that
                        // order becomes the order of Selected.
                        lis.ItemID = dtLayout.Rows[i]["LL_FIELD_NAME"].ToString();
                        lis.Value = "0";
                        lstSelected.Items.Add(lis);
                        // The field is removed from Available by label text, not by column ID.
                        dallFields.Remove(lis.Text);
                    }
                }

                // Only rows with a positive sort order are sort columns. Ascending order restores
                // the saved priority as the row order in lvSort.
                DataRow[] drSort = dtLayout.Select("LL_SORT_ORDER > 0", "LL_SORT_ORDER ASC");

                if(0 < drSort.Length)
                {
                    for (int i = 0; i < drSort.Length; i++)
                    {
                        // Sort rows with an empty direction are left out of lvSort, even when
                        // their sort order is positive.
                        if("" != drSort[i]["LL_SORT_DIRECTION"].ToString())
                        {
                            // A first guess at the label, which the loop below overrides when the
                            // field is in Selected.
                            string fieldName = GetDBLabelText(drSort[i]["LL_FIELD_NAME"].ToString());

                            if(fieldName == "" || null == fieldName)
                            {
                                fieldName = drSort[i]["QF_DATA_LABEL"].ToString();
                            }
                            // Takes the exact text of the matching Selected item, so that
                            // SaveListFields, which pairs sort rows to fields by text, finds this
                            // row again.
                            foreach (ListItem sel in lstSelected.Items)
                            {
                                if (Convert.ToString(sel.ItemID) == drSort[i]["LL_FIELD_NAME"].ToString())
                                    fieldName = sel.Text;
                            }
                            // Rows are added in ascending LL_SORT_ORDER, so a saved priority of 1
                            // becomes the first row of lvSort.
                            ListViewItem lvi = lvSort.Items.Add(fieldName);

                            // "A" is the stored code for ascending. Any other non-empty code is
                            // shown as descending.
                            if ("A" == drSort[i]["LL_SORT_DIRECTION"].ToString())
                            {
                                lvi.SubItems.Add("Ascend");
                            }
                            else
                            {
                                lvi.SubItems.Add("Descend");
                            }
                        }
                    }
                }                

                // See if this profile has been assigned to the users Default Issue List.
                string laySelectedProfile = "";
                // Stays 0 when the user has no default or US_LAYOUT_ID is null, so the owner check
                // below can match only a user ID of 0.
                int userIDofDefaultProfile = 0;
                // Reset before the lookup so an earlier value does not survive when the user has
                // no default.
                intCurrentLayoutID = 0;

                // The stored default for this user is checked so the checkbox reflects whether
                // this profile is that default.
                IDataReader rs = ll.GetDefaultLayoutForUserID(giUserId);
                if (rs.Read())
                {
                    // Both the layout ID and the owner are read only when a default layout ID is
                    // present. The title is read either way.
                    if(DBNull.Value != rs["US_LAYOUT_ID"])
                    {
                        intCurrentLayoutID = Convert.ToInt32(rs["US_LAYOUT_ID"]);

                        userIDofDefaultProfile = Convert.ToInt32(rs["LL_USER_ID"]);
                    }
                    laySelectedProfile = rs["LL_PROFILE_TITLE"].ToString();
                }
                // Closed before the checkbox is set. The checkbox handler is not attached yet, so
                // setting it triggers nothing here.
                rs.Close();

                // Both the title and the owning user ID must match. This keeps a public layout
                // from matching a private one with the same name.
                if (gsProfileName == laySelectedProfile && userIDofDefaultProfile == iUserID)
                {
                    chkDefaultIssueList.Checked = true;
                }
            }

            // Whatever is still in the dictionary is offered as Available. lstAvailable is Sorted,
            // so the items appear alphabetically, not in dictionary order.
            foreach (ListItem item in dallFields.Values)
            {
                lstAvailable.Items.Add(item);
            }

            // Sets the button states from the filled lists before any handler can fire.
            SetEnableState();
            // Must run only once per form. A second call would attach every handler twice.
            FormEvents();
        }

        /// <summary>
        /// Moves either the selected items or all items from Selected back to Available. The items
        /// are copied to a list first, because removing them while enumerating the control's
        /// collection would throw.
        /// </summary>
        private void DeselectItems(bool SelectedOnly)
        {
            // With Selected empty nothing moves, but the button states are still refreshed below.
            if (0 < lstSelected.Items.Count)
            {
                List<ListItem> itemsSelected = new List<ListItem>();

                if (SelectedOnly)
                {
                    foreach (ListItem lix in lstSelected.SelectedItems)
                    {
                        itemsSelected.Add(lix);
                    }
                }
                else
                {
                    foreach (ListItem lix in lstSelected.Items)
                    {
                        itemsSelected.Add(lix);
                    }
                }

                // lstAvailable is Sorted, so a returned item lands in its alphabetical place
                // rather than at the end.
                foreach (ListItem lix in itemsSelected)
                {
                    // Sort rows for the removed field stay in lvSort. SaveListFields writes only
                    // fields still in Selected, so such a row is not stored.
                    lstAvailable.Items.Add(lix);
                    lstSelected.Items.Remove(lix);
                }

                // The first remaining item is selected so the single-arrow and Up/Down buttons
                // have something to act on.
                if (0 < lstSelected.Items.Count)
                {
                    lstSelected.SelectedItem = lstSelected.Items[0];
                }

                if (0 < lstAvailable.Items.Count)
                {
                    lstAvailable.SelectedItem = lstAvailable.Items[0];
                }
            }

            // Refreshed even when nothing moved.
            SetEnableState();
         }

        /// <summary>
        /// Attaches every control handler. OnLoad calls this last so that filling the lists and
        /// setting the checkbox raise no events.
        /// </summary>
        private void FormEvents()
        {
            this.Closing += new System.ComponentModel.CancelEventHandler(ListLayout_Closing);
            this.chkDefaultIssueList.CheckedChanged += new System.EventHandler(this.chkDefaultIssueList_CheckedChanged);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            this.lvSort.SelectedIndexChanged += new System.EventHandler(this.lvSort_SelectedIndexChanged);
            this.lvSort.DoubleClick += new System.EventHandler(this.lvSort_DoubleClick);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            this.btnUp.MouseHover += new System.EventHandler(this.btnUp_MouseHover);
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            this.btnDown.MouseHover += new System.EventHandler(this.btnDown_MouseHover);
            this.btnArrowRight.Click += new System.EventHandler(this.btnArrowRight_Click);
            this.btnArrowRight.MouseHover += new System.EventHandler(this.btnArrowRight_MouseHover);
            this.btnDblArrowRight.Click += new System.EventHandler(this.btnDblArrowRight_Click);
            this.btnDblArrowRight.MouseHover += new System.EventHandler(this.btnDblArrowRight_MouseHover);
            this.btnArrowLeft.Click += new System.EventHandler(this.btnArrowLeft_Click);
            this.btnArrowLeft.MouseHover += new System.EventHandler(this.btnArrowLeft_MouseHover);
            this.btnDblArrowLeft.Click += new System.EventHandler(this.btnDblArrowLeft_Click);
            this.btnDblArrowLeft.MouseHover += new System.EventHandler(this.btnDblArrowLeft_MouseHover);
            this.lstSelected.SelectedIndexChanged += new System.EventHandler(this.lstSelected_SelectedIndexChanged);
            this.lstSelected.DoubleClick += new System.EventHandler(this.lstSelected_DoubleClick);
            this.lstAvailable.SelectedIndexChanged += new System.EventHandler(this.lstAvailable_SelectedIndexChanged);
            this.lstAvailable.DoubleClick += new System.EventHandler(this.lstAvailable_DoubleClick);
        }
        /// <summary>
        /// Fills captions and labels from the static and database label lookups. OnLoad calls it
        /// before any code that compares against publicUserText.
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            // The localized caption is replaced at once by SetFormTitle.
            this.Text = GetStaticLabelText("CAPTION");
            this.SetFormTitle();

            gbChooseFields.Text = GetStaticLabelText("CHOOSEFIELDS");

            lblAvailable.Text = GetStaticLabelText("AVAILABLEITEMS");
            lblSelected.Text = GetStaticLabelText("SELECTEDITEMS");

            lblSorting.Text = GetStaticLabelText("SORTING");
            btnAdd.Text = GetDBLabelText("BTN_ADD");
            btnDelete.Text = GetDBLabelText("BTN_DELETE");

            btnSaveAs.Text = GetDBLabelText("BTN_SAVEAS");
            btnSave.Text = GetDBLabelText("BTN_SAVE");
            btnCancel.Text = GetDBLabelText("BTN_CANCEL");
            // This label is the value compared against gsListType to decide whether a layout is
            // public.
            publicUserText = GetDBLabelText("QUERY.QUERYMANAGER.PUBLIC");

            chkDefaultIssueList.Text = GetStaticLabelText("DEFAULTISSUELIST");

        }

        /// <summary>
        /// Moves either the selected items or all items from Available to Selected. Items are
        /// snapshotted before moving for the same reason as in DeselectItems.
        /// </summary>
        private void SelectItems(bool SelectedOnly)
         {
             // Mirrors DeselectItems. Items are appended to Selected, which is not sorted, so they
             // go at the end of the display order.
             if (0 < lstAvailable.Items.Count)
             {
                 List<ListItem> itemsSelected = new List<ListItem>();

                 if (SelectedOnly)
                 {
                     foreach (ListItem lix in lstAvailable.SelectedItems)
                     {
                         itemsSelected.Add(lix);
                     }
                 }
                 else
                 {
                     foreach (ListItem lix in lstAvailable.Items)
                     {
                         itemsSelected.Add(lix);
                     }
                 }

                 // Remove and Add run per item, so selection order decides the order in which the
                 // items are appended.
                 foreach (ListItem lix in itemsSelected)
                 {
                     lstAvailable.Items.Remove(lix);
                     lstSelected.Items.Add(lix);
                 }

                 // The first remaining item is reselected in each list so the arrow buttons stay
                 // usable.
                 if (0 < lstAvailable.Items.Count)
                 {
                     lstAvailable.SelectedItem = lstAvailable.Items[0];
                 }

                 if (0 < lstSelected.Items.Count)
                 {
                     lstSelected.SelectedItem = lstSelected.Items[0];
                 }
             }

            SetEnableState();
         }
        /// <summary>
        /// Save, Save As, Add, Delete and Remove All require at least one selected field. Up, Down
        /// and the single arrows depend on the current selection index, which is -1 when nothing is
        /// selected.
        /// </summary>
        private void SetEnableState()
        {
            // True when Selected has at least one item, which is the condition that enables Save
            // and Save As.
            bool bReset = false;
            if (0 < lstSelected.Items.Count)
            {
                bReset = true;
            }
            btnDelete.Enabled = bReset;
            btnDblArrowLeft.Enabled = bReset;
            btnAdd.Enabled = bReset;
            btnSaveAs.Enabled = bReset;
            btnSave.Enabled = bReset;

            bool bLeft = false;
            if (0 < lstAvailable.Items.Count)
            {
                bLeft = true;
            }
            // The move-all-right button needs only a non-empty Available list, not a selection.
            btnDblArrowRight.Enabled = bLeft;

            // With 3 items and index 2 selected, Up is enabled (0 < 2) and Down is disabled (2 < 2
            // fails).
            btnUp.Enabled = false;
            if(0 < lstSelected.SelectedIndex)
            {
                btnUp.Enabled = true;
            }
            btnDown.Enabled = false;
            // With no selection the index is -1, so Down stays enabled whenever the list has
            // items.
            if(lstSelected.SelectedIndex < (lstSelected.Items.Count - 1))
            {
                btnDown.Enabled = true;
            }

            btnArrowLeft.Enabled = false;
            // The single left arrow needs a selection in Selected, and the single right arrow
            // needs one in Available.
            if(-1 < lstSelected.SelectedIndex)
            {
                btnArrowLeft.Enabled = true;
            }

            btnArrowRight.Enabled = false;
            if(-1 < lstAvailable.SelectedIndex)
            {
                btnArrowRight.Enabled = true;
            }
        }
        /// <summary>
        /// Builds the caption from gsProfileName. It is called on load and again after a successful
        /// Save As.
        /// </summary>
        private void SetFormTitle()
        {
            // An empty profile name is shown as 'Untitled'. This title replaces the localized
            // caption set just before.
            if ("" == gsProfileName)
                this.Text = "List Layout - 'Untitled'";
            else
                this.Text = "List Layout - '" + gsProfileName + "'";
        }

        #region Control Events

        /// <summary>
        /// Offers only the selected fields that do not already have a sort row, so a field cannot
        /// be sorted twice.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Collects the labels of Selected items that have no sort row yet. columnCount counts
            // the filled slots.
            string[] sortedColumns = new string[100];
            int columnCount = 0;
            for (int i = 0; i < lstSelected.Items.Count; i++)
            {
                bool alreadyExists = false;
                for (int j = 0; j < lvSort.Items.Count; j++)
                {
                    if (lvSort.Items[j].Text == lstSelected.Items[i].ToString())
                    {
                        alreadyExists = true;
                        break;
                    }
                }

                if (!alreadyExists)
                {
                    // The label is compared with lvSort row text in the same form it is later
                    // handed to the sort dialog.
                    sortedColumns[columnCount] = lstSelected.Items[i].ToString();
                    columnCount++;
                }
            }

            // The buffer is trimmed to the used entries so the sort dialog sees no null slots.
            string[] sortedColumnsClean = new string[columnCount];
            for (int i = 0; i < columnCount; i++)
            {
                sortedColumnsClean[i] = sortedColumns[i];
            }

            // Empty field and direction values mark a new sort row. The dialog writes back through
            // AddSortRow.
            ListLayoutSort sort = new ListLayoutSort(this, sortedColumnsClean, "", "");
            // Modal, so the sort rows are updated before control returns here.
            sort.ShowDialog();
        }

        /// <summary>
        /// The single left arrow moves only the selected items back to Available.
        /// </summary>
        private void btnArrowLeft_Click(object sender, System.EventArgs e)
        {
           DeselectItems(true);
        }

        /// <summary>
        /// The tooltip text is set on each hover rather than once at load.
        /// </summary>
        private void btnArrowLeft_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(this.btnArrowLeft, "Remove");
        }

        private void btnArrowRight_Click(object sender, System.EventArgs e)
        {
            SelectItems(true);
        }

        private void btnArrowRight_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(this.btnArrowRight, "Add");
        }

        /// <summary>
        /// Same path as the designer's CancelButton. Closing raises Closing, which rebuilds the
        /// parent.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelForm();
        }

        /// <summary>
        /// The double left arrow returns every item in Selected to Available.
        /// </summary>
        private void btnDblArrowLeft_Click(object sender, System.EventArgs e)
        {
            DeselectItems(false);
        }

        private void btnDblArrowLeft_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(this.btnDblArrowLeft, "Remove All");
        }

        private void btnDblArrowRight_Click(object sender, System.EventArgs e)
        {
            SelectItems(false);
        }

        private void btnDblArrowRight_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(this.btnDblArrowRight, "Add All");
        }

        /// <summary>
        /// Removes only sort rows. The fields themselves stay in Selected.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            List<ListViewItem> itemsSelected = new List<ListViewItem>();
            foreach (ListViewItem lvi in lvSort.SelectedItems)
            {
                itemsSelected.Add(lvi);
            }

            // The selected rows are copied first, because removing them while enumerating
            // SelectedItems would change the collection.
            foreach (ListViewItem lix in itemsSelected)
            {
                lvSort.Items.Remove(lix);
            }

            SetEnableState();
        }

        /// <summary>
        /// Moves every selected item in Selected one place down and reselects them at their new
        /// positions.
        /// </summary>
        private void btnDown_Click(object sender, System.EventArgs e)
        {
            // The live selection collection of the list box, read directly.
            ListBox.SelectedIndexCollection sIndices = lstSelected.SelectedIndices;
            if (0 < sIndices.Count)
            {
                // Nothing moves when the last selected item is already at the bottom, so the block
                // keeps its shape.
                if ((lstSelected.Items.Count - 1) != sIndices[sIndices.Count - 1])
                {
                    // Holds each moved item's target index, in the same slot order as sIndices.
                    int[] newIndices = new int[sIndices.Count];
                    
                    // Items are walked from last to first so that moving one item down does not
                    // shift the indices of the items still to move.
                    for (int i = sIndices.Count - 1; 0 <= i;  i-- )
                    {
                        int index = sIndices[i];
                        if (0 <= index && index < (lstSelected.Items.Count - 1))
                        {
                            ListItem temp = (ListItem)lstSelected.Items[index];
                            lstSelected.Items.RemoveAt(index);
                            lstSelected.Items.Insert(index + 1, temp);
                        }
                        // The new index is recorded even when the item could not move, so the
                        // selection can be restored after ClearSelected.
                        newIndices[i] = index + 1;
                    }
                    // Clears the selection before the new positions are applied, so no stale index
                    // stays selected.
                    lstSelected.ClearSelected();
                    foreach (int index in newIndices)
                    {
                        lstSelected.SetSelected(index, true);
                    }
                }
                SetEnableState();
            }
        }

        private void btnDown_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(this.btnDown, "Move Down");
        }

        /// <summary>
        /// Saves directly under the current name, or asks for a name first when the layout is
        /// untitled.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // A layout with no fields is refused with a message and nothing is written.
            if (0 == lstSelected.Items.Count)
            {
                MessageBox.Show("1 or more fields must be listed in the Selected Items box " +
                    "in order to save this layout.", "Selected Items missing", MessageBoxButtons.OK);
                return;
            }
            else
            {
                // An unnamed layout needs a name first, so the save dialog is shown instead of
                // saving directly.
                if ("" == gsProfileName.Trim())
                {
                    SaveListLayout sll = new SaveListLayout(this);
                    sll.ShowDialog();
                }
                else
                {
                    SaveForm();
                }
            }
        }

        /// <summary>
        /// Always asks for a name through SaveListLayout in "saveas" mode, even when the layout
        /// already has one.
        /// </summary>
        private void btnSaveAs_Click(object sender, System.EventArgs e)
        {
            if (0 < lstSelected.Items.Count)
            {
                SaveListLayout sll = new SaveListLayout(this, "saveas");
                // The title is rebuilt from gsProfileName only when the dialog returns OK.
                if (DialogResult.OK == sll.ShowDialog())
                {
                    this.SetFormTitle();
                }
            }
            else
            {
                MessageBox.Show("1 or more fields must be listed in the Selected Items box " +
                    "in order to save this layout.", "Selected Items missing", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The indices are copied into a list first, so moving items cannot change the values being
        /// walked.
        /// </summary>
        private void btnUp_Click(object sender, System.EventArgs e)
        {
            List<int> sIndices = new List<int>();
            foreach (int idx in lstSelected.SelectedIndices)
                sIndices.Add(idx);
            if (0 < sIndices.Count)
            {
                int[] newIndices = new int[sIndices.Count];
                ListItem temp = new ListItem();

                // Items are walked from first to last so that moving one item up does not shift
                // the items still to move.
                for (int i = 0; i < sIndices.Count; i++)
                {
                    int index = sIndices[i];
                    // An item at index 0 stays where it is.
                    if (0 < index && index < lstSelected.Items.Count)
                    {
                        temp = (ListItem)lstSelected.Items[index];
                        lstSelected.Items.RemoveAt(index);
                        lstSelected.Items.Insert(index - 1, temp);
                    }
                    newIndices[i] = index - 1;
                }
                // The old selection is cleared so only the shifted positions are selected
                // afterwards.
                lstSelected.ClearSelected();
                foreach (int index in newIndices)
                {
                    lstSelected.SetSelected(index, true);
                }

                SetEnableState();
            }
        }

        private void btnUp_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(this.btnUp, "Move Up");
        }

        /// <summary>
        /// The checkbox state is read only at save time. This handler only refreshes the buttons.
        /// </summary>
        private void chkDefaultIssueList_CheckedChanged(object sender, System.EventArgs e)
        {
            SetEnableState();
        }

        /// <summary>
        /// The parent rebuilds its form on every close, whether or not the layout was saved.
        /// </summary>
        private void ListLayout_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _parent.BuildForm();
        }

        /// <summary>
        /// Double-clicking an Available item works like the single right arrow.
        /// </summary>
        private void lstAvailable_DoubleClick(object sender, System.EventArgs e)
        {
            SelectItems(true);
        }

        /// <summary>
        /// The right arrow's enabled state follows whether Available has a selection.
        /// </summary>
        private void lstAvailable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetEnableState();
        }

        /// <summary>
        /// Double-clicking a Selected item works like the single left arrow.
        /// </summary>
        private void lstSelected_DoubleClick(object sender, System.EventArgs e)
        {
            DeselectItems(true);
        }

        private void lstSelected_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetEnableState();
        }

        /// <summary>
        /// Only the first selected sort row is edited, even when several are selected.
        /// </summary>
        private void lvSort_DoubleClick(object sender, System.EventArgs e)
        {
            if(0 < lvSort.SelectedItems.Count)
            {
                // Opens the sort dialog to edit the first selected row. The one-slot field array
                // is passed because the field and direction are given explicitly.
                ListLayoutSort alto = new ListLayoutSort(this, new string[1], lvSort.SelectedItems[0].Text, lvSort.SelectedItems[0].SubItems[1].Text);
                alto.ShowDialog();
            }
        }

        /// <summary>
        /// The selection in lvSort is not read by SetEnableState, but the refresh keeps the buttons
        /// current.
        /// </summary>
        private void lvSort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetEnableState();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    // The container holds the ToolTip, which InitializeComponent created with it,
                    // so the ToolTip is disposed here.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Form Designer Generated Code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
		private void InitializeComponent() {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListLayout));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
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
            this.lblSelected = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblAvailable = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lstAvailable = new Garrario.HelpDesk.UIControls.KSListBox();
            this.lstSelected = new Garrario.HelpDesk.UIControls.KSListBox();
            this.gbChooseFields = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.btnDblArrowLeft = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnArrowLeft = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDblArrowRight = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnArrowRight = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDown = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnUp = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksGroupBox2 = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lvSort = new Garrario.HelpDesk.UIControls.KSListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lblSorting = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnSaveAs = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnSave = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chkDefaultIssueList = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.gbChooseFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSelected
            // 
            this.lblSelected.BackColor = System.Drawing.Color.Transparent;
            this.lblSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelected.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSelected.Location = new System.Drawing.Point(232, 24);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(208, 15);
            this.lblSelected.TabIndex = 33;
            this.lblSelected.Text = "Selected Items";
            // 
            // lblAvailable
            // 
            this.lblAvailable.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAvailable.Location = new System.Drawing.Point(8, 24);
            this.lblAvailable.Name = "lblAvailable";
            this.lblAvailable.Size = new System.Drawing.Size(200, 15);
            this.lblAvailable.TabIndex = 32;
            this.lblAvailable.Text = "Available Items";
            // 
            // lstAvailable
            // 
            this.lstAvailable.AllowDrop = true;
            this.lstAvailable.BackColor = System.Drawing.Color.White;
            this.lstAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAvailable.ItemHeight = 14;
            this.lstAvailable.Location = new System.Drawing.Point(8, 40);
            this.lstAvailable.Name = "lstAvailable";
            this.lstAvailable.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstAvailable.Size = new System.Drawing.Size(176, 144);
            this.lstAvailable.Sorted = true;
            this.lstAvailable.TabIndex = 0;
            // 
            // lstSelected
            // 
            this.lstSelected.AllowDrop = true;
            this.lstSelected.BackColor = System.Drawing.Color.White;
            this.lstSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSelected.HorizontalScrollbar = true;
            this.lstSelected.ItemHeight = 14;
            this.lstSelected.Location = new System.Drawing.Point(232, 40);
            this.lstSelected.Name = "lstSelected";
            this.lstSelected.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstSelected.Size = new System.Drawing.Size(176, 144);
            this.lstSelected.TabIndex = 5;
            // 
            // gbChooseFields
            // 
            this.gbChooseFields.Controls.Add(this.btnDblArrowLeft);
            this.gbChooseFields.Controls.Add(this.btnArrowLeft);
            this.gbChooseFields.Controls.Add(this.btnDblArrowRight);
            this.gbChooseFields.Controls.Add(this.btnArrowRight);
            this.gbChooseFields.Controls.Add(this.btnDown);
            this.gbChooseFields.Controls.Add(this.btnUp);
            this.gbChooseFields.Controls.Add(this.btnDelete);
            this.gbChooseFields.Controls.Add(this.btnAdd);
            this.gbChooseFields.Controls.Add(this.ksGroupBox2);
            this.gbChooseFields.Controls.Add(this.lvSort);
            this.gbChooseFields.Controls.Add(this.lblSorting);
            this.gbChooseFields.Controls.Add(this.lblAvailable);
            this.gbChooseFields.Controls.Add(this.lstAvailable);
            this.gbChooseFields.Controls.Add(this.lstSelected);
            this.gbChooseFields.Controls.Add(this.lblSelected);
            this.gbChooseFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbChooseFields.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.gbChooseFields.Location = new System.Drawing.Point(8, 8);
            this.gbChooseFields.Name = "gbChooseFields";
            this.gbChooseFields.Size = new System.Drawing.Size(488, 336);
            this.gbChooseFields.TabIndex = 34;
            this.gbChooseFields.TabStop = false;
            this.gbChooseFields.Text = "Choose Fields";
            // 
            // btnDblArrowLeft
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnDblArrowLeft.Appearance = appearance1;
            this.btnDblArrowLeft.BackColorInternal = System.Drawing.Color.WhiteSmoke;
            this.btnDblArrowLeft.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.btnDblArrowLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDblArrowLeft.HotTrackAppearance = appearance2;
            this.btnDblArrowLeft.Location = new System.Drawing.Point(192, 136);
            this.btnDblArrowLeft.Name = "btnDblArrowLeft";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDblArrowLeft.PressedAppearance = appearance3;
            this.btnDblArrowLeft.ShowOutline = false;
            this.btnDblArrowLeft.Size = new System.Drawing.Size(32, 20);
            this.btnDblArrowLeft.TabIndex = 136;
            this.btnDblArrowLeft.Text = "<<";
            this.btnDblArrowLeft.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnArrowLeft
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnArrowLeft.Appearance = appearance4;
            this.btnArrowLeft.BackColorInternal = System.Drawing.Color.WhiteSmoke;
            this.btnArrowLeft.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.btnArrowLeft.Enabled = false;
            this.btnArrowLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnArrowLeft.HotTrackAppearance = appearance5;
            this.btnArrowLeft.Location = new System.Drawing.Point(192, 112);
            this.btnArrowLeft.Name = "btnArrowLeft";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnArrowLeft.PressedAppearance = appearance6;
            this.btnArrowLeft.ShowOutline = false;
            this.btnArrowLeft.Size = new System.Drawing.Size(32, 20);
            this.btnArrowLeft.TabIndex = 135;
            this.btnArrowLeft.Text = "<";
            this.btnArrowLeft.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnDblArrowRight
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnDblArrowRight.Appearance = appearance7;
            this.btnDblArrowRight.BackColorInternal = System.Drawing.Color.WhiteSmoke;
            this.btnDblArrowRight.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.btnDblArrowRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDblArrowRight.HotTrackAppearance = appearance8;
            this.btnDblArrowRight.Location = new System.Drawing.Point(192, 88);
            this.btnDblArrowRight.Name = "btnDblArrowRight";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDblArrowRight.PressedAppearance = appearance9;
            this.btnDblArrowRight.ShowOutline = false;
            this.btnDblArrowRight.Size = new System.Drawing.Size(32, 20);
            this.btnDblArrowRight.TabIndex = 134;
            this.btnDblArrowRight.Text = ">>";
            this.btnDblArrowRight.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnArrowRight
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnArrowRight.Appearance = appearance10;
            this.btnArrowRight.BackColorInternal = System.Drawing.Color.WhiteSmoke;
            this.btnArrowRight.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.btnArrowRight.Enabled = false;
            this.btnArrowRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnArrowRight.HotTrackAppearance = appearance11;
            this.btnArrowRight.Location = new System.Drawing.Point(192, 64);
            this.btnArrowRight.Name = "btnArrowRight";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnArrowRight.PressedAppearance = appearance12;
            this.btnArrowRight.ShowOutline = false;
            this.btnArrowRight.Size = new System.Drawing.Size(32, 20);
            this.btnArrowRight.TabIndex = 133;
            this.btnArrowRight.Text = ">";
            this.btnArrowRight.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnDown
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance13.ForeColor = System.Drawing.Color.Black;
            appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDown.Appearance = appearance13;
            this.btnDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbarButton;
            this.btnDown.Enabled = false;
            this.btnDown.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDown.HotTrackAppearance = appearance14;
            this.btnDown.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDown.Location = new System.Drawing.Point(424, 112);
            this.btnDown.Name = "btnDown";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDown.PressedAppearance = appearance15;
            this.btnDown.ShowOutline = false;
            this.btnDown.Size = new System.Drawing.Size(26, 26);
            this.btnDown.TabIndex = 132;
            this.btnDown.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnUp
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance16.ForeColor = System.Drawing.Color.Black;
            appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnUp.Appearance = appearance16;
            this.btnUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbarButton;
            this.btnUp.Enabled = false;
            this.btnUp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnUp.HotTrackAppearance = appearance17;
            this.btnUp.ImageSize = new System.Drawing.Size(24, 24);
            this.btnUp.Location = new System.Drawing.Point(424, 80);
            this.btnUp.Name = "btnUp";
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnUp.PressedAppearance = appearance18;
            this.btnUp.ShowOutline = false;
            this.btnUp.Size = new System.Drawing.Size(26, 26);
            this.btnUp.TabIndex = 131;
            this.btnUp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnDelete
            // 
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Appearance = appearance19;
            this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.HotTrackAppearance = appearance20;
            this.btnDelete.Location = new System.Drawing.Point(400, 248);
            this.btnDelete.Name = "btnDelete";
            appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.PressedAppearance = appearance21;
            this.btnDelete.ShowOutline = false;
            this.btnDelete.Size = new System.Drawing.Size(72, 20);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnAdd
            // 
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Appearance = appearance22;
            this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.btnAdd.Enabled = false;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAdd.HotTrackAppearance = appearance23;
            this.btnAdd.Location = new System.Drawing.Point(400, 224);
            this.btnAdd.Name = "btnAdd";
            appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAdd.PressedAppearance = appearance24;
            this.btnAdd.ShowOutline = false;
            this.btnAdd.Size = new System.Drawing.Size(72, 20);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksGroupBox2
            // 
            this.ksGroupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ksGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.ksGroupBox2.Location = new System.Drawing.Point(8, 192);
            this.ksGroupBox2.Name = "ksGroupBox2";
            this.ksGroupBox2.Size = new System.Drawing.Size(472, 8);
            this.ksGroupBox2.TabIndex = 41;
            this.ksGroupBox2.TabStop = false;
            // 
            // lvSort
            // 
            this.lvSort.BackColor = System.Drawing.Color.White;
            this.lvSort.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvSort.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvSort.FullRowSelect = ((bool)(configurationAppSettings.GetValue("lvSort.FullRowSelect", typeof(bool))));
            this.lvSort.GridLines = ((bool)(configurationAppSettings.GetValue("lvSort.GridLines", typeof(bool))));
            this.lvSort.HoverSelection = ((bool)(configurationAppSettings.GetValue("lvSort.HoverSelection", typeof(bool))));
            this.lvSort.Location = new System.Drawing.Point(8, 224);
            this.lvSort.Name = "lvSort";
            this.lvSort.Scrollable = false;
            this.lvSort.Size = new System.Drawing.Size(384, 104);
            this.lvSort.TabIndex = 8;
            this.lvSort.UseCompatibleStateImageBehavior = false;
            this.lvSort.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Column Name";
            this.columnHeader1.Width = 240;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Sort Order";
            this.columnHeader2.Width = 216;
            // 
            // lblSorting
            // 
            this.lblSorting.BackColor = System.Drawing.Color.Transparent;
            this.lblSorting.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSorting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSorting.Location = new System.Drawing.Point(8, 208);
            this.lblSorting.Name = "lblSorting";
            this.lblSorting.Size = new System.Drawing.Size(200, 15);
            this.lblSorting.TabIndex = 36;
            this.lblSorting.Text = "Sorting";
            // 
            // btnSaveAs
            // 
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance25.ForeColor = System.Drawing.Color.Black;
            this.btnSaveAs.Appearance = appearance25;
            this.btnSaveAs.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.btnSaveAs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSaveAs.HotTrackAppearance = appearance26;
            this.btnSaveAs.Location = new System.Drawing.Point(256, 360);
            this.btnSaveAs.Name = "btnSaveAs";
            appearance27.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSaveAs.PressedAppearance = appearance27;
            this.btnSaveAs.ShowOutline = false;
            this.btnSaveAs.Size = new System.Drawing.Size(75, 20);
            this.btnSaveAs.TabIndex = 11;
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnSave
            // 
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance28.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Appearance = appearance28;
            this.btnSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSave.HotTrackAppearance = appearance29;
            this.btnSave.Location = new System.Drawing.Point(336, 360);
            this.btnSave.Name = "btnSave";
            appearance30.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSave.PressedAppearance = appearance30;
            this.btnSave.ShowOutline = false;
            this.btnSave.Size = new System.Drawing.Size(75, 20);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnCancel
            // 
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance31.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance31;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance32;
            this.btnCancel.Location = new System.Drawing.Point(416, 360);
            this.btnCancel.Name = "btnCancel";
            appearance33.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance33;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 20);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // chkDefaultIssueList
            // 
            this.chkDefaultIssueList.BackColor = System.Drawing.Color.Transparent;
            this.chkDefaultIssueList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDefaultIssueList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkDefaultIssueList.Location = new System.Drawing.Point(16, 360);
            this.chkDefaultIssueList.Name = "chkDefaultIssueList";
            this.chkDefaultIssueList.Size = new System.Drawing.Size(200, 24);
            this.chkDefaultIssueList.TabIndex = 35;
            this.chkDefaultIssueList.Text = "Make default Issue List";
            this.chkDefaultIssueList.UseVisualStyleBackColor = false;
            // 
            // ListLayout
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(506, 392);
            this.Controls.Add(this.chkDefaultIssueList);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSaveAs);
            this.Controls.Add(this.gbChooseFields);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(512, 424);
            this.MinimumSize = new System.Drawing.Size(512, 424);
            this.Name = "ListLayout";
            this.Tag = "200*211";
            this.Text = "List Layout";
            this.gbChooseFields.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Form Designer Generated Code
        #endregion
	}
}
