/*
 * Lays out the knowledge-base article popup's editor text boxes and handles their HTML-edit and
 * spell-check links, the related-articles grid and the preview tab. On resize, the space below the
 * description box is split into four equal text areas, and each label and link is stacked beside
 * its box. Related articles pass from a search dialog through a result dialog and are merged into
 * tblRelatedArticles, which the grid binds to and the preview reads. Removing an article goes
 * through KnowledgeBase and then reloads the list with GetAllRelatedArticles. Most handlers catch
 * every exception and hand it to LogError with the method name, so failures are logged rather than
 * shown.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;
using Garrario.HelpDesk.UIControls;

using Garrario.HelpDesk.UserControls;
using Garrario.HelpDeskBus.KnowledgeBase;
using Garrario.HelpDeskBus;


namespace Garrario.HelpDesk.KBase
{
	public partial class frmKBasePopup : MdiDialogBoxChildTemplate
	{
		#region Structs
		/// <summary>
		/// Field names and approval labels are static strings on nested structs, read as
		/// EditFields.TITLE or ApprovedFor.INTERNALUSE without an instance.
		/// </summary>
		struct EditFields
		{
			public static string TITLE = "Title";
			public static string DESCRIPTION = "Description";
			public static string CAUSE = "Cause";
			public static string RESOLUTION = "Resolution";
			public static string URLS = "URLs";
		}
		struct ApprovedFor
		{
			public static string INTERNALUSE = "Internal Use";
			public static string EXTERNALUSE = "External Use";
		}
		#endregion

		private void frmKBasePopup_Resize(object sender, EventArgs e)
		{
			try
			{
              // The group box height is the total vertical space shared by the four text boxes.
              int knownBaseBoderHeight = grpCustomerDetailsMore.Height;
				int otherControlsHeight = 0;

				int txtCauseTop = 0;
				int txtResolutionTop = 0;
				int txtURLTop = 0;
				int intGap = 8;

				// 30 pixels are held back at the bottom and the rest is split four ways by integer
				// division, so any remainder is dropped; for example, a height of 430 with the
				// description at top 40 gives (430 - 40 - 30) / 4 = 90 per box.
				otherControlsHeight = knownBaseBoderHeight - txtDescription.Top - 30;
				otherControlsHeight = otherControlsHeight / 4;

				txtDescription.Height = otherControlsHeight ;

				txtCause.Height = otherControlsHeight ;
				txtResolution.Height = otherControlsHeight ;
				txtURLs.Height = otherControlsHeight ;

				// Each box starts one box height plus the 8-pixel gap below the one before it;
				// with top 40 and height 90, Cause starts at 138, Resolution at 236 and URLs at
				// 334.
				txtCauseTop = txtDescription.Top + otherControlsHeight + intGap;
			    txtResolutionTop = txtCauseTop + otherControlsHeight + intGap;
				txtURLTop = txtResolutionTop + otherControlsHeight + intGap;

				txtCause.Top = txtCauseTop;
				txtResolution.Top = txtResolutionTop;
				txtURLs.Top = txtURLTop;
				
				// Each label lines up with its box, the HTML link sits directly under the label,
				// and the spell-check link sits one gap under the HTML link; the title and
				// description links are not moved here.
				lblCause.Top = txtCauseTop;
				lblResolution.Top = txtResolutionTop;
				lblURLs.Top = txtURLTop;

				lblCauseHTML.Top = txtCauseTop + lblCause.Height;
				lblResolutionHTML.Top = txtResolutionTop + lblResolution.Height;
				lblURLHTML.Top = txtURLTop + lblURLs.Height;


                lblCauseSpellCheck.Top = lblCauseHTML.Top + lblCauseHTML.Height + intGap;
				lblResolutionSpellCheck.Top = lblResolutionHTML.Top + lblResolutionHTML.Height + intGap;
				lblURLSpellCheck.Top = lblURLHTML.Top + lblURLHTML.Height + intGap;
			}
			catch(Exception ex)
			{
				LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Each spell-check link passes its own text box to SpellCheck, and each HTML link passes
		/// its box to ShowEditWindow; the pairing is fixed by which handler runs.
		/// </summary>
		private void lblTitleSpellCheck_Click(object sender, EventArgs e)
		{
            try
			{
				SpellCheck(this.txtTitle);
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void lblDecriptionHTML_Click(object sender, EventArgs e)
		{
			try
			{
                ShowEditWindow(this.txtDescription);
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void lblDescriptionSpellCheck_Click(object sender, EventArgs e)
		{
			try
			{
				SpellCheck(this.txtDescription);
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void lblCauseHTML_Click(object sender, EventArgs e)
		{
			try
			{
				ShowEditWindow(this.txtCause);
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void lblCauseSpellCheck_Click(object sender, EventArgs e)
		{
			try
			{
				SpellCheck(this.txtCause);
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void lblResolutionHTML_Click(object sender, EventArgs e)
		{
			try
			{
                ShowEditWindow(this.txtResolution);
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void lblResolutionSpellCheck_Click(object sender, EventArgs e)
		{
			try
			{
				SpellCheck(this.txtResolution);
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void lblURLHTML_Click(object sender, EventArgs e)
		{
			try
			{
                ShowEditWindow(this.txtURLs);
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void lblURLSpellCheck_Click(object sender, EventArgs e)
		{
			try
			{
				SpellCheck(this.txtURLs);
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void btnAddRelatedArticles_Click(object sender, EventArgs e)
		{
			try
			{
				DataTable tblSelectedArticles, tblSelectedArticlesNotInList;
				DataRow rowCurrent;
				DataRow[] rows;
				long lngNewRelatedArticlesRecordID = 0;

				// ArticlesTable is read after ShowDialog returns but before the using block
				// disposes the search form.
				using(frmKBSearch frmSearch = new frmKBSearch(this.Name))
				{
					frmSearch.RecordID = lngRecordID;
					frmSearch.ShowDialog();
					tblSelectedArticles = frmSearch.ArticlesTable;
				}

				// A null table means nothing was chosen, and the related list and grid are left as
				// they are.
				if(tblSelectedArticles != null)
				{
					using(frmKBSearchResult frmResult = new frmKBSearchResult(tblSelectedArticles, this.Name))
					{
						frmResult.RecordID = lngRecordID;
						frmResult.ShowDialog();
						tblSelectedArticlesNotInList = frmResult.RelatedArticlesTable;
					}

					// check against the related articles list to make sure that the selected articles are NOT in this list
					for(int x = 0; x < tblSelectedArticlesNotInList.Rows.Count; x++)
					{
						// Each returned row is looked up by ID through a DataTable.Select filter
						// built from the number.
						lngNewRelatedArticlesRecordID = Convert.ToInt64(tblSelectedArticlesNotInList.Rows[x]["KBA_RECORD_ID"]);
						rows = tblRelatedArticles.Select("KBA_RECORD_ID = " + lngNewRelatedArticlesRecordID.ToString());

						// Rows already listed are skipped, and so is the article itself; for
						// example, article 12 picking 12 and 15, with 15 already listed, adds
						// nothing.
						if(rows.Length == 0 && lngNewRelatedArticlesRecordID != lngRecordID) // if article isn't already in the list, add it
						{
							rowCurrent = tblRelatedArticles.NewRow();
							// Only the first intRelatedArticlesTotalFields column names in the
							// first slot of arrRelatedArticlesTableInfo are copied, so both tables
							// must contain those columns.
							for(int intIdx = 0; intIdx < intRelatedArticlesTotalFields; intIdx++)
							{
								rowCurrent[arrRelatedArticlesTableInfo[intIdx, 0]] = tblSelectedArticlesNotInList.Rows[x][arrRelatedArticlesTableInfo[intIdx, 0]];
							}
							tblRelatedArticles.Rows.Add(rowCurrent);
						}
					}

					// Rebinding shows the new rows; they exist only in the in-memory table at this
					// point.
					grdRelatedArticles.DataSource = tblRelatedArticles;
					grdRelatedArticles.DataBind();
				}

			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void btnPreview_Click(object sender, EventArgs e)
		{
			try
			{
				tabctrlKBMaintenance.SelectedTab = tabPreview.Tab;
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void grdRelatedArticles_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			try
			{
				for(int x = 0; x < intRelatedArticlesTotalFields; x++)
				{
					// Captions for the configured columns in the first band come from
					// GetDBLabelText.
					grdRelatedArticles.DisplayLayout.Bands[0].Columns[arrRelatedArticlesTableInfo[x, 0]].Header.Caption = GetDBLabelText(arrRelatedArticlesTableInfo[x, 0]);
				}
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void tabctrlKBMaintenance_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			try
			{
				// The preview is fed the current, possibly unsaved text and related table before
				// PreviewLoad; the ID joins the prefix and the number, so "KB" and "102" give
				// "KB102".
				if(tabctrlKBMaintenance.SelectedTab == tabPreview.Tab)
				{
					//load preview info
					ucPreview.RecordID = lngRecordID;
					ucPreview.RelatedArticles = tblRelatedArticles;
					ucPreview.Title = txtTitle.Text;
					ucPreview.Description = txtDescription.Text;
					ucPreview.Cause = txtCause.Text;
					ucPreview.Resolution = txtResolution.Text;
					ucPreview.URL = txtURLs.Text;
					ucPreview.PreviewArticleID = cboArticlePrefix.Text + txtArticleNumber.Text;
					ucPreview.PreviewLoad();

					//hide the Cancel button
					btnCancel.Visible = false;
					
					//move the OK button into the Cancel button's place
					btnOK.Left = btnCancel.Left;
				}
				else
				{
					btnCancel.Visible = true;

					// intOKLeft holds OK's usual position; while it is 0, OK stays where the
					// preview tab left it.
					if(intOKLeft > 0)
					{
						btnOK.Left = intOKLeft;
					}
				}
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void chkApprovedFor_CheckedChanged(object sender, EventArgs e)
		{
			// During load, checkbox changes made by code do not mark the form as changed.
			if(!blnIsInLoad)SetFormChangedFlag();
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			long lngRelatedRecordID = 0;
			try
			{
				// The selection count only gates the action; the row read is the active row.
				if(this.grdRelatedArticles.Selected.Rows.Count > 0)
				{
					lngRelatedRecordID = Convert.ToInt64(grdRelatedArticles.Rows[grdRelatedArticles.ActiveRow.Index].Cells["KBA_RECORD_ID"].Value);
					string strTitle =  grdRelatedArticles.Rows[grdRelatedArticles.ActiveRow.Index].Cells["KBA_TITLE"].Value.ToString();
					// The confirmation message key is shown with the article title appended as a
					// quoted question.
					System.Windows.Forms.DialogResult dlgRes = KSMessageBox("MSG_CONFIRM_REMOVE_RELATED_ARTICLE", this.Text, " '" + strTitle + "' ?", MessageBoxButtons.OKCancel, false);
				
					if (dlgRes == System.Windows.Forms.DialogResult.OK)
					{
						KnowledgeBase knowledgeBaseObj = new KnowledgeBase();
						// Unlike adding, removal is written through KnowledgeBase at once using
						// this record's ID and the related ID, and then the list is reloaded and
						// Remove is disabled until a row is selected again.
						knowledgeBaseObj.RemoveRelatedArticle(lngRecordID, lngRelatedRecordID);
					
						GetAllRelatedArticles();

						btnRemove.Enabled = false;
					}
				}
			}
			catch(Exception ex)
			{
                LogError(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void grdRelatedArticles_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// After each mouse release, Remove is enabled only while the grid has selected rows.
			btnRemove.Enabled = (grdRelatedArticles.Selected.Rows.Count > 0) ? true : false;
		}
	}
}
