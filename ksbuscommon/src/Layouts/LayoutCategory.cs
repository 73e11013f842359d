namespace Garrario.HelpDesk.BusCommon.Layouts
{
    /// <summary>
    /// Enumeration indicating the category of a layout.
    /// </summary>
    [System.ComponentModel.Description("Enumeration indicating the category of a layout")]
    public enum LayoutCategory
    {
        /// <summary>
        /// Values run 0 to 3 by declaration order; reordering renumbers them.
        /// </summary>
        Asset,
        Company,
        Customer,
        Issue,
        /// <summary>
        /// Groups of the issue window's customizable fields (FieldData.Category).
        /// </summary>
        Main,
        Organization,
        Resolution,
        Contact,
        Sql,
        /// <summary>
        /// A field not yet given a category (FieldData's default).
        /// </summary>
        Undefined
    }
}
