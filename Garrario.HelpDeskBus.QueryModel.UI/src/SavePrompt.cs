/*
 * A yes/no panel asking whether to save changes to a named query; a host form shows it with
 * AcceptButton as Save and CancelButton as Cancel. Setting QueryLabel writes the question, and
 * only Cancel carries a DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// Asks whether to save the changes of the query being edited; the host form takes its
	/// AcceptButton (save) and CancelButton (keep editing).
	/// </summary>
	public class SavePrompt : UserControl
	{
		private KSLabel lblPrompt;
		private KSButton btnSave;
		private KSButton btnCancel;
		/// <summary>
		/// The label is kept on its own so the getter returns it rather than the whole sentence.
		/// </summary>
		private string queryLabel;

		public SavePrompt()
		{
			this.lblPrompt = new KSLabel();
			this.btnSave = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();

			// Anchored left and right so long labels get the full width when the control is
			// widened.
			this.lblPrompt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lblPrompt.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblPrompt.ForeColor = Color.FromArgb(82, 107, 165);
			this.lblPrompt.Location = new Point(10, 10);
			this.lblPrompt.Name = "lblPrompt";
			this.lblPrompt.Size = new Size(380, 45);

			this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnSave.Location = new Point(234, 66);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(75, 22);
			this.btnSave.Text = "Save";

			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(315, 66);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 22);
			this.btnCancel.Text = "Cancel";

			this.BackColor = Color.WhiteSmoke;
			this.Controls.Add(this.lblPrompt);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.Name = "SavePrompt";
			this.Size = new Size(400, 100);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The query named in the question, such as "public - Open issues".
		/// </summary>
		public string QueryLabel
		{
			get { return this.queryLabel; }
			set
			{
				this.queryLabel = value;
				// For example, "public - Open issues" becomes: Save the changes to the query
				// 'public - Open issues'? A null label leaves empty quotes.
				this.lblPrompt.Text = "Save the changes to the query '" + value + "'?";
			}
		}

		public KSButton AcceptButton
		{
			get { return this.btnSave; }
		}

		public KSButton CancelButton
		{
			get { return this.btnCancel; }
		}
	}
}
