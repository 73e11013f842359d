// A replacement written for this project: the scroll bar look a tree or grid is given; the
// Windows Forms scroll bars keep their own look, so it is only held.
namespace Infragistics.Win.UltraWinScrollBar
{
	public class ScrollBarLook
	{
		public Appearance AppearanceHorizontal { get; set; }
		public Appearance AppearanceVertical { get; set; }
		public Appearance ButtonAppearance { get; set; }
		public Appearance ThumbAppearance { get; set; }
	}
}
