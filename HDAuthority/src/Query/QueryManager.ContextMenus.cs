/*
 * Routes clicks from two popup menus on the query tree and guards a tab switch. The root, category
 * and query menu maps each tool key to the matching link or button handler. For query actions it
 * checks a Query.* permission first. The other menu only records the selected tree node's key and
 * text in SelectedNodeKey and SelectedNodeText. Keys not listed in either menu fall through to a
 * message box that shows the key or caption.
 */
using System.Windows.Forms;

namespace Garrario.HelpDesk.Query
{	
	public partial class QueryManager : MdiDialogBoxChildTemplate
	{
        /// <summary>
        /// Static, so a single value is shared by every QueryManager instance.
        /// </summary>
        public static string gsQueryTitle = "";
        
        /// <summary>
        /// SelectedTabChanging fires before the switch, so Tabs[1].Selected is true while the user
        /// is leaving the second tab, and CheckPromptSave runs while that tab's state is still
        /// current.
        /// </summary>
        private void tbQueryManager_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            if(this.tbQueryManager.Tabs[1].Selected)
            {
                CheckPromptSave();
            }
        }
        private void ulttoolmanContextQueryMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Reads the first selected node, so a node must be selected when this menu opens; if
            // several are selected, only the first is used.
            Infragistics.Win.UltraWinTree.UltraTreeNode node = this.tvQueries.SelectedNodes[0];
            SelectedNodeKey = node.Key;
            SelectedNodeText = node.Text;
            // The listed keys take no action here beyond recording the node; any other key shows
            // its resolved caption.
            switch (e.Tool.Key)
            {
                case "kypopbtnCreateCategory":
                case "kypopbtnDeleteCategory":
                case "kypopbtnRenameCategory":                    
                case "kypopbtnAddCategory":
                case "kypopbtnRunQuery":
                case "kypopbtnDeleteQuery":
                case "kypopbtnModifyQuery":
                case "kypopbtnRenameQuery":
                case "kypopbtnNewQuery":
                    break;
                
                default:
                    MessageBox.Show("You have clicked " + e.Tool.CaptionResolved);
                    break;
            }
        }

        private void ulttoolmanContextMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Each case reuses an existing click handler and passes null for sender and event
            // args, so those handlers must not read either.
            switch (e.Tool.Key)
            {
                // The root and category create keys both open the same create-folder handler.
                case "kypopbtnRootCreateCategory":
                    lnkCreateFolder_LinkClicked(null, null);
                    break;

                case "kypopbtnCatDeleteCategory":
                    lnkDeleteFolder_LinkClicked(null, null);
                    break;

                case "kypopbtnCatRenameCategory":
                    lnkRenameFolder_LinkClicked(null, null);
                    break;

                case "kypopbtnCatCreateCategory":
                    lnkCreateFolder_LinkClicked(null, null);
                    break;

                // Breaking inside the permission check leaves the switch without calling the
                // handler, after showing the GLOBAL_NO_PRIV message under this form's title.
                case "kypopbtnCatAddQuery":
                    if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("Query.Add"))
                    {
                        KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                        break;
                    }
                    btnNewQuery_Click(null, null);
                    break;

                case "kypopbtnQueryRunQuery":
                    if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("Query.Run"))
                    {
                        KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                        break;
                    }
                    btnRunQuery_Click(null, null);
                    break;

                case "kypopbtnQueryDeleteQuery":
                    if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("Query.Delete"))
                    {
                        KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                        break;
                    }
                    btnDeleteQuery_Click(null, null);
                    break;

                case "kypopbtnQueryModifyQuery":
                    // Modify and rename both require the Query.Edit permission.
                    if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("Query.Edit"))
                    {
                        KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                        break;
                    }
                    btnModifyQuery_Click(null, null);
                    break;

                case "kypopbtnQueryRenameQuery":
                    if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("Query.Edit"))
                    {
                        KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                        break;
                    }
                    btnRenameQuery_Click(null, null);
                    break;

                // Same Query.Add check and handler as kypopbtnCatAddQuery, reached from the
                // query-level menu.
                case "kypopbtnQueryAddQuery":
                    if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("Query.Add"))
                    {
                        KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                        break;
                    }
                    btnNewQuery_Click(null, null);
                    break;

                // Unknown keys show the raw tool key rather than the caption.
                default:
                    MessageBox.Show("You have clicked a PopupMenu button with key: " + e.Tool.Key.ToString());
                    break;
            }
        }
	}
}
