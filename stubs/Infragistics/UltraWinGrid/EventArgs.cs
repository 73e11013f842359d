// A replacement written for this project: the UltraWinGrid event arguments and handlers the
// project's screens handle.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
		public UltraGridLayout Layout { get; private set; }
	}
	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

	public class InitializeRowEventArgs : EventArgs
	{
		public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
		public UltraGridRow Row { get; private set; }
		public bool ReInitialize { get; private set; }
	}
	public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

	public class AfterSelectChangeEventArgs : EventArgs
	{
		public AfterSelectChangeEventArgs(Type type) { Type = type; }
		public Type Type { get; private set; }
	}
	public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

	/// <summary>
	/// Only the row is carried, while the UltraWinGrid arguments also say which area of the row was
	/// double-clicked.
	/// </summary>
	public class DoubleClickRowEventArgs : EventArgs
	{
		public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; private set; }
	}
	public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

	public class CellEventArgs : EventArgs
	{
		public CellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; private set; }
	}
	public delegate void CellEventHandler(object sender, CellEventArgs e);

	public class CancelableCellEventArgs : CancelEventArgs
	{
		public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; private set; }
	}
	public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);

	public class BeforeRowsDeletedEventArgs : CancelEventArgs
	{
		public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
		public UltraGridRow[] Rows { get; private set; }
		public bool DisplayPromptMsg { get; set; }
	}
	public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

	public class BandEventArgs : EventArgs
	{
		public BandEventArgs(UltraGridBand band) { Band = band; }
		public UltraGridBand Band { get; private set; }
	}
	public delegate void BandEventHandler(object sender, BandEventArgs e);

	public class BeforeRowInsertEventArgs : CancelEventArgs
	{
		public BeforeRowInsertEventArgs(UltraGridBand band, UltraGridRow parentRow) { Band = band; ParentRow = parentRow; }
		public UltraGridBand Band { get; private set; }
		public UltraGridRow ParentRow { get; private set; }
	}
	public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

	public class AfterRowFilterChangedEventArgs : EventArgs
	{
		public AfterRowFilterChangedEventArgs(UltraGridColumn column) { Column = column; }
		public UltraGridColumn Column { get; private set; }
	}
	public delegate void AfterRowFilterChangedEventHandler(object sender, AfterRowFilterChangedEventArgs e);

	public class AfterColPosChangedEventArgs : EventArgs
	{
		public AfterColPosChangedEventArgs(UltraGridColumn column) { Column = column; }
		public UltraGridColumn Column { get; private set; }
	}
	public delegate void AfterColPosChangedEventHandler(object sender, AfterColPosChangedEventArgs e);
}
