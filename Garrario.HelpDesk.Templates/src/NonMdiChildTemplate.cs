/*
 * Template for windows outside the MDI container; it sets only its own name and caption and seals
 * the open-window-list hook as an empty method.
 */
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;


namespace Garrario.HelpDesk
{
	public class NonMdiChildTemplate : ControlParser
	{

		private void InitializeComponent()
		{
			// 
			// NonMdiChildTemplate.cs
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Name = "frmNonMDIChildTemplate";
			this.Text = "Morpheus Non MDI Child";

		}

		public NonMdiChildTemplate()
		{
			this.InitializeComponent();
		}

		public sealed override void UpdateOpenWindowListBar(string strMode, int iWindowHandle, Form objOpenWindow, string strWindowName)
		{
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
