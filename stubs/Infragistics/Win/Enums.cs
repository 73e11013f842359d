// A replacement written for this project: the shared enumerations of the Infragistics.Win core that
// the project's screens set (only the values the code names). Most are kept only to be read back;
// Appearance and the controls turn the ones a Windows Forms control can show into its properties.
namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }

	public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }

	public enum GradientStyle
	{
		Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, DiagonalForward,
		DiagonalUpward, GlassBottom, GlassTop25, GlassTop50, GlossySoft, HorizontalBump, VerticalBump,
		HorizontalWithMirror, Rotated
	}

	public enum GradientAlignment { Default, Element, Control, Vertical, LeftBottomRightTop }

	public enum HAlign { Default, Left, Center, Right }

	public enum VAlign { Default, Top, Middle, Bottom }

	public enum UIElementBorderStyle { Default, None, Solid, Dashed, Dotted, Etched, Inset, Raised, Style3DThick }

	public enum UIElementButtonStyle
	{
		Default, Borderless, Borland, Button, Button3D, Button3DOldStyle, ButtonSoft, Flat, FlatBorderless,
		Office2000Button, Office2003Button, Office2003ButtonBase, Office2003ToolbarButton, Rounded3D,
		VistaButton, VisualStudio2005Button, WindowsVista, WindowsVistaButton, WindowsVistaToolbarButton,
		WindowsXP, WindowsXp, WindowsXPButton, WindowsXPCommandButton, WindowsXPToolbar, WindowsXPToolbarButton, PopupSoftBorderless
	}

	public enum ButtonDisplayStyle { Default, Always, Never, OnMouseEnter }

	public enum EmbeddableElementDisplayStyle { Default, Standard }

	public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed }

	public enum ImageBackgroundStyle { Default, Centered, Tiled, Stretched }

	public enum ScaleImage { Default, No, Always }

	public enum TextTrimming { Default, None, EllipsisCharacter, Word }

	public enum TextPlacement { Default }

	public enum RelativePosition { Before, After }

	public enum ToolTipDisplayStyle { Default, BalloonTip, MultiLine, Office2007 }

	public enum ToolTipImage { Default, None, Info }
}
