/*
 * Edits one PropertyData object through four tabs (General, Position, Font, Pointer) and keeps the
 * two in sync in both directions. When the data raises a change event, the matching
 * *PropertyChanged handler refreshes its widgets. When the user edits a widget, its TextChanged,
 * CheckedChanged, SelectedValueChanged or AfterSelect handler, or a dialog click, writes the value
 * back to the data. PropertyConstraints flags disable individual widgets and whole tabs, and
 * choose which alignment enum fills the alignment combo. The constructor must fill the combos and
 * the pointer list before assigning PropertyData, and must assign PropertyData before
 * PropertyConstraints, because each step reads what the previous one set up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

namespace Garrario.HelpDesk.Setup.Customization
{
    public partial class PropertiesEditorControl : UserControl
    {
        /// <summary>
        /// Flags naming properties the user may not change; a set flag disables the matching widget
        /// or tab.
        /// </summary>
        PropertyConstraints pcConstraints;
        /// <summary>
        /// The object being edited. Every handler below dereferences it without a null check, so it
        /// must be set before any widget event can fire.
        /// </summary>
        PropertyData propTargetPropertyData;
        /// <summary>
        /// The delegates are kept in fields so that the exact instances added with += can later be
        /// removed with -= when a different PropertyData is assigned.
        /// </summary>
        private EventHandler handlerBackColorPropertyChanged;
        private EventHandler handlerBorderStylePropertyChanged;
        private EventHandler handlerCursorPropertyChanged;
        private EventHandler handlerFontPropertyChanged;
        private EventHandler handlerForeColorPropertyChanged;
        private EventHandler handlerIsReadOnlyPropertyChanged;
        private EventHandler handlerIsRequiredPropertyChanged;
        private EventHandler handlerLocationPropertyChanged;
        private EventHandler handlerSizePropertyChanged;
        private EventHandler handlerTabIndexPropertyChanged;
        private EventHandler handlerTextAlignmentPropertyChanged;

        public PropertyData PropertyData
        {
            get
            {
                return this.propTargetPropertyData;
            }
            set
            {
                // Detach from the previous object first, so it can no longer push its changes into
                // this control.
                if (this.propTargetPropertyData != null)
                {
                    this.propTargetPropertyData.BackColorChanged -= handlerBackColorPropertyChanged;
                    this.propTargetPropertyData.BorderStyleChanged -= handlerBorderStylePropertyChanged;
                    this.propTargetPropertyData.CursorChanged -= handlerCursorPropertyChanged;
                    this.propTargetPropertyData.FontChanged -= handlerFontPropertyChanged;
                    this.propTargetPropertyData.ForeColorChanged -= handlerForeColorPropertyChanged;
                    this.propTargetPropertyData.LocationChanged -= handlerLocationPropertyChanged;
                    this.propTargetPropertyData.IsReadOnlyChanged -= handlerIsReadOnlyPropertyChanged;
                    this.propTargetPropertyData.IsRequiredChanged -= handlerIsRequiredPropertyChanged;
                    this.propTargetPropertyData.SizeChanged -= handlerSizePropertyChanged;
                    this.propTargetPropertyData.TabIndexChanged -= handlerTabIndexPropertyChanged;
                    this.propTargetPropertyData.TextHAlignChanged -= handlerTextAlignmentPropertyChanged;
                    this.propTargetPropertyData.TextVAlignChanged -= handlerTextAlignmentPropertyChanged;
                }
                // The value must not be null, because the subscriptions that follow dereference it
                // at once.
                this.propTargetPropertyData = value;
                this.propTargetPropertyData.BackColorChanged += handlerBackColorPropertyChanged;
                this.propTargetPropertyData.BorderStyleChanged += handlerBorderStylePropertyChanged;
                this.propTargetPropertyData.CursorChanged += handlerCursorPropertyChanged;
                this.propTargetPropertyData.FontChanged += handlerFontPropertyChanged;
                this.propTargetPropertyData.ForeColorChanged += handlerForeColorPropertyChanged;
                this.propTargetPropertyData.LocationChanged += handlerLocationPropertyChanged;
                this.propTargetPropertyData.IsReadOnlyChanged += handlerIsReadOnlyPropertyChanged;
                this.propTargetPropertyData.IsRequiredChanged += handlerIsRequiredPropertyChanged;
                this.propTargetPropertyData.SizeChanged += handlerSizePropertyChanged;
                this.propTargetPropertyData.TabIndexChanged += handlerTabIndexPropertyChanged;
                // Both alignment events share one handler, because that handler works out from the
                // combo's items which alignment property to show.
                this.propTargetPropertyData.TextHAlignChanged += handlerTextAlignmentPropertyChanged;
                this.propTargetPropertyData.TextVAlignChanged += handlerTextAlignmentPropertyChanged;

                // Each refresh handler is called directly so the widgets show the new object's
                // values immediately. IsRequired runs before IsReadOnly, so when both are true the
                // read-only refresh runs last and unchecks Required; that unchecking then writes
                // IsRequired = false back to the data.
                EventArgs e = new EventArgs();

                BackColorPropertyChanged(this, e);
                BorderStylePropertyChanged(this, e);
                CursorPropertyChanged(this, e);
                FontPropertyChanged(this, e);
                ForeColorPropertyChanged(this, e);
                LocationPropertyChanged(this, e);
                IsRequiredPropertyChanged(this, e);
                IsReadOnlyPropertyChanged(this, e);
                SizePropertyChanged(this, e);
                TabIndexPropertyChanged(this, e);
                // This call does nothing while the alignment combo is still empty, as in the
                // constructor before constraints are applied; the PropertyConstraints setter
                // repeats it once the items exist.
                TextAlignmentPropertyChanged(this, e);
            }
        }
        public PropertyConstraints PropertyConstraints
        {
            get
            {
                return this.pcConstraints;
            }
            set
            {
                this.pcConstraints = value;
                // (flags & X) == X is true when flag X is set, so the widget is enabled only when
                // its flag is clear. Example: with Border|ReadOnly set, the border combo and the
                // read-only box are disabled but Required stays enabled.
                this.cboBorderStyle.Enabled = !((this.pcConstraints & PropertyConstraints.Border) == PropertyConstraints.Border);
                this.chkReadOnly.Enabled = !((this.pcConstraints & PropertyConstraints.ReadOnly) == PropertyConstraints.ReadOnly);
                this.chkRequired.Enabled = !((this.pcConstraints & PropertyConstraints.Required) == PropertyConstraints.Required);
                // A tab is disabled only when every widget on it is disabled.
                this.ultraTabControl1.Tabs["tbGeneral"].Enabled = this.cboBorderStyle.Enabled | this.chkReadOnly.Enabled | this.chkRequired.Enabled;

                this.txtXPos.Enabled = !((this.pcConstraints & PropertyConstraints.Left) == PropertyConstraints.Left);
                this.txtYPos.Enabled = !((this.pcConstraints & PropertyConstraints.Top) == PropertyConstraints.Top);
                this.txtHeight.Enabled = !((this.pcConstraints & PropertyConstraints.Height) == PropertyConstraints.Height);
                this.txtWidth.Enabled = !((this.pcConstraints & PropertyConstraints.Width) == PropertyConstraints.Width);
                this.txtTabSequence.Enabled = !((this.pcConstraints & PropertyConstraints.TabSequence) == PropertyConstraints.TabSequence);
                // The alignment combo stays usable if either the horizontal or the vertical
                // alignment may still be changed.
                this.cboTextAlignment.Enabled = !((this.pcConstraints & PropertyConstraints.HorizontalTextAlignment) == PropertyConstraints.HorizontalTextAlignment) || !((this.pcConstraints & PropertyConstraints.VerticalTextAlignment) == PropertyConstraints.VerticalTextAlignment);
                this.ultraTabControl1.Tabs["tbPosition"].Enabled = this.txtXPos.Enabled | this.txtYPos.Enabled | this.txtHeight.Enabled | this.txtWidth.Enabled | this.txtTabSequence.Enabled | this.cboTextAlignment.Enabled;

                // The items are rebuilt from the flags. With neither alignment flag set, the combo
                // lists every ContentAlignment value. With only Horizontal set, it lists the
                // VAlign values except Default. With only Vertical set, it lists the HAlign values
                // except Default. With both set, it stays empty.
                this.cboTextAlignment.Items.Clear();
                if (!((this.pcConstraints & PropertyConstraints.VerticalTextAlignment) == PropertyConstraints.VerticalTextAlignment))
                {
                    if (!((this.pcConstraints & PropertyConstraints.HorizontalTextAlignment) == PropertyConstraints.HorizontalTextAlignment))
                    {
                        foreach (ContentAlignment cAlignment in Enum.GetValues(typeof(ContentAlignment)))
                        {
                            this.cboTextAlignment.Items.Add(cAlignment);
                        }
                    }
                    else
                    {
                        foreach (VAlign vAlignment in Enum.GetValues(typeof(VAlign)))
                        {
                            if (vAlignment != VAlign.Default)
                            {
                                this.cboTextAlignment.Items.Add(vAlignment);
                            }
                        }
                    }
                }
                else if (!((this.pcConstraints & PropertyConstraints.HorizontalTextAlignment) == PropertyConstraints.HorizontalTextAlignment))
                {
                    foreach (HAlign hAlignment in Enum.GetValues(typeof(HAlign)))
                    {
                        if (hAlignment != HAlign.Default)
                        {
                            this.cboTextAlignment.Items.Add(hAlignment);
                        }
                    }
                }
                // Clearing the items dropped the selection, so the data's current alignment is
                // reselected among the new items.
                if (this.propTargetPropertyData != null)
                {
                    TextAlignmentPropertyChanged(this, new EventArgs());
                }

                // The Font and Pointer tabs each depend on a single flag rather than on per-widget
                // states.
                this.ultraTabControl1.Tabs["tbFont"].Enabled = !((this.pcConstraints & PropertyConstraints.Font) == PropertyConstraints.Font);

                this.ultraTabControl1.Tabs["tbPointer"].Enabled = !((this.pcConstraints & PropertyConstraints.Pointer) == PropertyConstraints.Pointer);
            }
        }
        /// <summary>
        /// Starts with a fresh PropertyData and no constraints, so every widget and tab is enabled.
        /// </summary>
        public PropertiesEditorControl()
            : this(new PropertyData(), PropertyConstraints.None)
        { }
        /// <summary>
        /// InitializeComponent creates the widgets. The border combo and pointer list are filled
        /// before PropertyData is assigned, so the first refresh can find and select the matching
        /// items.
        /// </summary>
        public PropertiesEditorControl(PropertyData propertyData, PropertyConstraints constraints)
        {
            this.InitializeComponent();

            // Set Border Styles Combo Box
            foreach (BorderStyle borderStyle in Enum.GetValues(typeof(BorderStyle)))
            {
                // The items are boxed BorderStyle values, which is why
                // BorderStyleSelectedItemChanged can unbox SelectedItem straight to BorderStyle.
                this.cboBorderStyle.Items.Add(borderStyle);
            }

            // Set Mouse Pointers List
            this.lstPointer.LeftImagesSize = Cursors.Default.Size;
            // Reads every public static property of Cursors whose type is Cursor or derives from
            // it, skipping the one named Default. Each entry's icon is drawn at the LeftImagesSize
            // set just above.
            foreach (PropertyInfo mc in typeof(Cursors).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                if ((mc.PropertyType == typeof(Cursor)) || (mc.PropertyType.IsSubclassOf(typeof(Cursor))))
                {
                    if (mc.Name != "Default")
                    {
                        // Passing null reads the static property's value.
                        Cursor tempCursor = (Cursor) mc.GetValue(null, null);
                        this.AddCursorToList(tempCursor, mc.Name, false);
                    }
                }
            }

            // EventHandlers
            this.handlerBackColorPropertyChanged = new EventHandler(BackColorPropertyChanged);
            // These must exist before the PropertyData assignment below, which adds them as event
            // handlers.
            this.handlerBorderStylePropertyChanged = new EventHandler(BorderStylePropertyChanged);
            this.handlerCursorPropertyChanged = new EventHandler(CursorPropertyChanged);
            this.handlerFontPropertyChanged = new EventHandler(FontPropertyChanged);
            this.handlerForeColorPropertyChanged = new EventHandler(ForeColorPropertyChanged);
            this.handlerLocationPropertyChanged = new EventHandler(LocationPropertyChanged);
            this.handlerIsReadOnlyPropertyChanged = new EventHandler(IsReadOnlyPropertyChanged);
            this.handlerIsRequiredPropertyChanged = new EventHandler(IsRequiredPropertyChanged);
            this.handlerSizePropertyChanged = new EventHandler(SizePropertyChanged);
            this.handlerTabIndexPropertyChanged = new EventHandler(TabIndexPropertyChanged);
            this.handlerTextAlignmentPropertyChanged = new EventHandler(TextAlignmentPropertyChanged);

            // PropertyData is assigned first, so that the constraints setter finds data to
            // reselect the alignment from.
            this.PropertyData = propertyData;
            this.PropertyConstraints = constraints;
        }

        private void AddCursorToList(Cursor cursor, String strSecondaryName, bool bSelected)
        {
            // Removes the "[Cursor: " prefix and the "]" suffix, and puts the given name in place
            // of the type name. Example: "[Cursor: System.Windows.Forms.Cursor]" with "Hand"
            // becomes "Hand". Text that lacks the type name keeps its own wording.
            String strName = cursor.ToString();
            strName = strName.Replace("[Cursor: ", "");
            strName = strName.Replace("System.Windows.Forms.Cursor", strSecondaryName);
            strName = strName.Replace("]", "");
            UltraTreeNode newNode = new UltraTreeNode();
            // The node key is the cursor's hash code as text. Lookups elsewhere match on the Tag,
            // not on this key.
            newNode.Key = cursor.GetHashCode().ToString();
            newNode.Text = strName;
            Bitmap crsBitMap;
            // The bitmap is 2 pixels larger than the image size in each direction. It is filled
            // gray with a black border, and then the cursor is drawn over the whole area.
            crsBitMap = new Bitmap(lstPointer.LeftImagesSize.Width + 2, lstPointer.LeftImagesSize.Height + 2);
            using (Graphics graphics = Graphics.FromImage(crsBitMap))
            {
                graphics.FillRectangle(Brushes.Gainsboro, new Rectangle(new Point(0, 0), crsBitMap.Size));
                graphics.DrawRectangle(new Pen(Brushes.Black, 1.0F), new Rectangle(new Point(0, 0), crsBitMap.Size));
                graphics.Flush(System.Drawing.Drawing2D.FlushIntention.Flush);
                cursor.Draw(graphics, new Rectangle(new Point(0, 0), crsBitMap.Size));
                newNode.LeftImages.Add(crsBitMap);
                
                // The Tag holds the Cursor itself; both the selection handler and
                // CursorPropertyChanged read it back.
                newNode.Tag = cursor;
                this.lstPointer.Nodes.Add(newNode);
                // Used when an entry is added for a cursor missing from the stock list, so that
                // the new entry becomes the current selection.
                if (bSelected)
                {
                    newNode.Selected = true;
                }
            }
        }

        /// <summary>
        /// The sample label shows the background colour the data will use.
        /// </summary>
        void BackColorPropertyChanged(object sender, EventArgs e)
        {
            this.lblSampleValue.BackColor = this.propTargetPropertyData.BackColor;
        }

        /// <summary>
        /// The dialog result is ignored. On Cancel, ColorDialog.Color keeps the value preset from
        /// the data, so writing it back leaves BackColor's value unchanged.
        /// </summary>
        void BackgroundChangeClick(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.propTargetPropertyData.BackColor;
            this.colorDialog1.ShowDialog(this);
            this.propTargetPropertyData.BackColor = this.colorDialog1.Color;
        }

        void BorderStylePropertyChanged(object sender, EventArgs e)
        {
            // Selects the boxed BorderStyle item that equals the data's value.
            this.cboBorderStyle.SelectedItem = this.propTargetPropertyData.BorderStyle;
        }
        void BorderStyleSelectedItemChanged(object sender, EventArgs e)
        {
            // The combo is a DropDownList of BorderStyle values, so the selected item unboxes to
            // BorderStyle.
            this.propTargetPropertyData.BorderStyle = (BorderStyle)this.cboBorderStyle.SelectedItem;
        }

        void CursorPropertyChanged(object sender, EventArgs e)
        {
            // The first node whose tagged cursor equals the data's cursor is selected. If no node
            // matches and the cursor is not null, a selected "Unknown Cursor" node is appended. A
            // null cursor leaves the current selection as it is.
            var selectCursor = false;
            foreach (var node in this.lstPointer.Nodes)
            {
                if (this.propTargetPropertyData.Cursor == (Cursor)node.Tag)
                {
                    if (!node.Selected)
                    {
                        node.Selected = true;
                    }
                    selectCursor = true;
                    break;
                }
            }
            if (!selectCursor && null != this.propTargetPropertyData.Cursor)
            {
                this.AddCursorToList(this.propTargetPropertyData.Cursor, "Unknown Cursor", true);
            }
        }

        void CursorSelectionChanged(object sender, SelectEventArgs e)
        {
            // An empty selection is ignored, so deselecting a node does not clear the data's
            // cursor.
            if (e.NewSelections.Count > 0)
            {
                UltraTreeNode node = e.NewSelections[0];
                this.lblSelectedPointer.Text = node.Text;
                this.lblSelectedPointer.Image = (Image)node.LeftImages[0];
                // The preview label takes the selected cursor, so hovering over it shows the
                // pointer in use.
                this.lblSelectedPointer.Cursor = (Cursor)node.Tag;
                this.propTargetPropertyData.Cursor = (Cursor)node.Tag;
            }
        }

        private void FilterKeyDownNumericOnly(object sender, KeyEventArgs e)
        {
            // Only KeyCode is tested, so modifiers are ignored: Shift+D1 passes, and Ctrl+V is
            // suppressed because its KeyCode is V. Allowed keys are top-row and keypad digits plus
            // Return, Escape, Tab, Delete, Backspace and the arrow keys. Example: "-" and "." are
            // suppressed.
            if (e.KeyCode != Keys.D0
                && e.KeyCode != Keys.D1
                && e.KeyCode != Keys.D2
                && e.KeyCode != Keys.D3
                && e.KeyCode != Keys.D4
                && e.KeyCode != Keys.D5
                && e.KeyCode != Keys.D6
                && e.KeyCode != Keys.D7
                && e.KeyCode != Keys.D8
                && e.KeyCode != Keys.D9
                && e.KeyCode != Keys.NumPad0
                && e.KeyCode != Keys.NumPad1
                && e.KeyCode != Keys.NumPad2
                && e.KeyCode != Keys.NumPad3
                && e.KeyCode != Keys.NumPad4
                && e.KeyCode != Keys.NumPad5
                && e.KeyCode != Keys.NumPad6
                && e.KeyCode != Keys.NumPad7
                && e.KeyCode != Keys.NumPad8
                && e.KeyCode != Keys.NumPad9
                && e.KeyCode != Keys.Return
                && e.KeyCode != Keys.Escape
                && e.KeyCode != Keys.Tab
                && e.KeyCode != Keys.Delete
                && e.KeyCode != Keys.Back
                && e.KeyCode != Keys.Up
                && e.KeyCode != Keys.Down
                && e.KeyCode != Keys.Left
                && e.KeyCode != Keys.Right)
            {
                // Suppressing the key press stops the character from reaching the text box.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Font and colour are copied together because the font dialog has ShowColor enabled.
        /// Besides the call after the dialog closes, this also runs when the dialog's Apply button
        /// is pressed.
        /// </summary>
        void FontApplied(Object sender, EventArgs e)
        {
            this.propTargetPropertyData.Font = this.fontDialog1.Font;
            this.propTargetPropertyData.ForeColor = this.fontDialog1.Color;
        }
        /// <summary>
        /// The dialog is preset from the data, and FontApplied runs whether the user picks OK or
        /// Cancel. On Cancel the dialog keeps the preset values, so the data receives its own font
        /// and colour back.
        /// </summary>
        void FontChangeClick(object sender, EventArgs e)
        {
            this.fontDialog1.Font = this.propTargetPropertyData.Font;
            this.fontDialog1.Color = this.propTargetPropertyData.ForeColor;
            this.fontDialog1.ShowDialog(this);
            FontApplied(sender, e);
        }

        void ForeColorPropertyChanged(object sender, EventArgs e)
        {
            this.lblSampleValue.ForeColor = this.propTargetPropertyData.ForeColor;
        }
        void FontPropertyChanged(object sender, EventArgs e)
        {
            this.lblSampleValue.Font = this.propTargetPropertyData.Font;
            // Shows the family name, the style flags and the size with its unit; for example, an
            // 8.25 point font shows "8.25 Point".
            this.lblSelectedFontValue.Text = this.propTargetPropertyData.Font.FontFamily.Name;
            this.lblSelectedFontStyleValue.Text = this.propTargetPropertyData.Font.Style.ToString();
            this.lblSelectedFontSizeValue.Text = this.propTargetPropertyData.Font.Size.ToString() + " " + this.propTargetPropertyData.Font.Unit.ToString();
        }

        void IsReadOnlyCheckedChanged(object sender, EventArgs e)
        {
            // Only Checked counts as true; Indeterminate is treated as false.
            this.propTargetPropertyData.IsReadOnly = (this.chkReadOnly.CheckState == CheckState.Checked);
        }

        void IsReadOnlyPropertyChanged(object sender, EventArgs e)
        {
            this.chkReadOnly.Checked = this.propTargetPropertyData.IsReadOnly;
            // Read-only and required are kept exclusive: when ReadOnly is set, Required is
            // unchecked, but only if its box is enabled. That raises IsRequiredCheckedChanged,
            // which writes IsRequired = false to the data.
            if (this.chkReadOnly.Checked && this.chkRequired.Enabled)
            {
                this.chkRequired.Checked = false;
            }
        }

        void IsRequiredCheckedChanged(object sender, EventArgs e)
        {
            this.propTargetPropertyData.IsRequired = (this.chkRequired.CheckState == CheckState.Checked);
        }
        void IsRequiredPropertyChanged(object sender, EventArgs e)
        {
            this.chkRequired.Checked = this.propTargetPropertyData.IsRequired;
            // The mirror of the read-only rule: when Required is set, ReadOnly is unchecked if its
            // box is enabled, which writes IsReadOnly = false.
            if (this.chkRequired.Checked && this.chkReadOnly.Enabled)
            {
                this.chkReadOnly.Checked = false;
            }
        }

        void LocationPropertyChanged(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged, which writes the value back through
            // LocationXTextChanged. Because that handler reads Y from the data rather than from
            // its box, the order of these two lines is harmless.
            this.txtXPos.Text = this.propTargetPropertyData.Location.X.ToString();
            this.txtYPos.Text = this.propTargetPropertyData.Location.Y.ToString();
        }

        void LocationXTextChanged(object sender, EventArgs e)
        {
            int x = 0;
            // TryParse leaves 0 when it fails, so an empty box or a value beyond Int32 sets X to
            // 0.
            Int32.TryParse(this.txtXPos.Text, out x);
            this.propTargetPropertyData.Location = new Point(x, this.propTargetPropertyData.Location.Y);
        }

        void LocationYTextChanged(object sender, EventArgs e)
        {
            int y = 0;
            Int32.TryParse(this.txtYPos.Text, out y);
            // X is kept from the data, and only Y changes.
            this.propTargetPropertyData.Location = new Point(this.propTargetPropertyData.Location.X, y);
        }

        void SizePropertyChanged(object sender, EventArgs e)
        {
            this.txtWidth.Text = this.propTargetPropertyData.Size.Width.ToString();
            this.txtHeight.Text = this.propTargetPropertyData.Size.Height.ToString();
        }

        void SizeWidthTextChanged(object sender, EventArgs e)
        {
            int x = 0;
            // An empty or unparsable width becomes 0; the height is kept from the data.
            Int32.TryParse(this.txtWidth.Text, out x);
            this.propTargetPropertyData.Size = new Size(x, this.propTargetPropertyData.Size.Height);
        }

        void SizeHeightTextChanged(object sender, EventArgs e)
        {
            int y = 0;
            // An empty or unparsable height becomes 0; the width is kept from the data.
            Int32.TryParse(this.txtHeight.Text, out y);
            this.propTargetPropertyData.Size = new Size(this.propTargetPropertyData.Size.Width, y);
        }

        void TabIndexPropertyChanged(object sender, EventArgs e)
        {
            // Writing the text raises TabIndexTextChanged, which parses it back into the data.
            this.txtTabSequence.Text = this.propTargetPropertyData.TabIndex.ToString();
        }

        void TabIndexTextChanged(object sender, EventArgs e)
        {
            int t = 0;
            // An empty or unparsable entry sets the tab index to 0.
            Int32.TryParse(this.txtTabSequence.Text, out t);
            this.propTargetPropertyData.TabIndex = t;
        }

        void TextAlignmentPropertyChanged(object sender, EventArgs e)
        {
            // TextAlignment, TextHAlign, and TextVAlign will all reference the same item collection instance
            // so we can check the first items type and be certain of the property being set
            if (this.cboTextAlignment.Items.Count > 0)
            {
                // Example: when only the horizontal alignment is locked, the items are VAlign
                // values, so TextVAlign is shown.
                Type type = this.cboTextAlignment.Items[0].GetType();
                if (typeof(ContentAlignment) == type)
                {
                    this.cboTextAlignment.SelectedItem = this.propTargetPropertyData.TextAlignment;
                }
                else if (typeof(HAlign) == type)
                {
                    this.cboTextAlignment.SelectedItem = this.propTargetPropertyData.TextHAlign;
                }
                else if (typeof(VAlign) == type)
                {
                    this.cboTextAlignment.SelectedItem = this.propTargetPropertyData.TextVAlign;
                }
            }
        }
        void TextAlignmentSelectedItemChanged(object sender, EventArgs e)
        {
            // TextAlignment, TextHAlign, and TextVAlign will all reference the same item collection instance
            // so we can check the first items type and be certain of the property being set
            if (this.cboTextAlignment.Items.Count > 0)
            {
                // When both alignment flags are set, the items are empty and nothing is written.
                Type type = this.cboTextAlignment.Items[0].GetType();
                if (typeof(ContentAlignment) == type)
                {
                    // SelectedItem is one of the boxed enum values added by the
                    // PropertyConstraints setter, so it unboxes to the same type as the first
                    // item.
                    this.propTargetPropertyData.TextAlignment = (ContentAlignment)this.cboTextAlignment.SelectedItem;
                }
                else if (typeof(HAlign) == type)
                {
                    this.propTargetPropertyData.TextHAlign = (HAlign)this.cboTextAlignment.SelectedItem;
                }
                else if (typeof(VAlign) == type)
                {
                    this.propTargetPropertyData.TextVAlign = (VAlign)this.cboTextAlignment.SelectedItem;
                }
            }
        }
    }
}
