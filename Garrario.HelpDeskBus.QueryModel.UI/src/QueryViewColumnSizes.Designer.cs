namespace Garrario.HelpDeskBus.QueryModel.UI
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// Configuration file for storing column sizes in query views.
    /// </summary>
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class QueryViewColumnSizes : global::System.Configuration.ApplicationSettingsBase
    {
        private static QueryViewColumnSizes defaultInstance = (QueryViewColumnSizes)global::System.Configuration.SettingsBase.Synchronized(new QueryViewColumnSizes());

        /// <summary>
        /// Gets the default instance.
        /// </summary>
        public static QueryViewColumnSizes Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Gets or sets the column sizes.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.Collections.SortedList Views
        {
            get
            {
                return ((global::System.Collections.SortedList)(this["Views"]));
            }
        }
    }
}
