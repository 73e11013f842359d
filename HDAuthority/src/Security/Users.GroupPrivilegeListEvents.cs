/*
 * Event handlers for a user form that move groups between an available list and a member list, and
 * privileges from an available list into a granted or a revoked list. Each "all" button selects
 * every item in its source list and hands the move to MoveListBox or MoveListBoxForGroup, together
 * with the paired collections for the source and target, so that list contents and collections
 * change together. Selection-change handlers then enable or disable the single-item buttons. A
 * double-click on the grid leads into the modify handler.
 */
namespace Garrario.HelpDesk.Security
{
	#region NameSpaces
	using System;
	using System.Data.SqlClient;
	using System.Windows.Forms;

	using Garrario.HelpDesk.UIControls;
	using Garrario.HelpDeskBus;
	using Garrario.HelpDeskBus.ErrorHandling;



	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.Misc;

	using Infragistics.Win;

	#endregion

	public partial class Users: MdiFreeFloatChildTemplate
	{
		#region HoverEvents
		/// <summary>
		/// Each hover sets the tooltip text again; the text is the same on every hover, so
		/// repeating it changes nothing.
		/// </summary>
		private void btnAddAllGroups_MouseHover(object sender, System.EventArgs e)
		{
			ttuser.SetToolTip(btnAddAllGroups,"Add All Groups");
		}

		private void btnRemoveAllGroups_MouseHover(object sender, System.EventArgs e)
		{
			ttuser.SetToolTip(btnRemoveAllGroups,"Remove All Groups");
		}

		private void btnAddGuranteedPrivileges_MouseHover(object sender, System.EventArgs e)
		{
			ttuser.SetToolTip(btnAddGuranteedPrivileges,"Add Guaranteed Privilege");
		}

		private void btnRemoveGuranteedPrivileges_MouseHover(object sender, System.EventArgs e)
		{
			ttuser.SetToolTip(btnRemoveGuranteedPrivileges,"Remove Guaranteed Privilege");
		}

		private void btnAddAllGuranteedPrivileges_MouseHover(object sender, System.EventArgs e)
		{
			ttuser.SetToolTip(btnAddAllGuranteedPrivileges,"Add All Guaranteed Privileges");
		}

		private void btnRemoveAllGuranteedPrivileges_MouseHover(object sender, System.EventArgs e)
		{
			ttuser.SetToolTip(btnRemoveAllGuranteedPrivileges,"Remove All Guaranteed Privileges");
		}

		private void btnAddRevokedPrivileges_MouseHover(object sender, System.EventArgs e)
		{
			ttuser.SetToolTip(btnAddRevokedPrivileges,"Add Revoked Privilege");
		}

		private void btnRemoveRevokedPrivileges_MouseHover(object sender, System.EventArgs e)
		{
			ttuser.SetToolTip(btnRemoveRevokedPrivileges,"Remove Revoked Privilege");
		}

		private void btnAddAllRevokedPrivileges_MouseHover(object sender, System.EventArgs e)
		{
			ttuser.SetToolTip(btnAddAllRevokedPrivileges,"Add All Revoked Privileges");
		}

		private void btnRemoveAllRevokedPrivileges_MouseHover(object sender, System.EventArgs e)
		{
			ttuser.SetToolTip(btnRemoveAllRevokedPrivileges,"Remove All Revoked Privileges");
		}
		#endregion

		#region Click Events
		private void btnAddAllGroups_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Every item is selected first because the move acts on the selected items, which
				// makes this handler a move-all.
				for (int i=0;i<lstAvailableGroups.Items.Count;i++)
				{
					lstAvailableGroups.SetSelected(i,true);
				}
				MoveListBox(lstAvailableGroups, lstMemberGroup,htUserGroup,htMemebrGroup,false);
				// After the move the available list is empty, so add-all is turned off and
				// remove-all turned on.
				btnAddAllGroups.Enabled=false;
				btnRemoveAllGroups.Enabled=true;
			}
			catch(Exception ex)
			{
				// Failures are logged and shown in a message box rather than passed on. The two
				// group handlers pass the same fixed labels to the logger.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}

		private void btnRemoveAllGroups_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The index starts at 0, so if no item matches the everyone-group label, the first
				// item is the one kept back. Example: for [A, (Everyone), B] the index becomes 1,
				// and only A and B move. On an empty list, SetSelected(0, false) throws, and the
				// catch below logs it.
				int index=0;
				for(int i=0;i<lstMemberGroup.Items.Count;i++)
				{
					// The label is wrapped in parentheses to match how the everyone group is
					// displayed in the list.
					if(lstMemberGroup.Items[i].ToString()=="("+base.GetDBLabelText("GLOBAL_EVERYONE_GROUP")+")")
						index=i;			
					lstMemberGroup.SetSelected(i,true);
				}		
				// Clearing this one selection after selecting all keeps the everyone group in the
				// member list when the rest move.
				lstMemberGroup.SetSelected(index,false);
				MoveListBoxForGroup(lstMemberGroup, lstAvailableGroups,htMemebrGroup,htUserGroup);
				btnRemoveAllGroups.Enabled=false;
				btnAddAllGroups.Enabled=true;
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}

		/// <summary>
		/// Unlike the group handlers, the privilege handlers have no try/catch, so an exception
		/// here goes to the caller.
		/// </summary>
		private void btnAddAllGuranteedPrivileges_Click(object sender, System.EventArgs e)
		{
			for (int i=0;i<lstAvailablePrivileges.Items.Count;i++)
			{
				lstAvailablePrivileges.SetSelected(i,true);
			}
			MoveListBox(lstAvailablePrivileges, lstGuranteedPrivileges,htUserPrivileges,htGurantPrivileges,false);
			btnAddAllGuranteedPrivileges.Enabled=false;
			// Add-all for revoked is also turned off, because the available list these two buttons
			// share is now empty.
			btnAddAllRevokedPrivileges.Enabled=false;
			btnRemoveAllGuranteedPrivileges.Enabled=true;
		}

		private void btnRemoveAllGuranteedPrivileges_Click(object sender, System.EventArgs e)
		{
			for (int i=0;i<lstGuranteedPrivileges.Items.Count;i++)
			{
				lstGuranteedPrivileges.SetSelected(i,true);
			}
			MoveListBox(lstGuranteedPrivileges, lstAvailablePrivileges,htGurantPrivileges,htUserPrivileges,false);
			btnRemoveAllGuranteedPrivileges.Enabled=false;
			btnAddAllGuranteedPrivileges.Enabled=true;
			// With every item back in the available list, both add-all buttons can be used again.
			btnAddAllRevokedPrivileges.Enabled=true;
		}

		private void btnAddAllRevokedPrivileges_Click(object sender, System.EventArgs e)
		{
			for (int i=0;i<lstAvailablePrivileges.Items.Count;i++)
			{
				lstAvailablePrivileges.SetSelected(i,true);
			}
			MoveListBox(lstAvailablePrivileges, lstRevokedPrivileges,htUserPrivileges,htRevokePrivileges,false);
			btnAddAllRevokedPrivileges.Enabled=false;
			// This mirrors the granted case: the shared available list is empty after the move.
			btnAddAllGuranteedPrivileges.Enabled=false;
			btnRemoveAllRevokedPrivileges.Enabled=true;
		}

		private void btnRemoveAllRevokedPrivileges_Click(object sender, System.EventArgs e)
		{
			for (int i=0;i<lstRevokedPrivileges.Items.Count;i++)
			{
				lstRevokedPrivileges.SetSelected(i,true);
			}
			MoveListBox(lstRevokedPrivileges, lstAvailablePrivileges,htRevokePrivileges,htUserPrivileges,false);
			btnRemoveAllRevokedPrivileges.Enabled=false;
			btnAddAllRevokedPrivileges.Enabled=true;
			btnAddAllGuranteedPrivileges.Enabled=true;
		}
		#endregion

		#region ListBox Selected Index Changed

		private void lstAvailableGroups_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected.
			if (lstAvailableGroups.SelectedIndex > (-1))
			{
				btnAddGroups.Enabled=true;
			}
			else
			{
				btnAddGroups.Enabled=false;
			}
		}

		private void lstMemberGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// ListBox.Text gives the selected item's text, so single removal stays disabled while
			// the everyone group is selected.
			if(lstMemberGroup.SelectedIndex > (-1) && lstMemberGroup.Text!="("+base.GetDBLabelText("GLOBAL_EVERYONE_GROUP")+")")
			{
				btnRemoveGroups.Enabled=true;
			}
			else
			{
				btnRemoveGroups.Enabled=false;
			}
		}
		private void lstAvailablePrivileges_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstAvailablePrivileges.SelectedIndex > (-1))
			{
				// One selection enables both moves, since an available privilege can go to either
				// the granted or the revoked list.
				btnAddGuranteedPrivileges.Enabled=true;
				btnAddRevokedPrivileges.Enabled=true;
			}
			else
			{
				btnAddGuranteedPrivileges.Enabled=false;
				btnAddRevokedPrivileges.Enabled=false;
			}
		}

		private void lstGuranteedPrivileges_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstGuranteedPrivileges.SelectedIndex > (-1))
			{
				btnRemoveGuranteedPrivileges.Enabled=true;
			}
			else
			{
				btnRemoveGuranteedPrivileges.Enabled=false;
			}
		}

		private void lstRevokedPrivileges_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstRevokedPrivileges.SelectedIndex > (-1))
			{
				btnRemoveRevokedPrivileges.Enabled=true;
			}
			else
			{
				btnRemoveRevokedPrivileges.Enabled=false;
			}
		}
		#endregion

		private void grdList_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{

		}

		private void grdList_DoubleClick(object sender, System.EventArgs e)
		{
			// The row count is checked, and ActiveRow must not be null, since no row may be active
			// when the grid is double-clicked.
			if (grdList.Rows.Count > 0 && grdList.ActiveRow != null)
			{
				// The cell text is parsed as an integer. Example: "42" gives 42, which is
				// positive, so the modify handler runs. A value of 0 or below does nothing, and
				// text that is not a number makes Convert.ToInt32 throw.
				int UserID =Convert.ToInt32(grdList.Rows[grdList.ActiveRow.Index].Cells["SK_CATEGORY_ID"].Text);
				if (UserID > 0)
				{
					// The grid's sender and event args are passed straight on to the modify
					// handler.
					this.btnModify_Click(sender,e);
				}
			}
		}
	}
}
