/*
 * Shows one employee's details in tabs and keeps the shared summary data model in step with the
 * view. The selected tab decides which employee information the model should fetch. Moving the
 * model's activity to employee creation resets the view to its first tab, and the create and edit
 * activities report unsaved work. The model comes from DataContext, so it must be set before the
 * view loads.
 */
using System;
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
    public partial class EmployeeDetailsView : AccView
    {
        /// <summary>
        /// The as cast gives null when DataContext holds another type, and the members below use
        /// the result without checking.
        /// </summary>
        public EmployeeManagementSummaryDataModel EmployeeSummaryVDM { get { return DataContext as EmployeeManagementSummaryDataModel; } }

        public EmployeeDetailsView()
        {
            try
            {
                InitializeComponent();
                _EmployeeDetailsTabControl.SelectionChanged += new SelectionChangedEventHandler(_EmployeeDetailsTabControl_SelectionChanged);
            }
            catch (Exception exp)
            {
                HandleException(exp);
            }
        }

        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);
            // The subscription is made on load, after the inherited View_Loaded has run, using the
            // model DataContext holds at that moment.
            EmployeeSummaryVDM.CurrentActivity.PropertyChanged += new PropertyChangedEventHandler(CurrentActivityChanged);

        }

        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            // Only the create and edit activities count as unsaved work; any other activity
            // returns false and leaves args untouched.
            bool bHasChanges = EmployeeSummaryVDM.CurrentActivity.Data == EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployee
                            || EmployeeSummaryVDM.CurrentActivity.Data == EmployeeManagementSummaryDataModel.EmployeeManagementActivity.EditEmployee;

            if (bHasChanges)
            {
                args.UnsavedItemDisplayName = MyRes.Get("Employee");
                args.IsLostIfActiveObjectChanges = true;
            }
            return bHasChanges;

        }

        void CurrentActivityChanged(object sender, PropertyChangedEventArgs e)
        {            
            // Only a change of Data to CreateEmployee resets the tabs; when this actually changes
            // the tab, the selection handler then sets the membership fetch flags.
            if (e.PropertyName == "Data" && EmployeeSummaryVDM.CurrentActivity.Data == EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployee)
            {
                this._EmployeeDetailsTabControl.SelectedItem = _EmployeeDetailsTabControl.Items[0];
            }
        }
        
        void _EmployeeDetailsTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            /// tab "General Info",
            /// tab "Employee Report"-Department History,
            /// tab "Target Report"-Permission History

            switch (this._EmployeeDetailsTabControl.SelectedIndex)
            {
                // The general tab lists the employee's department and group memberships.
                case 0: EmployeeSummaryVDM.EmpInfoToFetch.Data = EmployeeManagementSummaryDataModel.EmployeeInfoToFetch.Employee_DeptMembership | EmployeeManagementSummaryDataModel.EmployeeInfoToFetch.Employee_GroupMembership; break;
                // Each history tab asks for a single flag, unlike the combined flags of the first
                // tab; an index outside 0 to 2, such as -1 with nothing selected, leaves
                // EmpInfoToFetch unchanged.
                case 1: EmployeeSummaryVDM.EmpInfoToFetch.Data = EmployeeManagementSummaryDataModel.EmployeeInfoToFetch.Employee_DeptHistory; break;
                case 2: EmployeeSummaryVDM.EmpInfoToFetch.Data = EmployeeManagementSummaryDataModel.EmployeeInfoToFetch.Employee_PermHistory; break;
            }
        }
    }
}
