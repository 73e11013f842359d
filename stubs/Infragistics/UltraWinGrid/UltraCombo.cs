// A replacement written for this project: UltraDropDown (a list of rows that grid cells use as their
// value list) and UltraCombo (a combo box listing the bound rows' DisplayMember, whose Value is the
// selected row's ValueMember), both bound like UltraGrid.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
	public abstract class UltraDropDownBase : UltraGridBase, IValueList
	{
		string valueMember = string.Empty, displayMember = string.Empty;

		public string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; RowsChanged(); } }
		public string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; RowsChanged(); } }
		/// <summary>
		/// DropDownWidth and MaxDropDownItems are only stored in this stub and never reach the
		/// inner ComboBox, unlike Infragistics, where they set the width of the drop-down and how
		/// many rows it shows.
		/// </summary>
		public int DropDownWidth { get; set; }
		public int MaxDropDownItems { get; set; }

		UltraGridColumn Column(string key)
		{
			if (DisplayLayout.Bands.Count == 0) return null;
			UltraGridColumn c = string.IsNullOrEmpty(key) ? null : DisplayLayout.Bands[0].Columns.Find(key);
			if (c == null && DisplayLayout.Bands[0].Columns.Count > 0) c = DisplayLayout.Bands[0].Columns[0];
			return c;
		}

		internal object ValueOf(UltraGridRow row)
		{
			UltraGridColumn c = Column(valueMember);
			return c == null ? null : row.GetValue(c);
		}

		internal string TextOf(UltraGridRow row)
		{
			UltraGridColumn c = Column(string.IsNullOrEmpty(displayMember) ? valueMember : displayMember);
			object v = c == null ? null : row.GetValue(c);
			return v == null || v is DBNull ? string.Empty : v.ToString();
		}

		internal UltraGridRow RowOfValue(object value)
		{
			foreach (UltraGridRow r in Rows)
			{
				object v = ValueOf(r);
				if (object.Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) return r;
			}
			return null;
		}

		// The value / display text pairs of the rows.
		internal List<KeyValuePair<object, string>> Items()
		{
			List<KeyValuePair<object, string>> list = new List<KeyValuePair<object, string>>();
			foreach (UltraGridRow r in Rows) list.Add(new KeyValuePair<object, string>(ValueOf(r), TextOf(r)));
			return list;
		}

		internal string DisplayTextOf(object value)
		{
			UltraGridRow r = RowOfValue(value);
			return r == null ? null : TextOf(r);
		}

		UltraGridRow activeRow;
		public override UltraGridRow ActiveRow { get { return activeRow; } set { activeRow = value; } }

		internal override List<UltraGridRow> SelectedRowList()
		{
			List<UltraGridRow> list = new List<UltraGridRow>();
			if (activeRow != null) list.Add(activeRow);
			return list;
		}

		internal override void SelectRow(UltraGridRow row, bool selected)
		{
			if (selected) activeRow = row;
			else if (activeRow == row) activeRow = null;
		}
	}

	public class UltraDropDown : UltraDropDownBase
	{
		public UltraDropDown() { Visible = false; }
	}

	public class UltraCombo : UltraDropDownBase
	{
		readonly ComboBox box;
		int suppress;
		Appearance appearance;

		public UltraCombo()
		{
			box = new ComboBox();
			box.Dock = DockStyle.Fill;
			box.DropDownStyle = ComboBoxStyle.DropDown;
			Controls.Add(box);
			box.SelectedIndexChanged += BoxSelectedIndexChanged;
			box.TextChanged += delegate(object s, EventArgs e) { if (suppress == 0) OnTextChanged(e); };
			box.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
			box.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
			box.Enter += delegate(object s, EventArgs e) { OnEnter(e); };
			box.Leave += delegate(object s, EventArgs e) { OnLeave(e); };
			box.Click += delegate(object s, EventArgs e) { OnClick(e); };
		}

		public event EventHandler ValueChanged;
		public event RowSelectedEventHandler RowSelected;

		protected override Size DefaultSize { get { return new Size(100, 21); } }

		public Appearance Appearance
		{
			get { return appearance ?? (appearance = new Appearance()); }
			set { appearance = value; if (value != null) value.ApplyTo(box); }
		}

		/// <summary>
		/// CharacterCasing, DisplayStyle, NullText and LimitToList are only stored in this stub. In
		/// Infragistics they change the casing of typed text, change the look of the control, show
		/// text for a null value and keep typed text to the list's items.
		/// </summary>
		public CharacterCasing CharacterCasing { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public string NullText { get; set; }
		public bool LimitToList { get; set; }

		UltraComboStyle dropDownStyle;
		public UltraComboStyle DropDownStyle
		{
			get { return dropDownStyle; }
			set
			{
				dropDownStyle = value;
				box.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
			}
		}

		public override Font Font
		{
			get { return base.Font; }
			set { base.Font = value; box.Font = value; }
		}

		public override string Text
		{
			get { return box.Text; }
			set { box.Text = value; }
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			box.Enabled = Enabled;
		}

		internal override void RowsChanged(bool refill)
		{
			if (box == null) return;
			suppress++;
			try
			{
				UltraGridRow selected = ActiveRow;
				box.Items.Clear();
				foreach (UltraGridRow r in Rows) box.Items.Add(new Item(this, r));
				box.SelectedIndex = selected == null ? -1 : Rows.List.IndexOf(selected);
				if (box.SelectedIndex < 0) base.ActiveRow = null;
			}
			finally { suppress--; }
		}

		class Item
		{
			readonly UltraCombo combo;
			public readonly UltraGridRow Row;
			public Item(UltraCombo combo, UltraGridRow row) { this.combo = combo; Row = row; }
			public override string ToString() { return combo.TextOf(Row); }
		}

		public UltraGridRow SelectedRow
		{
			get { return ActiveRow; }
			set { ActiveRow = value; }
		}

		public override UltraGridRow ActiveRow
		{
			get { return base.ActiveRow; }
			set
			{
				int index = value == null ? -1 : Rows.List.IndexOf(value);
				if (box.SelectedIndex != index) box.SelectedIndex = index;
				else base.ActiveRow = value;
			}
		}

		// The selected row's ValueMember value; setting it selects the row having it.
		public object Value
		{
			get { return ActiveRow == null ? null : ValueOf(ActiveRow); }
			set { ActiveRow = value == null ? null : RowOfValue(value); }
		}

		void BoxSelectedIndexChanged(object sender, EventArgs e)
		{
			UltraGridRow row = box.SelectedIndex < 0 ? null : ((Item)box.SelectedItem).Row;
			if (row == base.ActiveRow) return;
			base.ActiveRow = row;
			if (suppress > 0) return;
			if (RowSelected != null) RowSelected(this, new RowSelectedEventArgs(row));
			if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
		}
	}

	public class RowSelectedEventArgs : EventArgs
	{
		public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; private set; }
	}
	public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);
}
