/*
 * Strongly-typed resource class for Resource.resx: labels of the pressure-equipment classification
 * (equipment type, fluid state and group, category, quality system), read by EquipmentOld and GetString.
 */
namespace ALRILINGlobal.Resources {
    using System.Reflection;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ALRILINGlobal.Resources.Resource", typeof(Resource).GetTypeInfo().Assembly);
                    // GetString asks for "kat1".."kat4", EquipmentOld for "Kat1".."Kat4": one entry serves both.
                    temp.IgnoreCase = true;
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static string DGArt1 {
            get {
                return ResourceManager.GetString("DGArt1");
            }
        }
        
        internal static string DGArt2 {
            get {
                return ResourceManager.GetString("DGArt2");
            }
        }
        
        internal static string DGArt3 {
            get {
                return ResourceManager.GetString("DGArt3");
            }
        }
        
        internal static string DGArt4 {
            get {
                return ResourceManager.GetString("DGArt4");
            }
        }
        
        internal static string DGArt5 {
            get {
                return ResourceManager.GetString("DGArt5");
            }
        }
        
        internal static string Zustand1 {
            get {
                return ResourceManager.GetString("Zustand1");
            }
        }
        
        internal static string Zustand2 {
            get {
                return ResourceManager.GetString("Zustand2");
            }
        }
    }
}
