/*
 * Drives the hardware tab of a workstation detail dialog. Selecting a node in the hardware tree
 * picks a category from the parent node's text and shows the matching panel. The panel is filled
 * either from a DataTable built by GetHardware or, for drives and memory, from data readers whose
 * values feed pie charts. InitializeHardwareValues must run before GetHardware, because
 * GetHardware builds its columns from the name and type table and the count that
 * InitializeHardwareValues sets. The selection handler stores the chosen hardware ID and instance
 * key in form fields, and the Leave handlers wired by the Track methods later save the
 * workstation-specific note and info text against those same fields.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;

using Garrario.HelpDeskBus.CICommon;
using Garrario.HelpDesk.CIDiscovery.Workstation;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.CIDiscovery.Workstation
{
	partial class WorkstationDetail : MdiDialogBoxChildTemplate
	{
		#region Utility Functions

		/// <summary>
		/// Hides every hardware panel and the navigation label first, so at most one of them is
		/// visible afterwards, then shows and raises the one that matches. Any text not listed,
		/// including the empty string passed for top-level tree nodes, falls to the default and
		/// shows the navigate-the-tree label. Category must not be null, since ToUpper is called on
		/// it.
		/// </summary>
		private void ShowHideHardwarePanel(string Category)
		{
			lblHardNavigateTree.Visible		= false;
			panHardGeneral.Visible			= false;
			panHardCommon.Visible			= false;
			panHardOther.Visible			= false;
			panUserEnteredInfo.Visible		= false;
			panHardCPU.Visible				= false;
			panHardDrive.Visible			= false;
			panHardKeyboard.Visible			= false;
			panHardPrinter.Visible			= false;
			panHardBIOS.Visible				= false;
			panSystemMemory.Visible			= false;

			// The comparison is made on the uppercased category, so "Cpu" matches "CPU"; the case
			// labels must therefore stay in uppercase.
			switch (Category.ToUpper())
			{
				case "GENERAL INFORMATION":
					panHardGeneral.Visible		= true;
					panHardGeneral.BringToFront();
					break;
				case "USER ENTERED INFORMATION":
					panUserEnteredInfo.Visible	= true;
					panUserEnteredInfo.BringToFront();
					break;
				case "CPU":
					panHardCPU.Visible			= true;
					panHardCPU.BringToFront();
					break;
				case "DISK DRIVES":
					panHardDrive.Visible		= true;
					panHardDrive.BringToFront();
					break;
				case "MEMORY (RAM)":
					panSystemMemory.Visible		= true;
					panSystemMemory.BringToFront();
					break;
				case "KEYBOARD":
					panHardKeyboard.Visible		= true;
					panHardKeyboard.BringToFront();
					break;
				case "PRINTER":
					panHardPrinter.Visible		= true;
					panHardPrinter.BringToFront();
					break;
				case "SYSTEM BIOS":
					panHardBIOS.Visible			= true;
					panHardBIOS.BringToFront();
					break;
				case "OTHER":
					panHardOther.Visible		= true;
					panHardOther.BringToFront();
					break;
				default:
					lblHardNavigateTree.Visible	= true;
					lblHardNavigateTree.BringToFront();
					break;
			}
		}
		#endregion

		#region Hardware Event Handlers
		//===================================================================================================
		private void tvHardware_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			DataTable myDataTable = null;
			CommonAction objCommon;
			objCommon = new CommonAction();

			// With nothing selected the handler returns at once and leaves the current panel and
			// field values as they are.
			if (tvHardware.SelectedNodes.Count == 0)
				return;

			// Only the first selected node is used, even when several are selected.
			UltraTreeNode myNode = (UltraTreeNode)tvHardware.SelectedNodes.GetItem(0);
			// Level 0 nodes are category headers: they show only the label, load nothing, and
			// leave lngHardwareID and strHardwareInstance at their previous values.
			if(myNode.Level == 0)
			{
				ShowHideHardwarePanel("");
				return;
			}

			// Convert.ToInt64 returns 0 for a null DataKey. These two fields are what the Save
			// methods later write against, so they always refer to the last child node selected.
			lngHardwareID = System.Convert.ToInt64(myNode.DataKey);
			strHardwareInstance = ((Infragistics.Shared.KeyedSubObjectBase)myNode).Key.ToString().Trim();

			String strParentNode = myNode.Parent.Text;
			// This match is exact and case-sensitive, unlike ShowHideHardwarePanel. A parent whose
			// text is "Cpu" falls to the default section and shows the Other panel.
			switch (strParentNode)
			{
				// Children of GENERAL load no data. Only a child whose text is "GENERAL
				// INFORMATION", in any case, shows the general panel; every other child shows the
				// user-entered panel.
				case "GENERAL":
					if(myNode.Text.ToUpper() == "GENERAL INFORMATION")
					{
						ShowHideHardwarePanel("GENERAL INFORMATION");
						return;
					}
					ShowHideHardwarePanel("USER ENTERED INFORMATION");
					return;
				case "CPU":
					ShowHideHardwarePanel("CPU");
					// Only the first returned row is shown. On a null or empty table the text
					// boxes keep whatever an earlier selection put in them.
					myDataTable = GetHardware(lngWorkstationID, lngHardwareID, strHardwareInstance);
					if (myDataTable != null && myDataTable.Rows.Count > 0)
					{
						txtCPUManufacturer.Text = myDataTable.Rows[0]["HDW_MFG"].ToString();
						txtCPUModel.Text = myDataTable.Rows[0]["HDW_MODEL"].ToString();
						txtCPUSpeed.Text = myDataTable.Rows[0]["HDW_CAPACITY"].ToString();
						txtCPUBaseModel.Text = myDataTable.Rows[0]["HDW_BASE_MODEL"].ToString();
						txtCPUHdwMstrUserNote.Text = myDataTable.Rows[0]["HDW_USER_NOTE"].ToString();
						txtCPUHdwMstrInfo.Text = myDataTable.Rows[0]["HDW_INFO"].ToString();
						txtCPUWksSpecificUserNote.Text = myDataTable.Rows[0]["WHW_USER_NOTE"].ToString();
						txtCPUWksSpecificInfo.Text = myDataTable.Rows[0]["WHW_HDW_INFO"].ToString();
					}
					break;
				case "DISK DRIVES":
					ShowHideHardwarePanel("DISK DRIVES");

					// The three sizes start at zero, so a reader with no rows leaves them unused
					// and the chart is not redrawn.
					float fDriveSpace = 0;
					float fDriveFree = 0;
					float fDriveFiles = 0;

					myDataTable = GetHardware(lngWorkstationID, lngHardwareID, strHardwareInstance);
					if (myDataTable != null && myDataTable.Rows.Count > 0)
					{
						// txtDriveLetter is filled before the search below, which reads it back as
						// the drive key. If GetHardware returns no row, the search uses whatever
						// drive letter was left in the box.
						txtDriveLetter.Text = myDataTable.Rows[0]["WHW_HDW_INSTANCE"].ToString();
						txtDriveSerialNo.Text = myDataTable.Rows[0]["WHW_SERIAL"].ToString();
						txtDriveFileSystem.Text = myDataTable.Rows[0]["HDW_REVISION"].ToString();
						txtDriveHdwMstrUserNote.Text = myDataTable.Rows[0]["HDW_USER_NOTE"].ToString();
						txtDriveHdwMstrInfo.Text = myDataTable.Rows[0]["HDW_INFO"].ToString();
						txtDriveWksSpecificUserNote.Text = myDataTable.Rows[0]["WHW_USER_NOTE"].ToString();
						txtDriveWksSpecificInfo.Text = myDataTable.Rows[0]["WHW_HDW_INFO"].ToString();
					}
					IDataReader dataReader = null;
					// objWksManager is the instance that GetHardware just created and stored in
					// the field.
					dataReader = objWksManager.SearchDiskDriveMemory(lngWorkstationID,txtDriveLetter.Text.Trim());
					// Each row redraws the same picture box, so only the last row's values stay on
					// screen. A null column counts as 0, and other values go through float.Parse
					// on their string form, which uses the current culture.
					while(dataReader.Read())
					{
						if(dataReader["WHU_FREE_MB"]==System.DBNull.Value)
							fDriveFree=0;
						else
							fDriveFree			= float.Parse(dataReader["WHU_FREE_MB"].ToString());
						
						if(dataReader["WHU_SIZE_MB"]==System.DBNull.Value)
							fDriveSpace=0;
						else
							fDriveSpace			= float.Parse(dataReader["WHU_SIZE_MB"].ToString());
						
						if(dataReader["WHU_FILES_MB"]==System.DBNull.Value)
							fDriveFiles=0;
						else
							fDriveFiles			= float.Parse(dataReader["WHU_FILES_MB"].ToString());
						
						// The arguments are passed as total, used, then free; here the files size
						// stands for the used part.
						DrawPieChart(fDriveSpace, fDriveFiles, fDriveFree, picDiskDrives);
					}
					dataReader.Close();
					break;
				case "MEMORY (RAM)":
					ShowHideHardwarePanel("MEMORY (RAM)");
					float fHardwareMemoryTotal=0;
					float fHardwareMemoryFree=0;
					float fHardwareMemoryInUse=0;
					float fVirtualMemoryTotal=0;
					float fVirtualMemoryFree=0;
					float fVirtualMemoryInUse=0;
					float fPageFileMemoryTotal = 0;
					float fPageFileMemoryFree = 0;
					float fPageFileMemoryInUse = 0;

					// dataReader was declared in the DISK DRIVES section; switch sections share
					// one scope, so it is assigned anew here. This section does not call
					// GetHardware, so it uses the objWksManager left by an earlier call.
					dataReader = objWksManager.SearchSystemMemory(lngWorkstationID);
					while(dataReader.Read())
					{
						// Each reader row supplies RAM, virtual memory and page file figures and
						// redraws all three charts.
						if(dataReader["WAD_RAM"]==System.DBNull.Value)
							fHardwareMemoryTotal=0;
						else
							fHardwareMemoryTotal= float.Parse(dataReader["WAD_RAM"].ToString());

						if(dataReader["WAD_RAM_FREE"]==System.DBNull.Value)
							fHardwareMemoryFree=0;
						else
							fHardwareMemoryFree= float.Parse(dataReader["WAD_RAM_FREE"].ToString());

						if(dataReader["WAD_RAM"]==System.DBNull.Value && dataReader["WAD_RAM_FREE"]==System.DBNull.Value)
							fHardwareMemoryInUse=0;
						else
						{
							// With only one of WAD_RAM and WAD_RAM_FREE null, that column counts
							// as zero in this subtraction. With both present, 8192 total and 3072
							// free give 5120 in use.
							float fTemp = fHardwareMemoryTotal - fHardwareMemoryFree;
							fHardwareMemoryInUse = fTemp;
						}
						// Same argument order as the disk chart: total, in use, free.
						DrawPieChart(fHardwareMemoryTotal,fHardwareMemoryInUse, fHardwareMemoryFree, picRAMChart);
                    
						if(dataReader["WAD_VM"]==System.DBNull.Value)
							fVirtualMemoryTotal=0;
						else
							fVirtualMemoryTotal = float.Parse(dataReader["WAD_VM"].ToString());

						if(dataReader["WAD_VM_FREE"]==System.DBNull.Value)
							fVirtualMemoryFree=0;
						else
							fVirtualMemoryFree = float.Parse(dataReader["WAD_VM_FREE"].ToString());

						if(dataReader["WAD_VM"]==System.DBNull.Value && dataReader["WAD_VM_FREE"]==System.DBNull.Value)
							fVirtualMemoryInUse=0;
						else
						{
							// Same rule as RAM: a lone null in WAD_VM or WAD_VM_FREE counts as
							// zero in the subtraction.
							float fValue2 = fVirtualMemoryTotal - fVirtualMemoryFree;
							fVirtualMemoryInUse = fValue2;
						}

						DrawPieChart(fVirtualMemoryTotal, fVirtualMemoryInUse, fVirtualMemoryFree,picVirtualMemoryChart);
                    
						if(dataReader["WAD_PAGE_FILE"]==System.DBNull.Value)
							fPageFileMemoryTotal=0;
						else
							fPageFileMemoryTotal = float.Parse(dataReader["WAD_PAGE_FILE"].ToString());

						if(dataReader["WAD_PAGE_FILE_FREE"]==System.DBNull.Value)
							fPageFileMemoryFree=0;
						else
							fPageFileMemoryFree = float.Parse(dataReader["WAD_PAGE_FILE_FREE"].ToString());

						if(dataReader["WAD_PAGE_FILE"]==System.DBNull.Value && dataReader["WAD_PAGE_FILE_FREE"]==System.DBNull.Value)
							fPageFileMemoryInUse=0;
						else
						{
							// Same rule as RAM for the page file: 4096 total with 1024 free gives
							// 3072 in use, and a lone null free value with 2048 total gives 2048
							// in use.
							float fValue3 = fPageFileMemoryTotal - fPageFileMemoryFree;
							fPageFileMemoryInUse = fValue3;
						}
						DrawPieChart(fPageFileMemoryTotal, fPageFileMemoryInUse, fPageFileMemoryFree,picPageFileChart);
					}
					dataReader.Close();
					break;
				case "KEYBOARD":
					ShowHideHardwarePanel("KEYBOARD");
					myDataTable = GetHardware(lngWorkstationID, lngHardwareID, strHardwareInstance);
					if (myDataTable != null && myDataTable.Rows.Count > 0)
					{
						txtKeyboardType.Text = myDataTable.Rows[0]["HDW_CLASS"].ToString();
						// GetHardware turns a null HDW_MFG into an empty string, so both null and
						// blank manufacturers are shown as "(STANDARD KEYBOARD)".
						if (myDataTable.Rows[0]["HDW_MFG"].ToString() == "")
							txtKeyboardMfg.Text = "(STANDARD KEYBOARD)";
						else
							txtKeyboardMfg.Text = myDataTable.Rows[0]["HDW_MFG"].ToString();
						txtKeyboardModel.Text = myDataTable.Rows[0]["HDW_MODEL"].ToString();
						txtKeyboardHdwMstrUserNote.Text = myDataTable.Rows[0]["HDW_USER_NOTE"].ToString();
						txtKeyboardHdwMstrInfo.Text = myDataTable.Rows[0]["HDW_INFO"].ToString();
						txtKeyboardWksSpecificUserNote.Text = myDataTable.Rows[0]["WHW_USER_NOTE"].ToString();
						txtKeyboardWksSpecificInfo.Text = myDataTable.Rows[0]["WHW_HDW_INFO"].ToString();
					}
					break;
				case "PRINTER":
					ShowHideHardwarePanel("PRINTER");
					myDataTable = GetHardware(lngWorkstationID, lngHardwareID, strHardwareInstance);
					if (myDataTable != null && myDataTable.Rows.Count > 0)
					{
						// The printer type box shows the manufacturer column.
						txtPrinterType.Text = myDataTable.Rows[0]["HDW_MFG"].ToString();
						txtPrinterModel.Text = myDataTable.Rows[0]["HDW_MODEL"].ToString();
						txtPrinterHdwMstrUserNote.Text = myDataTable.Rows[0]["HDW_USER_NOTE"].ToString();
						txtPrinterHdwMstrInfo.Text = myDataTable.Rows[0]["HDW_INFO"].ToString();
						txtPrinterWksSpecificUserNote.Text = myDataTable.Rows[0]["WHW_USER_NOTE"].ToString();
						txtPrinterWksSpecificInfo.Text = myDataTable.Rows[0]["WHW_HDW_INFO"].ToString();
					}
					break;
				case "SYSTEM BIOS":
					ShowHideHardwarePanel("SYSTEM BIOS");
					myDataTable = GetHardware(lngWorkstationID, lngHardwareID, strHardwareInstance);
					if (myDataTable != null && myDataTable.Rows.Count > 0)
					{
						// The BIOS boxes are first filled from the master columns. They are then
						// overwritten from WHW_HDW_INFO whenever that text splits on carriage
						// returns into more than five parts.
						txtBiosName.Text = myDataTable.Rows[0]["HDW_CLASS"].ToString();
						txtBiosVersion.Text = myDataTable.Rows[0]["HDW_MFG"].ToString();
						txtBiosMajVersion.Text = myDataTable.Rows[0]["HDW_MODEL"].ToString();
						txtBiosMinVersion.Text = myDataTable.Rows[0]["HDW_BASE_MODEL"].ToString();
						txtBiosReleaseDate.Text = myDataTable.Rows[0]["HDW_CAPACITY"].ToString();
						string[] strSplitted;
						// With CRLF line breaks, every part after the first begins with "\n",
						// which is why the later prefixes include it. For example, "Bios
						// Name:A\r\nVersion :B\r\n..." gives part 1 "\nVersion :B", which becomes
						// "B". Part 3 is not used.
						strSplitted = myDataTable.Rows[0]["WHW_HDW_INFO"].ToString().Split('\r');
						if (strSplitted.Length > 5) 
						{
							txtBiosName.Text = strSplitted[0].ToString().Replace("Bios Name:", "");
							txtBiosVersion.Text = strSplitted[1].ToString().Replace("\nVersion :", "");
							txtBiosReleaseDate.Text = strSplitted[2].ToString().Replace("\nRelease Date:", "");
							txtBiosMajVersion.Text = strSplitted[4].ToString().Replace("\nMajor Version :", "");
							txtBiosMinVersion.Text = strSplitted[5].ToString().Replace("\nMinor Version :", "");
						}
						txtBiosHdwMstrUserNote.Text = myDataTable.Rows[0]["HDW_USER_NOTE"].ToString();
						txtBiosHdwMstrInfo.Text = myDataTable.Rows[0]["HDW_INFO"].ToString();
						txtBiosWksSpecificUserNote.Text = myDataTable.Rows[0]["WHW_USER_NOTE"].ToString();
						txtBiosWksSpecificInfo.Text = myDataTable.Rows[0]["WHW_HDW_INFO"].ToString();
					}
					break;
				default:
					// Any parent text not listed above lands here, and the Other panel shows all
					// ten descriptive columns.
					ShowHideHardwarePanel("OTHER");
					myDataTable = GetHardware(lngWorkstationID, lngHardwareID, strHardwareInstance);
					if (myDataTable != null && myDataTable.Rows.Count > 0)
					{
						txtHardOtherType.Text = myDataTable.Rows[0]["HDW_CLASS"].ToString();
						txtHardOtherManufacturer.Text = myDataTable.Rows[0]["HDW_MFG"].ToString();
						txtHardOtherModel.Text = myDataTable.Rows[0]["HDW_MODEL"].ToString();
						txtHardOtherBaseModel.Text = myDataTable.Rows[0]["HDW_BASE_MODEL"].ToString();
						txtHardOtherCapacity.Text = myDataTable.Rows[0]["HDW_CAPACITY"].ToString();
						txtHardOtherRevision.Text = myDataTable.Rows[0]["HDW_REVISION"].ToString();
						txtHardOtherHdwMstrUserNote.Text = myDataTable.Rows[0]["HDW_USER_NOTE"].ToString();
						txtHardOtherHdwMstrInfo.Text = myDataTable.Rows[0]["HDW_INFO"].ToString();
						txtHardOtherWksSpecificUserNote.Text = myDataTable.Rows[0]["WHW_USER_NOTE"].ToString();
						txtHardOtherWksSpecificInfo.Text = myDataTable.Rows[0]["WHW_HDW_INFO"].ToString();
					}
					break;
			}
		}
		//===================================================================================================
		private void tvHardware_AfterExpand(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			// Only nodes that have children get a new icon. Clearing first keeps a single left
			// image on the node.
			if(e.TreeNode.HasNodes)
			{
				e.TreeNode.LeftImages.Clear();
				e.TreeNode.LeftImages.Add(GetImage("image_folder_open"));
			}
		}
		//===================================================================================================
		private void tvHardware_AfterCollapse(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			if(e.TreeNode.HasNodes)
			{
				e.TreeNode.LeftImages.Clear();
				e.TreeNode.LeftImages.Add(GetImage("image_folder_closed"));
			}
		}
		//===================================================================================================
		#endregion
		#region Initializing Hardware Values
		private void InitializeHardwareValues()
		{
			// Row i holds the column name in [i,0] and a type name in [i,1]. GetHardware adds its
			// columns in this row order, resolving each type with Type.GetType, so these must be
			// full type names such as System.String.
			arrHardwareTableInfo[0,0] = "HDW_ID";
			arrHardwareTableInfo[0,1] = "System.Int64";
			
			arrHardwareTableInfo[1,0] = "HDW_CLASS";
			arrHardwareTableInfo[1,1] = "System.String";
			
			arrHardwareTableInfo[2,0] = "HDW_MFG";
			arrHardwareTableInfo[2,1] = "System.String";
			
			arrHardwareTableInfo[3,0] = "HDW_MODEL";
			arrHardwareTableInfo[3,1] = "System.String";
			
			arrHardwareTableInfo[4,0] = "HDW_BASE_MODEL";
			arrHardwareTableInfo[4,1] = "System.String";
			
			arrHardwareTableInfo[5,0] = "HDW_CAPACITY";
			arrHardwareTableInfo[5,1] = "System.String";
			
			arrHardwareTableInfo[6,0] = "HDW_REVISION";
			arrHardwareTableInfo[6,1] = "System.String";

			arrHardwareTableInfo[7,0] = "HDW_USER_NOTE";
			arrHardwareTableInfo[7,1] = "System.String";

			arrHardwareTableInfo[8,0] = "HDW_INFO";
			arrHardwareTableInfo[8,1] = "System.String";

			arrHardwareTableInfo[9,0] = "WHW_HDW_INSTANCE";
			arrHardwareTableInfo[9,1] = "System.String";

			arrHardwareTableInfo[10,0] = "WHW_USER_NOTE";
			arrHardwareTableInfo[10,1] = "System.String";

			arrHardwareTableInfo[11,0] = "WHW_HDW_INFO";
			arrHardwareTableInfo[11,1] = "System.String";

			arrHardwareTableInfo[12,0] = "WHW_SERIAL";
			arrHardwareTableInfo[12,1] = "System.String";

            // The count is the length of the array's first dimension, and GetHardware adds exactly
            // that many columns.
            intTotalHardwareFields = arrHardwareTableInfo.GetUpperBound(0) + 1;
		}
		#endregion
		#region Get, Search and Save Hardware
		/// <summary>
		/// Forwards HardwareID 0 and an empty instance to the three-argument overload.
		/// </summary>
		private DataTable GetHardware(long WorkstationID)
		{
			long HardwareID=0;
			string HardwareInstance = "";

			DataTable dtGetHardware = this.GetHardware(WorkstationID, HardwareID, HardwareInstance);
			return dtGetHardware;
		}
		//===================================================================================================
		private DataTable GetHardware(long WorkstationID ,long HardwareID)
		{
			// Forwards an empty instance to the three-argument overload.
			string HardwareInstance = "";

			DataTable dtGetHardware = this.GetHardware(WorkstationID, HardwareID, HardwareInstance);
			return dtGetHardware;
		}
		//===================================================================================================
		private DataTable GetHardware(long WorkstationID, long HardwareID, string HardwareInstance)
		{
			// If the constructor fails, null is returned. If a later step fails, the partly filled
			// table is returned after the error is logged, which is why callers test both for null
			// and Rows.Count.
			DataTable dtGetHardware = null;
			try
			{
				dtGetHardware = new DataTable();
				// The column schema comes entirely from arrHardwareTableInfo, so
				// InitializeHardwareValues must have run first or no columns are added.
				for (int i=0; i<intTotalHardwareFields; i++)
					dtGetHardware.Columns.Add(arrHardwareTableInfo[i,0], System.Type.GetType(arrHardwareTableInfo[i,1]));

				DataRow drNewHardware;

				IDataReader dataReader = null;
				// A new manager is created on every call and kept in the objWksManager field,
				// where the drive and memory sections of the selection handler reuse it.
				objWksManager = new Garrario.HelpDeskBus.Workstation.WorkstationManager();

				dataReader = objWksManager.SearchHardware(WorkstationID, HardwareID, HardwareInstance);
				int intIteration = 0;
				while(dataReader.Read()==true)
				{
					intIteration = intIteration + 1;
					drNewHardware = dtGetHardware.NewRow();

					// Every column maps DBNull to 0 or an empty string, so readers of this table
					// never see DBNull. Strings are trimmed, and HDW_CLASS is also uppercased.
					if (dataReader["HDW_ID"] == System.DBNull.Value) drNewHardware["HDW_ID"] = 0;
					else drNewHardware["HDW_ID"] = System.Convert.ToInt64(dataReader["HDW_ID"].ToString());

					if (dataReader["HDW_CLASS"] == System.DBNull.Value) drNewHardware["HDW_CLASS"] = "";
					else drNewHardware["HDW_CLASS"] = dataReader["HDW_CLASS"].ToString().ToUpper().Trim();

					if (dataReader["HDW_MFG"] == System.DBNull.Value) drNewHardware["HDW_MFG"] = "";
					else drNewHardware["HDW_MFG"] = dataReader["HDW_MFG"].ToString().Trim();

					if (dataReader["HDW_MODEL"] == System.DBNull.Value) drNewHardware["HDW_MODEL"] = "";
					else drNewHardware["HDW_MODEL"] = dataReader["HDW_MODEL"].ToString().Trim();

					if (dataReader["HDW_BASE_MODEL"] == System.DBNull.Value) drNewHardware["HDW_BASE_MODEL"] = "";
					else drNewHardware["HDW_BASE_MODEL"] = dataReader["HDW_BASE_MODEL"].ToString().Trim();

					if (dataReader["HDW_CAPACITY"] == System.DBNull.Value) drNewHardware["HDW_CAPACITY"] = "";
					else drNewHardware["HDW_CAPACITY"] = dataReader["HDW_CAPACITY"].ToString().Trim();

					if (dataReader["HDW_REVISION"] == System.DBNull.Value) drNewHardware["HDW_REVISION"] = "";
					else drNewHardware["HDW_REVISION"] = dataReader["HDW_REVISION"].ToString().Trim();

					if (dataReader["HDW_USER_NOTE"] == System.DBNull.Value) drNewHardware["HDW_USER_NOTE"] = "";
					else drNewHardware["HDW_USER_NOTE"] = dataReader["HDW_USER_NOTE"].ToString().Trim();
					
					if (dataReader["HDW_INFO"] == System.DBNull.Value) drNewHardware["HDW_INFO"] = "";
					else drNewHardware["HDW_INFO"] = dataReader["HDW_INFO"].ToString().Trim();
					
					if (dataReader["WHW_HDW_INSTANCE"] == System.DBNull.Value) drNewHardware["WHW_HDW_INSTANCE"] = "";
					else drNewHardware["WHW_HDW_INSTANCE"] = dataReader["WHW_HDW_INSTANCE"].ToString().Trim();

					if (dataReader["WHW_USER_NOTE"] == System.DBNull.Value) drNewHardware["WHW_USER_NOTE"] = "";
					else drNewHardware["WHW_USER_NOTE"] = dataReader["WHW_USER_NOTE"].ToString().Trim();

					if (dataReader["WHW_HDW_INFO"] == System.DBNull.Value) drNewHardware["WHW_HDW_INFO"] = "";
					else drNewHardware["WHW_HDW_INFO"] = dataReader["WHW_HDW_INFO"].ToString().Trim();

					if (dataReader["WHW_SERIAL"] == System.DBNull.Value) drNewHardware["WHW_SERIAL"] = "";
					else drNewHardware["WHW_SERIAL"] = dataReader["WHW_SERIAL"].ToString().Trim();

					// One table row is added for each reader row, in reader order.
					dtGetHardware.Rows.Add(drNewHardware);
				}
				dataReader.Close();
				return dtGetHardware;
			}
			catch (Exception exp)
			{
				// The error is shown to the user and logged, then the handler carries on with
				// whatever table was built.
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(), "WorkstationDetail", "GetHardware");
				return dtGetHardware;
			}
		}
		//===================================================================================================		
		#endregion
		#region Hardware CPU Changes
		private void TrackHardwareCPUChanges()
		{
			// Each call adds another subscription, so calling it twice makes each Leave save
			// twice.
			txtCPUWksSpecificUserNote.Leave	+= new EventHandler(txtCPUWksSpecificUserNote_Leave);
			txtCPUWksSpecificInfo.Leave		+= new EventHandler(txtCPUWksSpecificInfo_Leave);
		}
		private void txtCPUWksSpecificUserNote_Leave(object sender, EventArgs e)
		{
			this.SaveHardwareCPUDetail();
		}
		private void txtCPUWksSpecificInfo_Leave(object sender, EventArgs e)
		{
			this.SaveHardwareCPUDetail();
		}
		/// <summary>
		/// Saves on every Leave, whether or not the text changed. Both properties must be set on
		/// the fresh manager before SaveHardware, which receives the ID and instance stored by the
		/// last tree selection.
		/// </summary>
		private void SaveHardwareCPUDetail()
		{
			try
			{
				objWksManager = new Garrario.HelpDeskBus.Workstation.WorkstationManager();
				objWksManager.WorkstationSpecficHardwareUserNotes = txtCPUWksSpecificUserNote.Text;
				objWksManager.WorkstationSpecficHardwareInformation = txtCPUWksSpecificInfo.Text;
				objWksManager.SaveHardware(lngWorkstationID, lngHardwareID, strHardwareInstance);
			}
			catch (Exception exp)
			{
				// A failed save is logged with a message box and the text stays in the boxes.
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(), "WorkstationDetail", "SaveHardwareCPUDetail");
			}
		}
		#endregion
		#region Hardware Drives Changes
		/// <summary>
		/// Same wiring as the CPU boxes, for the drive note and info boxes.
		/// </summary>
		private void TrackHardwareDriveChanges()
		{
			txtDriveWksSpecificUserNote.Leave	+= new EventHandler(txtDriveWksSpecificUserNote_Leave);
			txtDriveWksSpecificInfo.Leave		+= new EventHandler(txtDriveWksSpecificInfo_Leave);
		}
		private void txtDriveWksSpecificUserNote_Leave(object sender, EventArgs e)
		{
			this.SaveHardwareDriveDetail();
		}
		private void txtDriveWksSpecificInfo_Leave(object sender, EventArgs e)
		{
			this.SaveHardwareDriveDetail();
		}
		/// <summary>
		/// Follows the same pattern as the CPU save, using the drive panel's workstation-specific
		/// boxes.
		/// </summary>
		private void SaveHardwareDriveDetail()
		{
			try
			{
				objWksManager = new Garrario.HelpDeskBus.Workstation.WorkstationManager();
				objWksManager.WorkstationSpecficHardwareUserNotes = txtDriveWksSpecificUserNote.Text;
				objWksManager.WorkstationSpecficHardwareInformation = txtDriveWksSpecificInfo.Text;
				objWksManager.SaveHardware(lngWorkstationID, lngHardwareID, strHardwareInstance);
			}
			catch (Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(), "WorkstationDetail", "SaveHardwareDriveDetail");
			}
		}
		#endregion
		#region Hardware Keyboard Changes
		/// <summary>
		/// Same wiring as the CPU boxes, for the keyboard note and info boxes.
		/// </summary>
		private void TrackHardwareKeyboardChanges()
		{
			txtKeyboardWksSpecificUserNote.Leave	+= new System.EventHandler(txtKeyboardWksSpecificUserNote_Leave);
			txtKeyboardWksSpecificInfo.Leave		+= new System.EventHandler(txtKeyboardWksSpecificInfo_Leave);
		}
		private void txtKeyboardWksSpecificUserNote_Leave(object sender, EventArgs e)
		{
			this.SaveHardwareKeyboardDetail();
		}
		private void txtKeyboardWksSpecificInfo_Leave(object sender, EventArgs e)
		{
			this.SaveHardwareKeyboardDetail();
		}
		/// <summary>
		/// Follows the same pattern as the CPU save, using the keyboard panel's boxes.
		/// </summary>
		private void SaveHardwareKeyboardDetail()
		{
			try
			{
				objWksManager = new Garrario.HelpDeskBus.Workstation.WorkstationManager();
				objWksManager.WorkstationSpecficHardwareUserNotes = txtKeyboardWksSpecificUserNote.Text;
				objWksManager.WorkstationSpecficHardwareInformation = txtKeyboardWksSpecificInfo.Text;
				objWksManager.SaveHardware(lngWorkstationID, lngHardwareID, strHardwareInstance);
			}
			catch (Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(), "WorkstationDetail", "SaveHardwareKeyboardDetail");
			}
		}
		/// <summary>
		/// Wires both printer boxes' Leave events to SaveHardwarePrinterDetail.
		/// </summary>
		private void TrackHardwarePrinterChanges()
		{
			txtPrinterWksSpecificUserNote.Leave		+= new System.EventHandler(txtPrinterWksSpecificUserNote_Leave);
			txtPrinterWksSpecificInfo.Leave			+= new System.EventHandler(txtPrinterWksSpecificInfo_Leave);
		}
		private void txtPrinterWksSpecificUserNote_Leave(object sender, EventArgs e)
		{
			this.SaveHardwarePrinterDetail();
		}
		private void txtPrinterWksSpecificInfo_Leave(object sender, EventArgs e)
		{
			this.SaveHardwarePrinterDetail();
		}
		#endregion
	}
}
