/*
 * Numbers data object lifecycle events from 1, so a default zero value matches no named action.
 */
namespace Garrario.HelpDeskBus.DataObjects
{
    public enum DataObjectAction
    {
        Created = 1,
        Updated = 2,
        Retrieved = 3,
        Persisted = 4,
        Deleted = 5
    }
}
