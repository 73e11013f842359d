/*
 * Handles the main window's navigation trees and toolbars: the issue-folder tree's context-menu
 * commands, drag-and-drop moves and in-place renames, the saved-query tree, the sample-window
 * tree, the status bar menu and the external-application menu. Folder nodes carry keys such as
 * "kynode#12" for a personal folder and "kynode*12" for a system folder, with "kynode#0" and
 * "kynode*0" as the two roots. Handlers parse the id after the separator, and where a user id is
 * needed they pass the login user's id for personal folders and -999 for system ones. Shared
 * fields carry state between handlers: BeforeSelect and BeforeLabelEdit record the chosen node,
 * and blnIssueFolderNotReady is cleared only when BeforeSelect picks a non-root folder. That flag
 * is set again by the expand, collapse, double-click and drag handlers, so MouseUp opens an issue
 * list only after a plain single click. Dialog changes, deletes and drops end by clearing both
 * roots' children and calling AddIssueFolders to rebuild the tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.IssueFolders;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.Samples;
using Garrario.HelpDesk.Setup.Options;

using Garrario.HelpDeskBus.ErrorHandling;

using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

namespace Garrario.HelpDesk
{
	public partial class HelpDeskMain: ControlParser 
	{
		#region Methods

		/// <summary>
		/// Runs a folder context-menu command on the node selected in the tree; MouseDown selects
		/// the right-clicked node before showing the menu. The node's key and text are stored in
		/// SelectedNodeKey and SelectedNodeText, which AfterLabelEdit and LaunchNewIssue also read.
		/// </summary>
		private void ulttoolmanContextMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			UltraTreeNode selNode = ulttreeIssueFolders.SelectedNodes[0]; 
			SelectedNodeKey = selNode.Key;					
			SelectedNodeText = selNode.Text;				
			string user;
						
			Garrario.HelpDeskBus.IssueFolders.IssueFolder objIssueFolder = new Garrario.HelpDeskBus.IssueFolders.IssueFolder(strConnectionString, strDbType);

			switch (e.Tool.Key) 
			{
				case "kypopbtnNewFolder":
					long  LoginUserId=0 ;
					long FolderId =0;
					long FolderKey=0;
					int iTotalnewfolder=0;
				
					// No "#" means a system folder: "kynode*12" gives folder 12 with user id -999,
					// while "kynode#12" gives folder 12 for the logged-in user. The key prefix
					// that matches the separator is reused for the new child node.
					if ( SelectedNodeKey.IndexOf("#",0)== -1)
					{
						LoginUserId = -999;
						FolderId = System.Convert.ToInt64 (SelectedNodeKey.Substring(SelectedNodeKey.IndexOf("*", 0) + 1));							
						user = "kynode*";
					}
					else
					{
						LoginUserId = Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID; 
						FolderId = System.Convert.ToInt64 (SelectedNodeKey.Substring(SelectedNodeKey.IndexOf("#", 0) + 1));												
						user = "kynode#";
					}

					// The suffix comes from the existing count: 0 gives "New Folder", and 2 gives
					// "New Folder 3".
					iTotalnewfolder = objIssueFolder.GetNewFolderCount(FolderId,LoginUserId);
					string newText;

					if (iTotalnewfolder == 0)
					{
						newText = "New Folder";
					}
					else
					{
						newText = "New Folder " + (iTotalnewfolder + 1).ToString();
					}
				
					// The node is added with only the prefix as its key. Once AddIssueFolder
					// returns the new id, the key becomes the prefix plus that id, for example
					// "kynode#57".
					UltraTreeNode newNode = selNode.Nodes.Add(user,newText);
					newNode.BringIntoView();
					newNode.BeginEdit();
					// IssueFolder doubles single quotes itself; the default name holds none, so the
					// doubling here changes nothing. Edit mode has only just begun, so the default
					// name is what gets saved; a rename the user types is saved later by
					// AfterLabelEdit.
					FolderKey = objIssueFolder.AddIssueFolder(newNode.Text.Trim().Replace( "'" , "''" ),FolderId,LoginUserId);
					newNode.Key = user + FolderKey.ToString ();
									
					break;

				case "kypopbtnMove":
                    Garrario.HelpDesk.IssueFolders.MoveFolder objMoveFolder = new Garrario.HelpDesk.IssueFolders.MoveFolder();
                    using (objMoveFolder)
                    {
                        // When the move dialog closes with OK, the tree is rebuilt: both roots'
                        // children are cleared and AddIssueFolders fills them again. The using
                        // block disposes the dialog on every path.
                        objMoveFolder.ShowDialog();
                        if (objMoveFolder.bolOkCheck == true)
                        {
                            ulttreeIssueFolders.Nodes["kynode#0"].Nodes.Clear();
                            ulttreeIssueFolders.Nodes["kynode*0"].Nodes.Clear();
                            this.AddIssueFolders();
                        }
                    }
					break;
				case "kypopbtnIssueList":
					this.ShowIssueList();
					break;
				case "kypopbtnCopy":
                    Garrario.HelpDesk.IssueFolders.CopyFolder objCopyFolder = new Garrario.HelpDesk.IssueFolders.CopyFolder();
                    using (objCopyFolder)
                    {
                        // This is the same rebuild as in the move case, done only when the copy
                        // dialog reports OK.
                        objCopyFolder.ShowDialog();
                        if (objCopyFolder.bolOkCheck == true)
                        {
                            ulttreeIssueFolders.Nodes["kynode#0"].Nodes.Clear();
                            ulttreeIssueFolders.Nodes["kynode*0"].Nodes.Clear();
                            this.AddIssueFolders();
                        }
                    }
					break;

				case "kypopbtnRenameFolder":
                    Garrario.HelpDesk.IssueFolders.RenameFolder objRenameFolder = new Garrario.HelpDesk.IssueFolders.RenameFolder();
                    using (objRenameFolder)
                    {
                        objRenameFolder.ShowDialog();
                        if (objRenameFolder.bolOkCheck == true)
                        {
                            // The new name is saved under the id parsed from the remembered key
                            // and shown on the node, and then the tree is rebuilt from the
                            // database.
                            if (SelectedNodeKey.IndexOf("#", 0) == -1)
                            {
                                objIssueFolder.SetIssueText(System.Convert.ToInt64(SelectedNodeKey.Substring(SelectedNodeKey.IndexOf("*", 0) + 1)), objRenameFolder.FolderText);
                            }
                            else
                            {
                                objIssueFolder.SetIssueText(System.Convert.ToInt64(SelectedNodeKey.Substring(SelectedNodeKey.IndexOf("#", 0) + 1)), objRenameFolder.FolderText);
                            }
                            selNode.Text = objRenameFolder.FolderText;
                            ulttreeIssueFolders.Nodes["kynode#0"].Nodes.Clear();
                            ulttreeIssueFolders.Nodes["kynode*0"].Nodes.Clear();
                            this.AddIssueFolders();
                        }
                    }
					break;

				case "kypopbtnDeleteFolder":					
					// Cancel leaves everything unchanged. OK parses the id from the remembered key
					// in the same way as above, deletes that folder and rebuilds the tree.
					if (MessageBox.Show("Are you sure you want to delete the folder","Delete Folder",MessageBoxButtons.OKCancel,MessageBoxIcon.Exclamation) == DialogResult.OK)
					{
						if ( SelectedNodeKey.IndexOf("#",0)== -1)
						{
							objIssueFolder.DeleteIssueFolder(System.Convert.ToInt64(SelectedNodeKey.Substring(SelectedNodeKey.IndexOf("*",0) + 1)));
						}
						else
						{
							objIssueFolder.DeleteIssueFolder(System.Convert.ToInt64(SelectedNodeKey.Substring(SelectedNodeKey.IndexOf("#",0) + 1)));
						}
						ulttreeIssueFolders.Nodes["kynode#0"].Nodes.Clear();
						ulttreeIssueFolders.Nodes["kynode*0"].Nodes.Clear();
						this.AddIssueFolders();
					}
					break;

				case "kypopbtnHidePersonal":
					// Hides the personal root and unchecks the matching toolbar state button so
					// that both show the same state.
					ulttreeIssueFolders.Nodes["kynode#0"].Visible = false;
					stbtntoolPersonal.Checked = false;
					break;

				case "kypopbtnHideSystem":
					ulttreeIssueFolders.Nodes["kynode*0"].Visible = false;
					stbtntoolSystem.Checked = false;
					break;

				case "kypopbtnNewIssue":
                    LaunchNewIssue(0, SelectedNodeKey);
					break;
				default:
					// A tool key not handled above only shows its caption in a message box.
					MessageBox.Show("You have clicked " + e.Tool.CaptionResolved);
					break;
			}
		}

        /// <summary>
        /// Main toolbar clicks pass the tool key unchanged to LaunchModules, the same entry point
        /// that ultTree_AfterSelect uses with a lowercased key.
        /// </summary>
        private void ulttoolmanGarrario_ToolClick(object sender, ToolClickEventArgs e)
        {
            LaunchModules(e.Tool.Key);
        }

		private void ulttoolmanStatusBarContextMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key) 
			{
                case "kypopbtnRefreshStatusBar":
                    LoadStatusBar();
					break;

				// Listing the issues needs the Issue.List.View permission; when it is granted, the
				// list is launched for strSelectedStatusBarPanel.
				case "kypopbtnViewStatusBarIssues":
                    // permission check for status bar issue list                    
                    if (CommonUtils.UserHasPermission("Issue.List.View"))
                    {
                        LaunchStatusBarIssueList(strSelectedStatusBarPanel);
                    }
                    else
                    {
                        KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                    }
					break;

                case "kypopbtnEditStatusBar":
                    if (CommonUtils.UserHasPermission("UserOptions.FullAccess"))
                    {
                        // load user options (with permission)
                        Garrario.HelpDesk.Setup.Options.UserOptions frmUserOptions = new Garrario.HelpDesk.Setup.Options.UserOptions();
                        // The options form is disposed when the block ends. While its modal dialog
                        // is open, StatusBarQueryChanged events call back into
                        // frmUserOptions_StatusBarQueryChanged. Without the UserOptions.FullAccess
                        // permission, only the no-privilege message is shown.
                        using (frmUserOptions)
                        {
                            // add delegate for status bar selections
                            frmUserOptions.StatusBarQueryChanged +=
                                new Garrario.HelpDesk.Setup.Options.UserOptions.StatusBarCallback(
                                        frmUserOptions_StatusBarQueryChanged
                                    );

                            // modally display options window
                            frmUserOptions.ShowDialog();

                            // select status bar options tab
                            frmUserOptions.tabcontrolOptions.Tabs["tbStatusBar"].Selected = true;
                        }
                    }
                    else
                    {
                        KSMessageBox("GLOBAL_NO_PRIV", this.Text);
                    }
					break;

				default:
					MessageBox.Show("You have clicked " + e.Tool.CaptionResolved);
					break;
			}
		}


		/// <summary>
		/// Opens the module behind a navigation node, passing its key lowercased to LaunchModules.
		/// </summary>
		private void ultTree_AfterSelect(object sender, SelectEventArgs e)
		{
			String strkey = "";		

			if (e.NewSelections.Count > 0)
			{
				strkey = e.NewSelections[0].Key.ToLower().ToString();
				// Clearing the selection lets a later click on the same node count as a new
				// selection. The colour is set on the node's own active appearance override.
				e.NewSelections[0].Selected = false;
				e.NewSelections[0].Override.ActiveNodeAppearance.BackColor = System.Drawing.Color.FromArgb(232, 240, 255);
				LaunchModules(strkey);
			}
		}


		/// <summary>
		/// Expanding or collapsing must not count as picking a folder. Readiness is dropped and the
		/// remembered folder is cleared, so the MouseUp from this click opens nothing.
		/// </summary>
		private void ulttreeIssueFolders_AfterCollapse(object sender, NodeEventArgs e)
		{
			blnIssueFolderNotReady = true;
			strSelectedIssueFolderKey = "";
			strSelectedIssueFolderText = "";
		}
	
		/// <summary>
		/// Checks and saves a name typed into a folder node. SelectedNodeText, captured by
		/// BeforeLabelEdit, is put back when the name is empty, already taken or refused.
		/// </summary>
		private void ulttreeIssueFolders_AfterLabelEdit(object sender, NodeEventArgs e)
		{
			if (e.TreeNode.Text.Trim() != "")
			{
				string text = e.TreeNode.Text.Trim();
				string key = e.TreeNode.Key.Trim();
				// Everything from the first "(" onward is dropped, so "Sales (12)" becomes "Sales
				// " with the space before the bracket kept.
				if (text.IndexOf("(") != -1)
				{
					text = text.Substring(0, text.IndexOf("("));
				}

				Garrario.HelpDeskBus.IssueFolders.IssueFolder objIssueFolder = new Garrario.HelpDeskBus.IssueFolders.IssueFolder(strConnectionString, strDbType);

				long parentfoldrid; 
				
				// parentfoldrid is parsed from the edited node's own key, and the key's separator
				// decides which character to split on. It is sent with the trimmed name to
				// IsFolderExists.
				if (key.IndexOf("#",0)== -1)
				{
					parentfoldrid = System.Convert.ToInt64(key.Substring(key.IndexOf("*", 0) + 1));
				}
				else
				{
					parentfoldrid = System.Convert.ToInt64(key.Substring(key.IndexOf("#", 0) + 1));
				}

				int count = objIssueFolder.IsFolderExists(text,parentfoldrid);

				//count = 1->Folder name Already exists
				//count = 2-> parent folder side not working resetting to old folder
				//count = 0.Folder name doesn't exists.
			   
				if (count == 1)
				{
					System.Windows.Forms.MessageBox.Show("Folder name already exists" , "Rename Folder" , MessageBoxButtons.OK , MessageBoxIcon.Asterisk );
					e.TreeNode.Text = SelectedNodeText; 
					return;
				}
				else if (count == 2)
				{
					e.TreeNode.Text = SelectedNodeText; 
					return;
				}
				else if (count == 0)
				{
					// The id that gets renamed is parsed from the edited node's key.
					if ( SelectedNodeKey.IndexOf("#",0)== -1)
						{
							objIssueFolder.SetIssueText(System.Convert.ToInt64(key.Substring(key.IndexOf("*",0) + 1)), text);
						}
						else
						{
							objIssueFolder.SetIssueText(System.Convert.ToInt64(key.Substring(key.IndexOf("#",0) + 1)), text);
						}
					
					// Storing the saved name makes it the value that later refused edits fall back
					// to. A count other than 0, 1 or 2 leaves the typed text on the node without
					// saving it.
					SelectedNodeText = text;
					return;
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Please enter a folder name" , "Rename Folder" , MessageBoxButtons.OK , MessageBoxIcon.Asterisk );
				e.TreeNode.Text = SelectedNodeText; 
			}  
		}

		/// <summary>
		/// Resets the state in the same way as AfterCollapse.
		/// </summary>
		private void ulttreeIssueFolders_AfterExpand(object sender, NodeEventArgs e)
		{
			blnIssueFolderNotReady = true;
			strSelectedIssueFolderKey = "";
			strSelectedIssueFolderText = "";
		}

		/// <summary>
		/// Runs before editing starts, so the key and text captured here are the pre-edit values
		/// that AfterLabelEdit restores.
		/// </summary>
		private void ulttreeIssueFolders_BeforeLabelEdit(object sender, CancelableNodeEventArgs e)
		{
			//resetting to the values
			SelectedNodeKey = e.TreeNode.Key;
			SelectedNodeText = e.TreeNode.Text;
		}

		/// <summary>
		/// Prepares the folder context menu for the node about to be selected and records the
		/// folder that a following MouseUp may open.
		/// </summary>
		private void ulttreeIssueFolders_BeforeSelect(object sender, BeforeSelectEventArgs e)
		{
			if (e.NewSelections.Count > 0)
			{
				// If both roots are hidden, or nothing is newly selected, only the remembered
				// folder is cleared and the menu is left as it was.
				if (ulttreeIssueFolders.Nodes["kynode#0"].Visible || ulttreeIssueFolders.Nodes["kynode*0"].Visible)
				{
					// On a root only its own Hide item shows. Delete and rename are disabled, and
					// move, copy, issue list and new issue are hidden. Clearing the remembered
					// folder keeps MouseUp from opening a list for a root.
					if (e.NewSelections[0].Key == "kynode#0")
					{
						ulttoolmanContextMenu.Tools["kypopbtnHidePersonal"].SharedProps.Visible = true;
						ulttoolmanContextMenu.Tools["kypopbtnHideSystem"].SharedProps.Visible = false;
						ulttoolmanContextMenu.Tools["kypopbtnDeleteFolder"].SharedProps.Enabled = false;
						ulttoolmanContextMenu.Tools["kypopbtnRenameFolder"].SharedProps.Enabled = false;
						ulttoolmanContextMenu.Tools["kypopbtnMove"].SharedProps.Visible = false;
						ulttoolmanContextMenu.Tools["kypopbtnCopy"].SharedProps.Visible = false;
						ulttoolmanContextMenu.Tools["kypopbtnIssueList"].SharedProps.Visible = false;
						ulttoolmanContextMenu.Tools["kypopbtnNewIssue"].SharedProps.Visible = false;
                        strSelectedIssueFolderKey = "";
                        strSelectedIssueFolderText = "";
                        return;
					}
					else if (e.NewSelections[0].Key == "kynode*0")
					{
						ulttoolmanContextMenu.Tools["kypopbtnHideSystem"].SharedProps.Visible = true;
						ulttoolmanContextMenu.Tools["kypopbtnHidePersonal"].SharedProps.Visible = false;
						ulttoolmanContextMenu.Tools["kypopbtnDeleteFolder"].SharedProps.Enabled = false;
						ulttoolmanContextMenu.Tools["kypopbtnRenameFolder"].SharedProps.Enabled = false;
						ulttoolmanContextMenu.Tools["kypopbtnMove"].SharedProps.Visible = false;
						ulttoolmanContextMenu.Tools["kypopbtnCopy"].SharedProps.Visible = false;
						ulttoolmanContextMenu.Tools["kypopbtnIssueList"].SharedProps.Visible = false;
						ulttoolmanContextMenu.Tools["kypopbtnNewIssue"].SharedProps.Visible = false;
                        strSelectedIssueFolderKey = "";
                        strSelectedIssueFolderText = "";
                        return;
					}
					else 
					{	
						// On any other folder the folder commands are shown and enabled. The Move
						// and Copy captions name the folder, for example "Move Folder: Sales".
						ulttoolmanContextMenu.Tools["kypopbtnHideSystem"].SharedProps.Visible = false;
						ulttoolmanContextMenu.Tools["kypopbtnHidePersonal"].SharedProps.Visible = false;
						ulttoolmanContextMenu.Tools["kypopbtnIssueList"].SharedProps.Visible = true;
						ulttoolmanContextMenu.Tools["kypopbtnNewIssue"].SharedProps.Visible = true;
						ulttoolmanContextMenu.Tools["kypopbtnIssueList"].SharedProps.Caption = "View Issues";
						ulttoolmanContextMenu.Tools["kypopbtnDeleteFolder"].SharedProps.Enabled = true;
						ulttoolmanContextMenu.Tools["kypopbtnRenameFolder"].SharedProps.Enabled = true;
						ulttoolmanContextMenu.Tools["kypopbtnNewIssue"].SharedProps.Enabled = true;
						ulttoolmanContextMenu.Tools["kypopbtnMove"].SharedProps.Visible = true;
						ulttoolmanContextMenu.Tools["kypopbtnCopy"].SharedProps.Visible = true;
						ulttoolmanContextMenu.Tools["kypopbtnMove"].SharedProps.Caption = "Move Folder: "+e.NewSelections[0].Text;
						ulttoolmanContextMenu.Tools["kypopbtnCopy"].SharedProps.Caption = "Copy Folder: "+e.NewSelections[0].Text;
						// This is the only place that marks the tree ready, so a following single
						// left-button MouseUp opens this folder's issue list.
						blnIssueFolderNotReady = false;
                        strSelectedIssueFolderKey = e.NewSelections[0].Key.ToString();
                        strSelectedIssueFolderText = e.NewSelections[0].Text;
					}
				}
				else
				{
                    strSelectedIssueFolderKey = "";
                    strSelectedIssueFolderText = "";
				}
			}
			else
			{
                strSelectedIssueFolderKey = "";
                strSelectedIssueFolderText = "";
			}
		}
		
		/// <summary>
		/// A double-click must not also open an issue list, so readiness is dropped.
		/// </summary>
		private void ulttreeIssueFolders_DoubleClick(object sender, EventArgs e)
		{
			blnIssueFolderNotReady = true;
			strSelectedIssueFolderKey = "";
			strSelectedIssueFolderText = "";
		}
	
		/// <summary>
		/// Moves the dragged folder under the folder it is dropped on, after rejecting drops onto
		/// itself, drops into its own subtree and drops across the personal and system trees.
		/// </summary>
		private void ulttreeIssueFolders_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.UltraTreeNode",false))
			{
				UltraTreeNode objDestNode;
				// e.X and e.Y are screen coordinates, so they are converted to tree client
				// coordinates before hit-testing for the drop target.
				Point objScreenPoint = ((UltraTree)sender).PointToClient(new System.Drawing.Point(e.X, e.Y));
				objDestNode = ((UltraTree)sender).GetNodeFromPoint(objScreenPoint);
				UltraTreeNode objSourceNode = (UltraTreeNode )e.Data.GetData ("Infragistics.Win.UltraWinTree.UltraTreeNode");

				// A drop on empty space, or one whose payload is not a node, ends the drag with no
				// change.
				if (objDestNode == null || objSourceNode == null)
				{
					blnIssueFolderNotReady = true;
					return;
				}

				if (objDestNode.Key == objSourceNode.Key)
				{
					MessageBox.Show("Folders are same");
					blnIssueFolderNotReady = true;
					return;	
				}

                // bolMove is read right after MoveValidate returns. After a refusal it is set back
                // to true, so the next drop starts from the allowed state.
                MoveValidate(objSourceNode,objDestNode.Key);
				if (bolMove == false)
				{
					MessageBox.Show("Root Folder cannot move to the Child Folder");
					bolMove = true;
					blnIssueFolderNotReady = true;
					return;
				}
				// "#" marks personal keys and "*" marks system keys, so each mixed pair is refused
				// here.
				if (objDestNode.Key.IndexOf("#" , 0 ) != -1 && objSourceNode.Key.IndexOf("*" , 0 ) != -1 )
				{
					MessageBox.Show("A System folder cannot be dragged onto a Personal folder");
					blnIssueFolderNotReady = true;
					return;
				}

				if (objDestNode.Key.IndexOf("*" , 0 ) != -1 && objSourceNode.Key.IndexOf("#" , 0 ) != -1 )
				{
					MessageBox.Show("A Personal folder cannot be dragged onto a System folder");
					blnIssueFolderNotReady = true;
					return;
				}

				
				Garrario.HelpDeskBus.IssueFolders.IssueFolder objIssueFolder = new Garrario.HelpDeskBus.IssueFolders.IssueFolder(strConnectionString, strDbType);

				long lngLoginUserId;
				long lngFolderId;
				long lngDestFolderId;

				// Both keys share a separator at this point. The drop target's id goes to
				// lngFolderId and the dragged node's id to lngDestFolderId: dragging "kynode#9"
				// onto "kynode#4" gives 4 and 9, along with the login user's id.
				if (objDestNode.Key.IndexOf("#",0)== -1)
				{
					lngLoginUserId = -999;
					lngFolderId = System.Convert.ToInt64(objDestNode.Key.Substring(objDestNode.Key.IndexOf("*", 0) + 1));							
					lngDestFolderId = System.Convert.ToInt64(objSourceNode.Key.Substring(objSourceNode.Key.IndexOf("*", 0) + 1));	
				}
				else
				{
					lngLoginUserId = Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID; 
					lngFolderId = System.Convert.ToInt64(objDestNode.Key.Substring(objDestNode.Key.IndexOf("#", 0) + 1));												
					lngDestFolderId = System.Convert.ToInt64(objSourceNode.Key.Substring(objSourceNode.Key.IndexOf("#", 0) + 1));	
				}

				// The move happens only if IsFolderExists returns false for these ids. Otherwise a
				// name clash is reported and the tree is left as it is.
				if (objIssueFolder.IsFolderExists(lngDestFolderId,lngFolderId,lngLoginUserId) == false)
				{
					objIssueFolder.MoveIssueFolder(lngFolderId,lngDestFolderId);
					this.ulttreeIssueFolders.Nodes["kynode#0"].Nodes.Clear();
					this.ulttreeIssueFolders.Nodes["kynode*0"].Nodes.Clear();
					this.AddIssueFolders();
				}
				else
				{
					MessageBox.Show("Folder name already exists" , "Move Folder" , MessageBoxButtons.OK , MessageBoxIcon.Asterisk );	
				}
			}
			// Every path that reaches this line, including a drop of other data, leaves the tree
			// not ready. The MouseUp that ends the drag then opens no issue list.
			blnIssueFolderNotReady = true;
		}

		/// <summary>
		/// Any drag over the tree is offered as a move and cancels readiness, whatever data it
		/// carries.
		/// </summary>
		private void ulttreeIssueFolders_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			blnIssueFolderNotReady = true;
			e.Effect = DragDropEffects.Move;
		}
		
		/// <summary>
		/// A right-click on a node selects it before showing the folder menu, so the menu commands
		/// act on the node under the cursor.
		/// </summary>
		private void ulttreeIssueFolders_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				if (ulttreeIssueFolders.GetNodeFromPoint(e.X, e.Y) != null)
				{
					ulttreeIssueFolders.GetNodeFromPoint(e.X, e.Y).Selected = true;
					ulttoolmanContextMenu.ShowPopup("kypopmnuIssueFolders", ulttreeIssueFolders);
				}
			}
			else
			{
                // A press with any other button records the point where a drag would start.
                // SelectionDragStart hit-tests this point because the mouse has moved by then.
                posX = e.X;
                posY = e.Y;
			}
				
			// The second press of a double-click cancels readiness, so the MouseUp that follows
			// opens nothing.
			if (e.Clicks == 2)
			{
				blnIssueFolderNotReady = true;
			}
		}

	
		/// <summary>
		/// Opens the issue list after a single left-button click, and only when BeforeSelect marked
		/// a non-root folder ready and at least one root is visible.
		/// </summary>
		private void ulttreeIssueFolders_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            if (blnIssueFolderNotReady == false && e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 1 && strSelectedIssueFolderKey != "" && strSelectedIssueFolderText != "")
			{
				if (ulttreeIssueFolders.Nodes["kynode#0"].Visible || ulttreeIssueFolders.Nodes["kynode*0"].Visible)
				{
					if ((strSelectedIssueFolderKey != "kynode#0") && (strSelectedIssueFolderKey != "kynode*0"))
					{
						// The selected node's key and text are stored in the shared fields before
						// ShowIssueList runs.
						UltraTreeNode selNode = ulttreeIssueFolders.SelectedNodes[0]; 
						SelectedNodeKey = selNode.Key;					
						SelectedNodeText = selNode.Text;
						ShowIssueList();
					}
				}
			}
		}


		/// <summary>
		/// The node under the recorded press point becomes the drag payload, which DragDrop reads
		/// back by the UltraTreeNode type name.
		/// </summary>
		private void ulttreeIssueFolders_SelectionDragStart(object sender, EventArgs e)
		{
			UltraTreeNode objDragNode;
            objDragNode = ulttreeIssueFolders.GetNodeFromPoint(posX, posY);
            ulttreeIssueFolders.DoDragDrop(objDragNode, DragDropEffects.Move);
			blnIssueFolderNotReady = true;
		}
		
		/// <summary>
		/// In the query tree, a selection change makes the next single left click run the query,
		/// and a double-click cancels that.
		/// </summary>
		private void ultTreeQueries_BeforeSelect(object sender, BeforeSelectEventArgs e)
		{
			blnQuerySelectNotReady = false;
		}

		private void ultTreeQueries_DoubleClick(object sender, EventArgs e)
		{
			blnQuerySelectNotReady = true;
		}


		private void ultTreeQueries_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{	
			if (e.Clicks == 2)
			{
				blnQuerySelectNotReady = true;
			}
		}

		/// <summary>
		/// Runs a saved query in a new MDI issue-list window when a single left click follows a
		/// selection and the user holds the Query.Run permission.
		/// </summary>
		private void ultTreeQueries_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (blnQuerySelectNotReady == false && e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 1 && ultTreeQueries.SelectedNodes.Count > 0 )
			{
				UltraTreeNode node = ultTreeQueries.SelectedNodes[0];
				if (node != null)
				{
					string key = node.Key;
					// Only keys that start with "node:" are queries. The id is the part after the
					// last colon, so "node:abc:17" runs query 17; a key with no further colon uses
					// everything after the prefix.
					if (key.StartsWith("node:"))
					{
						string text = key.Substring(5);
						int index=text.LastIndexOf(":");
						text = text.Substring(index+1);
                        if (CommonUtils.UserHasPermission("Query.Run"))
                        {
                            this.SetListWindowDimensions();

                            Garrario.HelpDesk.Issues.IssueList frmlist = new IssueList();
                            frmlist.ExecuteQuery(System.Convert.ToInt32(text));
                            frmlist.Text = node.Text;
                            frmlist.MdiParent = this;
                            frmlist.Show();
                            // Deselecting the node means a later click on it selects it again,
                            // which runs BeforeSelect and makes it ready once more.
                            node.Selected=false;
                        }
                        else
                        {
                            this.KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                        }
					}
				}
			}
		}


		/// <summary>
		/// Opens a sample window chosen by the node's text; text that matches no case opens
		/// nothing.
		/// </summary>
		private void ultTreeWindows_AfterSelect(object sender, SelectEventArgs e)
		{
			Garrario.HelpDesk.Samples.SimpleDataGrid objSimpleDataGrid;

			if (e.NewSelections.Count > 0)
			{
				switch(e.NewSelections[0].Text)
				{

					case "Span Form":
						objSimpleDataGrid = new Garrario.HelpDesk.Samples.SimpleDataGrid();
						objSimpleDataGrid.MdiParent=this;
						objSimpleDataGrid.Show();
						// A new grid window is created on every pick. It is sized to the area
						// beside the menu list and below the toolbar and title, and then docked to
						// fill.
						objSimpleDataGrid.SetBounds(0,0,this.Width - ultebMenuList.Width, this.Height - (panToolBar.Height + ultpbxTitle.Height),BoundsSpecified.All); 
						objSimpleDataGrid.Dock = DockStyle.Fill;
						break;
					case "Popup Form":
						// A single popup instance is created once, reused and shown modally only
						// when it is not already visible.
						if (objChildPopup == null)
						{
							objChildPopup = new ChildPopup();
						}
						if (!objChildPopup.Visible)
						{
							objChildPopup.ShowDialog();
						}
						break;
					case "Child Span Form":
						// This child is recreated when missing or disposed, and is shown as an MDI
						// child only when it is not already visible.
						if (objChildSpan1 == null || objChildSpan1.IsDisposed)
						{
							objChildSpan1 = new ChildSpan1();
						}
						if (!objChildSpan1.Visible)
						{
							objChildSpan1.MdiParent=this;
							objChildSpan1.Show();
							objChildSpan1.SetBounds(0,0,this.Width - ultebMenuList.Width, this.Height - (panToolBar.Height + ultpbxTitle.Height),BoundsSpecified.All); 
							objChildSpan1.Dock = DockStyle.Fill;
						}
						break;
					case "Child Popup Form":
						// Follows the same reuse rule as the span child, but keeps the window's
						// own size.
						if (objChildPopup1 == null || objChildPopup1.IsDisposed)
						{
							objChildPopup1 = new ChildPopup1();
						}
						if (!objChildPopup1.Visible)
						{
							objChildPopup1.MdiParent=this;
							objChildPopup1.Show();
						}
						break;
				}
				// Deselecting the node lets the same entry be picked again.
				e.NewSelections[0].Selected = false;
			}
		}
		
		
		private void ulttxtIssueNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Setting Handled to true discards the key, so only keys that IsNumericBasedEntry
			// accepts reach the issue-number box.
			e.Handled = !this.IsNumericBasedEntry(e.KeyChar);
		}

		#endregion Methods

        private void ulttoolmanGarrario_AfterToolActivate(object sender, ToolEventArgs e)
        {
			try
			{
                // The submenu is rebuilt every time the Run External Application menu opens, so it
                // reflects the applications that are currently active. Any error is logged with a
                // message box.
                if (e.Tool.Key.ToLower() == "menurunexternalapplication")
                {
                    this.LoadSubMenuforExternalApplication();
                }
			}
			catch(Exception ex)
			{
				string strError = ex.Message;
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strError, "HDMain", "ultraToolbarMenu_AfterToolActivate");
			}
		}

        /// <summary>
        /// Finds the clicked application in dtExtApp, the table loaded when the menu last opened,
        /// and starts it. Errors are logged with a message box.
        /// </summary>
        private void toolExternalApps_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                if (dtExtApp != null)
                {
                    foreach (DataRow dr in dtExtApp.Rows)
                    {
                        // Tool keys are the id followed by the name, so id 7 named "Calc" gives
                        // "7Calc". Every row whose key matches is started.
                        if (dr["EA_APPLICATION_ID"].ToString() + dr["EA_APPLICATION_NAME"].ToString() == e.Tool.Key)
                        {
                            ExecuteApplication(Convert.ToInt64(dr["EA_APPLICATION_ID"]));
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.Message, "KelpdeskMain", "toolExternalApps_ToolClick");
            }
        }
	
        /// <summary>
        /// Fills the Run External Application menu with the active external applications, one
        /// tool each, keyed by application id and name as toolExternalApps_ToolClick reads them.
        /// </summary>
        private void LoadSubMenuforExternalApplication()
        {
            PopupMenuTool objRunMenu = (PopupMenuTool)ulttoolmanGarrario.Tools["menuRunExternalApplication"];
            dtExtApp = new ExternalApplications().GetActiveExternalApplications();
            objRunMenu.Tools.Clear();
            foreach (DataRow dr in dtExtApp.Rows)
            {
                string strKey = dr["EA_APPLICATION_ID"].ToString() + dr["EA_APPLICATION_NAME"].ToString();
                // The menu's list is cleared and refilled on each load. Tool definitions remain in
                // the manager and are created only for keys not yet present, so reopening the menu
                // adds no duplicate tools or click handlers.
                if (!ulttoolmanGarrario.Tools.Exists(strKey))
                {
                    ButtonTool objTool = new ButtonTool(strKey);
                    objTool.SharedProps.Caption = dr["EA_APPLICATION_NAME"].ToString();
                    objTool.ToolClick += new ToolClickEventHandler(toolExternalApps_ToolClick);
                    ulttoolmanGarrario.Tools.Add(objTool);
                }
                objRunMenu.Tools.AddTool(strKey);
            }
        }

        /// <summary>
        /// Starts an external application: its string is a program (type 1) or a URL (type 2),
        /// both opened through the shell.
        /// </summary>
        private void ExecuteApplication(long ApplicationID)
        {
            // The application's details are loaded into objExtApp by id before its string is read.
            ExternalApplications objExtApp = new ExternalApplications();
            objExtApp.GetExternalApplicationByApplicationID(ApplicationID);
            System.Diagnostics.Process.Start(objExtApp.ExtApplicationString);
        }
	}
}
