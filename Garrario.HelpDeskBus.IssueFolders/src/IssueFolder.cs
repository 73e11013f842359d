/*
 * Manages each user's tree of issue folders in ISSUE_FOLDERS, where each row points to its parent
 * through IFL_PARENT_ID, and the links between folders and issues in ISSUE_FOLDER_ISSUES. Every
 * operation builds SQL text and runs it through one DbClient. Deleting walks the tree one level at
 * a time using the shared lists arrParent and arrtempParent and the string strFid, which
 * getFolderid rewrites on every call, so those helpers must run in the order DeleteIssueFolder
 * uses. Copying reuses AddIssueFolder and GetIssueFolders and hands the id of the latest copy
 * between recursive calls through lngCopyFolderId and bolCheck.
 */
using System;
using System.Data;
using Garrario.Common.NativeData;
using System.Collections;

namespace Garrario.HelpDeskBus.IssueFolders
{
	public class IssueFolder
	{
		private string mstrConnectionString;
		private string mstrDbType;
		private DbClient objDbClient;
		/// <summary>
		/// Every folder id found so far during a delete, starting with the folder being deleted.
		/// </summary>
		private ArrayList arrParent;
		/// <summary>
		/// The ids found at the latest tree level; getParent looks up their children and then
		/// replaces the list contents with those children.
		/// </summary>
		private ArrayList arrtempParent;
		/// <summary>
		/// Comma-separated id list last built by getFolderid; DeleteIssueFolder reads it as the set
		/// of folders to delete.
		/// </summary>
		private string strFid;
		private bool bolRead;
		/// <summary>
		/// Id of the latest folder copy; RecursivelyCopyIssueFolder uses it to pass a new parent id
		/// into its nested call.
		/// </summary>
		private long lngCopyFolderId;
		/// <summary>
		/// True only outside a copy run, so the next RecursivelyCopyIssueFolder call copies its top
		/// folder.
		/// </summary>
		private bool bolCheck=true;

		public IssueFolder(String ConnectionString,String DbType)
		{
			mstrConnectionString = ConnectionString;
			mstrDbType=DbType;
			objDbClient = new DbClient();
		}

		/// <summary>
		/// Doubles each single quote so the text stays inside one SQL string literal, e.g. O'Neil
		/// becomes O''Neil; null is returned unchanged.
		/// </summary>
		private static string EscapeSqlText(string strText)
		{
			if (strText == null)
			{
				return strText;
			}
			return strText.Replace("'", "''");
		}

		/// <summary>
		/// Rebuilds a comma-separated id list from only the entries that parse as long, so " 3,
		/// x,5" gives "3,5"; null or no valid entries give an empty string.
		/// </summary>
		private static string SafeIdList(string strIdList)
		{
			string strSafeList = "";
			if (strIdList == null)
			{
				return strSafeList;
			}
			foreach (string strId in strIdList.Split(','))
			{
				long lngId;
				if (long.TryParse(strId.Trim(), out lngId))
				{
					strSafeList = strSafeList + lngId + ",";
				}
			}
			if (strSafeList != "")
			{
				// Drops the trailing comma left by the loop.
				strSafeList = strSafeList.Substring(0, strSafeList.Length - 1);
			}
			return strSafeList;
		}

		/// <summary>
		/// Lists the child folders of ParentId owned by UserId, with the number of issues in each;
		/// the left join keeps empty folders, which count 0 because COUNT skips their null issue
		/// numbers.
		/// </summary>
		public DataTable GetIssueFolders(long UserId,long ParentId)
		{
			try
			{
				DataTable dtblIssueFolders =null;

				string strSql = "SELECT IFL_FOLDER_ID, IFL_PARENT_ID,IFL_DESCRIPTION, COUNT(IFI_ISSUE_NO) AS ISSUE_NO FROM ISSUE_FOLDERS " +
					"LEFT OUTER JOIN ISSUE_FOLDER_ISSUES ON ISSUE_FOLDERS.IFL_FOLDER_ID= ISSUE_FOLDER_ISSUES.IFI_FOLDER_ID " +
					"WHERE IFL_USER_ID=" + UserId + " AND IFL_PARENT_ID="+ParentId + " GROUP BY IFL_FOLDER_ID, IFL_PARENT_ID,IFL_DESCRIPTION ORDER BY ISSUE_FOLDERS.IFL_FOLDER_ID";

				dtblIssueFolders=objDbClient.GetDataTable(strSql);

				return dtblIssueFolders;
			}
			catch (Exception ex)
			{
				throw new Exception("Selection Failed",ex);
			}
		}

		public long AddIssueFolder(string FolderText,long ParentFolderId,long UserId)
		{
			try
			{
				long lngFolderId=0;
				

				// The new id is one more than the largest id in the whole table, or 1 when the
				// table is empty and MAX returns null; e.g. ids 1 to 4 give 5.
				string strSql = "SELECT MAX(IFL_FOLDER_ID) FROM ISSUE_FOLDERS";
				object objMaxId = objDbClient.ExecuteScalar(strSql);
				if (objMaxId is DBNull)
				{
					lngFolderId=1	;
				}
				else
				{
					lngFolderId =  Convert.ToInt64(objMaxId) + 1;
				}

				
				strSql = "INSERT INTO ISSUE_FOLDERS(IFL_FOLDER_ID,IFL_PARENT_ID,IFL_DESCRIPTION,IFL_USER_ID) VALUES(" + lngFolderId + "," + ParentFolderId + ",'" + EscapeSqlText(FolderText) + "'," + UserId +")";
				objDbClient.ExecuteSql(strSql);
				return lngFolderId;
			}
			catch (Exception ex)
			{
				throw new Exception("Adding Issue Folder",ex);
			}
		}

		public void SetIssueText(long FolderId, string FolderText)
		{
			try
			{
				

				string strSql="UPDATE ISSUE_FOLDERS SET IFL_DESCRIPTION='" + EscapeSqlText(FolderText) +  "' WHERE IFL_FOLDER_ID=" + FolderId;

				objDbClient.ExecuteSql(strSql);

			}
			catch (Exception ex)
			{
				throw new Exception("Rename the text",ex);
			}
		}

		public string GetIssueText(long FolderId)
		{
			try
			{
				string strSql="SELECT IFL_DESCRIPTION FROM ISSUE_FOLDERS WHERE IFL_FOLDER_ID=" + FolderId;

				object objFolderText=objDbClient.ExecuteScalar(strSql);

				// Convert.ToString turns a missing row or a null description into an empty string.
				return Convert.ToString(objFolderText);

			}
			catch (Exception ex)
			{
				throw new Exception("Get the text",ex);
			}
		}

		public void DeleteIssueFolder(long FolderId)
		{
			try
			{
				// Seeds both lists with the folder itself; getParent then appends each deeper
				// level, so folder 5 with children 7 and 8, and 9 under 7, yields 5,7,8,9.
				arrParent = new ArrayList();
				arrtempParent = new ArrayList();
				arrParent.Add(FolderId);
				arrtempParent.Add(FolderId);
				getParent(arrtempParent);

				string[] strMultipleSql = new string[2];
				
				// getFolderid(arrParent) also sets strFid here, so the next statement must come
				// after this one to reuse that id list. Issue links are deleted first, and both
				// deletes run in one transaction.
				strMultipleSql[0] = "DELETE FROM ISSUE_FOLDER_ISSUES WHERE IFI_FOLDER_ID IN ("+getFolderid(arrParent)+")";
				strMultipleSql[1] = "DELETE FROM ISSUE_FOLDERS WHERE IFL_FOLDER_ID IN ("+strFid+")";

				objDbClient.ExecuteSqlWithTransaction(strMultipleSql);
				
			}
			catch (Exception ex)
			{
				throw new Exception("Delete Issue Folders",ex);
			}
		}
		private string getFolderid(ArrayList arrFolderList)
		{
			// Assigns the shared field rather than a local, so the last list built can still be
			// read after the call.
			strFid = "";
			foreach (object objfid in arrFolderList)
			{
				strFid=strFid + objfid.ToString() + ",";
			}
			if (strFid != "")
			{
				strFid = strFid.Substring(0,strFid.Length - 1);	
			}
							
			return strFid;		
		}

		/// <summary>
		/// Descends one level per call: selects the children of every id in arrFolderList, adds
		/// them to arrParent, makes them the new arrtempParent, then recurses on that level.
		/// </summary>
		private void getParent(ArrayList arrFolderList)
		{
			try
			{
				string strChildList = getFolderid(arrFolderList);
				
				// An empty level ends the descent.
				if (strChildList != "") 
				{
					string strChildSql = "select IFL_FOLDER_ID from ISSUE_FOLDERS where IFL_PARENT_ID in ("+strChildList+")";

					IDataReader dtrChlid = objDbClient.GetDataReader(strChildSql);
					// The list passed in is arrtempParent itself, so it can be cleared only after
					// its id string has been built above.
					arrtempParent.Clear();
					while (dtrChlid.Read())
					{
						bolRead=true;
						arrParent.Add(dtrChlid["IFL_FOLDER_ID"]);
						arrtempParent.Add(dtrChlid["IFL_FOLDER_ID"]);
					}
					
					dtrChlid.Close();
					if (bolRead==true)
					{
						getParent(arrtempParent);
						bolRead=false;
					}
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Get Parent Folders", ex);                
			}
		}

		public void MoveIssueFolder(long DestFolderID,long NewFolderID)
		{
			try
			{
				string strSql="UPDATE ISSUE_FOLDERS SET IFL_PARENT_ID=" + DestFolderID + " WHERE IFL_FOLDER_ID=" + NewFolderID;

				objDbClient.ExecuteSql(strSql);

			}
			catch(Exception ex)
			{
				throw new Exception("Move Folder",ex);
			}
		}
		/// <summary>
		/// Copies one folder under DestFolderID with the same description, owned by Userid, then
		/// links the new folder to each issue of the source folder and returns the new id. When the
		/// source has no description or no row, no folder is added and the returned id stays 0.
		/// </summary>
		private long CopyIssueFolder(long DestFolderID,long NewFolderID,long Userid)
		{
			try
			{
				string strSql,strFolderText="";
				// This local hides the field of the same name, so only RecursivelyCopyIssueFolder
				// sets the field.
				long lngCopyFolderId=0;

				strSql="SELECT IFL_DESCRIPTION FROM ISSUE_FOLDERS WHERE IFL_FOLDER_ID=" + NewFolderID;					

				IDataReader dtrIssue=objDbClient.GetDataReader(strSql);
				if (dtrIssue.Read())
				{
					strFolderText=dtrIssue["IFL_DESCRIPTION"].ToString();
				}

				dtrIssue.Close();

				if (strFolderText!="")
				{
					lngCopyFolderId=AddIssueFolder(strFolderText,DestFolderID,Userid);
				}

				//Get the issues from the Issue folder issue

				strSql="SELECT IFI_ISSUE_NO FROM ISSUE_FOLDER_ISSUES WHERE IFI_FOLDER_ID=" + NewFolderID;

				DataTable dtbIssue=objDbClient.GetDataTable(strSql);

				foreach (DataRow dr in dtbIssue.Rows)
				{
					//Insert each Folder to Issue Folder Issues table
					strSql="INSERT INTO ISSUE_FOLDER_ISSUES(IFI_FOLDER_ID,IFI_ISSUE_NO) VALUES(" + lngCopyFolderId + "," + dr["IFI_ISSUE_NO"] + ")";

					objDbClient.ExecuteSql(strSql);

				}

				return lngCopyFolderId;
				
			}
			catch(Exception ex)
			{
				throw new Exception("Copy Folder",ex);
			}

		}

		/// <summary>
		/// Copies a folder and its whole subtree under DestFolderID. bolCheck makes only the
		/// top-level call copy the top folder; it is false during the nested calls and is set
		/// back to true when the top-level call finishes.
		/// </summary>
		public void RecursivelyCopyIssueFolder(long DestFolderID,long NewFolderID,long Userid)
		{			
			// Records whether this is the top-level call, because bolCheck is cleared next.
			bool bolTopLevel=bolCheck;
			if(bolCheck)
			{
				lngCopyFolderId=CopyIssueFolder(DestFolderID,NewFolderID,Userid);

			}
			bolCheck=false;
			// Held apart from the field because the loop overwrites the field with each child's
			// copy id. In a nested call this is the id the caller's loop has just set, since
			// DestFolderID is not read when no top folder is copied.
			long lngParentCopyId=lngCopyFolderId;

			System.Data.DataTable dtbChildFolders=null;
			// Only children owned by Userid are found, because GetIssueFolders filters by user.
			dtbChildFolders=GetIssueFolders(Userid,NewFolderID);
			foreach(DataRow dr in dtbChildFolders.Rows)
			{
				// Each child is copied under this level's copy, then the nested call copies that
				// child's own children under the new copy; e.g. copying A under D makes A', each
				// child C of A becomes C' under A', and C's children go under C'.
				lngCopyFolderId=CopyIssueFolder(lngParentCopyId,Convert.ToInt64(dr["IFL_FOLDER_ID"]),Userid);
				RecursivelyCopyIssueFolder(lngCopyFolderId,Convert.ToInt64(dr["IFL_FOLDER_ID"]),Userid);

			}
			if(bolTopLevel)
			{
				bolCheck=true;
			}
		}


		public string GetUserIdFromQueryId(string QueryId)
		{
			try
			{
				// Convert.ToInt64 throws for a non-numeric QueryId, and that error is wrapped
				// below.
				string strSql="SELECT SQ_USER_ID FROM SAVED_QUERY WHERE SQ_QUERY_ID=" + Convert.ToInt64(QueryId);


				object objFolderText=objDbClient.ExecuteScalar(strSql);

				// A query id with no saved query gives an empty string.
				return Convert.ToString(objFolderText);

			}
			catch (Exception ex)
			{
				throw new Exception("Selecting userid from queryid",ex);
			}
		}
		
		/// <summary>
		/// True when any folder of Userid under ParentId has the same description as folder
		/// FolderId, which includes FolderId itself if it already sits there.
		/// </summary>
		public bool IsFolderExists(long FolderId,long ParentId,long Userid)
		{

			try
			{
				IDataReader dtrFolderExists = null;
			
				string strIdenticalSql="SELECT IFL_FOLDER_ID FROM ISSUE_FOLDERS WHERE IFL_DESCRIPTION=" +
					"(SELECT IFL_DESCRIPTION FROM ISSUE_FOLDERS WHERE IFL_FOLDER_ID=" + FolderId + ") AND IFL_PARENT_ID=" +
					ParentId + " AND IFL_USER_ID=" + Userid;

				dtrFolderExists=objDbClient.GetDataReader(strIdenticalSql);

				if (dtrFolderExists.Read())
				{
					dtrFolderExists.Close();
					return true;
				}
				dtrFolderExists.Close();
				return false;
			}
			catch(Exception ex)
			{
				throw new Exception("Is Folder Exists", ex);
			}
		}

		public int GetNewFolderCount(long ParentId, long Userid)
		{
			try
			{

				// First checks whether any name under this parent starts with "New Folder"; if
				// none does, 0 is returned without parsing.
				string strNewFolderCheck= "SELECT COUNT(IFL_FOLDER_ID) FROM ISSUE_FOLDERS WHERE IFL_DESCRIPTION LIKE 'New Folder%' AND IFL_PARENT_ID="+ParentId + " AND IFL_USER_ID=" + Userid;

				object objNewFolderCheck = objDbClient.ExecuteScalar(strNewFolderCheck);
				if (Convert.ToInt32(objNewFolderCheck) == 0)
				{
					return 0;
				}

				if (mstrDbType=="microsoft access")
				{
					// Character 12 is where the number starts after "New Folder " (11 characters),
					// so "New Folder 3" yields 3. Names with a non-numeric suffix are skipped.
					strNewFolderCheck ="SELECT MAX(CINT(MID(IFL_DESCRIPTION,12))) FROM ISSUE_FOLDERS WHERE IFL_DESCRIPTION LIKE 'New Folder %' AND ISNUMERIC(MID(IFL_DESCRIPTION,12)) AND IFL_PARENT_ID="+ParentId + " AND IFL_USER_ID=" + Userid;
				}
				else
				{
					// Names with any non-digit after "New Folder " fall outside the CASE and give
					// NULL, which MAX ignores, so "New Folder 2" and "New Folder 5" give 5.
					strNewFolderCheck ="SELECT MAX(CASE WHEN IFL_DESCRIPTION NOT LIKE 'New Folder %[^0-9]%' THEN CAST(SUBSTRING(IFL_DESCRIPTION,12,len(IFL_DESCRIPTION)) AS INT) END) FROM ISSUE_FOLDERS WHERE IFL_DESCRIPTION LIKE 'New Folder %' AND IFL_PARENT_ID="+ParentId + " AND IFL_USER_ID=" + Userid;
				}
				objNewFolderCheck = objDbClient.ExecuteScalar(strNewFolderCheck);
				// Null means names passed the first check but none ended in a number, e.g. only
				// "New Folder" exists, and 1 is returned.
				if (objNewFolderCheck is DBNull)
				{
					return 1;
				}

				return Convert.ToInt32(objNewFolderCheck);

			}
			catch(Exception ex)
			{
				throw new Exception("Get New Folder count",ex);
			}
		}

		/// <summary>
		/// Compares FolderText with the folders that share the parent and owner of FolderId. It
		/// returns 0 when none has that name, 2 when FolderId itself already has it, and 1 when
		/// only another folder has it; e.g. renaming folder 7 from "Docs" to "Docs" gives 2.
		/// </summary>
		public int IsFolderExists(string FolderText,long FolderId)
		{
			IDataReader dtrFolderExists = null;
			try
			{
			
				string strSql="SELECT IFL_FOLDER_ID FROM ISSUE_FOLDERS WHERE " +
						"IFL_DESCRIPTION='" + EscapeSqlText(FolderText) + "' AND IFL_PARENT_ID=(SELECT IFL_PARENT_ID FROM ISSUE_FOLDERS WHERE IFL_FOLDER_ID=" + FolderId + ")" +
						" AND IFL_USER_ID=(SELECT IFL_USER_ID FROM ISSUE_FOLDERS WHERE IFL_FOLDER_ID=" + FolderId + ")" ;

				dtrFolderExists=objDbClient.GetDataReader(strSql);
				if (dtrFolderExists.Read())
				{
					dtrFolderExists.Close();
					strSql = "SELECT IFL_DESCRIPTION FROM ISSUE_FOLDERS " +
						"WHERE IFL_DESCRIPTION='" + EscapeSqlText(FolderText) + "' AND IFL_FOLDER_ID=" + FolderId;
					dtrFolderExists	= objDbClient.GetDataReader(strSql);
					if (dtrFolderExists.Read()) //has original name
					{
						return 2;
					}
					return 1;
				}
				return 0;
			}
			catch(Exception ex)
			{
				throw new Exception("Is Folder Exists", ex);
			}
			finally
			{
				dtrFolderExists.Close();
			}
		}
		
		public void DeleteIssuesFromFolder(long FolderID, string IssueIDList)
		{
			try
			{	
				// SafeIdList keeps only the numeric entries of IssueIDList before they go into the
				// IN list.
				string strSql="DELETE FROM ISSUE_FOLDER_ISSUES WHERE IFI_FOLDER_ID =" + FolderID + " AND IFI_ISSUE_NO IN (" + SafeIdList(IssueIDList) + ")";

				objDbClient.ExecuteSql(strSql);
				
			}
			catch(Exception ex)
			{
				throw new Exception("Delete Issue from Folder",ex);
			}
		}

		public void AddIssueToFolder(long NewFolderID,long IssueID)
		{
			try
			{
				string strSql="INSERT INTO ISSUE_FOLDER_ISSUES(IFI_FOLDER_ID,IFI_ISSUE_NO) VALUES(" + NewFolderID + "," + IssueID + ")";

				objDbClient.ExecuteSql(strSql);

			}
			catch (Exception ex)
			{
				throw new Exception("Adding Issue To Folder",ex);
			}
		}

		/// <summary>
		/// Returns an open reader over every folder link for IssueId; the caller must close it.
		/// </summary>
		public IDataReader GetIssuesInIssueFolderByIssueID(long IssueId)
		{
			try
			{
				string strSql="SELECT * FROM ISSUE_FOLDER_ISSUES WHERE IFI_ISSUE_NO=" + IssueId;
					
				return objDbClient.GetDataReader(strSql);
			}
			catch(Exception ex)
			{
				throw new Exception("GetIssuesInIssueFolderByIssueID:",ex);
			}		
		}
	}
}
