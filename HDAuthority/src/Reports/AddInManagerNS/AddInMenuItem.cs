/*
 * Puts one add-in on a menu: when clicked, it has AddInManager build a report from the add-in at
 * Location for the stored host and runs it. It then opens an 800 by 600 window, titled with the
 * item's text, whose docked viewer shows the report's pages. Any error is logged with a message
 * box.
 */
using System;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Wizards;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Reports.AddInManagerNS
{
	/// <summary>
	/// Tools menu entry of one add-in: runs the add-in against the designer and shows the report
	/// it makes.
	/// </summary>
	public class AddInMenuItem : MenuItem
	{
		private IPlugInHost host;
		/// <summary>
		/// Set this before the item is clicked; it is passed as is to RunAddIn.
		/// </summary>
		public string Location;

		public AddInMenuItem(IPlugInHost Host)
		{
			host = Host;
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			try
			{
				DataDynamics.ActiveReports.ActiveReport3 rpt = new AddInManager().RunAddIn(Location, host);
				rpt.Run();
				Form frmPreview = new Form();
				frmPreview.Text = Text;
				frmPreview.Size = new System.Drawing.Size(800, 600);
				DataDynamics.ActiveReports.Viewer.Viewer viewer = new DataDynamics.ActiveReports.Viewer.Viewer();
				viewer.Dock = DockStyle.Fill;
				viewer.Document = rpt.Document;
				frmPreview.Controls.Add(viewer);
				frmPreview.Show();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "AddInMenuItem", "OnClick");
			}
		}
	}
}
