/*
 * A navigation parameter that carries the number parsed from a menu command to the target view.
 */
namespace welneNia
{
    public class IndexParameter
    {
        public int SelctedIndex { get; set; }
    }
}
