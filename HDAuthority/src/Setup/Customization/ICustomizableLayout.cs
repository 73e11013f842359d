using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Garrario.HelpDesk.Setup.Customization
{
	/// <summary>
	/// A window whose field controls can be arranged in saved layouts; the customization manager
	/// opens it, fills its field organizer from CustomizableFields and drags controls onto it.
	/// </summary>
	public interface ICustomizableLayout
	{
		event ControlEventHandler ControlHiddenFromLayout;
		event ControlEventHandler ControlVisibleToLayout;

		ReadOnlyCollection<FieldData> CustomizableFields { get; }
		Form DisplayForm { get; }
		int LayoutID { get; set; }
		string LayoutName { get; set; }

		void AddControlToLayoutAtPoint(Control control, Point point);
		bool ControlIsOnLayout(Control control);
		DesignerControl GetDesignerControl(Control control);
		void LoadLayout(int id);
		void RemoveControlFromLayout(Control ctrl);
		void ResetLayout();
		bool SaveLayout();
	}
}
