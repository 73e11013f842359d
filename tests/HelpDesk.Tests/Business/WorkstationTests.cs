/*
 * Tests the configuration-item business classes: hardware details and their workstation counts,
 * software categories and licence groups, the workstation summary report with its disk chart, and
 * the workstation search. Each test seeds rows through CIData or BusDb, reads them back through
 * the business class, and checks counts, paths and report text. The search test writes a
 * cidiscovery.exe.config into a temporary folder and hands that folder to WorkstationSearch. The
 * config carries this test database's connection string and type, so the search reads the rows the
 * test inserted.
 */
using System;
using System.Data;
using System.IO;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.Hardware;
using Garrario.HelpDeskBus.Software;
using Garrario.HelpDeskBus.Workstation;
using Xunit;

namespace HelpDesk.Tests.Business
{
	[Collection("Database")]
	public class WorkstationTests
	{
		[Fact]
		public void HardwareDetailsCountWorkstationsAndKeepNotes()
		{
			// Two workstations share one memory part: the first has it in two slots, the second in
			// one.
			long lngFirst = CIData.AddWorkstation("BUS1-HW-A", "BUS1");
			long lngSecond = CIData.AddWorkstation("BUS1-HW-B", "BUS1");
			long lngDimm = CIData.AddHardware("Memory (RAM)", "Bus1Mem", "DDR4 Stick", "512 MB");
			CIData.Install(lngFirst, lngDimm, "Slot 1");
			CIData.Install(lngFirst, lngDimm, "Slot 2");
			CIData.Install(lngSecond, lngDimm, "Slot 1");

			HardwareDetails objHardware = new HardwareDetails();
			DataTable dtTree = new DataTable();
			dtTree.Load(objHardware.GetHardwareTree());
			// The tree holds one node for the class and maker pair, however many installs exist.
			Assert.Single(dtTree.Select("HDW_CLASS = 'Memory (RAM)' AND HDW_MFG = 'Bus1Mem'"));
			DataTable dtDetails = new DataTable();
			dtDetails.Load(objHardware.GetHardwareDetails("Memory (RAM)", "Bus1Mem", "[HDW_MODEL] DESC"));
			Assert.Single(dtDetails.Rows);
			// CNT is 2 although there are three installs, so it counts workstations, not slots: A
			// counts once despite its two slots.
			Assert.Equal(2, Convert.ToInt32(dtDetails.Rows[0]["CNT"]));
			// The '512 MB' text comes back as capacity 512; Trim allows for padding around it.
			Assert.Equal("512", dtDetails.Rows[0]["CAPACITY"].ToString().Trim());
			DataTable dtList = new DataTable();
			// The hardware id goes in as text, and the rows are sorted by computer name, so A
			// comes before B.
			dtList.Load(objHardware.GetWorkstationList(lngDimm.ToString(), "WAD_COMPUTER_NAME"));
			Assert.Equal(new[] { "BUS1-HW-A", "BUS1-HW-B" }, new[] { dtList.Rows[0]["WAD_COMPUTER_NAME"].ToString(), dtList.Rows[1]["WAD_COMPUTER_NAME"].ToString() });

			DataTable dtNote = new DataTable();
			// A table with just the id and note columns is enough for the save.
			dtNote.Columns.Add("HDW_ID", typeof(long));
			dtNote.Columns.Add("HDW_USER_NOTE", typeof(string));
			// The apostrophe in the note must come back unchanged after the save.
			dtNote.Rows.Add(lngDimm, "Bus1 spare's in stores");
			objHardware.SaveHardwareDetails(dtNote);
			using (IDataReader dr = objHardware.GetHardwareDetails(lngDimm.ToString()))
			{
				Assert.True(dr.Read());
				Assert.Equal("Bus1 spare's in stores", dr["HDW_USER_NOTE"].ToString());
			}
			// A sort expression with extra SQL is refused with ArgumentException, and a
			// non-numeric id with FormatException.
			Assert.Throws<ArgumentException>(() => objHardware.GetHardwareDetails("Memory (RAM)", "Bus1Mem", "HDW_MODEL; DELETE FROM CI_HDW_MSTR"));
			Assert.Throws<FormatException>(() => objHardware.GetHardwareDetails("1 OR 1=1"));
		}

		[Fact]
		public void SoftwareCategoriesHoldLicenceGroups()
		{
			SoftwareManager objSoftware = new SoftwareManager();
			// Parent 0 makes a top-level category, and paths begin at 'Software'.
			int intOffice = objSoftware.CreateCategory(0, "Bus1 Office");
			int intTools = objSoftware.CreateCategory(intOffice, "Bus1 Tools");
			int intGroup = objSoftware.CreateLicenseGroup(intOffice, "Bus1 Suite Seats", 25);
			// Example: Tools under Office gives Software\Bus1 Office\Bus1 Tools.
			Assert.Equal("Software\\Bus1 Office\\Bus1 Tools", objSoftware.RetrieveCategoryPathName(intTools));
			// Only the licence group comes back for Office, not its child category.
			DataTable dtGroups = objSoftware.RetrieveLicenseGroupsByCategory(intOffice);
			Assert.Single(dtGroups.Rows);
			Assert.Equal(25, Convert.ToInt32(dtGroups.Rows[0]["LIG_LICENSE_COUNT"]));
			Assert.Equal("Software\\Bus1 Office\\Bus1 Suite Seats", objSoftware.RetrieveLicenseGroupPath(intGroup));

			// The child-category list holds Tools and not the licence group.
			DataTable dtChildren = objSoftware.RetrieveAllCategoriesByCategory(intOffice);
			Assert.Single(dtChildren.Rows);
			Assert.Equal("Bus1 Tools", dtChildren.Rows[0]["ACG_DESCRIPTION"].ToString());
			// The delete returns 1 for the one category removed.
			Assert.Equal(1, objSoftware.DeleteCategory(intTools));
		}

		[Fact]
		public void DeletedLicenceGroupHasNoPath()
		{
			// Applications keep the id of a deleted licence group, and the software list asks for its path.
			SoftwareManager objSoftware = new SoftwareManager();
			int intGroup = objSoftware.CreateLicenseGroup(objSoftware.CreateCategory(0, "Bus1 Retired"), "Bus1 Old Seats", 5);
			Assert.Equal(1, objSoftware.DeleteLicenseGroup(intGroup));
			// After the delete the path lookup gives an empty string instead of throwing.
			Assert.Equal("", objSoftware.RetrieveLicenseGroupPath(intGroup));
		}

		[Fact]
		public void WorkstationSummaryReportsTheLastAudit()
		{
			long lngAssetID = CIData.AddWorkstation("BUS1-SUM", "BUS1");
			CIData.Install(lngAssetID, CIData.AddHardware("CPU", "Bus1Chips", "Bus1 Quad", "2400 mhz"), "CPU0");
			// The C: drive has 1000 MB with 250 free, so 750 MB or 75% is used, the figure the
			// report must show.
			BusDb.Exec("INSERT INTO CI_WKS_HDW_USAGE (WHU_WKS_ID, WHU_HDW_ID, WHU_AUDIT_DATE, WHU_HDW_INSTANCE, WHU_SIZE_MB, WHU_FILES_MB, WHU_OVH_MB, WHU_RECYCLE_MB, WHU_FREE_MB) VALUES ("
				+ lngAssetID + ", 0, " + CIData.AuditDate + ", 'C:', 1000, 700, 10, 40, 250)");
			long lngFile = BusDb.NewId("CI_SW_MSTR", "SWM_SW_ID");
			long lngPath = BusDb.NewId("CI_PATH_MSTR", "PTH_PATH_ID");
			// The file is linked to the workstation through a path row, so the software section
			// lists bus1app.exe.
			BusDb.Exec("INSERT INTO CI_SW_MSTR (SWM_SW_ID, SWM_FILE_NAME, SWM_FILE_EXT) VALUES (" + lngFile + ", 'bus1app.exe', 'exe')");
			BusDb.Exec("INSERT INTO CI_PATH_MSTR (PTH_PATH_ID, PTH_NAME) VALUES (" + lngPath + ", 'C:\\Program Files\\Bus1')");
			BusDb.Exec("INSERT INTO CI_WKS_SW_LINK (WSL_WKS_ID, WSL_SW_ID, WSL_PATH_ID) VALUES (" + lngAssetID + ", " + lngFile + ", " + lngPath + ")");

			// With an empty image path, the test still expects the disk chart to be flagged for
			// showing.
			WorkstationSummary objSummary = new WorkstationSummary(lngAssetID, "");
			string strReport = objSummary.GetWKSSummaryReport();
			Assert.True(objSummary.bRecordsFound);
			Assert.Equal("BUS1-SUM", objSummary.WorkstationName);
			Assert.Contains("Bus1 Quad", strReport);
			Assert.Contains("bus1app.exe", strReport);
			// The HTML is matched literally, markup and non-breaking spaces included.
			Assert.Contains("Pct. Used:&nbsp;&nbsp;</B>75%", strReport);
			Assert.True(objSummary.bShowDiskUtilImage);

			// Id -1 matches no workstation: the report says so, and the found flag is false.
			WorkstationSummary objNone = new WorkstationSummary(-1, "");
			Assert.Contains("No records available.", objNone.GetWKSSummaryReport());
			Assert.False(objNone.bRecordsFound);
		}

		[Fact]
		public void WorkstationSummarySavesTheDiskChartAndGivesTheAuditDate()
		{
			long lngAssetID = CIData.AddWorkstation("BUS1-CHART", "BUS1");
			BusDb.Exec("INSERT INTO CI_WKS_HDW_USAGE (WHU_WKS_ID, WHU_HDW_ID, WHU_AUDIT_DATE, WHU_HDW_INSTANCE, WHU_SIZE_MB, WHU_FILES_MB, WHU_OVH_MB, WHU_RECYCLE_MB, WHU_FREE_MB) VALUES ("
				+ lngAssetID + ", 0, " + CIData.AuditDate + ", 'C:', 1000, 700, 10, 40, 250)");
			// A unique temporary name keeps runs apart; the file is deleted at the end.
			string strImage = Path.Combine(Path.GetTempPath(), "bus1-disk-" + Guid.NewGuid().ToString("N") + ".png");
			WorkstationSummary objSummary = new WorkstationSummary(lngAssetID, strImage);
			objSummary.GetWKSSummaryReport();
			Assert.True(objSummary.bShowDiskUtilImage && File.Exists(strImage));
			// The last audit date comes back as the same text as the CIData.AuditDate value that
			// was inserted.
			Assert.Equal(CIData.AuditDate.ToString(), objSummary.WorkstationLastAuditDate);
			File.Delete(strImage);
		}

		[Fact]
		public void WorkstationSearchFindsTheLatestAuditOfAMatchingWorkstation()
		{
			DbClient objClient = new DbClient();
			string strCIPath = Path.Combine(Path.GetTempPath(), "bus1-ci-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(strCIPath);
			// The client's connection string and database type are copied into the config, so the
			// search reads the database the test writes to.
			File.WriteAllText(Path.Combine(strCIPath, "cidiscovery.exe.config"), "<configuration><appSettings><!-- CI discovery database -->"
				+ "<add key=\"ConnectionString\" value=\"" + objClient.ConnectionString + "\" />"
				+ "<add key=\"DBType\" value=\"" + objClient.Dbtype + "\" /><add key=\"EncryptMode\" value=\"false\" /></appSettings></configuration>");
			long lngWksID = BusDb.NewId("AD_WKS", "AD_WKS_ID");
			// Two audits of one workstation: the older one under another name, the newer one as
			// BUS1-DESK.
			BusDb.Exec("INSERT INTO AD_WKS (AD_WKS_ID, AD_CUSTOMER_NAME, AD_CONTACT_NAME, AD_ASSET_ID) VALUES (" + lngWksID + ", 'Bus1 Customer', 'Bus1 Contact', 0)");
			BusDb.Exec("INSERT INTO AD_WKS_AUDIT (AD_WKS_ID, AD_AUDIT_DATE, AD_COMPUTER_NAME, AD_OWNER, AD_OS, AD_USER_ID, AD_COMPANY) VALUES (" + lngWksID + ", 20230101000000, 'BUS1-OLDNAME', 'o', 'NT', 'u', 'c')");
			BusDb.Exec("INSERT INTO AD_WKS_AUDIT (AD_WKS_ID, AD_AUDIT_DATE, AD_COMPUTER_NAME, AD_OWNER, AD_OS, AD_USER_ID, AD_COMPANY) VALUES (" + lngWksID + ", 20240101000000, 'BUS1-DESK', 'o', 'Windows 10', 'u', 'c')");

			WorkstationSearch objSearch = new WorkstationSearch(strCIPath);
			DataTable dtFound = new DataTable();
			// Both names start with 'BUS1-', yet only one row returns, the newer audit; the
			// lowercase 'bus1-' still matches, and the empty OS value lets Windows 10 through.
			dtFound.Load(objSearch.SearchWorkstation(new[] { "AD_COMPUTER_NAME", "AD_OS" }, new[] { "bus1-", "" }, "AD_COMPUTER_NAME"));
			Assert.Single(dtFound.Rows);
			Assert.Equal("BUS1-DESK", dtFound.Rows[0]["AD_COMPUTER_NAME"].ToString());

			// Links the workstation to asset id 4242; 1 is the row count the test expects.
			Assert.Equal(1, objSearch.LinkAuditedWorkstation(4242, lngWksID));
			DataTable dtLinked = new DataTable();
			dtLinked.Load(objSearch.GetAllWorskatations(4242));
			Assert.Equal("BUS1-DESK", dtLinked.Rows[0]["AD_COMPUTER_NAME"].ToString());
			// The link is removed again, with 1 row affected.
			Assert.Equal(1, objSearch.RemoveAuditedWorstation(lngWksID));
			// An unknown column throws, and Assert.Throws needs exactly System.Exception, not a
			// subclass.
			Assert.Throws<Exception>(() => objSearch.SearchWorkstation(new[] { "AD_NO_SUCH_COLUMN" }, new[] { "x" }, "AD_COMPUTER_NAME"));
			System.IO.Directory.Delete(strCIPath, true);
		}
	}
}
