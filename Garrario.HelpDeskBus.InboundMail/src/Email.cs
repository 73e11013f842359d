namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// Summary description for Email.
    /// </summary>
    public struct Email
    {
        public string    address; // email address
        public HomeWorkType    homeWorkType; // location of the email address
        public bool        pref; // preferred?
    }
}
