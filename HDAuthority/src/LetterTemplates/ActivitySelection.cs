/*
 * A small form that records an activity against a help-desk issue and then hands off to letter
 * generation. The issue number comes from a digits-only text box and is parsed into the static
 * lngIssueNo on load and on every edit. The activity type comes from a combo filled on load. On
 * Add, the activity is stored through the business layer with the current date and user, and a
 * letter is generated only when that call reports success. Helpers turn generic template fields
 * into text and work out which customer belongs to each issue, sharing state through
 * dtAssociatedCustomers and the Word instance oWord.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Reflection;

using Microsoft.Office.Interop.Word;

using Garrario.Common.DateEngine;

using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;

using HelpDeskBus = Garrario.HelpDeskBus;
using BusCommon = Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDesk.LetterTemplates
{
	public partial class ActivitySelection : MdiFreeFloatChildTemplate
    {
        /// <summary>
        /// Static, so every open instance of this form reads and writes the same issue number, and
        /// the last edit in any of them wins.
        /// </summary>
        public static long lngIssueNo;
        /// <summary>
        /// Read once, when the form is created; a later change to the global login is not picked up
        /// by this instance.
        /// </summary>
        private long lngUserID = BusCommon.HelpDeskGlobal.LoginUserID;

        #region Declarations

        /// <summary>
        /// Rows of IS_ISSUE_NO and CM_CUSTOMER_ID, with 0 meaning no single customer is known.
        /// DisplayAssociatedCustomers resets and builds it, and GetAssociatedCustomers may replace
        /// it with the full issue list.
        /// </summary>
        System.Data.DataTable dtAssociatedCustomers;

        /// <summary>
        /// Word application used for letters; the Add error path quits it and form closing only
        /// drops the reference without quitting.
        /// </summary>
        Microsoft.Office.Interop.Word.Application oWord;

        private const string WORKSTATION_NAME = "Garrario";
        private const string DOC_NAME_SEPARATOR = "-";
        private const string DOC_EXTENSION = ".doc";

        #endregion

        #region Windows Form Designer generated code


        /// <summary > 
        /// Required designer variable.
        /// </summary >
        
        KSComboBox cboActivityType;
		private System.ComponentModel.IContainer components;
		KSLabel lblActivityType;

		#endregion

		public ActivitySelection()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Stores the selected activity for the current issue, then generates a letter. A
        /// non-positive issue number or a result code other than 1 ends the click silently with no
        /// message.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            long lngErrorCode, lngDateValue;
            HelpDeskBus.Issues.LetterTemplates oLetterTemplates;
            DateParser objDateParser;


            try
            {
                oLetterTemplates = new HelpDeskBus.Issues.LetterTemplates();
                objDateParser = new DateParser();

                // The current time goes through its string form and the date engine's numeric
                // encoding, so the stored value depends on that parser accepting the machine's
                // date format.
                lngDateValue = objDateParser.GetNumberFromDate(DateTime.Now.ToString());
                                
                if(lngIssueNo > 0)
                {
                    // Passes the combo's displayed text, not its bound IAT_TYPE_ID value, as the
                    // activity type.
                    lngErrorCode = oLetterTemplates.AddActivity(lngIssueNo, cboActivityType.Text, lngDateValue, lngUserID);
                    
                    if(lngErrorCode == 1)
                    {
                        GenerateLetter();
                    }
                }
            }
            catch(Exception oExc)
            {
                // Missing.Value stands in for Word's optional format and routing arguments;
                // saveChanges false discards unsaved letter edits on quit.
                object saveChanges = false;
                object origFormat = System.Reflection.Missing.Value;
                object routeDoc = System.Reflection.Missing.Value;

                string err;
                
                // Prefers the inner exception's message, since wrapped exceptions usually carry
                // the specific cause.
                if(oExc.InnerException != null)
                {
                    err = oExc.InnerException.Message;
                }
                else
                {
                    err = oExc.Message;
                }
                HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(err, "Issue", "btnAdd_Click");
                // oWord is made by GenerateLetter, so an error before the first letter finds it
                // unset here.
                oWord.Quit(ref saveChanges, ref origFormat, ref routeDoc);
            }
        }


        /// <summary>
        /// Fills the activity combo before parsing the issue number, so a bad number is logged but
        /// the combo is still populated.
        /// </summary>
        private void IssueWindow_Load(object sender, System.EventArgs e)
        {
            try
            {
                LoadActivityTypes();
                // The designer sets the text to "1", so a freshly opened form targets issue 1
                // until the user edits it.
                lngIssueNo = Convert.ToInt64(txtIssueNo.Text);
            }
            catch(Exception exc)
            {
                string err;
                
                if(exc.InnerException != null)
                {
                    err = exc.InnerException.Message;
                }
                else
                {
                    err = exc.Message;
                }
                HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(err, "Issue", "IssueWindow_Load");
            }
        }



        /// <summary>
        /// Binds the activity types returned by the business layer, showing IAT_ACTIVITY_TYPE and
        /// keeping IAT_TYPE_ID as the value.
        /// </summary>
        private void LoadActivityTypes()
        {
            HelpDeskBus.Issues.LetterTemplates oletterTemplate = new HelpDeskBus.Issues.LetterTemplates();
            
            System.Data.DataTable dtIssActType;

            dtIssActType = oletterTemplate.GetIssueActivityTypes();
            cboActivityType.DataSource    = dtIssActType;
            cboActivityType.DisplayMember = "IAT_ACTIVITY_TYPE";
            cboActivityType.ValueMember   = "IAT_TYPE_ID";
        }


        /// <summary>
        /// Treats DateFormat as bit flags: 1 adds the time, 2 the weekday and 4 the date. Traces: 5
        /// gives "dd MMM yyyy hh:mm:ss tt", 3 gives "dddd, hh:mm:ss tt", 6 gives "dddd, dd MMM
        /// yyyy", and 7 or 0 keep the full default. A null or empty input returns "".
        /// </summary>
        private string GetDateFormat(string DateTimeValue, int DateFormat)
        {
            string strActivityDate = "";

            if(DateTimeValue != "" && DateTimeValue != null)
            {
                // The default stays in place when no flag bit matches. This covers 0 and also
                // negative values, because C# remainder keeps the sign, so -1 % 2 is -1 and never
                // 1.
                strActivityDate = System.Convert.ToDateTime(DateTimeValue).ToString("dddd, dd MMM yyyy hh:mm:ss tt");
            
                if (DateFormat%2==1)
                {
                    strActivityDate = System.Convert.ToDateTime(DateTimeValue).ToString("hh:mm:ss tt");
                    if (DateFormat/2%2==1)
                    {
                        strActivityDate = System.Convert.ToDateTime(DateTimeValue).ToString("dddd, hh:mm:ss tt");
                        if (DateFormat/2/2%2==1)
                            strActivityDate = System.Convert.ToDateTime(DateTimeValue).ToString("dddd, dd MMM yyyy hh:mm:ss tt");
                    }
                    else if(DateFormat/2/2%2==1)
                    {
                        strActivityDate = System.Convert.ToDateTime(DateTimeValue).ToString("dd MMM yyyy hh:mm:ss tt");
                    }
                }
                else if (DateFormat/2%2==1)
                {
                    strActivityDate = System.Convert.ToDateTime(DateTimeValue).ToString("dddd");
                    if (DateFormat/2/2%2==1)
                        strActivityDate = System.Convert.ToDateTime(DateTimeValue).ToString("dddd, dd MMM yyyy");
                }
                else if (DateFormat/2/2%2==1)
                {
                    strActivityDate = System.Convert.ToDateTime(DateTimeValue).ToString("dd MMM yyyy");
                }
            }
            return strActivityDate;
        }

        /// <summary>
        /// Maps a generic field name to its current value by comparing it with the enum member's
        /// name. An unmatched name returns "", and only SYSTEM_DATE uses DateFormat.
        /// </summary>
        private string GetGenericValue(string Field, int DateFormat)
        {
            string strValue = "";

            HelpDeskBus.Issues.LetterTemplates oLetterTemplates = new HelpDeskBus.Issues.LetterTemplates();

            if (Field == Convert.ToString(CommonUtils.GenericFields.SYSTEM_DATE))
                strValue = GetDateFormat(Convert.ToString(DateTime.Now), DateFormat);
            if (Field == Convert.ToString(CommonUtils.GenericFields.SYSTEM_TIME))
                strValue = DateTime.Now.ToLongTimeString();
            if (Field == Convert.ToString(CommonUtils.GenericFields.CURRENT_USER_NAME))
                strValue = oLetterTemplates.GetUserName(lngUserID);

            if (Field == Convert.ToString(CommonUtils.GenericFields.WORKSTATION_NAME))
                strValue = WORKSTATION_NAME;

            return strValue;
        }


        /// <summary>
        /// Returns true when the letter needs more than one issue/customer pair, that is, several
        /// customers on one issue or a query returning issues. It only does work when some mapping
        /// row has Table equal to "CUSTOMERS"; otherwise it returns false and leaves
        /// dtAssociatedCustomers null.
        /// </summary>
        private bool DisplayAssociatedCustomers(System.Data.DataTable dtMapping, long IssueNo, int QueryID)
        {
            bool blMulti = false, blCustAssociated = false;
            System.Data.DataTable dtIssues, dtIssueAssoc;
            HelpDeskBus.Issues.LetterTemplates oLetterTemplates = new HelpDeskBus.Issues.LetterTemplates();

            // Cleared first so a table from an earlier letter is never reused for this one.
            dtAssociatedCustomers = null;

            foreach (System.Data.DataRow dr in dtMapping.Rows)
            {
                if (dr["Table"].ToString() == "CUSTOMERS")
                {
                    blCustAssociated = true;
                    break;
                }
            }
            if (blCustAssociated)
            {
                if (QueryID == 0)
                {
                    dtIssueAssoc = oLetterTemplates.GetAssociatedCustomers(IssueNo);

                    // Two or more customers cannot be resolved here, so the caller is told to
                    // treat the issue as multi-customer and the table stays null.
                    if (dtIssueAssoc.Rows.Count > 1)
                    {
                        blMulti = true;
                    }
                    else
                    {
                        dtAssociatedCustomers = new System.Data.DataTable();
                        dtAssociatedCustomers.Columns.Add(new System.Data.DataColumn("IS_ISSUE_NO"));
                        dtAssociatedCustomers.Columns.Add(new System.Data.DataColumn("CM_CUSTOMER_ID"));

                        DataRow drAssociatedRow = dtAssociatedCustomers.NewRow();

                        // With exactly one customer its ID is used; with none the row carries
                        // customer ID 0 so later steps still find an entry for the issue.
                        if(dtIssueAssoc.Rows.Count == 1)
                        {
                            drAssociatedRow["IS_ISSUE_NO"] = IssueNo;
                            drAssociatedRow["CM_CUSTOMER_ID"] = dtIssueAssoc.Rows[0]["CM_CUSTOMER_ID"];
                        }
                        else if(dtIssueAssoc.Rows.Count == 0)
                        {
                            drAssociatedRow["IS_ISSUE_NO"] = IssueNo;
                            drAssociatedRow["CM_CUSTOMER_ID"] = 0;
                        }
                        dtAssociatedCustomers.Rows.Add(drAssociatedRow);
                    }    
                }
                else
                {
                    dtIssues = oLetterTemplates.GetIssueNumbers(QueryID);
                                 
                    if (dtIssues.Rows.Count > 0)
                    {
                        blMulti = true;
                    }
                    else
                    {
                        // Reached only when the query returned no issues. dtAssociatedCustomers is
                        // still null at this point, so GetAssociatedCustomers resolves every issue
                        // by lookup.
                        GetAssociatedCustomers(QueryID);
                    }
                }
            }
            return blMulti;            

        }

        /// <summary>
        /// Rebuilds dtAssociatedCustomers from every issue the query returns, adding a
        /// CM_CUSTOMER_ID column that starts at 0. It needs an IS_ISSUE_NO column in that result.
        /// </summary>
        private void GetAssociatedCustomers(int QueryID)
        {
            System.Data.DataTable dtCustAssociated;
            HelpDeskBus.Issues.LetterTemplates oLetterTemplates = new HelpDeskBus.Issues.LetterTemplates();
            bool blAssociated = false;
                        
            System.Data.DataTable dtCompleteList = oLetterTemplates.GetAllIssueNumbers(QueryID);
            dtCompleteList.Columns.Add(new System.Data.DataColumn("CM_CUSTOMER_ID"));

            foreach(DataRow dr in dtCompleteList.Rows)
            {
                dr["CM_CUSTOMER_ID"] = 0;
            }

            foreach (DataRow dr in dtCompleteList.Rows)
            {
                blAssociated = false;
                if (dtAssociatedCustomers != null && dtAssociatedCustomers.Rows.Count > 0)
                {
                    foreach (DataRow drCust in dtAssociatedCustomers.Rows)
                    {
                        // Matches on the string form so numeric and text issue columns compare
                        // equal; with duplicate entries the last match wins.
                        if (dr["IS_ISSUE_NO"].ToString() == drCust["IS_ISSUE_NO"].ToString())
                        {
                            dr["CM_CUSTOMER_ID"] = drCust["CM_CUSTOMER_ID"];
                            blAssociated = true;

                        }
                    }
                }
                if (!blAssociated)
                {
                    dtCustAssociated = oLetterTemplates.GetAssociatedCustomers( Convert.ToInt64(dr["IS_ISSUE_NO"]));

                    // An issue is given a customer only if it has exactly one; zero or several
                    // leave it at 0.
                    if(dtCustAssociated.Rows.Count == 1)
                    {
                        dr["CM_CUSTOMER_ID"] = Convert.ToInt64(dtCustAssociated.Rows[0]["CM_CUSTOMER_ID"]);
                    }
                    else
                    {
                        dr["CM_CUSTOMER_ID"] = 0;
                    }
                }
            }         
            // Replaces the earlier table, so any entry whose issue is not in the query result is
            // dropped.
            dtAssociatedCustomers = dtCompleteList;
        }

        /// <summary>
        /// Saves the document directly in Word's before-save event; SaveAsUI and Cancel are left
        /// untouched, so Word's own save still goes ahead.
        /// </summary>
        private void oWord_DocumentBeforeSave(Microsoft.Office.Interop.Word.Document doc, ref bool SaveAsUI, ref bool Cancel)
        {
            try
            {
                doc.Save();
            }
            catch(Exception exc)
            {
                string err;
                
                if(exc.InnerException != null)
                {
                    err = exc.InnerException.Message;
                }
                else
                {
                    err = exc.Message;
                }
                HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(err, "Issue", "oWord_DocumentBeforeSave");
            }
        }

        /// <summary>
        /// Keeps lngIssueNo in step with the box, using 0 for empty text. An overflowing number,
        /// such as a 19-digit value above Int64.MaxValue, throws, is logged, and leaves the
        /// previous value in place.
        /// </summary>
        private void txtIssueNo_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if(txtIssueNo.Text != "")
                {
                    lngIssueNo = Convert.ToInt64(txtIssueNo.Text);
                }
                else
                {
                    lngIssueNo = 0;
                }
            }
            catch(Exception exc)
            {
                string err;
                
                if(exc.InnerException != null)
                {
                    err = exc.InnerException.Message;
                }
                else
                {
                    err = exc.Message;
                }
                HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(err, "Issue", "txtIssueNo_TextChanged");
            }
        }

        private void txtIssueNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Lets through digits, Escape (27) and Backspace (8). char.IsNumber also accepts
                // non-ASCII numeric characters, which the parse in TextChanged may reject, and
                // pasted text bypasses this check entirely.
                if(char.IsNumber(e.KeyChar) || e.KeyChar == 27 || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch(Exception exc)
            {
                string err;
                
                if(exc.InnerException != null)
                {
                    err = exc.InnerException.Message;
                }
                else
                {
                    err = exc.Message;
                }
                HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(err, "Issue", "txtIssueNo_KeyPress");
            }
        }

        /// <summary>
        /// Only releases the reference; Word itself is not closed here.
        /// </summary>
        private void Issue_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            oWord = null;
        }
        private void Issue_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Refreshes the letter template list by closing it and opening a new one under the
            // active form. The break stops after the first match, so at most one list is replaced
            // while OpenForms is being changed.
            foreach (Form fm in System.Windows.Forms.Application.OpenForms)
            {
                if (fm.Name.ToUpper() == "LETTERTEMPLATELIST")
                {
                    fm.Close();
                    LetterTemplateList oLetTemp = new LetterTemplateList();
                    oLetTemp.MdiParent = Form.ActiveForm;
                    oLetTemp.Show();
                    break;
                }
            }
        }
        #region Dispose method
        /// <summary >
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes designer components only on explicit disposal, not from a finalizer.
            if( disposing )
            {
                if ( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

		#region Windows Form generated code

        /// <summary >
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent() 
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.cboActivityType = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblActivityType = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblIssue = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtIssueNo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.SuspendLayout();
            // 
            // cboActivityType
            // 
            this.cboActivityType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboActivityType.BackColor = System.Drawing.Color.White;
            this.cboActivityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActivityType.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cboActivityType.FormattingEnabled = true;
            this.cboActivityType.Location = new System.Drawing.Point(112, 55);
            this.cboActivityType.Name = "cboActivityType";
            this.cboActivityType.Size = new System.Drawing.Size(159, 22);
            this.cboActivityType.TabIndex = 1;
            // 
            // lblActivityType
            // 
            this.lblActivityType.AutoSize = true;
            this.lblActivityType.BackColor = System.Drawing.Color.Transparent;
            this.lblActivityType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblActivityType.Location = new System.Drawing.Point(24, 61);
            this.lblActivityType.Name = "lblActivityType";
            this.lblActivityType.Size = new System.Drawing.Size(77, 14);
            this.lblActivityType.TabIndex = 35;
            this.lblActivityType.Text = "Activity Type";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Appearance = appearance1;
            this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F);
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.btnAdd.HotTrackAppearance = appearance20;
            this.btnAdd.Location = new System.Drawing.Point(196, 90);
            this.btnAdd.Name = "btnAdd";
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.btnAdd.PressedAppearance = appearance11;
            this.btnAdd.ShowOutline = false;
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblIssue
            // 
            this.lblIssue.AutoSize = true;
            this.lblIssue.BackColor = System.Drawing.Color.Transparent;
            this.lblIssue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIssue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblIssue.Location = new System.Drawing.Point(46, 21);
            this.lblIssue.Name = "lblIssue";
            this.lblIssue.Size = new System.Drawing.Size(55, 14);
            this.lblIssue.TabIndex = 38;
            this.lblIssue.Text = "Issue No";
            // 
            // txtIssueNo
            // 
            this.txtIssueNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIssueNo.BackColor = System.Drawing.Color.White;
            this.txtIssueNo.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtIssueNo.Location = new System.Drawing.Point(112, 15);
            this.txtIssueNo.MaxLength = 19;
            this.txtIssueNo.Name = "txtIssueNo";
            this.txtIssueNo.Size = new System.Drawing.Size(159, 20);
            this.txtIssueNo.TabIndex = 0;
            this.txtIssueNo.Text = "1";
            this.txtIssueNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIssueNo_KeyPress);
            this.txtIssueNo.TextChanged += new System.EventHandler(this.txtIssueNo_TextChanged);
            // 
            // ActivitySelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(327, 125);
            this.Controls.Add(this.txtIssueNo);
            this.Controls.Add(this.lblIssue);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cboActivityType);
            this.Controls.Add(this.lblActivityType);
            this.MinimumSize = new System.Drawing.Size(330, 155);
            this.Name = "Issue";
            this.Text = "Issue";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Issue_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Issue_FormClosing);
            this.Load += new System.EventHandler(this.IssueWindow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private KSTextBox txtIssueNo;
        private KSButton btnAdd;
        private KSLabel lblIssue;

    }
}
