namespace Garrario.HelpDesk.Issues
{
    using System;
    using System.Resources;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using System.Data;
    using Microsoft.Office.Interop.Word;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinToolbars;    
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Microsoft.Win32;
    using Garrario.HelpDesk.IssueFolders;
    using Garrario.HelpDesk.Common;
    using Garrario.HelpDesk.Setup.Customization;
    using Garrario.HelpDesk.Tools.Email;

    
    using Garrario.HelpDeskBus.Issues;
    using Garrario.HelpDeskBus.Security;    
    using Garrario.HelpDesk.UserControls;
    using Garrario.HelpDeskBus.ErrorHandling;
    using Garrario.HelpDesk.UIControls;
    using Garrario.HelpDeskBus.Assets;
    using Garrario.HelpDesk.Security;
	

    public partial class IssueManagement : CustomizableLayout
    {
        /// <summary>
        /// Opens the subscription window only for an issue that already has an ID. A new issue must
        /// be saved first, and the window stays closed if the user cancels or the save fails.
        /// </summary>
        private void lnkSubscribe_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            //If the user clicked subscribe button then ask the user to save the changes if
            // he has unsaved changes for Issue. Without saving the Issue user cannot subscribe.
            bool b = true;
            // An IssueID of zero or below means the issue has not been saved yet.
            if (this.IssueID <= 0)
            {
                b = false;
                if (DialogResult.OK == KSMessageBox("MSG_SAVE_BEFORE_MANAGING_SUBSCRIPTIONS", this.GetDBLabelText("SAVE_REQUIRED_CAPTION"), MessageBoxButtons.OKCancel))
                {
                    this.SaveFormNoClose();
                    // blnErrorOnSave is set by SaveFormNoClose, so it has to be read right after
                    // that call.
                    if (!this.blnErrorOnSave)
                    {
                        b = true;
                    }
                }
            }

            if (b)
            {
                // IssueID is read again here, so a save made just above gives the window the new
                // ID.
                SubscriptionManagement objSubscriptionManagement = new SubscriptionManagement(this.IssueID);                
                objSubscriptionManagement.Show();
            }
        }

        private void lnkLaunchDARemote_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            //Launch Dameware
            Asset objAsset = new Asset();
            System.Diagnostics.Process.Start("https://" + objAsset.GetRemoteControlName(this.AssetID) + ":" + this.remoteControlPort + "/main.html");
        }

        /// This method is called when the form is loaded.
        /// Events associated with the Issue form
        protected override void OnLoad(EventArgs e)
        {           
            // While bLoadComplete is false, handlers that check it can tell the form is still
            // loading.
            this.bLoadComplete = false;
            if (!IsInLayoutMode) //before moving forward do the initializing for the custom form
            {                
                // The custom layout has to be loaded before base.OnLoad, so the base load works on
                // the custom controls.
                this.LoadIssueLayout();
            } 

            base.OnLoad(e);      
                  
            if (!IsInLayoutMode) //before moving forward do the initializing for the custom form
            {                
                //set comboboxes
                this.DisableLocationCombo();                

                //Disable Department Combo
                this.DisableDepartmentCombo();

                // initialize IDs for defaults
                this.intCustomerID = -1;
                // The fields are set to -1 first, so that setting the properties to 0 below is a
                // change. That change makes the setters load their data.
                this.intCompanyID = -1;

                // cause stuff to load
                this.CustomerID = 0;
                this.CompanyID = 0;
                
                //register the form for the load event.                 
                this.FormLoadEvent();

                //check privileges
                this.PerformSecurityPrivChecks();

                // Custom fields are refreshed last, after the customer, company and privileges are
                // set.
                foreach (CustomFields objContainer in this.listCustomFieldContainers) 
                {                    
                    objContainer.RefreshCustomFields();
                }
            }

            this.bLoadComplete = true;
        }
        
        private void btnIssueReport_Click(object sender, System.EventArgs e)
        {
            // A new issue is saved before the ticket dialog opens, because the ticket needs a real
            // issue number. Cancel or a failed save stops here.
            if (intIssueID <= 0)
            {
                DialogResult objDialogResult = KSMessageBox("MSG_SAVE_BEFORE_TICKET", this.GetDBLabelText("SAVE_REQUIRED_CAPTION"), MessageBoxButtons.OKCancel);
                if (objDialogResult == DialogResult.Cancel)
                {
                    return;
                }

                this.SaveFormNoClose();
                if (blnErrorOnSave)
                {
                    return;
                } 
            }
            else if (IsFormChanged) // changes not saved
            {
                // An existing issue with unsaved changes is saved first, so the ticket shows what
                // is on screen.
                this.SaveFormNoClose();
                if (blnErrorOnSave)
                {
                    return;
                }
            }

            int[] intArray = { intIssueID };
            SelectIssueTicket objSelectIssueTicket = new SelectIssueTicket(intArray);
            using (objSelectIssueTicket)
            {
                objSelectIssueTicket.ShowDialog();
            }
        }

        /// <summary>
        /// Only an unsaved issue is saved before the move. Unsaved changes to an existing issue are
        /// not saved here.
        /// </summary>
        private void btnIssueFolder_Click(object sender, System.EventArgs e)
        {
            if (intIssueID <= 0)
            {
                DialogResult objDialogResult = KSMessageBox("MSG_SAVE_BEFORE_ADDING_ISSUE_FOLDER", this.GetDBLabelText("SAVE_REQUIRED_CAPTION"), MessageBoxButtons.OKCancel);
                if (objDialogResult == DialogResult.Cancel)
                {
                    return;
                }

                this.SaveFormNoClose();
                if (blnErrorOnSave)
                {
                    return;
                }
            }            

            // MoveIssue takes an array of 64-bit IDs, so the single int issue number is widened
            // and wrapped in an array.
            MoveIssue objMove = new MoveIssue(new Int64[] { Convert.ToInt64(intIssueID) });
            objMove.Owner = this;
            using (objMove)
            {
                objMove.ShowDialog();
            }
            ((HelpDeskMain)this.MdiParent).RebuildIssueFolderTreeview();
        }

        /// <summary>
        /// Opens an issue list for the customer or company in the history combo. The view-list
        /// permission is checked first.
        /// </summary>
        private void btnGo_Click(object sender, System.EventArgs e)        
        {
            // make sure the user has permission to view the issue list
            // permission does not pertain to the other lists
            if (!CommonUtils.UserHasPermission("Issue.List.View"))
            {
                KSMessageBox("GLOBAL_NO_PRIV", Text, MessageBoxButtons.OK);
                return;
            }

            long lngID = 0;
            string sSearchText = cboCustomerHistory.Text;
            // The combo text has the form "Customer Name ( User Name )". Only the part before "("
            // is searched, and one more character is dropped for the space before it. For example,
            // "Smith (jsmith)" has "(" at index 6, so Substring(0, 5) gives "Smith".
            int intIndex = sSearchText.IndexOf("("); //Customer Name ( User Name )
            if (intIndex > 0)
                sSearchText = sSearchText.Substring(0, intIndex - 1); //Do not accept ( 

            sSearchText = sSearchText.Trim();
            if (sSearchText != "")
            {
                int intSelected = cboCustomerHistory.SelectedIndex;
                // Entries 1 to 5 are customer queries and entries 8 to 12 are company queries. Any
                // other index leaves lngID at 0, so the method returns without opening a list.
                switch (intSelected)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        {
                            lngID = intCustomerID;
                            break;
                        }
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                        {
                            lngID = intCompanyID;
                            break;
                        }
                    default:
                        {
                            //do nothing
                            break;
                        }
                }

                // A customer or company ID of zero or below means nothing is selected to query
                // against.
                if (lngID <= 0)
                {
                    return;
                }
                
                ((HelpDeskMain)this.MdiParent).SetListWindowDimensions();
                IssueList objIssueList = new IssueList();
                // The combo index goes to ExecuteHardCodedQuery as the query selector, so the
                // order of the combo entries must match it.
                objIssueList.ExecuteHardCodedQuery(intSelected, this.Name, sSearchText, lngID);
                objIssueList.MdiParent = this.MdiParent;                
                objIssueList.Show();
            }        
        }

        private void btnPrevious_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.btnPrevious, this.GetStaticLabelText("LBL_PREVIOUS"));
        }

        private void btnNext_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.btnNext, this.GetStaticLabelText("LBL_NEXT"));
        }

        private void btnAddToKBTool_Click(object sender, System.EventArgs e)
        {
            // The knowledge base entry is built from the text on screen, so the issue is saved
            // both when it is new and when it has changes.
            if (intIssueID <= 0 || this.IsFormChanged)
            {
                DialogResult objDialogResult = KSMessageBox("MSG_SAVE_BEFORE_ADDING_KBASE", this.GetDBLabelText("SAVE_REQUIRED_CAPTION"), MessageBoxButtons.OKCancel);
                if (objDialogResult == DialogResult.Cancel)
                {
                    return;
                }

                this.SaveFormNoClose();
                if (blnErrorOnSave)
                {
                    return;
                }
            }

            Garrario.HelpDesk.KBase.frmKBasePopup objKBasePopup = new Garrario.HelpDesk.KBase.frmKBasePopup(this);
            objKBasePopup.Title = this.txtSummary.Text;
            objKBasePopup.Description = this.txaDescription.Text;
            objKBasePopup.Resolution = this.txaResolution.Text;
            // The keyword values are taken from the form when the popup opens and are not updated
            // afterwards.
            string strIssueKeywordValues = BuildKBKeywordsFields();
            objKBasePopup.IssueKeywordValues = strIssueKeywordValues;
            objKBasePopup.MdiParent = this.MdiParent;
            objKBasePopup.Show();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // intNewIssueID is cleared before the form is cancelled.
            intNewIssueID = 0;
            this.CancelForm();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // blnAbortOkClick is set by SaveForm. When it is set, the customer and company
                // selections are run again instead of saving.
                if (!blnAbortOkClick) //This flag is set only from Saveform method.
                {
                    this.SaveForm();                   
                }
                else
                {
                    //Causing a redisplay of the results for the user select
                    this.csbCustomer.InvokeSelection();
                    this.csbCompany.InvokeSelection();
                }
            }
            catch (Exception error)
            {
                // Any error from saving is logged and shown, and the form stays open.
                ErrorLogger.LogErrorWithMsgBox(error.ToString(), "Issue Management Window", "btnOK_Click");
            }
        }

        private void btnAddNote_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A note needs a saved issue number, so a new issue is saved first.
                if (intIssueID <= 0)
                {
                    DialogResult objDialogResult = KSMessageBox("MSG_SAVE_BEFORE_ADDING_NOTES", this.GetDBLabelText("SAVE_REQUIRED_CAPTION"), MessageBoxButtons.OKCancel);
                    if (objDialogResult == DialogResult.Cancel)
                    {
                        return;
                    }

                    this.SaveFormNoClose();
                    if (blnErrorOnSave)
                    {
                        return;
                    }
                }

                // A copy of the history table without its display-only columns gives the row shape
                // HistoryNote expects. The same columns are removed in btnEditNote_Click.
                DataTable tableClone = dtHistory.Copy();
                tableClone.Columns.Remove("ACTIVITY_DATETIME_DISPLAY");
                tableClone.Columns.Remove("TIME_DAYS");
                tableClone.Columns.Remove("TIME_HOURS");
                tableClone.Columns.Remove("TIME_MINUTES");
                tableClone.Columns.Remove("ACTIVITY_BILLABLE");                
                tableClone.Columns.Remove("IAC_ENTER_BY");
                
                // The new row is kept in the drHistory field, not in a local variable.
                drHistory = tableClone.NewRow();

                //Generate the Next Activity number                 
                int intSeqNumber = this.objIssue.GenerateNextMaxSeqNumber(intIssueID);
                
                // now show HistoryNote (window to add note details)
                HistoryNote frmHistoryNote = new HistoryNote("ADD");
                // The issue number and sequence are stored as strings, and the DataRow converts
                // them to each column's type.
                drHistory["IAC_ISSUE_NO"] = intIssueID.ToString();
                drHistory["IAC_ISSUE_ACTIVITY_SEQ"] = intSeqNumber.ToString();                
                frmHistoryNote.HistoryInfo = drHistory;
                frmHistoryNote.CompanyID = intCompanyID;
                frmHistoryNote.ReceivedOn = Convert.ToDateTime(this.calReceived.Value);
                frmHistoryNote.Owner = this;

                using(frmHistoryNote)
                {
                    frmHistoryNote.ShowDialog();
                }

                // set up newly updated grid
                PopulateIssueHistory();
                // In ADD mode the sequence is not read, so 0 is passed.
                SetModifyRow("ADD", 0); //seq isn't used in add
                this.GenerateLetter();
            }
            catch(Exception error)
            {
                ErrorLogger.LogErrorWithMsgBox(error.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        private void Button_EnabledChanged(object sender, System.EventArgs e)
        {
            /**
             * This function gets fired for all the buttons whose enabled state gets changed
             * meaning any buttons whose Enabled property gets set with code.
             * Please do not cause recursion setting the same property to their same value.
             * Check this in the code before setting the button enabled True/False state
             * 
            */
            bool bln;
            // Every button on this handler that fails the Issue.Note add, modify, delete or search
            // privilege is forced to disabled.
            bln = CommonUtils.CheckAddModDelSearchButtonPriv(sender, "Issue.Note");
            if (!bln)
            {
                ((KSButton)sender).Enabled = false;
            }

        }

        /// <summary>
        /// Each toolbar button is forced back to disabled when its permission is missing. Setting
        /// Enabled to false raises this event once more; the second call then finds the button
        /// already disabled, so the value does not change and no further event follows.
        /// </summary>
        private void ToolButton_EnabledChanged(object sender, System.EventArgs e)
        {
            /**
             * This function gets fired for all the buttons whose enabled state gets changed
             * meaning any buttons whose Enabled property gets set with code.
             * Please do not cause recursion setting the same property to their same value.
             * Check this in the code before setting the button enabled True/False state
             * 
            */
            string name = ((Button)sender).Name;
            // Buttons whose names are not listed here are left as they are.
            switch (name)
            {
                case "btnCompleteTool":
                    if (!CommonUtils.UserHasPermission("Issue.Complete"))
                    {
                        ((Button)sender).Enabled = false;
                        return;
                    }
                    break;
                case "btnDeleteTool":
                    if (!CommonUtils.UserHasPermission("Issue.Delete"))
                    {
                        ((Button)sender).Enabled = false;
                        return;
                    }
                    break;
                case "btnAddToKBTool":
                    if (!CommonUtils.UserHasPermission("Issue.Knowledgebase.Add"))
                    {
                        ((Button)sender).Enabled = false;
                        return;
                    }
                    break;
                case "btnEmailUserTool":
                    if (!CommonUtils.UserHasPermission("Issue.Mail"))
                    {
                        ((Button)sender).Enabled = false;
                        return;
                    }
                    break;
                case "btnIssueReport":
                    if (!CommonUtils.UserHasPermission("Issue.PrintTicket"))
                    {
                        ((Button)sender).Enabled = false;
                        return;
                    }
                    break;
            }
        }

        /// <summary>
        /// Edits the history note in the active grid row. The result is written back into dtHistory
        /// in memory, because the table is not reloaded from the database after an edit.
        /// </summary>
        private void btnEditNote_Click(object sender, System.EventArgs e)
        {
           try
           {
			   // get info to edit from grid via row
               DataTable tableClone = dtHistory.Copy();
               tableClone.Columns.Remove("ACTIVITY_DATETIME_DISPLAY");
               tableClone.Columns.Remove("TIME_DAYS");
               tableClone.Columns.Remove("TIME_HOURS");
               tableClone.Columns.Remove("TIME_MINUTES");
               tableClone.Columns.Remove("ACTIVITY_BILLABLE");
               tableClone.Columns.Remove("IAC_ENTER_BY");
               DataRow drHistoryEdit = tableClone.NewRow();
               // Each value is copied as cell text, and the DataRow converts it to its column
               // type. A text value that cannot be converted throws and goes to the catch below.
               drHistoryEdit["IAC_ISSUE_NO"] = grdHistory.ActiveRow.Cells["IAC_ISSUE_NO"].Text;
               drHistoryEdit["IAC_ISSUE_ACTIVITY_SEQ"] = grdHistory.ActiveRow.Cells["IAC_ISSUE_ACTIVITY_SEQ"].Text;
               drHistoryEdit["IAC_ACTIVITY_DATETIME"] = grdHistory.ActiveRow.Cells["IAC_ACTIVITY_DATETIME"].Text;
               drHistoryEdit["IAC_ACTIVITY_TYPE"] = grdHistory.ActiveRow.Cells["IAC_ACTIVITY_TYPE"].Text;
               drHistoryEdit["IAC_ISSUE_ACTIVITY_TEXT"] = grdHistory.ActiveRow.Cells["IAC_ISSUE_ACTIVITY_TEXT"].Text;
               drHistoryEdit["IAC_USER_ID"] = grdHistory.ActiveRow.Cells["IAC_USER_ID"].Text;
               drHistoryEdit["IAC_TIME_SPENT"] = grdHistory.ActiveRow.Cells["IAC_TIME_SPENT"].Text;
               drHistoryEdit["IAC_COST"] = grdHistory.ActiveRow.Cells["IAC_COST"].Text;
               drHistoryEdit["IAC_BILLABLE"] = grdHistory.ActiveRow.Cells["IAC_BILLABLE"].Text;
               drHistoryEdit["IAC_PROTECTED"] = grdHistory.ActiveRow.Cells["IAC_PROTECTED"].Text;

               // The sequence is read back from the typed row, so it must be an int column for
               // this cast to work.
               int intSeq = (int)drHistoryEdit["IAC_ISSUE_ACTIVITY_SEQ"];

		       // now show HistoryNote (window to add note details)
               HistoryNote frmHistoryNote = new HistoryNote("EDIT");

               frmHistoryNote.HistoryInfo = drHistoryEdit;
               frmHistoryNote.HistorySeq = intSeq;
               frmHistoryNote.CompanyID = intCompanyID;
               frmHistoryNote.ReceivedOn = Convert.ToDateTime(this.calReceived.Value);
               frmHistoryNote.Owner = this;

                using(frmHistoryNote)
                {
                    frmHistoryNote.ShowDialog();
                }  

                // reset appropriate dataRow because everything isn't refreshed from the db
                for (int intView = 0; intView < dtHistory.Rows.Count; intView++)
                {
                    // match the sequence on the edited/returned datarow back to one in dtHistory
                    if ((int)dtHistory.Rows[intView]["IAC_ISSUE_ACTIVITY_SEQ"] == intSeq)
                    {
                        // The row whose sequence matches is updated inside BeginEdit and EndEdit,
                        // so its changes are applied together when EndEdit runs.
                        dtHistory.Rows[intView].BeginEdit();
                        dtHistory.Rows[intView]["IAC_ACTIVITY_DATETIME"] = drHistoryEdit["IAC_ACTIVITY_DATETIME"];
                        dtHistory.Rows[intView]["IAC_ACTIVITY_TYPE"] = drHistoryEdit["IAC_ACTIVITY_TYPE"];
                        dtHistory.Rows[intView]["IAC_ISSUE_ACTIVITY_TEXT"] = drHistoryEdit["IAC_ISSUE_ACTIVITY_TEXT"];
                        dtHistory.Rows[intView]["IAC_USER_ID"] = drHistoryEdit["IAC_USER_ID"];
                        dtHistory.Rows[intView]["IAC_TIME_SPENT"] = drHistoryEdit["IAC_TIME_SPENT"];
                        dtHistory.Rows[intView]["IAC_COST"] = drHistoryEdit["IAC_COST"];
                        dtHistory.Rows[intView]["IAC_BILLABLE"] = drHistoryEdit["IAC_BILLABLE"];
                        dtHistory.Rows[intView]["IAC_PROTECTED"] = drHistoryEdit["IAC_PROTECTED"];
                        dtHistory.Rows[intView].EndEdit();
                    }
                }

                // reset grid
                SetHistoryDisplayFields();
                // Binding the table to the grid again shows the edited row.
                grdHistory.DataSource = dtHistory;
                SetModifyRow("MODIFY", intSeq);
                this.GenerateLetter();
           }
           catch(Exception error)
           {
			    // catch any errors that occur
                ErrorLogger.LogErrorWithMsgBox(error.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
           }
        }

        private void btnDeleteNote_Click(object sender, System.EventArgs e)
        {
            // Only the first selected row is used. Nothing happens when no row is selected.
            if (grdHistory.Selected.Rows.Count > 0)
            {
                // The row to delete is found by its sequence number in the history table.
                int intSeq = Convert.ToInt32(grdHistory.Selected.Rows[0].Cells["IAC_ISSUE_ACTIVITY_SEQ"].Text);
                if (dtHistory != null)
                {
                    string sFilterCriteria = "IAC_ISSUE_ACTIVITY_SEQ = " + intSeq;
                    DataRow[] rows = dtHistory.Select(sFilterCriteria);
                    if (rows != null && rows.Length > 0)
                    {
                        DataRow dRow;
                        dRow = rows[0];

                        // Delete is delayed until the Issue is saved, revert is possible until the Issue 
						// is saved
						
                        string sVarText = dRow["IAC_ISSUE_ACTIVITY_TEXT"].ToString();
                        // The note text in the confirmation message is cut to its first 30
                        // characters.
                        if (sVarText.Length > 30)
                        {
                            sVarText = sVarText.Substring(0, 30);
                        }
                        // Only notes whose IAC_PROTECTED value is "0" can be deleted. Any other
                        // value shows the protected-note message.
                        if (dRow["IAC_PROTECTED"].ToString() == "0")
                        {
                            DialogResult TheResponse;
                            TheResponse = KSMessageBox("MSG_NOTE_DELETE_CONFIRMATION", this.Text, " '" + sVarText + "' ?", MessageBoxButtons.OKCancel, false);

                            if (TheResponse == DialogResult.OK)
                            {
                                // Delete Specific History Note
                                objIssue.DeleteSpecificHistoryNote(intIssueID, intSeq);
                                //Remove the row from the local dataset.
                                dtHistory.Rows.Remove(rows[0]);                                    
                                // In DELETE mode the sequence is not read, so 0 is passed.
                                this.SetModifyRow("DELETE", 0); //seq isn't used in delete
                                this.SetHistoryDisplayFields();
                            }
                        }
                        else
                        {
                            KSMessageBox("MSG_NOTE_PROTECTED", this.Text);
                        }
                    }
                }

            }
        }

        private void btnDeleteTool_Click(object sender, System.EventArgs e)
        {          
            // if form registers delete as true close it
            if (this.DeleteIssue())
            {                
                this.CancelForm();
            }
        }

        private void btnSaveTool_Click(object sender, System.EventArgs e)
        {
            this.SaveFormNoClose();
        }

        private void btnCompleteTool_Click(object sender, System.EventArgs e)
        {
            // The permission is checked again here as well as by ToolButton_EnabledChanged, so
            // clicking without the right does nothing but show a message.
            if (!CommonUtils.UserHasPermission("Issue.Complete"))
            {
                KSMessageBox("ISSUE.COMPLETE.NOACCESS", "No Permission", MessageBoxButtons.OK);
                return;
            }
            StatusID = 2;
        }

        private void btnSaveTool_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.btnSaveTool, this.GetDBLabelText("BTN_SAVE"));
        }

        private void btnDeleteTool_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.btnDeleteTool, this.GetDBLabelText("BTN_DELETE"));
        }

        private void btnCompleteTool_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.btnCompleteTool, this.GetDBLabelText("BTN_TOOL_COMPLETE"));
        }

        private void btnAddToKBTool_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.btnAddToKBTool, this.GetDBLabelText("BTN_TOOL_ADDTOKB"));
        }

        private void btnEmailUserTool_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.btnEmailUserTool, this.GetDBLabelText("BTN_TOOL_EMAIL_USER"));
        }

        private void btnIssueReport_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.btnIssueReport, "Issue Report");
        }

        private void btnIssueFolder_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.btnIssueFolder, "Issue Folder");
        }

        private void btnEmailUserTool_Click(object sender, EventArgs e)
        {            
            // Mail is composed from the saved issue. A new issue is saved first, and unsaved
            // changes to an existing issue are saved too.
            if (intIssueID <= 0)
            {
                DialogResult objDialogResult = KSMessageBox("MSG_SAVE_BEFORE_EMAIL", this.GetDBLabelText("SAVE_REQUIRED_CAPTION"), MessageBoxButtons.OKCancel);
                if (objDialogResult == DialogResult.Cancel)
                {
                    return;
                }

                this.SaveFormNoClose();
                if (blnErrorOnSave)
                {
                    return;
                }
            }
            else if (IsFormChanged) // changes not saved
            {
                this.SaveFormNoClose();
                if (blnErrorOnSave)
                {
                    return;
                }
            }            

            ComposeMailPreferences objMailPreferences = ComposeMailPreferences.GetCurrentComposeMailPreferences(true, this.GetStaticLabelText("MSG_SETUP_EMAIL_CAPTION"), this.GetStaticLabelText("MSG_SETUP_EMAIL_NO_PRIVILEGE"), this.GetStaticLabelText("MSG_SETUP_EMAIL_CONFIRM"));
            // A TemplateID of int.MinValue means no usable mail preferences were returned, so no
            // mail window opens.
            if (objMailPreferences.TemplateID != int.MinValue)
            {
                // this part tells the compose mail window to fire the procedure when closed                        
                ComposeIssueEmail(intIssueID, objMailPreferences, this.MdiParent, new System.EventHandler(this.objComposeMail_Disposed));
            }
        }

        // prompt the user for spell check
        private void btnSpellCheckDescription_Click(object sender, EventArgs e)
        {
            SpellCheck(txaDescription);
        }

        // prompt the user for spell check
        private void btnSpellCheckResolution_Click(object sender, EventArgs e)
        {
            SpellCheck(txaResolution);
        }

        // prompt the user for inserting the time stamp
        private void btnInsertTStampDesc_Click(object sender, EventArgs e)
        {
            InsertTimestamp(txaDescription);
        }
        
        // prompt the user for inserting the time stamp
        private void btnInsertTStampRes_Click(object sender, EventArgs e)
        {
            InsertTimestamp(txaResolution);
        }

        /// This method loops through the issue records and gets the next one.
        /// It builds an issue window, show it and then closes the current
        /// window.
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Steps to the next issue. If a window for that issue is already open, it gets the
            // focus. Otherwise a new window opens and this one closes. Any error is ignored, and
            // the cursor is always reset.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                int intNewIssueID = 0;

                // get the reader object
                IDataReader objReader = objIssue.GetNextIssue(intIssueID);

                // check to see if they refreshed the data sucessfully
                if (objReader.Read())
                {
                    intNewIssueID = Convert.ToInt32(objReader["IS_ISSUE_NO"]);
                }

                // The reader is closed before any windows open. It is not closed if Read throws.
                objReader.Close();

                if (intNewIssueID > 0)
                {
                    Form existingIssueWindow = ApplicationUtils.CheckIssueWindowOpen((HelpDeskMain)this.MdiParent, intNewIssueID);
                    if (existingIssueWindow != null)
                    {
                        // Here this window closes before focus moves to the existing one.
                        // btnPrevious_Click keeps its own window open in the same case.
                        this.Close();
                        ApplicationUtils.SetFocusOnPreExistingWindow(existingIssueWindow);
                    }
                    else
                    {
                        IssueManagement objNewIssue = new IssueManagement();
                        objNewIssue.MdiParent = this.MdiParent;

						// add the additional "issue management window id
						// this allows us to find the correct window after 
						// successive uses of next/previous buttons
						string issueManagementWindowID;
						// The ID joins the hour, minute, second and millisecond as digits without
						// padding. For example, 9:05:07.042 gives "9" + "5" + "7" + "42" =
						// "95742". The longest possible value has 9 digits, 235959999, which fits
						// in an Int32.
						issueManagementWindowID = Convert.ToString(System.DateTime.Now.Hour) + Convert.ToString(System.DateTime.Now.Minute) + Convert.ToString(System.DateTime.Now.Second) + Convert.ToString(System.DateTime.Now.Millisecond);
						objNewIssue.IssueManagementWindowID = Convert.ToInt32(issueManagementWindowID);
                        objNewIssue.IssueID = intNewIssueID;
                        objNewIssue.Show();
                        this.Close();
                    }
                }
            }
            catch
            {
                //do nothing
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// This method loops through the issue records and gets the previous one.
        /// It builds an issue window, shows it and then destroys the current
        /// window.
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor; 
                               
                int intNewIssueID = 0;

                IDataReader objReader = null;
                // An unsaved issue has no intIssueID, so intNewIssueID is used as the starting
                // point.
                if (intIssueID > 0)
                    objReader = objIssue.GetPreviousIssue(intIssueID);
                else
                    objReader = objIssue.GetPreviousIssue(this.intNewIssueID);

                // No row means there is no previous issue, so intNewIssueID stays 0 and nothing
                // opens.
                if (objReader.Read())
                {
                    intNewIssueID = Convert.ToInt32(objReader["IS_ISSUE_NO"]);
                }

                objReader.Close();

                if (intNewIssueID > 0)
                {
                    Form existingIssueWindow = ApplicationUtils.CheckIssueWindowOpen((HelpDeskMain)this.MdiParent, intNewIssueID);
                    if (existingIssueWindow != null)
                    {
                        // This window stays open when the previous issue is already open
                        // elsewhere.
                        ApplicationUtils.SetFocusOnPreExistingWindow(existingIssueWindow);
                    }
                    else
                    {
                        IssueManagement objNewIssue = new IssueManagement();
                        objNewIssue.MdiParent = this.MdiParent;

						// add the additional "issue management window id
						// this allows us to find the correct window after 
						// successive uses of next/previous buttons
						string issueManagementWindowID;
						issueManagementWindowID = Convert.ToString(System.DateTime.Now.Hour) + Convert.ToString(System.DateTime.Now.Minute) + Convert.ToString(System.DateTime.Now.Second) + Convert.ToString(System.DateTime.Now.Millisecond);
						objNewIssue.IssueManagementWindowID = Convert.ToInt32(issueManagementWindowID);
                        objNewIssue.IssueID = intNewIssueID;
                        objNewIssue.Show();
                        this.Close();
                    }
                }
            }
            catch
            {
                //do nothing
            }
            finally
            {
                this.Cursor = Cursors.Default; 
            }
        }

        /// Calls 'SetFormChangedFlag' and 'WriteSysActivityRecords' when 
        /// the text in the resolved on date field has changed
        private void calResolvedOn_TextChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            // Each date change is passed to WriteSysActivityRecords with the column name, the
            // value held in IS_RESOLVED_DATETIME and the new text.
            this.WriteSysActivityRecords("IS_RESOLVED_DATETIME", IS_RESOLVED_DATETIME, this.calResolvedOn.Text);
        }

        /// Calls 'SetFormChangedFlag' and 'WriteSysActivityRecords' when 
        /// the text in the received on date field has changed
        private void calReceived_TextChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            this.WriteSysActivityRecords("IS_RECEIVED_DATETIME", IS_RECEIVED_DATETIME, this.calReceived.Text);
        }

        /// Calls 'SetFormChangedFlag' and 'WriteSysActivityRecords' when 
        /// the text in the date due field has changed
        private void calDateDue_TextChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            this.WriteSysActivityRecords("IS_DUE_DATE", IS_DUE_DATE, this.calDateDue.Text);
        }

        /// save issue if the enter key is pressed in the received on date field
        private void calReceived_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // save issue
            if (e.KeyChar == 13)
            {
                // KeyChar 13 is the Enter key, so pressing Enter in this field runs the full save,
                // the same one as OK.
                SaveForm();
            }
        }
        
        /// save issue if the enter key is pressed in the date due field
        private void calDateDue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // save issue
            if (e.KeyChar == 13)
            {
                SaveForm();
            }
        }

        /// save issue if the enter key is pressed in the followup date field
        private void calFollowup_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // save issue
            if (e.KeyChar == 13)
            {
                SaveForm();
            }
        }

        /// save issue if the enter key is pressed in the resolved on date field
        private void calResolvedOn_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // save issue
            if (e.KeyChar == 13)
            {
                SaveForm();
            }
        }

        private void calDateDue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // sDueDateValidate holds the last value accepted by ValueChanged. If the text differs
            // from it, the user typed something the calendar could not turn into a date. The empty
            // check keeps the message from showing twice after it is cleared below.
            if (this.calDateDue.Text != this.sDueDateValidate && this.sDueDateValidate != "" )
            {                
                KSMessageBox("MSG_INVALID_DATE", this.GetDBLabelText("GLOBAL_MSG_INVALID_DATE_CAPTION"), "'" + this.sDueDateValidate + "' ", MessageBoxButtons.OK, true);                
                this.sDueDateValidate = "";
                this.calDateDue.Focus();
            }
        }

        private void calDateDue_ValueChanged(object sender, System.EventArgs e)
        {
            // The due date stores Text, like the received and resolved dates. The comparison in
            // Validating depends on which one is stored.
            this.sDueDateValidate = this.calDateDue.Text;
        }

        private void calReceived_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //If the Received Date value is not Valid date then the date change event
            // will not be invoked (since the calendar could not find the date).
            if (this.calReceived.Text != this.sReceivedDateValidate && this.sReceivedDateValidate != "")
            {
                // The received date shows no message. It only clears the stored text and puts the
                // focus back on the field.
                this.sReceivedDateValidate = "";
                this.calReceived.Focus();
            }
        }

        private void calReceived_ValueChanged(object sender, System.EventArgs e)
        {
            this.sReceivedDateValidate = this.calReceived.Text;
        }

        private void calResolvedOn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.calResolvedOn.Text != this.sResolvedDateValidate && this.sResolvedDateValidate != "" )
            {                
                KSMessageBox("MSG_INVALID_DATE", this.GetDBLabelText("GLOBAL_MSG_INVALID_DATE_CAPTION"), "'" + this.sResolvedDateValidate + "' ", MessageBoxButtons.OK, true);                
                this.sResolvedDateValidate = "";
                this.calResolvedOn.Focus();
            }
        }

        private void calResolvedOn_ValueChanged(object sender, System.EventArgs e)
        {
            this.sResolvedDateValidate = this.calResolvedOn.Text;
        }

        /// Makes sure the resolved on datetime that was just chosen is not the same date
        /// as the received on datetime
        private void calResolvedOn_AfterCloseUp(object sender, System.EventArgs e)
        {
            // A DBNull received date is taken as DateTime.MinValue.
            DateTime dttmReceivedDate = this.calReceived.Value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(this.calReceived.Value);
            
            // if a resolved on datetime is not null and the date is the same as the received date
            if (this.calResolvedOn.Value != DBNull.Value)
            {
                DateTime dttmResolvedDate = Convert.ToDateTime(this.calResolvedOn.Value);
                // When the resolved date falls on the same day as the received date, the whole
                // received value, time included, is copied over. The resolved time then cannot be
                // earlier than the received time on that day.
                if ( dttmReceivedDate.Date == dttmResolvedDate.Date )
	            {
                    // set the resolve date TIME to the received date TIME
                    this.calResolvedOn.Value = this.calReceived.Value;
                }
            }

            // Check to see if the resolved user is blank, and add the user if nonblank
            if (this.calResolvedOn.Text != "" && ResolvedUserID == 0)
            {
                // The first time a resolved date is set, the current user becomes the resolver. An
                // existing resolver is not replaced.
                this.ResolvedUserID = Garrario.HelpDesk.Security.Login.gintUserID;
            }
        }

        /// Make sure the date is a valid date. Certain sql dates '12/12/6802' 
        /// are not allowed even if they are a valid sql date.
        private void calReceived_Leave(object sender, System.EventArgs e)
        {
            DateTime dttmReceivedText;
            if (this.calReceived.Text != "" && DateTime.TryParse(this.calReceived.Text, out dttmReceivedText))
            {
				// see that the year value is wrong ('06805') and correct it
                if (dttmReceivedText.Year > 6805)
                {
                    // An out-of-range received date is replaced with the current time. The due and
                    // resolved dates are cleared instead.
                    this.calReceived.Value = System.DateTime.Now;
                }
                else if (this.PriorityID != 0)
                {
                    // grab the time info from the received datetimepicker and update due date
                    SetDefaultDate(Convert.ToInt32(this.cboPriority.SelectedValue));
                }
                else
                {
                    this.calDateDue.Text = "";
                }
            }
        }        

        /// Make sure the date is a valid date. Certain sql dates '12/12/6802' 
        /// are not allowed even if they are a valid sql date.
        private void calDateDue_Leave(object sender, System.EventArgs e)
        {
            DateTime dttmDueText;
            if (this.calDateDue.Text != "" && DateTime.TryParse(this.calDateDue.Text, out dttmDueText))
            {
				// see that the year value is wrong ('06805') and correct it
                if (dttmDueText.Year > 6805)
                {
                    this.calDateDue.Text = "";
                    // The field is cleared and given the focus again so the user has to enter a
                    // new date.
                    this.calDateDue.Focus();
                }
            }
        }

        /// Make sure the date is a valid date. Certain sql dates '12/12/6802' 
        /// are not allowed even if they are a valid sql date.
        private void calResolvedOn_Leave(object sender, System.EventArgs e)
        {
            DateTime dttmResolvedText;
            if (this.calResolvedOn.Text != "" && DateTime.TryParse(this.calResolvedOn.Text, out dttmResolvedText))
            {
				// see that the year value is wrong ('06805') and correct it
                if (dttmResolvedText.Year > 6805)
                {
                    this.calResolvedOn.Text = "";  
                    this.calResolvedOn.Focus();
                }
            }
        }
    }
}
