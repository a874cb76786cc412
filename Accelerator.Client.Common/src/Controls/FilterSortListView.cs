using System;
using System.Collections;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// A sorting list view that also filters its items: while a Filter criteria is set, each item of
    /// the items source's view is shown only if FilterCallback accepts it, and the view is filtered
    /// again whenever the criteria change. A view that cannot filter (a DataView's) is left as it
    /// is; its criteria work through a row filter instead.
    /// </summary>
    public class FilterSortListView<T> : SortListView where T : FilterCriteria
    {
        public static readonly DependencyProperty FilterProperty =
            DependencyProperty.Register("Filter", typeof(T), typeof(FilterSortListView<T>),
                new PropertyMetadata(null, OnFilterChanged));

        private readonly Predicate<object> _predicate;

        public FilterSortListView()
        {
            _predicate = FilterCallback;
        }

        public T Filter
        {
            get { return (T)GetValue(FilterProperty); }
            set { SetValue(FilterProperty, value); }
        }

        /// <summary>
        /// Decides whether an item is shown; every item is by default.
        /// </summary>
        protected virtual bool FilterCallback(object item)
        {
            return true;
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            ApplyFilter(oldValue);
            ApplyFilter(newValue);
        }

        private static void OnFilterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FilterSortListView<T> list = (FilterSortListView<T>)d;
            T oldFilter = e.OldValue as T;
            T newFilter = e.NewValue as T;

            if (oldFilter != null)
            {
                oldFilter.PropertyChanged -= list.OnFilterCriteriaChanged;
            }
            if (newFilter != null)
            {
                newFilter.PropertyChanged += list.OnFilterCriteriaChanged;
            }
            list.ApplyFilter(list.ItemsSource);
        }

        /// <summary>
        /// Puts this list's filter on the view of the source while it is the items source and a
        /// criteria is set, and takes it off otherwise.
        /// </summary>
        private void ApplyFilter(IEnumerable source)
        {
            ICollectionView view = source == null ? null : CollectionViewSource.GetDefaultView(source);
            if (view == null || !view.CanFilter)
            {
                return;
            }

            bool wanted = Filter != null && source == ItemsSource;
            if (wanted)
            {
                view.Filter = _predicate;
            }
            else if (_predicate.Equals(view.Filter))
            {
                view.Filter = null;
            }
        }

        private void OnFilterCriteriaChanged(object sender, PropertyChangedEventArgs e)
        {
            ICollectionView view = ItemsSource == null ? null : CollectionViewSource.GetDefaultView(ItemsSource);
            if (view != null && _predicate.Equals(view.Filter))
            {
                view.Refresh();
            }
        }
    }
}
