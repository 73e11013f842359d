/*
 * Builds a dialog where the user picks hotfixes, operating systems and a status filter for a
 * hotfix report, then hands the picks to the caller. OnLoad fills both left-right selectors from
 * two database queries, fills the status combo with localized labels, and only then wires the
 * event handlers. OK starts disabled and becomes enabled only while both selectors hold at least
 * one selected item. Clicking it copies the selected keys into integer lists and the combo index
 * into Status, then sets DialogResult to OK, after which callers read HotfixIDList, OSIDList and
 * Status.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.Reports
{
    public partial class HotfixReportConfiguration : MdiDialogBoxChildTemplate
    {
        /// <summary>
        /// Selected index of the status combo as text ("0", "1" or "2"); null until OK is clicked.
        /// </summary>
        private string status;
        private List<int> hotfixIDList;
        /// <summary>
        /// Holds asset IDs taken from the OS selector's keys, one per distinct OS text.
        /// </summary>
        private List<int> osIDList;
        private DbClient objDbClient;

        public HotfixReportConfiguration()
        {
            InitializeComponent();
            this.objDbClient = new DbClient();
            this.hotfixIDList = new List<int>();
            this.osIDList = new List<int>();
        }

        /// <summary>
        /// Returns the field's own list, not a copy, so its contents change on each OK click.
        /// </summary>
        public List<int> HotfixIDList
        {
            get { return this.hotfixIDList; }
        }

        public List<int> OSIDList
        {
            get { return this.osIDList; }
        }

        public string Status
        {
            get { return this.status; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Cleared here; only btnOK_Click and btnCancel_Click set OK or Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.None;

            //Populate the Available Hotfixes list
            List<KeyValuePair<string, string>> AvailableItems = new List<KeyValuePair<string, string>>();
            // The same hotfix ID may appear on several rows; each ID keeps the key text of its
            // first row.
            System.Data.DataTable dtHotfixes = objDbClient.GetDataTable(@"
SELECT
	[MCM_MISC_ID]
	,[MCM_MISC_KEY]
FROM
	[CI_MISC_MSTR]
WHERE
	[MCM_MISC_CLASS]	=	'HOTFIX'");
            // On a null result the selector still gets an empty list.
            if (dtHotfixes != null)
            {
                foreach (System.Data.DataRow dr in dtHotfixes.Rows)
                {
                    string HotfixID = dr["MCM_MISC_ID"].ToString();
                    bool hotfixIDExists = false;
                    foreach (KeyValuePair<string, string> item in AvailableItems)
                    {
                        if (item.Key == HotfixID)
                        {
                            hotfixIDExists = true;
                            break;
                        }
                    }
                    if (!hotfixIDExists)
                    {
                        AvailableItems.Add(new KeyValuePair<string, string>(HotfixID, dr["MCM_MISC_KEY"].ToString()));
                    }
                }
            }
            this.lrsHotfixes.AvailableItems = AvailableItems;

            //Populate the Available Operating Systems list
            List<KeyValuePair<string, string>> availableOS = new List<KeyValuePair<string, string>>();
            // Each asset is joined only to the audit row whose date equals its last audit date,
            // and rows come back sorted by OS, version and build.
            System.Data.DataTable dtOS = objDbClient.GetDataTable(@"
SELECT
	[ASSETS].[AT_ASSET_ID]
	,[CI_WKS_AUDIT].[WAD_OS]
	,[CI_WKS_AUDIT].[WAD_OS_VER]
	,[CI_WKS_AUDIT].[WAD_OS_BUILD]
FROM
				[ASSETS]
	INNER JOIN	[CI_WKS_AUDIT]	ON	[CI_WKS_AUDIT].[WAD_WKS_ID]		=	[ASSETS].[AT_ASSET_ID]
								AND	[CI_WKS_AUDIT].[WAD_AUDIT_DATE]	=	[ASSETS].[AT_LAST_AUDIT]
ORDER BY
	[CI_WKS_AUDIT].[WAD_OS]
	,[CI_WKS_AUDIT].[WAD_OS_VER]
	,[CI_WKS_AUDIT].[WAD_OS_BUILD]");
            if (dtOS != null)
            {
                foreach (System.Data.DataRow dr in dtOS.Rows)
                {
                    // Display text joins the three columns with spaces, e.g. OS "A", version "1",
                    // build "2" gives "A 1 2".
                    string OSID	= "" + dr["WAD_OS"].ToString() + " " + dr["WAD_OS_VER"].ToString() + " " + dr["WAD_OS_BUILD"].ToString();
                    bool osExists = false;
                    foreach (KeyValuePair<string, string> item in availableOS)
                    {
                        // Deduplicates on the display text, not the key, so each OS text keeps the
                        // asset ID of its first row and later assets with the same text are
                        // dropped.
                        if (item.Value == OSID)
                        {
                            osExists = true;
                            break;
                        }
                    }
                    if (!osExists)
                    {
                        availableOS.Add(new KeyValuePair<string, string>(dr["AT_ASSET_ID"].ToString(), OSID));
                    }
                }
            }
            this.lrsOperatingSystems.AvailableItems = availableOS;

            // Must run before SelectedIndex is set, because it adds the combo's items; setting
            // index 0 on an empty combo throws ArgumentOutOfRangeException.
            this.LoadTextFromResourceFile();
            this.cboStatus.SelectedIndex = 0;
            // Handlers are attached last, after both selectors and the combo are filled.
            this.FormEvents();
        }

        private void FormEvents()
        {
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.lrsHotfixes.SelectionChanged += new EventHandler(this.lrsHotfixes_SelectionChanged);
            this.lrsOperatingSystems.SelectionChanged += new EventHandler(this.lrsOperatingSystems_SelectionChanged);
        }

        private void LoadTextFromResourceFile()
        {
            this.Text = this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.TITLE");

            this.btnOK.Text = this.GetDBLabelText("BTN_OK");
            this.btnCancel.Text = this.GetDBLabelText("BTN_CANCEL");
            // The order of these three adds fixes what Status means: 0 missing, 1 installed, 2
            // both.
            this.cboStatus.Items.Add(this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.STATUSMISSING"));
            this.cboStatus.Items.Add(this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.STATUSINSTALLED"));
            this.cboStatus.Items.Add(this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.STATUSBOTH"));
            this.lblHotfixes.Text = this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.LBLHOTFIXES");
            this.lblOperatingSystems.Text = this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.LBLOPERATINGSYSTEMS");
            this.lblStatus.Text = this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.LBLSTATUS");
            this.lrsHotfixes.AvailableItemsTitle = this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.AVAILABLEHOTFIXESTITLE");
            this.lrsHotfixes.SelectedItemsTitle = this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.SELECTEDHOTFIXESTITLE");
            this.lrsOperatingSystems.AvailableItemsTitle = this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.AVAILABLEOPERATINGSYSTEMSTITLE");
            this.lrsOperatingSystems.SelectedItemsTitle = this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.SELECTEDOPERATINGSYSTEMSTITLE");
            this.uttmInfo.SetUltraToolTip(this.pbHotfixInfo, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.HOTFIXESTOOLTIP"), Infragistics.Win.ToolTipImage.Info, this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.HOTFIXESTOOLTIPTITLE"), Infragistics.Win.DefaultableBoolean.True));
            this.uttmInfo.SetUltraToolTip(this.pbOSInfo, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.OPERATINGSYSTEMSTOOLTIP"), Infragistics.Win.ToolTipImage.Info, this.GetDBLabelText("REPORTS.HOTFIXREPORTCONFIGURATION.OPERATINGSYSTEMSTOOLTIPTITLE"), Infragistics.Win.DefaultableBoolean.True));
        }

        #region Event handlers

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.CancelForm();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Stores the index as text, e.g. "1" when the second item is chosen.
            this.status = this.cboStatus.SelectedIndex.ToString();
            // Cleared first so a repeated OK click replaces the IDs instead of appending to them.
            this.hotfixIDList.Clear();
            foreach (KeyValuePair<string, string> item in this.lrsHotfixes.SelectedItems)
            {
                // Keys are the ToString of database ID values; Convert.ToInt32 throws
                // FormatException if a key is not integer text.
                this.hotfixIDList.Add(Convert.ToInt32(item.Key));
            }
            this.osIDList.Clear();
            foreach (KeyValuePair<string, string> item in this.lrsOperatingSystems.SelectedItems)
            {
                // These keys are the asset IDs chosen during OnLoad's OS deduplication.
                this.osIDList.Add(Convert.ToInt32(item.Key));
            }

            this.DialogResult = DialogResult.OK;
        }

        private void lrsHotfixes_SelectionChanged(object sender, EventArgs e)
        {
            // Both handlers use the same test, so either selector's change re-evaluates OK; e.g. 2
            // hotfixes and 0 systems selected leaves it disabled.
            this.btnOK.Enabled = (0 < this.lrsHotfixes.SelectedItems.Count) && (0 < this.lrsOperatingSystems.SelectedItems.Count);
        }

        private void lrsOperatingSystems_SelectionChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = (0 < this.lrsHotfixes.SelectedItems.Count) && (0 < this.lrsOperatingSystems.SelectedItems.Count);
        }

        #endregion
    }
}
