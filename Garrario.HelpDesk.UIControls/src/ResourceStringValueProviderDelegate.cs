namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Gives the label text of a resource key; a form's GetDBLabelText is passed as one, so that
    /// controls can load their captions.
    /// </summary>
    public delegate string ResourceStringValueProviderDelegate(string key);
}
