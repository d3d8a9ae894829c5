/*
 * Strongly-typed resource class for MaterialResource.resx (ResourceManager only; the keys are read by name).
 * Names of the chemical elements (ALRILINGlobal.ChemicalElement), read by GetResourceString.getMaterialResource.
 */
namespace ALRILIN.Lang.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MaterialResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal MaterialResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ALRILIN.Lang.Resources.MaterialResource", typeof(MaterialResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }
}
