namespace Garrario.HelpDeskBus.InboundMail
{
	/// <summary>
	/// Record types of FILE_ATTACHMENTS (FA_RECORD_TYPE): 1 for an issue, as the attachments control
	/// numbers its modules, and 5 for a queued email.
	/// </summary>
	public enum AttachmentType
	{
		Issue = 1,
		Email = 5
	}
}
