/*
 * Lets the user edit the criteria of an ad hoc query that is held in the shared DataTable dtQuery
 * and shown row by row in lstQuerySelected. EditQuerySelection reads the selected row's FilterTag
 * and asks QueryFilter for its filter type. It then either opens a lookup form for the ID tags
 * that IsSearchable accepts, adding the chosen ID through QueryAddCriteria, or opens a dialog for
 * that type that gets dtQuery by reference. ReloadQuery rebuilds the list with one item per
 * distinct ListIndex, using text from SetTextForSelectedRow. That text uses localized operator
 * words set by LoadTextFromResourceFiles, so that method has to run first. Editing buttons call
 * SetDirty, which disables the results tab and enables Save.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.Issues;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.QueryManager;
using Infragistics.Win;
using System.Net.Mail;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;

namespace Garrario.HelpDesk.Query
{
	public partial class QueryManager : MdiDialogBoxChildTemplate
	{
	    /// <summary>
	    /// Does nothing when no criterion is selected. Otherwise it expects at least one row in
	    /// dtQuery to carry the selected item's ListIndex, because it reads FilterTag from the
	    /// first matching row.
	    /// </summary>
	    private void EditQuerySelection()
		{
		    QueryFilter query = new QueryFilter();

		    if(this.lstQuerySelected.SelectedIndex > -1)
		    {
			    ListItem item = (ListItem)this.lstQuerySelected.SelectedItem;
			    // ListIndex and FilterTag are stored on the form, not passed along, because
			    // IsSearchable, LaunchSearchWindow and every Search* method read them from these
			    // fields.
			    this.ListIndex = Convert.ToInt32(item.ItemID);
			    this.FilterTag = this.SearchAdHocQuery(this.ListIndex.ToString())[0]["FilterTag"].ToString();
			    // The filter type picks the editor. The checks below are separate ifs, not
			    // else-ifs, but each compares against a different string, so at most one editor
			    // opens.
			    string filterType = query.GetFilterType(this.FilterTag.ToString());

			    if (filterType == "table")
			    {
				    // Tags that have a lookup form (see IsSearchable) open that form instead of
				    // the generic selection dialog. The same test repeats for origin, status,
				    // substatus, category and the text types.
				    if (this.IsSearchable()) 
						this.LaunchSearchWindow();
				    else 
				    {
					    // The dialog gets dtQuery by reference along with the tag, type and list
					    // index, so its constructor may replace the form's table. The using block
					    // disposes the modal form once ShowDialog returns.
					    QueryTable dlg = new QueryTable(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex);				
						using(dlg)
						{
							dlg.MinimizeBox = false;
							dlg.ShowDialog();
						}
					  
				    }
			    }

			    if (filterType == "origin")
			    {
				    if (this.IsSearchable()) 
						this.LaunchSearchWindow();
				    else 
				    {
					    QueryOrigin dlg = new QueryOrigin (this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex);
						using(dlg)
						{
							dlg.MinimizeBox = false;
							dlg.ShowDialog();
						}
				    }
			    }

			        if (filterType == "status")
			        {
				        if (this.IsSearchable()) 
							this.LaunchSearchWindow();
				        else 
				        {
					        QueryStatus dlg = new QueryStatus(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex);
							using(dlg)
							{
								dlg.MinimizeBox = false;
								dlg.ShowDialog();
							}
				        }
			        }

			        if (filterType == "substatus")
			        {
				        if (this.IsSearchable()) 
							this.LaunchSearchWindow();
				        else 
				        {
					        QuerySubStatus dlg = new QuerySubStatus(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex);
							using(dlg)
							{
								dlg.MinimizeBox = false;
								dlg.ShowDialog();
							}
				        }
			        }
			        
			        if (filterType == "category")
			        {
				        if (this.IsSearchable()) 
							this.LaunchSearchWindow();
				        else 
				        {
					        QueryIssueCategory dlg = new QueryIssueCategory(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex);
							using(dlg)
							{
								dlg.MinimizeBox = false;
								dlg.ShowDialog();
							}
				        }
			        }

			        // The three text variants share one search dialog. SetTextForSelectedRow
			        // treats them alike as well.
			        if (filterType == "text" || filterType == "IssueText1" || filterType == "IssueText2")
			        {
				        if (this.IsSearchable()) 
							this.LaunchSearchWindow();
				        else 
				        {
					        QuerySearch dlg = new QuerySearch(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex);
							using(dlg)
							{
								dlg.MinimizeBox = false;
								dlg.ShowDialog();
							}
				        }
			        }
			        
			        // Numeric, decimal, boolean and DateTime criteria never go through
			        // IsSearchable, so they always open their own dialog.
			        if (filterType == "numeric")
			        {
				        QueryNumeric dlg = new QueryNumeric(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex);
						using(dlg)
						{
							dlg.MinimizeBox = false;
							dlg.ShowDialog();
						}
			        }
				
			        if (filterType == "decimal")
			        {				
				        QueryNumeric dlg = new QueryNumeric (this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex);
				        // The decimal type reuses the numeric dialog. The flag is set before
				        // ShowDialog so it is in place when the dialog is shown.
				        dlg.bolDecimal = true;
						using(dlg)
						{
							dlg.MinimizeBox = false;
							dlg.ShowDialog();
						}
			        }
			        
			        if (filterType == "boolean")
			        {
				        QueryBoolean dlg = new QueryBoolean(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex);
						using(dlg)
						{
							dlg.MinimizeBox = false;
							dlg.ShowDialog();
						}
			        }

			        if (filterType == "DateTime")
			        {
				        QueryDate dlg = new QueryDate(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex);
						using(dlg)
						{
							dlg.MinimizeBox = false;
							dlg.ShowDialog();
						}
			        }

		    }
	    }

		   /// <summary>
		   /// When enabling, AND and OR stay off for the last row, because a connector links a
		   /// criterion to the one after it. For example, with 3 items and index 2 selected, 2 &lt;
		   /// 2 is false, so both are disabled. Disabling turns off every criterion button,
		   /// whatever the selection.
		   /// </summary>
		   private void EnableDisableQuerySelectedButtons(bool blnEnableButtons)
		    {
			    if (blnEnableButtons)
			    {
				    btnEdit.Enabled = true;
				    btnDelete.Enabled = true;

				    btnOpenParen.Enabled = true; 
				    btnCloseParen.Enabled = true;
				    btnNot.Enabled = true;

				    if (lstQuerySelected.SelectedIndex < lstQuerySelected.Items.Count - 1)
				    {
					    btnAnd.Enabled = true; 
					    btnOr.Enabled = true;
				    } 
				    else 
				    {
					    btnAnd.Enabled = false; 
					    btnOr.Enabled = false;
				    }

			    } 
			    else
			    {
				    btnEdit.Enabled = false;
				    btnDelete.Enabled = false;

				    btnNot.Enabled = false; 
				    btnAnd.Enabled = false; 
				    btnOr.Enabled = false;
				    btnOpenParen.Enabled = false; 
				    btnCloseParen.Enabled = false;
			    }
		    }

       	/// <summary>
       	/// Shows a wait cursor while the results control runs the form's current dtQuery for the
       	/// logged-in user. The control's results caption is refreshed first.
       	/// </summary>
       	private void ExecuteQuery(string listName, int listUserId, string queryTitle, int queryUserId,DataTable queryTable)
		{ 
			
			this.Cursor = Cursors.WaitCursor;

			// Update the query results data.
			issueListControl1.ResultsNameDescriptorText = this.GetDBLabelText("QUERY.QUERYMANAGER.RESULTSFORQUERY");
			issueListControl1.ExecuteQuery(this.dtQuery, Login.gintUserID);
				 
			this.Cursor = Cursors.Default;

		}

		    /// <summary>
		    /// All five query-management buttons share one EnabledChanged handler, so a change to
		    /// any of them, including those made by PerformSecurityPrivChecks, goes through
		    /// Button_EnabledChanged.
		    /// </summary>
		    private void FormEvents()
		    {
			    this.btnNewQuery.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
			    this.btnModifyQuery.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
			    this.btnRenameQuery.EnabledChanged  += new System.EventHandler(this.Button_EnabledChanged);
			    this.btnDeleteQuery.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
			    this.btnRunQuery.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
		    }
				    
		    /// <summary>
		    /// Wraps QueryFilter.IsCustomField. When the tag is not custom, the out label is the
		    /// empty string, and callers fall back to the database label.
		    /// </summary>
		    private bool IsCustomField(string FilterTag, out string FilterLabel)
		    {
			    QueryFilter q = new QueryFilter();
			    string CustomLabel = "";

			    if (q.IsCustomField(FilterTag, out CustomLabel))
			    {
				    FilterLabel = CustomLabel;
				    return true;
			    }

			    FilterLabel = "";
			    return false;
		    }

		   /// <summary>
		   /// Lists the ID tags that have a lookup form. This list must match the cases in
		   /// LaunchSearchWindow: a tag accepted here but missing there would make editing that
		   /// criterion do nothing.
		   /// </summary>
		   private bool IsSearchable()
		    {
			    switch (this.FilterTag)
			    {
				    case "IS_COMPANY_ID":
					    return true;
				    case "IS_ASSET_ID":
					    return true;
				    case "IS_CUSTOMER_ID":
					    return true;
				    case "IS_CONTRACT_INSTANCE_ID":
					    return true;
				    case "IS_PRODUCT_INSTANCE_ID":
					    return true;
			    }
			    return false;
		    } 

		    /// <summary>
		    /// Sends the current FilterTag to its lookup method. A tag with no case falls through
		    /// and nothing happens.
		    /// </summary>
		    private void LaunchSearchWindow()
		    {
			    switch (this.FilterTag)
			    {
				    case "IS_COMPANY_ID":
					    this.SearchCompany();
					    break;
				    case "IS_ASSET_ID":
					    this.SearchAsset();
					    break;
				    case "IS_CUSTOMER_ID":
					    this.SearchCustomer();
					    break;
				    case "IS_CONTRACT_INSTANCE_ID":
					    this.SearchContract();
					    break;
				    case "IS_PRODUCT_INSTANCE_ID":
					    this.SearchProduct();
					    break;
			    }
		    }

		    private void LoadTextFromResourceFiles()
		    {
				#region Form Title
				// Labels come from two sources: GetStaticLabelText for form-specific strings and
				// GetDBLabelText for shared keys such as button captions. A few captions are fixed
				// English text.
				this.Text = this.GetStaticLabelText("CAPTION");
				#endregion

				#region Button Labels
				this.btnRunQuery.Text =	this.GetDBLabelText("BTN_RUN");
				this.btnModifyQuery.Text = this.GetDBLabelText("BTN_MODIFY");
				this.btnRenameQuery.Text = this.GetDBLabelText("BTN_RENAME");
				this.btnDeleteQuery.Text = this.GetDBLabelText("BTN_DELETE");
				this.btnNewQuery.Text = this.GetDBLabelText("BTN_ADD");
				this.lnkCreateFolder.Text = this.GetStaticLabelText("CREATE_CATEGORY");
				this.lnkRenameFolder.Text = this.GetStaticLabelText("RENAME_CATEGORY");
				this.lnkDeleteFolder.Text = this.GetStaticLabelText("DELETE_CATEGORY");
				this.btnCloseForm.Text	=	this.GetDBLabelText("BTN_CLOSE");
				// Makes Esc act like the Close button.
				this.CancelButton = this.btnCloseForm;
			    this.lblOrganizeQueries.Text = "Organize Queries";
				#endregion

				#region Strings
				this.gbQueryFunctions.Text = GetStaticLabelText("QUERYFUNCTIONS"); 
				this.tbQueryManager.Tabs[0].Text = GetStaticLabelText("TAB.MENU"); 
				this.tbQueryManager.Tabs[1].Text = GetStaticLabelText("TAB.QUERY"); 
				this.tbQueryManager.Tabs[2].Text = GetStaticLabelText("TAB.RESULTS"); 
				this.lblQueryAvailable.Text = GetStaticLabelText("QUERYAVAILABLE");
				this.lblModifyingQuery.Text = GetStaticLabelText("MODIFYINGQUERY");
				this.lblFieldAvailable.Text = GetStaticLabelText("FIELDSAVAILABLE");
				this.lblFieldsSelected.Text = GetStaticLabelText("FIELDSSELECTED");
			    this.btnEdit.Text = GetDBLabelText("BTN_EDIT");
			    this.btnDelete.Text = GetDBLabelText("BTN_DELETE");
			    this.btnNot.Text = GetDBLabelText("BTN_NOT");
			    this.btnAnd.Text = GetDBLabelText("BTN_AND");
			    this.btnOr.Text = GetDBLabelText("BTN_OR");
			    this.btnOpenParen.Text = GetDBLabelText("BTN_OPEN_PAREN");
			    this.btnCloseParen.Text = GetDBLabelText("BTN_CLOSE_PAREN");
			    this.btnSave.Text = GetDBLabelText("BTN_SAVE");
			    this.btnSaveAs.Text = "Save As";
			    this.btnRun.Text = GetDBLabelText("BTN_RUN");
			    this.btnClose.Text = GetDBLabelText("BTN_CLOSE");
			    this.btnCondition.Text = GetDBLabelText("BTN_CONDITION") + " >" ;
				this.lblCreateDate.Text = this.GetStaticLabelText("DATECREATED");
			    this.lblModifyDate.Text = this.GetStaticLabelText("LASTMODIFIED");

				this.issueListControl1.ListLayoutText = this.GetDBLabelText("QUERY.QUERYMANAGER.LISTLAYOUT");
				this.issueListControl1.ResultCountLabelText = this.GetDBLabelText("QUERY.QUERYMANAGER.TOTALISSUES");
				this.issueListControl1.ResultsNameDescriptorText = this.GetDBLabelText("QUERY.QUERYMANAGER.RESULTSFORQUERY");
				this.issueListControl1.ExportLinkText = this.GetDBLabelText("BTN_EXPORT");
				this.issueListControl1.RefreshButtonText = this.GetDBLabelText("BTN_REFRESH");
				this.issueListControl1.CloseButtonText = this.GetDBLabelText("BTN_CLOSE");
				this.issueListControl1.AddToFolderButtonText = this.GetDBLabelText("BTN_ADD_TO_FOLDER");
				this.issueListControl1.NoDataMessage = this.GetDBLabelText("QUERY.QUERYRESULTS.MSG_NO_DATA");
				this.issueListControl1.ChooseExportTypeMessage = this.GetDBLabelText("QUERY.QUERYRESULTS.MSG_CHOOSE_EXPORT_TYPE");
				this.issueListControl1.ListLayoutsLinkText = this.GetDBLabelText("QUERY.QUERYMANAGER.MODIFYLISTLAYOUT");
				this.issueListControl1.PublicUsersText = this.GetDBLabelText("QUERY.QUERYMANAGER.PUBLIC");
				this.issueListControl1.DefaultText = this.GetDBLabelText("QUERY.QUERYMANAGER.DEFAULT");
				this.issueListControl1.UntitledText = this.GetDBLabelText("QUERY.QUERYMANAGER.UNTITLED_QUERY");
				this.issueListControl1.DeleteIssuesConfirmationText = this.GetDBLabelText("ISSUES_DELETE_CONFIRM");
				this.issueListControl1.DeleteIssuesErrorText = this.GetDBLabelText("ISSUES_DELETE_ERROR");
				this.issueListControl1.DeleteIssuesHeaderText = this.GetDBLabelText("ISSUES_DELETE_HEADER");
				this.issueListControl1.ResolveIssuesConfirmationText = this.GetDBLabelText("ISSUES_RESOLVE_CONFIRM");
				this.issueListControl1.ResolveIssuesErrorText = this.GetDBLabelText("ISSUES_RESOLVE_ERROR");
				this.issueListControl1.ResolveIssuesHeaderText = this.GetDBLabelText("ISSUES_RESOLVE_HEADER");
			    // The export types come from one localized label as a comma-separated list. For
			    // example, "X,Y" splits into the two items X and Y.
			    string exportTypes = ",";
			    char[] delimitExportTypes = exportTypes.ToCharArray();
			    string exportTypeLabel = GetDBLabelText("QUERY.QUERYMANAGER.EXPORT_TYPES");

			    // Items are added only when the list is empty, so calling this method again does
			    // not duplicate the export choices.
			    if (this.issueListControl1.ExportItems.Count == 0)
			    {
				    this.issueListControl1.ExportItems.AddRange(exportTypeLabel.Split(delimitExportTypes));	
			    }
			    
			    // These fields are read elsewhere in the form. The operator words below are
			    // spliced into every criterion's display text by SetTextForSelectedRow, so they
			    // must be loaded before ReloadQuery runs.
			    publicUserText = GetStaticLabelText("PUBLIC");
			    publicUserText2 = "[PUBLIC]";
			    privateUserText2 = "[PRIVATE]";
			    defaultText = GetStaticLabelText("DEFAULT");
			    untitledText = GetStaticLabelText("UNTITLED_QUERY");

				strAnd=GetStaticLabelText("AND");
				strLike=GetStaticLabelText("LIKE");
				strIsLike=GetStaticLabelText("IS_LIKE");
				strIsEqualTo=GetStaticLabelText("IS_EQUAL_TO");
				strIsLessThan=GetStaticLabelText("IS_LESS_THAN");
				strIsGreaterThan=GetStaticLabelText("IS_GREATER_THAN");
				strBetween=GetStaticLabelText("BETWEEN");
				strSelectedItems=GetStaticLabelText("SELECTED_ITEMS");


				#endregion
		    }

	    /// <summary>
	    /// Starts a new, unsaved query with an untitled name, today's date in both date labels and
	    /// an empty criteria table from AdHocQuery.
	    /// </summary>
	    private void NewQuerySetup()
		{
		   
		    this.holdQueryName = this.untitledText;
			// In a custom format, "/" is replaced by the current culture's date separator, so the
			// text can differ between machines.
			this.lblDateCreated.Text = System.DateTime.Now.ToString("MM/dd/yyyy");
			this.lblLastUpdated.Text = System.DateTime.Now.ToString("MM/dd/yyyy");
		    gsQueryTitle = "";

		    AdHocQuery qry = new AdHocQuery();
		    dtQuery = qry.CreateAdHocQueryTable();

		    // ListIndex is made an integer column so that sorting by ListIndex in ReloadQuery is
		    // numeric. As strings, "10" would sort before "9".
		    dtQuery.Columns["ListIndex"].DataType = Type.GetType("System.Int32");

		    this.BuildlstQueryAvailable();
		    this.lstQuerySelected.Items.Clear();

		    // Moves the user to the criteria tab. The results tab stays disabled until the query
		    // is run.
		    this.tbQueryManager.Tabs[1].Enabled = true;
		    this.tbQueryManager.Tabs[1].Selected = true;
		    this.tbQueryManager.Tabs[2].Enabled = false;

		    this.EnableDisableQuerySelectedButtons(false);
		    this.btnCondition.Enabled = false;
		}

	    /// <summary>
	    /// Discards the current criteria without a save prompt, loads the stored query by ID, runs
	    /// it by ID in the results control and rebuilds the criteria list.
	    /// </summary>
	    private void OpenQuery(int queryID)
		{
			this.Cursor = Cursors.WaitCursor;

			// Clear out the Query Selected list box without asking the user to save.
			this.lstQuerySelected.Items.Clear();
			dtQuery = null;
	
			// Load the query.
			AdHocQuery qry = new AdHocQuery();
			dtQuery = qry.LoadAdHocQueryTable(queryID.ToString());

			// Update the query results data.
			this.issueListControl1.ResultsNameDescriptorText = this.GetDBLabelText("QUERY.QUERYMANAGER.RESULTSFORQUERY"); ;
			this.issueListControl1.ExecuteQuery(queryID, Login.gintUserID);
			
			// The list was cleared above, so ReloadQuery finds no selection (index -1) and does
			// not reselect any row.
			ReloadQuery();
	
			this.Cursor = Cursors.Default;
		}

	    /// <summary>
	    /// Only disables buttons and never enables them, so whatever state the buttons had before
	    /// is kept for permitted actions. The Query.Edit permission controls both Modify and
	    /// Rename.
	    /// </summary>
	    private void PerformSecurityPrivChecks()
		{
			if (!CommonUtils.UserHasPermission("Query.Add"))
		        this.btnNewQuery.Enabled = false;

			if (!CommonUtils.UserHasPermission("Query.Edit"))
		        this.btnModifyQuery.Enabled = false;

			if (!CommonUtils.UserHasPermission("Query.Edit"))
		        this.btnRenameQuery.Enabled = false;

			if (!CommonUtils.UserHasPermission("Query.Delete"))
		        this.btnDeleteQuery.Enabled = false;

			if (!CommonUtils.UserHasPermission("Query.Run"))
		        this.btnRunQuery.Enabled = false;				
		}

	    /// <summary>
	    /// Rebuilds the criteria list from dtQuery and then restores the previous selection by
	    /// position, not by item, so after a change the same slot is reselected.
	    /// </summary>
	    private void ReloadQuery()
		{
		    string strPrevIndex = null;
		    int prevCriteriaIndex = this.lstQuerySelected.SelectedIndex;
		    this.lstQuerySelected.Items.Clear();

		    if (this.dtQuery != null)
		    {
				// An empty filter selects every row, and sorting by ListIndex groups the rows that
				// belong to one criterion.
				DataRow[] dataRowArrayFilterList = this.dtQuery.Select("","ListIndex") ;
				for (int j=0; j < dataRowArrayFilterList.Length;j++)
				{
					// A criterion can span several rows with the same ListIndex. Only the first
					// row of each group adds an item and supplies its text. For example, indexes
					// 1, 1, 2 give two items. This relies on the sort above keeping equal indexes
					// next to each other.
					if (dataRowArrayFilterList[j]["ListIndex"].ToString() != strPrevIndex) 
					{
						ListItem item = new ListItem();
						item.Text = this.SetTextForSelectedRow(dataRowArrayFilterList[j]) ;					
						item.ItemID = dataRowArrayFilterList[j]["ListIndex"].ToString();
						this.lstQuerySelected.Items.Add(item);
					}

					strPrevIndex = dataRowArrayFilterList[j]["ListIndex"].ToString();
				}

		    }	
		    if (prevCriteriaIndex > -1)
				this.lstQuerySelected.SelectedIndex = prevCriteriaIndex;
		}

	    /// <summary>
	    /// Starts in-place label editing on the first selected tree node. Any exception, such as
	    /// when no node is selected, is ignored, so the action then does nothing.
	    /// </summary>
	    private void RenameFolder()
		{
			try
			{
				this.tvQueries.SelectedNodes[0].BeginEdit();
			}
			catch{}
		}

	    /// <summary>
	    /// Returns every row of one criterion. The index is compared as a quoted literal against
	    /// the ListIndex column.
	    /// </summary>
	    private DataRow[] SearchAdHocQuery(string strListIndex)
		{
			return dtQuery.Select("ListIndex='" + strListIndex +  "'");
		}

		   /// <summary>
		   /// Finds rows that match tag, type and first string value exactly. Each value is escaped
		   /// before it goes into the filter expression.
		   /// </summary>
		   private DataRow[] SearchAdHocQuery(string strFilterTag,string strFilterType,string strSQD_STRING_VALUE)
		    {
			    DataRow[] DataRowArray	= dtQuery.Select("FilterTag='" + EscapeFilterValue(strFilterTag) +  "' AND FilterType='" + EscapeFilterValue(strFilterType) + "' AND SQD_STRING_VALUE1='" + EscapeFilterValue(strSQD_STRING_VALUE) + "'");
			    return DataRowArray;
		    }

		   /// <summary>
		   /// DataTable filter expressions quote strings with single quotes, so an embedded quote
		   /// is doubled: O'Brien becomes O''Brien. A null value becomes the empty string and
		   /// matches only empty values.
		   /// </summary>
		   private static string EscapeFilterValue(string value)
		    {
			    return value == null ? "" : value.Replace("'", "''");
		    }

		    /// <summary>
		    /// Each Search* method follows the same steps. It opens a modal lookup form, reads the
		    /// chosen ID inside the using block before the form is disposed, and treats 0 as
		    /// "nothing chosen". Otherwise it adds the ID as a criterion for the current FilterTag
		    /// and ListIndex.
		    /// </summary>
		    private void SearchAsset()
		    {
			    int intParentFormId = 0;
			    
				Garrario.HelpDesk.Assets.frmAsset objForm = new Garrario.HelpDesk.Assets.frmAsset (this);
				using(objForm)
				{
					objForm.MinimizeBox = false;
					objForm.ShowDialog();
					intParentFormId = objForm.AssetID;
				}

			    // A lookup closed without a choice leaves the ID at 0, so no criterion is added
			    // and dtQuery is unchanged.
			    if (intParentFormId != 0)
			    {
				    QueryAddCriteria querycriteria = new QueryAddCriteria(this, ref dtQuery, FilterTag, ListIndex);
				    querycriteria.AddCriteria(intParentFormId);
			    }
		    }

		    /// <summary>
		    /// Same steps as SearchAsset, using the company lookup and its CompanyID.
		    /// </summary>
		    private void SearchCompany()
		    {
			    int intParentFormId = 0;

				Garrario.HelpDesk.Companies.frmCompany objForm = new Garrario.HelpDesk.Companies.frmCompany (this);
				using(objForm)
				{
					objForm.MinimizeBox = false;
					objForm.ShowDialog();
					intParentFormId = objForm.CompanyID;
				}

			    if (intParentFormId != 0)
			    {
				    QueryAddCriteria querycriteria = new QueryAddCriteria(this, ref dtQuery, FilterTag, ListIndex);
				    querycriteria.AddCriteria(intParentFormId);
			    }

		    }

		    /// <summary>
		    /// Same steps as SearchAsset, using the contract lookup and its ContractID.
		    /// </summary>
		    private void SearchContract()
		    {
			    int intParentFormId = 0;

				Garrario.HelpDesk.Contracts.frmContract objForm = new Garrario.HelpDesk.Contracts.frmContract (this);
				using(objForm)
				{
					objForm.MinimizeBox = false;
					objForm.ShowDialog();
					intParentFormId = objForm.ContractID;
				}

			    if (intParentFormId != 0)
			    {
				    QueryAddCriteria querycriteria = new QueryAddCriteria(this, ref dtQuery, FilterTag, ListIndex);
				    querycriteria.AddCriteria(intParentFormId);
			    }
		    }

		    /// <summary>
		    /// Same steps as SearchAsset, using the customer lookup and its CustomerID.
		    /// </summary>
		    private void SearchCustomer()
		    {
			    int intParentFormId = 0;
			    
				Garrario.HelpDesk.Customers.frmCustomer objForm = new Garrario.HelpDesk.Customers.frmCustomer (this);
				using(objForm)
				{
					objForm.MinimizeBox = false;
					objForm.ShowDialog();
					intParentFormId = objForm.CustomerID;
				}

			    if (intParentFormId != 0)
			    {
				    QueryAddCriteria querycriteria = new QueryAddCriteria(this, ref dtQuery, FilterTag, ListIndex);
				    querycriteria.AddCriteria(intParentFormId);
			    }
		    }

		/// <summary>
		/// Same steps as SearchAsset, using the product lookup and its ProductID.
		/// </summary>
		private void SearchProduct()
		{
			int intParentFormId = 0;
			    
			Garrario.HelpDesk.Products.frmProduct objForm = new Garrario.HelpDesk.Products.frmProduct (this);
			using(objForm)
			{
				objForm.MinimizeBox = false;
				objForm.ShowDialog();
				intParentFormId = objForm.ProductID;
			}

			if (intParentFormId != 0)
			{
				QueryAddCriteria querycriteria = new QueryAddCriteria(this, ref dtQuery, FilterTag, ListIndex);
				querycriteria.AddCriteria(intParentFormId);
			}
		}

		    /// <summary>
		    /// Marks the criteria as changed. The results tab is disabled because the shown results
		    /// no longer match the criteria, and both the close-time save prompt and the Save
		    /// button are turned on.
		    /// </summary>
		    private void SetDirty()
		    {
			    this.tbQueryManager.Tabs[2].Enabled = false;
			    this.gbPromptSaveBeforeClose = true;
			    this.gbDirty = true;
			    this.btnSave.Enabled = true;
		    }

		    /// <summary>
		    /// Builds a criterion's display text in this order: NOT marker, left parenthesis, field
		    /// label with its condition, right parenthesis, then the AND/OR connector. For example,
		    /// a text row with NOT "NOT", paren "(", label "Title", equal operator and value x
		    /// gives "NOT (Title &lt;is-equal-to word&gt; 'x' " followed by any right paren and
		    /// connector.
		    /// </summary>
		    private string SetTextForSelectedRow(DataRow dr)
		    {
			    string FilterLabel = "";
			    // Custom fields supply their own label. Other tags use the tag itself as the
			    // database label key.
			    if(!IsCustomField(dr["FilterTag"].ToString(), out FilterLabel))
				    FilterLabel = GetDBLabelText(dr["FilterTag"].ToString());
			    
			    string selectedText = null;

			    System.DateTime dtDate1;
			    System.DateTime dtDate2;
			    
			    selectedText = dr["SQD_NOT"].ToString();
			    selectedText = selectedText + " " + dr["SQD_LEFT_PAREN"].ToString();

			    string filterType = dr["FilterType"].ToString();
			    switch ( filterType )
			    {
				    case "text":
				    case "IssueText1":
				    case "IssueText2":
				        // For text types, "N" means "is Not Specified", "A" means a like match,
				        // and any other operator code is shown as equality. Note that numeric and
				        // date rows use lowercase "n" for the same meaning.
				        if (dr["SQD_OPERATOR"].ToString()=="N")
				        {
				            selectedText = selectedText + FilterLabel + " is Not Specified";
				        } 
				        else if (dr["SQD_OPERATOR"].ToString()=="A")
				        {
					        selectedText = selectedText + FilterLabel + " " + strIsLike + " \'" + dr["SQD_STRING_VALUE1"].ToString() + "\'";
				        } 
				        else //equal
				        {
					        selectedText = selectedText + FilterLabel + " " + strIsEqualTo + " \'" + dr["SQD_STRING_VALUE1"].ToString() + "\'";
				        }
				        break;
				    case "table":
				    case "substatus":
				    case "category":
				        // Multi-value types show only a generic "selected items" phrase, since the
				        // chosen values are spread over several rows of the same ListIndex.
				        selectedText = selectedText + FilterLabel + " " + strSelectedItems;
				        break;
				    case "origin":
				        // An empty value replaces the whole text built so far, including the NOT
				        // marker and left parenthesis, with a fixed phrase. The right parenthesis
				        // and connector are still appended below.
				        if (dr["SQD_STRING_VALUE1"].ToString()=="")
				        {
					        selectedText = "Origin is Not Specified";
				        } 
				        else 
				        {
					        selectedText = selectedText + FilterLabel + " " + strIsEqualTo + " \'" + dr["SQD_STRING_VALUE1"].ToString() + "\'";
				        }
				        break;
				    case "status":
				        if (dr["SQD_STRING_VALUE1"].ToString()=="")
				        {
				            selectedText = "Status is Not Specified";
				        }
				        else 
				        {
					        selectedText = selectedText + FilterLabel + " " + strIsEqualTo + " \'" + dr["SQD_STRING_VALUE1"].ToString() + "\'";
				        }
				        break;
				    case "numeric":
				    case "decimal":
				        // An empty operator means a range between the two numeric values. The
				        // other codes compare against the first value only. An unrecognised code
				        // adds only the prefix and suffix.
				        if (dr["SQD_OPERATOR"].ToString()==null || dr["SQD_OPERATOR"].ToString()=="")
				        {
					        selectedText = selectedText + FilterLabel + " " + strBetween + " " + dr["SQD_NUMERIC_VALUE1"].ToString() + " " + strAnd + " " + dr["SQD_NUMERIC_VALUE2"].ToString() + "";
				        } 
				        else if (dr["SQD_OPERATOR"].ToString()=="n")
				        {
				            selectedText = selectedText + FilterLabel + " is Not Specified";
				        }
				        else if (dr["SQD_OPERATOR"].ToString()=="<")
				        {
					        selectedText = selectedText + FilterLabel + " " + strIsLessThan + " " + dr["SQD_NUMERIC_VALUE1"].ToString() + "";
				        }
				        else if (dr["SQD_OPERATOR"].ToString()=="=")
				        {
					        selectedText = selectedText + FilterLabel + " " + strIsEqualTo + " " + dr["SQD_NUMERIC_VALUE1"].ToString() + "";
				        }
				        else if (dr["SQD_OPERATOR"].ToString()==">")
				        {
					        selectedText = selectedText + FilterLabel + " " + strIsGreaterThan + " " + dr["SQD_NUMERIC_VALUE1"].ToString() + "";
				        }
				        break;
				    case "boolean":
				        if ("N"==dr["SQD_OPERATOR"].ToString())
				        {
					        selectedText = selectedText + FilterLabel + " is Not Specified";
				        } 
				        else 
				        {
					        if (dr["SQD_STRING_VALUE1"].ToString()=="1")
					        {
						        selectedText = selectedText + FilterLabel + " " + strIsEqualTo + " \'True\'";
					        } 
					        else 
					        {
						        selectedText = selectedText + FilterLabel + " " + strIsEqualTo + " \'False\'";
					        }
				        }
				        break;
				    case "DateTime":
				        if (dr["SQD_OPERATOR"].ToString()==null || dr["SQD_OPERATOR"].ToString()=="")
				        {
				            // The date columns are cast to string, so they must hold text. Parsing
				            // uses the current culture, and the dates are shown in short date
				            // form.
				            dtDate1= System.DateTime.Parse((string)dr["SQD_DATE1"]);
				            dtDate2= System.DateTime.Parse((string)dr["SQD_DATE2"]);
					        selectedText = selectedText + FilterLabel + " " + strBetween + " " + dtDate1.ToShortDateString() + " " + strAnd + " " + dtDate2.ToShortDateString();
				        } 
				        else if (dr["SQD_OPERATOR"].ToString()=="n")
				        {
				            selectedText = selectedText + FilterLabel + " is Not Specified";
				        }
				        else if (dr["SQD_DATE1"].ToString()==null || dr["SQD_DATE1"].ToString()=="")
				        {
				            string[] strDateArray;
                            char[] splitter = {':'};
				            
				            strDateArray = dr["SQD_STRING_VALUE1"].ToString().Split(splitter);
				            if (dr["SQD_OPERATOR"].ToString()=="<")
				            {
					            selectedText = selectedText + FilterLabel + " " + strIsLessThan + " " + strDateArray[1]; 
				            }
				            else if (dr["SQD_OPERATOR"].ToString()=="=")
				            {
					            selectedText = selectedText + FilterLabel + " " + strIsEqualTo + " " + strDateArray[1]; 
				            }
				            else if (dr["SQD_OPERATOR"].ToString()==">")
				            {
					            selectedText = selectedText + FilterLabel + " " + strIsGreaterThan + " " + strDateArray[1]; 
				            }
				        }
				        else
				        {
				            // Otherwise, the single stored date is compared using the chosen
				            // operator.
				            dtDate1= System.DateTime.Parse((string)dr["SQD_DATE1"]);
				            if (dr["SQD_OPERATOR"].ToString()=="<")
				            {
					            selectedText = selectedText + FilterLabel + " " + strIsLessThan + " " + dtDate1.ToShortDateString();
				            }
				            else if (dr["SQD_OPERATOR"].ToString()=="=")
				            {
					            selectedText = selectedText + FilterLabel + " " + strIsEqualTo + " " + dtDate1.ToShortDateString();
				            }
				            else if (dr["SQD_OPERATOR"].ToString()==">")
				            {
					            selectedText = selectedText + FilterLabel + " " + strIsGreaterThan + " " + dtDate1.ToShortDateString();
				            }
				        }
				        break;
			    }

			    // Always appended, even after the origin and status branches replace the text, so
			    // grouping and connectors stay visible on every row.
			    selectedText = selectedText + " " + dr["SQD_RIGHT_PAREN"].ToString();
			    selectedText = selectedText + " " + dr["SQD_AND_OR"].ToString();
			    
			    return selectedText;
		    }

	    private void btnAnd_Click(object sender, System.EventArgs e)
		{
		    // Uses the same rule that enables the button: a row must be selected and must not be
		    // the last one, because AND needs a following criterion.
		    if (lstQuerySelected.SelectedIndex > -1 && lstQuerySelected.SelectedIndex < lstQuerySelected.Items.Count -1)
		    {
			    AddRemoveFunction("AND"); 
			    SetDirty();
		    }
		}

	    private void btnClose_Click(object sender, System.EventArgs e)
		{
		    // Both close handlers give CheckPromptSave the chance to save pending changes before
		    // the form is cancelled.
		    CheckPromptSave(); this.CancelForm();
		}

	    private void btnCloseForm_Click(object sender, System.EventArgs e)
		{
		    CheckPromptSave();
		    this.CancelForm();
		}

	    private void btnCloseParen_Click(object sender, System.EventArgs e)
		{
		    // A closing parenthesis only needs a selected criterion. Unlike AND, it is allowed on
		    // the last row.
		    if (this.lstQuerySelected.SelectedIndex > -1)
		    {
			    AddRemoveFunction(")"); 
			    SetDirty();
		    }
		}

	    private void btnCondition_Click(object sender, System.EventArgs e)
		{
		    // Requires an available field to be selected. The query is marked dirty before
		    // AddCondition runs.
		    if (this.lstQueryAvailable.SelectedIndex > -1)
		    {
			    SetDirty();
			    AddCondition();
		    }
		    
		}

	    private void btnDelete_Click(object sender, System.EventArgs e)
		{
		    // Marks the query dirty and then calls DeleteQuerySelection.
		    SetDirty();
		    DeleteQuerySelection();
		}
	}
}
