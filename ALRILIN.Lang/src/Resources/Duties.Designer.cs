/*
 * Strongly-typed resource class for Duties.resx (ResourceManager only; the keys are read by name).
 * Titles and texts of the manufacturer and notified-body duties per conformity module (PED 2014/68/EU),
 * read by ALRILINGlobal.Equipment.Duties through GetResourceString.getDutiesStringResource.
 */
namespace ALRILIN.Lang.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Duties {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Duties() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ALRILIN.Lang.Resources.Duties", typeof(Duties).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }
}
