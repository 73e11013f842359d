/*
 * Presents a dialog that edits one date filter condition of a query, kept as a row in a DataTable
 * shared with the calling QueryManager. On load, LoadTextFromResourceFiles fills captions and both
 * drop-downs, then BuildForm reads any existing row for this filter, sets the controls from it and
 * lets ApplyVisibility show the inputs for the chosen condition. The condition list picks one of
 * three layouts: no date inputs for "n", a From/Through pair for "r", and an actual-date picker or
 * relative-date list for "=", "<" and ">". SaveForm validates the inputs, writes them back into
 * the row, passes the table to QueryManager.CallBackFromForm and closes the dialog.
 */
using Garrario.HelpDesk;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.Common.DateEngine;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Data;

namespace Garrario.HelpDesk.Query
{
    /// <summary>
    /// Stored range conditions use an empty SQD_OPERATOR; the form maps that to the list value "r"
    /// when reading and back to an empty string when saving.
    /// </summary>
    public class QueryDate : MdiDialogBoxChildTemplate
    {
        #region Properties and Local Variables

        private int ListIndex;
        private string FilterTag;
        private string FilterType;
        /// <summary>
        /// Holds the same DataTable object the caller passed, so rows added or edited here are
        /// visible to the caller without copying.
        /// </summary>
        private DataTable dtQuery;

        /// <summary>
        /// Receives the updated table through CallBackFromForm after a successful save.
        /// </summary>
        private QueryManager parentWindow;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only stores its arguments; the table is first read in BuildForm at Load time, so the
        /// rows present then decide the form's initial state.
        /// </summary>
        public QueryDate(QueryManager parent, ref System.Data.DataTable dtHoldQuery, string strFilterTag, string strFilterType, int intListIndex)
        {
            InitializeComponent();

            parentWindow = parent;

            FilterTag = strFilterTag;
            FilterType = strFilterType;
            ListIndex = intListIndex;
            dtQuery = dtHoldQuery;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Releases designer components only when called with disposing true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Web Form Designer generated code

        // Controls
        private KSLabel lblChooseCondition;
        private KSComboBox lstCondition;
        private KSComboBox lstRelativeDate;
        private KSRadioButton rbActualDate;
        private KSRadioButton rbRelativeDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo txtFromDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo txtActualDate;
        private KSLabel lblFrom;
        private KSLabel lblThrough;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo txtToDate;

        private KSButton btnOK;
        private KSButton btnCancel;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QueryDate));
			this.lblChooseCondition = new KSLabel();
			this.lstCondition = new KSComboBox();
			this.lstRelativeDate = new KSComboBox();
			this.rbActualDate = new KSRadioButton();
			this.rbRelativeDate = new KSRadioButton();
			this.lblFrom = new KSLabel();
			this.lblThrough = new KSLabel();
			this.txtFromDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.txtActualDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.txtToDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			((System.ComponentModel.ISupportInitialize)(this.txtFromDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtActualDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToDate)).BeginInit();
			this.SuspendLayout();
			// 
			// lblChooseCondition
			// 
			this.lblChooseCondition.BackColor = System.Drawing.Color.Transparent;
			this.lblChooseCondition.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChooseCondition.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblChooseCondition.Location = new System.Drawing.Point(16, 28);
			this.lblChooseCondition.Name = "lblChooseCondition";
			this.lblChooseCondition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblChooseCondition.Size = new System.Drawing.Size(144, 15);
			this.lblChooseCondition.TabIndex = 0;
			this.lblChooseCondition.Text = "Choose Condition";
			// 
			// lstCondition
			// 
			this.lstCondition.BackColor = System.Drawing.Color.White;
			this.lstCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstCondition.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstCondition.Location = new System.Drawing.Point(168, 24);
			this.lstCondition.Name = "lstCondition";
			this.lstCondition.Size = new System.Drawing.Size(208, 22);
			this.lstCondition.TabIndex = 0;
			this.lstCondition.SelectedIndexChanged += new System.EventHandler(this.lstCondition_SelectedIndexChanged);
			// 
			// lstRelativeDate
			// 
			this.lstRelativeDate.BackColor = System.Drawing.Color.White;
			this.lstRelativeDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstRelativeDate.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstRelativeDate.Location = new System.Drawing.Point(168, 96);
			this.lstRelativeDate.Name = "lstRelativeDate";
			this.lstRelativeDate.Size = new System.Drawing.Size(208, 22);
			this.lstRelativeDate.TabIndex = 8;
			this.lstRelativeDate.Click += new System.EventHandler(this.lstRelativeDate_Click);
			this.lstRelativeDate.Enter += new System.EventHandler(this.lstRelativeDate_Enter);
			// 
			// rbActualDate
			// 
			this.rbActualDate.BackColor = System.Drawing.Color.Transparent;
			this.rbActualDate.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbActualDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rbActualDate.Location = new System.Drawing.Point(36, 60);
			this.rbActualDate.Name = "rbActualDate";
			this.rbActualDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.rbActualDate.Size = new System.Drawing.Size(124, 24);
			this.rbActualDate.TabIndex = 2;
			this.rbActualDate.Text = "Actual Date";
			this.rbActualDate.CheckedChanged += new System.EventHandler(this.rbActualDate_CheckedChanged);
			// 
			// rbRelativeDate
			// 
			this.rbRelativeDate.BackColor = System.Drawing.Color.Transparent;
			this.rbRelativeDate.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbRelativeDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rbRelativeDate.Location = new System.Drawing.Point(24, 96);
			this.rbRelativeDate.Name = "rbRelativeDate";
			this.rbRelativeDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.rbRelativeDate.Size = new System.Drawing.Size(136, 24);
			this.rbRelativeDate.TabIndex = 3;
			this.rbRelativeDate.Text = "Relative Date";
			this.rbRelativeDate.CheckedChanged += new System.EventHandler(this.rbRelativeDate_CheckedChanged);
			// 
			// lblFrom
			// 
			this.lblFrom.BackColor = System.Drawing.Color.Transparent;
			this.lblFrom.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFrom.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblFrom.Location = new System.Drawing.Point(116, 64);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblFrom.Size = new System.Drawing.Size(44, 15);
			this.lblFrom.TabIndex = 6;
			this.lblFrom.Text = "From";
			// 
			// lblThrough
			// 
			this.lblThrough.BackColor = System.Drawing.Color.Transparent;
			this.lblThrough.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblThrough.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblThrough.Location = new System.Drawing.Point(296, 64);
			this.lblThrough.Name = "lblThrough";
			this.lblThrough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblThrough.Size = new System.Drawing.Size(72, 15);
			this.lblThrough.TabIndex = 7;
			this.lblThrough.Text = "Through";
			// 
			// txtFromDate
			// 
			dateButton1.Caption = "Today";
			this.txtFromDate.DateButtons.Add(dateButton1);
			this.txtFromDate.Location = new System.Drawing.Point(168, 60);
			this.txtFromDate.Name = "txtFromDate";
			this.txtFromDate.NonAutoSizeHeight = 23;
			this.txtFromDate.Size = new System.Drawing.Size(120, 21);
			this.txtFromDate.TabIndex = 13;
			this.txtFromDate.Value = new System.DateTime(2005, 4, 6, 0, 0, 0, 0);
			// 
			// txtActualDate
			// 
			dateButton2.Caption = "Today";
			this.txtActualDate.DateButtons.Add(dateButton2);
			this.txtActualDate.Location = new System.Drawing.Point(168, 60);
			this.txtActualDate.Name = "txtActualDate";
			this.txtActualDate.NonAutoSizeHeight = 23;
			this.txtActualDate.Size = new System.Drawing.Size(120, 21);
			this.txtActualDate.TabIndex = 14;
			this.txtActualDate.Value = new System.DateTime(2005, 4, 6, 0, 0, 0, 0);
			// 
			// txtToDate
			// 
			dateButton3.Caption = "Today";
			this.txtToDate.DateButtons.Add(dateButton3);
			this.txtToDate.Location = new System.Drawing.Point(372, 60);
			this.txtToDate.Name = "txtToDate";
			this.txtToDate.NonAutoSizeHeight = 23;
			this.txtToDate.Size = new System.Drawing.Size(120, 21);
			this.txtToDate.TabIndex = 15;
			this.txtToDate.Value = new System.DateTime(2005, 4, 6, 0, 0, 0, 0);
			// 
			// btnOK
			// 
			appearance9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance9.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance9;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance10.BackColor = System.Drawing.Color.White;
			appearance10.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance10;
			this.btnOK.HotTracking = true;
			this.btnOK.Location = new System.Drawing.Point(356, 144);
			this.btnOK.Name = "btnOK";
			appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance11;
			this.btnOK.ShowOutline = false;
			this.btnOK.TabIndex = 10;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			appearance12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance12.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance12;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance13.BackColor = System.Drawing.Color.White;
			appearance13.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance13;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(444, 144);
			this.btnCancel.Name = "btnCancel";
			appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance14.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance14;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// QueryDate
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(530, 175);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtToDate);
			this.Controls.Add(this.lblThrough);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.rbRelativeDate);
			this.Controls.Add(this.rbActualDate);
			this.Controls.Add(this.lstRelativeDate);
			this.Controls.Add(this.lstCondition);
			this.Controls.Add(this.lblChooseCondition);
			this.Controls.Add(this.txtActualDate);
			this.Controls.Add(this.txtFromDate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "QueryDate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "200*201";
			this.Text = "Query Date Selection";
			this.Load += new System.EventHandler(this.QueryDate_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtFromDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtActualDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToDate)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion

        #region Form Methods

        #region Form Display Methods

        private void QueryDate_Load(object sender, System.EventArgs e)
        {
            // Load controls with text from resource file
            LoadTextFromResourceFiles();

            // Build/Display the Form
            BuildForm();
        }

        private void LoadTextFromResourceFiles()
        {
            // Window Caption
            this.Text = GetStaticLabelText("CAPTION");
            this.Text += " [" + GetDBLabelText(FilterTag) + "]";

            // Form Buttons
            lblChooseCondition.Text = GetStaticLabelText("CHOOSECONDITION");
            rbActualDate.Text = GetStaticLabelText("ACTUALDATE");
            rbRelativeDate.Text = GetStaticLabelText("RELATIVEDATE");
            lblFrom.Text = GetStaticLabelText("FROM");
            lblThrough.Text = GetStaticLabelText("THROUGH");

            btnOK.Text = GetDBLabelText("BTN_OK");
            btnCancel.Text = GetDBLabelText("BTN_CLOSE");

            // Lets the Enter key run btnOK_Click, and thus SaveForm, and the Escape key run
            // btnCancel_Click.
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            // Both lists are filled here, before BuildForm runs, because BuildForm selects items
            // in them by value.
            LoadRelativeTypesDropDown();
            LoadConditionDropDown();
        }

        /// <summary>
        /// Builds the relative-date choices from one resource string of comma-separated entries,
        /// each split at its colon; for an entry "7:Seven days", "7" is passed as the first two
        /// ListItem arguments and "Seven days" as the third. Every entry needs a colon, since
        /// strListPara[1] is read unconditionally and an entry without one throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void LoadRelativeTypesDropDown()
        {
            string smyStrChar = ",";
            char[] smyCharArray = smyStrChar.ToCharArray();
            string smyString = GetStaticLabelText("RELATIVE_DATES_DROPDOWN_LIST");
            string[] strlist = smyString.Split(smyCharArray);
            lstRelativeDate.Items.Clear();
            for (int i = 0; i < strlist.Length; i++)
            {
                string smyStrCharx = ":";
                char[] smyCharx = smyStrCharx.ToCharArray();
                string[] strListPara = (strlist[i]).Split(smyCharx);
                ListItem item = new ListItem(strListPara[0], strListPara[0], strListPara[1]);
                lstRelativeDate.Items.Add(item);
            }
            // Split always yields at least one entry, so index 0 exists once the loop finishes.
            lstRelativeDate.SelectedIndex = 0;
        }

        /// <summary>
        /// The list values are the operator codes stored in SQD_OPERATOR, except "r", which
        /// SaveForm stores as an empty string.
        /// </summary>
        private void LoadConditionDropDown()
        {
            lstCondition.Items.Clear();
            lstCondition.Items.Add(new ListItem("n", "n", GetStaticLabelText("DATE_IS_NULL")));
            lstCondition.Items.Add(new ListItem("=", "=", GetStaticLabelText("DATE_EQUAL_TO")));
            lstCondition.Items.Add(new ListItem("<", "<", GetStaticLabelText("DATE_LESS_THAN")));
            lstCondition.Items.Add(new ListItem(">", ">", GetStaticLabelText("DATE_GREATER_THAN")));
            lstCondition.Items.Add(new ListItem("r", "r", GetStaticLabelText("DATE_IN_RANGE")));
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            SaveForm();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            CancelForm();
        }

        /// <summary>
        /// Requires a selected condition, since lstItem.Value is read directly. txtActualDate and
        /// txtFromDate share the same location, so each branch shows at most one of them.
        /// </summary>
        private void ApplyVisibility()
        {
            ListItem lstItem = (ListItem)lstCondition.SelectedItem;
            if (lstItem.Value == "r")
            {
                lblFrom.Visible = true;
                txtFromDate.Visible = true;
                lblThrough.Visible = true;
                txtToDate.Visible = true;

                rbActualDate.Visible = false;
                txtActualDate.Visible = false;
                rbRelativeDate.Visible = false;
                lstRelativeDate.Visible = false;
            }
            else if (lstItem.Value == "n")
            {
                lblFrom.Visible = false;
                txtFromDate.Visible = false;
                lblThrough.Visible = false;
                txtToDate.Visible = false;

                txtActualDate.Visible = false;
                lstRelativeDate.Visible = false;
                rbActualDate.Visible = false;
                rbRelativeDate.Visible = false;
            }
            else
            {
                txtActualDate.Visible = true;
                lstRelativeDate.Visible = true;
                rbActualDate.Visible = true;
                rbRelativeDate.Visible = true;

                lblFrom.Visible = false;
                txtFromDate.Visible = false;
                lblThrough.Visible = false;
                txtToDate.Visible = false;
            }
        }

        #endregion

        #region Form Data Methods

        /// <summary>
        /// Order matters: checking rbActualDate first runs rbActualDate_CheckedChanged, which
        /// clears the relative selection and disables the list, and the stored row may then switch
        /// to relative mode and reselect an item.
        /// </summary>
        private void BuildForm()
        {
            // Default Actual Date to todays date
            this.txtActualDate.Text = GetCurrentDate();
			this.rbActualDate.Checked = true;

            string strOperand;
            // grab selection from holding dataable
            DataRow[] drColumnValue = dtQuery.Select("FilterTag='" + FilterTag + "' AND FilterType='" + FilterType + "' AND ListIndex='" + ListIndex + "'");
            if (drColumnValue.Length > 0)
            {
                // Get Operand
                strOperand = drColumnValue[0]["SQD_OPERATOR"].ToString();
                // An empty operator marks a stored range; both dates go through
                // Convert.ToDateTime, so a range row with a missing or unparsable date throws
                // FormatException here.
                if (strOperand == "")
                {
                    strOperand = "r";
                    this.txtFromDate.Text = Convert.ToDateTime(drColumnValue[0]["SQD_DATE1"].ToString()).ToShortDateString();
                    this.txtToDate.Text = Convert.ToDateTime(drColumnValue[0]["SQD_DATE2"].ToString()).ToShortDateString();
                }
                else if (strOperand != "n")
                {
                    // Was this an actual date or a relative date
                    if(drColumnValue[0]["SQD_DATE1"].ToString() == null || drColumnValue[0]["SQD_DATE1"].ToString() == "")
                    {
                        // Then was relative date
                        rbRelativeDate.Checked = true;
                        lstRelativeDate.Enabled = true;

                        // Parse together Number and Description
                        string[] strRelativeDataInfo = drColumnValue[0]["SQD_STRING_VALUE1"].ToString().Split(new Char[]{':'});
                        // The relative radio is checked before this loop so that any clearing of
                        // the list done by the radio handlers happens before the stored choice is
                        // selected. SQD_STRING_VALUE1 holds "ItemID:Text" as written by SaveForm,
                        // and only the part before the first colon is compared; if nothing
                        // matches, the selection is left as it was.
                        for (int index=0; index<lstRelativeDate.Items.Count; index++)
                        {
                            ListItem currentItem = (ListItem)lstRelativeDate.Items[index];
                            if (currentItem.ItemID == strRelativeDataInfo[0])
                            {
                                lstRelativeDate.SelectedIndex = index;
				                break;
                            }
                        }
                    }
                    else
                    {
                        // Actual-date rows are shown in the current culture's short date form.
                        this.txtActualDate.Text = Convert.ToDateTime(drColumnValue[0]["SQD_DATE1"].ToString()).ToShortDateString();
                    }
                }
            }
            else
            {
                // No info set - Default to null check
                strOperand = "n";
            }

            // Select the operator
            SelectCondition(strOperand);

            // Apply visibility
            ApplyVisibility();
        }

        /// <summary>
        /// Round-trips the current time through DateParser's number form and returns the converted
        /// date as text, or an empty string when that number is 0.
        /// </summary>
        private string GetCurrentDate()
        {
            // Get Formatted Date
            DateParser vDateParser = new DateParser();
            long currentDateNumber = vDateParser.GetNumberFromDate(System.DateTime.Now.ToString());
            if(currentDateNumber != 0)
            {
                return vDateParser.GetDateFromNumber(currentDateNumber).ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Scans every item without stopping, so with duplicate values the last match is selected;
        /// with no match the selection is unchanged. Setting SelectedIndex raises
        /// lstCondition_SelectedIndexChanged, which calls ApplyVisibility; BuildForm calls it again
        /// to cover a selection that does not change.
        /// </summary>
        private void SelectCondition(string condition)
        {
			for (int i = 0; i < lstCondition.Items.Count; i++)
			{
				ListItem vTempItem = (ListItem)lstCondition.Items[i];

				if (vTempItem.Value == condition)
				{
					lstCondition.SelectedIndex = i;
				}
			}
        }

        #endregion

        #region Radio Button Click Events

		/// <summary>
		/// Runs on every change of rbActualDate, checked or not, so unchecking it also clears the
		/// relative list's selection. The radios appear only in the non-range layout, so hiding the
		/// From/Through controls matches ApplyVisibility.
		/// </summary>
		private void rbActualDate_CheckedChanged(object sender, System.EventArgs e)
		{
			lstRelativeDate.SelectedIndex = -1;
			txtFromDate.Visible = false;
			txtToDate.Visible = false;
			lblFrom.Visible = false;
			lblThrough.Visible = false;

			if (this.rbActualDate.Checked == true)
			{
				lstRelativeDate.Enabled = false;
				this.txtActualDate.Enabled = true;
			}
		}

		/// <summary>
		/// Mirrors rbActualDate_CheckedChanged but leaves the relative selection intact.
		/// </summary>
		private void rbRelativeDate_CheckedChanged(object sender, System.EventArgs e)
		{
			txtFromDate.Visible = false;
			txtToDate.Visible = false;
			lblFrom.Visible = false;
			lblThrough.Visible = false;

			if (rbRelativeDate.Checked == true)
			{
				this.txtActualDate.Enabled = false;
				lstRelativeDate.Enabled = true;
			}
		}

        #endregion

        #region Combo Click Events

        private void lstCondition_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ApplyVisibility();
        }

        #endregion

        #region Save/Cancel

        /// <summary>
        /// Validates per condition: "n" needs nothing, "=", "&lt;" and "&gt;" need a parsable
        /// actual date or a selected relative item, and "r" needs two parsable dates. On failure a
        /// message is shown, nothing is written and the dialog stays open.
        /// </summary>
        public override void SaveForm()
        {
            base.SaveForm(); 

            DataRow[] foundRows;
            bool canContinue = false;
            // Get Selected Condition
            string strCondition = null;
            ListItem selectedCondition = (ListItem)lstCondition.SelectedItem;
            strCondition = selectedCondition.Value;
            if (strCondition != "r")
                {
                // Check for null condition
                if (strCondition == "n")
                {
                    canContinue = true;
                }
                else
                {
                    if (this.rbActualDate.Checked == true)
                    {
                        canContinue = true;

                        // Validate Actual Date
                        try
                        {
                            DateTime.Parse(this.txtActualDate.Text);
                        }
                        catch
                        {
                            KSMessageBox("MSG_VALID_ACTUAL_DATE", GetStaticLabelText("DATE_CAPTION"));
                            canContinue = false;
                        }
                    }
                    else
                    {
                        // Validate Relative Date Selected
                        if (lstRelativeDate.SelectedIndex > -1)
                        {
                            canContinue = true;
                        }
                        else
                        {
                            KSMessageBox("MSG_VALID_RELATIVE_DATE", GetStaticLabelText("DATE_CAPTION"));
                            canContinue = false;
                        }
                    }
                }
            }
            // Set Condition Ranges
            else
            {
                // Range rows are saved with an empty operator, the form BuildForm recognises as a
                // range.
                strCondition = "";

                // Range
                // Validate to,from Date
                try
                {
                    DateTime.Parse(this.txtFromDate.Text);
                    DateTime.Parse(this.txtToDate.Text);
                    canContinue = true;
                }
                catch
                {
                    KSMessageBox("MSG_TO_FROM_DATES", GetStaticLabelText("DATE_CAPTION"));
                    canContinue = false;
                }
            }

            // If no errors then continue
            if (canContinue)
            {
                // Check to see if this columns already exists in the holding table, if so edit data
                    foundRows = dtQuery.Select("FilterType='DateTime' AND ListIndex='" + ListIndex + "'");

                // The lookup above matches only FilterType 'DateTime' and ListIndex, so the row
                // edited is the one at this list index whatever its tag; FilterTag is then
                // overwritten below.
                DataRow newRow;
                if (foundRows.Length > 0)
                {
                    newRow = foundRows[0];
                    newRow.BeginEdit();
                }
                else
                {
                    newRow = dtQuery.NewRow();
                    newRow["ListIndex"] = ListIndex;
                }

                // Add operator
                newRow["FilterTag"] = FilterTag;
                newRow["FilterType"] = "DateTime";
                newRow["SQD_OPERATOR"] = strCondition;
                // All four value columns are cleared first so values from a previous mode do not
                // survive; only the columns the chosen mode uses are filled below. For example,
                // changing a stored range to "=" with an actual date leaves SQD_DATE2 empty.
                newRow["SQD_DATE1"] = "";
                newRow["SQD_DATE2"] = "";
                newRow["SQD_STRING_VALUE1"] = "";
                newRow["SQD_STRING_VALUE2"] = "";

                // Add values to join off of
                if (rbActualDate.Checked == true && selectedCondition.Value!="r")
                {
                    // Dates are stored as the picker's text, not as DateTime values.
                    newRow["SQD_DATE1"] = txtActualDate.Text;
                }
                if (rbRelativeDate.Checked == true && selectedCondition.Value!="r" && lstRelativeDate.SelectedItem != null)
                {
                    ListItem selectedRelative = (ListItem)lstRelativeDate.SelectedItem;
                    // Stored as "ItemID:Text", the format BuildForm splits at its colon.
                    newRow["SQD_STRING_VALUE1"] = selectedRelative.ItemID + ":" + selectedRelative.Text;
                }
                if (selectedCondition.Value == "r")
                {
                    newRow["SQD_DATE1"] = txtFromDate.Text;
                    newRow["SQD_DATE2"] = txtToDate.Text;
                }
                if (foundRows.Length > 0)
                {
                    // AcceptChanges ends the edit begun with BeginEdit and commits it, leaving the
                    // row Unchanged; a new row is instead added to the table. The table is then
                    // handed to the parent and the dialog closed.
                    newRow.AcceptChanges();
                }
                else
                {
                    dtQuery.Rows.Add(newRow);
                }
                // Call Back function from form
                parentWindow.CallBackFromForm(dtQuery);

                // Auto close
                CancelForm();
            }
        }

        /// <summary>
        /// Only delegates to the base; SaveForm calls it to close the dialog after a successful
        /// save.
        /// </summary>
        public override void CancelForm()
        {
            base.CancelForm();
        }

        #endregion

        #region Auto Select Events

        /// <summary>
        /// The date-picker handlers here switch to actual-date mode and the relative-list handlers
        /// to relative mode, so using an input checks its matching radio button.
        /// </summary>
        private void txtFromDate_Click(object sender, System.EventArgs e)
		{
			this.rbRelativeDate.Checked = false;
			this.rbActualDate.Checked = true;
		}

		private void txtToDate_Click(object sender, System.EventArgs e)
		{
			this.rbRelativeDate.Checked = false;
			this.rbActualDate.Checked = true;
		}

		/// <summary>
		/// If rbActualDate was checked, unchecking it here runs rbActualDate_CheckedChanged, which
		/// clears the relative list's selection.
		/// </summary>
		private void lstRelativeDate_Click(object sender, System.EventArgs e)
		{
			this.rbRelativeDate.Checked = true;
			this.rbActualDate.Checked = false;
		}

		private void txtFromDate_Enter(object sender, System.EventArgs e)
		{
			this.rbRelativeDate.Checked = false;
			this.rbActualDate.Checked = true;
		}

		private void txtToDate_Enter(object sender, System.EventArgs e)
		{
			this.rbRelativeDate.Checked = false;
			this.rbActualDate.Checked = true;
		}

		private void lstRelativeDate_Enter(object sender, System.EventArgs e)
		{
			this.rbRelativeDate.Checked = true;
			this.rbActualDate.Checked = false;
		}

		private void txtFromDate_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{

		}

        private void txtActualDate_Click(object sender, System.EventArgs e)
        {
			this.rbRelativeDate.Checked = false;
			this.rbActualDate.Checked = true;
        }

        private void txtActualDate_Enter(object sender, System.EventArgs e)
        {
			this.rbRelativeDate.Checked = false;
			this.rbActualDate.Checked = true;
        }

		#endregion

        #endregion

    }
}
