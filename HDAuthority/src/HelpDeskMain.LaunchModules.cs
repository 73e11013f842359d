using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;
using System.DirectoryServices;
using System.IO; 

using Microsoft.Win32;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.Misc;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using Microsoft.Office.Interop.Word;

using Range = Microsoft.Office.Interop.Word.Range;

using Garrario.Common.NativeData;

using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.Companies;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.Customers;
using Garrario.HelpDesk.Contracts;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.IssueTables;
using Garrario.HelpDesk.Reports;
using Garrario.HelpDesk.Setup;
using Garrario.HelpDesk.Setup.CustomFields;
using Garrario.HelpDesk.DashBoard;
using Garrario.HelpDesk.LetterTemplates;
using Garrario.HelpDesk.Query;




using AppUtils = Garrario.HelpDesk.Common.ApplicationUtils;




using Garrario.HelpDesk.Tools;
using Garrario.HelpDesk.CIDiscovery.AdminConsole;
using Garrario.HelpDesk.CIDiscovery.Software;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.IssueFolders;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.MarqueeControl;
using Garrario.HelpDeskBus.MessageBoard;
using Sc = Microsoft.Win32;

namespace Garrario.HelpDesk
{
    /// <summary>
    /// This namespace will contain the main form for the Help Desk Authority application.
    /// This form will be the container form that will display the treeview and all the 
    /// the issue tracking forms.
    /// </summary>
    public partial class HelpDeskMain : ControlParser
    {
        #region LaunchModules

        
        /// <summary>
        /// This method carries out the menu or toolbar command identified by the given key.
        /// </summary>
        /// <returns>void</returns>
        private void LaunchModules(string ModuleKey)
        {
            // The wait cursor and the hidden status bar are restored at the end of this method and
            // again before the early return for recent issues. Any new early exit must restore
            // both, or the window is left busy and without its status bar.
            Cursor = Cursors.WaitCursor;	
            this.ultsbGarrario.Visible = false; 

            // Keys are compared in lower case, so every case label below must be written in lower
            // case to match.
            ModuleKey = ModuleKey.ToLower();   
            string strModuleKey;   
            strModuleKey = ModuleKey;    

            //Recent issues are handled differently to other
            if (strModuleKey.StartsWith("recentissue"))
            {   
                LaunchRecentIssue(ModuleKey);   
                this.ultsbGarrario.Visible = true;
                Cursor = Cursors.Default;	
                return;
            }            

            // The pane toggles below save their state to this file under the
            // "Garrario.HelpDesk.HelpDeskMain" section. "0" means shown and "1" means hidden, the
            // reverse of the checked state.
            IniFile objIni = new IniFile("WinSettings.ini");
            Garrario.HelpDeskBus.IssueFolders.MessageBoard objMsgBoard;

            //Navigation Pane
            switch (ModuleKey)
            {
                case "kychktoolnavigationpane":                                     //Navigation Pane
                    // The button's Checked value already reflects the new state when this runs, so
                    // Checked means the user has just turned the pane on.
                    if (stbtntoolNavigationPane.Checked == true)
                    {
                        objIni.IniWriteValue("Garrario.HelpDesk.HelpDeskMain", "NavigationPane", "0");

                        panMenu.Visible = true;                        
                        // The issue folders popup is enabled only while the navigation pane is
                        // visible, because that pane holds the folder tree.
                        ulttoolmanGarrario.Tools["kypopmnuIssueFolders"].SharedProps.Enabled = true;
                    }
                    else
                    {
                        objIni.IniWriteValue("Garrario.HelpDesk.HelpDeskMain", "NavigationPane", "1");

                        panMenu.Visible = false;
                        ulttoolmanGarrario.Tools["kypopmnuIssueFolders"].SharedProps.Enabled = false;
                    }
                    break;

                //Top Pane
                case "kychktooltoppane":                                //Top Pane
                    if (stbtntoolTopPane.Checked == true)
                    {
                        objIni.IniWriteValue("Garrario.HelpDesk.HelpDeskMain", "TopPane", "0");                        

                        this.ultpbxTitle.Visible = true;
                        // The message board button is enabled only while the top pane is visible,
                        // since the board is shown in that pane.
                        stbtntoolMsgBoard.SharedProps.Enabled = true;                        
                    }
                    else
                    {
                        objIni.IniWriteValue("Garrario.HelpDesk.HelpDeskMain", "TopPane", "1");                        

                        this.ultpbxTitle.Visible = false;
                        stbtntoolMsgBoard.SharedProps.Enabled = false;
                    }
                    break;

                //Tool Bar
                case "kychktooltoolbar":                            //Tool Bar
                    if (stbtntoolToolBar.Checked == true)
                    {
                        objIni.IniWriteValue("Garrario.HelpDesk.HelpDeskMain", "ToolBar", "0");

                        panBar.Visible = true;
                    }
                    else
                    {
                        objIni.IniWriteValue("Garrario.HelpDesk.HelpDeskMain", "ToolBar", "1");

                        panBar.Visible = false;
                    }
                    break;

                //Personal Issue Folders
                case "kychktoolpersonal":                             //Personal Issue Folders
                    // Node "kynode#0" is the root of the personal folders. Only its visibility
                    // changes; the folders themselves are left in place.
                    if (stbtntoolPersonal.Checked == true)
                        ulttreeIssueFolders.GetNodeByKey("kynode#0").Visible = true;
                    else
                        ulttreeIssueFolders.GetNodeByKey("kynode#0").Visible = false;
                    break;

                //System Issue Folders
                case "kychktoolsystem":                             //System Issue Folders
                    // Node "kynode*0" is the root of the system folders, handled the same way as
                    // the personal folders above.
                    if (stbtntoolSystem.Checked == true)
                        ulttreeIssueFolders.GetNodeByKey("kynode*0").Visible = true;
                    else
                        ulttreeIssueFolders.GetNodeByKey("kynode*0").Visible = false;
                    break;

                    //Message Board
                case "kychktoolmsgboard":   

                    // The message board object is created here only to save the on or off setting
                    // as "Y" or "N".
                    objMsgBoard = new Garrario.HelpDeskBus.IssueFolders.MessageBoard(strConnectionString, strDbType, "");

                    if (stbtntoolMsgBoard.Checked == true)
                    {
                        // The header label and the marquee take the same place in the window. The
                        // label is removed and released before the board is shown so that the two
                        // never appear together.
                        if (lblMsg != null)
                        {
                            lblMsg.Visible = false;
                            this.Controls.Remove(lblMsg);
                            lblMsg = null;
                        }

                        objMsgBoard.SetMessageBoardSetting("Y");
                        ShowMessageBoard();
                    }
                    else
                    {
                        // The marquee is stopped before it is removed, so that it no longer
                        // animates a control that has left the form. It is then set to null so
                        // that a later toggle can tell it is gone.
                        if (objMq != null)
                        {
                            objMq.StopMarquee();
                            objMq.Visible = false;
                            this.Controls.Remove(objMq);
                            objMq = null;
                        }

                        objMsgBoard.SetMessageBoardSetting("N");
                        ShowHeaderText();
                    }

                    break;

                //Toolbar 'New Issue' button or pulldown menu 'Issue/New Issue' menu option
                case "menunewissue":                                    //New Issue
                    // Layout 0 and no folder key give a new issue that is not tied to a folder.
                    LaunchNewIssue(0, null);    
                    break;

                //Pulldown menu 'Issue/Open Issue'
                case "menuopenissue":                                   //Open Issue
                    LaunchIssue();
                    break;

                //Pulldown menu 'Issue/Issues Templates'
                case "menuissuetemplate":
                    LaunchIssueTemplates();
                    break;

                //Pulldown menu 'Tools/Queries'
                case "menuquery":                                       //Queries
                    LaunchQuery();
                    break;

                //Pulldown menu 'Tools/Manage Knowledge Base'
                case "menukbase":                                       //Manage Knowledge Base
                    LaunchKbase();
                    break;

                //Pulldown menu 'Tools/Knowledge Base Search'
                case "menukbasesearch":                                 //Knowledge Base Search
                    LaunchKbaseSearch();
                    break;

                case "menureceiveemail":                                //Receive Email
                    LaunchBridgeReceive();
                    break;

                //pulldown menu 'Modules'
                case "menuhdservermodules":                             //HD Server Modules
                    LaunchHDServerModules();
                    break;

                //pulldown menu 'Modules'
                case "menucidiscovery":                                 //CI Discovery
                    LaunchCIDiscovery();
                    break;

                //pulldown menu 'Modules'
                case "menubridgeaccess":                                //BridgeTrak Access
                    LaunchBridgeAccessURL(false);
                    break;

                case "menubridgeaccessadmin":
                    LaunchBridgeAccessURL(true);
                    break;

                //pulldown menu 'Setup/System Options'
                case "menusetupsysoptions":                             //System Options
                    LaunchSystemOptions();
                    break;

                //pulldown menu 'Setup/User Options'
                case "menusetupuseroptions":                            //User Options
                    LaunchUserOptions();
                    break;

                //pulldown menu 'Setup/Custom Fields'
                case "menusetupcustomfields":                           //Custom Fields
                    LaunchSetupCustomFields();
                    break;

                //pulldown menu 'Setup/Asset Management'
                case "menuassetmgmt":                                   //Asset Management
                    // This key and the few like it below have no action here; they match submenu
                    // parent items whose children carry their own keys.
                    break;

                //pulldown menu 'Setup/Customization'
                case "menucustomization":                               //Customization
                    // Customization opens the window only when gbIsEssentials is true; otherwise
                    // the menu key does nothing.
                    if (gbIsEssentials == true)
                        LaunchCustomizeWindows();
                    break;

                //pulldown menu 'Setup/Customization/Customize'
                case "menucustomize":                                   //Customize
                    break;

                //pulldown menu 'Setup/Reports'
                case "menureports":                                     //Reports
                    LaunchReports();
                    break;

                //pulldown menu 'Setup/Assets'
                case "menusetupassets":                                 //Setup Assets
                    LaunchSetupAssets();
                    break;
                    
                //pulldown menu 'Setup/Assets Manufacturer'
                case "menusetupassetmanuf":                             //Setup Asset Manufacturers
                    LaunchSetupAssetManuf();
                    break;

                //pulldown menu 'Setup/Assets Vendors'
                case "menusetupassetvendors":                           //Setup Asset Vendors
                    LaunchSetupAssetVendors();
                    break;

                //pulldown menu 'Setup/Assets Types'
                case "menusetupassettypes":                             //Setup Asset Types
                    LaunchSetupAssetTypes();
                    break;

                //pulldown menu 'Setup/Asset DA Integration'
                case "menudaassetintegration":                          //Setup DA Integration
                    LaunchDAAssetIntegration();
                    break;

                //pulldown menu 'Setup/Asset Templates'
                case "menuassettemplates":                              //Setup Asset Templates
                    LaunchAssetTemplates();
                    break;

                //pulldown menu 'Setup/Companies'
                case "menusetupcompanies":                              //Setup Companies
                    LaunchSetupCompanies();
                    break;

                //pulldown menu 'Setup/Customers'
                case "menusetupcustomers":                              //Setup Customers	
                    LaunchSetupCustomers();
                    break;

                //pulldown menu 'Setup/Contracts'
                case "menusetupcontracts":                              //Setup Contracts 
                    LaunchSetupContracts();
                    break;

                //pulldown menu 'Setup/Products'
                case "menusetupproducts":                               //Setup Products 
                    LaunchSetupProducts();
                    break;

                //pulldown menu 'Setup/Security'
                case "menusetupsecurity":                               //Security                    
                    break;

                //pulldown menu 'Setup/Security/Groups & Privileges'
                case "menusetupsecuritygroups":                         //Security Groups
                    LaunchGroupsAndPrivileges(); 
                    break;

                //pulldown menu 'Setup/Security/Users'
                case "menusetupsecurityusers":                          //Security Users 
                    LaunchSetupUsers(); 
                    break;
                    
                //pulldown menu 'Setup/Tables'
                case "menusetupdefinetables":                           //Define Tables                    
                    break;

                //pulldown menu 'Setup/Issue Types'
                case "menusetupissuetypes":                             //Setup Issue Types
                    LaunchSetupIssueTypes();
                    break;                    

                //pulldown menu 'Setup/Issue Priorities'
                case "menusetupissuepriorities":                        //Setup Issue Priorities
                    LaunchSetupPriorities();
                    break;

                //pulldown menu 'Setup/Issue Statuses'                                     
                //pulldown menu 'Setup/Issue Statuses/Issue Statuses'
                //pulldown menu 'Setup/Issue Statuses/Issue Sub Statuses'
                case "menusetupissuesubstatuses":                       //Setup Issue Sub Statuses
                    LaunchSetupIssueSubStatus();
                    break;

                //pulldown menu 'Setup/Holidays'
                case "menusetupholidays":                               //Setup Holidays 
                    LaunchSetupHolidays();
                    break;

                //pulldown menu 'Setup/Operating Hours'
                case "menusetupoperatinghours":                         //Setup Operation Hours
                    LaunchSetupOperatingHours();
                    break;

			    //pulldown menu 'Setup/Issue Categories'
                case "menusetupissuecategories":                        //Setup Issue Categories    
                    LaunchSetupIssueCategories();
                    break;

                //pulldown menu 'Setup/Activity Types'
                case "menusetupissueactivitytypes":                     //Issue Activity Types
                    LaunchSetupIssueActivityTypes();
                    break;

                //pulldown menu 'Setup/Email Templates'
                case "menuemailtemplates":                              //Email Templates
                    LaunchEmailTemplates();
                    break;

                //pulldown menu 'File/Exit'
                case "menuexit":                                        //Exit 
                    CancelForm();
                    break;

                //pulldown menu 'Help/About'
                case "menuabout":                                       //About
                    LaunchAboutWindow();
                    break;

                //Customizae Command
                case "menucustomizewindow":                             //Customize Window
                    LaunchCustomizeWindows();
                    break;

                case "menuissuelistlayouts":                            //Issue list layouts
                    LaunchCustomizeIssueLayouts();
                    break;

                
                case "bac_customervalidation":
                    LaunchCustomerValidation();
                    break;

                case "menumanagemessageboard":
                    LaunchManageMessageBoard();
                    break;

                case "menuviewmessageboard":
                    LaunchDisplayMessageBoard();
                    break;

                case "menuchangepassword":
                    LaunchChangePassword();
                    break;

                case "menubridgetrakhelp":
                    // The manual file name is passed to LaunchHelp as it stands, so it must match
                    // the installed file name exactly.
                    LaunchHelp("Manual - HDAuthority.pdf");
                    break;

                case "menucontactus":
                    System.Diagnostics.Process.Start("http://www.vendor.example/company/contact.asp");
                    break;

                case "menugarrariosoftwarewebsite":
                    System.Diagnostics.Process.Start("http://www.vendor.example");
                    break;

                case "menusendfeedback":
                    string sURL;

                    sURL = "mailto:support@vendor.example";
                    System.Diagnostics.Process.Start(sURL);
                    break;

                case "menubridgesearch":
                    LaunchBridgeSearch();
                    break;

                case "menuchangedatabase":
                    ChangeDatabase();
                    break;

                case "menuviewdashboard":
                // The menu item and the toolbar button share one case. A new dashboard view opens
                // each time, with no check for an existing window.
                case "tooldashboard":
                    {
                        DashboardView obj = new DashboardView();
                        obj.MdiParent = this;
                        obj.Show();

                    }
                    break;

                case "menudesigndashboard":
                    {
                        DashboardDesigner obj = new DashboardDesigner();
                        obj.MdiParent = this;
                        obj.Show();

                    }
                    break;

                case "menudefinewidgets":
                    {
                        WidgetCollection obj = new WidgetCollection();
                        obj.MdiParent = this;
                        obj.Show();

                    }
                    break;

                case "menulettertemplates":
                    LaunchLetterTemplates();
                    break;

                case "menumanageexternalapplications":
                    LaunchExternalApplications();
                    break;

                    
                case "kyworkstations":
                    LaunchWorkstationList();
                    break;

                case "kyworkstationqueries":
                    LaunchWorkstationQuery();
                    break;

                case "kychangetracking":
                    LaunchChangeTracking();
                    break;

                case "kyhardware":
                    LaunchHardwareMaster();
                    break;

                case "kyauditimport":
                    // Single-instance pattern: IsFormInstanceFound is passed the form's class
                    // name, so the string must match the type name or a second copy will open.
                    if (IsFormInstanceFound("ManualImport") == false)
                    {
                        ManualImport obj = new ManualImport();
                        obj.MdiParent = this;
                        obj.Show();
                    }
                    else
                    {
                        SetFocusOnPreExistingWindow("ManualImport");
                    }
                    break;


                case "kysoftwaremaster":
                    if (IsFormInstanceFound("SoftwareMaster") == false)
                    {
                        SoftwareMaster obj = new SoftwareMaster();
                        obj.MdiParent = this;
                        obj.Show();
                    }
                    else
                    {
                        SetFocusOnPreExistingWindow("SoftwareMaster");
                    }
                    break;


                case "kyscannetwork":
                    if (IsFormInstanceFound("NetworkScan") == false)
                    {
                        // The network scan form is kept in a field rather than a local, so that
                        // its asset view requests can be handled here. Its FormClosed handler is
                        // attached before Show, so a close is never missed.
                        winNetworkScan = new NetworkScan();
                        winNetworkScan.AssetViewRequested += new EventHandler<EntityEventArgs>(winNetworkScan_AssetViewRequested);                       
                        winNetworkScan.FormClosed += new FormClosedEventHandler(winNetworkScan_FormClosed);
                        winNetworkScan.MdiParent = this;
                        winNetworkScan.Show();
                    }
                    else
                    {
                        SetFocusOnPreExistingWindow("NetworkScan");
                    }
                    break;


                case "kymanualimport":
                    if (IsFormInstanceFound("ManualImport") == false)
                    {
                        ManualImport obj = new ManualImport();
                        obj.MdiParent = this;
                        obj.Show();
                    }
                    else
                    {
                        SetFocusOnPreExistingWindow("ManualImport");
                    }
                    break;

                case "kyhotfix":
                    LaunchHotfix();
                    break;

                case "kyscreensavers":
                    LaunchScreenSavers();
                    break;

                case "menucidiscoveryhelp":
                    LaunchHelp("Manual - HDAsset.pdf");
                    break;
            }

            // Runs after every case of the switch, including keys that match no case.
            this.ultsbGarrario.Visible = true;	
            Cursor = Cursors.Default;
        }		
        
        
        /// <summary>
        /// Opens the letter template list, or brings the open one to the front, so there is only
        /// ever one of it.
        /// </summary>
        private void LaunchLetterTemplates()
        {
            if (IsFormInstanceFound("LetterTemplateList") == false)
            {
                LetterTemplateList obj = new LetterTemplateList();
                obj.MdiParent = this;
                obj.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("LetterTemplateList");
            }
        }

        /// <summary>
        /// Opens the external application list, or brings the open one to the front.
        /// </summary>
        private void LaunchExternalApplications()
        {
            if (IsFormInstanceFound("ExternalApplicationList") == false)
            {
                ExternalApplicationList obj = new ExternalApplicationList();
                obj.MdiParent = this;
                obj.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("ExternalApplicationList");
            }
        }


        /// <summary>
        /// This method will create an Issue form and display the New Issue instance.
        /// </summary>
        /// <returns></returns>
        private void LaunchNewIssue(int SelectedIssueLayout, string strSelectedNodeKey)
        {
            // A new IssueManagement window opens every time, with no check for one already open.
            // Each new issue gets its own window.
            IssueManagement f = new IssueManagement();

            string strWindowID;
            // The window ID is built from the current hour, minute, second and millisecond, joined
            // as text with no padding. For example, 9:05:07.042 gives "95742", which is 95742. The
            // largest value, "235959999", still fits in an int.
            strWindowID = Convert.ToString(System.DateTime.Now.Hour) +
                        Convert.ToString(System.DateTime.Now.Minute) +
                        Convert.ToString(System.DateTime.Now.Second) +
                        Convert.ToString(System.DateTime.Now.Millisecond);

            f.IssueManagementWindowID = Convert.ToInt32(strWindowID);

            // Parent issue 0 and issue ID 0 mark this window as a new issue rather than an
            // existing one.
            f.ParentIssue = 0;

            // populate folder tag used in bus edit
            if (strSelectedNodeKey != null)
                f.FolderTag = strSelectedNodeKey;

            f.MdiParent = this;
            f.IssueID = 0;
            f.SelectedIssueLayout = SelectedIssueLayout;

            // save the timer status
            SysParms objSysParam = new SysParms();

            bool strTimer;

            // Only the exact text "1" turns auto start on; any other value, including an empty
            // one, turns it off.
            if (objSysParam.GetSystemParm("SP_Timer_AutoStart") == "1")
                strTimer = true;
            else
                strTimer = false;

            objSysParam = null;

            f.TimerAutoStart = strTimer;

            f.Show();
        }


        /// <summary>
        /// This method is responsible for creating the issue query window when the user
        ///     clicks on 'Search' button
        /// </summary>
        private void LaunchQuery()
        {
            // Only one query manager is allowed. A second request brings the existing one to the
            // front.
            if (IsFormInstanceFound("QueryManager") == false)
            {
                Garrario.HelpDesk.Query.QueryManager objIssueQ = new Garrario.HelpDesk.Query.QueryManager();  

                // The query window is given the user ID of the current login, so the queries it
                // shows belong to that user.
                objIssueQ.giUserId = Garrario.HelpDesk.Security.Login.gintUserID;
                objIssueQ.MdiParent = this;
                objIssueQ.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("QueryManager");

            }
        }

        /// <summary>
        /// This method will display Issue detail from Recent Issue menu item
        /// </summary>
        /// <returns>void</returns>
        private void LaunchRecentIssue(string ModuleKey)
        {
            string strIssueId = "";
            string strCaption = "";
            // The issue number is read from the menu item's caption, which must contain " - "
            // after its first character. Here IndexOf starts its search at index 1.
            strCaption = ulttoolmanGarrario.Tools[ModuleKey].SharedProps.Caption;
            int intEnd = strCaption.IndexOf(" - ", 1);
            // Substring takes the text that starts at index 1, with intEnd as its length.
            strIssueId = strCaption.Substring(1, intEnd);

            if (strIssueId != "")
            {
                Issue cls = new Issue();
                // The issue is checked in the database first, so that a stale recent entry for a
                // deleted issue shows a message instead of an empty window.
                if (cls.CheckIssueExists(Convert.ToInt32(strIssueId)) == true)
                {
                    // If a window is already open for this issue it is brought to the front, so
                    // that the same issue is never edited in two windows.
                    Form IssueDetailWindow = ApplicationUtils.CheckIssueWindowOpen(this, Convert.ToInt32(strIssueId));
                    if (IssueDetailWindow != null)
                    {
                        ApplicationUtils.SetFocusOnPreExistingWindow(IssueDetailWindow);
                    }
                    else
                    {
                        IssueManagement f = new IssueManagement();
                        string strWindowID;
                        // The window ID uses the same time-based scheme as LaunchNewIssue.
                        strWindowID = Convert.ToString(System.DateTime.Now.Hour) +
                                    Convert.ToString(System.DateTime.Now.Minute) +
                                    Convert.ToString(System.DateTime.Now.Second) +
                                    Convert.ToString(System.DateTime.Now.Millisecond);

                        f.IssueManagementWindowID = Convert.ToInt32(strWindowID);

                        f.IssueID = Convert.ToInt32(strIssueId);
                        f.MdiParent = this;
                        f.Show();
                    }
                }
                else
                {
                    KSMessageBox("MSG_ISSUE_NOT_FOUND", this.Text);
                }
            }
            else
            {
                KSMessageBox("MSG_ISSUE_NOT_FOUND", this.Text);
            }
        }

        /// <summary>
        /// This method will display the Report window.
        /// </summary>
        /// <returns>void</returns>
        private void LaunchReports()
        {
            // Only one report window is kept. A second request brings the existing one to the
            // front.
            if (IsFormInstanceFound("MainReport") == false)
            {
                MainReport objReport = new MainReport();  
                objReport.MdiParent = this;
                objReport.Show();				
            }
            else
            {
                SetFocusOnPreExistingWindow("MainReport");
            }
        }
       
        /// <summary>
        /// This checks if the Asset-Manufacturer Setup Window is already open. If its open
        ///     then it puts focus on it. Otherwise it opens the window.
        /// </summary>
        /// <returns></returns>
        private void LaunchSetupAssetManuf()
        {
            // The name passed in must match the form class name for the single-instance check to
            // work. The same pattern is used in the asset, company, contract and customer
            // launchers below.
            if (IsFormInstanceFound("frmAssetManufacturer") == false)
            {
                frmAssetManufacturer objItem = new frmAssetManufacturer();
                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("frmAssetManufacturer");
            }
        }

        /// <summary>
        /// This checks if the Assets Setup Window is already open. If its open
        ///     then it puts focus on it. Otherwise it opens the window.
        /// </summary>
        /// <returns></returns>
        private void LaunchSetupAssets()
        {
            if (IsFormInstanceFound("frmAsset") == false)
            {
                frmAsset objItem = new frmAsset();
                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("frmAsset");
            }
        }

        /// <summary>
        /// This checks if the Asset-Type Setup Window is already open. If its open
        ///     then it puts focus on it. Otherwise it opens the window.
        /// </summary>
        /// <returns></returns>
        private void LaunchSetupAssetTypes()
        {
            if (IsFormInstanceFound("frmAssetType") == false)
            {
                frmAssetType objItem = new frmAssetType();
                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("frmAssetType");
            }
        }

        /// <summary>
        /// This checks if the Asset DA Intgration Window is already open. If its open
        ///     then it puts focus on it. Otherwise it opens the window.
        /// </summary>
        /// <returns></returns>
        private void LaunchDAAssetIntegration()
        {
            // Asset integration needs a SQL Server database. Two checks come before the window
            // opens: the database type, then the server's major version.
            DbClient objDbClient = new DbClient();
            // The database type is compared as lower-case text, so "microsoft access" must match
            // the value DbClient returns exactly.
            if (objDbClient.Dbtype == "microsoft access")
            {
                string strMessage = "Currently you are using Microsoft Access for evaluating Help Desk Authority. DA Integration involves analyzing and synchronizing " +
                        "a large volume of data available in a DA database." +
                        "Hence it is not supported with Microsoft Access. Please use HD-Configuration Editor to point Help Desk Authority " +
                        "to a SQL Server database for trying DA Integration.";

                System.Windows.Forms.MessageBox.Show(strMessage, "Help Desk Authority");
                return;
            }

            string strConn = objDbClient.ConnectionString;
            // The version string is read from the server. Only the part before the first '.' is
            // used; for example, "9.00.1399" gives a major version of 9.
            string strDBVersion = HelpDeskCommon.GetSqlServerVersion(strConn);
            int iDBVerMajor = 0;
            if (strDBVersion != "")
                iDBVerMajor = Convert.ToInt32(strDBVersion.Split(new char[] { '.' })[0]);

            // An empty version string counts as too old, because the version could not be read.
            // Any major version below 9 is refused.
            if (strDBVersion == "" || iDBVerMajor < 9)
            {
                string strMessage = "Currently you are using an older version of SQL Server for Help Desk Authority. Please upgrade to SQL Server 2000 or higher for trying DA Integraion.";
                System.Windows.Forms.MessageBox.Show(strMessage, "Help Desk Authority");
                return;
            }

            if (IsFormInstanceFound("frmDAAssetIntegration") == false)
            {
                frmDAAssetIntegration objItem = new frmDAAssetIntegration();
                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("frmDAAssetIntegration");
            }
        }
        
        /// <summary>
        /// This checks if the Assets Vendors Setup Window is already open. If its open
        ///     then it puts focus on it. Otherwise it opens the window.
        /// </summary>
        /// <returns></returns>
        private void LaunchSetupAssetVendors()
        {
            if (IsFormInstanceFound("frmAssetVendor") == false)
            {
                frmAssetVendor objItem = new frmAssetVendor();
                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("frmAssetVendor");
            }
        }

        /// <summary>
        /// This checks if the Companies Setup Window is already open. If its open
        ///     then it puts focus on it. Otherwise it opens the window.
        /// </summary>
        /// <returns></returns>
        private void LaunchSetupCompanies()
        {
            if (IsFormInstanceFound("frmCompany") == false)
            {
                frmCompany objItem = new frmCompany();
                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("frmCompany");
            }
        }

        /// <summary>
        /// This checks if the Contract Setup Window is already open. If its open
        ///     then it puts focus on it. Otherwise it opens the window.
        /// </summary>
        /// <returns></returns>
        private void LaunchSetupContracts()
        {
            if (IsFormInstanceFound("frmContract") == false)
            {
                frmContract objItem = new frmContract();
                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("frmContract");
            }
        }        

        /// <summary>
        /// This checks if the Customer Setup Window is already open. If its open
        ///     then it puts focus on it. Otherwise it opens the window.
        /// </summary>
        /// <returns></returns>
        private void LaunchSetupCustomers()
        {
            if (IsFormInstanceFound("frmCustomer") == false)
            {
                frmCustomer objItem = new frmCustomer();
                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("frmCustomer");
            }
        }

        /// <summary>
        /// This method is responsible for creating the Custom Fields window when the user
        ///     clicks on 'Custom Fields' option under the 'Setup' menu option.
        /// </summary>
        private void LaunchSetupCustomFields()
        {
            if (IsFormInstanceFound("frmCustomField") == false)
            {
                frmCustomField objItem = new frmCustomField();
                objItem.MdiParent = this;
                objItem.Show();                
            }
            else
            {
                SetFocusOnPreExistingWindow("frmCustomField");
            }            
        }

        /// <summary>
        /// This method is responsible for creating the Holiday Setup Window when the user
        /// clicks on 'Holidays' option under the 'Setup' menu option.
        /// </summary>
        private void LaunchSetupHolidays()
        {          
            // The holiday list is single-instance, and it is also entered in the open window list
            // bar with a time-based ID.
            if (IsFormInstanceFound("HolidaysList") == false)
            {
                HolidaysList objItem = new HolidaysList();

                string strDateNow;
                // The ID uses the same hour, minute, second and millisecond scheme as new issue
                // windows. For example, 14:03:09.5 gives "14395", which is 14395.
                strDateNow = Convert.ToString(System.DateTime.Now.Hour) +
                            Convert.ToString(System.DateTime.Now.Minute) +
                            Convert.ToString(System.DateTime.Now.Second) +
                            Convert.ToString(System.DateTime.Now.Millisecond);
                objItem.MDIHolidayListWindowID = Convert.ToInt32(strDateNow);

                // The window is added to the list bar before Show, using its caption label from
                // the database. The caption key must exist in the label table for the entry to
                // have a title.
                UpdateOpenWindowListBar("add", objItem.MDIHolidayListWindowID, objItem,
                                                  GetDBLabelText("ISSUETABLES.HOLIDAYSLIST.CAPTION"));

                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("HolidaysList");
            }
        }

        /// <summary>
        /// This method is responsible for creating the Issue Activity Types Setup Window when the user
        /// clicks on 'Issue Activity Types' option under the 'Setup' menu option.
        /// </summary>
        private void LaunchSetupIssueActivityTypes()
        {
            // Issue activity types live in the IssueHistoryTypeList form, which is opened and
            // listed in the same way as the holiday list.
            if (IsFormInstanceFound("IssueHistoryTypeList") == false)
            {
                IssueHistoryTypeList objItem = new IssueHistoryTypeList();

                string strDateNow;
                strDateNow = Convert.ToString(System.DateTime.Now.Hour) +
                            Convert.ToString(System.DateTime.Now.Minute) +
                            Convert.ToString(System.DateTime.Now.Second) +
                            Convert.ToString(System.DateTime.Now.Millisecond);
                objItem.MDIIssueHistoryTypeListWindowID = Convert.ToInt32(strDateNow);

                UpdateOpenWindowListBar("add", objItem.MDIIssueHistoryTypeListWindowID, objItem,
                                                  GetDBLabelText("ISSUETABLES.ISSUEHISTORYTYPELIST.CAPTION"));

                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("IssueHistoryTypeList");
            }
        }

        /// <summary>
        /// This method is responsible for creating the Issue Categories Setup Window when the user
        /// clicks on 'Issue Categories' option under the 'Setup' menu option.
        /// </summary>
        private void LaunchSetupIssueCategories()
        {
            // Issue categories follow the same single-instance and list bar steps as the holiday
            // list.
            if (IsFormInstanceFound("IssueCategoriesList") == false)
            {
                IssueCategoriesList objItem = new IssueCategoriesList();

                string strDateNow;
                strDateNow = Convert.ToString(System.DateTime.Now.Hour) +
                            Convert.ToString(System.DateTime.Now.Minute) +
                            Convert.ToString(System.DateTime.Now.Second) +
                            Convert.ToString(System.DateTime.Now.Millisecond);
                objItem.MDIIssueCategoriesWindowID = Convert.ToInt32(strDateNow);

                UpdateOpenWindowListBar("add", objItem.MDIIssueCategoriesWindowID, objItem,
                                                  GetDBLabelText("ISSUETABLES.ISSUECATEGORIES.CAPTION"));

                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("IssueCategoriesList");
            }
        }

        /// <summary>
        /// This method is responsible for creating the Issue Sub Status Setup Window when the user
        /// clicks on 'Issue Sub Status' option under the 'Setup' menu option.
        /// </summary>
        private void LaunchSetupIssueSubStatus()
        {
            // Issue sub statuses follow the same single-instance and list bar steps as the holiday
            // list.
            if (IsFormInstanceFound("IssueSubStatusList") == false)
            {
                IssueSubStatusList objItem = new IssueSubStatusList();

                string strDateNow;
                strDateNow = Convert.ToString(System.DateTime.Now.Hour) +
                            Convert.ToString(System.DateTime.Now.Minute) +
                            Convert.ToString(System.DateTime.Now.Second) +
                            Convert.ToString(System.DateTime.Now.Millisecond);
                objItem.MDIIssueSubStatusListWindowID = Convert.ToInt32(strDateNow);

                UpdateOpenWindowListBar("add", objItem.MDIIssueSubStatusListWindowID, objItem,
                                                  GetDBLabelText("ISSUETABLES.ISSUESUBSTATUSLIST.CAPTION"));

                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("IssueSubStatusList");
            }
        }
        
        /// <summary>
        /// This method is responsible for creating the Issue Types Setup Window when the user
        /// clicks on 'Issue Types' option under the 'Setup' menu option.
        /// </summary>
        private void LaunchSetupIssueTypes()
        {
            // Issue types follow the same single-instance and list bar steps as the holiday list.
            if (IsFormInstanceFound("IssueTypeList") == false)
            {
                IssueTypeList objItem = new IssueTypeList();

                string strDateNow;
                strDateNow = Convert.ToString(System.DateTime.Now.Hour) +
                            Convert.ToString(System.DateTime.Now.Minute) +
                            Convert.ToString(System.DateTime.Now.Second) +
                            Convert.ToString(System.DateTime.Now.Millisecond);
                objItem.MDIIssueTypeListListWindowID = Convert.ToInt32(strDateNow);

                UpdateOpenWindowListBar("add", objItem.MDIIssueTypeListListWindowID, objItem,
                                                  GetDBLabelText("ISSUETABLES.ISSUETYPELIST.CAPTION"));

                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("IssueTypeList");
            }
        }

        /// <summary>
        /// This method is responsible for creating the Operating Hours Setup Window when the user
        /// clicks on 'Operating Hours' option under the 'Setup' menu option.
        /// </summary>
        private void LaunchSetupOperatingHours()
        {
            // Operating hours follow the same single-instance and list bar steps as the holiday
            // list.
            if (IsFormInstanceFound("OperatingHourList") == false)
            {
                OperatingHourList objItem = new OperatingHourList();

                string strDateNow;
                strDateNow = Convert.ToString(System.DateTime.Now.Hour) +
                            Convert.ToString(System.DateTime.Now.Minute) +
                            Convert.ToString(System.DateTime.Now.Second) +
                            Convert.ToString(System.DateTime.Now.Millisecond);
                objItem.MDIOperatingHourListWindowID = Convert.ToInt32(strDateNow);

                UpdateOpenWindowListBar("add", objItem.MDIOperatingHourListWindowID, objItem,
                                                  GetDBLabelText("ISSUETABLES.OPERATINGHOURLIST.CAPTION"));

                objItem.MdiParent = this;
                objItem.Show();
            }
            else
            {
                SetFocusOnPreExistingWindow("OperatingHourList");
            }
        }

        #endregion

    }
}
