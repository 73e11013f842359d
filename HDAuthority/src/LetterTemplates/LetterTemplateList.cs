/*
 * Shows an MDI child form that lists letter templates in a grid and lets the user add, edit or
 * delete them through the LetterTemplate dialog, or generate a letter from a row. On load it looks
 * for an open issue-management MDI sibling to get the current issue number. It then fills the
 * shared column array, builds a DataTable from the template reader and applies permission checks;
 * InitializeGridvalues must run before LoadTemplates or the layout handler read that array.
 * Activating a row's generate-letter cell calls GenerateLetter and records an activity against the
 * issue, and date, field and customer helpers feed letter content. Handler errors are logged with
 * a message box, using the inner exception's message when there is one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win.UltraWinGrid;
using  Infragistics.Win.UltraWinEditors;

using Microsoft.Office.Interop.Word;

using Garrario.Common.DateEngine;

using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.BusCommon;

using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.ErrorHandling;

using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Issues;


namespace Garrario.HelpDesk.LetterTemplates
{
    // Class for the Letter Templates Listing Form
    // "LetterTemplateList" is the name of the form

    public partial class LetterTemplateList : MdiFreeFloatChildTemplate
    {
        // Constants for the mapping table
        private const int GENERATE_LETTER_RECORDPERFILE = 1; // 1 Letter generated per customer
        private const int GENERATE_LETTER_PAGEBREAK = 2; // Single letter with page breaks between each customer
        private const int GENERATE_LETTER_LINEBREAK = 3; // Single letter with line breaks(4 line breaks) between each customer

        /// <summary>
        /// Returned by GetGenericValue as a fixed value for the workstation-name field; the machine
        /// is never queried.
        /// </summary>
        private const string WORKSTATION_NAME = "Garrario"; // Holds the workstation name

        /// <summary>
        /// Display values for LT_TEMPLATE_TYPE: LoadTemplates picks the issue value when
        /// LT_QUERY_ID is 0 and the query value otherwise, and DisableIssueTypeTemplates compares
        /// cell text against the issue value.
        /// </summary>
        private const string TEMPLATE_ISSUE_TYPE = "Issue";
        private const string TEMPLATE_QUERY_TYPE = "Query";
        /// <summary>
        /// Text placed in every row's GENERATE_LETTER cell; LoadTemplates gives that column URL
        /// style so it renders as a link.
        /// </summary>
        private const string GENERATE_LETTER = "Generate Letter";
        private const string FORM_NAME = "LetterTemplateList"; //form name for error logging
        /// <summary>
        /// Compared with the upper-cased Name of every open application form in LoadTemplates to
        /// decide whether issue-template restrictions apply.
        /// </summary>
        private const string ISSUE_FORM_NAME = "ISSUE"; //form name for error logging

        /// <summary>
        /// btnDelete_Click reads this through GetSysParamValue and combines it with the template's
        /// stored path to find the file to delete.
        /// </summary>
        private const string TEMPLATE_DIR = "LetterTemplateDir"; //key that holds the templates path from database
        private const string ATTACH_DIR = "attachdir"; //key that holds the attachdir from database

        private const string ISSUE_TABLE_NAME = "ISSUES";
        /// <summary>
        /// DisplayAssociatedCustomers looks for this value in the mapping table's Table column
        /// before doing any customer lookup.
        /// </summary>
        private const string CUSTOMER_TABLE_NAME = "CUSTOMERS";

        private const string DOC_NAME_SEPARATOR = "-";
        private const string DOC_EXTENSION = ".doc";

        /// <summary>
        /// Number of column definitions in arrGridColumns, set by InitializeGridvalues;
        /// LoadTemplates and the layout handler loop this many times.
        /// </summary>
        private int intNoOfColumns;
        /// <summary>
        /// Template ID passed to the LetterTemplate dialog: btnAdd_Click passes 0, while edit and
        /// delete read it from the active row's hidden LT_TEMPLATE_ID cell.
        /// </summary>
        private long lngLetterTemplateID;
        /// <summary>
        /// Six column definitions, each holding key, width and .NET type name; LoadTemplates passes
        /// the type name to Type.GetType when it builds the table, and the whole array goes to
        /// FormatDataGrid.
        /// </summary>
        private string[,] arrGridColumns = new string[6,3];
        /// <summary>
        /// Taken from HelpDeskGlobal.LoginUserID when the form is created; used when logging
        /// activities and when resolving the current user name.
        /// </summary>
        private long lngUserID = HelpDeskGlobal.LoginUserID;
        /// <summary>
        /// Issue and customer pairs with columns IS_ISSUE_NO and CM_CUSTOMER_ID, built by
        /// DisplayAssociatedCustomers or GetAssociatedCustomers; null means no pairs were built.
        /// </summary>
        private DataTable dtAssociatedCustomers = null;
        /// <summary>
        /// Word application instance; the generate-letter error path quits it when it is non-null,
        /// and FormClosing clears it.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application objWord;
        private Microsoft.Office.Interop.Word.Document objDocument;
        /// <summary>
        /// Set true by the load handler and false by Deactivate; while it is false, a mouse hover
        /// reruns the whole load sequence.
        /// </summary>
        private bool gbIsActivated = false;

        /// <summary>
        /// Issue ID read from an open issue-management child during load, or 0 when there is none;
        /// issue-template rows show it as ISSUE_NUMBER.
        /// </summary>
        private long glngIssueNo;
        private Garrario.HelpDesk.Issues.IssueManagement objIssueManagement;
        private System.ComponentModel.IContainer components;
        private Garrario.HelpDesk.UIControls.KSDataGrid grdTemplates;
        private KSButton btnAdd;
        private KSButton btnEdit;
        private KSButton btnDelete;
        private KSButton btnClose;

        /// <summary>
        /// Only builds the controls; the grid data is filled in frmTemplates_Load.
        /// </summary>
        public LetterTemplateList() 
        {
            InitializeComponent();
        }

        private void frmTemplates_Load(object sender, System.EventArgs e)
        {
            // Check if the form has been opneed from Issue Management
            gbIsActivated = true;

            glngIssueNo = 0;
            // The name match ignores case through ToLower; if several children match, the last one
            // in the list supplies the issue ID and reference.
            foreach(System.Windows.Forms.Form objChild in this.MdiParent.MdiChildren)
            {
                if(objChild.Name.ToLower() == ("issuemanagement"))
                {
                    glngIssueNo = ((IssueManagement)objChild).IssueID;
                    objIssueManagement = (IssueManagement)objChild;
                }
            }

            try
            {
                // Order matters: labels first, then the column array that LoadTemplates and the
                // layout handler index, then the data, then the permission checks, which only ever
                // disable buttons.
                LoadTextFromResourceFiles(); //loads the text from resx file
                InitializeGridvalues(); //initializes the grid columns and no of columns
                LoadTemplates(); //loads the data into the grid
                PerformSecurityPrivChecks(); //checks and disables button
            }
            catch(Exception ex)
            {
                string strErrMsg;

                // Uses the inner exception's message when there is one, so an error wrapped by a
                // lower layer shows its underlying cause.
                if(ex.InnerException != null)
                    strErrMsg = ex.InnerException.Message;
                else
                    strErrMsg = ex.Message;

                ErrorLogger.LogErrorWithMsgBox(strErrMsg, FORM_NAME, "frmTemplates_Load");
            }
        }

        //To display the adding form
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Add passes 0 as the template ID, while Edit passes the active row's ID.
            lngLetterTemplateID = 0;
            try
            {
                LetterTemplate frmAdd = new LetterTemplate(lngLetterTemplateID);
                frmAdd.ShowDialog();
                // The grid is rebuilt only when the dialog reports a completed save; if nothing
                // was saved the grid is left as it is.
                if (frmAdd.gbIsSaveComplete)
                {
                    LoadTemplates();
                }
            }
            catch(Exception ex)
            {
                string strErrMsg;

                if(ex.InnerException != null)
                    strErrMsg = ex.InnerException.Message;
                else
                    strErrMsg = ex.Message;

                ErrorLogger.LogErrorWithMsgBox(strErrMsg, FORM_NAME, "btnAdd_Click");
            }
        }
        
        

        //To display the editing form
        private void btnEdit_Click(object sender, System.EventArgs e)
        {            
            try
            {
                OpenLetterTemplate();
            }
            catch(Exception ex)
            {
                string strErrMsg;

                if(ex.InnerException != null)
                    strErrMsg = ex.InnerException.Message;
                else
                    strErrMsg = ex.Message;

                ErrorLogger.LogErrorWithMsgBox(strErrMsg, FORM_NAME, "btnEdit_Click");
            }
        }
        
        //All deleting activities take place here
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                string strFileLocation;
                // Prompt and caption are resource keys; nothing happens unless the user answers
                // Yes.
                System.Windows.Forms.DialogResult enumResult = base.KSMessageBox("MSG_ALERT_DELETE", "CAPTION", System.Windows.Forms.MessageBoxButtons.YesNo);
                if(enumResult == System.Windows.Forms.DialogResult.Yes)
                {
                    Garrario.HelpDeskBus.Issues.LetterTemplates objDeleteLetterTemplate = new Garrario.HelpDeskBus.Issues.LetterTemplates();
                    // The ID comes from the hidden column of the active row; if no row is active,
                    // ActiveRow is null and the exception is caught and logged below.
                    lngLetterTemplateID = Convert.ToInt64(grdTemplates.Rows[grdTemplates.ActiveRow.Index].Cells["LT_TEMPLATE_ID"].Text);
                    // Details are loaded before deletion because LetterTemplatePath is needed
                    // afterwards to find the file under the LetterTemplateDir system parameter.
                    objDeleteLetterTemplate.GetLetterTemplateDetailsByTemplateID(lngLetterTemplateID);
                    strFileLocation = System.IO.Path.Combine(objDeleteLetterTemplate.GetSysParamValue(TEMPLATE_DIR), objDeleteLetterTemplate.LetterTemplatePath);
                    // The file is removed and the grid reloaded only when DeleteLetterTemplate
                    // returns 1; any other return value leaves both unchanged.
                    if (objDeleteLetterTemplate.DeleteLetterTemplate(lngLetterTemplateID)==1)
                    {
                    DeleteFileFromFolder(strFileLocation);
                    LoadTemplates();
                    }
                }
            }
            catch(Exception ex)
            {
                string strErrMsg;

                if(ex.InnerException != null)
                    strErrMsg = ex.InnerException.Message;
                else
                    strErrMsg = ex.Message;

                ErrorLogger.LogErrorWithMsgBox(strErrMsg, FORM_NAME, "btnDelete_Click");
            }
        }
        
        //Closes the current form
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.CancelForm();
            }
            catch(Exception ex)
            {
                string strErrMsg;

                if(ex.InnerException != null)
                    strErrMsg = ex.InnerException.Message;
                else
                    strErrMsg = ex.Message;

                ErrorLogger.LogErrorWithMsgBox(strErrMsg, FORM_NAME, "btnClose_Click");
            }
        }

        //Releases the word application reference when the form closes
        private void LetterTemplateList_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only clears the field; no call is made on the Word application here.
            objWord = null;
        }
        
        //To load the text into the controls of the form
        #region LoadTextFromResourceFiles
        private void LoadTextFromResourceFiles()
        {
            // Texts come from the base form's keyed resource lookup and replace the defaults set
            // in InitializeComponent.
            this.Text = base.GetStaticLabelText("CAPTION");

            btnAdd.Text = base.GetStaticLabelText("BTN_ADD");
            btnEdit.Text = base.GetStaticLabelText("BTN_EDIT");
            btnDelete.Text = base.GetStaticLabelText("BTN_DELETE");
            btnClose.Text = base.GetStaticLabelText("BTN_CLOSE");
        }
        #endregion LoadTextFromResourceFiles

        // Deleting the word template from template folder
        private void DeleteFileFromFolder(string FileName)
        {
            try
            {
                // A missing file is skipped silently. A delete failure is logged here and not
                // rethrown, so btnDelete_Click still reloads the grid.
                if(System.IO.File.Exists(FileName))
                    System.IO.File.Delete(FileName);
            }
            catch(Exception ex)
            {
                string strErrMsg;

                if(ex.InnerException != null)
                    strErrMsg = ex.InnerException.Message;
                else
                    strErrMsg = ex.Message;

                ErrorLogger.LogErrorWithMsgBox(strErrMsg, FORM_NAME, "DeleteFileFromFolder");
            }
        }


        // Opening the word template for editing
        private void OpenLetterTemplate()
        {
            // The ID comes from the hidden LT_TEMPLATE_ID cell of the active row; ShowDialog is
            // modal, so the reload check runs only after the dialog closes.
            lngLetterTemplateID = Convert.ToInt32(grdTemplates.Rows[grdTemplates.ActiveRow.Index].Cells["LT_TEMPLATE_ID"].Text);
            
            LetterTemplate frmEdit = new LetterTemplate(lngLetterTemplateID);
           frmEdit.ShowDialog();
            if (frmEdit.gbIsSaveComplete)
            {
                LoadTemplates();
            }
        }

        //loads the details of the letter template into the controls and the grid depending on the operation mode
        public void LoadTemplates()
        {
            bool blnIsIssuePresent = false;
            DataTable dtTemplateList = null;
            DataRow drTemplateList = null;

            dtTemplateList = new DataTable();

            // The schema is built from arrGridColumns, so a column added there must also be filled
            // in the loop below or it stays DBNull.
            for(int intIndex = 0; intIndex < intNoOfColumns; intIndex++)
            {
                dtTemplateList.Columns.Add(arrGridColumns[intIndex,0], System.Type.GetType(arrGridColumns[intIndex,2]));
            }

            Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplateList = new Garrario.HelpDeskBus.Issues.LetterTemplates();
            IDataReader objLoadReader= objLetterTemplateList.GetLetterTemplates();

            while(objLoadReader.Read())
            {
                drTemplateList = dtTemplateList.NewRow();
                drTemplateList["LT_TEMPLATE_ID"] = objLoadReader["LT_TEMPLATE_ID"];
                drTemplateList["LT_TEMPLATE_NAME"] = objLoadReader["LT_TEMPLATE_NAME"];
                drTemplateList["IAT_ACTIVITY_TYPE"] = objLoadReader["IAT_ACTIVITY_TYPE"];
                drTemplateList["GENERATE_LETTER"] = GENERATE_LETTER;

                // LT_QUERY_ID 0 marks an issue template, which shows the current issue number (0
                // when no issue-management form was found); any other value is a query template
                // and shows issue number 0.
                if(Convert.ToInt32(objLoadReader["LT_QUERY_ID"]) == 0)
                {
                    drTemplateList["LT_TEMPLATE_TYPE"] = TEMPLATE_ISSUE_TYPE;
                    drTemplateList["ISSUE_NUMBER"] = glngIssueNo;
                }
                else
                {
                    drTemplateList["LT_TEMPLATE_TYPE"] = TEMPLATE_QUERY_TYPE;
                    drTemplateList["ISSUE_NUMBER"] = 0;
                }

                dtTemplateList.Rows.Add(drTemplateList);
            }
            objLoadReader.Close();
            // Binding a new table replaces all earlier rows, so each reload shows exactly what the
            // reader returned.
            grdTemplates.DataSource = dtTemplateList;
            grdTemplates.DataBind();

            //.. hide the template id
            grdTemplates.DisplayLayout.Bands[0].Columns["LT_TEMPLATE_ID"].Hidden = true;
            // URL style renders the Generate Letter text as a link; activating that cell is what
            // BeforeCellActivate treats as a generate request.
            grdTemplates.DisplayLayout.Bands[0].Columns["GENERATE_LETTER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.URL;
            // Styling is applied again on every reload, after the table is bound.
            FormatDataGrid(arrGridColumns, FORM_NAME);
            grdTemplates.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;


            // Is the form opened from Issue Management

            foreach(System.Windows.Forms.Form objForm in System.Windows.Forms.Application.OpenForms)
            {
                if(objForm.Name.ToUpper() == ISSUE_FORM_NAME)
                {
                    blnIsIssuePresent = true;
                    break;
                }
            }

            // Only when no such form is open are rows restricted: issue rows are blocked if the
            // issue number is not positive, and all rows are blocked for users without generate
            // permission.
            if(!blnIsIssuePresent)
                DisableIssueTypeTemplates();

            // Edit and Delete start disabled after each reload; AfterRowActivate turns them back
            // on once a row is active.
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
        }

        //Initialises the grid columns and number of columns
        private void InitializeGridvalues()
        {
            // Each entry is key, width and type name; keys must match both the reader columns
            // copied in LoadTemplates and the label keys used for headers.
            arrGridColumns[0,0] = "LT_TEMPLATE_ID";
            arrGridColumns[0,1] = "10";
            arrGridColumns[0,2] = "System.Int64";
            
            arrGridColumns[1,0] = "LT_TEMPLATE_NAME";
            arrGridColumns[1,1] = "200";
            arrGridColumns[1,2] = "System.String";
            
            arrGridColumns[2,0] = "IAT_ACTIVITY_TYPE";
            arrGridColumns[2,1] = "100";
            arrGridColumns[2,2] = "System.String";
            
            arrGridColumns[3,0] = "LT_TEMPLATE_TYPE";
            arrGridColumns[3,1] = "100";
            arrGridColumns[3,2] = "System.String";

            arrGridColumns[4,0] = "GENERATE_LETTER";
            arrGridColumns[4,1] = "100";
            arrGridColumns[4,2] = "System.String";

            arrGridColumns[5,0] = "ISSUE_NUMBER";
            arrGridColumns[5,1] = "50";
            arrGridColumns[5,2] = "System.Int64";

            // GetUpperBound(0) is 5 for the six-row array, so the count is 6.
            intNoOfColumns = arrGridColumns.GetUpperBound(0) + 1;
        }

        ///'''<summary>
        ///'''  Function to format the data grid
        ///'''  Formatting consists of 
        ///'''  i. Forecolor and backcolors
        ///'''  ii. Various styles like MultiRow, MultiColumn, etc
        ///'''</summary>
        ///'''<param name="TableInfoArray"> Grid column values</param>
        ///'''<param name="FormName"> Grid for this form</param>
        ///'''<returns>Nothing</returns>
        ///'''<remarks></remarks>
        private void FormatDataGrid(string[,] TableInfoArray, string FormName)
        {
            // Four appearances are used: header (objScrollBar), selected row (Yellowbackclr),
            // normal row, and layout background.
            Infragistics.Win.Appearance objScrollBar = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Yellowbackclr = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance objRowColor = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance objPageColor = new Infragistics.Win.Appearance();

            //.. no end user editing in the grid
            grdTemplates.DisplayLayout.Appearance = objPageColor;
            objScrollBar.BackColor = Color.FromArgb(50, 99, 184);
            objScrollBar.BackColor2 = Color.FromArgb(96, 159, 213);
            objScrollBar.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;            
            objScrollBar.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            objScrollBar.FontData.BoldAsString = "True";            
            objScrollBar.ForeColor = Color.White;
            objScrollBar.TextHAlign = Infragistics.Win.HAlign.Left;
            objScrollBar.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            //.. row
            Yellowbackclr.BackColor = Color.FromArgb(200, 200, 200);
            Yellowbackclr.ForeColor = Color.Black;
            objRowColor.BackColor = Color.FromArgb(248, 249, 250);
            objRowColor.BackColor2 = Color.White;
            objRowColor.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            objRowColor.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            //.. page
            objPageColor.BackColor = Color.White;
            
            //.. add appearances
            grdTemplates.DisplayLayout.Appearances.Add(objScrollBar);
            grdTemplates.DisplayLayout.Appearances.Add(Yellowbackclr);
            grdTemplates.DisplayLayout.Appearances.Add(objRowColor);
            grdTemplates.DisplayLayout.Appearances.Add(objPageColor);
            
            // Makes the grid read-only and single-select: columns cannot be swapped or moved,
            // cells cannot be edited, a click selects the whole row, and at most one row can be
            // selected.
            grdTemplates.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            grdTemplates.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            grdTemplates.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            grdTemplates.DisplayLayout.Override.HeaderAppearance = objScrollBar;
            // Header clicks sort, and several columns can be sorted at once.
            grdTemplates.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            grdTemplates.DisplayLayout.Override.MaxSelectedRows = 1;
            grdTemplates.DisplayLayout.Override.RowAppearance = objRowColor;
            //.. no selector for row
            grdTemplates.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            grdTemplates.DisplayLayout.Override.SelectedRowAppearance = Yellowbackclr;
            grdTemplates.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            grdTemplates.DisplayLayout.Override.AllowColMoving= Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
        }

        ///'''<summary>
        ///'''  This procedure updates the grid as soon as layout
        ///'''  is initialised
        ///'''</summary>
        ///'''<param>sender</param>
        ///'''<param>e</param>
        ///'''<returns>Nothing</returns>
        ///'''<remarks></remarks>
        private void grdTemplates_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                // Header captions come from database label text keyed by each column key; the
                // ISSUE_NUMBER caption is then replaced with the IS_ISSUE_NO label.
                for(int intIndex = 0; intIndex < intNoOfColumns; intIndex++)
                {
                    grdTemplates.DisplayLayout.Bands[0].Columns[arrGridColumns[intIndex,0]].Header.Caption = base.GetDBLabelText(arrGridColumns[intIndex,0]);
                }

                grdTemplates.DisplayLayout.Bands[0].Columns["ISSUE_NUMBER"].Header.Caption = base.GetDBLabelText("IS_ISSUE_NO");
                // Stops the grid's active row from following the binding currency manager's
                // position.
                grdTemplates.SyncWithCurrencyManager = false;
            }
            catch(Exception ex)
            {
                string strErrMsg;

                if(ex.InnerException != null)
                    strErrMsg = ex.InnerException.Message;
                else
                    strErrMsg = ex.Message;

                ErrorLogger.LogErrorWithMsgBox(strErrMsg, FORM_NAME, "grdTemplates_InitializeLayout");
            }
        }

        //Disable templates for issue types if no issue is found
        private void DisableIssueTypeTemplates()
        {
            // An Issue row is set to NoEdit only when glngIssueNo is 0 or less, e.g. no issue
            // found gives 0 and blocks it. NoEdit is the flag BeforeCellActivate checks before
            // generating.
            for(int intIndex = 0; intIndex < grdTemplates.Rows.Count; intIndex++)
            {
                if(grdTemplates.Rows[intIndex].Cells["LT_TEMPLATE_TYPE"].Text == TEMPLATE_ISSUE_TYPE && glngIssueNo <= 0)
                    grdTemplates.Rows[intIndex].Activation = Activation.NoEdit;

                // preventing user from generating anything if the user has no privilege
                if (!CommonUtils.UserHasPermission("LetterTemplates.Generate"))
                    grdTemplates.Rows[intIndex].Activation = Activation.NoEdit;
            }
        }

        //To open the letter templates, by double-clicking on the grid
        private void grdTemplates_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Without edit permission a double-click does nothing, in line with btnEdit being
            // disabled by PerformSecurityPrivChecks.
            if (!CommonUtils.UserHasPermission("LetterTemplates.Edit"))
                return;
            try
            {
                OpenLetterTemplate();
            }
            catch (Exception ex)
            {
                string strErrMsg;

                if (ex.InnerException != null)
                    strErrMsg = ex.InnerException.Message;
                else
                    strErrMsg = ex.Message;

                ErrorLogger.LogErrorWithMsgBox(strErrMsg, FORM_NAME, "grdTemplates_DoubleClickRow");
            }
        }

        private void grdTemplates_AfterCellActivate(object sender, System.EventArgs e)
        {
            try
            {
                // Activating a generate-letter cell rebuilds the whole grid from the database. This
                // also clears the selection and turns Edit and Delete off again.
                if (grdTemplates.ActiveCell != null && grdTemplates.ActiveCell.Column.Key == "GENERATE_LETTER")
                    LoadTemplates();
            }
            catch (Exception ex)
            {
                string strErrMsg;

                if (ex.InnerException != null)
                    strErrMsg = ex.InnerException.Message;
                else
                    strErrMsg = ex.Message;

                ErrorLogger.LogErrorWithMsgBox(strErrMsg, FORM_NAME, "grdTemplates_AfterCellActivate");
            }
        }

        private void grdTemplates_AfterRowActivate(object sender, System.EventArgs e)
        {
            try
            {
                // If ActiveRow is null, reading Index throws and the catch below logs it, leaving
                // the buttons as they were.
                if (grdTemplates.ActiveRow.Index >= 0)
                {
                    // Setting Enabled fires Button_EnabledChanged, which switches the button off
                    // again if the user lacks the privilege, so permissions still hold here.
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                }
                else
                {
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                string strErrMsg;

                if (ex.InnerException != null)
                    strErrMsg = ex.InnerException.Message;
                else
                    strErrMsg = ex.Message;

                ErrorLogger.LogErrorWithMsgBox(strErrMsg, FORM_NAME, "grdTemplates_AfterRowActivate");
            }
        }

        private void grdTemplates_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            long lngIssueNo;
            long lngIsNo;
            string strActivityType;

            Garrario.HelpDeskBus.Issues.LetterTemplates objGenerateLetter;
            DateParser objDateParser;

            // Only GENERATE_LETTER cells in rows not marked NoEdit continue, which is how the
            // NoEdit flag set by DisableIssueTypeTemplates blocks generation.
            if (e.Cell.Column.Key != "GENERATE_LETTER" || e.Cell.Row.Activation == Activation.NoEdit)
                return;

            try
            {
                objGenerateLetter = new Garrario.HelpDeskBus.Issues.LetterTemplates();
                objDateParser = new DateParser();

                // Letter generation runs before the activity is recorded, so if it throws, no
                // activity is added and control goes to the catch.
                GenerateLetter();

                this.Cursor = Cursors.Default;

                // The activity is recorded against the form's issue number, not the row's
                // ISSUE_NUMBER cell.
                lngIssueNo = this.glngIssueNo;

                strActivityType = e.Cell.Row.Cells["IAT_ACTIVITY_TYPE"].Text;

                // DateParser turns the current time string into the numeric value that AddActivity
                // receives.
                lngIsNo = objDateParser.GetNumberFromDate(DateTime.Now.ToString());
                // Rows with an empty activity type still generate a letter but record no activity.
                if (strActivityType != "")
                    objGenerateLetter.AddActivity(lngIssueNo, strActivityType, lngIsNo, lngUserID);
            }
            catch (Exception ex)
            {
                // Word's Quit receives SaveChanges false, so open documents are closed without
                // saving; Missing.Value fills the optional COM arguments.
                object SaveChanges = false;
                object missing = System.Reflection.Missing.Value;

                string strErrMsg;

                if (ex.InnerException != null)
                    strErrMsg = ex.InnerException.Message;
                else
                    strErrMsg = ex.Message;

                ErrorLogger.LogErrorWithMsgBox(strErrMsg, FORM_NAME, "grdTemplates_AfterCellActivate");

                if (objWord != null)
                    objWord.Quit(ref SaveChanges, ref missing, ref missing);
            }
        }

        private void objWord_DocumentBeforeSave(Document doc, ref bool SaveAsUI, ref bool Cancel)
        {
            try
            {
                // Saves the document directly; SaveAsUI and Cancel are not changed.
                doc.Save();
            }
            catch (Exception ex)
            {
                string strErrMsg;

                if (ex.InnerException != null)
                    strErrMsg = ex.InnerException.Message;
                else
                    strErrMsg = ex.Message;

                ErrorLogger.LogErrorWithMsgBox(strErrMsg, FORM_NAME, "objWord_DocumentBeforeSave");
            }
        }

        /// <summary>
        /// Changing date into different types and formats.
        /// </summary>
        /// <param name="DateTimeValue">sending date in string format.</param>
        /// <param name="DateFormat">sending number whose bits indicate which parts of the date to display
        /// (1 = time, 2 = day, 4 = date).</param>
        /// <returns>return date as string in a particular format</returns>
        private string GetDateFormat(string DateTimeValue, int DateFormat)
        {
            // DateFormat bits choose the parts: 1 time, 2 weekday, 4 date. E.g. 5 gives "dd MMM
            // yyyy hh:mm:ss tt", 6 gives "dddd, dd MMM yyyy", 3 gives "dddd, hh:mm:ss tt", and 0,
            // 7 or 8 give the full default.
            string strReturnValue = "";
            // Null or empty input returns an empty string; text that cannot be parsed as a date
            // makes Convert.ToDateTime throw.
            if (DateTimeValue != "" && DateTimeValue != null)
            {
                //..Last day,month,year,hour,minutes,seconds,AM/PM
                strReturnValue = Convert.ToDateTime(DateTimeValue).ToString("dddd, dd MMM yyyy hh:mm:ss tt");
                // Each bit is tested with integer division and % 2. C# remainders of negative
                // numbers are never 1, so any negative DateFormat keeps the full default string.
                if ((DateFormat % 2) == 1)
                {
                    //..time 
                    strReturnValue = Convert.ToDateTime(DateTimeValue).ToString("hh:mm:ss tt");
                    if ((DateFormat / 2) % 2 == 1)
                    {
                        //..day time
                        strReturnValue = Convert.ToDateTime(DateTimeValue).ToString("dddd, hh:mm:ss tt");
                        if (((DateFormat / 2) / 2) % 2 == 1)
                        {
                            //..day date time
                            strReturnValue = Convert.ToDateTime(DateTimeValue).ToString("dddd, dd MMM yyyy hh:mm:ss tt");
                        }
                    }
                    else if (((DateFormat / 2) / 2) % 2 == 1)
                    {
                        //..date time
                        strReturnValue = Convert.ToDateTime(DateTimeValue).ToString("dd MMM yyyy hh:mm:ss tt");
                    }
                }
                else if ((DateFormat / 2) % 2 == 1)
                {
                    //..day
                    strReturnValue = Convert.ToDateTime(DateTimeValue).ToString("dddd");
                    if (((DateFormat / 2) / 2) % 2 == 1)
                    {
                        //..day date
                        strReturnValue = Convert.ToDateTime(DateTimeValue).ToString("dddd, dd MMM yyyy");
                    }
                }
                else if (((DateFormat / 2) / 2) % 2 == 1)
                {
                    //..date
                    strReturnValue = Convert.ToDateTime(DateTimeValue).ToString("dd MMM yyyy");
                }
            }
            return strReturnValue;
        }

        /// <summary>
        /// Taking values according to the field sent from the key in report form.
        /// </summary>
        /// <param name="Field">Sends field name from the key in report form as string.</param>
        /// <param name="DateFormat">Sends date format like day with date or time etc as integer.</param>
        /// <returns>Returns the value of the field as string.</returns>
        private string GetGenericValue(string Field, int DateFormat)
        {
            // Field is compared with the member names of CommonUtils.GenericFields, and an
            // unmatched field returns an empty string. Only SYSTEM_DATE uses DateFormat;
            // SYSTEM_TIME always uses the long time format.
            string strReturn = "";
            Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplate = new Garrario.HelpDeskBus.Issues.LetterTemplates();
            if (Field == CommonUtils.GenericFields.SYSTEM_DATE.ToString())
            {
                strReturn = GetDateFormat(System.DateTime.Now.ToString(), DateFormat);
            }
            if (Field == CommonUtils.GenericFields.SYSTEM_TIME.ToString())
            {
                strReturn = System.DateTime.Now.ToLongTimeString();
            }
            if (Field == CommonUtils.GenericFields.CURRENT_USER_NAME.ToString())
            {
                // The current user name is looked up through the business layer for the logged-in
                // user ID.
                strReturn = objLetterTemplate.GetUserName(lngUserID);
            }
            if (Field == CommonUtils.GenericFields.WORKSTATION_NAME.ToString())
            {
                strReturn = WORKSTATION_NAME;
            }
            return strReturn;
        }

        //'''<summary>
        //'''  Retrieve the Associated Customers of Issues
        //'''</summary>
        //'''<param>dtMapping</param>
        //'''<param>IssueNo</param>
        //'''<returns>Boolean: true if more than 1 associated customers exist, false otherwise</returns>
        //'''<remarks></remarks>
        private bool DisplayAssociatedCustomers(DataTable dtMapping, long IssueNo, int QueryID)
        {
            bool blnReturn = false;
            bool blnIsCustomerPresent = false;
            Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplateList = new Garrario.HelpDeskBus.Issues.LetterTemplates(); //getting the associated customers
            // Cleared first so that no customers from an earlier call remain when this returns.
            dtAssociatedCustomers = null;

            // Customer lookup happens only when the mapping table has a row whose Table value is
            // CUSTOMERS; otherwise this returns false and leaves dtAssociatedCustomers null.
            foreach( DataRow drMapping in dtMapping.Rows)
            {
                if(drMapping["Table"].ToString() == CUSTOMER_TABLE_NAME)
                {
                    blnIsCustomerPresent = true;
                    break;
                }
            }

            DataTable dtAllCustomers, dtAllIssues;

            if(blnIsCustomerPresent)
            {
                // Issue template (QueryID 0): more than one customer returns true and leaves the
                // table null; one or none builds a single row, with 0 as the customer ID when
                // there is none. E.g. issue 42 with one customer gives the row (42, that
                // customer's ID).
                if(QueryID == 0)
                {
                    dtAllCustomers = objLetterTemplateList.GetAssociatedCustomers(IssueNo);

                    if(dtAllCustomers.Rows.Count > 1)
                        blnReturn = true;
                    else
                    {
                        dtAssociatedCustomers = new DataTable();
                        dtAssociatedCustomers.Columns.Add(new DataColumn("IS_ISSUE_NO"));
                        dtAssociatedCustomers.Columns.Add(new DataColumn("CM_CUSTOMER_ID"));

                        DataRow drRow = dtAssociatedCustomers.NewRow();

                        if(dtAllCustomers.Rows.Count == 1)
                        {
                            drRow["IS_ISSUE_NO"] = IssueNo;
                            drRow["CM_CUSTOMER_ID"] = dtAllCustomers.Rows[0]["CM_CUSTOMER_ID"];
                        }
                        else if(dtAllCustomers.Rows.Count == 0)
                        {
                            drRow["IS_ISSUE_NO"] = IssueNo;
                            drRow["CM_CUSTOMER_ID"] = 0;
                        }

                        dtAssociatedCustomers.Rows.Add(drRow);
                    }
                }
                else
                {
                    // Query template: if GetIssueNumbers returns any row, the result is true; only
                    // with no rows does GetAssociatedCustomers fill the table for every issue of
                    // the query.
                    dtAllIssues = objLetterTemplateList.GetIssueNumbers(QueryID);

                    if(dtAllIssues.Rows.Count > 0)
                        blnReturn = true;
                    else
                        GetAssociatedCustomers(QueryID);
                }
            }

            return blnReturn;
        }

        private void GetAssociatedCustomers(int QueryID)
        {
            bool blnIsFound = false;
            DataTable dtAllCustomers;
            DataTable dtAllIssues;
            Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplateList = new Garrario.HelpDeskBus.Issues.LetterTemplates(); //getting the associated customers

            // Starts from every issue of the query and adds CM_CUSTOMER_ID, set to 0 for each row
            // before any lookup.
            dtAllIssues = objLetterTemplateList.GetAllIssueNumbers(QueryID);
            dtAllIssues.Columns.Add(new DataColumn("CM_CUSTOMER_ID"));

            foreach(DataRow drIssue in dtAllIssues.Rows)
            {
                drIssue["CM_CUSTOMER_ID"] = 0;
            }

            foreach(DataRow drIssue in dtAllIssues.Rows)
            {
                blnIsFound = false;

                // Existing pairs are reused by comparing issue numbers as strings, and if several
                // match the last one wins. When called from DisplayAssociatedCustomers the field
                // is already null, so every issue goes through the lookup below.
                if(dtAssociatedCustomers != null && dtAssociatedCustomers.Rows.Count > 0)
                {
                    foreach(DataRow drRow in dtAssociatedCustomers.Rows)
                    {
                        if(drIssue["IS_ISSUE_NO"].ToString() == drRow["IS_ISSUE_NO"].ToString())
                        {
                            drIssue["CM_CUSTOMER_ID"] = drRow["CM_CUSTOMER_ID"];
                            blnIsFound = true;
                        }
                    }
                }

                if(!blnIsFound)
                {
                    // An issue with exactly one associated customer gets that ID; none or several
                    // leave 0, e.g. an issue with two customers ends up with 0.
                    dtAllCustomers = objLetterTemplateList.GetAssociatedCustomers(Convert.ToInt64(drIssue["IS_ISSUE_NO"]));

                    if(dtAllCustomers.Rows.Count == 1)
                        drIssue["CM_CUSTOMER_ID"] = Convert.ToInt64(dtAllCustomers.Rows[0]["CM_CUSTOMER_ID"]);
                    else
                        drIssue["CM_CUSTOMER_ID"] = 0;
                }
            }

            // The field now holds the enlarged issue table: every column returned by
            // GetAllIssueNumbers, plus CM_CUSTOMER_ID.
            dtAssociatedCustomers = dtAllIssues;
        }

        private void LetterTemplateList_Activated(object sender, System.EventArgs e)
        {
        }

        private void LetterTemplateList_MouseHover(object sender, System.EventArgs e)
        {
            // Reruns the whole load sequence, including the MDI scan and grid reload, on the first
            // hover after deactivation; the load handler never reads its sender or event
            // arguments, so passing nulls is fine.
            if(!(gbIsActivated))
                frmTemplates_Load(null, null);
        }

        private void LetterTemplateList_Deactivate(object sender, System.EventArgs e)
        {
            // Clearing the flag makes the next hover over the form or the grid refresh everything.
            gbIsActivated = false;
        }

        //method to uncheck the privileges for controls
        public void PerformSecurityPrivChecks()
        {
            // Each check only disables; later enabling goes through Button_EnabledChanged, which
            // applies the privilege check again.
            if(!CommonUtils.UserHasPermission("LetterTemplates.Add"))
            {
                this.btnAdd.Enabled = false;
            }

            if(!CommonUtils.UserHasPermission("LetterTemplates.Edit"))
            {
                this.btnEdit.Enabled = false;
            }
        
            if(!CommonUtils.UserHasPermission("LetterTemplates.Delete"))
            {
                this.btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// This will check the permission for the Button.
        /// </summary>
        /// <param name="sender"> Parameter 'sender' is the Button object who's enable state has been changed.</param>
        /// <param name="e"></param>
        private void Button_EnabledChanged(object sender, System.EventArgs e)
        {
            // Wired to Add, Edit and Delete but not Close. A failed check forces the button off;
            // that change fires this handler once more, and the second call finds the button
            // already disabled, so it stops there.
            bool blnFlag = CommonUtils.CheckAddModDelSearchButtonPriv(sender, "LetterTemplates");

            if (blnFlag == false)
                ((KSButton)sender).Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every handler used above; Name is set to FORM_NAME, the
        /// same string used in error logs, and CancelButton makes Esc act as Close.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LetterTemplateList));
            this.grdTemplates = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnEdit = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdTemplates)).BeginInit();
            this.SuspendLayout();
            // 
            // grdTemplates
            // 
            this.grdTemplates.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdTemplates.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdTemplates.GridLayoutName = "";
            this.grdTemplates.Location = new System.Drawing.Point(12, 12);
            this.grdTemplates.Name = "grdTemplates";
            this.grdTemplates.Size = new System.Drawing.Size(495, 187);
            this.grdTemplates.strLayoutName = "";
            this.grdTemplates.TabIndex = 0;
            this.grdTemplates.AfterCellActivate += new System.EventHandler(this.grdTemplates_AfterCellActivate);
            this.grdTemplates.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdTemplates_InitializeLayout);
            this.grdTemplates.AfterRowActivate += new System.EventHandler(this.grdTemplates_AfterRowActivate);
            this.grdTemplates.MouseHover += new System.EventHandler(this.LetterTemplateList_MouseHover);
            this.grdTemplates.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdTemplates_BeforeCellActivate);
            this.grdTemplates.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grdTemplates_DoubleClickRow);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance1.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Appearance = appearance1;
            this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAdd.HotTrackAppearance = appearance2;
            this.btnAdd.Location = new System.Drawing.Point(513, 13);
            this.btnAdd.Name = "btnAdd";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAdd.PressedAppearance = appearance3;
            this.btnAdd.ShowOutline = false;
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance4.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnEdit.Appearance = appearance4;
            this.btnEdit.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnEdit.HotTrackAppearance = appearance5;
            this.btnEdit.Location = new System.Drawing.Point(513, 42);
            this.btnEdit.Name = "btnEdit";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnEdit.PressedAppearance = appearance6;
            this.btnEdit.ShowOutline = false;
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance7.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Appearance = appearance7;
            this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.HotTrackAppearance = appearance8;
            this.btnDelete.Location = new System.Drawing.Point(513, 71);
            this.btnDelete.Name = "btnDelete";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.PressedAppearance = appearance9;
            this.btnDelete.ShowOutline = false;
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance10.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance10;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = appearance11;
            this.btnClose.Location = new System.Drawing.Point(513, 100);
            this.btnClose.Name = "btnClose";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = appearance12;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // LetterTemplateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(598, 211);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.grdTemplates);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(606, 245);
            this.Name = FORM_NAME;
            this.Text = "Letter Templates";
            this.Deactivate += new System.EventHandler(this.LetterTemplateList_Deactivate);
            this.Activated += new System.EventHandler(this.LetterTemplateList_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LetterTemplateList_FormClosing);
            this.MouseHover += new System.EventHandler(this.LetterTemplateList_MouseHover);
            this.Load += new System.EventHandler(this.frmTemplates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdTemplates)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
