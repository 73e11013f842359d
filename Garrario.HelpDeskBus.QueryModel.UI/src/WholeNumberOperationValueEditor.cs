/*
 * Edits a whole number in a masked numeric control and converts it to or from a
 * WholeNumberOperationValue. User edits raise ValueChanged, which marks the editor dirty, and
 * loading clears that flag.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
    /*
     * This class presents a user interface which allows
     * users to create whole number operation values.  
     */
    public partial class WholeNumberOperationValueEditor : OperationValueEditor
    {
        public WholeNumberOperationValueEditor()
            : base()
        {
            this.InitializeComponent();
            this.ReadOnlyHorizontalAlignment = HAlign.Right;
        }

        public override IOperationValue CreateOperationValue()
        {
            // An empty editor, with Value null and shown as the NullText "0", yields 0 rather than
            // an error.
            long value = 0;

            // We create the value based on what's in the "editorValue" control.
            if (this.editorValue.Value != null)
            {
                // Convert.ToInt64 accepts whichever boxed numeric type the editor returns. For
                // example, typing 1234 gives 1234L.
                value = Convert.ToInt64(this.editorValue.Value);
            }

            WholeNumberOperationValue workingValue =
                new WholeNumberOperationValue(value);

            return workingValue;
        }

        public override void LoadOperationValue(IOperationValue value)
        {
            WholeNumberOperationValue loadingValue = null;

            try
            {
                loadingValue = (WholeNumberOperationValue)value;
            }
            catch (InvalidCastException ice)
            {
                throw new ArgumentException("Whole number operation " +
                    "editors can only load whole number operation values",
                    "value", ice);
            }

            this.editorValue.Value = loadingValue.Value;

            // IsDirty is cleared after the assignment, so a ValueChanged raised by setting Value
            // from code does not leave a freshly loaded editor marked dirty.
            this.IsDirty = false;
        }

        protected override string GetReadOnlyText()
        {
            // Uses the control's displayed text, so the read-only view keeps the mask's
            // formatting, such as thousands separators.
            return this.editorValue.Text;
        }

        private void editorValue_ValueChanged(object sender, EventArgs e)
        {
            this.IsDirty = true;
        }
    }
}
