/*
 * Dialog-style child form that opens centered on screen and, once loaded, reapplies the size and
 * position the base form stored for its type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk
{

	public class MdiDialogBoxChildTemplate : ControlParser
	{
		/// <summary>
		/// Hides the inherited components field; this Dispose disposes this one, and base.Dispose
		/// disposes the inherited one.
		/// </summary>
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			// 
			// MdiDialogBoxChildTemplate.cs
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Name = "MdiDialogBoxChildTemplate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MdiDialogBoxChildTemplate";
			this.Load += new System.EventHandler(this.MdiDialogBoxChildTemplate_Load);

		}
		#endregion

		public MdiDialogBoxChildTemplate()
		{
			InitializeComponent();
		}

		public override void RestoreFormDimensions()
		{
			base.RestoreFormDimensions();
		}

		/// <summary>
		/// Runs after the base Load handler, which the base constructor subscribed first; when
		/// stored values are restored, they replace the centered start position.
		/// </summary>
		private void MdiDialogBoxChildTemplate_Load(object sender, System.EventArgs e)
		{
			RestoreFormDimensions();
		}
	}
}
