namespace Alvaro.Detector.Laser.RLS2020 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class RLS2020ISettingFormCustomRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RLS2020ISettingFormCustomRes() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alvaro.Detector.Laser.RLS2020.RLS2020ISettingFormCustomRes", typeof(RLS2020ISettingFormCustomRes).Assembly);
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

        internal static string BTN_START_AREA_UPDATE {
            get {
                return ResourceManager.GetString("BTN_START_AREA_UPDATE", resourceCulture);
            }
        }

        internal static string BTN_STOP_AREA_UPDATE {
            get {
                return ResourceManager.GetString("BTN_STOP_AREA_UPDATE", resourceCulture);
            }
        }

        internal static string CMBLIST_MASK_A1 {
            get {
                return ResourceManager.GetString("CMBLIST_MASK_A1", resourceCulture);
            }
        }
        
        internal static string CMBLIST_MASK_A2 {
            get {
                return ResourceManager.GetString("CMBLIST_MASK_A2", resourceCulture);
            }
        }
        
        internal static string CMBLIST_MASK_B1 {
            get {
                return ResourceManager.GetString("CMBLIST_MASK_B1", resourceCulture);
            }
        }
        
        internal static string CMBLIST_MASK_B2 {
            get {
                return ResourceManager.GetString("CMBLIST_MASK_B2", resourceCulture);
            }
        }

        internal static string CMBLIST_MASK_DELETE {
            get {
                return ResourceManager.GetString("CMBLIST_MASK_DELETE", resourceCulture);
            }
        }
        
        internal static string CMBLIST_MASK_MASK {
            get {
                return ResourceManager.GetString("CMBLIST_MASK_MASK", resourceCulture);
            }
        }
 
        internal static string MESSAGE_MASKMODECHANGE {
            get {
                return ResourceManager.GetString("MESSAGE_MASKMODECHANGE", resourceCulture);
            }
        }

        internal static string MESSAGE_NOTFOUND_HELP {
            get {
                return ResourceManager.GetString("MESSAGE_NOTFOUND_HELP", resourceCulture);
            }
        }

        internal static string MESSAGE_RESTORESETTINGS {
            get {
                return ResourceManager.GetString("MESSAGE_RESTORESETTINGS", resourceCulture);
            }
        }
    }
}
