/*
 * Maps the details view's radio buttons onto the data model's SelectedAssignmentOption. The
 * date/tag choice is remembered in a field, so checking the attribute option again restores
 * whichever of date or tag was last picked. On load, the date and assign buttons default to
 * checked only if they have no state yet.
 */
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ReviewAssignmentModule.Views
{
    public partial class ReviewAssignmentDetailsView
    {
        /// <summary>
        /// True by default, so the attribute option means assign by date until the tag button is
        /// checked.
        /// </summary>
        private bool _radDateChecked = true;

        public ReviewAssignmentDetailsView()
        {
            InitializeComponent();
        }

        public ReviewAssignmentDataModel DataModel
        {
            // Cast with as, so this is null when DataContext holds another type.
            get { return DataContext as ReviewAssignmentDataModel; }
        }

        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);
            // HasValue is false only for the indeterminate (null) state; an explicit false is left
            // alone, preserving an earlier choice.
            if (!radDate.IsChecked.HasValue) radDate.IsChecked = true;
            if (!radAssign.IsChecked.HasValue) radAssign.IsChecked = true;
        }

        private void radAssign_Checked(object sender, RoutedEventArgs e)
        {
            DataModel.SelectedAssignmentOption = AssignmentOption.AssignByNumber;
        }

        private void radMove_Checked(object sender, RoutedEventArgs e)
        {
            DataModel.SelectedAssignmentOption = AssignmentOption.Move;
        }

        private void radAttribute_Checked(object sender, RoutedEventArgs e)
        {
            // Uses the remembered sub-choice, not the sub-buttons' current IsChecked values.
            if (_radDateChecked)
                DataModel.SelectedAssignmentOption = AssignmentOption.AssignByDate;
            else
                DataModel.SelectedAssignmentOption = AssignmentOption.AssignByTag;
        }

        private void radDate_Checked(object sender, RoutedEventArgs e)
        {
            DataModel.SelectedAssignmentOption = AssignmentOption.AssignByDate;
            _radDateChecked = true;
        }

        private void radTag_Checked(object sender, RoutedEventArgs e)
        {
            DataModel.SelectedAssignmentOption = AssignmentOption.AssignByTag;
            _radDateChecked = false;
        }
    }
}
