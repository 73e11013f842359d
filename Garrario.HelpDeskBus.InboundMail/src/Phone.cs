namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// 
    /// </summary>
    public struct Phone
    {
        public string		number; // phone number
        public HomeWorkType	homeWorkType; // the place where the telephone number is being used
        public bool			pref; // preferred?
        public PhoneType		phoneType; //  the type of phone that best describes the associated phone number
    }
}
