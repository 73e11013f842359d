/*
 * A WinForms control that shows a bracketed group of expression editors stacked in pnlOperation.
 * CreateExpression turns the group into an expression tree, and LoadExpression rebuilds the
 * editors from one. Child editors are docked to the top of the panel, so its Controls collection
 * holds them bottom to top, and the index methods reverse positions. The topmost editor is
 * expression index 0, and its connector is kept disabled. Fields, providers, text retriever, edit
 * mode, selection and dirty state are pushed down to each child, and children report selection
 * changes and drag starts back through handlers wired in InsertChildEditorAt. A drag removes the
 * selected children and builds a cursor on a worker thread. The children are then either dropped
 * at the marker position or put back, while short-lived threads scroll the panel in 22-pixel
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Garrario.HelpDesk.UIControls;
using System.Drawing;
using System.Threading;
using System.Runtime.InteropServices;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
    /// <summary>
    /// Edits a section of an expression composed of comparison operations and comparison connectors
    /// between comparison operations.
    /// </summary>
    public class GroupedExpressionEditor : SelectableExpressionEditor, IExpressionEditorParent
    {
        #region Fields

        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private KSLabel lblEndGroup;
        private KSPanel pnlGroupEnd;
        /// <summary>
        /// Receives focus in Child_UserSelectionChanged, which takes focus away from the child that
        /// raised the event.
        /// </summary>
        private GroupTop pnlGroupBegin;
        private Infragistics.Win.Misc.UltraLabel lblBorderTop;
        private KSPanel pnlOperation;
        private Infragistics.Win.Misc.UltraLabel lblBorderBottom;
        /// <summary>
        /// Undocked two-pixel line that marks the drop position. DragEnter shows it, DragOver moves
        /// its Top, and DragDrop and DragLeave hide it. Its visibility also decides whether
        /// DragOver does anything.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblInsertMarker;
        /// <summary>
        /// Guards autoScrollThreadUp and autoScrollThreadDown, which DragOver on the UI thread and
        /// AutoScrollTo on the scroll threads both read and clear.
        /// </summary>
        private object autoScrollThreadSyncLock;
        private bool bAutoScroll;
        /// <summary>
        /// Set only while LoadExpression runs; the IsInEditMode setter of this editor does nothing
        /// while it is true.
        /// </summary>
        private bool loading;
        /// <summary>
        /// Pending thread that will scroll pnlOperation up one step, or null when none is pending.
        /// AutoScrollTo clears it when it finishes, and DragOver aborts it when the pointer leaves
        /// the top zone.
        /// </summary>
        private Thread autoScrollThreadUp;
        /// <summary>
        /// Pending thread for one downward scroll step, managed the same way as autoScrollThreadUp.
        /// </summary>
        private Thread autoScrollThreadDown;
        /// <summary>
        /// Handler delegates are built once in the constructor, so RemoveChildEditor can remove
        /// with -= the same instances that InsertChildEditorAt added with +=.
        /// </summary>
        private EventHandler ChildAfterExitEditMode;
        private EventHandler<EditorsSelectedEventArgs> ChildUserSelectionChangedDelegate;
        private ControlEventHandler ChildDragStart;
        /// <summary>
        /// Child where the current selection started; a contiguous selection runs from it to
        /// selectionEnd. Both are reset when this editor is deselected.
        /// </summary>
        private SelectableExpressionEditor selectionAnchor;
        private SelectableExpressionEditor selectionEnd;
        /// <summary>
        /// Shared providers handed to each child. RemoveChildEditor calls Detach on both whenever
        /// any child is removed.
        /// </summary>
        private ReferenceOperationValueEditorControlProvider referenceEditorProvider;
        private StringOperationValueEditorControlProvider stringEditorProvider;
        /// <summary>
        /// Icon handle behind the current drag cursor. SetControlCursor sets it and Child_DragStart
        /// destroys it after the drag; it is IntPtr.Zero when there is none.
        /// </summary>
        private IntPtr dragCursorHandle;

        #endregion // Fields

        /// <summary>
        /// Initializes a new instance of the <see cref="GroupedExpressionEditor"/> class.
        /// </summary>
        public GroupedExpressionEditor()
        {
            this.loading = false;
            InitializeComponent();
            this.autoScrollThreadSyncLock = new object();
            // Goes through the property so that bAutoScroll and pnlOperation.AutoScroll start out
            // agreeing.
            this.AutoScrollSubExpressions = false;
            this.ChildUserSelectionChangedDelegate = new EventHandler<EditorsSelectedEventArgs>(this.Child_UserSelectionChanged);
            this.ChildDragStart = new ControlEventHandler(this.Child_DragStart);
            this.ChildAfterExitEditMode = new EventHandler(this.child_AfterExitEditMode);
            this.selectionAnchor = null;
            this.selectionEnd = null;
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. After the final SetChildIndex calls, the docked controls stack from top
        /// to bottom as: dashed top border, pnlGroupBegin, pnlOperation, pnlGroupEnd holding the
        /// ")" label, dashed bottom border. pnlOperation's 14-pixel left padding indents the child
        /// editors. The insert marker stays undocked and hidden so DragOver can place it by hand.
        /// Clicks on the bracket parts and the panel background go to GroupedControls_Click.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.lblEndGroup = new KSLabel();
            this.pnlGroupEnd = new KSPanel();
            this.pnlGroupBegin = new GroupTop();
            this.lblBorderTop = new Infragistics.Win.Misc.UltraLabel();
            this.pnlOperation = new KSPanel();
            this.lblInsertMarker = new Infragistics.Win.Misc.UltraLabel();
            this.lblBorderBottom = new Infragistics.Win.Misc.UltraLabel();
            this.pnlGroupEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEndGroup
            // 
            this.lblEndGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblEndGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblEndGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblEndGroup.Location = new System.Drawing.Point(0, 0);
            this.lblEndGroup.Margin = new System.Windows.Forms.Padding(0);
            this.lblEndGroup.Name = "lblEndGroup";
            this.lblEndGroup.Size = new System.Drawing.Size(14, 18);
            this.lblEndGroup.TabIndex = 2;
            this.lblEndGroup.Text = ")";
            this.lblEndGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEndGroup.Click += new System.EventHandler(this.GroupedControls_Click);
            // 
            // pnlGroupEnd
            // 
            this.pnlGroupEnd.Controls.Add(this.lblEndGroup);
            this.pnlGroupEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGroupEnd.Location = new System.Drawing.Point(90, 19);
            this.pnlGroupEnd.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGroupEnd.MinimumSize = new System.Drawing.Size(0, 18);
            this.pnlGroupEnd.Name = "pnlGroupEnd";
            this.pnlGroupEnd.Size = new System.Drawing.Size(634, 18);
            this.pnlGroupEnd.TabIndex = 4;
            this.pnlGroupEnd.Click += new System.EventHandler(this.GroupedControls_Click);
            // 
            // pnlGroupBegin
            // 
            this.pnlGroupBegin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGroupBegin.Location = new System.Drawing.Point(90, 1);
            this.pnlGroupBegin.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGroupBegin.MinimumSize = new System.Drawing.Size(0, 18);
            this.pnlGroupBegin.Name = "pnlGroupBegin";
            this.pnlGroupBegin.Size = new System.Drawing.Size(634, 18);
            this.pnlGroupBegin.TabIndex = 5;
            this.pnlGroupBegin.Click += new System.EventHandler(this.GroupedControls_Click);
            // 
            // lblBorderTop
            // 
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblBorderTop.Appearance = appearance1;
            this.lblBorderTop.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.lblBorderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBorderTop.Location = new System.Drawing.Point(90, 0);
            this.lblBorderTop.Name = "lblBorderTop";
            this.lblBorderTop.Size = new System.Drawing.Size(634, 1);
            this.lblBorderTop.TabIndex = 8;
            // 
            // pnlOperation
            // 
            this.pnlOperation.AutoSize = true;
            this.pnlOperation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOperation.Location = new System.Drawing.Point(90, 19);
            this.pnlOperation.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOperation.Name = "pnlOperation";
            this.pnlOperation.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.pnlOperation.Size = new System.Drawing.Size(634, 0);
            this.pnlOperation.TabIndex = 9;
            this.pnlOperation.Click += new System.EventHandler(this.GroupedControls_Click);
            // 
            // lblInsertMarker
            // 
            this.lblInsertMarker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblInsertMarker.Appearance = appearance2;
            this.lblInsertMarker.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblInsertMarker.Location = new System.Drawing.Point(-20, 0);
            this.lblInsertMarker.Margin = new System.Windows.Forms.Padding(0);
            this.lblInsertMarker.Name = "lblInsertMarker";
            this.lblInsertMarker.Size = new System.Drawing.Size(634, 2);
            this.lblInsertMarker.TabIndex = 11;
            this.lblInsertMarker.Visible = false;
            // 
            // lblBorderBottom
            // 
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblBorderBottom.Appearance = appearance3;
            this.lblBorderBottom.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.lblBorderBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBorderBottom.Location = new System.Drawing.Point(90, 37);
            this.lblBorderBottom.Name = "lblBorderBottom";
            this.lblBorderBottom.Size = new System.Drawing.Size(634, 1);
            this.lblBorderBottom.TabIndex = 10;
            // 
            // GroupedExpressionEditor
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.lblInsertMarker);
            this.Controls.Add(this.pnlOperation);
            this.Controls.Add(this.pnlGroupBegin);
            this.Controls.Add(this.lblBorderTop);
            this.Controls.Add(this.pnlGroupEnd);
            this.Controls.Add(this.lblBorderBottom);
            this.MinimumSize = new System.Drawing.Size(724, 0);
            this.Name = "GroupedExpressionEditor";
            this.Size = new System.Drawing.Size(724, 38);
            this.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.GroupedExpressionEditor_QueryContinueDrag);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.GroupedExpressionEditor_DragDrop);
            this.DragLeave += new System.EventHandler(this.GroupedExpressionEditor_DragLeave);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.GroupedExpressionEditor_GiveFeedback);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.GroupedExpressionEditor_DragEnter);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.GroupedExpressionEditor_DragOver);
            this.Controls.SetChildIndex(this.lblBorderBottom, 0);
            this.Controls.SetChildIndex(this.pnlGroupEnd, 0);
            this.Controls.SetChildIndex(this.lblBorderTop, 0);
            this.Controls.SetChildIndex(this.pnlGroupBegin, 0);
            this.Controls.SetChildIndex(this.pnlOperation, 0);
            this.Controls.SetChildIndex(this.lblInsertMarker, 0);
            this.pnlGroupEnd.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        
        #region Properties

        /// <summary>
        /// Gets or sets the available fields.
        /// </summary>
        /// <value>The available fields.</value>
        public override Column[] AvailableFields
        {
            get
            {
                return base.AvailableFields;
            }
            set
            {
                base.AvailableFields = value;
                // The value is stored on the base first, and then the base getter's result is
                // given to each current child. Children added later get it in InsertChildEditorAt.
                foreach (SelectableExpressionEditor editor in this.pnlOperation.Controls)
                {
                    editor.AvailableFields = this.AvailableFields;
                }
            }
        }

        /// <summary>
        /// Determines whether the contents of the grouped editor will scroll automatically when a dragged
        /// editor is above or below the boundaries of the panel
        /// </summary>
        public bool AutoScrollSubExpressions
        {
            get
            {
                return this.bAutoScroll;
            }
            set
            {
                this.bAutoScroll = value;
                // Panel scrolling follows the flag, which DragOver also checks before it starts
                // scroll threads.
                this.pnlOperation.AutoScroll = value;
            }
        }

        /// <summary>
        /// Gets the count of child editors.
        /// </summary>
        /// <value>The count of child editors.</value>
        public int ChildEditorCount
        {
            get
            {
                return this.pnlOperation.Controls.Count;
            }
        }

        /// <summary>
        /// Gets or sets how this editor is anchored on its parent.
        /// </summary>
        /// <value></value>
        public override DockStyle Dock
        {
            get
            {
                return base.Dock;
            }
            set
            {
                // A Fill, Left or Right dock makes the operation panel fill the space between the
                // brackets; any other dock keeps it docked to the top, as the designer set it.
                if (DockStyle.Fill == value || DockStyle.Left == value || DockStyle.Right == value)
                {
                    this.pnlOperation.Dock = DockStyle.Fill;
                }
                else
                {
                    this.pnlOperation.Dock = DockStyle.Top;
                }
                base.Dock = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                bool isDirty = false;
                // This editor is dirty when it or any child reports dirty; the loop stops at the
                // first dirty child.
                foreach (SelectableExpressionEditor editorItem in this.pnlOperation.Controls)
                {
                    if (editorItem.IsDirty)
                    {
                        isDirty = true;
                        break;
                    }
                }

                return base.IsDirty || isDirty;
            }
            set
            {
                base.IsDirty = value;

                // Setting false also clears every child, which LoadExpression relies on. Setting
                // true marks only this editor, and the getter reports it either way.
                if (!value)
                {
                    foreach (SelectableExpressionEditor editorItem in this.pnlOperation.Controls)
                    {
                        editorItem.IsDirty = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is editable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is editable; otherwise, <c>false</c>.
        /// </value>
        public override bool IsEditable
        {
            get
            {
                // Editability is the control's Enabled state, and the setter also passes the value
                // to each child.
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
                foreach (SelectableExpressionEditor editorItem in this.pnlOperation.Controls)
                {
                    editorItem.IsEditable = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this control should redraw itself using a solid background.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInEditMode
        {
            get
            {
                return base.IsInEditMode;
            }
            set
            {
                // While loading is set the whole setter is skipped, including the reset of the
                // children.
                if (!this.loading)
                {
                    base.IsInEditMode = value;

                    // Children always leave edit mode whatever value this editor receives, so
                    // after the call only this editor can be in edit mode.
                    foreach (SelectableExpressionEditor child in this.pnlOperation.Controls)
                    {
                        child.IsInEditMode = false;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is selected; otherwise, <c>false</c>.
        /// </value>
        public override bool IsSelected
        {
            get
            {
                return base.IsSelected;
            }
            set
            {
                base.IsSelected = value;
                // Deselecting forgets the anchor and end, so the next contiguous request in
                // Child_UserSelectionChanged starts a new anchor.
                if (!value)
                {
                    this.selectionAnchor = null;
                    this.selectionEnd = null;
                }

                // Each child takes the same selection state and leaves edit mode.
                foreach (SelectableExpressionEditor child in this.pnlOperation.Controls)
                {
                    child.IsInEditMode = false;
                    child.IsSelected = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the reference editor provider.
        /// </summary>
        /// <value>The reference editor provider.</value>
        public override ReferenceOperationValueEditorControlProvider ReferenceEditorProvider
        {
            get
            {
                return this.referenceEditorProvider;
            }
            set
            {
                // Kept in this class's own field, not the base, and passed to each current child;
                // InsertChildEditorAt hands it to children added later.
                this.referenceEditorProvider = value;
                foreach (SelectableExpressionEditor editor in this.pnlOperation.Controls)
                {
                    editor.ReferenceEditorProvider = this.referenceEditorProvider;
                }
            }
        }

        /// <summary>
        /// Gets or sets the string editor provider.
        /// </summary>
        /// <value>The string editor provider.</value>
        public override StringOperationValueEditorControlProvider StringEditorProvider
        {
            get
            {
                return stringEditorProvider;
            }
            set
            {
                // Handled like ReferenceEditorProvider: stored locally, passed to current
                // children, and given to new children in InsertChildEditorAt.
                this.stringEditorProvider = value;
                foreach (SelectableExpressionEditor editor in this.pnlOperation.Controls)
                {
                    editor.StringEditorProvider = stringEditorProvider;
                }
            }
        }

        #region TextRetriever

        /// <summary>
        /// Gets or sets the text retriever.
        /// </summary>
        /// <value>The text retriever.</value>
        public override TextRetriever TextRetriever
        {
            get
            {
                return base.TextRetriever;
            }
            set
            {
                // Stored on the base and passed on unchanged to each child.
                base.TextRetriever = value;
                foreach (SelectableExpressionEditor editor in this.pnlOperation.Controls)
                {
                    editor.TextRetriever = value;
                }
            }
        }
        #endregion // TextRetriever

        #endregion // Properties

        #region Methods
        /// <summary>
        /// Adds a child editor to the end of this editor.
        /// </summary>
        /// <param name="child">The child editor.</param>
        /// <returns><c>true</c> if this editor has the given child as a child editor or the child editor was successfully added at the given index; <c>false</c>otherwise.</returns>
        public bool AddChildEditor(SelectableExpressionEditor child)
        {
            // A child already in the panel is not moved and true is returned. Any other child is
            // appended, because expression index ChildEditorCount maps to panel position 0, the
            // bottom of the stack.
            return this.pnlOperation.Contains(child) || this.InsertChildEditorAt(child, this.ChildEditorCount);
        }

        /// <summary>
        /// Clears all generated expressions from this grouped editor.
        /// </summary>
        public void ClearExpressions()
        {
            // Controls[0] is removed until none is left. Each pass removes a contained child, so
            // the count drops every time, and each child's handlers are unsubscribed along the
            // way.
            while (this.pnlOperation.Controls.Count > 0)
            {
                this.RemoveChildEditor((SelectableExpressionEditor)this.pnlOperation.Controls[0]);
            }
        }

        /// <summary>
        /// Creates an expression structure from this instance that represents
        /// the editing surface of the user control.
        /// </summary>
        /// <returns>Composite tree of expressions defined in the editing surface of this editor</returns>
        public override IExpression CreateExpression()
        {
            IExpression ret = null;

            // An empty group yields null.
            if (0 != this.ChildEditorCount)
            {
                if (1 == this.ChildEditorCount)
                {
                    //Return single expression
                    ret = ((SelectableExpressionEditor)this.pnlOperation.Controls[0]).CreateExpression();
                    if (null != ret)
                    {
                        // With one child no compound node is made, and the group's negation is
                        // folded into the child's by XOR. A negated group around a negated child
                        // therefore gives a non-negated result.
                        ret.IsNegated = ret.IsNegated ^ this.IsNegated;
                    }
                }
                else
                {
                    //Create new list of control values in order
                    List<KeyValuePair<IExpression, ConnectorType>> expressions =
                        new List<KeyValuePair<IExpression, ConnectorType>>(
                        (int)Math.Ceiling((double)this.pnlOperation.Controls.Count / (double)2));
                    
                    //Use reverse index to compensate for reverse reading of panel controls
                    for (int controlIndex = this.pnlOperation.Controls.Count - 1; controlIndex >= 0; controlIndex--)
                    {
                        // Walking the panel from last to first visits the editors top to bottom,
                        // which is expression order. Each entry pairs an expression with its
                        // editor's connector, which joins it to the entry before it. The first
                        // entry's connector is carried along but never used in a compound.
                        SelectableExpressionEditor childSelectableOperationEditor =
                            (SelectableExpressionEditor)this.pnlOperation.Controls[controlIndex];
                        IExpression comparisonOperation = childSelectableOperationEditor.CreateExpression();
                        // Children that produce no expression are skipped, and the next entry
                        // takes the place in the sequence.
                        if (null != comparisonOperation)
                        {
                            expressions.Add(
                                new KeyValuePair<IExpression, ConnectorType>(comparisonOperation, childSelectableOperationEditor.Connector));
                        }
                    }

                    if (expressions.Count > 2)
                    {
                        // With more than two entries, just enough adjacent pairs are merged to
                        // leave a power-of-two count. For 5 entries, floor(log2 5) = 2, so 4
                        // entries are wanted and 5 - 4 = 1 merge joins entries 0 and 1. For 3
                        // entries one merge leaves 2.
                        double power = Math.Floor(Math.Log(expressions.Count, 2));
                        int elementCount = (int)Math.Pow(2, power);
                        int remainderHalfCount = expressions.Count - elementCount;
                        this.BinaryConsolidatation(expressions, 0, remainderHalfCount);
                    }
                    if (expressions.Count > 1)
                    {
                        // Each pass merges neighbours pairwise from the left and halves the list.
                        // Four entries [A,B,C,D] become [(A B),(C D)] and then [((A B) (C D))], so
                        // the tree stays balanced and keeps the left-to-right order.
                        while (expressions.Count > 1)
                        {
                            this.BinaryConsolidatation(expressions, 0, expressions.Count);
                        }
                    }
                    // The root is marked grouped and takes this editor's negation as it is. If
                    // only one child produced an expression, that expression is the root and its
                    // own negation is overwritten.
                    ret = expressions[0].Key;
                    ret.IsGrouped = true;
                    ret.IsNegated = this.IsNegated;
                }
            }

            return ret;
        }

        /// <summary>
        /// Draws the editor to bitmap.
        /// </summary>
        /// <param name="bmp">The BMP.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public override void DrawEditorToBitmap(System.Drawing.Bitmap bmp, int x, int y)
        {
            // The base drawing comes first, so the bracket panels and children painted afterwards
            // appear over it.
            base.DrawEditorToBitmap(bmp, x, y);

            // A transparent background is swapped for WhiteSmoke while the parts are drawn, and
            // the old colour is restored at the end.
            Color oldColor = this.BackColor;
            if (Color.Transparent == this.BackColor)
            {
                this.BackColor = System.Drawing.Color.WhiteSmoke;
            }
            this.pnlGroupBegin.DrawToBitmap(bmp, new Rectangle(x + this.pnlGroupBegin.Left, y + this.pnlGroupBegin.Top,
                this.pnlGroupBegin.Width, this.pnlGroupBegin.Height));
            int newOperationPanelX = this.pnlOperation.Left + x;
            int newOperationPanelY = this.pnlOperation.Top + y;
            // Each child draws itself, recursively for nested groups. Its position is the offset
            // given to this editor plus the panel's offset plus the child's offset within the
            // panel.
            foreach (SelectableExpressionEditor editor in this.pnlOperation.Controls)
            {
                editor.DrawEditorToBitmap(bmp, newOperationPanelX + editor.Left, newOperationPanelY + editor.Top);
            }
            this.pnlGroupEnd.DrawToBitmap(bmp, new Rectangle(x + this.pnlGroupEnd.Left, y + this.pnlGroupEnd.Top,
                this.pnlGroupEnd.Width, this.pnlGroupEnd.Height));
            if (oldColor != this.BackColor)
            {
                this.BackColor = oldColor;
            }
        }

        /// <summary>
        /// Gets the child editor at a given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The child editor at the given index</returns>
        public SelectableExpressionEditor GetChildEditorAt(int index)
        {
            // Expression index 0 is the top editor, the last entry in Controls. With 3 children,
            // index 0 reads Controls[2] and index 2 reads Controls[0].
            return (SelectableExpressionEditor)this.pnlOperation.Controls[this.ChildEditorCount - (index + 1)];
        }

        /// <summary>
        /// Gets the index of the given child editor.
        /// </summary>
        /// <param name="child">The child.</param>
        /// <returns>The index of the given child editor.</returns>
        public int GetChildEditorIndex(SelectableExpressionEditor child)
        {
            //We reverse the index because the panel stores them in reverse order
            return this.ChildEditorCount - (this.pnlOperation.Controls.GetChildIndex(child) + 1);
        }

        /// <summary>
        /// Inserts a child editor into this editor at the given index.
        /// </summary>
        /// <param name="child">The child editor to insert.</param>
        /// <param name="expressionIndex">Index of the expression.</param>
        /// <returns><c>true</c> if the child editor is successfully added at the given index; <c>false</c>otherwise.</returns>
        public bool InsertChildEditorAt(SelectableExpressionEditor child, int expressionIndex)
        {
            // Runs the insert inside its own SuspendLayout and ResumeLayout.
            return this.InsertChildEditorAt(child, expressionIndex, true);
        }

        /// <summary>
        /// Inserts a child editor into this editor at the given index.
        /// </summary>
        /// <param name="child">The child editor to insert.</param>
        /// <param name="expressionIndex">Index of the expression.</param>
        /// <param name="performLayout">if set to <c>true</c> [perform layout].</param>
        /// <returns>
        ///   <c>true</c> if [insert child editor at] [the specified child]; otherwise, <c>false</c>.
        /// </returns>
        public bool InsertChildEditorAt(SelectableExpressionEditor child, int expressionIndex, bool performLayout)
        {
            // Passing false lets a caller that has already suspended layout batch several inserts,
            // as the drag-cancel path in Child_DragStart does.
            if (performLayout)
            {
                this.pnlOperation.SuspendLayout();
            }

            // Converts the expression index to a panel position before the child is added. With 3
            // children, index 0 gives position 3, which after the Add is the last slot, the top;
            // index 3 gives position 0, the bottom. An index beyond the count is clamped to the
            // bottom.
            int index = this.ChildEditorCount - expressionIndex;
            if (0 > index)
            {
                index = 0;
            }

            if (this.pnlOperation.Controls.Count > 0)
            {
                SelectableExpressionEditor comparisonOperationEditor = 
                    (SelectableExpressionEditor)this.pnlOperation.Controls[this.pnlOperation.Controls.Count - 1];
                // When inserting at the top, the current top editor becomes second, so its
                // connector is enabled before it is displaced.
                if (null != comparisonOperationEditor
                    && expressionIndex == 0)
                {
                    comparisonOperationEditor.IsConnectorEnabled = true;
                }
            }

            // The child's connector is enabled. If the child ends up on top, the step right after
            // SetChildIndex disables it again.
            child.IsConnectorEnabled = true;
            // A child new to this panel is laid out, given this editor's shared settings and wired
            // to its handlers. A child already present is only moved.
            if (!this.pnlOperation.Controls.Contains(child))
            {
                child.Margin = new Padding(0);
                child.Dock = DockStyle.Top;
                child.AvailableFields = this.AvailableFields;
                child.IsInEditMode = false;
                child.AutoSize = true;
                child.ReferenceEditorProvider = this.referenceEditorProvider;
                child.StringEditorProvider = this.stringEditorProvider;
                child.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                child.TextRetriever = this.TextRetriever;
                this.pnlOperation.Controls.Add(child);
                child.ParentExpressionEditor = this;
                child.UserSelectionChanged += this.ChildUserSelectionChangedDelegate;
                child.DragStart += this.ChildDragStart;
                child.AfterExitEditMode += this.ChildAfterExitEditMode;
            }

            // A negative expression index gives a position past the count; the child then keeps
            // the slot it already has. Afterwards the top editor, whichever it is, has its
            // connector disabled.
            if (index <= this.pnlOperation.Controls.Count)
            {
                this.pnlOperation.Controls.SetChildIndex(child, index);
            }
            ((SelectableExpressionEditor)this.pnlOperation.Controls[this.pnlOperation.Controls.Count - 1]).IsConnectorEnabled = false;

            // Any insertion ends edit mode for this editor and all of its children.
            base.IsInEditMode = false;
            foreach (SelectableExpressionEditor editorItem in this.pnlOperation.Controls)
            {
                editorItem.IsInEditMode = false;
            }
            child.IsInEditMode = false;

            if (performLayout)
            {
                this.pnlOperation.ResumeLayout();
                this.pnlOperation.PerformLayout();
            }

            // The editor is marked dirty even when the child was only moved, and the result is
            // always true.
            this.IsDirty = true;
            return true;
        }

        /// <summary>
        /// Loads the given expression into this editor.
        /// </summary>
        /// <param name="expression">The expression to load.</param>
        public override void LoadExpression(IExpression expression)
        {
            // loading stays set until the finally block, so calls to this editor's IsInEditMode
            // setter during the load are ignored.
            this.loading = true;
            try
            {
                this.ClearExpressions();
                CompoundExpression compound = null;
                try
                {
                    // A non-compound expression fails the cast and is reported as an
                    // ArgumentException with the cast error as its inner exception.
                    compound = (CompoundExpression)expression;
                }
                catch (InvalidCastException ex)
                {
                    throw new ArgumentException("Only CompoundExpressions can be loaded by GroupedExpressionEditors", "expression", ex);
                }
                // The compound is flattened into rows of this editor; only grouped sub-compounds
                // become nested GroupedExpressionEditors (see CreateEditor).
                this.LoadCompoundExpression(compound);
                this.IsNegated = compound.IsNegated;

                // The inserts made during loading set the dirty flag, so it is cleared here, and
                // the setter clears the children as well.
                this.IsDirty = false;
            }
            finally
            {
                this.loading = false;
            }
        }

        /// <summary>
        /// Removes the given child editor.
        /// </summary>
        /// <param name="child">The child editor to remove.</param>
        /// <returns><c>true</c> if the child editor is successfully removed; <c>false</c>otherwise.</returns>
        public bool RemoveChildEditor(SelectableExpressionEditor child)
        {
            bool removed = false;
            // A child that is not in the panel is left alone, and false is returned.
            if (this.pnlOperation.Controls.Contains(child))
            {
                // Both shared providers are detached, whichever child is being removed.
                if (this.stringEditorProvider != null)
                {
                    this.stringEditorProvider.Detach();
                }
                if (this.referenceEditorProvider != null)
                {
                    this.referenceEditorProvider.Detach();
                }
                // The same delegate instances added in InsertChildEditorAt are removed, so the
                // child stops reporting to this editor.
                child.UserSelectionChanged -= this.ChildUserSelectionChangedDelegate;
                child.DragStart -= this.ChildDragStart;
                child.AfterExitEditMode -= this.ChildAfterExitEditMode;
                this.pnlOperation.Controls.Remove(child);
                removed = true;
                // The editor now on top gets no connector, since nothing comes before it.
                if (0 < this.pnlOperation.Controls.Count)
                {
                    ((SelectableExpressionEditor)this.pnlOperation.Controls[this.pnlOperation.Controls.Count - 1]).IsConnectorEnabled = false;
                }
                this.IsDirty = true;
            }

            return removed;
        }

        #region Private
        /// <summary>
        /// Body of a scroll thread that DragOver starts with a step of -22 (up) or 22 (down)
        /// pixels. It waits 250 ms, then takes the lock and turns the panel's negative
        /// AutoScrollPosition.Y into a positive offset. It adds the step and clamps the result to 0
        /// through DisplayRectangle height minus client height; a panel scrolled 100 pixels with an
        /// up step goes to 78. The scroll is applied on the UI thread through BeginInvoke. A
        /// ThreadAbortException from DragOver's Abort calls is swallowed.
        /// </summary>
        private void AutoScrollTo(object state)
        {
            try
            {
                System.Threading.Thread currThread = Thread.CurrentThread;
                System.Threading.Thread.Sleep(250);
                lock (this.autoScrollThreadSyncLock)
                {
                    int newY = (int)state;
                    newY = -this.pnlOperation.AutoScrollPosition.Y + newY;
                    if (0 > newY)
                    {
                        newY = 0;
                    }
                    else
                    {
                        Rectangle displayArea = this.pnlOperation.DisplayRectangle;
                        int maxHeight = displayArea.Height - this.pnlOperation.ClientRectangle.Height;
                        if (newY > maxHeight)
                        {
                            newY = maxHeight;
                        }
                    }

                    this.pnlOperation.BeginInvoke((MethodInvoker)delegate()
                    {
                        this.pnlOperation.Focus();

                        this.pnlOperation.AutoScrollPosition = new Point(0, newY);
                    });

                    // Comparing with the current thread clears only the field that refers to this
                    // thread, which lets DragOver start the next step.
                    if (currThread == this.autoScrollThreadUp)
                    {
                        this.autoScrollThreadUp = null;
                    }
                    if (currThread == this.autoScrollThreadDown)
                    {
                        this.autoScrollThreadDown = null;
                    }
                }
            }
            catch (ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// Consolidates one or more comparison operations from the given expression editor starting at the
        /// given index.
        /// </summary>
        /// <param name="expressions">The expressions to consolidate.</param>
        /// <param name="start">The start index.</param>
        /// <param name="steps">The number of rows to consolidate.</param>
        private void BinaryConsolidatation(
            List<KeyValuePair<IExpression, ConnectorType>> expressions,
            int start, int steps)
        {
            // Each merge replaces entries index and index+1 with one compound, so the next index
            // already points at the following untouched pair. The loop stops after steps merges or
            // when no neighbour is left. With [A,B,C] and steps 1, the result is [(A B), C].
            for (int index = start; index < start + steps && index < expressions.Count - 1; index++)
            {
                KeyValuePair<IExpression, ConnectorType> expressionConnectorPair1 = expressions[index];
                KeyValuePair<IExpression, ConnectorType> expressionConnectorPair2 = expressions[index + 1];
                expressions.Remove(expressionConnectorPair1);
                expressions.Remove(expressionConnectorPair2);
                // The compound joins the two with the second entry's connector. The merged entry
                // keeps the first entry's connector for its link to whatever comes before it.
                expressions.Insert(index,
                    new KeyValuePair<IExpression, ConnectorType>(new CompoundExpression(expressionConnectorPair1.Key, expressionConnectorPair2.Value,
                        expressionConnectorPair2.Key), expressionConnectorPair1.Value));
            }
        }

        /// <summary>
        /// Re-raises a child's AfterExitEditMode as this editor's own event.
        /// </summary>
        private void child_AfterExitEditMode(object sender, EventArgs e)
        {
            this.OnAfterExitEditMode(e);
        }

        /// <summary>
        /// Starts dragging the selected child editors.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.ControlEventArgs"/> instance containing the event data.</param>
        private void Child_DragStart(object sender, ControlEventArgs e)
        {
            List<SelectableExpressionEditor> selectedChildren = new List<SelectableExpressionEditor>();
            bool foundChild = false;
            int firstSelectedIndex = 0;
            // Selected children are collected in panel order, bottom to top, so firstSelectedIndex
            // ends as the expression index of the topmost selected child. The drag goes ahead only
            // if the child that raised DragStart is itself selected.
            foreach (SelectableExpressionEditor editor in this.pnlOperation.Controls)
            {
                if (editor.IsSelected)
                {
                    selectedChildren.Add(editor);
                    firstSelectedIndex = GetChildEditorIndex(editor);
                    if (editor == e.Control)
                    {
                        foundChild = true;
                    }
                }
            }

            if (foundChild)
            {
                // Selection and edit state are cleared and the editors repainted before the drag
                // data is built from them.
                this.SuspendLayout();
                this.pnlOperation.SuspendLayout();
                foreach (SelectableExpressionEditor editor in selectedChildren)
                {
                    editor.IsInEditMode = false;
                    editor.IsSelected = false;
                    editor.Refresh();
                }
                this.pnlOperation.ResumeLayout();
                this.pnlOperation.PerformLayout();
                this.ResumeLayout();
                this.PerformLayout();

                SelectableExpressionEditorDragData dragData = 
                    new SelectableExpressionEditorDragData(selectedChildren.ToArray());

                // The editors leave this panel before the drag begins, so whichever editor accepts
                // the drop, this one or another, receives them as new children.
                this.SuspendLayout();
                this.pnlOperation.SuspendLayout();
                foreach (SelectableExpressionEditor editor in selectedChildren)
                {
                    //Editor will be added at end of this method in case the drop does not
                    // move it
                    this.RemoveChildEditor(editor);
                }
                this.pnlOperation.ResumeLayout();
                this.pnlOperation.PerformLayout();
                this.ResumeLayout();
                this.PerformLayout();

                // The form's cursor is saved, and a thread-pool item builds the preview cursor
                // while DoDragDrop runs modally until the drop or cancel.
                Form owner = this.FindForm();
                Cursor oldCursor = owner.Cursor;
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.SetCursorFromDragData),
                    new object[] { dragData, owner });

                DragDropEffects dragResults = this.DoDragDrop(dragData, DragDropEffects.Move);
                // Any result other than Move, such as Escape or a refused drop, puts the editors
                // back. Each goes to the same index, so each later one lands above the previous.
                // With rows X, A, B, Y and A and B dragged, B is inserted at 1 and then A at 1,
                // giving X, A, B, Y again.
                if (DragDropEffects.Move != dragResults)
                {
                    this.SuspendLayout();
                    this.pnlOperation.SuspendLayout();
                    foreach (SelectableExpressionEditor editor in selectedChildren)
                    {
                        editor.IsSelected = true;
                        InsertChildEditorAt(editor, firstSelectedIndex, false);
                    }
                    this.pnlOperation.ResumeLayout();
                    this.pnlOperation.PerformLayout();
                    this.ResumeLayout();
                    this.PerformLayout();
                }

                // Disposing the drag data makes a late SetControlCursor call do nothing. The saved
                // cursor then comes back, and the icon handle is destroyed if one was made.
                dragData.Dispose();
                owner.Cursor = oldCursor;
                if (IntPtr.Zero != this.dragCursorHandle)
                {
                    DestroyIcon(this.dragCursorHandle);
                    this.dragCursorHandle = IntPtr.Zero;
                }
            }
        }

        /// <summary>
        /// User selected new child editors.
        /// </summary>
        /// <param name="sender">The child editor.</param>
        /// <param name="e">The <see cref="EditorsSelectedEventArgs"/> instance containing the event data.</param>
        private void Child_UserSelectionChanged(object sender, EditorsSelectedEventArgs e)
        {
            // Focus moves to the begin panel, and this editor drops its own selection and edit
            // mode.
            this.ActiveControl = this.pnlGroupBegin;
            base.IsSelected = false;
            base.IsInEditMode = false;

            SelectableExpressionEditor editorChild = (SelectableExpressionEditor)sender;
            // Every other child leaves edit mode; the sender keeps its state.
            foreach (SelectableExpressionEditor editorItem in this.pnlOperation.Controls)
            {
                if (editorItem != editorChild)
                {
                    editorItem.IsInEditMode = false;
                }
            }

            // A contiguous request extends from the existing anchor to the sender. Otherwise the
            // sender becomes both anchor and end.
            if (e.IsContiguousSelection && null != this.selectionAnchor)
            {
                this.selectionEnd = editorChild;
            }
            else
            {
                this.selectionAnchor = editorChild;
                this.selectionEnd = this.selectionAnchor;
            }
            // SetSelection selects the children strictly between the two ends and deselects the
            // rest; the ends themselves are handled below.
            this.SetSelection(this.selectionAnchor, this.selectionEnd);
            SelectableExpressionEditor[] selectedEditors;
            // For a single-editor selection the child's own list is passed on. If the sender is
            // the first entry of that list, it is selected and put in edit mode.
            if (this.selectionAnchor == this.selectionEnd)
            {
                selectedEditors = e.SelectedEditors;
                //the current control is the only one selected
                if (e.SelectedEditors[0] == this.selectionAnchor)
                {
                    //the current control was clicked
                    this.selectionAnchor.IsSelected = true;
                    editorChild.IsInEditMode = true;
                }
            }
            else
            {
                // For a range both ends are selected, and then all selected children are gathered
                // from the top down, so the event lists them in expression order.
                this.selectionAnchor.IsSelected = true;
                this.selectionEnd.IsSelected = true;
                List<SelectableExpressionEditor> selection = 
                    new List<SelectableExpressionEditor>(this.pnlOperation.Controls.Count);
                for (int index = this.pnlOperation.Controls.Count - 1; index > -1; index--)
                {
                    SelectableExpressionEditor editorItem = (SelectableExpressionEditor)this.pnlOperation.Controls[index];
                    if (editorItem.IsSelected)
                    {
                        selection.Add(editorItem);
                    }
                }
                selectedEditors = selection.ToArray();
            }
            // The parent receives the combined selection through this editor's own event.
            OnUserSelectionChanged(new EditorsSelectedEventArgs(e.IsContiguousSelection, selectedEditors));
        }

        /// <summary>
        /// Creates the editor.
        /// </summary>
        /// <param name="expression">The expression.</param>
        /// <returns>An editor instance that is configured to edit the given expression</returns>
        private SelectableExpressionEditor CreateEditor(IExpression expression)
        {
            // ComparisonOperation is tried first; an InvalidCastException here only means the
            // expression is of some other type.
            SelectableExpressionEditor ret = null;
            ComparisonOperation operation = null;
            CompoundExpression compoundExpression = null;
            try
            {
                operation = (ComparisonOperation)expression;
            }
            catch (InvalidCastException) { }

            if (null != operation)
            {
                ret = this.CreateOperationEditor(operation);
            }
            else
            {
                // Anything that is neither type fails this cast with InvalidCastException. A
                // grouped compound gets a nested editor. An ungrouped one is spread into this
                // editor's rows, and the editor returned is the one for its leftmost operand.
                compoundExpression = (CompoundExpression)expression;
                if (compoundExpression.IsGrouped)
                {
                    ret = this.CreateGroupedExpressionEditor(compoundExpression);
                }
                else
                {
                    //need to flatten to LHS->RHS->LHS->RHS
                    ret = this.LoadCompoundExpression(compoundExpression);
                }
            }
            return ret;
        }

        /// <summary>
        /// Creates the grouped expression editor to edit the given expression.
        /// </summary>
        /// <param name="compoundExpression">The compound expression.</param>
        /// <returns>A grouped expression editor</returns>
        private SelectableExpressionEditor CreateGroupedExpressionEditor(CompoundExpression compoundExpression)
        {
            // The nested editor loads its expression before it is added. AddChildEditor then
            // appends it and passes on the providers, so creating editors left to right keeps the
            // expression order.
            GroupedExpressionEditor childGrouped = new GroupedExpressionEditor();
            childGrouped.TextRetriever = this.TextRetriever;
            childGrouped.AvailableFields = this.AvailableFields;
            childGrouped.LoadExpression(compoundExpression);
            this.AddChildEditor(childGrouped);
            return childGrouped;
        }

        /// <summary>
        /// Creates the operation editor to edit the given operation.
        /// </summary>
        /// <param name="operation">The operation.</param>
        /// <returns>A comparison operation editor editing the given operation</returns>
        private SelectableExpressionEditor CreateOperationEditor(ComparisonOperation operation)
        {
            // Works like CreateGroupedExpressionEditor, but for a single comparison row that is
            // appended after loading.
            OperationEditor childOperation = new OperationEditor();
            childOperation.TextRetriever = this.TextRetriever;
            childOperation.AvailableFields = this.AvailableFields;
            childOperation.LoadExpression(operation);
            this.AddChildEditor(childOperation);
            return childOperation;
        }

        /// <summary>
        /// Walks the panel bottom to top and returns the first editor whose vertical midpoint lies
        /// above y, which is the editor a drop at y should follow. It returns null when y is above
        /// every midpoint. With three 20-pixel rows at tops 0, 20 and 40, y = 35 is past the middle
        /// row's midpoint of 30 but not the bottom row's 50, so the middle row is returned.
        /// </summary>
        private SelectableExpressionEditor GetControlAboveOperationPanelPoint(Point pnlOperationPoint)
        {
            SelectableExpressionEditor ret = null;
            int y = pnlOperationPoint.Y;
            foreach (SelectableExpressionEditor editor in this.pnlOperation.Controls)
            {
                if (y > editor.Top + editor.Height / 2)
                {
                    ret = editor;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Raises the click event of this editor when one of its group controls is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GroupedControls_Click(object sender, EventArgs e)
        {
            // Clicks on the bracket panels and the panel background surface as this editor's
            // Click.
            this.OnClick(e);
        }

        /// <summary>
        /// Groupeds the expression editor_ drag drop.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
        private void GroupedExpressionEditor_DragDrop(object sender, DragEventArgs e)
        {
            // The marker is hidden whatever was dropped.
            this.lblInsertMarker.Visible = false;
            if (e.Data.GetDataPresent(typeof(SelectableExpressionEditorDragData)))
            {
                SelectableExpressionEditorDragData dragData =
                    (SelectableExpressionEditorDragData)e.Data.GetData(typeof(SelectableExpressionEditorDragData));

                Point locationOnClient = new Point(e.X, e.Y);
                Point locationOperationPanel = this.pnlOperation.PointToClient(locationOnClient);

                // The drop goes just after the editor above the pointer, or at index 0 when there
                // is none.
                SelectableExpressionEditor insertEditor = this.GetControlAboveOperationPanelPoint(locationOperationPanel);

                int index = 0;
                if (null != insertEditor)
                {
                    index = this.GetChildEditorIndex(insertEditor) + 1;
                }
                // Each dragged editor is selected and inserted at the same index, so later array
                // entries end up above earlier ones. Editors that Child_DragStart removed from
                // their source are in no panel, so InsertChildEditorAt gives them full setup and
                // handlers here.
                foreach(SelectableExpressionEditor editor in dragData.Editors)
                {
                    SelectableExpressionEditor parentEditor = editor.ParentExpressionEditor;
                    editor.IsSelected = true;
                    this.InsertChildEditorAt(editor, index);
                }
            }
        }

        /// <summary>
        /// Groupeds the expression editor_ drag enter.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
        private void GroupedExpressionEditor_DragEnter(object sender, DragEventArgs e)
        {
            // Only this drag data, with Move allowed, is accepted; the form then shows the cursor
            // built for the drag, and the insert marker appears. Anything else is refused and the
            // marker is hidden.
            if (e.Data.GetDataPresent(typeof(SelectableExpressionEditorDragData)) && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Move;
                SelectableExpressionEditorDragData dragData =
                    (SelectableExpressionEditorDragData)e.Data.GetData(typeof(SelectableExpressionEditorDragData));
                this.FindForm().Cursor = dragData.Cursor;
                this.lblInsertMarker.Visible = true;
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                this.lblInsertMarker.Visible = false;
            }
        }

        /// <summary>
        /// Groupeds the expression editor_ drag leave.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GroupedExpressionEditor_DragLeave(object sender, EventArgs e)
        {
            // Leaving the control hides the marker, and DragOver then does nothing until DragEnter
            // shows it again.
            this.lblInsertMarker.Visible = false;
        }

        /// <summary>
        /// Groupeds the expression editor_ drag over.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
        private void GroupedExpressionEditor_DragOver(object sender, DragEventArgs e)
        {
            // Acts only after DragEnter has accepted the data and shown the marker.
            if (this.lblInsertMarker.Visible)
            {
                Point locationOnClient = new Point(e.X, e.Y);
                Point locationOperationPanel = this.pnlOperation.PointToClient(locationOnClient);
                Control controlAbove = this.GetControlAboveOperationPanelPoint(locationOperationPanel);
                // The pointer is above every row, so the marker goes to the panel's top. With
                // auto-scrolling on, an up step starts unless the panel is already at the top, and
                // any pending down step is stopped.
                if (null == controlAbove)
                {
                    this.lblInsertMarker.Top = this.pnlOperation.Top;
                    if (this.AutoScrollSubExpressions)
                    {
                        lock (this.autoScrollThreadSyncLock)
                        {
                            Point pnlScrollPoint = this.pnlOperation.AutoScrollPosition;
                            if (0 == pnlScrollPoint.Y)
                            {
                                if (null != this.autoScrollThreadUp)
                                {
                                    this.autoScrollThreadUp.Abort();
                                    this.autoScrollThreadUp = null;
                                }
                            }
                            else if (null == this.autoScrollThreadUp)
                            {
                                // Step threads get a 64000-byte stack and receive the pixel step
                                // as a boxed int; -22 scrolls up.
                                this.autoScrollThreadUp = new Thread(this.AutoScrollTo, 64000);
                                this.autoScrollThreadUp.Start((int)-22);
                            }

                            if (null != this.autoScrollThreadDown)
                            {
                                this.autoScrollThreadDown.Abort();
                                this.autoScrollThreadDown = null;
                            }
                        }
                    }
                }
                else
                {
                    // The marker sits on the bottom edge of the editor above. That edge is
                    // converted from panel to screen to this editor's coordinates and then raised
                    // by the marker's height.
                    Point controlAbovePoint = this.PointToClient(this.pnlOperation.PointToScreen(new Point(0, controlAbove.Bottom)));
                    this.lblInsertMarker.Top = controlAbovePoint.Y - this.lblInsertMarker.DisplayRectangle.Height;

                    if (this.AutoScrollSubExpressions)
                    {
                        // When that edge reaches the panel's height, a down step starts. When the
                        // pointer is at or above the panel's top and the panel is scrolled, an up
                        // step starts. Otherwise both are stopped. Each case stops the opposite
                        // direction.
                        if (controlAbovePoint.Y >= this.pnlOperation.Height)
                        {
                            lock (this.autoScrollThreadSyncLock)
                            {
                                if (null == this.autoScrollThreadDown)
                                {
                                    this.autoScrollThreadDown = new Thread(this.AutoScrollTo, 64000);
                                    this.autoScrollThreadDown.Start((int)22);
                                }
                                if (null != this.autoScrollThreadUp)
                                {
                                    this.autoScrollThreadUp.Abort();
                                    this.autoScrollThreadUp = null;
                                }
                            }
                        }
                        else if (0 >= locationOperationPanel.Y)
                        {
                            lock(this.autoScrollThreadSyncLock)
                            {
                                if(null == this.autoScrollThreadUp)
                                {
                                    if (0 != this.pnlOperation.AutoScrollPosition.Y)
                                    {
                                        this.autoScrollThreadUp = new Thread(this.AutoScrollTo, 64000);
                                        this.autoScrollThreadUp.Start((int)-22);
                                    }
                                }
                                if (null != this.autoScrollThreadDown)
                                {
                                    this.autoScrollThreadDown.Abort();
                                    this.autoScrollThreadDown = null;
                                }
                            }
                        }
                        else
                        {
                            lock (this.autoScrollThreadSyncLock)
                            {
                                if (null != this.autoScrollThreadDown)
                                {
                                    this.autoScrollThreadDown.Abort();
                                    this.autoScrollThreadDown = null;
                                }
                                if (null != this.autoScrollThreadUp)
                                {
                                    this.autoScrollThreadUp.Abort();
                                    this.autoScrollThreadUp = null;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Groupeds the expression editor_ give feedback.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.GiveFeedbackEventArgs"/> instance containing the event data.</param>
        private void GroupedExpressionEditor_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Turning default cursors off keeps the custom drag cursor from being replaced during
            // the drag.
            e.UseDefaultCursors = false;
        }

        /// <summary>
        /// Groupeds the expression editor_ query continue drag.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.QueryContinueDragEventArgs"/> instance containing the event data.</param>
        private void GroupedExpressionEditor_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // Escape cancels the drag, so DoDragDrop in Child_DragStart returns something other
            // than Move and the editors are put back.
            if (e.EscapePressed)
            {
                e.Action = DragAction.Cancel;
            }
        }

        /// <summary>
        /// Loads the expression into this control.
        /// </summary>
        /// <param name="compoundExpression">The compound expression.</param>
        private SelectableExpressionEditor LoadCompoundExpression(CompoundExpression compoundExpression)
        {
            // Flattens a compound into consecutive rows. The left operand's rows are appended
            // first, then the right operand's, and the first row of the right side takes the
            // compound's connector. The first row of the left side is returned so a parent
            // compound can reach it. Ungrouped (A x B) y C gives the rows A, then B carrying x,
            // then C carrying y.
            SelectableExpressionEditor operation1 = this.CreateEditor(compoundExpression.Expression1);
            SelectableExpressionEditor operation2 = this.CreateEditor(compoundExpression.Expression2);
            operation2.Connector = compoundExpression.Connector;
            operation2.IsConnectorVisible = true;
            operation2.IsConnectorEnabled = true;
            return operation1;
        }

        /// <summary>
        /// Same signature as SetControlCursor, so the call can be marshalled with BeginInvoke.
        /// </summary>
        private delegate void SetCursorCallback(SelectableExpressionEditorDragData dragData, Control ctrl, Bitmap bmp, int halfWidth, int halfHeight);
        /// <summary>
        /// Native call that frees the icon handle made by Bitmap.GetHicon.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "DestroyIcon", CharSet = CharSet.Auto)]
        private static extern bool DestroyIcon(IntPtr handle);
        /// <summary>
        /// Thread-pool work queued by Child_DragStart. It draws the drag preview into a transparent
        /// 800x600 bitmap with the preview's top-left corner at the centre (400, 300). The bitmap
        /// is then handed to SetControlCursor on the UI thread through BeginInvoke, since control
        /// cursors are set on that thread.
        /// </summary>
        private void SetCursorFromDragData(object state)
        {
            object[] args = (object[])state;
            SelectableExpressionEditorDragData dragData = (SelectableExpressionEditorDragData)args[0];
            Control ctrl = (Control)args[1];

            Bitmap dragCursor = new Bitmap(800, 600);
            dragCursor.MakeTransparent();
            int halfWidth = 400;
            int halfHeight = 300;

            Bitmap toStamp = dragData.Preview;
            Graphics g = Graphics.FromImage(dragCursor);
            g.DrawImage(toStamp, new Point(halfWidth, halfHeight));
            g.Dispose();

            this.BeginInvoke(new SetCursorCallback(this.SetControlCursor), new object[] { dragData, ctrl, dragCursor, halfWidth, halfHeight });
        }

        /// <summary>
        /// Does nothing once the drag has ended, because Child_DragStart has then disposed the
        /// data. Otherwise it draws the hand cursor with its hotspot on the centre point, where the
        /// preview's corner sits. The bitmap then becomes an icon-based cursor that is given to the
        /// drag data, read by DragEnter, and to the owner form.
        /// </summary>
        private void SetControlCursor(SelectableExpressionEditorDragData dragData, Control ctrl, Bitmap bmp, int halfWidth, int halfHeight)
        {
            if (!dragData.IsDisposed)
            {
                Graphics g = Graphics.FromImage(bmp);

                Cursors.Hand.Draw(g, new Rectangle(new Point(halfWidth - Cursors.Hand.HotSpot.X, halfHeight - Cursors.Hand.HotSpot.Y), this.Cursor.Size));

                g.Dispose();
                IntPtr ptr = bmp.GetHicon();
                Cursor newCursor = new Cursor(ptr);
                dragData.Cursor = newCursor;
                ctrl.Cursor = newCursor;
                // Cursor(IntPtr) does not take ownership of the handle, so the icon from GetHicon
                // is kept and destroyed once the drag ends.
                this.dragCursorHandle = ptr;
                bmp.Dispose();
            }
        }

        /// <summary>
        /// Selects the children strictly between anchor and end in panel order and deselects every
        /// other child, leaving the two ends untouched. The ends are swapped when needed so the
        /// walk meets the lower panel position first. A null anchor or end counts as position 0 or
        /// the last position. When anchor and end are the same editor, every other child is
        /// deselected.
        /// </summary>
        private void SetSelection(SelectableExpressionEditor anchor, SelectableExpressionEditor end)
        {
            int anchorPosition = 0;
            int endPosition = this.pnlOperation.Controls.Count - 1;
            if (null != anchor)
            {
                anchorPosition = this.pnlOperation.Controls.IndexOf(anchor);
            }
            if (null != end)
            {
                endPosition = this.pnlOperation.Controls.IndexOf(end);
            }
            SelectableExpressionEditor startControl = anchor;
            SelectableExpressionEditor endControl = end;
            if (endPosition < anchorPosition)
            {
                startControl = end;
                endControl = anchor;
            }
            bool load = false;
            for (int index = 0; index < this.pnlOperation.Controls.Count; index++)
            {
                SelectableExpressionEditor editorItem = (SelectableExpressionEditor)this.pnlOperation.Controls[index];
                if (endControl == editorItem)
                {
                    load = false;
                }
                else if (startControl == editorItem)
                {
                    load = true;
                }
                else
                {
                    editorItem.IsSelected = load;
                }
            }
        }
        #endregion //Private
        #endregion //Methods
    }
}
