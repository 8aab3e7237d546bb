namespace CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CompilerARMCC {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CompilerARMCC() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.Resources.Compil" +
                            "erARMCC", typeof(CompilerARMCC).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string for the compiler description.
        /// </summary>
        internal static string Compiler_CCRL_Description {
            get {
                return ResourceManager.GetString("Compiler_CCRL_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for the compiler display name.
        /// </summary>
        internal static string Compiler_CCRL_Display {
            get {
                return ResourceManager.GetString("Compiler_CCRL_Display", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_Compiler_CCRL {
            get {
                object obj = ResourceManager.GetObject("Icons_Compiler_CCRL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
