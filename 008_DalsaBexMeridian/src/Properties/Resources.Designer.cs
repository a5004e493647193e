namespace DalsaBex.Meridian.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DalsaBex.Meridian.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string AutoNumberDefDefaults {
            get {
                return ResourceManager.GetString("AutoNumberDefDefaults", resourceCulture);
            }
        }
        
        internal static string DefaultElementStyleString {
            get {
                return ResourceManager.GetString("DefaultElementStyleString", resourceCulture);
            }
        }
        
        internal static string ElementAttributeDefaults {
            get {
                return ResourceManager.GetString("ElementAttributeDefaults", resourceCulture);
            }
        }
        
        internal static string ElementType_DefaultName {
            get {
                return ResourceManager.GetString("ElementType_DefaultName", resourceCulture);
            }
        }
        
        internal static string ElementTypeDefaults {
            get {
                return ResourceManager.GetString("ElementTypeDefaults", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon error {
            get {
                object obj = ResourceManager.GetObject("error", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string MissingElementString {
            get {
                return ResourceManager.GetString("MissingElementString", resourceCulture);
            }
        }
        
        internal static string NewAttributeNameString {
            get {
                return ResourceManager.GetString("NewAttributeNameString", resourceCulture);
            }
        }
        
        internal static string NewChoiceFormatString {
            get {
                return ResourceManager.GetString("NewChoiceFormatString", resourceCulture);
            }
        }
        
        internal static string NewLayoutString {
            get {
                return ResourceManager.GetString("NewLayoutString", resourceCulture);
            }
        }
        
        internal static string OutlineSampleTemplateString {
            get {
                return ResourceManager.GetString("OutlineSampleTemplateString", resourceCulture);
            }
        }
        
        internal static string ProjectTableDefaultLayout {
            get {
                return ResourceManager.GetString("ProjectTableDefaultLayout", resourceCulture);
            }
        }
        
        internal static string RankingsDefaults {
            get {
                return ResourceManager.GetString("RankingsDefaults", resourceCulture);
            }
        }
        
        internal static string RecognizerDefaults {
            get {
                return ResourceManager.GetString("RecognizerDefaults", resourceCulture);
            }
        }
        
        internal static string ReferenceTableDefaultLayout {
            get {
                return ResourceManager.GetString("ReferenceTableDefaultLayout", resourceCulture);
            }
        }
        
        internal static string SBSampleTemplateString {
            get {
                return ResourceManager.GetString("SBSampleTemplateString", resourceCulture);
            }
        }
        
        internal static string SearchErrorString {
            get {
                return ResourceManager.GetString("SearchErrorString", resourceCulture);
            }
        }
    }
}
