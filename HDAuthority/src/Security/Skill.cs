/*
 * Shows a small dialog offering four proficiency levels as localized labels and preselects the one
 * whose label matches the static strSkillName. On OK it writes the chosen label back into that
 * field and sets DialogResult to OK. Cancel leaves the field as it was, so callers set it before
 * showing and read it afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Security
{
	/// <summary>
	/// Picks the proficiency level of a user's skill (Users window, Skill tab, Modify). The level
	/// comes in and goes out through the static strSkillName, as the level's label text.
	/// </summary>
	public class Skill : MdiDialogBoxChildTemplate
	{
		public static string strSkillName = "";

		private KSLabel lblProficiency;
		private KSComboBox cboProficiency;
		private KSButton btnOK;
		private KSButton btnCancel;

		public Skill()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblProficiency = new KSLabel();
			this.cboProficiency = new KSComboBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// lblProficiency
			// 
			this.lblProficiency.Location = new Point(8, 18);
			this.lblProficiency.Name = "lblProficiency";
			this.lblProficiency.Size = new Size(80, 16);
			this.lblProficiency.TabIndex = 0;
			this.lblProficiency.Text = "Proficiency";
			// 
			// cboProficiency
			// 
			this.cboProficiency.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboProficiency.Location = new Point(96, 16);
			this.cboProficiency.Name = "cboProficiency";
			this.cboProficiency.Size = new Size(200, 22);
			this.cboProficiency.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(136, 56);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(221, 56);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// Skill
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(308, 92);
			this.Controls.Add(this.lblProficiency);
			this.Controls.Add(this.cboProficiency);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Skill";
			this.Text = "Skill";
			this.Load += new EventHandler(this.Skill_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void Skill_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			lblProficiency.Text = GetDBLabelText("SK_SKILL_LEVEL");
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			// The same four levels the Users window offers when a skill is added.
			string[] arrLevels = { "BASIC", "INTERMEDIATE", "ADVANCE", "SPECIALIST" };
			foreach (string strLevel in arrLevels)
			{
				cboProficiency.Items.Add(GetDBLabelText(strLevel));
			}
			// FindStringExact returns -1 when the stored label is empty or not among the four, and
			// Math.Max turns that into 0, so the first level is selected.
			cboProficiency.SelectedIndex = Math.Max(0, cboProficiency.FindStringExact(strSkillName));
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			strSkillName = cboProficiency.Text;
			this.DialogResult = DialogResult.OK;
			CancelForm();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
