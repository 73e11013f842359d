#region Namespaces

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Query;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

#endregion

namespace Garrario.HelpDesk.Query {
	/// <summary>
	/// Build, run, and save ad hoc queries
	/// </summary>
	public partial class QueryManager : MdiDialogBoxChildTemplate {

		// Delete the selected query
		private void btnDeleteQuery_Click(object sender, System.EventArgs e) {
			if (dtQuery.Rows.Count > 0 && gsQueryTitle != "") {
                DialogResult result = KSMessageBox("MSG_DELETE_QUERY", GetStaticLabelText("QUERY_DELETE"), MessageBoxButtons.YesNo);
				if (result == DialogResult.Yes) {
                    // The query is deleted only when no notification rules reference it. A result
                    // above zero means it is still referenced, and the delete goes to the message
                    // in the else branch instead.
                    if (SavedQuery.CheckQueryInUseByRALNERELNotificationRules(this.holdQueryId) <= 0)
                    {
                        // Delete query
                        SavedQuery.DeleteQuery(holdQueryId);

                        // Remove from status bar
                        SavedQuery.RemoveQueryFromStatusBar(holdQueryId);
                        // Call method to remove this from startup string column in  user preferences
                        SavedQuery.RemoveQueryFromStartup(holdQueryId);
                        ((HelpDeskMain)this.MdiParent).LoadStatusBar();

                        // Remove from the treeview
                        string sCat = tvQueries.SelectedNodes[0].Key.ToString();
                        // The parent key picks the folder that holds the matching node in the main
                        // window's tree. Key-based lookup works only while both trees use the same
                        // "cat:" and "node:" keys.
                        string sRootNode = tvQueries.SelectedNodes[0].Parent.Key.ToString();
                        // The root node's text decides which tree branch in the main window holds
                        // the copy of this node. Node texts that match publicUserText2 live under
                        // "PublicRoot", and all others under "PrivateRoot".
                        if (tvQueries.SelectedNodes[0].RootNode.ToString() == publicUserText2)
                        {
                            ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PublicRoot"].Nodes[sRootNode].Nodes[sCat].Remove();
                        }
                        else
                        {
                            ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PrivateRoot"].Nodes[sRootNode].Nodes[sCat].Remove();
                        }
                        // The local node is removed only after its keys have been read. Reading
                        // SelectedNodes[0] after Remove would not give back this node.
                        tvQueries.SelectedNodes[0].Remove();
                        tvQueries.Refresh();

                        // Disable buttons
                        btnDeleteQuery.Enabled = false;
                        btnModifyQuery.Enabled = false;
                        btnRenameQuery.Enabled = false;
                        btnRunQuery.Enabled = false;
                    }
                    else
                    {
                        MessageBox.Show("This query is being used by HDAutoEscalate and cannot be deleted.", "Query in Use", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
				}
			}
		}

		// Edit a criteria line
		private void btnEdit_Click(object sender, System.EventArgs e) {
			SetDirty();
			EditQuerySelection();
		}

		// Jump to Build Table
		private void btnModifyQuery_Click(object sender, System.EventArgs e) {
			// The Build tab is opened and the Execution tab is locked until the query runs again.
			tbQueryManager.Tabs[1].Enabled = true;
			tbQueryManager.Tabs[1].Selected = true;
			tbQueryManager.Tabs[2].Enabled = false;
            this.EnableDisableQuerySelectedButtons(false);
			btnCondition.Enabled = false;
		}

		// Create a 'New Query' - called from the treeview
		private void btnNewQuery_Click(object sender, System.EventArgs e) {
			lblQueryTabQueryName.Text = "\"" + untitledText + "\"";
			NewQuerySetup();
		}

		// Add 'NOT' to the condition.
		private void btnNot_Click(object sender, System.EventArgs e) {
			if (lstQuerySelected.SelectedIndex > -1) {
				AddRemoveFunction("NOT");
				SetDirty();
			}
		}

		// Add '(' to the condition.
		private void btnOpenParen_Click(object sender, System.EventArgs e) {
			if (lstQuerySelected.SelectedIndex > -1) {
				AddRemoveFunction("(");
				SetDirty();
			}
		}

		// Add 'OR' to the condition.
		private void btnOr_Click(object sender, System.EventArgs e) {
			// OR is not allowed on the last criteria line, because it needs a following line to
			// join. The index must be at least 0 and below Count - 1.
			if (lstQuerySelected.SelectedIndex > -1 && lstQuerySelected.SelectedIndex < this.lstQuerySelected.Items.Count - 1) {
				AddRemoveFunction("OR");
				SetDirty();
			}
		}

		// Rename the query
		private void btnRenameQuery_Click(object sender, System.EventArgs e) {
			try {
				// Any exception from BeginEdit is swallowed, including the one thrown when no node
				// is selected.
				tvQueries.SelectedNodes[0].BeginEdit();
			} catch {
			}
		}

		// Run from the Build Query tab
		private void btnRun_Click(object sender, System.EventArgs e) {
			if (lstQuerySelected.Items.Count > 0) {
				if (dtQuery.Rows.Count > 0) {
					// Validation runs before any save or execution, so an invalid query is never
					// saved through this path either.
					bool bValid = AdHocQuery.ValidateQuery(dtQuery);

					if (!bValid) {
						this.KSMessageBox("MSG_INVALID_QUERY", "Invalid Query");
						return;
					}

					// Unsaved edits prompt for a save before the run. Both answers clear gbDirty
					// so the same changes are not prompted for again later. Choosing No also turns
					// off the prompt on close.
					if (gbDirty) {
                        DialogResult result = KSMessageBox("MSG_SAVE_QUERY", GetStaticLabelText("QUERY_SAVE"), MessageBoxButtons.YesNo);
						if (result == DialogResult.Yes) {
							SaveForm("");
							gbDirty = false;
							btnSave.Enabled = false;
						} else {
							gbDirty = false;
							gbPromptSaveBeforeClose = false;
						}
					}

					ExecuteQuery("", -1, gsQueryTitle, giUserId, dtQuery);
					tbQueryManager.Tabs[1].Enabled = true;
					tbQueryManager.Tabs[2].Enabled = true;
					tbQueryManager.Tabs[2].Selected = true;
				}
			} else {
				MessageBox.Show("This query does not contain any criteria.  Specify some criteria and then try again.", "Invalid Query", MessageBoxButtons.OK, MessageBoxIcon.None);
			}
		}

		// Run from treeview
		private void btnRunQuery_Click(object sender, System.EventArgs e) {
			int iUserId = 0;

			if (dtQuery.Rows.Count > 0) {
				bool bValid = AdHocQuery.ValidateQuery(dtQuery);

				if (!bValid) {
					this.KSMessageBox("MSG_INVALID_QUERY", "Invalid Query");
					return;
				}

				// An empty title means the query has never been saved, so the user is offered a
				// save before it runs. Choosing No clears the dirty and close-prompt flags so the
				// form will not ask again when it closes.
				if (gsQueryTitle == "") {
                    DialogResult result = KSMessageBox("MSG_SAVE_QUERY", GetStaticLabelText("QUERY_SAVE"), MessageBoxButtons.YesNo);
					if (result == DialogResult.Yes) {
						SaveForm("");
					} else {
						gbDirty = false;
						gbPromptSaveBeforeClose = false;
					}
				}

				if (tvQueries.SelectedNodes[0].RootNode.ToString() == publicUserText2) {
					// -999 marks queries in the shared (public) tree. For those, the owner passed
					// to ExecuteQuery is -999 instead of the current user.
					iUserId = -999;
				} else {
					iUserId = this.giUserId;
				}

				ExecuteQuery("", -1, gsQueryTitle, iUserId, dtQuery);
				tbQueryManager.Tabs[1].Enabled = false;
				tbQueryManager.Tabs[2].Enabled = true;
				tbQueryManager.Tabs[2].Selected = true;
			}
		}

		// The Save button on the Build Query tab
		private void btnSave_Click(object sender, System.EventArgs e) {
			if (lstQuerySelected.Items.Count > 0) {
				SaveForm("Save");
			} else {
				MessageBox.Show("This query does not contain any criteria.  Specify some criteria and then try again.", "Invalid Query", MessageBoxButtons.OK, MessageBoxIcon.None);
			}
		}

		// The Save As button that is shared by the Build Query tab and the Execution tab
		private void btnSaveAs_Click(object sender, System.EventArgs e) {
			if (!CommonUtils.UserHasPermission("Query.Add")) {
				this.KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
				return;
			}

			if (lstQuerySelected.Items.Count > 0) {
				SaveForm("SaveAs");
			} else {
				MessageBox.Show("This query does not contain any criteria.  Specify some criteria and then try again.", "Invalid Query", MessageBoxButtons.OK, MessageBoxIcon.None);
			}
		}

		// This event will fire when the form loads.  We must enable/disable all the buttons as necessary.
		private void Button_EnabledChanged(object sender, System.EventArgs e) {

			// Each button is handled by its control name. Rename, Run and New Query each use their
			// own permission. All other buttons use the shared search check for Add, Modify and
			// Delete.
			string sControlName = ((KSButton)sender).Name;
			if (sControlName == "btnRenameQuery") {
				if (!CommonUtils.UserHasPermission("Query.Edit")) {
					btnRenameQuery.Enabled = false;
					return;
				}
			} else if (sControlName == "btnRunQuery") {
				if (!CommonUtils.UserHasPermission("Query.Run")) {
					btnRunQuery.Enabled = false;
					return;
				}
			} else if (sControlName == "btnNewQuery") {
				if (!CommonUtils.UserHasPermission("Query.Add")) {
					btnNewQuery.Enabled = false;
					return;
				}
			} else {
				// Call the method to check the Add, Mod and Delete button rights with the search security code
				Boolean canUsePriv = CommonUtils.CheckAddModDelSearchButtonPriv(sender, "Query");

				//See if this search is value for this person making the search
				if (canUsePriv == false) {
					((KSButton)sender).Enabled = false;
				}
			}
		}

		private void issueListControl1_CloseClick(object sender, System.EventArgs e) {
			CheckPromptSave();
			CancelForm();
		}

		private void issueListControl1_ListModified(object sender, System.EventArgs e) {
			((HelpDeskMain)this.MdiParent).RebuildIssueFolderTreeview();
		}

		// When creating a category for whatever reason.  This event handler is for when the user clicks on the 'Create Folder' link label.
		private void lnkCreateFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			CreateFolder();
		}

		// When deleting a category.  This event handler is for when the user clicks on the 'Delete Folder' link label.
		private void lnkDeleteFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            DialogResult result = KSMessageBox("MSG_DELETE_CATEGORY", GetStaticLabelText("QUERY_DELETE_CATEGORY"), MessageBoxButtons.YesNo);
			int iUserId = 0;

			// The owner id is worked out before the answer is checked, so it uses the selection as
			// it was when the prompt was shown.
			if (tvQueries.SelectedNodes[0].RootNode.ToString() == publicUserText2) {
				iUserId = -999;
			} else {
				iUserId = this.giUserId;
			}

			if (result == DialogResult.Yes) {
				// The "cat:" prefix is stripped to get the category id used by
				// QueryCategory.Delete and by the main window's node key.
				string sCategoryId = tvQueries.SelectedNodes[0].Key.Substring(4);

				// When the store rejects the delete, both trees are left untouched so they stay in
				// step with the data.
				if (!QueryCategory.Delete(iUserId, sCategoryId)) {
					KSMessageBox("MSG_DELETE_CATEGORY_ERROR", GetStaticLabelText("QUERY_DELETE_CATEGORY"));
					return;
				}

				// Remove from treeview
				tvQueries.SelectedNodes[0].Remove();
				tvQueries.Refresh();

				// Remove from HelpDeskMain category
				if (iUserId == -999) {
					((HelpDeskMain)this.MdiParent).oPublicRootNode.Nodes["cat:" + sCategoryId].Remove();
				} else {
					((HelpDeskMain)this.MdiParent).oPrivateRootNode.Nodes["cat:" + sCategoryId].Remove();
				}

				// Index 0 and 1 are taken to be the two root folders. When neither has any child
				// folder, there is nowhere to create a query, so New Query is turned off.
				if (!tvQueries.Nodes[0].HasNodes && !tvQueries.Nodes[1].HasNodes) {
					btnNewQuery.Enabled = false;
				}

				lnkRenameFolder.Enabled = false;
				lnkDeleteFolder.Enabled = false;
			}
		}

		// When renaming a category.  This event handler is for when the user clicks on the 'Rename Folder' link label.
		private void lnkRenameFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			RenameFolder();
		}

		private void lstQueryAvailable_DoubleClick(object sender, System.EventArgs e) {
			AddCondition();
			SetDirty();
		}

		private void lstQueryAvailable_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (this.lstQueryAvailable.SelectedIndex > -1) {
				btnCondition.Enabled = true;
			} else {
				btnCondition.Enabled = false;
			}
		}

		// You can edit conditions from the Build Query tab by double clicking on the condition item.
		// This event happens when you DoubleClick on a condition in the list.
		private void lstQuerySelected_DoubleClick(object sender, System.EventArgs e) {
            EditQuerySelection();
            SetDirty();
        }

		// Enable buttons after selecting from list
		private void lstQuerySelected_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (lstQuerySelected.SelectedIndex > -1) {
                this.EnableDisableQuerySelectedButtons(true);				
            } else {
                this.EnableDisableQuerySelectedButtons(false);				
            }
        }

		// When creating a category for whatever reason.  This event handler is for when the user clicks on the 'Add Folder' menu item.
		private void miAddFolder_Click(object sender, System.EventArgs e) {
			CreateFolder();
		}

		// When renaming a category for whatever reason.  This event handler is for when the user clicks on the 'Rename Folder' menu item.
		private void miRenameFolder_Click(object sender, System.EventArgs e) {
			RenameFolder();
		}

		// When closing, check to prompt for save.
		private void QueryManager_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			CheckPromptSave();
		}

		private void QueryManager_Load(object sender, System.EventArgs e) {

			LoadTextFromResourceFiles();

			this.Refresh();

			btnSave.Enabled = false;
			btnNewQuery.Enabled = false;
			BuildQueryTree();

			lnkRenameFolder.Enabled = false;
			lnkDeleteFolder.Enabled = false;

			btnRunQuery.Enabled = false;
			btnModifyQuery.Enabled = false;
			btnDeleteQuery.Enabled = false;
			btnRenameQuery.Enabled = false;

			tbQueryManager.Tabs[1].Enabled = false;
			tbQueryManager.Tabs[2].Enabled = false;
			FormEvents();

			// Permission checks run after the buttons are reset. If they ran first, these resets
			// could override what they decided.
			PerformSecurityPrivChecks();

			// Coming from the explorer bar
			if (bCalledFromExplorerBar) {
				try {
					// The target query may sit under either root. A failed lookup under
					// "PublicRoot" falls back to "PrivateRoot". If it fails there too, the
					// exception is not caught.
					tvQueries.Nodes["PublicRoot"].Nodes[strExplorerBarCatKey].Nodes[strExplorerBarQueryKey].Selected = true;
				} catch {
					tvQueries.Nodes["PrivateRoot"].Nodes[strExplorerBarCatKey].Nodes[strExplorerBarQueryKey].Selected = true;
				}

				tbQueryManager.Tabs[0].Enabled = false;
				tbQueryManager.Tabs[1].Enabled = false;
				tbQueryManager.Tabs[2].Enabled = true;

				// The tabs are already switched before the permission check, so a user without
				// Query.Run still lands on the Execution tab but nothing runs.
				if (!CommonUtils.UserHasPermission("Query.Run")) {
					this.KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
					return;
				} 

				// The query runs through the tree's Run button handler, so it uses the same
				// validation and owner rules. That handler reads the selection set just above.
				btnRunQuery_Click(null, null);
			}
		}

        
        // After renaming a category or saved query
		private void tvQueries_AfterLabelEdit(object sender, NodeEventArgs e) {
			int iUserId = 0;

			// Nothing is saved when the text is unchanged from the value captured in
			// BeforeLabelEdit.
			if (holdLabel != e.TreeNode.Text) {
				if (e.TreeNode.Text != null && e.TreeNode.Text != "") {
                    if (e.TreeNode.Text.Trim() != "")
                    {
                        if (e.TreeNode.RootNode.ToString() == publicUserText2)
                        {
                            iUserId = -999;
                        }
                        else
                        {
                            iUserId = this.giUserId;
                        }

                        // Category
                        string sNodeKey;
                        if (e.TreeNode.Level == 1)
                        {
                            // Category node keys start with the 4-character "cat:" prefix, so
                            // Substring(4) leaves the bare category id, e.g. "cat:17" gives "17".
                            // This runs only for level 1 nodes, which are the folders under the
                            // two roots.
                            sNodeKey = e.TreeNode.Key.Substring(4);
                            if (!QueryCategory.Rename(iUserId, sNodeKey, e.TreeNode.Text.Trim()))
                            {
                                KSMessageBox("MSG_LABEL_EDIT_ERROR", GetStaticLabelText("QUERY_LABEL_EDIT"));
                                return;
                            }

                            // Update the name in the Explorer bar
                            if (iUserId == -999)
                            {
                                ((HelpDeskMain)this.MdiParent).oPublicRootNode.Nodes["cat:" + sNodeKey].Text = e.TreeNode.Text.Trim();
                            }
                            else
                            {
                                ((HelpDeskMain)this.MdiParent).oPrivateRootNode.Nodes["cat:" + sNodeKey].Text = e.TreeNode.Text.Trim();
                            }

                            // Query
                        }
                        else
                        {
                            // Query node keys start with the 5-character "node:" prefix, and only
                            // the text after the last ':' is passed on as the query id. For
                            // "node:12:34" that gives "12:34" and then "34". sTempMapKey keeps
                            // "12:34" so the matching Explorer bar node can still be found by its
                            // full key.
                            string sMapKey = e.TreeNode.Key.Substring(5);
                            string sTempMapKey = sMapKey;
                            int iPos = sMapKey.LastIndexOf(":");

                            sMapKey = sMapKey.Substring(iPos + 1);

                            if (!SavedQuery.Rename(iUserId, sMapKey, e.TreeNode.Text.Trim(), this.holdCategoryId.ToString()))
                            {
                                KSMessageBox("MSG_LABEL_EDIT_ERROR", GetStaticLabelText("QUERY_LABEL_EDIT"));
                                return;
                            }
                            // EndEdit is called only after the store has accepted the new name. On
                            // failure, the method returns before this point.
                            e.TreeNode.EndEdit(true);
                            tvQueries.Refresh();

                            // Either handle admin or regular user rename to the Explorer Bar
                            if (iUserId == -999)
                            {
                                ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PublicRoot"].Nodes["cat:" + this.holdCategoryId.ToString()].Nodes["node:" + sTempMapKey].Text = e.TreeNode.Text.Trim();
                            }
                            else
                            {
                                ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PrivateRoot"].Nodes["cat:" + this.holdCategoryId.ToString()].Nodes["node:" + sTempMapKey].Text = e.TreeNode.Text.Trim();
                            }

                            // The cached name and the header label are refreshed so the Build and
                            // Execution tabs show the new title.
                            holdQueryName = e.TreeNode.Text.Trim();
                            // Set the containing label on the right the the title of the query
                            lblQueryTabQueryName.Text = "\"" + e.TreeNode.Text.Trim() + "\"";
                        }
                    }
				} else {
					// A null or empty label removes the node from this tree only. No store call is
					// made for that node.
					e.TreeNode.Remove();
					tvQueries.Refresh();
				}
			}
		}

		// This happens when a node in the treeview is de/selected.
		private void tvQueries_AfterSelect(object sender, SelectEventArgs e) {

			if (e.NewSelections.Count > 0) {

				// Is it a root node
				if (e.NewSelections[0].IsRootLevelNode) {
					lnkRenameFolder.Enabled = false;
					lnkDeleteFolder.Enabled = false;

					btnRunQuery.Enabled = false;
					btnModifyQuery.Enabled = false;
					btnDeleteQuery.Enabled = false;
					btnRenameQuery.Enabled = false;

					holdCategoryId = -1;
				} else {
                    // A node whose parent is one of the root texts is a folder. Any deeper node is
                    // a saved query.
                    string sGrandParent = e.NewSelections[0].Parent.ToString();

                    if (sGrandParent == publicUserText2 || sGrandParent == privateUserText2) {
                        // Folders whose text contains publicUserText cannot be renamed or deleted,
                        // so both folder links stay off for them.
                        if (e.NewSelections.GetItem(0).ToString().IndexOf(publicUserText) > -1) {
                            lnkRenameFolder.Enabled = false;
                            lnkDeleteFolder.Enabled = false;
                        } else {
                            lnkRenameFolder.Enabled = true;
                            lnkDeleteFolder.Enabled = true;
                        }

                        btnRunQuery.Enabled = false;
                        btnModifyQuery.Enabled = false;
                        btnDeleteQuery.Enabled = false;
                        btnRenameQuery.Enabled = false;

                        string sCategoryId = ((UltraTreeNode)e.NewSelections.GetItem(0)).Key;
                        // Strip off the prefix code - Do this so that we can handle id in arrays as an array of Integers or StringArrays.
                        if (sCategoryId.StartsWith("cat:")) {
                            sCategoryId = sCategoryId.Substring(4);
                        }

                        // Convert.ToInt32 throws if a folder key is not numeric once "cat:" is
                        // removed.
                        holdCategoryId = Convert.ToInt32(sCategoryId);
                    } else {
                        // The Build and Execution tabs are locked only while the tree tab is in
                        // front. If another tab is showing, the user keeps working there.
                        if (tbQueryManager.Tabs[0].Selected) {
                            tbQueryManager.Tabs[1].Enabled = false;
                            tbQueryManager.Tabs[2].Enabled = false;
                        }

                        lnkRenameFolder.Enabled = false;
                        lnkDeleteFolder.Enabled = false;
                        // Prepare to run the query
                        string sMapKey = ((UltraTreeNode)e.NewSelections.GetItem(0)).Key;
                        // Strip off the prefix code - Do this so that we can handle id in arrays as an array of Integers or StringArrays.
                        if (sMapKey.StartsWith("node:")) {
                            sMapKey = sMapKey.Substring(5);

                            int iPos = sMapKey.LastIndexOf(":");

                            sMapKey = sMapKey.Substring(iPos + 1);
                        }

                        string sCatKey = ((UltraTreeNode)e.NewSelections.GetItem(0)).Parent.Key;
                        // Strip off the prefix code - Do this so that we can handle id in arrays as an array of Integers or StringArrays.
                        if (sCatKey.StartsWith("cat:")) {
                            sCatKey = sCatKey.Substring(4);
                        }

                        SavedQuery oQuery = new SavedQuery();
                        oQuery.Load(sMapKey);

                        this.holdQueryName = oQuery.QueryTitle;

                        // Set the containing label on the right the the title of the query
                        lblQueryTabQueryName.Text = "\"" + oQuery.QueryTitle + "\"";

                        // Here, load the Execution tab stuff
                        try {
                            objDateEngine = new Garrario.Common.DateEngine.DateParser();
                            if (oQuery.CreateDateTime != 0) {
                                lblDateCreated.Text = objDateEngine.GetDateFromNumber(oQuery.CreateDateTime);
                            } else {
                                lblDateCreated.Text = "";
                            }

                            if (oQuery.UpdateDateTime != 0) {
                                lblLastUpdated.Text = objDateEngine.GetDateFromNumber(oQuery.UpdateDateTime);
                            } else {
                                lblLastUpdated.Text = "";
                            }
                        } catch {
                        }

                        // Only the shared owner marker (-999) is kept as it is. Any other stored
                        // owner is recorded as the current user.
                        if (oQuery.UserId == -999) {
                            holdQueryOwner = -999;
                        } else {
                            holdQueryOwner = this.giUserId;
                        }

                        // This throws if the key had no "node:" prefix and is not numeric.
                        int iMapKey = Convert.ToInt32(sMapKey);

                        gsQueryTitle = holdQueryName;
                        holdQueryId = iMapKey;
                        holdCategoryId = Convert.ToInt32(sCatKey);

                        OpenQuery(iMapKey);

                        btnRunQuery.Enabled = true;
                        btnModifyQuery.Enabled = true;
                        btnDeleteQuery.Enabled = true;
                        btnRenameQuery.Enabled = true;
                    }
				}
			} 
		}

		// This event occurs prior to when the user renames a node in the treeview.
		// Capture the original name so that we can later see if they chose to change the name.
		private void tvQueries_BeforeLabelEdit(object sender, CancelableNodeEventArgs e) {
			holdLabel = e.TreeNode.Text;
		}

		private void tvQueries_DragDrop(object sender, DragEventArgs e) {

			if (!CommonUtils.UserHasPermission("Query.Edit")) {
				this.KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
				return;
			} 

			// The check asks for the same UltraTreeNode format that the data is read back in.
			// The drop goes ahead only when the check passes.
			if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.UltraTreeNode", false)) {
				UltraTreeNode NewNode, DestinationNode;
				Point pt = ((UltraTree)sender).PointToClient(new Point(e.X, e.Y));
				DestinationNode = ((UltraTree)sender).GetNodeFromPoint(pt);
				NewNode = (UltraTreeNode)e.Data.GetData("Infragistics.Win.UltraWinTree.UltraTreeNode");

				// A node cannot be dropped on itself. The clone is added before the original is
				// removed, so the node always exists in one place.
				if (DestinationNode.Key != NewNode.Key) {
					DestinationNode.Nodes.Add((UltraTreeNode)NewNode.Clone());
					DestinationNode.Expanded = true;
					NewNode.Remove();
				}
			}
		}

		private void tvQueries_DragEnter(object sender, DragEventArgs e) {
			e.Effect = DragDropEffects.Move;
		}

		private void tvQueries_MouseDown(object sender, MouseEventArgs e) {
			#region left button, dbl-click - select the query to edit

			if (e.Button == MouseButtons.Left && e.Clicks == 2) {
				UltraTreeNode PassedinNode = null;

				PassedinNode = tvQueries.GetNodeFromPoint(e.X, e.Y);

				// A double-click acts only on a node that is already selected. Root and folder
				// nodes are ignored, and only saved queries open for editing.
				if (PassedinNode != null && PassedinNode.Selected) {
					if (PassedinNode.IsRootLevelNode) {
						return;
					}

					string sGrandParent = PassedinNode.Parent.ToString();

					if (sGrandParent == publicUserText2 || sGrandParent == privateUserText2) {
						return;
					} else {
						if (!CommonUtils.UserHasPermission("Query.Edit")) {
							this.KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
						} else {
							string sMapKey = PassedinNode.Key;
							// Strip off the prefix code - Do this so that we can handle id in arrays as an array of Integers or StringArrays.
							if (sMapKey.StartsWith("node:")) {
								sMapKey = sMapKey.Substring(5);

								int iPos = sMapKey.LastIndexOf(":");

								sMapKey = sMapKey.Substring(iPos + 1);
							}

							string sCatKey = PassedinNode.Parent.Key;
							// Strip off the prefix code - Do this so that we can handle id in arrays as an array of Integers or StringArrays.
							if (sCatKey.StartsWith("cat:")) {
								sCatKey = sCatKey.Substring(4);
							}

							SavedQuery oQuery = new SavedQuery();
							oQuery.Load(sMapKey);
							holdQueryName = oQuery.QueryTitle;

							// Set the containing label on the right the the title of the query
							lblQueryTabQueryName.Text = "\"" + oQuery.QueryTitle + "\"";

							// Here, load the Execution tab stuff
							try {
								objDateEngine = new Garrario.Common.DateEngine.DateParser();
								if (oQuery.CreateDateTime != 0) {
									lblDateCreated.Text = objDateEngine.GetDateFromNumber(oQuery.CreateDateTime);
								} else {
									lblDateCreated.Text = "";
								}

								if (oQuery.UpdateDateTime != 0) {
									lblLastUpdated.Text = objDateEngine.GetDateFromNumber(oQuery.UpdateDateTime);
								} else {
									lblLastUpdated.Text = "";
								}
							} catch {
							}

							if (oQuery.UserId == -999) {
								holdQueryOwner = -999;
							} else {
								holdQueryOwner = this.giUserId;
							}

							int iMapKey = Convert.ToInt32(sMapKey);

							gsQueryTitle = holdQueryName;
							holdQueryId = iMapKey;
							holdCategoryId = Convert.ToInt32(sCatKey);

							OpenQuery(iMapKey);
							// The editing state is loaded first, then the form switches to the
							// Build tab exactly as the Modify button does.
							btnModifyQuery_Click(null, null);
						}
					}
				}
			}

			#endregion

			#region right button, right-click - allow the user to either rename or delete the query
			if (e.Button == MouseButtons.Right) {
				if (tvQueries.GetNodeFromPoint(e.X, e.Y) != null) {
                    UltraTreeNode oPassedinNode = tvQueries.GetNodeFromPoint(e.X, e.Y);

					string sPassedinNodeKey = oPassedinNode.Key.ToString();
					oPassedinNode.Selected = true;

					try {
						tvQueries.GetNodeFromPoint(e.X, e.Y).Selected = true;

						// The context menu is chosen from the key prefix: the two root keys,
						// "cat:" for folders, and "node:" for saved queries. Other keys get no
						// menu.
						if (sPassedinNodeKey == "PublicRoot") {
							ulttoolmanContextMenu.ShowPopup("kypopmnuRootOptions", tvQueries);
						} else {
							if (sPassedinNodeKey == "PrivateRoot") {
								ulttoolmanContextMenu.ShowPopup("kypopmnuRootOptions", tvQueries);
							} else {
								if (sPassedinNodeKey.StartsWith("cat:")) {
									ulttoolmanContextMenu.ShowPopup("kypopmnuCategoryOptions", tvQueries);
								} else {
									if (sPassedinNodeKey.StartsWith("node:")) {
										ulttoolmanContextMenu.ShowPopup("kypopmnuQueryOptions", tvQueries);
									}
								}
							}
						}
					} catch (Exception ex) {
						ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
					}
				}
			} else {
				// Mouse positions other than right-clicks are kept in posX and posY.
				posX = e.X;
				posY = e.Y;
			}
			#endregion
		}

		// Build available criteria tables and refresh the treeview if on the first tab
		private void tbQueryManager_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {
			//Available Criteria Tables on the Select Criteria Tab
			if (tbQueryManager.SelectedTab.Index == 1) {
				// The list of available criteria is rebuilt every time the Build tab is selected.
				// If nothing in it is selected afterwards, Condition stays off.
				BuildlstQueryAvailable();

				if (lstQueryAvailable.SelectedIndex == -1) {
					btnCondition.Enabled = false;
				}
			}

			if (tbQueryManager.Tabs[0].Selected) {
				this.tvQueries.Refresh();
			}
		}
	}
}
