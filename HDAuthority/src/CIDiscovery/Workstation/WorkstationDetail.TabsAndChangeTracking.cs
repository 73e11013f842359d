/*
 * Fills the inventory views of the workstation detail form and tracks which parts of the form the
 * user has edited. The views are the user account, domain logon and file detail grids, the
 * application table and the system information tree. Each view follows the same path: an
 * Initialize*Values method fills a two-dimensional string array and its field count, and a loader
 * builds a DataTable from that array. It then copies WorkstationManager reader rows into the table
 * and binds the grid or returns the table. The change handlers set a section flag (general, lease
 * or user info) and the base form-changed flag. Attachments and custom fields are loaded and saved
 * through their user controls.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;    // Allows for registry settings.
using System.Data.SqlClient;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;

using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Reports;
using Garrario.HelpDesk.Customers;
using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.Workstation;
using Garrario.HelpDeskBus.Dashboard;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Software;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.CustomFields;

namespace Garrario.HelpDesk.CIDiscovery.Workstation
{
	/// <summary>
	/// Summary description for WorkstationDetail.
	/// </summary>
	public partial class WorkstationDetail : MdiDialogBoxChildTemplate
	{
		#region ... User Account ...

		/// <summary>
		/// Relies on arrUserAccountTableInfo and intTotalUserAccountFields having been filled
		/// before it runs. Row i of the array gives the column name in slot 0 and a type name in
		/// slot 2.
		/// </summary>
		private void DisplayUserAccountList(long WorkstationID)
		{
			try
			{
				// Create datatable to store results from database.
				DataTable dt = new DataTable();

				// Configure needed columns.
				for (int i = 0; i < intTotalUserAccountFields; i++)
				{
					// Type.GetType turns the stored type name, such as "System.String", into the
					// column's DataType.
					dt.Columns.Add(arrUserAccountTableInfo[i, 0], Type.GetType(arrUserAccountTableInfo[i, 2]));
				}

				DataRow dr;
				IDataReader dbResults = null;

				// Call the workstation library to build the user account list.
				objWksManager = new WorkstationManager();
				dbResults = objWksManager.SearchUserAccount(WorkstationID);

				// Parse database results.
				int iCount = 0;
				// Fields are copied by position z, not by name, so the reader's column order must
				// match the array's row order. If the query returned its columns in another order,
				// values would land under the wrong headers. A DBNull field becomes an empty
				// string and every other field is stored as its ToString text.
				while (dbResults.Read())
				{
					iCount = iCount + 1;

					dr = dt.NewRow();

					for (int z = 0; z < intTotalUserAccountFields; z++)
					{
						if (dbResults[z] == System.DBNull.Value)
						{
							dr[arrUserAccountTableInfo[z, 0]] = "";
						}
						else
						{
							dr[arrUserAccountTableInfo[z, 0]] = dbResults[z].ToString();
						}
					}
					dt.Rows.Add(dr);
				}
				dbResults.Close();

				// Fill grid.
				this.dgUserAccount.DataSource = dt;
				// The grid is bound only after the table is fully built. If the query or the row
				// loop throws, control jumps to the catch and the grid keeps whatever it showed
				// before.
				this.dgUserAccount.DataBind();

				// Format grid.
				dgUserAccount.FormatDataGrid(arrUserAccountTableInfo, gstrFormName);
			}
			catch(Exception ex)
			{
				// Any failure is logged and shown in a message box rather than rethrown, so the
				// form stays open after an error.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "DisplayUserAccountList");
			}
		}

		#endregion

		#region ... Domain Logon ...

		/// <summary>
		/// The column names are label keys rather than database names. The InitializeLayout handler
		/// below passes them to GetStaticLabelText to get the header captions. Slot 1 holds a width
		/// and slot 2 the column type.
		/// </summary>
		private void InitializeDomainLogonValues()
		{
			// LOOKUP_CODE	CODE_FIELD			COLUMN			DISPLAY_NAME    WIDTH
			// WMF_DOMAIN	LOGONTYPE			70				LOGIN ACCT		221
			// WMF_DOMAIN	SIZE				33				LOGIN INFO		283

			arrDomainLogonTableInfo[0, 0] = "SOFTWARE_DOMAINLOGON_COLUMN_HEADER_CAPTION_ACCOUNT";
			arrDomainLogonTableInfo[0, 1] = "221";
			arrDomainLogonTableInfo[0, 2] = "System.String";

			arrDomainLogonTableInfo[1, 0] = "SOFTWARE_DOMAINLOGON_COLUMN_HEADER_CAPTION_INFO";
			arrDomainLogonTableInfo[1, 1] = "283";
			arrDomainLogonTableInfo[1, 2] = "System.String";
			
			// GetUpperBound(0) + 1 is the length of the array's first dimension. For example, an
			// upper bound of 1 gives two fields. The count comes from the declared size, not from
			// how many rows are assigned above.
			intTotalDomainLogonFields = arrDomainLogonTableInfo.GetUpperBound(0) + 1;
		}

		/// <summary>
		/// Columns are looked up by the same key strings used to create them in
		/// DisplayDomainLogonList. A key that differs between the two places would not match any
		/// grid column.
		/// </summary>
		private void dgDomainLogon_InitializeLayout(Object sender, InitializeLayoutEventArgs e)
		{
			for (int intCount = 0; intCount < intTotalDomainLogonFields; intCount++)
			{
				this.dgDomainLogon.DisplayLayout.Bands[0].Columns[arrDomainLogonTableInfo[intCount, 0]].Header.Caption = base.GetStaticLabelText(arrDomainLogonTableInfo[intCount, 0]);
			}
		}

		/// <summary>
		/// Same build-and-bind path as DisplayUserAccountList, driven by arrDomainLogonTableInfo.
		/// Reader fields are again read by position, so the query's first two columns must be
		/// account then info.
		/// </summary>
		private void DisplayDomainLogonList(long WorkstationID)
		{
			try
			{
				// Create datatable to store results from database.
				DataTable dt = new DataTable();

				// Configure needed columns.
				for (int i = 0; i < intTotalDomainLogonFields; i++)
				{
					dt.Columns.Add(arrDomainLogonTableInfo[i, 0], Type.GetType(arrDomainLogonTableInfo[i, 2]));
				}

				DataRow dr;
				IDataReader dbResults = null;

				// Call the workstation library to build the domain logon list.
				objWksManager = new WorkstationManager();
				dbResults = objWksManager.SearchDomainLogon(WorkstationID);

				// Parse database results.
				int iCount = 0;
				while (dbResults.Read())
				{
					iCount = iCount + 1;

					dr = dt.NewRow();

					for (int z = 0; z < intTotalDomainLogonFields; z++)
					{
						if (dbResults[z] == System.DBNull.Value)
						{
							dr[arrDomainLogonTableInfo[z, 0]] = "";
						}
						else
						{
							dr[arrDomainLogonTableInfo[z, 0]] = dbResults[z].ToString();
						}
					}
					dt.Rows.Add(dr);
				}
				dbResults.Close();

				// Fill grid.
				this.dgDomainLogon.DataSource = dt;
				this.dgDomainLogon.DataBind();

				// Format grid.
				dgDomainLogon.FormatDataGrid(arrDomainLogonTableInfo, gstrFormName);
			}
			catch(Exception ex)
			{
				// Errors are logged with a message box, and the grid is left unbound for this
				// call.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "DisplayDomainLogonList");
			}
		}

		#endregion

		#region ... Application ...

		/// <summary>
		/// Five columns, of which the first is typed Int64 and the rest are strings. Unlike the
		/// positional loaders, GetApplication fills these columns by name from named reader fields,
		/// so the array only fixes the table's shape.
		/// </summary>
		private void InitializeApplicationValues()
		{
			// LOOKUP_CODE	CODE_FIELD			COLUMN			DISPLAY_NAME		WIDTH
			// WKS_APP		APM_APP_ID			100				APP ID				150 <- static				
			// WKS_APP		APM_PRODUCT_MANUF	100				MANUFACTURER		150
			// WKS_APP		APM_PRODUCT_NAME	167				PRODUCT NAME		100
			// WKS_APP		APM_PRODUCT_VERSION 167				VERSION				100
			// DOWNLOAD     N/A                 100             STATUS              0

			arrApplicationTableInfo[0, 0] = "SOFTWARE_APPLICATION_VALUE_CAPTION_APPLICATIONID";
			arrApplicationTableInfo[0, 1] = "150";
			arrApplicationTableInfo[0, 2] = "System.Int64";

			arrApplicationTableInfo[1, 0] = "SOFTWARE_APPLICATION_VALUE_CAPTION_MANUFACTURER";
			arrApplicationTableInfo[1, 1] = "150";
			arrApplicationTableInfo[1, 2] = "System.String";

			arrApplicationTableInfo[2, 0] = "SOFTWARE_APPLICATION_VALUE_CAPTION_PRODUCT";
			arrApplicationTableInfo[2, 1] = "100";
			arrApplicationTableInfo[2, 2] = "System.String";

			arrApplicationTableInfo[3, 0] = "SOFTWARE_APPLICATION_VALUE_CAPTION_VERSION";
			arrApplicationTableInfo[3, 1] = "100";
			arrApplicationTableInfo[3, 2] = "System.String";

			arrApplicationTableInfo[4, 0] = "SOFTWARE_APPLICATION_VALUE_CAPTION_STATUS";
			// The status column is given a width of "0", unlike the others.
			arrApplicationTableInfo[4, 1] = "0";
			arrApplicationTableInfo[4, 2] = "System.String";

			intTotalApplicationFields = arrApplicationTableInfo.GetUpperBound(0) + 1;
		}

		/// <summary>
		/// Delegates to the two-argument overload with an application id of 0.
		/// </summary>
		private DataTable GetApplication(long WorkstationID)
		{
			long AppID = 0;
			return this.GetApplication(WorkstationID, AppID);
		}

		/// <summary>
		/// Reads each reader field by name and normalizes it into display form, so the query's
		/// column order does not matter here. On any exception the error is shown and dt is
		/// returned as built so far. That table can hold the rows added before the failing row, so
		/// callers can get a partial table rather than an exception.
		/// </summary>
		private DataTable GetApplication(long WorkstationID, long ApplicationID)
		{
			DataTable dt = null;
			try
			{
				// Create datatable to store results from database.
				dt = new DataTable();

				// Configure needed columns.
				for (int i = 0; i < intTotalApplicationFields; i++)
				{
					dt.Columns.Add(arrApplicationTableInfo[i, 0], Type.GetType(arrApplicationTableInfo[i, 2]));
				}

				DataRow dr;
				IDataReader dbResults = null;

				// Call the workstation library to return the applications.
				objWksManager = new WorkstationManager();
				dbResults = objWksManager.SearchApplication(WorkstationID, ApplicationID);

				// Parse database results.
				int iCount = 0;
				while (dbResults.Read())
				{
					iCount = iCount + 1;

					dr = dt.NewRow();

					// Get application id.
					if (dbResults["APM_APP_ID"] == System.DBNull.Value)
					{
						dr["SOFTWARE_APPLICATION_VALUE_CAPTION_APPLICATIONID"] = 0;
					}
					else
					{
						// The id is parsed from its string form. For example, "42" becomes 42L,
						// while non-numeric text throws a FormatException and ends the read
						// through the catch.
						dr["SOFTWARE_APPLICATION_VALUE_CAPTION_APPLICATIONID"] = System.Convert.ToInt64(dbResults["APM_APP_ID"].ToString());
					}

					// Get manufacturer.
					if (dbResults["APM_PRODUCT_MANUF"] == System.DBNull.Value || dbResults["APM_PRODUCT_MANUF"].ToString().Trim() == "")
					{
						dr["SOFTWARE_APPLICATION_VALUE_CAPTION_MANUFACTURER"] = "MANUFACTURER UNKNOWN";
					}
					else
					{
						dr["SOFTWARE_APPLICATION_VALUE_CAPTION_MANUFACTURER"] = dbResults["APM_PRODUCT_MANUF"].ToString().ToUpper().Trim();
					}

					// Get product.
					if (dbResults["APM_PRODUCT_NAME"] == System.DBNull.Value || dbResults["APM_PRODUCT_NAME"].ToString().Trim() == "")
					{
						// A missing product fills the product cell with a combined placeholder and
						// blanks the version. The version field is not read in this case, even if
						// it has a value.
						dr["SOFTWARE_APPLICATION_VALUE_CAPTION_PRODUCT"] = "PRODUCT UNKNOWN VERSION UNKNOWN";
						dr["SOFTWARE_APPLICATION_VALUE_CAPTION_VERSION"] = "";
					}
					else
					{
						dr["SOFTWARE_APPLICATION_VALUE_CAPTION_PRODUCT"] = dbResults["APM_PRODUCT_NAME"].ToString().ToUpper().Trim();

						// Get version.
						if (dbResults["APM_PRODUCT_VERSION"] == System.DBNull.Value || dbResults["APM_PRODUCT_VERSION"].ToString().Trim() == "")
						{
							dr["SOFTWARE_APPLICATION_VALUE_CAPTION_VERSION"] = "";
						}
						else
						{
							dr["SOFTWARE_APPLICATION_VALUE_CAPTION_VERSION"] = dbResults["APM_PRODUCT_VERSION"].ToString().ToUpper().Trim();
						}
					}

					// Get description.
					if (dbResults["SWA_AUTH_DESC"] == System.DBNull.Value)
					{
						dr["SOFTWARE_APPLICATION_VALUE_CAPTION_STATUS"] = "";
					}
					else
					{
						dr["SOFTWARE_APPLICATION_VALUE_CAPTION_STATUS"] = dbResults["SWA_AUTH_DESC"].ToString().ToUpper().Trim();
					}

					dt.Rows.Add(dr);
				}
				dbResults.Close();

				return dt;
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "GetApplication");
				return dt;
			}
		}

		#endregion

		#region ... File Detail ...

		/// <summary>
		/// These column names are database field names. Their captions come from GetDBLabelText,
		/// not GetStaticLabelText as for the domain logon grid.
		/// </summary>
		private void InitializeFileDetailValues()
		{
			arrFileDetailTableInfo[0, 0] = "SWM_FILE_NAME";
			arrFileDetailTableInfo[0, 1] = "188";
			arrFileDetailTableInfo[0, 2] = "System.String";

			arrFileDetailTableInfo[1, 0] = "PTH_NAME";
			arrFileDetailTableInfo[1, 1] = "551";
			arrFileDetailTableInfo[1, 2] = "System.String";
			
			// Two rows are assigned above, so an array whose first dimension has length 2 gives a
			// field count of 2.
			intTotalFileDetailFields = arrFileDetailTableInfo.GetUpperBound(0) + 1;
		}

		private void dgFileDetail_InitializeLayout(Object sender, InitializeLayoutEventArgs e)
		{
			for (int intCount = 0; intCount < intTotalFileDetailFields; intCount++)
			{
				this.dgFileDetail.DisplayLayout.Bands[0].Columns[arrFileDetailTableInfo[intCount, 0]].Header.Caption = base.GetDBLabelText(arrFileDetailTableInfo[intCount, 0]);
			}
		}

		/// <summary>
		/// Delegates with an empty file name.
		/// </summary>
		private void DisplayFileDetailList(long WorkstationID)
		{
			string strFileName = "";
			DisplayFileDetailList(WorkstationID, strFileName);
		}

		/// <summary>
		/// FileName is passed straight to SearchFileDetail, and the result rows are copied by
		/// position like the other grid loaders. The first reader column goes under SWM_FILE_NAME
		/// and the second under PTH_NAME.
		/// </summary>
		private void DisplayFileDetailList(long WorkstationID, string FileName)
		{
			try
			{
				// Create datatable to store results from database.
				DataTable dt = new DataTable();

				// Configure needed columns.
				for (int i = 0; i < intTotalFileDetailFields; i++)
				{
					dt.Columns.Add(arrFileDetailTableInfo[i, 0], Type.GetType(arrFileDetailTableInfo[i, 2]));
				}

				DataRow dr;
				IDataReader dbResults = null;

				// Call the workstation library to build the file detail list.
				objWksManager = new WorkstationManager();
				dbResults = objWksManager.SearchFileDetail(WorkstationID, FileName);

				// Parse database results.
				int iCount = 0;
				while (dbResults.Read())
				{
					iCount = iCount + 1;

					dr = dt.NewRow();

					for (int z = 0; z < intTotalFileDetailFields; z++)
					{
						if (dbResults[z] == System.DBNull.Value)
						{
							dr[arrFileDetailTableInfo[z, 0]] = "";
						}
						else
						{
							dr[arrFileDetailTableInfo[z, 0]] = dbResults[z].ToString();
						}
					}
					dt.Rows.Add(dr);
				}
				dbResults.Close();

				// Fill grid.
				dgFileDetail.DataSource = dt;
				dgFileDetail.DataBind();

				// Format grid.
				dgFileDetail.FormatDataGrid(arrFileDetailTableInfo, gstrFormName);
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "DisplayFileDetailList");
			}
		}

		private void btnFileSearch_Click(object sender, System.EventArgs e)
		{
			// Searches with whatever is in the file name box, including an empty string.
			DisplayFileDetailList(lngWorkstationID, this.txtFileName.Text);
		}

		private void btnFileReset_Click(object sender, System.EventArgs e)
		{
			// Reloads with an empty name first, then clears the text box, so the box and the grid
			// end up in the same unfiltered state.
			DisplayFileDetailList(lngWorkstationID, "");
			this.txtFileName.Text = "";
		}

		private void txtFileName_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			DoSearch(e);
		}

		/// <summary>
		/// Only the Return key does anything. It goes through btnFileSearch.PerformClick, so Enter
		/// and the button share one code path. PerformClick raises Click only when the button can
		/// be selected, so a disabled or hidden search button also makes Enter do nothing.
		/// </summary>
		private void DoSearch(System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Perform Search button click.
				this.btnFileSearch.PerformClick();
			}
		}

		#endregion

		#region ... System Information ...

		/// <summary>
		/// Builds a two-level tree: one top-level node per section, with one child per row. The
		/// array is re-initialized on every call, but the tree is filled only while it has no
		/// nodes. A later call therefore keeps the existing nodes and the user's selection.
		/// </summary>
		private void LoadTree_SystemInfo()
		{
			UltraTreeNode utnCategoryParent = null;
			UltraTreeNode utnChild = null;
			int intKey = 0;

			// Set needed size and column values.
			this.InitializeSystemInfoValues();

			// The below logic is designed to keep teh selected node from reverting to the root node everytime the form first loads.
			if (this.tvSystemInfo.Nodes.Count == 0)
			{
				// Get nodes.
				DataTable dt = this.GetSystemInformation(this.lngWorkstationID);

				// Get first category in the list.
				string strCategory1 = "";
				string strCategory2 = "";
				// A new parent is started whenever WSI_SECTION differs from the previous row's
				// section. Rows must therefore arrive grouped by section, or a section would
				// appear as several parents. Node keys are one counter shared by parents and
				// children. For example, rows (A,k1), (A,k2), (B,k3) give parent "1" with children
				// "2" and "3", then parent "4" with child "5".
				for (int j = 0; j <= dt.Rows.Count - 1; j++)
				{
					strCategory2 = dt.Rows[j]["WSI_SECTION"].ToString();

					// If this was the first row or if the category has changed, add the category as a new child node.
					if (strCategory2 != strCategory1 || utnCategoryParent == null)
					{
						intKey = intKey + 1;

						utnCategoryParent = tvSystemInfo.Nodes.Add(intKey.ToString(), strCategory2);
						// Parents get DataKey "0", while children carry their WSI_SEQ. AfterSelect
						// tells them apart by Level, not by this key.
						utnCategoryParent.DataKey = "0";
						utnCategoryParent.LeftImages.Add(base.GetImage("image_folder_closed"));

						strCategory1 = strCategory2;
					}

					// Configure special key names, if needed.
					if (dt.Rows[j]["WSI_DATA"].ToString().ToUpper().Contains("SYSTEM DSN") == true)
					{
						intKey = intKey + 1;
						utnChild = utnCategoryParent.Nodes.Add(intKey.ToString(), "System DSN: " + dt.Rows[j]["WSI_KEY"].ToString());
					}
					else if (dt.Rows[j]["WSI_DATA"].ToString().ToUpper().Contains("USER DSN") == true)
					{
						intKey = intKey + 1;
						utnChild = utnCategoryParent.Nodes.Add(intKey.ToString(), "User DSN: " + dt.Rows[j]["WSI_KEY"].ToString());
					}
					else
					{
						intKey = intKey + 1;
						utnChild = utnCategoryParent.Nodes.Add(intKey.ToString(), dt.Rows[j]["WSI_KEY"].ToString());
					}

					utnChild.LeftImages.Add(base.GetImage("image_bullet"));
					// The sequence is stored as a string and parsed back with Convert.ToInt64 in
					// tvSystemInfo_AfterSelect.
					utnChild.DataKey = dt.Rows[j]["WSI_SEQ"].ToString();
				}
			}
		}

		/// <summary>
		/// A top-level node shows the navigation hint and hides the detail panel. A child node
		/// re-queries the database with its sequence number and shows WSI_DATA from the first
		/// returned row.
		/// </summary>
		private void tvSystemInfo_AfterSelect(object sender, SelectEventArgs e)
		{
			if (this.tvSystemInfo.SelectedNodes.Count == 0)
			{
				return;
			}

			UltraTreeNode utn = tvSystemInfo.SelectedNodes[0];

			// Show or hide software data.
			if (utn.Level == 0)
			{
				// Show instuctions.
				this.panSystemInfo.Visible = false;
				this.lblSysInfoNavigateTree.Visible = true;
			}
			else
			{
				// Get system information value and determine what tab to show.
				this.lblSysInfoNavigateTree.Visible = false;
				this.panSystemInfo.Visible = true;

				DataTable dt = this.GetSystemInformation(this.lngWorkstationID, System.Convert.ToInt64(utn.DataKey));
				if (dt != null)
				{
					// When no row comes back, txtSystemInfo is not updated and keeps the text of
					// the previously selected node.
					if (dt.Rows.Count > 0)
					{
						this.txtSystemInfo.Text = dt.Rows[0]["WSI_DATA"].ToString();
					}
				}
			}
		}

		/// <summary>
		/// Only nodes with children swap between the closed and open folder images. Leaf nodes keep
		/// their bullet image.
		/// </summary>
		private void tvSystemInfo_AfterCollapse(object sender, NodeEventArgs e)
		{
			if (e.TreeNode.HasNodes == true)
			{
				e.TreeNode.LeftImages.Clear();
				e.TreeNode.LeftImages.Add(base.GetImage("image_folder_closed"));
			}
		}

		private void tvSystemInfo_AfterExpand(object sender, NodeEventArgs e)
		{
			if (e.TreeNode.HasNodes == true)
			{
				e.TreeNode.LeftImages.Clear();
				e.TreeNode.LeftImages.Add(base.GetImage("image_folder_open"));
			}
		}

		/// <summary>
		/// The column names here are also the reader field names that GetSystemInformation reads by
		/// name. Renaming an entry would break both the table column and the field lookup.
		/// </summary>
		private void InitializeSystemInfoValues()
		{
			// FE_SYSTEM_INFO - used to build tree nodes.
			// LOOKUP_CODE	CODE_FIELD				COLUMN	DISPLAY_NAME		WIDTH
			// N/A          WSI_SEQ                 200     SEQ                 200
			// N/A          WSI_SECTION             200     TREE TOP LEVEL NODE 200
			// N/A          WSI_KEY                 200     TREE NODES          91
			// N/A          WSI_DATA			    200     DISPLAY TEXT        100

			arrSystemInfoTableInfo[0, 0] = "WSI_SEQ";
			arrSystemInfoTableInfo[0, 1] = "200";
			arrSystemInfoTableInfo[0, 2] = "System.Int64";

			arrSystemInfoTableInfo[1, 0] = "WSI_SECTION";
			arrSystemInfoTableInfo[1, 1] = "200";
			arrSystemInfoTableInfo[1, 2] = "System.String";

			arrSystemInfoTableInfo[2, 0] = "WSI_KEY";
			arrSystemInfoTableInfo[2, 1] = "91";
			arrSystemInfoTableInfo[2, 2] = "System.String";

			arrSystemInfoTableInfo[3, 0] = "WSI_DATA";
			arrSystemInfoTableInfo[3, 1] = "100";
			arrSystemInfoTableInfo[3, 2] = "System.String";

			intTotalSystemInfoFields = arrSystemInfoTableInfo.GetUpperBound(0) + 1;
		}

		/// <summary>
		/// Delegates with a sequence of 0. LoadTree_SystemInfo uses this overload to fetch the rows
		/// for the whole tree.
		/// </summary>
		private DataTable GetSystemInformation(long WorkstationID)
		{
			long Seq = 0;
			return this.GetSystemInformation(WorkstationID, Seq);
		}

		/// <summary>
		/// Section and key are trimmed and uppercased, so tree labels appear in capitals apart from
		/// the DSN prefixes. WSI_DATA is only trimmed, so the detail text keeps its original case.
		/// </summary>
		private DataTable GetSystemInformation(long WorkstationID, long Seq)
		{
			// Since we have to have a value for some columns (like parent column) even if the db does not have a value, ensure we return a valid datatable.
			DataTable dt = null;
			try
			{
				// Create datatable to store results from database.
				dt = new DataTable();

				// Configure needed columns.
				for (int i = 0; i < intTotalSystemInfoFields; i++)
				{
					dt.Columns.Add(arrSystemInfoTableInfo[i, 0], Type.GetType(arrSystemInfoTableInfo[i, 2]));
				}

				DataRow dr;
				IDataReader dbResults = null;

				// Call the workstation library to return the required information.
				objWksManager = new WorkstationManager();
				dbResults = objWksManager.SearchSystemInformation(WorkstationID, Seq);

				// Parse database results.
				int iCount = 0;
				while (dbResults.Read())
				{
					iCount = iCount + 1;

					dr = dt.NewRow();

					// Get seq.
					if (dbResults["WSI_SEQ"] == System.DBNull.Value)
					{
						// A null sequence is stored as 0, which becomes that child's DataKey.
						dr["WSI_SEQ"] = 0;
					}
					else
					{
						dr["WSI_SEQ"] = System.Convert.ToInt64(dbResults["WSI_SEQ"].ToString());
					}

					// Get section.
					if (dbResults["WSI_SECTION"] == System.DBNull.Value || dbResults["WSI_SECTION"].ToString().Trim() == "")
					{
						dr["WSI_SECTION"] = "";
					}
					else
					{
						dr["WSI_SECTION"] = dbResults["WSI_SECTION"].ToString().ToUpper().Trim();
					}

					// Get key.
					if (dbResults["WSI_KEY"] == System.DBNull.Value || dbResults["WSI_KEY"].ToString().Trim() == "")
					{
						dr["WSI_KEY"] = "";
					}
					else
					{
						dr["WSI_KEY"] = dbResults["WSI_KEY"].ToString().ToUpper().Trim();
					}

					// Get data.
					if (dbResults["WSI_DATA"] == System.DBNull.Value || dbResults["WSI_DATA"].ToString().Trim() == "")
					{
						dr["WSI_DATA"] = "";
					}
					else
					{
						dr["WSI_DATA"] = dbResults["WSI_DATA"].ToString().Trim();
					}

					dt.Rows.Add(dr);
				}
				dbResults.Close();

				return dt;
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "GetSystemInformation");
				return dt;
			}
		}

		#endregion

		#region ... Asset - Lease Information ...

		// Track all component changes to lease detail tab.
		private void TrackLeaseDetailChanges()
		{
			// Each call adds another subscription. These two handlers set only the base
			// form-changed flag, not blLeaseInfoChanged.
			this.txtLeaseAmount.TextChanged += new System.EventHandler(this.txtLeaseAmount_TextChanged);
			this.txtPaymentAmount.TextChanged += new System.EventHandler(this.txtPaymentAmount_TextChanged);
		}

		private void txtLeaseAmount_TextChanged(object sender, System.EventArgs e)
		{
			base.SetFormChangedFlag();
		}

		private void txtPaymentAmount_TextChanged(object sender, System.EventArgs e)
		{
			base.SetFormChangedFlag();
		}

		/// <summary>
		/// Uses NumberStyles.Any with invariant formatting, so a comma is taken as a thousands
		/// separator and a period as the decimal point. For example, "1,250.00" returns true, "abc"
		/// returns false, and null returns false instead of throwing.
		/// </summary>
		static bool IsNumeric(string Expression) 
		{
			bool isNum;
			double retNum;
			isNum = Double.TryParse(Expression, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
			return isNum;
		}

		#endregion

		#region ... Attachments ...

		// Load all component values based on control configuration: must either be called in the constructor or load methods.
		private void LoadAttachments()
		{
			// Set control caption, module and retrieve options.
			this.ucAttachments.InitializeControls(ControlParser.blnAttachPathExists);
			// The calling form's caption, the module and the workstation id are all assigned
			// before GetAttachmentFiles is called.
			this.ucAttachments.CallingForm = this.Text;
			this.ucAttachments.Module = AttachmentModules.WORKSTATIONS;

			// The master Module ID.
			this.ucAttachments.ID = this.lngWorkstationID;
			
			// Get attachment files for the workstation.
			this.ucAttachments.GetAttachmentFiles();
		}

		// Called on save.
		private void SaveAttachments()
		{
			// Delegates entirely to the attachments control.
			this.ucAttachments.SaveAttachment();
		}

		#endregion

		#region ... Custom Fields ...

		private void LoadCustomFields()
		{
			// RowID is taken from lngWorkstationID, so the workstation id must already be set
			// before this method runs.
			this.ucWksCustomFields.TableName = TableNames.ASSETS;
			this.ucWksCustomFields.RowID = this.lngWorkstationID;
			this.ucWksCustomFields.Caption = this.Text;

			this.ucWksCustomFields.LoadCustomFields();
		}

		private void SaveCustomFields()
		{
			// Delegates entirely to the custom fields control.
			this.ucWksCustomFields.SaveCustomFields();
		}
		#endregion

		// Track general information changes.
		private void TrackFormChanges()
		{
			// TextChanged also fires when code assigns Text, so any value set after these
			// subscriptions marks the form as changed. The two combo boxes use
			// SelectionChangeCommitted, which fires only on a user's selection, not on
			// programmatic index changes.
			this.txtSerialNumber.TextChanged += new System.EventHandler(this.txtSerialNumber_TextChanged);
			this.txtCustomerName.TextChanged += new System.EventHandler(this.txtCustomerName_TextChanged);
			this.txtCompanyName.TextChanged += new System.EventHandler(this.txtCompanyName_TextChanged);
			this.txtAddress1.TextChanged += new System.EventHandler(this.txtAddress1_TextChanged);
			this.txtAddress2.TextChanged += new System.EventHandler(this.txtAddress2_TextChanged);
			this.txtCity.TextChanged += new System.EventHandler(this.txtCity_TextChanged);
			this.txtEmail.TextChanged += new System.EventHandler(this.txtEmail_TextChanged);
			this.txtZip.TextChanged += new System.EventHandler(this.txtZip_TextChanged);
			this.txtPhone.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
			this.txtState.TextChanged += new System.EventHandler(this.txtState_TextChanged);
			this.cboDepartment.SelectionChangeCommitted += new System.EventHandler(this.cboDepartment_SelectionChangeCommitted);
			this.cboLocation.SelectionChangeCommitted += new System.EventHandler(this.cboLocation_SelectionChangeCommitted);
			this.txtAsset.TextChanged += new System.EventHandler(this.txtAsset_TextChanged);
			this.txtTag.TextChanged += new System.EventHandler(this.txtTag_TextChanged);
			this.txtLeasingComp.TextChanged += new System.EventHandler(this.txtLeasingComp_TextChanged);
			this.calStartDate.TextChanged += new System.EventHandler(this.calStartDate_TextChanged);
			this.calEndDate.TextChanged += new System.EventHandler(this.calEndDate_TextChanged);
			this.txtPaymentFreq.TextChanged += new System.EventHandler(this.txtPaymentFreq_TextChanged);
			this.txtUEInfoUserName.TextChanged += new System.EventHandler(this.txtUEInfoUserName_TextChanged);
			this.txtUEInfoCompany.TextChanged += new System.EventHandler(this.txtUEInfoCompany_TextChanged);
			this.txtUEInfoPhone.TextChanged += new System.EventHandler(this.txtUEInfoPhone_TextChanged);
			this.txtUEInfoUserField1.TextChanged += new System.EventHandler(this.txtUEInfoUserField1_TextChanged);
			this.txtUEInfoUserField2.TextChanged += new System.EventHandler(this.txtUEInfoUserField2_TextChanged);
			this.txtUEInfoUserField3.TextChanged += new System.EventHandler(this.txtUEInfoUserField3_TextChanged);
			this.txtUEInfoUserField4.TextChanged += new System.EventHandler(this.txtUEInfoUserField4_TextChanged);
			this.txtUEInfoUserField5.TextChanged += new System.EventHandler(this.txtUEInfoUserField5_TextChanged);
			this.txtUEInfoUserField6.TextChanged += new System.EventHandler(this.txtUEInfoUserField6_TextChanged);
			this.txtUEInfoUserNote.TextChanged += new System.EventHandler(this.txtUEInfoUserNote_TextChanged);
		}

		/// <summary>
		/// This handler and the handlers below it, through txtTag, mark the general information
		/// section as changed and set the base form flag.
		/// </summary>
		private void txtSerialNumber_TextChanged(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtCustomerName_TextChanged(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtCompanyName_TextChanged(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtAddress1_TextChanged(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtAddress2_TextChanged(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtCity_TextChanged(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtEmail_TextChanged(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtZip_TextChanged(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtPhone_TextChanged(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtState_TextChanged(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void cboDepartment_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void cboLocation_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtAsset_TextChanged(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtTag_TextChanged(object sender, System.EventArgs e)
		{
			blGeneralInfoChanged = true;
			base.SetFormChangedFlag();
		}
		
		/// <summary>
		/// The leasing company, start date, end date and payment frequency handlers set
		/// blLeaseInfoChanged plus the base flag.
		/// </summary>
		private void txtLeasingComp_TextChanged(object sender, System.EventArgs e)
		{
			blLeaseInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void calStartDate_TextChanged(object sender, System.EventArgs e)
		{
			blLeaseInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void calEndDate_TextChanged(object sender, System.EventArgs e)
		{
			blLeaseInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtPaymentFreq_TextChanged(object sender, System.EventArgs e)
		{
			blLeaseInfoChanged = true;
			base.SetFormChangedFlag();
		}

		/// <summary>
		/// Every txtUEInfo handler from here on sets blUserInfoChanged plus the base flag.
		/// </summary>
		private void txtUEInfoUserName_TextChanged(object sender, System.EventArgs e)
		{
			blUserInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtUEInfoCompany_TextChanged(object sender, System.EventArgs e)
		{
			blUserInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtUEInfoPhone_TextChanged(object sender, System.EventArgs e)
		{
			blUserInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtUEInfoUserField1_TextChanged(object sender, System.EventArgs e)
		{
			blUserInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtUEInfoUserField2_TextChanged(object sender, System.EventArgs e)
		{
			blUserInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtUEInfoUserField3_TextChanged(object sender, System.EventArgs e)
		{
			blUserInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtUEInfoUserField4_TextChanged(object sender, System.EventArgs e)
		{
			blUserInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtUEInfoUserField5_TextChanged(object sender, System.EventArgs e)
		{
			blUserInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtUEInfoUserField6_TextChanged(object sender, System.EventArgs e)
		{
			blUserInfoChanged = true;
			base.SetFormChangedFlag();
		}

		private void txtUEInfoUserNote_TextChanged(object sender, System.EventArgs e)
		{
			blUserInfoChanged = true;
			base.SetFormChangedFlag();
		}

		/// <summary>
		/// Builds the summary HTML with a new WorkstationSummary on each click, replacing
		/// objWksSummary. It then passes that HTML, a file name and a title to a new report object
		/// for the same workstation.
		/// </summary>
		private void btnSummaryReport_Click(object sender, System.EventArgs e)
		{
			string strWksSummary = "";

			// Get Summary html.
			objWksSummary = new WorkstationSummary(lngWorkstationID, "");
			strWksSummary = objWksSummary.GetWKSSummaryReport();

			WorkstationSummaryReport.WorkstationSummaryReport Report = new WorkstationSummaryReport.WorkstationSummaryReport(lngWorkstationID);
			Report.FormatReportDisplay(strWksSummary, "WorkstationSummary.htm", "Workstation Summary Report");
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// Delegates to PrintList.
			PrintList();
		}
	}
}
