using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDeskBus.QueryModel.UI.Properties;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
    /// <summary>
    /// A user interface for creating, editing, and persisting filter expressions.
    /// </summary>
    public partial class QueryFilterEditor : UserControl
    {
        #region Member Variables
        // Available Fields.
        private String queryName;
        // Selected Editors.
        private SelectableExpressionEditor[] selectedEditors;
        private TextRetriever textRetrieverDelegate;
        #endregion

        #region Properties
        public Column[] AvailableFields
        {
            get { return this.groupedExpressionEditor1.AvailableFields; }
            set { this.groupedExpressionEditor1.AvailableFields = value;  }
        }

        public Boolean IsDirty
        {
            get { return this.groupedExpressionEditor1.IsDirty; }
            set { this.groupedExpressionEditor1.IsDirty = value; }
        }

        public Boolean IsEditable
        {
            get { return this.groupedExpressionEditor1.IsEditable; }
            set
            {
                this.groupedExpressionEditor1.IsEditable = value;
                // All buttons follow the value regardless of the current selection. The click
                // handlers check the selection count themselves, so a click with nothing selected
                // does nothing.
                this.btnAddNew.Enabled = value;
                this.btnDelete.Enabled = value;
                this.btnGroup.Enabled = value;
                this.btnNegate.Enabled = value;
                this.btnUngroup.Enabled = value;
            }
        }

        public Boolean IsInEditMode
        {
            get { return this.groupedExpressionEditor1.IsInEditMode; }
            set { this.groupedExpressionEditor1.IsInEditMode = value; }
        }

        public String QueryName
        {
            get { return this.queryName; }
            set
            {
                this.queryName = value;
                // Example: QueryName "Open tickets" gives the title "'Open tickets' Filter
                // Conditions:".
                this.lblFilterConditionTitle.Text = "'" + this.queryName + "' Filter Conditions:";
            }
        }

        public ReferenceOperationValueEditorControlProvider ReferenceEditorProvider
        {
            get { return this.groupedExpressionEditor1.ReferenceEditorProvider; }
            set { this.groupedExpressionEditor1.ReferenceEditorProvider = value; }
        }

        public StringOperationValueEditorControlProvider StringEditorProvider
        {
            get { return this.groupedExpressionEditor1.StringEditorProvider; }
            set { this.groupedExpressionEditor1.StringEditorProvider = value; }
        }

        public TextRetriever TextRetriever
        {
            get { return this.textRetrieverDelegate; }
            set
            {
                this.textRetrieverDelegate = value;
                // The root editor gets the delegate here. Editors created later in this class copy
                // it from this property.
                this.groupedExpressionEditor1.TextRetriever = this.textRetrieverDelegate;
            }
        }
        #endregion

        #region Events
        public event EventHandler Modified;
        #endregion

        #region Constructors
        public QueryFilterEditor()
        {
            InitializeComponent();
            // The selection starts as an empty array, never null, because every handler reads
            // selectedEditors.Length.
            this.selectedEditors = new SelectableExpressionEditor[0];
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Creates a filter expression.
        /// </summary>
        /// <returns>An IExpression object representing the selected filter conditions.</returns>
        public IExpression CreateQueryCondition()
        {
            return this.groupedExpressionEditor1.CreateExpression();
        }

        public void LoadQueryCondition(IExpression expression)
        {
            // Clear existing expressions.
            this.groupedExpressionEditor1.ClearExpressions();
            // The old editors are gone, so the stale selection is dropped and the buttons are
            // disabled before loading.
            this.selectedEditors = new SelectableExpressionEditor[0];
            this.SynchControlButtonsToSelection();
            if (expression != null)
            {
                Type operationType = typeof(ComparisonOperation);
                Type expressionType = expression.GetType();
                SelectableExpressionEditor expressionEditor = null;
                // A ComparisonOperation, or a subclass of it, becomes a single OperationEditor
                // child. A negated compound expression gets its own nested group, so the negation
                // sits on that child. Any other compound expression loads straight into the root
                // group.
                if ((operationType.Equals(expressionType)) || (expressionType.IsSubclassOf(operationType)))
                {
                    expressionEditor = new OperationEditor();
                    expressionEditor.TextRetriever = this.TextRetriever;
                    expressionEditor.AvailableFields = this.AvailableFields;
                    expressionEditor.LoadExpression(expression);
                    this.groupedExpressionEditor1.AddChildEditor(expressionEditor);
                }
                else if (expression.IsNegated)
                {
                    expressionEditor = new GroupedExpressionEditor();
                    expressionEditor.TextRetriever = this.TextRetriever;
                    expressionEditor.AvailableFields = this.AvailableFields;
                    expressionEditor.LoadExpression(expression);
                    this.groupedExpressionEditor1.AddChildEditor(expressionEditor);
                }
                else
                {
                    this.groupedExpressionEditor1.LoadExpression(expression);
                }
            }
            // A freshly loaded condition counts as unchanged. The designer starts the root editor
            // with IsDirty set to true.
            this.groupedExpressionEditor1.IsDirty = false;
        }

        /// <summary>
        /// Notifis listeners of object state changes.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnModified(EventArgs e)
        {
            // The handler is copied to a local so it cannot change between the null check and the
            // call.
            EventHandler handler = this.Modified;
            if (handler != null)
                handler(this, e);
        }
        #endregion

        #region Event Handlers
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Create a new expression editor.
            OperationEditor newOperationEditor = new OperationEditor();
            newOperationEditor.TextRetriever = this.TextRetriever;
            newOperationEditor.AvailableFields = this.AvailableFields;
            // Add the expression editor to the data filter editor.
            this.groupedExpressionEditor1.AddChildEditor(newOperationEditor);
            // Put the new expression editor in edit mode.
            newOperationEditor.IsInEditMode = true;
            // Give the new expression editor the input focus.
            newOperationEditor.Focus();
            this.OnModified(e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.selectedEditors.Length > 0)
            {
                // Only delete if at least one expression editor is selected.
                this.RemoveEditors(this.selectedEditors);
                // Remove the deleted expression editors from the list of user-selected editors.
                this.groupedExpressionEditor1_UserSelectionChanged(this, new EditorsSelectedEventArgs(false, new SelectableExpressionEditor[0]));
                this.OnModified(e);
            }
        }

        private void btnGroup_Click(object sender, EventArgs e)
        {
            // Grouping needs at least two selected editors.
            if (this.selectedEditors.Length > 1)
            {
                // Group selected editors.
                // Obtain a reference to the group containing the selection.
                GroupedExpressionEditor parentEditor = (GroupedExpressionEditor)this.selectedEditors[0].ParentExpressionEditor;
                // Create a new editor for the grouped expressions.
                GroupedExpressionEditor newGroupEditor = new GroupedExpressionEditor();
                newGroupEditor.TextRetriever = this.TextRetriever;
                newGroupEditor.AvailableFields = this.AvailableFields;
                newGroupEditor.Dock = DockStyle.Top;
                // First of the selected editors determines the connector state of the new editor.
                newGroupEditor.IsConnectorEnabled = this.selectedEditors[0].IsConnectorEnabled;
                newGroupEditor.IsConnectorVisible = this.selectedEditors[0].IsConnectorVisible;
                // Set the grouped editor's connector type to default.
                newGroupEditor.Connector = ConnectorType.And;
                // Determine the editor index of the first selected editor.
                Int32 firstSelectedEditorIndex = parentEditor.GetChildEditorIndex(this.selectedEditors[0]);
                // Suspend parent layout until the editor manipulations are complete.
                parentEditor.SuspendLayout();
                // Move the selected editors to the new group.
                foreach (SelectableExpressionEditor movingEditor in this.selectedEditors)
                {
                    // Each editor leaves edit mode before it is moved into the new group.
                    movingEditor.IsInEditMode = false;
                    ((GroupedExpressionEditor)movingEditor.ParentExpressionEditor).RemoveChildEditor(movingEditor);
                    // Each editor is removed from its own parent, which may differ from
                    // parentEditor. The new group is always inserted into the parent of the first
                    // selected editor.
                    newGroupEditor.AddChildEditor(movingEditor);
                }
                // Insert the new grouped editor into the parent editor in place of the first selected editor.
                parentEditor.InsertChildEditorAt(newGroupEditor, firstSelectedEditorIndex);
                // Resume parent layout.
                parentEditor.ResumeLayout();
                parentEditor.PerformLayout();
                // Select the new editor group.
                newGroupEditor.IsSelected = true;
                // The shared selection handler makes the new group the only selected editor and
                // resyncs the buttons.
                this.groupedExpressionEditor1_UserSelectionChanged(this, new EditorsSelectedEventArgs(false, new SelectableExpressionEditor[] { newGroupEditor }));
                newGroupEditor.Focus();
                this.SynchControlButtonsToSelection();
                this.OnModified(e);
            }
        }

        private void btnNegate_Click(object sender, EventArgs e)
        {
            if (this.selectedEditors.Length > 0)
            {
                // Negate selected editors.
                foreach (var editor in this.selectedEditors)
                    editor.IsNegated = !editor.IsNegated;
                this.OnModified(e);
            }
        }

        private void btnUngroup_Click(object sender, EventArgs e)
        {
            // Only the exact GroupedExpressionEditor type can be ungrouped; subclasses cannot. The
            // same rule enables the Ungroup button in SynchControlButtonsToSelection.
            if ((this.selectedEditors.Length == 1) && (typeof(GroupedExpressionEditor).Equals(this.selectedEditors[0].GetType())))
            {
                // Ungroup selected expression.
                GroupedExpressionEditor groupToDestroy = (GroupedExpressionEditor)this.selectedEditors[0];
                // Obtain a reference to the group containing the selection.
                GroupedExpressionEditor parentEditor = (GroupedExpressionEditor)this.selectedEditors[0].ParentExpressionEditor;
                // Determine the editor index of the editor to be destroyed.
                Int32 editorInsertionPointIndex = parentEditor.GetChildEditorIndex(groupToDestroy);
                // Create a list of editors for selection after the group is destroyed.
                List<SelectableExpressionEditor> destructSelection = new List<SelectableExpressionEditor>();
                // Add contents of the doomed group to the parent group.
                while (groupToDestroy.ChildEditorCount > 0)
                {
                    // Children are taken from the end and each is inserted at the same index, so
                    // the original order survives. Example: group at index 2 holding A,B,C: C goes
                    // to 2, then B to 2 (C moves to 3), then A to 2, giving A,B,C at 2..4.
                    SelectableExpressionEditor movedEditor = groupToDestroy.GetChildEditorAt(groupToDestroy.ChildEditorCount - 1);
                    groupToDestroy.RemoveChildEditor(movedEditor);
                    parentEditor.InsertChildEditorAt(movedEditor, editorInsertionPointIndex);
                    destructSelection.Add(movedEditor);
                }
                // Remove and dispose of the destroyed group.
                parentEditor.RemoveChildEditor(groupToDestroy);
                // The group is disposed only after its children are moved out and it is removed
                // from its parent.
                groupToDestroy.Dispose();
                // Select the replacement editors.
                foreach (var editor in destructSelection)
                    editor.IsSelected = true;
                // destructSelection holds the moved editors in reverse order (C,B,A). The
                // selection is assigned directly because no user selection event fires here.
                this.selectedEditors = destructSelection.ToArray();
                this.SynchControlButtonsToSelection();
                this.OnModified(e);
            }
        }

        private void groupedExpressionEditor1_AfterExitEditMode(object sender, EventArgs e)
        {
            // Leaving edit mode in any condition is reported as a modification.
            this.OnModified(e);
        }
        
        private void groupedExpressionEditor1_UserSelectionChanged(object sender, EditorsSelectedEventArgs e)
        {
            this.selectedEditors = e.SelectedEditors;
            this.SynchControlButtonsToSelection();
        }
        #endregion

        #region Member Functions
        private void SynchControlButtonsToSelection()
        {
            if (this.selectedEditors.Length > 0)
            {
                // If there is at least one selected editor, the 'Negate' and 'Delete' buttons are enabled.
                this.btnNegate.Enabled = true;
                this.btnDelete.Enabled = true;
                if (this.selectedEditors.Length > 1)
                {
                    // If the number of selected editors are greater than one, the 'Group' button is enabled,
                    // while the 'Ungroup' button is disabled.
                    this.btnGroup.Enabled = true;
                    // Ungroup applies only to a single selected group.
                    this.btnUngroup.Enabled = false;
                }
                else
                {
                    // If the number of selected editors is equal to one, the the 'Group' button is disabled.
                    this.btnGroup.Enabled = false;
                    // If the selected editor is a compound expression editor, the 'Ungroup' button is enabled.
                    if (typeof(GroupedExpressionEditor).Equals(this.selectedEditors[0].GetType()))
                        this.btnUngroup.Enabled = true;
                    else
                        // The selected editor is not a compound expression editor;
                        // hence the 'Ungroup' button is disabled.
                        this.btnUngroup.Enabled = false;
                }
            }
            else
            {
                // If there are no selected editors, all buttons but the 'Add New' button are disabled.
                this.btnGroup.Enabled = false;
                this.btnUngroup.Enabled = false;
                this.btnNegate.Enabled = false;
                this.btnDelete.Enabled = false;
            }
        }

        private void RemoveEditors(SelectableExpressionEditor[] editorsForDeletion)
        {
            // Create a collection of editors to destroy.
            List<SelectableExpressionEditor> doomedEditorList = new List<SelectableExpressionEditor>(editorsForDeletion);
            // As long as the list contains editors for destruction do the following...
            while (doomedEditorList.Count > 0)
            {
                // Set a reference to the editor for destruction.
                SelectableExpressionEditor doomedEditor = doomedEditorList[0];
                // Set a reference to the parent of the editor to be destroyed.
                GroupedExpressionEditor parentEditor = (GroupedExpressionEditor)doomedEditor.ParentExpressionEditor;
                // Remove the expression editor from its parent.
                ((GroupedExpressionEditor)doomedEditor.ParentExpressionEditor).RemoveChildEditor(doomedEditor);
                // Destroy the expression editor.
                doomedEditor.Dispose();
                // The parent was captured before removal, so the empty-parent check below still
                // has it after this editor is disposed.
                doomedEditorList.Remove(doomedEditor);
                // If the parent editor no longer contains child editors and the parent editor is not the data
                // filter editor, add the parent editor to the list of editors to destroy.
                if ((parentEditor.ChildEditorCount <= 0) && (!parentEditor.Equals(this.groupedExpressionEditor1)))
                {
                    // A group left empty by the removal is queued too, so deletion cascades upward
                    // through emptied groups. It stops at groupedExpressionEditor1, which stays in
                    // place even when empty.
                    doomedEditorList.Add(parentEditor);
                }
            }
        }
        #endregion
    }
}
