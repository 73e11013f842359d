/*
 * Shows the rows of a DataTable the caller supplies, listed by display name, and returns the
 * FieldName of the chosen row. The caller sets DataFields before the form loads. Load then
 * localises the texts, binds the list and sizes the form to its two panels. OK copies the selected
 * value into strFieldValue and Cancel clears it. Both buttons close the form through CancelForm,
 * so strFieldValue is the form's only output.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.BridgeSearch
{
	/// <summary>
	/// Summary description for FieldList.
	/// </summary>
	public class FieldList : MdiFreeFloatChildTemplate
	{

		/// <summary>
		/// Only FieldList_Load reads this, so a table assigned after the form has loaded does not
		/// change the list.
		/// </summary>
		private DataTable dtField;
		public DataTable DataFields
		{
			get
			{
				return dtField;
			}
			set
			{
				dtField = value;
			}
		}

		/// <summary>
		/// Holds the FieldName value chosen with OK; Cancel resets it to empty, and it stays empty
		/// until OK is clicked.
		/// </summary>
		public string strFieldValue = string.Empty;
		private KSButton btnOk;
		private KSButton btnCancel;
		private KSPanel pnlTop;
		private KSListBox lstField;
		private KSPanel pnlBottom;
		private System.ComponentModel.Container components = null;

		public FieldList()
		{

			InitializeComponent();
			
		}
		protected override void Dispose( bool disposing )
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FieldList));
            this.pnlBottom = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOk = new Garrario.HelpDesk.UIControls.KSButton();
            this.pnlTop = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lstField = new Garrario.HelpDesk.UIControls.KSListBox();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBottom.Location = new System.Drawing.Point(258, 0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(72, 306);
            this.pnlBottom.TabIndex = 5;
            // 
            // btnCancel
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance2;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(0, 48);
            this.btnCancel.Name = "btnCancel";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance3;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "C";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnOk.Appearance = appearance4;
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOk.HotTrackAppearance = appearance5;
            this.btnOk.HotTracking = true;
            this.btnOk.Location = new System.Drawing.Point(0, 8);
            this.btnOk.Name = "btnOk";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOk.PressedAppearance = appearance6;
            this.btnOk.ShowOutline = false;
            this.btnOk.Size = new System.Drawing.Size(64, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "O";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lstField);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(252, 306);
            this.pnlTop.TabIndex = 6;
            // 
            // lstField
            // 
            this.lstField.BackColor = System.Drawing.Color.White;
            this.lstField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstField.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstField.ItemHeight = 14;
            this.lstField.Location = new System.Drawing.Point(0, 0);
            this.lstField.Name = "lstField";
            this.lstField.Size = new System.Drawing.Size(252, 298);
            this.lstField.TabIndex = 1;
            // 
            // FieldList
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 306);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FieldList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FieldList";
            this.Load += new System.EventHandler(this.FieldList_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

		private void FieldList_Load(object sender, System.EventArgs e)
		{
			LoadTextFromResourceFile();
			// DataFields must provide FieldDisplayName and FieldName columns; the members are set
			// before DataSource so the list binds once with them in place.
			lstField.DisplayMember = "FieldDisplayName";
			lstField.ValueMember = "FieldName";
			lstField.DataSource = DataFields;
			//width of a form is width of its controls
			this.Width = pnlTop.Width + pnlBottom.Width + 10;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Needs a selected item; with an empty list SelectedValue is null and ToString throws.
			strFieldValue = lstField.SelectedValue.ToString();															
			// OK closes through the same CancelForm call as Cancel, so the two buttons differ only
			// in what they leave in strFieldValue.
			CancelForm();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Pressing Escape also runs this handler, because btnCancel is the form's
			// CancelButton.
			strFieldValue = string.Empty;
			CancelForm();
		}
		#region "Methods"
		/// <summary>
		/// this function populates the strings in the form with the required language text
		/// replacing all the static texts on the form
		/// </summary>
		private void LoadTextFromResourceFile()
		{
			// Replaces the designer's placeholder caption and "O" and "C" button texts with
			// localised text at load time.
			this.Text = GetStaticLabelText("CAPTION");
			btnOk.Text = GetDBLabelText("BTN_OK");		
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
		}

		/// <summary>
		/// Only forwards to the base class, and both button handlers close the form through it.
		/// </summary>
		public override void CancelForm()
		{
			//close the form
			base.CancelForm();
		}
		#endregion
	}
}
