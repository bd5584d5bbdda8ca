/*
 * Typed access to bitmap resources embedded in the Expenses assembly. One lazily created
 * ResourceManager, built on the first read of ResourceManager, serves every bitmap getter. Each
 * getter looks up a fixed string key with GetObject, passing the shared culture field, and casts
 * the result to Bitmap. Setting Culture once changes the lookups of all later getters, because
 * that field is static.
 */
namespace Expenses.Properties {
    /// <summary>
    /// The debugger steps over these members as not user code, so breakpoints and stepping skip the
    /// getters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Null until ResourceManager is first read. After that it holds the single manager that
        /// every getter reuses.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null unless Culture is assigned. It is passed to every GetObject call, and with null the
        /// manager resolves resources against the current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is empty. Every member is static, so an instance would carry no state.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The reference comparison means construction happens only while the field is
                // still unset, and later reads return the stored manager.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the manifest name of the embedded resources. The
                    // manager searches the assembly that contains this class, and satellite
                    // assemblies for culture-specific lookups.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Expenses.Properties.Resources", typeof(Resources).Assembly);
                    // Storing the new manager here is what lets later reads skip construction.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// The value is static and shared, so assigning it affects every getter called afterwards,
        /// not just one. For example, a culture with no localized entry for a key falls back to the
        /// neutral resources.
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
        
        internal static System.Drawing.Bitmap Alert_04 {
            get {
                // The key is the entry name exactly as stored, and it can contain spaces. The
                // property name replaces each space with an underscore, so "Alert 04" is read
                // through Alert_04.
                object obj = ResourceManager.GetObject("Alert 04", resourceCulture);
                // GetObject returns null when no entry matches the key, and the cast passes that
                // null on to the caller. An entry of another type would throw InvalidCastException
                // here instead.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Alert_041 {
            get {
                // "Alert 041" is its own key, distinct from "Alert 04". Lookup is by exact string,
                // never by prefix.
                object obj = ResourceManager.GetObject("Alert 041", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Apply16x16 {
            get {
                object obj = ResourceManager.GetObject("Apply16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Background {
            get {
                object obj = ResourceManager.GetObject("Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cancel_16x16 {
            get {
                object obj = ResourceManager.GetObject("Cancel 16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CP_04 {
            get {
                object obj = ResourceManager.GetObject("CP 04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CP_50 {
            get {
                object obj = ResourceManager.GetObject("CP 50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Credit_Card_256 {
            get {
                // This key already uses underscores, so the property name matches it unchanged.
                object obj = ResourceManager.GetObject("Credit_Card_256", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap currencies {
            get {
                object obj = ResourceManager.GetObject("currencies", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Currency {
            get {
                object obj = ResourceManager.GetObject("Currency", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DD_16 {
            get {
                object obj = ResourceManager.GetObject("DD 16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DD_21 {
            get {
                object obj = ResourceManager.GetObject("DD 21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Error_16x16 {
            get {
                // Each getter calls GetObject again on every read rather than caching the bitmap
                // in a field of this class.
                object obj = ResourceManager.GetObject("Error 16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Gear_16x16 {
            get {
                object obj = ResourceManager.GetObject("Gear 16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap img_Cur {
            get {
                object obj = ResourceManager.GetObject("img_Cur", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Menu {
            get {
                object obj = ResourceManager.GetObject("Menu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Net_10 {
            get {
                object obj = ResourceManager.GetObject("Net 10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Other_43 {
            get {
                object obj = ResourceManager.GetObject("Other 43", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Romania_128 {
            get {
                object obj = ResourceManager.GetObject("Romania_128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Save_16x16 {
            get {
                object obj = ResourceManager.GetObject("Save 16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Search_or_Browse_16x16 {
            get {
                object obj = ResourceManager.GetObject("Search or Browse 16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sign_23 {
            get {
                object obj = ResourceManager.GetObject("Sign 23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sign_26 {
            get {
                object obj = ResourceManager.GetObject("Sign 26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Statistics {
            get {
                object obj = ResourceManager.GetObject("Statistics", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sync {
            get {
                object obj = ResourceManager.GetObject("Sync", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Undo_16x16 {
            get {
                object obj = ResourceManager.GetObject("Undo 16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap United_Kingdom_128 {
            get {
                // The key mixes a space and an underscore, and only the space was turned into an
                // underscore for the property name.
                object obj = ResourceManager.GetObject("United Kingdom_128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User_01 {
            get {
                object obj = ResourceManager.GetObject("User 01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User_011 {
            get {
                // A separate entry from "User 01", read the same way.
                object obj = ResourceManager.GetObject("User 011", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VISA {
            get {
                object obj = ResourceManager.GetObject("VISA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vista_Button {
            get {
                object obj = ResourceManager.GetObject("Vista Button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vista_Button_Pressed {
            get {
                // To add a bitmap, write another property in this pattern whose string matches the
                // entry name exactly. A mismatch is not caught at compile time and shows up only
                // at run time as a null result.
                object obj = ResourceManager.GetObject("Vista Button Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
