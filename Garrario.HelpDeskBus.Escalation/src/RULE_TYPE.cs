namespace Garrario.HelpDeskBus.Escalation
{
	/// <summary>
	/// The run a rule belongs to, as MAEServiceConfigure(int) hands it to ErrorLogFile.intISService:
	/// issue rules run by the escalation service (RunRuleMain) are 2, whose errors go to
	/// HDAutoEscalateServiceRuleRun.txt; a manual run (RunRule) sets 1 itself.
	/// </summary>
	public struct RULE_TYPE
	{
		public const int ISSUE = 2;
	}
}
