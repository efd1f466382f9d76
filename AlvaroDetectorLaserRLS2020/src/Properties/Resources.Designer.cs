namespace Alvaro.Detector.Laser.RLS2020.Properties {
    /// <summary>
    /// The plug-in's strings (Resources.resx), strongly typed.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Alvaro.Detector.Laser.RLS2020.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string MESSAGE_AREASET {
            get {
                return ResourceManager.GetString("MESSAGE_AREASET", resourceCulture);
            }
        }
        
        internal static string MESSAGE_ENTER_VALID_DATA {
            get {
                return ResourceManager.GetString("MESSAGE_ENTER_VALID_DATA", resourceCulture);
            }
        }
        
        internal static string MESSAGE_FAILED_SAVE_SETTING {
            get {
                return ResourceManager.GetString("MESSAGE_FAILED_SAVE_SETTING", resourceCulture);
            }
        }
        
        internal static string MESSAGE_TIMEOUT {
            get {
                return ResourceManager.GetString("MESSAGE_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string TITLE_AREASET {
            get {
                return ResourceManager.GetString("TITLE_AREASET", resourceCulture);
            }
        }
        
        internal static string TITLE_CONFIRM {
            get {
                return ResourceManager.GetString("TITLE_CONFIRM", resourceCulture);
            }
        }
        
        internal static string TITLE_ERROR {
            get {
                return ResourceManager.GetString("TITLE_ERROR", resourceCulture);
            }
        }
    }
}
