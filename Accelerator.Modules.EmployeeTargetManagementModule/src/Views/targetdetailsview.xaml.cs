/*
 * Details view for one target, whose only logic reports unsaved work to the AccView base.
 * HasUnsavedChanges reads the current activity from the TargetManagementSummaryDataModel in
 * DataContext. While a target is being created or edited, it labels the pending item with the
 * Target text and marks it lost if the active object changes.
 */
using System;
using System.Windows;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
	/// <summary>
	/// Interaction logic for TargetDetailsView.xaml
	/// </summary>
    public partial class TargetDetailsView : AccView
	{
        public TargetManagementSummaryDataModel TargetSummaryVDM
        {
            get { return DataContext as TargetManagementSummaryDataModel; }
        }

        public TargetDetailsView()
		{
            try
            {
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
		}

        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
	    {
            // Viewing, ViewNothing and every group activity return false and leave args unchanged.
            bool hasUnsaved =
                TargetSummaryVDM.CurrentActivity.Data == TargetManagementSummaryDataModel.TargetManagementActivity.CreateTarget
                || TargetSummaryVDM.CurrentActivity.Data == TargetManagementSummaryDataModel.TargetManagementActivity.EditTarget;

            if (hasUnsaved)
            {
                args.UnsavedItemDisplayName = MyRes.Get("Target");
                args.IsLostIfActiveObjectChanges = true;
            }

            return hasUnsaved;
	    }
	}
}
