namespace Garrario.HelpDeskBus.InboundMail
{
	/// <summary>
	/// Recipient types of MAIL_RECIPIENTS (MR_RECIPIENT_TYPE): customers 1 and users 2, as the
	/// escalation rules read them, and email contacts 3.
	/// </summary>
	public enum SubscriptionType
	{
		Customer = 1,
		User = 2,
		Contact = 3
	}
}
