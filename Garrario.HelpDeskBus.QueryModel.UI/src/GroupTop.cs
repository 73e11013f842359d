using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// The top line of a grouped expression: its opening bracket, matching the closing bracket of
	/// the group's bottom line. Clicks on it are raised as its own Click.
	/// </summary>
	public class GroupTop : KSPanel
	{
		private KSLabel lblBeginGroup;

		public GroupTop()
		{
			this.lblBeginGroup = new KSLabel();
			this.SuspendLayout();
			this.lblBeginGroup.BackColor = Color.Transparent;
			this.lblBeginGroup.Dock = DockStyle.Left;
			this.lblBeginGroup.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblBeginGroup.ForeColor = Color.FromArgb(82, 107, 165);
			this.lblBeginGroup.Margin = new Padding(0);
			this.lblBeginGroup.Name = "lblBeginGroup";
			this.lblBeginGroup.Size = new Size(14, 18);
			this.lblBeginGroup.Text = "(";
			this.lblBeginGroup.TextAlign = ContentAlignment.MiddleLeft;
			this.lblBeginGroup.Click += new EventHandler(this.lblBeginGroup_Click);
			this.Controls.Add(this.lblBeginGroup);
			this.ResumeLayout(false);
		}

		private void lblBeginGroup_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}
	}
}
