namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// Summary description for LabelType.
    /// </summary>
    public enum LabelType{DOM, INTL, POSTAL, PARCEL};
}
