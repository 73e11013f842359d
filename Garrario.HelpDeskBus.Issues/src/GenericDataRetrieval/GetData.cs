/*
 * Defines a delegate type that takes a search string and returns an IDataReader.
 */
namespace Garrario.HelpDeskBus.Issues.GenericDataRetrieval
{
    public delegate System.Data.IDataReader SearchHandler(string strSearch);
}
