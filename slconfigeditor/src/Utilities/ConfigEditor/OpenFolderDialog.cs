/*
 * Wraps the designer's folder browser, restricted to the file system, to let a user pick a folder
 * and keep the chosen path. Also declares the handler delegate for connection-profile change
 * events.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Garrario.HelpDesk.Utilities.ConfigEditor
{
    public delegate void ConnectionProfileChangedEventHandler(Object sender, ConnectionProfileChangedEventArgs args);

    public class OpenFolderDialog : FolderNameEditor
    {
        private System.Windows.Forms.Design.FolderNameEditor.FolderBrowser m_fb;
		private string m_strPath = "";

		public OpenFolderDialog(string strDesc)
		{
			m_fb = new System.Windows.Forms.Design.FolderNameEditor.FolderBrowser();
			m_fb.Description = strDesc;
		}

		public string Path
		{
			get
			{
				return m_strPath;
			}
			set
			{
				m_strPath = value;
			}
		}

		/// <summary>
		/// Path is set from the browser's DirectoryPath after every call, whatever the dialog
		/// result.
		/// </summary>
		public DialogResult ShowDialog()
		{
			m_fb.Style = System.Windows.Forms.Design.FolderNameEditor.FolderBrowserStyles.RestrictToFilesystem;
			DialogResult lret =  m_fb.ShowDialog();
			this.Path = m_fb.DirectoryPath;
			return lret;
		}
    }
}
