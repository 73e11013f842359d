using System;

namespace Garrario.HelpDeskBus.CICommon
{
	/// <summary>
	/// The actions the CI screens share. The workstation detail's hardware tree makes one when a node
	/// is chosen and calls nothing on it yet.
	/// </summary>
	public class CommonAction
	{
	}
}
