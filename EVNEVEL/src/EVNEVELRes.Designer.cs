/*
 * Strongly typed access to EVNEVELRes.resx: key holds the encrypted licence numbers that
 * LoginService.CheclLicNo looks a number up in.
 */
namespace EVNEVEL {
    
    internal class EVNEVELRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("EVNEVEL.EVNEVELRes", typeof(EVNEVELRes).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static string key {
            get {
                return ResourceManager.GetString("key");
            }
        }
    }
}
