/*
 * Provides the code-behind for the application administration page, which is a set of buttons that
 * each open one administration use case. The constructor creates a HomePagePresenter, installs it
 * as the view's presenter and command binding target, and binds the view to that presenter's view
 * data model. All link buttons share one click handler. It reads the clicked button's Tag string,
 * maps it through a switch to a use case identifier, and asks the application's use case module
 * service to start that use case. Tags that are empty or match no case are ignored.
 */
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Modules.HomePageModule.Views
{
    /// <summary>
    /// Interaction logic for ApplicationAdministrationView.xaml
    /// </summary>
    public partial class ApplicationAdministrationView : AccView
    {
        #region Link Names Constants

        /// <summary>
        /// Link_ItemClicked compares these strings against each button's Tag, so a Tag must equal
        /// one of them exactly; any other value matches no case and the click does nothing.
        /// </summary>
        private const string Archives_Link = "Archives_Link";
        private const string DepartmentUsers_Link = "DepartmentUsers_Link";
        private const string MarksAndTags_Link = "MarksAndTags_Link";
        private const string MonitoredEmployees_Link = "MonitoredEmployees_Link";
        private const string ApplicationSearches_Link = "ApplicationSearches_Link";
        private const string Address_Manager = "Address_Manager";
        private const string ReviewingComments_Link = "ReviewingComments_Link";
        private const string RolesAssignment_Link = "RolesAssignment_Link";
        private const string Roles_Link = "Roles_Link";
        private const string Custodians_Link = "Custodians_Link";
        private const string HotWords_Link = "HotWords_Link";
        private const string Monitor_Searches_Link = "Monitor_Searches_Link";
        private const string Manage_Schedules_Link = "Manage_Schedules_Link";
        private const string Manage_SystemSettings_Link = "Manage_SystemSettings_Link";
        private const string Import_ConfigData_Link = "Import_ConfigData_Link";
        private const string Manage_Review_Statuses_Link = "Manage_Review_Statuses_Link";
        private const string Manage_Employees_Link = "Manage_Employees_Link";

        #endregion


        /// <summary>
        /// Kept in its own typed field so the constructor can reach HomePageVDM, which the base
        /// Presenter property does not expose.
        /// </summary>
        HomePagePresenter HomePagePresenter;
        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationAdministrationView()
        {
            // Runs before the DataContext is assigned, so the elements loaded from the markup
            // exist when bindings start resolving against the view data model.
            InitializeComponent();
            HomePagePresenter = new HomePagePresenter();
            if (this.HomePagePresenter != null)
            {
                this.Presenter = this.HomePagePresenter;
                // Makes this view the element on which the presenter's commands are bound.
                this.Presenter.CommandBindingElement = this;
                // The HomePageVDM property below reads this value back from DataContext rather
                // than from the presenter.
                this.DataContext = this.HomePagePresenter.HomePageVDM;
            }
        }

        public HomePageViewDataModel HomePageVDM
        {
            // The as cast returns null instead of throwing if DataContext is later replaced by an
            // object of another type.
            get { return DataContext as HomePageViewDataModel; }
        }

        /// <summary>
        /// Called when link item is Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Link_ItemClicked(object sender, RoutedEventArgs e)
        {
            // The direct casts assume the handler is attached only to Buttons whose Tag is a
            // string or null; any other sender or Tag type throws InvalidCastException.
            Button button = (Button)sender;
            string tag = (string)button.Tag;
            // A button with a null or empty Tag is ignored, so the switch never has to handle that
            // case.
            if (!string.IsNullOrEmpty(tag))
            {
                // Each matching case starts exactly one use case by its identifier. For example, a
                // button tagged "Roles_Link" starts "UC_Application_Roles", and a tag with no case
                // starts nothing.
                switch (tag)
                {
                    case Archives_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Application_Archives");
                        break;
                    case DepartmentUsers_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Cases_DepartmentUsers");
                        break;
                    case MarksAndTags_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Application_Marks");
                        break;
                    case MonitoredEmployees_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Employees");
                        break;
                    case ApplicationSearches_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Application_Searches");
                        break;
                    // This constant's value has no _Link suffix, so the button it serves must
                    // carry the Tag "Address_Manager" exactly.
                    case Address_Manager:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Custodians_AddressManager");
                        break;
                    case ReviewingComments_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Application_ReviewingComments");
                        break;
                    case HotWords_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Application_Hotwords");
                        break;
                    case RolesAssignment_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Application_RoleAssignment");
                        break;
                    case Roles_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Application_Roles");
                        break;
                    case Custodians_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Custodians_CustodianManager");
                        break;
                    case Manage_Schedules_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Configuration_SearchSchedules");
                        break;
                    case Manage_SystemSettings_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Configuration_SystemConfiguration");
                        break;
                    case Import_ConfigData_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Configuration_ImportConfiguration");
                        break;
                    case Manage_Review_Statuses_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Configuration_ReviewingStatuses");
                        break;
                    // Starts the employee groups use case, which is separate from the
                    // "UC_Employees" use case that MonitoredEmployees_Link opens.
                    case Manage_Employees_Link:
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Employees_EmployeesGroups");
                        break;
                }
            }
        }
    }
}
