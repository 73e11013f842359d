/*
 * Declares the identity, activity and change-tracking state that data objects share; only Inactive
 * can be set.
 */
namespace Garrario.HelpDeskBus.DataObjects
{
    public interface IDataPrincipal
    {
        int ID { get; }
        bool Inactive { get; set; }
        bool IsModified { get; }
        bool IsNew { get; }
    }
}
