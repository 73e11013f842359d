namespace Garrario.HelpDesk
{
	#region Using Directives

	using System;
	using System.Data;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using System.Resources;

	using System.Text;


	using System.IO;
	using System.Configuration;
	using System.Threading;
	using Microsoft.Win32;

	using CrystalDecisions.Shared;
	using CrystalDecisions.CrystalReports.Engine;

	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.UltraWinTree;

	using Infragistics.Win;

	using Garrario.HelpDesk;
	using Garrario.HelpDeskBus.IssueFolders;
	using Garrario.HelpDeskBus.MarqueeControl;

	#endregion

	/// <summary>
	/// Summary description for HelpDeskMain.
	/// </summary>

	public partial class HelpDeskMain : ControlParser
	{

		/// <summary>
		/// Launches the setup priorities screen.
		/// </summary>
		private void LaunchSetupPriorities()
		{
			if(IsFormInstanceFound("PriorityList") == false)
			{
				Garrario.HelpDesk.IssueTables.PriorityList objPriorityMain = new Garrario.HelpDesk.IssueTables.PriorityList(); 

				// Window ID is hour, minute, second and millisecond concatenated without padding,
				// so 10:05:07.042 gives "1057042" and different times can yield the same ID; the
				// value always fits an Int32 because it has at most nine digits.
				objPriorityMain.MDIPriorityListWindowID = Convert.ToInt32( DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString());
				
				base.UpdateOpenWindowListBar("add", objPriorityMain.MDIPriorityListWindowID, objPriorityMain, base.GetDBLabelText("ISSUETABLES.PRIORITYLIST.CAPTION") );
				
				objPriorityMain.MdiParent = this;
				objPriorityMain.Show();
			}
			else
			{
				SetFocusOnPreExistingWindow("PriorityList");
			}
		}

		/// <summary>
		/// Launches the setup products screen.
		/// </summary>
		private void LaunchSetupProducts()
		{
			if(IsFormInstanceFound("frmProduct") == false)
			{
				Garrario.HelpDesk.Products.frmProduct objfrmProductMain = new Garrario.HelpDesk.Products.frmProduct();			
				objfrmProductMain.MdiParent = this;
				objfrmProductMain.Show();
			}
			else
			{
				SetFocusOnPreExistingWindow("frmProduct");
			}
		}


		/// <summary>
		/// Launches the setup users screen
		/// </summary>
		private void LaunchSetupUsers()
		{
			if(IsFormInstanceFound("UserList") == false)
			{
				Garrario.HelpDesk.Security.UserList objUserMain = new Garrario.HelpDesk.Security.UserList();			
				objUserMain.MdiParent = this;
				objUserMain.Show();
			}
			else
			{
				SetFocusOnPreExistingWindow("UserList");
			}

		}


        /// <summary>
        /// Launches the Issue List using Status Bar Panel Query
        /// </summary>
        private void LaunchStatusBarIssueList(string panelSelected)
        {
            string queryId = null;

            // Only the four known panel names map to a query; any other name leaves queryId null,
            // and then nothing opens.
            if (panelSelected == "pnlQuery1")
            {
                queryId = strPanel1QueryID;
            }
            else if (panelSelected == "pnlQuery2")
            {
                queryId = strPanel2QueryID;
            }
            else if (panelSelected == "pnlQuery3")
            {
                queryId = strPanel3QueryID;
            }
            else if (panelSelected == "pnlQuery4")
            {
                queryId = strPanel4QueryID;
            }

            // Convert.ToInt32 below requires the stored panel query ID to be numeric.
            if (!string.IsNullOrEmpty(queryId))
            {
                SetListWindowDimensions();
                Garrario.HelpDesk.Issues.IssueList frmIssueList = new Garrario.HelpDesk.Issues.IssueList();
                frmIssueList.ExecuteQuery(Convert.ToInt32(queryId));

                Garrario.HelpDesk.QueryManager.SavedQuery sq = new Garrario.HelpDesk.QueryManager.SavedQuery();
                sq.Load(queryId);
                frmIssueList.Text = sq.QueryTitle;

                frmIssueList.MdiParent = this;
                frmIssueList.Show();

            }

        }

		/// <summary>
		/// Launches the system options screen
		/// </summary>
		private void LaunchSystemOptions()
		{
			if(Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("SystemOptions.FullAccess") == true)
			{
				Garrario.HelpDesk.Setup.Options.SystemOptions frmSystemOptions = new Garrario.HelpDesk.Setup.Options.SystemOptions();

				using(frmSystemOptions)
				{
					frmSystemOptions.ShowDialog();
				}

				// System options can change whether the layout drop-down should show, so it is
				// re-evaluated after the dialog closes.
				ShowHideSelectLayoutDropDown();
			}
			else
			{
				base.KSMessageBox("GLOBAL_NO_PRIV", this.Text);
			}
		}

		/// <summary>
		/// Launches the user options screen
		/// </summary>
		private void LaunchUserOptions()
		{
			if(Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("UserOptions.FullAccess") == true)
			{
				Garrario.HelpDesk.Setup.Options.UserOptions frmUserOptions = new Garrario.HelpDesk.Setup.Options.UserOptions();

				using(frmUserOptions)
				{
					// The status bar is reloaded whenever the user changes a status bar query
					// inside the dialog, before the dialog returns.
					frmUserOptions.StatusBarQueryChanged += new Garrario.HelpDesk.Setup.Options.UserOptions.StatusBarCallback(frmUserOptions_StatusBarQueryChanged);
					frmUserOptions.ShowDialog();
				}
			}
			else
			{
				base.KSMessageBox("GLOBAL_NO_PRIV", this.Text);
			}
		}

        private void frmUserOptions_StatusBarQueryChanged()
        {
            LoadStatusBar();
        }

		/// <summary>
		/// Cleans up local form cleanup things when the network scan window closes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void winNetworkScan_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Unhooks both handlers so the closed scan window is not kept alive by this form's
			// delegates.
			this.winNetworkScan.AssetViewRequested -= new EventHandler<Garrario.HelpDesk.CIDiscovery.AdminConsole.EntityEventArgs>(winNetworkScan_AssetViewRequested);
			this.winNetworkScan.FormClosed -= new FormClosedEventHandler(winNetworkScan_FormClosed);
		}

		/// <summary>
		/// Receives the AssetViewRequested event from the Network Scan window and opens the linked asset for editing.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void winNetworkScan_AssetViewRequested(object sender, Garrario.HelpDesk.CIDiscovery.AdminConsole.EntityEventArgs e)
		{
			Garrario.HelpDesk.Assets.frmAssetPopup frm = new Garrario.HelpDesk.Assets.frmAssetPopup();
			frm.AssetID = e.ID;
			frm.MdiParent = this;
			frm.Show();
		}

		/// <summary>
		/// Launches the Change Tracking screen
		/// </summary>
		private void LaunchChangeTracking()
		{
			// Change tracking and workstation search share the WksSearch form, so if either is
			// open the other only focuses it, and Origin keeps the value the window was opened
			// with.
			if(IsFormInstanceFound("WksSearch") == false)
			{
				Garrario.HelpDesk.CIDiscovery.Workstation.WksSearch objChangeTracking = new Garrario.HelpDesk.CIDiscovery.Workstation.WksSearch();

				objChangeTracking.MdiParent = this;
				objChangeTracking.Origin = "ChangeTracking";

				objChangeTracking.Show();
			}
			else
			{
				SetFocusOnPreExistingWindow("WksSearch");
			}
		}

		/// <summary>
		/// Launches the Workstation Search screen
		/// </summary>
		private void LaunchWorkstationList()
		{
			// Same single WksSearch instance as LaunchChangeTracking; an already open window keeps
			// its earlier Origin.
			if(IsFormInstanceFound("WksSearch") == false)
			{
				Garrario.HelpDesk.CIDiscovery.Workstation.WksSearch objChangeTracking = new Garrario.HelpDesk.CIDiscovery.Workstation.WksSearch();

				objChangeTracking.MdiParent = this;
				objChangeTracking.Origin = "WorkstationSearch";

				objChangeTracking.Show();
			}
			else
			{
				SetFocusOnPreExistingWindow("WksSearch");
			}

		}

		/// <summary>
		/// Launches the Workstation Query screen
		/// </summary>
		private void LaunchWorkstationQuery()
		{
			if(IsFormInstanceFound("WorkstationQuery") == false)
			{
				Garrario.HelpDesk.CIDiscovery.Query.WorkstationQueryManager objWorkstationQuery = new Garrario.HelpDesk.CIDiscovery.Query.WorkstationQueryManager();

				// The name is set explicitly because IsFormInstanceFound and
				// SetFocusOnPreExistingWindow look windows up by name.
				objWorkstationQuery.Name = "WorkstationQuery";
				objWorkstationQuery.MdiParent = this;

				objWorkstationQuery.Show();
			}
			else
			{
				SetFocusOnPreExistingWindow("WorkstationQuery");
			}
		}

		/// <summary>
		/// Launches the Screen Savers in Use screen
		/// </summary>
		private void LaunchScreenSavers()
		{
			if(IsFormInstanceFound("ScreenSavers") == false)
			{
				Garrario.HelpDesk.CIDiscovery.WorkstationMisc.ScreenSavers objScreenSaversInUse = new Garrario.HelpDesk.CIDiscovery.WorkstationMisc.ScreenSavers();

				objScreenSaversInUse.MdiParent = this;
				objScreenSaversInUse.Show();
			}
			else
			{
				SetFocusOnPreExistingWindow("ScreenSavers");
			}
		}

		/// <summary>
		/// Launches the Product Keys screen
		/// </summary>
		private void LaunchProductKeys()
		{
			if(IsFormInstanceFound("ProductKeyMain") == false)
			{
				Garrario.HelpDesk.CIDiscovery.WorkstationMisc.ProductKeyMain objProductKeys = new Garrario.HelpDesk.CIDiscovery.WorkstationMisc.ProductKeyMain();

				objProductKeys.MdiParent = this;
				objProductKeys.Show();
			}
			else
			{
				SetFocusOnPreExistingWindow("ProductKeyMain");
			}
		}

		/// <summary>
		/// Launches the Hotfix list screen.
		/// </summary>
		private void LaunchHotfix()
		{
			if(IsFormInstanceFound("HotfixList") == false)
			{
				Garrario.HelpDesk.CIDiscovery.WorkstationMisc.HotfixList objHotfixList = new Garrario.HelpDesk.CIDiscovery.WorkstationMisc.HotfixList();

				objHotfixList.MdiParent = this;
				objHotfixList.Show();
			}
			else
			{
				SetFocusOnPreExistingWindow("HotfixList");
			}
		}
		/// <summary>
		/// Launches Hardware Master screen
		/// </summary>
		private void LaunchHardwareMaster()
		{
			if(IsFormInstanceFound("HardwareMain") == false)
			{
				Garrario.HelpDesk.CIDiscovery.Hardware.HardwareMain objHardwareMain = new Garrario.HelpDesk.CIDiscovery.Hardware.HardwareMain();

				objHardwareMain.MdiParent = this;
				objHardwareMain.Show();
				}
			else
			{
				SetFocusOnPreExistingWindow("HardwareMain");
			}
		}

		/// <summary>
		/// Load Label text from xml resource file based on current login ID.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{

			this.Text = "Help Desk Authority";

			ToolTip ttMenu = new ToolTip();

			ttMenu.SetToolTip(ultpbxNext, GetStaticLabelText("TOOLTIPNEXT") );
			ttMenu.SetToolTip(ultpbxPlay, GetStaticLabelText("TOOLTIPPLAY") );
			ttMenu.SetToolTip(ultpbxPrevious, GetStaticLabelText("TOOLTIPPREVIOUS") );
			ttMenu.SetToolTip(ultpbxPause, GetStaticLabelText("TOOLTIPPAUSE") );

			kslnklblMsg.Text = GetStaticLabelText("MESSAGELINK");

		}

		/// <summary>
		/// Recursively validate move of Nodes
		/// </summary>
		/// <param name="MoveNode"></param>
		/// <param name="Destkey"></param>
		private void MoveValidate(UltraTreeNode MoveNode, string Destkey)
		{

			// Sets bolMove to false when Destkey is a direct child of any node in the subtree
			// below MoveNode; it never sets it back to true, so the caller must reset it before
			// the first call.
			if (MoveNode.Nodes.Exists(Destkey) == true)
			{
				bolMove = false;
				return;
			}

			foreach(UltraTreeNode objNode in MoveNode.Nodes)
			{
				MoveValidate(objNode, Destkey);
			}

		}
		
		/// <summary>
		/// Opens an existing issue, or focuses its window if it is already open
		/// </summary>
		/// <param name="IssueNumber">Number of the issue to open</param>
		/// <param name="IsOISILogProcess">Denotes if this is launched as an outside process</param>
		private void OpenIssue(string IssueNumber, bool IsOISILogProcess)
		{
			// An empty issue number does nothing; a non-numeric one throws from Convert.ToInt32.
			if ("" != IssueNumber )
			{
			    Garrario.HelpDeskBus.Issues.Issue objIssue = new Garrario.HelpDeskBus.Issues.Issue();
			    if ( objIssue.CheckIssueExists(Convert.ToInt32(IssueNumber))  )
                {
                    System.Windows.Forms.Form formOpenIssue =  Common.ApplicationUtils.CheckIssueWindowOpen(this, Convert.ToInt32(IssueNumber));
                    if (formOpenIssue != null)
                    {
                        Common.ApplicationUtils.SetFocusOnPreExistingWindow(formOpenIssue);
                    }
                    else
                    {
                        Garrario.HelpDesk.Issues.IssueManagement objIssueMgmntMain = new Garrario.HelpDesk.Issues.IssueManagement();
                        objIssueMgmntMain.MdiParent = this;

                        // Same concatenated time stamp as the priority list ID, e.g. 9:30:15.7
                        // gives 930157; two issue windows opened at times whose digits run
                        // together identically get equal IDs.
                        objIssueMgmntMain.IssueManagementWindowID = Convert.ToInt32(DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString());
                        objIssueMgmntMain.IssueID = Convert.ToInt32(IssueNumber);

                        objIssueMgmntMain.Show();
                    }
                }
                else
                {
                    // When launched from an outside process, a missing issue is ignored silently
                    // instead of prompting the user.
                    if (IsOISILogProcess == false)
                    {
                        base.KSMessageBox( "MSG_ISSUE_NOT_FOUND", this.Text );
                        this.ulttxtIssueNumber.Focus();
                    }
                }
			}
		}

		/// <summary>
		/// Handles checking for, prompting the user about, and creating new issues based on 
		/// setup in the recurring issues screen.
		/// </summary>
		private void ProcessRecurringIssues()
		{
			Garrario.HelpDeskBus.Issues.Issue objIssue = new Garrario.HelpDeskBus.Issues.Issue();

			// Only users marked for recurrence are prompted; the list shows each entry's value and
			// key in a single confirmation.
			if(objIssue.CheckRecurrenceUser(Garrario.HelpDesk.Security.Login.gintUserID) == true)
			{
				string line;
				System.Text.StringBuilder sng = new System.Text.StringBuilder();

				objIssue.UserId = Garrario.HelpDesk.Security.Login.gintUserID.ToString();
                Hashtable hshIssueList   = objIssue.CloneAllRecurringIssues();

				if(hshIssueList != null && hshIssueList.Count > 0)
				{
					foreach(System.Collections.DictionaryEntry item in hshIssueList)
					{
						line  = "'" + item.Value + "' " + GetStaticLabelText("MSG_PROMPT_REC_ISSUES_TEMPLATE") + " '" + item.Key + "'";
						sng.Append(line + "\r\n");
					}

					DialogResult result = base.KSMessageBox("MSG_PROMPT_REC_ISSUES", this.Text, "\r\n\r\n" + sng.ToString(), MessageBoxButtons.OKCancel, false);
					if(result == DialogResult.OK )
					{
                        // Issues are only created after the user confirms with OK; Cancel leaves
                        // them uncreated.
                        objIssue.ClonePromptRecurringIssues();
					}
				}
			}

		}

		/// <summary>
		/// Recursively populates all the Issue Folders in the Issue Folder Treeview in a hierarchical manner.
		/// </summary>
		/// <param name="Userid">UserID for the current user</param>
		/// <param name="ParentId">ParentId(IFL_FOLDER_ID) for each Issue Folder</param>
		private void RecursivelyPopulate(long Userid , long ParentId)
		{

			DataTable dtbIssueFolders = null;
            Garrario.HelpDeskBus.IssueFolders.IssueFolder objIssueFolder = new Garrario.HelpDeskBus.IssueFolders.IssueFolder(strConnectionString, strDbType); 

			dtbIssueFolders = objIssueFolder.GetIssueFolders(Userid , ParentId);

			DataView myDataView = new 
			DataView(dtbIssueFolders, null, "IFL_DESCRIPTION ASC", DataViewRowState.CurrentRows); 

			// Loop through all of the rows in the view. For each row, create a node
			foreach (DataRowView rowView in myDataView)
			{
				// Node key used in the guest folder structure
                string strNodeKeyInactive = "kynode*" + rowView["IFL_FOLDER_ID"];

				// Node key used in the current user's folder structure
				string strNodeKeyActive = "kynode#" + rowView["IFL_FOLDER_ID"];

				// Guest folders use an asterisk (*) in their node keys
				if( Userid == -999)
                {
                    // ISSUE_NO above zero appends "(count)" to the caption and tags the node "Y";
                    // ShowIssueList relies on the parentheses in the caption to decide whether a
                    // folder can be opened.
                    if (Convert.ToInt64(rowView["ISSUE_NO"]) > 0)
					{
					ulttreeIssueFolders.GetNodeByKey("kynode*" + ParentId).Nodes.Add(strNodeKeyInactive , rowView["IFL_DESCRIPTION"].ToString() + "(" + rowView["ISSUE_NO"].ToString() + ")");
					ulttreeIssueFolders.GetNodeByKey("kynode*" + ParentId).Nodes[strNodeKeyInactive].Tag = "Y";
				}
				else
				{
					ulttreeIssueFolders.GetNodeByKey("kynode*" + ParentId).Nodes.Add(strNodeKeyInactive , rowView["IFL_DESCRIPTION"].ToString());
					ulttreeIssueFolders.GetNodeByKey("kynode*" + ParentId).Nodes[strNodeKeyInactive].Tag = "";
				}
            }
				else
                {
                    if (Convert.ToInt64(rowView["ISSUE_NO"]) > 0)
					{
					ulttreeIssueFolders.GetNodeByKey("kynode#" + ParentId).Nodes.Add(strNodeKeyActive , rowView["IFL_DESCRIPTION"].ToString() + "(" + rowView["ISSUE_NO"].ToString() + ")");
					ulttreeIssueFolders.GetNodeByKey("kynode#" + ParentId).Nodes[strNodeKeyActive].Tag = "Y";
				}
				else
				{
					ulttreeIssueFolders.GetNodeByKey("kynode#" + ParentId).Nodes.Add(strNodeKeyActive , rowView["IFL_DESCRIPTION"].ToString());
					ulttreeIssueFolders.GetNodeByKey("kynode#" + ParentId).Nodes[strNodeKeyActive].Tag = "";
				}

            }
                
                // Recurses once per folder row with that folder as the new parent, so the tree is
                // filled depth first and each child is added under a node that already exists; the
                // query runs once per folder.
                RecursivelyPopulate(Userid , Convert.ToInt64(rowView["IFL_FOLDER_ID"]));
                     
            }
		}

		/// <summary>
		/// Retrieves users startup query and execute if is any.
		/// </summary>
		private void RunStartupQuery()
		{

			string strQueryID =  "";
			Garrario.HelpDesk.BusCommon.UserOptions objBusCommonUsrOpt = new Garrario.HelpDesk.BusCommon.UserOptions();

			string UserOptions = "";

			UserOptions = objBusCommonUsrOpt.GetUserOption("StartupQuery", 1, Garrario.HelpDesk.Security.Login.gintUserID);
			// An empty option means no startup query is set for this user.
			if ( UserOptions != "" )
			{
				strQueryID = UserOptions;

				Garrario.HelpDesk.Issues.IssueList frmIssueList = new Garrario.HelpDesk.Issues.IssueList();

				frmIssueList.ExecuteQuery(Convert.ToInt32(strQueryID));

				frmIssueList.MdiParent = this;
				frmIssueList.Show();
			}
            else if (System.Configuration.ConfigurationManager.AppSettings["ConnectionString"].ToLower().IndexOf("kssamp70.mdb") > 0 )
            {
                // Display the Startup Query selected by developers
                string strTest = this.ulttoolmanBottom.Tools["menuIssueComboBox"].UnderlyingTool.AccessibilityObject.Value.ToString();
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)(this.ulttoolmanBottom.Tools["menuIssueComboBox"])).SelectedIndex = 1;
                // Selects the second entry of the issue combo box and runs it when the connection
                // string names the sample database.
                this.LaunchCommonQuery();
            }

		}

		/// <summary>
		/// Sets focus on a window that is already open. Hides all the other windows.
		/// </summary>
		/// <param name="FocusForm">Form to focus on.</param>
		private void SetFocusOnPreExistingWindow(System.Windows.Forms.Form FocusForm)
		{
			foreach(Form Child in this.MdiChildren)
			{
				// Every other MDI child is sent back so the focused form ends up on top; the names
				// are compared without regard to case.
				if(Child.Name.ToLower() != FocusForm.Name.ToLower())
				{
					Child.SendToBack();
				}
			}

			FocusForm.BringToFront();
		}

		/// <summary>
		/// Sets focus on a window that is already open. Hides all the other windows.
		/// </summary>
		/// <param name="strFormName">Form Name to focus on.</param>
		private void SetFocusOnPreExistingWindow(string strFormName)
		{
			foreach(Form Child in this.MdiChildren)
			{
				// Every child whose name matches, ignoring case, is brought forward, so with
				// duplicates the last match ends up in front.
				if(Child.Name.ToLower() == strFormName.ToLower())
				{
					Child.BringToFront();
				}
			}
		}

		/// <summary>
		/// Sets gbIsEssentials global variable based on if a WIN or WEB
		/// license is installed.
		/// </summary>
		private void SetIsEssentials()
		{
			bool bIsWin = false;
			bool bIsWeb = false;

			bIsWin = Garrario.HelpDesk.Common.LicenseUtils.DoAllLicValidation("WIN");

			// The WEB license is only checked when the WIN check fails, so the both-valid branch
			// below cannot be reached; if neither is valid gbIsEssentials keeps its previous
			// value.
			if(bIsWin == false)
			{
				bIsWeb = Garrario.HelpDesk.Common.LicenseUtils.DoAllLicValidation("WEB");
			}

			if(bIsWin == true && bIsWeb == true)
				gbIsEssentials = false;
		
			if(bIsWin == false && bIsWeb == true)
				gbIsEssentials = true;

			if(bIsWin == true && bIsWeb == false)
				gbIsEssentials = false;

		}


		/// <summary>
		///  Wrapper method to call ShowMessage method of the DesktopNotificationPopup 
		/// </summary>
		/// 
		private void ShowDesktopNotification(string Message, bool PlayAlertSound, int UserID)
		{

			
			// The BridgeTrak icon in the systray showing notification is visible. 
			niAlertNotificationIcon.Visible = true;
			niAlertNotificationIcon.Icon = Properties.Resources.BridgeTrak;

			niAlertNotificationIcon.Text = GetStaticLabelText ("MSG_BRIDGETRACK_ALERT_NOTIFICATION");

			// Sound and popup failures are only logged so an alert cannot break the caller.
			try
			{
				if(PlayAlertSound == true)
				{
                    Garrario.HelpDesk.DashBoard.DashboardAudioAlert.PlayAudioAlert();
				}

				Garrario.HelpDesk.DashBoard.DesktopNotificationPopup.ShowMessage(Message);
			}
			catch(System.Exception err)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(err.ToString(), "BTMain", "ShowDesktopNotification");
			}

		}

		/// <summary>
		/// Show message at the header
		/// </summary>
		/// 
		private void ShowHeaderText()
		{
            Garrario.HelpDeskBus.IssueFolders.MessageBoard objMessageBoard = new Garrario.HelpDeskBus.IssueFolders.MessageBoard (strConnectionString, strDbType, "");

			lblMsg = new Label();
			// Placed 606 pixels in from the right edge of the form, at the same spot the marquee
			// uses, and then reparented onto the title picture box.
			lblMsg.Location = new System.Drawing.Point(this.Width - 606,20);
			lblMsg.Size = new System.Drawing.Size(440,52);
			lblMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		
			//To remove video
			panVideo.Visible = false;

			//Get the details from database
			lblMsg.Text = objMessageBoard.GetHeaderText();
			this.Controls.Add(lblMsg);
			lblMsg.BringToFront();
			lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif",8);
			lblMsg.BackColor = System.Drawing.Color.Transparent;
			lblMsg.Parent = ultpbxTitle;

		}
		/// <summary>
		/// Shows selected IssueFolder Issues List.
		/// </summary>
		private void ShowIssueList()
		{
			//Check if the node selected is issue folder with issues in it

			if( 0 < SelectedNodeText.IndexOf("(") && 0 < SelectedNodeText.IndexOf(")") && "" != strSelectedIssueFolderKey )
			{
				string key = strSelectedIssueFolderKey;
				// The folder ID follows the last "*" (guest key) or, failing that, the last "#";
				// for "kynode#42" the index is 6 and the key becomes "42".
				int index  = key.LastIndexOf("*");
				if(index <=0 )
					index = key.LastIndexOf("#");

				key = key.Substring(index + 1);

				// An index of zero or below means no marker was found after the first character,
				// and then no list is opened.
				if(0 < index)
				{
					if (false == Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("Issue.List.View") )
					{
						base.KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
					}
					else
					{					
						SetListWindowDimensions();

						// Strips the last parenthesised group and everything after it, so "Open
						// Calls(12)" becomes the title "Open Calls".
						System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"\([^\)]*\)[^\(]*$");

						Garrario.HelpDesk.Issues.IssueList IssueListfrm = new Garrario.HelpDesk.Issues.IssueList();
						string formTitle = r.Replace(SelectedNodeText,"");

						IssueListfrm.OpenFolder(Convert.ToInt32(key), formTitle);
      
						IssueListfrm.Text = formTitle;
						IssueListfrm.MdiParent = this;

						IssueListfrm.Show();
					}

				}

			}

		}

		/// <summary>
		/// Shows the message board
		/// </summary>
		private void ShowMessageBoard()
		{
			try
			{
				// The previous marquee is disposed before a new one is created so repeated calls
				// do not stack controls.
				if (objMq != null)
					objMq.Dispose();

				objMq=new Garrario.HelpDeskBus.MarqueeControl.Headline(strConnectionString, strDbType);
				objMq.Location=new System.Drawing.Point(this.Width - 606,15);
				objMq.Size=new System.Drawing.Size(440,30);
				objMq.TextAlign=System.Drawing.ContentAlignment.TopCenter;
				// Headline rotates every 5000 ms.
				objMq.Interval = 5000;
				objMq.Font = new System.Drawing.Font("Microsoft Sans Serif",8);
	
				objMq.StartMarquee();
				this.Controls.Add(objMq);
	
				objMq.BringToFront();
				objMq.BackColor = System.Drawing.Color.Transparent;
				objMq.Parent = ultpbxTitle;

				//Add mouse events
				objMq.MouseEnter += new System.EventHandler(objMq_MouseEnter);
				objMq.TextChanged += new System.EventHandler(objMq_TextChanged);

				kslnklblMsg.BringToFront();
				// Centres the link roughly under the marquee: for a 440-pixel marquee at X, the
				// link starts at X + 215.
				kslnklblMsg.Location = new System.Drawing.Point(objMq.Location.X + ((objMq.Width - 10) / 2), 40);
				kslnklblMsg.Size = new System.Drawing.Size(200,20);
				kslnklblMsg.MouseLeave += new EventHandler(kslnklblMsg_MouseLeave);

				panVideo.BringToFront();
				panVideo.Location = new System.Drawing.Point(this.Width - 145,10);
				panVideo.Parent = ultpbxTitle;
				panVideo.Visible = true;
                               

				ultpbxPause.BackColor = System.Drawing.Color.Transparent;
				
				if(bolPlay == false)
				{

					ultpbxPause.Visible = true;
					ultpbxPlay.Visible = false;
				}

				// Called directly once so the initial text is laid out without waiting for a
				// change.
				objMq_TextChanged(null,null);

			}
			catch(System.Exception Err)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(Err.ToString(), "HelpDeskMain", "ShowMessageBoard");
			}

		}
		 
		/// <summary>
		/// Starts the Alert Monitor Asynchronous Delegate call
		///  </summary>
		private void StartAlertDelegate()
		{
            try
            {
                AlertDelegate objAlert = new AlertDelegate(CheckAlert);
                // CheckAlert runs on a thread pool thread; the result is never collected with
                // EndInvoke, so any exception inside it does not reach this catch.
                objAlert.BeginInvoke(Convert.ToInt32(Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID), null, null);
            }
            catch (System.Exception err)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(err.ToString(), "HDMain", "StartAlertDelegate");
            }
		}

		/// <summary>
		/// Synchronize the data model changes
		/// </summary>
		private void SynchronizeDataModel()
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			Garrario.HelpDesk.BusCommon.StartupTasks objStartUpTasks = new Garrario.HelpDesk.BusCommon.StartupTasks();
			//Create the missing fields
			objStartUpTasks.SynchronizeDataModelChanges();
			objStartUpTasks = null;
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Synchronize the changes made in 8.1
		/// </summary>
		private void Synchronize81Changes()
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			Garrario.HelpDesk.BusCommon.StartupTasks objStartUpTasks = new Garrario.HelpDesk.BusCommon.StartupTasks();
			// Declining the upgrade or a failed upgrade exits the application, so the program
			// never proceeds on a database that is not 8.1.
			if(objStartUpTasks.IsValid81Database() == false)
			{
				string strMsg = "Important Notice:" + "\n\n";
				strMsg += "The database you are connecting to is not a valid 8.1 database. Do you wish to upgrade this database from version 8.0 to 8.1?";
				strMsg += "\nClick ‘Yes” to upgrade, but be certain that you have a valid backup of this database, and that all users of Help Desk Authority are updated to 8.1 before they reconnect to this database.";
				strMsg += "\nClick ‘No’ if you do not wish to upgrade this database";

				// No is the default button so pressing Enter does not start the upgrade.
				System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(strMsg, "Help Desk Authority 8.1 (Important Notice)", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button2);

				if(dr == System.Windows.Forms.DialogResult.Yes)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					if(objStartUpTasks.Create81Tables() == false)
					{
						System.Windows.Forms.MessageBox.Show("There was a problem while upgrading the database to 8.1. The Application will now close.", "Help Desk Authority 8.1", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						System.Windows.Forms.Application.Exit();
						return;
					}
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
				else
				{
                    System.Windows.Forms.Application.Exit();
                    return;
				}

			}
			objStartUpTasks = null;
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		#region Event handlers

		/// <summary>
		/// Launches a new issue with the layout selected in the layout drop-down
		/// </summary>
		/// <param name="sender">Go Button</param>
		/// <param name="e">Event arguments</param>
		private void btnLayoutGo_Click(object sender, System.EventArgs e)
		{

			// Only positive layout IDs launch a new issue; a null or zero selection does nothing.
			if(cboSelectLayout.SelectedValue != null && Convert.ToInt32(cboSelectLayout.SelectedValue) > 0)
			{
				int LayoutID = 0;
				LayoutID = Convert.ToInt32(cboSelectLayout.SelectedValue);
				this.LaunchNewIssue(LayoutID, null);
			}
		}

		/// <summary>
		/// Refreshes the layout drop-down when the command manager is disposed.
		/// </summary>
		/// <param name="sender">Overloaded.</param>
		/// <param name="e">Overloaded.</param>
		private void cmManager_Disposed(object sender, System.EventArgs e)
		{
			try
			{
				// The main form may already be disposed when the command manager goes away at
				// shutdown, and any error here is ignored.
				if(this.IsDisposed == false)
				{
					ShowHideSelectLayoutDropDown();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Handles the form closed event to close the program
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HelpDeskMain_Closed(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}

		/// <summary>
		/// Handles the form closing event to close the child windows and save the menu layout.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HelpDeskMain_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Children are closed first so they can finish their own closing before the menu
			// layout is saved.
			foreach(Form frm in this.MdiChildren)
			{
				frm.Close();
			}

			string path = System.Windows.Forms.Application.StartupPath + @"\Layout\Layout.xml";
			FileStream layoutStream = null;
			try
			{
				if(System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\Layout") == false )
				{
					System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath+@"\Layout");
				}
				// FileMode.Create truncates an existing file so an older, longer layout leaves no
				// trailing bytes.
				if(File.Exists(path) == true)
				layoutStream = new FileStream(path,FileMode.Create);
				else
					layoutStream = new FileStream(path,FileMode.OpenOrCreate);
				ultebMenuList.SaveAsXml(layoutStream);
				layoutStream.Close();
			}
			catch(Exception exc)
			{
				// Save errors are shown but do not cancel the close.
				System.Windows.Forms.MessageBox.Show(exc.ToString());
			}                

		}
		#endregion

	}
}
