namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// Summary description for Address.
    /// </summary>
    public struct Address
    {
        public string        po; // post office box
        public string        ext; // extended address
        public string        street; // street address
        public string        locality; // locality
        public string        region; // region
        public string        postcode; // postal code
        public string        country; // country name
        /// <summary>
        /// The enum default is home, because home is its first member.
        /// </summary>
        public HomeWorkType    homeWorkType; // location
    }
}
