using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters
{
    /// <summary>
    /// Interface defining the action of an object that provides access to CustomizedControl data.
    /// </summary>
    public interface ICustomizedControlDataAdapter
    {
        /// <summary>
        /// Retrieves all CustomizedControl data for the container specified.
        /// </summary>
        /// <param name="layoutID">The ID of the layout for which to retrieve data.</param>
        /// <param name="containerID">The ID of the container for which to retrieve data.</param>
        /// <returns>A List containing one or more CustomizedControlData objects.</returns>
        List<CustomizedControlData> Get(int layoutID, int containerID);

        /// <summary>
        /// Saves ControlInfo data to the database.
        /// </summary>
        /// <param name="layoutID">The ID of the layout containing the control.</param>
        /// <param name="containerID">The container in which to save the control data.</param>
        /// <param name="name">Control name.</param>
        /// <param name="backColor">Backcolor value</param>
        /// <param name="foreColor">Forecolor</param>
        /// <param name="borderStyle">Border style</param>
        /// <param name="location">Location.</param>
        /// <param name="size">Size.</param>
        /// <param name="font">Font.</param>
        /// <param name="textAlignment">TextAlign value.</param>
        /// <param name="cursor">Cursor object.</param>
        /// <param name="tabIndex">TabIndex value.</param>
        /// <param name="zIndex">ZIndex value</param>
        /// <param name="readOnly">ReadOnly</param>
        /// <param name="required">Is the control marked Required?</param>
        /// <param name="visible">Visible value.</param>
        void Save(int layoutID, int containerID, string name, Color backColor, Color foreColor, BorderStyle borderStyle,
            Point location, Size size, Font font, ContentAlignment textAlignment, Cursor cursor, int tabIndex, int zIndex,
            bool readOnly, bool required, bool visible);
    }
}
