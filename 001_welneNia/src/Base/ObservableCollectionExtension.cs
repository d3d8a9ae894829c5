/*
 * Routes every item's PropertyChanged to one callback, hooking each item as it arrives through
 * CollectionChanged.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace welneNia.Base
{
    public static class ObservableCollectionExtension
    {
        public static void NotifyPropertyChanged<T>(this ObservableCollection<T> observableCollection,
            Action<T, PropertyChangedEventArgs> callBackAction) where T : INotifyPropertyChanged
        {

            observableCollection.CollectionChanged += (sender, args) =>
            {
                // Items present before the call are never hooked. A clear carries no NewItems and
                // is skipped, and removing an item leaves its handler attached.
                if (args.NewItems == null) return;

                foreach (T observableObject in args.NewItems)
                {
                    observableObject.PropertyChanged += (obj, eventArgs) => { callBackAction((T)obj, eventArgs); };
                }
            };
        }


    }
}
