/*
 * Search module that maps use-case names to permission checks and workspace views. The host asks
 * IsUseCaseAvailable for role-level access, IsUseCaseValid for whether the active object's type
 * fits the use case, and IsUseCaseEnabled for permission on that specific object; names not
 * handled here, and UC_Monitor and UC_Configuration in the two object checks, fall through to
 * ModuleBase. StartUseCase runs the base start and then ShowView, which opens the matching browse
 * view and, for the search views, can jump straight to an existing or new search taken from the
 * param.
 */
using System.Windows;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Modules.SearchModule.Views;

using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.SearchModule
{
    public class SearchModule : ModuleBase
    {
        public SearchModule(string moduleName) : base(moduleName)
        {
        }

        /// <summary>
        /// Overridden to call ShowView when starting a new UC
        /// </summary>
        override public void StartUseCase(string secondaryUseCase, object param)
        {
            // The base start runs before the view is opened, and both receive the same use-case
            // name and param.
            base.StartUseCase(secondaryUseCase, param);
            ShowView(secondaryUseCase, param);
        }

        /// <summary>
        /// Overridden to return status of use case based on role
        /// </summary>
        override public bool IsUseCaseAvailable(string useCase)
        {
            // Checks role permissions only, with no active object; the negative IDs are passed
            // unchanged to the permission calls.
            switch (useCase)
            {
                case "UC_Cases_Search":
                    return PermissionsBase.CanSearchCapture(-506, -1);
                case "UC_Research_Search":
                    // Research is available if the user may create folders, research, or delete
                    // folders; any one of the three is enough.
                    return (PermissionsBase.CanCreateResearchFolders() || PermissionsBase.CanResearch(-2003, -1) || PermissionsBase.CanDeleteFolder(-2003, -1));
                case "UC_Monitor_Searches":
                    return PermissionsBase.CanMonitorSearches();
                case "UC_Configuration_SearchSchedules":
                    return PermissionsBase.CanManageSchedules();
                case "UC_Configuration_SearchAttributes":
                    return PermissionsBase.CanManageSearchAttributes();
                case "UC_Application_Searches":
                    // The && short-circuits, so CanCreateApplicationSearch is not called unless
                    // IsCompliance is true.
                    return (PermissionsBase.IsCompliance && PermissionsBase.CanCreateApplicationSearch());
                default:
                    return base.IsUseCaseAvailable(useCase);
            }
        }

        /// <summary>
        /// Overridden to return status activeObject for use case
        /// </summary>
        override public bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
        {
            // Checks only whether the object type and ID fit the use case, not the user's rights.
            switch (useCase)
            {
                case "UC_Cases_Search":
                    switch (type)
                    {
                        case ActiveObjectType.DeptCase:
                        case ActiveObjectType.DeptException:
                            // Only positive IDs count, so a DeptCase with ID 0 or -1 is not valid
                            // for case search.
                            if (objectID > 0)
                                return true;
                            else
                                return false;

                        default:
                            return false;
                    }
                case "UC_Research_Search":
                    switch (type)
                    {
                        // The research tree holds Folder nodes; its root is the folder -1.
                        case ActiveObjectType.Folder:
                            return true;
                        default:
                            return false;
                    }
                case "UC_Monitor_Searches":
                    // These use cases accept any object type and ID.
                    return true;
                case "UC_Monitor":
                    break;
                case "UC_Configuration":
                    break;
                case "UC_Configuration_SearchSchedules":
                    return true;
                case "UC_Configuration_SearchAttributes":
                    return true;
                case "UC_Application_Searches":
                    return true;
            }

            return base.IsUseCaseValid(useCase, type, objectID);
        }

        /// <summary>
        /// Overridden to return status based on role and activeObject for use case
        /// </summary>
        override public bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
        {
            // Same type rules as IsUseCaseValid, but the answer now comes from permissions on the
            // given object.
            switch (useCase)
            {
                case "UC_Cases_Search":
                    switch (type)
                    {
                        case ActiveObjectType.DeptCase:
                        case ActiveObjectType.DeptException:
                            // Example: DeptException 42 asks CanSearchCapture(42, -1); ID 0 gives
                            // false without any permission call.
                            if (objectID > 0)
                                return PermissionsBase.CanSearchCapture(objectID, -1);
                            else
                                return false;

                        default:
                            return false;
                    }
                case "UC_Research_Search":
                    switch (type)
                    {
                        case ActiveObjectType.Folder:
                            // A positive folder needs research or delete rights on itself; the
                            // root -1 reuses the three-way check from IsUseCaseAvailable; any
                            // other ID, such as 0 or -5, gives false.
                            if (objectID > 0)
                                return (PermissionsBase.CanResearch(objectID, -1) || PermissionsBase.CanDeleteFolder(objectID, -1));
                            else
                                if (objectID == -1)
                                    return (PermissionsBase.CanCreateResearchFolders() || PermissionsBase.CanResearch(-2003, -1) || PermissionsBase.CanDeleteFolder(-2003, -1));
                                else
                                    return false;

                        default:
                            return false;
                    }
                case "UC_Monitor_Searches":
                    return true;
                case "UC_Monitor":
                    break;
                case "UC_Configuration":
                    break;
                case "UC_Configuration_SearchSchedules":
                    return true;
                case "UC_Configuration_SearchAttributes":
                    return true;
                case "UC_Application_Searches":
                    return true;
            }

            return base.IsUseCaseEnabled(useCase, type, objectID);
        }

        /// <summary>
        /// Determines the view to be displayed based on the use case
        /// </summary>
        private void ShowView(string useCaseName, object param)
        {
            SearchBrowseView searchBrowseView;

            switch (useCaseName)
            {
                case "UC_Monitor":
                case "UC_Monitor_Searches":
                case "UC_Research_Search":
                case "UC_Cases_Search":
                    {
                        // ShowViewInWorkspace returns the view it shows; its DataContext must be a
                        // SearchBrowseViewDataModel, since the direct casts below read IsDiscovery
                        // from it and throw otherwise.
                        searchBrowseView = AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<SearchBrowseView>();

                        // need to redirect to select a specific search
                        if (param is SummaryFilter)
                        {
                            SummaryFilter summaryFilter = param as SummaryFilter;
                            // An ObjectID of 0 or less leaves the browse view with nothing
                            // selected; a positive one loads that search for the case and shows it
                            // read-only.
                            if (summaryFilter.ObjectID > 0)
                            {
                                searchBrowseView.DisplayReadonlySearchControl(Client.MiddleTierAccess.SearchService.GetSearchTemplate(summaryFilter.CaseID, summaryFilter.ObjectID, ((SearchBrowseViewDataModel)searchBrowseView.DataContext).IsDiscovery));
                            }
                        }
                        else if (param is NewSearchInitData)
                        {
                            NewSearchInitData initData = param as NewSearchInitData;

                            // NoTemplate (-1) takes the place of an existing search ID, and the
                            // returned template's Name is then replaced with the requested name.
                            ALRIDEX.Accelerator.Interfaces.SearchTransportEntity newSearch = Client.MiddleTierAccess.SearchService.GetSearchTemplate(initData.CaseID, Constants.SpecialValues.NoTemplate, ((SearchBrowseViewDataModel)searchBrowseView.DataContext).IsDiscovery);
                            newSearch.Name = initData.Name;

                            // One part searching all fields carries the subject as its terms and
                            // is added after any parts the template already has.
                            ALRIDEX.Accelerator.Interfaces.SearchPart searchPart = new ALRIDEX.Accelerator.Interfaces.SearchPart(ALRIDEX.Accelerator.Interfaces.FieldsToSearch.All);
                            searchPart.DisplayTerms = initData.Subject;
                            newSearch.SearchParts.Add(searchPart);

                            searchBrowseView.DisplayNewSearchControl(newSearch, SearchBrowseView.NewSearchOptions.UseNameFromTemplate);
                        }
                        // Any other param, including null, only opens the view.
                        break;
                    }
                case "UC_Application_Searches":
                    // The param is ignored here.
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<SearchBrowseView>();
                    break;
                // UC_Configuration opens the same schedule view as its schedules sub-case.
                case "UC_Configuration":
                case "UC_Configuration_SearchSchedules":
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<ScheduleBrowseView>();
                    break;
                case "UC_Configuration_SearchAttributes":
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<SearchAttributesBrowseView>();
                    break;
                default:
                    // Unknown names still open the search browse view.
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<SearchBrowseView>();
                    break;
            }
        }
    }
}
