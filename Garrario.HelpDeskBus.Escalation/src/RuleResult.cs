/*
 * Names three outcomes of a rule run, including an email failure.
 */
namespace Garrario.HelpDeskBus.Escalation
{
    public enum RuleResult { Success, NoRulesToRun, EmailFailure }
}
