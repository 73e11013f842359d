namespace Garrario.HelpDesk.Properties {
    /// <summary>
    ///   The program's own resources (its tray icon and the dashboard folder pictures), a
    ///   strongly-typed resource class over Resources.resx.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Garrario.HelpDesk.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Icon BridgeTrak {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("BridgeTrak", resourceCulture)));
            }
        }

        internal static System.IO.UnmanagedMemoryStream DefaultDashboardAlertSound {
            get {
                return ResourceManager.GetStream("DefaultDashboardAlertSound", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap folder {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap folderopen {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folderopen", resourceCulture)));
            }
        }
    }
}
