using System;
using System.Collections.Generic;

namespace Garrario.HelpDesk.Common
{
    /// <summary>
    /// Shows a folder browser dialog and returns the selected folder.
    /// </summary>
    public class clsOpenDirectoryDialog : System.Windows.Forms.Design.FolderNameEditor
    {
        private System.Windows.Forms.Design.FolderNameEditor.FolderBrowser folderDialog;
        public clsOpenDirectoryDialog()
        {
            folderDialog = new System.Windows.Forms.Design.FolderNameEditor.FolderBrowser(); Initialize();
        }
        public clsOpenDirectoryDialog(string strDescription)
        {
            folderDialog = new System.Windows.Forms.Design.FolderNameEditor.FolderBrowser();
            folderDialog.Description = strDescription; Initialize();
        }

        public string GetFolder()
        {
            // Starts empty so a cancelled dialog returns an empty string rather than null.
            string strFullPathName = "";
            this.browseDialog(ref strFullPathName);
            return strFullPathName;
        }
        protected void Initialize()
        {
            // Must run after the browser is created, and before StartLocation and Style are set so
            // the base setup does not override them.
            base.InitializeDialog(folderDialog);
            // The start location is set by a raw enum value rather than a named member; keep the
            // number unchanged.
            folderDialog.StartLocation = (FolderBrowserFolder)16;
            // Only file system folders can be chosen, and the user may also type a path.
            folderDialog.Style = FolderBrowserStyles.RestrictToFilesystem |
                FolderBrowserStyles.ShowTextBox;
        }
        private void browseDialog(ref string SelectedPath)
        {
           
            System.Windows.Forms.DialogResult drDialogResult = (System.Windows.Forms.DialogResult)folderDialog.ShowDialog();
            // Only OK updates the path; Cancel leaves the caller's value untouched.
            if ((drDialogResult == System.Windows.Forms.DialogResult.OK))
           {
                SelectedPath = folderDialog.DirectoryPath;
            }
        }
    }

    /// <summary>
    /// Used to uniquely identify the item
    /// </summary>
    public struct ListLayoutItemID
    {
        int intUserID;
        /// <summary>
        /// The user that created the layout.  When using this ID to look up
        /// the layout, the UserID must be the one for the user creating the
        /// layout (e.g. could be different then the current user.
        /// </summary>
        public int UserID
        {
            get { return intUserID; }
        }

        string strListLayoutName;
        /// <summary>
        /// The name of the layout
        /// </summary>
        public string ListLayoutName
        {
            get { return strListLayoutName; }
        }

        /// <summary>
        /// The name is stored as given, with no null or empty check.
        /// </summary>
        public ListLayoutItemID(int userID, string listLayoutName)
        {
            intUserID = userID;
            strListLayoutName = listLayoutName;
        }
    }

    /// <summary>
    /// Information about a list layout item
    /// </summary>
    public struct ListLayoutItem
    {
        bool bIsPublic;
        /// <summary>
        /// Whether or not the list layout is public to all users.
        /// </summary>
        public bool IsPublic
        {
            get { return bIsPublic; }
        }

        ListLayoutItemID id;
        public ListLayoutItemID ID
        {
            get { return id; }
        }

        string strDisplayName;
        /// <summary>
        /// The name to be displayed in the UI
        /// </summary>
        public string DisplayName
        {
            get { return strDisplayName; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ListLayoutItem(int userID, string name, string displayName)
        {
            id = new ListLayoutItemID(userID, name);
            // A user ID of -999 marks the layout as public; any other ID makes it private to that
            // owner.
            bIsPublic = (id.UserID == -999);
            strDisplayName = displayName;
        }
    }

    /// <summary>
    /// Contains information about an event that deals with a list of issues
    /// </summary>
    public class IssueListEventArgs : EventArgs
    {
        List<int> listIssueIDs;
        /// <summary>
        /// Return a readonly version of the list
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<int> IssueIDs
        {
            // Returns a read-only wrapper over the live list, so callers cannot add or remove IDs
            // through it.
            get { return listIssueIDs.AsReadOnly(); }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public IssueListEventArgs(params int[] issueIDs)
        {
            // Copies the array, so later changes to the caller's array do not reach this list. A
            // call with no arguments yields an empty list; passing null explicitly throws.
            listIssueIDs = new List<int>(issueIDs);
        }
    }
}
