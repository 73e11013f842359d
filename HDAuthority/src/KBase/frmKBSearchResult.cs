/*
 * Shows found articles in a grid with only the article ID and title visible, after removing the
 * row for RecordID. IsPicker, true only when the caller's name is frmKBasePopup, decides the mode.
 * A picker allows several rows to be selected and returns them through OK; otherwise Preview and
 * Open show or edit the active article in new windows. Double-click does OK or Preview, whichever
 * the mode offers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.KBase
{
	/// <summary>
	/// The articles a knowledge base search found. Opened from the search window it previews an
	/// article (double-click or Preview) or opens it for editing; opened for an article's related
	/// articles, OK hands the rows chosen back in RelatedArticlesTable (the article itself,
	/// RecordID, is not offered).
	/// </summary>
	public class frmKBSearchResult : MdiDialogBoxChildTemplate
	{
		private KSDataGrid grdResults;
		private KSButton btnPreview;
		private KSButton btnOpen;
		private KSButton btnOK;
		private KSButton btnClose;

		private DataTable tblResults;
		private DataTable tblRelatedArticles;
		private string strCallingForm;
		private long lngRecordID = 0;
		/// <summary>
		/// Grid format rows of column name, width and type; the record ID gets width 0.
		/// </summary>
		private string[,] arrTableInfo = new string[3, 3];

		public frmKBSearchResult(DataTable tblFound, string strCallingFormName)
		{
			InitializeComponent();
			tblResults = tblFound;
			strCallingForm = strCallingFormName;
			// Clone copies only the columns, so the chosen rows can be imported into an empty
			// table of the same shape.
			tblRelatedArticles = tblFound.Clone();
		}

		/// <summary>The article the related articles are chosen for.</summary>
		public long RecordID
		{
			get { return lngRecordID; }
			set { lngRecordID = value; }
		}

		/// <summary>The articles chosen (empty when none was).</summary>
		public DataTable RelatedArticlesTable
		{
			get { return tblRelatedArticles; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.grdResults = new KSDataGrid();
			this.btnPreview = new KSButton();
			this.btnOpen = new KSButton();
			this.btnOK = new KSButton();
			this.btnClose = new KSButton();
			((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
			this.SuspendLayout();
			// 
			// grdResults
			// 
			this.grdResults.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grdResults.Location = new Point(8, 8);
			this.grdResults.Name = "grdResults";
			this.grdResults.Size = new Size(480, 300);
			this.grdResults.TabIndex = 0;
			this.grdResults.DoubleClick += new EventHandler(this.grdResults_DoubleClick);
			// 
			// btnPreview
			// 
			this.btnPreview.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnPreview.Location = new Point(496, 8);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new Size(80, 24);
			this.btnPreview.TabIndex = 1;
			this.btnPreview.Text = "Preview";
			this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnOpen.Location = new Point(496, 40);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new Size(80, 24);
			this.btnOpen.TabIndex = 2;
			this.btnOpen.Text = "Open";
			this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnOK.Location = new Point(496, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Visible = false;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(496, 72);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(80, 24);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// frmKBSearchResult
			// 
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(584, 316);
			this.Controls.Add(this.grdResults);
			this.Controls.Add(this.btnPreview);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnClose);
			this.MinimumSize = new Size(592, 350);
			this.Name = "frmKBSearchResult";
			this.Text = "Knowledge Base Search Result";
			this.Load += new EventHandler(this.frmKBSearchResult_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private bool IsPicker
		{
			get { return strCallingForm == "frmKBasePopup"; }
		}

		private void frmKBSearchResult_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION") + " (" + tblResults.Rows.Count + ")";
			btnPreview.Text = GetStaticLabelText("BTN_PREVIEW");
			btnOpen.Text = GetStaticLabelText("BTN_OPEN");
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnClose.Text = GetDBLabelText("BTN_CLOSE");

			arrTableInfo[0, 0] = "KBA_RECORD_ID";
			arrTableInfo[0, 1] = "0";
			arrTableInfo[0, 2] = "System.Int64";
			arrTableInfo[1, 0] = "KBA_ARTICLE_ID";
			arrTableInfo[1, 1] = "120";
			arrTableInfo[1, 2] = "System.String";
			arrTableInfo[2, 0] = "KBA_TITLE";
			arrTableInfo[2, 1] = "340";
			arrTableInfo[2, 2] = "System.String";

			// Removing the row for RecordID keeps the article from being offered as related to
			// itself; with RecordID 0 only rows whose record ID is 0 are removed.
			foreach (DataRow drSelf in tblResults.Select("KBA_RECORD_ID = " + lngRecordID))
			{
				tblResults.Rows.Remove(drSelf);
			}
			grdResults.DataSource = tblResults;
			grdResults.DataBind();
			grdResults.FormatDataGrid(arrTableInfo, gstrFormName);
			foreach (DataColumn dcResult in tblResults.Columns)
			{
				grdResults.DisplayLayout.Bands[0].Columns[dcResult.ColumnName].Hidden = (dcResult.ColumnName != "KBA_ARTICLE_ID" && dcResult.ColumnName != "KBA_TITLE");
				grdResults.DisplayLayout.Bands[0].Columns[dcResult.ColumnName].Header.Caption = GetDBLabelText(dcResult.ColumnName);
			}
			// The first row is made active so Preview, Open and OK act on it without a click.
			if (grdResults.Rows.Count > 0)
			{
				grdResults.ActiveRow = grdResults.Rows[0];
				grdResults.ActiveRow.Selected = true;
			}

			// As a picker several articles may be chosen and OK takes them.
			if (IsPicker)
			{
				grdResults.DisplayLayout.Override.MaxSelectedRows = 0;
				grdResults.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
				btnOK.Visible = true;
				btnPreview.Visible = false;
				btnOpen.Visible = false;
			}
			else
			{
				// Outside picker mode, Open is enabled only for users with the KnowledgeBase.Edit
				// permission.
				btnOpen.Enabled = CommonUtils.UserHasPermission("KnowledgeBase.Edit");
			}
		}

		private long ActiveRecordID()
		{
			// 0 stands for no active row, which makes Preview do nothing.
			return (grdResults.ActiveRow == null) ? 0 : Convert.ToInt64(grdResults.ActiveRow.Cells["KBA_RECORD_ID"].Value);
		}

		private void btnPreview_Click(object sender, EventArgs e)
		{
			if (ActiveRecordID() == 0)
			{
				return;
			}
			frmArticlePreview objPreview = new frmArticlePreview();
			objPreview.RecordID = ActiveRecordID();
			objPreview.MdiParent = this.MdiParent;
			objPreview.Show();
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			if (grdResults.ActiveRow == null)
			{
				return;
			}
			frmKBasePopup objArticle = new frmKBasePopup();
			objArticle.ArticleID = grdResults.ActiveRow.Cells["KBA_ARTICLE_ID"].Value.ToString();
			objArticle.MdiParent = this.MdiParent;
			objArticle.Show();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Cleared first so pressing OK again does not add the same rows twice.
			tblRelatedArticles.Rows.Clear();
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow objRow in grdResults.Selected.Rows)
			{
				// The grid row's Index is used as the position in tblResults, so the grid rows
				// must stay in the table's row order.
				tblRelatedArticles.ImportRow(tblResults.Rows[objRow.Index]);
			}
			// With nothing selected the active row is taken, so OK returns at least one row
			// whenever the grid has an active row.
			if (tblRelatedArticles.Rows.Count == 0 && grdResults.ActiveRow != null)
			{
				tblRelatedArticles.ImportRow(tblResults.Rows[grdResults.ActiveRow.Index]);
			}
			this.DialogResult = DialogResult.OK;
			CancelForm();
		}

		private void grdResults_DoubleClick(object sender, EventArgs e)
		{
			if (IsPicker)
			{
				btnOK_Click(sender, e);
			}
			else
			{
				btnPreview_Click(sender, e);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
