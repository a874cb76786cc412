/*
 * Details view for a target group. It reports unsaved work while a group is created or edited, and
 * mirrors the member list's selection into the data model's SelectedTargetsInGroupList. Both reach
 * the TargetManagementSummaryDataModel through DataContext.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
	/// <summary>
	/// Interaction logic for TargetGroupDetailsView.xaml
	/// </summary>
    public partial class TargetGroupDetailsView : AccView
	{
        public TargetManagementSummaryDataModel TargetSummaryVDM
        {
            get { return DataContext as TargetManagementSummaryDataModel; }
        }

        public TargetGroupDetailsView()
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
            // Only CreateTargetGroup and EditTargetGroup count, so this view returns false even
            // while a single target is being edited.
            bool hasUnsaved =
                 TargetSummaryVDM.CurrentActivity.Data == TargetManagementSummaryDataModel.TargetManagementActivity.CreateTargetGroup
                 || TargetSummaryVDM.CurrentActivity.Data == TargetManagementSummaryDataModel.TargetManagementActivity.EditTargetGroup;

            if (hasUnsaved)
            {
                args.UnsavedItemDisplayName = MyRes.Get("TargetGroup");
                args.IsLostIfActiveObjectChanges = true;
            }

            return hasUnsaved;
        }

        /// <summary>
        /// Typed for RoutedEventArgs, so it acts only when the args are really
        /// SelectionChangedEventArgs and ignores any others.
        /// </summary>
        private void _targetsingroup_SelectionChanged(object sender, RoutedEventArgs e)
        {
            if (e is SelectionChangedEventArgs)
            {
                SelectionChangedEventArgs selectionChangedArgs = (SelectionChangedEventArgs)e;

                // Each added item is appended and each removed item is taken out (first equal
                // occurrence). Items must be TargetAndGroupBasicEntity, since the typed foreach
                // casts each one and throws otherwise.
                foreach (TargetAndGroupBasicEntity taa in selectionChangedArgs.AddedItems)
                {
                    TargetSummaryVDM.SelectedTargetsInGroupList.Data.Add(taa);
                }

                foreach (TargetAndGroupBasicEntity taa in selectionChangedArgs.RemovedItems)
                {
                    TargetSummaryVDM.SelectedTargetsInGroupList.Data.Remove(taa);
                }
            }
        }
	}
}
