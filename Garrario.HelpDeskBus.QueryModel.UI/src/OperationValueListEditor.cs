/*
 * A WinForms user control that edits a list of operation values, each held by one typed
 * OperationValueEditor. The values are laid out in tlpValues with separator labels in column 0,
 * editors in column 1 and remove buttons in column 2, one value per row. ColumnType picks a
 * factory delegate that builds the matching editor kind, and ChangeUI_ValueCount and RemoveEditor
 * keep the editors list, the separators list and the table rows aligned. Edit mode,
 * AllowAddNewValues and MinimumValueCount decide whether the add panel and remove buttons show and
 * how far the list may shrink. Dirty state combines a list-level flag with each editor's own flag.
 */
namespace Garrario.HelpDeskBus.QueryModel.UI
{
    using Infragistics.Win.Misc;
    using Garrario.HelpDesk.UIControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class OperationValueListEditor : UserControl
    {
        private IContainer components;
        private KSLabel lblNewSeparator;
        private UltraLabel lblNewValue;
        private KSPanel pnlNewItem;
        private TableLayoutPanel tlpOuterLayout;
        private TableLayoutPanel tlpValues;
        private ColumnType columnType;
        private int minimumValueCount;
        private string separator;

        /// <summary>
        /// Editors in display order; index i is the editor in column 1 of row i, so RemoveEditor
        /// and LoadOperationValues rely on both staying in step.
        /// </summary>
        private List<OperationValueEditor> editors;
        /// <summary>
        /// Separator labels for rows 1 and up, kept so a new Separator text can be pushed to all of
        /// them.
        /// </summary>
        private List<KSLabel> separators;
        private OperationValueEditorFactory editorFactory;
        private bool bEditable;
        private bool bNewValuesAllowed;
        /// <summary>
        /// Built once so that each subscription and each later -= use the same handler, forwarding
        /// child clicks to this control's Click.
        /// </summary>
        private EventHandler ClickDelegate;
        private TextRetriever textRetriever = null;
        /// <summary>
        /// List-level dirty flag, set when rows are added or removed; IsDirty also ORs in every
        /// editor's own flag.
        /// </summary>
        private bool bIsDirty = false;
        private ReferenceOperationValueEditorControlProvider referenceEditorProvider = null;
        private StringOperationValueEditorControlProvider stringEditorProvider = null;

        public OperationValueListEditor()
        {
            // The order below matters: editors and separators must exist before the
            // AllowAddNewValues, ColumnType and Separator setters run, because each setter walks
            // those lists.
            this.InitializeComponent();
            this.ClickDelegate = new EventHandler(this.OperationValueList_Click);
            this.bEditable = false;
            this.editors = new List<OperationValueEditor>();
            this.separators = new List<KSLabel>();
            this.AllowAddNewValues = false;
            this.minimumValueCount = 0;
            // Setting ColumnType installs the editor factory and calls ChangeUI_ValueCount(0);
            // with a minimum of 0 no rows are created yet.
            this.ColumnType = QueryModel.ColumnType.Text;
            this.Separator = "";
        }

        public List<IOperationValue> CreateOperationValues()
        {
            // One value per editor, in row order; an empty list gives an empty result.
            List<IOperationValue> values = new List<IOperationValue>();
            foreach (OperationValueEditor editor in this.editors)
            {
                values.Add(editor.CreateOperationValue());
            }
            return values;
        }

        public void DrawValueListEditorToBitmap(Bitmap image, int x, int y)
        {
            // Only columns 0 and 1 (separator and editor) are drawn; remove buttons are left out
            // of the image. Each control lands at (x, y) plus its own Left and Top, so with x = 10
            // and an editor at Left 15 it is drawn at 25.
            for (int i = 0; i < this.tlpValues.RowCount; i++)
            {
                Control label = this.tlpValues.GetControlFromPosition(0, i);
                Control editor = this.tlpValues.GetControlFromPosition(1, i);
                if (label != null)
                {
                    label.DrawToBitmap(image, new Rectangle(x + label.Left, y + label.Top, label.Width, label.Height));
                }
                if (editor != null)
                {
                    editor.DrawToBitmap(image, new Rectangle(x + editor.Left, y + editor.Top, editor.Width, editor.Height));
                }
            }
        }

        private OperationValueEditor CreateBooleanOperationValueEditor()
        {
            OperationValueEditor theEditor = new BooleanOperationValueEditor();
            return theEditor;
        }

        private OperationValueEditor CreateDateTimeOperationValueEditor()
        {
            OperationValueEditor theEditor = new DateTimeOperationValueEditor();
            return theEditor;
        }

        private OperationValueEditor CreateDecimalOperationValueEditor()
        {
            OperationValueEditor theEditor = new DecimalOperationValueEditor();
            return theEditor;
        }

        private OperationValueEditor CreateReferenceOperationValueEditor()
        {
            OperationValueEditor theEditor = new ReferenceOperationValueEditor();
            ((ReferenceOperationValueEditor)theEditor).EditorProvider = referenceEditorProvider;
            return theEditor;
        }

        private KSButton CreateRemoveButton()
        {
            // Text is cleared and the background and hot-track/pressed gradients are reset, so the
            // button shows only its image with no border.
            KSButton removeButton = new KSButton();
            removeButton.Text = "";
            removeButton.Appearance.Image = Garrario.HelpDeskBus.QueryModel.UI.Properties.Resources.delete;
            removeButton.Appearance.BackColor = Color.Transparent;
            removeButton.Appearance.BackColor2 = Color.Transparent;
            removeButton.Appearance.ResetBackGradientAlignment();
            removeButton.Appearance.ResetBackGradientStyle();
            removeButton.HotTrackAppearance.ResetBackColor();
            removeButton.HotTrackAppearance.ResetBackColor2();
            removeButton.HotTrackAppearance.ResetBackGradientAlignment();
            removeButton.HotTrackAppearance.ResetBackGradientStyle();
            removeButton.PressedAppearance.ResetBackColor();
            removeButton.PressedAppearance.ResetBackColor2();
            removeButton.PressedAppearance.ResetBackGradientAlignment();
            removeButton.PressedAppearance.ResetBackGradientStyle();
            removeButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            removeButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            removeButton.AutoSize = true;
            removeButton.Click += new EventHandler(this.RemoveClick);
            // Shown only in edit mode; ChangeUI_DisplayNewValueArea later sets visibility again.
            removeButton.Visible = this.IsInEditMode;
            removeButton.Anchor = AnchorStyles.Left;
            // 22 by 22 matches the row height that ChangeUI_ValueCount gives each editor.
            removeButton.Height = 22;
            removeButton.Width = 22;
            removeButton.Margin = new Padding(0, 1, 0, 1);
            return removeButton;
        }

        private OperationValueEditor CreateStringOperationValueEditor()
        {
            OperationValueEditor theEditor = new StringOperationValueEditor();
            ((StringOperationValueEditor)theEditor).EditorProvider = stringEditorProvider;
            return theEditor;
        }

        private OperationValueEditor CreateWholeNumberOperationValueEditor()
        {
            OperationValueEditor theEditor = new WholeNumberOperationValueEditor();
            return theEditor;
        }

        protected override void Dispose(bool disposing)
        {
            // The providers are detached whether disposing is true or false.
            if (referenceEditorProvider != null)
            {
                referenceEditorProvider.Detach();
            }
            if (stringEditorProvider != null)
            {
                stringEditorProvider.Detach();
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblNewSeparator = new KSLabel();
            this.lblNewValue = new UltraLabel();
            this.pnlNewItem = new KSPanel();
            this.tlpOuterLayout = new TableLayoutPanel();
            this.tlpValues = new TableLayoutPanel();
            this.pnlNewItem.SuspendLayout();
            this.tlpOuterLayout.SuspendLayout();
            base.SuspendLayout();
            this.lblNewSeparator.BackColor = Color.Transparent;
            this.lblNewSeparator.Dock = DockStyle.Left;
            this.lblNewSeparator.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNewSeparator.ForeColor = Color.FromArgb(0x52, 0x6b, 0xa5);
            this.lblNewSeparator.Location = new Point(0, 0);
            this.lblNewSeparator.Margin = new Padding(5, 0, 5, 0);
            this.lblNewSeparator.Name = "lblNewSeparator";
            this.lblNewSeparator.Size = new Size(10, 0x19);
            this.lblNewSeparator.TabIndex = 0;
            this.lblNewSeparator.Text = ",";
            this.lblNewSeparator.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNewSeparator.Visible = false;
            appearance1.BorderColor = Color.Gray;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = Color.Gray;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblNewValue.Appearance = appearance1;
            this.lblNewValue.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.lblNewValue.Dock = DockStyle.Fill;
            this.lblNewValue.Location = new Point(10, 0);
            this.lblNewValue.Margin = new Padding(0);
            this.lblNewValue.Name = "lblNewValue";
            this.lblNewValue.Size = new Size(0x60, 0x19);
            this.lblNewValue.TabIndex = 2;
            this.lblNewValue.Text = "<Click to add>";
            this.lblNewValue.Click += new EventHandler(this.lblNewValue_Click);
            this.pnlNewItem.Controls.Add(this.lblNewValue);
            this.pnlNewItem.Controls.Add(this.lblNewSeparator);
            this.pnlNewItem.Dock = DockStyle.Bottom;
            this.pnlNewItem.Location = new Point(0, 0);
            this.pnlNewItem.Margin = new Padding(0);
            this.pnlNewItem.Name = "pnlNewItem";
            this.pnlNewItem.Size = new Size(0x6a, 0x19);
            this.pnlNewItem.TabIndex = 4;
            this.tlpOuterLayout.AutoSize = true;
            this.tlpOuterLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpOuterLayout.ColumnCount = 1;
            this.tlpOuterLayout.ColumnStyles.Add(new ColumnStyle());
            this.tlpOuterLayout.Controls.Add(this.pnlNewItem, 0, 1);
            this.tlpOuterLayout.Controls.Add(this.tlpValues, 0, 0);
            this.tlpOuterLayout.Location = new Point(0, 0);
            this.tlpOuterLayout.Margin = new Padding(0);
            this.tlpOuterLayout.Name = "tlpOuterLayout";
            this.tlpOuterLayout.RowCount = 2;
            this.tlpOuterLayout.RowStyles.Add(new RowStyle());
            this.tlpOuterLayout.RowStyles.Add(new RowStyle());
            this.tlpOuterLayout.Size = new Size(0x6a, 0x19);
            this.tlpOuterLayout.TabIndex = 6;
            this.tlpValues.AutoSize = true;
            this.tlpValues.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpValues.ColumnCount = 3;
            this.tlpValues.ColumnStyles.Add(new ColumnStyle());
            this.tlpValues.ColumnStyles.Add(new ColumnStyle());
            this.tlpValues.ColumnStyles.Add(new ColumnStyle());
            this.tlpValues.Location = new Point(0, 0);
            this.tlpValues.Margin = new Padding(0);
            this.tlpValues.Name = "tlpValues";
            this.tlpValues.RowCount = 1;
            this.tlpValues.RowStyles.Add(new RowStyle());
            this.tlpValues.Size = new Size(0, 0);
            this.tlpValues.TabIndex = 5;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.tlpOuterLayout);
            this.ForeColor = Color.Black;
            this.Margin = new Padding(0);
            this.Name = "OperationValueListEditor";
            this.Size = new Size(0x6a, 0x19);
            this.pnlNewItem.ResumeLayout(false);
            this.tlpOuterLayout.ResumeLayout(false);
            this.tlpOuterLayout.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// ValueCount grows or shrinks the editors to match first. The loop then indexes values by
        /// editor position. If values.Count is below MinimumValueCount the shrink is skipped and
        /// the extra editors are left as they are. Null entries leave their editor
        /// as it is.
        /// </summary>
        public void LoadOperationValues(List<IOperationValue> values)
        {
            this.ValueCount = values.Count;
            int i = 0;
            foreach (OperationValueEditor editor in this.editors)
            {
                if (i < values.Count && values[i] != null)
                {
                    editor.LoadOperationValue(values[i]);
                    editor.IsInEditMode = this.IsInEditMode;
                }
                i++;
            }
            IsDirty = false;
        }

        private void lblNewValue_Click(object sender, EventArgs e)
        {
            this.ChangeUI_ValueCount(this.editors.Count + 1);
            this.IsDirty = true;
        }

        private void OperationValueList_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void RemoveClick(object sender, EventArgs e)
        {
            // The clicked button sits in column 2; the editor to remove is in column 1 of that
            // same row.
            OperationValueEditor editor = (OperationValueEditor)this.tlpValues.GetControlFromPosition(1, this.tlpValues.GetRow((Control)sender));
            // Both providers are detached before the row is removed; RemoveEditor detaches them
            // again.
            if (stringEditorProvider != null)
            {
                stringEditorProvider.Detach();
            }
            if (referenceEditorProvider != null)
            {
                referenceEditorProvider.Detach();
            }
            this.RemoveEditor(editor);
            this.IsDirty = true;
        }

        private void RemoveEditor(OperationValueEditor editor)
        {
            if (referenceEditorProvider != null)
            {
                referenceEditorProvider.Detach();
            }
            if (stringEditorProvider != null)
            {
                stringEditorProvider.Detach();
            }

            // The row is read before the editor leaves the table, since GetRow needs the control
            // to still be in it.
            int rowIndex = this.tlpValues.GetRow(editor);
            this.tlpValues.Controls.Remove(editor);
            this.editors.Remove(editor);
            editor.Click -= this.ClickDelegate;
            editor.Dispose();

            int iSeparatorRow = rowIndex;
            // Row 0 has no separator, so when it is removed the separator of row 1 goes instead;
            // after the shift below, old row 1 becomes row 0 and stays without one. Example: rows
            // 0, 1, 2 with separators in 1 and 2; removing row 0 drops the row 1 separator, and
            // old rows 1 and 2 become rows 0 and 1, with the separator kept only in the new row 1.
            if (rowIndex == 0)
            {
                // The first row does not have a separator.
                iSeparatorRow = 1;
            }
            KSLabel separator = (KSLabel)this.tlpValues.GetControlFromPosition(0, iSeparatorRow);
            if (separator != null)
            {
                this.tlpValues.Controls.Remove(separator);
                this.separators.Remove(separator);
                separator.Click -= this.ClickDelegate;
                separator.Dispose();
            }
            KSButton removeButton = (KSButton)this.tlpValues.GetControlFromPosition(2, rowIndex);
            if (removeButton != null)
            {
                removeButton.Click -= new EventHandler(this.RemoveClick);
                this.tlpValues.Controls.Remove(removeButton);
                removeButton.Dispose();
            }
            // Every row below the removed one moves up by one so the rows stay contiguous and the
            // row index keeps matching the editors list index.
            for (int i = rowIndex + 1; i < this.tlpValues.RowCount; i++)
            {
                Control separatorLoop = this.tlpValues.GetControlFromPosition(0, i);
                if (separatorLoop != null)
                {
                    this.tlpValues.SetRow(separatorLoop, i - 1);
                }
                this.tlpValues.SetRow(this.tlpValues.GetControlFromPosition(1, i), i - 1);
                Control removeButtonLoop = this.tlpValues.GetControlFromPosition(2, i);
                if (removeButtonLoop != null)
                {
                    this.tlpValues.SetRow(removeButtonLoop, i - 1);
                }
            }
            // The last row style and row are dropped to match the one value removed.
            this.tlpValues.RowStyles.RemoveAt(this.tlpValues.RowCount - 1);
            this.tlpValues.RowCount--;
            // With a single row left, its remove button is disabled so the last value cannot be
            // removed.
            if (this.tlpValues.RowCount == 1)
            {
                Control removeButtonLoop = this.tlpValues.GetControlFromPosition(2, 0);
                if (removeButtonLoop != null)
                {
                    removeButtonLoop.Enabled = false;
                }
            }
        }

        [DefaultValue(false)]
        public bool AllowAddNewValues
        {
            get
            {
                return this.bNewValuesAllowed;
            }
            set
            {
                this.bNewValuesAllowed = value;
                // The add panel and remove buttons show only when new values are allowed and the
                // control is in edit mode.
                this.ChangeUI_DisplayNewValueArea(this.bNewValuesAllowed && this.bEditable);
            }
        }

        [DefaultValue(ColumnType.Text)]

        public ColumnType ColumnType
        {
            get
            {
                return this.columnType;
            }
            set
            {
                this.columnType = value;
                // Changing the type removes every existing editor and rebuilds the list with the
                // new factory, so all values in the list are lost.
                this.ChangeUI_ControlType(this.columnType);
            }
        }

        public bool IsDirty
        {
            get
            {
                // True if the list-level flag is set or if any editor reports dirty.
                bool result = false;

                foreach (OperationValueEditor ove in this.editors)
                {
                    if (ove.IsDirty)
                    {
                        result = true;
                        break;
                    }
                }
                if (bIsDirty)
                {
                    return true;
                }
                else
                {
                    return result;
                }
            }
            set
            {
                this.bIsDirty = value;
                // Setting false also clears each editor's flag; setting true only sets the
                // list-level flag.
                if (!value)
                {
                    foreach (OperationValueEditor ove in this.editors)
                    {
                        ove.IsDirty = value;
                    }
                }
            }
        }

        [DefaultValue(false)]

        public bool IsInEditMode
        {
            get
            {
                return this.bEditable;
            }
            set
            {
                this.bEditable = value;
                // Pushes the mode to every editor and shows or hides the add panel and remove
                // buttons.
                this.ChangeUI_Editable(this.bEditable);
            }
        }

        [DefaultValue(0)]

        public int MinimumValueCount
        {
            get
            {
                return this.minimumValueCount;
            }
            set
            {
                this.minimumValueCount = value;
                // Raising the minimum adds rows up to it; lowering it removes nothing.
                if (this.editors.Count < this.minimumValueCount)
                {
                    ChangeUI_ValueCount(this.minimumValueCount);
                }
            }
        }

        public ReferenceOperationValueEditorControlProvider ReferenceEditorProvider
        {
            get
            {
                return this.referenceEditorProvider;
            }
            set
            {
                if (value != this.referenceEditorProvider)
                {
                    this.referenceEditorProvider = value;
                    // Existing editors are updated only when the type is ReferenceID; the cast in
                    // the loop depends on ChangeUI_ControlType having built every editor with the
                    // reference factory. For other types the provider is just stored for later
                    // use.
                    if (this.columnType == ColumnType.ReferenceID)
                    {
                        foreach (ReferenceOperationValueEditor editor in editors)
                        {
                            editor.EditorProvider = value;
                        }
                    }
                }

            }
        }

        public StringOperationValueEditorControlProvider StringEditorProvider
        {
            get
            {
                return this.stringEditorProvider;
            }
            set
            {
                if (value != this.stringEditorProvider)
                {
                    this.stringEditorProvider = value;
                    // As with ReferenceEditorProvider, existing editors are updated only for Text,
                    // the one type whose factory builds StringOperationValueEditor.
                    if (this.columnType == ColumnType.Text)
                    {
                        foreach (StringOperationValueEditor editor in editors)
                        {
                            editor.EditorProvider = value;
                        }
                    }
                }
            }
        }

        [DefaultValue("")]

        public string Separator
        {
            get
            {
                return this.separator;
            }
            set
            {
                this.separator = value;
                this.ChangeUI_Separator(this.separator);
            }
        }

        [DefaultValue(0)]

        public int ValueCount
        {
            get
            {
                return this.editors.Count;
            }
            set
            {
                // A shrink to below MinimumValueCount is ignored by ChangeUI_ValueCount, so
                // ValueCount can stay higher than the value set.
                this.ChangeUI_ValueCount(value);
            }
        }

        public TextRetriever TextRetriever
        {
            get
            {
                return this.textRetriever;
            }
            set
            {
                // Only new editors get this retriever, set in ChangeUI_ValueCount; existing
                // editors keep theirs.
                this.textRetriever = value;
            }
        }

        private void ChangeUI_ControlType(ColumnType columnType)
        {
            // Old editors are of the previous type, so all rows go before the factory is swapped.
            while (this.editors.Count > 0)
            {
                this.RemoveEditor(this.editors[0]);
            }
            // The string factory is the default, so Text and any type not matched below get string
            // editors.
            this.editorFactory = new OperationValueEditorFactory(this.CreateStringOperationValueEditor);
            if (ColumnType.Boolean == columnType)
            {
                this.editorFactory = new OperationValueEditorFactory(this.CreateBooleanOperationValueEditor);
            }
            else if (ColumnType.DateTime == columnType)
            {
                this.editorFactory = new OperationValueEditorFactory(this.CreateDateTimeOperationValueEditor);
            }
            else if (ColumnType.Decimal == columnType)
            {
                this.editorFactory = new OperationValueEditorFactory(this.CreateDecimalOperationValueEditor);
            }
            else if (ColumnType.ReferenceID == columnType)
            {
                this.editorFactory = new OperationValueEditorFactory(this.CreateReferenceOperationValueEditor);
            }
            else if (ColumnType.WholeNumber == columnType)
            {
                this.editorFactory = new OperationValueEditorFactory(this.CreateWholeNumberOperationValueEditor);
            }
            // The list is refilled to the minimum count with editors of the new type.
            this.ChangeUI_ValueCount(this.minimumValueCount);
        }

        private void ChangeUI_DisplayNewValueArea(bool displayNewValueArea)
        {
            this.pnlNewItem.Visible = displayNewValueArea;
            // Remove buttons missing in a row are created only when the area is being shown; when
            // hiding, existing ones are just made invisible.
            for (int i = 0; i < this.editors.Count; i++)
            {
                Control removeButton = this.tlpValues.GetControlFromPosition(2, i);
                if ((removeButton == null) && displayNewValueArea)
                {
                    removeButton = this.CreateRemoveButton();
                    this.tlpValues.Controls.Add(removeButton);
                    this.tlpValues.SetCellPosition(removeButton, new TableLayoutPanelCellPosition(2, i));
                }
                if (removeButton != null)
                {
                    removeButton.Visible = displayNewValueArea;
                    // With one row the button stays disabled, so the only value cannot be removed.
                    if (this.tlpValues.RowCount == 1)
                    {
                        removeButton.Enabled = false;
                    }
                }
            }
        }

        private void ChangeUI_Editable(bool editable)
        {
            foreach (OperationValueEditor editor in this.editors)
            {
                editor.IsInEditMode = editable;
            }
            // Same as bNewValuesAllowed && editable: the add area never shows outside edit mode.
            this.ChangeUI_DisplayNewValueArea(this.bNewValuesAllowed ? editable : false);
        }

        private void ChangeUI_Separator(string separator)
        {
            foreach (KSLabel label in this.separators)
            {
                label.Text = separator;
            }
            // The add panel's separator label is updated with the list labels.
            this.lblNewSeparator.Text = separator;
        }

        private void ChangeUI_ValueCount(int count)
        {
            if (this.editors.Count < count)
            {
                // RowCount is set first so that SetCellPosition can use every new row index in the
                // loop.
                this.tlpValues.RowCount = count;
                for (int i = this.editors.Count; i < count; i++)
                {
                    this.tlpValues.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                    // Every row after the first gets a separator in column 0; editors.Count equals
                    // i here because the editor is added only at the end of each pass.
                    if (i > 0)
                    {
                        KSLabel lblSeparator = new KSLabel();
                        lblSeparator.Text = this.separator;
                        lblSeparator.Margin = new Padding(5, 0, 5, 0);
                        lblSeparator.Anchor = AnchorStyles.Left;
                        lblSeparator.AutoSize = true;
                        lblSeparator.Click += this.ClickDelegate;
                        this.separators.Add(lblSeparator);
                        this.tlpValues.Controls.Add(lblSeparator);
                        this.tlpValues.SetCellPosition(lblSeparator, new TableLayoutPanelCellPosition(0, this.editors.Count));
                    }
                    OperationValueEditor editor = this.editorFactory();
                    // Rows are 22 pixels high; if the control ends up shorter, say 18, the top and
                    // bottom margins are each (22 - 18) / 2 = 2 so it sits centered.
                    editor.Height = 22;
                    // If the control is shorter, it needs to be centered.
                    if (editor.Height < 22)
                    {
                        int topMargin = (22 - editor.Height) / 2;
                        editor.Margin = new Padding(0, topMargin, 0, topMargin);
                    }
                    else
                    {
                        editor.Margin = new Padding(0);
                    }
                    editor.Anchor = AnchorStyles.Left;
                    editor.Click += this.ClickDelegate;
                    // New editors take the list's current edit mode and text retriever.
                    editor.IsInEditMode = this.IsInEditMode;
                    editor.TextRetriever = this.textRetriever;
                    this.tlpValues.Controls.Add(editor);
                    this.tlpValues.SetCellPosition(editor, new TableLayoutPanelCellPosition(1, this.editors.Count));
                    // Remove buttons are built only when new values are allowed; their visibility
                    // then follows edit mode.
                    if (this.AllowAddNewValues)
                    {
                        KSButton removeButton = this.CreateRemoveButton();
                        if (1 == count)
                        {
                            // Having only one is the same as 0 in this control. 
                            //  You cannot remove the last one. 
                            removeButton.Enabled = false;
                        }
                        this.tlpValues.Controls.Add(removeButton);
                        this.tlpValues.SetCellPosition(removeButton, new TableLayoutPanelCellPosition(2, this.editors.Count));
                    }
                    this.editors.Add(editor);
                }
            }
            else if ((this.editors.Count > count) && (count >= this.minimumValueCount))
            {
                while (this.editors.Count > count)
                {
                    // Rows are removed from the end so RemoveEditor only has to shift rows below
                    // the removed one.
                    this.RemoveEditor(this.editors[this.editors.Count - 1]);
                }
                this.tlpValues.RowCount = count;
            }
            if (this.AllowAddNewValues)
            {
                // The first row's button is enabled again once more than one value exists: count 1
                // disables it, count 2 enables it.
                Control removeButton = this.tlpValues.GetControlFromPosition(2, 0);
                if (removeButton != null)
                {
                    if (count == 1)
                    {
                        // Having only one is the same as 0 in this control. 
                        //  You cannot remove the last one. 
                        removeButton.Enabled = false;
                    }
                    else
                    {
                        removeButton.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one editor for the current ColumnType; ChangeUI_ControlType picks the method
        /// bound to it.
        /// </summary>
        private delegate OperationValueEditor OperationValueEditorFactory();
    }
}
