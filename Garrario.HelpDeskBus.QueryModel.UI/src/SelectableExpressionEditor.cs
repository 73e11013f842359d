/*
 * Base control for the rows of a filter editor. It owns a left-docked strip 90 pixels wide holding
 * the selector, the AND/OR connector and the NOT marker. It also keeps the state that subclasses
 * read or override: fields, dirty, edit mode, selection, negation and value-editor providers.
 * Clicks raise UserSelectionChanged along with the shift state. Pulling the selector of a selected
 * row raises DragStart, and leaving edit mode raises AfterExitEditMode. CreateExpression and
 * LoadExpression throw NotSupportedException here, so every subclass must override them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// Base of the editors in a filter: a strip on the left with the selector (click to select,
	/// shift-click to extend, drag to move), the connector to the editor above (AND/OR) and the
	/// NOT marker; the editing surface of the subclass fills the rest.
	/// </summary>
	public class SelectableExpressionEditor : UserControl
	{
		#region Member Variables

		private KSPanel pnlSelector;
		private KSLabel lblSelector;
		private KSComboBox cboConnector;
		private KSLabel lblNot;

		/// <summary>
		/// Starts as an empty array rather than null.
		/// </summary>
		private Column[] availableFields = new Column[0];
		private bool bDirty;
		private bool bInEditMode;
		private bool bSelected;
		private bool bNegated;
		private bool bConnectorVisible = true;
		private bool bConnectorEnabled = true;
		private bool bSelectorVisible = true;
		private bool bSelectorEnabled = true;
		/// <summary>
		/// Only stored here; nothing in this class reads it.
		/// </summary>
		private SelectableExpressionEditor parentEditor;
		private ReferenceOperationValueEditorControlProvider referenceEditorProvider;
		private StringOperationValueEditorControlProvider stringEditorProvider;
		private TextRetriever textRetriever;
		/// <summary>
		/// Point.Empty means no drag is pending. A press exactly at (0,0) of the selector label is
		/// therefore treated the same as no press.
		/// </summary>
		private Point dragOrigin = Point.Empty;

		#endregion

		#region Events

		public event EventHandler<EditorsSelectedEventArgs> UserSelectionChanged;
		public event ControlEventHandler DragStart;
		public event EventHandler AfterExitEditMode;

		#endregion

		public SelectableExpressionEditor()
		{
			this.pnlSelector = new KSPanel();
			this.lblSelector = new KSLabel();
			this.cboConnector = new KSComboBox();
			this.lblNot = new KSLabel();
			this.pnlSelector.SuspendLayout();
			this.SuspendLayout();

			this.lblSelector.BackColor = Color.FromArgb(82, 107, 165);
			this.lblSelector.Cursor = Cursors.SizeAll;
			this.lblSelector.Location = new Point(2, 3);
			this.lblSelector.Name = "lblSelector";
			this.lblSelector.Size = new Size(10, 14);
			this.lblSelector.Click += new EventHandler(this.Selector_Click);
			this.lblSelector.MouseDown += new MouseEventHandler(this.lblSelector_MouseDown);
			this.lblSelector.MouseMove += new MouseEventHandler(this.lblSelector_MouseMove);

			this.cboConnector.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboConnector.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cboConnector.Items.AddRange(new object[] { "AND", "OR" });
			this.cboConnector.Location = new Point(14, 0);
			this.cboConnector.Name = "cboConnector";
			this.cboConnector.Size = new Size(48, 21);
			// The item order AND, OR must match the ConnectorType numbers, because the Connector
			// property casts the index to the enum and back.
			this.cboConnector.SelectedIndex = (int)ConnectorType.And;
			this.cboConnector.SelectionChangeCommitted += new EventHandler(this.cboConnector_SelectionChangeCommitted);

			this.lblNot.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblNot.ForeColor = Color.FromArgb(82, 107, 165);
			this.lblNot.Location = new Point(62, 3);
			this.lblNot.Name = "lblNot";
			this.lblNot.Size = new Size(28, 14);
			this.lblNot.Text = "NOT";
			this.lblNot.Visible = false;
			// The NOT label, the panel and the selector all route clicks through OnClick.
			this.lblNot.Click += new EventHandler(this.Selector_Click);

			this.pnlSelector.Controls.Add(this.lblSelector);
			this.pnlSelector.Controls.Add(this.cboConnector);
			this.pnlSelector.Controls.Add(this.lblNot);
			this.pnlSelector.Dock = DockStyle.Left;
			this.pnlSelector.Name = "pnlSelector";
			this.pnlSelector.Size = new Size(90, 22);
			this.pnlSelector.Click += new EventHandler(this.Selector_Click);

			this.Controls.Add(this.pnlSelector);
			this.Name = "SelectableExpressionEditor";
			this.pnlSelector.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#region Properties

		public virtual Column[] AvailableFields
		{
			get { return this.availableFields; }
			set { this.availableFields = value; }
		}

		/// <summary>
		/// The connector that joins this editor to the one above it.
		/// </summary>
		public ConnectorType Connector
		{
			get { return (ConnectorType)this.cboConnector.SelectedIndex; }
			set { this.cboConnector.SelectedIndex = (int)value; }
		}

		public virtual bool IsDirty
		{
			get { return this.bDirty; }
			set { this.bDirty = value; }
		}

		public virtual bool IsEditable
		{
			get { return this.Enabled; }
			set { this.Enabled = value; }
		}

		/// <summary>
		/// Leaving edit mode raises AfterExitEditMode.
		/// </summary>
		[DefaultValue(false)]
		public virtual bool IsInEditMode
		{
			get { return this.bInEditMode; }
			set
			{
				// The event fires only on a change from true to false, so setting false twice
				// raises it once.
				bool wasInEditMode = this.bInEditMode;
				this.bInEditMode = value;
				if (wasInEditMode && !value)
				{
					this.OnAfterExitEditMode(EventArgs.Empty);
				}
			}
		}

		public virtual bool IsSelected
		{
			get { return this.bSelected; }
			set
			{
				this.bSelected = value;
				// This only highlights the strip. It does not raise UserSelectionChanged; the host
				// sets the value after handling that event.
				this.pnlSelector.BackColor = value ? SystemColors.Highlight : Color.Transparent;
			}
		}

		public bool IsNegated
		{
			get { return this.bNegated; }
			set
			{
				// Only a real change marks the row dirty. The call goes through the virtual
				// IsDirty, so a subclass override receives it.
				if (value != this.bNegated)
				{
					this.bNegated = value;
					this.lblNot.Visible = value;
					this.IsDirty = true;
				}
			}
		}

		public bool IsConnectorVisible
		{
			get { return this.bConnectorVisible; }
			set
			{
				this.bConnectorVisible = value;
				this.SynchSelectorStrip();
			}
		}

		/// <summary>
		/// The top editor of a group has no editor above it, so its connector is turned off.
		/// </summary>
		public bool IsConnectorEnabled
		{
			get { return this.bConnectorEnabled; }
			set
			{
				this.bConnectorEnabled = value;
				this.SynchSelectorStrip();
			}
		}

		public bool IsSelectorVisible
		{
			get { return this.bSelectorVisible; }
			set
			{
				this.bSelectorVisible = value;
				this.SynchSelectorStrip();
			}
		}

		/// <summary>
		/// Only an editor with its selector enabled can be selected or dragged.
		/// </summary>
		public bool IsSelectorEnabled
		{
			get { return this.bSelectorEnabled; }
			set { this.bSelectorEnabled = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SelectableExpressionEditor ParentExpressionEditor
		{
			get { return this.parentEditor; }
			set { this.parentEditor = value; }
		}

		public virtual ReferenceOperationValueEditorControlProvider ReferenceEditorProvider
		{
			get { return this.referenceEditorProvider; }
			set { this.referenceEditorProvider = value; }
		}

		public virtual StringOperationValueEditorControlProvider StringEditorProvider
		{
			get { return this.stringEditorProvider; }
			set { this.stringEditorProvider = value; }
		}

		public virtual TextRetriever TextRetriever
		{
			get { return this.textRetriever; }
			set { this.textRetriever = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// The expression this editor stands for; subclasses build it.
		/// </summary>
		public virtual IExpression CreateExpression()
		{
			// Always throws; subclasses have to provide the expression.
			throw new System.NotSupportedException();
		}

		public virtual void LoadExpression(IExpression expression)
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Draws the selector strip at its place; subclasses draw their own surface.
		/// </summary>
		public virtual void DrawEditorToBitmap(Bitmap bmp, int x, int y)
		{
			// A hidden strip is not drawn. The strip's own offset is added to x and y.
			if (this.pnlSelector.Visible)
			{
				this.pnlSelector.DrawToBitmap(bmp, new Rectangle(x + this.pnlSelector.Left, y + this.pnlSelector.Top,
					this.pnlSelector.Width, this.pnlSelector.Height));
			}
		}

		protected virtual void OnAfterExitEditMode(EventArgs e)
		{
			// The delegate is copied first so that a handler removed between the null check and
			// the call cannot lead to a call on null.
			EventHandler handler = this.AfterExitEditMode;
			if (handler != null)
				handler(this, e);
		}

		protected virtual void OnDragStart(ControlEventArgs e)
		{
			ControlEventHandler handler = this.DragStart;
			if (handler != null)
				handler(this, e);
		}

		protected virtual void OnUserSelectionChanged(EditorsSelectedEventArgs e)
		{
			EventHandler<EditorsSelectedEventArgs> handler = this.UserSelectionChanged;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// A click on the editor selects it (shift extends the selection).
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			if (this.bSelectorEnabled)
			{
				// Shift is tested by masking, so Shift+Ctrl still extends the selection. A row
				// whose selector is disabled raises nothing.
				this.OnUserSelectionChanged(new EditorsSelectedEventArgs(Keys.Shift == (Control.ModifierKeys & Keys.Shift),
					new SelectableExpressionEditor[] { this }));
			}
		}

		private void SynchSelectorStrip()
		{
			this.lblSelector.Visible = this.bSelectorVisible;
			// The connector shows only when it is both visible and enabled. The whole strip, NOT
			// label included, is hidden only when both the selector and the connector are hidden.
			this.cboConnector.Visible = this.bConnectorVisible && this.bConnectorEnabled;
			this.pnlSelector.Visible = this.bSelectorVisible || this.bConnectorVisible;
		}

		private void Selector_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		private void cboConnector_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Goes through the virtual IsDirty, so subclasses see the change.
			this.IsDirty = true;
		}

		private void lblSelector_MouseDown(object sender, MouseEventArgs e)
		{
			// Only a left press records a drag origin; any other button clears it.
			this.dragOrigin = (MouseButtons.Left == e.Button) ? e.Location : Point.Empty;
		}

		/// <summary>
		/// Pulling the selector of a selected editor further than the drag size starts a drag.
		/// </summary>
		private void lblSelector_MouseMove(object sender, MouseEventArgs e)
		{
			// Suppose the drag size is 4 by 4. Moving from (5,5) to (10,6) gives a horizontal
			// distance of 5, which is more than 4, so a drag starts. The origin is then cleared,
			// so one press raises DragStart once.
			if (MouseButtons.Left == e.Button && Point.Empty != this.dragOrigin && this.bSelectorEnabled && this.bSelected)
			{
				Size dragSize = SystemInformation.DragSize;
				if (Math.Abs(e.X - this.dragOrigin.X) > dragSize.Width || Math.Abs(e.Y - this.dragOrigin.Y) > dragSize.Height)
				{
					this.dragOrigin = Point.Empty;
					this.OnDragStart(new ControlEventArgs(this));
				}
			}
		}

		#endregion
	}
}
