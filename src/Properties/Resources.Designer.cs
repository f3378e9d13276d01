namespace SmartSyncP.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SmartSyncP.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string ActionIfFileWithSameNameOnBackup {
            get {
                return ResourceManager.GetString("ActionIfFileWithSameNameOnBackup", resourceCulture);
            }
        }

        internal static string AM120000 {
            get {
                return ResourceManager.GetString("AM120000", resourceCulture);
            }
        }

        internal static string backupdate {
            get {
                return ResourceManager.GetString("backupdate", resourceCulture);
            }
        }

        internal static string backuppath {
            get {
                return ResourceManager.GetString("backuppath", resourceCulture);
            }
        }

        internal static string backupscheduletype {
            get {
                return ResourceManager.GetString("backupscheduletype", resourceCulture);
            }
        }

        internal static string backupstarttime {
            get {
                return ResourceManager.GetString("backupstarttime", resourceCulture);
            }
        }

        internal static string ZalvoVikDownload {
            get {
                return ResourceManager.GetString("ZalvoVikDownload", resourceCulture);
            }
        }

        internal static string CloudInfo {
            get {
                return ResourceManager.GetString("CloudInfo", resourceCulture);
            }
        }

        internal static string CurrentApplicationVersion {
            get {
                return ResourceManager.GetString("CurrentApplicationVersion", resourceCulture);
            }
        }

        internal static string daily {
            get {
                return ResourceManager.GetString("daily", resourceCulture);
            }
        }

        internal static string downloadpath {
            get {
                return ResourceManager.GetString("downloadpath", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap file {
            get {
                object obj = ResourceManager.GetObject("file", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap folder {
            get {
                object obj = ResourceManager.GetObject("folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string hour {
            get {
                return ResourceManager.GetString("hour", resourceCulture);
            }
        }

        internal static string manual {
            get {
                return ResourceManager.GetString("manual", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap notshared {
            get {
                object obj = ResourceManager.GetObject("notshared", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string partialcopyexistingfile {
            get {
                return ResourceManager.GetString("partialcopyexistingfile", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap privateshared {
            get {
                object obj = ResourceManager.GetObject("privateshared", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap publicshared {
            get {
                object obj = ResourceManager.GetObject("publicshared", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string replaceexistringfile {
            get {
                return ResourceManager.GetString("replaceexistringfile", resourceCulture);
            }
        }

        internal static string schedule {
            get {
                return ResourceManager.GetString("schedule", resourceCulture);
            }
        }

        internal static string skipcopyexistingfile {
            get {
                return ResourceManager.GetString("skipcopyexistingfile", resourceCulture);
            }
        }
    }
}
