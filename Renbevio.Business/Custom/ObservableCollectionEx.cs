/*
 * Replaces a collection's whole content while raising one Reset notice instead of one notice for
 * each item removed and added.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Renbevio.Business.Custom
{
    /// <summary>
    /// An observable collection whose content can be replaced with a single Reset notification.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Writes through the protected Items list, which raises no events, so bindings see nothing
        /// until the three notices at the end: Count and Item[] make property-bound views re-read,
        /// and Reset makes list views rebuild. An empty sequence leaves the collection empty and
        /// still raises all three. A null sequence throws in the loop after the old content is
        /// already cleared.
        /// </summary>
        public void RecreateCollection(IEnumerable<T> items)
        {
            Items.Clear();
            foreach (var item in items)
                Items.Add(item);
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
