// Stands in for Syncfusion.ListView.XForms (SfListView): item views from the templates, selection by SelectionMode, taps through TapItem.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
    /// <summary>
    /// SelectionMode here lacks SingleDeselect, which Syncfusion's SfListView also offers for a
    /// single selection that a second tap clears.
    /// </summary>
    public enum SelectionMode { None, Single, Multiple }
    public enum AutoFitMode { None, Height, DynamicHeight }
    public enum ScrollToPosition { MakeVisible, End }

    public class ItemTappedEventArgs : EventArgs
    {
        public ItemTappedEventArgs(object itemData) { ItemData = itemData; }
        public object ItemData { get; }
    }

    public abstract class LayoutBase : BindableObject
    {
        internal SfListView ListView;

        // The row last scrolled to (-1 before any scroll), kept within the displayed items.
        public int ScrolledRowIndex { get; private set; } = -1;

        /// <summary>
        /// Only ScrolledRowIndex is recorded here and no view moves, while Syncfusion's layout
        /// scrolls the list to that row.
        /// </summary>
        public void ScrollToRowIndex(int rowIndex, bool disableAnimation = false)
        {
            var count = ListView?.DataSource.DisplayItems.Count ?? 0;
            ScrolledRowIndex = count == 0 ? -1 : Math.Max(0, Math.Min(rowIndex, count - 1));
        }
    }

    /// <summary>
    /// LinearLayout is the only layout here, while Syncfusion's SfListView also has GridLayout.
    /// </summary>
    public class LinearLayout : LayoutBase { }

    public class SfListView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(object), typeof(SfListView), null, propertyChanged: (b, o, n) => ((SfListView)b).DataSource.Source = n as IEnumerable);
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(SfListView), null, propertyChanged: (b, o, n) => ((SfListView)b).Rebuild(true));
        public static readonly BindableProperty SelectedItemTemplateProperty = BindableProperty.Create(nameof(SelectedItemTemplate), typeof(DataTemplate), typeof(SfListView), null, propertyChanged: (b, o, n) => ((SfListView)b).Rebuild(true));
        public static readonly BindableProperty SelectionModeProperty = BindableProperty.Create(nameof(SelectionMode), typeof(SelectionMode), typeof(SfListView), SelectionMode.Single, propertyChanged: (b, o, n) => ((SfListView)b).SelectionModeChanged());
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfListView), null, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((SfListView)b).SelectedItemChanged(n));
        public static readonly BindableProperty AutoFitModeProperty = BindableProperty.Create(nameof(AutoFitMode), typeof(AutoFitMode), typeof(SfListView), AutoFitMode.None);
        public static readonly BindableProperty LayoutManagerProperty = BindableProperty.Create(nameof(LayoutManager), typeof(LayoutBase), typeof(SfListView), null, propertyChanged: (b, o, n) => { if (n != null) ((LayoutBase)n).ListView = (SfListView)b; });

        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public DataTemplate SelectedItemTemplate { get => (DataTemplate)GetValue(SelectedItemTemplateProperty); set => SetValue(SelectedItemTemplateProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public AutoFitMode AutoFitMode { get => (AutoFitMode)GetValue(AutoFitModeProperty); set => SetValue(AutoFitModeProperty, value); }
        public LayoutBase LayoutManager { get => (LayoutBase)GetValue(LayoutManagerProperty); set => SetValue(LayoutManagerProperty, value); }

        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();
        public Syncfusion.DataSource.DataSource DataSource { get; } = new Syncfusion.DataSource.DataSource();

        // The created item views, in display order; each has its item as BindingContext.
        public IReadOnlyList<View> ItemViews => views;

        /// <summary>
        /// Only ItemTapped is raised here, and there are no SelectionChanging or SelectionChanged
        /// events, unlike Syncfusion's SfListView.
        /// </summary>
        public event EventHandler<ItemTappedEventArgs> ItemTapped;

        readonly StackLayout host = new StackLayout { Spacing = 0 };
        readonly List<View> views = new List<View>();
        Dictionary<object, (View view, bool selected)> cache = new Dictionary<object, (View view, bool selected)>(ReferenceEqualityComparer.Instance);
        bool syncing;

        public SfListView()
        {
            Content = host;
            LayoutManager = new LinearLayout();
            DataSource.Changed += () => { DropRemovedSelection(); Rebuild(false); };
            SelectedItems.CollectionChanged += (s, e) => { if (SelectedItemTemplate != null) Rebuild(false); };
        }

        // The host's tap on a displayed item: raises ItemTapped, then applies the selection of SelectionMode.
        public void TapItem(object itemData)
        {
            if (!DataSource.DisplayItems.Contains(itemData)) throw new ArgumentException("The item is not displayed in the list.", nameof(itemData));
            ItemTapped?.Invoke(this, new ItemTappedEventArgs(itemData));
            if (SelectionMode == SelectionMode.Single) Sync(() => { SelectedItems.Clear(); SelectedItems.Add(itemData); SelectedItem = itemData; });
            else if (SelectionMode == SelectionMode.Multiple)
            {
                if (SelectedItems.Contains(itemData))
                {
                    SelectedItems.Remove(itemData);
                    Sync(() => SelectedItem = SelectedItems.LastOrDefault());
                }
                else Sync(() => { SelectedItems.Add(itemData); SelectedItem = itemData; });
            }
        }

        public void ScrollTo(object item, ScrollToPosition position, bool disableAnimation = false)
        {
            var index = DataSource.DisplayItems.ToList().IndexOf(item);
            if (index >= 0) LayoutManager?.ScrollToRowIndex(index, disableAnimation);
        }

        void SelectedItemChanged(object item)
        {
            if (syncing) return;
            Sync(() =>
            {
                if (SelectionMode != SelectionMode.Multiple) SelectedItems.Clear();
                if (item != null && !SelectedItems.Contains(item)) SelectedItems.Add(item);
            });
        }

        void SelectionModeChanged()
        {
            if (SelectionMode == SelectionMode.None) { SelectedItems.Clear(); SelectedItem = null; }
            else if (SelectionMode == SelectionMode.Single) SelectedItemChanged(SelectedItem);
        }

        void DropRemovedSelection()
        {
            var present = (DataSource.Source ?? Array.Empty<object>()).Cast<object>().ToList();
            foreach (var item in SelectedItems.Where(i => !present.Contains(i)).ToList()) SelectedItems.Remove(item);
            if (SelectedItem != null && !SelectedItems.Contains(SelectedItem)) Sync(() => SelectedItem = SelectedItems.LastOrDefault());
        }

        void Sync(Action action)
        {
            syncing = true;
            try { action(); } finally { syncing = false; }
        }

        // Keeps the view of an item whose template is unchanged, creates the others.
        void Rebuild(bool recreate)
        {
            var old = recreate ? new Dictionary<object, (View view, bool selected)>(ReferenceEqualityComparer.Instance) : cache;
            cache = new Dictionary<object, (View view, bool selected)>(ReferenceEqualityComparer.Instance);
            views.Clear();
            // Every displayed item gets its own view in the StackLayout, with no virtualization,
            // while Syncfusion's SfListView creates views only for the rows in sight and reuses
            // them.
            foreach (var item in DataSource.DisplayItems)
            {
                if (item == null || cache.ContainsKey(item)) { views.Add(CreateView(item, false)); continue; }
                var selected = SelectedItemTemplate != null && SelectedItems.Contains(item);
                var view = old.TryGetValue(item, out var entry) && entry.selected == selected ? entry.view : CreateView(item, selected);
                cache[item] = (view, selected);
                views.Add(view);
            }
            host.Children.Clear();
            foreach (var view in views) host.Children.Add(view);
        }

        View CreateView(object item, bool selected)
        {
            var template = selected ? SelectedItemTemplate : ItemTemplate;
            if (template is DataTemplateSelector selector) template = selector.SelectTemplate(item, this);
            var content = template?.CreateContent();
            var view = content is ViewCell cell ? cell.View : content as View ?? new Label { Text = item?.ToString() };
            view.BindingContext = item;
            return view;
        }
    }
}
