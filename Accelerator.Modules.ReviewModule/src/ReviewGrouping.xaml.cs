/*
 * A review control that raises the "ItemListGroupByChanged" review event each time the group-by
 * combo box selection changes. The event carries only its name and not the selected value.
 */
using Accelerator.Client.Common;
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ReviewGrouping.xaml
    /// </summary>

    public partial class ReviewGrouping : ReviewUserControlBase
    {
        #region construction

        public ReviewGrouping()
        {
            InitializeComponent();
            GroupByComboBox.SelectionChanged += new SelectionChangedEventHandler(GroupByComboBox_SelectionChanged);
        }

        #endregion

        #region event handlers

        /// <summary>
        /// when the user has changed item grouping
        /// </summary>

        private void GroupByComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged also fires for selections made by code or data binding, so the
            // event can be raised without any user action.
            RaiseReviewEvent("ItemListGroupByChanged");
        }

        #endregion
    }
}
