/*
 * Groups the controls that make up one layout field and holds per-control adornments:
 * property-constraint flags and required flags. It offers these to the designer as extender
 * properties. AddControl chooses default constraints from the control's type through the Is* type
 * tests, records them, and raises ControlAdded. RemoveControl and ClearControls drop controls and
 * raise ControlRemoved. ControlOrder lets the designer reorder the controls. Required flags sit in
 * their own list, separate from the control list, so membership and required state change
 * independently.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using Expression = System.Linq.Expressions.Expression;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDesk.UserControls;

namespace Garrario.HelpDesk.Setup.Customization
{
    /// <summary>
    /// Stores adornments of each control implementing a layout field.
    /// </summary>
    public sealed class FieldData : IExtenderProvider
    {
        #region Extender Provider Properties

        /// <summary>
        /// Cached Type objects for the type tests. Each test matches the exact type or any subclass
        /// of it.
        /// </summary>
        static private Type typeCheckBox = typeof(CheckBox);
        static private Type typeComboBox = typeof(ComboBox);
        static private Type typeComboSearchBox = typeof(ComboSearchBox);
        static private Type typeCustomFields = typeof(Garrario.HelpDesk.UserControls.CustomFields);
        static private Type typeIButton = typeof(IButtonControl);
        static private Type typeLabel = typeof(Label);
        static private Type typeLinkLabel = typeof(LinkLabel);
        static private Type typeRichTextBox = typeof(RichTextBox);
        static private Type typeTextBox = typeof(TextBox);
        static private Type typeUCalendarDropDown = typeof(UltraCalendarCombo);
        static private Type typeUCheckBox = typeof(UltraCheckEditor);
        static private Type typeUComboBox = typeof(UltraComboEditor);
        static private Type typeUDropDown = typeof(UltraDropDownButton);
        static private Type typeUFormattedTextBox = typeof(UltraFormattedTextEditor);
        static private Type typeULabel = typeof(UltraLabel);
        static private Type typeULinkLabel = typeof(UltraFormattedLinkLabel);
        static private Type typeUTextEditor = typeof(UltraTextEditor);
        static private Type typeUTabPageControl = typeof(Infragistics.Win.UltraWinTabControl.UltraTabPageControl);
        #endregion

        #region Instance Fields

        private bool bDefault;
        /// <summary>
        /// Cached delegate for CompareControls, so each sort reuses one instance.
        /// </summary>
        private Comparison<Control> handlerControlComparison;
        private List<Control> listControls;
        private List<Control> listRequiredControls;
        /// <summary>
        /// Holds one entry per member control. AddControl creates the entry, and RemoveControl and
        /// ClearControls delete it.
        /// </summary>
        private Dictionary<Control, PropertyConstraints> dictionaryPropertyConstraintsByControl;
        private LayoutCategory layoutCategory;
        private Point pointLinkRelativeLocation;
        private string strText;

        #endregion

        #region Events

        public event ControlEventHandler ControlAdded;
        public event ControlEventHandler ControlIsRequiredChanged;
        public event ControlEventHandler ControlPropertyConstraintsChanged;
        public event ControlEventHandler ControlRemoved;

        #endregion

        #region Properties

        [DefaultValue(LayoutCategory.Undefined)]
        [Description("The field's category.")]
        [DisplayName("Category")]
        public LayoutCategory Category
        {
            get
            {
                return layoutCategory;
            }
            set
            {
                layoutCategory = value;
            }
        }

        [Browsable(false)]
        public ReadOnlyCollection<Control> Controls
        {
            get
            {
                return listControls.AsReadOnly();
            }
        }

        [Description("The controls used for this field.")]
        [DisplayName("Controls")]
        [Editor(typeof(FieldDataControlListEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [ImmutableObject(true)]
        [RefreshProperties(RefreshProperties.None)]
        public Control[] ControlOrder
        {
            get
            {
                return listControls.ToArray();
            }
            set
            {
                // Controls named in value go first, in the order given, with duplicates skipped.
                // Any remaining members then follow in their previous order. For example, members
                // [A,B,C] with value [C,A] give [C,A,B]. A null value keeps the current order.
                List<Control> listTempControls = new List<Control>(listControls.Count);
                if (value != null)
                {
                    foreach (Control control in value)
                    {
                        if (!listTempControls.Contains(control))
                        {
                            // A control that is not yet a member is appended and raised through
                            // AddControl here. It still takes its value position in the new list.
                            AddControl(control);
                            listTempControls.Add(control);
                        }
                    }
                }

                foreach (Control control in listControls)
                {
                    if (!listTempControls.Contains(control))
                    {
                        listTempControls.Add(control);
                    }
                }

                // Atomically swap lists in case of failure.
                List<Control> listTemp = listControls;
                listControls = listTempControls;
                // The old list is emptied rather than dropped. Any ReadOnlyCollection handed out
                // earlier by Controls wraps that old list and will now appear empty.
                listTemp.Clear();
            }
        }
        
        /// <summary>
        /// Initially set to true.
        /// </summary>
        [DefaultValue(true)]
        [Description("True if the field is available by default, false otherwise.")]
        [DisplayName("Available by default")]
        public bool IsDefault
        {
            get
            {
                return bDefault;
            }
            set
            {
                bDefault = value;
            }
        }

        [DefaultValue("")]
        [Description("The display text of the field")]
        public string Text
        {
            get
            {
                // An empty or null display name falls back to the first control with non-empty
                // Text. For example, strText "" with controls [label "", textbox "Name"] yields
                // "Name". With no controls, strText is returned unchanged, even if it is null.
                string strResult = strText;
                for (int i = 0; string.IsNullOrEmpty(strResult) && listControls.Count > i; ++i)
                {
                    strResult = listControls[i].Text;
                }
                return strResult;
            }
            set
            {
                strText = value;
            }
        }

        #endregion

        #region Constructors

        public FieldData() : this(LayoutCategory.Undefined, "")
        {
        }

        public FieldData(LayoutCategory category, string displayName, params Control[] controls)
        {
            // Passing a null array explicitly would throw here. The parameterless constructor
            // passes an empty array.
            listControls = new List<Control>(controls.Length);
            listRequiredControls = new List<Control>();
            layoutCategory = category;
            strText = displayName;
            bDefault = true;
            pointLinkRelativeLocation = new Point(0, 0);

            handlerControlComparison = this.CompareControls;

            dictionaryPropertyConstraintsByControl = new Dictionary<Control, PropertyConstraints>();

            foreach (Control control in controls)
            {
                AddControl(control);
            }
        }

        #endregion

        #region Methods

        public void AddControl(Control control)
        {
            // A duplicate add does nothing and raises no events.
            if (!listControls.Contains(control))
            {
                // The control must be in listControls before SetPropertyConstraints runs, because
                // that method ignores non-members. If the order were swapped, the chosen
                // constraints would be dropped.
                listControls.Add(control);
                dictionaryPropertyConstraintsByControl.Add(control, PropertyConstraints.None);
                Type type = control.GetType();
                PropertyConstraints propertyConstraints = PropertyConstraints.None;
                // The order of these tests matters. In Windows Forms LinkLabel derives from Label,
                // so IsLinkLabel has to run before IsLabel, or link labels would get label
                // constraints. A type that matches none of the tests keeps None.
                if (IsComboBox(type) || IsCalendarCombo(type) || IsComboSearchBox(type))
                {
                    propertyConstraints = PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.VerticalTextAlignment;
                }
                else if (IsLinkLabel(type))
                {
                    propertyConstraints = PropertyConstraints.Required;
                }
                else if (IsTextBox(type))
                {
                    propertyConstraints = PropertyConstraints.VerticalTextAlignment;
                }
                else if (IsCheckBox(type))
                {
                    propertyConstraints = PropertyConstraints.Required;
                }
                else if (IsButton(type))
                {
                    propertyConstraints = PropertyConstraints.Border | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment;
                }
                else if (IsLabel(type))
                {
                    // A label with no text gets almost every flag constrained, including width and
                    // height. A captioned label gets only ReadOnly and Required.
                    if (string.IsNullOrEmpty(control.Text))
                    {
                        propertyConstraints = PropertyConstraints.BackColor | PropertyConstraints.Border | PropertyConstraints.Font | PropertyConstraints.ForeColor | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment | PropertyConstraints.Width;
                    }
                    else
                    {
                        propertyConstraints = PropertyConstraints.ReadOnly | PropertyConstraints.Required;
                    }
                }
                // Raises ControlPropertyConstraintsChanged before ControlAdded, even when the
                // value is None.
                SetPropertyConstraints(control, propertyConstraints);

                OnControlAdded(new ControlEventArgs(control));
            }
        }

        /// <summary>
        /// Clears <see cref="Controls"/> of all controls, raising the <see cref="ControlRemoved"/> event for each control in the order which they were added
        /// </summary>
        public void ClearControls()
        {
            // The list is copied and cleared first, so handlers already see an empty field while
            // the events run in the previous order.
            Control[] controlsTemp = listControls.ToArray();
            listControls.Clear();
            dictionaryPropertyConstraintsByControl.Clear();
            foreach (Control control in controlsTemp)
            {
                OnControlRemoved(new ControlEventArgs(control));
            }
        }

        /// <summary>
        /// Removes the control from <see cref="Controls"/>, raising the <see cref="ControlRemoved"/> event if successful.
        /// </summary>
        /// <returns><b>true</b> if successful.  Otherwise, <b>false</b>.</returns>
        public bool RemoveControl(Control control)
        {
            // Returns false for a non-member, which leaves the dictionary and events untouched. A
            // required flag for the control is not removed.
            bool bResult = listControls.Remove(control);
            if (bResult)
            {
                dictionaryPropertyConstraintsByControl.Remove(control);
                OnControlRemoved(new ControlEventArgs(control));
            }

            return bResult;
        }

        public override string ToString()
        {
            return Category.ToString() + " - " + Text;
        }

        /// <summary>
        /// Orders controls ascending by TabIndex. List.Sort is not stable, so controls with equal
        /// TabIndex may change places.
        /// </summary>
        private int CompareControls(Control controlA, Control controlB)
        {
            return controlA.TabIndex.CompareTo(controlB.TabIndex);
        }

        private void ControlTabIndexChanged(object sender, EventArgs e)
        {
            listControls.Sort(handlerControlComparison);
        }
        private bool IsButton(Type type)
        {
            // Looks the interface up by full name, so any type implementing IButtonControl counts
            // as a button.
            return null != type.GetInterface(typeIButton.FullName);
        }

        private bool IsCalendarCombo(Type type)
        {
            return type == typeUCalendarDropDown || type.IsSubclassOf(typeUCalendarDropDown);
        }

        private bool IsCheckBox(Type type)
        {
            return type == typeCheckBox || type == typeUCheckBox || type.IsSubclassOf(typeCheckBox) || type.IsSubclassOf(typeUCheckBox);
        }

        private bool IsComboBox(Type type)
        {
            return type == typeComboBox || type == typeUComboBox || type.IsSubclassOf(typeComboBox) || type.IsSubclassOf(typeUComboBox);
        }

        private bool IsLabel(Type type)
        {
            return type == typeLabel || type == typeULabel || type.IsSubclassOf(typeLabel) || type.IsSubclassOf(typeULabel);
        }

        private bool IsLinkLabel(Type type)
        {
            return type == typeLinkLabel || type == typeULinkLabel || type.IsSubclassOf(typeLinkLabel) || type.IsSubclassOf(typeULinkLabel);
        }

        private bool IsComboSearchBox(Type type)
        {
            return type == typeComboSearchBox || type.IsSubclassOf(typeComboSearchBox);
        }

        private bool IsTextBox(Type type)
        {
            return type == typeTextBox || type == typeRichTextBox || type == typeUTextEditor || type == typeUFormattedTextBox || type.IsSubclassOf(typeTextBox) || type.IsSubclassOf(typeRichTextBox) || type.IsSubclassOf(typeUTextEditor) || type.IsSubclassOf(typeUFormattedTextBox);
        }

        private bool IsUltraDropDown(Type type)
        {
            return type == typeUDropDown || type.IsSubclassOf(typeUDropDown);
        }
        #endregion

        #region Event Raising Methods

        private void OnControlAdded(ControlEventArgs e)
        {
            // The handler is copied to a local so that an unsubscribe between the null check and
            // the call cannot cause a null invocation. The other raisers follow the same pattern.
            ControlEventHandler handler = ControlAdded;
            if (null != handler)
            {
                handler(this, e);
            }
        }

        private void OnControlIsRequiredChanged(ControlEventArgs e)
        {
            ControlEventHandler handler = ControlIsRequiredChanged;
            if (null != handler)
            {
                handler(this, e);
            }
        }

        private void OnControlPropertyConstraintsChanged(ControlEventArgs e)
        {
            ControlEventHandler handler = ControlPropertyConstraintsChanged;
            if (null != handler)
            {
                handler(this, e);
            }
        }

        private void OnControlRemoved(ControlEventArgs e)
        {
            ControlEventHandler handler = ControlRemoved;
            if (null != handler)
            {
                handler(this, e);
            }
        }
        #endregion

        #region Extender Provider Methods

        public bool CanExtend(object extendee)
        {
            // Only types derived from Control qualify. A plain Control instance is not extended,
            // and a null extendee would throw.
            return extendee.GetType().IsSubclassOf(typeof(Control));
        }

        [Category("*Field Settings")]
        [DefaultValue(PropertyConstraints.None)]
        [Editor(typeof(PropertyConstraintsEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public PropertyConstraints GetPropertyConstraints(Control control)
        {
            // Controls that are not members report None rather than throwing.
            if (dictionaryPropertyConstraintsByControl.ContainsKey(control))
            {
                return dictionaryPropertyConstraintsByControl[control];
            }
            return PropertyConstraints.None;
        }

        [Category("*Field Settings")]
        [DefaultValue(PropertyConstraints.None)]
        [Editor(typeof(PropertyConstraintsEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public void SetPropertyConstraints(Control control, PropertyConstraints value)
        {
            // Writes for non-members are ignored. For members, the change event is raised even
            // when the value is unchanged.
            if (listControls.Contains(control))
            {
                dictionaryPropertyConstraintsByControl[control] = value;
                OnControlPropertyConstraintsChanged(new ControlEventArgs(control));
            }
        }

        [Category("*Field Settings")]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        public bool GetControlIsRequired(Control control)
        {
            // Works for any control, whether or not it is a member of this field.
            return listRequiredControls.Contains(control);
        }

        [Category("*Field Settings")]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        public void SetControlIsRequired(Control control, bool value)
        {
            bool oldValue = listRequiredControls.Contains(control);
            // The event is raised only when the flag actually flips, so repeated sets with the
            // same value stay silent. A control can be marked required without being a member.
            if (value != oldValue)
            {
                if (value)
                {
                    listRequiredControls.Add(control);
                }
                else
                {
                    listRequiredControls.Remove(control);
                }
                OnControlIsRequiredChanged(new ControlEventArgs(control));
            }
        }
        #endregion
    }
}
