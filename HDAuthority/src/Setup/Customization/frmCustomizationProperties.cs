/*
 * A properties dialog for editing one designer control that belongs to a field. AttachTo checks
 * that the control belongs to the field and builds a PropertyData from the pair. It also sets the
 * editor's constraints, hooks the twelve PropertyData change events to ValueChanged, and sets the
 * icon and the caption. OK runs SaveForm, which writes the edited PropertyData back onto the
 * field's control and sets DialogResult to OK, while Cancel runs the base CancelForm. SaveForm
 * does nothing until AttachTo has stored a control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garrario.HelpDesk.Setup.Customization
{
	public class frmCustomizationProperties : MdiDialogBoxChildTemplate
	{
		// Summary:
		//     Destroys an icon and frees any memory the icon occupied.
		//
		// Parameters:
		//   hIcon: 
		//     The handle to the icon to be destroyed. The icon must not be in use.
		// Returns:
		//     Nonzero indicates success. Zero indicates failure.
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern bool DestroyIcon(IntPtr handle);

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Object Initialization and Cleanup

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private PropertiesEditorControl propertiesEditorControl1;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Garrario.HelpDesk.Setup.Customization.PropertyData propertyData1 = new Garrario.HelpDesk.Setup.Customization.PropertyData();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomizationProperties));
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.propertiesEditorControl1 = new Garrario.HelpDesk.Setup.Customization.PropertiesEditorControl();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance14.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance14;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnCancel.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance2;
			this.btnCancel.Location = new System.Drawing.Point(288, 264);
			this.btnCancel.Name = "btnCancel";
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance12;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 53;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnCancel.Click += new System.EventHandler(this.CancelClick);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance13.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance13;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnOK.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance1;
			this.btnOK.Location = new System.Drawing.Point(208, 264);
			this.btnOK.Name = "btnOK";
			appearance20.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance20.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance20;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 52;
			this.btnOK.Text = "OK";
			this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnOK.Click += new System.EventHandler(this.OKClick);
			// 
			// propertiesEditorControl1
			// 
			this.propertiesEditorControl1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.propertiesEditorControl1.Location = new System.Drawing.Point(13, 12);
			this.propertiesEditorControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.propertiesEditorControl1.Name = "propertiesEditorControl1";
			this.propertiesEditorControl1.PropertyData = propertyData1;
			this.propertiesEditorControl1.PropertyConstraints = Garrario.HelpDesk.Setup.Customization.PropertyConstraints.None;
			this.propertiesEditorControl1.Size = new System.Drawing.Size(360, 240);
			this.propertiesEditorControl1.TabIndex = 54;
			// 
			// frmCustomizationProperties
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(386, 288);
			this.Controls.Add(this.propertiesEditorControl1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCustomizationProperties";
			this.Text = "Properties";
			this.ResumeLayout(false);

		}

		#endregion


		public frmCustomizationProperties()
		{
			InitializeComponent();
			// One delegate is built here and stored, so every subscription in AttachTo uses this
			// same handler instance.
			this.handlerValueChanged = new System.EventHandler(this.ValueChanged);
		}

		#region UI Event Handlers

		public void AttachTo(FieldData fieldData, DesignerControl designerControl)
		{
			#region Parameter Validation

			if (fieldData == null)
			{
				throw new ArgumentNullException("fieldDataTarget");
			}
			if (designerControl == null)
			{
				throw new ArgumentNullException("controlTarget");
			}
			#endregion
			// The represented control must be in the field's Controls collection; any other
			// control is rejected by the ArgumentException in the else branch.
			if (fieldData.Controls.Contains(designerControl.RepresentedControl))
			{
				// Clears the changed flag before loading, so a newly attached control starts with
				// the form marked unchanged.
				ReSetFormChangedFlag();
				this.fieldDataTarget = fieldData;
				this.designerControlTarget = designerControl;
				// The editor works on this PropertyData object; the field's control is not touched
				// until SaveForm applies it.
				this.propertiesEditorControl1.PropertyData = PropertyData.FromFieldDataControl(fieldData, designerControl);
				this.propertiesEditorControl1.PropertyConstraints = fieldData.GetPropertyConstraints(designerControl.RepresentedControl);

				// The handlers go on the PropertyData just assigned, so each edit made through the
				// editor to any of these twelve properties runs ValueChanged.
				this.propertiesEditorControl1.PropertyData.BackColorChanged += this.handlerValueChanged;
				this.propertiesEditorControl1.PropertyData.BorderStyleChanged += this.handlerValueChanged;
				this.propertiesEditorControl1.PropertyData.CursorChanged += this.handlerValueChanged;
				this.propertiesEditorControl1.PropertyData.FontChanged += this.handlerValueChanged;
				this.propertiesEditorControl1.PropertyData.ForeColorChanged += this.handlerValueChanged;
				this.propertiesEditorControl1.PropertyData.IsReadOnlyChanged += this.handlerValueChanged;
				this.propertiesEditorControl1.PropertyData.IsRequiredChanged += this.handlerValueChanged;
				this.propertiesEditorControl1.PropertyData.LocationChanged += this.handlerValueChanged;
				this.propertiesEditorControl1.PropertyData.SizeChanged += this.handlerValueChanged;
				this.propertiesEditorControl1.PropertyData.TabIndexChanged += this.handlerValueChanged;
				this.propertiesEditorControl1.PropertyData.TextHAlignChanged += this.handlerValueChanged;
				this.propertiesEditorControl1.PropertyData.TextVAlignChanged += this.handlerValueChanged;

				// GetHicon creates an unmanaged icon handle that Icon.FromHandle does not own. The
				// form keeps a clone, and the temporary wrapper is disposed before DestroyIcon
				// frees the handle, so the clone must be taken first.
				IntPtr iconHandle = DefaultImages.Properties.GetHicon();
				Icon icon = Icon.FromHandle(iconHandle);
				this.Icon = (Icon)icon.Clone();
				icon.Dispose();
				DestroyIcon(iconHandle);

				Type controlType = this.designerControlTarget.RepresentedControl.GetType();
				// The caption is the field's text plus the control kind in brackets. For example,
				// a KSComboBox gives "<field text> (Combo Box)", and a type that matches no branch
				// keeps "(Control)".
				this.Text = fieldData.ToString() + " (";
				string controlString = "Control";
				// Each branch matches the exact type or any subclass. The branches are tried in
				// order and the first match sets the name.
				if (typeof(Label) == controlType ||
					typeof(Garrario.HelpDesk.UIControls.KSLabel) == controlType ||
					typeof(Garrario.HelpDesk.UIControls.KSDataLabel) == controlType ||
					controlType.IsSubclassOf(typeof(Label)) ||
					controlType.IsSubclassOf(typeof(Garrario.HelpDesk.UIControls.KSLabel)) ||
					controlType.IsSubclassOf(typeof(Garrario.HelpDesk.UIControls.KSDataLabel)))
				{
					// For label types the name depends on Text: null or empty text gives "Button",
					// and any other text gives "Label".
					if(string.IsNullOrEmpty(designerControl.RepresentedControl.Text))
					{
						controlString = "Button";
					}
					else
					{
						controlString = "Label";
					}
				}
				else if (typeof(Button) == controlType ||
					typeof(Garrario.HelpDesk.UIControls.KSButton) == controlType ||
					controlType.IsSubclassOf(typeof(Button)) ||
					controlType.IsSubclassOf(typeof(Garrario.HelpDesk.UIControls.KSButton)))
				{
					controlString = "Button";
				}
				else if (typeof(ComboBox) == controlType  ||
					typeof(Garrario.HelpDesk.UIControls.KSComboBox) == controlType ||
					controlType.IsSubclassOf(typeof(ComboBox)) ||
					controlType.IsSubclassOf(typeof(Garrario.HelpDesk.UIControls.KSComboBox)))
				{
					controlString = "Combo Box";
				}
				else if (typeof(CheckBox) == controlType ||
					typeof(Garrario.HelpDesk.UIControls.KSCheckBox) == controlType ||
					controlType.IsSubclassOf(typeof(CheckBox)) ||
					controlType.IsSubclassOf(typeof(Garrario.HelpDesk.UIControls.KSCheckBox)))
				{
					controlString = "Check Box";
				}
				else if (typeof(Garrario.HelpDesk.UIControls.KSCalendarCombo) == controlType ||
					controlType.IsSubclassOf(typeof(Garrario.HelpDesk.UIControls.KSCalendarCombo)))
				{
					controlString = "Date Combo Box";
				}
				else if (typeof(TextBoxBase) == controlType ||
					typeof(Garrario.HelpDesk.UIControls.KSTextBox) == controlType ||
					typeof(Garrario.HelpDesk.UIControls.KSTextBoxReadOnly) == controlType ||
					typeof(Garrario.HelpDesk.UIControls.KSRichTextBox) == controlType ||
					controlType.IsSubclassOf(typeof(TextBoxBase)) ||
					controlType.IsSubclassOf(typeof(Garrario.HelpDesk.UIControls.KSTextBox)) ||
					controlType.IsSubclassOf(typeof(Garrario.HelpDesk.UIControls.KSTextBoxReadOnly)) ||
					controlType.IsSubclassOf(typeof(Garrario.HelpDesk.UIControls.KSRichTextBox)))
				{
					controlString = "Text Box";
				}

				this.Text += controlString + ")";
			}
			else
			{
				throw new ArgumentException("The control argument must be a member of the fieldData argument", "control");
			}
		}

		public override void SaveForm()
		{
			// With no control attached, SaveForm returns without calling the base SaveForm.
			if (this.designerControlTarget != null)
			{
				// The flag becomes true only after ApplyToFieldDataControl returns. If that call
				// throws, the flag stays false and the lines after it do not run.
				this.gbIsSaveComplete = false;
				base.SaveForm();
				// The form is disabled and shows a wait cursor while the edited values are
				// applied.
				this.Enabled = false;
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				this.propertiesEditorControl1.PropertyData.ApplyToFieldDataControl(fieldDataTarget, designerControlTarget.RepresentedControl);
				this.gbIsSaveComplete = true;
				// Setting DialogResult on a modal dialog closes it.
				this.DialogResult = DialogResult.OK;
				this.ReSetFormChangedFlag();
				this.Cursor = System.Windows.Forms.Cursors.Default;
				this.Enabled = true;
			}
		}

		private void CancelClick(object sender, EventArgs e)
		{
			this.CancelForm();
		}

		private void OKClick(object sender, EventArgs e)
		{
			this.SaveForm();
		}

		/// <summary>
		/// Any edit marks the form as changed, so OK is reported only after a later successful
		/// save. DialogResult is left alone, since setting it closes the modal dialog.
		/// </summary>
		private void ValueChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
			this.gbIsSaveComplete = false;
		}
		#endregion

		#region Member Variables
		/// <summary>
		/// Both targets are null until AttachTo stores them; SaveForm checks designerControlTarget
		/// to decide whether to save.
		/// </summary>
		private FieldData fieldDataTarget = null;
		private DesignerControl designerControlTarget = null;

		private System.EventHandler handlerValueChanged;
		#endregion
	}
}
