/*
 * Lists every security group in priority order, lets the user move the selected group up or down,
 * and writes each group's list position back as its priority. Load fills lstGroups with GroupItem
 * entries, MoveSelected reorders those entries in place and marks the form changed, and SaveForm
 * walks the list from top to bottom, sending one Modify update per group. The two window ID
 * properties are only stored by the code shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Security
{
	/// <summary>
	/// Orders the security groups. A user in several groups gets the privileges of the group with
	/// the lowest SG_GROUP_PRIORITY (Login's privilege query), so the top of this list wins. Up and
	/// Down move the selected group; OK stores the order as priorities 1, 2, 3...
	/// </summary>
	public class GroupPriorities : MdiFreeFloatChildTemplate
	{
		private KSListBox lstGroups;
		private KSButton btnUp;
		private KSButton btnDown;
		private KSButton btnOK;
		private KSButton btnCancel;

		private int intGroupWindowID;
		private int intGroupPrivListWindowID;
		/// <summary>
		/// Kept from load, but SaveForm reads the order from the list items, not from this table.
		/// </summary>
		private DataTable dtGroups;

		public GroupPriorities()
		{
			InitializeComponent();
		}

		public int GroupWindowID
		{
			get { return intGroupWindowID; }
			set { intGroupWindowID = value; }
		}

		public int GroupPrivListWindowID
		{
			get { return intGroupPrivListWindowID; }
			set { intGroupPrivListWindowID = value; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lstGroups = new KSListBox();
			this.btnUp = new KSButton();
			this.btnDown = new KSButton();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// lstGroups
			// 
			this.lstGroups.Location = new Point(8, 8);
			this.lstGroups.Name = "lstGroups";
			this.lstGroups.Size = new Size(240, 212);
			this.lstGroups.TabIndex = 0;
			// 
			// btnUp
			// 
			this.btnUp.Location = new Point(256, 8);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new Size(75, 24);
			this.btnUp.TabIndex = 1;
			this.btnUp.Text = "Up";
			this.btnUp.Click += new EventHandler(this.btnUp_Click);
			// 
			// btnDown
			// 
			this.btnDown.Location = new Point(256, 40);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new Size(75, 24);
			this.btnDown.TabIndex = 2;
			this.btnDown.Text = "Down";
			this.btnDown.Click += new EventHandler(this.btnDown_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(175, 228);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 24);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(256, 228);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// GroupPriorities
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(340, 262);
			this.Controls.Add(this.lstGroups);
			this.Controls.Add(this.btnUp);
			this.Controls.Add(this.btnDown);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.Name = "GroupPriorities";
			this.Text = "Group Priorities";
			this.Load += new EventHandler(this.GroupPriorities_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void GroupPriorities_Load(object sender, EventArgs e)
		{
			try
			{
				this.Text = GetStaticLabelText("FORM_CAPTION");
				btnUp.Text = GetStaticLabelText("BTN_UP");
				btnDown.Text = GetStaticLabelText("BTN_DOWN");
				btnOK.Text = GetDBLabelText("BTN_OK");
				btnCancel.Text = GetDBLabelText("BTN_CANCEL");

				// Rows arrive already sorted by priority, so list position 0 is the current top
				// group. A conversion failure on a row lands in the catch and leaves the list
				// partly filled.
				dtGroups = new Garrario.HelpDeskBus.Security.GroupsAndPrivileges().GetGroupsOrderByPriority();
				foreach (DataRow drGroup in dtGroups.Rows)
				{
					lstGroups.Items.Add(new GroupItem(Convert.ToInt32(drGroup["SG_GROUP_ID"]), drGroup["SG_GROUP_NAME"].ToString()));
				}
				// Selecting the first item lets Up and Down work at once. With no groups nothing
				// is selected, and MoveSelected returns early.
				if (lstGroups.Items.Count > 0)
				{
					lstGroups.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "GroupPriorities", "GroupPriorities_Load");
			}
		}

		private void MoveSelected(int intStep)
		{
			int intIndex = lstGroups.SelectedIndex;
			// Rejects an empty selection (-1) and any move past either end. For example, with 3
			// items, index 0 with step -1 gives -1 and index 2 with step +1 gives 3, so both
			// return unchanged.
			if (intIndex < 0 || intIndex + intStep < 0 || intIndex + intStep >= lstGroups.Items.Count)
			{
				return;
			}
			object objItem = lstGroups.Items[intIndex];
			// Removing the item and reinserting it at index + step swaps it with its neighbour.
			// For example, moving index 2 up removes it and inserts it at 1, which pushes the old
			// item 1 down to 2. Reselecting keeps the moved group selected for repeated clicks.
			lstGroups.Items.RemoveAt(intIndex);
			lstGroups.Items.Insert(intIndex + intStep, objItem);
			lstGroups.SelectedIndex = intIndex + intStep;
			SetFormChangedFlag();
		}

		private void btnUp_Click(object sender, EventArgs e)
		{
			MoveSelected(-1);
		}

		private void btnDown_Click(object sender, EventArgs e)
		{
			MoveSelected(1);
		}

		public override void SaveForm()
		{
			try
			{
				// Rows shaped as UpdateGroup reads them: the ID first, the name second.
				DataTable dtPriority = new DataTable("SEC_GROUPS");
				dtPriority.Columns.Add("SG_GROUP_ID", typeof(int));
				dtPriority.Columns.Add("SG_GROUP_NAME", typeof(string));
				dtPriority.Columns.Add("SG_GROUP_PRIORITY", typeof(int));
				Garrario.HelpDeskBus.Security.Groups objGroups = new Garrario.HelpDeskBus.Security.Groups();
				// Priority is position + 1, so the top item gets 1.
				for (int intIndex = 0; intIndex < lstGroups.Items.Count; intIndex++)
				{
					GroupItem objItem = (GroupItem)lstGroups.Items[intIndex];
					DataRow drGroup = dtPriority.NewRow();
					drGroup["SG_GROUP_ID"] = objItem.ID;
					drGroup["SG_GROUP_NAME"] = objItem.Name;
					drGroup["SG_GROUP_PRIORITY"] = intIndex + 1;
					dtPriority.Rows.Add(drGroup);
					// Each row is sent as soon as it is built. A failure stops the loop, and
					// groups already sent keep their new priority.
					if (!objGroups.UpdateGroup(drGroup, "Modify"))
					{
						KSMessageBox(objGroups.strErrorKey, this.Text);
						return;
					}
				}
				// Reached only when every update succeeded; the form then closes through
				// CancelForm.
				base.SaveForm();
				gbIsSaveComplete = true;
				CancelForm();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "GroupPriorities", "SaveForm");
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			SaveForm();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();
		}

		/// <summary>A group in the list: shown by name, kept with its ID.</summary>
		private class GroupItem
		{
			public int ID;
			public string Name;

			public GroupItem(int intID, string strName)
			{
				ID = intID;
				Name = strName;
			}

			public override string ToString()
			{
				return Name;
			}
		}
	}
}
