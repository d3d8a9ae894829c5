/*
 * Strongly-typed access to the explanation texts in Resources.resx (I1..I18), which the Eignung
 * and Anzeige wizard pages join into their descriptions.
 */
namespace EVNEVELGlobal.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVNEVELGlobal.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to &lt;b&gt;Lagern&lt;/b&gt; ist das Vorhalten wassergefährdender Stoffe in....
        /// </summary>
        internal static string I1 {
            get {
                return ResourceManager.GetString("I1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;b&gt;Abfüllen&lt;/b&gt; ist das Befüllen von Behältern oder Verpacku....
        /// </summary>
        internal static string I2 {
            get {
                return ResourceManager.GetString("I2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;b&gt;Umschlagen&lt;/b&gt; ist das Laden und Löschen von Schiffen sow....
        /// </summary>
        internal static string I3 {
            get {
                return ResourceManager.GetString("I3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;b&gt;Anlagen&lt;/b&gt; sind selbständige und ortsfeste oder ortsfest....
        /// </summary>
        internal static string I4 {
            get {
                return ResourceManager.GetString("I4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;b&gt;Errichten&lt;/b&gt; ist das erstmalige Aufstellen, Einbauen ode....
        /// </summary>
        internal static string I5 {
            get {
                return ResourceManager.GetString("I5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eine &lt;b&gt;wesentliche Änderung&lt;/b&gt; ist eine Änderung der Anlag....
        /// </summary>
        internal static string I6 {
            get {
                return ResourceManager.GetString("I6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;b&gt;JGS-Anlagen&lt;/b&gt; sind Anlagen zum Lagern oder Abfüllen von....
        /// </summary>
        internal static string I7 {
            get {
                return ResourceManager.GetString("I7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Die &lt;b&gt;Gefährdungsstufe&lt;/b&gt; „A“ bis „D“ nach § 39 AwSV ergib....
        /// </summary>
        internal static string I8 {
            get {
                return ResourceManager.GetString("I8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;b&gt;Aufschwimmende flüssige Stoffe&lt;/b&gt; sind flüssige wasserge....
        /// </summary>
        internal static string I9 {
            get {
                return ResourceManager.GetString("I9", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;b&gt;Heizölverbraucheranlagen&lt;/b&gt; sind Anlagen zum Lagern von ....
        /// </summary>
        internal static string I10 {
            get {
                return ResourceManager.GetString("I10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;b&gt;Allgemein wassergefährdende Stoffe&lt;/b&gt; sind keiner Wasser....
        /// </summary>
        internal static string I11 {
            get {
                return ResourceManager.GetString("I11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;b&gt;Unterirdisch&lt;/b&gt; ist eine Anlage, die vollständig oder te....
        /// </summary>
        internal static string I12 {
            get {
                return ResourceManager.GetString("I12", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Für &lt;b&gt;feste wassergefährdende Stoffe&lt;/b&gt; wird die Gefährdun....
        /// </summary>
        internal static string I13 {
            get {
                return ResourceManager.GetString("I13", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Für &lt;b&gt;flüssige wassergefährdende Stoffe&lt;/b&gt; wird die Gefähr....
        /// </summary>
        internal static string I15 {
            get {
                return ResourceManager.GetString("I15", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;b&gt;Biogasanlagen&lt;/b&gt; sind Anlagen, in denen Biogas erzeugt w....
        /// </summary>
        internal static string I16 {
            get {
                return ResourceManager.GetString("I16", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Auch die &lt;b&gt;Stilllegung&lt;/b&gt; einer JGS-Anlage, die eine der g....
        /// </summary>
        internal static string I17 {
            get {
                return ResourceManager.GetString("I17", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;b&gt;Intermodaler Verkehr&lt;/b&gt; ist der Transport in ein und der....
        /// </summary>
        internal static string I18 {
            get {
                return ResourceManager.GetString("I18", resourceCulture);
            }
        }
    }
}
