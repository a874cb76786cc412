/*
 * Code-behind for the department partitions summary screen. It creates a
 * DepartmentPartitionsPresenter, registers itself as that presenter's command binding element and
 * dialog host, and binds to the presenter's data model through DataContext. It reports New or Edit
 * as unsaved changes. On a list selection, it puts a clone of the selected partition into the
 * active slot that the presenter watches.
 */
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;

namespace Accelerator.Modules.ConfigurationModule.Views.DepartmentPartitions
{
    /// <summary>
    /// Interaction logic for DepartmentPartitionsSummaryView.xaml
    /// </summary>
    public partial class DepartmentPartitionsSummaryView
    {
        #region constructor

        public DepartmentPartitionsSummaryView()
        {
            InitializeComponent();

            var presenter = new DepartmentPartitionsPresenter();
            if (presenter != null)
            {
                // Set the presenter object
                Presenter = presenter;
                Presenter.CommandBindingElement = this;
                Presenter.CommonDialogView = this;
                DataContext = presenter.DepartmentPartitionsVDM;
            }
        }

        #endregion

        #region AccView overrides

        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            bool returnValue = false;
            var dataModel = DataContext as DepartmentPartitionsDataModel;
            if (dataModel != null)
            {
                // Both Edit and New count as unsaved. Data is
                // assumed to be non-null while in Edit or New.
                returnValue = dataModel.CurrentActivity == DepartmentPartitionActivity.Edit ||
                              dataModel.CurrentActivity == DepartmentPartitionActivity.New;

                if (returnValue)
                {
                    // The args are filled only when changes are unsaved: the display text includes
                    // the active partition's name, and IsLostIfActiveObjectChanges is set to
                    // false.
                    args.UnsavedItemDisplayName = string.Format(MyRes.Get("View_DeptPartition_UnsavedChanges_Text"),
                                                                dataModel.ActiveDepartmentPartition.Data.Name);
                    args.IsLostIfActiveObjectChanges = false;
                }
            }
            return returnValue;
        }

        #endregion
        #region event handlers

        /// <summary>
        /// The clone keeps edits in the detail area off the list's entity until Apply; assigning it
        /// raises the Data change that makes the presenter subscribe to the clone.
        /// </summary>
        private void SelectionChanged(object sender, RoutedEventArgs e)
        {
            if (PartitionListView.SelectedItem != null)
            {
                DepartmentPartitionsVDM.ActiveDepartmentPartition.Data =
                    (ALRIDEX.Accelerator.Interfaces.DepartmentPartitionEntity) DepartmentPartitionsVDM.SelectedDepartmentPartition.Data.Clone();
            }
        }
        #endregion

        #region properties

        /// <summary>
        /// Typed version of allocated DataContext
        /// </summary>
        public DepartmentPartitionsDataModel DepartmentPartitionsVDM
        {
            // Null whenever DataContext is not a DepartmentPartitionsDataModel.
            get { return DataContext as DepartmentPartitionsDataModel; }
        }
        #endregion

    }
}
