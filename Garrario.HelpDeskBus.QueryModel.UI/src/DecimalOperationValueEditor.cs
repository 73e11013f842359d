namespace Garrario.HelpDeskBus.QueryModel.UI
{
#region Using Statements
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
#endregion

    /// <summary>
    /// Control for editing Decimal values.
    /// </summary>
    public class DecimalOperationValueEditor : OperationValueEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor editorValue;

        /// <summary>
        /// Initializes a new instance of the DecimalOperationValueEditor class.
        /// </summary>
        public DecimalOperationValueEditor()
        {
            InitializeComponent();
            this.ReadOnlyHorizontalAlignment = HAlign.Right;
        }

        #region Base Class Overrides

        /// <summary>
        /// Creates a decimal operation value from the value editor.
        /// </summary>
        /// <returns>A new operation value.</returns>
        public override IOperationValue CreateOperationValue()
        {
            // A cleared editor has a null Value and shows its NullText, so an empty field yields
            // 0.0, the same as an entered zero.
            var val = 0.0;
            if (this.editorValue.Value != null)
            {
                val = Convert.ToDouble(this.editorValue.Value);
            }

            var value = new DecimalOperationValue(val);
            return value;
        }

        /// <summary>
        /// Loads a decimal operation value into the editor.
        /// </summary>
        /// <param name="value">The value to load.</param>
        public override void LoadOperationValue(IOperationValue value)
        {
            DecimalOperationValue val = null;
            try
            {
                val = (DecimalOperationValue)value;
            }
            catch (InvalidCastException e)
            {
                // Rethrown as an ArgumentException naming the parameter, with the cast failure
                // kept as the inner exception.
                throw new ArgumentException("decimal operation editors can only load decimal operation values", "value", e);
            }

            this.editorValue.Value = val.Value;

            // Must follow the assignment above: setting Value raises ValueChanged, which marks the
            // editor dirty, so clearing the flag afterwards makes a just-loaded value count as
            // unchanged.
            this.IsDirty = false;
        }

        /// <summary>
        /// Gets the text that should be displayed for a read only value.
        /// </summary>
        /// <returns>The text to display.</returns>
        protected override string GetReadOnlyText()
        {
            // Uses the editor's text rather than its Value so the read-only display matches what
            // the editor shows.
            return this.editorValue.Text;
        }
        #endregion

        #region Events

        private void editorValue_ValueChanged(object sender, EventArgs e)
        {
            // Fires for programmatic changes as well as typing; LoadOperationValue resets the flag
            // afterwards.
            this.IsDirty = true;
        }

        #endregion

        /// <summary>
        /// Dispose of any unmanaged resources
        /// </summary>
        /// <param name="disposing">Whether managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.editorValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.editorValue)).BeginInit();
            this.SuspendLayout();
            // 
            // editorValue
            // 
            this.editorValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorValue.FormatString = "";
            this.editorValue.Location = new System.Drawing.Point(0, 0);
            this.editorValue.Margin = new System.Windows.Forms.Padding(0);
            this.editorValue.MaskInput = "{double:-9.4}";
            this.editorValue.Name = "editorValue";
            this.editorValue.Nullable = true;
            this.editorValue.NullText = "0.0000";
            this.editorValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.editorValue.PromptChar = ' ';
            this.editorValue.Size = new System.Drawing.Size(150, 21);
            this.editorValue.TabIndex = 0;
            this.editorValue.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.editorValue.ValueChanged += new System.EventHandler(this.editorValue_ValueChanged);
            // 
            // DecimalOperationValueEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.editorValue);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(0, 22);
            this.MinimumSize = new System.Drawing.Size(150, 22);
            this.Name = "DecimalOperationValueEditor";
            this.Size = new System.Drawing.Size(150, 22);
            this.Controls.SetChildIndex(this.editorValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.editorValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
