/*
 * Declares managed wrappers over COM task-item coclasses and a user-property collection interface,
 * so that managed code can create and drive those objects through COM. Each class carries a
 * coclass GUID, names ItemEvents as its event source, and uses ClassInterfaceType.None, so no
 * class interface is generated and members are reached through the interfaces it implements. Every
 * method is extern with InternalCall and has no managed body, so the runtime forwards each call to
 * the underlying COM object. DispId values bind members to dispatch slots, and MarshalAs
 * attributes fix how strings, VARIANTs and interface pointers cross the boundary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace msoutl9
{
	/// <summary>
	/// The Guid is the coclass CLSID that COM activates when this class is created with new.
	/// ComSourceInterfaces takes a null-separated list of event interfaces ending in a double null,
	/// which is why the string ends that way.
	/// </summary>
	[ComImport]
	[Guid("00061032-0000-0000-C000-000000000046")]
	[ComSourceInterfaces("msoutl9.ItemEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class TaskItemClass : _TaskItem, TaskItem, ItemEvents_Event
	{
		/// <summary>
		/// SaveMode is an enum, so it crosses the boundary as its underlying integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61475)]
		public virtual extern void Close([In] OlInspectorClose SaveMode);

		/// <summary>
		/// The result is marshalled as IDispatch, so callers receive a plain object and must cast
		/// it to the item interface they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		public virtual extern void Delete();

		/// <summary>
		/// Modal is an optional VARIANT, so any boxed value the caller supplies is passed as a
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61606)]
		public virtual extern void Display([Optional][In][MarshalAs(UnmanagedType.Struct)] object Modal);

		/// <summary>
		/// DestFldr goes over as an interface pointer, and the moved item comes back untyped as
		/// IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Move([In][MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61491)]
		public virtual extern void PrintOut();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		public virtual extern void Save();

		/// <summary>
		/// Path is sent as a BSTR, and Type is an optional VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61521)]
		public virtual extern void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Path, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Type);

		/// <summary>
		/// Unlike Copy and Move, this returns a typed TaskItem interface, so no cast is needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63008)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaskItem Assign();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63010)]
		public virtual extern void CancelResponseState();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61605)]
		public virtual extern void ClearRecurrencePattern();

		/// <summary>
		/// The recurrence pattern is returned as an interface. ClearRecurrencePattern is a separate
		/// call with its own DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61604)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RecurrencePattern GetRecurrencePattern();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62989)]
		public virtual extern void MarkComplete();

		/// <summary>
		/// All three parameters are required. The two flags are VARIANTs, so callers pass boxed
		/// values rather than a typed bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63009)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaskItem Respond([In] OlTaskResponse Response, [In][MarshalAs(UnmanagedType.Struct)] object fNoUI, [In][MarshalAs(UnmanagedType.Struct)] object fAdditionalTextDialog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61557)]
		public virtual extern void Send();

		/// <summary>
		/// In COM interop the bool return is marshalled by default as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63012)]
		public virtual extern bool SkipRecurrence();

		/// <summary>
		/// The report comes back as IDispatch and must be cast by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62994)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object StatusReport();
	}

	/// <summary>
	/// This class shares Close, Copy, Delete, Display, Move, PrintOut, Save and SaveAs with
	/// TaskItemClass under the same DispIds, so late-bound callers can use one dispatch number
	/// across item types. The only extra member is GetAssociatedTask.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("msoutl9.ItemEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("00061052-0000-0000-C000-000000000046")]
	public class TaskRequestAcceptItemClass : _TaskRequestAcceptItem, TaskRequestAcceptItem, ItemEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61475)]
		public virtual extern void Close([In] OlInspectorClose SaveMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61606)]
		public virtual extern void Display([Optional][In][MarshalAs(UnmanagedType.Struct)] object Modal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Move([In][MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61491)]
		public virtual extern void PrintOut();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61521)]
		public virtual extern void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Path, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Type);

		/// <summary>
		/// AddToTaskList is a required bool flag. The linked task comes back as a typed TaskItem
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61460)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaskItem GetAssociatedTask([In] bool AddToTaskList);
	}

	/// <summary>
	/// The members and DispIds are identical to TaskRequestAcceptItemClass. Only the CLSID and the
	/// implemented interfaces differ.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("msoutl9.ItemEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("00061053-0000-0000-C000-000000000046")]
	public class TaskRequestDeclineItemClass : _TaskRequestDeclineItem, TaskRequestDeclineItem, ItemEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61475)]
		public virtual extern void Close([In] OlInspectorClose SaveMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61606)]
		public virtual extern void Display([Optional][In][MarshalAs(UnmanagedType.Struct)] object Modal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Move([In][MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61491)]
		public virtual extern void PrintOut();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61521)]
		public virtual extern void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Path, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Type);

		/// <summary>
		/// The DispId 61460 here matches the one in the accept and update classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61460)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaskItem GetAssociatedTask([In] bool AddToTaskList);
	}

	/// <summary>
	/// The attribute order differs from the sibling classes. The order of attributes has no effect
	/// on binding.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("00061050-0000-0000-C000-000000000046")]
	[ComSourceInterfaces("msoutl9.ItemEvents\0\0")]
	public class TaskRequestItemClass : _TaskRequestItem, TaskRequestItem, ItemEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61475)]
		public virtual extern void Close([In] OlInspectorClose SaveMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61606)]
		public virtual extern void Display([Optional][In][MarshalAs(UnmanagedType.Struct)] object Modal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Move([In][MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61491)]
		public virtual extern void PrintOut();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61521)]
		public virtual extern void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Path, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61460)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaskItem GetAssociatedTask([In] bool AddToTaskList);
	}

	/// <summary>
	/// The CLSID differs from the other request classes, while the member set and DispIds stay the
	/// same.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("msoutl9.ItemEvents\0\0")]
	[Guid("00061051-0000-0000-C000-000000000046")]
	[ClassInterface(ClassInterfaceType.None)]
	public class TaskRequestUpdateItemClass : _TaskRequestUpdateItem, TaskRequestUpdateItem, ItemEvents_Event
	{
		/// <summary>
		/// DispId and MethodImpl appear here in reverse order, which does not change how the call
		/// is dispatched.
		/// </summary>
		[DispId(61475)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close([In] OlInspectorClose SaveMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		public virtual extern void Delete();

		[DispId(61606)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Display([In][Optional][MarshalAs(UnmanagedType.Struct)] object Modal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Move([In][MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61491)]
		public virtual extern void PrintOut();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		public virtual extern void Save();

		/// <summary>
		/// Marshalling is unaffected by the order of In, Optional and MarshalAs on a parameter.
		/// </summary>
		[DispId(61521)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Path, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Type);

		[DispId(61460)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaskItem GetAssociatedTask([In] bool AddToTaskList);
	}

	/// <summary>
	/// The Guid is this interface's IID, and FDual means calls go through its vtable as well as
	/// IDispatch. Member order in a ComImport interface defines the vtable layout, so reordering or
	/// inserting members would misroute early-bound calls.
	/// </summary>
	[ComImport]
	[Guid("0006303D-0000-0000-C000-000000000046")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface UserProperties
	{
		/// <summary>
		/// Both the property and its getter carry DispId 61440, so late-bound and early-bound
		/// lookups agree.
		/// </summary>
		[DispId(61440)]
		Application Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61440)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The class identifier is returned as an OlObjectClass enum value.
		/// </summary>
		[DispId(61450)]
		OlObjectClass Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61450)]
			get;
		}

		/// <summary>
		/// The session is returned as a typed NameSpace interface.
		/// </summary>
		[DispId(61451)]
		NameSpace Session
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61451)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The parent is returned as IDispatch because its concrete type varies, so callers must
		/// cast it.
		/// </summary>
		[DispId(61441)]
		object Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61441)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Count uses DispId 80, in the small-number range shared by the collection members below.
		/// </summary>
		[DispId(80)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(80)]
			get;
		}

		/// <summary>
		/// Index is a VARIANT, so the boxed value's type passes through as given, while Remove
		/// takes a plain int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(81)]
		[return: MarshalAs(UnmanagedType.Interface)]
		UserProperty Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// Name is a BSTR and Type picks the property's value type. AddToFolderFields and
		/// DisplayFormat are optional VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		[return: MarshalAs(UnmanagedType.Interface)]
		UserProperty Add([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] OlUserPropertyType Type, [Optional][In][MarshalAs(UnmanagedType.Struct)] object AddToFolderFields, [Optional][In][MarshalAs(UnmanagedType.Struct)] object DisplayFormat);

		/// <summary>
		/// Name is required, while Custom is an optional VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		[return: MarshalAs(UnmanagedType.Interface)]
		UserProperty Find([In][MarshalAs(UnmanagedType.BStr)] string Name, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Custom);

		/// <summary>
		/// Unlike Item, the index here is a fixed int, not a VARIANT.
		/// </summary>
		[DispId(82)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);
	}
}
