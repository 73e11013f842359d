namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// Summary description for HomeWorkType.
    /// </summary>
    public enum HomeWorkType{ home, work, none};
}
