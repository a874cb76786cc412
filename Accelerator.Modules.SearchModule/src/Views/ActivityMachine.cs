/*
 * Keeps one current search activity for the search views and raises a PropertyChanged notification
 * named "Activity" whenever a state-change method sets it. At construction the mode is fixed from
 * the current use case name. Initialise, OEObjectChanged and the edit, create, view, update and
 * cancel methods then map that mode and their input onto the next activity. Each returns the
 * resulting activity. Calls that are not allowed in a mode throw InvalidOperationException instead
 * of changing state.
 */
using System;
using System.ComponentModel;
using Accelerator.Modules.SearchModule.Constants;
using Accelerator.Modules.SearchModule.Model;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.SearchModule.Views
{
    /// <summary>
    /// This class ensures that all changes to activity state are processed centrally by both
    /// TPE and OE. We do this so that we can use navigation buttons that typically appear in
    /// the Reading Pane; but with code that much more explicit than for item customization (as
    /// previously, in TPE, with FolderDescriptionViewer control)
    /// </summary>
    public class ActivityMachine : INotifyPropertyChanged
    {
        #region events and variables
        /// <summary>
        /// Raised with the property name "Activity" each time an activity is set, so bindings
        /// re-read the Activity property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Specify  the kind of search to manage
        /// </summary>
        public enum ViewMode
        {
            /// <summary>
            /// Chosen once in the constructor from the use case name; the state-change methods
            /// branch on it.
            /// </summary>
            isAppSearch = 0,
            isCaseSearch,
            isResearch,
            isMonitorSearch
        }

        ViewMode myMode;
        /// <summary>
        /// Current activity. It keeps the enum's default value until Initialise or another
        /// state-change method sets it.
        /// </summary>
        SearchActivity myActivity;
        /// <summary>
        /// Used only by Initialise, to check whether monitoring searches is permitted.
        /// </summary>
        SearchModel myModel;
        #endregion

        #region private methods

        #region send events
        /// <summary>
        /// Stores the new activity, notifies and returns it. It does not compare with the old
        /// value, so setting the same activity again still raises the event.
        /// </summary>
        protected virtual SearchActivity MaybeSendActivityChanged(SearchActivity newActivity)
        {
            myActivity = newActivity;
            SendActivityChanged(myActivity);
            return myActivity;
        }
        protected virtual void SendActivityChanged(SearchActivity newActivity)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler hnd = this.PropertyChanged;
            myActivity = newActivity;
            if (hnd != null)
            {
                hnd(this, new PropertyChangedEventArgs("Activity"));
            }
        }
        #endregion
        #endregion
        #region public methods
        /// <summary>
        /// The mode can be reset from outside after construction. Changing it raises no
        /// notification and leaves the current activity as it is.
        /// </summary>
        public ViewMode Mode
        {
            get { return myMode; }
            set { myMode = value; }
        }
        public ActivityMachine(SearchModel model)
        {
            myModel = model;
            String currentUseCase = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase;
            // Three use case names map to their own modes. Any other name, including an unknown
            // one, falls to case search.
            switch (currentUseCase)
            {
                case "UC_Application_Searches":
                    Mode = ViewMode.isAppSearch;
                    break;
                case "UC_Monitor_Searches":
                    Mode = ViewMode.isMonitorSearch;
                    break;
                case "UC_Research_Search":
                    Mode = ViewMode.isResearch;
                    break;
                default:
                    Mode = ViewMode.isCaseSearch;
                    break;
            }
        }

        public SearchActivity Activity
        {
            get { return myActivity; }
        }

        #region state change methods
        /// <summary>
        /// Initialise when presenter first runs, ok to be re-run at any time
        /// with correct context
        /// </summary>
        public SearchActivity Initialise(CaseEntity currentCase)
        {
            // Each mode picks its browse activity only when its context is valid. Case search
            // needs a case whose FolderType is NotFolder, research needs any non-null case, and
            // monitor needs the CanMonitorSearches permission. Otherwise the activity is
            // NoCaseContext, while application search always browses. Because every branch
            // notifies, calling this again re-announces the state.
            switch (myMode)
            {
                case ViewMode.isCaseSearch:
                    if (currentCase != null && currentCase.FolderType == ALRIDEX.Accelerator.Case.FolderType.NotFolder)
                    {
                        SendActivityChanged(SearchActivity.BrowseCaseSearches);
                    }
                    else
                    {
                        SendActivityChanged(SearchActivity.NoCaseContext);
                    }
                    break;
                case ViewMode.isAppSearch:
                    SendActivityChanged(SearchActivity.BrowseApplicationSearches);
                    break;
                case ViewMode.isResearch:
                    if (currentCase != null)
                    {
                        SendActivityChanged(SearchActivity.BrowseResearchSearches);
                    }
                    else
                    {
                        SendActivityChanged(SearchActivity.NoCaseContext);
                    }
                    break;
                case ViewMode.isMonitorSearch:
                    if (myModel.Permissions.CanMonitorSearches())
                    {
                        SendActivityChanged(SearchActivity.BrowseMonitorSearches);
                    }
                    else
                    {
                        SendActivityChanged(SearchActivity.NoCaseContext);
                    }
                    break;
            }
            return myActivity;
        }
        /// <summary>
        /// Called by the OE in response to a change of case. Also called by app initialise at startup.
        /// </summary>
        /// <param name="objectID"></param>
        /// <returns></returns>
        public SearchActivity OEObjectChanged(Accelerator.Client.Common.Application.ActiveObjectType oeType, int objectID)
        {
            // Application and monitor views have no object explorer, so any call in those modes
            // throws. Object types not listed in the inner switches fall through to the final
            // return and keep the current activity without a notification.
            switch (this.Mode)
            {
                case ViewMode.isAppSearch:
                    throw new InvalidOperationException("Object explorer not expected in Application search view");
                case ViewMode.isMonitorSearch:
                    throw new InvalidOperationException("Object explorer not expected in Application search view");
                case ViewMode.isCaseSearch:
                    switch (oeType)
                    {
                        case Accelerator.Client.Common.Application.ActiveObjectType.DeptCase:
                            // An objectID of -1 on a case means no case is selected. For example,
                            // DeptCase with id 12 browses case searches, while DeptCase with id -1
                            // gives NoCaseContext.
                            if (objectID == -1)
                            {
                                return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                            }
                            else
                            {
                                return MaybeSendActivityChanged(SearchActivity.BrowseCaseSearches);
                            }
                        case Accelerator.Client.Common.Application.ActiveObjectType.User:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.UserGroup:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.Folder:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        // An exception is treated like a case and browses case searches. Every
                        // other listed type in case search mode gives no context.
                        case Accelerator.Client.Common.Application.ActiveObjectType.DeptException:
                            return MaybeSendActivityChanged(SearchActivity.BrowseCaseSearches);
                        case Accelerator.Client.Common.Application.ActiveObjectType.ReviewersContainer:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.UnreviewedDeptsContainer:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.UnsupervisedDeptsContainer:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.ExceptionsContainer:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.ExceptionReviewersContainer:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.UnlinkedFoldersContainer:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                    }
                    break;
                case ViewMode.isResearch:
                    // In research mode objectID is not looked at; only the object type decides.
                    switch (oeType)
                    {
                        case Accelerator.Client.Common.Application.ActiveObjectType.DeptCase:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.User:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.UserGroup:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.Folder:
                            // In research mode only a folder leads to browsing research searches;
                            // a case, an exception and every other listed type give no context.
                            return MaybeSendActivityChanged(SearchActivity.BrowseResearchSearches);
                        case Accelerator.Client.Common.Application.ActiveObjectType.DeptException:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.ReviewersContainer:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.UnreviewedDeptsContainer:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.UnsupervisedDeptsContainer:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.ExceptionsContainer:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.ExceptionReviewersContainer:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                        case Accelerator.Client.Common.Application.ActiveObjectType.UnlinkedFoldersContainer:
                            return MaybeSendActivityChanged(SearchActivity.NoCaseContext);
                    }
                    break;
            }
            // Reached only for object types the inner switches do not list. The activity and its
            // listeners are left as they were.
            return myActivity;
        }

        /// <summary>
        /// Unlike the other state changes, this gives EditSearch in every mode, monitor included.
        /// </summary>
        public SearchActivity EditCriteria()
        {
            return MaybeSendActivityChanged(SearchActivity.EditSearch);
        }
        public SearchActivity CreateSearch()
        {
            // Each editable mode has its own create activity. Research maps to the folder-search
            // variant, and monitor mode rejects creation.
            switch (this.Mode)
            {
                case ViewMode.isAppSearch:
                    return MaybeSendActivityChanged(SearchActivity.CreateApplicationSearch);
                case ViewMode.isCaseSearch:
                    return MaybeSendActivityChanged(SearchActivity.CreateCaseSearch);
                case ViewMode.isResearch:
                    return MaybeSendActivityChanged(SearchActivity.CreateFolderSearch);
                case ViewMode.isMonitorSearch:
                    throw new InvalidOperationException("Cannot create search in monitor searches view");
            }
            // The trailing returns in this and the following methods are reached only for a mode
            // value outside the four named members.
            return myActivity;
        }
        /// <summary>
        /// The view activity for the mode. Monitor mode throws, with the same message that
        /// CreateSearch uses.
        /// </summary>
        public SearchActivity ViewSearchCriteria()
        {
            switch (Mode)
            {
                case ViewMode.isAppSearch:
                    return MaybeSendActivityChanged(SearchActivity.ViewApplicationSearch);
                case ViewMode.isCaseSearch:
                    return MaybeSendActivityChanged(SearchActivity.ViewCaseSearch);
                case ViewMode.isResearch:
                    return MaybeSendActivityChanged(SearchActivity.ViewFolderSearch);
                case ViewMode.isMonitorSearch:
                    throw new InvalidOperationException("Cannot create search in monitor searches view");
            }
            return myActivity;
        }

        /// <summary>
        /// After a search is saved, the view returns to browsing the searches of the current mode.
        /// </summary>
        public SearchActivity SearchUpdated()
        {
            switch (Mode)
            {
                case ViewMode.isAppSearch:
                    return MaybeSendActivityChanged(SearchActivity.BrowseApplicationSearches);
                case ViewMode.isCaseSearch:
                    return MaybeSendActivityChanged(SearchActivity.BrowseCaseSearches);
                case ViewMode.isResearch:
                    return MaybeSendActivityChanged(SearchActivity.BrowseResearchSearches);
                case ViewMode.isMonitorSearch:
                    throw new InvalidOperationException("Cannot update in monitor search view ");
            }
            return myActivity;
        }

        /// <summary>
        /// Cancelling leads to the same browse activity as SearchUpdated, so both put the view in
        /// the same state.
        /// </summary>
        public SearchActivity CancelEdit()
        {
            switch (Mode)
            {
                case ViewMode.isAppSearch:
                    return MaybeSendActivityChanged(SearchActivity.BrowseApplicationSearches);
                case ViewMode.isCaseSearch:
                    return MaybeSendActivityChanged(SearchActivity.BrowseCaseSearches);
                case ViewMode.isResearch:
                    return MaybeSendActivityChanged(SearchActivity.BrowseResearchSearches);
                case ViewMode.isMonitorSearch:
                    throw new InvalidOperationException("Cannot update in monitor search view ");
            }
            return myActivity;
        }
        #endregion

        /// <summary>
        /// Special method only used for unit testing...
        /// </summary>
        /// <param name="activity"></param>
        [System.Diagnostics.Conditional("DEBUG")]
        public void DebugForceActivity(Constants.SearchActivity activity)
        {
            // Calls to this method are compiled only when DEBUG is defined, so release builds
            // can't force a state this way. It skips the mode rules and notifies directly.
            SendActivityChanged(activity);
        }
        #endregion

    }



}
