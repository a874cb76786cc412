/*
 * Shows an employee group's details and mirrors its state into the shared summary data model.
 * Employees selected in the group's list are copied into SelectedEmployeesInGroupList. When the
 * activity becomes group creation, the tabs go back to the first one, and the create and edit
 * activities report unsaved work. DataContext must hold the summary data model once the view
 * loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Commands;
using System.Windows.Controls.Primitives;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
    /// <summary>
    /// Interaction logic for EmployeeGroupDetailsView.xaml
    /// </summary>
    public partial class EmployeeGroupDetailsView : AccView
    {
        public EmployeeManagementSummaryDataModel EmployeeSummaryVDM { get { return DataContext as EmployeeManagementSummaryDataModel; } }
            
        public EmployeeGroupDetailsView()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception exp)
            {
                HandleException(exp);
            }
        }


        private void _employeesingroup_SelectionChanged(object sender, RoutedEventArgs e)
        {
            // The handler is declared with RoutedEventArgs, so an event of any other args type is
            // ignored.
            if (e is SelectionChangedEventArgs)
            {
                SelectionChangedEventArgs selectArgs = (SelectionChangedEventArgs)e;
                //Notes: The InitializeComponent() of EmployeeGroupDetailsView requires SelectionChanged evnet to bind user-selected employees in group to EmployeeManagementSummaryDataModel no matter SelectionChanged is triggered by user or code behind.
                foreach (EmployeeAndGroupBasicEntity toAdd in selectArgs.AddedItems)
                {
                    // Added items are appended before removed ones are dropped; for example,
                    // selecting A and B gives AddedItems {A, B}, and then deselecting A gives
                    // RemovedItems {A}, leaving B. Each item is cast to
                    // EmployeeAndGroupBasicEntity, so an item of another type throws.
                    EmployeeSummaryVDM.SelectedEmployeesInGroupList.Data.Add(toAdd);
                }
                foreach (EmployeeAndGroupBasicEntity toRemove in selectArgs.RemovedItems)
                {
                    EmployeeSummaryVDM.SelectedEmployeesInGroupList.Data.Remove(toRemove);
                }
            }
        }
        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);
            EmployeeSummaryVDM.CurrentActivity.PropertyChanged += new PropertyChangedEventHandler(CurrentActivityChanged);
        }

        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            // Only group create and edit activities count as unsaved work; other activities return
            // false without touching args.
            bool bHasChanges = EmployeeSummaryVDM.CurrentActivity.Data == EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployeeGroup
                            || EmployeeSummaryVDM.CurrentActivity.Data == EmployeeManagementSummaryDataModel.EmployeeManagementActivity.EditEmployeeGroup;

            if (bHasChanges)
            {
                args.UnsavedItemDisplayName = MyRes.Get("EmployeeGroup");
                args.IsLostIfActiveObjectChanges = true;
            }
            return bHasChanges;
        }

        void CurrentActivityChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of Data to CreateEmployeeGroup selects the first tab, so editing an
            // existing group keeps the current tab.
            if (e.PropertyName == "Data" && EmployeeSummaryVDM.CurrentActivity.Data == EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployeeGroup)
            {
                this._EmployeeGroupDetailsTabControl.SelectedItem = _EmployeeGroupDetailsTabControl.Items[0];
            }
        }
    }
}
