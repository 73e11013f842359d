// Stand-in for Outlook 2000 (msoutl9), a host program that can't be had here: the objects 042's
// Mapi calls. Items are kept as text files in a plain store, the folder "Outlook" under the user's
// local application data: saved appointments in Calendar, saved tasks in Tasks, sent mail in
// Sent Items, and displayed items (there is no window to show them in) in Drafts. The one address
// list, Contacts, is read from Contacts.txt in the store, one "name<TAB>address" line an entry.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace msoutl9
{
	public enum OlItemType
	{
		olMailItem = 0,
		olAppointmentItem = 1,
		olTaskItem = 3
	}

	public enum OlInspectorClose
	{
		olSave = 0,
		olDiscard = 1
	}

	public enum OlImportance
	{
		olImportanceLow = 0,
		olImportanceNormal = 1,
		olImportanceHigh = 2
	}

	public enum OlTaskStatus
	{
		olTaskNotStarted = 0,
		olTaskInProgress = 1,
		olTaskComplete = 2,
		olTaskWaiting = 3,
		olTaskDeferred = 4
	}

	public interface _Application
	{
		object CreateItem(OlItemType ItemType);
		_NameSpace GetNamespace(string Type);
	}

	public class Application : _Application
	{
		internal static string Store = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Outlook");

		public object CreateItem(OlItemType ItemType)
		{
			if (OlItemType.olAppointmentItem == ItemType)
				return new _AppointmentItem();
			if (OlItemType.olTaskItem == ItemType)
				return new _TaskItem();
			return new _MailItem();
		}

		public _NameSpace GetNamespace(string Type)
		{
			return new _NameSpace();
		}
	}

	public class _NameSpace
	{
		/// <summary>Any profile signs on: the store has no accounts.</summary>
		public void Logon(object Profile, object Password, object ShowDialog, object NewSession)
		{
		}

		public AddressLists AddressLists
		{
			get
			{
				AddressList contacts = new AddressList();
				contacts.Name = "Contacts";
				string file = Path.Combine(Application.Store, "Contacts.txt");
				if (File.Exists(file))
				{
					foreach (string line in File.ReadAllLines(file))
					{
						string[] fields = line.Split('\t');
						if (2 == fields.Length)
							contacts.AddressEntries.Add(new AddressEntry { Name = fields[0], Address = fields[1] });
					}
				}
				AddressLists lists = new AddressLists();
				lists.Add(contacts);
				return lists;
			}
		}
	}

	/// <summary>Outlook's collections count from 1.</summary>
	public class AddressLists : List<AddressList>
	{
		public AddressList Item(object Index)
		{
			return this[Convert.ToInt32(Index) - 1];
		}
	}

	public class AddressList
	{
		public string Name;
		public AddressEntries AddressEntries = new AddressEntries();
	}

	public class AddressEntries : List<AddressEntry>
	{
		public AddressEntry Item(object Index)
		{
			return this[Convert.ToInt32(Index) - 1];
		}
	}

	public class AddressEntry
	{
		public string Name;
		public string Address;
	}

	/// <summary>An item written into a folder of the store as "Field: value" lines, a blank line and the body.</summary>
	public abstract class Item
	{
		public string Subject = "";
		public string Body = "";

		protected abstract string Folder { get; }

		protected abstract void WriteFields(StringBuilder Text);

		public void Close(OlInspectorClose SaveMode)
		{
			if (OlInspectorClose.olSave == SaveMode)
				Write(Folder);
		}

		public void Display(object Modal)
		{
			Write("Drafts");
		}

		protected void Write(string FolderName)
		{
			StringBuilder text = new StringBuilder("Subject: ").Append(Subject).Append(Environment.NewLine);
			WriteFields(text);
			text.Append(Environment.NewLine).Append(Body);
			string folder = Path.Combine(Application.Store, FolderName);
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, Guid.NewGuid().ToString("N") + ".txt"), text.ToString());
		}
	}

	public class _AppointmentItem : Item
	{
		public DateTime Start;
		public DateTime End;
		public int ReminderMinutesBeforeStart;

		protected override string Folder
		{
			get { return "Calendar"; }
		}

		protected override void WriteFields(StringBuilder Text)
		{
			Text.Append("Start: ").Append(Start.ToString("s")).Append(Environment.NewLine);
			Text.Append("End: ").Append(End.ToString("s")).Append(Environment.NewLine);
			Text.Append("Reminder: ").Append(ReminderMinutesBeforeStart).Append(Environment.NewLine);
		}
	}

	public class _TaskItem : Item
	{
		public DateTime StartDate;
		public DateTime DueDate;
		public DateTime ReminderTime;
		public int PercentComplete;
		public OlTaskStatus Status;
		public OlImportance Importance = OlImportance.olImportanceNormal;

		protected override string Folder
		{
			get { return "Tasks"; }
		}

		protected override void WriteFields(StringBuilder Text)
		{
			Text.Append("Start: ").Append(StartDate.ToString("s")).Append(Environment.NewLine);
			Text.Append("Due: ").Append(DueDate.ToString("s")).Append(Environment.NewLine);
			Text.Append("Reminder: ").Append(ReminderTime.ToString("s")).Append(Environment.NewLine);
			Text.Append("Complete: ").Append(PercentComplete).Append(Environment.NewLine);
			Text.Append("Status: ").Append(Status).Append(Environment.NewLine);
			Text.Append("Importance: ").Append(Importance).Append(Environment.NewLine);
		}
	}

	public class _MailItem : Item
	{
		public string To = "";
		public string CC = "";
		/// <summary>As in Outlook, the HTML body replaces the plain one.</summary>
		public string HTMLBody
		{
			get { return Body; }
			set { Body = value; }
		}
		public Attachments Attachments = new Attachments();

		protected override string Folder
		{
			get { return "Sent Items"; }
		}

		/// <summary>The message goes into Sent Items: the store has no mail server behind it.</summary>
		public void Send()
		{
			Write(Folder);
		}

		protected override void WriteFields(StringBuilder Text)
		{
			Text.Append("To: ").Append(To).Append(Environment.NewLine);
			Text.Append("CC: ").Append(CC).Append(Environment.NewLine);
			foreach (string source in Attachments)
				Text.Append("Attachment: ").Append(source).Append(Environment.NewLine);
		}
	}

	/// <summary>The files attached to a mail, by path.</summary>
	public class Attachments : List<string>
	{
		public void Add(object Source, object Type, object Position, object DisplayName)
		{
			Add(Source.ToString());
		}
	}
}
