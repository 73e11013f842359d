/*
 * Dialog that asks the user to pick one associated customer for each issue and hands the choices
 * back through the Customers property. On load it fills the column table, binds a grid whose rows
 * are either the single issue given to the constructor (QueryID 0) or every issue returned for the
 * query, and gives each row's customer cell its own drop-down of customers for that issue. OK
 * checks that every row has a choice, copies issue and customer IDs into a new table, sets the
 * save-complete flag and closes. Cancel closes without building that table.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Issues;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Garrario.HelpDesk.LetterTemplates
{
	public class AssociatedCustomers : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
        /// <summary>
        /// Count of grid columns; stays 0 until InitializeGridvalues runs, so any loop over columns
        /// before then does nothing.
        /// </summary>
        private int intNoOfColumns = 0;
        private int intQueryID;
        private long lngIssueNo;
        /// <summary>
        /// Column definitions indexed by column and then by caption, width and type name; two
        /// columns with three entries each.
        /// </summary>
        private string[,] arrGridColumns = new string[2,3];
        /// <summary>
        /// Holds only the value list built by the most recent LoadCustomers call; each grid row
        /// keeps its own list.
        /// </summary>
        private Infragistics.Win.ValueList valCustomers;						// Customers Value List
        /// <summary>
        /// Result of the dialog, built by SaveForm with columns IS_ISSUE_NO and CM_CUSTOMER_ID.
        /// </summary>
        private System.Data.DataTable dtCustomers;

		private System.ComponentModel.IContainer components;
        private Garrario.HelpDesk.UIControls.KSDataGrid grdAssociatedCustomers;
        private Garrario.HelpDesk.UIControls.KSButton btnOK;
        private Garrario.HelpDesk.UIControls.KSButton btnCancel;
        #region Public members
        /// <summary>
        /// Read by the caller after the dialog closes; it is only replaced by a filled table when
        /// OK passes validation.
        /// </summary>
        public DataTable Customers
        {
            get
            {
                return dtCustomers;
            }
            set
            {
                dtCustomers = value;
            }

        }
        #endregion

        #region Constructor

        /// <summary>
        /// IssueNo is used only when QueryID is 0; any other QueryID loads the issue list from the
        /// query instead.
        /// </summary>
        public AssociatedCustomers(long IssueNo, int QueryID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            lngIssueNo = IssueNo;
            intQueryID = QueryID;
		}

		#endregion

		#region Event Handlers

        /// <summary>
        /// The order matters: InitializeGridvalues must fill the column table before LoadGridValues
        /// adds columns from it and sets cells by caption.
        /// </summary>
        private void AssociatedCustomers_Load(object sender, System.EventArgs e)
        {
            try
            {
                LoadTextFromResourceFiles();                                    // Load object captions and text from resource files

                InitializeGridvalues();
                LoadGridValues();
            }
            catch (Exception Ex)
            {
                // Prefers the inner exception's message, so a wrapped failure shows its underlying
                // cause.
                String errorMessage;
                if (Ex.InnerException != null)
                    errorMessage = Ex.InnerException.Message;
                else
                    errorMessage = Ex.Message;
                ErrorLogger.LogErrorWithMsgBox(errorMessage, "AssociatedCustomers", "AssociatedCustomers_Load");
            }

        }

        #endregion

		#region Methods

        private void LoadTextFromResourceFiles()
        {
            // Set controls / objects texts (captions, tooltips etc.) according to culture and text in resource files.
            this.Text = GetStaticLabelText("CAPTION");
            btnOK.Text = GetStaticLabelText("BTN_OK");
            btnCancel.Text = GetStaticLabelText("BTN_CANCEL");
        }

        /// <summary>
        /// GetUpperBound(0) is 1 for a [2,3] array, so intNoOfColumns becomes 2.
        /// </summary>
        private void InitializeGridvalues()
        {
            // Sets the content for the grid values.
            // first dimension - grid column indexes, second - caption / width / type.

            arrGridColumns[0, 0] = "Issue No";
            arrGridColumns[0, 1] = "200";
            arrGridColumns[0, 2] = "System.Int64";

            arrGridColumns[1, 0] = "Associated Customer";
            arrGridColumns[1, 1] = "200";
            arrGridColumns[1, 2] = "System.String";

            intNoOfColumns = (arrGridColumns.GetUpperBound(0) + 1);

        }

        /// <summary>
        /// Styles are applied only after data binding in LoadGridValues. Clicking a cell selects
        /// its whole row, at most one row can be selected, and clicking a header sorts by that
        /// single column.
        /// </summary>
        private void FormatDataGrid(string[,] TableInfoArray, string FormName)
        {
            try
            {
                //Declare Appearances
                Infragistics.Win.Appearance appGridHeader = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appSelectedRow = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appRow = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appGridLook = new Infragistics.Win.Appearance();

                // BeginInit is not paired with an EndInit in this method.
                grdAssociatedCustomers.BeginInit();
                grdAssociatedCustomers.DisplayLayout.Appearance = appGridLook;

                appGridHeader.BackColor = System.Drawing.Color.FromArgb(50, 99, 184);
                appGridHeader.BackColor2 = System.Drawing.Color.FromArgb(96, 159, 213);
                appGridHeader.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appGridHeader.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                appGridHeader.FontData.BoldAsString = "True";
                appGridHeader.ForeColor = Color.White;
                appGridHeader.TextHAlign = Infragistics.Win.HAlign.Center;
                appGridHeader.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;

                appSelectedRow.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
                appSelectedRow.ForeColor = Color.Black;

                appRow.BackColor = System.Drawing.Color.FromArgb(248, 249, 250);
                appRow.BackColor2 = Color.White;
                appRow.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appRow.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;

                appGridLook.BackColor = Color.White;

                //Row Area
                grdAssociatedCustomers.DisplayLayout.Appearances.Add(appGridHeader);
                grdAssociatedCustomers.DisplayLayout.Appearances.Add(appSelectedRow);
                grdAssociatedCustomers.DisplayLayout.Appearances.Add(appRow);
                grdAssociatedCustomers.DisplayLayout.Appearances.Add(appGridLook);

                grdAssociatedCustomers.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
                grdAssociatedCustomers.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                grdAssociatedCustomers.DisplayLayout.Override.HeaderAppearance = appGridHeader;
                grdAssociatedCustomers.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                grdAssociatedCustomers.DisplayLayout.Override.MaxSelectedRows = 1;
                grdAssociatedCustomers.DisplayLayout.Override.RowAppearance = appRow;
                grdAssociatedCustomers.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
                grdAssociatedCustomers.DisplayLayout.Override.SelectedRowAppearance = appSelectedRow;

                grdAssociatedCustomers.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
                grdAssociatedCustomers.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            }
            catch (Exception Ex)
            {
                String errorMessage;
                if (Ex.InnerException != null)
                    errorMessage = Ex.InnerException.Message;
                else
                    errorMessage = Ex.Message;
                ErrorLogger.LogErrorWithMsgBox(errorMessage, "AssociatedCustomers", "FormatDataGrid");
            }
        }

        /// <summary>
        /// Builds a local table from the column definitions, fills one row per issue with an empty
        /// customer, binds it, then attaches a per-issue customer list to each row.
        /// </summary>
        private void LoadGridValues()
        {
            DataTable dt = null;
            Garrario.HelpDeskBus.Issues.LetterTemplates lettTemp = new Garrario.HelpDeskBus.Issues.LetterTemplates();
            dt = new DataTable();
            for (int intCol = 0; intCol < intNoOfColumns; intCol++)
            {
                // Type.GetType turns the stored name into the column type, e.g. "System.Int64"
                // gives a long column for Issue No.
                dt.Columns.Add(arrGridColumns[intCol, 0], Type.GetType(arrGridColumns[intCol, 2]));
            }
            // QueryID 0 means a single issue: one row carrying the constructor's issue number.
            if (intQueryID == 0)
            {
                DataRow theDataRow = dt.NewRow();
                theDataRow["Issue No"] = lngIssueNo;
                // The empty string is the "no customer chosen" marker that ValidateFields looks
                // for.
                theDataRow["Associated Customer"] = "";
                dt.Rows.Add(theDataRow);
            }
            else
            {
                System.Data.DataTable dtIssues = lettTemp.GetIssueNumbers(intQueryID);
                System.Data.DataRow dr;
                foreach (System.Data.DataRow dRow in dtIssues.Rows)
                {
                    dr = dt.NewRow();
                    // Each issue row from the query supplies IS_ISSUE_NO, converted to long to
                    // match the typed column.
                    dr["Issue No"] = Convert.ToInt64(dRow["IS_ISSUE_NO"]);
                    dr["Associated Customer"] = "";
                    dt.Rows.Add(dr);
                }
            }
            grdAssociatedCustomers.DataSource = dt;
            grdAssociatedCustomers.DataBind();
            FormatDataGrid(this.arrGridColumns, "AssociatedCustomers");
            grdAssociatedCustomers.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            // Makes the customer cell a drop-down whose entry is checked against the cell's value
            // list, with the drop-down button always visible.
            grdAssociatedCustomers.DisplayLayout.Bands[0].Columns["Associated Customer"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            grdAssociatedCustomers.DisplayLayout.Bands[0].Columns["Associated Customer"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            // Grid rows are read by the same index as table rows, which holds here because nothing
            // has sorted the grid since binding.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                grdAssociatedCustomers.Rows[i].Cells["Associated Customer"].ValueList = LoadCustomers(Convert.ToInt64(dt.Rows[i]["Issue No"]));
            }
            if (grdAssociatedCustomers.DisplayLayout.Rows.Count > 0)
                grdAssociatedCustomers.DisplayLayout.Rows[0].Selected = true;
        }

        /// <summary>
        /// Builds a fresh list for one issue from GetAssociatedCustomers; each item stores
        /// CM_CUSTOMER_ID as its value and shows CM_FULL_NAME, so the cell's Value becomes the
        /// customer ID string. An issue with no associated customers gets an empty list.
        /// </summary>
        private Infragistics.Win.ValueList LoadCustomers(long IssueNo)
        {
            Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings ownerSettings = null;
            valCustomers = new Infragistics.Win.ValueList();

            // One combo editor is shared by every item in this list through its Tag.
            Infragistics.Win.EmbeddableEditorBase editor = new Infragistics.Win.EditorWithCombo(new Infragistics.Win.UltraWinEditors.DefaultEditorOwner(ownerSettings));

            System.Data.DataTable dt;
            Garrario.HelpDeskBus.Issues.LetterTemplates lettTemp = new Garrario.HelpDeskBus.Issues.LetterTemplates();
            dt = lettTemp.GetAssociatedCustomers(IssueNo);

            foreach (System.Data.DataRow dRow in dt.Rows)
            {
                Infragistics.Win.ValueListItem valItem = new Infragistics.Win.ValueListItem(dRow["CM_CUSTOMER_ID"].ToString(), dRow["CM_FULL_NAME"].ToString());
                // Pass the editor with the value list
                valItem.Tag = editor;
                valCustomers.ValueListItems.Add(valItem);
            }

            return valCustomers;
        }
        #endregion

        #region Button Events

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Any exception from saving is logged and shown, and the form stays open.
                SaveForm();
            }
            catch (Exception Ex)
            {
                String errorMessage;
                if (Ex.InnerException != null)
                    errorMessage = Ex.InnerException.Message;
                else
                    errorMessage = Ex.Message;
                ErrorLogger.LogErrorWithMsgBox(errorMessage, "AssociatedCustomers", "btnOK_Click");
            }
        }

        /// <summary>
        /// Does nothing when validation fails, so the form stays open and Customers keeps its
        /// previous value.
        /// </summary>
        public override void SaveForm()
        {
            if (ValidateFields())
            {
                // Collect the selected customer for each issue.
                dtCustomers = new System.Data.DataTable();
                // Columns are created without a type, so they default to string and the long
                // values below are stored as text.
                dtCustomers.Columns.Add(new System.Data.DataColumn("IS_ISSUE_NO"));
                dtCustomers.Columns.Add(new System.Data.DataColumn("CM_CUSTOMER_ID"));
                System.Data.DataRow theDataRow;
                for (int i = 0; i < grdAssociatedCustomers.Rows.Count; i++)
                {
                    theDataRow = dtCustomers.NewRow();
                    // Issue No is read from the cell's display text and parsed back to a long.
                    theDataRow["IS_ISSUE_NO"] = Convert.ToInt64(grdAssociatedCustomers.Rows[i].Cells["Issue No"].Text);
                    // The cell value is the CM_CUSTOMER_ID string taken from the selected list
                    // item.
                    theDataRow["CM_CUSTOMER_ID"] = Convert.ToInt64(grdAssociatedCustomers.Rows[i].Cells["Associated Customer"].Value);
                    dtCustomers.Rows.Add(theDataRow);
                }
                // Set before closing so the caller can tell a completed save from a cancel.
                gbIsSaveComplete = true;
                this.CancelForm(); //Closes the form

            }

        }

        /// <summary>
        /// Stops at the first row whose customer is still the empty placeholder, shows an alert,
        /// and returns false.
        /// </summary>
        private bool ValidateFields()
        {
            for (int i = 0; i < grdAssociatedCustomers.Rows.Count; i++)
            {
                if (grdAssociatedCustomers.Rows[i].Cells["Associated Customer"].Value.ToString() == "")
                {
                    KSMessageBox("MSG_ALERT_SELECTCUSTOMER", "CAPTION");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Closes without building dtCustomers, and the save-complete flag is not set here.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.CancelForm();
        }
        #endregion

        /// <summary>
        /// Sets each column header caption to its own column key, looked up in the definitions
        /// array. Any exception is logged and shown.
        /// </summary>
        private void grdAssociatedCustomers_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                //Captions the grids
                for (int intCol = 0; intCol < intNoOfColumns ; intCol++)
                {
                    grdAssociatedCustomers.DisplayLayout.Bands[0].Columns[arrGridColumns[intCol, 0]].Header.Caption = arrGridColumns[intCol, 0];
                }
            }
            catch (Exception Ex)
            {
                String errorMessage;
                if (Ex.InnerException != null)
                    errorMessage = Ex.InnerException.Message;
                else
                    errorMessage = Ex.Message;
                ErrorLogger.LogErrorWithMsgBox(errorMessage, "AssociatedCustomers", "grdAssociatedCustomers_InitializeLayout");
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssociatedCustomers));
            this.grdAssociatedCustomers = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdAssociatedCustomers)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAssociatedCustomers
            // 
            this.grdAssociatedCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAssociatedCustomers.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdAssociatedCustomers.GridLayoutName = "";
            this.grdAssociatedCustomers.Location = new System.Drawing.Point(12, 12);
            this.grdAssociatedCustomers.Name = "grdAssociatedCustomers";
            this.grdAssociatedCustomers.Size = new System.Drawing.Size(305, 171);
            this.grdAssociatedCustomers.strLayoutName = "";
            this.grdAssociatedCustomers.TabIndex = 3;
            this.grdAssociatedCustomers.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdAssociatedCustomers_InitializeLayout);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance1;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.btnOK.HotTrackAppearance = appearance2;
            this.btnOK.Location = new System.Drawing.Point(159, 201);
            this.btnOK.Name = "btnOK";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.btnOK.PressedAppearance = appearance3;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(76, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance4;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.btnCancel.HotTrackAppearance = appearance5;
            this.btnCancel.Location = new System.Drawing.Point(241, 201);
            this.btnCancel.Name = "btnCancel";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.btnCancel.PressedAppearance = appearance6;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(76, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AssociatedCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(350, 236);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grdAssociatedCustomers);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(358, 270);
            this.Name = "AssociatedCustomers";
            this.Text = "AssociatedCustomers";
            this.Load += new System.EventHandler(this.AssociatedCustomers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdAssociatedCustomers)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
