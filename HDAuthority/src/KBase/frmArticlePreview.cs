/*
 * Shows one article, chosen by RecordID, in an ArticlePreview control that fills the window, and
 * adds one to that article's read count once it is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDeskBus.KnowledgeBase;

namespace Garrario.HelpDesk.KBase
{
	/// <summary>
	/// Shows one stored article (RecordID) as the article preview shows it, and counts the read.
	/// </summary>
	public class frmArticlePreview : MdiFreeFloatChildTemplate
	{
		private Garrario.HelpDesk.UserControls.ArticlePreview ucPreview;
		private long lngRecordID;

		public frmArticlePreview()
		{
			InitializeComponent();
		}

		/// <summary>The article shown.</summary>
		public long RecordID
		{
			get { return lngRecordID; }
			set { lngRecordID = value; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.ucPreview = new Garrario.HelpDesk.UserControls.ArticlePreview();
			this.SuspendLayout();
			// 
			// ucPreview
			// 
			this.ucPreview.Dock = DockStyle.Fill;
			this.ucPreview.Name = "ucPreview";
			this.ucPreview.TabIndex = 0;
			// 
			// frmArticlePreview
			// 
			this.ClientSize = new Size(704, 452);
			this.Controls.Add(this.ucPreview);
			this.Name = "frmArticlePreview";
			this.Text = "Article Preview";
			this.Load += new EventHandler(this.frmArticlePreview_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmArticlePreview_Load(object sender, EventArgs e)
		{
			try
			{
				this.Text = GetStaticLabelText("FORM_CAPTION");
				// RecordID has to be set before the form loads, because its value is copied into
				// the control only here.
				ucPreview.RecordID = lngRecordID;
				ucPreview.PreviewLoad();
				// The read is counted only after PreviewLoad returns. If either call throws, the
				// full exception text is logged and shown, and the form stays open.
				new KnowledgeBase().IncrementRead(lngRecordID);
			}
			catch (Exception ex)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Article Preview", "frmArticlePreview_Load");
			}
		}
	}
}
