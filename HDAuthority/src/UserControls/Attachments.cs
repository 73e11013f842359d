/*
 * Shows and edits the files attached to one record. Names live in the FILE_ATTACHMENTS table,
 * keyed by a numeric record type and the record ID, and the files sit in a shared attachment
 * directory. Callers set Module, ID and CallingForm, then call InitializeControls before
 * GetAttachmentFiles, because InitializeControls creates the hashtables and resolves the
 * directory. htFileDetails is the working list. AddFileToListview draws it, SaveAttachment writes
 * it back, each attach handler appends at key Count, and delete rebuilds it. When the directory is
 * missing, a flag turns both loading and saving into no-ops.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;

using Garrario.Common.NativeData;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Setup.Options;

#endregion

namespace Garrario.HelpDesk.UserControls
{
	/// <summary>
	/// Summary description for Attachments.
	/// </summary>
	public partial class Attachments : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Record identifier stored in FA_RECORD_IDENTIFIER_1; must be set through ID before
		/// loading or saving.
		/// </summary>
		private long lngID;
		/// <summary>
		/// Item under the last right-click, or null when the click hit empty space;
		/// ShowOpenWithDialog deselects it after an open attempt.
		/// </summary>
		private System.Windows.Forms.ListViewItem objSelectedItem;
		/// <summary>
		/// Maps positions 0..Count-1 to file names. Keys must stay contiguous from 0, because
		/// GetFileNames and AddFileToListview read them by index and a missing key returns null.
		/// </summary>
		private Hashtable htFileDetails;
		/// <summary>
		/// Receives the names loaded by GetAttachmentFiles under the same keys as htFileDetails.
		/// </summary>
		private Hashtable htDeleteFiles;

		/// <summary>
		/// Filled by SetAttachmentPath and given a trailing backslash when non-empty, so file names
		/// are appended directly; empty means no directory is configured.
		/// </summary>
		private string strAttachmentPath = "";
		/// <summary>
		/// Caption used for this control's message boxes.
		/// </summary>
		private string strCallingFormText = "";

		/// <summary>
		/// Compared with the AttachmentModules constants to choose the record type code.
		/// </summary>
		private string strModule = "";

		/// <summary>
		/// Lowered by InitializeControls, by SetAttachmentPath on DirectoryNotFoundException, and
		/// by AddFileToListview or CheckValidity when the directory is absent. Only CheckValidity
		/// raises it again, after the options dialog.
		/// </summary>
		private bool blnIsDriveExists = true;
		/// <summary>
		/// Lowered when reading the path throws UnauthorizedAccessException; CheckValidity then
		/// rejects every attach action.
		/// </summary>
		private bool blnIsAuthorized = true;

		public Attachments()
		{
			InitializeComponent();
		}

		public string CallingForm
		{
			get{return strCallingFormText;} 
			set{strCallingFormText = value;} 
		}
		public long ID
		{
			get{return lngID;} 
			set{lngID = value;} 
		}

		/// <summary>
		/// Read by GetAttachmentFiles and SaveAttachment. With KBASE_SEARCH, GetAttachmentFiles
		/// also hides the editing buttons.
		/// </summary>
		public string Module
		{
			get{return strModule;} 
			set{strModule = value;} 
		}


		// *********************************************************************
		/// <summary>
		///		Gets all Attachment files and returns the number of files attached 
		///		to the calling module.
		/// </summary>
		/// <returns>n = Number of attached files.</returns>
		// *********************************************************************
		public int GetAttachmentFiles()
		{
			int intModuleID = 0;
			int n = 0;
			int intCount = 0;
			string strFileName = "";

			string strSQL = "";

			// With the directory unavailable, nothing is queried, the list stays empty and 0 is
			// returned.
			if (blnIsDriveExists)
			{

				DbClient objNativeClient = new DbClient();

				// Record type codes. A module matching no branch keeps 0.
				if (strModule == AttachmentModules.ISSUES)
					intModuleID = 1;
				else if (strModule == AttachmentModules.KBASE)
					intModuleID = 2;
				else if (strModule == AttachmentModules.CUSTOMER)
					intModuleID = 3;
				else if (strModule == AttachmentModules.ASSET)
					intModuleID = 4;
				else if (strModule == AttachmentModules.KBASE_SEARCH)
				{
					// The search view reads the same rows as KBASE. It hides every button except
					// Open With and moves the list up into the freed space.
					intModuleID = 2;

					btnAttachClipBoard.Visible = false;
					btnAttachFile.Visible = false;
					btnAttachURL.Visible = false;
					btnDelete.Visible = false;

					lvwAttachment.Top = 34;
				}
				else if (strModule == AttachmentModules.COMPANY)
					intModuleID = 6;
				else if (strModule == AttachmentModules.PRODUCT_MASTER)
					intModuleID = 7;
				else if (strModule == AttachmentModules.WORKSTATIONS)
					intModuleID = 8;

                //Set the  connection to whats in connection file instead of App.Config
                objNativeClient = HelpDeskCommon.SetConnectionDetails(objNativeClient);

				// The type code and the ID are both written as quoted literals.
				strSQL = "SELECT FA_FILE_NAME FROM FILE_ATTACHMENTS WHERE FA_RECORD_TYPE = '" + intModuleID + "'"
					+ " AND FA_RECORD_IDENTIFIER_1 = '" + lngID + "'";

				DataTable dt = objNativeClient.GetDataTable (strSQL);
				n = 0;

				// The returned count is the row count. Files missing from disk are counted here
				// but get no list item.
				intCount = dt.Rows.Count;

				for (int i = 0; i < intCount; i++)
				{
					strFileName = dt.Rows[i][0].ToString();

					// Hashtable.Add throws on an existing key, so a second call without a fresh
					// InitializeControls fails on key 0.
					htFileDetails.Add(n, strFileName);
					htDeleteFiles.Add(n++, strFileName);
				}

				AddFileToListview();
			}

			return intCount;
		}


		/// <summary>
		/// This method loads the control's texts, sets the attachment path, 
		/// initializes the file lists, adds the button events and applies the 
		/// user's attachment privileges. 
		/// </summary>
		/// <param name="AttachPathExists">
		/// Whether the attachment directory is available. 
		/// </param>
		public void InitializeControls(bool AttachPathExists)
		{
			// Set first, because SetAttachmentPath may lower the flag again.
			blnIsDriveExists = AttachPathExists;

			LoadTextFromResourceFiles();
			SetAttachmentPath();

			// These must exist before GetAttachmentFiles or any attach handler adds to them.
			htFileDetails = new Hashtable();
			htDeleteFiles = new Hashtable();

			// Each call adds another set of handlers, so this method is meant to run once per
			// control.
			FormEvents();
			// Runs after FormEvents, so any button it disables also passes through
			// Button_EnabledChanged.
			PerformSecurityPrivChecks();
		}


		/// <summary>
		/// Replaces this record's rows with the current list. It deletes every row for the type and
		/// ID, then inserts one row per name in key order.
		/// </summary>
		public void SaveAttachment()
		{
			string[] arrList;
			string strFileName, strSQL;
			string strColumns;
			string strValues;

			int intModuleID = 0;
			long intCount, i;

			if (blnIsDriveExists)
			{
				DbClient objNativeClient = new DbClient();

				// Same codes as GetAttachmentFiles, except KBASE_SEARCH is not mapped and so
				// writes type 0.
				if (strModule == AttachmentModules.ISSUES)
					intModuleID = 1;
				else if (strModule == AttachmentModules.KBASE)
					intModuleID = 2;
				else if (strModule == AttachmentModules.CUSTOMER)
					intModuleID = 3;
				else if (strModule == AttachmentModules.ASSET)
					intModuleID = 4;
				else if (strModule == AttachmentModules.COMPANY)
					intModuleID = 6;
				else if (strModule == AttachmentModules.PRODUCT_MASTER)
					intModuleID = 7;
				else if (strModule == AttachmentModules.WORKSTATIONS)
					intModuleID = 8;

                //Set the  connection to whats in connection file instead of App.Config
                objNativeClient = HelpDeskCommon.SetConnectionDetails(objNativeClient);

				arrList = GetFileNames();

				strSQL = "DELETE FROM FILE_ATTACHMENTS WHERE FA_RECORD_IDENTIFIER_1 = '" + lngID + "'"
					+ " AND FA_RECORD_TYPE = '" + intModuleID + "'";

				objNativeClient.ExecuteSql (strSQL);

				// The maximum is taken over the whole record type, not just this ID. For example,
				// a maximum of 7 gives the new rows 8, 9 and so on; no rows gives 1. Because the
				// delete runs first, numbers held by this record's old rows can be reused.
				i = HelpDeskCommon.GetMaxID("FA_RECORD_SEQUENCE", "FILE_ATTACHMENTS", (" WHERE FA_RECORD_TYPE = '" + intModuleID + "'"), objNativeClient);

				if (i == 0)
					i = 1;
				else
					i++;

				strColumns = "FA_RECORD_TYPE, FA_RECORD_SEQUENCE, FA_RECORD_IDENTIFIER_1, FA_FILE_NAME";
                intCount = arrList.GetLongLength(0);

				for (int a = 0; a < intCount; a++)
				{
					strFileName = arrList[a];
					// Doubles single quotes so a name such as it's.txt becomes it''s.txt inside
					// the SQL literal.
					strFileName = strFileName.Replace("'", "''");

					// The sequence number is the only value not quoted.
					strValues = "'" + intModuleID + "'," + i + ",'" + lngID + "','" + strFileName + "'";

					strSQL = "INSERT INTO FILE_ATTACHMENTS (" + strColumns + ") VALUES (" + strValues + ")";

					objNativeClient.ExecuteSql (strSQL);

					i++;
				}
			}
		}

		#region Win32 API Declaration and Structure
		/// <summary>
		/// Shell entry point used by AddFileToListview to fetch each file's small icon; the two
		/// flags are ORed into uFlags.
		/// </summary>
		private class Win32
		{
			public const uint SHGFI_ICON = 0x000000100;     // get icon 
			public const uint SHGFI_LARGEICON = 0x000000000;   // get large icon 
			public const uint SHGFI_SMALLICON = 0x000000001;   // get small icon 

			[DllImport("shell32.dll")]
			public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes,
				ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);
		};

		/// <summary>
		/// Filled by SHGetFileInfo through ref. Sequential layout with fixed 260- and 80-character
		/// strings matches the shell's buffer, and Marshal.SizeOf supplies its byte size.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct SHFILEINFO
		{
			public IntPtr hIcon;
			public IntPtr iIcon;
			public uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public string szTypeName;
		}
		#endregion


		#region Private Functions
		private void AddFileToListview()
		{
			string strAttachmentFile = "";
			string strFileName ="";

			SHFILEINFO shinfo = new SHFILEINFO();

			// Items and images are cleared together, so image index k stays paired with item k.
			if (lvwAttachment.Items.Count > 0)
			{
				lvwAttachment.Items.Clear();
				ilsAttachment.Images.Clear();
			}

			int intCount = htFileDetails.Count;

			for (int i = 0; i < intCount; i++)
			{
				strFileName = htFileDetails[i].ToString();

				// The path checks sit inside the loop, so they only run when there is something to
				// show. On failure they warn, lower the drive flag and leave the list empty.
				if (strAttachmentPath == "")
				{
					MessageBox.Show("Attachment directory has not been set in the System Options. "
						+ "Therefore," + "the Attachments will not be loaded for this item.",
						"Invalid Attachment Path", MessageBoxButtons.OK);

					blnIsDriveExists = false;
					return;
				}

				if (!Directory.Exists(strAttachmentPath))
				{
					MessageBox.Show("The following path specified as your Attachment path in System Options cannot be found. "
						+ "Therefore, the Attachments will not be loaded for this item. \r\n"
						+ "Path=" + strAttachmentPath, "Invalid Attachment Path",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);

					blnIsDriveExists = false;
					return;
				}
				
				strAttachmentFile = strAttachmentPath + strFileName;

				// Files absent from disk get no item or image but stay in htFileDetails, so
				// SaveAttachment writes them back. The image index is the item count before the
				// add, which equals the number of images already added.
				if(File.Exists (strAttachmentFile))
				{
					Win32.SHGetFileInfo(strAttachmentFile, 0,ref shinfo,(uint)Marshal.SizeOf(shinfo),Win32.SHGFI_ICON|Win32.SHGFI_SMALLICON);
					Icon icon = Icon.FromHandle(shinfo.hIcon);
					ilsAttachment.Images.Add(icon); 
					lvwAttachment.Items.Add(strFileName, lvwAttachment.Items.Count); 
				}

			}

			return;
		}

		/// <summary>
		/// Guard for the three attach buttons. Each failed condition shows its own message, and any
		/// failure returns false. When the path is empty, it offers the Directories page of System
		/// Options and re-reads the path. It still returns false, so the user clicks again to
		/// attach.
		/// </summary>
		private bool CheckValidity()
		{
			bool blnValid = true;
			DialogResult dr;

			if (strAttachmentPath == "")
			{
				dr = ShowMessageBox("ATTACH_PATH_NOT_SET", strCallingFormText, 
							MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							
				if (dr == DialogResult.Yes)
				{
					SystemOptions frmSysOption = new SystemOptions("Directories");
					using(frmSysOption)
					{
						frmSysOption.ShowDialog();
					}
					
					blnIsDriveExists = true;
					SetAttachmentPath();
				}
				
				blnValid = false;
			}


				//An attachment needs to go to an actual drive or share on a network.
				//Is the destination valid?
			if (!Directory.Exists (strAttachmentPath))
				blnIsDriveExists = false;

			if (!blnIsDriveExists) 
			{
				ShowMessageBox("CANNOT_CREATE_DIRECTORY", strCallingFormText, 
					MessageBoxButtons.OK, MessageBoxIcon.Information);

				blnValid = false;
			}

			if (!blnIsAuthorized)
			{
				ShowMessageBox("UNAUTHORIZED_USAGE", strCallingFormText, 
					MessageBoxButtons.OK, MessageBoxIcon.Information);
					
				blnValid = false;
			}


			return blnValid;
		}

		/// <summary>
		/// Only the buttons that need a permission are hooked; btnOpenWith is not.
		/// </summary>
		private void FormEvents()
		{
			this.btnAttachFile.EnabledChanged += new EventHandler(this.Button_EnabledChanged);
			this.btnAttachClipBoard.EnabledChanged += new EventHandler(this.Button_EnabledChanged);
			this.btnDelete.EnabledChanged += new EventHandler(this.Button_EnabledChanged);

			this.btnAttachURL.EnabledChanged += new EventHandler(this.Button_EnabledChanged);
		}


		/// <summary>
		/// Exact, case-sensitive match against item text; btnDelete_Click uses it to find stored
		/// names that have no list item.
		/// </summary>
		private bool IsListed(string strFileName)
		{
			foreach (ListViewItem objItem in lvwAttachment.Items)
			{
				if (objItem.Text == strFileName)
					return true;
			}

			return false;
		}


		/// <summary>
		/// Names in key order, which becomes the order of the sequence numbers SaveAttachment
		/// assigns.
		/// </summary>
		private string[] GetFileNames()
		{
			int intCount = htFileDetails.Count;
			string[] arrList = new string[intCount];

			for (int a=0; a<intCount; a++)
			{
				arrList[a] = htFileDetails[a].ToString();
			}

			return arrList;
		}


		/// <summary>
		/// Splits at the last dot and tries Copy (1) of base, Copy (2) of base and so on, keeping
		/// the extension, until no such file exists. Trace for a.b.txt: the loop leaves intPos at
		/// 4, the decrement gives 3, the last dot, so base is a.b and ext is .txt. A name with no
		/// dot ends at -1, which becomes Length, leaving ext empty.
		/// </summary>
		private string GetNewFileName(string strFileName)
		{
			string strNewFileName = "";
			string strOldFileName = "";
			string strExt = "";
			int	   intPos = 0;
			int i = 1;

			strOldFileName = strFileName;

			while (strFileName.IndexOf (".") != -1)
			{
				intPos = intPos + strFileName.IndexOf (".");
				strFileName = strFileName.Substring (strFileName.IndexOf (".")+1);
				intPos ++;
			}

			intPos--;

			if (intPos < 0)
				intPos = strOldFileName.Length;

			strFileName = strOldFileName.Remove (intPos, strOldFileName.Length - intPos);

			strNewFileName = strFileName;
			strExt = strOldFileName.Substring (intPos, (strOldFileName.Length - intPos));

			while (File.Exists (strAttachmentPath + strNewFileName + strExt))
			{
				strNewFileName = "Copy" + " (" + i + ") " + "of " + strFileName;
				i++;
			}

			strOldFileName = strNewFileName + strExt;

			return strOldFileName;
		}

		
		/// <summary>
		/// Only three captions come from the label table; Attach URL and Open With keep the
		/// designer text.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			ControlParser obj = new ControlParser();

			btnAttachClipBoard.Text = obj.GetDBLabelText("BTN_ATTACH_CLIPBOARD");
			btnAttachFile.Text = obj.GetDBLabelText("BTN_ATTACH_FILE");
			btnDelete.Text = obj.GetDBLabelText("BTN_DELETE");
		}


		/// <summary>
		/// Checks to see if the user has privs to use the attachments user control.
		/// </summary>
		private void PerformSecurityPrivChecks()
		{
			// The Add permission governs all three attach buttons; Remove governs only Delete.
			bool blnHasPriv = CommonUtils.UserHasPermission ("Attachments.Add");

			if (!blnHasPriv)
			{
				this.btnAttachClipBoard.Enabled = false;
				this.btnAttachFile.Enabled = false;
				this.btnAttachURL.Enabled = false;
			}

			blnHasPriv = CommonUtils.UserHasPermission ("Attachments.Remove");

			if (!blnHasPriv)
			{
				this.btnDelete.Enabled = false;
			}
		}



		private void SetAttachmentPath()
		{
			string strTemp = "";

			try
			{
				strAttachmentPath = HelpDeskCommon.GetAttachmentPath();

				if (strAttachmentPath.Trim () != "")
				{
					// Guarantees a trailing separator, so X:\Files becomes X:\Files\.
					strTemp = strAttachmentPath.Substring (strAttachmentPath.Length - 1, 1);
					if (strTemp != @"\")
						strAttachmentPath = strAttachmentPath + @"\";
				}
			}
			catch (DirectoryNotFoundException)
			{
				// If GetAttachmentPath throws, the assignment never happens and strAttachmentPath
				// keeps its previous value.
				blnIsDriveExists = false;
			}
			catch (System.UnauthorizedAccessException)
			{
				blnIsAuthorized = false;
			}
		}

		/// <summary>
		/// Looks up the message text by tag, shows it and returns the button pressed.
		/// </summary>
		private DialogResult ShowMessageBox(string MessageTag, string Caption
			, MessageBoxButtons Buttons, MessageBoxIcon Icon)
		{
			DialogResult drMsgReturnCode;

			ControlParser crlObject = new ControlParser();

			drMsgReturnCode = MessageBox.Show(crlObject.GetDBLabelText(MessageTag), 
					Caption, Buttons, Icon);

			crlObject.Dispose();
			crlObject = null;

			return drMsgReturnCode;
		}


		/// <summary>
		/// Acts only when exactly one item is selected. The openas verb asks the shell for its Open
		/// With chooser.
		/// </summary>
		private void ShowOpenWithDialog()
		{
			string strCommand = "";

			if (this.lvwAttachment.SelectedItems.Count == 1)
			{
				strCommand = lvwAttachment.SelectedItems[0].Text;

				if (File.Exists (strAttachmentPath + strCommand))
				{
					try
					{
						Process process = new Process();
						ProcessStartInfo psi = new ProcessStartInfo();
						psi.ErrorDialogParentHandle = this.Handle;
						psi.FileName = strAttachmentPath + strCommand;
						psi.Verb = "openas";
						psi.UseShellExecute = true;
						process.StartInfo = psi;
						process.Start();
						process.Close();
					}
					catch (System.ComponentModel.Win32Exception w)
					{
						if (w.NativeErrorCode == 1155 || w.NativeErrorCode == 87) //NativeError code 1155 = no associated application was found
						{                                                        //NativeError code 87 = Parameter is incorrect
							// Retries with the default action and the shell's own error dialog;
							// any other Win32 error is rethrown to the caller.
							Process process2 = new Process();
							ProcessStartInfo psi2 = new ProcessStartInfo();
							psi2.FileName = strAttachmentPath + strCommand;
							psi2.UseShellExecute = true;
							psi2.ErrorDialog = true;
							psi2.ErrorDialogParentHandle = this.Handle;
							process2.StartInfo = psi2;
							process2.Start();
							process2.Close();
						}
						else
						{
							throw;
						}
					}
					catch
					{
						throw;
					}


				}
				else
				{
					ShowMessageBox("MSG_ATTACHMENT_FILE_NOT_FOUND", strCallingFormText,
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}


				// Clears the right-clicked item whether or not the file opened, so the next
				// right-click starts fresh.
				if (objSelectedItem != null)
				{
					objSelectedItem.Selected = false;
				}
			}
		}
		#endregion

		#region User Triggered Events

		/// <summary>
		/// Checks the clipboard formats in order (text, bitmap, then file drop) and saves only the
		/// first match into the attachment directory.
		/// </summary>
		private void btnAttachClipBoard_Click(object sender, System.EventArgs e)
		{
			IDataObject dataobjclpData;
			Object objClpData = new Object();
			string strFileName = "";

			if (!CheckValidity())
				return;


			dataobjclpData = Clipboard.GetDataObject();

				
				//If the contents of the clipboard are of text format save it as a .txt file
			if (dataobjclpData.GetDataPresent(DataFormats.Text))
			{
				objClpData = dataobjclpData.GetData(DataFormats.Text);
					
				// Timestamp name in yyyyMMdd_HHmmss form, built from separate DateTime.Now reads
				// with each part below 10 zero-padded.
				strFileName = DateTime.Now.Year.ToString() 
								+ ((DateTime.Now.Month < 10) ? "0"+DateTime.Now.Month.ToString() : DateTime.Now.Month.ToString())
								+ ((DateTime.Now.Day < 10) ? "0"+DateTime.Now.Day.ToString() : DateTime.Now.Day.ToString())
								+ "_" 
								+ ((DateTime.Now.Hour < 10) ? "0"+DateTime.Now.Hour.ToString() : DateTime.Now.Hour.ToString())
								+ ((DateTime.Now.Minute < 10) ? "0"+DateTime.Now.Minute.ToString() : DateTime.Now.Minute.ToString())
								+ ((DateTime.Now.Second < 10) ? "0"+DateTime.Now.Second.ToString() : DateTime.Now.Second.ToString());

				StreamWriter fs = new StreamWriter(strAttachmentPath + strFileName + ".txt");
				fs.Write(objClpData.ToString());
				fs.Close();

				htFileDetails.Add(htFileDetails.Count, strFileName + ".txt");

			}

				//If the contents of the clipboard are in image format save it as BMP file.
			else if(dataobjclpData.GetDataPresent(DataFormats.Bitmap))
			{ 
				objClpData = dataobjclpData.GetData(DataFormats.Bitmap);
					
				strFileName = DateTime.Now.Year.ToString() 
								+ ((DateTime.Now.Month < 10) ? "0"+DateTime.Now.Month.ToString() : DateTime.Now.Month.ToString())
								+ ((DateTime.Now.Day < 10) ? "0"+DateTime.Now.Day.ToString() : DateTime.Now.Day.ToString())
								+ "_" 
								+ ((DateTime.Now.Hour < 10) ? "0"+DateTime.Now.Hour.ToString() : DateTime.Now.Hour.ToString())
								+ ((DateTime.Now.Minute < 10) ? "0"+DateTime.Now.Minute.ToString() : DateTime.Now.Minute.ToString())
								+ ((DateTime.Now.Second < 10) ? "0"+DateTime.Now.Second.ToString() : DateTime.Now.Second.ToString());

				((System.Drawing.Bitmap)objClpData).Save(strAttachmentPath + strFileName + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);

				htFileDetails.Add(htFileDetails.Count, strFileName + ".bmp");
			} 

				//Resolve files pasted from Outlook 
			else if(dataobjclpData.GetDataPresent(DataFormats.FileDrop))
			{
				string[] storeFileDetails = dataobjclpData.GetFormats();
				objClpData = dataobjclpData.GetData(DataFormats.FileDrop,true);
				string[] strArrObj;

				FileStream fs1,fs2;
				byte[] inData;

				// Only the first dropped path is copied; any others are ignored.
				strArrObj = (string[])objClpData;
				FileInfo F = new FileInfo(strArrObj[0]);

				strFileName = F.FullName;


				fs1 = new FileStream(strArrObj[0],FileMode.Open, FileAccess.Read);

				// Keeps the text after the last backslash, so C:\a\b.doc becomes b.doc.
				while (strFileName.IndexOf("\\") != -1)
				{
					strFileName = strFileName.Remove(0, strFileName.IndexOf("\\") + 1);
				}

				// An existing name is replaced by a Copy (n) of name.
				if (File.Exists (strAttachmentPath + strFileName))
				{
					strFileName = GetNewFileName(strFileName);
				}

			
				fs2 = new FileStream(strAttachmentPath + strFileName, FileMode.Create, FileAccess.Write);

				// The whole source is read into one buffer sized by the stream length, cast to
				// int.
				inData = new byte[fs1.Length];

				fs1.Read(inData,0,(int)fs1.Length);
									
				fs2.Write(inData,0,(int)fs1.Length);
					
				fs2.Close();
				fs1.Close();
					
				htFileDetails.Add(htFileDetails.Count, strFileName);

			}
			else
			{
				ShowMessageBox("MSG_ATTACHMENT_CANNOT_PASTE", strCallingFormText,
					MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
				
			// Runs after every branch, including the unsupported-format message.
			AddFileToListview();
				
		}
		

		private void btnAttachFile_Click(object sender, System.EventArgs e)
		{
			string strFileName = "";

			if (!CheckValidity())
				return;


			OpenFileDialog opfOpenFile = new OpenFileDialog();
			using(opfOpenFile)
			{

				try
				{
					if (opfOpenFile.ShowDialog() == DialogResult.OK)
					{
                        FileStream fs1;
                        FileStream fs2;

						strFileName= opfOpenFile.FileName;

						try
						{
							// Opening the source first means an unreadable file fails before any
							// target file is created.
							fs1 = new FileStream(strFileName,FileMode.Open, FileAccess.Read);


							while (strFileName.IndexOf("\\") != -1)
							{
								strFileName = strFileName.Remove(0, strFileName.IndexOf("\\") + 1);
							}

							if (File.Exists (strAttachmentPath + strFileName))
							{
								strFileName = GetNewFileName(strFileName);
							}


							fs2 = new FileStream(strAttachmentPath + strFileName, FileMode.Create, FileAccess.Write);


							byte[] inData = new byte[fs1.Length];
							fs1.Read(inData,0,(int)fs1.Length);
							fs2.Write(inData,0,(int)fs1.Length);
					
							fs2.Close();
							fs1.Close();

							htFileDetails.Add(htFileDetails.Count, strFileName);

							AddFileToListview();
						}
						catch(Exception ex)
						{
							// Any failure while copying is reported here and ends the handler with
							// the list unchanged.
							MessageBox.Show(ex.Message + "\r\n\r\n" + "Check to make sure the file is not open"
								+ " and that you have proper privileges to access it."
								, "Help Desk Authority For Windows", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}


					}
				}
				finally
				{
					opfOpenFile.Dispose();
				}
			}


		}


		/// <summary>
		/// Stores the URL as a .url internet shortcut file, named after the description the user
		/// enters.
		/// </summary>
		private void btnAttachURL_Click(object sender, System.EventArgs e)
		{
			string strFileName = "";
			string strURL = "";
			string strURLDesc = "";

			if (!CheckValidity())
				return;

			
			AttachURL flo_URL = new AttachURL();
			using(flo_URL)
			{
				if(flo_URL.ShowDialog() == DialogResult.OK)
				{
					if(flo_URL!=null)
					{
						strURL = flo_URL.URL;
						strURLDesc = flo_URL.URLDesc;
					}


					strFileName = strURLDesc;

					// Characters not allowed in file names become underscores, so a/b gives
					// a_b.url.
					foreach (char chInvalid in Path.GetInvalidFileNameChars())
					{
						strFileName = strFileName.Replace(chInvalid, '_');
					}

					strFileName = strFileName + ".url";

			
					if (File.Exists (strAttachmentPath + strFileName))
					{
						MessageBox.Show("The Description that you have specified for your URL already"
							+ " exists as an Attachment name in your attachment directory" 
							+ " (" + strURLDesc + ").  Therefore, the Description will be"
							+ " changed so that it is unique.");

						strFileName = GetNewFileName(strFileName);
					}


					// The [InternetShortcut] section with a URL= line is the layout the shell
					// reads for .url files.
					StreamWriter sw = File.CreateText(strAttachmentPath + strFileName);
					sw.WriteLine("[InternetShortcut]");
					sw.WriteLine("\r\n");
					sw.WriteLine("URL=" + strURL);
					sw.Close();

					htFileDetails.Add(htFileDetails.Count, strFileName);

					AddFileToListview();
				}
			}

		}

		
		/// <summary>
		/// Rebuilds htFileDetails from the list. Unselected items are re-added at the next key j. A
		/// selected item whose text equals the stored name at the same index is dropped and its
		/// file deleted. Example: {0:a,1:b,2:c} with b selected becomes {0:a,1:c}. The positions
		/// only line up while every stored file is on disk.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			string strCurFile="";
			int i = 0;
			int j = 0;

			if (lvwAttachment.SelectedItems.Count > 0)
			{
				if(ShowMessageBox("MSG_ATTACHMENT_DELETE_CONFIRMATION", strCallingFormText,
					MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
				{
					Hashtable tmpFileDetails = (Hashtable)htFileDetails.Clone();
					htFileDetails.Clear();

					for (i = 0; i < lvwAttachment.Items.Count; i++) 
					{
						if (lvwAttachment.Items[i].Selected == true) 
						{
							strCurFile = lvwAttachment.Items[i].Text;

							if (tmpFileDetails[i].ToString() == strCurFile)
							{
								tmpFileDetails.Remove(i);
				
								if (File.Exists (strAttachmentPath + strCurFile))
								{
									File.Delete (strAttachmentPath + strCurFile);
								}

							}
						}
						else
						{
							htFileDetails.Add(j, lvwAttachment.Items[i].Text);
							j++;
						}

					}


					// Stored files that are missing from disk have no list view item, so they are
					// kept in the list.
					foreach (object objName in tmpFileDetails.Values)
					{
						if (!IsListed(objName.ToString()))
						{
							htFileDetails.Add(j, objName.ToString());
							j++;
						}
					}

					// The table is rewritten right away, so the delete takes effect without the
					// parent form saving.
					SaveAttachment();

					AddFileToListview();
				
					btnDelete.Enabled = false;

					btnOpenWith.Enabled = false;
				}
				else
				{
					// Redrawing rebuilds the items, which clears the selection after a cancel.
					btnDelete.Enabled = false;

					btnOpenWith.Enabled = false;

					AddFileToListview();
				}
			}
		}

		private void btnOpenWith_Click(object sender, System.EventArgs e)
		{
			ShowOpenWithDialog();
		}
		#endregion


		#region Attachment button events

		/// <summary>
		/// Each enable change re-checks the matching permission and forces the button off without
		/// it. The second EnabledChanged from that forced change finds the button already off and
		/// stops. A missing Add permission disables all three attach buttons together.
		/// </summary>
		private void Button_EnabledChanged (object sender, EventArgs e)
		{
			string strButtonName = ((KSButton)sender).Name;

			if (strButtonName == "btnAttachClipBoard" || strButtonName == "btnAttachFile" || strButtonName == "btnAttachURL")
			{
				bool blnHasPriv = CommonUtils.UserHasPermission ("Attachments.Add");

				if (!blnHasPriv)
				{
					this.btnAttachClipBoard.Enabled = false;
					this.btnAttachFile.Enabled = false;
					this.btnAttachURL.Enabled = false;
					return;
				}
			}
			else if (strButtonName == "btnDelete")
			{
				bool blnHasPriv = CommonUtils.UserHasPermission ("Attachments.Remove");

				if (!blnHasPriv)
				{
					this.btnDelete.Enabled = false;
				}
			}
		}
		#endregion


		#region Listview Events

		/// <summary>
		/// Opens the first selected file with its default shell action; ErrorDialog lets the shell
		/// report a missing association.
		/// </summary>
		private void lvwAttachment_DoubleClick(object sender, EventArgs e)
		{
			ProcessStartInfo objProcessInfo;
			string strFileName ="";

			if (lvwAttachment.SelectedItems.Count > 0)
			{
				
				strFileName = lvwAttachment.SelectedItems[0].Text;

				if (File.Exists (strAttachmentPath + strFileName))
				{
					objProcessInfo = new ProcessStartInfo();
					objProcessInfo.FileName = strAttachmentPath + strFileName;
					objProcessInfo.UseShellExecute = true;

                    objProcessInfo.ErrorDialog = true;
                    objProcessInfo.ErrorDialogParentHandle = this.Handle;
					System.Diagnostics.Process.Start(objProcessInfo);
				}
				else
				{
					ShowMessageBox("MSG_ATTACHMENT_FILE_NOT_FOUND", strCallingFormText,
							MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void lvwAttachment_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (lvwAttachment.SelectedItems.Count > 0)
			{
				// The Delete key calls the handler directly, bypassing the button's enabled state,
				// so the permission is checked here. The read-only search view ignores the key.
				if (e.KeyCode.ToString() == Keys.Delete.ToString() && strModule != AttachmentModules.KBASE_SEARCH)
				{            
					if (!CommonUtils.UserHasPermission ("Attachments.Remove"))
					{
						ShowMessageBox("GLOBAL_NO_PRIV", this.Text,
							MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{            
						btnDelete_Click(null, null);
					}
				}
			}			
		}


		private void lvwAttachment_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			// A right-click selects only the item under the pointer and shows the Open With popup
			// when that leaves exactly one selection. Deselection runs backwards because
			// SelectedItems shrinks as items are deselected.
			if (e.Button == MouseButtons.Right)
			{
				// Clear existing selections
				for (int i = lvwAttachment.SelectedItems.Count - 1; i >= 0; i--)
				{
					ListViewItem itemSelectedListViewItem = lvwAttachment.SelectedItems[i];
					itemSelectedListViewItem.Selected = false;
				}

				objSelectedItem = new ListViewItem();

				objSelectedItem = lvwAttachment.GetItemAt(e.X, e.Y);

				if (objSelectedItem != null)
				{
					objSelectedItem.Selected = true;
				}
				
				if (lvwAttachment.SelectedItems.Count == 1)
				{

					ulttoolmanOpenWithContextMenu.ShowPopup("kypopmnuOpenWith", this.lvwAttachment);
				}
			}
		}

		private void lvwAttachment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Delete is enabled for any selection, Open With only for exactly one. Without the
			// Remove permission, Button_EnabledChanged turns Delete back off.
			if(lvwAttachment.SelectedItems.Count > 0)
			{
				btnDelete.Enabled = true;

				if (lvwAttachment.SelectedItems.Count == 1)
				{
					btnOpenWith.Enabled = true;
				}
				else
				{
					btnOpenWith.Enabled = false;
				}
			}
			else
			{
				btnDelete.Enabled = false;
				btnOpenWith.Enabled = false;
			}
		}
		#endregion

		private void ulttoolmanOpenWithContextMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				// Key of the Open With button inside the popup built in InitializeComponent.
				case "kyOpenWith":
					this.ShowOpenWithDialog();
					break;
			}
		}


	}
}
