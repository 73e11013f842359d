using System;
using System.Diagnostics;
using Microsoft.Win32;

namespace Garrario.HelpDesk.Common
{
	/// <summary>
	/// Summary description for RecentMenu.
	/// </summary>
    public class RecentMenu
    {
        /// <summary>
        /// Registry value names are this prefix plus a slot index, "issue0" to "issue9"; slot 0
        /// holds the most recently opened issue.
        /// </summary>
        private const string regEntryName = "issue";
        private const string regGarrarioRegistryUsersPath = @"Software\SolneLio\HDAuthority81\RecentIssues";
        private System.Collections.ArrayList alRecentIssuesList;
        /// <summary>
        /// Caps the list length and also bounds the slots read in LoadArray and cleared in
        /// SaveToRegistry.
        /// </summary>
        private int maxNumberOfFiles = 10;

        public RecentMenu()
        {
            alRecentIssuesList = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Load the RecentMenu items onto an ArrayList.
        /// </summary>
        /// <returns></returns>
        public System.Collections.ArrayList Load()
        {
            try
            {
                // LoadArray catches its own errors, so the list returned may be empty or only
                // partly filled.
                LoadArray();
                return alRecentIssuesList;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Load RecentIssues Menu failed: " + ex.Message);
                return alRecentIssuesList;
            }
        }

        /// <summary>
        /// This will add/insert the last used Issue to the RecentMenu.
        /// </summary>
        /// <param name="IssueNumber"></param>
        /// <returns></returns>
        public System.Collections.ArrayList AddIssue(string IssueNumber)
        {
            try
            {
                
                //this will remove the issue that may already exist in the list
                RemoveIssue(IssueNumber);

                //remove others if there are more than 10
                if (alRecentIssuesList.Count == maxNumberOfFiles)
                {
                    // With any duplicate already removed the list holds at most 10 items, and
                    // dropping the last keeps it at 10 after the insert. E.g. 10 entries and a new
                    // issue: the 10th goes and the new one becomes slot 0.
                    alRecentIssuesList.RemoveAt(maxNumberOfFiles - 1);
                }

                //this will add the latest recent document to the top of the list
                alRecentIssuesList.Insert(0, IssueNumber);

                //save the recent menu to registry
                SaveToRegistry();

                return alRecentIssuesList;
				

            }
            catch (Exception ex)
            {
                Trace.WriteLine("AddIssue RecentIssues failed: " + ex.Message);
                return alRecentIssuesList;
            }
        }

        /// <summary>
        /// Loads the RecentMenu items to an ArrayList object.
        /// </summary>
        private void LoadArray()
        {
            try
            {
                alRecentIssuesList.Clear();
                string strValueName;
                RegistryKey objRegKey;
                string strValue;

                objRegKey = Registry.CurrentUser.OpenSubKey(regGarrarioRegistryUsersPath);

                if (objRegKey != null)
                {
                    for (int i = 0; i < maxNumberOfFiles; i++)
                    {
                        strValueName = regEntryName + i.ToString();
                        strValue = (string)objRegKey.GetValue(strValueName, "");
                        // A missing value yields the "" default, and the first empty slot ends the
                        // read, so entries after a gap are never loaded.
                        if (strValue.Length == 0)
                        {
                            break;
                        }
                        else
                        {
                            alRecentIssuesList.Add(strValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("LoadArray RecentIssues failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Removes a specific item in the RecentMenu list.
        /// </summary>
        /// <param name="IssueNumber"></param>
        private void RemoveIssue(string IssueNumber)
        {
            int i = 0;

            try
            {
                foreach (string strFullPath in alRecentIssuesList)
                {
                    // Exact, case-sensitive match; only the first occurrence is removed.
                    if (strFullPath == IssueNumber)
                    {
                        alRecentIssuesList.RemoveAt(i);
                        // The break is required: removing from the ArrayList invalidates the
                        // foreach enumerator, and the next iteration would throw.
                        break;
                    }
                    i++;
                }
            }
            catch (Exception ex)
			{
				Trace.WriteLine("RemoveIssue RecentIssues failed: " + ex.Message);
			}
		}

        /// <summary>
        /// Save the RecentIssues to the Windows registry.
        /// Older entries are first deleted from the registry before a new record is written.
        /// This is done so that old data will not be saved or included in the list.
        /// </summary>
        private void SaveToRegistry()
        {
            try
            {
                int i, intMax;
                RegistryKey objRegKey;

                objRegKey = Registry.CurrentUser.CreateSubKey(regGarrarioRegistryUsersPath);

                if (objRegKey != null)
                {
                    intMax = alRecentIssuesList.Count;

                    //delete older entries first before writing a new one.
                    for (i = 0; i < maxNumberOfFiles; i++)
                    {
                        // All 10 slots are cleared first so a shorter list leaves no stale higher
                        // slots; false stops a missing value from throwing.
                        objRegKey.DeleteValue(regEntryName + i.ToString(), false);
                    }

                    // Slots are written contiguously from 0, which the stop-at-first-empty read in
                    // LoadArray relies on.
                    for (i = 0; i < intMax; i++)
                    {
                        objRegKey.SetValue(regEntryName + i.ToString(), alRecentIssuesList[i]);
                    }
                }

            }
            catch (Exception ex)
            {
                Trace.WriteLine("SaveToRegistry RecentIssues failed: " + ex.Message);
            }
        }

    }
}
