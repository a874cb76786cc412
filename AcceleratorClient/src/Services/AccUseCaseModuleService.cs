/*
 * Builds the client's navigation of use cases and passes requests between callers and the modules
 * that serve them. Initialise constructs the module objects and wraps them in primary and
 * secondary navigation items. It adds these to one shared AccUseCasesCollection inside a
 * BeginUpdate/EndUpdate pair, then subscribes to permission refreshes and sets the initial
 * validity. Starting a use case is handed to that collection, while ShowViewInWorkspace caches one
 * view per CurrentUseCase and makes its presenter the context's active presenter, which the
 * generic StartUseCase overloads read back. Permission refresh events are moved onto the
 * dispatcher captured at construction before availability and enablers are recomputed, and context
 * menu actions are routed by name to static presenter methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ALRIDEX.Accelerator.Security;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common.Constants;

namespace Accelerator.AcceleratorClient.Services
{
    /// <summary>
    /// Acts as a proxy / gateway for the use case and modules.  This allows for a decoupling between modules and 
    /// use cases.
    /// </summary>
    public class AccUseCaseModuleService : Client.Common.Application.Interface.IAccUseCaseModuleService, Client.Common.Application.Interface.IAccService
    {
        //When the accelerator client is loaded (initialized)
        public AccUseCaseModuleService()
        {
            // Dispatcher.CurrentDispatcher returns the dispatcher of the calling thread, creating
            // one if that thread has none. The service therefore has to be constructed on the UI
            // thread for permission refreshes to be handled there. The field is read only in
            // OnPermissionRefreshInvoker.
            _mainThreadDispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
        }
        
        #region PROPERTIES

        /// <summary>
        /// Get / set the current use case
        /// </summary>
        public string CurrentUseCase { get; set; }
        /// <summary>
        /// Get / set the current primary use case
        /// </summary>
        public string CurrentPrimaryUseCase { get; set; }
        /// <summary>
        /// Get / set the current help context id
        /// </summary>
        public string CurrentHelpContextID { get; set; }

        #endregion PROPERTIES

        #region PUBLIC METHODS

        /// <summary>
        /// Determine if the specified use case has been started
        /// </summary>
        /// <param name="useCase"></param>
        /// <returns></returns>
        public bool IsUseCaseStarted(string useCase)
        {
            // Started here means a view has been cached for the name by ShowViewInWorkspace. That
            // is the only method in this class that adds entries and none removes them, so once a
            // use case is shown it keeps reporting true. StartUseCase alone does not add an entry.
            // A null name throws ArgumentNullException from the dictionary.
            if (_useCaseToViewCollection.ContainsKey(useCase))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determine if the specified use case is available
        /// Availability means if the user's permissions allow for this use case to get executed
        /// </summary>
        /// <param name="useCase"></param>
        /// <returns></returns>
        public bool IsUseCaseAvailable(string useCase)
        {
            // The answer comes entirely from the shared collection, whose availability
            // ReconfigureAvailability recomputes each time the permission refresh runs on the
            // dispatcher.
            return _useCasesCollection.IsUseCaseAvailable(useCase);
        }

        /// <summary>
        /// Determine if the specified use case is enabled
        /// Enabled means if the previous constraint is satisfied
        /// </summary>
        /// <param name="useCase"></param>
        /// <returns></returns>
        public bool IsUseCaseEnabled(string useCase)
        {
            // Enabled state comes from the collection and is recomputed through
            // ReconfigureEnablers. In this class that happens for UC_Research during Initialise,
            // and for both UC_Cases and UC_Research on each permission refresh.
            return _useCasesCollection.IsUseCaseEnabled(useCase);
        }

        /// <summary>
        /// Start a use case
        /// </summary>
        /// <param name="useCase"></param>
        public void StartUseCase(string useCase)
        {
            // Equivalent to StartUseCase(useCase, null, false): no parameter for the presenter and
            // no forced start.
            this.StartUseCase(useCase, null, false);
        }

        /// <summary>
        /// Start a use case
        /// </summary>
        /// <param name="useCase"></param>
        /// <param name="param">Parameter to be passed to the use case presenter's start workflow method</param>
        public void StartUseCase(string useCase, object param)
        {
            // Same as the three-argument overload with forceStart false.
            this.StartUseCase(useCase, param, false);
        }

        /// <summary>
        /// Start a use case
        /// </summary>
        /// <param name="useCase"></param>
        /// <param name="param">Parameter to be passed to the use case presenter's start workflow method</param>
        /// <param name="forceStart">If true, treat current state of use case as new, use case will be started even if active location has changed</param>
        public void StartUseCase(string useCase, object param, bool forceStart)
        {
            // The BusyFeedback object lives for the whole start call. The using block disposes it
            // even when the collection throws, and the exception still reaches the caller because
            // nothing here catches it.
            using (new Client.Common.BusyFeedback())
            {
                // Goes through the UseCasesCollection property, which returns the same instance as
                // the private field, so every start call and every availability or enabled check
                // works on one collection.
                this.UseCasesCollection.StartUseCase(useCase, param, forceStart);
            }
        }

        /// <summary>
        /// Show a view in the workspace
        /// </summary>
        /// <typeparam name="TView"></typeparam>
        /// <returns>The view that has just been shown</returns>
        public TView ShowViewInWorkspace<TView>() where TView : Client.Common.Interface.IAccView, new()
        {
            // The busy-feedback scope covers the lookup, the show and the presenter update, and it
            // is disposed on both normal return and exception.
            using (new Client.Common.BusyFeedback())
            {
                // The workspace is fetched from the shell window on each call rather than stored,
                // so the view goes to whichever workspace the shell holds at that moment.
                Client.Common.Interface.IAccWorkspace workspace = Client.Common.Application.AccApplication.Current.ShellWindow.Workspace;
                TView activeView;
                // One view per use case name: the first call for a given CurrentUseCase creates
                // the view with its parameterless constructor and caches it, and later calls reuse
                // that instance with its state. Nothing in this class sets CurrentUseCase, so
                // callers set it beforehand; a null value throws ArgumentNullException here.
                if (_useCaseToViewCollection.ContainsKey(this.CurrentUseCase))
                {
                    // The cast is direct, so if the view cached under this name is of a different
                    // TView, an InvalidCastException is thrown and the using block still ends the
                    // busy feedback.
                    activeView = (TView)_useCaseToViewCollection[this.CurrentUseCase];
                }
                else
                {
                    activeView = new TView();
                    // The entry is added before Show runs, so the new view stays cached and
                    // IsUseCaseStarted reports true even if showing it fails.
                    _useCaseToViewCollection.Add(this.CurrentUseCase, activeView);
                }
                workspace.Show(activeView);
                // InvalidateRequerySuggested makes WPF raise RequerySuggested, so bound commands
                // re-evaluate CanExecute against the view just shown.
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();

                // The generic StartUseCase overloads read this value back after their start call.
                // For example, if starting a use case leads to this method showing a view whose
                // Presenter is of type TPresenter, StartUseCase<TPresenter> returns that
                // presenter.
                Client.Common.Application.AccApplication.Current.AppContext.ActivePresenter = activeView.Presenter;

                return activeView;
            }
        }

        /// <summary>
        /// Start the specified use case and wait for the application to create and set
        /// a specific presenter type into the application context.  Then shows the view in the workspace
        /// if a presenter was found
        /// </summary>
        /// <typeparam name="TPresenter">Type of presenter we are waiting for</typeparam>
        /// <param name="useCase">Use case to start</param>
        /// <param name="param">Parameter to pass to the use case presenter start workflow method</param>
        /// <returns>The presenter, if it was indeed set, null otherwise</returns>
        public TPresenter StartUseCase<TPresenter>(string useCase, object param) where TPresenter : Client.Common.AccPresenter
        {
            // Forwards with forceStart false.
            return this.StartUseCase<TPresenter>(useCase, param, false);
        }


        /// <summary>
        /// Start the specified use case and wait for the application to create and set
        /// a specific presenter type into the application context.  Then shows the view in the workspace
        /// if a presenter was found
        /// </summary>
        /// <typeparam name="TPresenter">Type of presenter we are waiting for</typeparam>
        /// <param name="useCase">Use case to start</param>
        /// <param name="param">Parameter to pass to the use case presenter start workflow method</param>
        /// <param name="forceStart">If true, treat current state of use case as new, use case will be started even if active location has changed</param>
        /// <returns>The presenter, if it was indeed set, null otherwise</returns>
        public TPresenter StartUseCase<TPresenter>(string useCase, object param, bool forceStart) where TPresenter : Client.Common.AccPresenter
        {
            // Runs the ordinary start, with its busy feedback, and then inspects the application
            // context. It finds the new presenter only if the start sets ActivePresenter before
            // returning, for instance by calling ShowViewInWorkspace synchronously.
            this.StartUseCase(useCase, param, forceStart);

            // The as cast yields null when the active presenter is null or is not a TPresenter, so
            // a caller can test the result without catching an exception.
            TPresenter presenter = Client.Common.Application.AccApplication.Current.AppContext.ActivePresenter as TPresenter;

            return presenter;
        }

        #endregion PUBLIC METHODS

        #region PROPRIETARY METHODS

        /// <summary>
        /// Invokes a permission refresh
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnPermissionRefreshInvoker(object sender, System.EventArgs args)
        {
            // Handler for MyPermissions.Refreshed. BeginInvoke queues OnPermissionRefresh on the
            // captured dispatcher at Normal priority and returns without waiting, so the thread
            // raising the event is not blocked and the collection is touched only on the
            // dispatcher's thread. Several refreshes raised in a row each queue their own run.
            _mainThreadDispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new PermissionRefreshDelegate(this.OnPermissionRefresh));
        }

        /// <summary>
        /// Recorder permissions changed, reconfigure validity on all of our use cases
        /// </summary>
        private void OnPermissionRefresh()
        {
            // Runs on the dispatcher thread. Availability is recomputed first, then the enablers
            // for the two sections. One try covers all three calls, so an exception partway leaves
            // the earlier steps in effect and skips the rest.
            try
            {
                // Recomputes, for the whole collection, which use cases the current permissions
                // allow, before either section's enablers are recomputed.
                _useCasesCollection.ReconfigureAvailability();
                // Enablers for the cases section are keyed by the active object type and ID stored
                // for the CasesDepartments location, so the enabled state follows whatever item is
                // currently selected there.
                _useCasesCollection.ReconfigureEnablers(
                    UseCaseNames.UC_Cases,
                    Client.Common.Application.AccApplication.Current.AppContext.ActiveObjectIDs[Client.Common.Application.LocationType.CasesDepartments].ActiveObjectType,
                    Client.Common.Application.AccApplication.Current.AppContext.ActiveObjectIDs[Client.Common.Application.LocationType.CasesDepartments].ActiveObjectID
                    );
                // Research enablers use the Research location's active object, kept separately
                // from CasesDepartments so each section keeps its own selection.
                _useCasesCollection.ReconfigureEnablers(
                    UseCaseNames.UC_Research,
                    Client.Common.Application.AccApplication.Current.AppContext.ActiveObjectIDs[Client.Common.Application.LocationType.Research].ActiveObjectType,
                    Client.Common.Application.AccApplication.Current.AppContext.ActiveObjectIDs[Client.Common.Application.LocationType.Research].ActiveObjectID
                    );
            }
            catch (Exception e)
            {
                // Exceptions are traced at Low level and not rethrown. Because this runs from the
                // dispatcher queue, a rethrow would surface as an unhandled dispatcher exception
                // rather than at the event's source.
                ATrace.WriteLine(this, ATraceLevel.Low, e);
            }
        }

        #endregion PROPRIETARY METHODS

        #region CONTEXT MENU ACTION DISPATCHER

        /// <summary>
        /// Respond to context menu action and send it to the proper
        /// place or present a view.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="param"></param>
        public void OEContextMenuDispatch(string action, object param)
        {
            // Action names are matched exactly and case-sensitively, as a C# string switch does. A
            // null or unknown action falls to default and does nothing, with no error or trace.
            // The param object is passed unchanged to the chosen static presenter method, which
            // interprets it.
            switch (action)
            {
                case "DepartmentCaseFolderCreateSearch":
                    {
                        Modules.SearchModule.Views.SearchBrowsePresenter.OEContextMenu_CreateSearch(param);
                    }
                    break;
                case "DepartmentAddMonitoredEmployees":
                    {
                        Modules.MonitoredEmployeesModule.Views.MonitoredEmployeesPresenter.OEContextMenu_AddMonitoredEmployees(param);
                    }
                    break;
                case "DepartmentAddDepartmentUsers":
                    {
                        Modules.DepartmentUsersModule.DepartmentUsersPresenter.OEContextMenu_AddDepartmentUsers(param);
                    }
                    break;
                case "DepartmentAddSupervisors":
                    {
                        // Three actions go to RoleAssignmentPresenter through separate methods:
                        // supervisors here, then case reviewers and exception reviewers below.
                        Modules.RolesModule.Views.RoleAssignment.RoleAssignmentPresenter.OEContextMenu_DepartmentAddSupervisors(param);
                    }
                    break;
                case "DepartmentCreateNewHere":
                    {
                        Modules.CaseAdministrationModule.Views.CaseManagePresenter.OEContextMenu_CreateCaseHere(param);
                    }
                    break;
                case "DepartmentCaseCreateNew":
                    {
                        Modules.CaseAdministrationModule.Views.CaseManagePresenter.OEContextMenu_CreateCase(param);
                    }
                    break;
                case "DepartmentCaseAddReviewers":
                    {
                        Modules.RolesModule.Views.RoleAssignment.RoleAssignmentPresenter.OEContextMenu_DepartmentCaseAddReviewers(param);
                    }
                    break;
                case "ExceptionAddReviewers":
                    {
                        Modules.RolesModule.Views.RoleAssignment.RoleAssignmentPresenter.OEContextMenu_ExceptionAddReviewers(param);
                    }
                    break;
                case "ReviewerAssignDelegate":
                    {
                        Modules.UserSummaryModule.Views.UserSummaryPresenter.OEContextMenu_AssignDelegate(param);
                    }
                    break;
                case "ExceptionDelete":
                    {
                        // Both delete actions, for exceptions and for folders, go to
                        // ReviewAssignmentPresenter through separate methods.
                        Modules.ReviewAssignmentModule.Views.ReviewAssignmentPresenter.OEContextMenu_DeleteExceptions(param);
                    }
                    break;
                case "FolderDelete":
                    {
                        Modules.ReviewAssignmentModule.Views.ReviewAssignmentPresenter.OEContextMenu_DeleteFolders(param);
                    }
                    break;
                default:
                    {
                        //do nothing
                    }
                    // Unrecognised actions are ignored, so a new context menu entry needs its own
                    // case here or it silently does nothing.
                    break;
            }
        }

        #endregion CONTEXT MENU ACTION DISPATCHER

        #region INITIALISATION METHODS

        /// <summary>
        /// Initialise and set the state of the application based on Security
        /// </summary>
        public void Initialise()
        {
            // updating records whether BeginUpdate has been called without its matching EndUpdate.
            // The catch reads it so that EndUpdate runs at most once, whether the failure comes
            // before BeginUpdate, during the build, or after EndUpdate in the validity calls.
            bool updating = false;
            try
            {
                //the modules
                Accelerator.Modules.SearchModule.SearchModule module_monitor = new Modules.SearchModule.SearchModule(UseCaseNames.UC_Monitor);
                // Each module is built with a use case name, and several share one: the user
                // summary, department users, monitored employees and employee and target
                // management modules all use UC_Cases, while marking, reviewing comments, roles
                // and hotwords use UC_Application. All modules are built before BeginUpdate, so a
                // failure here leaves updating false and skips EndUpdate.
                Accelerator.Modules.HomePageModule.Module module_home = new Modules.HomePageModule.Module(UseCaseNames.UC_Home);
                Accelerator.Modules.CaseAdministrationModule.CaseAdministrationModule module_caseAdmin = new Modules.CaseAdministrationModule.CaseAdministrationModule(UseCaseNames.UC_Cases);
                Accelerator.Modules.UserSummaryModule.UserSummaryModuleModule module_userSummary = new Modules.UserSummaryModule.UserSummaryModuleModule(UseCaseNames.UC_Cases);
                Accelerator.Modules.DepartmentUsersModule.DepartmentUsersModule module_attributeMembership = new Modules.DepartmentUsersModule.DepartmentUsersModule(UseCaseNames.UC_Cases);
                Accelerator.Modules.MonitoredEmployeesModule.MonitoredEmployeesModule module_attributeMonitor = new Modules.MonitoredEmployeesModule.MonitoredEmployeesModule(UseCaseNames.UC_Cases);
                Accelerator.Modules.MarkingModule.MarkingModule module_marking = new Modules.MarkingModule.MarkingModule(UseCaseNames.UC_Application);
                Accelerator.Modules.ReportingModule.ReportingModule module_Reporting = new Modules.ReportingModule.ReportingModule(UseCaseNames.UC_Reporting);
                Accelerator.Modules.ReviewModule.ReviewModule module_review = new Modules.ReviewModule.ReviewModule(UseCaseNames.UC_Review);
                Accelerator.Modules.ReviewingCommentsModule.ReviewingCommentsModule module_reviewingComments = new Modules.ReviewingCommentsModule.ReviewingCommentsModule(UseCaseNames.UC_Application);
                Accelerator.Modules.RuleBuilder.RulesModule module_rulesBuilder = new Modules.RuleBuilder.RulesModule(UseCaseNames.UC_Cases_RuleBuilder);
                // Two RulesModule instances share one use case name. module_rulesBuilder backs the
                // Cases entry and module_rulesBuilderResearch the Research entry, so each section
                // gets its own module object.
                Accelerator.Modules.RuleBuilder.RulesModule module_rulesBuilderResearch = new Modules.RuleBuilder.RulesModule(UseCaseNames.UC_Cases_RuleBuilder);
                Accelerator.Modules.AnalyticsLandingPageModule.AnalyticsLandingPageModule module_analytics = new Modules.AnalyticsLandingPageModule.AnalyticsLandingPageModule(UseCaseNames.UC_Cases_Analytics);
                // Likewise one analytics module per section, both named UC_Cases_Analytics, with
                // module_analyticsResearch used only by the Research entry.
                Accelerator.Modules.AnalyticsLandingPageModule.AnalyticsLandingPageModule module_analyticsResearch = new Modules.AnalyticsLandingPageModule.AnalyticsLandingPageModule(UseCaseNames.UC_Cases_Analytics);
                Accelerator.Modules.ConfigurationModule.ConfigurationModule module_configuration = new Modules.ConfigurationModule.ConfigurationModule(UseCaseNames.UC_Configuration);
                Accelerator.Modules.RolesModule.RolesModule module_roles = new Accelerator.Modules.RolesModule.RolesModule(UseCaseNames.UC_Application);
                Accelerator.Modules.HotwordsModule.HotwordsModule module_hotwords = new Accelerator.Modules.HotwordsModule.HotwordsModule(UseCaseNames.UC_Application);
                Accelerator.Modules.EmployeeTargetManagementModule.EmployeeManagementModule module_employeeGroups = new Accelerator.Modules.EmployeeTargetManagementModule.EmployeeManagementModule(UseCaseNames.UC_Cases);
                Accelerator.Modules.EmployeeTargetManagementModule.TargetManagementModule module_targetManager = new Accelerator.Modules.EmployeeTargetManagementModule.TargetManagementModule(UseCaseNames.UC_Cases);
                Accelerator.Client.SearchAttributes.SearchAttributesModule module_searchAttributes = new Accelerator.Client.SearchAttributes.SearchAttributesModule(UseCaseNames.UC_Configuration_SearchAttributes);
                Accelerator.Modules.ExportProductionModule.ExportProductionModuleModule module_recordreviewExports = new Accelerator.Modules.ExportProductionModule.ExportProductionModuleModule(UseCaseNames.UC_Cases_ExportProduction);
                Accelerator.Modules.ReviewAssignmentModule.ReviewAssignmentModule module_reviewAssignment = new Accelerator.Modules.ReviewAssignmentModule.ReviewAssignmentModule(UseCaseNames.UC_Cases_ReviewAssignment);
                
                // The navigation items are added between BeginUpdate and EndUpdate; if any step
                // throws, the catch below still ends the update state.
                _useCasesCollection.BeginUpdate();
                // Set only after BeginUpdate returns; if BeginUpdate itself throws, updating stays
                // false and the catch does not call EndUpdate.
                updating = true;

                //
                // HOME
                //
                Client.Common.Controls.PrimaryNavigationItem primaryHome = new Client.Common.Controls.PrimaryNavigationItem(
                        UseCaseNames.UC_Home,
                        Accelerator.AcceleratorClient.Views.MyRes.Get("UseCase_PrimaryHome"),
                        module_home,
                        "PrimaryNavigationIcon_HomeActive",
                        "PrimaryNavigationIcon_HomeInactive"
                    );
                // Secondary items are attached to their primary before the primary is added to the
                // collection, and each section below with sub-items follows the same order. Both
                // Home sub-items reuse the module_home instance.
                primaryHome.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Home_Summary,
                        Views.MyRes.Get("UseCase_SecondaryHomeSummary"),
                        module_home
                    ));
                primaryHome.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Home_Tasks,
                        Views.MyRes.Get("UseCase_SecondaryHomeTasks"),
                        module_home
                    ));

                // Ten primary items are added in total, all inside the open update: Home, Review,
                // Research, Cases, Custodians, Employees, Reporting, Monitor, Application and
                // Configuration.
                _useCasesCollection.AddPrimaryNavigationItem(primaryHome);

                //
                // REVIEW
                //

                Client.Common.Controls.PrimaryNavigationItem primaryReview = new Client.Common.Controls.PrimaryNavigationItem(
                        UseCaseNames.UC_Review,
                        Views.MyRes.Get("UseCase_PrimaryReview"),
                        module_review,
                        "PrimaryNavigationIcon_ReviewActive",
                        "PrimaryNavigationIcon_ReviewInactive"
                    );
                // Review has no secondary items; the primary entry alone carries module_review.
                _useCasesCollection.AddPrimaryNavigationItem(primaryReview);


                //
                // RESEARCH
                //
                Client.Common.Controls.PrimaryNavigationItem primaryResearch = new Client.Common.Controls.PrimaryNavigationItem(
                        UseCaseNames.UC_Research,
                        Views.MyRes.Get("UseCase_PrimaryResearch"),
                        module_caseAdmin,
                        "PrimaryNavigationIcon_ResearchActive",
                        "PrimaryNavigationIcon_ResearchInactive"
                    );
                // Research is served by module_caseAdmin, the same instance that backs Cases and
                // both Archives entries, so any state that module keeps is shared across these
                // sections.
                primaryResearch.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Research_Summary,
                        Views.MyRes.Get("UseCase_SecondaryFolders"),
                        module_caseAdmin
                    ));
                primaryResearch.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Research_Properties,
                        Views.MyRes.Get("UseCase_SecondaryProperties"),
                        module_caseAdmin
                    ));
                // This name is a string literal rather than a UseCaseNames constant, as are
                // UC_Cases_Search, UC_Custodians_AddressManager, UC_Custodians_CustodianManager
                // and UC_Application_ReviewingComments, so renaming a constant does not change
                // them. The last argument, UC_Application_Searches, must match exactly the literal
                // used for the Application section's searches item.
                primaryResearch.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        "UC_Research_Search",
                        Views.MyRes.Get("UseCase_SecondarySearches"),
                        module_monitor,
                        "UC_Application_Searches"
                    ));
                // From here each remaining Research entry uses the five-argument form, which pairs
                // it with a second use case name from Cases or Application. For example,
                // UC_Research_ExportProduction is paired with UC_Cases_ExportProduction and
                // UC_Research_Archives with UC_Application_Archives.
                primaryResearch.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Research_ExportProduction,
                        Views.MyRes.Get("UseCase_SecondaryExports"),
                        module_recordreviewExports,
                        UseCaseNames.UC_Cases_ExportProduction
                    ));
                primaryResearch.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Research_Analytics,
                        Views.MyRes.Get("UseCase_SecondaryResearchAnalytics"),
                        module_analyticsResearch,
                        UseCaseNames.UC_Cases_Analytics
                    ));
                primaryResearch.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Research_RuleBuilder,
                        Views.MyRes.Get("UseCase_SecondaryRuleBuilder"),
                        module_rulesBuilderResearch,
                        UseCaseNames.UC_Cases_RuleBuilder
                    ));
                primaryResearch.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Research_Archives,
                        Views.MyRes.Get("UseCase_SecondaryResearchArchives"),
                        module_caseAdmin,
                        UseCaseNames.UC_Application_Archives
                    ));
                primaryResearch.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Research_RoleAssignment,
                        Views.MyRes.Get("UseCase_SecondaryRoleAssignment"),
                        module_roles,
                        UseCaseNames.UC_Cases_RoleAssignment
                    ));

                _useCasesCollection.AddPrimaryNavigationItem(primaryResearch);


                //
                // CASES
                //
                string myCaseDisplay = Views.MyRes.Get("UseCase_PrimaryCases_DA");
                string myCaseActiveIcon = "PrimaryNavigationIcon_CasesActive";
                string myCaseInactiveIcon = "PrimaryNavigationIcon_CasesInactive";

                // The defaults are the non-compliance label and the Cases icons, and only
                // CustomerType.Compliance replaces all three. A compliance customer sees the
                // UseCase_PrimaryCases_CA label with the Departments icons; any other customer
                // type gets the _DA label with the Cases icons.
                if (Client.Common.Application.AccApplication.Current.AppContext.CustomerType == ALRIDEX.Accelerator.Configuration.CustomerType.Compliance)
                {
                    myCaseDisplay = Views.MyRes.Get("UseCase_PrimaryCases_CA");
                    myCaseActiveIcon = "PrimaryNavigationIcon_DepartmentsActive";
                    myCaseInactiveIcon = "PrimaryNavigationIcon_DepartmentsInactive";
                }

                Client.Common.Controls.PrimaryNavigationItem primaryCases = new Client.Common.Controls.PrimaryNavigationItem(
                        UseCaseNames.UC_Cases,
                        myCaseDisplay,
                        module_caseAdmin,
                        myCaseActiveIcon,
                        myCaseInactiveIcon
                    );

                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_CaseSummary,
                        Views.MyRes.Get("UseCase_SecondaryCasesSummary"),
                        module_caseAdmin
                   ));
                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_CaseManage,
                        Views.MyRes.Get("UseCase_SecondaryCaseProperties"),
                        module_caseAdmin
                    ));

                // The export label is chosen here but used only further down, on the
                // UC_Cases_ExportProduction item. Compliance customers get the
                // UseCase_SecondaryExports text, the same resource the Research exports item uses;
                // all others get UseCase_SecondaryExportsProduction.
                string secondaryExportProductionDisplay = Views.MyRes.Get("UseCase_SecondaryExportsProduction");

                if (Client.Common.Application.AccApplication.Current.AppContext.CustomerType == ALRIDEX.Accelerator.Configuration.CustomerType.Compliance)
                {
                    secondaryExportProductionDisplay = Views.MyRes.Get("UseCase_SecondaryExports");
                }


                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_MonitoredEmployees,
                        Views.MyRes.Get("UseCase_SecondaryMonitoredEmployees"),
                        module_attributeMonitor
                    ));
                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_Analytics,
                        Views.MyRes.Get("UseCase_SecondaryAnalytics"),
                        module_analytics
                    ));
                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_RuleBuilder,
                        Views.MyRes.Get("UseCase_SecondaryRuleBuilder"),
                        module_rulesBuilder
                   ));
                 // Same literal pairing as the Research searches item: the Cases and Research
                 // search entries both point to UC_Application_Searches and share module_monitor.
                 primaryCases.AddSecondaryNavigationItem(
                     new Client.Common.Controls.SecondaryNavigationItem(
                         "UC_Cases_Search",
                         Views.MyRes.Get("UseCase_SecondarySearches"),
                         module_monitor,
                         "UC_Application_Searches"
                        ));
                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_ExportProduction,
                        secondaryExportProductionDisplay,
                        module_recordreviewExports
                   ));
                // Cases role assignment is paired with UC_Application_RoleAssignment, while
                // Research role assignment is paired with UC_Cases_RoleAssignment, so the pairings
                // run from Research to Cases to Application.
                primaryCases.AddSecondaryNavigationItem(
                     new Client.Common.Controls.SecondaryNavigationItem(
                         UseCaseNames.UC_Cases_RoleAssignment,
                         Views.MyRes.Get("UseCase_SecondaryRoleAssignment"),
                         module_roles,
                         UseCaseNames.UC_Application_RoleAssignment
                     ));
                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_ReviewAssignment,
                        Views.MyRes.Get("UseCase_SecondaryReviewAssignment"),
                        module_reviewAssignment
                    ));
                // module_targetManager also backs the Custodians primary and both of its
                // sub-items, so the address manager under Cases and under Custodians uses one
                // module instance.
                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_AddressManager,
                        Views.MyRes.Get("UseCase_SecondaryAddressManager"),
                        module_targetManager
                    ));
                // Marks and Tags both use module_marking and are paired with their Application
                // counterparts.
                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_Marks,
                        Views.MyRes.Get("UseCase_SecondaryMarks"),
                        module_marking,
                        UseCaseNames.UC_Application_Marks
                    ));
                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_Tags,
                        Views.MyRes.Get("UseCase_SecondaryTags"),
                        module_marking,
                        UseCaseNames.UC_Application_Tags
                    ));
                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_UserSummary,
                        Views.MyRes.Get("UseCase_SecondaryUserSummary"),
                        module_userSummary
                   ));
                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_Hotwords,
                        Views.MyRes.Get("UseCase_SecondaryHotwords"),
                        module_hotwords,
                        UseCaseNames.UC_Application_Hotwords
                   ));
                  primaryCases.AddSecondaryNavigationItem(
                     new Client.Common.Controls.SecondaryNavigationItem(
                         UseCaseNames.UC_Cases_Archives,
                         Views.MyRes.Get("UseCase_SecondaryArchives"),
                         module_caseAdmin,
                         UseCaseNames.UC_Application_Archives
                     ));
                primaryCases.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Cases_DepartmentUsers,
                        Views.MyRes.Get("UseCase_SecondaryDepartmentUsers"),
                        module_attributeMembership
                    ));
                // Cases is added only after all sixteen of its sub-items are attached.
                _useCasesCollection.AddPrimaryNavigationItem(primaryCases);


                //
                // CUSTODIANS
                //
                Client.Common.Controls.PrimaryNavigationItem primaryCustodians = new Client.Common.Controls.PrimaryNavigationItem(
                        UseCaseNames.UC_Custodians,
                        Views.MyRes.Get("UseCase_PrimaryCustodians"),
                        module_targetManager,
                        "PrimaryNavigationIcon_CustodiansActive",
                        "PrimaryNavigationIcon_CustodiansInactive"
                    );
                // This literal-named entry is paired with UC_Cases_AddressManager, so the address
                // manager is listed under both Custodians and Cases.
                primaryCustodians.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        "UC_Custodians_AddressManager",
                        Views.MyRes.Get("UseCase_SecondaryAddressManager"),
                        module_targetManager,
                        UseCaseNames.UC_Cases_AddressManager
                   ));
                primaryCustodians.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        "UC_Custodians_CustodianManager",
                        Views.MyRes.Get("UseCase_SecondaryCustodianManager"),
                        module_targetManager
                    ));
                _useCasesCollection.AddPrimaryNavigationItem(primaryCustodians);



                //
                // EMPLOYEES
                //
                Client.Common.Controls.PrimaryNavigationItem primaryEmployees = new Client.Common.Controls.PrimaryNavigationItem(
                        UseCaseNames.UC_Employees,
                        Views.MyRes.Get("UseCase_PrimaryEmployees"),
                        module_employeeGroups,
                        "PrimaryNavigationIcon_EmployeesActive",
                        "PrimaryNavigationIcon_EmployeesInactive"
                    );
                primaryEmployees.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Employees_EmployeesGroups,
                        Views.MyRes.Get("UseCase_SecondaryEmployeesGroups"),
                        module_employeeGroups
                   ));
                _useCasesCollection.AddPrimaryNavigationItem(primaryEmployees);


                

                //
                // REPORTING
                //
                Client.Common.Controls.PrimaryNavigationItem primaryReports = new Client.Common.Controls.PrimaryNavigationItem(
                        UseCaseNames.UC_Reporting,
                        Views.MyRes.Get("UseCase_PrimaryReports"),
                        module_Reporting,
                        "PrimaryNavigationIcon_ReportingActive",
                        "PrimaryNavigationIcon_ReportingInactive"
                    );
                // Reporting, like Review, has no secondary items.
                _useCasesCollection.AddPrimaryNavigationItem(primaryReports);




                //
                // MONITOR
                //
                Client.Common.Controls.PrimaryNavigationItem primaryMonitor = new Client.Common.Controls.PrimaryNavigationItem(
                        UseCaseNames.UC_Monitor,
                        Views.MyRes.Get("UseCase_PrimaryMonitor"),
                        module_monitor,
                        "PrimaryNavigationIcon_MonitorActive",
                        "PrimaryNavigationIcon_MonitorInactive"
                    );
                // UC_Monitor_Searches uses the constant, unlike the literal
                // UC_Application_Searches that the Research and Cases searches items are paired
                // with.
                primaryMonitor.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Monitor_Searches,
                        Views.MyRes.Get("UseCase_SecondarySearches"),
                        module_monitor
                   ));
                _useCasesCollection.AddPrimaryNavigationItem(primaryMonitor);



                //
                // APPLICATION
                //
                Client.Common.Controls.PrimaryNavigationItem primaryApplication = new Client.Common.Controls.PrimaryNavigationItem(
                        UseCaseNames.UC_Application,
                        Views.MyRes.Get("UseCase_PrimaryApplication"),
                        null,
                        "PrimaryNavigationIcon_ApplicationActive",
                        "PrimaryNavigationIcon_ApplicationInactive"
                    );
                // The Application primary was built with a null module, so only its secondary
                // items carry modules. UC_Application_Searches here is the target name that the
                // Research and Cases searches items pass as their last argument.
                primaryApplication.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        "UC_Application_Searches",
                        Views.MyRes.Get("UseCase_SecondarySearches"),
                        module_monitor
                   ));
                primaryApplication.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Application_Roles,
                        Views.MyRes.Get("UseCase_SecondaryRoles"),
                        module_roles
                   ));
                primaryApplication.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Application_RoleAssignment,
                        Views.MyRes.Get("UseCase_SecondaryRoleAssignment"),
                        module_roles
                    ));
                primaryApplication.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        "UC_Application_ReviewingComments",
                        Views.MyRes.Get("UseCase_SecondaryReviewingComments"),
                        module_reviewingComments
                    ));

                primaryApplication.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Application_Hotwords,
                        Views.MyRes.Get("UseCase_SecondaryHotwords"),
                        module_hotwords
                   ));
                primaryApplication.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Application_Marks,
                        Views.MyRes.Get("UseCase_SecondaryMarks"),
                        module_marking
                   ));
                primaryApplication.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Application_Tags,
                        Views.MyRes.Get("UseCase_SecondaryTags"),
                        module_marking
                   ));
                primaryApplication.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Application_Archives,
                        Views.MyRes.Get("UseCase_SecondaryArchives"),
                        module_caseAdmin
                   ));


                _useCasesCollection.AddPrimaryNavigationItem(primaryApplication);



                //
                // CONFIGURATION
                //

                Client.Common.Controls.PrimaryNavigationItem primaryConfiguration = new Client.Common.Controls.PrimaryNavigationItem(
                        UseCaseNames.UC_Configuration,
                        Views.MyRes.Get("UseCase_PrimaryConfiguration"),
                        module_monitor,
                        "PrimaryNavigationIcon_ConfigurationActive",
                        "PrimaryNavigationIcon_ConfigurationInactive"
                    );

                // The Configuration primary above carries module_monitor, while this first
                // sub-item has a null module, search schedules use module_monitor, search
                // attributes use module_searchAttributes, and the rest use module_configuration.
                primaryConfiguration.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Configuration_CustomerProperties,
                        Views.MyRes.Get("UseCase_SecondaryCustomerProperties"),
                        null
                   ));
                primaryConfiguration.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Configuration_SearchSchedules,
                        Views.MyRes.Get("UseCase_SecondarySearchSchedules"),
                        module_monitor
                   ));
                primaryConfiguration.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Configuration_SearchAttributes,
                        Views.MyRes.Get("UseCase_SecondarySearchAttributes"),
                        module_searchAttributes
                   ));
                primaryConfiguration.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Configuration_ReviewingStatuses,
                        Views.MyRes.Get("UseCase_SecondaryReviewingStatuses"),
                        module_configuration
                    ));
                primaryConfiguration.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Configuration_ImportConfiguration,
                        Views.MyRes.Get("UseCase_SecondaryImportConfiguration"),
                        module_configuration
                    ));
                primaryConfiguration.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Configuration_AccountInformation,
                        Views.MyRes.Get("UseCase_SecondaryAccountInformation"),
                        module_configuration
                    ));
                primaryConfiguration.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Configuration_DirectoryMappings,
                        Views.MyRes.Get("UseCase_SecondaryDirectoryMappings"),
                        module_configuration
                    ));
                primaryConfiguration.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Configuration_DepartmentPartitions,
                        Views.MyRes.Get("UseCase_SecondaryDepartmentPartitions"),
                        module_configuration
                    ));
                primaryConfiguration.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Configuration_DepartmentAttributes,
                        Views.MyRes.Get("UseCase_SecondaryDepartmentAttributes"),
                        module_configuration
                    ));
                primaryConfiguration.AddSecondaryNavigationItem(
                    new Client.Common.Controls.SecondaryNavigationItem(
                        UseCaseNames.UC_Configuration_SystemConfiguration,
                        Views.MyRes.Get("UseCase_SecondarySystemConfiguration"),
                        module_configuration
                    ));


                _useCasesCollection.AddPrimaryNavigationItem(primaryConfiguration);



                // Closes the update opened before Home. Clearing updating immediately afterwards
                // stops the catch from calling EndUpdate a second time if a later step throws.
                _useCasesCollection.EndUpdate();
                updating = false;


                //set the delegate to reconfigure the use cases avail and enable
                ALRIDEX.Accelerator.Security.MyPermissions.Refreshed += new EventHandler(this.OnPermissionRefreshInvoker);

                // Initial validity uses -1 as the object ID because nothing is selected yet; cases
                // start with a case and research starts with a folder, as the context does.
                _useCasesCollection.ReconfigureValidity(UseCaseNames.UC_Cases, Client.Common.Application.ActiveObjectType.DeptCase, -1);
                // The permission handler is already subscribed by this point, so if either
                // validity call throws, the catch runs, and later refreshes still recompute
                // availability and enablers.
                _useCasesCollection.ReconfigureValidity(UseCaseNames.UC_Research, Client.Common.Application.ActiveObjectType.Folder, -1);

                // Only the Research enablers are set here, using the -1 ID. The Cases enablers are
                // first computed when a permission refresh runs OnPermissionRefresh.
                _useCasesCollection.ReconfigureEnablers(UseCaseNames.UC_Research, Client.Common.Application.ActiveObjectType.Folder, -1);
            }
            catch (Exception e)
            {
                // Any setup failure is traced and the update state is ended; the error is not
                // passed on, as the application would run this setup again on its next
                // activation and add the navigation items twice.
                ATrace.WriteLine(this, e);
                // For example, an exception while building the Cases items leaves updating true,
                // so EndUpdate runs here; an exception from ReconfigureValidity finds it false and
                // skips the call.
                if (updating)
                {
                    _useCasesCollection.EndUpdate();
                }
            }
        }

        #endregion INITIALISATION METHODS

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Get the use cases collection of the application
        /// </summary>
        public Client.Common.AccUseCasesCollection UseCasesCollection
        {
            // Returns the same instance the private field holds, created together with the
            // service, so outside callers see and can change what Initialise built.
            get
            {
                return _useCasesCollection;
            }
        }

        #endregion PUBLIC PROPERTIES

        #region PRIVATE DATA MEMBERS

        /// <summary>
        /// Captured once in the constructor and never replaced.
        /// </summary>
        private System.Windows.Threading.Dispatcher _mainThreadDispatcher;
        /// <summary>
        /// Cache of views keyed by use case name and filled only by ShowViewInWorkspace. The
        /// dictionary uses default ordinal string comparison, so names that differ only in case are
        /// separate entries.
        /// </summary>
        private Dictionary<string, Client.Common.Interface.IAccView> _useCaseToViewCollection = new Dictionary<string, Client.Common.Interface.IAccView>();
        /// <summary>
        /// Created together with the service, so it exists before Initialise and the query methods
        /// can be called on it at any time; Initialise fills it with the navigation items.
        /// </summary>
        private Client.Common.AccUseCasesCollection _useCasesCollection = new Client.Common.AccUseCasesCollection();

        #endregion PRIVATE DATA MEMBERS

        #region PRIVATE DELEGATES
        /// <summary>
        /// Parameterless delegate matching OnPermissionRefresh. It is needed because
        /// Dispatcher.BeginInvoke takes a Delegate, and a method group has no delegate type of its
        /// own to convert to there.
        /// </summary>
        private delegate void PermissionRefreshDelegate();
        #endregion PRIVATE DELEGATES
    }
}
