/*
 * Drives Outlook through its COM automation objects to create appointments, tasks and mail items,
 * and to read the names and addresses held in Outlook's address lists. The constructor starts an
 * Outlook Application and gets its MAPI namespace, and every instance method works through these
 * two shared fields. The expected order is construct, optionally MapiLogOn, then the item or
 * address calls, then Dispose. Once a failed logon or Dispose clears the fields, a new instance is
 * needed. The two static methods stand apart and read MAPI profile names straight from the current
 * user's registry.
 */
using System;
using System.Text;

using Microsoft.Win32;

namespace Garrario.HelpDeskBus.SendMail
{
	public class Mapi
	{

		#region Fields

		private const string cnstMODULE_NAME = "SendMail";

		/// <summary>
		/// Both fields are set to null by a failed MapiLogOn and Dispose, and no method here creates them
		/// again.
		/// </summary>
		private msoutl9.Application objOutlookApp;
		/// <summary>
		/// Comes from objOutlookApp through GetNamespace("MAPI") and is used for Logon and for all
		/// address list reads.
		/// </summary>
		private msoutl9._NameSpace objMapiNamespace;
		/// <summary>
		/// Outlook automation starts at construction, so a failure to create the COM application
		/// surfaces as an exception from this constructor.
		/// </summary>
		public Mapi()
		{
			InitializeObjects();
		}
		#endregion
		#region Methods

		/// <summary>
		/// ReminderInterval is a number of minutes before StartDate. When UseNativeInterface is
		/// true, the item opens in an Outlook window for the user to finish. Otherwise it is saved
		/// without any window.
		/// </summary>
		public void AddAppointment(bool UseNativeInterface, string Subject, string Body, DateTime StartDate, DateTime EndDate, int ReminderInterval)
		{

			msoutl9._AppointmentItem objAppointment = null;

			try
			{
				objAppointment = (msoutl9._AppointmentItem)((msoutl9._Application)objOutlookApp).CreateItem(msoutl9.OlItemType.olAppointmentItem);

				objAppointment.Subject = Subject;
				objAppointment.Body = Body;
				objAppointment.Start = StartDate;
				objAppointment.End = EndDate;
				objAppointment.ReminderMinutesBeforeStart = ReminderInterval;

				if (UseNativeInterface)
					objAppointment.Display(null);
				else
					objAppointment.Close(msoutl9.OlInspectorClose.olSave);

			}
			catch (Exception exc)
			{
				// objAppointment is still null if CreateItem itself threw, so there is then no
				// half-built item to discard.
				if (objAppointment != null)
					objAppointment.Close(msoutl9.OlInspectorClose.olDiscard);
				// A bare throw keeps the original exception and stack trace after the unsaved item
				// is discarded.
				throw;
			}
		}
		
		/// <summary>
		/// Sets only subject, dates and body, so reminder, completion, status and importance keep
		/// Outlook's defaults.
		/// </summary>
		public void AddTask(Boolean UseNativeInterface, string Subject, DateTime StartDate, DateTime DueDate, string Body)
		{
		msoutl9._TaskItem objTask = null;

			try
			{
				objTask = (msoutl9._TaskItem)((msoutl9._Application)objOutlookApp).CreateItem(msoutl9.OlItemType.olTaskItem);

				objTask.Subject = Subject;
				objTask.StartDate = StartDate;
				objTask.DueDate = DueDate;
				objTask.Body = Body;
				
				
				if (UseNativeInterface)
					objTask.Display(null);
				else
					objTask.Close(msoutl9.OlInspectorClose.olSave);

			}
			catch (Exception exc)
			{

				if (objTask != null)
					objTask.Close(msoutl9.OlInspectorClose.olDiscard);
				throw;
			}
		}

		/// <summary>
		/// Status and Priority are cast straight to Outlook's OlTaskStatus and OlImportance enums
		/// with no range check, so callers must pass those enums' own numeric values.
		/// </summary>
		public void AddTask(bool UseNativeInterface, string Subject, DateTime StartDate, DateTime DueDate, string Body, DateTime ReminderDate, int PercentageComplete, int Status, int Priority)
		{

			msoutl9._TaskItem objTask = null;

			try
			{
				objTask = (msoutl9._TaskItem)((msoutl9._Application)objOutlookApp).CreateItem(msoutl9.OlItemType.olTaskItem);

				objTask.Subject = Subject;
				objTask.StartDate = StartDate;
				objTask.DueDate = DueDate;
				objTask.Body = Body;
				objTask.ReminderTime = ReminderDate;
				objTask.PercentComplete = PercentageComplete;
				objTask.Status = (msoutl9.OlTaskStatus)Status;
				objTask.Importance = (msoutl9.OlImportance)Priority;

				if (UseNativeInterface)
					objTask.Display(null);
				else
					objTask.Close(msoutl9.OlInspectorClose.olSave);

			}
			catch (Exception exc)
			{

				if (objTask != null)
					objTask.Close(msoutl9.OlInspectorClose.olDiscard);
				throw;
			}
		}

		/// <summary>
		/// Dropping the two references is all that happens. Outlook is not asked to quit.
		/// </summary>
		public void Dispose()
		{
			DisposeObjects();
		}
		/// <summary>
		/// AddressGroupIndex is 1-based, matching Outlook's collections and the order returned by
		/// GetOutlookAddressGroups. The result holds display names only.
		/// </summary>
		public String[] GetOutlookAddresses(int AddressGroupIndex)
		{

			msoutl9.AddressLists objAddressLists;
			msoutl9.AddressList objAddressList;
			msoutl9.AddressEntries objAddressEntries;
			msoutl9.AddressEntry objRecipient;
			try
			{
				objAddressLists = objMapiNamespace.AddressLists;

				objAddressList = objAddressLists.Item(AddressGroupIndex);

				objAddressEntries = objAddressList.AddressEntries;

				string[] strAddresses = new string[objAddressEntries.Count];

				// Outlook collections count from 1, so entry i goes to slot i-1. For example,
				// three entries fill slots 0, 1 and 2 of a length-3 array.
				for (int i = 1; i <= objAddressEntries.Count; i++)
				{
					objRecipient = objAddressEntries.Item(i);
					strAddresses[i-1] = objRecipient.Name;
				}

				return strAddresses;

			}
			catch (Exception exc)
			{
				objAddressList = null;
				objAddressEntries = null;
				objRecipient = null;
				objAddressLists = null;

				throw;
			}

		}

		/// <summary>
		/// Array position p holds the list Outlook numbers p+1, which is the index
		/// GetOutlookAddresses and GetOutlookAddressList expect.
		/// </summary>
		public String[] GetOutlookAddressGroups()
		{
			msoutl9.AddressLists objAddressLists;
			msoutl9.AddressList objAddressList;
			try
			{
				objAddressLists = objMapiNamespace.AddressLists;

				string[] strAddresses = new string[objAddressLists.Count];

				for (int i = 1; i <= objAddressLists.Count; i++)
				{
					objAddressList = objAddressLists.Item(i);
					strAddresses[i - 1] = objAddressList.Name;
				}

				return strAddresses;
			}
			catch (Exception exc)
			{
				objAddressList = null;
				objAddressLists = null;

				throw;
			}


		}

		/// <summary>
		/// Builds a two-column table, NAME and ADDRESS, with one row per entry of the chosen
		/// 1-based address list. Row order follows the list's own order.
		/// </summary>
		public System.Data.DataTable GetOutlookAddressList(int intAddressGroupIndex)
		{
			System.Data.DataTable objData = new System.Data.DataTable();

			objData.Columns.Add(new System.Data.DataColumn("NAME"));
			objData.Columns.Add(new System.Data.DataColumn("ADDRESS"));

			msoutl9.AddressLists objAddressLists;
			msoutl9.AddressList objAddressList;
			msoutl9.AddressEntries objAddressEntries;
			msoutl9.AddressEntry objRecipient;
			try
			{

				objAddressLists = objMapiNamespace.AddressLists;

				objAddressList = objAddressLists.Item(intAddressGroupIndex);

				objAddressEntries = objAddressList.AddressEntries;
				int intNumAddress = objAddressEntries.Count;
				for (int i = 1; i <= objAddressEntries.Count; i++)
				{

					System.Data.DataRow newRow;
					newRow = objData.NewRow();
					objRecipient = objAddressEntries.Item(i);
					newRow["NAME"] = objRecipient.Name;
					newRow["ADDRESS"] = objRecipient.Address;
					objData.Rows.Add(newRow);
				}

				return objData;

			}
			catch (Exception exc)
			{
				objAddressList = null;
				objAddressEntries = null;
				objRecipient = null;
				objAddressLists = null;
				
				throw;
			}



		}

		/// <summary>
		/// A failed logon drops the Outlook objects. After such a failure,
		/// any other instance method on this object will dereference null.
		/// </summary>
		public void MapiLogOn(string Profile, string Password)
		{

			// The false and true arguments are Outlook's ShowDialog and NewSession flags, so no
			// logon dialog is shown and a new session is started.
			try
			{
				objMapiNamespace.Logon(Profile, Password, false, true);
			}
			catch
			{
				// The Outlook references are cleared before the original exception is rethrown.
				DisposeObjects();
				throw;
			}
		}

		
		/// <summary>
		/// Attachments is a two-column array in which each row holds a folder in column 0 and a
		/// file name in column 1. The body is sent with one newline added before it and two after
		/// it.
		/// </summary>
		public void SendMapiMail(string ToAddress, string CcAddress, string Subject, string Body, string[,] Attachments, bool UseOutlookInterface ) {

			msoutl9._MailItem objOutlookMsg = null;

			objOutlookMsg = (msoutl9._MailItem)((msoutl9._Application)objOutlookApp).CreateItem(msoutl9.OlItemType.olMailItem);

			objOutlookMsg.To = ToAddress;
			objOutlookMsg.CC = CcAddress;
			objOutlookMsg.Subject = Subject;
			objOutlookMsg.Body = "\n" + Body + "\n\n";

			//Add the attachments
			if (Attachments != null) {
				
				//Var to Set attachment index
				int lngAttachmentCounter = Body.Length;

				// GetUpperBound(0) is the last row index, so every row is visited and an array
				// with zero rows adds nothing. Positions start at Body.Length + 1: with a
				// 10-character Body, the first two attachments get positions 11 and 12. A null
				// Body throws here when Attachments is not null.
				for (int i = 0; i <= Attachments.GetUpperBound(0); i++) {
					lngAttachmentCounter++;
					// The folder and file name are joined with a backslash, so the row {"Docs",
					// "a.pdf"} gives the source "Docs\a.pdf" and the label "a.pdf".
					string Source=Attachments[i,0].ToString()+"\\"+Attachments[i,1].ToString();  //source file
					string DisplayName = Attachments[i,1].ToString();  //Label Shown in the email for attached file
					 int type=1;  //Attachment is a file
					 objOutlookMsg.Attachments.Add(Source,
					 type, lngAttachmentCounter, DisplayName);
				}//end for
			}//end if

			//*******Preview the email
			if (UseOutlookInterface == true) {
				 // Returning right after Display leaves sending to the user in Outlook's window.
				 objOutlookMsg.Display(null);
				 return ;
			}//end if*****************************
			//We chose to send as a default....
			objOutlookMsg.Send();

		}
		/// <summary>
		/// The message gets both the plain Body and the full contents of the HTML file as HTMLBody.
		/// The file is read in one piece using Encoding.Default.
		/// </summary>
		public void SendMapiMail(string ToAddress, string CcAddress, string Subject, string Body, bool UseOutlookInterface,string PathToHTMLFile) {

			msoutl9._MailItem objOutlookMsg = null;



			objOutlookMsg = (msoutl9._MailItem)((msoutl9._Application)objOutlookApp).CreateItem(msoutl9.OlItemType.olMailItem);

			objOutlookMsg.To = ToAddress;
			objOutlookMsg.CC = CcAddress;
			objOutlookMsg.Subject = Subject;
			objOutlookMsg.Body = Body;

			// A missing or unreadable file throws here, after the mail item has already been
			// created but before it is shown or sent.
			System.IO.StreamReader srHtmlInput = new System.IO.StreamReader(PathToHTMLFile, System.Text.Encoding.Default);
			string strHTMLBody = srHtmlInput.ReadToEnd();
			srHtmlInput.Close();
			objOutlookMsg.HTMLBody = strHTMLBody;


			//*******Preview the email
			if (UseOutlookInterface == true) {
				objOutlookMsg.Display(null);
				return;
			}
			//We chose to send as a default....
			objOutlookMsg.Send();
		}
		#endregion

		#region	Shared Methods

		/// <summary>
		/// Walks HKEY_CURRENT_USER down to ...\Windows NT\CurrentVersion\Windows Messaging
		/// Subsystem\Profiles and returns its DefaultProfile value as text. OpenSubKey returns null
		/// for an absent key, so a missing key anywhere on the path ends in a
		/// NullReferenceException, as does an absent DefaultProfile value.
		/// </summary>
		public static string GetDefaultMapiProfile()
		{
			Microsoft.Win32.RegistryKey oSoftwareKey;
			Microsoft.Win32.RegistryKey oMicrosoftKey;
			Microsoft.Win32.RegistryKey oNTKey;
			Microsoft.Win32.RegistryKey oCurVersionKey;
			Microsoft.Win32.RegistryKey oMessagingSubsystemKey;
			Microsoft.Win32.RegistryKey oProfilesKey;

			oSoftwareKey = Microsoft.Win32.Registry.CurrentUser;
			oSoftwareKey = oSoftwareKey.OpenSubKey("SOFTWARE");
			oMicrosoftKey = oSoftwareKey.OpenSubKey("Microsoft");
			oNTKey = oMicrosoftKey.OpenSubKey("Windows NT");
			oCurVersionKey = oNTKey.OpenSubKey("CurrentVersion");
			oMessagingSubsystemKey = oCurVersionKey.OpenSubKey("Windows Messaging Subsystem");
			oProfilesKey = oMessagingSubsystemKey.OpenSubKey("Profiles");

			return oProfilesKey.GetValue("DefaultProfile").ToString();
		}

		/// <summary>
		/// Follows the same registry path as GetDefaultMapiProfile and returns the name of each
		/// subkey under Profiles. If any key on that path is missing, the same
		/// NullReferenceException results.
		/// </summary>
		public static string[] GetMapiProfiles()
		{
			Microsoft.Win32.RegistryKey oSoftwareKey;
			Microsoft.Win32.RegistryKey oMicrosoftKey;
			Microsoft.Win32.RegistryKey oNTKey;
			Microsoft.Win32.RegistryKey oCurVersionKey;
			Microsoft.Win32.RegistryKey oMessagingSubsystemKey;
			Microsoft.Win32.RegistryKey oProfilesKey;


			oSoftwareKey = Microsoft.Win32.Registry.CurrentUser;
			oSoftwareKey = oSoftwareKey.OpenSubKey("SOFTWARE");
			oMicrosoftKey = oSoftwareKey.OpenSubKey("Microsoft");
			oNTKey = oMicrosoftKey.OpenSubKey("Windows NT");
			oCurVersionKey = oNTKey.OpenSubKey("CurrentVersion");
			oMessagingSubsystemKey = oCurVersionKey.OpenSubKey("Windows Messaging Subsystem");
			oProfilesKey = oMessagingSubsystemKey.OpenSubKey("Profiles");


			return oProfilesKey.GetSubKeyNames();
		}
		#endregion

		#region	Procedures

		/// <summary>
		/// Shared by Dispose and the failure path of MapiLogOn. No Outlook method is called here.
		/// </summary>
		private void DisposeObjects()
		{

			objMapiNamespace = null;
			objOutlookApp = null;


		}

		/// <summary>
		/// Called only from the constructor. The namespace is taken from the application just
		/// created, so the application must be assigned first.
		/// </summary>
		private void InitializeObjects()
		{

			objOutlookApp = new msoutl9.Application();
			objMapiNamespace = ((msoutl9._Application)objOutlookApp).GetNamespace("MAPI");
		}
		#endregion
	}

}
