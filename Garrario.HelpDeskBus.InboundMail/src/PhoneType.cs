namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// Summary description for PhoneType.
    /// </summary>
    public enum PhoneType { VOICE, FAX, MSG, CELL, PAGER };
}
