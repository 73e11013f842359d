namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// Summary description for Label.
    /// </summary>
    public struct Label 
    {
        public string		address; // full address +  carriage returns as applicable)
        public LabelType	labelType; // type of label: DOM, INTL, POSTAL, PARCEL
    }
}
