/*
 * Drives IssueFolder, which keeps a per-user tree of issue folders with issues filed in them, and
 * also tests the per-user message board setting. The folder test builds a small tree, copies a
 * branch with its issues under another root, moves a folder to the top and deletes the copied
 * branch. It checks the stored rows after each step.
 */
using System;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.IssueFolders;
using Xunit;

namespace HelpDesk.Tests.Business
{
	[Collection("Database")]
	public class IssueFolderTests
	{
		const long UserID = 9101;

		static IssueFolder Folders()
		{
			DbClient objClient = new DbClient();
			return new IssueFolder(objClient.ConnectionString, objClient.Dbtype);
		}

		static long Count(string Where)
		{
			// Every count is limited to the test user's folders.
			return Convert.ToInt64(BusDb.Scalar("SELECT COUNT(*) FROM ISSUE_FOLDERS WHERE IFL_USER_ID = " + UserID + " AND " + Where));
		}

		[Fact]
		public void FolderTreeIsCopiedWithItsIssuesAndMoved()
		{
			IssueFolder objFolders = Folders();
			// Parent 0 makes a top-level folder: Projects holds Migration, which holds Wave One,
			// and Archive sits beside Projects.
			long lngProjects = objFolders.AddIssueFolder("Bus1 Projects", 0, UserID);
			long lngMigration = objFolders.AddIssueFolder("Bus1 Migration", lngProjects, UserID);
			long lngWave = objFolders.AddIssueFolder("Bus1 Wave One", lngMigration, UserID);
			long lngArchive = objFolders.AddIssueFolder("Bus1 Archive", 0, UserID);
			objFolders.AddIssueToFolder(lngMigration, 501);
			objFolders.AddIssueToFolder(lngWave, 502);

			objFolders.RecursivelyCopyIssueFolder(lngArchive, lngMigration, UserID);
			DataTable dtCopy = objFolders.GetIssueFolders(UserID, lngArchive);
			Assert.Single(dtCopy.Rows);
			Assert.Equal("Bus1 Migration", dtCopy.Rows[0]["IFL_DESCRIPTION"].ToString());
			// ISSUE_NO is 1 for each copy, matching the one issue filed in each source folder.
			Assert.Equal(1, Convert.ToInt32(dtCopy.Rows[0]["ISSUE_NO"]));
			long lngCopy = Convert.ToInt64(dtCopy.Rows[0]["IFL_FOLDER_ID"]);
			DataTable dtCopyChildren = objFolders.GetIssueFolders(UserID, lngCopy);
			Assert.Equal("Bus1 Wave One", dtCopyChildren.Rows[0]["IFL_DESCRIPTION"].ToString());
			Assert.Equal(1, Convert.ToInt32(dtCopyChildren.Rows[0]["ISSUE_NO"]));
			Assert.Equal(2, Count("IFL_DESCRIPTION = 'Bus1 Wave One'"));

			objFolders.MoveIssueFolder(0, lngWave);
			Assert.Equal(0, Convert.ToInt64(BusDb.Scalar("SELECT IFL_PARENT_ID FROM ISSUE_FOLDERS WHERE IFL_FOLDER_ID = " + lngWave)));
			objFolders.DeleteIssueFolder(lngArchive);
			Assert.Equal(1, Count("IFL_DESCRIPTION = 'Bus1 Migration'"));
			Assert.Equal(0, Convert.ToInt64(BusDb.Scalar("SELECT COUNT(*) FROM ISSUE_FOLDER_ISSUES WHERE IFI_FOLDER_ID = " + lngCopy)));
		}

		[Fact]
		public void MessageBoardSettingIsKeptPerUser()
		{
			DbClient objClient = new DbClient();
			// The setting is stored for the logged-in user, so LoginUserID is set before the
			// object reads or writes it. With nothing saved the test expects Y, and a lowercase n
			// reads back as N.
			HelpDeskGlobal.LoginUserID = UserID;
			Garrario.HelpDeskBus.IssueFolders.MessageBoard objSetting = new Garrario.HelpDeskBus.IssueFolders.MessageBoard(objClient.ConnectionString, objClient.Dbtype, objClient.EncryptMode);
			Assert.Equal("Y", objSetting.GetMessageBoardSetting());
			objSetting.SetMessageBoardSetting("n");
			Assert.Equal("N", objSetting.GetMessageBoardSetting());
		}
	}
}
