using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Represents a custom, Review-specific control.
    /// </summary>
    public partial class ReviewItemListGroupingSwitcher : ReviewUserControlBase
    {
        #region Private Fields

        /// <summary>
        /// Guards the one-time subscription to GroupBys.CurrentChanged, because Loaded can fire
        /// again each time the control re-enters the visual tree.
        /// </summary>
        private bool m_bFirstLoad = true;

        #endregion // Private Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ReviewItemListGroupingSwitcher"/> class.
        /// </summary>
        public ReviewItemListGroupingSwitcher()
        {
            InitializeComponent();

            this.Loaded += ReviewItemListGroupingSwitcher_Loaded;
        }

        #endregion // Constructor

        #region Private Properties

        /// <summary>
        /// Gets the current item list in display (either flat or grouped).
        /// </summary>
        private ReviewItemList CurrentItemList
        {
            get
            {
                // Assumes the grid holds exactly one child, always a ReviewItemList. Calling it
                // while the grid is empty throws, so callers first check Children.Count.
                return (ReviewItemList)this.ItemsListGrid.Children[0];
            }
        }

        #endregion // Private Properties

        #region Private Methods

        /// <summary>
        /// Handles the Loaded event of the <see cref="ReviewItemListGroupingSwitcher"/> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void ReviewItemListGroupingSwitcher_Loaded(object sender, RoutedEventArgs e)
        {
            if (m_bFirstLoad)
            {
                m_bFirstLoad = false;

                // Subscribed here rather than in the constructor because ViewModel is read at this
                // point and is not used any earlier. The handler is never detached.
                ViewModel.ItemSortingAndGrouping.GroupBys.CurrentChanged += GroupBys_CurrentChanged;

                // Builds the initial list at once, since CurrentChanged fires only on later
                // changes.
                ConfigureItemListGrouping();
            }
        }

        /// <summary>
        /// Handles the CurrentChanged event of the GroupBys view.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GroupBys_CurrentChanged(object sender, EventArgs e)
        {
            ConfigureItemListGrouping();
        }

        /// <summary>
        /// Configures the item list grouping.
        /// </summary>
        private void ConfigureItemListGrouping()
        {
            // An ID above zero means a real grouping and selects the grouped list; zero or below
            // selects the flat list. CurrentItem is cast without a null check, so an empty
            // GroupBys view would fail here.
            bool bNewGroupIsValid = ((ALRIDEX.Accelerator.Interfaces.Review.GroupBy)this.ViewModel.ItemSortingAndGrouping.GroupBys.CurrentItem).ID > 0;
            // An empty grid means no list has been placed yet, which happens only on the first
            // call.
            bool bHasNoGrouping = this.ItemsListGrid.Children.Count == 0;

            // Short-circuits so CurrentItemList is never read while the grid is empty.
            bool bCurrentlyGrouped = !bHasNoGrouping && this.CurrentItemList.Grouped;

            if (bNewGroupIsValid)
            {
                // Grouped view
                if (bHasNoGrouping || !bCurrentlyGrouped)
                {
                    // The list is swapped only when the display mode actually changes, so moving
                    // from one grouping to another keeps the existing grouped list and its state.
                    this.ItemsListGrid.Children.Clear();
                    // FindResource returns the shared resource instance, so switching back reuses
                    // the same list object instead of building a new one.
                    this.ItemsListGrid.Children.Add((ReviewItemList)this.FindResource("ReviewItemListGrouped"));
                }
            }
            else
            {
                // Flat view
                if (bHasNoGrouping || bCurrentlyGrouped)
                {
                    this.ItemsListGrid.Children.Clear();
                    this.ItemsListGrid.Children.Add((ReviewItemList)this.FindResource("ReviewItemListFlat"));
                }
            }
        }

        #endregion // Private Methods
    }

    #region Accelerator.Client.Review.MarkingAreaMaxWidthConverter

    /// <summary>
    /// Calculates the maximum width of the item list.
    /// </summary>
    public class MarkingAreaMaxWidthConverter : System.Windows.Data.IMultiValueConverter
    {
        #region IMultiValueConverter Members

        /// <summary>
        /// Converts the specified source.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values == null || values.Length != 2)
            {
                return null;
            }

            // WPF may pass DependencyProperty.UnsetValue while a binding is still resolving, so
            // mismatched types give null instead of throwing on the cast.
            if (!(values[0] is double) || !(values[1] is bool))
            {
                return null;
            }

            double sourceWidth = (double)values[0];
            bool collapseMarking = (bool)values[1];

            if (!collapseMarking)
            {
                return sourceWidth;
            }
            else
            {
                // ConverterParameter holds the width to subtract, as a string parsed with the
                // current thread culture rather than the culture argument. For example, a width of
                // 800 with parameter "250" gives 550. The result can be negative if the parameter
                // is larger than the width.
                double diff = Double.Parse(parameter.ToString());
                return sourceWidth - diff;
            }
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetTypes">The target types.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }

    #endregion // Accelerator.Client.Review.MarkingAreaMaxWidthConverter
}
