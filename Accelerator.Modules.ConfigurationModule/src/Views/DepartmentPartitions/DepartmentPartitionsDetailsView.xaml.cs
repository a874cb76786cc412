/*
 * Code-behind for a details view: when its focus handler fires while the bound model is in View
 * activity, it disables the partitions list and switches the model to Edit.
 */
using System.Windows;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ConfigurationModule.Views.DepartmentPartitions
{
    public partial class DepartmentPartitionsDetailsView : AccView
    {
        /// <summary>
        /// Null when DataContext is unset or holds another type.
        /// </summary>
        public DepartmentPartitionsDataModel DepartmentPartitionsVDM => DataContext as DepartmentPartitionsDataModel;

        public DepartmentPartitionsDetailsView()
        {
            InitializeComponent();
        }

        protected override void View_Unloaded(object sender, RoutedEventArgs e)
        {
            base.View_Unloaded(sender, e);
        }

        private void SetCurrentActivityOnFocus(object sender, RoutedEventArgs e)
        {
            // Only a focus in View activity acts; once Edit is set, later focus events change
            // nothing.
            if (DepartmentPartitionsVDM.CurrentActivity == DepartmentPartitionActivity.View)
            {
                DepartmentPartitionsVDM.DepartmentPartitionsList.Enabled = false;
                DepartmentPartitionsVDM.CurrentActivity = DepartmentPartitionActivity.Edit;
            }
        }
    }
}
