// Stand-in: running code under another Windows account (a logon token and impersonation) is a
// Windows facility that can't be had here, so the action runs as the current user.
using System;
using System.Reflection;

namespace Garrario.HelpDeskBus.Audit
{
	/// <summary>
	/// Runs a delegate under the given account and returns what it returns.
	/// </summary>
	public static class ImpersonationManager
	{
		public static object RunAs(Credentials credentials, Delegate action, params object[] args)
		{
			try
			{
				return action.DynamicInvoke(args);
			}
			catch (TargetInvocationException exception)
			{
				throw exception.InnerException;
			}
		}
	}
}
