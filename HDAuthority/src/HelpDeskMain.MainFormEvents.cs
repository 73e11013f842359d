/*
 * Drives the main help desk window's startup and its interface events. On load it may run
 * SetIsEssentials, turns optional customer features on from system parameters, and may ask to
 * convert stored dates, exiting if the user refuses. It then synchronizes the data model, builds
 * the Windows explorer-bar group, applies saved INI pane settings and the explorer-bar layout, and
 * fills issue folders, the message board or header, recent issues, the status bar and
 * permission-gated asset tools. The other handlers keep the message marquee's play, pause and
 * headline buttons in step with objMq, poll a call data folder when that timer is on, and send
 * toolbar, status bar and label clicks to LaunchModules, LaunchStatusBarIssueList or OpenIssue.
 * The gbIsEssentials flag decides which of these load steps run.
 */
using System;
using System.Drawing;
using System.Configuration;
using Infragistics.Win.UltraWinExplorerBar;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.Misc;
using System.Security.Principal;
using System.Resources;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.IssueFolders;

namespace Garrario.HelpDesk
{
	public partial class HelpDeskMain : ControlParser
    {
		#region Main Form Events

		/// <summary>
		/// Runs once at form load, and the order of steps matters: the INI block checks the message
		/// board toggle before AddToolsToViewMenu runs, and label editing is set on issue folder
		/// nodes only after AddIssueFolders and BuildQueryTree.
		/// </summary>
		private void HelpDeskMain_Load(object sender, System.EventArgs e)
		{
			// Essentials BEGIN
			if (!Garrario.HelpDesk.Common.LicenseUtils.IsGenericUserLicensingDB())
			{
                // SetIsEssentials is called only when the licensing database is not the
                // generic-user kind; the Essentials branches below all read gbIsEssentials.
                SetIsEssentials();
			}
			// Essentials END

			if (System.Convert.ToString(1) == objSysParms.GetSystemParm("CZ-ANZ Letter Templates"))
			{
				// System parameters are compared as strings, so the feature is on only when the
				// stored value is exactly "1"; any other value hides both the toolbar tool and the
				// tree node.
				blnANZLetterTemplates = true;
				this.ulttoolmanGarrario.Tools["menuLetterTemplates"].SharedProps.Visible = true;
				this.ultTreeTools.Nodes["menuLetterTemplates"].Visible = true;
			}
			else
			{
				this.ulttoolmanGarrario.Tools["menuLetterTemplates"].SharedProps.Visible = false;
				this.ultTreeTools.Nodes["menuLetterTemplates"].Visible = false;
			}

			// This runs for both editions, before the Essentials trimming.
			CheckCIIntegration();
			// Essentials BEGIN
			if(gbIsEssentials == true)
			{
				//Hide rest of the form
				DisableMenuItemForBE();
				// In Essentials the status bar, navigation pane and issue folder tree are hidden
				// while the toolbar panel stays enabled; the notice below is modal, so loading
				// waits until it is closed.
				DisableUltraToolBarForBE();
				ultsbGarrario.Visible = false;
				ultsbGarrario.Enabled = false;
				panMenu.Visible = false;
				panBar.Enabled = true;
				ulttreeIssueFolders.Visible = false;
				// Show message of what essentials is. 
				using (Garrario.HelpDesk.Common.frmMessage frmMsg = new Garrario.HelpDesk.Common.frmMessage("ShowEssentialsMSG", "Help Desk Authority for Windows Essentials", "You are running Help Desk Authority for Windows Essentials.  This is not the full Help Desk Authority for Windows application.  This application is intended for use by Help Desk Authority for Web Customers, and offers certain options that are not available in the web application.  These include creating email templates, managing the knowledge base, and customizing the Issue window that is used by Help Desk Authority for Web."))
				{
					frmMsg.StartPosition = FormStartPosition.CenterParent;
					frmMsg.ShowDialog();
				}
			}
			// Essentials END
			LoadTextFromResourceFiles();

			string strWarning;
			DialogResult DialogResult;
			// The notice appears whenever DB_DATES_CONVERTED is anything other than "1"; OK lets
			// loading go on to the synchronization steps, while Cancel or closing the box exits.
			if(Convert.ToString(1) != objSysParms.GetSystemParm("DB_DATES_CONVERTED"))
			{
				strWarning = "Important Notice:\n\n";
				strWarning = strWarning + "There have been changes to the way Help Desk Authority Suite stores date fields in your database.  If you write custom reports for Help Desk Authority, these changes will make it easier for you to report on date fields, because the dates will be stored in an easier to interpret format.Before you begin using this version of Help Desk Authority, the date fields currently stored in your database must be updated to the new format.\n\n";
				strWarning = strWarning + "Clicking OK will cause Help Desk Authority to proceed with these updates.\n\n";
				strWarning = strWarning + "Before you click OK, please make sure all other copies of Help Desk Authority and any modules are closed.  If you use HDReceive or HDAutoEscalate, you must either stop the associated Windows Service for these applications before clicking OK, or update those modules to the latest available builds first. Doing so will ensure that all modules will be writing and reading date fields in the same format, and avoid data corruption.\n\n";
				strWarning = strWarning + "When complete, you may use Help Desk Authority as you normally would and there will be no noticeable difference in the application.  However, it is required that you update all installed copies of Help Desk Authority that access your database (on all workstations) and all modules that you may use (HDAccess, HDMail, HDAutoEscalate) to their latest version so that all copies of Help Desk Authority and the modules are writing and reading date fields in the same format.\n\n";
				strWarning = strWarning + "Clicking Cancel will cause Help Desk Authority to close, because this version of the application is incompatible with the dates currently stored in your database.";
				DialogResult = MessageBox.Show(strWarning,"Help Desk Authority Important Notice)",MessageBoxButtons.OKCancel);
				if(DialogResult != DialogResult.OK)
				{
					// Application.Exit does not stop this method by itself, so the return is what
					// keeps the rest of load from running.
					Application.Exit();
					return;
				}
			}

			// These run only after the date notice has been accepted or skipped, so refusing it
			// exits before any synchronization.
			SynchronizeDataModel();
			Synchronize81Changes(); 

			CheckAndUpdateBuildNumber();

			#region Garrario Form
			// Sets control is contained within the title bar
			ultpbxLogo.Parent = ultpbxTitle;
			// Reparenting the logo and link label onto the title picture box makes them draw over
			// it; the logo is read from the imgs folder under the startup path.
			kslnklblMsg.Parent = ultpbxTitle;
			// Set garrario logo
			ultpbxLogo.Image = Image.FromFile(Path.Combine(Application.StartupPath, "imgs", "logo_inWin.png"));
			//end Garrario Form
			#endregion

			// Create groups
			UltraExplorerBarGroup objGroup1;
			// Everything from here through the INI settings shares one try block, so an error such
			// as a missing icon file shows the full exception text and skips the rest of the
			// block, but loading continues after it.
			UltraExplorerBarContainerControl objExplorerBarContainerControl;
			try
			{
				// Windows to manipluate form sizes
				objGroup1 = new UltraExplorerBarGroup();
				objGroup1.Text = "Windows";
				objGroup1.Settings.AppearancesSmall.HeaderAppearance.Image = Image.FromFile(Path.Combine(Application.StartupPath, "imgs", "icon_windows.png"));
				objExplorerBarContainerControl = new UltraExplorerBarContainerControl();
				objGroup1.Container = objExplorerBarContainerControl;
				UltraTree ultTree = new UltraTree();
				ultTree.Appearance.Image = Image.FromFile(Path.Combine(Application.StartupPath, "imgs", "bullets.png"));
				ultTree.Dock = DockStyle.Fill;
				ultTree.Indent = 15;
				ultTree.Name = "ultTreeWindows";
				ultTree.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.None;
				ultTree.Size = new System.Drawing.Size(182, 107);

				UltraTreeNode ultTreeNode = new UltraTreeNode();
				ultTreeNode.Text = "Span Form";
				ultTreeNode.Key = "kytreeSpan";
				//begin Add child span form node
				UltraTreeNode ultTreeChildNode = new UltraTreeNode();
				ultTreeChildNode.Text = "Child Span Form";
				ultTreeChildNode.Key = "kytreeSpanChild";
				ultTreeNode.Nodes.AddRange(new UltraTreeNode[] { ultTreeChildNode });
				//end Add child span form node
				UltraTreeNode ultTreeNode2 = new UltraTreeNode();
				ultTreeNode2.Text = "Popup Form";
				ultTreeNode2.Key = "kytreePopup";
				//begin Add child popup form node
				UltraTreeNode ultTreeChildNode2 = new UltraTreeNode();
				ultTreeChildNode2.Text = "Child Popup Form";
				ultTreeChildNode2.Key = "kytreePopupChild";
				ultTreeNode2.Nodes.AddRange(new UltraTreeNode[] { ultTreeChildNode2 });
				//end Add child popup form node
				ultTree.Nodes.AddRange(new UltraTreeNode[] { ultTreeNode, ultTreeNode2 });
				ultTree.AfterSelect += new AfterNodeSelectEventHandler(ultTreeWindows_AfterSelect);
				objExplorerBarContainerControl.Controls.Add(ultTree);
				// The Windows tree gets two parent nodes, each with one child; its AfterSelect
				// event goes to ultTreeWindows_AfterSelect.
				ShowHideSelectLayoutDropDown();
				#region INI Control Begins
				// INI settings apply only to the full edition; a value of exactly "1" under each
				// key hides its pane, and any other value, including an empty one, shows it.
				if (gbIsEssentials == false)
				{
					Garrario.HelpDeskBus.CommonTools.IniFile objIniHelpDeskMain = new Garrario.HelpDeskBus.CommonTools.IniFile("WinSettings.ini");
					// Hiding the title bar also disables the message board toggle, and showing it
					// enables the toggle, so the two stay in step.
					if (System.Convert.ToString(1) == objIniHelpDeskMain.IniReadValue("Garrario.HelpDesk.HelpDeskMain", "TopPane"))
					{
						ultpbxTitle.Visible = false;
						// The message board toggle exists only once the View menu has been built.
						if (null != stbtntoolMsgBoard)
						{
							stbtntoolMsgBoard.SharedProps.Enabled = false;
						}
					}
					else
					{
						ultpbxTitle.Visible = true;
						if (null != stbtntoolMsgBoard)
						{
							stbtntoolMsgBoard.SharedProps.Enabled = true;
						}
					}

					if (System.Convert.ToString(1) == objIniHelpDeskMain.IniReadValue("Garrario.HelpDesk.HelpDeskMain", "ToolBar"))
					{
						panBar.Visible = false;
					}
					else
					{
						panBar.Visible = true;
					}

					if (System.Convert.ToString(1) == objIniHelpDeskMain.IniReadValue("Garrario.HelpDesk.HelpDeskMain", "NavigationPane"))
					{
						panMenu.Visible = false;
					}
					else
					{
						panMenu.Visible = true;
					}
				}
				#endregion INI Control Ends
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}

			// A saved explorer-bar layout is applied only when Layout.xml exists in the Layout
			// folder; a failed load shows the exception and loading goes on.
			string strLayoutPath = Application.StartupPath + "\\Layout\\Layout.xml";
			try{if(File.Exists(strLayoutPath)){ultebMenuList.LoadFromXml(strLayoutPath);}}catch (Exception ex){MessageBox.Show(ex.ToString());}
			AddIssueFolders();

			Garrario.HelpDeskBus.IssueFolders.MessageBoard objMessageBoard = new Garrario.HelpDeskBus.IssueFolders.MessageBoard(strConnectionString, strDbType, "");
			// The message board is shown only when its setting is not "N" and the user holds
			// Message.View; otherwise the static header text is shown instead.
			if (objMessageBoard.GetMessageBoardSetting() == "N" || CommonUtils.UserHasPermission("Message.View") == false)
			{
				ShowHeaderText();
			}
			else
			{
				ShowMessageBoard();
			}
			// if essentials then dont load news or unistall or alert
			if (gbIsEssentials == false)
			{
				BuildQueryTree();
			}
			#region KEY_NODE Label editor title bar and report menu 
			// The whole issue folder tree allows label editing, and the two nodes with keys
			// kynode#0 and kynode*0 are then switched back to read-only.
			this.ulttreeIssueFolders.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
			ulttreeIssueFolders.GetNodeByKey("kynode#0").Override.LabelEdit = Infragistics.Win.DefaultableBoolean.False;//rename mycurrent issue node
			ulttreeIssueFolders.GetNodeByKey("kynode*0").Override.LabelEdit = Infragistics.Win.DefaultableBoolean.False;//rename recent issue node
			#endregion KEY_NODE Label editor title bar and report menu 

			// This runs after the INI block, which is why that block guards the message board
			// toggle against null.
			AddToolsToViewMenu();
			// if its essentials then dont load recents, enable dis modules, load all etc
			// its to check if page is essentials or not, only if its not essentials, would load the below lines of code.
			if (gbIsEssentials == false)
			{
				// Full edition only: the recent issue list is loaded and its menu refreshed, then
				// modules are enabled or disabled and recurring issues processed, in that order.
				objRecentIssuesMenu = new Garrario.HelpDesk.Common.RecentMenu();
				RecentIssuesArrayList = objRecentIssuesMenu.Load();
				RefreshRecentIssueMenu();
				EnableDisableModules();
				ProcessRecurringIssues();
			}

			Garrario.HelpDeskBus.Security.Users objUser = new Garrario.HelpDeskBus.Security.Users();
			System.Data.DataTable dtbUsers = objUser.GetUserDetails(Garrario.HelpDesk.Security.Login.gintUserID);
			// The signed-in user's full name is added to the window title only when the lookup
			// returns a row; with no row the title is left as it is.
			if (0 < dtbUsers.Rows.Count)
			{
				this.Text = this.Text + " (" + dtbUsers.Rows[0]["US_FULL_NAME"].ToString() + ")";
			}
			if (gbIsEssentials == false)
			{
				LoadStatusBar();
			}
			else
			{
				// In Essentials the four query panels are hidden instead of filled; the status bar
				// itself was already hidden earlier in load.
				ultsbGarrario.Panels["pnlQuery1"].Visible = false;
				ultsbGarrario.Panels["pnlQuery2"].Visible = false;
				ultsbGarrario.Panels["pnlQuery3"].Visible = false;
				ultsbGarrario.Panels["pnlQuery4"].Visible = false;
			}

			PerformSecurityPrivChecks();//call security function

			PopupMenuTool popupMenuCID = (PopupMenuTool)ulttoolmanGarrario.Tools["menuCID"];
			// Without HDAsset.Access all asset tools are hidden. With it, each missing finer
			// permission disables its popup entry, and for scan network, hardware and software
			// master it also hides the bottom-toolbar button.
			if (!CommonUtils.UserHasPermission("HDAsset.Access"))
			{
				popupMenuCID.SharedProps.Visible = false;
				this.ulttoolmanGarrario.Tools["menuCIDiscovery"].SharedProps.Visible = false;
				this.ulttoolmanBottom.Tools["kyScanNetwork"].SharedProps.Visible = false;
				this.ulttoolmanBottom.Tools["kyHardware"].SharedProps.Visible = false;
				this.ulttoolmanBottom.Tools["kySoftwareMaster"].SharedProps.Visible = false;
			}
			else
			{
				if (!CommonUtils.UserHasPermission("HDAsset.ScanNetwork.Access"))
				{
					// The scan network permission also covers manual import, so both popup entries
					// are disabled together.
					this.ulttoolmanBottom.Tools["kyScanNetwork"].SharedProps.Visible = false;
					popupMenuCID.Tools["kyScanNetwork"].SharedProps.Enabled = false;
					popupMenuCID.Tools["kyManualImport"].SharedProps.Enabled = false;
				}
				if (!CommonUtils.UserHasPermission("HDAsset.HardwareMaster.Access"))
				{
					this.ulttoolmanBottom.Tools["kyHardware"].SharedProps.Visible = false;
					popupMenuCID.Tools["kyHardware"].SharedProps.Enabled = false;
				}
				if (!CommonUtils.UserHasPermission("HDAsset.SoftwareMaster.Access"))
				{
					this.ulttoolmanBottom.Tools["kySoftwareMaster"].SharedProps.Visible = false;
					popupMenuCID.Tools["kySoftwareMaster"].SharedProps.Enabled = false;
				}
				if (!CommonUtils.UserHasPermission("HDAsset.MSHotfix.Access"))
				{
					popupMenuCID.Tools["kyHotfix"].SharedProps.Enabled = false;
				}
				if (!CommonUtils.UserHasPermission("HDAsset.ScreenSavers.Access"))
				{
					popupMenuCID.Tools["kyScreenSavers"].SharedProps.Enabled = false;
				}
				if (!CommonUtils.UserHasPermission("HDAsset.ComputerQuery.Access"))
				{
					popupMenuCID.Tools["kyworkstationqueries"].SharedProps.Enabled = false;
				}
			}

			CleanUp();
			CheckAttachmentPathExist();
			if (gbIsEssentials == false)
			{
				RunStartupQuery();
			}

			// objCompany is created before the call data timer can be enabled below, because
			// timerOISI_Tick looks up companies through it.
			objCompany = new Garrario.HelpDeskBus.Company.Company();
			if ("1" == objSysParms.GetSystemParm("CZ-Ophthalmic Imaging Systems (OIS)"))
			{
				// OISI_TIMER_FREQUENCY is read in seconds and multiplied by 1000 for the interval
				// in milliseconds, so "30" gives 30000; an empty or "0" value keeps the designer
				// interval, and a non-numeric one throws from Convert.ToInt32.
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["OISI_TIMER_FREQUENCY"]) &&
						"0" != ConfigurationManager.AppSettings["OISI_TIMER_FREQUENCY"].ToString())
				{
					timerOISI.Interval = Convert.ToInt32(ConfigurationManager.AppSettings["OISI_TIMER_FREQUENCY"].ToString()) * 1000;
				}
				// Polling starts unless OISI_STOP_PROCESS is exactly "1"; a missing key counts as
				// not stopped.
				if ((ConfigurationManager.AppSettings["OISI_STOP_PROCESS"] == null) || ("1" != ConfigurationManager.AppSettings["OISI_STOP_PROCESS"]))
				{
					timerOISI.Enabled = true;
				}
			}

			StartAlertDelegate();//helps to launch alert reminders
			FormEvents();
		}//Form Load

		private void HelpDeskMain_Resize(object sender, System.EventArgs e)
		{
			// Keeps the marquee and video panel at fixed offsets from the form's right edge and
			// starts the link label at the marquee's midpoint. For example, a 1200-wide form puts
			// the marquee at x 594, and with a 400-wide marquee the label goes to x 794. Without a
			// marquee only lblMsg is moved.
			if (null != objMq)
			{
				objMq.Location = new System.Drawing.Point(this.Width - 606, 15);
				panVideo.Location = new System.Drawing.Point(this.Width - 145, 10);
				kslnklblMsg.Location = new System.Drawing.Point(objMq.Location.X + (objMq.Width / 2), 40);
			}
			else
			{
				lblMsg.Location = new System.Drawing.Point(this.Width - 606, 20);
			}
		}//Form Resize

		#region Garrario Form
		private void kslnklblMsg_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Garrario.HelpDesk.MessageBoard.MessageDisplay frmMessageDisplay = null;

			try
			{
				// Only one MessageDisplay is kept: when one is already open it reloads, comes to
				// the front and is restored if minimized, instead of a second one opening.
				if (IsFormInstanceFound("MessageDisplay") == false)
				{
					// MessageId is static and is set before construction or LoadMessage, so both
					// paths show the message the marquee currently holds.
					Garrario.HelpDesk.MessageBoard.MessageDisplay.MessageId = objMq.MessageId;
					frmMessageDisplay = new Garrario.HelpDesk.MessageBoard.MessageDisplay();
					frmMessageDisplay.MdiParent = this;
					frmMessageDisplay.Show();
					frmMessageDisplay.Focus();
				}
				else
				{
					Garrario.HelpDesk.MessageBoard.MessageDisplay.MessageId = objMq.MessageId;
					frmMessageDisplay = (Garrario.HelpDesk.MessageBoard.MessageDisplay)GetOpenFormInstance("MessageDisplay");
					if (frmMessageDisplay != null)
					{
						frmMessageDisplay.LoadMessage();
						frmMessageDisplay.Focus();
						frmMessageDisplay.BringToFront();
						if (frmMessageDisplay.WindowState == FormWindowState.Minimized)
						{
							frmMessageDisplay.WindowState = FormWindowState.Normal;
						}
					}
				}
				// Leaves the marquee in the same paused state as ultpbxPause_Click: stopped,
				// bolPlay false, and only the play image visible.
				objMq.StopMarquee();
				bolPlay = false;
				kslnklblMsg.Visible = false;
				ultpbxPause.Visible = false;
				ultpbxPlay.Visible = true;
			}
			catch (Exception exc)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "HelpDeskMain", "kslnklblMsg_LinkClicked");
			}
		}

		private void kslnklblMsg_MouseLeave(object sender, System.EventArgs e)
		{
			// The link label hides when the pointer leaves it; objMq_MouseEnter shows it again
			// only when the marquee has text.
			kslnklblMsg.Visible = false;
		}

		private void niAlertNotificationIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				niAlertNotificationIcon.Visible = false;
			}
			catch (Exception exc)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "HDMain", "niAlertNotificationIcon_MouseDoubleClick");
			}
		}

		private void objMq_MouseEnter(object sender, System.EventArgs e)
		{
			if (objMq.Text != "")
			{
				kslnklblMsg.Visible = true;
			}
		}

		private void objMq_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Headline buttons follow the current text's position in arrNews: the first item
				// disables Previous and the last disables Next. With three headlines, index 0
				// leaves only Next and index 2 only Previous. One headline disables both, and text
				// not found gives -1, which enables Previous.
				if (objMq.arrNews.IndexOf(objMq.strText) == 0)
				{
					DisablePreviousHeadLine();
				}
				else
				{
					EnablePreviousHeadLine();
				}

				if (objMq.arrNews.IndexOf(objMq.strText) == (objMq.arrNews.Count - 1))
				{
					DisableNextHeadLine();
				}
				else
				{
					EnableNextHeadLine();
				}

				// Empty marquee text overrides the position checks above and disables both
				// buttons.
				if (objMq.strText == "")
				{
					DisablePreviousHeadLine();
					DisableNextHeadLine();
				}

			}
			catch (Exception exc)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "HelpDeskMain", "objMq_TextChanged");
			}
		}

		private void timerOISI_Tick(object sender, System.EventArgs e)
		{
			// Poll the call data directory for phone lookups to open.
			//open the issue window.
			//file deleted.
			//check if phone number has a company if so open a dialog window.

			try
			{
				string path = @"c:\calldata";
				string strfileName = "";
				string str = "";
				long result = 0;
				// Each file name with its .dat and folder parts removed is the lookup value. A
				// hyphen after the first character marks a phone number, which opens a company
				// popup when a company matches; any other name is opened as an issue number.
				string[] fileArray = Directory.GetFiles(path);

				// process each file
				for (int i = 0; i < fileArray.Length; i++)
				{
					strfileName = fileArray[i].ToString();
					str = fileArray[i].ToString().Replace(".dat", "");
					str = str.Replace(path + "\\", "");
					if (0 < str.IndexOf("-"))
					{
						result = objCompany.GetCompanyIdByPhone(str);
						if (result > 0)
						{
							Garrario.HelpDesk.Companies.frmCompanyPopup frmCompPopup1 = new Garrario.HelpDesk.Companies.frmCompanyPopup();
							frmCompPopup1.CompanyID = objCompany.GetCompanyIdByPhone(str);
							frmCompPopup1.MdiParent = this;
							frmCompPopup1.Show();
						}
					}
					else
					{
						OpenIssue(str, true);
					}
					// Each file is deleted after it is handled, whether or not a company matched.
					// If anything throws, the loop stops, the remaining files wait for the next
					// tick, and the error is only logged with no message box.
					File.Delete(strfileName);
				}
			}
			catch (Exception exc)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(), "HelpDeskMain", "timerOISI_Tick");
			}
		}
		#endregion Garrario Form

		private void TimerStatusBar_Tick(object sender, System.EventArgs e)
		{
			LoadStatusBar();
		}

		private void ultbtnOpenIssue_Click(object sender, System.EventArgs e)
		{
			//lets perform a validation of issue number txtbox
			//as this is the method to call issue details called upon by manually typing issue number
			if ("" != ulttxtIssueNumber.Text)
			{
				// The typed number is trimmed, passed to OpenIssue with false (the call data poll
				// passes true), and the box is cleared for the next entry.
				OpenIssue(ulttxtIssueNumber.Text.Trim(), false);
				ulttxtIssueNumber.Text = "";
			}
		}
		#endregion Main Form Events

		#region Sidemenu List & Marquee Events

		#region Sidemenu List Events
		private void ultebMenuList_SelectedGroupChanged(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e)
		{
            // The chosen group gets the highlighted header image and every other group is reset to
            // the plain one, so only one header looks selected; the images are read from disk on
            // each change.
            e.Group.Settings.AppearancesSmall.HeaderHotTrackAppearance.ImageBackground = Image.FromFile(Path.Combine(Application.StartupPath, "imgs", "button_sel_leftyellow.jpg"));
			// Loop to check if click is different then groups
            foreach (UltraExplorerBarGroup gp in ultebMenuList.Groups)
			{
				if (gp != e.Group)
				{
					gp.Settings.AppearancesSmall.HeaderHotTrackAppearance.ImageBackground = Image.FromFile(Path.Combine(Application.StartupPath, "imgs", "button_sel_left.jpg"));
				}//end if
			}//end foreach
		}//Menu Group
		#endregion Sidemenu List Events

		#region GUI Events

		private void ultlblClose_Click(object sender, System.EventArgs e)
		{
			panMenu.Visible = false;
		}

		private void ultlblQueryMngr_Click(object sender, System.EventArgs e)
		{
			LaunchModules("menuQuery");
		}

		private void ultlblReports_Click(object sender, System.EventArgs e)
		{
			LaunchModules("menuReports");
		}
		#endregion GUI Events

		#region Marquee Events
		private void ultpbxNext_Click(object sender, System.EventArgs e)
		{
                // Stepping forward always leaves a headline behind, so Previous is enabled;
                // ultpbxPrevious_Click enables Next the same way.
                objMq.NextMarquee();
			EnablePreviousHeadLine();
		}

		private void ultpbxPause_Click(object sender, System.EventArgs e)
		{
			// bolPlay records whether the marquee is running. This one handler toggles both ways
			// and keeps exactly one of the pause and play images visible.
			if (this.bolPlay == true)
			{
				objMq.StopMarquee();
				this.bolPlay = false;
				this.ultpbxPause.Visible = false;
				this.ultpbxPlay.Visible = true;
			}
			else
			{
				objMq.StartMarquee();
				this.bolPlay = true;
				this.ultpbxPause.Visible = true;
				this.ultpbxPlay.Visible = false;
			}
		}

		private void ultpbxPrevious_Click(object sender, System.EventArgs e)
		{
			objMq.PreviousMarquee();
			EnableNextHeadLine();
		}


		private void ultpbxTitle_MouseLeave(object sender, System.EventArgs e)
		{
			kslnklblMsg.Visible = false;
		}
		#endregion Marquee Events

		#endregion Sidemenu List & Marquee Events

		#region Status Bar Events
		private void ultsbGarrario_PanelClick(object sender, Infragistics.Win.UltraWinStatusBar.PanelClickEventArgs e)
		{
			// A right-click on any panel except panelMdi stores that panel's key in
			// strSelectedStatusBarPanel before the context menu opens.
			if (e.Button == MouseButtons.Right == true)
			{
                if (e.Panel.Key != "panelMdi")
				{
					strSelectedStatusBarPanel = e.Panel.Key;
					this.ulttoolmanStatusBarContextMenu.ShowPopup("kypopmnuStatusBar", ultsbGarrario);
				}
			}
		}

		private void ultsbGarrario_PanelDoubleClick(object sender, Infragistics.Win.UltraWinStatusBar.PanelClickEventArgs e)
		{
            if (e.Button == MouseButtons.Left == true)
			{
                // A left double-click opens that panel's issue list only for users with
                // Issue.List.View; others get the no-privilege message.
                if (!CommonUtils.UserHasPermission("Issue.List.View"))
				{
					KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
				}
				else
				{
                    LaunchStatusBarIssueList(e.Panel.Key);
				}
			}
		}
		#endregion Status Bar Events

		#region Tool Manager Events
		private void ulttoolmanBottom_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Each bottom toolbar tool key goes straight to LaunchModules, the same dispatcher the
			// Query Manager and Reports labels call with menuQuery and menuReports.
			LaunchModules(e.Tool.Key.ToString());
		}

		private void ulttoolmanBottom_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
			if (e.Tool.Key.ToString() == "menuIssueComboBox")
			{
                // After LaunchCommonQuery runs, the combo box is set back to cnstTopQueryItem, so
                // it shows that entry again.
                string value = this.ulttoolmanBottom.Tools["menuIssueComboBox"].UnderlyingTool.AccessibilityObject.Value;
                LaunchCommonQuery();
                this.ulttoolmanBottom.Tools["menuIssueComboBox"].UnderlyingTool.AccessibilityObject.Value = cnstTopQueryItem;
			}
		}
		#endregion Tool Manager Events
	}
}
