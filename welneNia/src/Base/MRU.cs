/*
 * Keeps distinct strings newest first: a string already present is left in place, and once nine or
 * more are held, the one at index 8 is removed before the new string goes to index 0.
 */
using System.Collections.Generic;

namespace welneNia.Base
{
    public class MRU
    {
        private const int maxMRUItems = 10;

        public MRU()
        {
            MruList = [];
        }

        public List<string> MruList { get; set; }

        public void addMRUItem(string itemstring)
        {
            if (!MruList.Contains(itemstring))
            {
                if (MruList.Count >= (maxMRUItems - 1))
                    MruList.RemoveAt(maxMRUItems - 2);

                MruList.Insert(0, itemstring);
            }
        }
    }
}
