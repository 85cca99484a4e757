// Stands in for Syncfusion.DataSource (DataSource): DisplayItems follows the source collection and the Filter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Syncfusion.DataSource
{
    /// <summary>
    /// There is no sorting or grouping here, while Syncfusion's DataSource also applies its
    /// SortDescriptors and GroupDescriptors to DisplayItems.
    /// </summary>
    public class DataSource
    {
        IEnumerable source;
        readonly List<object> displayItems = new List<object>();

        public IReadOnlyList<object> DisplayItems => displayItems;
        public Predicate<object> Filter { get; set; }
        internal event Action Changed;

        public IEnumerable Source
        {
            get => source;
            set
            {
                if (source is INotifyCollectionChanged old) old.CollectionChanged -= SourceChanged;
                source = value;
                if (source is INotifyCollectionChanged now) now.CollectionChanged += SourceChanged;
                RefreshFilter();
            }
        }

        public void RefreshFilter()
        {
            displayItems.Clear();
            if (source != null)
                foreach (var item in source)
                    if (Filter == null || Filter(item)) displayItems.Add(item);
            Changed?.Invoke();
        }

        void SourceChanged(object sender, NotifyCollectionChangedEventArgs e) => RefreshFilter();
    }
}
