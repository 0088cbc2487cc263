/*
 * Lets a bound list swap in entirely new content with one Reset notification instead of one event
 * per item.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CylaLia.Helpers
{
    /// <summary>
    /// An ObservableCollection whose whole content can be replaced with one Reset notification.
    /// </summary>
    public class ObservableRangeCollection<T> : ObservableCollection<T>
    {
        public ObservableRangeCollection()
        {
        }

        public ObservableRangeCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }

        public void ReplaceRange(IEnumerable<T> collection)
        {
            // Writes go to the inner Items list, which raises no events, so listeners see nothing
            // until the three notifications at the end.
            Items.Clear();
            foreach (var item in collection)
            {
                Items.Add(item);
            }
            // Count and the indexer are announced by hand, as ObservableCollection does after each
            // single change.
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            // Reset tells listeners to reread the whole list. An empty input leaves the collection
            // empty and still raises it.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
