/*
 * Lets the user map each bookmark of a Word letter template to a table, a table field, an optional
 * related field, a default-value flag and a display format, and turns the choices into a
 * <mapdetail> XML string. On load it reads its texts from resources, fills the column definitions
 * and builds the date and number format lists. It then starts Word and makes one grid row per
 * bookmark in the template. Any saved details in MappingDetails are then replayed onto those rows.
 * Picking a table or a table field in a row runs grdMapping_CellListSelect, which rebuilds the
 * next column's list and clears the values that depended on the old choice. OK validates every
 * row, rewrites MappingDetails and calls CancelForm, while Cancel only calls CancelForm.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.Xml;

using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Security;
using Garrario.HelpDeskBus.ErrorHandling;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Word = Microsoft.Office.Interop.Word;

namespace Garrario.HelpDesk.LetterTemplates
{
    /// <summary>
    /// This class manupilates grid to take the reference data from the user
    /// </summary>
    public partial class Mapping : Garrario.HelpDesk.MdiFreeFloatChildTemplate
    {
        #region "Properties"
        /// <summary>
        /// Number of grid columns, set to 6 by InitializeGridvalues. It is 0 until then, so the
        /// header loop in grdMapping_InitializeLayout does nothing if the layout is initialised
        /// earlier.
        /// </summary>
        int intNoOfColumns;

        /// <summary>
        /// Six rows, each holding a column name, a width as text and a .NET type name. The row
        /// order fixes column index 1 (Tables) and index 2 (Table Fields), which
        /// grdMapping_CellListSelect tests, and the Cells[1], Cells[2] and Cells[3] reads in
        /// LoadMappingDetails.
        /// </summary>
        string[,] arrGridColumns = new string[6, 3];
        /// <summary>
        /// Path of the Word template whose bookmarks become the grid rows. It is passed to
        /// Documents.Add as the template argument.
        /// </summary>
        string strTemplatePath;
        /// <summary>
        /// Mapping XML. LoadGridValues reads it to prefill the grid when it is neither null nor
        /// empty, and SaveForm replaces it when OK passes validation.
        /// </summary>
        string strMappingDetails;
        /// <summary>
        /// A value set before the form loads is replayed onto the grid. After a successful OK it
        /// holds the rebuilt XML.
        /// </summary>
        public string MappingDetails
        {
            get { return strMappingDetails; }
            set { strMappingDetails = value; }
        }
        /// <summary>
        /// Each of these three lists is replaced by a new ValueList on every call to its Load
        /// method. A cell keeps the instance it was given, while the field moves on to the newer
        /// one.
        /// </summary>
        ValueList valTableFields;
        ValueList valReferenceFields;
        ValueList valTables;
        /// <summary>
        /// Word instance created anew by each LoadGridValues call and quit in that method's finally
        /// block.
        /// </summary>
        Word.Application objWord;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Constructor
        /// </summary>
        public Mapping(string TemplatePath)
        {
            InitializeComponent();
            // The path is only stored here. The file is opened later, in LoadGridValues during
            // Load.
            strTemplatePath = TemplatePath;
        }
        #endregion

        #region "Events"
        /// <summary>
        /// this method lods the values to the Grids 
        /// uses LoadGridValues, BuildFormatList
        /// </summary>
        private void frmMapping_Load(object sender, EventArgs e)
        {
            // Order matters. The column array must be filled before LoadGridValues builds its
            // DataTable from it, and the format dropdowns must be bound before LoadMappingDetails
            // assigns them to Format cells.
            try
            {
                LoadTextFromResourceFiles();
                InitializeGridvalues();
                BuildFormatList();
                LoadGridValues();
            }
            catch (Exception th)
            {
                // Same pattern in every handler here: the inner exception's message is used when
                // there is one, otherwise the exception's own. The exception is swallowed after
                // logging, so the form stays open.
                string strError;
                if (th.InnerException != null)
                    strError = th.InnerException.Message;
                else
                    strError = th.Message;
                ErrorLogger.LogErrorWithMsgBox(strError, "Mapping", "frmMapping_Load");
            }
        }
        /// <summary>
        /// this method updates the mapping related values
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveForm returns without calling CancelForm when ValidateFields fails. The user
                // can then fix the row and press OK again.
                SaveForm();
            }
            catch (Exception th)
            {
                string strError;
                if (th.InnerException != null)
                    strError = th.InnerException.Message;
                else
                    strError = th.Message;
                ErrorLogger.LogErrorWithMsgBox(strError, "Mapping", "btnOK_Click");
            }
        }
        /// <summary>
        /// this method sets the column captions of the grid in the load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdMapping_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                // Each header caption is set to the column's own name, looked up by key. A key
                // missing from the band throws and is reported by the catch below.
                for (int i = 0; i < intNoOfColumns; i++)
                {
                    grdMapping.DisplayLayout.Bands[0].Columns[arrGridColumns[i, 0]].Header.Caption = arrGridColumns[i, 0];
                }
            }
            catch (Exception th)
            {
                string strError;
                if (th.InnerException != null)
                    strError = th.InnerException.Message;
                else
                    strError = th.Message;
                ErrorLogger.LogErrorWithMsgBox(strError, "Mapping", "grdMapping_InitializeLayout");
            }
        }

        /// <summary>
        /// Fired when a list value is picked in a grid cell, and also called directly by
        /// LoadMappingDetails. It works from the active cell and the active row, never from its
        /// event args.
        /// </summary>
        private void grdMapping_CellListSelect(object sender, CellEventArgs e)
        {
            try
            {
                #region Table Field
                // Column 1 is Tables and column 2 is Table Fields, per arrGridColumns. A pick in
                // any other column only reaches SetFormChangedFlag.
                if (grdMapping.ActiveCell.Column.Index == 1)
                {
                    // This first call is used only to count items. The second call, inside the
                    // block, builds another list, and that list is the one attached to the cell.
                    LoadTableFields();
                    if (valTableFields.ValueListItems.Count > 0)
                    {
                        // Clearing Table Fields and Related Fields stops a field from the previous
                        // table surviving a table change. If the new table has no fields, the old
                        // values and lists are left as they were.
                        grdMapping.DisplayLayout.Rows[grdMapping.ActiveRow.Index].Cells["Table Fields"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        grdMapping.DisplayLayout.Rows[grdMapping.ActiveRow.Index].Cells["Table Fields"].Value = "";
                        grdMapping.DisplayLayout.Rows[grdMapping.ActiveRow.Index].Cells["Table Fields"].ValueList = LoadTableFields();
                        grdMapping.DisplayLayout.Bands[0].Columns["Table Fields"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        grdMapping.DisplayLayout.Rows[grdMapping.ActiveRow.Index].Cells["Related Fields"].Value = "";
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Related Fields"].ValueList = null;
                    }
                    // A LOCATIONS row gets Default Value ticked and editable. Any other table
                    // resets it to false and locks it.
                    if (grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Tables"].Text == "LOCATIONS")
                    {
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Default Value"].Value = true;
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Default Value"].Activation = Activation.AllowEdit;
                        grdMapping.DisplayLayout.Bands[0].Columns["Default Value"].CellClickAction = CellClickAction.Edit;
                    }
                    else
                    {
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Default Value"].Value = false;
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Default Value"].Activation = Activation.NoEdit;
                    }
                }
                #endregion
                #region "Reference field"
                else if (grdMapping.ActiveCell.Column.Index == 2)
                {
                    // As above, the first call only decides whether the list is empty. With no
                    // reference fields, the Related Fields cell loses its list, which also makes
                    // ValidateFields skip that cell.
                    LoadReferenceFields();
                    if (valReferenceFields.ValueListItems.Count > 0)
                    {
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Related Fields"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Related Fields"].Value = "";
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Related Fields"].ValueList = LoadReferenceFields();
                        grdMapping.DisplayLayout.Bands[0].Columns["Related Fields"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                    }
                    else if (valReferenceFields.ValueListItems.Count == 0)
                    {
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Related Fields"].ValueList = null;
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Related Fields"].Value = "";
                    }
                    // The IS_LOCATION_ID field turns Default Value on whatever the table. Other
                    // fields lock it only when the table is not LOCATIONS, so a LOCATIONS row
                    // keeps the state set when its table was chosen.
                    if (grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Table Fields"].Text == "IS_LOCATION_ID")
                    {
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Default Value"].Value = true;
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Default Value"].Activation = Activation.AllowEdit;
                        grdMapping.DisplayLayout.Bands[0].Columns["Default Value"].CellClickAction = CellClickAction.Edit;
                    }
                    else if (grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Tables"].Text != "LOCATIONS")
                    {
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Default Value"].Value = false;
                        grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Default Value"].Activation = Activation.NoEdit;
                    }
                }
                #endregion
                // Also reached when LoadMappingDetails replays saved rows, so SetFormChangedFlag
                // runs during prefilling as well.
                SetFormChangedFlag();
            }
            catch (Exception th)
            {
                string strError;
                if (th.InnerException != null)
                    strError = th.InnerException.Message;
                else
                    strError = th.Message;
                ErrorLogger.LogErrorWithMsgBox(strError, "Mapping", "grdMapping_CellListSelect");
            }
        }
        /// <summary>
        /// this method closes the form wihout saving the existing values
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                CancelForm();
            }
            catch (Exception th)
            {
                string strError;
                if (th.InnerException != null)
                    strError = th.InnerException.Message;
                else
                    strError = th.Message;
                ErrorLogger.LogErrorWithMsgBox(strError, "Mapping", "btnCancel_Click");
            }
        }
        #endregion

        #region "Methods"

        /// <summary>
        /// this method intializes the values to the arrays which holds the grid values
        /// </summary>
        private void InitializeGridvalues()
        {
            // Each row holds a name, a width as text, and a type name that LoadGridValues resolves
            // with Type.GetType. All six use System.String, and SaveForm compares the Default
            // Value cell's ToString() with "True".
            arrGridColumns[0, 0] = "Template Field";
            arrGridColumns[0, 1] = "200";
            arrGridColumns[0, 2] = "System.String";

            arrGridColumns[1, 0] = "Tables";
            arrGridColumns[1, 1] = "200";
            arrGridColumns[1, 2] = "System.String";

            arrGridColumns[2, 0] = "Table Fields";
            arrGridColumns[2, 1] = "200";
            arrGridColumns[2, 2] = "System.String";

            arrGridColumns[3, 0] = "Related Fields";
            arrGridColumns[3, 1] = "200";
            arrGridColumns[3, 2] = "System.String";

            arrGridColumns[4, 0] = "Default Value";
            arrGridColumns[4, 1] = "200";
            arrGridColumns[4, 2] = "System.String";

            arrGridColumns[5, 0] = "Format";
            arrGridColumns[5, 1] = "150";
            arrGridColumns[5, 2] = "System.String";

            // GetUpperBound(0) is 5 for a [6,3] array, so this gives 6.
            intNoOfColumns = (arrGridColumns.GetUpperBound(0) + 1);
        }
        /// <summary>
        /// this method is used to format the data grid
        /// </summary>
        private void FormatDataGrid(string[,] TableInfoArray, string FormName)
        {
            try
            {
                // Four appearances are filled below and registered in DisplayLayout.Appearances.
                // They are then assigned to the header, row, selected-row and layout slots.
                Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appear = new Infragistics.Win.Appearance();


                grdMapping.BeginInit();
                //set the background color  to the form
                grdMapping.DisplayLayout.Appearance = appear;
                //set the color for header
                headerAppearance.BackColor = Color.FromArgb(50, 99, 184);
                headerAppearance.BackColor2 = Color.FromArgb(96, 159, 213);
                headerAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                headerAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                headerAppearance.FontData.BoldAsString = "True";
                headerAppearance.ForeColor = Color.White;
                headerAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                headerAppearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
                //
                //Set the color for selected rows
                selectedRowAppearance.BackColor = Color.FromArgb(200, 200, 200);
                selectedRowAppearance.ForeColor = Color.Black;
                //
                //Set the color for rows
                rowAppearance.BackColor = Color.FromArgb(248, 249, 250);
                rowAppearance.BackColor2 = Color.White;
                rowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                rowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                //
                //set the color for back ground
                appear.BackColor = System.Drawing.Color.White;
                //
                //Add and assign all the appearances to the grid
                grdMapping.DisplayLayout.Appearances.Add(headerAppearance);
                grdMapping.DisplayLayout.Appearances.Add(selectedRowAppearance);
                grdMapping.DisplayLayout.Appearances.Add(rowAppearance);
                grdMapping.DisplayLayout.Appearances.Add(appear);
                //
                //
                grdMapping.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
                // Clicking a cell selects its whole row, with at most one row selected. Columns
                // can be neither swapped nor moved, so they stay in the order arrGridColumns
                // defines.
                grdMapping.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                grdMapping.DisplayLayout.Override.HeaderAppearance = headerAppearance;
                grdMapping.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
                grdMapping.DisplayLayout.Override.MaxSelectedRows = 1;
                grdMapping.DisplayLayout.Override.RowAppearance = rowAppearance;
                grdMapping.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
                grdMapping.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
                grdMapping.DisplayLayout.Override.TipStyleCell = TipStyle.Show;
                grdMapping.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            }
            catch (Exception th)
            {
                string strError;
                if (th.InnerException != null)
                    strError = th.InnerException.Message;
                else
                    strError = th.Message;
                ErrorLogger.LogErrorWithMsgBox(strError, "Mapping", "FormatDataGrid");
            }
        }
        /// <summary>
        /// This method will load the grid cell values in based upon the template fields
        /// </summary>
        private void LoadGridValues()
        {
            DataTable dtGridValues;
            Word.Document objWordDoc = null;
            object missing = System.Reflection.Missing.Value;
            object fieldname;
            object readOnly = false;
            // A fresh Word instance is created per load. The finally block below quits it on every
            // path, including the no-bookmark branch and any exception.
            objWord = new Word.Application();
            try
            {
            objWordDoc = new Word.Document();
            fieldname = strTemplatePath;
            // Adds a new document based on the template. The fourth argument of Documents.Add is
            // Visible, so passing readOnly (false) keeps the document hidden.
            objWordDoc = objWord.Documents.Add(ref fieldname, ref missing, ref missing, ref readOnly);

            // Without bookmarks there is nothing to map. The grid stays unbound, and the form is
            // cancelled after a message.
            if (objWordDoc.Bookmarks.Count > 0)
            {
                dtGridValues = new DataTable();
                for (int Colcount = 0; Colcount < intNoOfColumns; Colcount++)
                {
                    // Columns are added in arrGridColumns order, so the DataTable's column
                    // positions match the indexes the rest of the form relies on.
                    dtGridValues.Columns.Add(arrGridColumns[Colcount, 0], System.Type.GetType(arrGridColumns[Colcount, 2]));
                }
                DataRow grid;
                foreach (Word.Bookmark Bookmark in objWordDoc.Bookmarks)
                {
                    // One row per bookmark, in the collection's order, with every mapping cell
                    // blank and Default Value false. For example, a template with three bookmarks
                    // gives three rows.
                    grid = dtGridValues.NewRow();
                    grid["Template Field"] = Bookmark.Name;
                    grid["Tables"] = "";
                    grid["Table Fields"] = "";
                    grid["Related Fields"] = "";
                    grid["Default Value"] = false;
                    grid["Format"] = "";
                    dtGridValues.Rows.Add(grid);

                }
                grdMapping.DataSource = dtGridValues;
                grdMapping.DataBind();
                // Rows[0] exists here because this branch needs at least one bookmark, which gives
                // at least one row.
                grdMapping.DisplayLayout.Rows[0].Selected = true;

                FormatDataGrid(arrGridColumns, "Mapping");

                grdMapping.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                // Tables is a dropdown in every row. Table Fields and Related Fields get their
                // lists row by row later, in grdMapping_CellListSelect.
                grdMapping.DisplayLayout.Bands[0].Columns["Tables"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                grdMapping.DisplayLayout.Bands[0].Columns["Tables"].ValueList = LoadTables();
                grdMapping.DisplayLayout.Bands[0].Columns["Tables"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                grdMapping.DisplayLayout.Bands[0].Columns["Default Value"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                // Default Value starts locked in all rows. grdMapping_CellListSelect unlocks it
                // for LOCATIONS rows or the IS_LOCATION_ID field.
                DisableDefaultValues();

                // Saved details are replayed only after the Tables list and the locks exist,
                // because the replay selects values through the same handler a user pick would
                // run.
                if (strMappingDetails != "" && strMappingDetails != null)
                {
                    LoadMappingDetails(dtGridValues);
                }
                // The replay moves the active cell from row to row, so the first row is made
                // active again at the end.
                grdMapping.ActiveRow = grdMapping.Rows[0];
            }
            else
            {
                KSMessageBox("MSG_MAP_NOBOOKMARKS", "CAPTION");
                // Called from inside the Load handler. The finally block still quits Word
                // afterwards.
                CancelForm();
            }
            }
            finally
            {
            // Word is quit without saving changes, because readOnly is false and is passed as
            // SaveChanges. This runs whether or not the steps above throw.
            objWord.Quit(ref readOnly, ref missing, ref missing);
            }
        }
        /// <summary>
        /// This method builds the mapping details from the grid values and closes the form
        /// </summary>
        public override void SaveForm()
        {
            string strDefaultvalue = "";
            // Nothing is written when any row fails validation, so strMappingDetails keeps its old
            // value.
            if (ValidateFields())
            {
                strMappingDetails = "<mapdetail>";
                for (int i = 0; i < grdMapping.Rows.Count; i++)
                {
                    // A value whose text is "True" becomes 1 and anything else becomes 0. For
                    // example, a ticked LOCATIONS row gives DefaultValue='1'.
                    if (grdMapping.Rows[i].Cells["Default Value"].Value.ToString() == "True")
                        strDefaultvalue = "1";
                    else
                        strDefaultvalue = "0";

                    // One element per row, in grid order. The attribute names TemplateField,
                    // Table, TableField, RefField, DefaultValue and Format are the ones
                    // LoadMappingDetails reads back.
                    strMappingDetails = strMappingDetails + "<mapping TemplateField='" + grdMapping.Rows[i].Cells["Template Field"].Text +
                        "' Table='" + grdMapping.Rows[i].Cells["Tables"].Text +
                        "' TableField='" + grdMapping.Rows[i].Cells["Table Fields"].Text +
                        "' RefField='" + grdMapping.Rows[i].Cells["Related Fields"].Text +
                        "' DefaultValue='" + strDefaultvalue +
                        "' Format='" + grdMapping.Rows[i].Cells["Format"].Text +
                        "' />";
                }
                // Doubles every single quote, including the attribute delimiters, before the
                // closing tag is added. For example, TemplateField='Name' becomes
                // TemplateField=''Name''. MappingDetails then holds this doubled form.
                strMappingDetails = strMappingDetails.Replace("'", "''");
                strMappingDetails = strMappingDetails + "</mapdetail>";
                // The inherited flag is set just before CancelForm, the same call the Cancel
                // button makes. The flag and the rebuilt string are all that set the two exits
                // apart.
                gbIsSaveComplete = true;
                CancelForm();
            }
        }
        /// <summary>
        /// This method will load the static text from the resource files
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            // Each key is looked up through GetStaticLabelText. CAPTION also serves as the caption
            // key for this form's message boxes.
            this.Text = GetStaticLabelText("CAPTION");
            btnOK.Text = GetStaticLabelText("BTN_OK");
            btnCancel.Text = GetStaticLabelText("BTN_CANCEL");
            lblMappingNote.Text = GetStaticLabelText("LBL_MAPPING_NOTE");

        }
        /// <summary>
        /// This method will load the saved mapping details into the grid
        /// </summary>
        private void LoadMappingDetails(DataTable dtValues)
        {
            // Parses strMappingDetails with DTD processing prohibited and no resolver.
            StringReader srXML = new StringReader(strMappingDetails);
            XmlReaderSettings xmlSettings = new XmlReaderSettings();
            xmlSettings.DtdProcessing = DtdProcessing.Prohibit;
            xmlSettings.XmlResolver = null;
            DataSet dsNew = new DataSet();
            dsNew.ReadXml(XmlReader.Create(srXML, xmlSettings));
            // The dtValues argument is replaced by the parsed "mapping" table, so only rows from
            // the XML are compared.
            dtValues = dsNew.Tables["mapping"];
            Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
            string strDataType = "";
            // For each grid row, every saved entry is scanned and matched by bookmark name. A
            // saved entry whose bookmark is gone is ignored, a bookmark with no entry stays blank,
            // and a name saved twice takes the later entry.
            for (int i = 0; i < grdMapping.Rows.Count; i++)
            {
                foreach (DataRow row in dtValues.Rows)
                {
                    if (grdMapping.Rows[i].Cells["Template Field"].Text == row["TemplateField"].ToString())
                    {
                        // Each value is set, then the handler is replayed with that cell active.
                        // Choosing Tables clears Table Fields, and choosing Table Fields clears
                        // Related Fields, so each is restored only after the handler for the
                        // previous column has run. The null event args are never read.
                        grdMapping.Rows[i].Cells["Tables"].Value = row["Table"].ToString();
                        grdMapping.ActiveCell = grdMapping.Rows[i].Cells["Tables"];
                        this.grdMapping_CellListSelect(this.grdMapping, null);
                        grdMapping.Rows[i].Cells["Table Fields"].Value = row["TableField"].ToString();
                        grdMapping.ActiveCell = grdMapping.Rows[i].Cells["Table Fields"];
                        this.grdMapping_CellListSelect(this.grdMapping, null);
                        grdMapping.Rows[i].Cells["Related Fields"].Value = row["RefField"].ToString();
                        // The saved flag overrides whatever Default Value the replayed handler
                        // set. The lock state the handler applied stays.
                        if (row["DefaultValue"].ToString() == "1")
                            grdMapping.Rows[i].Cells["Default Value"].Value = true;
                        else
                            grdMapping.Rows[i].Cells["Default Value"].Value = false;
                        // If a Format value fails to apply, it is logged without a message box and
                        // the remaining rows still load.
                        try
                        {
                            if (row["Format"].ToString() != "")
                            {
                                grdMapping.Rows[i].Cells["Format"].Value = row["Format"].ToString();
                            }
                        }
                        catch (Exception th)
                        {
                            ErrorLogger.LogError(th.ToString(), "LetterTemplates.Mapping", "LoadMappingDetails()");
                        }
                    }
                }
                // Format lists are attached only here, and only when Related Fields is empty.
                // GetDataType on the table and field picks the date list for "Date", the number
                // list for any other non-empty type, and no list when it returns empty.
                if (grdMapping.Rows[i].Cells[3].Value.ToString() == "")
                {
                    strDataType = grdMapping.Rows[i].Cells[2].Value.ToString();
                    string strdatatype = objLetterTemplates.GetDataType(grdMapping.Rows[i].Cells[1].Value.ToString(), strDataType);
                    if (strdatatype != "")
                    {
                        if (strdatatype == "Date")
                        {
                            grdMapping.Rows[i].Cells["Format"].ValueList = ultradropdownDateFormat;
                        }
                        else
                        {
                            grdMapping.Rows[i].Cells["Format"].ValueList = ultradropdownNumberFormat;
                        }
                    }
                    else
                        grdMapping.Rows[i].Cells["Format"].ValueList = null;
                }
            }
        }
        /// <summary>
        /// This method checks whether the fields are empty or null, if  fields are empty or null it will show the error message depend upon the error
        /// </summary>
        private bool ValidateFields()
        {
            // Rows are checked top to bottom and checking stops at the first failing row. An empty
            // grid passes.
            for (int i = 0; i < grdMapping.Rows.Count; i++)
            {
                // Every row needs a table field.
                if (grdMapping.Rows[i].Cells["Table Fields"].Text == "")
                {
                    KSMessageBox("MSG_MAP_TABLEFIELDS", "CAPTION");
                    return false;
                }
                else if (grdMapping.Rows[i].Cells["Related Fields"].ValueList != null && grdMapping.Rows[i].Cells["Related Fields"].Text == "")
                {
                    // Related Fields is required only where a list is attached, which means the
                    // chosen table field has reference fields. The message appends " for " and the
                    // table field's text.
                    KSMessageBox("MSG_MAP_REFFIELDS", "CAPTION", " for " + grdMapping.Rows[i].Cells["Table Fields"].Text, MessageBoxButtons.OK, false);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// This method will make the default value check boxes read only
        /// </summary>
        private void DisableDefaultValues()
        {
            // Applied after binding on load. Only grdMapping_CellListSelect unlocks single rows
            // afterwards.
            for (int i = 0; i < grdMapping.Rows.Count; i++)
            {
                grdMapping.Rows[i].Cells["Default Value"].Activation = Activation.NoEdit;
            }
        }

        #region "Dropdown"
        /// <summary>
        /// This method will build the format list using data tables
        /// </summary>
        private void BuildFormatList()
        {
            // Each format table has Format, Description and Example columns. The example shows the
            // format code applied to a sample value.
            DataTable dtDateFormat = new DataTable();
            string[] strDateformat = { "f", "r", "d", "t" };
            string[] strDescription = { "Full date & time", "RFC1123 date string", "Short date", "Short time" };
            dtDateFormat.Columns.Add("Format", typeof(string));
            dtDateFormat.Columns.Add("Description", typeof(string));
            dtDateFormat.Columns.Add("Example", typeof(string));
            // Date examples use the current time at load, formatted in the current culture.
            DateTime dt = System.DateTime.Now;

            for (int i = 0; i < strDateformat.Length; i++)
            {
                dtDateFormat.Rows.Add(new Object[] { strDateformat[i], strDescription[i], dt.ToString(strDateformat[i]) });
            }
            dtDateFormat.AcceptChanges();
            ultradropdownDateFormat.SetDataBinding(dtDateFormat, null);
            // Value member and display member are both Format, so a Format cell stores and shows
            // the short code, such as d, which SaveForm writes out.
            ultradropdownDateFormat.ValueMember = "Format";
            ultradropdownDateFormat.DisplayMember = "Format";

            DataTable dtNoFormat = new DataTable();
            // Number examples apply each code to 12345. For example, f3 gives 12345.000 and d
            // gives 12345 with the current culture's separators, and c adds that culture's
            // currency symbol.
            string[] strNumberFormat = { "c", "d", "f", "f3" };
            string[] strNoDescription = { "Currency", "Decimal(Whole number)", "Fixed point", "Fixed point 3" };
            dtNoFormat.Columns.Add("Format", typeof(string));
            dtNoFormat.Columns.Add("Description", typeof(string));
            dtNoFormat.Columns.Add("Example", typeof(string));
            int iNumber = 12345;
            for (int i = 0; i < strDateformat.Length; i++)
            {
                dtNoFormat.Rows.Add(new Object[] { strNumberFormat[i], strNoDescription[i], iNumber.ToString(strNumberFormat[i]) });
            }
            dtNoFormat.AcceptChanges();
            ultradropdownNumberFormat.SetDataBinding(dtNoFormat, null);
            ultradropdownNumberFormat.ValueMember = "Format";
            ultradropdownNumberFormat.DisplayMember = "Format";
        }
        /// <summary>
        /// This method will bind the table feilds from the selected table in the grid
        /// Gets the table fields and return in the value list object
        /// -Validations
        /// < if the selected table is blank, load the generic fields and return() />
        /// </summary>
        private ValueList LoadTableFields()
        {
            DefaultEditorOwnerSettings objdefaultEditorOwnerSettings = null ;
            // A new list on every call replaces valTableFields. All items share one combo editor
            // as data value and tag, with the column name as display text, and the form reads
            // these cells by their Text.
            valTableFields = new ValueList();
            EmbeddableEditorBase objEmbeddableEditorBase;
            objEmbeddableEditorBase = new EditorWithCombo(new DefaultEditorOwner(objdefaultEditorOwnerSettings));
            Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();

            string tableName = grdMapping.Rows[grdMapping.ActiveRow.Index].Cells["Tables"].Text;
            // Only the single-space entry that LoadTables puts first counts as "no table", and it
            // yields the GenericFields enum names. Any other text, including an unselected cell,
            // goes to GetTableFields.
            if (tableName != " ")
            {
                DataTable dtFields = objLetterTemplates.GetTableFields(tableName);
                foreach (DataRow dr in dtFields.Rows)
                {
                    valTableFields.ValueListItems.Add(objEmbeddableEditorBase, dr["COLUMN_NAME"].ToString()).Tag = objEmbeddableEditorBase;
                }
            }
            else
            {
                string[] strGenericFields = Enum.GetNames(typeof(Garrario.HelpDesk.Common.CommonUtils.GenericFields));
                for (int i = 0; i < strGenericFields.Length; i++)
                {
                    valTableFields.ValueListItems.Add(objEmbeddableEditorBase, strGenericFields[i]).Tag = objEmbeddableEditorBase;
                }
            }
            return valTableFields;
        }
        /// <summary>
        /// This method will bind the reference table feilds from the selected table field in the grid
        /// Gets the table fields and return in the value list object
        /// </summary>
        private ValueList LoadReferenceFields()
        {
            DefaultEditorOwnerSettings objdefaultEditorOwnerSettings = null;
            valReferenceFields = new ValueList();
            EmbeddableEditorBase objEmbeddableEditorBase;
            Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
            objEmbeddableEditorBase = new EditorWithCombo(new DefaultEditorOwner(objdefaultEditorOwnerSettings));
            // The lookup uses only the active row's Table Fields text. A null result gives an
            // empty list, which grdMapping_CellListSelect treats as "no related field".
            DataTable dtFields = objLetterTemplates.GetReferenceFields(grdMapping.DisplayLayout.Rows[grdMapping.ActiveRow.Index].Cells["Table Fields"].Text);
            if (dtFields != null)
            {
                foreach (DataRow dr in dtFields.Rows)
                {
                    valReferenceFields.ValueListItems.Add(objEmbeddableEditorBase, dr["COLUMN_NAME"].ToString()).Tag = objEmbeddableEditorBase;
                }
            }
            return valReferenceFields;
        }
        /// <summary>
        /// This method will load the tables in that templates using objLeterTemplates object
        /// Gets the tables list and return in the valuelist object
        /// </summary>
        private ValueList LoadTables()
        {
            DefaultEditorOwnerSettings objdefaultEditorOwnerSettings = null;
            valTables = new ValueList();
            EmbeddableEditorBase objEmbeddableEditorBase;
            objEmbeddableEditorBase = new EditorWithCombo(new DefaultEditorOwner(objdefaultEditorOwnerSettings));
            Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
            DataTable dtFields = objLetterTemplates.GetIssueRelatedTables();
            if (dtFields != null)
            {
                foreach (DataRow dr in dtFields.Rows)
                {
                    // USERS is left out of the table list.
                    if (dr["TF_REF_TABLE"].ToString() != "USERS")
                    {
                        valTables.ValueListItems.Add(objEmbeddableEditorBase, dr["TF_REF_TABLE"].ToString()).Tag = objEmbeddableEditorBase;
                    }
                }
            }
            // Both inserts go to index 0, so the final order is the single-space entry, then
            // ISSUES, then the returned tables.
            valTables.ValueListItems.Insert(0, objEmbeddableEditorBase, "ISSUES").Tag = objEmbeddableEditorBase;
            valTables.ValueListItems.Insert(0, objEmbeddableEditorBase, " ").Tag = objEmbeddableEditorBase;
            return valTables;
        }
        
        private void grdMapping_InitializeRow(object sender, InitializeRowEventArgs e)
        {

        }
        /// <summary>
        /// This method will format the drop down controll
        /// </summary>
        private void ultradropdownDateFormat_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Widths for Format, Description and Example, in the order BuildFormatList adds those
            // columns.
            e.Layout.Bands[0].Columns[0].Width = 50;
            e.Layout.Bands[0].Columns[1].Width = 130;
            e.Layout.Bands[0].Columns[2].Width = 180;
        }
        /// <summary>
        /// This method will format the drop down controll
        /// </summary>
        private void ultradropdownNumberFormat_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Same widths as the date list, since both tables share the same three columns.
            e.Layout.Bands[0].Columns[0].Width = 50;
            e.Layout.Bands[0].Columns[1].Width = 130;
            e.Layout.Bands[0].Columns[2].Width = 180;
        }
        #endregion
        #endregion
    }
}
