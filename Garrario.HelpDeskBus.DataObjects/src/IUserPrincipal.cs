/*
 * Declares the account identity and login settings of a user principal; this contract exposes
 * Password as a long rather than a string.
 */
namespace Garrario.HelpDeskBus.DataObjects
{
    public interface IUserPrincipal
    {
        string FullName { get; set; }
        string Username { get; set; }

        int ContainerID { get; set; }
        bool IsADUser { get; set; }
        bool MustChangePassword { get; set; }
        bool SingleSignOnDisabled { get; set; }
        long Password { get; set; }
    }
}
