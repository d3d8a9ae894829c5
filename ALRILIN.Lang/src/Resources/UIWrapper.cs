/*
 * Makes UI available through a public parameterless constructor, adding no members.
 */
namespace ALRILIN.Lang.Resources {
    public class UIWrapper : UI {
        public UIWrapper() : base() { }
    }
}
