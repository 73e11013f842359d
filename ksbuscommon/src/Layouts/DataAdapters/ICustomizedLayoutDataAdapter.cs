using System.Collections.Generic;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters
{
    /// <summary>
    /// Interface defining the action of an object that provides access to CustomizedLayout data.
    /// </summary>
    public interface ICustomizedLayoutDataAdapter
    {
        /// <summary>
        /// Deletes the layout specified, including any associated data.
        /// </summary>
        /// <param name="layoutID">The ID of the layout to delete.</param>
        /// <returns>0 if successful, otherwise a key indicating the layout's data needed to be deleted.</returns>
        long Delete(int layoutID);

        /// <summary>
        /// Retrieves all layout data from the database.
        /// </summary>
        /// <returns>A List containing CustomizedLayout.CustomizedLayoutData objects.</returns>
        List<CustomizedLayoutData> Get();

        /// <summary>
        /// Retrieves all layout data from the database.
        /// </summary>
        /// <param name="shallow">if set to <c>true</c> [shallow].</param>
        /// <returns>
        /// A List containing CustomizedLayout.CustomizedLayoutData objects.
        /// </returns>
        /// <remarks>
        /// If the <paramref name="shallow"/> parameter is true, no data other than the primary layout
        /// information will be included.
        /// </remarks>
        List<CustomizedLayoutData> Get(bool shallow);

        /// <summary>
        /// Retrieves all layout data belonging to the category specified.
        /// </summary>
        /// <param name="category">Category of layouts to retrieve.</param>
        /// <param name="shallow">if set to <c>true</c> [shallow].</param>
        /// <returns>
        /// A List containing CustomizedLayout.CustomizedLayoutData objects.
        /// </returns>
        List<CustomizedLayoutData> Get(LayoutCategory category, bool shallow);

        /// <summary>
        /// Retrieves layout data for the id provided.
        /// </summary>
        /// <param name="layoutID">The layout id for which to retrieve data.</param>
        /// <returns>
        /// A CustomizedLayout.CustomizedLayoutData object containing the layout's configuration.
        /// </returns>
        CustomizedLayoutData Get(int layoutID);

        /// <summary>
        /// Retrieves layout data for the id provided.
        /// </summary>
        /// <param name="layoutID">The layout ID for which to retrieve data.</param>
        /// <param name="shallow">if set to <c>true</c> [shallow].</param>
        /// <returns>A CustomizedLayout.CustomizedLayoutData object containing the layout's configuration.
        /// If the <paramref name="shallow"/> parameter is true, no data other than the primary layout
        /// information is included.
        /// </returns>
        CustomizedLayoutData Get(int layoutID, bool shallow);

        /// <summary>
        /// Retrieves layout data for the name provided.
        /// </summary>
        /// <param name="name">The layout name for which to retrieve data.</param>
        /// <returns>
        /// A CustomizedLayout.CustomizedLayoutData object containing the layout's configuration.
        /// </returns>
        CustomizedLayoutData Get(string name);

        /// <summary>
        /// Retrieves layout data for the name provided.
        /// </summary>
        /// <param name="name">The layout name for which to retrieve data.</param>
        /// <param name="shallow">if set to <c>true</c> [shallow].</param>
        /// <returns>A CustomizedLayout.CustomizedLayoutData object containing the layout's configuration.
        /// If the <paramref name="shallow"/> parameter is true, no data other than the primary layout
        /// information is included.
        /// </returns>
        CustomizedLayoutData Get(string name, bool shallow);

        /// <summary>
        /// Retrieves user-designated layout data for the group specified.
        /// </summary>
        /// <param name="groupID">Group ID for which to retrieve data.</param>
        /// <param name="shallow">if set to <c>true</c> [shallow].</param>
        /// <returns>
        /// A Dictionary of CustomizedLayout.CustomizedLayoutData objects, keyed on their layout category.
        /// If the <paramref name="shallow"/> parameter is true, no data other than the primary layout
        /// information is included.
        /// </returns>
        Dictionary<LayoutCategory, CustomizedLayoutData> GetGroupLayouts(int groupID, bool shallow);

        /// <summary>
        /// Retrieves the user-designated layout data for the category specified for
        /// the group specified.
        /// </summary>
        /// <param name="groupID">Group ID for which to retrieve data.</param>
        /// <param name="category">Category for which to retrieve data.</param>
        /// <param name="shallow">if set to <c>true</c> [shallow].</param>
        /// <returns>A single CustomizedLayout.CustomizedLayoutData object containing the layout configuration.
        /// If the <paramref name="shallow"/> parameter is true, no data other than the primary layout
        /// information is included.
        /// </returns>
        CustomizedLayoutData GetGroupLayout(int groupID, LayoutCategory category, bool shallow);

        /// <summary>
        /// Retrieves the evaluated layout for the user and category provided.
        /// </summary>
        /// <param name="userID">User ID for which to evaluate and retrieve a layout.</param>
        /// <param name="category">Category for which to evaluate and retrieve a layout.</param>
        /// <returns>A CustomizedLayout.CustomizedLayoutData object containing the evaluated
        /// selection logic.  If no layout can be determined for the user, an object is returned
        /// with -1 as the layout ID (all other properties are initialized to their type-specific
        /// default value).</returns>
        CustomizedLayoutData GetUserLayout(int userID, LayoutCategory category);

        /// <summary>
        /// Retrieves the evaluated layout for the user and category provided.
        /// </summary>
        /// <param name="userID">User ID for which to evaluate and retrieve a layout.</param>
        /// <param name="category">Category for which to evaluate and retrieve a layout.</param>
        /// <param name="shallow">if set to <c>true</c> [shallow].</param>
        /// <returns>
        /// A CustomizedLayout.CustomizedLayoutData object containing the evaluated
        /// selection logic.  If no layout can be determined for the user, an object is returned
        /// with -1 as the layout ID (all other properties are initialized to their type-specific
        /// default value).
        /// If the <paramref name="shallow"/> parameter is true, no data other than the primary layout
        /// information will be included.
        /// </returns>
        CustomizedLayoutData GetUserLayout(int userID, LayoutCategory category, bool shallow);

        /// <summary>
        /// Used to determine the extent of use of a layout.
        /// </summary>
        /// <param name="layoutID">The layout id for which to retrieve a count.</param>
        /// <returns>An integer representing the number of groups using the layout provided.</returns>
        int GetLayoutGroupCount(int layoutID);

        /// <summary>
        /// Indicates if the name conflicts with an existing layout name.
        /// </summary>
        /// <param name="name">Value used to check for duplication.</param>
        /// <returns>True if there are conflicts, false if there are not conflicts.</returns>
        /// <remarks>Used upon creation of a new item.</remarks>
        bool NameTaken(string name);

        /// <summary>
        /// Indicates if the name conflicts with any other existing layout names.
        /// </summary>
        /// <param name="name">Value used to check for duplication.</param>
        /// <param name="id">An existing ID, which will be omitted from the check.</param>
        /// <returns>True if there are conflicts, false if there are not conflicts.</returns>
        /// <remarks>Used upon modification of an existing item to remove itself
        /// from the comparison.</remarks>
        bool NameTaken(string name, int id);

        /// <summary>
        /// Saves layout data to the database.
        /// </summary>
        /// <param name="layoutID">The ID of the layout to save. When saving a new layout, pass 0.</param>
        /// <param name="category">Category to which the layout belongs.</param>
        /// <param name="name">The user-supplied name of the layout.</param>
        /// <returns>The ID of the layout inserted or modified.</returns>
        int Save(int layoutID, LayoutCategory category, string name);

        /// <summary>
        /// Saves the layout specified as the user's designated layout for the category
        /// provided.
        /// </summary>
        /// <param name="groupID">The ID of the group, whose property to save.</param>
        /// <param name="category">The layout category.</param>
        /// <param name="layoutID">The ID of the layout.</param>
        void SaveGroupUsage(int groupID, LayoutCategory category, int layoutID);
    }
}
