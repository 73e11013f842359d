/*
 * Declares the readable and writable Name exposed by principals that are not users.
 */
namespace Garrario.HelpDeskBus.DataObjects
{
    public interface INonUserPrincipal
    {
        string Name { get; set; }
    }
}
