namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// An editor that holds child expression editors in order.
	/// </summary>
	public interface IExpressionEditorParent
	{
		int ChildEditorCount { get; }
		bool AddChildEditor(SelectableExpressionEditor child);
		bool InsertChildEditorAt(SelectableExpressionEditor child, int expressionIndex);
		bool RemoveChildEditor(SelectableExpressionEditor child);
		int GetChildEditorIndex(SelectableExpressionEditor child);
	}
}
