/*
 * Free-floating child form, centered on screen, that restores its stored size and position on
 * Load. It seals the open-window-list hook as an empty method, so subclasses cannot override it.
 */
using System;
using System.Drawing;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.ErrorHandling;

			
namespace Garrario.HelpDesk
{
	public class MdiFreeFloatChildTemplate : ControlParser
	{
		public MdiFreeFloatChildTemplate()
		{
			InitializeComponent();
		}

		public override void RestoreFormDimensions()
		{
			base.RestoreFormDimensions();
		}

		#region Windows Form Designer generated code

		public sealed override void UpdateOpenWindowListBar(string strMode, int iWindowHandle, System.Windows.Forms.Form objOpenWindow, string strWindowName)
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
		/// When the stored Resolution and baseline size match, the stored location applied here
		/// replaces the centered start position.
		/// </summary>
		private void frmMdiFreeFloatChildTemplate_Load(object sender, System.EventArgs e)
		{
			RestoreFormDimensions();
		}

		private void InitializeComponent()
		{
			// 
			// MdiFreeFloatChildTemplate.cs
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Name = "MdiFreeFloatChildTemplate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Morpheus MDI Free Float Child Template";
			this.Load += new System.EventHandler(this.frmMdiFreeFloatChildTemplate_Load);
		}
		#endregion

	}
}
