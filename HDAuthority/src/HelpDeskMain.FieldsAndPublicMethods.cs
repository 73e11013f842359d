/*
 * Holds the main help-desk window's stored registry key paths and panel state, its constructor,
 * and public routines that refresh the window's shared menus, status bar and lists. LoadStatusBar
 * reads four per-user saved-query settings and runs each query to count its rows. It writes the
 * count and title into a status bar panel and keeps the query ids in fields that the panel
 * double-click reads. PerformSecurityPrivChecks enables or disables each toolbar tool and
 * navigation tree node by permission, and RefreshRecentIssueMenu rebuilds the Recent Issues popup
 * under the File menu from RecentIssuesArrayList. The remaining methods reload the issue folder
 * tree, save list window dimensions and fill or hide the layout selector.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Security;

using System.Security.Principal;
using Microsoft.Win32;
using System.IO;
using System.Media;
using System.ServiceProcess;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;

namespace Garrario.HelpDesk 
{
	public partial class HelpDeskMain : ControlParser
	{
        #region Pridavex HelpDeskMain Class Properties and Variables

        /// <summary>
        /// Relative subkey paths under the Windows App Paths branch; the strings name no registry
        /// hive.
        /// </summary>
        string regHDServerModules = @"Software\Microsoft\Windows\CurrentVersion\App Paths\HDServerModules";
        string regGarrarioCI = @"Software\Microsoft\Windows\CurrentVersion\App Paths\CIDiscovery.exe";
        string regAdobeReader = @"Software\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe";
        string regAdobeFull = @"Software\Microsoft\Windows\CurrentVersion\App Paths\Acrobat.exe";

        bool bolMove = true;
        bool bolPlay = true;
        /// <summary>
        /// Start empty and stay empty until a folder or status bar panel is selected.
        /// </summary>
        string strSelectedIssueFolderKey = "";
        string strSelectedIssueFolderText = "";
        string strSelectedStatusBarPanel = "";
        /// <summary>
        /// Query id for each of the four status bar panels, copied from LoadStatusBar; an empty
        /// string means that panel has no query.
        /// </summary>
        string strPanel1QueryID = "";
        string strPanel2QueryID = "";
        string strPanel3QueryID = "";
        string strPanel4QueryID = "";

        /// <summary>
        /// Resolved paths start empty, so code that reads them must handle the empty case.
        /// </summary>
        string strHDserverModulesPath = "";
        string strGarrarioRALNERELPath = "";
        string strGarrarioBRPath = "";
        string strGarrarioCIPath = "";

        #endregion // Pridavex HelpDeskMain Class Properties and Variables



        #region Garrario File Variable Decalarations

        /// <summary>
        /// One shared system-parameter reader, used by ShowHideSelectLayoutDropDown to read
        /// DisplaySelectLayout.
        /// </summary>
        private BusCommon.SysParms objSysParms = new BusCommon.SysParms();

		#endregion

		/// <summary>
		/// Builds the controls, registers itself as the MDI parent and wires its lifetime events.
		/// </summary>
		public HelpDeskMain()
		{
			// Must run first, because every later line and handler works with the controls it
			// creates.
			InitializeComponent();
			// The windows that open MDI children of their own find the main window here.
			this.DesktopAsMdiParent = this;

            // Load runs only when the form is first shown, so startup work there sees a fully
            // built window.
            this.Load += new EventHandler(HelpDeskMain_Load);
            this.FormClosing += new FormClosingEventHandler(HelpDeskMain_Closing);
            this.Closed += new EventHandler(HelpDeskMain_Closed);
		}

        //! Determines whether a form instance has been loaded.
        /// <summary>  
        /// Determines whether a form instance has been loaded.
        /// </summary>
        /// <param name "strFormName"> Name of the form to be checked to see if loaded. </param>
        /// <returns> True or false value. </returns>
		public bool IsFormInstanceFound(string strFormName)
		{
			// Looks only among this window's MDI children and compares names case-insensitively.
			// For example, "IssueList" matches a child named "issuelist". A null strFormName
			// throws when ToLower is called on it.
			bool bolIsFormInstanceFound = false;

            foreach (Form f in this.MdiChildren)
			{
				if (f.Name.ToLower() == strFormName.ToLower())
				{
					bolIsFormInstanceFound = true;
					// The first match is enough, so the loop stops there.
					break;
				}
			}

			return(bolIsFormInstanceFound);
		}

        //! Loads the StatusBar with user personal data.
        /// <summary>  
        /// Loads the StatusBar with user personal data.
        /// </summary>
        public void LoadStatusBar()
        {
            // Fills panels pnlQuery1 to pnlQuery4 from the user's StatusBarQuery options in slots
            // 1 to 4, then uses slot 5 to set the refresh timer.
            string strResultCount = "";
            string strQueryId = "";              //variable will now hold the qid (user can rename the query)
            string strQueryTitle = "";
            Garrario.HelpDesk.BusCommon.UserOptions objUserOptions = new Garrario.HelpDesk.BusCommon.UserOptions();
            string strQueryValues = "";
            string[] strQueryValuesArray;

            // Slot i-1 collects the query id for panel i and is copied to the panel fields after
            // the loop. It is cleared on every pass, so a panel that is now empty drops its old
            // id.
            string[] arrQueryID = new string[4];

            // hide all the status bars panels first
            for (int intLoop = 1; intLoop < 5; intLoop++)
            {
                // The panel starts hidden, so it stays hidden when its option is empty or its id
                // part is empty.
                this.ultsbGarrario.Panels["pnlQuery" + intLoop].Visible = false;
                arrQueryID[intLoop - 1] = ""; // reinitialize the query id in case the query was deleted
                // The option value has the form "id~title". For example, "12~Open calls" gives id
                // 12 and title "Open calls". Any non-empty value must contain a '~', because index
                // 1 is read.
                strQueryValues = objUserOptions.GetUserOption("StatusBarQuery", intLoop, Login.gintUserID);

                if (strQueryValues != "")
                {
                    strQueryValuesArray = strQueryValues.Split(Convert.ToChar("~"));
                    if (strQueryValuesArray[0] != "")
                    {
                        strQueryId = strQueryValuesArray[0];
                        strQueryTitle = strQueryValuesArray[1];

                        // A non-numeric id makes Convert.ToInt32 throw, and this method has no
                        // handler, so the error goes to the caller.
                        int query_id = Convert.ToInt32(strQueryId);

                        Garrario.HelpDesk.Query.SavedQueryIssueRetriever objIssueRetriever = new Garrario.HelpDesk.Query.SavedQueryIssueRetriever(Login.gintUserID, query_id, -999, "default");
                        // The panel count is the number of rows the saved query returns for the
                        // logged-in user, taken as text.
                        strResultCount = objIssueRetriever.GetDataAsTable(true).Rows.Count.ToString();
                        
                        Garrario.HelpDesk.QueryManager.SavedQuery savedQuery = new Garrario.HelpDesk.QueryManager.SavedQuery();
                        // A reload whose QueryId differs from the requested id means the saved
                        // query no longer exists.
                        savedQuery.Load(query_id.ToString());

                        // This check comes before the empty-title check, so a deleted query always
                        // shows "Query No Longer Exists" even when the option has no title.
                        if (savedQuery.QueryId != query_id)
                        {
                            strQueryTitle = "Query No Longer Exists";
                        }
                        // The title stored in the option takes precedence. The saved query's own
                        // title is used only when the option value is like "12~".
                        if (strQueryTitle == "")
                        {
                            strQueryTitle = savedQuery.QueryTitle;
                        }

                        // show the selected status bar panel
                        this.ultsbGarrario.Panels["pnlQuery" + intLoop].Text = "(" + strResultCount + ") " + strQueryTitle;
                        // Text and tooltip match, for example "(5) Open calls" when the query
                        // returns five rows.
                        this.ultsbGarrario.Panels["pnlQuery" + intLoop].ToolTipText = "(" + strResultCount + ") " + strQueryTitle;
                        this.ultsbGarrario.Panels["pnlQuery" + intLoop].Visible = true;

                        //store the query id in this array
                        arrQueryID[intLoop - 1] = strQueryId;
                    }
                }
            }//end for

            // the query ids are used for the dbl click of the panels
            strPanel1QueryID = arrQueryID[0];
            // The double-click handlers read these fields to know which query belongs to which
            // panel.
            strPanel2QueryID = arrQueryID[1];
            strPanel3QueryID = arrQueryID[2];
            strPanel4QueryID = arrQueryID[3];

            // refresh every x minutes
            String strRefreshInterval = objUserOptions.GetUserOption("StatusBarQuery", 5, Login.gintUserID); // refresh minutes
            // Slot 5 holds the refresh period in minutes, converted to milliseconds. For example,
            // 15 gives 15 * 1000 * 60 = 900000. An empty value turns the timer off.
            if(strRefreshInterval != "")
            {
                intStatusRefreshInterval =   Convert.ToInt32(strRefreshInterval);
                TimerStatusBar.Interval = intStatusRefreshInterval * 1000 * 60;
                TimerStatusBar.Enabled = true;
            }
            else
            {
                TimerStatusBar.Enabled = false;
            }
        }

        //! Refreshes the issue treeview with Issues
        /// <summary>  
        /// Refreshes the issue treeview with Issues.
        /// </summary>
        public void RebuildIssueFolderTreeview()
        {
            // Clears only the children of the two root nodes and keeps the roots themselves, so
            // AddIssueFolders can fill them again without rebuilding the tree.
            ulttreeIssueFolders.Nodes["kynode#0"].Nodes.Clear();
            ulttreeIssueFolders.Nodes["kynode*0"].Nodes.Clear();
            AddIssueFolders();
        }

        //! Determines which items will be available in the main navigational interface based on the current user privileges.
        /// <summary>  
        /// Determines which items will be available in the main navigational interface based on the current user privileges.
        /// </summary>
        public void PerformSecurityPrivChecks()
        {
            #region Security and Privilege Checks for Pridavex

            // Each block gives the toolbar tool and its navigation tree node the same enabled
            // state, so both entry points agree. Every key looked up here must exist, because a
            // missing key makes the indexer throw.
            if(!CommonUtils.UserHasPermission("Customization.IssueWindow.Access"))
			{
				(ulttoolmanGarrario.Tools["menuCustomizeWindow"]).SharedProps.Enabled = false;
                ultTreeSetup.Nodes["menuCustomize"].Nodes["menuCustomizeWindow"].Enabled = false;
			}
			else
			{
				(ulttoolmanGarrario.Tools["menuCustomizeWindow"]).SharedProps.Enabled = true;
                ultTreeSetup.Nodes["menuCustomize"].Nodes["menuCustomizeWindow"].Enabled = true;
			}

			if(!CommonUtils.UserHasPermission("Customization.ListLayouts.Access"))
			{
				(ulttoolmanGarrario.Tools["menuIssueListLayouts"]).SharedProps.Enabled = false;
                ultTreeSetup.Nodes["menuCustomize"].Nodes["menuIssueListLayouts"].Enabled = false;
			}
			else
			{
				(ulttoolmanGarrario.Tools["menuIssueListLayouts"]).SharedProps.Enabled = true;
                ultTreeSetup.Nodes["menuCustomize"].Nodes["menuIssueListLayouts"].Enabled = true;
			}

			if(!CommonUtils.UserHasPermission("SystemOptions.FullAccess"))
			{
				(ulttoolmanGarrario.Tools["menuSetupSysOptions"]).SharedProps.Enabled = false;
                ultTreeSetup.Nodes["menuSetupSysOptions"].Enabled = false;
			}
			else
			{
				(ulttoolmanGarrario.Tools["menuSetupSysOptions"]).SharedProps.Enabled = true;
                ultTreeSetup.Nodes["menuSetupSysOptions"].Enabled = true;
			}

			if(!CommonUtils.UserHasPermission("UserOptions.FullAccess"))
			{
				(ulttoolmanGarrario.Tools["menuSetupUserOptions"]).SharedProps.Enabled = false;
				ultTreeSetup.Nodes["menuSetupUserOptions"].Enabled = false;
			}
			else
			{
				(ulttoolmanGarrario.Tools["menuSetupUserOptions"]).SharedProps.Enabled = true;
				ultTreeSetup.Nodes["menuSetupUserOptions"].Enabled = true;
			}

			if(!CommonUtils.UserHasPermission("Security.Administration"))
			{
				(ulttoolmanGarrario.Tools["menuSetupSecurity"]).SharedProps.Enabled = false;
				ultTreeSetup.Nodes["menuSetupSecurity"].Enabled = false;
			}
			else
			{
				(ulttoolmanGarrario.Tools["menuSetupSecurity"]).SharedProps.Enabled = true;
				ultTreeSetup.Nodes["menuSetupSecurity"].Enabled = true;
			}

			// Issue creation is reachable from both toolbars and the File tree, so all three are
			// switched together.
			if(!CommonUtils.UserHasPermission("Issue.Add"))
			{
				(ulttoolmanGarrario.Tools["menuNewIssue"]).SharedProps.Enabled = false;
				(ulttoolmanBottom.Tools["menuNewIssue"]).SharedProps.Enabled = false;
				ultTreeFile.Nodes["menuNewIssue"].Enabled = false ;
			}
			else
			{
				(ulttoolmanGarrario.Tools["menuNewIssue"]).SharedProps.Enabled = true;
				(ulttoolmanBottom.Tools["menuNewIssue"]).SharedProps.Enabled = true;
				ultTreeFile.Nodes["menuNewIssue"].Enabled = true ;
			}
			
			// The standalone open-issue button is switched along with the menu entries.
			if(!CommonUtils.UserHasPermission("Issue.Open.Existing"))
			{
				(ulttoolmanGarrario.Tools["menuOpenIssue"]).SharedProps.Enabled = false;
				(ulttoolmanBottom.Tools["menuOpenIssue"]).SharedProps.Enabled = false;
				ultTreeFile.Nodes["menuOpenIssue"].Enabled = false ;
				ultbtnOpenIssue.Enabled = false;
			}
			else
			{
				(ulttoolmanGarrario.Tools["menuOpenIssue"]).SharedProps.Enabled = true;
				(ulttoolmanBottom.Tools["menuOpenIssue"]).SharedProps.Enabled = true;
				ultTreeFile.Nodes["menuOpenIssue"].Enabled = true ;
				ultbtnOpenIssue.Enabled = true;
			}

            if (!CommonUtils.UserHasPermission("KnowledgeBase.Search"))
			{
				(ulttoolmanGarrario.Tools["menuKbaseSearch"]).SharedProps.Enabled = false;
				(ulttoolmanBottom.Tools["menuKbaseSearch"]).SharedProps.Enabled = false;
				ultTreeTools.Nodes["menuManageKbase"].Nodes["menuKbaseSearch"].Enabled = false ;
			}
			else
			{
				(ulttoolmanGarrario.Tools["menuKbaseSearch"]).SharedProps.Enabled = true;
				(ulttoolmanBottom.Tools["menuKbaseSearch"]).SharedProps.Enabled = true;
				ultTreeTools.Nodes["menuManageKbase"].Nodes["menuKbaseSearch"].Enabled = true ;
			}

			// Only toolbar tools exist for the message board, so no tree node is touched.
			if(!CommonUtils.UserHasPermission("Message.View"))
            {
                (ulttoolmanBottom.Tools["menuViewMessageBoard"]).SharedProps.Enabled = false;
                (ulttoolmanGarrario.Tools["menuViewMessageBoard"]).SharedProps.Enabled = false;
            }
            else
            {
                (ulttoolmanBottom.Tools["menuViewMessageBoard"]).SharedProps.Enabled = true;
                (ulttoolmanGarrario.Tools["menuViewMessageBoard"]).SharedProps.Enabled = true;
            }

			// When the permission is present but the user is an Active Directory user, neither
			// branch runs and the tool keeps its existing enabled state.
			if(!CommonUtils.UserHasPermission("Password.Change"))
            {
                (ulttoolmanGarrario.Tools["menuChangePassword"]).SharedProps.Enabled = false;
            }
            else if (!Login.bIsADUser)
            {
                (ulttoolmanGarrario.Tools["menuChangePassword"]).SharedProps.Enabled = true;
            }

			if(!CommonUtils.UserHasPermission("Reports.Access"))
            {
				(ulttoolmanGarrario.Tools["menuReports"]).SharedProps.Enabled = false;
				(ulttoolmanBottom.Tools["menuReports"]).SharedProps.Enabled = false;
				ultTreeTools.Nodes["menuReports"].Enabled = false ;
            }
            else
            {
				(ulttoolmanGarrario.Tools["menuReports"]).SharedProps.Enabled = true;
				(ulttoolmanBottom.Tools["menuReports"]).SharedProps.Enabled = true;
				ultTreeTools.Nodes["menuReports"].Enabled = true ;
            }

            // Runs on every call regardless of permissions and stops users from customizing the
            // bottom toolbar at run time.
            ulttoolmanBottom.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;

            if(!CommonUtils.UserHasPermission("ExternalApplications.Access"))
            {
                (ulttoolmanGarrario.Tools["menuManageExternalApplications"]).SharedProps.Enabled = false;
                ultTreeTools.Nodes["menuManageExternalApplications"].Enabled = false ;
            }
            else
            {
                (ulttoolmanGarrario.Tools["menuManageExternalApplications"]).SharedProps.Enabled = true;
                ultTreeTools.Nodes["menuManageExternalApplications"].Enabled = true ;
            }
            // Running external applications has only a toolbar tool, with no tree node.
            if(!CommonUtils.UserHasPermission("ExternalApplications.Run"))
            {
                (ulttoolmanGarrario.Tools["menuRunExternalApplication"]).SharedProps.Enabled = false;
            }
            else
            {
                (ulttoolmanGarrario.Tools["menuRunExternalApplication"]).SharedProps.Enabled = true;
            }

            // The letter template entries are checked only when blnANZLetterTemplates is set.
            // Otherwise their state is left as it was.
            if (blnANZLetterTemplates)
            {
                if(!CommonUtils.UserHasPermission("LetterTemplates.Access"))
                {
                    (ulttoolmanGarrario.Tools["menuLetterTemplates"]).SharedProps.Enabled = false;
                    ultTreeTools.Nodes["menuLetterTemplates"].Enabled = false ;
                }
                else
                {
                    (ulttoolmanGarrario.Tools["menuLetterTemplates"]).SharedProps.Enabled = true;
                    ultTreeTools.Nodes["menuLetterTemplates"].Enabled = true ;
                }
            }	// end of If blnANZLetterTemplates

            if(!CommonUtils.UserHasPermission("CustomFields.Access"))
            {
                (ulttoolmanGarrario.Tools["menuSetupCustomFields"]).SharedProps.Enabled = false;
                ultTreeSetup.Nodes["menuSetupCustomFields"].Enabled = false ;
                
            }
            else
            {
                (ulttoolmanGarrario.Tools["menuSetupCustomFields"]).SharedProps.Enabled = true;
                ultTreeSetup.Nodes["menuSetupCustomFields"].Enabled = true ;
            }
            #endregion // Pridavex Security and Privilege Checks 
        }

        //! Creates Recent Issues Menu.
        /// <summary>  
        /// Creats Recent Issues Menu.
        /// </summary>
        public void RefreshRecentIssueMenu()
        {
            // Rebuilds the Recent Issues popup from scratch on each call, with one button for each
            // id in RecentIssuesArrayList.
            string strSummary = "";
            string strMenuCaption = "";
            string strMenuKey = "";

            try
            {
                DataTable dtIssueSummary;

                // The File popup is the parent that the rebuilt Recent Issues menu is attached to.
                Infragistics.Win.UltraWinToolbars.PopupMenuTool ourMenuTool = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)this.ulttoolmanGarrario.Tools["menuFile"];
                HelpDeskBus.Issues.Issue objIssue = new HelpDeskBus.Issues.Issue();

                Infragistics.Win.UltraWinToolbars.PopupMenuTool RecentIssuesMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuRecentIssues");
                // These ten buttons, keyed RecentIssue1 to RecentIssue10, are registered with the
                // toolbar manager. The buttons shown in the popup are created later with the same
                // keys.
                Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecentIssue1");
                Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecentIssue2");
                Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecentIssue3");
                Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecentIssue4");
                Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecentIssue5");
                Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecentIssue6");
                Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecentIssue7");
                Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecentIssue8");
                Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecentIssue9");
                Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecentIssue10");

                // Remove the old recent issue menu if it exists and recreate
                if (ulttoolmanGarrario.Tools.Exists("menuRecentIssues")){this.ulttoolmanGarrario.Tools.Remove(this.ulttoolmanGarrario.Tools["menuRecentIssues"]);}
                if (ulttoolmanGarrario.Tools.Exists("RecentIssue1")){this.ulttoolmanGarrario.Tools.Remove(this.ulttoolmanGarrario.Tools["RecentIssue1"]);}
                if (ulttoolmanGarrario.Tools.Exists("RecentIssue2")){this.ulttoolmanGarrario.Tools.Remove(this.ulttoolmanGarrario.Tools["RecentIssue2"]);}
                if (ulttoolmanGarrario.Tools.Exists("RecentIssue3")){this.ulttoolmanGarrario.Tools.Remove(this.ulttoolmanGarrario.Tools["RecentIssue3"]);}
                if (ulttoolmanGarrario.Tools.Exists("RecentIssue4")){this.ulttoolmanGarrario.Tools.Remove(this.ulttoolmanGarrario.Tools["RecentIssue4"]);}
                if (ulttoolmanGarrario.Tools.Exists("RecentIssue5")){this.ulttoolmanGarrario.Tools.Remove(this.ulttoolmanGarrario.Tools["RecentIssue5"]);}
                if (ulttoolmanGarrario.Tools.Exists("RecentIssue6")){this.ulttoolmanGarrario.Tools.Remove(this.ulttoolmanGarrario.Tools["RecentIssue6"]);}
                if (ulttoolmanGarrario.Tools.Exists("RecentIssue7")){this.ulttoolmanGarrario.Tools.Remove(this.ulttoolmanGarrario.Tools["RecentIssue7"]);}
                if (ulttoolmanGarrario.Tools.Exists("RecentIssue8")){this.ulttoolmanGarrario.Tools.Remove(this.ulttoolmanGarrario.Tools["RecentIssue8"]);}
                if (ulttoolmanGarrario.Tools.Exists("RecentIssue9")){this.ulttoolmanGarrario.Tools.Remove(this.ulttoolmanGarrario.Tools["RecentIssue9"]);}
                if (ulttoolmanGarrario.Tools.Exists("RecentIssue10")) { this.ulttoolmanGarrario.Tools.Remove(this.ulttoolmanGarrario.Tools["RecentIssue10"]); }
                

                this.ulttoolmanGarrario.Tools.Add(RecentIssuesMenuTool);
                RecentIssuesMenuTool.SharedProps.Caption = "&Recent Issues";
                RecentIssuesMenuTool.AllowTearaway = false;
                
                // Detaches the previous Recent Issues entry from the File menu before attaching
                // the new one, so the menu is not listed twice.
                if(ourMenuTool.Tools.Exists("menuRecentIssues")){ourMenuTool.Tools.Remove(ourMenuTool.Tools["menuRecentIssues"]);}
                ourMenuTool.Tools.Add(RecentIssuesMenuTool);
                this.ulttoolmanGarrario.Tools.Add(ButtonTool1);
                this.ulttoolmanGarrario.Tools.Add(ButtonTool2);
                this.ulttoolmanGarrario.Tools.Add(ButtonTool3);
                this.ulttoolmanGarrario.Tools.Add(ButtonTool4);
                this.ulttoolmanGarrario.Tools.Add(ButtonTool5);
                this.ulttoolmanGarrario.Tools.Add(ButtonTool6);
                this.ulttoolmanGarrario.Tools.Add(ButtonTool7);
                this.ulttoolmanGarrario.Tools.Add(ButtonTool8);
                this.ulttoolmanGarrario.Tools.Add(ButtonTool9);
                this.ulttoolmanGarrario.Tools.Add(ButtonTool10);

                // With no recent issues the menu stays visible but disabled.
                if(this.RecentIssuesArrayList.Count == 0)
                {
                    RecentIssuesMenuTool.SharedProps.Enabled = false;
                }
                else
                {
                    RecentIssuesMenuTool.SharedProps.Enabled = true;
                    // Counter is 1-based so the button keys read RecentIssue1, RecentIssue2 and so
                    // on. The loop runs once for each list entry.
                    for (int Counter = 1; Counter < this.RecentIssuesArrayList.Count + 1;Counter++)
                    {
                        // Each list entry is converted to an int and looked up. A non-numeric
                        // entry throws and ends up in the catch below.
                        dtIssueSummary = objIssue.GetIssueSummaryByIssueID(Convert.ToInt32(this.RecentIssuesArrayList[Counter - 1]));
                        DataRow[] dr = dtIssueSummary.Select();
                        // A found issue with a blank summary shows the no-summary label. An id
                        // that returns no row shows the does-not-exist label.
                        if (dr.Length > 0)
                        {
                            strSummary = dr[0]["IS_SUMMARY"].ToString();
                            if (strSummary == "")
                                strSummary = base.GetDBLabelText("GLOBAL_NO_SUMMARY");
                        }
                        else
                            strSummary = base.GetDBLabelText("GLOBAL_ISSUE_DOES_NOT_EXIST");
                        
                        strMenuKey = "RecentIssue" + Counter.ToString();
                        strMenuCaption = "#" + this.RecentIssuesArrayList[Counter-1].ToString() + " - " + strSummary;
                        // Captions are capped for menu width. For example, a 55-character caption
                        // becomes its first 40 characters plus "...", 43 in all.
                        if(strMenuCaption.Length > 40){strMenuCaption = strMenuCaption.Substring(0,40) + "...";}
                        // Add a button for this recent issue to the popup menu
                        Infragistics.Win.UltraWinToolbars.ButtonTool ourButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool(strMenuKey);
                        RecentIssuesMenuTool.Tools.Add(ourButtonTool);
                        RecentIssuesMenuTool.Tools[strMenuKey].SharedProps.Caption = strMenuCaption;
                        
                        // An issue that returned no row still gets a menu entry, but it is
                        // disabled so it cannot be opened.
                        if (dr.Length == 0)
                        {
                            RecentIssuesMenuTool.Tools[strMenuKey].SharedProps.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure shows the full exception text. Tools already removed or added before
                // the failure stay that way, so the menu may be only partly rebuilt.
                MessageBox.Show(err.ToString());
            }
        }

        //! Refreshes the selected issue list with any cahanged dimensions.
        /// <summary>  
        /// Refreshes the selected issue list with any cahanged dimensions.
        /// </summary>
        public void SetListWindowDimensions()
        {
            //Search for IssueList in the open MDIChildren forms
            foreach (Form frm in this.MdiChildren)
            {
                // The exact type is compared, so subclasses of IssueList are skipped. Hidden list
                // windows do not save their size.
                if (frm.Visible && frm.GetType() == typeof(Garrario.HelpDesk.Issues.IssueList))
                {
                    ((Garrario.HelpDesk.Issues.IssueList)frm).SaveFormDimensions();
                }
            }
        }

        //! Depending on customization and security determines whether the select layout is available or not.
        /// <summary>  
        /// Depending on customization and security determines whether the select layout is available or not.
        /// </summary>
        public void ShowHideSelectLayoutDropDown()
        {
            // Only the value "1" shows the layout selector. Any other value, including empty,
            // hides it.
            string strSelectLayout = objSysParms.GetSystemParm("DisplaySelectLayout");

            if (strSelectLayout == "1")
            {
                grpSelectCustomization.Visible = true;

                // populate the combo box
                List<Garrario.HelpDesk.BusCommon.Layouts.CustomizedLayoutData> preLoadedLayoutList = Garrario.HelpDesk.BusCommon.Layouts.CustomizedLayoutData.Get(Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Issue, true);
                
                // it doesnt included the default layout because there is no reason to show it, but allow the user to choose the default is useful
                preLoadedLayoutList.Insert(0, new Garrario.HelpDesk.BusCommon.Layouts.CustomizedLayoutData("<Select Layout>", 
                                                                    Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Issue));
                // ValueMember and DisplayMember are set before DataSource, so the binding uses ID
                // and Name as soon as the list is attached. The "<Select Layout>" entry inserted
                // at index 0 becomes the first choice.
                cboSelectLayout.ValueMember = "ID";
                cboSelectLayout.DisplayMember = "Name";
                cboSelectLayout.DataSource = preLoadedLayoutList;

            }
            else
            {
                grpSelectCustomization.Visible = false;
                // Clearing the data source empties the hidden combo, so it holds no stale layout
                // list.
                cboSelectLayout.DataSource = null;
            }
        }
    }
}
