/*
 * Template for MDI child windows: it sets a light background, seals the open-window-list hook as
 * an empty method and keeps the window from moving past the left or top edge.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk;
using Garrario.HelpDesk.UIControls;

			
namespace Garrario.HelpDesk
{
	public class MdiChildTemplate : ControlParser
	{
		private void InitializeComponent()
		{
			// 
			// MdiChildTemplate.cs
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(243)), ((System.Byte)(245)), ((System.Byte)(247)));
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Name = "MdiChildTemplate";
			this.Text = "Morpheus MDI Child Form";
			this.Move += new System.EventHandler(this.frmMdiChildTemplate_Move);

		}

		public MdiChildTemplate()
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

		/// <summary>
		/// Each coordinate is clamped on its own; for example, a move to (-12, 40) ends at (0, 40).
		/// </summary>
		private void frmMdiChildTemplate_Move(object sender, System.EventArgs e)
		{
			if(this.Left < 0)
			{
				this.Left = 0;
			}

			if(this.Top < 0)
			{
				this.Top = 0;
			}
		}
	}
}
