// A replacement written for this project: the UltraWinGrid enumerations the project's screens set
// (only the values the code names). UltraGrid turns the ones a DataGridView can show into its settings.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
	/// <summary>
	/// Only Default, No and Yes are here, while the UltraWinGrid enumeration also has the template
	/// add-row and fixed add-row values.
	/// </summary>
	public enum AllowAddNew { Default, No, Yes }
	public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
	public enum AllowColSizing { Default, None, Free, Synchronized }
	public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
	public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
	public enum ButtonDisplayStyle { Default, Always, OnMouseEnter, OnCellActivate, OnRowActivate }
	public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
	public enum CellDisplayStyle { Default, FullEditorDisplay, FormattedText, PlainText }
	public enum ColumnAutoSizeMode { Default, None, VisibleRows, AllRowsInBand }
	public enum ColumnSizingArea { Default, HeadersOnly, CellsOnly, EntireColumn }
	public enum ColumnStyle { Default, Edit, CheckBox, DropDown, DropDownList, DropDownValidate, Button, EditButton, Date, Link, URL }
	public enum FilterClearButtonLocation { Default, Row }
	public enum FilterOperandStyle { Default, UseColumnEditor }
	/// <summary>
	/// Only Default is here, while the UltraWinGrid enumeration is a set of flags, one for each
	/// filter operator, that can be combined.
	/// </summary>
	public enum FilterOperatorDropDownItems { Default }
	public enum FilterOperatorLocation { Default, WithOperand }
	public enum FilterUIType { Default, HeaderIcons, FilterRow }
	public enum FixedRowIndicator { Default, None }
	public enum FixedRowSortOrder { Default, Sorted }
	public enum FixedRowStyle { Default, Top }
	public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
	public enum LoadStyle { PreloadRows, LoadOnDemand }
	public enum MergedCellContentArea { Default, VirtualRect }
	public enum MergedCellStyle { Default, Never }
	public enum RowFilterAction { Default, AppearancesOnly, HideFilteredOutRows }
	public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
	public enum ScrollStyle { Deferred, Immediate }
	public enum SelectType { Default, None, Single, Extended }
	public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }
	public enum SiblingRow { First, Last, Next, Previous }
	public enum SortIndicator { None, Ascending, Descending, Disabled }
	public enum TabNavigation { NextCell, NextControl }
	public enum TipStyle { Default, Show, Hide }
	public enum UltraComboStyle { DropDown, DropDownList }
	public enum UpdateMode { OnCellChange, OnCellChangeOrLostFocus, OnRowChange, OnRowChangeOrLostFocus, OnUpdate }
	public enum ViewStyleBand { Vertical, OutlookGroupBy, Horizontal }
}
