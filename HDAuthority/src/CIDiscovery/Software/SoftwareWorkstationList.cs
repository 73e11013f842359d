/*
 * Lists, in an MDI child dialog, the workstations that SoftwareManager.SearchWorkstation returns
 * for the id passed to the constructor, under a heading built from the product name. On load,
 * InitializeValues fills arrTableInfo with each column's name, width and type name.
 * DisplayWorkstationList then uses that array to build a DataTable, copies each reader row into it
 * (turning numeric audit dates into DateTime values) and binds it to the grid. Binding fires the
 * grid's InitializeLayout handler, which reads the same array for captions, so the array must be
 * filled before any binding. Double-click or View opens one WorkstationDetail window for the
 * chosen asset id, and Print sends the grid to a printer picked in a dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.Common.NativeData;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Workstation;
using Garrario.HelpDeskBus.Software;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.UIControls;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.Drawing.Printing;

namespace Garrario.HelpDesk.CIDiscovery.Software
{
    /// <summary>
    /// Loading and grid layout share arrTableInfo and intTotalFields as state. winWorkstationDetail
    /// keeps the last detail window this form opened so that it can be brought forward later.
    /// </summary>
    public class SoftwareWorkstationList : MdiDialogBoxChildTemplate
    {
        #region
        DbClient objDbClient;
        WorkstationManager objWksManager;
        SoftwareManager objSwrManager;
        /// <summary>
        /// Has six rows of three entries: column name, display width and type name. The whole array
        /// is later passed to FormatDataGrid.
        /// </summary>
        string[,] arrTableInfo = new string[6, 3];
        /// <summary>
        /// Stays zero until InitializeValues runs, so every loop bounded by it does nothing before
        /// then.
        /// </summary>
        int intTotalFields;
        Workstation.WorkstationDetail winWorkstationDetail;
        /// <summary>
        /// Passed unchanged to SearchWorkstation when the form loads.
        /// </summary>
        string strWorkstationId = string.Empty;
        string strProductname = string.Empty;

        private System.ComponentModel.IContainer components;
        private KSButton btnView;
        private KSButton btnPrint;
        private KSPanel panWorkstation;
        private KSDataGrid dgWorkstation;
        private KSButton btnClose;
        private KSLabel lblProductName;

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves the id and the product name empty, and the load handler then passes the empty id
        /// to SearchWorkstation.
        /// </summary>
        public SoftwareWorkstationList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores both values only; no query runs until the Load event.
        /// </summary>
        public SoftwareWorkstationList(string strPassedWorkstationID,string ProductName)
        {
            InitializeComponent();
            strWorkstationId = strPassedWorkstationID;
            strProductname = ProductName;
        }

        #endregion

        #region Form Events

        /// <summary>
        /// The call order matters: the table columns, the reader loop and the layout handler all
        /// depend on arrTableInfo and intTotalFields, so InitializeValues must run before
        /// DisplayWorkstationList.
        /// </summary>
        private void WorkstationList_Load(object sender, System.EventArgs e)
        {
            InitializeValues();
            // The product name comes from the constructor; the parameterless constructor leaves it
            // empty, giving "Workstations with  Installed".
            this.lblProductName.Text = "Workstations with "+strProductname +" Installed";
            DisplayWorkstationList(strWorkstationId);
        }
        #endregion

        #region Private Methods

        private void InitializeValues()
        {
            // Each row is column name, display width and .NET type name; the same names key the
            // DataTable, the reader and the grid columns, so they must match the fields
            // SearchWorkstation returns. Width 0 on the asset id keeps it as data for the detail
            // window.
            arrTableInfo[0, 0] = "AT_ASSET_ID";
            arrTableInfo[0, 1] = "0";
            arrTableInfo[0, 2] = "System.Int64";

            arrTableInfo[1, 0] = "AT_ASSET_DESC";
            arrTableInfo[1, 1] = "190";
            arrTableInfo[1, 2] = "System.String";

            arrTableInfo[2, 0] = "CO_COMPANY_NAME";
            arrTableInfo[2, 1] = "100";
            arrTableInfo[2, 2] = "System.String";

            arrTableInfo[3, 0] = "CM_FULL_NAME";
            arrTableInfo[3, 1] = "100";
            arrTableInfo[3, 2] = "System.String";

            arrTableInfo[4, 0] = "AT_LAST_AUDIT";
            arrTableInfo[4, 1] = "100";
            arrTableInfo[4, 2] = "System.DateTime";

            arrTableInfo[5, 0] = "WAD_OS";
            arrTableInfo[5, 1] = "150";
            arrTableInfo[5, 2] = "System.String";

            // GetUpperBound(0) is 5 for six rows, so intTotalFields is 6; adding a row to
            // arrTableInfo and resizing the array is enough for the table, the headers and the
            // grid formatting to pick it up.
            intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
        }

        /// <summary>
        /// Fires when DataBind runs. Each caption comes from GetDBLabelText keyed by the column
        /// name, so renaming a column in arrTableInfo also changes which label text is looked up.
        /// </summary>
        private void dgWorkstation_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            for (int intLoopCounter = 0; intLoopCounter < intTotalFields; intLoopCounter++)
            {
                // This runs when the grid binds, after InitializeValues has filled arrTableInfo,
                // so every listed column exists in band 0; a name missing from the bound table
                // would throw here.
                dgWorkstation.DisplayLayout.Bands[0].Columns[arrTableInfo[intLoopCounter, 0]].Header.Caption = GetDBLabelText(arrTableInfo[intLoopCounter, 0]);
            }
        }

        /// <summary>
        /// Builds a new DataTable on each call, so calling it again replaces the grid's rows rather
        /// than adding to them.
        /// </summary>
        private void DisplayWorkstationList(string WorkstationID)
        {
            try
            {
                objDbClient = new DbClient();
                DateParser objDateParser = new DateParser();
                System.Data.DataTable objDataTable = new System.Data.DataTable();

                for (int intLoopCounter = 0; intLoopCounter < intTotalFields; intLoopCounter++)
                {
                    // Type.GetType only resolves these names because they are core framework types
                    // given with their namespace; a short or misspelt name yields null and the
                    // column is added untyped.
                    objDataTable.Columns.Add(arrTableInfo[intLoopCounter, 0], System.Type.GetType(arrTableInfo[intLoopCounter, 2]));
                }
                System.Data.DataRow objDataRow;
                System.Data.IDataReader objDataReader = null;
                objSwrManager = new SoftwareManager();

                // The returned reader must expose a field for every name in arrTableInfo. If one
                // is missing, the reader indexer throws and the catch abandons the whole list.
                objDataReader = objSwrManager.SearchWorkstation(WorkstationID);

                int intCount = 0;
                while (objDataReader.Read())
                {
                    intCount++;
                    objDataRow = objDataTable.NewRow();
                    for (int intLoopCounter = 0; intLoopCounter < intTotalFields; intLoopCounter++)
                    {
                        // The test compares type-name strings, so only row 4, AT_LAST_AUDIT, takes
                        // the date conversion. The other five columns copy the reader value as it
                        // is.
                        if (arrTableInfo[intLoopCounter, 2] == "System.DateTime")
                        {
                            // The audit date arrives as a number, is turned into date text by
                            // DateParser and then parsed into a DateTime; a null value leaves the
                            // cell empty, while a non-numeric value throws here and the whole list
                            // is abandoned through the catch below.
                            if (objDataReader[arrTableInfo[intLoopCounter, 0]] is DBNull)
                                objDataRow[arrTableInfo[intLoopCounter, 0]] = DBNull.Value;
                            else
                                objDataRow[arrTableInfo[intLoopCounter, 0]] = DateTime.Parse(objDateParser.GetDateFromNumber(long.Parse(objDataReader[arrTableInfo[intLoopCounter, 0]].ToString())));
                        }
                        else
                        {
                            // A DBNull from the reader is stored directly, and a DataRow accepts
                            // it in a column of any type.
                            objDataRow[arrTableInfo[intLoopCounter, 0]] = objDataReader[arrTableInfo[intLoopCounter, 0]];
                        }
                    }
                    objDataTable.Rows.Add(objDataRow);
                }
                // The reader is closed only on success; an exception while reading goes straight
                // to the catch with it still open.
                objDataReader.Close();
                // Setting the source and calling DataBind raises InitializeLayout, which sets the
                // captions. FormatDataGrid then receives the whole array, width entries included,
                // together with the form name.
                dgWorkstation.DataSource = objDataTable;
                dgWorkstation.DataBind();
                dgWorkstation.FormatDataGrid(arrTableInfo, gstrFormName);
            }
            catch (Exception e)
            {
                // Failures in loading are logged and shown to the user, leaving the grid empty
                // instead of closing the form.
                ErrorLogger.LogErrorWithMsgBox(e.ToString(), "WorkstationList", "DisplayWorkstationList");
            }
        }
        /// <summary>
        /// Opens a detail window for the asset id of the chosen row. It is shared by the View
        /// button and the row double-click.
        /// </summary>
        private void SelectWorkstation()
        {
            try
            {
                // SelectWorkstation is also reached by double-click, which bypasses the message in
                // btnView_Click, so it repeats the single-row check and does nothing quietly.
                if (dgWorkstation.Selected.Rows.Count != 1)
                    return;

                // The id is read from the active row rather than the selected one, which assumes
                // the two are the same row when exactly one is selected.
                int intIndex = dgWorkstation.ActiveRow.Index;
                // The asset id comes from the cell text of the zero-width column. If that text is
                // not a whole number, long.Parse below throws and the catch logs the error and
                // shows it.
                string strWorkstationID = dgWorkstation.Rows[intIndex].Cells["AT_ASSET_ID"].Text.ToString() ;

                // Only one detail window is allowed: if any form named WorkstationDetail is open
                // it is brought forward instead, even if it shows another workstation, and it is
                // not refreshed.
                if (!IsFormInstanceFound("WorkstationDetail"))
                {
                    winWorkstationDetail = new Workstation.WorkstationDetail (long.Parse(strWorkstationID));
                    // The desktop is set as the MDI parent before Show, so the window opens inside
                    // it.
                    winWorkstationDetail.MdiParent = DesktopAsMdiParent;
                    winWorkstationDetail.Show();
                }
                else
                {
                    SetFocusOnPreExistingWindow(winWorkstationDetail);
                }
            }
            catch (Exception e)
            {
                ErrorLogger.LogErrorWithMsgBox(e.ToString(), "WorkstationList", "SelectWorkstation");
            }
        }
        /// <summary>
        /// Builds a print document and shows a print dialog; the grid prints only if the dialog
        /// returns OK.
        /// </summary>
        private void PrintWorkstationList()
        {
            try
            {
                PrintDialog PrintDlg = new PrintDialog();
                // Selects the extended style of the print dialog.
                PrintDlg.UseEXDialog = true;
                PrintDocument PrintDoc = new PrintDocument();
                PrintDlg.Document = PrintDoc;
                // The grid prints only when the user confirms; PrintDoc carries the printer chosen
                // in the dialog into dgWorkstation.Print.
                DialogResult Result = PrintDlg.ShowDialog();
                if (Result == DialogResult.OK)
                {
                    dgWorkstation.Print(null, PrintDoc);
                }
            }
            catch (Exception e)
            {
                ErrorLogger.LogErrorWithMsgBox(e.ToString(), "WorkstationList", "PrintWorkstationList");
            }
        }

        /// <summary>
        /// Only delegates to the base form. Any closing behaviour comes from the template class.
        /// </summary>
        public override void CancelForm()
        {
            base.CancelForm();
        }

        #endregion

        #region User Events
        /// <summary>
        /// Pressing Escape also reaches this handler, because the designer sets the form's
        /// CancelButton to btnClose.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            CancelForm();
        }

        /// <summary>
        /// Shows a message when no row or several rows are selected. SelectWorkstation repeats this
        /// check silently for the double-click path.
        /// </summary>
        private void btnView_Click(object sender, System.EventArgs e)
        {
            if (dgWorkstation.Selected.Rows.Count != 1)
            {
                KSMessageBox("MSG_SELECT_WORKSTATION", "KSMessageBox");
                return;
            }
            SelectWorkstation();
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            PrintWorkstationList();
        }

        /// <summary>
        /// Wired to the grid's DoubleClickRow event, so clicks outside a row do not open anything.
        /// </summary>
        private void dgWorkstation_DoubleClick(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            SelectWorkstation();
        }

        /// <summary>
        /// Returns true at the first child whose name matches, and false when no child matches or
        /// there are no MDI children at all.
        /// </summary>
        private bool IsFormInstanceFound(string strFormName)
        {
            foreach (Form objForm in MdiChildren)
            {
                // Names are compared case-insensitively, so the caller's spelling of the form name
                // need not match exactly.
                if (objForm.Name.ToLower() == strFormName.ToLower())
                { return true; }
            }
            return false;
        }

        /// <summary>
        /// Children whose names match FocusForm's name, ignoring case, are not sent back.
        /// BringToFront then raises FocusForm itself.
        /// </summary>
        private void SetFocusOnPreExistingWindow(Form FocusForm)
        {
            foreach (Form objForm in MdiChildren)
            {
                // Every other child is sent back first so the chosen window ends on top, not just
                // above its neighbours.
                if (objForm.Name.ToLower() != FocusForm.Name.ToLower())
                {
                    objForm.SendToBack();
                }
            }
            FocusForm.BringToFront();

        }
        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only a disposing call releases the designer's components; base.Dispose runs in both
            // cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates the controls and wires the Load, click, InitializeLayout and DoubleClickRow
        /// handlers. The form's Name is set to SoftwareWorkstationList, which is the value that
        /// name-based searches of MDI children compare against.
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
            this.btnView = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnPrint = new Garrario.HelpDesk.UIControls.KSButton();
            this.panWorkstation = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblProductName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.dgWorkstation = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.panWorkstation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWorkstation)).BeginInit();
            this.SuspendLayout();
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnView.Appearance = appearance1;
            this.btnView.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnView.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnView.HotTrackAppearance = appearance2;
            this.btnView.HotTracking = true;
            this.btnView.Location = new System.Drawing.Point(453, 264);
            this.btnView.Name = "btnView";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnView.PressedAppearance = appearance3;
            this.btnView.ShowOutline = false;
            this.btnView.Size = new System.Drawing.Size(68, 25);
            this.btnView.TabIndex = 7;
            this.btnView.Text = "View";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Appearance = appearance4;
            this.btnPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnPrint.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPrint.HotTrackAppearance = appearance5;
            this.btnPrint.HotTracking = true;
            this.btnPrint.Location = new System.Drawing.Point(527, 264);
            this.btnPrint.Name = "btnPrint";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPrint.PressedAppearance = appearance6;
            this.btnPrint.ShowOutline = false;
            this.btnPrint.Size = new System.Drawing.Size(68, 25);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panWorkstation
            // 
            this.panWorkstation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panWorkstation.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
            this.panWorkstation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panWorkstation.Controls.Add(this.lblProductName);
            this.panWorkstation.Controls.Add(this.dgWorkstation);
            this.panWorkstation.Location = new System.Drawing.Point(7, 2);
            this.panWorkstation.Name = "panWorkstation";
            this.panWorkstation.Size = new System.Drawing.Size(672, 256);
            this.panWorkstation.TabIndex = 6;
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.BackColor = System.Drawing.Color.Transparent;
            this.lblProductName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblProductName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblProductName.Location = new System.Drawing.Point(5, 7);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(182, 14);
            this.lblProductName.TabIndex = 7;
            this.lblProductName.Text = "Workstations with XYZ Installed";
            // 
            // dgWorkstation
            // 
            this.dgWorkstation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgWorkstation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgWorkstation.Location = new System.Drawing.Point(4, 25);
            this.dgWorkstation.Name = "dgWorkstation";
            this.dgWorkstation.Size = new System.Drawing.Size(660, 222);
            this.dgWorkstation.TabIndex = 6;
            this.dgWorkstation.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgWorkstation_InitializeLayout);
            this.dgWorkstation.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgWorkstation_DoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance7;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = appearance8;
            this.btnClose.HotTracking = true;
            this.btnClose.Location = new System.Drawing.Point(604, 264);
            this.btnClose.Name = "btnClose";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = appearance9;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(68, 25);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // WorkstationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(692, 301);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panWorkstation);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnView);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 328);
            this.Name = "SoftwareWorkstationList";
            this.Text = "Workstation List";
            this.Load += new System.EventHandler(this.WorkstationList_Load);
            this.panWorkstation.ResumeLayout(false);
            this.panWorkstation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWorkstation)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
