/*
 * Edits one condition row of a filter, on top of the selector strip that
 * SelectableExpressionEditor provides. A field combo, an operator combo and an
 * OperationValueListEditor sit left to right in a flow panel placed just after the 90-pixel strip.
 * Choosing a field (SetColumn) refills the operators for its type and retypes the value editor.
 * Choosing an operator (SelectOperator) switches the value editor between a single value and a
 * comma-separated list. CreateExpression turns this state into an InOperation or a
 * SimpleComparisonOperation, and LoadExpression does the reverse. Providers and the text retriever
 * set on this editor are passed down to the value editor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// Edits one condition: a field of the available fields, a comparison offered for the field's
	/// type, and the value (or, for IN, the list of values) in the editor of that type.
	/// </summary>
	public class OperationEditor : SelectableExpressionEditor
	{
		#region Operator item

		/// <summary>
		/// Pairs an operator with the symbol shown for it; the combo displays that symbol through
		/// ToString.
		/// </summary>
		private class OperatorItem
		{
			private OperatorType operatorType;
			private string text;

			public OperatorItem(OperatorType operatorType, string text)
			{
				this.operatorType = operatorType;
				this.text = text;
			}

			public OperatorType Operator
			{
				get { return this.operatorType; }
			}

			public override string ToString()
			{
				return this.text;
			}
		}

		#endregion

		#region Member Variables

		private FlowLayoutPanel flpOperation;
		private KSComboBox cboField;
		private KSComboBox cboOperator;
		private OperationValueListEditor valueListEditor;
		/// <summary>
		/// The field currently chosen. It stays null until AvailableFields or LoadExpression sets
		/// one, and CreateExpression returns null while it is null.
		/// </summary>
		private Column column;
		/// <summary>
		/// Tracks changes to the field and operator. Value changes are tracked by the value editor
		/// itself.
		/// </summary>
		private bool bDirty;

		#endregion

		public OperationEditor()
		{
			this.flpOperation = new FlowLayoutPanel();
			this.cboField = new KSComboBox();
			this.cboOperator = new KSComboBox();
			this.valueListEditor = new OperationValueListEditor();
			this.flpOperation.SuspendLayout();
			this.SuspendLayout();

			this.cboField.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboField.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cboField.Margin = new Padding(0, 0, 4, 0);
			this.cboField.Name = "cboField";
			this.cboField.Size = new Size(180, 21);
			this.cboField.SelectionChangeCommitted += new EventHandler(this.cboField_SelectionChangeCommitted);

			this.cboOperator.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboOperator.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cboOperator.Margin = new Padding(0, 0, 4, 0);
			this.cboOperator.Name = "cboOperator";
			this.cboOperator.Size = new Size(60, 21);
			this.cboOperator.SelectionChangeCommitted += new EventHandler(this.cboOperator_SelectionChangeCommitted);

			this.valueListEditor.Margin = new Padding(0);
			this.valueListEditor.Name = "valueListEditor";
			// Clicks in the value editor are raised again as this control's Click, so the base
			// OnClick selects the row.
			this.valueListEditor.Click += new EventHandler(this.valueListEditor_Click);

			this.flpOperation.AutoSize = true;
			this.flpOperation.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.flpOperation.Controls.Add(this.cboField);
			this.flpOperation.Controls.Add(this.cboOperator);
			this.flpOperation.Controls.Add(this.valueListEditor);
			// X = 90 matches the 90-pixel width of the base class's selector strip, so the row
			// starts right after it.
			this.flpOperation.Location = new Point(90, 0);
			this.flpOperation.Margin = new Padding(0);
			this.flpOperation.Name = "flpOperation";
			this.flpOperation.WrapContents = false;
			// A click on the panel background also selects the row, so a click anywhere on the
			// condition counts.
			this.flpOperation.Click += new EventHandler(this.valueListEditor_Click);

			this.BackColor = Color.Transparent;
			this.Controls.Add(this.flpOperation);
			this.MinimumSize = new Size(600, 24);
			this.Name = "OperationEditor";
			this.flpOperation.ResumeLayout(false);
			this.flpOperation.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region Properties

		/// <summary>
		/// A new editor starts on the first field offered.
		/// </summary>
		public override Column[] AvailableFields
		{
			get { return base.AvailableFields; }
			// Rebuilds the field list. If a field is already chosen, SelectField selects it again,
			// and adds it back if the new list lacks it. With no field chosen and an empty list,
			// nothing is selected.
			set
			{
				base.AvailableFields = value;
				this.cboField.Items.Clear();
				foreach (Column field in value)
				{
					this.cboField.Items.Add(new FieldItem(field));
				}
				if (null == this.column && 0 < value.Length)
				{
					this.SetColumn(value[0]);
				}
				else
				{
					this.SelectField(this.column);
				}
			}
		}

		public override bool IsDirty
		{
			// The row is dirty when either its own flag or the value editor's is set. Setting
			// false clears both; setting true sets only the row's own flag.
			get { return this.bDirty || this.valueListEditor.IsDirty; }
			set
			{
				this.bDirty = value;
				if (!value)
				{
					this.valueListEditor.IsDirty = false;
				}
			}
		}

		public override bool IsInEditMode
		{
			get { return base.IsInEditMode; }
			// The base setter runs last, so AfterExitEditMode is raised only after the combos and
			// the value editor have already left edit mode.
			set
			{
				this.cboField.Enabled = value;
				this.cboOperator.Enabled = value;
				if (value)
				{
					this.SetSearchContext();
				}
				this.valueListEditor.IsInEditMode = value;
				base.IsInEditMode = value;
			}
		}

		public override ReferenceOperationValueEditorControlProvider ReferenceEditorProvider
		{
			get { return base.ReferenceEditorProvider; }
			set
			{
				base.ReferenceEditorProvider = value;
				this.valueListEditor.ReferenceEditorProvider = value;
			}
		}

		public override StringOperationValueEditorControlProvider StringEditorProvider
		{
			get { return base.StringEditorProvider; }
			set
			{
				base.StringEditorProvider = value;
				this.valueListEditor.StringEditorProvider = value;
			}
		}

		public override TextRetriever TextRetriever
		{
			get { return base.TextRetriever; }
			set
			{
				base.TextRetriever = value;
				this.valueListEditor.TextRetriever = value;
			}
		}

		private OperatorType SelectedOperator
		{
			get
			{
				OperatorItem item = (OperatorItem)this.cboOperator.SelectedItem;
				// When nothing is selected, Equal is assumed.
				return null == item ? OperatorType.Equal : item.Operator;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// The condition as the editor shows it: an IN operation over the listed values, or a
		/// simple comparison of the field with the first value. Null when no field is chosen.
		/// </summary>
		public override IExpression CreateExpression()
		{
			ComparisonOperation operation = null;
			if (null != this.column)
			{
				List<IOperationValue> values = this.valueListEditor.CreateOperationValues();
				if (OperatorType.In == this.SelectedOperator)
				{
					operation = new InOperation(this.column, values.ToArray());
				}
				else
				{
					// The cast works by numeric value, so ComparisonType must keep the same
					// numbers as these OperatorType members. Only the first value is used; if
					// there are none, the value is null.
					operation = new SimpleComparisonOperation(this.column, (ComparisonType)this.SelectedOperator, 0 < values.Count ? values[0] : null);
				}
				operation.IsNegated = this.IsNegated;
			}
			return operation;
		}

		public override void LoadExpression(IExpression expression)
		{
			ComparisonOperation operation = null;
			try
			{
				operation = (ComparisonOperation)expression;
			}
			catch (InvalidCastException ex)
			{
				throw new ArgumentException("Only ComparisonOperations can be loaded by OperationEditors", "expression", ex);
			}

			// Whatever the operator, the values are collected into a single list, so the value
			// editor loads them all the same way.
			List<IOperationValue> values = new List<IOperationValue>();
			if (OperatorType.In == operation.Operator)
			{
				values.AddRange(((InOperation)operation).Values);
			}
			else
			{
				values.Add(((SimpleComparisonOperation)operation).Value);
			}

			// The order matters. SetColumn refills the operators and resets the value editor.
			// SelectOperator then chooses the operator and the list mode. The values are loaded
			// next. The IsNegated setter marks the row dirty, so IsDirty = false has to come last.
			this.SetColumn(operation.Column);
			this.SelectOperator(operation.Operator);
			this.valueListEditor.LoadOperationValues(values);
			this.IsNegated = operation.IsNegated;
			this.IsDirty = false;
		}

		public override void DrawEditorToBitmap(Bitmap bmp, int x, int y)
		{
			base.DrawEditorToBitmap(bmp, x, y);
			// The flow panel is drawn at its own offset inside this control, after the selector
			// strip that the base class draws.
			this.flpOperation.DrawToBitmap(bmp, new Rectangle(x + this.flpOperation.Left, y + this.flpOperation.Top,
				this.flpOperation.Width, this.flpOperation.Height));
		}

		/// <summary>
		/// Shows the field, offers the comparisons of its type (the first one chosen) and sets the
		/// value editor to that type.
		/// </summary>
		private void SetColumn(Column field)
		{
			this.column = field;
			this.SelectField(field);

			this.cboOperator.Items.Clear();
			// Equal is always first for every type, so index 0 below selects Equal.
			foreach (OperatorType operatorType in OperatorsOf(field.Type))
			{
				this.cboOperator.Items.Add(new OperatorItem(operatorType, OperatorText(operatorType)));
			}
			// Setting the index in code does not raise SelectionChangeCommitted, so this step does
			// not mark the row dirty.
			this.cboOperator.SelectedIndex = 0;
			// These two settings match Equal: exactly one value, with no way to add more.
			this.valueListEditor.AllowAddNewValues = false;
			this.valueListEditor.MinimumValueCount = 1;
			this.valueListEditor.ColumnType = field.Type;
			this.valueListEditor.IsInEditMode = this.IsInEditMode;
			if (this.IsInEditMode)
			{
				this.SetSearchContext();
			}
		}

		private void SelectField(Column field)
		{
			// Fields are matched by Equals. A field that is not offered, such as one from a loaded
			// expression, is appended and selected so the row can still show it.
			foreach (FieldItem item in this.cboField.Items)
			{
				if (item.Column.Equals(field))
				{
					this.cboField.SelectedItem = item;
					return;
				}
			}
			if (null != field)
			{
				this.cboField.SelectedIndex = this.cboField.Items.Add(new FieldItem(field));
			}
		}

		/// <summary>
		/// IN takes a list of values, separated by commas; the other comparisons take one value.
		/// </summary>
		private void SelectOperator(OperatorType operatorType)
		{
			// If the operator is not offered for this field, the current choice stays. For
			// example, IN on a Boolean field stays Equal and keeps one value.
			foreach (OperatorItem item in this.cboOperator.Items)
			{
				if (item.Operator == operatorType)
				{
					this.cboOperator.SelectedItem = item;
				}
			}
			bool isList = OperatorType.In == this.SelectedOperator;
			// With IN, values are separated by commas and new ones can be added. Any other
			// operator is cut back to one value.
			this.valueListEditor.Separator = isList ? "," : "";
			this.valueListEditor.AllowAddNewValues = isList;
			if (!isList)
			{
				this.valueListEditor.ValueCount = 1;
			}
		}

		/// <summary>
		/// The shared search controls look up values of this editor's field.
		/// </summary>
		private void SetSearchContext()
		{
			if (null == this.column)
			{
				return;
			}
			// Only reference-ID and text fields use the shared search controls; for other types
			// the providers are left as they were.
			if (ColumnType.ReferenceID == this.column.Type && null != this.ReferenceEditorProvider)
			{
				this.ReferenceEditorProvider.SetSearchContext(this.column);
			}
			else if (ColumnType.Text == this.column.Type && null != this.StringEditorProvider)
			{
				this.StringEditorProvider.SetSearchContext(this.column);
			}
		}

		private static OperatorType[] OperatorsOf(ColumnType type)
		{
			switch (type)
			{
				// Booleans allow only Equal, and reference IDs allow Equal and IN. Numbers and
				// dates also allow the four ordering comparisons. Text and any other type fall
				// through to Equal, LIKE and IN.
				case ColumnType.Boolean:
					return new OperatorType[] { OperatorType.Equal };
				case ColumnType.ReferenceID:
					return new OperatorType[] { OperatorType.Equal, OperatorType.In };
				case ColumnType.WholeNumber:
				case ColumnType.Decimal:
				case ColumnType.DateTime:
					return new OperatorType[] { OperatorType.Equal, OperatorType.GreaterThan, OperatorType.GreaterThanOrEqual,
						OperatorType.LessThan, OperatorType.LessThanOrEqual, OperatorType.In };
				default:
					return new OperatorType[] { OperatorType.Equal, OperatorType.Like, OperatorType.In };
			}
		}

		private static string OperatorText(OperatorType operatorType)
		{
			switch (operatorType)
			{
				case OperatorType.GreaterThan: return ">";
				case OperatorType.GreaterThanOrEqual: return ">=";
				case OperatorType.LessThan: return "<";
				case OperatorType.LessThanOrEqual: return "<=";
				case OperatorType.Like: return "LIKE";
				case OperatorType.In: return "IN";
				// Covers Equal and any operator not listed above.
				default: return "=";
			}
		}

		#endregion

		#region Event handlers

		private void cboField_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// SelectionChangeCommitted fires only on a choice made by the user, so setting fields
			// in code never marks the row dirty.
			this.SetColumn(((FieldItem)this.cboField.SelectedItem).Column);
			this.bDirty = true;
		}

		private void cboOperator_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Applies the list mode for the operator the user just picked.
			this.SelectOperator(this.SelectedOperator);
			this.bDirty = true;
		}

		private void valueListEditor_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		#endregion

		#region Field item

		/// <summary>
		/// Wraps a Column so the combo shows its DisplayName while the Column itself stays
		/// available.
		/// </summary>
		private class FieldItem
		{
			private Column column;

			public FieldItem(Column column)
			{
				this.column = column;
			}

			public Column Column
			{
				get { return this.column; }
			}

			public override string ToString()
			{
				return this.column.DisplayName;
			}
		}

		#endregion
	}
}
