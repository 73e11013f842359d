/*
 * Handles the events of a user editing form. Checking web login first checks user counts from the
 * USERS table against license limits. Groups and privileges move between paired list boxes, each
 * paired with a hashtable, through MoveListBox and MoveListBoxForGroup, and the add/remove-all
 * buttons are enabled from the resulting item counts. A category picked in the tree view is held
 * in txtCategories (name in Text, key in Tag) until Add Skill copies it, with the chosen
 * proficiency and intUserID, into a new row of dtSkill, which is then rebound to grdList. Most
 * edits end by calling SetFormChangedFlag so the MDI parent knows the form is dirty.
 */
using System;
using System.Data;

using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.Common;

namespace Garrario.HelpDesk.Security
{
    public partial class Users : MdiFreeFloatChildTemplate
    {
        #region Form UI event handling 
     
        private void chkWebLogin_CheckedChanged(object sender, System.EventArgs e) 
        {
            // The license check runs only when web login is being turned on while window login is
            // off; checking web login while window login is already checked, or unchecking it,
            // skips straight to the changed flag.
            if (chkWebLogin.Checked == true && chkWindowLogin.Checked == false)
            {
                // Two license schemes: without generic licensing, active web users are compared
                // with the second count from GetLicenseUserCounts; with it, all active non-BWL
                // users are compared with the generic license total.
                if (!LicenseUtils.IsGenericUserLicensingDB())
                {
                    long lngGenericTotalCount = 0;
                    long lngGenericTotalOCount = 0;
                    long lngTotalSystemCount = 0;

                    // The count is taken through a fresh Users instance; GetNumberofLicensedUsers
                    // only queries the database, so any instance gives the same number.
                    Users objUser = new Users();
                    long lngAlreadySelectedCount = objUser.GetNumberofLicensedUsers("WEB");
                    LicenseUtils.GetLicenseUserCounts(ref lngGenericTotalCount, ref lngGenericTotalOCount, ref lngTotalSystemCount);
                    // Adding this user must not go past the limit: with 5 web users already
                    // counted and a limit of 5, 5 + 1 > 5, so the box is unchecked and the change
                    // is refused.
                    if (lngAlreadySelectedCount + 1 > lngGenericTotalOCount)
                    {
                        KSMessageBox("MSG_EXCEED_NUMOFUSERS", this.Text);
                        // Unchecking here undoes the user's click; the return then skips
                        // SetFormChangedFlag for this refused change.
                        chkWebLogin.Checked = false;
                        chkWebLogin.Focus();
                        return;
                    }
                }
                else
                {
                    long longLicensedUsers = 0;
                    long longNoofUsers = 0;

                    longNoofUsers = GetNumberofLicensedUsers("USR");
                    longLicensedUsers = LicenseUtils.GetGenericLicenseUserCounts();

                    // Same rule as above against the generic total: 10 users and 10 licenses gives
                    // 11 > 10, so the box is unchecked.
                    if (longNoofUsers + 1 > longLicensedUsers)
                    {
                        KSMessageBox("MSG_EXCEED_NUMOFUSERS", this.Text);
                        chkWebLogin.Checked = false;
                        chkWebLogin.Focus();
                        return;
                    }
                }
            }
            
            //Notify the MDI form that something changed OR the form was saved.
            SetFormChangedFlag();
        }

        private void chkActiveDirectoryUser_CheckedChanged(object sender, System.EventArgs e) 
        {
            //Notify the MDI form that something changed OR the form was saved.
            SetFormChangedFlag();
        }

        private void chkAccountLocked_CheckedChanged(object sender, System.EventArgs e) 
        {
            //Notify the MDI form that something changed OR the form was saved.
            SetFormChangedFlag();
        }

        private void chkChangePassWord_CheckedChanged(object sender, System.EventArgs e) 
        {
            //Notify the MDI form that something changed OR the form was saved.
            SetFormChangedFlag();
        }

        private void cboProficiency_SelectedIndexChanged(object sender, System.EventArgs e) 
        {
            //Notify the MDI form that something changed OR the form was saved.
            SetFormChangedFlag();
        }

        private void chkDisableSingleSignon_CheckedChanged(object sender, System.EventArgs e) 
        {
            //Notify the MDI form that something changed OR the form was saved.
            SetFormChangedFlag();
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
        /// After the move, the Add button stays disabled until a new selection is made, and the
        /// add-all and remove-all buttons follow whether each list still holds any items.
        /// </summary>
        private void btnAddGroups_Click(object sender, System.EventArgs e)
        {
            try
            {
                //Add to Member List Box
                MoveListBox(lstAvailableGroups, lstMemberGroup, htUserGroup, htMemebrGroup, false);

                //Disable Add button
                btnAddGroups.Enabled = false;
                
                //Check if user has any item in available list box
                if (lstAvailableGroups.Items.Count > 0)
                {
                    btnAddAllGroups.Enabled = true;
                }
                else
                {
                    btnAddAllGroups.Enabled = false;
                }

                //Check if user has any item in member list box
                if (lstMemberGroup.Items.Count > 0)
                {
                    btnRemoveAllGroups.Enabled = true;
                }
                else
                {
                    btnRemoveAllGroups.Enabled = false;
                }  

            }
                
            catch (System.Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }


        }

        /// <summary>
        /// Removes the selected member groups back to the available list, but never the first
        /// member item.
        /// </summary>
        private void btnRemoveGroups_Click(object sender, System.EventArgs e)
        {
            try
            {
                //Remove Member List Box
                if (lstMemberGroup.SelectedItems.Count > 0)
                {
                    //Protect first items from Remove
                    lstMemberGroup.SetSelected(0, false);

                    MoveListBoxForGroup(lstMemberGroup, lstAvailableGroups, htMemebrGroup, htUserGroup);

                    //Disable Remove button
                    btnRemoveGroups.Enabled = false;

                    //Check if user has any item in member list box
                    if (lstMemberGroup.Items.Count > 1)
                    {
                        btnRemoveAllGroups.Enabled = true;
                    }
                    else
                    {
                        btnRemoveAllGroups.Enabled = false;
                    }

                    //Check if user has any item in available list box
                    if (lstAvailableGroups.Items.Count > 0)
                    {
                        btnAddAllGroups.Enabled = true;
                    }
                    else
                    {
                        btnAddAllGroups.Enabled = false;
                    }  

                }
            }
                
            catch (System.Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        /// <summary>
        /// The available privileges list feeds both the guaranteed and the revoked lists, so both
        /// add-all buttons follow its item count.
        /// </summary>
        private void btnAddGuranteedPrivileges_Click(object sender, System.EventArgs e)
        {
            //Add to Guranteed Privilieges List Box
            MoveListBox(lstAvailablePrivileges, lstGuranteedPrivileges, htUserPrivileges, htGurantPrivileges, false);
            
            //Disable Add to Guranteed Privilieges button
            this.btnAddGuranteedPrivileges.Enabled = false;

            //Check if user has any item in available list box
            if (lstAvailablePrivileges.Items.Count > 0)
            {
                btnAddAllGuranteedPrivileges.Enabled = true;
                btnAddAllRevokedPrivileges.Enabled = true;
            }
            else
            {
                btnAddAllGuranteedPrivileges.Enabled = false;
                btnAddAllRevokedPrivileges.Enabled = false;
            }

            //Check if user has any item in Guranteed Privilieges List box
            if (lstGuranteedPrivileges.Items.Count > 0)
            {
                btnRemoveAllGuranteedPrivileges.Enabled = true;
            }
            else
            {
                btnRemoveAllGuranteedPrivileges.Enabled = false;
            }
        }

        /// <summary>
        /// Moves selected guaranteed privileges back to the shared available list, then refreshes
        /// both add-all buttons from that list.
        /// </summary>
        private void btnRemoveGuranteedPrivileges_Click(object sender, System.EventArgs e)
        {
            //Remove from Guranteed Privilieges List Box                
             MoveListBox(lstGuranteedPrivileges, lstAvailablePrivileges, htGurantPrivileges, htUserPrivileges, false);
             
             //Disable Remove from Guranteed Privilieges button
             this.btnRemoveGuranteedPrivileges.Enabled = false;

             //Check if user has any item in Guranteed Privilieges List box
             if (lstGuranteedPrivileges.Items.Count > 0)
             {
                 btnRemoveAllGuranteedPrivileges.Enabled = true;
             }
             else
             {
                 btnRemoveAllGuranteedPrivileges.Enabled = false;
             }

             //Check if user has any item in available list box
             if (lstAvailablePrivileges.Items.Count > 0)
             {
                 btnAddAllGuranteedPrivileges.Enabled = true;
                 btnAddAllRevokedPrivileges.Enabled = true;
             }
             else
             {
                 btnAddAllGuranteedPrivileges.Enabled = false;
                 btnAddAllRevokedPrivileges.Enabled = false;
             }
            
        }

        /// <summary>
        /// Mirrors the guaranteed add handler for the revoked list, moving between
        /// lstAvailablePrivileges and lstRevokedPrivileges with their hashtables.
        /// </summary>
        private void btnAddRevokedPrivileges_Click(object sender, System.EventArgs e)
        {
            //Add to Revoked Privileges List Box
            MoveListBox(lstAvailablePrivileges, lstRevokedPrivileges, htUserPrivileges, htRevokePrivileges, false);

            //Disable Add to Revoked Privileges button
            this.btnAddRevokedPrivileges.Enabled = false;

            //Check if user has any item in available list box
            if (lstAvailablePrivileges.Items.Count > 0)
            {
                btnAddAllRevokedPrivileges.Enabled = true;
                btnAddAllGuranteedPrivileges.Enabled = true;
            }
            else
            {
                btnAddAllRevokedPrivileges.Enabled = false;
                btnAddAllGuranteedPrivileges.Enabled = false;
            }

            //Check if user has any item in Revoked Privileges List box
            if (lstRevokedPrivileges.Items.Count > 0)
            {
                btnRemoveAllRevokedPrivileges.Enabled = true;
            }
            else
            {
                btnRemoveAllRevokedPrivileges.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors the guaranteed remove handler; both add-all buttons are refreshed because the
        /// available list is shared.
        /// </summary>
        private void btnRemoveRevokedPrivileges_Click(object sender, System.EventArgs e)
        {
            //Remove from Revoked Privileges List Box
            MoveListBox(lstRevokedPrivileges, lstAvailablePrivileges, htRevokePrivileges, htUserPrivileges, false); 
            
            //Disable Remove to Revoked Privileges button
            this.btnRemoveRevokedPrivileges.Enabled = false;

            //Check if user has any item in Revoked Privileges List box
            if (lstRevokedPrivileges.Items.Count > 0)
            {
                btnRemoveAllRevokedPrivileges.Enabled = true;
            }
            else
            {
                btnRemoveAllRevokedPrivileges.Enabled = false;
            }

            //Check if user has any item in available list box
            if (lstAvailablePrivileges.Items.Count > 0)
            {
                btnAddAllRevokedPrivileges.Enabled = true;
                btnAddAllGuranteedPrivileges.Enabled = true;
            }
            else
            {
                btnAddAllRevokedPrivileges.Enabled = false;
                btnAddAllGuranteedPrivileges.Enabled = false;
            }

             }

        /// <summary>
        /// Copies the selected category's text and key into txtCategories, where btnAddSkill_Click
        /// reads them, and enables the skill controls only for a node whose key isn't "0" and whose
        /// Tag isn't "1".
        /// </summary>
        private void tviewCategories_AfterSelect(object sender, SelectEventArgs e)
        {
            // Each pass overwrites txtCategories and the enabled state, so whatever the last pass
            // decides is what stays on screen.
            for (int intCount = 0; intCount <= tviewCategories.Nodes.Count - 1; intCount++)
            {
                if ((tviewCategories.SelectedNodes[intCount].Selected) && (tviewCategories.SelectedNodes[0].Key != "0") && (tviewCategories.SelectedNodes[0].Tag.ToString() != "1"))
                {
                    txtCategories.Text = tviewCategories.SelectedNodes[intCount].Text;
                    txtCategories.Tag = tviewCategories.SelectedNodes[intCount].Key;

                    btnAddSkill.Enabled = true;
                    cboProficiency.Enabled = true;
                    
                }
                else
                {
                    txtCategories.Text = "";
                    txtCategories.Tag = "";

                    btnAddSkill.Enabled = false;
                    cboProficiency.Enabled = false;
                }

            }

        }

        /// <summary>
        /// Returns the count of active users (US_INACTIVE = 0) for an access type; "BWL" and any
        /// unrecognized type return 0 without a query.
        /// </summary>
        public long GetNumberofLicensedUsers(string AppType)
        {
            long lngReturnCount = 0;

            string strSql = "";

            try
            {
                // A new DbClient is stored in the objDbClient field on every call, replacing any
                // earlier one.
                objDbClient = new DbClient();

                switch (AppType)
                {
                    case "WIN":
                        // LIKE '%WIN%' matches WIN anywhere in US_APP_ACCESS, so a user whose
                        // access lists several types is counted under each of them.
                        strSql = "SELECT COUNT(*) FROM USERS WHERE US_APP_ACCESS LIKE '%WIN%' AND US_INACTIVE = 0";
                        lngReturnCount = Convert.ToInt64(objDbClient.ExecuteScalar(strSql).ToString());
                        break;

                    case "BWL":
                        lngReturnCount = 0;
                        break;

                    case "WEB":
                        strSql = "SELECT COUNT(*) FROM USERS WHERE US_APP_ACCESS LIKE '%WEB%' AND US_INACTIVE = 0";
                        lngReturnCount = Convert.ToInt64(objDbClient.ExecuteScalar(strSql).ToString());
                        break;

                    case "USR":
                        // "USR" counts every active user with some access value other than exactly
                        // 'BWL'; a user whose value holds BWL together with another type still
                        // counts.
                        strSql = "SELECT COUNT(*) FROM USERS WHERE US_APP_ACCESS IS NOT NULL AND US_APP_ACCESS <> ''" +
                                 " AND US_APP_ACCESS <> 'BWL' AND US_INACTIVE = 0";
                        lngReturnCount = Convert.ToInt64(objDbClient.ExecuteScalar(strSql).ToString());
                        break;
                }
            }
            catch (Exception err)
            {
                //Throwing to Save error handler
                throw err;
            }
            return lngReturnCount;

        }


        /// <summary>
        /// Validation order: a category must be chosen, then a proficiency; the inner check also
        /// requires a selected tree node. Without a category, the category message is shown and
        /// focus goes back to the tree.
        /// </summary>
        private void btnAddSkill_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataRow dr;
                bool boolCategoryCheck = false;

                if (txtCategories.Text != "")
                {
                    if (cboProficiency.Text != "")
                    {
                        if ((cboProficiency.Text != "") && (txtCategories.Text != "") && (tviewCategories.SelectedNodes.Count > 0))
                        {
                            if (grdList.Rows.Count > 0)
                            {
                                //Check if category already exists
                                for (int xIndex = 0; xIndex <= grdList.Rows.Count - 1; xIndex++)
                                {
                                    if (grdList.Rows[xIndex].Cells["ICG_CATEGORY_NAME"].Value.ToString() == txtCategories.Text)
                                    {
                                        boolCategoryCheck = true;
                                        KSMessageBox("MSG_CATEGORY_EXIST", this.Text);
                                        txtCategories.Text = "";
                                        break;
                                    }
                                }//End of for loop
                            }

                            if (!boolCategoryCheck)
                            {
                                dr = dtSkill.NewRow();
                                // The category id comes from txtCategories.Tag, which
                                // tviewCategories_AfterSelect set to the node key.
                                dr["SK_CATEGORY_ID"] = txtCategories.Tag;
                                dr["ICG_CATEGORY_NAME"] = txtCategories.Text;
                                dr["SK_USER_ID"] = intUserID;
                                dr["SK_SKILL_LEVEL"] = cboProficiency.Text;
                                dtSkill.Rows.Add(dr);
                            }

                            if (dtSkill.Rows.Count >= 0)
                            {
                                // Rebinding after the add makes the grid show the new dtSkill row.
                                grdList.DataSource = dtSkill;
                                //Refresh UltraGrid
                                grdList.DataBind();
                            }
                        }

                        // The entry fields are reset and the form is marked changed even when the
                        // category was a duplicate and nothing was added.
                        txtCategories.Text = "";
                        btnAddSkill.Enabled = false;
                        cboProficiency.Enabled = false;
                        SetFormChangedFlag();
                        
                        //If category already exists, focus tree view.
                        if (boolCategoryCheck)
                        {
                            tviewCategories.Focus();
                        }
                        
                    }
                    else
                    {
                        //show message for missing skill values
                        KSMessageBox("MSG_SKILL_REQUIRED", this.Text);
                     }
                    
                }
                else
                {
                    //show message for missing category values
                    KSMessageBox("MSG_CATEGORY_REQUIRED", this.Text);
                   
                    tviewCategories.Focus();

                }

            }
            catch (System.Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }

        }

        /// <summary>
        /// Removes the first selected grid row after confirmation; a Cancel moves on to the next
        /// selected row, and an OK ends the loop after that one deletion.
        /// </summary>
        private void btnDeleteListRow_Click(object sender, System.EventArgs e)
        {
            DataView dataView = new DataView(dtSkill);
            
            {
                if (grdList.Rows.Count > 0)
                {
                    for (int searchIndex = 0; searchIndex <= grdList.Rows.Count - 1; searchIndex++)
                    {
                        if (grdList.Rows[searchIndex].Selected)
                        {
                            string strCategoryName = grdList.Rows[searchIndex].Cells["ICG_CATEGORY_NAME"].Value.ToString();

                            // The confirmation text is built from the message resource followed by
                            // the quoted category name.
                            DialogResult objResult = KSMessageBox("MSG_CONFIRM_REMOVE_CATEGORY", this.Text, " '" + strCategoryName + "' ?", MessageBoxButtons.OKCancel, false);

                            if( objResult == DialogResult.OK)
                            {
                                if (dtSkill.Rows.Count > 0)
                                {
                                    // The table row is found by the grid row's category id, so it
                                    // is the row whose category was confirmed, whatever the grid
                                    // sort order and whichever table the grid is bound to.
                                    string strCategoryID = grdList.Rows[searchIndex].Cells["SK_CATEGORY_ID"].Value.ToString();
                                    for (int xIndex = 0; xIndex <= dtSkill.Rows.Count - 1; xIndex++)
                                    {
                                        if (strCategoryID == dtSkill.Rows[xIndex]["SK_CATEGORY_ID"].ToString())
                                        {
                                            dtSkill.Rows[xIndex].Delete();
                                            break;
                                        }
                                    }
                                    btnModify.Enabled = false;
                                    btnDeleteListRow.Enabled = false;
                                }

                                break;
                            }
                            
                        }
                    }
                }

                // AcceptChanges takes rows marked by Delete out of the table for good and sets
                // every remaining row to Unchanged, so no later code can find the removal through
                // RowState.
                dtSkill.AcceptChanges();

                // Rebinding shows the table after the removal; the changed flag is set whether or
                // not a row was actually removed.
                grdList.DataSource = dtSkill;
                grdList.DataBind();
                //Notify the MDI form that something changed OR the form was saved.
                SetFormChangedFlag();
            }

        }

        /// <summary>
        /// For each selected grid row, the current skill level is passed to the Skill dialog
        /// through its static strSkillName, and the value left there after the dialog closes is
        /// written into the matching dtSkill row.
        /// </summary>
        private void btnModify_Click(object sender, System.EventArgs e)
        {
            if (grdList.Rows.Count > 0)
            {
                for (int searchIndex = 0; searchIndex <= grdList.Rows.Count - 1; searchIndex++)
                {
                    if (grdList.Rows[searchIndex].Selected)
                    {
                        string strCategoryID;
                        Skill frmSkill = new Skill();
                        // The static field carries the value in and out, so the dialog's choice
                        // can still be read after the using block has disposed the form.
                        Skill.strSkillName = grdList.Rows[searchIndex].Cells["SK_SKILL_LEVEL"].Value.ToString();
                        strCategoryID = grdList.Rows[searchIndex].Cells["SK_CATEGORY_ID"].Value.ToString();
                        
                        using (frmSkill)
                        {
                            frmSkill.ShowDialog(this);
                        }
                        // The value is read back however the dialog was closed; if it was left as
                        // it was, the row simply keeps its old level.
                        SkillName = Skill.strSkillName;

                        // Rows are matched by SK_CATEGORY_ID, not by grid position, so the grid's
                        // sort order doesn't change which table row is edited.
                        for (int xIndex = 0; xIndex <= grdList.Rows.Count - 1; xIndex++)
                        {
                            if (strCategoryID == dtSkill.Rows[xIndex]["SK_CATEGORY_ID"].ToString())
                            {
                                // BeginEdit/EndEdit commit the new level as one change to the row.
                                dtSkill.Rows[xIndex].BeginEdit();
                                dtSkill.Rows[xIndex]["SK_SKILL_LEVEL"] = SkillName;
                                dtSkill.Rows[xIndex].EndEdit();
                            }
                        }


                        if (dtSkill.Rows.Count >= 0)
                        {
                            grdList.DataSource = dtSkill;
                            //Refresh UltraGrid
                            grdList.DataBind();
                        }
                    }
                }
            }
         }
      
        #region Form Utility

        /// <summary>
        /// Fills every visible caption from two sources: GetStaticLabelText for fixed UI keys and
        /// GetDBLabelText for labels keyed by database column names.
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            ultraTabUserControl.Tabs["Login"].Text = GetStaticLabelText("TAB_LOGIN");
            ultraTabUserControl.Tabs["Comment"].Text = GetStaticLabelText("TAB_COMMENT");
            ultraTabUserControl.Tabs["Skill"].Text = GetStaticLabelText("TAB_SKILL");

            btnOK.Text = GetDBLabelText("BTN_OK");
            btnCancel.Text = GetDBLabelText("BTN_CANCEL");
            btnDeleteListRow.Text = GetDBLabelText("BTN_REMOVE");
            btnModify.Text = GetDBLabelText("BTN_EDIT");

            //Labels
            chkInActive.Text = GetDBLabelText("US_INACTIVE");
            lblFullName.Text = GetDBLabelText("US_FULL_NAME");
            lblIMSystems.Text = GetDBLabelText("US_IM_SYSTEM");
            lblEMail.Text = GetDBLabelText("US_PRIMARY_EMAIL");
            lblAltNotificationEMail.Text = GetDBLabelText("US_ALT_NOTIFY_EMAIL");
            lblPrimaryPhone.Text = GetDBLabelText("US_PRIMARY_PHONE");
            lblSecondaryPhone.Text = GetDBLabelText("US_SECONDARY_PHONE");
            lblMobilePhone.Text = GetDBLabelText("US_MOBILE_NUMBER");
            lblFax.Text = GetDBLabelText("US_FAX_NUMBER");
            lblIMAddress.Text = GetDBLabelText("US_IM_ADDRESS");
            // The last logon label takes a colon added here, because the database label is also
            // used where no colon belongs.
            lblLogonDate.Text = GetDBLabelText("US_LAST_LOGON_DATE") + ":";

            btnResetPassWord.Text = GetStaticLabelText("BTN_RESET_PASSWORD");
            chkWindowLogin.Text = GetStaticLabelText("LBL_WINDOW_LOGIN");
            chkWebLogin.Text = GetStaticLabelText("LBL_WEB_LOGIN");
            chkBridgeWebLiteLogin.Text = GetStaticLabelText("LBL_BWL_LOGIN");
            lblLoginName.Text = GetDBLabelText("US_LOGON_NAME");
            lblPassWord.Text = GetDBLabelText("US_PASSWORD_HASH");
            lblAvailableGroups.Text = GetStaticLabelText("LBL_AVAILABLE_GROUP");
            lblIsGroupMamber.Text = GetStaticLabelText("LBL_ISGROUP_MEMBER");
            lblAvailablePrivileges.Text = GetStaticLabelText("LBL_AVAILABLE_PRIVILIGES");
            lblGuranteedPrivileges.Text = GetStaticLabelText("LBL_GURANTEED_PRIVILEGES");
            lblRevokedPrivileges.Text = GetStaticLabelText("LBL_REVOKED_PRIVILEGES");
            chkAccountLocked.Text = GetDBLabelText("US_ACCT_LOCKED");
            chkActiveDirectoryUser.Text = GetDBLabelText("US_AD_USER");
            chkChangePassWord.Text = GetStaticLabelText("CHK_MUST_CHANGEPASSWORD");
            txtrichComments.Text = GetDBLabelText("US_COMMENTS");
            lblProficiency.Text = GetDBLabelText("SK_SKILL_LEVEL");
            lblSelectedCategory.Text = GetStaticLabelText("LBL_SELECT_CATEGORY");

            // intUserID 0 means a new user, so the title reads caption plus the Add label; any
            // other id gives caption plus the Edit label.
            if (intUserID == 0)
            {
                this.Text = GetStaticLabelText("Caption") + " - " + (GetDBLabelText("BTN_ADD"));
            }
            else
            {
                this.Text = GetStaticLabelText("Caption") + " - " + (GetDBLabelText("BTN_EDIT"));

            }

        }

        /// <summary>
        /// arrTableInfo holds column names in its first dimension for intTotalFields entries; each
        /// grid header gets the database label for its column name.
        /// </summary>
        private void grdList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            for (int i = 0; i < intTotalFields; i++)
            {
                grdList.DisplayLayout.Bands[0].Columns[arrTableInfo[i, 0]].Header.Caption = GetDBLabelText(arrTableInfo[i, 0]);
            }

        }

        /// <summary>
        /// After a re-sort, the old active row is deselected and the first row in the new order
        /// becomes active, so the selection doesn't point at a row that moved.
        /// </summary>
        private void grdList_AfterSortChange(object sender, BandEventArgs e)
        {
            if (grdList.Rows.Count > 0)
            {
                if (grdList.ActiveRow != null)
                {
                    grdList.ActiveRow.Selected = false;
                }
                grdList.ActiveRow = grdList.Rows[0];
            }
        }
        
        #endregion
        /// <summary>
        /// Opens the reset dialog for this user; on OK, the hashed password it produced replaces
        /// the text in txtPassWord so it is kept with the form.
        /// </summary>
        private void btnResetPassWord_Click(object sender, System.EventArgs e)
        {
            ResetPassword frmResetPwd = new ResetPassword();
            frmResetPwd.UserID = intUserID;

            using (frmResetPwd)
            {
                frmResetPwd.ShowDialog(this);
            }
            // The using block has already disposed the dialog, so DialogResult and HashedPassword
            // are read from the disposed object.
            if (frmResetPwd.DialogResult == DialogResult.OK)
            {
                txtPassWord.Text = frmResetPwd.HashedPassword.ToString();
            }

         }

        /// <summary>
        /// Edit and Remove are enabled only when the active row has a positive category id; a row
        /// with id 0 or less disables them.
        /// </summary>
        private void grdList_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The id is parsed from the cell's display text, so a blank or non-numeric cell makes
            // Convert.ToInt32 throw here.
            int strCategoryID = Convert.ToInt32(grdList.Rows[grdList.ActiveRow.Index].Cells["SK_CATEGORY_ID"].Text);
            if (strCategoryID > 0)
            {
                btnDeleteListRow.Enabled = true;
                btnModify.Enabled = true;
                grdList.Rows[grdList.ActiveRow.Index].Cells["SK_CATEGORY_ID"].Row.Selected = true;

            }
            else
            {
                btnModify.Enabled = false;
                btnDeleteListRow.Enabled = false;
            }
        }

        /// <summary>
        /// A deletion started in the grid itself goes through the confirm-and-delete handler, and
        /// the grid's own deletion is then canceled so that rows leave dtSkill only through that
        /// handler.
        /// </summary>
        private void grdList_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {

            btnDeleteListRow_Click(sender, e);
            e.Cancel = true;
        }

        /// <summary>
        /// Entering the grid activates and selects the first row, so Edit and Remove have a row to
        /// act on right away.
        /// </summary>
        private void grdList_Enter(object sender, System.EventArgs e)
        {
            if (grdList.Rows.Count > 0)
            {
                grdList.Rows[0].Activated = true;
                grdList.Rows[0].Selected = true;
            }

         }

        /// <summary>
        /// Entering the tree always selects the first top-level node, which runs
        /// tviewCategories_AfterSelect and resets the category fields to match.
        /// </summary>
        private void tviewCategories_Enter(object sender, System.EventArgs e)
        {
            tviewCategories.Nodes[0].Selected = true; 
        }

        /// <summary>
        /// A single left click on empty space in the tree, one where GetNodeFromPoint finds no
        /// node, falls back to selecting the first top-level node when a selection already exists.
        /// </summary>
        private void tviewCategories_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (tviewCategories.SelectedNodes.Count > 0 &&
                (e.Button == MouseButtons.Left) && (e.Clicks == 1) &&
                !(tviewCategories.GetNodeFromPoint(e.X, e.Y) != null) && (tviewCategories.SelectedNodes[0] != null))
            {
                tviewCategories.Nodes[0].Selected = true;
             
            }
            
         }

        private void Users_Closed(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Marks key value 32 as handled so the tree view takes no action on that key.
        /// </summary>
        private void tviewCategories_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue.ToString() == "32")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Double-clicking a member group moves it back to the available list, with the first item
        /// kept from moving as in btnRemoveGroups_Click; button states are not refreshed here.
        /// </summary>
        private void lstMemberGroup_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                //Remove Member List Box
                if (lstMemberGroup.SelectedItems.Count > 0)
                {
                    //Protect first items from Remove
                    lstMemberGroup.SetSelected(0, false);

                    MoveListBoxForGroup(lstMemberGroup, lstAvailableGroups, htMemebrGroup, htUserGroup);
                   
                }
            }
                
            catch (System.Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }


        }

        /// <summary>
        /// Same move as btnAddGroups_Click, but the add-all and remove-all buttons are left as they
        /// are.
        /// </summary>
        private void lstAvailableGroups_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                //Move Available Groups to Member Groups
                MoveListBox(lstAvailableGroups, lstMemberGroup, htUserGroup, htMemebrGroup, false);
            }

            catch (System.Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }

         }

        /// <summary>
        /// Double-click shortcut for removing a guaranteed privilege; unlike the button handler, it
        /// doesn't refresh any buttons.
        /// </summary>
        private void lstGuranteedPrivileges_DoubleClick(object sender, System.EventArgs e)
        {
            MoveListBox(lstGuranteedPrivileges, lstAvailablePrivileges, htGurantPrivileges, htUserPrivileges, false);
        }

        /// <summary>
        /// Double-click shortcut for removing a revoked privilege; buttons are not refreshed here
        /// either.
        /// </summary>
        private void lstRevokedPrivileges_DoubleClick(object sender, System.EventArgs e)
        {
            MoveListBox(lstRevokedPrivileges, lstAvailablePrivileges, htRevokePrivileges, htUserPrivileges, false); 
        }        

        /// <summary>
        /// On each hover, the tooltip is set to the box's current text, so the full value can be
        /// read even when it is wider than the box.
        /// </summary>
        private void txtFullName_MouseHover(object sender, System.EventArgs e)
        {
            ttuser.SetToolTip(txtFullName, txtFullName.Text);
        }

        private void txtLoginName_MouseHover(object sender, System.EventArgs e)
        {
            ttuser.SetToolTip(txtLoginName, txtLoginName.Text);
        }
        
        private void txtEMail_MouseHover(object sender, System.EventArgs e)
        {
            ttuser.SetToolTip(txtEMail, txtEMail.Text);
        }

        /// <summary>
        /// Fixed tooltip text, not taken from the resource labels used elsewhere on the form.
        /// </summary>
        private void btnAddGroups_MouseHover(object sender, System.EventArgs e)
        {
            ttuser.SetToolTip(btnAddGroups, "Add Group");
        }

        private void btnRemoveGroups_MouseHover(object sender, System.EventArgs e)
        {
            ttuser.SetToolTip(btnRemoveGroups, "Remove Group");
        }

        #endregion

    }
}
