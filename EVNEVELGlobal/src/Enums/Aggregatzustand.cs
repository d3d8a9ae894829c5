/*
 * States for Teilanlage; fest is 0, but its constructor sets flüssig.
 */
namespace EVNEVELGlobal.Enums
{
    public enum Aggregatzustand
    {
        fest, flüssig, gasförmig
    }
}
