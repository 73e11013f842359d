namespace Garrario.HelpDesk.Common
{
	/// <summary>
	/// Summary description for FormNames.
	/// </summary>
    public struct FormNames
    {
        /// <summary>
        /// Name values of the popup forms; static fields, not const, so reassignable.
        /// </summary>
        public static string COMPANY_POPUP = "frmCompanyPopup";
        public static string CUSTOMER_POPUP = "frmCustomerPopup";
    }
}
