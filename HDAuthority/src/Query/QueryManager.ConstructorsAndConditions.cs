/*
 * Lets the user build, save and organise saved help-desk queries, keeping two trees in step: this
 * form's tvQueries and the main window's ultTreeQueries. Both use the same node keys: "PublicRoot"
 * and "PrivateRoot" at the top, "cat:<categoryId>" for folders, and "node:<categoryId>:<queryId>"
 * for queries. The conditions being edited live in dtQuery, one row per condition, tied to the
 * selected-list items through the ListIndex column. The filter dialogs, QueryFile and
 * CallBackFromForm all work on that table, and ReloadQuery redraws the lists from it. gbDirty,
 * gbPromptSaveBeforeClose and gbFileSaveCanceled are shared by SaveForm, CancelFileSave and
 * CheckPromptSave to decide whether unsaved changes still need a prompt.
 */
using System;
using System.Data;
using Microsoft.Win32;

using Infragistics;
using Infragistics.Win.UltraWinTree;

using Garrario.HelpDesk;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Tools;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.Tools.Email;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.QueryManager;


namespace Garrario.HelpDesk.Query
{
    /// <summary>
    /// Summary description for QueryManager.
    /// </summary>
    public partial class QueryManager : Garrario.HelpDesk.MdiDialogBoxChildTemplate
    {
        #region Private Member Variables

		#endregion Private Member Variables

        /// <summary>
        /// Opens the manager on its own, with no preset category or query and not marked as opened
        /// from the explorer bar.
        /// </summary>
        public QueryManager()
            : this("", "", false) {}

        /// <summary>
        /// Used when a category and query are chosen from the explorer bar, so the explorer-bar
        /// flag is always true here.
        /// </summary>
        public QueryManager(string CatKey, string QueryKey) : this(CatKey, QueryKey, true) {}

        /// <summary>
        /// Every constructor ends here. InitializeComponent must run first because the lines below
        /// use controls it creates.
        /// </summary>
        public QueryManager(string CatKey, string QueryKey, bool calledFromExplorerBar)
        {
            InitializeComponent();

            // Keeps the explorer-bar flag and keys so later code can open the requested query;
            // they are stored as given, with no checks.
            this.bCalledFromExplorerBar = calledFromExplorerBar;
            this.strExplorerBarQueryKey = QueryKey;
            this.strExplorerBarCatKey = CatKey;

            // Configure the IssueListControl to work within this client.
            this.issueListControl1.ComposeMailPreferences
                = ComposeMailPreferences.GetCurrentComposeMailPreferences(false,
                                                                            "", "", "");
            // Issue-list labels come from GetDBLabelText, the same lookup BuildlstQueryAvailable
            // uses when a filter has no label of its own, so both show the same wording.
            this.issueListControl1.CustomTextCallback = new CustomTextCallback(GetDBLabelText);
            // Wires the list's modify and close events to handlers elsewhere in this class; the
            // list itself raises them.
            this.issueListControl1.ListModified += new EventHandler(issueListControl1_ListModified);
            this.issueListControl1.CloseClick += new EventHandler(issueListControl1_CloseClick);
        }


        /// <summary>
        /// Adds or renames a query node in both trees and selects it in the local tree. Example:
        /// CategoryID "7" and QueryID 42 give key "node:7:42" under "cat:7".
        /// </summary>
        public void AddNewQueryToTreeview(string CategoryID, int QueryID, string QueryTitle)
        {
            // Sets the held category and query before any tree work, so a later SaveForm targets
            // this query. A CategoryID that is not numeric throws here, outside the try.
            this.holdCategoryId = Convert.ToInt32(CategoryID);
            this.holdQueryId = QueryID;
            string cat = "cat:" + CategoryID;

            // The try decides public or private. If the public root has this category and its root
            // text matches publicUserText2, the public branch runs. If anything in that branch
            // throws, the catch treats the category as private. If the lookup works but the text
            // differs, neither branch runs.
            try
            {
                //see if root node is Public or Private
                if (((PublicRootNode.Nodes[cat].RootNode)).ToString() ==
                    this.publicUserText2)
                {
                    PublicCatNode = PublicRootNode.Nodes["cat:" + CategoryID];
                    // Removes any node with this key before adding it again. Keys must be unique,
                    // and this is how a new title replaces the old one.
                    if (PublicCatNode.Nodes.Exists("node:" + CategoryID + ":" + QueryID.ToString()))
                    {
                        UltraTreeNode utnNodeRemove = PublicCatNode.Nodes["node:" + CategoryID + ":" + QueryID.ToString()];
                        PublicCatNode.Nodes.Remove(utnNodeRemove);
                    }              
                    PublicCatNode.Nodes.Add("node:" + CategoryID + ":" + QueryID.ToString(), QueryTitle);
                    // Sets image 1 (the query icon) on the category's children, matching what
                    // BuildQueryTree sets for folders it loads.
                    PublicCatNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[1];
                    UltraTreeNode utnNode = PublicCatNode.Nodes["node:" + CategoryID + ":" + QueryID.ToString()];
                    utnNode.Selected = true;

                    // Does the same remove-then-add in the main window's tree, so both trees show
                    // the same title. The cast assumes this form's MdiParent is HelpDeskMain.
                    if (((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PublicRoot"].Nodes["cat:" + CategoryID].Nodes.Exists("node:" + CategoryID + ":" + QueryID.ToString()))
                    {
                        UltraTreeNode utnNodeRemove = ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PublicRoot"].Nodes["cat:" + CategoryID].Nodes["node:" + CategoryID + ":" + QueryID.ToString()];
                        ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PublicRoot"].Nodes["cat:" + CategoryID].Nodes.Remove(utnNodeRemove);
                    } 
                    ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PublicRoot"].Nodes["cat:" + CategoryID].Nodes.Add("node:" + CategoryID + ":" + QueryID.ToString(), QueryTitle);
                    ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PublicRoot"].Nodes["cat:" + CategoryID].Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[1];

                }
            }
            //otherwise it is not the public tree and must be private
            catch
            {
                // Private branch: the same steps as the public one, but against PrivateRootNode
                // and the main tree's "PrivateRoot". It expects the category to exist under the
                // private root.
                PrivateCatNode = PrivateRootNode.Nodes["cat:" + CategoryID];
                if (PrivateCatNode.Nodes.Exists("node:" + CategoryID + ":" + QueryID.ToString()))
                {
                    UltraTreeNode utnNodeRemove = PrivateCatNode.Nodes["node:" + CategoryID + ":" + QueryID.ToString()];
                    PrivateCatNode.Nodes.Remove(utnNodeRemove);
                }              
                PrivateCatNode.Nodes.Add("node:" + CategoryID + ":" + QueryID.ToString(), QueryTitle);
                PrivateCatNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[1];
                UltraTreeNode utnNode = PrivateCatNode.Nodes["node:" + CategoryID + ":" + QueryID.ToString()];
                utnNode.Selected = true;

                if (((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PrivateRoot"].Nodes["cat:" + CategoryID].Nodes.Exists("node:" + CategoryID + ":" + QueryID.ToString()))
                {
                    UltraTreeNode utnNodeRemove = ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PrivateRoot"].Nodes["cat:" + CategoryID].Nodes["node:" + CategoryID + ":" + QueryID.ToString()];
                    ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PrivateRoot"].Nodes["cat:" + CategoryID].Nodes.Remove(utnNodeRemove);
                }
                ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PrivateRoot"].Nodes["cat:" + CategoryID].Nodes.Add("node:" + CategoryID + ":" + QueryID.ToString(), QueryTitle);
                ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PrivateRoot"].Nodes["cat:" + CategoryID].Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[1];
            }
        }

        /// <summary>
        /// Sets the flag SaveForm checks after its QueryFile step. A call during that step leaves
        /// the form marked as still needing a save.
        /// </summary>
        public void CancelFileSave()
        {
            this.gbFileSaveCanceled = true;
        }

        /// <summary>
        /// Takes the condition table back from a child form and redraws from it. Later edits work
        /// on this table, not the earlier one.
        /// </summary>
        public void CallBackFromForm(System.Data.DataTable dtCallBack)
        {
            this.dtQuery = dtCallBack;
            this.ReloadQuery();
        }

        #region public void CancelForm()
        /// <summary>
        /// Closes the form through the base implementation.
        /// </summary>
        public override void CancelForm()
        {
            base.CancelForm();
        }	
        #endregion

        /// <summary>
        /// Removes one query node from both trees, choosing public or private the same way
        /// AddNewQueryToTreeview does. A missing node is skipped, so a second call for the same
        /// query removes nothing.
        /// </summary>
        public void RemoveNodeFromTreeviews(string CategoryID, int QueryID)
        {
            string cat = "cat:" + CategoryID;

            try
            {
                //see if root node is Public or Private
                if (((PublicRootNode.Nodes[cat].RootNode)).ToString() ==
                    this.publicUserText2)
                {
                    PublicCatNode = PublicRootNode.Nodes["cat:" + CategoryID];

                    if (PublicCatNode.Nodes.Exists("node:" + CategoryID + ":" + QueryID.ToString()))
                    {
                        UltraTreeNode utnNodeRemove = PublicCatNode.Nodes["node:" + CategoryID + ":" + QueryID.ToString()];
                        PublicCatNode.Nodes.Remove(utnNodeRemove);
                    }

                    if (((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PublicRoot"].Nodes["cat:" + CategoryID].Nodes.Exists("node:" + CategoryID + ":" + QueryID.ToString()))
                    {
                        UltraTreeNode utnNodeRemove = ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PublicRoot"].Nodes["cat:" + CategoryID].Nodes["node:" + CategoryID + ":" + QueryID.ToString()];
                        ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PublicRoot"].Nodes["cat:" + CategoryID].Nodes.Remove(utnNodeRemove);
                    } 
                }
            }
            //otherwise it is not the public tree and must be private
            catch (Exception)
            {
                // Private branch: expects "cat:<CategoryID>" under the private root in both trees
                // and removes the query node only if it exists.
                PrivateCatNode = PrivateRootNode.Nodes["cat:" + CategoryID];

                if (PrivateCatNode.Nodes.Exists("node:" + CategoryID + ":" + QueryID.ToString()))
                {
                    UltraTreeNode utnNodeRemove = PrivateCatNode.Nodes["node:" + CategoryID + ":" + QueryID.ToString()];
                    PrivateCatNode.Nodes.Remove(utnNodeRemove);
                }

                if (((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PrivateRoot"].Nodes["cat:" + CategoryID].Nodes.Exists("node:" + CategoryID + ":" + QueryID.ToString()))
                {
                    UltraTreeNode utnNodeRemove = ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PrivateRoot"].Nodes["cat:" + CategoryID].Nodes["node:" + CategoryID + ":" + QueryID.ToString()];
                    ((HelpDeskMain)this.MdiParent).ultTreeQueries.Nodes["PrivateRoot"].Nodes["cat:" + CategoryID].Nodes.Remove(utnNodeRemove);
                }
            }
        }

        /// <summary>
        /// Saves the current query. A negative holdQueryId means it has never been stored, so the
        /// QueryFile dialog always opens. For a stored query, "Save" or "" saves at once with no
        /// dialog, and "SaveAs" opens the dialog. Any other SaveType skips the QueryFile step but
        /// still runs the flag handling below.
        /// </summary>
        public void SaveForm(string SaveType) 
        {
            base.SaveForm();

            if (this.holdQueryId < 0)
            {
                // The last QueryFile argument is false whenever the dialog is shown and true for a
                // direct save. dtQuery is passed by ref, so QueryFile works on the form's own
                // condition table.
                using (QueryFile f = new QueryFile(this, ref this.dtQuery, this.holdQueryName,
                           this.giUserId, this.holdQueryId, this.holdCategoryId, false))
                {
                    f.Owner = this;
                    f.MinimizeBox = false;
                    f.ShowDialog();
                }
            }
            else
            {
                if (SaveType == "Save"
                    || SaveType == "")	    // for the query menu save button press
                {
                    using (QueryFile f = new QueryFile(this, ref this.dtQuery, this.holdQueryName,
                               this.giUserId, this.holdQueryId, this.holdCategoryId, true))
                    {
                        f.Owner = this;
                        f.MinimizeBox = false;
                        // Calls QueryFile.SaveForm directly instead of ShowDialog, so a plain save
                        // of an existing query shows no window.
                        f.SaveForm();
                    }
                }
                else if (SaveType == "SaveAs")
                {
                    using (QueryFile f = new QueryFile(this, ref this.dtQuery, this.holdQueryName,
                               this.giUserId, this.holdQueryId, this.holdCategoryId, false))
                    {
                        f.Owner = this;
                        f.MinimizeBox = false;
                        f.ShowDialog();
                    }
                }
            }

            // Both branches clear gbFileSaveCanceled so the next save starts fresh. A completed
            // save clears the dirty and prompt flags and disables Save. A canceled one keeps the
            // prompt flag set, so CheckPromptSave will ask again.
            if (!this.gbFileSaveCanceled)
            {
                this.gbPromptSaveBeforeClose = false;
                this.gbDirty = false;
                btnSave.Enabled = false;
                this.gbFileSaveCanceled = false;
            }
            else
            {
                this.gbPromptSaveBeforeClose = true;
                this.gbFileSaveCanceled = false;
            }
        }

        /// <summary>
        /// Shows the name in quotes, the same format BuildlstQueryAvailable compares against the
        /// quoted untitled text, and keeps the raw name in gsQueryTitle.
        /// </summary>
        public void SetQueryNameFromSave(string newQueryName)
        {
            this.lblQueryTabQueryName.Text = "\"" + newQueryName + "\"";
            gsQueryTitle = newQueryName;
        }

        /// <summary>
        /// Stores the window's size and position and its controls' sizes through the base class on
        /// demand, without waiting for the form to close.
        /// </summary>
        public void SaveFormDimNow()
        {
            base.StoreWindowDimensions();
            base.SaveControlDimensions(this);
        }

        #region void AddCondition()
        /// <summary>
        /// Figures out what type of filter is being entered and launches the proper data entry screen
        /// when the add button is pressed.  After the data is entered, it is added to the query.
        /// </summary>
        private void AddCondition()
        {
            // ListIndex for a new condition is one more than the highest in dtQuery, or 0 when the
            // table is empty. Example: existing indexes 0, 1 and 3 give 4. The gap left by a
            // deleted 2 is not reused.
            int listIndex = 0;

            //make sure that the selected index is not -1 or the index out of range
            //exception will happen.
            if (this.lstQueryAvailable.SelectedIndex > -1)
            {
                this.Cursor = Cursors.WaitCursor;
                ListItem selItem = (ListItem) this.lstQueryAvailable.SelectedItem;	//cast the object to the List Item Class
                this.FilterTag = selItem.ItemID;		//get the filter tag so we know what filter we are dealing with

                // The empty filter selects every row, and the sort puts the highest ListIndex
                // first, so row 0 holds the current maximum.
                DataRow[] filterRows = this.dtQuery.Select("", "ListIndex DESC");	//all rows, highest list index first

                if (filterRows.Length > 0)	
                {
                    listIndex = int.Parse(filterRows[0]["ListIndex"].ToString()) + 1;
                }
                else 
                {
                    listIndex = 0;
                }
                // The filter dialogs read FilterTag and ListIndex through this form as well as
                // through their constructor arguments, so both are set before any dialog opens.
                this.ListIndex = listIndex;
                QueryFilter qf = new QueryFilter();

                // Get the type of filter (ie: boolean, date, numeric)
                string filterType = qf.GetFilterType(this.FilterTag.ToString());

                // For the list-style types (table, status, substatus, origin, category) and the
                // text types, IsSearchable picks between the search window and the type's own
                // picker dialog.
                if (filterType == "table")
                {
                    if (this.IsSearchable())
                    {
                        this.LaunchSearchWindow();
                    }
                    else
                    {
                        // Each dialog gets this form, dtQuery by ref, the filter tag and type, and
                        // the new ListIndex, and adds its condition rows to the shared table
                        // itself.
                        using (QueryTable QT = new QueryTable(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex))
                        {
                            QT.MinimizeBox = false;
                            QT.ShowDialog();
                        }
                    }
                }

                if (filterType == "status")
                {
                    if (this.IsSearchable())
                    {
                        this.LaunchSearchWindow();
                    }
                    else
                    {
                        using (QueryStatus QT = new QueryStatus(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex))
                        {
                            QT.MinimizeBox = false;
                            QT.ShowDialog();
                        }
                    }
                }

                if (filterType == "substatus")
                {
                    if (this.IsSearchable())
                    {
                        this.LaunchSearchWindow();
                    }
                    else
                    {
                        using (QuerySubStatus QT = new QuerySubStatus(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex))
                        {
                            QT.MinimizeBox = false;
                            QT.ShowDialog();
                        }
                    }
                }

                if (filterType == "origin")
                {
                    if (this.IsSearchable())
                    {
                        this.LaunchSearchWindow();
                    }
                    else
                    {
                        using (QueryOrigin QT = new QueryOrigin(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex))
                        {
                            QT.MinimizeBox = false;
                            QT.ShowDialog();
                        }
                    }
                }

                if (filterType == "category")
                {
                    if (this.IsSearchable())
                    {
                        this.LaunchSearchWindow();
                    }
                    else
                    {
                        using (QueryIssueCategory QIC = new QueryIssueCategory(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex))
                        {
                            QIC.MinimizeBox = false;
                            QIC.ShowDialog();
                        }
                    }
                }

                if (   (filterType == "text")
                    || (filterType == "IssueText1")
                    || (filterType == "IssueText2"))
                {
                    if (this.IsSearchable())
                    {
                        this.LaunchSearchWindow();
                    }
                    else
                    {
                        using (QuerySearch QS = new QuerySearch(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex))
                        {
                            QS.MinimizeBox = false;
                            QS.ShowDialog();
                        }
                    }
                }

                // Numeric, decimal, boolean and DateTime filters always open their own dialog;
                // IsSearchable is not checked for them.
                if (filterType == "numeric")
                {
                    using (QueryNumeric QN = new QueryNumeric(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex))
                    {
                        QN.MinimizeBox = false;
                        QN.ShowDialog();
                    }
                }

                if (filterType == "decimal")
                {
                    // Decimal reuses QueryNumeric. bolDecimal is set after construction but before
                    // ShowDialog, and the using block then disposes this same instance.
                    QueryNumeric QN = new QueryNumeric(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex);
                    QN.bolDecimal = true;  //Set a flag indicating the user should be able to query on a decimal
                    using (QN)
                    {
                        QN.MinimizeBox = false;
                        QN.ShowDialog();
                    }
                }

                if (filterType == "boolean")
                {
                    using (QueryBoolean QB = new QueryBoolean(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex))
                    {
                        QB.MinimizeBox = false;
                        QB.ShowDialog();
                    }
                }

                if (filterType == "DateTime")
                {
                    using (QueryDate QD = new QueryDate(this, ref this.dtQuery, this.FilterTag, filterType, this.ListIndex))
                    {
                        QD.MinimizeBox = false;
                        QD.ShowDialog();
                    }
                }
                // Restores the cursor after whichever dialog ran.
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region void AddRemoveFunction
        /// <summary>
        /// Adds a function to or removes a function from the selected element in the query list
        /// </summary>
        /// <param name="strFunction">The query function to be added or removed, from the toolbar.</param>
        private void AddRemoveFunction(string strFunction)
        {
            // Toggles one clause on the selected condition's rows. Setting a clause it already has
            // clears it; otherwise it is set. AND and OR share SQD_AND_OR, so choosing OR on an
            // AND row swaps it to OR instead of adding a second connector.
            string filterType  = "";
            int foundRows      = 0;

            // Every row is checked because one condition can span several rows that share a
            // ListIndex, and each of them is toggled.
            for (int i = 0; i < this.dtQuery.Rows.Count; i++)
            {
                ListItem tempListItem = new ListItem();
                
                // Expects an item to be selected in lstQuerySelected. ItemID is matched against
                // ListIndex as a string.
                tempListItem = (ListItem)this.lstQuerySelected.SelectedItem;

                // Get the element we are adding the function to
                if (this.dtQuery.Rows[i]["ListIndex"].ToString() == tempListItem.ItemID.ToString())
                {
                    foundRows++;

                    filterType = this.dtQuery.Rows[i]["FilterType"].ToString();

                    // Example: a row with SQD_AND_OR "AND" gets "AND" again and is cleared to
                    // null; the same row given "OR" becomes "OR". An unknown strFunction changes
                    // nothing.
                    switch (strFunction)
                    {
                        case "AND":
                            if (this.dtQuery.Rows[i]["SQD_AND_OR"].ToString() == "AND")
                                this.dtQuery.Rows[i]["SQD_AND_OR"] = null;
                            else
                                this.dtQuery.Rows[i]["SQD_AND_OR"] = "AND";
                            break;

                        case "OR":
                            if (this.dtQuery.Rows[i]["SQD_AND_OR"].ToString() == "OR")
                                this.dtQuery.Rows[i]["SQD_AND_OR"] = null;
                            else
                                this.dtQuery.Rows[i]["SQD_AND_OR"] = "OR";
                            break;

                        case "NOT":
                            if (this.dtQuery.Rows[i]["SQD_NOT"].ToString() == "NOT")
                                this.dtQuery.Rows[i]["SQD_NOT"] = null;
                            else
                                this.dtQuery.Rows[i]["SQD_NOT"] = "NOT";
                            break;

                        case "(":
                            if (this.dtQuery.Rows[i]["SQD_LEFT_PAREN"].ToString() == "(")
                                this.dtQuery.Rows[i]["SQD_LEFT_PAREN"] = null;
                            else
                                this.dtQuery.Rows[i]["SQD_LEFT_PAREN"] = "(";
                            break;

                        case ")":
                            if (this.dtQuery.Rows[i]["SQD_RIGHT_PAREN"].ToString() == ")")
                                this.dtQuery.Rows[i]["SQD_RIGHT_PAREN"] = null;
                            else
                                this.dtQuery.Rows[i]["SQD_RIGHT_PAREN"] = ")";
                            break;
                        default:
                            break;
                    }
                }
            }            

            // Redraws the lists from dtQuery after the change, even when no row matched.
            ReloadQuery();
        }

        #endregion


        #region void BuildlstQueryAvailable
        /// <summary>
        /// Builds the list in the available filters list box
        /// </summary>
        private void BuildlstQueryAvailable() 
        {
            // Fills the available-filters list from QueryFilter's data and updates the quoted
            // query title.
            string queryTitle;
            
            //make sure that to not try to change the query name to untitled if it already is titled "Untitled"
            if (this.lblQueryTabQueryName.Text != ("\"" + this.untitledText +"\""))
            {
                queryTitle = this.tvQueries.SelectedNodes[0].Text;
                holdQueryName = queryTitle;
                this.lblQueryTabQueryName.Text = "\"" + queryTitle + "\"";
            }
            lstQueryAvailable.Items.Clear();

            Garrario.HelpDesk.QueryManager.QueryFilter qf = new Garrario.HelpDesk.QueryManager.QueryFilter();

            IDataReader qfList = null;
            try 
            {
                qfList = qf.GetQueryAvailableList();

                // Each reader row becomes one ListItem keyed by QF_DATA_COLUMN. That key is what
                // AddCondition reads back as FilterTag.
                while (qfList.Read())
                {
                    string dataColumn = qfList["QF_DATA_COLUMN"].ToString();
                    string text = "";
                    // An empty QF_DATA_LABEL falls back to GetDBLabelText on the column name;
                    // otherwise the stored label is shown as is.
                    if (qfList["QF_DATA_LABEL"].ToString() == "")
                    {
                        text = this.GetDBLabelText(dataColumn);
                    }
                    else
                    {
                        text = qfList["QF_DATA_LABEL"].ToString();
                    }

                    ListItem itemToInsert = new ListItem(dataColumn, dataColumn, text);
                    lstQueryAvailable.Items.Add(itemToInsert);
                }
            }
            finally 
            {
                // Closes the reader even when reading throws, and only if it was opened and is
                // still open.
                if (qfList != null && !qfList.IsClosed)
                {
                    qfList.Close();
                }
            }
        }
        #endregion

        #region void BuildQueryTree()
        /// <summary>
        /// BuildQueryTree builds the public and private tree and loads 
        /// it with all the folders from the category table
        /// </summary>
        private void BuildQueryTree()
        {
            // Rebuilds tvQueries from stored data, public root first and private second. It does
            // not touch the main window's tree.
            this.tvQueries.Nodes.Clear();

            // User id -999 stands for the shared (public) categories and queries here. The same
            // value is passed to QueryCategory.Save in CreateFolder when a public folder is made.
            QueryCategory[] arrCat = QueryCategory.GetCategoriesForUserId(-999); //all categories, that the admin would see

            PublicRootNode = this.tvQueries.Nodes.Add("PublicRoot", publicUserText2);
            foreach (QueryCategory cat in arrCat) 
            {
                // The root's image overrides are set inside the loop, once per category. With no
                // categories the root keeps its default images.
                PublicRootNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[0];
                PublicRootNode.Nodes.Override.ExpandedNodeAppearance.Image = this.QueryImageList.Images[0];
                // PublicCatNode ends up pointing at the last category added. AddNewQueryToTreeview
                // and RemoveNodeFromTreeviews assign it again before they use it.
                PublicCatNode = PublicRootNode.Nodes.Add("cat:" + cat.Id.ToString(), cat.Description);
                PublicCatNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[1];
                SavedQuery[] arrQuery = SavedQuery.GetQueriesForCategory(-999, cat.Id.ToString());
                foreach (SavedQuery query in arrQuery)
                {
                    PublicCatNode.Nodes.Add("node:" + cat.Id.ToString() + ":" + query.QueryId.ToString(), query.QueryTitle);
                }
            }

            //its okay to save queries so enable the save buttons
            if (arrCat.Length > 0)
            {
                this.btnNewQuery.Enabled = true;
            }

            // Private folders and queries are loaded for the current giUserId and use the same key
            // formats as the public ones.
            QueryCategory[] arrCat2 = QueryCategory.GetCategoriesForUserId(this.giUserId);
            PrivateRootNode = this.tvQueries.Nodes.Add("PrivateRoot", privateUserText2);
            foreach (QueryCategory cat in arrCat2) 
            {
                PrivateRootNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[0];
                PrivateRootNode.Nodes.Override.ExpandedNodeAppearance.Image = this.QueryImageList.Images[0];
                PrivateCatNode = PrivateRootNode.Nodes.Add("cat:" + cat.Id.ToString(), cat.Description);
                PrivateCatNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[1];
                SavedQuery[] arrQuery = SavedQuery.GetQueriesForCategory(this.giUserId, cat.Id.ToString());
                foreach (SavedQuery query in arrQuery)
                {
                    PrivateCatNode.Nodes.Add("node:" + cat.Id.ToString() + ":" + query.QueryId.ToString(), query.QueryTitle);
                }
            }
            //its okay to save queries so enable the save buttons
            if (arrCat2.Length > 0)
            {
                this.btnNewQuery.Enabled = true;
            }
        }
        #endregion

        #region void CheckPromptSave()
        /// <summary>
        /// CheckPromptSave checks the dirty and gbPromptSaveBeforeClose flags
        /// and will prompt the user if they wish to save the current query
        /// if any changes without saving them.
        /// Yes or No is prompted.  If Yes is selected the Savequery window comes up
        /// if No is selected then the form closes without comment.  We want to make sure
        /// that no unsaved query changes go away without the user knowing it.
        /// </summary>
        private void CheckPromptSave()
        {
            // Nothing happens unless the query is dirty or a canceled save left the prompt flag
            // set.
            if (this.gbDirty  || this.gbPromptSaveBeforeClose)
            {
                //Bring the main query tab back to the front
                this.tbQueryManager.Tabs[1].Selected = true;

                // The query tab (tab 1) is brought forward first so the user can see which query
                // the Yes/No question is about.
                DialogResult Response = KSMessageBox("MSG_SAVE_QUERY", this.GetStaticLabelText("QUERY_SAVE"), MessageBoxButtons.YesNo);

                if (Response == DialogResult.Yes)
                {
                    //if there are no criteria when the person trys to save
                    //make sure to tell them that this query will not be saved
                    if (this.dtQuery.Rows.Count > 0)
                    {
                        this.SaveForm("");
                    }
                    else
                    {
                        Response = MessageBox.Show("A query cannot be saved if it does not contain any criteria.  " +
                            "Would you like to delete this query?  Click OK to delete this query or " +
                            "click cancel to discard the changes you made to this query.", "Invalid Query",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.None);

                        if (Response == DialogResult.OK)
                        {
                            // Only a stored query (holdQueryId >= 0) can be deleted. For a new,
                            // empty query, OK just throws away the changes.
                            if (this.holdQueryId >= 0)
                            {
                                //First check if query is being used by RALNEREL
                                if (SavedQuery.CheckQueryInUseByRALNERELNotificationRules(this.holdQueryId) <= 0)
                                {
                                    // Deleting removes the stored query, its status-bar and
                                    // startup entries, and its nodes in both trees, then reloads
                                    // the main window's status bar so the change shows there.
                                    SavedQuery.DeleteQuery(this.holdQueryId);
                                    //update the status bar
                                    SavedQuery.RemoveQueryFromStatusBar(this.holdQueryId);
                                    SavedQuery.RemoveQueryFromStartup(this.holdQueryId);

                                    ((HelpDeskMain)this.MdiParent).LoadStatusBar();
                                    RemoveNodeFromTreeviews(this.holdCategoryId.ToString(), this.holdQueryId);

                                    //Highlight the Public Tree to lose focus on selected node.
                                    UltraTreeNode utnNode = tvQueries.Nodes[0];
                                    utnNode.Selected = true;

                                    this.gbDirty = false;
                                    this.gbPromptSaveBeforeClose = false;
                                    this.tbQueryManager.Tabs[0].Selected = true;
                                    this.tbQueryManager.Tabs[1].Enabled = false;
                                    this.tbQueryManager.Tabs[2].Enabled = false;
                                    this.btnDeleteQuery.Enabled = false;
                                    this.btnModifyQuery.Enabled = false;
                                    this.btnRenameQuery.Enabled = false;
                                    this.btnRunQuery.Enabled = false;
                                }
                                else
                                {   //SQR_QUERY is being used by RALNEREL.  Don't delete
                                    MessageBox.Show("This query is being used by HDAutoEscalate and " +
                                        "cannot be deleted.", "Query in Use", MessageBoxButtons.OK, 
                                        MessageBoxIcon.None);
                                }
                            }
                        }

                        //make sure to restore flags to allow speed navigation
                        gbPromptSaveBeforeClose = false;
                        gbDirty = false;
                    }
                }
                //This block is for clearing the Dirty flag when the user leaves the
                //tab and does not click Yes.
                else
                {
                    // Choosing No throws the changes away by clearing both flags; nothing is
                    // saved.
                    gbPromptSaveBeforeClose = false;
                    gbDirty = false;
                }
            }
        }
        #endregion

        private void CreateFolder()
        {
            // Creates a folder (category) under the public or private root, in this form's tree
            // and in the main window's tree.
            string RootNodetype = "";

            try
            {
                try
                {
                    // The dialog is seeded with the root text of the selected node. If reading the
                    // selection throws, the private root is used instead.
                    RootNodetype = this.tvQueries.SelectedNodes[0].RootNode.ToString();
                }
                catch
                {
                    RootNodetype = this.privateUserText2;
                }

                QueryCreateCategory QCC = new QueryCreateCategory(RootNodetype);
                QCC.MinimizeBox = false;
                using (QCC)
                {
                    QCC.ShowDialog();
                    // The name is trimmed, so a name of only spaces counts as empty and no folder
                    // is created.
                    this.strCategoryName = QCC.CategoryName.Trim();
                    this.strCategoryType = QCC.CategoryType;
                }
                // Both a name and a type must be non-empty. A canceled dialog is expected to leave
                // at least one of them empty.
                if (this.strCategoryName != "" && this.strCategoryType != "")
                {
                    if (this.strCategoryType == this.publicUserText2)
                    {
                        // A public folder is saved under user id -999, as BuildQueryTree loads
                        // them. A return of -1 means the save failed, so a message is shown and no
                        // node is added.
                        long newCategoryId = QueryCategory.Save(-999, this.strCategoryName);
                        if (newCategoryId == -1)
                        {
                            KSMessageBox("MSG_LABEL_EDIT_ERROR", this.GetStaticLabelText("QUERY_LABEL_EDIT"));
                            //error message, creating label was unsuccessful
                        }
                        else
                        {
                            PublicRootNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[0];
                            PublicRootNode.Nodes.Override.ExpandedNodeAppearance.Image = this.QueryImageList.Images[0];
                            ((HelpDeskMain)this.MdiParent).oPublicRootNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[0];
                            ((HelpDeskMain)this.MdiParent).oPublicRootNode.Nodes.Override.ExpandedNodeAppearance.Image = this.QueryImageList.Images[0];

                            // The new folder gets key "cat:<newId>" in both trees, so
                            // AddNewQueryToTreeview can later find it under the matching root.
                            UltraTreeNode catNode = PublicRootNode.Nodes.Add("cat:" + newCategoryId, this.strCategoryName);
                            ((HelpDeskMain)this.MdiParent).oPublicRootNode.Nodes.Add("cat:" + newCategoryId, this.strCategoryName);
                            catNode.EndEdit(true);

                            this.btnNewQuery.Enabled = true;
                            tvQueries.Refresh();
                        }
                    }
                    else
                    {
                        // A private folder is saved under the current user's id; -1 is handled the
                        // same way as in the public branch.
                        long newCategoryId = QueryCategory.Save(this.giUserId, this.strCategoryName);
                        if (newCategoryId == -1)
                        {
                            KSMessageBox("MSG_LABEL_EDIT_ERROR", this.GetStaticLabelText("QUERY_LABEL_EDIT"));
                            //error message, creating label was unsuccessful
                        }
                        else
                        {
                            PrivateRootNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[0];
                            PrivateRootNode.Nodes.Override.ExpandedNodeAppearance.Image = this.QueryImageList.Images[0];

                            ((HelpDeskMain)this.MdiParent).oPrivateRootNode.Nodes.Override.NodeAppearance.Image = this.QueryImageList.Images[0];
                            ((HelpDeskMain)this.MdiParent).oPrivateRootNode.Nodes.Override.ExpandedNodeAppearance.Image = this.QueryImageList.Images[0];

                            UltraTreeNode catNode = this.PrivateRootNode.Nodes.Add("cat:" + newCategoryId, this.strCategoryName);
                            ((HelpDeskMain)this.MdiParent).oPrivateRootNode.Nodes.Add("cat:" + newCategoryId, this.strCategoryName);
                            catNode.EndEdit(true);

                            this.btnNewQuery.Enabled = true;
                            tvQueries.Refresh();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #region void DeleteQuerySelection
        /// <summary>
        /// Removes the selected condition: its rows in dtQuery and its entry in the selected list.
        /// </summary>
        private void DeleteQuerySelection()
        {
            // Only do this if an element is selected 
            if (this.lstQuerySelected.SelectedIndex > -1)
            {
                ListItem tempListItem = new ListItem();

                tempListItem = (ListItem)this.lstQuerySelected.SelectedItem;
                // ItemID holds the condition's ListIndex. It is converted to int here and then
                // used in quotes in the filter below.
                this.ListIndex = Convert.ToInt32(tempListItem.ItemID);

                // Every row with this ListIndex is removed, since one condition may span several
                // rows.
                DataRow[] deleteRows = this.dtQuery.Select("ListIndex='" + ListIndex.ToString() + "'");
                for (int i = 0; i < deleteRows.Length; i++)
                {
                    this.dtQuery.Rows.Remove(deleteRows[i]);
                }
                
                this.lstQuerySelected.Items.RemoveAt(this.lstQuerySelected.SelectedIndex);
                
                // Clears a trailing connector once the last condition is gone. Example: A(AND)
                // then B. Deleting B leaves A last with "AND", so A's list item is selected and
                // AddRemoveFunction("AND") toggles it off. This relies on the last list item being
                // the last row's condition.
                if (dtQuery.Rows.Count > 0)
                {
                    if (this.dtQuery.Rows[this.dtQuery.Rows.Count - 1]["SQD_AND_OR"].ToString() == "AND"
                        || this.dtQuery.Rows[this.dtQuery.Rows.Count - 1]["SQD_AND_OR"].ToString() == "OR")
                    {
                        this.lstQuerySelected.SelectedIndex = this.lstQuerySelected.Items.Count - 1;
                        this.AddRemoveFunction(this.dtQuery.Rows[this.dtQuery.Rows.Count - 1]["SQD_AND_OR"].ToString());
                    }
                }
            }
        }
        #endregion
    }
}
