using System.Collections.Generic;
using System.Drawing;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters
{
    /// <summary>
    /// Interface defining the action of an object that provides access to CustomizedContainer data.
    /// </summary>
    public interface ICustomizedContainerDataAdapter
    {
        /// <summary>
        /// Retrieves all CustomizedContainer data for the layout specified.
        /// </summary>
        /// <param name="layoutID">The ID of the layout for which to retrieve data.</param>
        /// <returns>A List containing one or more CustomizedContainerData objects.</returns>
        List<CustomizedContainerData> Get(int layoutID);

        /// <summary>
        /// Saves data for a container to the database.
        /// </summary>
        /// <param name="layoutID">The ID of the layout containing the container.</param>
        /// <param name="name">Container name.</param>
        /// <param name="location">Container location.</param>
        /// <param name="size">Container size.</param>
        /// <returns>The ID of the container record inserted or modified.</returns>
        int Save(int layoutID, string name, Point location, Size size);
    }
}
