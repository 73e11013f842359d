/*
 * Shows a dialog where the user picks one field and an ascending or descending order, then passes
 * that pair to the parent ListLayout through AddSortRow. The constructor only stores its
 * arguments, and the Load handler fills the lists. With no field given, every available field is
 * offered. With a field given, only that field is shown, locked, with its order preselected. OK
 * saves only when a field is chosen, and saving closes the form through CancelForm.
 */
namespace Garrario.HelpDesk.Query
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Garrario.HelpDesk.UIControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class ListLayoutSort : MdiDialogBoxChildTemplate
    {
        private KSButton btnCancel;
        private KSButton btnOK;
        private IContainer components;
        private KSGroupBox gbSelectSortField;
        private KSLabel lblField;
        private KSLabel lblSortOrder;
        private string[] _availableFields;
        private ListLayout _parent;
        private string _order = "";
        private string _selectedField = "";
        private KSComboBox lstFieldName;
        private KSComboBox lstSortField;

        /// <summary>
        /// An empty selectedField opens the dialog to pick a new field; any other value opens it on
        /// that field alone, with order used to preselect the sort direction.
        /// </summary>
        public ListLayoutSort(ListLayout parentForm, string[] availableFields, string selectedField, string order)
        {
            this._parent = parentForm;
            this.InitializeComponent();
            this._availableFields = availableFields;
            this._selectedField = selectedField;
            this._order = order;
        }

        private void AddField(string[] availableFields)
        {
            this.lstFieldName.Enabled = true;
            this.lstFieldName.Items.AddRange(availableFields);
            // Preselects the first order entry, the ascending label; this only works because
            // LoadTextFromResourceFiles has already filled lstSortField, since an empty list would
            // reject index 0.
            this.lstSortField.SelectedIndex = 0;
        }

        public override void CancelForm()
        {
            base.CancelForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            ResourceManager resources = new ResourceManager(typeof(ListLayoutSort));
            this.lblSortOrder = new KSLabel();
            this.lstSortField = new KSComboBox();
            this.gbSelectSortField = new KSGroupBox();
            this.lblField = new KSLabel();
            this.lstFieldName = new KSComboBox();
            this.btnOK = new KSButton();
            this.btnCancel = new KSButton();
            this.gbSelectSortField.SuspendLayout();
            base.SuspendLayout();
            this.lblSortOrder.BackColor = Color.Transparent;
            this.lblSortOrder.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSortOrder.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblSortOrder.Location = new Point(8, 64);
            this.lblSortOrder.Name = "lblSortOrder";
            this.lblSortOrder.RightToLeft = RightToLeft.Yes;
            this.lblSortOrder.Size = new Size(112, 15);
            this.lblSortOrder.TabIndex = 7;
            this.lblSortOrder.Text = "tstSort Order";
            this.lstSortField.BackColor = Color.White;
            this.lstSortField.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lstSortField.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lstSortField.Location = new Point(128, 60);
            this.lstSortField.Name = "lstSortField";
            this.lstSortField.Size = new Size(208, 22);
            this.lstSortField.TabIndex = 1;
            this.gbSelectSortField.Controls.Add(this.lblField);
            this.gbSelectSortField.Controls.Add(this.lstFieldName);
            this.gbSelectSortField.Controls.Add(this.lblSortOrder);
            this.gbSelectSortField.Controls.Add(this.lstSortField);
            this.gbSelectSortField.Font = new Font("Arial", 8.25f, FontStyle.Bold);
            this.gbSelectSortField.ForeColor = Color.FromArgb(82, 107, 165);
            this.gbSelectSortField.Location = new Point(8, 8);
            this.gbSelectSortField.Name = "gbSelectSortField";
            this.gbSelectSortField.Size = new Size(352, 100);
            this.gbSelectSortField.TabIndex = 11;
            this.gbSelectSortField.TabStop = false;
            this.gbSelectSortField.Text = "tstSelect Sort Field";
            this.lblField.BackColor = Color.Transparent;
            this.lblField.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblField.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblField.Location = new Point(8, 32);
            this.lblField.Name = "lblField";
            this.lblField.RightToLeft = RightToLeft.Yes;
            this.lblField.Size = new Size(112, 15);
            this.lblField.TabIndex = 11;
            this.lblField.Text = "tstField";
            this.lstFieldName.BackColor = Color.White;
            this.lstFieldName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lstFieldName.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lstFieldName.Location = new Point(128, 28);
            this.lstFieldName.Name = "lstFieldName";
            this.lstFieldName.Size = new Size(208, 22);
            this.lstFieldName.TabIndex = 0;
            appearance1.BackColor = Color.FromArgb(246, 246, 243);
            appearance1.ForeColor = Color.Black;
            this.btnOK.Appearance = appearance1;
            this.btnOK.ButtonStyle = UIElementButtonStyle.Flat;
            this.btnOK.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance2.BackGradientAlignment = GradientAlignment.Element;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            this.btnOK.HotTrackAppearance = appearance2;
            this.btnOK.HotTracking = true;
            this.btnOK.Location = new Point(200, 120);
            this.btnOK.Name = "btnOK";
            appearance3.BackColor = Color.WhiteSmoke;
            appearance3.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance3.BackGradientAlignment = GradientAlignment.Element;
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            this.btnOK.PressedAppearance = appearance3;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new Size(75, 20);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "tstOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            appearance4.BackColor = Color.FromArgb(246, 246, 243);
            appearance4.ForeColor = Color.Black;
            this.btnCancel.Appearance = appearance4;
            this.btnCancel.ButtonStyle = UIElementButtonStyle.Flat;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            appearance5.BackColor = Color.White;
            appearance5.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance5.BackGradientAlignment = GradientAlignment.Element;
            appearance5.BackGradientStyle = GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance5;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new Point(280, 120);
            this.btnCancel.Name = "btnCancel";
            appearance6.BackColor = Color.WhiteSmoke;
            appearance6.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance6;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new Size(75, 20);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "tstCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new Size(5, 13);
            this.BackColor = Color.WhiteSmoke;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(368, 142);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.gbSelectSortField);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new Size(374, 174);
            this.MinimumSize = new Size(374, 174);
            base.Name = "ListLayoutSort";
            base.Tag = "200*212";
            this.Text = "tstMorpheus List Layout Sort Order";
            base.Load += new EventHandler(this.ListLayoutSort_Load);
            this.gbSelectSortField.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void ListLayoutSort_Load(object sender, EventArgs e)
        {
            // Must run before AddField or SelectField, because both set lstSortField.SelectedIndex
            // on the two entries added here.
            this.LoadTextFromResourceFiles();
            if (this._selectedField == "")
            {
                this.AddField(this._availableFields);
            }
            else
            {
                this.SelectField(this._selectedField, this._order);
            }
        }

        private void LoadTextFromResourceFiles()
        {
            this.lstFieldName.Items.Clear();
            this.lstSortField.Items.Clear();
            // Ascending is added first, so index 0 means ascending and index 1 descending;
            // SelectField relies on this order.
            this.lstSortField.Items.Add(base.GetStaticLabelText("ASCEND"));
            this.lstSortField.Items.Add(base.GetStaticLabelText("DESCEND"));
            this.Text = base.GetStaticLabelText("CAPTION");
            this.gbSelectSortField.Text = base.GetStaticLabelText("SELECTSORTFIELD");
            this.lblField.Text = base.GetStaticLabelText("FIELD");
            this.lblSortOrder.Text = base.GetStaticLabelText("SORTORDER");
            this.btnOK.Text = base.GetDBLabelText("BTN_OK");
            this.btnCancel.Text = base.GetDBLabelText("BTN_CLOSE");
            base.AcceptButton = this.btnOK;
            base.CancelButton = this.btnCancel;
        }

        private void SelectField(string selectedField, string Order)
        {
            this.lstFieldName.Items.Add(selectedField);
            this.lstFieldName.SelectedIndex = 0;
            this.lstFieldName.Enabled = false;
            // The order is compared with the localized ascending text, so any other string selects
            // descending.
            if (Order == base.GetStaticLabelText("ASCEND"))
            {
                this.lstSortField.SelectedIndex = 0;
            }
            else
            {
                this.lstSortField.SelectedIndex = 1;
            }
        }

        public override void SaveForm()
        {
            base.SaveForm();
            string field = this.lstFieldName.SelectedItem.ToString();
            // The order passed on is the localized display text, not a fixed code.
            string order = this.lstSortField.SelectedItem.ToString();
            this._parent.AddSortRow(field, order);
            this.CancelForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.CancelForm();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no field selected, OK does nothing and the dialog stays open.
            if (this.lstFieldName.SelectedIndex > -1)
            {
                this.SaveForm();
            }
        }
    }
}
