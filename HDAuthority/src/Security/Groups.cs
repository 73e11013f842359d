/*
 * Adds or edits one security group: its name, description, inactive flag and one layout per layout
 * category. The opening form supplies the group table through Group and, for an edit, the ID
 * through GroupID. OnLoad keys that table on its first column, fills the fields from the matching
 * row and binds the four layout combos. SaveForm checks that the name and description are not
 * blank, then SaveGroup writes the group and its layout choices. On success the saved name is
 * passed to the matching GroupsAndPrivileges window when this form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDeskBus.Security;
using Garrario.HelpDesk.Common;

namespace Garrario.HelpDesk.Security
{
    public partial class Groups : Garrario.HelpDesk.MdiFreeFloatChildTemplate
    {
        #region vars
        /// <summary>
        /// Zero means a new group. After a successful save, SaveGroup replaces it with the stored
        /// ID, so a later save from the same form goes out as Modify.
        /// </summary>
        private int intGroupID = 0;
        /// <summary>
        /// Set only after a successful save. OnClosed hands it to the parent list window.
        /// </summary>
        private string strGroupName = "";
        private DataTable dtGroup;
        /// <summary>
        /// One list of choosable layouts per LayoutCategory value. The constructor adds an entry
        /// for every enum value, so LoadLayouts can index any category without checking for a
        /// missing key.
        /// </summary>
        private Dictionary<LayoutCategory, List<CustomizedLayoutData>> dictCategorizedLayouts;
        #endregion

        #region Properties
        public int GroupID
        {
            set { intGroupID = value; }
            get { return intGroupID; }
        }
        /// <summary>
        /// Must be set before the form loads, because OnLoad sets a primary key on this table and
        /// SaveGroup builds its new row from its schema. The property keeps the caller's table
        /// reference, so the key is set on that same table.
        /// </summary>
        public DataTable Group
        {
            set { dtGroup = value; }
            get { return dtGroup; }
        }
        public int GroupWindowID
        {
            set { intGroupWindowID = value; }
            get { return intGroupWindowID; }
        }
        /// <summary>
        /// OnClosed compares this with each open GroupsAndPrivileges window's
        /// MDIGroupandPrivilegesWindowID to find the window to notify.
        /// </summary>
        public int GroupPrivListWindowID
        {
            set { intGroupPrivListWindowID = value; }
            get { return intGroupPrivListWindowID; }
        }

        #endregion
        #region Public/Protected Methods

        private int intGroupWindowID;
        private int intGroupPrivListWindowID;

        /// <summary>
        /// Constructor for Groups
        /// </summary>
        public Groups()
        {
            dictCategorizedLayouts = new Dictionary<LayoutCategory, List<CustomizedLayoutData>>();
            foreach (LayoutCategory eLayoutCategory in Enum.GetValues(typeof(LayoutCategory)))
                dictCategorizedLayouts.Add(eLayoutCategory, new List<CustomizedLayoutData>());

            InitializeComponent();
        }

        /// <summary>
        /// Save functionality
        /// </summary>
        public override void SaveForm()
        {
            try
            {
                // A blank name is checked before a blank description, so with both blank only the
                // name message appears. Both checks use trimmed text, so spaces alone count as
                // blank.
                if (txtGroupName.Text.Trim() != "")
                {
                    if (txtGroupDescription.Text.Trim() != "")
                    {
                        // base.SaveForm runs before the write, and it runs even if SaveGroup then
                        // fails.
                        base.SaveForm();
                        if (SaveGroup())
                        {
                            // DialogResult is set before CancelForm so that OnClosed sees OK and
                            // passes the name back.
                            this.DialogResult = DialogResult.OK;
                            strGroupName = txtGroupName.Text.Trim();
                            this.CancelForm();
                        }
                    }
                    else
                    {
                        this.KSMessageBox("MSG_REQUIREDGROUPDESC", this.Text);
                    }
                }
                else
                {
                    this.KSMessageBox("MSG_REQUIREDGROUPNAME", this.Text);
                }
            }

            catch (Exception err)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(err.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        /// <summary>
        /// reloads the group tree list on the parent form 'GroupsAndPrivileges' when 'Save/OK' is selected
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (!this.IsDisposed)
            {
                for (int cntchild = 0; cntchild < MdiParent.MdiChildren.Length; cntchild++)
                {
                    if (MdiParent.MdiChildren[cntchild].Name == "GroupsAndPrivileges" && ((GroupsAndPrivileges)MdiParent.MdiChildren[cntchild]).MDIGroupandPrivilegesWindowID == intGroupPrivListWindowID)
                    {
                        // The name test runs first, so the cast applies only to
                        // GroupsAndPrivileges windows. The loop stops at the first window whose ID
                        // matches. On any result other than OK, that window's GroupName is left
                        // unchanged. When it is set, that window's Activated handler later
                        // reselects the name in its combo.
                        if (this.DialogResult != DialogResult.OK)
                            break;
                        ((GroupsAndPrivileges)MdiParent.MdiChildren[cntchild]).GroupName = strGroupName;
                        break;
                    }
                }
            }
            base.OnClosed(e);
        }

        #endregion

        #region Private Control and Base Form Events
        /// <summary>
        /// Load functionality
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                //on load of form get the caption and style each control to include resource messages
                LoadTextFromResourceFiles();


                // With column 0 as the primary key, Rows.Find can look up a row by group ID.
                DataColumn[] dcKeys = new DataColumn[1];
                dcKeys[0] = dtGroup.Columns[0];
                dtGroup.PrimaryKey = dcKeys;

                if (intGroupID != 0)
                {
                    // If the ID is not in the table, the fields stay blank. The form still uses
                    // the edit caption and saves as Modify, because both depend only on
                    // intGroupID.
                    DataRow dr = dtGroup.Rows.Find(intGroupID);

                    if (dr != null)
                    {
                        // Columns are read by position: 1 is the name, 2 the description and 3 the
                        // inactive flag, where 1 means inactive.
                        txtGroupName.Text = dr[1].ToString();
                        txtGroupDescription.Text = dr[2].ToString();
                        if (Convert.ToInt32(dr[3]) == 1)
                        {
                            chkInactive.Checked = true;
                        }

                        // Disable the Inactive Checkbox and Group Name textbox, if it's
                        // the 'Everyone' group, which is the group must not be renamed or made inactive.
                        if (txtGroupName.Text == this.GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
                        {
                            txtGroupName.Enabled = false;
                            chkInactive.Enabled = false;
                            txtGroupName.BackColor = Color.Gainsboro;
                        }
                        else
                        {
                            txtGroupName.Enabled = true;
                            chkInactive.Enabled = true;
                        }
                    }
                }

                // Layouts are loaded for intGroupID, which is 0 when adding, so a new group starts
                // on whatever each combo selects first.
                LoadLayouts();

                // Change tracking is hooked only after the fields and combos are filled, so
                // loading them does not mark the form changed. The same call also wires the OK and
                // Cancel clicks.
                TrackFormChanges();
            }

            catch (Exception err)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(err.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
            // base.OnLoad runs outside the try, so the Load event still fires if filling failed.
            base.OnLoad(e);
        }
        #endregion
        private void LoadTextFromResourceFiles()
        {
            //Load base buttons
            this.btnOK.Text = GetDBLabelText("BTN_OK");
            this.btnCancel.Text = GetDBLabelText("BTN_Cancel");

            grpDescription.Text = GetDBLabelText("GROUPS.GRPINFORMATION");
            lblGroupName.Text = GetDBLabelText("SG_GROUP_NAME");
            lblGroupDescription.Text = GetDBLabelText("SG_GROUP_DESC");
            grpLayouts.Text = GetDBLabelText("GROUPS.GRPLAYOUTS");
            lblAssetLayout.Text = GetDBLabelText("GROUPS.LBLASSETLAYOUT");
            lblCompanyLayout.Text = GetDBLabelText("GROUPS.LBLCOMPANYLAYOUT");
            lblCustomerLayout.Text = GetDBLabelText("GROUPS.LBLCUSTOMERLAYOUT");
            lblIssueLayout.Text = GetDBLabelText("GROUPS.LBLISSUELAYOUT");
            chkInactive.Text = GetDBLabelText("SG_INACTIVE");

            // The caption tells add from edit by intGroupID alone: 0 gives the Add label and
            // anything else gives the Edit label.
            if (intGroupID == 0)
                this.Text = GetStaticLabelText("Caption") + " - " + GetDBLabelText("BTN_ADD");
            else
                this.Text = GetStaticLabelText("Caption") + " - " + GetDBLabelText("BTN_EDIT");
        }

        /// <summary>
        /// Rebuilds every category's list with the default layout first, followed by each
        /// customised layout of that category. Each combo is then bound to its category list by ID
        /// and Name. If GetGroupLayouts returns a stored choice for that category, the combo
        /// preselects it; otherwise the combo keeps the first item, the default.
        /// </summary>
        private void LoadLayouts()
        {
            #region Initial load

            foreach (KeyValuePair<LayoutCategory, List<CustomizedLayoutData>> kvpCategorizedLayouts in dictCategorizedLayouts)
            {
                LayoutCategory eLayoutCategory = kvpCategorizedLayouts.Key;
                List<CustomizedLayoutData> lsAvailableLayouts = kvpCategorizedLayouts.Value;
                // Clearing first stops repeated loads from stacking duplicate entries.
                lsAvailableLayouts.Clear();

                lsAvailableLayouts.Add(CustomizedLayoutData.GetDefaultLayout(eLayoutCategory));
            }

            // Each layout is filed under its own Category. Because every enum value has a list, no
            // category can be missing.
            List<CustomizedLayoutData> lsCLayouts = CustomizedLayoutData.Get(true);
            foreach (CustomizedLayoutData clLayout in lsCLayouts)
            {
                dictCategorizedLayouts[clLayout.Category].Add(clLayout);
            }

            Dictionary<LayoutCategory, CustomizedLayoutData> dictGroupLayouts = CustomizedLayoutData.GetGroupLayouts(intGroupID, true);

            cboAssetLayout.DataSource = dictCategorizedLayouts[LayoutCategory.Asset];
            cboAssetLayout.ValueMember = "ID";
            cboAssetLayout.DisplayMember = "Name";
            // SelectedValue is matched against the bound items' ID. An ID that is not among the
            // loaded layouts leaves the selection where it was.
            if (dictGroupLayouts.ContainsKey(LayoutCategory.Asset))
                cboAssetLayout.SelectedValue = dictGroupLayouts[LayoutCategory.Asset].ID;

            cboCompanyLayout.DataSource = dictCategorizedLayouts[LayoutCategory.Company];
            cboCompanyLayout.ValueMember = "ID";
            cboCompanyLayout.DisplayMember = "Name";
            if (dictGroupLayouts.ContainsKey(LayoutCategory.Company))
                cboCompanyLayout.SelectedValue = dictGroupLayouts[LayoutCategory.Company].ID;

            cboCustomerLayout.DataSource = dictCategorizedLayouts[LayoutCategory.Customer];
            cboCustomerLayout.ValueMember = "ID";
            cboCustomerLayout.DisplayMember = "Name";
            if (dictGroupLayouts.ContainsKey(LayoutCategory.Customer))
                cboCustomerLayout.SelectedValue = dictGroupLayouts[LayoutCategory.Customer].ID;

            cboIssueLayout.DataSource = dictCategorizedLayouts[LayoutCategory.Issue];
            cboIssueLayout.ValueMember = "ID";
            cboIssueLayout.DisplayMember = "Name";
            if (dictGroupLayouts.ContainsKey(LayoutCategory.Issue))
                cboIssueLayout.SelectedValue = dictGroupLayouts[LayoutCategory.Issue].ID;

            #endregion
        }

        #region Button Click Events
        /// <summary>
        /// fires SaveForm() AP function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.SaveForm();
        }

        /// <summary>
        /// fires CancelForm(); AP function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.CancelForm();
        }

        #endregion
        #region Private Methods
        /// <summary>
        /// Builds a new row on dtGroup's schema without adding it to the table, and sends it as Add
        /// or Modify. It then finds the group's ID by name and saves each of the four combos'
        /// selected layout against that ID. Returns false when the update reports failure or
        /// anything throws.
        /// </summary>
        private bool SaveGroup()
        {
            Garrario.HelpDeskBus.Security.Groups grpObj = new Garrario.HelpDeskBus.Security.Groups();
            try
            {
                // Stored as 1 or 0, the same encoding OnLoad reads from column 3.
                int iInActiveCheck;
                if (chkInactive.Checked)
                {
                    iInActiveCheck = 1;
                }
                else
                {
                    iInActiveCheck = 0;
                }

                DataRow drGroup;
                drGroup = dtGroup.NewRow();

                String strTransType;

                // For Add, the ID column is left unset.
                if (intGroupID == 0)
                {
                    strTransType = "Add";
                }
                else
                {
                    drGroup["SG_GROUP_ID"] = intGroupID;

                    strTransType = "Modify";
                }

                drGroup["SG_GROUP_NAME"] = txtGroupName.Text.Replace("'", "''").Trim();
                drGroup["SG_GROUP_DESC"] = txtGroupDescription.Text.Replace("'", "''").Trim();
                drGroup["SG_INACTIVE"] = iInActiveCheck;
                bool bSaveupdate = grpObj.UpdateGroup(drGroup, strTransType);
                if (bSaveupdate == false)
                {
                    if (grpObj.strErrorKey != "")
                    {
                        this.KSMessageBox(grpObj.strErrorKey.ToString(), this.Text);
                    }

                    return false;
                }
                else
                {
                    Garrario.Common.NativeData.DbClient loClient = new Garrario.Common.NativeData.DbClient();
                    // The group's ID is read back by its saved name. This covers both Add, where
                    // no ID was known before, and Modify. It also updates intGroupID for any later
                    // save from this form.
                    intGroupID = Convert.ToInt32(loClient.ExecuteScalar(@"
SELECT
	[SG_GROUP_ID]
FROM
	[SEC_GROUPS]
WHERE
	[SG_GROUP_NAME]	=	'" + drGroup["SG_GROUP_NAME"].ToString() + @"'"));

                    ((CustomizedLayoutData)cboAssetLayout.SelectedItem).SaveGroupUsage(intGroupID);
                    ((CustomizedLayoutData)cboCompanyLayout.SelectedItem).SaveGroupUsage(intGroupID);
                    ((CustomizedLayoutData)cboCustomerLayout.SelectedItem).SaveGroupUsage(intGroupID);
                    ((CustomizedLayoutData)cboIssueLayout.SelectedItem).SaveGroupUsage(intGroupID);

                    // Reached only after the group and all four layout choices have been saved.
                    gbIsSaveComplete = true;
                    return true;
                }
            }

            catch (Exception err)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(err.ToString(), "Groups", "Save");
                return false;
            }
        }
        #endregion

        #region Track form changes functionality
        private void TrackFormChanges()
        {
            // Every editable field sends its change event to GenericChanged, which sets the base
            // form's changed flag.
            EventHandler dirtyHandler = new EventHandler(GenericChanged);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnOK.Click += new EventHandler(btnOK_Click);
            txtGroupName.TextChanged += dirtyHandler;
            txtGroupDescription.TextChanged += dirtyHandler;
            chkInactive.CheckedChanged += dirtyHandler;
            cboAssetLayout.SelectedIndexChanged += dirtyHandler;
            cboCompanyLayout.SelectedIndexChanged += dirtyHandler;
            cboCustomerLayout.SelectedIndexChanged += dirtyHandler;
            cboIssueLayout.SelectedIndexChanged += dirtyHandler;
        }

        private void GenericChanged(object sender, System.EventArgs e)
        {
            this.SetFormChangedFlag();
        }
        #endregion
    }
}
