/*
 * Adds bulk loading to an observable collection that raises one change notification instead of one
 * per item.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Vallevia.Prisavio.Core.Data
{
    public class SmartCollection<T> : ObservableCollection<T>
    {
        public SmartCollection() : base() {}

        public SmartCollection(IEnumerable<T> collection) : base(collection) {}

        public SmartCollection(List<T> list) : base(list) {}

        public void AddRange(IEnumerable<T> range)
        {
            foreach (var item in range)
            {
                // Writing to Items bypasses the base class's per-item events, so no handler runs
                // until all items are in.
                Items.Add(item);
            }

            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            // A single Reset tells bound views to reread the whole list, since Add events for many
            // items at once are not raised; it is sent even when the range was empty.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void ReplaceAll(IEnumerable<T> range)
        {
            // Clearing Items raises nothing by itself, and the Reset from AddRange covers both the
            // clear and the new items.
            Items.Clear();
            AddRange(range);
        }
    }
}
