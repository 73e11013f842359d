/*
 * Turns the license key held in system parameters into enabled or disabled menu and tree entries,
 * wires the main form's control events, and opens the child windows and external programs those
 * entries lead to. EnableDisableModules reads the key and disables the server-module and Bridge
 * Access entries. It then re-enables each group only when its license option is above zero, and
 * stores the HDServerModules.exe path that LaunchHDServerModules later starts. Many Launch methods
 * look for an open window by name and focus it, and otherwise create the form as an MDI child of
 * this window. Others start external programs or URLs through Process.Start, and several window
 * IDs are built from the time of day.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.UIControls;
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Win32;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Garrario.HelpDeskBus.SendMail;
using Garrario.HelpDeskBus;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.Setup.Options;
using Infragistics.Win.UltraWinSchedule;
using Garrario.HelpDeskBus.LicenseManager;
using System.IO.Compression;
using Garrario.HelpDesk.Setup.Customization;
using Infragistics.Win.UltraWinListBar;
using Garrario.HelpDesk.Query;


namespace Garrario.HelpDesk
{
	public partial class HelpDeskMain : ControlParser
	{
		#region Private Subs and Functions
        /// <summary>
        /// Applies the license to the toolbar tools in ulttoolmanGarrario and ulttoolmanBottom and
        /// to the matching nodes in the module and tool trees. Each gated entry is first disabled
        /// in both places, so an option that is zero or below leaves its entries off. The toolbar
        /// and tree must stay in step: every tool key enabled here has a tree node with the same
        /// key.
        /// </summary>
        private void EnableDisableModules()
        {
            // The license object is used through its IGarrarioLicense interface, and Init must run
            // before any GetOption call.
            HelpDeskBus.LicenseManager.GarrarioLicense HDLicense = new HelpDeskBus.LicenseManager.GarrarioLicense();
            HelpDeskBus.LicenseManager.IGarrarioLicense testingLicense = HDLicense;
            // The four parts of the key are the first four values of the "LD" system parameter:
            // key number, key date, client name and key text.
            string strKeyNumber = objSysParms.GetSystemParm("LD", 1);
            string strKeyDate = objSysParms.GetSystemParm("LD", 2);
            string strHDClientName = objSysParms.GetSystemParm("LD", 3);
            string strHDKey = objSysParms.GetSystemParm("LD", 4);
            testingLicense.Init(strKeyNumber, strKeyDate, strHDClientName, strHDKey);

            //By default - HDServer Modules and Bridge Access licensing will be set to false
            long lngLicense = 0;
            ((ToolBase)ulttoolmanGarrario.Tools["menuHDServerModules"]).SharedProps.Enabled = false;
            ((ToolBase)ulttoolmanGarrario.Tools["menuPopupBridgeAccess"]).SharedProps.Enabled = false;
            ((ToolBase)ulttoolmanGarrario.Tools["menuBridgeAccess"]).SharedProps.Enabled = false;
            ((ToolBase)ulttoolmanGarrario.Tools["menuBridgeAccessAdmin"]).SharedProps.Enabled = false;
            ((ToolBase)ulttoolmanGarrario.Tools["BAC_CustomerValidation"]).SharedProps.Enabled = false;

            // The Bridge Access child nodes are reached through their parent node, so the tree
            // must keep them nested under menuPopupBridgeAccess.
            ultTreeModules.Nodes["menuHDServerModules"].Enabled = false;
            ultTreeModules.Nodes["menuPopupBridgeAccess"].Enabled = false;
            ultTreeModules.Nodes["menuPopupBridgeAccess"].Nodes["menuBridgeAccess"].Enabled = false;
            ultTreeModules.Nodes["menuPopupBridgeAccess"].Nodes["menuBridgeAccessAdmin"].Enabled = false;
            ultTreeModules.Nodes["menuPopupBridgeAccess"].Nodes["BAC_CustomerValidation"].Enabled = false;

            //HD Server Modules...
            if (HelpDeskGlobal.Is64BitProcessor())
            {
                // On a 64-bit processor the registry paths are switched to the 32-bit view under
                // Wow6432Node. The fields are overwritten, so the switch also holds for later
                // reads of them.
                regHDServerModules = @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\HDServerModules";
                regGarrarioCI = @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\CIDiscovery.exe";
            }
            // The server modules menu turns on only when the registry key exists, its Path names a
            // folder holding HDServerModules.exe, and at least one of RALNEREL, SRH, BRV or AXD is
            // licensed. The exe path is kept for LaunchHDServerModules.
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(regHDServerModules);
            if (reg != null)
            {
                string path = @"Path";
                string value = (string)reg.GetValue(path);
                // The Path value holds a folder. The exe name is appended to it, so a Path of
                // C:\Srv becomes C:\Srv\HDServerModules.exe before the file check.
                if (value != "")
                {
                    value += @"\HDServerModules.exe";
                    if (File.Exists(value))
                    {
                        lngLicense = testingLicense.GetOption("RALNEREL");
                        
                        //If HDServer modules specified in registry, make menu selections Enabled = true
                        if (testingLicense.GetOption("RALNEREL") > 0 || testingLicense.GetOption("SRH") > 0 || testingLicense.GetOption("BRV") > 0 || testingLicense.GetOption("AXD") > 0)
                        {
                            ((ToolBase)ulttoolmanGarrario.Tools["menuHDServerModules"]).SharedProps.Enabled = true;
                            ultTreeModules.Nodes["menuHDServerModules"].Enabled = true;
                            // The stored path is set only after the license test passes. An
                            // unlicensed or missing install therefore leaves it unchanged, and
                            // LaunchHDServerModules then does nothing if it is still empty.
                            strHDserverModulesPath = value;
                        }
                    }
                }
            }

            //Keep this HD client CI discovery license
            lngLicense = testingLicense.GetOption("CID");
            ((ToolBase)ulttoolmanGarrario.Tools["menuCID"]).SharedProps.Enabled = (lngLicense > 0);
            ((ToolBase)ulttoolmanGarrario.Tools["menuCIDiscoveryHelp"]).SharedProps.Enabled = (lngLicense > 0);
            ((ToolBase)ulttoolmanBottom.Tools["kyScanNetwork"]).SharedProps.Enabled = (lngLicense > 0);
            ((ToolBase)ulttoolmanBottom.Tools["kyHardware"]).SharedProps.Enabled = (lngLicense > 0);
            ((ToolBase)ulttoolmanBottom.Tools["kySoftwareMaster"]).SharedProps.Enabled = (lngLicense > 0);
            
            //If CI Discovery is not licensed, show the disabled CID tools with a transparent background
            if (lngLicense <= 0)
            {
                ((ToolBase)ulttoolmanBottom.Tools["kyScanNetwork"]).SharedProps.AppearancesLarge.Appearance.BackColorDisabled = Color.Transparent;
                ((ToolBase)ulttoolmanBottom.Tools["kyHardware"]).SharedProps.AppearancesLarge.Appearance.BackColorDisabled = Color.Transparent;
                ((ToolBase)ulttoolmanBottom.Tools["kySoftwareMaster"]).SharedProps.AppearancesLarge.Appearance.BackColorDisabled = Color.Transparent;
            }

            //Bridge Access / Help Desk Access...
            lngLicense = testingLicense.GetOption("BAC");
            // A BAC option above zero turns on the Bridge Access popup together with its three
            // children in both the toolbar and the module tree.
            if (lngLicense > 0)
            {
                ((ToolBase)ulttoolmanGarrario.Tools["menuPopupBridgeAccess"]).SharedProps.Enabled = true;
                ((ToolBase)ulttoolmanGarrario.Tools["menuBridgeAccess"]).SharedProps.Enabled = true;
                ((ToolBase)ulttoolmanGarrario.Tools["menuBridgeAccessAdmin"]).SharedProps.Enabled = true;
                ((ToolBase)ulttoolmanGarrario.Tools["BAC_CustomerValidation"]).SharedProps.Enabled = true;

                ultTreeModules.Nodes["menuPopupBridgeAccess"].Enabled = true;
                ultTreeModules.Nodes["menuPopupBridgeAccess"].Nodes["menuBridgeAccess"].Enabled = true;
                ultTreeModules.Nodes["menuPopupBridgeAccess"].Nodes["menuBridgeAccessAdmin"].Enabled = true;
                ultTreeModules.Nodes["menuPopupBridgeAccess"].Nodes["BAC_CustomerValidation"].Enabled = true;
            }

            // Search RALNEREL
            lngLicense = testingLicense.GetOption("SRH");
            // Bridge Search lives in the tools tree, not the module tree. This code only enables
            // it and never disables it when SRH is not licensed.
            if (lngLicense > 0)
            {
                ((ToolBase)ulttoolmanGarrario.Tools["menuBridgeSearch"]).SharedProps.Enabled = true;
                ultTreeTools.Nodes["menuBridgeSearch"].Enabled = true;
            }

            //Disable changing database if single sign-on is not used
            if (!(Login.bSingleSignOn))
            {
                ((ToolBase)ulttoolmanGarrario.Tools["menuChangeDatabase"]).SharedProps.Enabled = false;
            }

            //Disable the ChangePassword option for AD users
            if (Login.bIsADUser)
            {
                ((ToolBase)ulttoolmanGarrario.Tools["menuChangePassword"]).SharedProps.Enabled = false;
            }

			// With the EVL option licensed, any of the attachment, index and reports folder
			// parameters that is still empty is seeded with a folder under the program's start
			// folder.
			lngLicense = testingLicense.GetOption("EVL");
			if (lngLicense > 0)
			{
				// A trailing backslash is added once, so a start folder of C:\App gives
				// C:\App\Attach, C:\App\Index and C:\App\Reports.
				string appPath = Application.StartupPath;
				appPath += @"\";
				// Only empty parameters are written, so folders already configured are never
				// overwritten.
				if(objSysParms.GetSystemParm("attachdir") == "")
				{
					objSysParms.SaveSystemParm("attachdir", 1, appPath + "Attach");
				}

				if(objSysParms.GetSystemParm("indexdir") == "")
				{
					objSysParms.SaveSystemParm("indexdir", 1, appPath + "Index");
				}
				if(objSysParms.GetSystemParm("reportsdir") == "")
				{
					objSysParms.SaveSystemParm("reportsdir", 1, appPath + "Reports");
				}
			}
		}
        /// <summary>
        /// Headline navigation uses two pictures per button: the active one is shown and the greyed
        /// one hidden.
        /// </summary>
        private void EnableNextHeadLine()
        {
            ultpbxNext.Visible = true;
            pbxDisableNext.Visible = false;
        }
        /// <summary>
        /// Same swap as EnableNextHeadLine, for the Previous button.
        /// </summary>
        private void EnablePreviousHeadLine()
        {
            ultpbxPrevious.Visible = true;
            pbxDisablePrevious.Visible = false;
        }
        /// <summary>
        /// Attaches every event handler for the main form's controls. The += operator adds a
        /// handler again on each call, so calling this twice would make every handler run twice per
        /// event.
        /// </summary>
        private void FormEvents()
        {
            // The four navigation trees share ultTree_AfterSelect, which must tell them apart by
            // the sender or the node it receives.
            Resize += HelpDeskMain_Resize;
            niAlertNotificationIcon.MouseDoubleClick += niAlertNotificationIcon_MouseDoubleClick;
            timerOISI.Tick += timerOISI_Tick;
            ulttoolmanStatusBarContextMenu.ToolClick += ulttoolmanStatusBarContextMenu_ToolClick;
            TimerStatusBar.Tick += TimerStatusBar_Tick;
            ulttoolmanContextMenu.ToolClick += ulttoolmanContextMenu_ToolClick;
            ulttoolmanBottom.ToolValueChanged += ulttoolmanBottom_ToolValueChanged;
            ulttoolmanBottom.ToolClick += ulttoolmanBottom_ToolClick;
            ulttoolmanGarrario.ToolClick += ulttoolmanGarrario_ToolClick;
            ultsbGarrario.PanelDoubleClick += ultsbGarrario_PanelDoubleClick;
            ultsbGarrario.PanelClick += ultsbGarrario_PanelClick;
            ultTreeModules.AfterSelect += ultTree_AfterSelect;
            ultTreeTools.AfterSelect += ultTree_AfterSelect;
            ultTreeSetup.AfterSelect += ultTree_AfterSelect;
            ultlblQueryMngr.Click += ultlblQueryMngr_Click;
            ultTreeFile.AfterSelect += ultTree_AfterSelect;

            //Open issue section
            ulttxtIssueNumber.KeyPress += ulttxtIssueNumber_KeyPress;
            ultbtnOpenIssue.Click += ultbtnOpenIssue_Click;

            //Layout Go button
            btnLayoutGo.Click += btnLayoutGo_Click;

            //Headlines
            ultpbxTitle.MouseLeave += ultpbxTitle_MouseLeave;
            kslnklblMsg.LinkClicked += kslnklblMsg_LinkClicked;
            ultpbxPause.Click += ultpbxPause_Click;
            ultpbxNext.Click += ultpbxNext_Click;
            ultpbxPrevious.Click += ultpbxPrevious_Click;
            // Play and Pause share one handler, so ultpbxPause_Click has to toggle between the two
            // states.
            ultpbxPlay.Click += ultpbxPause_Click;

            //Issue Folder
            ulttreeIssueFolders.MouseDown += ulttreeIssueFolders_MouseDown;
            ulttreeIssueFolders.MouseUp += ulttreeIssueFolders_MouseUp;
            ulttreeIssueFolders.DoubleClick += ulttreeIssueFolders_DoubleClick;
            ulttreeIssueFolders.AfterExpand += ulttreeIssueFolders_AfterExpand;
            ulttreeIssueFolders.AfterCollapse += ulttreeIssueFolders_AfterCollapse;
            ulttreeIssueFolders.BeforeSelect += ulttreeIssueFolders_BeforeSelect;
            // The first issue folder node is selected after the mouse and BeforeSelect handlers
            // are attached and before the drag and label-edit handlers. This requires the folder
            // tree to have at least one node when the method runs.
            ulttreeIssueFolders.Nodes[0].Selected = true;
            ulttreeIssueFolders.DragEnter += ulttreeIssueFolders_DragEnter;
            ulttreeIssueFolders.DragDrop += ulttreeIssueFolders_DragDrop;
            ulttreeIssueFolders.SelectionDragStart += ulttreeIssueFolders_SelectionDragStart;
            ulttreeIssueFolders.AfterLabelEdit += ulttreeIssueFolders_AfterLabelEdit;
            ulttreeIssueFolders.BeforeLabelEdit += ulttreeIssueFolders_BeforeLabelEdit;

            //Queries
            ultTreeQueries.MouseUp += ultTreeQueries_MouseUp;
            ultTreeQueries.DoubleClick += ultTreeQueries_DoubleClick;
            ultTreeQueries.BeforeSelect += ultTreeQueries_BeforeSelect;
            ultTreeQueries.MouseDown += ultTreeQueries_MouseDown;

            ultebMenuList.SelectedGroupChanged += ultebMenuList_SelectedGroupChanged;
            ulttoolmanGarrario.AfterToolActivate += ulttoolmanGarrario_AfterToolActivate;
        }
		/// <summary>
		/// Returns the first MDI child whose Name equals strFormName, ignoring case, or null when
		/// none matches. For example, "about" matches a child named "About".
		/// </summary>
		private Form GetOpenFormInstance(string strFormName)
		{
			foreach(Form frm in this.MdiChildren)
				if ( frm.Name.ToLower() == strFormName.ToLower( ))
					return frm;
			return null;
		}
		#region : GetSchema
		/// <summary>
		/// Builds an empty table with two string columns, MESSAGE and SPECIFIC_EMAIL, and no rows.
		/// </summary>
		private DataTable GetSchema()
		{
			DataTable t = new DataTable();
			t.Columns.Add("MESSAGE", typeof(String));
			t.Columns.Add("SPECIFIC_EMAIL", typeof(String));
			return t;
		}
		#endregion
		#region : numValidate
		/// <summary>
		/// Used as a key filter: returns true for digits 0 to 9 and for the four allowed control
		/// keys, and false for everything else. '7' gives true, 'a' gives false, and '\b' gives
		/// true.
		/// </summary>
		private bool IsNumericBasedEntry(char chrValue)
		{
			// Any character outside the digit range falls through to the control-key check, so a
			// minus sign or decimal point is rejected.
			if (chrValue < '0' || chrValue > '9')
			{
				// Backspace, Ctrl+C, Ctrl+V and Ctrl+X are allowed
				if (chrValue != '\b' && chrValue != '\u0003' && chrValue != '\u0016' && chrValue != '\u0018')
				{
					return false;
				}
			}
			return true; 
		}

		#endregion

        #region LaunchScreen(s)
        /// <summary>
        /// Only one About window is kept: an open one is focused instead of a second being created.
        /// </summary>
        private void LaunchAboutWindow()
        {
            // If the About Window is already running, bring it to the Foreground
            if (IsFormInstanceFound("About"))
            {
                SetFocusOnPreExistingWindow("About");
            }
            else
            {
                //Open new form
                About aboutHD = new About();
                // The About form is an MDI child of this window, so it closes with it and stays
                // inside its client area.
                aboutHD.MdiParent = this;
                aboutHD.StartPosition = FormStartPosition.CenterScreen;
                aboutHD.Show();
            }
        }

        /// <summary>
        /// Adds an appointment through Mapi that starts now and ends three days later. Any
        /// exception is swallowed, so a failure leaves no message.
        /// </summary>
        private void LaunchAddAppointments()
        {
            //Sample Code to add appointments:
            try
            {
                Mapi objAddAppt = new Mapi();
                objAddAppt.AddAppointment(true, "Sample Appointment from Morpheus", "Sample Appointment created from Morpheus for testing purpose", DateTime.Now, DateTime.Now.AddDays(3), 15);
                objAddAppt.Dispose();
            }
            catch (Exception)
            {
            }
        }                
        /// <summary>
        /// Adds a task through Mapi with dates of now, four days ahead and one day ahead. As in
        /// LaunchAddAppointments, any exception is discarded silently.
        /// </summary>
        private void LaunchAddTask()
        {
            try
            {
                // sample code to add task
                Mapi hdICalendar = new Mapi();
                hdICalendar.AddTask(true, "Sample Task from Morpheus", DateTime.Now, DateTime.Now.AddDays(4), "Sample task created through Morpheus for testing purpose.", DateTime.Now.AddDays(1), 50, 1, 1);
                hdICalendar.Dispose();
            }
            catch (Exception)
            {
                //do nothing
            }
        }
        /// <summary>
        /// Reuses an open asset template list by form name, and otherwise opens one as an MDI
        /// child.
        /// </summary>
        private void LaunchAssetTemplates()
        {
            // If the asset templates window is already running, bring it to the Foreground
            if (IsFormInstanceFound("frmAssetTemplateList"))
            {
                SetFocusOnPreExistingWindow("frmAssetTemplateList");
            }
            else
            {
                //Open new form
                Assets.frmAssetTemplateList assettemplatelistHD = new Assets.frmAssetTemplateList();
                assettemplatelistHD.MdiParent = this;
                assettemplatelistHD.Show();
            }
        }
        /// <summary>
        /// Does nothing when no RALNEREL path has been set.
        /// </summary>
        private void LaunchRALNEREL()
        {
            if (strGarrarioRALNERELPath != "")
            {
                Process.Start(strGarrarioRALNERELPath);
            }
        }
        /// <summary>
        /// The argument selects which URL system parameter is read: true reads the admin URL and
        /// false the end-user URL.
        /// </summary>
        private void LaunchBridgeAccessURL(bool blnLaunchAdmin)
        {
            string sBACUri = "";

            // Get the Admin URL if launching the admin application, otherwise get the user URL for launching the end user application
            if (blnLaunchAdmin)
            {
                // Both URLs are taken from the first value of their system parameter.
                sBACUri = objSysParms.GetSystemParm("bac_admin_url", 1);
            }
            else
            {
                sBACUri = objSysParms.GetSystemParm("bac_enduser_url", 1);
            }

            //Check for a null / empty Bridge Access URL
            if (sBACUri != "")
            {
                //Launch the URL
                Process.Start(sBACUri);
            }
            else
            {
                //Message to indicate no valid Bridge Access URL, and asks if the system option window should be launched
                DialogResult response;
                // With no URL set, the user may open System Options to supply one. Nothing is
                // launched in this call even if they do.
                response = MessageBox.Show("A valid url has not been specified for launching HDAccess.  Would you like to open the System Options window now to enter this information?", "URL Missing", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                //If yes, then launch the system options window
                if (response == DialogResult.Yes)
                {
                    // The dialog opens on its "Web Settings" page and is shown modally. The using
                    // block disposes it once ShowDialog returns.
                    Setup.Options.SystemOptions frmSystemOptions = new Setup.Options.SystemOptions("Web Settings");
                    using(frmSystemOptions)
                    {
                        frmSystemOptions.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Starts the stored Bridge Receive program only when its path is not empty.
        /// </summary>
        private void LaunchBridgeReceive()
        {
            if (strGarrarioBRPath != "")
            {
                Process.Start(strGarrarioBRPath);
            }            
        }

        /// <summary>
        /// Starts the path EnableDisableModules stored after finding a licensed
        /// HDServerModules.exe.
        /// </summary>
        private void LaunchHDServerModules()
        {
            if (strHDserverModulesPath != "")
            {
                Process.Start(strHDserverModulesPath);
            }
        }

        /// <summary>
        /// Unlike most launchers here, this one performs no open-window check, so each call opens
        /// another search window.
        /// </summary>
        private void LaunchBridgeSearch()
        {
            BridgeSearch.SearchRequest frmBridgeSearch = new BridgeSearch.SearchRequest();
            frmBridgeSearch.MdiParent = this;
            frmBridgeSearch.Show();
        }

        /// <summary>
        /// Opens a help file from the Help folder under the start folder, but only if Acrobat
        /// Reader or full Acrobat is found. The file is opened through its shell association, not
        /// through the Acrobat exe that was found.
        /// </summary>
        private void LaunchHelp(string FileName)
        {
            if (HelpDeskGlobal.Is64BitProcessor())
            {
                // Mirrors the 64-bit registry switch in EnableDisableModules, overwriting both
                // Adobe path fields.
                regAdobeReader = @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe";
                regAdobeFull = @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\Acrobat.exe";
            }
            // For FileName "Guide.pdf" and a start folder of C:\App, the path becomes
            // C:\App\Help\Guide.pdf. A missing file stops the method before any registry lookup.
            string helpfile = Application.StartupPath.ToString() + @"\Help\" + FileName;
            if (!File.Exists(helpfile))
            {
                MessageBox.Show("The system cannot find the Help file in directory: " + helpfile, "Help File Missing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Acrobat Reader is checked first. Its registry Path folder must contain AcroRd32.exe.
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(regAdobeReader);
            if (reg != null)
            {
                string path = @"Path";
                string value = (string)reg.GetValue(path);
                if (value != "")
                {
                    value += @"\AcroRd32.exe";
                    if (File.Exists(value))
                    {
                        Process.Start(helpfile);
                        return;
                    }
                }
            }
            // Full Acrobat is tried only when the Reader check did not already open the file.
            reg = Registry.LocalMachine.OpenSubKey(regAdobeFull);
            if (reg != null)
            {
                string path = @"Path";
                string value = (string)reg.GetValue(path);
                if (value != "")
                {
                    value += @"\Acrobat.exe";
                    if (File.Exists(value))
                    {
                        Process.Start(helpfile);
                        return;
                    }
                }
            }

            // Reached only when neither Adobe program was found. The user is offered the download
            // page in the default browser.
            DialogResult response;
            response = MessageBox.Show("Adobe Acrobat Reader is required to open the Help Desk Authority help file. Would you like go to Adobe Acrobat Reader download web page?", "Acrobat Reader Required", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (response == DialogResult.Yes)
            {
                Process.Start("http://www.adobe.com/products/acrobat/readermain.html");
            }
        }
        /// <summary>
        /// Shows the change-password dialog modally for the logged-in user, owned by this window,
        /// and disposes it afterwards.
        /// </summary>
        private void LaunchChangePassword()
        {
            using (Security.ChangePassword ChangePassword = new HelpDesk.Security.ChangePassword()){
                ChangePassword.UserID = Login.gintUserID;
                ChangePassword.ShowDialog(this);
            }
            
        }
        /// <summary>
        /// Starts CI Discovery from its stored path when one is set. This does not check the CID
        /// license; EnableDisableModules gates the menu instead.
        /// </summary>
        private void LaunchCIDiscovery()
        {
            if (strGarrarioCIPath != "")
            {
                Process.Start(strGarrarioCIPath);
            }
        }
        /// <summary>
        /// Opens an issue list for the query chosen in the bottom toolbar combo, then resets the
        /// combo to its top entry.
        /// </summary>
        private void LaunchCommonQuery()
        {
            string strQueryText = ((ComboBoxTool)ulttoolmanBottom.Tools["menuIssueComboBox"]).SelectedItem.ToString();
            int exeNumber = ((ComboBoxTool)ulttoolmanBottom.Tools["menuIssueComboBox"]).SelectedIndex;
            // Known query names map, ignoring case, to fixed query numbers. For example "My
            // Overdue Open Issues" becomes 1. Any other text keeps the combo's SelectedIndex as
            // the number.
            switch (strQueryText.ToLower())
            {
                case "my open issues":
                    exeNumber = 0;
                    break;
                case "my overdue open issues":
                    exeNumber = 1;
                    break;
                case "my issues from today":
                    exeNumber = 2;
                    break;
                case "all overdue open issues":
                    exeNumber = 3;
                    break;
                case "all issues from today":
                    exeNumber = 4;
                    break;
                default:
                    break;
            }

            // Choosing the top placeholder item does nothing, so resetting the combo to it below
            // does not open another list.
            if (strQueryText != cnstTopQueryItem)
            {

                // Without the Issue.List.View permission the user gets the no-privilege message
                // and no list is opened.
                if (!HelpDesk.Common.CommonUtils.UserHasPermission("Issue.List.View"))
                {
                    KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                    return;
                }

                // The list window dimensions are set before the form is created, so the new list
                // can pick them up.
                this.SetListWindowDimensions();

                Issues.IssueList frmIssueList = new Issues.IssueList();

                // The query runs before the form is shown, and the title is then set to the chosen
                // query text.
                frmIssueList.ExecuteHardCodedQuery(exeNumber, this.Name, strQueryText, 0);
                frmIssueList.Text = strQueryText;

                frmIssueList.MdiParent = this;
                frmIssueList.Show();
                ((ToolsCollectionBase)ulttoolmanBottom.Tools)["menuIssueComboBox"].UnderlyingTool.AccessibilityObject.Value = cnstTopQueryItem;
                ((ComboBoxTool)ulttoolmanBottom.Tools["menuIssueComboBox"]).SelectedIndex = 0;

            }
        }
        /// <summary>
        /// Reuses an open registered customer list by form name, and otherwise opens one as an MDI
        /// child.
        /// </summary>
        private void LaunchCustomerValidation()
        {
            // If the registered customer list window is already running, bring it to the Foreground
            if (IsFormInstanceFound("frmRegisteredCustomerList"))
            {
                SetFocusOnPreExistingWindow("frmRegisteredCustomerList");
            }
            else
            {
                //Open new form
                Garrario.HelpDesk.Customers.frmRegisteredCustomerList registeredcustomerlistHD = new Garrario.HelpDesk.Customers.frmRegisteredCustomerList();
                registeredcustomerlistHD.MdiParent = this;
                registeredcustomerlistHD.Show();
            }
        }
        /// <summary>
        /// Opens the layout manager for the logged-in user, with no check for an open instance. The
        /// minimize box is turned off, and the form is an MDI child.
        /// </summary>
        private void LaunchCustomizeIssueLayouts()
        {
            ListManager objListManager = new ListManager(Login.gintUserID);

            objListManager.MinimizeBox = false; // Disables Minimize Box
            objListManager.MdiParent = this;
            objListManager.Show();

        }
        /// <summary>
        /// The customization manager is an owned top-level window placed at the screen's top-left
        /// corner, not an MDI child. cmManager_Disposed runs when it is disposed.
        /// </summary>
        private void LaunchCustomizeWindows()
        {
            CustomizationManager objCM = new CustomizationManager();
            objCM.Disposed += cmManager_Disposed;
            objCM.Top = 0;
            objCM.Left = 0;
            // The border size is the outer size minus the client size. With a width of 1040 and a
            // client width of 1024, borderWidth is 16 and the width is then set to 1008.
            int borderWidth = objCM.Width - objCM.ClientSize.Width;
            int borderHeight = objCM.Height - objCM.ClientSize.Height;

            objCM.Width = 1024 - borderWidth;
            objCM.Height = 768 - borderHeight;

            // Show(this) makes the main form its owner, so it stays above the main form and closes
            // with it.
            objCM.Show(this);
        }

        /// <summary>
        /// Reuses an open message display by form name, and otherwise opens one as an MDI child.
        /// </summary>
        private void LaunchDisplayMessageBoard()
        {
            if (IsFormInstanceFound("MessageDisplay"))
            {
                SetFocusOnPreExistingWindow("MessageDisplay");
            }
            else
            {
                MessageBoard.MessageDisplay objMD = new MessageBoard.MessageDisplay();
                objMD.MdiParent = this;
                objMD.Show();
            }

        }
        /// <summary>
        /// Reuses an open email template window by form name, and otherwise opens one as an MDI
        /// child.
        /// </summary>
        private void LaunchEmailTemplates()
        {
            if (IsFormInstanceFound("EmailTemplates"))
            {
                SetFocusOnPreExistingWindow("EmailTemplates");
            }
            else
            {
                Tools.Email.EmailTemplates objET = new Tools.Email.EmailTemplates();

                objET.MdiParent = this;
                objET.Show();
            }

        }
        /// <summary>
        /// Reuses an open Groups and Privileges window. A new one is given a numeric ID built from
        /// the current time.
        /// </summary>
        private void LaunchGroupsAndPrivileges()
        {
            // If the Groups and Privileges Window is already running, bring it to the Foreground
            if (IsFormInstanceFound("GroupsAndPrivileges"))
            {
                SetFocusOnPreExistingWindow("GroupsAndPrivileges");
            }
            else
            {
                //Open new form
                Security.GroupsAndPrivileges objGP = new Security.GroupsAndPrivileges();

                string strFormID;
                // The hour, minute, second and millisecond are joined without padding. At
                // 14:05:07.042 this gives "145742", so the ID is 145742. The largest result,
                // 235959999, still fits in an Int32.
                strFormID = Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
                objGP.MDIGroupandPrivilegesWindowID = Convert.ToInt32(strFormID);

                objGP.MdiParent = this;
                objGP.Show();
            }
        }
        /// <summary>
        /// Every call opens another issue search window, each given its own time-based ID.
        /// </summary>
        private void LaunchIssue()
        {
            IssueSearch objIS = new IssueSearch();
            objIS.MdiParent = this;
            string strFormID;
            // Same time-based ID as in LaunchGroupsAndPrivileges. Two windows opened within the
            // same millisecond would share an ID.
            strFormID = Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
            objIS.IssueSearchWindowID = Convert.ToInt32(strFormID);
            objIS.Show();
        }
        /// <summary>
        /// Reuses an open issue template list. A new one gets a time-based window ID before it is
        /// shown.
        /// </summary>
        private void LaunchIssueTemplates()
        {
            // If the issue template maintenance window is already running, bring it to the Foreground
            if (IsFormInstanceFound("IssueTemplateList"))
            {
                SetFocusOnPreExistingWindow("IssueTemplateList");
            }
            else
            {
                //Open new form
                IssueTemplateList objIT = new IssueTemplateList();
                objIT.MdiParent = this;
                string strFormID;
                strFormID = Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
                objIT.MDIIssueTemplateWindowID = Convert.ToInt32(strFormID);
                objIT.Show();
            }
        }
        /// <summary>
        /// Reuses an open knowledge base window by form name, and otherwise opens one as an MDI
        /// child.
        /// </summary>
        private void LaunchKbase()
        {
            // If the Kbase is already running, bring it to the Foreground
            if (IsFormInstanceFound("frmKBase"))
            {
                SetFocusOnPreExistingWindow("frmKBase");
            }
            else
            {
                //Open new form
                Garrario.HelpDesk.KBase.frmKBase KBaseEntryHD = new Garrario.HelpDesk.KBase.frmKBase();
                KBaseEntryHD.MdiParent = this;
                KBaseEntryHD.Show();
            }
        }
        /// <summary>
        /// Reuses an open knowledge base search window by form name, and otherwise opens one as an
        /// MDI child.
        /// </summary>
        private void LaunchKbaseSearch()
        {
            // If the Kbase search window is already running, bring it to the Foreground
            if (IsFormInstanceFound("frmKBSearch"))
            {
                SetFocusOnPreExistingWindow("frmKBSearch");
            }
            else
            {
                //Open new form
                Garrario.HelpDesk.KBase.frmKBSearch KBSearchHD = new Garrario.HelpDesk.KBase.frmKBSearch();
                KBSearchHD.MdiParent = this;
                KBSearchHD.Show();
            }
        }
        /// <summary>
        /// Reuses an open message list by form name, and otherwise opens one as an MDI child.
        /// </summary>
        private void LaunchManageMessageBoard()
        {
            //Open new form
            if (IsFormInstanceFound("MessageList"))
            {
                SetFocusOnPreExistingWindow("MessageList");
            }
            else
            {
                MessageBoard.MessageList objMBList = new MessageBoard.MessageList();
                objMBList.MdiParent = this;

                objMBList.Show();
            }
        }

        #endregion
		#endregion
	}
}
