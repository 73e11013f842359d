/*
 * Dialog that picks which issues a due-date report covers, and fetches that report's data before
 * closing. The constructor's type argument chooses the query: 1 fetches by company, 2 by group.
 * Loading the form reads the connection settings and fills the combo with "All Issues" and
 * "Overdue Issues". On OK, the filter values read from MainReport go to the fetch, overdue rows
 * are optionally picked out, and a large result asks for confirmation before DialogResult becomes
 * OK. The chosen combo value is left in the public static DueDateType after the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Configuration;

using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Reports;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Reports
{
    public class SelectIssueType : Garrario.HelpDesk.MdiDialogBoxChildTemplate
    {
        /// <summary>
        /// Static, so one value is shared across every instance; each constructor resets it to 0
        /// and btnOK_Click overwrites it with the combo's value.
        /// </summary>
        public static int DueDateType;

        /// <summary>
        /// Type 1 uses the company query and column set, 2 the group ones; with any other value
        /// btnOK_Click fetches no table.
        /// </summary>
        public SelectIssueType(int Type)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            intType = Type;
            DueDateType = 0;
        }

        public override void CancelForm()
        {
            base.CancelForm();
        }

        /// <summary>
        /// Builds a table with the same column names and types as the input, then copies only
        /// overdue rows into it. A row counts as overdue when it has a due date and was either
        /// resolved after that date, or is unresolved and the due date is already past. The string
        /// "0" from the parser is treated as "no date". For example, an issue due on the 10th and
        /// resolved on the 12th is kept, while one resolved on the 8th is dropped.
        /// </summary>
        private DataTable GetOverDueIssues(DataTable dtDueDate)
        {
            DateParser parser = new DateParser();

            DataTable dtOverDue = new DataTable();

            foreach (DataColumn dcCol in dtDueDate.Columns)
            {
                dtOverDue.Columns.Add(dcCol.ColumnName.ToString(), dcCol.DataType);
            }

            Boolean flag;
            String strDueDate;
            String strResolvedDate;
            DataRow dr;
            DataRow dr1;

            foreach(DataRow dtRow in dtDueDate.Rows)
            {
                flag = false;
                strDueDate = parser.GetDateFromNumber(Convert.ToInt64(dtRow["IS_DUE_DATE"]));
                strResolvedDate = parser.GetDateFromNumber(Convert.ToInt64(dtRow["IS_RESOLVED_DATETIME"]));

                // Rows with no due date can never be overdue and are skipped.
                if ("0" != strDueDate)
                {
                    // && binds tighter than ||, so this is two separate cases: resolved late, or
                    // still open past the due date.
                    if ("0" != strResolvedDate && Convert.ToDateTime(strResolvedDate) > Convert.ToDateTime(strDueDate) ||
                        "0" == strResolvedDate && DateTime.Now > Convert.ToDateTime(strDueDate))
                    {
                        flag = true;
                    }
                }

                if (flag)
                {
                    // Type 1 copies ten named columns and type 2 copies eight; columns not listed
                    // stay DBNull in the copy. The source table must contain every name listed.
                    if (1 == intType)
                    {
                        dr = dtOverDue.NewRow();
                        dr["CO_COMPANY_NAME"]           = dtRow["CO_COMPANY_NAME"];
                        dr["CM_FULL_NAME"]              = dtRow["CM_FULL_NAME"];
                        dr["IS_ISSUE_NO"]               = dtRow["IS_ISSUE_NO"];
                        dr["ISTY_ISSUE_TYPE_NAME"]      = dtRow["ISTY_ISSUE_TYPE_NAME"];
                        dr["ICG_CATEGORY_NAME"]         = dtRow["ICG_CATEGORY_NAME"];
                        dr["IS_PRODUCT_INSTANCE_ID"]    = dtRow["IS_PRODUCT_INSTANCE_ID"];
                        dr["SG_GROUP_NAME"]             = dtRow["SG_GROUP_NAME"];
                        dr["US_FULL_NAME"]              = dtRow["US_FULL_NAME"];
                        dr["IS_DUE_DATE"]               = dtRow["IS_DUE_DATE"];
                        dr["IS_RESOLVED_DATETIME"]      = dtRow["IS_RESOLVED_DATETIME"];
                        dtOverDue.Rows.Add(dr);
                    }
                    else if (2 == intType)
                    {
                        dr1 = dtOverDue.NewRow();
                        dr1["SG_GROUP_NAME"]            = dtRow["SG_GROUP_NAME"];
                        dr1["IS_ISSUE_NO"]              = dtRow["IS_ISSUE_NO"];
                        dr1["ISTY_ISSUE_TYPE_NAME"]     = dtRow["ISTY_ISSUE_TYPE_NAME"];
                        dr1["ICG_CATEGORY_NAME"]        = dtRow["ICG_CATEGORY_NAME"];
                        dr1["IS_PRODUCT_INSTANCE_ID"]   = dtRow["IS_PRODUCT_INSTANCE_ID"];
                        dr1["US_FULL_NAME"]             = dtRow["US_FULL_NAME"];
                        dr1["IS_DUE_DATE"]              = dtRow["IS_DUE_DATE"];
                        dr1["IS_RESOLVED_DATETIME"]     = dtRow["IS_RESOLVED_DATETIME"];
                        dtOverDue.Rows.Add(dr1);
                    }
                }
            }
            parser = null;
            return(dtOverDue);
        }

        /// <summary>
        /// Values 0 and 1 are what btnOK_Click compares DueDateType against, so 1 must stay the
        /// overdue option.
        /// </summary>
        private void LoadDropDown()
        {
            DataTable dtCombo = new DataTable();

            dtCombo.Columns.Add("DISPLAY_VALUE", typeof(int));
            dtCombo.Columns.Add("DISPLAY_TEXT", typeof(string));

            DataRow dr = dtCombo.NewRow();
            dr["DISPLAY_VALUE"] = 0;
            dr["DISPLAY_TEXT"] = "All Issues";
            dtCombo.Rows.Add(dr);

            dr = dtCombo.NewRow();
            dr["DISPLAY_VALUE"] = 1;
            dr["DISPLAY_TEXT"] = "Overdue Issues";
            dtCombo.Rows.Add(dr);

            this.cboIssueType.DataSource = dtCombo;
            this.cboIssueType.ValueMember = "DISPLAY_VALUE";
            this.cboIssueType.DisplayMember = "DISPLAY_TEXT";
        }


        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            CancelForm();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            DataTable dtDueDate = null;
            // As in the other selection dialogs, "All Data" becomes the filter "(1=1)".
            if (MainReport.QueryCombo == "All Data")
            {
                // This overwrites the shared MainReport value, so anything reading QueryCombo
                // afterwards sees "(1=1)" rather than "All Data".
                MainReport.QueryCombo = "(1=1)";
            }

            if (1 == intType)
            {
                 dtDueDate = objIssues.GetDueDatebyCompany(MainReport.QueryCombo, MainReport.DateFilter,
                                                          MainReport.StartDate, MainReport.EndDate, MainReport.Status);
            }
            else if (2 == intType)
            {
                 dtDueDate = objIssues.GetDueDatebyGroup(MainReport.QueryCombo, MainReport.DateFilter,
                                                          MainReport.StartDate, MainReport.EndDate, MainReport.Status);
            }

            // Read after the fetch, so overdue filtering happens in memory on the full result
            // rather than in the query.
            DueDateType = Convert.ToInt32(cboIssueType.SelectedValue);

            if (1 == DueDateType)
            {
                dtDueDate = GetOverDueIssues(dtDueDate);
            }

            if (dtDueDate != null)
            {
                // Short-circuit: a result under the threshold is accepted without a prompt.
                // Otherwise the row count is shown between two database-labelled messages, and the
                // result is accepted only when the box's answer casts to 1.
                if (dtDueDate.Rows.Count < MainReport.reportWarnThreshold ||
                    1 == (int)KSMessageBox(" ", GetStaticLabelText("REPORTS"), (GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD1") +
                    " " + dtDueDate.Rows.Count.ToString() + " " + GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD2")), MessageBoxButtons.OKCancel, false))
                {
                    // Left at None from load if the fetch gave nothing or the prompt was declined,
                    // so the caller can tell an accepted selection apart.
                    DialogResult = DialogResult.OK;
                }
            }

            // Runs on every path, accepted or not; only DialogResult tells the outcome.
            CancelForm();
        }

        private void SelectIssueType_Load(object sender, System.EventArgs e)
        {
            // Settings are read on every load, and the Issues object is rebuilt from them, so
            // changed configuration takes effect the next time the dialog opens.
            strConnectionString = ConfigurationManager.AppSettings["ConnectionString"];
            strDbType = ConfigurationManager.AppSettings["DbType"];

            objIssues = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString, strDbType);

            // Reset so that closing without a successful OK is not mistaken for acceptance.
            DialogResult = DialogResult.None;

            this.btnOK.Text = GetDBLabelText("BTN_OK");
            this.btnCancel.Text = GetDBLabelText("BTN_CANCEL");
            this.lblIssueType.Text = GetStaticLabelText("MSG_ISSUETYPE");

            LoadDropDown();
            // Defaults to "All Issues", so no overdue filtering unless the user changes it.
            this.cboIssueType.SelectedIndex = 0;
        }
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only a managed dispose releases the designer container; finalizer-driven calls go
            // straight to the base.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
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
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblIssueType = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboIssueType = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalForward;
            this.btnCancel.HotTrackAppearance = appearance2;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(160, 83);
            this.btnCancel.Name = "btnCancel";
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalForward;
            this.btnCancel.PressedAppearance = appearance5;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance3;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalForward;
            this.btnOK.HotTrackAppearance = appearance4;
            this.btnOK.HotTracking = true;
            this.btnOK.Location = new System.Drawing.Point(79, 83);
            this.btnOK.Name = "btnOK";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalForward;
            this.btnOK.PressedAppearance = appearance6;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblIssueType
            // 
            this.lblIssueType.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblIssueType.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblIssueType.Location = new System.Drawing.Point(-25, 40);
            this.lblIssueType.Name = "lblIssueType";
            this.lblIssueType.Size = new System.Drawing.Size(151, 16);
            this.lblIssueType.TabIndex = 11;
            this.lblIssueType.Text = "Select Issue Type ";
            this.lblIssueType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboIssueType
            // 
            this.cboIssueType.BackColor = System.Drawing.Color.White;
            this.cboIssueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIssueType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboIssueType.Location = new System.Drawing.Point(132, 38);
            this.cboIssueType.Name = "cboIssueType";
            this.cboIssueType.Size = new System.Drawing.Size(168, 22);
            this.cboIssueType.TabIndex = 10;
            // 
            // SelectIssueType
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(326, 139);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblIssueType);
            this.Controls.Add(this.cboIssueType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SelectIssueType";
            this.Text = "Select Issue Type";
            this.Load += new System.EventHandler(this.SelectIssueType_Load);
            this.ResumeLayout(false);

        }
        #endregion

        #region Private variables

        /// <summary>
        /// Fixed by the constructor; selects both the query and the column set copied in
        /// GetOverDueIssues.
        /// </summary>
        private int intType;
        private string strConnectionString;
        private string strDbType;

        /// <summary>
        /// Created in SelectIssueType_Load, so the OK handler depends on the form having loaded
        /// first.
        /// </summary>
        private Garrario.HelpDeskBus.Reports.Issues objIssues;

        private KSButton btnCancel;
        private KSButton btnOK;
        private KSLabel lblIssueType;
        private KSComboBox cboIssueType;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion
    }
}
