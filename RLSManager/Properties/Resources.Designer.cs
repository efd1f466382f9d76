//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx (the form of the class that ResGen /str
// writes), embedded as RLSManager.Properties.Resources.resources.
//------------------------------------------------------------------------------

namespace RLSManager.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RLSManager.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string COMPLETE {
            get {
                return ResourceManager.GetString("COMPLETE", resourceCulture);
            }
        }
        
        internal static string CONFIRM_DELETE_ITEM {
            get {
                return ResourceManager.GetString("CONFIRM_DELETE_ITEM", resourceCulture);
            }
        }
        
        internal static string ErrorSameNameGroup {
            get {
                return ResourceManager.GetString("ErrorSameNameGroup", resourceCulture);
            }
        }
        
        internal static string InputDataInvalid {
            get {
                return ResourceManager.GetString("InputDataInvalid", resourceCulture);
            }
        }
        
        internal static string MESSAGE_CONFIRM_DELETE {
            get {
                return ResourceManager.GetString("MESSAGE_CONFIRM_DELETE", resourceCulture);
            }
        }
        
        internal static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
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
