namespace Garrario.HelpDesk.IssueFolders
{
	/// <summary>
	/// What MoveIssue does with the chosen folder: Move takes the issues out of the folder they
	/// were listed from and files them in the chosen one; Add only files them in the chosen one.
	/// </summary>
	public enum MoveOperation
	{
		Move,
		Add
	}
}
