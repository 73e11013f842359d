/*
 * A test window that runs a saved query and lists the issues it returns. On load, the combo box is
 * bound to the saved queries, showing their titles and holding their ids. Run fetches that query's
 * results into the grid and shows the row count. Any failure is logged and shown.
 */
namespace Garrario.HelpDesk.Samples
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Garrario.HelpDesk.UIControls;
	using Garrario.HelpDeskBus.ErrorHandling;

	/// <summary>
	/// Runs a saved query and lists the issue numbers it finds, to check a query's results.
	/// </summary>
	public class TestQueryResults : MdiFreeFloatChildTemplate
	{
		private KSComboBox cboQuery;
		private KSButton btnRun;
		private KSLabel lblCount;
		private KSDataGrid grdIssues;

		public TestQueryResults()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.cboQuery = new KSComboBox();
			this.btnRun = new KSButton();
			this.lblCount = new KSLabel();
			this.grdIssues = new KSDataGrid();
			((System.ComponentModel.ISupportInitialize)(this.grdIssues)).BeginInit();
			this.SuspendLayout();
			this.cboQuery.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboQuery.Location = new Point(8, 8);
			this.cboQuery.Name = "cboQuery";
			this.cboQuery.Size = new Size(280, 22);
			this.cboQuery.TabIndex = 0;
			this.btnRun.Location = new Point(296, 7);
			this.btnRun.Name = "btnRun";
			this.btnRun.Size = new Size(75, 24);
			this.btnRun.TabIndex = 1;
			this.btnRun.Text = "Run";
			this.btnRun.Click += new EventHandler(this.btnRun_Click);
			this.lblCount.Location = new Point(8, 36);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new Size(360, 16);
			this.lblCount.TabIndex = 2;
			this.grdIssues.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grdIssues.Location = new Point(8, 56);
			this.grdIssues.Name = "grdIssues";
			this.grdIssues.Size = new Size(364, 236);
			this.grdIssues.TabIndex = 3;
			this.ClientSize = new Size(380, 300);
			this.Controls.Add(this.cboQuery);
			this.Controls.Add(this.btnRun);
			this.Controls.Add(this.lblCount);
			this.Controls.Add(this.grdIssues);
			this.Name = "TestQueryResults";
			this.Text = "Query Test";
			this.Load += new EventHandler(this.TestQueryResults_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdIssues)).EndInit();
			this.ResumeLayout(false);
		}

		private void TestQueryResults_Load(object sender, EventArgs e)
		{
			cboQuery.DisplayMember = "SQ_QUERY_TITLE";
			cboQuery.ValueMember = "SQ_QUERY_ID";
			cboQuery.DataSource = new Garrario.HelpDeskBus.Dashboard.Query().GetAllBridgeTrackQuery();
		}

		private void btnRun_Click(object sender, EventArgs e)
		{
			try
			{
				// When nothing is selected, for example with an empty query list, Run does
				// nothing.
				if (cboQuery.SelectedValue == null)
				{
					return;
				}
				// The selected id is converted to long; the two zero arguments are passed as they
				// are.
				DataTable dtIssues = new Garrario.HelpDeskBus.Dashboard.Query().GetBridgeTrakQueryByID(Convert.ToInt64(cboQuery.SelectedValue), 0, 0);
				grdIssues.DataSource = dtIssues;
				grdIssues.DataBind();
				// Shows the count followed by the label text looked up for "ISSUES".
				lblCount.Text = dtIssues.Rows.Count + " " + GetDBLabelText("ISSUES");
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "TestQueryResults", "btnRun_Click");
			}
		}
	}
}
