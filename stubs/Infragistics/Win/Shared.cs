// A replacement written for this project: the Infragistics.Shared base classes of the sub-objects
// (nodes, tabs, tools, columns...) that the project's code casts to for their key.
using System;

namespace Infragistics.Shared
{
	public abstract class SubObjectBase
	{
		public object Tag { get; set; }
	}

	public abstract class KeyedSubObjectBase : SubObjectBase
	{
		public virtual string Key { get; set; }
	}
}
