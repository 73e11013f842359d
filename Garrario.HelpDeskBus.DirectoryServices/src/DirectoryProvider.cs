/*
 * Enums for sync results, directory entity kinds and wildcard match styles, plus delegate
 * signatures for user-sync and operation start and finish events, each taking a sender and its own
 * EventArgs type.
 */
using Garrario.HelpDeskBus;

using System.DirectoryServices;

namespace Garrario.HelpDeskBus.DirectoryServices
{
#pragma warning disable 1591		// Disable XML documentation warnings

	public enum SyncExitCode
	{
		/// <summary>
		/// Numbering starts at 1, so an uninitialized SyncExitCode field (value 0) matches no named
		/// member.
		/// </summary>
		Success = 1,
		Failure
	}

	public enum EntityType
	{
		/// <summary>
		/// Numbering starts at 1 here too; the members after it count up from there.
		/// </summary>
		Domain = 1,
		Anything,
		TopLevel,
		OUorGroup,
		Container,
		OU,
		Group,
		User
	}

	public enum WildcardType
	{
		BeginWith = 1,
		Contain,
		EndWith,
		None
	}


	// Declare the delegate (if using non-generic pattern).
	public delegate void UserSyncFinishedEventHandler(object sender, UserSyncFinishedEventArgs e);

	public delegate void UserSyncInitiatedEventHandler(object sender, UserSyncInitiatedEventArgs e);
	public delegate void OperationInitiatedEventHandler(object sender, OperationInitiatedEventArgs e);
	public delegate void OperationGroupInitiatedEventHandler(object sender, OperationGroupInitiatedEventArgs e);

	public delegate void OperationFinishedEventHandler(object sender, OperationFinishedEventArgs e);
	public delegate void OperationGroupFinishedEventHandler(object sender, OperationGroupFinishedEventArgs e);
}
