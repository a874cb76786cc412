using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// A list view that sorts its items when a column header is clicked: ascending first, then
    /// descending on a second click of the same column. A column sorts on its SortColumn
    /// (SortableGridViewColumn) or else on the path of its DisplayMemberBinding; a column with
    /// neither does not sort. ComparerForSort may hand a comparer for a column instead. Columns with
    /// a PercentageWidth are sized to their share of the width left by the other columns.
    /// </summary>
    public class SortListView : ListView
    {
        private GridView _gridView;

        public SortListView()
        {
            AddHandler(GridViewColumnHeader.ClickEvent, new RoutedEventHandler(OnColumnHeaderClick));
            SizeChanged += delegate { SizeColumns(); };
        }

        #region Public Properties

        /// <summary>
        /// The column the items are sorted on, null before the first sort.
        /// </summary>
        public GridViewColumn SortColumn { get; private set; }

        public ListSortDirection SortDirection { get; private set; }

        /// <summary>
        /// Given the sort member of a column and true for ascending, returns the comparer to sort
        /// with, or null to sort on the member's values.
        /// </summary>
        public Func<string, bool, IComparer> ComparerForSort { get; set; }

        #endregion

        #region Sorting

        private void OnColumnHeaderClick(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader header = e.OriginalSource as GridViewColumnHeader;
            if (header == null || header.Role == GridViewColumnHeaderRole.Padding || header.Column == null)
            {
                return;
            }

            ListSortDirection direction = ListSortDirection.Ascending;
            if (header.Column == SortColumn && SortDirection == ListSortDirection.Ascending)
            {
                direction = ListSortDirection.Descending;
            }
            Sort(header.Column, direction);
        }

        /// <summary>
        /// Sorts the items on the column; returns false when the column has nothing to sort on.
        /// </summary>
        public bool Sort(GridViewColumn column, ListSortDirection direction)
        {
            string member = GetSortMember(column);
            if (string.IsNullOrEmpty(member))
            {
                return false;
            }

            IComparer comparer = ComparerForSort == null ? null
                : ComparerForSort(member, direction == ListSortDirection.Ascending);
            ListCollectionView listView = CollectionViewSource.GetDefaultView(ItemsSource ?? Items) as ListCollectionView;

            if (comparer != null && listView != null)
            {
                listView.CustomSort = comparer;
            }
            else
            {
                if (listView != null && listView.CustomSort != null)
                {
                    listView.CustomSort = null;
                }
                using (Items.DeferRefresh())
                {
                    Items.SortDescriptions.Clear();
                    Items.SortDescriptions.Add(new SortDescription(member, direction));
                }
            }

            SortColumn = column;
            SortDirection = direction;
            return true;
        }

        private static string GetSortMember(GridViewColumn column)
        {
            SortableGridViewColumn sortable = column as SortableGridViewColumn;
            if (sortable != null && !string.IsNullOrEmpty(sortable.SortColumn))
            {
                return sortable.SortColumn;
            }
            Binding binding = column.DisplayMemberBinding as Binding;
            return binding != null && binding.Path != null ? binding.Path.Path : null;
        }

        #endregion

        #region Column Widths

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == ViewProperty)
            {
                WatchColumns(e.NewValue as GridView);
            }
        }

        private void WatchColumns(GridView gridView)
        {
            if (_gridView != null)
            {
                _gridView.Columns.CollectionChanged -= OnColumnsChanged;
                foreach (GridViewColumn column in _gridView.Columns)
                {
                    ((INotifyPropertyChanged)column).PropertyChanged -= OnColumnPropertyChanged;
                }
            }
            _gridView = gridView;
            if (_gridView != null)
            {
                _gridView.Columns.CollectionChanged += OnColumnsChanged;
                foreach (GridViewColumn column in _gridView.Columns)
                {
                    ((INotifyPropertyChanged)column).PropertyChanged += OnColumnPropertyChanged;
                }
            }
            SizeColumns();
        }

        private void OnColumnsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (GridViewColumn column in e.OldItems)
                {
                    ((INotifyPropertyChanged)column).PropertyChanged -= OnColumnPropertyChanged;
                }
            }
            if (e.NewItems != null)
            {
                foreach (GridViewColumn column in e.NewItems)
                {
                    ((INotifyPropertyChanged)column).PropertyChanged += OnColumnPropertyChanged;
                }
            }
            SizeColumns();
        }

        private void OnColumnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PercentageWidth" || e.PropertyName == "FixedWidth")
            {
                SizeColumns();
            }
        }

        /// <summary>
        /// Gives each column with a PercentageWidth its share of the width that the other columns
        /// and the vertical scroll bar leave.
        /// </summary>
        private void SizeColumns()
        {
            if (_gridView == null || ActualWidth <= 0)
            {
                return;
            }

            double rest = ActualWidth - SystemParameters.VerticalScrollBarWidth - BorderThickness.Left - BorderThickness.Right;
            foreach (GridViewColumn column in _gridView.Columns)
            {
                SortListViewColumn sized = column as SortListViewColumn;
                if (sized == null || double.IsNaN(sized.PercentageWidth))
                {
                    rest -= column.ActualWidth;
                }
            }
            rest = Math.Max(0, rest);

            foreach (GridViewColumn column in _gridView.Columns)
            {
                SortListViewColumn sized = column as SortListViewColumn;
                if (sized != null && !double.IsNaN(sized.PercentageWidth))
                {
                    sized.Width = Math.Floor(rest * sized.PercentageWidth / 100);
                }
            }
        }

        #endregion
    }
}
