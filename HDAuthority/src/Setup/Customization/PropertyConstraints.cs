using System;

namespace Garrario.HelpDesk.Setup.Customization
{
	/// <summary>
	/// Flags naming the properties of a field control that users may not change when they edit
	/// the control's properties in a layout. None leaves every property open; All locks them all.
	/// </summary>
	[Flags]
	public enum PropertyConstraints
	{
		None = 0,
		BackColor = 0x1,
		Border = 0x2,
		Font = 0x4,
		ForeColor = 0x8,
		Height = 0x10,
		HorizontalTextAlignment = 0x20,
		Left = 0x40,
		Pointer = 0x80,
		ReadOnly = 0x100,
		Required = 0x200,
		TabSequence = 0x400,
		Top = 0x800,
		VerticalTextAlignment = 0x1000,
		Width = 0x2000,
		All = BackColor | Border | Font | ForeColor | Height | HorizontalTextAlignment | Left | Pointer
			| ReadOnly | Required | TabSequence | Top | VerticalTextAlignment | Width
	}
}
