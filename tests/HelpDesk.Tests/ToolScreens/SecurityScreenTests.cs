using System;
using System.Reflection;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.UIControls;
using Xunit;
using static HelpDesk.Tests.ToolScreens.MainWindow;

namespace HelpDesk.Tests.ToolScreens
{
	/// <summary>
	/// Security as the Setup menu opens it: a group made in Groups &amp; Privileges with one
	/// privilege taken from it, a user added to the group in the Users window, and the user's
	/// privileges as the program checks them.
	/// </summary>
	[Collection("Database")]
	public class SecurityScreenTests : ScreenTest
	{
		static void Pick(ListBox list, string text)
		{
			list.SelectedIndex = list.FindStringExact(text);
			Assert.NotEqual(-1, list.SelectedIndex);
			Pump();
		}

		[Fact]
		public void UserAddedToAGroupHasTheGroupsPrivilegesOnly()
		{
			int n = Next();
			GroupsAndPrivileges groups = Launch<GroupsAndPrivileges>("menusetupsecuritygroups");
			Click(groups, "btnAdd");
			Groups group = Newest<Groups>();
			Field<KSTextBox>(group, "txtGroupName").Text = "Sec desk " + n;
			Field<KSTextBox>(group, "txtGroupDescription").Text = "Front desk";
			Click(group, "btnOK");
			Assert.True(group.IsDisposed);

			// The user's group of the lowest priority number rules: the new group goes above
			// [Everyone], which every user is in.
			LinkLabel priorities = Field<LinkLabel>(groups, "lnkGroupPriorities");
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(priorities, new object[] { new LinkLabelLinkClickedEventArgs(priorities.Links[0]) });
			Pump();
			GroupPriorities order = Newest<GroupPriorities>();
			Pick(Field<ListBox>(order, "lstGroups"), "Sec desk " + n);
			while (Field<ListBox>(order, "lstGroups").SelectedIndex > 0)
			{
				Click(order, "btnUp");
			}
			Click(order, "btnOK");
			Assert.True(order.IsDisposed);

			// The group keeps E-Mail.Add and loses E-Mail.Delete.
			Choose(Field<KSComboBox>(groups, "cboGroup"), "Sec desk " + n);
			Pick(Field<ListBox>(groups, "lstPrivilegesAllowed"), "E-Mail.Delete");
			Click(groups, "btnPrivRemove");
			Click(groups, "btnOK");
			Assert.True(groups.IsDisposed);

			UserList users = Launch<UserList>("menusetupsecurityusers");
			Click(users, "btnAdd");
			Users user = Newest<Users>();
			Field<KSTextBox>(user, "txtFullName").Text = "Sec Clerk " + n;
			Pick(Field<ListBox>(user, "lstAvailableGroups"), "Sec desk " + n);
			Click(user, "btnAddGroups");
			Click(user, "btnOK");
			Assert.True(user.IsDisposed);
			users.Close();

			int id = Convert.ToInt32(Db.ExecuteScalar("SELECT US_USER_ID FROM USERS WHERE US_FULL_NAME = 'Sec Clerk " + n + "'"));
			try
			{
				CommonUtils.CreateSecurityPrivInMemoryXML(id);
				Assert.True(CommonUtils.UserHasPermission("E-Mail.Add"));
				Assert.False(CommonUtils.UserHasPermission("E-Mail.Delete"));
			}
			finally
			{
				CommonUtils.CreateSecurityPrivInMemoryXML(Login.gintUserID);
			}
		}

		[Fact]
		public void EveryonesListsCannotBeMovedWhole()
		{
			// A user kept out of [Everyone], as a directory sync may store one; the window opens
			// on [Everyone], whose lists no button may change.
			int n = Next();
			Open();
			Db.ExecuteSql("INSERT INTO USERS (US_USER_ID, US_FULL_NAME, US_LOGON_NAME) VALUES (" + n + ", 'Sec Outsider " + n + "', 'secout" + n + "')");
			GroupsAndPrivileges groups = Launch<GroupsAndPrivileges>("menusetupsecuritygroups");
			Assert.Equal("[Everyone]", Field<KSComboBox>(groups, "cboGroup").Text);
			Assert.NotEmpty(Field<ListBox>(groups, "lstUsersNotInGroup").Items);
			Assert.False(Field<Button>(groups, "btnUserAddAll").Enabled);
			groups.Close();
		}

		[Fact]
		public void SkillRemovedFromTheSortedSkillListIsTheOneConfirmed()
		{
			int n = Next();
			int m = Next();
			Open();
			Db.ExecuteSql("INSERT INTO ISSUE_CATEGORIES (ICG_CATEGORY_ID, ICG_CATEGORY_NAME, ICG_PARENT_ID, ICG_INACTIVE) VALUES (" + n + ", 'Sec Alpha " + n + "', 0, 0)");
			Db.ExecuteSql("INSERT INTO ISSUE_CATEGORIES (ICG_CATEGORY_ID, ICG_CATEGORY_NAME, ICG_PARENT_ID, ICG_INACTIVE) VALUES (" + m + ", 'Sec Beta " + n + "', 0, 0)");
			Db.ExecuteSql("INSERT INTO USERS (US_USER_ID, US_FULL_NAME, US_LOGON_NAME) VALUES (" + n + ", 'Sec Skilled " + n + "', 'secskill" + n + "')");
			Db.ExecuteSql("INSERT INTO USER_SKILLS (SK_USER_ID, SK_CATEGORY_ID, SK_SKILL_LEVEL) VALUES (" + n + ", " + n + ", 'Expert')");
			Db.ExecuteSql("INSERT INTO USER_SKILLS (SK_USER_ID, SK_CATEGORY_ID, SK_SKILL_LEVEL) VALUES (" + n + ", " + m + ", 'Novice')");
			UserList users = Launch<UserList>("menusetupsecurityusers");
			Call(users, "OpenUser", n);
			Pump();
			Users user = Newest<Users>();

			// The skill list sorted by category, last first, and its first row removed.
			KSDataGrid skills = Field<KSDataGrid>(user, "grdList");
			skills.DisplayLayout.Bands[0].Columns["ICG_CATEGORY_NAME"].SortIndicator = global::Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
			Assert.Equal("Sec Beta " + n, skills.Rows[0].Cells["ICG_CATEGORY_NAME"].Value);
			skills.ActiveRow = skills.Rows[0];
			skills.Rows[0].Selected = true;
			Pump();
			Answering("OK", delegate { Click(user, "btnDeleteListRow"); });

			System.Data.DataTable left = (System.Data.DataTable)skills.DataSource;
			Assert.Single(left.Rows);
			Assert.Equal("Sec Alpha " + n, left.Rows[0]["ICG_CATEGORY_NAME"]);
			Answering("No", delegate { user.Close(); });
			users.Close();
		}
	}
}
