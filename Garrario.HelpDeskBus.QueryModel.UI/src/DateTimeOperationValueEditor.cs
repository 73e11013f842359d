/*
 * A WinForms editor for a date-time query value that offers either an exact date from the calendar
 * combo or a relative date chosen from every RelativeDateTimeType value. The two radio buttons
 * decide which input is enabled and which kind of value CreateOperationValue builds.
 * LoadOperationValue does the reverse, choosing the mode from the runtime type of the value it is
 * given. Both input controls set IsDirty when their value changes, and LoadOperationValue clears
 * it only after it has assigned the values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Garrario.HelpDeskBus.QueryModel.UI 
{
    public partial class DateTimeOperationValueEditor : OperationValueEditor
    {
        private List<RelativeDateTimeType> relativeDateTimeItems;

        /// <summary>
        /// In edit mode all four child controls are shown and the minimum width is 300, which
        /// equals the designer's maximum, so the width is fixed at 300. Outside edit mode they are
        /// hidden and the control shrinks to 150 by 22.
        /// </summary>
        public override bool IsInEditMode
        {
            get
            {
                return base.IsInEditMode;
            }
            set
            {
                base.IsInEditMode=value;
                rdbExact.Visible = value;
                rdbRelative.Visible = value;
                calSpecificValue.Visible = value;
                cboRelativeDate.Visible = value;
                if (base.IsInEditMode)
                {
                    this.MinimumSize = new Size(300, 22);
                }
                else
                {
                    MinimumSize = new Size(150, 22);
                    this.Size = new Size(150, 22);
                }
            }
        }

        public override Garrario.HelpDeskBus.QueryModel.UI.TextRetriever TextRetriever
        {
            get
            {
                return base.TextRetriever;
            }
            set
            {
                base.TextRetriever=value;
                // Rows created in the constructor may still hold raw enum names, so assigning a
                // retriever relabels them. Column 0 holds the enum value and column 1 holds the
                // display text. For example, TodayStart is looked up as "KSQUERYMODEL.UI.TODAYSTART".
                foreach(Infragistics.Win.UltraWinDataSource.UltraDataRow row in ultraDataSource1.Rows)
                {
                       
                    RelativeDateTimeType rdt= (RelativeDateTimeType)row[0];
                    string key = rdt.ToString();
                    string data = key;
                    if (this.TextRetriever != null)
                    {
                        data = this.TextRetriever("KSQUERYMODEL.UI." + key.ToUpper());
                    }
                    row[1] = data;
                }
            }
        }

        /// <summary>
        /// InitializeComponent has to run first because it creates ultraDataSource1. One row is
        /// added per enum value, in Enum.GetValues order.
        /// </summary>
        public DateTimeOperationValueEditor()
        {
            InitializeComponent();
            foreach (RelativeDateTimeType rdt in Enum.GetValues(typeof(RelativeDateTimeType)))
            {
                string key = rdt.ToString();
                string data = key;
                if (this.TextRetriever != null)
                {
                    data = this.TextRetriever("KSQUERYMODEL.UI." + key.ToUpper());
                }
                ultraDataSource1.Rows.Add(new object[] { rdt,data });
            }
        }

        public override IOperationValue CreateOperationValue()
        {
            IOperationValue operationValue = null;
            if (rdbExact.Checked)
            {
                // The calendar's Value is an object, so it is turned into a DateTime by formatting
                // it as a string and parsing it back.
                operationValue = new DateTimeOperationValue(DateTime.Parse(this.calSpecificValue.Value.ToString()));
            }
            else
            {
                // This works because the combo's ValueMember is the RelativeDate column, which
                // holds the enum value stored in each row.
                operationValue = new RelativeDateTimeOperationValue((RelativeDateTimeType)this.cboRelativeDate.Value);
            }
            return operationValue;
        }

        /// <summary>
        /// An exact DateTimeOperationValue is tried first and RelativeDateTimeOperationValue
        /// second. Any other type ends up as an ArgumentException that names that type.
        /// </summary>
        public override void LoadOperationValue(IOperationValue value)
        {
            try
            {
                DateTimeOperationValue dateValue = (DateTimeOperationValue)value;
                // Checking rdbExact raises rdbExact_CheckedChanged, which enables the calendar and
                // disables the combo.
                this.rdbExact.Checked = true;
                this.calSpecificValue.Value = dateValue.Value;
                // Clearing the selection means that a later switch to relative mode falls back to
                // TodayStart in rdbExact_CheckedChanged.
                this.cboRelativeDate.SelectedRow = null;
                // This is reset last because the value assignments above raise the ValueChanged
                // handlers, and those set IsDirty to true.
                IsDirty = false;
            }
            catch (InvalidCastException)
            {
                try
                {
                    RelativeDateTimeOperationValue relativeValue = (RelativeDateTimeOperationValue)value;
                    rdbRelative.Checked = true;
                    // This is a linear match on the hidden enum cell. If no row matches, the
                    // current selection is left as it was.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in cboRelativeDate.Rows)
                    {
                        RelativeDateTimeType rdt = (RelativeDateTimeType)row.Cells[0].Value;
                        if (rdt == relativeValue.Value)
                        {
                            cboRelativeDate.SelectedRow = row;
                            break;
                        }
                    }
                    // The calendar is reset to the current time, so switching back to exact mode
                    // starts from now.
                    this.calSpecificValue.Value = DateTime.Now;
                    IsDirty = false;
                }
                catch (InvalidCastException)
                {
                    throw new ArgumentException("DateTimeOperationValue editors cannot load " + value.GetType().Name + " objects","value");
                }
            }
        }

        protected override string GetReadOnlyText()
        {
            string op = "";
            if (rdbExact.Checked)
            {
                op = this.calSpecificValue.Value.ToString();
            }
            else
            {
                // Shows the hidden enum value, such as TodayStart, rather than the translated name.
                op = this.cboRelativeDate.Value.ToString();
            }

            return op;
        }

        /// <summary>
        /// Only rdbExact has this handler. Because the two buttons are exclusive, checking either
        /// one changes rdbExact.Checked, so this runs on every switch. In relative mode a missing
        /// selection becomes TodayStart, and LimitToList is on only while the combo is in use.
        /// </summary>
        private void rdbExact_CheckedChanged(object sender, EventArgs e)
        {
            this.calSpecificValue.Enabled = this.rdbExact.Checked;
            this.cboRelativeDate.Enabled = this.rdbRelative.Checked;
            if (this.rdbRelative.Checked)
            {
                if (cboRelativeDate.SelectedRow == null)
                {
                    cboRelativeDate.Value = RelativeDateTimeType.TodayStart;
                }
                cboRelativeDate.LimitToList = true;
            }
            else
            {
                cboRelativeDate.LimitToList = false;
            }
        }

        private void calSpecificValue_ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cboRelativeDate_ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// The components container also owns ultraDataSource1, which was created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
