/*
 * Tests the security and licence business classes against the database. Groups and users are added
 * and their duplicates refused. Stored password hashes are read back and compared. A password
 * change is checked against the current hash, and a licence inspector is built with no licence
 * parameters stored. The two delete tests run against a database created for them: InOwnDatabase
 * points the ConnectionString setting at it for the test's run and always puts the previous value
 * back.
 */
using System;
using System.Configuration;
using System.Data;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.DataObjects;
using Garrario.HelpDeskBus.LicenseManager;
using Garrario.HelpDeskBus.Security;
using HelpDesk.Tests.Database;
using Xunit;

namespace HelpDesk.Tests.Business
{
	/// <summary>
	/// Tests in this collection run one after another, never in parallel with each other, since
	/// they share one database.
	/// </summary>
	[Collection("Database")]
	public class SecurityTests
	{
		/// <summary>
		/// The column order fixes the order of the ItemArray that Group fills: id, name,
		/// description, inactive flag, priority.
		/// </summary>
		const string GroupColumns = "SELECT SG_GROUP_ID, SG_GROUP_NAME, SG_GROUP_DESC, SG_INACTIVE, SG_GROUP_PRIORITY FROM SEC_GROUPS";

		/// <summary>
		/// Builds a detached group row with id 0, an empty description, and inactive and priority
		/// both 0. The tests read column 0 of the row after an ADD as the new group's id, so the
		/// add is expected to write that id back into the row.
		/// </summary>
		static DataRow Group(string Name)
		{
			DataRow dr = BusDb.NewRow(GroupColumns);
			dr.ItemArray = new object[] { 0, Name, "", 0, 0 };
			return dr;
		}

		/// <summary>
		/// Reads the hash through the login lookup. It fails the test when no row comes back for
		/// the logon name, and the using block disposes the reader either way.
		/// </summary>
		static long StoredHash(string LogonName)
		{
			using (IDataReader dr = new Login().GetUserLoginDetails(LogonName))
			{
				Assert.True(dr.Read());
				return Convert.ToInt64(dr["US_PASSWORD_HASH"]);
			}
		}

		/// <summary>
		/// Runs the test against a help desk database of its own, made from hdsql81.sql: no issue
		/// and no issue template in it but those the test adds.
		/// </summary>
		static void InOwnDatabase(string Name, Action Test)
		{
			// Kept so the finally block can restore the setting even when the test fails.
			string strPrevious = ConfigurationManager.AppSettings["ConnectionString"];
			DatabaseFixture.SetSetting("ConnectionString", DatabaseFixture.NewDatabase(strPrevious, Name));
			try
			{
				Test();
			}
			finally
			{
				DatabaseFixture.SetSetting("ConnectionString", strPrevious);
			}
		}

		[Fact]
		public void UserInAGroupLogsInWithThePasswordHash()
		{
			HashUtil objHash = new HashUtil();
			// The seeded Admin (027) logs in with the evaluation password; case does not matter.
			Assert.Equal(957665476, objHash.GetHashValue("evaluation"));
			Assert.Equal(957665476, objHash.GetHashValue("Evaluation"));

			Groups objGroups = new Groups();
			Assert.True(objGroups.UpdateGroup(Group("Bus1 Everyone"), "ADD"));
			DataRow drTechnicians = Group("Bus1 Technicians");
			Assert.True(objGroups.UpdateGroup(drTechnicians, "ADD"));
			// A second group of the same name is refused, and the error key says why.
			Assert.False(objGroups.UpdateGroup(Group("Bus1 Technicians"), "ADD"));
			Assert.Equal("MSG_DUPLICATE", objGroups.strErrorKey);

			Users objUsers = new Users();
			// Clone copies the columns of the user schema without its rows, so NewRow gives an
			// empty row of the user table.
			DataRow drUser = objUsers.GetUserSchema().Clone().NewRow();
			drUser["US_FULL_NAME"] = "Bus1 Technician";
			drUser["US_LOGON_NAME"] = "bus1tech";
			// Only the hash is stored; StoredHash later confirms that this exact value reached the
			// table.
			drUser["US_PASSWORD_HASH"] = objHash.GetHashValue("Secret1");
			drUser["US_APP_ACCESS"] = "WIN";
			drUser["US_INACTIVE"] = 0;
			drUser["US_ACCT_LOCKED"] = 0;
			DataRow drMember = BusDb.NewRow("SELECT SUG_USER_ID, SUG_GROUP_ID FROM SEC_USER_GROUP");
			drMember["SUG_GROUP_ID"] = drTechnicians[0];
			// The one membership row links the user to the Technicians group; the empty arrays and
			// table add nothing more.
			Assert.True(objUsers.UpdateMultipleUser(drUser, new[] { drMember }, new DataRow[0], new DataRow[0], new DataTable(), "ADD"));
			// The same row added again is refused as a duplicate.
			Assert.False(objUsers.UpdateMultipleUser(drUser, new DataRow[0], new DataRow[0], new DataRow[0], new DataTable(), "ADD"));
			Assert.Equal("MSG_DUPLICATE", objUsers.strErrorKey);

			long lngHash = StoredHash("bus1tech");
			Assert.Equal(objHash.GetHashValue("Secret1"), lngHash);
			// A different password's hash must not match, so the equality above is not trivially
			// true.
			Assert.NotEqual(objHash.GetHashValue("Secret2"), lngHash);
			// The login check (019) reads the user through the DataRetriever and compares hashes.
			DataRetriever objRetriever = new DataRetriever(new Garrario.HelpDeskBus.BusCommon.BusCommon());
			// The logon name is given in upper case; the test expects the lowercase 'bus1tech' to
			// be found anyway.
			Assert.Equal(lngHash, ((SystemUser)objRetriever.Retrieve(typeof(SystemUser), "BUS1TECH")).Password);
			// An unknown logon name throws instead of returning null.
			Assert.Throws<DataObjectNotFoundException>(() => objRetriever.Retrieve(typeof(SystemUser), "bus1nobody"));
			DataTable dtGroups = new DataTable();
			// drUser[0] holds the id the add wrote back; the user's groups must include
			// Technicians exactly once.
			dtGroups.Load(objUsers.GetGroupReader(Convert.ToInt32(drUser[0])));
			Assert.Single(dtGroups.Select("SG_GROUP_NAME = 'Bus1 Technicians'"));
		}

		[Fact]
		public void PasswordChangeNeedsTheCurrentPassword()
		{
			HashUtil objHash = new HashUtil();
			long lngUserID = BusDb.NewId("USERS", "US_USER_ID");
			BusDb.Exec("INSERT INTO USERS (US_USER_ID, US_LOGON_NAME, US_FULL_NAME, US_PASSWORD_HASH, US_APP_ACCESS, US_INACTIVE, US_ACCT_LOCKED) VALUES ("
				+ lngUserID + ", 'bus1change', 'Bus1 Changer', " + objHash.GetHashValue("OldOne") + ", 'WIN', 0, 0)");
			DataRow dr = BusDb.NewRow("SELECT US_USER_ID, US_PASSWORD_HASH FROM USERS");
			// The row carries the user's id and the hash that should replace the stored one.
			dr.ItemArray = new object[] { lngUserID, objHash.GetHashValue("NewOne") };

			ResetPassword objReset = new ResetPassword();
			// A wrong current hash is refused, and the stored hash is checked unchanged right
			// after.
			Assert.False(objReset.UpdateChangePassword(dr, objHash.GetHashValue("Wrong")));
			Assert.Equal("MSG_USEREXISTPASSWORDNOTMATCH", objReset.strErrorKey);
			Assert.Equal(objHash.GetHashValue("OldOne"), StoredHash("bus1change"));
			// The lowercase 'oldone' is accepted because the hash ignores case, as the first test
			// shows for 'evaluation'.
			Assert.True(objReset.UpdateChangePassword(dr, objHash.GetHashValue("oldone")));
			Assert.Equal(objHash.GetHashValue("NewOne"), StoredHash("bus1change"));
		}

		[Fact]
		public void LicenceInspectorWithNoLicenceStoredReportsInvalid()
		{
			SysParms objParms = new SysParms();
			// Slots 1 to 4 hold the four LD values; index 0 is never used.
			string[] arrStored = new string[5];
			for (int i = 1; i <= 4; i++)
			{
				arrStored[i] = objParms.GetSystemParm("LD", i);
			}
			objParms.DeleteSystemParm("LD");
			try
			{
				LicenseInspector objInspector = new LicenseInspector(objParms);
				Assert.Equal(LicenseReturnCodes.InvalidLicense, objInspector.LicenseState);
				Assert.False(objInspector.HasOption("WIN"));
				Assert.Equal(0, objInspector.GetLicenseUserCount(UserLicenseType.WIN));
				Assert.False(objInspector.IsGenericUserLicense);
			}
			finally
			{
				for (int i = 1; i <= 4; i++)
				{
					// Only slots that held a value are written back.
					if (arrStored[i] != "")
					{
						objParms.SaveSystemParm("LD", i, arrStored[i]);
					}
				}
			}
		}

		[Fact]
		public void GroupAnIssueIsAssignedToIsNotDeleted()
		{
			InOwnDatabase("HDSecurityGroupDelete", delegate
			{
				Groups objGroups = new Groups();
				DataRow drGroup = Group("Bus1 Dispatch");
				Assert.True(objGroups.UpdateGroup(drGroup, "ADD"));
				// An issue assigned to the new group is what makes its delete a dependency.
				BusDb.Exec("INSERT INTO ISSUES (IS_ISSUE_NO, IS_ASSIGNED_GROUP_ID) VALUES (" + BusDb.NewId("ISSUES", "IS_ISSUE_NO") + ", " + drGroup[0] + ")");

				Assert.False(objGroups.UpdateGroup(drGroup, "DELETE"));
				Assert.Equal("MSG_DEPENDENCY", objGroups.strErrorKey);
				Assert.Equal(1, Convert.ToInt32(BusDb.Scalar("SELECT COUNT(*) FROM SEC_GROUPS WHERE SG_GROUP_ID = " + drGroup[0])));
			});
		}

		[Fact]
		public void UserAnIssueIsAssignedToIsNotDeleted()
		{
			InOwnDatabase("HDSecurityUserDelete", delegate
			{
				long lngUserID = BusDb.NewId("USERS", "US_USER_ID");
				BusDb.Exec("INSERT INTO USERS (US_USER_ID, US_LOGON_NAME, US_FULL_NAME, US_APP_ACCESS, US_INACTIVE, US_ACCT_LOCKED) VALUES ("
					+ lngUserID + ", 'bus1assignee', 'Bus1 Assignee', 'WIN', 0, 0)");
				BusDb.Exec("INSERT INTO ISSUES (IS_ISSUE_NO, IS_ASSIGNED_USER_ID) VALUES (" + BusDb.NewId("ISSUES", "IS_ISSUE_NO") + ", " + lngUserID + ")");
				DataRow drUser = BusDb.NewRow("SELECT US_USER_ID FROM USERS");
				drUser[0] = lngUserID;

				Users objUsers = new Users();
				// Users take the action as 'Delete'; the dependency key shows that the delete
				// check ran.
				Assert.False(objUsers.UpdateUsers(drUser, "Delete"));
				Assert.Equal("MSG_DEPENDENCY", objUsers.strErrorKey);
				Assert.Equal(1, Convert.ToInt32(BusDb.Scalar("SELECT COUNT(*) FROM USERS WHERE US_USER_ID = " + lngUserID)));
			});
		}
	}
}
