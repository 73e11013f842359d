using System;
using System.Windows.Forms;

namespace Garrario.HelpDesk.Setup.Customization
{
	/// <summary>
	/// A list of a layout's fields from which the user drags fields onto the layout.
	/// </summary>
	public interface IFieldOrganizer
	{
		event EventHandler<FieldDataEventArgs> FieldDragStart;

		bool Enabled { get; set; }

		IFieldEntry AddFieldEntry(FieldData field);
		void Clear();
		void ExpandAll();
		void SetControlAvailable(Control control);
		void SetControlUnavailable(Control control);
	}

	/// <summary>
	/// One field's entry in a field organizer; it shows which of the field's controls may still be
	/// dragged onto the layout.
	/// </summary>
	public interface IFieldEntry
	{
		FieldData Field { get; }

		void SetControlAvailable(Control control);
		void SetControlUnavailable(Control control);
	}

	/// <summary>
	/// The two states of the manager's layout-name box: the layout's name being entered, or the
	/// grey message saying a name is required.
	/// </summary>
	public enum InputDisplayState
	{
		EntryMode,
		RequiredMessageMode
	}
}
