/*
 * A save-as panel that a host form shows with its AcceptButton and CancelButton. The host fills
 * the overwrite list through AddQueryForOverwriteSelection. After the dialog it reads SaveType,
 * then NewQueryName and IsNewPrivateQuery, or OverwriteQueryID. Choice_Changed is wired to both
 * radio buttons, the name box and the list; it decides which inputs are enabled and whether Save
 * is allowed. Only Cancel carries a DialogResult, so what a click on Save does is left to the
 * host.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// How a filter is saved: as a new query or over an existing one.
	/// </summary>
	public enum SaveType
	{
		SaveNew,
		Overwrite
	}

	/// <summary>
	/// Asks how to save the filter: as a new query (name, private or public) or over one of the
	/// saved queries. Save is enabled once the choice is complete; the host form takes its
	/// AcceptButton and CancelButton.
	/// </summary>
	public class SaveAsPrompt : UserControl
	{
		#region Overwrite item

		/// <summary>
		/// A list entry: the ID is kept for OverwriteQueryID, and Text is what the list shows.
		/// </summary>
		private class QueryItem
		{
			public int ID;
			public string Text;

			public override string ToString()
			{
				return this.Text;
			}
		}

		#endregion

		private KSLabel lblPrompt;
		private KSRadioButton rdbSaveNew;
		private KSTextBox txtNewQueryName;
		private KSCheckBox chkPrivate;
		private KSRadioButton rdbOverwrite;
		private KSListBox lstQueries;
		private KSButton btnSave;
		private KSButton btnCancel;

		public SaveAsPrompt(string prompt)
		{
			this.lblPrompt = new KSLabel();
			this.rdbSaveNew = new KSRadioButton();
			this.txtNewQueryName = new KSTextBox();
			this.chkPrivate = new KSCheckBox();
			this.rdbOverwrite = new KSRadioButton();
			this.lstQueries = new KSListBox();
			this.btnSave = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();

			Font labelFont = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Color labelColor = Color.FromArgb(82, 107, 165);

			this.lblPrompt.Font = labelFont;
			this.lblPrompt.ForeColor = labelColor;
			this.lblPrompt.Location = new Point(5, 5);
			this.lblPrompt.Name = "lblPrompt";
			this.lblPrompt.Size = new Size(380, 30);
			this.lblPrompt.Text = prompt;

			// The control starts in "save new" mode with the list and Save disabled, which is the
			// same state Choice_Changed computes for an empty name.
			this.rdbSaveNew.Checked = true;
			this.rdbSaveNew.Font = labelFont;
			this.rdbSaveNew.ForeColor = labelColor;
			this.rdbSaveNew.Location = new Point(5, 40);
			this.rdbSaveNew.Name = "rdbSaveNew";
			this.rdbSaveNew.Size = new Size(200, 20);
			this.rdbSaveNew.Text = "Save as a new query:";
			this.rdbSaveNew.CheckedChanged += new EventHandler(this.Choice_Changed);

			this.txtNewQueryName.Location = new Point(25, 64);
			this.txtNewQueryName.MaxLength = 100;
			this.txtNewQueryName.Name = "txtNewQueryName";
			this.txtNewQueryName.Size = new Size(250, 20);
			this.txtNewQueryName.TextChanged += new EventHandler(this.Choice_Changed);

			this.chkPrivate.Font = labelFont;
			this.chkPrivate.ForeColor = labelColor;
			this.chkPrivate.Location = new Point(285, 64);
			this.chkPrivate.Name = "chkPrivate";
			this.chkPrivate.Size = new Size(100, 20);
			this.chkPrivate.Text = "Private";

			this.rdbOverwrite.Font = labelFont;
			this.rdbOverwrite.ForeColor = labelColor;
			this.rdbOverwrite.Location = new Point(5, 94);
			this.rdbOverwrite.Name = "rdbOverwrite";
			this.rdbOverwrite.Size = new Size(200, 20);
			this.rdbOverwrite.Text = "Overwrite a saved query:";
			this.rdbOverwrite.CheckedChanged += new EventHandler(this.Choice_Changed);

			// The list grows with the control, while the buttons stay pinned to the bottom-right
			// corner.
			this.lstQueries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lstQueries.Enabled = false;
			this.lstQueries.Location = new Point(25, 118);
			this.lstQueries.Name = "lstQueries";
			this.lstQueries.Size = new Size(360, 220);
			this.lstQueries.SelectedIndexChanged += new EventHandler(this.Choice_Changed);

			this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnSave.Enabled = false;
			this.btnSave.Location = new Point(229, 360);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(75, 22);
			this.btnSave.Text = "Save";

			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			// In a form shown modally, clicking this button sets the form's DialogResult to
			// Cancel.
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(310, 360);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 22);
			this.btnCancel.Text = "Cancel";

			this.BackColor = Color.WhiteSmoke;
			this.Controls.Add(this.lblPrompt);
			this.Controls.Add(this.rdbSaveNew);
			this.Controls.Add(this.txtNewQueryName);
			this.Controls.Add(this.chkPrivate);
			this.Controls.Add(this.rdbOverwrite);
			this.Controls.Add(this.lstQueries);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.Name = "SaveAsPrompt";
			this.Size = new Size(390, 390);
			this.ResumeLayout(false);
		}

		#region Properties

		public KSButton AcceptButton
		{
			get { return this.btnSave; }
		}

		public KSButton CancelButton
		{
			get { return this.btnCancel; }
		}

		public SaveType SaveType
		{
			// Overwrite is reported only when its radio button is checked; every other state
			// counts as SaveNew.
			get { return this.rdbOverwrite.Checked ? SaveType.Overwrite : SaveType.SaveNew; }
		}

		public string NewQueryName
		{
			// The name is trimmed, so a name of only spaces counts as empty.
			get { return this.txtNewQueryName.Text.Trim(); }
		}

		public bool IsNewPrivateQuery
		{
			get { return this.chkPrivate.Checked; }
		}

		/// <summary>
		/// The ID of the query picked for overwriting; -1 when none is picked.
		/// </summary>
		public int OverwriteQueryID
		{
			get
			{
				QueryItem item = (QueryItem)this.lstQueries.SelectedItem;
				// With nothing selected, the result is -1.
				return null == item ? -1 : item.ID;
			}
		}

		#endregion

		/// <summary>
		/// Offers a saved query for overwriting, listed as "public - name" or "private - name".
		/// </summary>
		public void AddQueryForOverwriteSelection(int queryID, string queryName, bool isPublic)
		{
			QueryItem item = new QueryItem();
			item.ID = queryID;
			// For example, (12, "Open issues", true) is listed as "public - Open issues" and keeps
			// ID 12.
			item.Text = (isPublic ? "public" : "private") + " - " + queryName;
			this.lstQueries.Items.Add(item);
		}

		private void Choice_Changed(object sender, EventArgs e)
		{
			// The outcome depends only on the current state, so running it twice when both radio
			// buttons change is harmless.
			this.txtNewQueryName.Enabled = this.rdbSaveNew.Checked;
			this.chkPrivate.Enabled = this.rdbSaveNew.Checked;
			this.lstQueries.Enabled = this.rdbOverwrite.Checked;
			// Save is enabled in "save new" mode when the trimmed name is not blank, and in
			// overwrite mode when a query is selected. For example, a name of "  " leaves Save
			// disabled.
			this.btnSave.Enabled = this.rdbSaveNew.Checked ? 0 < this.NewQueryName.Length : null != this.lstQueries.SelectedItem;
		}
	}
}
