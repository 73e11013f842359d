/*
 * Lets the signed-in user arrange dashboard widgets, set each one's height and width and the
 * widgets per row, then preview or save the layout. Load attaches handlers, fetches rows through
 * Dashboard into tblWidgets and copies them into the list. Selecting an item shows its row's
 * sizes, and edits to them stay in the text boxes until the next selection change, preview or save
 * writes them back. The list, tblWidgets, lngDashBoardWidgetID and the flags are shared state that
 * every step keeps in step. Most methods catch any exception and report it through ErrorLogger
 * with a message box.
 */
#region "NameSpaces used"
using System;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGauge;
using System.Data;
using Garrario.HelpDeskBus.Dashboard;
using Garrario.HelpDesk.BusCommon;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Garrario.HelpDeskBus.ErrorHandling;
#endregion

namespace Garrario.HelpDesk.DashBoard
{

    /// <summary>
    /// Defines the dashboard layout and previews how it looks to the users.
    /// </summary>
    public class DashboardDesigner : Garrario.HelpDesk.DashBoard.DashboardBaseForm
    {
        #region "Variable Declaration"

        /// <summary>
        /// The signed-in user whose saved layout this screen edits and saves under.
        /// </summary>
        private long lngUserID = HelpDeskGlobal.LoginUserID;
        /// <summary>
        /// WGL_ID of the row whose height and width are shown in the properties box.
        /// </summary>
        private long lngDashBoardWidgetID;
        /// <summary>
        /// Cleared while an item is moved or removed, so that SelectedIndexChanged ignores the
        /// selection changes those steps cause.
        /// </summary>
        private bool bIsListviewChange = true;
        /// <summary>
        /// Set when Height, Width or axis rotation is edited. The next selection change then writes
        /// the text boxes back to the row that was selected before it moves on.
        /// </summary>
        private bool bIsSaveWidgetsToTable;
        /// <summary>
        /// This form's own "dirty" flag, kept next to the base form's flag. SaveForm skips
        /// persisting while it is false.
        /// </summary>
        private bool bIsFormChanged;
        /// <summary>
        /// User id whose widget rows form the default layout. It is not positive, so
        /// LoadWidgetsByUserID takes its default-layout branch for it.
        /// </summary>
        private long lngDefaultUserID = -999;
        private int intWidgetType;
        /// <summary>
        /// Replaced by a new instance after the widget collection dialog closes, so later checks
        /// see widgets added there.
        /// </summary>
        private Dashboard objDashBoard;
        /// <summary>
        /// Working copy of the layout rows, one per widget and keyed by WGL_ID. List items carry
        /// the same WGL_ID as their Tag, and every lookup matches on it.
        /// </summary>
        private DataTable tblWidgets;
        /// <summary>
        /// Widget id returned by the SelectWidget dialog. AddListItem reads 0 as no choice, and
        /// LoadAddedItem stores it in WGL_WIDGET_ID of the new row.
        /// </summary>
        private long lngWidgetID;
        /// <summary>
        /// Title returned by the SelectWidget dialog, used by LoadAddedItem as both the list text
        /// and WG_WIDGET_TITLE. The move methods declare locals with the same name, which hide this
        /// field inside them.
        /// </summary>
        private string strWidgetTitle;
        /// <summary>
        /// WGL_ID of the item now selected in the list.
        /// </summary>
        private long lngWidgetSelectedValue;
        /// <summary>
        /// Container that owns the image list, so Dispose releases it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Height of the shown widget. MaxLength is 4 and CheckNumericOnly lets only digits
        /// through.
        /// </summary>
        private UIControls.KSTextBox txtHeight;
        /// <summary>
        /// Its caption switches between reset-to-default and revert-to-custom, and
        /// btnResetToDefault_Click picks its branch by comparing that caption text.
        /// </summary>
        private UIControls.KSButton btnResetToDefault;
        private UIControls.KSLabel lblHeight;
        /// <summary>
        /// Width of the shown widget, with the same 4-digit limit and key filter as the height box.
        /// </summary>
        private UIControls.KSTextBox txtWidth;
        private UIControls.KSButton btnCancel;
        private UIControls.KSGroupBox grpDefineDashboard;
        /// <summary>
        /// Disabled whenever no row is shown. Its caption gets the selected widget title in
        /// brackets.
        /// </summary>
        private UIControls.KSGroupBox grpProperties;
        private SplitContainer splitContainer2;
        private UIControls.KSLabel lblWidth;
        private UIControls.KSButton btnOK;
        private UIControls.KSButton btnPreview;
        private UIControls.KSGroupBox grpWidgets;
        /// <summary>
        /// Widgets per row, at most two digits. Validation refuses it when empty or zero before
        /// preview or save.
        /// </summary>
        private UIControls.KSTextBox txtNoOfWidgetsAcross;
        private UIControls.KSLabel lblNoOfWidgets;
        private UIControls.KSButton btnMoveWidgetDown;
        private UIControls.KSButton btnMoveWidgetUp;
        private UIControls.KSButton btnRemoveWidget;
        private UIControls.KSButton btnAddWidget;
        /// <summary>
        /// Single-select detail list. Each item's Tag is the WGL_ID string of its row in
        /// tblWidgets, and the second column shows the type name.
        /// </summary>
        private ListView lstWidgets;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        /// <summary>
        /// Holds the gear icon that the constructor adds at index 0.
        /// </summary>
        private ImageList ilSmallImages;

        #endregion

        #region "Events Handling"

        #region "DashboardDesigner"
        /// <summary>
        /// DashboardDesigner
        /// </summary>
        public DashboardDesigner()
        {
            // A failure while building the controls is logged and shown instead of being thrown to
            // the code that creates the form.
            try
            {
                InitializeComponent();
                // The gear becomes image index 0, which every list item uses.
                ilSmallImages.Images.Add(DefaultImages.Gear16x16);
                // Data object used for every read and for the final save.
                objDashBoard = new Dashboard();
                // Starts empty, so row loops that run before Load visit zero rows.
                tblWidgets = new System.Data.DataTable();
                              
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "DashboardDesigner");
            }
        }
        #endregion

        #region "btnPreview_Click"
        /// <summary>
        /// btnPreview_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreview_Click(object sender, EventArgs e)
        {

            try
            {
                // Validation shows its own message and returns false when widgets per row is empty
                // or zero. Nothing is previewed then.
                if (Validation() == true)
                {
                    // Sequence numbers and the pending size edits are pushed into tblWidgets
                    // first, so the preview shows the order and sizes as they are now on screen.
                    ChangeSeqNo();
                    UpdateWidgetToDataTable(lngDashBoardWidgetID);
                    DashboardView objDashboardView = new DashboardView();
                    // Validation has just passed, so the text holds one or two digits and
                    // converts.
                    objDashboardView.NoOfWidgetsPerRow = Convert.ToInt32(txtNoOfWidgetsAcross.Text);
                    // The widget count comes from the list, which add, move and remove keep
                    // alongside the table rows.
                    objDashboardView.NoOfWidgets = lstWidgets.Items.Count;
                    // The view is handed the working table by reference.
                    objDashboardView.DashboardItem = tblWidgets;
                    // Static flag that tells the view it is running as a preview. It is set only
                    // while the dialog is open and is put back to 0 after it closes.
                    DashboardView.FromDashboardDesign = 1;
                    objDashboardView.ShowDialog();
                    DashboardView.FromDashboardDesign = 0;

                    // Focus goes back to the list only when an item is selected, so the
                    // highlighted row is active again after the dialog closes.
                    if (lstWidgets.SelectedItems.Count > 0)
                    {
                        lstWidgets.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "btnPreview_Click");
            }
        }
        #endregion
        #region "btnCancel_Click"
        /// <summary>
        /// btnCancel_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Leaves through the base form's CancelForm. Nothing in tblWidgets is saved on
                // this path.
                CancelForm();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "btnCancel_Click");

            }

        }
        #endregion

        #region "btnAddWidget_Click"
        /// <summary>
        /// btnAddWidget_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddWidget_Click(object sender, EventArgs e)
        {
            try
            {
                // All the work, including both dialogs, is done in AddListItem.
                AddListItem();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "btnAddGraph_Click");
            }
        }
        #endregion

        #region "btnResetToDefault_Click"
        /// <summary>
        /// btnResetToDefault_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetToDefault_Click(object sender, EventArgs e)
        {
            try
            {
                // Set to 1 only when the user confirms one of the two prompts. Otherwise the table
                // and the list are left as they were.
                int iOKCheck = 0;
                // Edits that were not yet written back are dropped, because the table is about to
                // be reloaded.
                bIsSaveWidgetsToTable = false;
                DialogResult dialogResult;
                // The button has two roles, chosen by its current caption. With the "reset to
                // default" caption it loads the default layout. With any other caption it reverts
                // to the user's saved layout and restores the reset caption.
                if (btnResetToDefault.Text == GetStaticLabelText("BTN_RESETTODEFAULT"))
                {
                    dialogResult = KSMessageBox("MSG_ALERT_DEFAULT", "MSG_ALERT", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // The default id is not positive, so besides loading the default rows this
                        // sets the caption to revert-to-custom when the user has a saved layout.
                        LoadWidgetsByUserID(lngDefaultUserID);
                        iOKCheck = 1;
                    }
                }
                else
                {
                    dialogResult = KSMessageBox("MSG_ALERT_CUSTOM", "MSG_ALERT", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Reloads the user's own rows, or the defaults when the user has none. The
                        // positive branch of LoadWidgetsByUserID does not set the caption, so it
                        // is put back here.
                        LoadWidgetsByUserID(lngUserID);
                        btnResetToDefault.Text = GetStaticLabelText("BTN_RESETTODEFAULT");
                        iOKCheck = 1;
                    }
                }
                if (iOKCheck == 1)
                {
                    // Controls stay disabled and the list is rebuilt. LoadWidgets then selects the
                    // first item again, which re-enables the controls through the selection
                    // handler.
                    SetEnableForWidgets(false);
                    // Clearing first keeps LoadWidgets from appending to the old items.
                    lstWidgets.Items.Clear();
                    LoadWidgets();
                    // Both dirty flags are set so that OK saves the reloaded layout even when
                    // nothing else is edited.
                    SetFormChangedFlag();
                    bIsFormChanged = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "btnResetToDefault_Click");
            }
        }
        #endregion

        #region "lstWidgets_SelectedIndexChanged"
        /// <summary>
        /// lstWidgets_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstWidgets_SelectedIndexChanged(object sender, EventArgs e)
        {
            try 
            {
                // SelectedIndexChanged also fires when a selection is cleared. The count check
                // skips that case, and the flag skips changes made while a move or removal is
                // under way.
                if (bIsListviewChange == true && lstWidgets.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem objItem in lstWidgets.Items)
                    {
                        // Tags are compared by reference. Items built from the same string
                        // instance count as equal.
                        if (objItem.Tag != lstWidgets.SelectedItems[0].Tag)
                        {
                            objItem.BackColor = Color.White;
                            objItem.ForeColor = SystemColors.WindowText;
                        }
                    }
                    // The chosen row is painted with highlight colours on the item itself, in
                    // addition to the list's own selection state.
                    lstWidgets.SelectedItems[0].BackColor = SystemColors.Highlight;
                    lstWidgets.SelectedItems[0].ForeColor = Color.White;
                    // Tags hold WGL_ID as text, for example "8" gives 8.
                    lngWidgetSelectedValue = Convert.ToInt64(lstWidgets.SelectedItems[0].Tag);
                    // With no pending edit, only the properties of the new selection are shown.
                    if (bIsSaveWidgetsToTable == false)
                    {
                        lngDashBoardWidgetID = lngWidgetSelectedValue;
                        DisplayProperties(lngDashBoardWidgetID);
                    }
                    else
                    {
                        // The write-back has to come before lngDashBoardWidgetID changes.
                        // Otherwise the pending height and width would land on the newly selected
                        // row.
                        UpdateWidgetToDataTable(lngDashBoardWidgetID);
                        lngDashBoardWidgetID = lngWidgetSelectedValue;
                        DisplayProperties(lngDashBoardWidgetID);
                    }
                    // The group caption becomes the localized properties label followed by the
                    // widget title in square brackets.
                    grpProperties.Text = GetStaticLabelText("GRP_PROPERTIES").ToString() + " [" + lstWidgets.SelectedItems[0].Text + "]";
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "lstGraphs_SelectedIndexChanged");
            }
        }
        #endregion

        #region "frmDashboardDesigner_Load"
        /// <summary>
        /// frmDashboardDesigner_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDashboardDesigner_Load(object sender, EventArgs e)
        {
            try 
            {
                // Handlers are attached before the data loads, so loading raises TextChanged and
                // SelectedIndexChanged. The two steps below then clear the dirty state those
                // events left behind.
                TrackFormChanges();
                LoadTextFromResourceFiles();
                // For a positive id this loads the user's rows. When there are none, it loads the
                // default rows and disables the reset button.
                LoadWidgetsByUserID(lngUserID);
                // Must follow LoadWidgetsByUserID, because it only copies tblWidgets into the
                // list.
                LoadWidgets();
                ReSetFormChangedFlag();
                bIsFormChanged = false;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "DashboardDesigner_Load");
            }
        }
       
        #endregion

        #region "btnMoveWidgetUp_Click"
        /// <summary>
        /// btnMoveWidgetUp_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMoveWidgetUp_Click(object sender, EventArgs e)
        {
            try
            {
                // MoveListItemUp marks the form changed before it checks whether the top item is
                // selected.
                MoveListItemUp();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "btnMoveGraphUp_Click");
            }
        }
        #endregion

        #region "btnMoveWidgetDown_Click"
        /// <summary>
        /// btnMoveWidgetDown_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMoveWidgetDown_Click(object sender, EventArgs e)
        {
            try
            {
                // MoveListItemDown marks the form changed before it checks whether the bottom item
                // is selected.
                MoveListItemDown();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "btnMoveGraphDown_Click");
            }
        }
        #endregion

        #region "btnRemoveWidget_Click"
        /// <summary>
        /// btnRemoveWidget_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveWidget_Click(object sender, EventArgs e)
        {
            try
            {
                // RemoveListItem does nothing when no item is selected.
                RemoveListItem();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "btnRemoveGraph_Click");
            }
        }
        #endregion

        #region "txtHeight_TextChanged"
        /// <summary>
        /// txtHeight_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtHeight_TextChanged(object sender, EventArgs e)
        {
            try 
            {
                SetFormChangedFlag();
                bIsFormChanged = true;
                // Pending edit: the next selection change, preview or save copies the text boxes
                // into the row for lngDashBoardWidgetID.
                bIsSaveWidgetsToTable = true;
                if (lstWidgets.SelectedItems.Count > 0)
                {
                    // The item is repainted and kept selected, so the edited row stays marked as
                    // current while the user types.
                    lstWidgets.SelectedItems[0].BackColor = SystemColors.Highlight;
                    lstWidgets.SelectedItems[0].ForeColor = Color.White;
                    lstWidgets.SelectedItems[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "txtHeight_TextChanged");
            }
        }
        #endregion

        #region "txtWidth_TextChanged"
        /// <summary>
        /// txtWidth_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWidth_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SetFormChangedFlag();
                bIsFormChanged = true;
                // Same pending-edit handling as the height box.
                bIsSaveWidgetsToTable = true;
                if (lstWidgets.SelectedItems.Count > 0)
                {
                    lstWidgets.SelectedItems[0].BackColor = SystemColors.Highlight;
                    lstWidgets.SelectedItems[0].ForeColor = Color.White;
                    lstWidgets.SelectedItems[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "txtWidth_TextChanged");
            }
        }
        #endregion

        #region "chkGraphAxisRotation_CheckedChanged"
        /// <summary>
        /// chkGraphAxisRotation_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkGraphAxisRotation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Sets the same dirty and pending flags as the size boxes, without repainting the
                // list item.
                SetFormChangedFlag();
                bIsFormChanged = true;
                bIsSaveWidgetsToTable = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "chkGraphAxisRotation_CheckedChanged");
            }
        }
        #endregion

        #region "btnOK_Click"
        /// <summary>
        /// btnOK_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveForm validates, writes pending edits and saves. When nothing changed, it
                // just leaves.
                SaveForm();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "btnOK_Click");
            }
        }
        #endregion

        #region "CheckNumericOnly"
        /// <summary>
        /// CheckNumericOnly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckNumericOnly(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits, Escape (27) and Backspace (8) get through to the text box. Any
                // accepted key also enables the reset button.
                if (char.IsNumber(e.KeyChar) || e.KeyChar == 27 || e.KeyChar == 8)
                {
                    e.Handled = false;
                    this.btnResetToDefault.Enabled = true;
                }
                else
                {
                    // Setting Handled swallows the key, so letters, spaces and signs such as '-'
                    // are never typed into the box.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "CheckNumericOnly");
            }
        }
        #endregion

        #region "txtNoOfWidgetsAcross_TextChanged"
        /// <summary>
        /// txtNoOfWidgetsAcross_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNoOfWidgetsAcross_TextChanged(object sender, EventArgs e)
        {
            
            try
            {
                // Only the dirty flags change here. Widgets per row is read straight from the box
                // at preview and save, so no pending-edit flag is needed.
                SetFormChangedFlag();
                bIsFormChanged = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "txtNoOfGraphssAcross_TextChanged");
            }
        }
        #endregion

        #endregion "Events Handling"
        
        #region "Methods"

        #region "ListView Item Handling"

        #region "Load_Widgets"
        /// <summary>
        /// LoadWidgets()
        /// </summary>
        private void LoadWidgets()
        {
            // Holds the type name for the row being added. It is reassigned on every row.
            string strWidgetType="";
            try
            {
                // An empty table leaves the list empty, with nothing selected and the property
                // controls still disabled.
                if (tblWidgets.Rows.Count > 0)
                {
                    for (int inti = 0; inti <= tblWidgets.Rows.Count - 1; inti++)
                    {
                        // Each row becomes one item: the title as text, the WGL_ID string as Tag
                        // and the gear icon.
                        ListViewItem objItem = new ListViewItem(tblWidgets.Rows[inti]["WG_WIDGET_TITLE"].ToString());
                        objItem.Tag = tblWidgets.Rows[inti]["WGL_ID"].ToString();
                        objItem.ImageIndex = 0;
                        // Types are compared as strings against the integer value of
                        // WidgetType.Graph. Every other value is shown as Gauge.
                        if (tblWidgets.Rows[inti]["WGL_WIDGET_TYPE"].ToString() == Convert.ToInt32(DashboardConstants.WidgetType.Graph).ToString())
                        {
                            strWidgetType = DashboardConstants.DashboardWidgetType.Graph.ToString();
                        }
                        else
                        {
                              strWidgetType = DashboardConstants.DashboardWidgetType.Gauge.ToString();    
                        }

                        // The type name goes into the second column, which the move methods read
                        // back when they rebuild an item.
                        objItem.SubItems.Add(strWidgetType);
                        lstWidgets.Items.Add(objItem);

                    }
                    // Focus and a cleared selection come first, so selecting item 0 below is a
                    // real change and raises the event.
                    lstWidgets.Focus();
                    lstWidgets.SelectedIndices.Clear();
                    // Selecting the first item raises SelectedIndexChanged, and that fills in the
                    // properties box.
                    lstWidgets.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "LoadWidgets");
            }
        }
        #endregion 

        #region "LoadWidgetsByUserID"
        /// <summary>
        /// LoadWidgetsByUserID
        /// </summary>
        /// <param name="UserID"></param>
        private void LoadWidgetsByUserID(long UserID)
        {
            try
            {
                // A positive id loads that user's rows and falls back to the default rows when
                // there are none. The reset button is disabled then, since the user is already on
                // the default layout. A non-positive id (the default user) always ends up with the
                // default rows. It first checks whether the signed-in user has a saved layout and,
                // if so, offers "revert to custom".
                if (UserID > 0)
                {
                    // A user with saved rows gets them unchanged.
                    tblWidgets = objDashBoard.GetDashboardWidgetsByUserID(UserID);
                    if (tblWidgets.Rows.Count == 0)
                    {
                        tblWidgets = objDashBoard.GetDashboardWidgetsByUserID(lngDefaultUserID);
                        LoadLayoutDetails(lngDefaultUserID);
                        this.btnResetToDefault.Enabled = false;
                    }
                    else
                    {
                        // Widgets-per-row is read for the signed-in user here, not for UserID.
                        LoadLayoutDetails(lngUserID);
                    }
                }
                else
                {
                    tblWidgets = objDashBoard.GetDashboardWidgetsByUserID(lngUserID);
                    if (tblWidgets.Rows.Count == 0)
                    {
                        // With no saved layout there is nothing to revert to, so the button keeps
                        // the reset caption and stays disabled.
                        btnResetToDefault.Text = GetStaticLabelText("BTN_RESETTODEFAULT");
                        btnResetToDefault.Enabled = false;
                    }
                    else
                    {
                        // A saved layout exists, so the button offers a way back to it, and
                        // btnResetToDefault_Click takes its else branch for this caption.
                        btnResetToDefault.Text = GetStaticLabelText("BTN_REVERTTOCUSTOM");
                        btnResetToDefault.Enabled = true;
                    }
                    // This loaded the user's rows only to decide the button caption. The table is
                    // now replaced with the default rows.
                    tblWidgets = objDashBoard.GetDashboardWidgetsByUserID(lngDefaultUserID);
                    LoadLayoutDetails(lngDefaultUserID);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "LoadWidgetsByUserID");
            }
        }
        #endregion

        #region "DisplayProperties"
        /// <summary>
        /// DisplayProperties
        /// </summary>
        /// <param name="DashBoardWidgetID"></param>
        private void DisplayProperties(long DashBoardWidgetID)
        {
            try
            {
                bool bFlag;
                bool bRowFind = false;
                for (int i = 0; i <= tblWidgets.Rows.Count - 1; i++)
                {
                    // WGL_ID is converted with Convert.ToInt32 and compared with the long
                    // parameter as a number, so a row holding "8" matches 8.
                    if (Convert.ToInt32(tblWidgets.Rows[i]["WGL_ID"].ToString()) == DashBoardWidgetID)
                    {
                        bRowFind = true;
                        // Enabling first also recomputes which of Up and Down apply to the current
                        // selection.
                        SetEnableForWidgets(true);
                        // Setting the text boxes fires TextChanged, which marks the form changed.
                        // The earlier value is saved and put back so that merely showing a widget
                        // does not count as an edit.
                        bFlag = bIsFormChanged;
                        // When the text really changes, these assignments also set
                        // bIsSaveWidgetsToTable through TextChanged. The next selection change
                        // then writes the same values back to this row, which leaves its sizes as
                        // they were.
                        txtHeight.Text = tblWidgets.Rows[i]["WGL_HEIGHT"].ToString();
                        txtWidth.Text = tblWidgets.Rows[i]["WGL_WIDTH"].ToString();
                        bIsFormChanged = bFlag;

                        if (this.bIsFormChanged == true)
                        {
                            break;
                        }
                        else
                        {
                            // The base form's changed flag is cleared only when nothing was really
                            // edited before.
                            ReSetFormChangedFlag();
                        }
                        break;
                    }
                }
                // No matching row (for example id 0 after the last item was removed) disables the
                // property controls.
                if (bRowFind == false)
                {
                    // The text boxes keep whatever they last showed but are greyed out.
                    SetEnableForWidgets(false);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "DisplayProperties");

            }

        }
        #endregion

        #region "UpdateWidgetToDataTable"
        /// <summary>
        /// UpdateWidgetToDataTable()
        /// </summary>
        private void UpdateWidgetToDataTable(long DashBoardWidgetID)
        {
          
            try
            {
                for (int i = 0; i <= tblWidgets.Rows.Count - 1; i++)
                {
                    // Callers pass lngDashBoardWidgetID, which is the row last shown in the
                    // properties box.
                    if (Convert.ToInt64(tblWidgets.Rows[i]["WGL_ID"].ToString()) == DashBoardWidgetID)
                    {
                        // An empty or zero value leaves the stored size unchanged. MaxLength 4 and
                        // digit-only input keep the text within Int64, for example "0450" is
                        // stored as 450.
                        if (txtHeight.Text.Length > 0 && Convert.ToInt64(txtHeight.Text) != 0)
                        {
                            tblWidgets.Rows[i]["WGL_HEIGHT"] = txtHeight.Text.ToString();
                        }
                        // Same rule as for height, for example "0" or "" leaves WGL_WIDTH as it
                        // was.
                        if (txtWidth.Text.Length > 0 && Convert.ToInt64(txtWidth.Text) != 0)
                        {
                            tblWidgets.Rows[i]["WGL_WIDTH"] = txtWidth.Text.ToString();
                        }

                        // The pending-edit flag is cleared only when the row is found.
                        bIsSaveWidgetsToTable = false;
                        break;

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "UpdateWidgetToDataTable");
            }
        }
        #endregion

        #region "LoadtextFromResourceFiles"
        /// <summary>
        /// LoadtextFromResourceFiles
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            try
            {
                // Static captions come from GetStaticLabelText by resource key and replace the
                // designer's English defaults.
                this.Text = GetStaticLabelText("CAPTION");

                btnResetToDefault.Text = GetStaticLabelText("BTN_RESETTODEFAULT");
                grpDefineDashboard.Text = GetStaticLabelText("GRP_DEFINEDASHBOARD");
                grpWidgets.Text = GetStaticLabelText("GRP_WIDGETS");
                btnAddWidget.Text = GetStaticLabelText("BTN_ADD");
                btnRemoveWidget.Text = GetStaticLabelText("BTN_REMOVE");
                btnMoveWidgetUp.Text = GetStaticLabelText("BTN_UP");
                btnMoveWidgetDown.Text = GetStaticLabelText("BTN_DOWN");
                grpProperties.Text = GetStaticLabelText("GRP_PROPERTIES");
                lblHeight.Text = GetStaticLabelText("LBL_HEIGHT");
                lblWidth.Text = GetStaticLabelText("LBL_WIDTH");
                btnPreview.Text = GetStaticLabelText("BTN_PREVIEW");
                btnOK.Text = GetStaticLabelText("BTN_OK");
                btnCancel.Text = GetStaticLabelText("BTN_CANCEL");
                lblNoOfWidgets.Text = GetStaticLabelText("LBL_NOOFWIDGETS");

                // Column headers use GetDBLabelText, keyed by the column names of the widget rows.
                lstWidgets.Columns[0].Text = GetDBLabelText("WG_WIDGET_TITLE");
                lstWidgets.Columns[1].Text = GetDBLabelText("WG_WIDGET_TYPE");
                
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "LoadTextFromResourceFiles");
            }
        }
        #endregion

        #region "DeleteRow"
        /// <summary>
        /// DeleteRow
        /// </summary>
        private void DeleteRow()
        {
            try
            {
                for (int i = 0; i <= tblWidgets.Rows.Count - 1; i++)
                {
                    // Deletes the row of lngDashBoardWidgetID, which the caller sets to the
                    // removed item before calling.
                    if (Convert.ToInt64(tblWidgets.Rows[i]["WGL_ID"].ToString()) == lngDashBoardWidgetID)
                    {
                        // DataRowCollection.Remove takes the row out of the table altogether, so
                        // later loops and the table handed to the save no longer contain it.
                        tblWidgets.Rows.Remove(tblWidgets.Rows[i]);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "DeleteRow");
            }
        }
        #endregion

        #region "LoadAddedItem"
        /// <summary>
        /// LoadAddedItem
        /// </summary>
        /// <param name="WidgetType"></param>
        private void LoadAddedItem(int WidgetType)
        {
            DataRow dtRow; 
            long lngWidgetLayoutID=0;
            int iSequenceNo=0;
            try
            {
              
                if (tblWidgets.Rows.Count > 0)
                {
                   // A new id is one more than the largest positive WGL_ID, for example ids 3 and
                   // 7 give 8. An empty table starts at 1.
                   lngWidgetLayoutID = Convert.ToInt64(tblWidgets.Compute("MAX(WGL_ID)", "WGL_ID>0"));
                    // Example: with WGL_IDs 3 and 7 the new row gets 8. Rows with a zero or
                    // negative id are left out of the maximum.
                    lngWidgetLayoutID = lngWidgetLayoutID + 1;
                }
                else
                {
                    lngWidgetLayoutID = 1;
                }
                // The list item is added before its row. Its Tag holds the same new id, so lookups
                // find the row once it is added below.
                ListViewItem objListViewItem = new ListViewItem(strWidgetTitle);
                objListViewItem.Tag = lngWidgetLayoutID.ToString();
                objListViewItem.ImageIndex = 0;
                if (WidgetType == Convert.ToInt32(DashboardConstants.WidgetType.Graph))
                {
                    objListViewItem.SubItems.Add(GetStaticLabelText("GRAPH_WIDGET_NAME"));
                 }
                else
                {
                    objListViewItem.SubItems.Add(GetStaticLabelText("GAUGE_WIDGET_NAME"));
                }
                lstWidgets.Items.Add(objListViewItem);
                lstWidgets.Focus();
                // Selecting the new item raises SelectedIndexChanged before its row is in the
                // table. DisplayProperties finds no row yet, which is why the sizes are set by
                // hand below.
                lstWidgets.SelectedIndices.Clear();
                lstWidgets.Items[lstWidgets.Items.Count - 1].Selected = true;
                dtRow= tblWidgets.NewRow();
                dtRow["WGL_ID"] = lngWidgetLayoutID;
                dtRow["WG_WIDGET_TITLE"] = strWidgetTitle;
                // New widgets start at 300 by 300.
                dtRow["WGL_WIDTH"] = "300";
                dtRow["WGL_HEIGHT"] = "300";
                // Filling the boxes fires TextChanged, which marks the form changed and sets the
                // pending flag. The next selection change then writes 300 back to this row.
                txtWidth.Text = dtRow["WGL_WIDTH"].ToString();
                txtHeight.Text = dtRow["WGL_HEIGHT"].ToString();
                dtRow["WGL_WIDGET_ID"] = lngWidgetID.ToString();
                dtRow["WGL_WIDGET_TYPE"] = WidgetType.ToString();
                // The row belongs to the signed-in user, whatever layout the other rows were
                // loaded from.
                dtRow["WGL_USER_ID"] = lngUserID.ToString();
                // The item is already in the list, so this is Count + 1. ChangeSeqNo renumbers by
                // list order before preview and save.
                iSequenceNo = lstWidgets.Items.Count + 1;
                // Example: three items in the list after the add give sequence number 4.
                dtRow["WGL_SEQ_NO"] =iSequenceNo.ToString() ;
                tblWidgets.Rows.Add(dtRow);
                // The layout now differs from the one loaded, so reset is enabled.
                btnResetToDefault.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "LoadAddedItem");
            }
        }
        #endregion

        #region "ChangeSeqNo"
        /// <summary>
        /// Change the SeqNo of the widgets on the basis of the 
        /// ListView Items in the Designer
        /// </summary>
        private void ChangeSeqNo()
        {
            try
            {
                // intj is set only once, before the outer loop. Each pass over the items keeps
                // counting, so three items end with 7, 8 and 9, and only their relative order
                // matters.
                int intj = 1;
                long graphID = 0;
                int intItemsCount = 0;
                intItemsCount = lstWidgets.Items.Count - 1;
                // Sequence numbers rise in list order, so each row's relative order matches its
                // list position. Nothing is renumbered when no item is selected.
                for (int inti = 0; inti <= intItemsCount; inti++)
                {
                    if (lstWidgets.SelectedItems.Count > 0)
                    {
                        for (int intListGraphCount = 0; intListGraphCount < lstWidgets.Items.Count; intListGraphCount++)
                        {
                            graphID = Convert.ToInt64(lstWidgets.Items[intListGraphCount].Tag);
                            for (int intDataGraph = 0; intDataGraph <= tblWidgets.Rows.Count - 1; intDataGraph++)
                            {
                                // Every row whose WGL_ID equals the item's id is numbered. Rows
                                // with no list item keep their old number.
                                if (graphID == Convert.ToInt64(tblWidgets.Rows[intDataGraph]["WGL_ID"]))
                                {
                                    tblWidgets.Rows[intDataGraph]["WGL_SEQ_NO"] = intj;
                                    intj = intj + 1;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "ChangeSeqNo");

            }
        }
        #endregion

        #region "LoadLayoutDetails"
        /// <summary>
        /// LoadLayoutDetails
        /// </summary>
        private void LoadLayoutDetails(long UserID)
        {
            try
            {
                // Only the first layout row is used. With none, the box keeps whatever it showed
                // before.
                DataTable tblLayout = objDashBoard.GetLayoutDetailsByUserID(UserID);
                if (tblLayout.Rows.Count > 0)
                {
                    // Filling the box fires its TextChanged and marks the form changed. Load
                    // clears the flags afterwards so this does not count as an edit.
                    txtNoOfWidgetsAcross.Text = tblLayout.Rows[0]["DBL_WIDGETS_PER_ROW"].ToString();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "LoadLayoutDetails");
            }

        }
        #endregion

        #region "TrackFormChanges"
        /// <summary>
        /// TrackFormChanges
        /// </summary>
        private void TrackFormChanges()
        {
            try
            {
                txtHeight.TextChanged += new EventHandler(txtHeight_TextChanged);
                // SelectedIndexChanged and the button clicks below are attached only here, so they
                // have no handler before Load runs.
                lstWidgets.SelectedIndexChanged += new EventHandler(lstWidgets_SelectedIndexChanged);
                btnMoveWidgetDown.Click += new EventHandler(btnMoveWidgetDown_Click);
                btnMoveWidgetUp.Click += new EventHandler(btnMoveWidgetUp_Click);
                btnRemoveWidget.Click += new EventHandler(btnRemoveWidget_Click);
                btnAddWidget.Click += new EventHandler(btnAddWidget_Click);
                txtWidth.TextChanged += new EventHandler(txtWidth_TextChanged);
                btnResetToDefault.Click += new EventHandler(btnResetToDefault_Click);
                btnPreview.Click += new EventHandler(btnPreview_Click);
                this.txtNoOfWidgetsAcross.TextChanged += new EventHandler(txtNoOfWidgetsAcross_TextChanged);
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "TrackFormChanges");
            }
        }
        #endregion

        #region "SetEnableForWidgets"
        /// <summary>
        /// SetEnableForWidgets
        /// </summary>
        /// <param name="enabled"></param>
        private void SetEnableForWidgets(bool enabled)
        {
            // Up is disabled on the first item and Down on the last. Both are disabled when fewer
            // than two items exist or when the controls are being disabled.
            if (lstWidgets.Items.Count > 1 && (enabled != false))
            {
                // Example: with three items and the middle one selected, Up and Down are both
                // enabled. With the first selected, only Down is enabled.
                if (lstWidgets.Items[0].Selected == false && lstWidgets.SelectedItems.Count > 0)
                {
                    btnMoveWidgetUp.Enabled = enabled;
                }
                else
                {
                    btnMoveWidgetUp.Enabled = false;
                }

                if (lstWidgets.Items[lstWidgets.Items.Count - 1].Selected == false && lstWidgets.SelectedItems.Count > 0)
                {
                    btnMoveWidgetDown.Enabled = enabled;
                }
                else
                {
                    btnMoveWidgetDown.Enabled = false;
                }
            }
            else
            {
                btnMoveWidgetUp.Enabled = false;
                btnMoveWidgetDown.Enabled = false;
            }
            // Remove follows the flag alone, whatever the item count.
            btnRemoveWidget.Enabled = enabled;
            grpProperties.Enabled = enabled;
            
            if (enabled == true)
            {
                // The back colours show the state of the text boxes: white when they can be used
                // and WhiteSmoke when they cannot.
                txtHeight.BackColor = Color.White;
                txtWidth.BackColor = Color.White;
            }
            else
            {
                txtHeight.BackColor = Color.WhiteSmoke;
                txtWidth.BackColor = Color.WhiteSmoke;
            }

        }
        #endregion

        #endregion "ListView Item Handling"
  
        #region "Saveform"
        /// <summary>
        /// SaveForm
        /// </summary>
        public override void SaveForm()
        {
            try
            {
                // An unchanged form just closes without a database call.
                if (this.bIsFormChanged == true)
                {
                    // Validation shows its own message on failure, and the form then stays open
                    // with nothing saved.
                    bool validReturn = Validation();
                    if (validReturn == true)
                    {
                        // Same order as preview: sequence numbers first, then pending sizes, so
                        // the saved table matches the screen.
                        ChangeSeqNo();
                        UpdateWidgetToDataTable(lngDashBoardWidgetID);
                        // The Dashboard object carries the user id and widgets per row, alongside
                        // the table passed to SaveDashboardWidgets.
                        objDashBoard.UserID = lngUserID;
                        // MaxLength 2 on the text box keeps this within Int16.
                        objDashBoard.WidgetsPerRow = (int)Convert.ToInt16(txtNoOfWidgetsAcross.Text);
                        // Lets pending window messages run before the save calls.
                        Application.DoEvents();
                        // The base form's SaveForm runs before the widget rows are saved, whatever
                        // that save returns.
                        base.SaveForm();
                        // The form closes only when the save reports 1. Any other result leaves it
                        // open with the edits kept.
                        if (objDashBoard.SaveDashboardWidgets(tblWidgets) == 1)
                        {
                            // Base-form flag that is set only after a save result of 1, just
                            // before the form leaves.
                            gbIsSaveComplete = true;
                            CancelForm();
                        }
                      
                    }
                }
                else
                {
                    CancelForm();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "SaveForm");
            }
        }
        #endregion

        #region "InitializeComponent"
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.txtHeight = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.btnResetToDefault = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblHeight = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtWidth = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.grpDefineDashboard = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.grpWidgets = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lstWidgets = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ilSmallImages = new System.Windows.Forms.ImageList(this.components);
            this.txtNoOfWidgetsAcross = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblNoOfWidgets = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnMoveWidgetDown = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnMoveWidgetUp = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnRemoveWidget = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddWidget = new Garrario.HelpDesk.UIControls.KSButton();
            this.grpProperties = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.lblWidth = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnPreview = new Garrario.HelpDesk.UIControls.KSButton();
            this.grpDefineDashboard.SuspendLayout();
            this.grpWidgets.SuspendLayout();
            this.grpProperties.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtHeight
            // 
            this.txtHeight.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtHeight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeight.Location = new System.Drawing.Point(45, 2);
            this.txtHeight.MaxLength = 4;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(65, 20);
            this.txtHeight.TabIndex = 8;
            this.txtHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckNumericOnly);
            this.txtHeight.TextChanged += new System.EventHandler(this.txtHeight_TextChanged);
            // 
            // btnResetToDefault
            // 
            this.btnResetToDefault.Anchor = System.Windows.Forms.AnchorStyles.Top |   System.Windows.Forms.AnchorStyles.Right;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnResetToDefault.Appearance = appearance1;
            this.btnResetToDefault.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnResetToDefault.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnResetToDefault.HotTrackAppearance = appearance2;
            this.btnResetToDefault.Location = new System.Drawing.Point(462, 39);
            this.btnResetToDefault.Name = "btnResetToDefault";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnResetToDefault.PressedAppearance = appearance12;
            this.btnResetToDefault.ShowOutline = false;
            this.btnResetToDefault.Size = new System.Drawing.Size(82, 23);
            this.btnResetToDefault.TabIndex = 27;
            this.btnResetToDefault.Text = "Default";
            this.btnResetToDefault.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.BackColor = System.Drawing.Color.Transparent;
            this.lblHeight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHeight.Location = new System.Drawing.Point(4, 5);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(42, 14);
            this.lblHeight.TabIndex = 7;
            this.lblHeight.Text = "Height";
            // 
            // txtWidth
            // 
            this.txtWidth.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWidth.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWidth.Location = new System.Drawing.Point(40, 2);
            this.txtWidth.MaxLength = 4;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(65, 20);
            this.txtWidth.TabIndex = 11;
            this.txtWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckNumericOnly);
            this.txtWidth.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top |   System.Windows.Forms.AnchorStyles.Right;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance3;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance13;
            this.btnCancel.Location = new System.Drawing.Point(462, 99);
            this.btnCancel.Name = "btnCancel";
            appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance4;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(82, 23);
            this.btnCancel.TabIndex = 29;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpDefineDashboard
            // 
            this.grpDefineDashboard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDefineDashboard.Controls.Add(this.grpWidgets);
            this.grpDefineDashboard.Controls.Add(this.grpProperties);
            this.grpDefineDashboard.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpDefineDashboard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpDefineDashboard.Location = new System.Drawing.Point(8, 3);
            this.grpDefineDashboard.Name = "grpDefineDashboard";
            this.grpDefineDashboard.Size = new System.Drawing.Size(448, 296);
            this.grpDefineDashboard.TabIndex = 25;
            this.grpDefineDashboard.TabStop = false;
            this.grpDefineDashboard.Text = "Dashboard items";
            // 
            // grpWidgets
            // 
            this.grpWidgets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpWidgets.Controls.Add(this.lstWidgets);
            this.grpWidgets.Controls.Add(this.txtNoOfWidgetsAcross);
            this.grpWidgets.Controls.Add(this.lblNoOfWidgets);
            this.grpWidgets.Controls.Add(this.btnMoveWidgetDown);
            this.grpWidgets.Controls.Add(this.btnMoveWidgetUp);
            this.grpWidgets.Controls.Add(this.btnRemoveWidget);
            this.grpWidgets.Controls.Add(this.btnAddWidget);
            this.grpWidgets.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpWidgets.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpWidgets.Location = new System.Drawing.Point(13, 19);
            this.grpWidgets.Name = "grpWidgets";
            this.grpWidgets.Size = new System.Drawing.Size(420, 216);
            this.grpWidgets.TabIndex = 0;
            this.grpWidgets.TabStop = false;
            this.grpWidgets.Text = "Widgets";
            // 
            // lstWidgets
            // 
            this.lstWidgets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstWidgets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstWidgets.FullRowSelect = true;
            this.lstWidgets.LargeImageList = this.ilSmallImages;
            this.lstWidgets.Location = new System.Drawing.Point(14, 46);
            this.lstWidgets.MultiSelect = false;
            this.lstWidgets.Name = "lstWidgets";
            this.lstWidgets.Size = new System.Drawing.Size(390, 128);
            this.lstWidgets.SmallImageList = this.ilSmallImages;
            this.lstWidgets.TabIndex = 2;
            this.lstWidgets.UseCompatibleStateImageBehavior = false;
            this.lstWidgets.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Widget";
            this.columnHeader1.Width = 270;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "WidgetType";
            this.columnHeader2.Width = 100;
            // 
            // ilSmallImages
            // 
            this.ilSmallImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilSmallImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilSmallImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtNoOfWidgetsAcross
            // 
            this.txtNoOfWidgetsAcross.BackColor = System.Drawing.Color.White;
            this.txtNoOfWidgetsAcross.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfWidgetsAcross.Location = new System.Drawing.Point(236, 15);
            this.txtNoOfWidgetsAcross.MaxLength = 2;
            this.txtNoOfWidgetsAcross.Name = "txtNoOfWidgetsAcross";
            this.txtNoOfWidgetsAcross.Size = new System.Drawing.Size(44, 20);
            this.txtNoOfWidgetsAcross.TabIndex = 1;
            this.txtNoOfWidgetsAcross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckNumericOnly);
            this.txtNoOfWidgetsAcross.TextChanged += new System.EventHandler(this.txtNoOfWidgetsAcross_TextChanged);
            // 
            // lblNoOfWidgets
            // 
            this.lblNoOfWidgets.AutoSize = true;
            this.lblNoOfWidgets.BackColor = System.Drawing.Color.Transparent;
            this.lblNoOfWidgets.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOfWidgets.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblNoOfWidgets.Location = new System.Drawing.Point(69, 18);
            this.lblNoOfWidgets.Name = "lblNoOfWidgets";
            this.lblNoOfWidgets.Size = new System.Drawing.Size(149, 14);
            this.lblNoOfWidgets.TabIndex = 0;
            this.lblNoOfWidgets.Text = "Number of Graphs across";
            // 
            // btnMoveWidgetDown
            // 
            this.btnMoveWidgetDown.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.btnMoveWidgetDown.Appearance = appearance5;
            this.btnMoveWidgetDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnMoveWidgetDown.Enabled = false;
            this.btnMoveWidgetDown.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnMoveWidgetDown.HotTrackAppearance = appearance25;
            this.btnMoveWidgetDown.Location = new System.Drawing.Point(264, 180);
            this.btnMoveWidgetDown.Name = "btnMoveWidgetDown";
            appearance19.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnMoveWidgetDown.PressedAppearance = appearance19;
            this.btnMoveWidgetDown.ShowOutline = false;
            this.btnMoveWidgetDown.Size = new System.Drawing.Size(44, 23);
            this.btnMoveWidgetDown.TabIndex = 6;
            this.btnMoveWidgetDown.Text = "Down";
            this.btnMoveWidgetDown.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnMoveWidgetUp
            // 
            this.btnMoveWidgetUp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.btnMoveWidgetUp.Appearance = appearance6;
            this.btnMoveWidgetUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnMoveWidgetUp.Enabled = false;
            this.btnMoveWidgetUp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnMoveWidgetUp.HotTrackAppearance = appearance21;
            this.btnMoveWidgetUp.Location = new System.Drawing.Point(214, 180);
            this.btnMoveWidgetUp.Name = "btnMoveWidgetUp";
            appearance17.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnMoveWidgetUp.PressedAppearance = appearance17;
            this.btnMoveWidgetUp.ShowOutline = false;
            this.btnMoveWidgetUp.Size = new System.Drawing.Size(44, 23);
            this.btnMoveWidgetUp.TabIndex = 5;
            this.btnMoveWidgetUp.Text = "Up";
            this.btnMoveWidgetUp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnRemoveWidget
            // 
            this.btnRemoveWidget.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveWidget.Appearance = appearance7;
            this.btnRemoveWidget.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnRemoveWidget.Enabled = false;
            this.btnRemoveWidget.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveWidget.HotTrackAppearance = appearance23;
            this.btnRemoveWidget.Location = new System.Drawing.Point(148, 180);
            this.btnRemoveWidget.Name = "btnRemoveWidget";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRemoveWidget.PressedAppearance = appearance15;
            this.btnRemoveWidget.ShowOutline = false;
            this.btnRemoveWidget.Size = new System.Drawing.Size(60, 23);
            this.btnRemoveWidget.TabIndex = 4;
            this.btnRemoveWidget.Text = "Remove";
            this.btnRemoveWidget.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnAddWidget
            // 
            this.btnAddWidget.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.btnAddWidget.Appearance = appearance8;
            this.btnAddWidget.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAddWidget.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddWidget.HotTrackAppearance = appearance22;
            this.btnAddWidget.Location = new System.Drawing.Point(98, 180);
            this.btnAddWidget.Name = "btnAddWidget";
            appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddWidget.PressedAppearance = appearance10;
            this.btnAddWidget.ShowOutline = false;
            this.btnAddWidget.Size = new System.Drawing.Size(44, 23);
            this.btnAddWidget.TabIndex = 3;
            this.btnAddWidget.Text = "Add";
            this.btnAddWidget.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // grpProperties
            // 
            this.grpProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpProperties.Controls.Add(this.splitContainer2);
            this.grpProperties.Enabled = false;
            this.grpProperties.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpProperties.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpProperties.Location = new System.Drawing.Point(12, 241);
            this.grpProperties.Name = "grpProperties";
            this.grpProperties.Size = new System.Drawing.Size(420, 44);
            this.grpProperties.TabIndex = 5;
            this.grpProperties.TabStop = false;
            this.grpProperties.Text = "Properties";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 16);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.txtHeight);
            this.splitContainer2.Panel1.Controls.Add(this.lblHeight);
            this.splitContainer2.Panel2.Controls.Add(this.txtWidth);
            this.splitContainer2.Panel2.Controls.Add(this.lblWidth);
            this.splitContainer2.Size = new System.Drawing.Size(414, 25);
            this.splitContainer2.SplitterDistance = 205;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 0;
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.BackColor = System.Drawing.Color.Transparent;
            this.lblWidth.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblWidth.Location = new System.Drawing.Point(4, 5);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(38, 14);
            this.lblWidth.TabIndex = 10;
            this.lblWidth.Text = "Width";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top |   System.Windows.Forms.AnchorStyles.Right;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance14;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.HotTrackAppearance = appearance16;
            this.btnOK.Location = new System.Drawing.Point(462, 12);
            this.btnOK.Name = "btnOK";
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.PressedAppearance = appearance18;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(82, 23);
            this.btnOK.TabIndex = 26;
            this.btnOK.Text = "OK";
            this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = System.Windows.Forms.AnchorStyles.Top |   System.Windows.Forms.AnchorStyles.Right;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance20.ForeColor = System.Drawing.Color.Black;
            this.btnPreview.Appearance = appearance20;
            this.btnPreview.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnPreview.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPreview.HotTrackAppearance = appearance24;
            this.btnPreview.Location = new System.Drawing.Point(463, 68);
            this.btnPreview.Name = "btnPreview";
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPreview.PressedAppearance = appearance11;
            this.btnPreview.ShowOutline = false;
            this.btnPreview.Size = new System.Drawing.Size(82, 25);
            this.btnPreview.TabIndex = 28;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // DashboardDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 311);
            this.Controls.Add(this.btnResetToDefault);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpDefineDashboard);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPreview);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(560, 337);
            this.Name = "DashboardDesigner";
            this.Text = "Dashboard Designer";
            this.Load += new System.EventHandler(this.frmDashboardDesigner_Load);
            this.grpDefineDashboard.ResumeLayout(false);
            this.grpWidgets.ResumeLayout(false);
            this.grpWidgets.PerformLayout();
            this.grpProperties.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
   
        #region "Validation"
        /// <summary>
        /// Validation
        /// </summary>
        /// <returns></returns>
        private bool Validation()
        {
           bool bResult;
            try
            {

                // An empty value or a zero for widgets per row is refused, with a message, and
                // focus goes back to that box.
                if (txtNoOfWidgetsAcross.Text.Length > 0)
                {
                    // CheckNumericOnly limits the box to digits, so "03" gives 3 and passes, and
                    // "00" gives 0 and fails.
                    if (Convert.ToInt32(txtNoOfWidgetsAcross.Text) == 0)
                    {
                        KSMessageBox("MSG_MUSTNOTZEROWIDGET", "CAPTION");
                        bResult = false;
                        txtNoOfWidgetsAcross.Focus();
                    }
                    else
                    {
                        bResult = true;
                    }
                }
                else
                {
                    KSMessageBox("MSG_ALERT_NOOFWIDGETS", "CAPTION");
                    bResult = false;
                    txtNoOfWidgetsAcross.Focus();
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as text that does not convert, fails validation after the
                // error is shown.
                bResult = false;
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "Validation");
            }
            return bResult;
        }
        #endregion
    
        #region "AddListItem"
        /// <summary>
        /// AddListItem
        /// </summary>
        private void AddListItem()
        {
            string strWidgetIDs=null;
            DialogResult dialogResult;
            SelectWidget objSelectWidget;
            bool bResult=false;
            int intWidgetType =0;
            try
            {
                // Builds a comma-separated list of widget ids already on the layout, such as
                // "4,9,12", or "0" when there are none. The dialogs use it to leave these widgets
                // out.
                for (int i = 0; i <= tblWidgets.Rows.Count - 1; i++)
                {
                    // Each row adds its widget id and a comma, so rows with widget ids 4, 9 and 12
                    // build "4,9,12,".
                    strWidgetIDs = strWidgetIDs + tblWidgets.Rows[i]["WGL_WIDGET_ID"].ToString() + ",";
                }
                if (strWidgetIDs != null)
                {
                    // Drops the trailing comma, so "4,9,12," becomes "4,9,12".
                    strWidgetIDs = strWidgetIDs.Remove(strWidgetIDs.Length - 1);
                }
                else
                {
                    strWidgetIDs = "0";
                }
              
                // When no further widget can be added, the user is offered the widget collection
                // dialog, with a different message depending on whether the user has any widgets
                // at all. The check runs again afterwards against a fresh Dashboard.
                bResult = objDashBoard.HasAddedWidget(strWidgetIDs, lngUserID, lngDefaultUserID);
                // HasAddedWidget gets the ids in use and both user ids. True lets the selection
                // dialog open straight away.
                if (bResult == false)
                {
                    bResult = objDashBoard.HasWidgetsbyUserID(lngUserID, lngDefaultUserID);
                    if (bResult == false)
                    {
                        dialogResult = KSMessageBox("MSG_NOITEMS", "CAPTION", MessageBoxButtons.YesNo);
                    }
                    else
                    {
                        dialogResult = KSMessageBox("MSG_NOEXISTINGITEMS", "CAPTION", MessageBoxButtons.YesNo);
                    }
                    if (dialogResult == DialogResult.Yes)
                    {
                        WidgetCollection objWidgetCollection = new WidgetCollection();
                        // Flag on the collection dialog telling it that the designer opened it.
                        objWidgetCollection.FromDashboardDesigner = 1;
                        objWidgetCollection.ShowDialog();
                        objDashBoard = new Dashboard();
                        bResult = objDashBoard.HasAddedWidget(strWidgetIDs, lngUserID, lngDefaultUserID);
                    }
                }
                if (bResult == true)
                {
                    // The selection dialog is given the ids in use. Its WidgeID, WidgetTitle and
                    // WidgetType are read after it closes.
                    objSelectWidget = new SelectWidget(strWidgetIDs);
                    objSelectWidget.ShowDialog();
                    lngWidgetID = objSelectWidget.WidgeID;
                    strWidgetTitle = objSelectWidget.WidgetTitle;
                    intWidgetType = objSelectWidget.WidgetType;
                    // An id of 0 means the selection dialog was closed without a choice.
                    if (lngWidgetID != 0)
                    {
                        LoadAddedItem(intWidgetType);
                        // Recomputes Up, Down and Remove for the new last item: Down is disabled,
                        // and Up is enabled once there are two or more items.
                        SetEnableForWidgets(true);
                        SetFormChangedFlag();
                        bIsFormChanged = true;
                    }
                    else
                    {
                        // Nothing was chosen, so the list and table stay as they were and focus
                        // returns to the list.
                        lstWidgets.Focus();
                    }
                }
                else
                {
                    lstWidgets.Focus();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "AddListItem");
            }
        }
        #endregion
       
        #region "MoveListItemUp"
        /// <summary>
        /// MoveListItemUp
        /// </summary>
        private void MoveListItemUp()
        {
            try
            {
                SetFormChangedFlag();
                bIsFormChanged = true;
                btnResetToDefault.Enabled = true;
                // The top item cannot move up. An empty selection also stops here, though the
                // flags above are already set.
                if (lstWidgets.Items[0].Selected == false && lstWidgets.SelectedItems.Count > 0)
                {
                    // The selected item is rebuilt with only its title, tag and type column and
                    // then reinserted one place up. Selection handling is switched off during
                    // this, so properties are not reloaded in the middle of the move.
                    bIsListviewChange = false;
                    int intpos;
                    string strWidgetTitle;
                    string strGraphType;
                    strWidgetTitle = lstWidgets.SelectedItems[0].Text.ToString();
                    lngWidgetSelectedValue = Convert.ToInt64(lstWidgets.SelectedItems[0].Tag);
                    strGraphType = lstWidgets.SelectedItems[0].SubItems[1].Text;
          
                    // Example: an item at index 2 goes to index 1, and the item that was at 1
                    // shifts to 2.
                    intpos = lstWidgets.SelectedItems[0].Index;
                    ListViewItem objItem = new ListViewItem(strWidgetTitle, 0);
                    objItem.Tag = lngWidgetSelectedValue.ToString();
                    objItem.ImageIndex = 0;
                    objItem.SubItems.Add(strGraphType);
                    lstWidgets.Items.RemoveAt(intpos);
                    lstWidgets.Items.Insert(intpos - 1, objItem);
                    lstWidgets.Focus();
                    lstWidgets.SelectedIndices.Clear();
                    // No property reload happens because bIsListviewChange is false.
                    // lngDashBoardWidgetID still names the moved widget, which is the one selected
                    // again.
                    lstWidgets.Items[intpos - 1].Selected = true;
                    // Sequence numbers follow the new list order at once.
                    ChangeSeqNo();
                    // Recomputes Up and Down for the item's new position, for example Up turns off
                    // once it reaches index 0.
                    SetEnableForWidgets(true);
                    bIsListviewChange = true;
                  
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "MoveListItemUp");
            }
        }
        #endregion

        #region "MoveListItemDown"
        /// <summary>
        /// MoveListItemDown
        /// </summary>
        private void MoveListItemDown()
        {
            try
            {
                SetFormChangedFlag();
                bIsFormChanged = true;
                btnResetToDefault.Enabled = true;
                // The bottom item cannot move down. An empty selection also stops here, though the
                // flags above are already set.
                if (lstWidgets.Items[lstWidgets.Items.Count - 1].Selected == false && lstWidgets.SelectedItems.Count > 0)
                {
                    // Mirror of MoveListItemUp, but the item goes one place down.
                    bIsListviewChange = false;
                    string strWidgetTitle;
                    string strWidgetType;
                    int intpos;
                    strWidgetTitle = lstWidgets.SelectedItems[0].Text;
                    lngWidgetSelectedValue = Convert.ToInt64(lstWidgets.SelectedItems[0].Tag);
                    strWidgetType = lstWidgets.SelectedItems[0].SubItems[1].Text;
                    // Example: an item at index 1 in a list of four goes to index 2.
                    intpos = lstWidgets.SelectedItems[0].Index;
                    ListViewItem objItem = new ListViewItem(strWidgetTitle);
                    objItem.Tag = lngWidgetSelectedValue.ToString();
                    objItem.ImageIndex = 0;
                    objItem.SubItems.Add(strWidgetType);
                    lstWidgets.Items.RemoveAt(intpos);
                    lstWidgets.Items.Insert(intpos + 1, objItem);
                    lstWidgets.Focus();
                    lstWidgets.SelectedIndices.Clear();
                    // As in MoveListItemUp, selection handling is off, so the properties box keeps
                    // the moved widget's values.
                    lstWidgets.Items[intpos + 1].Selected = true;
                    ChangeSeqNo();
                    SetEnableForWidgets(true);
                    bIsListviewChange = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "MoveListItemDown");
            }
        }
        #endregion

        #region "RemoveListItem"
        /// <summary>
        /// RemoveListItem
        /// </summary>
        private void RemoveListItem()
        {
            try
            {
                if (lstWidgets.SelectedItems.Count > 0)
                {
                    SetFormChangedFlag();
                    bIsFormChanged = true;
                    btnResetToDefault.Enabled = true;
                    // After the removal the item above gets the selection, or the new first item
                    // when the top item was removed. The text boxes are cleared before DeleteRow,
                    // and UpdateWidgetToDataTable ignores empty text, so no size is written to
                    // another row.
                    bIsListviewChange = false;
                    // Set before the item goes, so DeleteRow removes this widget's row.
                    lngDashBoardWidgetID = Convert.ToInt64(lstWidgets.SelectedItems[0].Tag);
                    int intPos = lstWidgets.SelectedItems[0].Index;
                    lstWidgets.Items.RemoveAt(intPos);
                    lstWidgets.Focus();
                    lstWidgets.SelectedIndices.Clear();
                    // Example: removing index 3 selects index 2, and removing index 0 selects the
                    // new index 0 when any item remains.
                    if (intPos > 0)
                    {
                        lstWidgets.Items[intPos - 1].Selected = true;
                    }
                    else if (lstWidgets.Items.Count > 0)
                    {
                        lstWidgets.Items[0].Selected = true;
                    }
                    // Clearing the boxes fires TextChanged, so the dirty and pending flags are set
                    // again, but empty text is never written to a row.
                    txtWidth.Text = "";
                    txtHeight.Text = "";
                    DeleteRow();

                    if (lstWidgets.SelectedItems.Count > 0)
                    {
                        lngDashBoardWidgetID = Convert.ToInt64(lstWidgets.SelectedItems[0].Tag);
                        grpProperties.Text = GetStaticLabelText("GRP_PROPERTIES") + " [" + lstWidgets.SelectedItems[0].Text + "]";
                    }
                    else
                    {
                        // Id 0 matches no row, so DisplayProperties disables the property controls
                        // once the list is empty.
                        lngDashBoardWidgetID = 0;
                    }
                    // Shows the sizes of the newly selected widget, or disables the properties box
                    // when the id is 0.
                    DisplayProperties(lngDashBoardWidgetID);
                    // Remove is enabled again whenever items remain, whatever DisplayProperties
                    // just set.
                    if (lstWidgets.Items.Count > 0)
                    {
                        btnRemoveWidget.Enabled = true;
                    }
                    // Selection handling comes back on only after the table, the id and the
                    // properties box agree again.
                    bIsListviewChange = true;
                }
    
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "DashboardDesigner", "RemoveListItem");
            }
        }
        #endregion 
        
        #endregion "Methods"

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components owns the image list, so disposing it releases the images.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form then releases its own controls and resources.
            base.Dispose(disposing);
        }
  
        #endregion

    }
 
}
