using System.Windows.Forms;

namespace Garrario.HelpDesk.Setup.Customization
{
	/// <summary>
	/// The window-layout editor opened from Setup, Customize Window Layouts: the base manager with
	/// its field organizer docked at the left, from which fields are dragged onto the layout.
	/// </summary>
	public class CustomizationManager : CustomizationManagerBase
	{
		private ExpandableGroupBoxFieldOrganizer fieldOrganizer;
		private Splitter splitterOrganizer;

		public CustomizationManager()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.fieldOrganizer = new ExpandableGroupBoxFieldOrganizer();
			this.splitterOrganizer = new Splitter();
			this.SuspendLayout();
			// 
			// fieldOrganizer
			// 
			this.fieldOrganizer.Dock = DockStyle.Left;
			this.fieldOrganizer.Name = "fieldOrganizer";
			this.fieldOrganizer.Width = 220;
			// 
			// splitterOrganizer
			// 
			this.splitterOrganizer.Dock = DockStyle.Left;
			this.splitterOrganizer.Name = "splitterOrganizer";
			// 
			// CustomizationManager
			// 
			this.Controls.Add(this.splitterOrganizer);
			this.Controls.Add(this.fieldOrganizer);
			this.Name = "CustomizationManager";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The organizer becomes the main one (its groups expanded, its fields draggable) once it
		/// has its window: expanding works through Invoke.
		/// </summary>
		protected override void OnLoad(System.EventArgs e)
		{
			this.SetIsMainFieldOrganizer(this.fieldOrganizer, true);
			base.OnLoad(e);
		}
	}
}
