// The rest of the Outlook 2000 type library (msoutl9) that 003's own interop fragment
// (src/msoutl_extracted.cs) names, compiled with it into part 003's assembly: the interfaces its
// coclasses implement, with the members they implement, and the types their members use. Outlook is
// a host program that can't be had here; the stand-in that 042's Mapi calls is stubs/Outlook, a
// separate assembly, because Mapi's _TaskItem has the item's properties, which these coclasses
// don't implement.
namespace msoutl9
{
	public enum OlInspectorClose
	{
	}

	public enum OlTaskResponse
	{
	}

	public enum OlObjectClass
	{
	}

	public enum OlUserPropertyType
	{
	}

	public interface Application
	{
	}

	public interface NameSpace
	{
	}

	public interface MAPIFolder
	{
	}

	public interface RecurrencePattern
	{
	}

	public interface UserProperty
	{
	}

	public interface ItemEvents_Event
	{
	}

	public interface _TaskItem
	{
		void Close(OlInspectorClose SaveMode);
		object Copy();
		void Delete();
		void Display(object Modal);
		object Move(MAPIFolder DestFldr);
		void PrintOut();
		void Save();
		void SaveAs(string Path, object Type);
		TaskItem Assign();
		void CancelResponseState();
		void ClearRecurrencePattern();
		RecurrencePattern GetRecurrencePattern();
		void MarkComplete();
		TaskItem Respond(OlTaskResponse Response, object fNoUI, object fAdditionalTextDialog);
		void Send();
		bool SkipRecurrence();
		object StatusReport();
	}

	public interface TaskItem : _TaskItem, ItemEvents_Event
	{
	}

	public interface _TaskRequestAcceptItem
	{
		void Close(OlInspectorClose SaveMode);
		object Copy();
		void Delete();
		void Display(object Modal);
		object Move(MAPIFolder DestFldr);
		void PrintOut();
		void Save();
		void SaveAs(string Path, object Type);
		TaskItem GetAssociatedTask(bool AddToTaskList);
	}

	public interface TaskRequestAcceptItem : _TaskRequestAcceptItem, ItemEvents_Event
	{
	}

	public interface _TaskRequestDeclineItem
	{
		void Close(OlInspectorClose SaveMode);
		object Copy();
		void Delete();
		void Display(object Modal);
		object Move(MAPIFolder DestFldr);
		void PrintOut();
		void Save();
		void SaveAs(string Path, object Type);
		TaskItem GetAssociatedTask(bool AddToTaskList);
	}

	public interface TaskRequestDeclineItem : _TaskRequestDeclineItem, ItemEvents_Event
	{
	}

	public interface _TaskRequestItem
	{
		void Close(OlInspectorClose SaveMode);
		object Copy();
		void Delete();
		void Display(object Modal);
		object Move(MAPIFolder DestFldr);
		void PrintOut();
		void Save();
		void SaveAs(string Path, object Type);
		TaskItem GetAssociatedTask(bool AddToTaskList);
	}

	public interface TaskRequestItem : _TaskRequestItem, ItemEvents_Event
	{
	}

	public interface _TaskRequestUpdateItem
	{
		void Close(OlInspectorClose SaveMode);
		object Copy();
		void Delete();
		void Display(object Modal);
		object Move(MAPIFolder DestFldr);
		void PrintOut();
		void Save();
		void SaveAs(string Path, object Type);
		TaskItem GetAssociatedTask(bool AddToTaskList);
	}

	public interface TaskRequestUpdateItem : _TaskRequestUpdateItem, ItemEvents_Event
	{
	}
}
