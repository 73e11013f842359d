// A replacement written for this project: Infragistics.Win UI elements, reduced to what the code
// asks of them: the element under a point and the objects (row, cell, column...) it stands for.
using System;
using System.Drawing;

namespace Infragistics.Win
{
	public class UIElement
	{
		readonly object[] contexts;

		// contexts: the objects this element stands for, innermost first (e.g. a cell, its row, its column).
		public UIElement(UIElement parent, Rectangle rect, params object[] contexts)
		{
			Parent = parent;
			Rect = rect;
			this.contexts = contexts ?? new object[0];
		}

		public UIElement Parent { get; private set; }

		public Rectangle Rect { get; private set; }

		public object GetContext()
		{
			return contexts.Length > 0 ? contexts[0] : (Parent == null ? null : Parent.GetContext());
		}

		public object GetContext(Type type)
		{
			foreach (object o in contexts)
				if (o != null && type.IsInstanceOfType(o)) return o;
			return Parent == null ? null : Parent.GetContext(type);
		}

		// The row, cell or header a click on this element selects; null where nothing is selected.
		public virtual object SelectableItem { get { return null; } }

		public virtual UIElement ElementFromPoint(Point point) { return Rect.Contains(point) ? this : null; }
	}

	public class PropertyChangedEventArgs : EventArgs
	{
	}

	public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);
}
