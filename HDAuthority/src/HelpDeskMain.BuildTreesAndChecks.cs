/*
 * Builds the main window's navigation trees and runs a set of startup checks and background tasks.
 * AddIssueFolders reads the connection settings into the form's strConnectionString and strDbType
 * fields, then fills two existing roots of the issue-folder tree: "kynode#0" for the logged-in
 * user and "kynode*0" for the -999 owner. BuildQueryTree rebuilds the query tree with a public and
 * a private root, and AddToolsToViewMenu adds checkable View menu items whose starting state
 * mostly comes from WinSettings.ini. CheckAlert loops forever, sleeping between passes, so it must
 * run off the UI thread. The remaining methods compare build numbers, verify the attachment
 * directory, set the CI flag, prepare a database switch and clean up issues.
 */
using System;
using System.IO;
using System.Data ;
using System.Drawing ;
using System.Threading;
using System.Configuration;
using System.ComponentModel ;
using System.Windows.Forms ;
using Infragistics.Shared;
using System.Data.SqlClient;
using System.DirectoryServices;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinTree ;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListView;

using Garrario.HelpDesk;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDesk.IssueFolders;

using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDeskBus.Software;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.MarqueeControl;

using Security = Garrario.HelpDesk.Security;


namespace Garrario.HelpDesk
{
	#region HelpDeskMain
	/// <summary>
	/// Parent MDI Window
	/// </summary>
	public partial class HelpDeskMain : ControlParser
	{
		#region functions

		#region issue folders
		/// <summary>
		/// Populates the treeview with issue folders.
		/// </summary>
		private void AddIssueFolders()
		{	
            // Holds the personal folder table first and is then reused for the master folder
            // table.
            DataTable dtbl = null;

			// These are form fields, not locals, so building the tree also sets them. GetValue
			// throws if a key is missing, and that happens before the try, so the error is not
			// caught here.
			System.Configuration.AppSettingsReader objAppSettings	= new System.Configuration.AppSettingsReader() ;
			strConnectionString										= objAppSettings.GetValue("ConnectionString",typeof(System.String)).ToString();
			strDbType												= objAppSettings.GetValue("DBType",typeof(System.String)).ToString();
			
			// Node key built per row: "kynode#" plus the folder ID for personal folders, "kynode*"
			// plus the folder ID for master folders.
			string key;
			try
			{
				
                Garrario.HelpDeskBus.IssueFolders.IssueFolder objIssueFolders = new Garrario.HelpDeskBus.IssueFolders.IssueFolder(strConnectionString, strDbType);
               // Personal folders are requested for the login user ID.
               dtbl = objIssueFolders.GetIssueFolders(BusCommon.HelpDeskGlobal.LoginUserID,0);
                // Sorting by IFL_DESCRIPTION ascending adds sibling nodes alphabetically.
                // CurrentRows leaves out deleted rows.
                DataView oView = new DataView(dtbl, null, "IFL_DESCRIPTION ASC", DataViewRowState.CurrentRows);

                foreach (DataRowView oRow in oView)
                {
                    // For example, folder 12 gets the key "kynode#12" under the personal root.
                    key="kynode#" + oRow["IFL_FOLDER_ID"];
                    // A folder holding issues shows its count in the caption, e.g. "Open(5)", and
                    // gets Tag "Y". Otherwise Tag is "". A DBNull ISSUE_NO makes Convert.ToInt64
                    // throw, which stops the loop and jumps to the catch.
                    if (Convert.ToInt64(oRow["ISSUE_NO"]) > 0)
                    {
                        // The root is looked up by key on every use, so "kynode#0" must already
                        // exist or this throws and ends the load.
                        this.ulttreeIssueFolders.GetNodeByKey("kynode#0").Nodes.Add(key, oRow["IFL_DESCRIPTION"].ToString() + "(" + oRow["ISSUE_NO"].ToString() + ")");
                        this.ulttreeIssueFolders.GetNodeByKey("kynode#0").Nodes[key].Tag = "Y";
                    }
                    else
                    {
                        this.ulttreeIssueFolders.GetNodeByKey("kynode#0").Nodes.Add(key, oRow["IFL_DESCRIPTION"].ToString());
                        this.ulttreeIssueFolders.GetNodeByKey("kynode#0").Nodes[key].Tag = "";
                    }
                    // Called only after the parent node exists, with the same owner ID and this
                    // folder's ID.
                    this.RecursivelyPopulate(BusCommon.HelpDeskGlobal.LoginUserID, Convert.ToInt64(oRow["IFL_FOLDER_ID"]));
                }

                // Master
                dtbl = objIssueFolders.GetIssueFolders(-999, 0);
                // The master folders use the same sort as the personal ones.
                oView = new DataView(dtbl, null, "IFL_DESCRIPTION ASC", DataViewRowState.CurrentRows);

                foreach (DataRowView oRow in oView)
                {
                    // The "*" separator gives a folder ID a different key here than under the
                    // personal root.
                    key = "kynode*" + oRow["IFL_FOLDER_ID"];
                    if (Convert.ToInt64(oRow["ISSUE_NO"]) > 0)
                    {
                        this.ulttreeIssueFolders.GetNodeByKey("kynode*0").Nodes.Add(key, oRow["IFL_DESCRIPTION"].ToString() + "(" + oRow["ISSUE_NO"].ToString() + ")");
                        this.ulttreeIssueFolders.GetNodeByKey("kynode*0").Nodes[key].Tag = "Y";
                    }
                    else
                    {
                        this.ulttreeIssueFolders.GetNodeByKey("kynode*0").Nodes.Add(key, oRow["IFL_DESCRIPTION"].ToString());
                        this.ulttreeIssueFolders.GetNodeByKey("kynode*0").Nodes[key].Tag = "";
                    }
                    // Master subfolders are populated with the same -999 owner ID used to fetch
                    // them.
                    this.RecursivelyPopulate(-999, Convert.ToInt64(oRow["IFL_FOLDER_ID"]));
                }
               

			}	

			catch(Exception ex)
			{
				// Any failure leaves whatever nodes were already added and shows the full
				// exception text.
				MessageBox.Show(ex.ToString());
			}

				// Runs after the catch as well, so both roots are expanded even when loading
				// failed. It sits outside the try, so a missing root throws here.
				this.ulttreeIssueFolders.GetNodeByKey("kynode#0").Expanded = true;
                this.ulttreeIssueFolders.GetNodeByKey("kynode*0").Expanded = true;
		}
		
		/// <summary>
		/// Adds the pane toggles, the Headlines toggle and an Issue Folders submenu to the existing
		/// "menuView" popup menu.
		/// </summary>
		private void AddToolsToViewMenu()
		{
				// The cast and lookup fail if the toolbar manager has no "menuView" tool.
				PopupMenuTool ToolMenu = (PopupMenuTool)ulttoolmanGarrario.Tools["menuView"];
				
			// Opened by a relative file name, so it resolves against the process's current
			// directory.
			Garrario.HelpDeskBus.CommonTools.IniFile oIni = new HelpDeskBus.CommonTools.IniFile("WinSettings.ini")  ;

			this.stbtntoolNavigationPane = new Infragistics.Win.UltraWinToolbars.StateButtonTool("kychktoolNavigationPane", "");	

			// A stored "1" means the pane starts unchecked. Any other value, including a missing
			// entry, leaves it checked; NavigationPane=1 gives Checked false.
			if (oIni.IniReadValue("Garrario.HelpDesk.HelpDeskMain","NavigationPane")=="1") this.stbtntoolNavigationPane.Checked = false;
			else this.stbtntoolNavigationPane.Checked = true;

				this.stbtntoolNavigationPane.MenuDisplayStyle = StateButtonMenuDisplayStyle.Standard;
				this.stbtntoolNavigationPane.SharedProps.Caption = "Navigation Pane";
				// The tool must be registered with the manager first, because the menu's AddTool
				// refers to it only by key.
				ulttoolmanGarrario.Tools.Add(stbtntoolNavigationPane);
				ToolMenu.Tools.AddTool("kychktoolNavigationPane");

			this.stbtntoolTopPane = new Infragistics.Win.UltraWinToolbars.StateButtonTool("kychktoolTopPane", "");	
			// Same rule as the navigation pane: "1" unchecks, anything else checks.
			if (oIni.IniReadValue("Garrario.HelpDesk.HelpDeskMain","TopPane")=="1") this.stbtntoolTopPane.Checked = false;
			else this.stbtntoolTopPane.Checked = true;

			this.stbtntoolTopPane.MenuDisplayStyle = StateButtonMenuDisplayStyle.Standard;
			this.stbtntoolTopPane.SharedProps.Caption = "Top Pane";
			ulttoolmanGarrario.Tools.Add(stbtntoolTopPane);
			ToolMenu.Tools.AddTool("kychktoolTopPane");

			
			stbtntoolMsgBoard	= new Infragistics.Win.UltraWinToolbars.StateButtonTool("kychktoolMsgBoard", "");
			// Headlines is not read from the ini file. It starts checked only when objMq is set,
			// and otherwise keeps the default state.
			if(objMq !=null) stbtntoolMsgBoard.Checked = true;
			stbtntoolMsgBoard.MenuDisplayStyle = StateButtonMenuDisplayStyle.Standard;
			stbtntoolMsgBoard.SharedProps.Caption = "Headlines";
			ulttoolmanGarrario.Tools.Add(stbtntoolMsgBoard);
			ToolMenu.Tools.AddTool("kychktoolMsgBoard");	


			this.stbtntoolToolBar = new Infragistics.Win.UltraWinToolbars.StateButtonTool("kychktoolToolBar", "");
			// Same "1" means unchecked rule, read from the ToolBar entry.
			if (oIni.IniReadValue("Garrario.HelpDesk.HelpDeskMain","ToolBar")=="1") this.stbtntoolToolBar.Checked = false;
			else this.stbtntoolToolBar.Checked = true;

			this.stbtntoolToolBar.MenuDisplayStyle = StateButtonMenuDisplayStyle.Standard;
			this.stbtntoolToolBar.SharedProps.Caption = "Tool Bar";
			ulttoolmanGarrario.Tools.Add(stbtntoolToolBar);
			ToolMenu.Tools.AddTool("kychktoolToolBar");	


			// 
			// MenuTool "Issue Folders"
			//
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popmenu = new PopupMenuTool("kypopmnuIssueFolders");
			// The ampersand makes F the menu's access key.
			popmenu.SharedProps.Caption = "Issue &Folders" ;
			popmenu.Settings.Appearance.Cursor = Cursors.Hand;
			ulttoolmanGarrario.Tools.Add(popmenu);

			this.stbtntoolPersonal = new Infragistics.Win.UltraWinToolbars.StateButtonTool("kychktoolPersonal", "");	
			// Personal Folders always starts checked, whatever was saved earlier.
			this.stbtntoolPersonal.Checked = true;
			this.stbtntoolPersonal.MenuDisplayStyle = StateButtonMenuDisplayStyle.Standard;
			this.stbtntoolPersonal.SharedProps.Caption = "Personal Folders";
			ulttoolmanGarrario.Tools.Add(stbtntoolPersonal);

			this.stbtntoolSystem = new Infragistics.Win.UltraWinToolbars.StateButtonTool("kychktoolSystem", "");	
			// System Folders also always starts checked.
			this.stbtntoolSystem.Checked = true;
			this.stbtntoolSystem.MenuDisplayStyle = StateButtonMenuDisplayStyle.Standard;
			this.stbtntoolSystem.SharedProps.Caption = "System Folders";		
			ulttoolmanGarrario.Tools.Add(stbtntoolSystem);

			// The submenu receives the tool instances directly, while the View menu below links
			// the submenu by its key.
			popmenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {stbtntoolPersonal, stbtntoolSystem});
			ToolMenu.Tools.AddTool("kypopmnuIssueFolders");	
		}
		#endregion

		/// <summary>
		/// Populates the treeview with queries.
		/// </summary>
		private void BuildQueryTree()
		{
            // Switched between the login user ID and -999 as the two halves of the tree are built.
            int nUserId = 0;
            string sPublicStr = "[PUBLIC]";
            string sPrivateStr = "[PRIVATE]";
		
			try 
			{
                //Load Private queries
                ultTreeQueries.Nodes.Clear();

                // Private categories are fetched first, while a placeholder root is added, before
                // the public half is built.
                nUserId = Security.Login.gintUserID;
                Garrario.HelpDesk.QueryManager.QueryCategory[] aPrivateCats = Garrario.HelpDesk.QueryManager.QueryCategory.GetCategoriesForUserId(nUserId);

                // This placeholder root is added with key "PrivateRootDummy" and is removed before
                // the real private root is added below under key "PrivateRoot", so the tree ends
                // with two top-level nodes.
                oPrivateRootNode = ultTreeQueries.Nodes.Add("PrivateRootDummy", sPrivateStr);

                //Load Public queries
                nUserId = -999;
                // The public categories are fetched with the same -999 owner ID used for master
                // issue folders.
                Garrario.HelpDesk.QueryManager.QueryCategory[] aPublicCats = Garrario.HelpDesk.QueryManager.QueryCategory.GetCategoriesForUserId(nUserId);

                // oPublicRootNode, oPublicCatNode and their private counterparts are form fields,
                // so they still point at the last nodes added after this method returns.
                oPublicRootNode = ultTreeQueries.Nodes.Add("PublicRoot", sPublicStr);
                foreach (Garrario.HelpDesk.QueryManager.QueryCategory queryCat in aPublicCats)
                {
                    //add images for parent nodes

                    oPublicRootNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[0];

                    // Image 0 marks category nodes and image 1 marks query nodes. The root's
                    // override is set again on every pass with the same image.
                    oPublicRootNode.Nodes.Override.ExpandedNodeAppearance.Image = this.QueryImageList.Images[0];

                    // Category 7 gets the key "cat:7". The private root may hold the same key,
                    // since each root has its own child collection.
                    oPublicCatNode = oPublicRootNode.Nodes.Add("cat:" + queryCat.Id.ToString(), queryCat.Description);

                    oPublicCatNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[1];

                    oPublicCatNode.Nodes.Override.ExpandedNodeAppearance.Image = this.QueryImageList.Images[1];


                    // nUserId is still -999 here, so only public saved queries are listed.
                    Garrario.HelpDesk.QueryManager.SavedQuery[] queries = Garrario.HelpDesk.QueryManager.SavedQuery.GetQueriesForCategory(nUserId, queryCat.Id.ToString());

                    foreach (Garrario.HelpDesk.QueryManager.SavedQuery query in queries)
                    {
                        // Query 42 in category 7 gets the key "node:7:42".
                        oPublicCatNode.Nodes.Add("node:" + queryCat.Id.ToString() + ":" + query.QueryId.ToString(), query.QueryTitle);
                    }
                }

                // Reset to the login user so the private categories load that user's saved
                // queries.
                nUserId = Security.Login.gintUserID;
                ultTreeQueries.Nodes.Remove(oPrivateRootNode);
                // Because it is added after the public root, the private root appears below the
                // public one.
                oPrivateRootNode = ultTreeQueries.Nodes.Add("PrivateRoot", sPrivateStr);
                foreach (Garrario.HelpDesk.QueryManager.QueryCategory queryCat in aPrivateCats)
                {
                    //add images for parent nodes

                    oPrivateRootNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[0];

                    oPrivateRootNode.Nodes.Override.ExpandedNodeAppearance.Image = this.QueryImageList.Images[0];

                    oPrivateCatNode = oPrivateRootNode.Nodes.Add("cat:" + queryCat.Id.ToString(), queryCat.Description);

                    oPrivateCatNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[1];

                    oPrivateCatNode.Nodes.Override.ExpandedNodeAppearance.Image = this.QueryImageList.Images[1];


                    // Runs with the login user ID set just before this loop.
                    Garrario.HelpDesk.QueryManager.SavedQuery[] queries = Garrario.HelpDesk.QueryManager.SavedQuery.GetQueriesForCategory(nUserId, queryCat.Id.ToString());

                    foreach (Garrario.HelpDesk.QueryManager.SavedQuery query in queries)
                    {
                        oPrivateCatNode.Nodes.Add("node:" + queryCat.Id.ToString() + ":" + query.QueryId.ToString(), query.QueryTitle);
                    }
                }
            }
			
			catch(Exception ex)
			{
				// The tree is left as far as it was built, and the exception text is shown raw.
				MessageBox.Show(ex.ToString());

			}
		
		
		
		}

		/// <summary>
		/// Choosing Yes writes TurnOffSingleSignon=1 and restarts at once. No writes the same flag
		/// and leaves the user to close the program. Cancel writes nothing.
		/// </summary>
		private void ChangeDatabase()
		{

            Garrario.HelpDeskBus.CommonTools.IniFile oIni = new HelpDeskBus.CommonTools.IniFile("WinSettings.ini");

            // Each answer is checked explicitly, so Cancel and a closed dialog both fall through
            // without changes.
            DialogResult result = MessageBox.Show("This requires restarting the application. Any changes you have made may be lost.Do you want to restart the application now?Click 'Yes' to restart now.Click 'No' close the application manually.Click 'Cancel' to cancel switching database", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                oIni.IniWriteValue("LogonSettings", "TurnOffSingleSignon", "1");
                Application.Restart();
            }
            else if (result == System.Windows.Forms.DialogResult.No)
            {
                oIni.IniWriteValue("LogonSettings", "TurnOffSingleSignon", "1");
            }

        }

		/// <summary>
		/// Each pass reads the user's DashBoard_Timer option in minutes, so a change takes effect
		/// on the next cycle. A value of 5 gives 5 * 60 * 1000 = 300000 ms. An empty or zero value
		/// only waits 60000 ms and skips the alert check. Non-numeric text makes Convert.ToInt32
		/// throw, which ends the loop.
		/// </summary>
		private void CheckAlert(int UserID)
        {

            string bodymsg = string.Empty;
            string desktopNotificationMessage = string.Empty;
            
            bool BoolValueEmailAlert =false;
            bool BoolValueDesktopnotificationAlert=false;
            bool BoolValueSoundAlert =false;
            bool SoundOn = false;

            int nTimer;
            int nAlertLevel = 0;
            string widgetTitle = string.Empty;

            try
            {
                // The table from GetSchema must have the MESSAGE and SPECIFIC_EMAIL columns filled
                // below.
                DataTable dDataTable = GetSchema();
                // A separate parser is used here only to look up label text.
                ControlParser oControlParser = new ControlParser();
                Garrario.HelpDesk.BusCommon.UserOptions objUserOption = new Garrario.HelpDesk.BusCommon.UserOptions();
                Garrario.HelpDeskBus.Dashboard.Widgets objwidgets = new Garrario.HelpDeskBus.Dashboard.Widgets();
                while (true)
                {
                    string nUserTimer = objUserOption.GetUserOption("DashBoard_Timer", UserID);
                    if (string.IsNullOrEmpty(nUserTimer))
                    {
                        nTimer = 0;
                    }
                    else
                    {
                        nTimer = Convert.ToInt32(nUserTimer) * 60 * 1000;
                    }

                    if (nTimer == 0)
                    {
                        nTimer = 60000;  // Default to 1 minute.
                    }
                    else
                    {
                        // Clearing at the start of each active pass keeps earlier passes' email
                        // rows and notification lines from being sent again.
                        dDataTable.Rows.Clear();
                        desktopNotificationMessage = string.Empty;

                        DataRow[] _rowList = objwidgets.CheckAlertWidgets(UserID);

                        if (_rowList != null && _rowList.Length > 0)
                        {
                            foreach (DataRow drAlert in _rowList)
                            {
                                widgetTitle = drAlert["WG_WIDGET_TITLE"].ToString();
                                // Each row carries its widget title, alert level and the three
                                // delivery flags.
                                nAlertLevel = Convert.ToInt32(drAlert["WGA_ALERT_LEVEL"]);
                                BoolValueEmailAlert = Convert.ToBoolean(drAlert["WGA_NEED_EMAIL_ALERT"]);
                                BoolValueDesktopnotificationAlert = Convert.ToBoolean(drAlert["WGA_NEED_DESKTOPNOTIFICATION_ALERT"]);
                                BoolValueSoundAlert = Convert.ToBoolean(drAlert["WGA_NEED_SOUND_ALERT"]);

                                if (BoolValueDesktopnotificationAlert)
                                {
                                    // Adds one line per alert, e.g. "'Open' <label> 3 Issues(s)"
                                    // followed by a newline, so one notification lists all alerts.
                                    desktopNotificationMessage += "'" + widgetTitle + "' " + oControlParser.GetDBLabelText("MDIMAIN.MSG_ISSUE_COUNT") + " " + nAlertLevel + " Issues(s)\n";
                                    // Sound is requested only for alerts that also want a desktop
                                    // notification.
                                    if (BoolValueSoundAlert)
                                    {
                                        SoundOn = true;
                                    }
                                }

                                // Email rows are collected separately from the desktop flag, so an
                                // alert can be emailed, notified, both or neither.
                                if (BoolValueEmailAlert)
                                {
                                    DataRow row = dDataTable.NewRow();
                                    row["MESSAGE"] = "'" + widgetTitle + "' " + oControlParser.GetDBLabelText("MDIMAIN.MSG_ISSUE_COUNT") + " " + nAlertLevel + " Issue(s)";
                                    // Each email row carries its own alert's specific address.
                                    string _emailto = drAlert["WGA_SPECIFIC_EMAIL_ADDRESS"].ToString();
                                    row["SPECIFIC_EMAIL"] = _emailto;
                                    dDataTable.Rows.Add(row);
                                }
                            }

                            // The same header text starts both the notification and the email
                            // body.
                            bodymsg = oControlParser.GetDBLabelText("MDIMAIN.MSG_ALERT_LEVEL") + "\n\n";

                            if (desktopNotificationMessage != string.Empty)
                            {
                                // Shown only when at least one alert asked for a desktop
                                // notification.
                                ShowDesktopNotification(bodymsg + desktopNotificationMessage, SoundOn, UserID);
                            }

                            if ((dDataTable.Rows.Count > 0))
                            {
                                // Sends all collected rows in one call. The IsOptionsSet and
                                // HasEmail flags are read only after it returns.
                                objwidgets.SendEmail(bodymsg, dDataTable, UserID);

                                // A missing options setup is reported before a missing address,
                                // and only one message is shown per pass.
                                if (!objwidgets.IsOptionsSet)
                                {
                                    KSMessageBox("MSG_EMAIL_NOT_SENT", "CAPTION");
                                }
                                else if (!objwidgets.HasEmail)
                                {
                                    KSMessageBox("MSG_NO_EMAIL", "CAPTION");
                                }
                            }
                        }

                    } // if (timer

                    // The sleep comes at the end of the pass, so the first check runs as soon as
                    // the loop starts.
                    System.Threading.Thread.Sleep(nTimer);
                }

            }
            catch (ThreadAbortException)
            {
                // Mono aborts this pool thread when the program ends; there is nothing to report.
            }
            catch (Exception ex)
            {
                // Any other error is logged with a message box and ends the loop, so no more
                // alerts run in this thread.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "BTMain", "CheckAlert");
            }
        }
		/// <summary>
		/// An empty stored build number is replaced by the running build. Otherwise, with a stored
		/// 120 and a running 118, the user is warned and nothing is saved; with a running 121, 121
		/// is saved. Equal numbers change nothing.
		/// </summary>
		private void CheckAndUpdateBuildNumber()
		{
            Garrario.HelpDesk.About objAbout = new Garrario.HelpDesk.About();

            string strDefaultBuildNo = objSysParms.GetSystemParm("BuildNumber_bridgetrak");
            string strNewBuildNo = objAbout.strBuildNumber;
            if (strDefaultBuildNo == "")
            {
                objSysParms.SaveSystemParm("BuildNumber_bridgetrak", 1, strNewBuildNo);
            }
            else
            {
                // Non-numeric values make Convert.ToInt32 throw, and this method does not catch
                // it.
                int iDefaultBuildNo = Convert.ToInt32(strDefaultBuildNo);
                int iNewBuildNo = Convert.ToInt32(objAbout.strBuildNumber);

                if (iNewBuildNo < iDefaultBuildNo)
                {
                    KSMessageBox("GLOBAL_MSG_BTBUILDUPGRADE_MESSAGE", this.Text);

                }
                else if (iNewBuildNo > iDefaultBuildNo)
                    objSysParms.SaveSystemParm("BuildNumber_bridgetrak", 1, strNewBuildNo);
            }


		}

		private void CheckAttachmentPathExist()
		{
            // An empty setting means no directory is configured, and nothing is checked.
            string _attachDir = objSysParms.GetSystemParm("attachdir");

            if (_attachDir != "")
            {
                // Directory.Exists also returns false when access is denied, so both cases produce
                // the same message.
                if (!Directory.Exists(_attachDir))
                {
                    string strMessage = "The specified Attachment directory '" + _attachDir + "' does not exist or access to it has been denied. Please properly setup your Attachment directory by going to Setup > System Options and click on the Directories tab.  Attachment functionality will be disabled until a proper path has been specified.";
                    MessageBox.Show(strMessage, "Help Desk Authority");
                    // Only ever cleared here and never set back to true.
                    blnAttachPathExists = false;
                }
            }
		}

		private void CheckCIIntegration()
		{
            BusCommon.SysParms oSysParms = new BusCommon.SysParms();
            // Only the exact value "1" turns integration on. Empty or any other text turns it off.
            string gstrCIIntegrated = oSysParms.GetSystemParm("CI4");
            // The flag is static on ControlParser, so it is set for every parser instance at once.
            if (gstrCIIntegrated == "1")
                ControlParser.gbIsCIIntegrated = true;
            else
                ControlParser.gbIsCIIntegrated = false;
		}

		private void CleanUp()
		{
            // All the work is handed to the business-layer Issue object.
            Garrario.HelpDeskBus.Issues.Issue issue = new Garrario.HelpDeskBus.Issues.Issue();
            issue.CleanUpIssues();

		}


		#endregion
	}
#endregion
}
