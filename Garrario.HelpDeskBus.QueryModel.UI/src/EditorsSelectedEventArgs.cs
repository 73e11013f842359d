using System;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// The editors the user has selected, and whether the selection was extended (shift-click)
	/// from the earlier one.
	/// </summary>
	public class EditorsSelectedEventArgs : EventArgs
	{
		private bool isContiguousSelection;
		private SelectableExpressionEditor[] selectedEditors;

		public EditorsSelectedEventArgs(bool isContiguousSelection, SelectableExpressionEditor[] selectedEditors)
		{
			this.isContiguousSelection = isContiguousSelection;
			this.selectedEditors = selectedEditors;
		}

		public bool IsContiguousSelection
		{
			get { return this.isContiguousSelection; }
		}

		public SelectableExpressionEditor[] SelectedEditors
		{
			get { return this.selectedEditors; }
		}
	}
}
