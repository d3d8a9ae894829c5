/*
 * Routes every item's PropertyChanged to one callback, hooking each item as it arrives through
 * CollectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace welneNia.Base
{
    public static class ObservableCollectionExtension
    {
        public static void NotifyPropertyChanged<T>(this ObservableCollection<T> observableCollection,
            Action<T, PropertyChangedEventArgs> callBackAction) where T : INotifyPropertyChanged
        {

            PropertyChangedEventHandler handler = (obj, eventArgs) => { callBackAction((T)obj, eventArgs); };
            var hooked = new List<T>();

            observableCollection.CollectionChanged += (sender, args) =>
            {
                // Items present before the call are never hooked. A clear carries no NewItems, and
                // the handlers of removed or cleared items are detached.
                if (args.Action == NotifyCollectionChangedAction.Move) return;

                if (args.Action == NotifyCollectionChangedAction.Reset)
                {
                    foreach (T item in hooked) item.PropertyChanged -= handler;
                    hooked.Clear();
                }

                if (args.OldItems != null)
                {
                    foreach (T item in args.OldItems)
                    {
                        item.PropertyChanged -= handler;
                        hooked.Remove(item);
                    }
                }

                if (args.NewItems == null) return;

                foreach (T observableObject in args.NewItems)
                {
                    observableObject.PropertyChanged += handler;
                    hooked.Add(observableObject);
                }
            };
        }


    }
}
