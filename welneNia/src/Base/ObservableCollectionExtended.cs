/*
 * An ObservableCollection limited to elements that raise PropertyChanged. It re-exposes the base
 * class's protected PropertyChanged event as public.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace welneNia.Base
{
    public class ObservableCollectionExtended<T> : ObservableCollection<T> where T : INotifyPropertyChanged
    {
        public ObservableCollectionExtended() : base()
        {
        }

        public ObservableCollectionExtended(List<T> list) : base(list)
        {
        }

        public ObservableCollectionExtended(IEnumerable<T> collection) : base(collection)
        {
        }
        /// <summary>
        /// Add and remove forward to base.PropertyChanged. Subscribers therefore receive the
        /// collection's own notices, such as Count changes, not changes inside items.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                base.PropertyChanged += value;
            }
            remove
            {
                base.PropertyChanged -= value;
            }
        }
    }
}
