/*
 * A help window whose whole client area is a web browser control, which is pointed at an HTML help
 * page in the application's startup folder once the form loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
namespace Garrario.HelpDesk.BridgeSearch
{
	public class BridgeSearchHelp : MdiDialogBoxChildTemplate
	{
		private System.Windows.Forms.WebBrowser objBrowser;

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BridgeSearchHelp));
			this.objBrowser = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// objBrowser
			// 
			this.objBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.objBrowser.Location = new System.Drawing.Point(0, 0);
			this.objBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.objBrowser.Name = "objBrowser";
			this.objBrowser.Size = new System.Drawing.Size(744, 448);
			this.objBrowser.TabIndex = 2;
			// 
			// BridgeSearchHelp
			// 
			this.ClientSize = new System.Drawing.Size(744, 448);
			this.Controls.Add(this.objBrowser);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(752, 475);
			this.Name = "BridgeSearchHelp";
			this.Text = "HDSearch Help";
			this.Load += new System.EventHandler(this.BridgeSearchHelp_Load);
			this.ResumeLayout(false);

		}
		public BridgeSearchHelp()
		{
		
			InitializeComponent();
		}

		private void BridgeSearchHelp_Load(object sender, System.EventArgs e)
		{
			// Building the path from the executable's folder, rather than the current directory,
			// lets the page be found however the program is launched.
			objBrowser.Navigate(Path.Combine(Application.StartupPath,"Help/bshelp.htm"));
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
