using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// A sortable column of a SortListView. It sorts on its SortColumn or, when that is not set, on
    /// the path of its DisplayMemberBinding. A FixedWidth other than NaN fixes the width (0 hides
    /// the column, NaN gives it back its own width); a PercentageWidth sizes it to that share of
    /// the list's width left over by the other columns.
    /// </summary>
    public class SortListViewColumn : SortableGridViewColumn
    {
        public static readonly DependencyProperty FixedWidthProperty =
            DependencyProperty.Register("FixedWidth", typeof(double), typeof(SortListViewColumn),
                new PropertyMetadata(double.NaN, OnFixedWidthChanged));

        public static readonly DependencyProperty PercentageWidthProperty =
            DependencyProperty.Register("PercentageWidth", typeof(double), typeof(SortListViewColumn),
                new PropertyMetadata(double.NaN, OnPercentageWidthChanged));

        static SortListViewColumn()
        {
            WidthProperty.OverrideMetadata(typeof(SortListViewColumn),
                new FrameworkPropertyMetadata(double.NaN, null, CoerceWidth));
        }

        public double FixedWidth
        {
            get { return (double)GetValue(FixedWidthProperty); }
            set { SetValue(FixedWidthProperty, value); }
        }

        public double PercentageWidth
        {
            get { return (double)GetValue(PercentageWidthProperty); }
            set { SetValue(PercentageWidthProperty, value); }
        }

        private static object CoerceWidth(DependencyObject d, object value)
        {
            double fixedWidth = ((SortListViewColumn)d).FixedWidth;
            return double.IsNaN(fixedWidth) ? value : fixedWidth;
        }

        private static void OnFixedWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SortListViewColumn column = (SortListViewColumn)d;
            column.CoerceValue(WidthProperty);
            column.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FixedWidth"));
        }

        private static void OnPercentageWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((SortListViewColumn)d).OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PercentageWidth"));
        }
    }
}
