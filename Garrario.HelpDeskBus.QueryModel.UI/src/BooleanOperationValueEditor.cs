/*
 * Lets the user pick true or false from a drop-down list and turns the choice into a
 * BooleanOperationValue, or shows a loaded value in the list. IsDirty is set when the user commits
 * a pick and cleared after each load.
 */
using System;
using System.Windows.Forms;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
    public partial class BooleanOperationValueEditor : OperationValueEditor
    {
        public BooleanOperationValueEditor()
            : base()
        {
            InitializeComponent();
            
            // The items are boxed bools, so SelectedItem casts straight back to bool and displays
            // as True or False.
            this.cboValue.Items.Add(true);
            this.cboValue.Items.Add(false);

            // Starting on true means an item is selected before any load, so the cast in
            // CreateOperationValue has a value.
            this.cboValue.SelectedItem = this.cboValue.Items[0];
        }

        public override IOperationValue CreateOperationValue()
        {
            BooleanOperationValue workingValue = 
                new BooleanOperationValue((bool) this.cboValue.SelectedItem);

            return workingValue;
        }

        public override void LoadOperationValue(IOperationValue value)
        {
            BooleanOperationValue loadingValue = null;

            try
            {
                loadingValue = (BooleanOperationValue) value;
            }
            catch (InvalidCastException)
            {
                throw new ArgumentException("BooleanOperationValue editors cannot load " 
                    + value.GetType().Name + " objects", "value");
            }

            this.cboValue.SelectedItem = loadingValue.Value;

            // Assigning SelectedItem from code does not raise SelectionChangeCommitted, so
            // clearing here marks the loaded value as unchanged.
            this.IsDirty = false;
        }

        protected override string GetReadOnlyText()
        {
            string text = "---";

            if (this.cboValue.SelectedItem != null)
            {
                text = this.cboValue.SelectedItem.ToString();
            }

            return text;
        }
        
        private void cboValue_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.IsDirty = true;
        }
    }
}
