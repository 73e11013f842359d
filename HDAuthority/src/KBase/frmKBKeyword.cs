/*
 * Shows a small dialog in which a knowledge-base keyword is typed and then added to, or changed
 * in, a DataTable the caller passes in. The caller sets the keyword ID, its current text and the
 * table through the properties before the form loads. Load fills the text box from them and only
 * then wires the handlers. OK or Enter checks that the text is not blank and not already in the
 * table, then inserts a row when the ID is zero or rewrites the matching row otherwise, and closes
 * the dialog. Most handlers catch their own exceptions and pass them to LogError.
 */
namespace Garrario.HelpDesk.KBase
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Garrario.HelpDesk.UIControls;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class frmKBKeyword : MdiDialogBoxChildTemplate
    {
        private string strKBKeyword;
        /// <summary>
        /// Zero selects add mode; any other value must equal the column 0 value of a row in
        /// dtKeyword.
        /// </summary>
        private long lngKBKeywordID;
        /// <summary>
        /// The caller's table, changed in place: column 0 holds the numeric ID and column 1 the
        /// keyword text.
        /// </summary>
        private DataTable dtKeyword;
        /// <summary>
        /// Set by UpdateKeyword to the row being edited; it stays a field, so its value survives
        /// between saves.
        /// </summary>
        private DataRow drRow;
        private KSLabel lblCustomFieldValue;
        private KSTextBox txtKeyword;
        private KSLabel lblMandatory;
        private KSButton btnOKKeyword;
        private KSButton btnCancelKeyword;
        private KSPanel panKnowledgeBase;

        public frmKBKeyword()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the Load handler is attached here; the other handlers come from FormEvents.
        /// KeyPreview, set below, is what lets the form's KeyDown handler see keys typed into the
        /// text box.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager manager1 = new System.Resources.ResourceManager(typeof(frmKBKeyword));
            this.panKnowledgeBase = new KSPanel();
            this.lblMandatory = new KSLabel();
            this.txtKeyword = new KSTextBox();
            this.lblCustomFieldValue = new KSLabel();
            this.btnOKKeyword = new KSButton();
            this.btnCancelKeyword = new KSButton();
            this.panKnowledgeBase.SuspendLayout();
            base.SuspendLayout();
            this.panKnowledgeBase.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panKnowledgeBase.BackColor = Color.FromArgb(0xec, 0xef, 0xf2);
            this.panKnowledgeBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panKnowledgeBase.Controls.Add(this.lblMandatory);
            this.panKnowledgeBase.Controls.Add(this.txtKeyword);
            this.panKnowledgeBase.Controls.Add(this.lblCustomFieldValue);
            this.panKnowledgeBase.Location = new Point(9, 8);
            this.panKnowledgeBase.Name = "panKnowledgeBase";
            this.panKnowledgeBase.Size = new Size(0x1f0, 0x30);
            this.panKnowledgeBase.TabIndex = 0;
            this.lblMandatory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblMandatory.BackColor = Color.Transparent;
            this.lblMandatory.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMandatory.ForeColor = Color.Red;
            this.lblMandatory.Location = new Point(360, 12);
            this.lblMandatory.Name = "lblMandatory";
            this.lblMandatory.Size = new Size(8, 0x12);
            this.lblMandatory.TabIndex = 0x40;
            this.lblMandatory.Text = "*";
            this.lblMandatory.TextAlign = ContentAlignment.MiddleCenter;
            this.txtKeyword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtKeyword.BackColor = Color.White;
            this.txtKeyword.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtKeyword.Location = new Point(0x60, 11);
            this.txtKeyword.MaxLength = 50;
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new Size(0x108, 20);
            this.txtKeyword.TabIndex = 1;
            this.txtKeyword.Text = "";
            this.lblCustomFieldValue.BackColor = Color.Transparent;
            this.lblCustomFieldValue.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCustomFieldValue.ForeColor = Color.FromArgb(0x52, 0x6b, 0xa5);
            this.lblCustomFieldValue.Location = new Point(0x10, 11);
            this.lblCustomFieldValue.Name = "lblCustomFieldValue";
            this.lblCustomFieldValue.Size = new Size(0x40, 0x10);
            this.lblCustomFieldValue.TabIndex = 0;
            this.lblCustomFieldValue.Text = "Keyword:";
            this.lblCustomFieldValue.TextAlign = ContentAlignment.MiddleRight;
            this.btnOKKeyword.Anchor = AnchorStyles.Bottom;
            appearance1.BackColor = Color.FromArgb(0xf6, 0xf6, 0xf3);
            appearance1.ForeColor = Color.Black;
            this.btnOKKeyword.Appearance = appearance1;
            this.btnOKKeyword.ButtonStyle = UIElementButtonStyle.ButtonSoft;
            this.btnOKKeyword.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.FromArgb(0xff, 0xff, 0xc0);
            appearance2.BackGradientAlignment = GradientAlignment.Element;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            this.btnOKKeyword.HotTrackAppearance = appearance2;
            this.btnOKKeyword.HotTracking = true;
            this.btnOKKeyword.Location = new Point(0x158, 0x40);
            this.btnOKKeyword.Name = "btnOKKeyword";
            appearance3.BackColor = Color.WhiteSmoke;
            appearance3.BackColor2 = Color.FromArgb(0xff, 0xff, 0xc0);
            appearance3.BackGradientAlignment = GradientAlignment.Element;
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            this.btnOKKeyword.PressedAppearance = appearance3;
            this.btnOKKeyword.ShowOutline = false;
            this.btnOKKeyword.Size = new Size(0x4b, 20);
            this.btnOKKeyword.TabIndex = 1;
            this.btnOKKeyword.Text = "OK";
            this.btnCancelKeyword.Anchor = AnchorStyles.Bottom;
            appearance4.BackColor = Color.FromArgb(0xf6, 0xf6, 0xf3);
            appearance4.ForeColor = Color.Black;
            this.btnCancelKeyword.Appearance = appearance4;
            this.btnCancelKeyword.ButtonStyle = UIElementButtonStyle.ButtonSoft;
            this.btnCancelKeyword.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            appearance5.BackColor = Color.White;
            appearance5.BackColor2 = Color.FromArgb(0xff, 0xff, 0xc0);
            appearance5.BackGradientAlignment = GradientAlignment.Element;
            appearance5.BackGradientStyle = GradientStyle.Vertical;
            this.btnCancelKeyword.HotTrackAppearance = appearance5;
            this.btnCancelKeyword.HotTracking = true;
            this.btnCancelKeyword.Location = new Point(0x1a8, 0x40);
            this.btnCancelKeyword.Name = "btnCancelKeyword";
            appearance6.BackColor = Color.WhiteSmoke;
            appearance6.BackColor2 = Color.FromArgb(0xff, 0xff, 0xc0);
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            this.btnCancelKeyword.PressedAppearance = appearance6;
            this.btnCancelKeyword.ShowOutline = false;
            this.btnCancelKeyword.Size = new Size(0x4b, 20);
            this.btnCancelKeyword.TabIndex = 2;
            this.btnCancelKeyword.Text = "Cancel";
            base.AutoScaleBaseSize = new Size(5, 13);
            this.BackColor = Color.FromArgb(0xf3, 0xf5, 0xf7);
            base.ClientSize = new Size(0x200, 0x5e);
            base.Controls.Add(this.btnCancelKeyword);
            base.Controls.Add(this.btnOKKeyword);
            base.Controls.Add(this.panKnowledgeBase);
            base.Icon = (Icon)manager1.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            this.MinimumSize = new Size(520, 0x79);
            base.Name = "frmKBKeyword";
            this.Text = "KB Keyword";
            base.Load += new EventHandler(this.frmCustomFieldValuePopup_Load);
            this.panKnowledgeBase.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void frmCustomFieldValuePopup_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the designer's "OK" and "Cancel" captions with label text fetched
                // through GetDBLabelText.
                this.LoadTextFromResourceFiles();
                this.InitializeValues();
                // The keyword is loaded before the events are wired, so filling in the text box
                // does not set the form-changed flag.
                this.LoadKeywordValue();
                // Handlers are attached only after loading succeeds; if an earlier step throws,
                // OK, Cancel and the keys stay unwired.
                this.FormEvents();
            }
            catch (Exception exception1)
            {
                this.LogError(exception1, "frmCustomFieldValuePopup_Load");
            }
        }

        /// <summary>
        /// Attached in FormEvents, so it runs only for size changes made after loading.
        /// </summary>
        private void frmKBKeyword_MaximumSizeChanged(object sender, EventArgs e)
        {
            try
            {
                // A maximum size of zero by zero means no limit, so any maximum set on the form is
                // cleared again.
                base.MaximumSize = new Size(0, 0);
            }
            catch (Exception exception1)
            {
                this.LogError(exception1, "frmKBKeyword_MaximumSizeChanged");
            }
        }

        private void btnOKKeyword_Click(object sender, EventArgs e)
        {
            try
            {
                this.SaveForm();
            }
            catch (Exception exception1)
            {
                this.LogError(exception1, "btnOKKeyword_Click");
            }
        }

        private void btnCancelKeyword_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the dialog without touching the table.
                base.CancelForm();
            }
            catch (Exception exception1)
            {
                this.LogError(exception1, "btnCancelKeyword_Click");
            }
        }

        /// <summary>
        /// Called once from Load; each call adds another set of handlers, so a second call would
        /// make every handler run twice.
        /// </summary>
        private void FormEvents()
        {
            this.btnOKKeyword.Click += new EventHandler(this.btnOKKeyword_Click);
            this.btnCancelKeyword.Click += new EventHandler(this.btnCancelKeyword_Click);
            this.MaximumSizeChanged += new EventHandler(this.frmKBKeyword_MaximumSizeChanged);
            this.KeyDown += new KeyEventHandler(this.frmKBKeyword_KeyDown);
            this.txtKeyword.TextChanged += new EventHandler(this.txtKeyword_TextChanged);
        }

        private void InitializeValues()
        {
            // This replaces the designer's minimum height of 0x79 with 0x80.
            this.MinimumSize = new Size(520, 0x80);
        }

        private void LoadTextFromResourceFiles()
        {
            this.btnOKKeyword.Text = base.GetDBLabelText("BTN_OK");
            this.btnCancelKeyword.Text = base.GetDBLabelText("BTN_CANCEL");
        }

        private void LoadKeywordValue()
        {
            // An empty keyword leaves the text box blank, as for a new entry.
            if (this.strKBKeyword != "")
            {
                this.txtKeyword.Text = this.strKBKeyword;
            }
        }

        /// <summary>
        /// Runs validation, then the duplicate check, then the save. A blank value returns here
        /// with the dialog still open, and CheckKeywordValue has already moved focus.
        /// </summary>
        public override void SaveForm()
        {
            if (this.CheckKeywordValue())
            {
                if (this.SaveKeywordValue())
                {
                    // CancelForm closes the dialog once the keyword has been stored in the table.
                    base.CancelForm();
                    return;
                }
                // A rejected duplicate keeps the dialog open with focus back in the text box.
                this.txtKeyword.Focus();
            }
        }

        /// <summary>
        /// Returns true only when the table was changed; false means a duplicate was reported to
        /// the user.
        /// </summary>
        private bool SaveKeywordValue()
        {
            if (!this.CheckDuplicateKeyword())
            {
                // An ID of zero means a new keyword; any other value edits the row with that ID.
                if(lngKBKeywordID == 0)
                    InsertKeyword();
                else
                    UpdateKeyword();
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// The number is taken from the last row rather than the highest value, so it relies on
        /// rows being added in rising order of ID.
        /// </summary>
        private void InsertKeyword()
        {
            // A new row's number is one more than the number in the last row of the table, so a
            // table ending in 7 gives 8; an empty table starts at 1.
            DataRow dr = dtKeyword.NewRow();
            if (dtKeyword.Rows.Count == 0)
                dr[0] = 1;
            else
                dr[0] = Convert.ToInt32(dtKeyword.Rows[dtKeyword.Rows.Count - 1][0]) + 1;
            dr[1] = txtKeyword.Text;
            // The row error flags this row as added here and not yet saved.
            dr.RowError = "TemporaryTableValue";
            // The new row becomes the last row, so the next insert counts up from its number.
            dtKeyword.Rows.Add(dr);
        }
        /// <summary>
        /// Scans the whole table for the row whose ID equals lngKBKeywordID; such a row must exist
        /// before this runs.
        /// </summary>
        private void UpdateKeyword()
        {
            for (int i = 0; i < dtKeyword.Rows.Count; i++)
            {
                // IDs are compared as strings, so the row's number must print the same as the long
                // ID. If several rows match, the last one is used.
                if (dtKeyword.Rows[i][0].ToString() == lngKBKeywordID.ToString())
                    drRow = dtKeyword.Rows[i];
            }
            // Only the in-memory row changes; the caller decides what to do with the edited table.
            drRow[1] = txtKeyword.Text;
        }

        /// <summary>
        /// Returns true after the user has been warned, which stops SaveKeywordValue from writing.
        /// </summary>
        private bool CheckDuplicateKeyword()
        {
            bool blnAlreadyExists = false;

            // In edit mode the keyword's own row must not count as a duplicate, so the mode is
            // passed on to the scan.
            if (lngKBKeywordID != 0)
                blnAlreadyExists = CheckDuplicateFromDatatable(true);
            else
                blnAlreadyExists = CheckDuplicateFromDatatable(false);

            if (blnAlreadyExists)
            {
                // The message text is looked up by this key; the dialog title is reused as the
                // caption.
                KSMessageBox("MSG_KEYWORD_ALREADY_EXISTS", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns true when another row already holds the same text, ignoring case.
        /// </summary>
        private bool CheckDuplicateFromDatatable(bool blnModify)
        {
            // Rows are checked in table order, and the loop ends at the first row whose text
            // matches.
            for (int intRow = 0; intRow < dtKeyword.Rows.Count; intRow++)
            {
                // The comparison ignores letter case, so "Printer" and "PRINTER" count as the same
                // keyword.
                if (dtKeyword.Rows[intRow][1].ToString().ToUpper() == txtKeyword.Text.ToUpper())
                {
                    // When editing, the first row with matching text decides: if it is the keyword
                    // being edited, the text is not a duplicate, so a change of letter case only
                    // is allowed.
                    if (blnModify)
                    {
                        if (dtKeyword.Rows[intRow][0].ToString() != lngKBKeywordID.ToString())
                            return true;
                        else
                            return false;
                    }
                    else
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false after showing the message and moving focus, so the user can retype at
        /// once.
        /// </summary>
        private bool CheckKeywordValue()
        {
            // A value of only spaces counts as empty, but the text is saved untrimmed.
            if (this.txtKeyword.Text.Trim() == "")
            {
                base.KSMessageBox("MSG_KEYWORD_ENTER_VALUE_KEYWORD", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
                this.txtKeyword.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the message through the error logger, captioned "Custom Field Value", with the
        /// method name that caught it.
        /// </summary>
        private void LogError(Exception ex, string strMethodName)
        {
            string strMessage;
            // The inner exception's message is shown when there is one, since it usually names the
            // real cause.
            if (ex.InnerException == null)
            {
                strMessage = ex.Message;
            }
            else
            {
                strMessage = ex.InnerException.Message;
            }

            HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMessage, "Custom Field Value", strMethodName);
        }

        private void frmKBKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the exact key with no Shift, Ctrl or Alt matches, since KeyData includes
                // modifier keys; all other keys pass through untouched.
                switch (e.KeyData)
                {
                    // KeyPreview lets the form see Enter and Escape before the focused control, so
                    // Enter acts as OK and Escape as Cancel.
                    case Keys.Return:
                        // Both click handlers ignore their arguments, so passing null is enough.
                        this.btnOKKeyword_Click(null, null);
                        break;
                    case Keys.Escape:
                        this.btnCancelKeyword_Click(null, null);
                        break;
                }
            }
            catch (Exception exception1)
            {
                this.LogError(exception1, "frmKBKeyword_KeyDown");
            }
        }

        /// <summary>
        /// Any edit after loading marks the form as changed, because this handler is attached only
        /// after the initial text is filled in.
        /// </summary>
        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            base.SetFormChangedFlag();
        }

        /// <summary>
        /// Read during Load and again when saving, so it must be set before the form is shown.
        /// </summary>
        public long KBKeywordID
        {
            get
            {
                return this.lngKBKeywordID;
            }
            set
            {
                this.lngKBKeywordID = value;
            }
        }

        public string KBKeyword
        {
            get
            {
                return this.strKBKeyword;
            }
            set
            {
                this.strKBKeyword = value;
            }
        }

        /// <summary>
        /// Must be set before OK is pressed; without it the save throws, and the click handler's
        /// catch logs the error.
        /// </summary>
        public DataTable KeywordTable
        {
            get
            {
                return this.dtKeyword;
            }
            set
            {
                this.dtKeyword = value;
            }
        }

    }
}
