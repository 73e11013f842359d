/*
 * Converts FieldData property values to and from the strings shown in a property grid drop-down,
 * where null shows as "(None)", a shared placeholder FieldData shows as "(New)", and any other
 * field shows as its ToString text. Strings are turned back into fields by searching the
 * CustomizableFields of the CustomizableLayout form that holds the edited control.
 * GetStandardValues builds the list and also replaces the placeholder, so "(New)" resolves to the
 * placeholder made by the most recent list build.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Garrario.HelpDesk.Setup.Customization {
    public class CustomizableLayoutControlFieldConverter : ExpandableObjectConverter {
        private static object objSyncLock = new object();
        /// <summary>
        /// Placeholder returned for "(New)"; ConvertTo recognises it by reference, not by text.
        /// </summary>
        private static FieldData fieldNew;

        /// <summary>
        /// Replaces the static placeholder with a fresh one named "Unnamed" inside the lock and
        /// returns that same object.
        /// </summary>
        private static FieldData NextField() {
            lock (objSyncLock) {
                fieldNew = new FieldData();
                fieldNew.Text = "Unnamed";

                return fieldNew;
            }
        }

        /// <summary>
        /// Creates the first placeholder so "(New)" has a non-null field before any list is built.
        /// </summary>
        static CustomizableLayoutControlFieldConverter() {
            NextField();
        }

        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context) {
            return false;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            if (typeof(string) == sourceType ||
                sourceType == typeof(FieldData)) {
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            if (destinationType == typeof(FieldData) ||
                destinationType == typeof(string)) {
                return true;
            }

            return base.CanConvertTo(destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {

            CustomizableLayout layout;

            if (destinationType == typeof(FieldData)) {
                if (value.Equals("(New)")) {
                    return fieldNew;
                } else if (value.Equals("(None)")) {
                    return null;

                } else {

                    layout = null;

                    // With a single selection, context.Instance is the control; with several it is
                    // an object array, so the first cast fails and the first element's form is
                    // used.
                    try {
                        layout = (CustomizableLayout)((System.Windows.Forms.Control)context.Instance).FindForm();
                    } catch (InvalidCastException) {
                        layout = (CustomizableLayout)((System.Windows.Forms.Control)((object[])context.Instance)[0]).FindForm();
                    }

                    // Matches by display text, so the first field whose text equals the string
                    // wins; with no match, control falls through to base.ConvertTo.
                    foreach (FieldData item in layout.CustomizableFields) {
                        if (value.ToString().Equals(item.ToString())) {
                            return item;
                        }
                    }
                }

            } else if (destinationType == typeof(string)) {
                if (value == null) {
                    return "(None)";
                } else if (value.GetType() == typeof(FieldData)) {
                    // Reference comparison: another FieldData also named "Unnamed" still displays
                    // as "Unnamed", and only the current placeholder displays as "(New)".
                    if (fieldNew == value) {
                        return "(New)";
                    }
                    return value.ToString();
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) {
            // Strings go through the lookup above; FieldData passes through unchanged; any other
            // type gives null without calling the base converter.
            if (value.GetType() == typeof(string)) {
                return this.ConvertTo(context, culture, value, typeof(FieldData));
            }

            if (value.GetType() == typeof(FieldData)) {
                return value;
            }

            return null;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {

            TypeConverter.StandardValuesCollection col = null;

            CustomizableLayout layout = null;
            try {
                layout = (CustomizableLayout)((System.Windows.Forms.Control)context.Instance).FindForm();
            } catch (InvalidCastException) {
                layout = (CustomizableLayout)((System.Windows.Forms.Control)((object[])context.Instance)[0]).FindForm();
            }

            List<FieldData> items = new List<FieldData>(layout.CustomizableFields);

            // Sorts by display text, so fields "Zip" and "Age" become "Age", "Zip".
            items.Sort(delegate(FieldData field1, FieldData field2) {
                           return field1.ToString().CompareTo(field2.ToString());
                       });


            // Inserting the placeholder and then null at index 0 yields the order "(None)",
            // "(New)", "Age", "Zip".
            items.Insert(0, NextField());
            items.Insert(0, null);

            List<string> vals = new List<string>(items.Count);
            foreach (FieldData item in items) {
                vals.Add((string)this.ConvertTo(context, System.Globalization.CultureInfo.CurrentCulture, item, typeof(string)));
            }
            col = new TypeConverter.StandardValuesCollection(vals);

            return col;
        }

        /// <summary>
        /// Exclusive means only the listed strings can be chosen.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            return true;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return true;
        }

        /// <summary>
        /// The value is never examined; the result is true only when the form can be found and is a
        /// CustomizableLayout.
        /// </summary>
        public override bool IsValid(ITypeDescriptorContext context, object value) {

            try {
                CustomizableLayout layout = null;
                try {
                    layout = (CustomizableLayout)((System.Windows.Forms.Control)context.Instance).FindForm();
                } catch (InvalidCastException) {
                    layout = (CustomizableLayout)((System.Windows.Forms.Control)((object[])context.Instance)[0]).FindForm();
                }

                // FindForm returns null when the control is on no form, which makes the value
                // invalid.
                if (layout != null) {
                    return true;
                }
            } catch (InvalidCastException) { }

            return false;
        }
    }
}
