/*
 * Collects a gauge widget's settings and either adds a new gauge under a category or updates an
 * existing one. The constructor reads its single id according to the node type: "C" makes it the
 * category id and "W" makes it the widget id. The Load handler fills the combo boxes and defaults.
 * For "W" it then reads the stored gauge into the shared Widgets object and copies those values
 * into the controls. Preview and Save both run ValidateFields and then FillWidget, which writes
 * the controls back into that same object. Preview counts the query's issues to set the needle,
 * and Save inserts or updates the gauge.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;
using Kb = Garrario.HelpDeskBus;

namespace Garrario.HelpDesk.DashBoard
{
    /// <summary>
    /// Defines a gauge widget: it counts the issues of a saved query (or of one of the predefined
    /// queries), optionally only those of the last days, and shows the count on a radial, digital
    /// or linear gauge whose green and yellow zones end at the values given. Above the alert level
    /// the user can be alerted on the desktop, by e-mail and with a sound. NodeType "C" adds a
    /// gauge to the category WidgetID; "W" edits the gauge WidgetID.
    /// </summary>
    public class DefineGaugeWidget : DashboardBaseForm
    {
        /// <summary>
        /// These strings fill cboLinearType in this order. Load selects a stored LinearGaugeType by
        /// matching it against them as a string, and FillWidget saves cboLinearType.Text, so a
        /// renamed entry would no longer match gauges already saved.
        /// </summary>
        private static readonly string[] arrLinearTypes = { "LinearHorizontal", "LinearHorizontalWithDigital", "LinearVertical", "LinearVerticalStacked", "LinearVerticalThermometer" };

        #region Controls
        private KSLabel lblTitle;
        private KSTextBox txtTitle;
        private KSRadioButton rdoSavedQuery;
        private KSRadioButton rdoPredefinedQuery;
        private KSComboBox cboQuery;
        private KSLabel lblFilterDays;
        private KSTextBox txtFilterDays;
        private KSLabel lblGaugeType;
        private KSComboBox cboGaugeType;
        private KSComboBox cboLinearType;
        private KSLabel lblGreenZone;
        private KSTextBox txtGreenZone;
        private KSLabel lblYellowZone;
        private KSTextBox txtYellowZone;
        private KSLabel lblAlertLevel;
        private KSTextBox txtAlertLevel;
        private KSCheckBox chkDesktopAlert;
        private KSCheckBox chkSoundAlert;
        private KSCheckBox chkEmailAlert;
        private KSTextBox txtEmailAddress;
        private KSButton btnPreview;
        private KSButton btnOK;
        private KSButton btnCancel;
        #endregion

        private string strNodeType;
        private long lngWidgetID;
        private long lngCategoryID;
        /// <summary>
        /// The form shares one Widgets instance. Load fills it from the database in edit mode,
        /// FillWidget overwrites its fields, and Preview and SaveForm read or store them.
        /// </summary>
        private Kb.Dashboard.Widgets objWidgets = new Kb.Dashboard.Widgets();

        /// <summary>
        /// Only one of the two ids is set. For "C" lngWidgetID stays 0. For "W" lngCategoryID is
        /// read from the stored widget in Load. Any other NodeType leaves both ids at 0.
        /// </summary>
        public DefineGaugeWidget(long WidgetID, string NodeType)
        {
            InitializeComponent();
            strNodeType = NodeType;
            if (strNodeType == "C")
            {
                lngCategoryID = WidgetID;
            }
            else if (strNodeType == "W")
            {
                lngWidgetID = WidgetID;
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblTitle = new KSLabel();
            this.txtTitle = new KSTextBox();
            this.rdoSavedQuery = new KSRadioButton();
            this.rdoPredefinedQuery = new KSRadioButton();
            this.cboQuery = new KSComboBox();
            this.lblFilterDays = new KSLabel();
            this.txtFilterDays = new KSTextBox();
            this.lblGaugeType = new KSLabel();
            this.cboGaugeType = new KSComboBox();
            this.cboLinearType = new KSComboBox();
            this.lblGreenZone = new KSLabel();
            this.txtGreenZone = new KSTextBox();
            this.lblYellowZone = new KSLabel();
            this.txtYellowZone = new KSTextBox();
            this.lblAlertLevel = new KSLabel();
            this.txtAlertLevel = new KSTextBox();
            this.chkDesktopAlert = new KSCheckBox();
            this.chkSoundAlert = new KSCheckBox();
            this.chkEmailAlert = new KSCheckBox();
            this.txtEmailAddress = new KSTextBox();
            this.btnPreview = new KSButton();
            this.btnOK = new KSButton();
            this.btnCancel = new KSButton();
            this.SuspendLayout();
            PlaceRow(this.lblTitle, this.txtTitle, "lblTitle", "txtTitle", "Title", 0);
            this.txtTitle.MaxLength = 100;
            this.rdoSavedQuery.Checked = true;
            this.rdoSavedQuery.Location = new Point(112, 40);
            this.rdoSavedQuery.Name = "rdoSavedQuery";
            this.rdoSavedQuery.Size = new Size(120, 18);
            this.rdoSavedQuery.TabIndex = 2;
            this.rdoSavedQuery.Text = "Saved query";
            this.rdoSavedQuery.CheckedChanged += new EventHandler(this.rdoQueryType_CheckedChanged);
            this.rdoPredefinedQuery.Location = new Point(240, 40);
            this.rdoPredefinedQuery.Name = "rdoPredefinedQuery";
            this.rdoPredefinedQuery.Size = new Size(150, 18);
            this.rdoPredefinedQuery.TabIndex = 3;
            this.rdoPredefinedQuery.Text = "Predefined query";
            this.cboQuery.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboQuery.Location = new Point(112, 62);
            this.cboQuery.Name = "cboQuery";
            this.cboQuery.Size = new Size(280, 22);
            this.cboQuery.TabIndex = 4;
            PlaceRow(this.lblFilterDays, this.txtFilterDays, "lblFilterDays", "txtFilterDays", "Last days (0 = all)", 3);
            PlaceRow(this.lblGaugeType, this.cboGaugeType, "lblGaugeType", "cboGaugeType", "Gauge", 4);
            this.cboGaugeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGaugeType.Size = new Size(130, 22);
            this.cboGaugeType.SelectedIndexChanged += new EventHandler(this.cboGaugeType_SelectedIndexChanged);
            this.cboLinearType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLinearType.Location = new Point(248, 124);
            this.cboLinearType.Name = "cboLinearType";
            this.cboLinearType.Size = new Size(144, 22);
            this.cboLinearType.TabIndex = 10;
            this.cboLinearType.Items.AddRange(arrLinearTypes);
            PlaceRow(this.lblGreenZone, this.txtGreenZone, "lblGreenZone", "txtGreenZone", "Green zone up to", 5);
            PlaceRow(this.lblYellowZone, this.txtYellowZone, "lblYellowZone", "txtYellowZone", "Yellow zone up to", 6);
            PlaceRow(this.lblAlertLevel, this.txtAlertLevel, "lblAlertLevel", "txtAlertLevel", "Alert above", 7);
            this.chkDesktopAlert.Location = new Point(112, 236);
            this.chkDesktopAlert.Name = "chkDesktopAlert";
            this.chkDesktopAlert.Size = new Size(140, 18);
            this.chkDesktopAlert.TabIndex = 20;
            this.chkDesktopAlert.Text = "Desktop alert";
            this.chkSoundAlert.Location = new Point(260, 236);
            this.chkSoundAlert.Name = "chkSoundAlert";
            this.chkSoundAlert.Size = new Size(130, 18);
            this.chkSoundAlert.TabIndex = 21;
            this.chkSoundAlert.Text = "Sound";
            this.chkEmailAlert.Location = new Point(112, 260);
            this.chkEmailAlert.Name = "chkEmailAlert";
            this.chkEmailAlert.Size = new Size(140, 18);
            this.chkEmailAlert.TabIndex = 22;
            this.chkEmailAlert.Text = "E-mail alert to";
            this.txtEmailAddress.Location = new Point(112, 282);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new Size(280, 20);
            this.txtEmailAddress.TabIndex = 23;
            this.btnPreview.Location = new Point(8, 316);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new Size(75, 24);
            this.btnPreview.TabIndex = 24;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            this.btnOK.Location = new Point(236, 316);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 24);
            this.btnOK.TabIndex = 25;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(317, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 24);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // DefineGaugeWidget
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 348);
            this.Controls.Add(this.rdoSavedQuery);
            this.Controls.Add(this.rdoPredefinedQuery);
            this.Controls.Add(this.cboQuery);
            this.Controls.Add(this.cboLinearType);
            this.Controls.Add(this.chkDesktopAlert);
            this.Controls.Add(this.chkSoundAlert);
            this.Controls.Add(this.chkEmailAlert);
            this.Controls.Add(this.txtEmailAddress);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefineGaugeWidget";
            this.Text = "Gauge Widget";
            this.Load += new EventHandler(this.DefineGaugeWidget_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A label and its field as row intRow.
        /// </summary>
        private void PlaceRow(KSLabel lblRow, Control ctlField, string strLabelName, string strFieldName, string strText, int intRow)
        {
            // Rows 0 to 2 start at y 12 and later rows at base 40, which leaves room for the query
            // radio buttons at y 40 and the query combo at y 62. For example, row 0 gives y 12,
            // row 3 gives 40 + 84 = 124 and row 7 gives 236.
            int intY = (intRow < 3) ? 12 + intRow * 28 : 40 + intRow * 28;
            lblRow.Location = new Point(8, intY + 2);
            lblRow.Name = strLabelName;
            lblRow.Size = new Size(100, 16);
            lblRow.Text = strText;
            ctlField.Location = new Point(112, intY);
            ctlField.Name = strFieldName;
            // Only the title row is 280 wide. The numeric fields in the other rows are 60 wide.
            ctlField.Size = new Size(intRow == 0 ? 280 : 60, 20);
            // Row 0 gets tab index 1 and row 3 gets 7, so the fields fit between the odd and even
            // indexes given to the other controls.
            ctlField.TabIndex = intRow * 2 + 1;
            this.Controls.Add(lblRow);
            this.Controls.Add(ctlField);
        }
        #endregion

        private void DefineGaugeWidget_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = GetStaticLabelText("CAPTION");
                btnOK.Text = GetDBLabelText("BTN_OK");
                btnCancel.Text = GetDBLabelText("BTN_CANCEL");
                cboGaugeType.Items.AddRange(new object[] { DashboardConstants.GaugeType.Radial.ToString(), DashboardConstants.GaugeType.Digital.ToString(), DashboardConstants.GaugeType.Linear.ToString() });
                cboGaugeType.SelectedIndex = 0;
                cboLinearType.SelectedIndex = 0;
                txtFilterDays.Text = "0";
                txtAlertLevel.Text = "0";
                // The queries are loaded before the edit values are applied, so cboQuery already
                // has a data source when SelectedValue is set below.
                LoadQueries();

                if (strNodeType == "W")
                {
                    objWidgets.GetGaugeWidgetByWidgetID(lngWidgetID);
                    lngCategoryID = objWidgets.CategoryID;
                    txtTitle.Text = objWidgets.WidgetTitle;
                    // Checking the predefined button unchecks rdoSavedQuery. That fires its
                    // CheckedChanged handler, which reloads cboQuery with the matching list before
                    // the stored QueryID is selected.
                    rdoPredefinedQuery.Checked = (objWidgets.QueryType == Convert.ToInt32(DashboardConstants.QueryType.PredefinedQuery));
                    rdoSavedQuery.Checked = !rdoPredefinedQuery.Checked;
                    cboQuery.SelectedValue = objWidgets.QueryID;
                    txtFilterDays.Text = objWidgets.FilterIssuesWithinDays.ToString();
                    // GaugeType is stored 1-based, so a stored 2 selects index 1, the second
                    // entry.
                    cboGaugeType.SelectedIndex = objWidgets.GaugeType - 1;
                    // An empty LinearGaugeType keeps the first linear type that was selected as
                    // the default.
                    if (objWidgets.LinearGaugeType != "")
                    {
                        cboLinearType.SelectedItem = objWidgets.LinearGaugeType;
                    }
                    txtGreenZone.Text = objWidgets.GreenZone.ToString();
                    txtYellowZone.Text = objWidgets.YellowZone.ToString();
                    txtAlertLevel.Text = objWidgets.AlertLevel.ToString();
                    chkDesktopAlert.Checked = (objWidgets.DesktopNotificationAlert == 1);
                    chkEmailAlert.Checked = (objWidgets.EmailAlert == 1);
                    txtEmailAddress.Text = objWidgets.SpecificEmailAddress;
                    chkSoundAlert.Checked = (objWidgets.SoundAlert == 1);
                }
                // Called directly so that cboLinearType's enabled state matches the final gauge
                // selection, whichever path Load took.
                cboGaugeType_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                // Any failure is logged with a message box. The form stays open with whatever
                // fields were filled before the error.
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGaugeWidget", "DefineGaugeWidget_Load");
            }
        }

        /// <summary>
        /// The saved queries (public ones, and the user's own) or the predefined ones.
        /// </summary>
        private void LoadQueries()
        {
            Kb.Dashboard.Query objQuery = new Kb.Dashboard.Query();
            if (rdoPredefinedQuery.Checked)
            {
                // The data source is cleared before DisplayMember and ValueMember change, because
                // the two lists use different column names, and then the new data source is set.
                cboQuery.DataSource = null;
                cboQuery.DisplayMember = "Query";
                cboQuery.ValueMember = "QueryID";
                cboQuery.DataSource = objQuery.GetAllPredefinedQueries();
            }
            else
            {
                DataView dvQueries = objQuery.GetBasedOnQuery().DefaultView;
                // Keeps the public saved queries (owner -999) and the logged-in user's own. The
                // sort below orders them by title.
                dvQueries.RowFilter = "SQC_USER_ID = -999 OR SQC_USER_ID = " + Login.gintUserID;
                dvQueries.Sort = "SQ_QUERY_TITLE ASC";
                cboQuery.DataSource = null;
                cboQuery.DisplayMember = "SQ_QUERY_TITLE";
                cboQuery.ValueMember = "SQ_QUERY_ID";
                cboQuery.DataSource = dvQueries;
            }
        }

        private void rdoQueryType_CheckedChanged(object sender, EventArgs e)
        {
            LoadQueries();
        }

        private void cboGaugeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The linear type is enabled only for the Linear gauge. FillWidget saves a linear type
            // only while this is enabled, so this state decides whether one is stored.
            cboLinearType.Enabled = (cboGaugeType.SelectedIndex + 1 == Convert.ToInt32(DashboardConstants.GaugeType.Linear));
        }

        private int ReadNumber(KSTextBox txtNumber)
        {
            int intValue;
            // Blank or non-numeric text becomes 0. For example, " 15 " gives 15 and "abc" gives 0,
            // so number fields never block saving because of their format.
            return int.TryParse(txtNumber.Text.Trim(), out intValue) ? intValue : 0;
        }

        private bool ValidateFields()
        {
            if (txtTitle.Text.Trim() == "")
            {
                KSMessageBox("MSG_TITLE_REQUIRED", this.Text);
                txtTitle.Focus();
                return false;
            }
            // SelectedValue is null when the query list is empty or nothing is selected.
            if (cboQuery.SelectedValue == null)
            {
                KSMessageBox("MSG_QUERY_REQUIRED", this.Text);
                cboQuery.Focus();
                return false;
            }
            // Parsed values are compared, so unreadable text counts as 0. Green 10 with yellow 5
            // is rejected, while equal values pass. The alert level is not checked against the
            // zones.
            if (ReadNumber(txtYellowZone) < ReadNumber(txtGreenZone))
            {
                KSMessageBox("MSG_ZONES_ORDER", this.Text);
                txtYellowZone.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The widget's settings as the form shows them.
        /// </summary>
        private void FillWidget()
        {
            objWidgets.CategoryID = lngCategoryID;
            objWidgets.WidgetType = Convert.ToInt32(DashboardConstants.WidgetType.Gauge);
            objWidgets.WidgetTitle = txtTitle.Text.Trim();
            // A gauge uses either a predefined query or a saved query.
            objWidgets.QueryType = Convert.ToInt32(rdoPredefinedQuery.Checked ? DashboardConstants.QueryType.PredefinedQuery : DashboardConstants.QueryType.BridgeTrakQuery);
            objWidgets.QueryID = Convert.ToInt64(cboQuery.SelectedValue);
            objWidgets.FilterIssuesWithinDays = ReadNumber(txtFilterDays);
            objWidgets.GaugeType = cboGaugeType.SelectedIndex + 1;
            // A gauge that is not linear stores an empty string, which Load reads as "no linear
            // type".
            objWidgets.LinearGaugeType = cboLinearType.Enabled ? cboLinearType.Text : "";
            objWidgets.GreenZone = ReadNumber(txtGreenZone);
            objWidgets.YellowZone = ReadNumber(txtYellowZone);
            // This form always stores SetRange as an empty string.
            objWidgets.SetRange = "";
            objWidgets.AlertLevel = ReadNumber(txtAlertLevel);
            objWidgets.DesktopNotificationAlert = chkDesktopAlert.Checked ? 1 : 0;
            objWidgets.EmailAlert = chkEmailAlert.Checked ? 1 : 0;
            objWidgets.SpecificEmailAddress = txtEmailAddress.Text.Trim();
            objWidgets.SoundAlert = chkSoundAlert.Checked ? 1 : 0;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateFields())
                {
                    return;
                }
                FillWidget();
                // The issues are counted with the same query type, query id and day filter that
                // would be saved. The needle is set to the row count, or to 0 when no table comes
                // back.
                DataTable dtIssues = new Kb.Dashboard.Dashboard().GetIssuesByQueryTypeAndQueryID(objWidgets.QueryType, objWidgets.QueryID, (int)objWidgets.FilterIssuesWithinDays);
                frmWidgetPreview objPreviewForm = new frmWidgetPreview();
                objPreviewForm.CurrWidgetType = Convert.ToInt32(DashboardConstants.WidgetType.Gauge);
                objPreviewForm.CurrGaugeType = objWidgets.GaugeType;
                objPreviewForm.LinearGaugeType = objWidgets.LinearGaugeType;
                objPreviewForm.GaugeTitle = objWidgets.WidgetTitle;
                objPreviewForm.Green = objWidgets.GreenZone;
                objPreviewForm.Yellow = objWidgets.YellowZone;
                objPreviewForm.NeedleValue = (dtIssues == null) ? 0 : dtIssues.Rows.Count;
                objPreviewForm.LoadWidget();
                objPreviewForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGaugeWidget", "btnPreview_Click");
            }
        }

        /// <summary>
        /// Validation and FillWidget run before base.SaveForm. For "C" a new gauge is inserted, and
        /// bIsWidgetAdded is set only when InsertGauge returns 1. Any other node type updates
        /// lngWidgetID. An exception skips gbIsSaveComplete and CancelForm, so the form stays open.
        /// </summary>
        public override void SaveForm()
        {
            try
            {
                if (!ValidateFields())
                {
                    return;
                }
                FillWidget();
                base.SaveForm();
                if (strNodeType == "C")
                {
                    if (objWidgets.InsertGauge() == 1)
                    {
                        WidgetCollection.bIsWidgetAdded = true;
                    }
                }
                else
                {
                    objWidgets.UpdateGauge(lngWidgetID);
                }
                gbIsSaveComplete = true;
                CancelForm();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "DefineGaugeWidget", "SaveForm");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelForm();
        }
    }
}
