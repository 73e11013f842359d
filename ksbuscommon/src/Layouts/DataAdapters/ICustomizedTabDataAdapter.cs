using System.Collections.Generic;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters
{
    /// <summary>
    /// Interface defining the action of an object that provides access to CustomizedTab data.
    /// </summary>
    public interface ICustomizedTabDataAdapter
    {
        /// <summary>
        /// Retrieves all CustomziedTab data for the layout specified.
        /// </summary>
        /// <param name="layoutID">The ID of the layout for which to retrieve data.</param>
        /// <returns>A List of CustomizedTabData objects.</returns>
        List<CustomizedTabData> Get(int layoutID);

        /// <summary>
        /// Saves tab data to the database.
        /// </summary>
        /// <param name="layoutID">The ID of the layout containing the tab.</param>
        /// <param name="name">Tab name.</param>
        /// <param name="visible">Visible property.</param>
        /// <param name="index">TabIndex.</param>
        void Save(int layoutID, string name, int index, bool visible);
    }
}
