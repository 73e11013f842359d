namespace Garrario.HelpDesk {
    /// <summary>
    ///   The shared images of the screens (buttons, tree and tab pictures, the logon
    ///   background), a strongly-typed resource class over DefaultImages.resx.
    /// </summary>
    internal class DefaultImages {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal DefaultImages() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Garrario.HelpDesk.DefaultImages", typeof(DefaultImages).Assembly);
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

        internal static System.Drawing.Bitmap Bullet {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Bullet", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap ChangeTracking24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ChangeTracking24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Clear {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Clear", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap ComputerandMonitor24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ComputerandMonitor24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Computers24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Computers24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Edit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Edit", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Folder16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Folder16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FolderOpenEmpty16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FolderOpenEmpty16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FolderOpenFilled16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FolderOpenFilled16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FolderOpenFilled24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FolderOpenFilled24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Gear16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Gear16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap GearFolder {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GearFolder", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Hotfix16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Hotfix16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap InfoBalloon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("InfoBalloon", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap InsertTimeStamp {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("InsertTimeStamp", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap IssueAddToKB {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IssueAddToKB", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap IssueComplete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IssueComplete", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap IssueDelete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IssueDelete", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap IssueEmailUser {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IssueEmailUser", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap IssueNew {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IssueNew", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap IssueNext {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IssueNext", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap IssuePrevious {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IssuePrevious", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap IssueReport {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IssueReport", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap IssueStartTimer {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IssueStartTimer", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Login {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Login", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Properties {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Properties", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Refresh16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Refresh16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Icon RequiredIcon {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("RequiredIcon", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Save {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Save", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap ScreenSaver16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ScreenSaver16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Servermodules_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Servermodules_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Software16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Software16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Software24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Software24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap SpellCheck {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SpellCheck", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Warning16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Warning16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Icon WarningIcon {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("WarningIcon", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap description_resolution_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("description_resolution_off", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap description_resolution_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("description_resolution_on", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap products {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("products", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap security_groups_32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("security_groups_32", resourceCulture)));
            }
        }
    }
}
