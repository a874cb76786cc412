using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;

namespace Accelerator.Modules.RuleBuilder
{
    /// <summary>
    /// This class provides some ListView helper methods
    /// </summary>
    public static class ListViewHelper
    {
        /// <summary>
        /// Returns the instance of the page element in the cell template of the specified column and row.
        /// </summary>
        /// <param name="listView">The parent listview.</param>
        /// <param name="column">The index of the column.</param>
        /// <param name="row">The index of the row.</param>
        /// <param name="name">The name of the framework element in the cell template.</param>
        /// <returns>The page element in the cell.</returns>
        /// <exception cref="ArgumentOutOfRangeException"/>
        public static FrameworkElement GetElementFromCellTemplate(ListView listView, int column, int row, string name)
        {
            // The row is checked before the view, so an out of range row throws even when the view
            // is not a GridView.
            if (row >= listView.Items.Count || row < 0)
                throw new ArgumentOutOfRangeException("row");

            // Cells and column templates exist only with a GridView; any other view yields null
            // rather than an exception.
            GridView gridView = listView.View as GridView;
            if (gridView == null)
                return null;

            if (column >= gridView.Columns.Count || column < 0)
                throw new ArgumentOutOfRangeException("column");

            // Get the ListViewItem.
            ListViewItem lvi = listView.ItemContainerGenerator.ContainerFromItem(listView.Items[row]) as ListViewItem;
            // The container is null when the row has not been generated, for example when
            // virtualized out of sight, and then the method returns null.
            if (lvi != null)
            {
                // Get the GridViewRowPresenter.
                GridViewRowPresenter lvrp = GetFrameworkElementByName<GridViewRowPresenter>(lvi);
                if (lvrp != null)
                {
                    // Get the ContentPresenter.
                    ContentPresenter cp = VisualTreeHelper.GetChild(lvrp, column) as ContentPresenter;
                    // The cell template of the GridView's column.
                    DataTemplate itemTemplate = gridView.Columns[column].CellTemplate;
                    // Get the element of the DataTemplate, that is inside the cell (= specific column).
                    if (itemTemplate != null && cp != null)
                        return itemTemplate.FindName(name, cp) as FrameworkElement;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets element of the specified type by searching the visual tree of the specified element.
        /// </summary>
        /// <typeparam name="T">Type of the element that shall be returned.</typeparam>
        /// <param name="referenceElement">The reference element that hides the searched element.</param>
        /// <returns>The searched element.</returns>
        private static T GetFrameworkElementByName<T>(FrameworkElement referenceElement) where T : FrameworkElement
        {
            // Depth first search for the first element whose type is exactly T; derived types do
            // not match.
            FrameworkElement child = null;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(referenceElement); i++)
            {
                child = VisualTreeHelper.GetChild(referenceElement, i) as FrameworkElement;
                if (child != null && child.GetType() == typeof(T))
                {
                    break;
                }
                else if (child != null)
                {
                    // Recursing overwrites child, so when nothing matches the last value found is
                    // returned, and the final cast turns it into null unless it is a T.
                    child = GetFrameworkElementByName<T>(child);
                    if (child != null && child.GetType() == typeof(T))
                    {
                        break;
                    }
                }
            }
            return child as T;
        }
    }
}
