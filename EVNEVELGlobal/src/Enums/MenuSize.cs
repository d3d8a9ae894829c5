/*
 * Two menu sizes: small (0) and big (1).
 */
namespace EVNEVELGlobal.Enums
{
    public enum MenuSize
    {
        small, big
    }
}
