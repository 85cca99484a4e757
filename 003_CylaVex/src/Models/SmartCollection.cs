using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CylaVex.Models
{
    /// <summary>
    /// An ObservableCollection whose Reset swaps in a whole list with a single Reset
    /// notification instead of one notification per item.
    /// </summary>
    public class SmartCollection<T> : ObservableCollection<T>
    {
        public void Reset(IEnumerable<T> range)
        {
            Items.Clear();
            if (range != null)
            {
                foreach (T item in range)
                    Items.Add(item);
            }
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
