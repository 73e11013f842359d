/*
 * Manages the Users form's skills and change tracking. It loads issue categories into a tree,
 * fills the skill grid and the proficiency combo, moves entries between paired list boxes and
 * their backing Hashtables, and turns the revoked-privilege table into data rows. The Hashtables
 * are the source of truth: each move rebuilds the target list box from its table, so list and
 * table stay the same size, and ReturnRevokedPrivList relies on that when it sizes its array. Both
 * skill loaders take their column layout from arrTableInfo and intTotalFields and leave a copy of
 * what they loaded in dtSkill. The event wiring sends most control edits to SetFormChangedFlag,
 * and list moves made during loading can skip that flag through bIsInLoad.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.Remoting;
using System.Collections;
using System.Windows.Forms;
using System.Security.Principal;
using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Security;

namespace Garrario.HelpDesk.Security
{
  using System;
  using Infragistics.Win.UltraWinTree;

  public partial class Users : MdiFreeFloatChildTemplate
  {
    /// <summary>
    /// Builds one detached row per entry in htRevokePrivileges, using the privilege schema from the
    /// business layer, so the caller can save the user's revoked privileges.
    /// </summary>
    private DataRow[] ReturnRevokedPrivList()
    {
      // The returned table only supplies the column layout; no rows are ever added to it.
      Garrario.HelpDeskBus.Security.Users objBusUsers = new Garrario.HelpDeskBus.Security.Users();
      DataTable UserRevokePrivDt = objBusUsers.GetUserPrivSchema();

      // The array is sized from the list box but filled from the Hashtable, so the two must hold
      // the same number of entries, which the move methods keep true by rebuilding the list from
      // the table.
      DataRow[] MyDataRow = new DataRow[lstRevokedPrivileges.Items.Count];
      IDictionaryEnumerator myEumerator1 = htRevokePrivileges.GetEnumerator();
      int i = 0;
      while (myEumerator1.MoveNext())
      {
        // NewRow gives a row with the schema's columns that is not yet in any table, so each
        // returned row is detached.
        MyDataRow[i] = UserRevokePrivDt.NewRow();
        // A zero intUserID is never written to the row; 1 is stored in its place.
        if (intUserID != 0)
        {            
          MyDataRow[i]["SUP_USER_ID"] = intUserID;
        }
        else
        {          
          MyDataRow[i]["SUP_USER_ID"] = 1;
        }
        
        // Only the Hashtable key goes into the row; the display text held as the value is not
        // used. The override column is 0 on every row.
        MyDataRow[i]["SUP_PRIV_ID"] = myEumerator1.Key;
        MyDataRow[i]["SUP_PRIV_OVERRIDE"] = 0;       
        i++;
      }       
      
      return MyDataRow;
  
    }


    /// <summary>
    /// Reads all issue categories once and builds the category tree under a single root node,
    /// greying out inactive ones, then sets node images and expands everything. Any exception is
    /// logged with a message box and leaves the tree as far as it got.
    /// </summary>
    private void FillCategory()
    {
      try
      {
        Garrario.HelpDeskBus.IssueTables.IssueCategories busIssueCategories = new Garrario.HelpDeskBus.IssueTables.IssueCategories();
        IDataReader dtrIssueCategories;
        DataTable dttIssueCategories = new DataTable();
        dtrIssueCategories = busIssueCategories.GetIssueCategories();

        // The root is keyed "0", and every category whose parent is null or "0" hangs directly
        // beneath it.
        tviewCategories.Nodes.Add("0", base.GetStaticLabelText("DEFAULTROOTNODE"));
        dttIssueCategories.Columns.Add("ICG_CATEGORY_ID");
        dttIssueCategories.Columns.Add("ICG_PARENT_ID");
        dttIssueCategories.Columns.Add("ICG_CATEGORY_NAME");
        dttIssueCategories.Columns.Add("ICG_INACTIVE");
        while (dtrIssueCategories.Read())
        {

          // A DBNull parent and a parent of "0" are both treated as top level, so either encoding
          // places the row under the root.
          if (dtrIssueCategories["ICG_PARENT_ID"] == System.DBNull.Value || dtrIssueCategories["ICG_PARENT_ID"].ToString() == "0")
          {

            tviewCategories.Nodes[0].Nodes.Add(dtrIssueCategories["ICG_CATEGORY_ID"].ToString(), dtrIssueCategories["ICG_CATEGORY_NAME"].ToString());
            // Tag keeps the inactive flag as a string; only the exact value "1" greys the node.
            tviewCategories.GetNodeByKey(dtrIssueCategories["ICG_CATEGORY_ID"].ToString()).Tag = dtrIssueCategories["ICG_INACTIVE"].ToString();
            if (dtrIssueCategories["ICG_INACTIVE"].ToString() == "1")
            {
              tviewCategories.GetNodeByKey(dtrIssueCategories["ICG_CATEGORY_ID"].ToString()).Override.NodeAppearance.ForeColor = Color.DimGray;
            }
          }
          else
          {

            // The parent node must already be in the tree, so the reader has to return each parent
            // before its children. For example, category 12 with parent 5 can only be attached
            // once row 5 has been read.
            tviewCategories.GetNodeByKey(dtrIssueCategories["ICG_PARENT_ID"].ToString()).Nodes.Add(dtrIssueCategories["ICG_CATEGORY_ID"].ToString(), dtrIssueCategories["ICG_CATEGORY_NAME"].ToString());
            tviewCategories.GetNodeByKey(dtrIssueCategories["ICG_CATEGORY_ID"].ToString()).Tag = dtrIssueCategories["ICG_INACTIVE"].ToString();
            if (dtrIssueCategories["ICG_INACTIVE"].ToString() == "1")
            {
              tviewCategories.GetNodeByKey(dtrIssueCategories["ICG_CATEGORY_ID"].ToString()).Override.NodeAppearance.ForeColor = Color.DimGray;
            }
          }

        }

        // The reader is closed as soon as all rows are consumed, before the remaining tree setup
        // runs.
        dtrIssueCategories.Close();

        // Turning sorting off keeps sibling nodes in the order the reader returned them.
        tviewCategories.Override.Sort = SortType.None;
        tviewCategories.ExpandAll();

        // SetNodeImages indexes Nodes[0], so it has to run after the root is added.
        SetNodeImages();

        if (tviewCategories.Nodes.Count == 0)
        {
          ultraTabUserControl.Tabs["Skill"].Enabled = false;
        }

      }
      catch (Exception ex)
      {
        ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
      }




    }

    /// <summary>
    /// Loads the skills for intUserID into a DataTable, binds it to grdList, keeps a copy in
    /// dtSkill and selects the first row if there is one.
    /// </summary>
    private void FillUserSkill()
    {
      try
      {
        Garrario.HelpDeskBus.Security.Users objBusUsers = new Garrario.HelpDeskBus.Security.Users();
        DataTable dtList = new DataTable();
        int i;
        // Each arrTableInfo row gives a column name in slot 0 and a type name in slot 2. The type
        // name must be resolvable by Type.GetType, for example "System.Int32".
        for (i = 0; i < intTotalFields; i++)
        {
          dtList.Columns.Add(arrTableInfo[i, 0], System.Type.GetType(arrTableInfo[i, 2]));
        }

        IDataReader myDataReader;
        myDataReader = objBusUsers.GetSkillReader(intUserID);
        DataRow row;
        while (myDataReader.Read())
        {
          row = dtList.NewRow();
          // Values are copied by column name, so the reader must return every column listed in
          // arrTableInfo. A missing one throws, and the catch logs it before the grid is bound.
          for (int j = 0; j < intTotalFields; j++)
          {
            row[arrTableInfo[j, 0]] = myDataReader[arrTableInfo[j, 0]];
          }
          dtList.Rows.Add(row);
        }

        myDataReader.Close();

        grdList.DataSource = dtList;
        grdList.DataBind();

        // Copy makes an independent table, so later edits to the grid's bound table do not change
        // dtSkill.
        dtSkill = dtList.Copy();

        // Activating and selecting row 0 gives the grid a current row right after loading. This is
        // skipped when the user has no skills.
        if (grdList.Rows.Count > 0)
        {
          this.grdList.Rows[0].Activated = true;
          this.grdList.Rows[0].Selected = true;
        }


      }
      catch (Exception ex)
      {
        ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
      }
    }

    /// <summary>
    /// Same loading as FillUserSkill, but it calls GetSkillReader with no user argument and does
    /// not select a row afterwards.
    /// </summary>
    private void FillSkill()
    {
      try
      {
        Garrario.HelpDeskBus.Security.Users objBusUsers = new Garrario.HelpDeskBus.Security.Users();
        DataTable dtList = new DataTable();
        int i;
        for (i = 0; i < intTotalFields; i++)
        {
          dtList.Columns.Add(arrTableInfo[i, 0], System.Type.GetType(arrTableInfo[i, 2]));
        }

        IDataReader myDataReader;
        myDataReader = objBusUsers.GetSkillReader();
        DataRow row;
        while (myDataReader.Read())
        {
          row = dtList.NewRow();
          for (int j = 0; j < intTotalFields; j++)
          {
            row[arrTableInfo[j, 0]] = myDataReader[arrTableInfo[j, 0]];
          }
          dtList.Rows.Add(row);
        }

        myDataReader.Close();

        grdList.DataSource = dtList;
        grdList.DataBind();

        dtSkill = dtList.Copy();



      }
      catch (Exception ex)
      {
        ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
      }
    }

    /// <summary>
    /// Binds cboProficiency to four fixed levels, where IDs 1 to 4 map to the BASIC, INTERMEDIATE,
    /// ADVANCE and SPECIALIST labels. The combo therefore stores the numeric ID and shows the
    /// localized text.
    /// </summary>
    private void FillProficiency()
    {
      try
      {
        DataTable dtProficiency = new DataTable();

        dtProficiency.Columns.Add("ID", System.Type.GetType("System.Int32"));
        dtProficiency.Columns.Add("NAME", System.Type.GetType("System.String"));

        DataRow dtrRow = dtProficiency.NewRow();
        dtrRow["ID"] = 1;
        dtrRow["NAME"] = base.GetDBLabelText("BASIC");
        dtProficiency.Rows.Add(dtrRow);

        dtrRow = dtProficiency.NewRow();
        dtrRow["ID"] = 2;
        dtrRow["NAME"] = base.GetDBLabelText("INTERMEDIATE");
        dtProficiency.Rows.Add(dtrRow);

        dtrRow = dtProficiency.NewRow();
        dtrRow["ID"] = 3;
        dtrRow["NAME"] = base.GetDBLabelText("ADVANCE");
        dtProficiency.Rows.Add(dtrRow);

        dtrRow = dtProficiency.NewRow();
        dtrRow["ID"] = 4;
        dtrRow["NAME"] = base.GetDBLabelText("SPECIALIST");
        dtProficiency.Rows.Add(dtrRow);

        // Old items are cleared and the display and value members are set before DataSource is
        // assigned, so the binding uses NAME and ID from the start.
        cboProficiency.Items.Clear();
        cboProficiency.DisplayMember = "NAME";
        cboProficiency.ValueMember = "ID";
        cboProficiency.DataSource = dtProficiency;




      }
      catch (Exception ex)
      {
        ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
      }
    }

    /// <summary>
    /// Moves the selected group names from one list box to the other, updating both backing
    /// Hashtables, but refuses to move the everyone group. Items are matched by display text, not
    /// by key.
    /// </summary>
    private void MoveListBoxForGroup(ListBox AvailableListBox, ListBox AvailedListBox, Hashtable htAvailable, Hashtable htAvailed)
    {
      try
      {
        int i = 0;
        // Max caps how many entries can move; i counts the moves actually made.
        int Max = AvailableListBox.SelectedItems.Count;
        Hashtable htHashTable = new Hashtable();
        if (AvailableListBox.SelectedItems.Count >= 1)
        {
          IDictionaryEnumerator myEnumerator = htAvailable.GetEnumerator();
          int ii = 0;
          // The outer loop runs once per selected item. Each pass scans the table for the entry
          // whose value text equals the list box's current SelectedItem.
          while (ii <= Max - 1)
          {
            while (myEnumerator.MoveNext())
            {
              if (i < Max)
              {
                if (AvailableListBox.SelectedItem.ToString() == myEnumerator.Value.ToString())
                {
                  // A match on the parenthesised everyone-group label is not moved and does not
                  // count toward i, so that group always stays in the source list.
                  if (myEnumerator.Value.ToString() != "(" + base.GetDBLabelText("GLOBAL_EVERYONE_GROUP") + ")")
                  {
                    htAvailed.Add(myEnumerator.Key, myEnumerator.Value);
                    AvailableListBox.Items.Remove(myEnumerator.Value);
                    i++;
                    // Removing from a Hashtable invalidates its enumerator, so a fresh one is
                    // taken before breaking out to handle the next selected item.
                    htAvailable.Remove(myEnumerator.Key);
                    htHashTable = htAvailable;
                    if (htHashTable.Count >= 1)
                    {
                      myEnumerator = htHashTable.GetEnumerator();
                    }
                    break;
                  }
                }
              }
            }
            ii = ii + 1;
          }
          // The target list is rebuilt from its Hashtable, so its order follows Hashtable
          // enumeration, not the order of selection.
          AvailedListBox.Items.Clear();
          IDictionaryEnumerator myEnumerator1 = htAvailed.GetEnumerator();
          while (myEnumerator1.MoveNext())
          {
            AvailedListBox.Items.Add(myEnumerator1.Value);
          }
          base.SetFormChangedFlag();
        }


      }
      catch (Exception ex)
      {
        ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
      }
    }

    /// <summary>
    /// Same move as MoveListBoxForGroup without the everyone-group exclusion. bIsInLoad lets
    /// callers fill the lists at load time without marking the form changed.
    /// </summary>
    private void MoveListBox(ListBox AvailableListBox, ListBox AvailedListBox, Hashtable htAvailable, Hashtable htAvailed, Boolean bIsInLoad)
    {
      try
      {
        int i = 0;
        int Max = AvailableListBox.SelectedItems.Count;

        Hashtable htHashTable = new Hashtable();
        if (AvailableListBox.SelectedItems.Count >= 1)
        {
          IDictionaryEnumerator myEnumerator = htAvailable.GetEnumerator();
          int ii = 0;
          while (ii <= Max - 1)
          {
            while (myEnumerator.MoveNext())
            {

              if (i < Max)
              {
                if (AvailableListBox.SelectedItem.ToString() == myEnumerator.Value.ToString())
                {
                  // Hashtable.Add throws on a key that is already present. The catch then logs it,
                  // and any items moved earlier in this call stay moved.
                  htAvailed.Add(myEnumerator.Key, myEnumerator.Value);
                  AvailableListBox.Items.Remove(myEnumerator.Value);
                  i++;
                  htAvailable.Remove(myEnumerator.Key);
                  htHashTable = htAvailable;
                  if (htHashTable.Count >= 1)
                  {
                    myEnumerator = htHashTable.GetEnumerator();
                  }
                  break;
                }
              }
            }
            ii = ii + 1;
          }
          AvailedListBox.Items.Clear();
          IDictionaryEnumerator myEnumerator1 = htAvailed.GetEnumerator();
          while (myEnumerator1.MoveNext())
          {
            AvailedListBox.Items.Add(myEnumerator1.Value);
          }

          // A move made while the form is loading is not a user edit, so the changed flag is only
          // set when bIsInLoad is false.
          if (!bIsInLoad)
          {
            base.SetFormChangedFlag();
          }

        }

      }
      catch (Exception ex)
      {
        ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
      }
    }

    /// <summary>
    /// Gives the root and up to four levels of descendants the same image, index 0 of
    /// imglstCategories. Nodes nested deeper than four levels below the root keep no image. It
    /// needs the root node to exist and the image list to hold at least one image.
    /// </summary>
    private void SetNodeImages()
    {
      tviewCategories.Nodes[0].Override.NodeAppearance.Image = imglstCategories.Images[0];

      if (tviewCategories.Nodes[0].HasNodes)
      {
        for (int intLevel1 = 0; intLevel1 < tviewCategories.Nodes[0].Nodes.Count; intLevel1++)
        {
          tviewCategories.Nodes[0].Nodes[intLevel1].Override.NodeAppearance.Image = imglstCategories.Images[0];
          if (tviewCategories.Nodes[0].Nodes[intLevel1].HasNodes)
          {
            for (int intLevel2 = 0; intLevel2 < tviewCategories.Nodes[0].Nodes[intLevel1].Nodes.Count; intLevel2++)
            {
              tviewCategories.Nodes[0].Nodes[intLevel1].Nodes[intLevel2].Override.NodeAppearance.Image = imglstCategories.Images[0];
              if (tviewCategories.Nodes[0].Nodes[intLevel1].Nodes[intLevel2].HasNodes)
              {
                for (int intLevel3 = 0; intLevel3 < tviewCategories.Nodes[0].Nodes[intLevel1].Nodes[intLevel2].Nodes.Count; intLevel3++)
                {
                  tviewCategories.Nodes[0].Nodes[intLevel1].Nodes[intLevel2].Nodes[intLevel3].Override.NodeAppearance.Image = imglstCategories.Images[0];
                  if (tviewCategories.Nodes[0].Nodes[intLevel1].Nodes[intLevel2].Nodes[intLevel3].HasNodes)
                  {
                    for (int intLevel4 = 0; intLevel4 < tviewCategories.Nodes[0].Nodes[intLevel1].Nodes[intLevel2].Nodes[intLevel3].Nodes.Count; intLevel4++)
                    {
                      tviewCategories.Nodes[0].Nodes[intLevel1].Nodes[intLevel2].Nodes[intLevel3].Nodes[intLevel4].Override.NodeAppearance.Image = imglstCategories.Images[0];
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
    /// Subscribes the form's controls to their handlers, mostly so that any edit calls
    /// SetFormChangedFlag. It is a separate step from the designer's InitializeComponent.
    /// </summary>
    private void TrackFormChanges()
    {
      // text box changes
      this.txtIMSystem.TextChanged += new System.EventHandler(this.txtIMSystem_TextChanged);
      this.txtFullName.TextChanged += new System.EventHandler(this.txtFullName_TextChanged);
      this.txtEMail.TextChanged += new System.EventHandler(this.txtEMail_TextChanged);
      this.txtAltNotificationEMail.TextChanged += new System.EventHandler(this.txtAltNotificationEMail_TextChanged);
      this.chkInActive.CheckedChanged += new System.EventHandler(this.chkInActive_CheckedChanged);
      this.txtMobilePhone.TextChanged += new System.EventHandler(this.txtMobilePhone_TextChanged);
      this.txtSecondaryPhone.TextChanged += new System.EventHandler(this.txtSecondaryPhone_TextChanged);
      this.txtPrimaryPhone.TextChanged += new System.EventHandler(this.txtPrimaryPhone_TextChanged);
      this.txtFax.TextChanged += new System.EventHandler(this.txtFax_TextChanged);
      this.txtIMAddress.TextChanged += new System.EventHandler(this.txtIMAddress_TextChanged);
      this.txtLoginName.TextChanged += new System.EventHandler(this.txtLoginName_TextChanged);
      this.txtPassWord.TextChanged += new System.EventHandler(this.txtPassWord_TextChanged);
      this.txtAltNotificationEMail.TextChanged += new System.EventHandler(this.txtAltNotificationEMail_TextChanged);
      this.txtrichComments.TextChanged += new System.EventHandler(this.txtrichComments_TextChanged);
      this.txtrichComments.TextChanged += new System.EventHandler(this.txtrichComments_TextChanged);


      // checkbox changes
      this.chkWebLogin.CheckedChanged += new System.EventHandler(this.chkWebLogin_CheckedChanged);
      this.chkWindowLogin.CheckedChanged += new System.EventHandler(this.chkWindowLogin_CheckedChanged);
      this.chkBridgeWebLiteLogin.CheckedChanged += new System.EventHandler(this.chkBridgeWebLiteLogin_CheckedChanged);
      this.chkAccountLocked.CheckedChanged += new System.EventHandler(this.chkAccountLocked_CheckedChanged);
      this.chkChangePassWord.CheckedChanged += new System.EventHandler(this.chkChangePassWord_CheckedChanged);
      this.chkActiveDirectoryUser.CheckedChanged += new System.EventHandler(this.chkActiveDirectoryUser_CheckedChanged);
      this.chkDisableSingleSignon.CheckedChanged += new System.EventHandler(this.chkDisableSingleSignon_CheckedChanged);


      // combobox changes
      this.cboProficiency.SelectedIndexChanged += new System.EventHandler(this.cboProficiency_SelectedIndexChanged);


      // button events
      this.btnResetPassWord.Click += new System.EventHandler(this.btnResetPassWord_Click);

      // mouse hover events
      this.txtLoginName.MouseHover += new System.EventHandler(this.txtLoginName_MouseHover);

      // checkbox events
      this.chkWebLogin.CheckedChanged += new System.EventHandler(this.chkWebLogin_CheckedChanged);
      this.btnRemoveAllRevokedPrivileges.Click += new System.EventHandler(this.btnRemoveAllRevokedPrivileges_Click);
      this.btnRemoveAllRevokedPrivileges.MouseHover += new System.EventHandler(this.btnRemoveAllRevokedPrivileges_MouseHover);
      this.btnRemoveRevokedPrivileges.Click += new System.EventHandler(this.btnRemoveRevokedPrivileges_Click);
      this.btnRemoveRevokedPrivileges.MouseHover += new System.EventHandler(this.btnRemoveRevokedPrivileges_MouseHover);
      this.btnAddAllRevokedPrivileges.Click += new System.EventHandler(this.btnAddAllRevokedPrivileges_Click);
      this.btnAddAllRevokedPrivileges.MouseHover += new System.EventHandler(this.btnAddAllRevokedPrivileges_MouseHover);
      this.btnAddRevokedPrivileges.Click += new System.EventHandler(this.btnAddRevokedPrivileges_Click);
      this.btnAddRevokedPrivileges.MouseHover += new System.EventHandler(this.btnAddRevokedPrivileges_MouseHover);
      this.btnRemoveAllGuranteedPrivileges.Click += new System.EventHandler(this.btnRemoveAllGuranteedPrivileges_Click);
      this.btnRemoveAllGuranteedPrivileges.MouseHover += new System.EventHandler(this.btnRemoveAllGuranteedPrivileges_MouseHover);
      this.btnRemoveGuranteedPrivileges.Click += new System.EventHandler(this.btnRemoveGuranteedPrivileges_Click);
      this.btnRemoveGuranteedPrivileges.MouseHover += new System.EventHandler(this.btnRemoveGuranteedPrivileges_MouseHover);
      this.btnAddAllGuranteedPrivileges.Click += new System.EventHandler(this.btnAddAllGuranteedPrivileges_Click);
      this.btnAddAllGuranteedPrivileges.MouseHover += new System.EventHandler(this.btnAddAllGuranteedPrivileges_MouseHover);
      this.btnAddGuranteedPrivileges.Click += new System.EventHandler(this.btnAddGuranteedPrivileges_Click);
      this.btnAddGuranteedPrivileges.MouseHover += new System.EventHandler(this.btnAddGuranteedPrivileges_MouseHover);
      this.btnRemoveAllGroups.Click += new System.EventHandler(this.btnRemoveAllGroups_Click);
      this.btnRemoveAllGroups.MouseHover += new System.EventHandler(this.btnRemoveAllGroups_MouseHover);
      this.btnRemoveGroups.Click += new System.EventHandler(this.btnRemoveGroups_Click);
      this.btnRemoveGroups.MouseHover += new System.EventHandler(this.btnRemoveGroups_MouseHover);
      this.btnAddAllGroups.Click += new System.EventHandler(this.btnAddAllGroups_Click);
      this.btnAddAllGroups.MouseHover += new System.EventHandler(this.btnAddAllGroups_MouseHover);
      this.btnAddGroups.Click += new System.EventHandler(this.btnAddGroups_Click);
      this.btnAddGroups.MouseHover += new System.EventHandler(this.btnAddGroups_MouseHover);
      this.lstMemberGroup.DoubleClick += new System.EventHandler(this.lstMemberGroup_DoubleClick);
      this.lstMemberGroup.SelectedIndexChanged += new System.EventHandler(this.lstMemberGroup_SelectedIndexChanged);
      this.lstAvailableGroups.DoubleClick += new System.EventHandler(this.lstAvailableGroups_DoubleClick);
      this.lstAvailableGroups.SelectedIndexChanged += new System.EventHandler(this.lstAvailableGroups_SelectedIndexChanged);
      this.lstRevokedPrivileges.DoubleClick += new System.EventHandler(this.lstRevokedPrivileges_DoubleClick);
      this.lstRevokedPrivileges.SelectedIndexChanged += new System.EventHandler(this.lstRevokedPrivileges_SelectedIndexChanged);
      this.lstGuranteedPrivileges.DoubleClick += new System.EventHandler(this.lstGuranteedPrivileges_DoubleClick);
      this.lstGuranteedPrivileges.SelectedIndexChanged += new System.EventHandler(this.lstGuranteedPrivileges_SelectedIndexChanged);
      this.lstAvailablePrivileges.SelectedIndexChanged += new System.EventHandler(this.lstAvailablePrivileges_SelectedIndexChanged);
      this.btnAddSkill.Click += new System.EventHandler(this.btnAddSkill_Click);
      this.cboProficiency.SelectedIndexChanged += new System.EventHandler(this.cboProficiency_SelectedIndexChanged);
      this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
      this.btnDeleteListRow.Click += new System.EventHandler(this.btnDeleteListRow_Click);
      this.grdList.DoubleClick += new System.EventHandler(this.grdList_DoubleClick);
      this.grdList.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdList_AfterSelectChange);
      this.grdList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdList_MouseUp);
      this.tviewCategories.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tviewCategories_AfterSelect);
      this.tviewCategories.Enter += new System.EventHandler(this.tviewCategories_Enter);
      this.chkInActive.CheckedChanged += new System.EventHandler(this.chkInActive_CheckedChanged);
      this.txtEMail.MouseHover += new System.EventHandler(this.txtEMail_MouseHover);
      this.txtFullName.MouseHover += new System.EventHandler(this.txtFullName_MouseHover);
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

      this.btnResetPassWord.EnabledChanged += new EventHandler(Button_EnabledChanged);

      // txtWeight reuses the full-name handler because that handler only marks the form changed.
      // It is wired only when blnCPS is true.
      if (blnCPS == true)
      {
        this.txtWeight.TextChanged += new System.EventHandler(this.txtFullName_TextChanged);
      }

    }

    /// <summary>
    /// Disables the password reset button when the current user lacks the "Password.Change"
    /// permission.
    /// </summary>
    private void PerformSecurityPrivChecks()
    {

      //check privilege for password change
      if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("Password.Change"))
      {
        this.btnResetPassWord.Enabled = false;
      }

    }

    /// <summary>
    /// Runs whenever the reset button's Enabled state changes and disables it again without the
    /// permission, so no later code can re-enable it for an unprivileged user. Setting Enabled to
    /// false when it is already false raises no further event.
    /// </summary>
    private void Button_EnabledChanged(object sender, EventArgs e)
    {
      //check privilege for password change
      if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("Password.Change"))
      {
        this.btnResetPassWord.Enabled = false;
      }
    }

    #region Change Tracking

    /// <summary>
    /// These handlers mark the form as changed through the base class, apart from the Windows-login
    /// licence check and the empty bridge handler.
    /// </summary>
    private void txtFullName_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void txtIMSystem_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void txtEMail_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void txtAltNotificationEMail_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }

    private void chkInActive_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void txtPrimaryPhone_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void txtSecondaryPhone_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void txtMobilePhone_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void txtFax_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void txtIMAddress_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void txtLoginName_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void txtPassWord_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    /// <summary>
    /// When Windows login is turned on without web login, checks that one more licensed user still
    /// fits the licence count before accepting the change. If it does not fit, it shows a message,
    /// unchecks the box and returns without marking the form changed.
    /// </summary>
    private void chkWindowLogin_CheckedChanged(object sender, System.EventArgs e)
    {
      if (chkWindowLogin.Checked && chkWebLogin.Checked == false)
      {
        if (Garrario.HelpDesk.Common.LicenseUtils.IsGenericUserLicensingDB() == false)
        {
          // The report and dashboard counts are required by GetLicenseUserCounts' ref parameters,
          // but only intActiveUserCount is compared.
          long intActiveUserCount = 0;
          long intActiveReportUserCount = 0;
          long intActiveDashUserCount = 0;

          //get number of WIN logins already created
          long intCurrentUserLicensed = GetNumberofLicensedUsers("WIN");

          //get number of total licensed users
          Garrario.HelpDesk.Common.LicenseUtils.GetLicenseUserCounts(ref intActiveUserCount, ref intActiveReportUserCount, ref intActiveDashUserCount);

          // For example, with 10 licensed users and 10 existing "WIN" logins, 10 + 1 > 10 rejects
          // the change, while 9 existing logins would be allowed.
          if (intCurrentUserLicensed + 1 > intActiveUserCount)
          {
            base.KSMessageBox("MSG_EXCEED_NUMOFUSERS", this.Text);
            // Unchecking the box raises CheckedChanged again. On that pass Checked is false, so it
            // skips the check and only sets the changed flag.
            chkWindowLogin.Checked = false;
            chkWindowLogin.Focus();
            return;
          }
        }
        else
        {
          //deal with generic licensing
          long intActiveUserCount = 0;
          long intCurrentUserLicensed = 0;
          // Generic licensing counts "USR" logins against a single total from
          // GetGenericLicenseUserCounts, using the same one-more-user test.
          intCurrentUserLicensed = GetNumberofLicensedUsers("USR");
          intActiveUserCount = Garrario.HelpDesk.Common.LicenseUtils.GetGenericLicenseUserCounts();

          if (intCurrentUserLicensed + 1 > intActiveUserCount)
          {
            base.KSMessageBox("MSG_EXCEED_NUMOFUSERS", this.Text);
            chkWindowLogin.Checked = false;
            chkWindowLogin.Focus();
            return;
          }
        }

      }
      SetFormChangedFlag();
    }

    private void chkBridgeWebLiteLogin_CheckedChanged(object sender, System.EventArgs e)
    {
    }
    private void chkWebLogin_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void chkActiveDirectoryUser_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void chkAccountLocked_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void chkChangePassWord_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void txtrichComments_TextChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }
    private void chkInActive_CheckedChanged(object sender, System.EventArgs e)
    {
      SetFormChangedFlag();
    }

    #endregion



  }
}
