using System;
using System.Collections.Generic;
using System.Linq;     
using System.Data;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using Accelerator.Modules.CaseAdministrationModule.Constants;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Entities;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Messages;
using LegalHold = ALRIDEX.Accelerator.LegalHold;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// Derives from AccPresenter and overrides its command, view-data-model, navigation and
    /// view-ready hooks; the rest of the class works on the shared CaseManageVDM.
    /// </summary>
    public class CaseManagePresenter : AccPresenter
    {
        #region Fields
            /// <summary>
            /// Backing field for CaseManageVDM; InitialiseViewDataModel is the method in this class
            /// that assigns it, and the constructor body dereferences it, so it must already be set
            /// when that body runs.
            /// </summary>
            private CaseManageViewDataModel _caseManageVDM;
            /// <summary>
            /// View interface kept so DeleteSelectedCases can ask it through CanDeleteCase whether
            /// the delete may go ahead; it is assigned only in the constructor, after PopulateView
            /// has run.
            /// </summary>
            private ICaseManagePresenterView myView;
        #endregion Fields

        #region Properties
        public CaseManageViewDataModel CaseManageVDM
        {
            get { return this._caseManageVDM; }
            set { 
                this._caseManageVDM = value;
            }
        }

        /// <summary>
        /// Key into AppContext.ActiveObjectIDs and into the refresh and navigation calls;
        /// SetMyLocation fills it from the use-case name, and it stays Undefined for use cases that
        /// method does not list.
        /// </summary>
        internal LocationType MyLocation { get; set; }

        #endregion Properties
    
        #region Fields
                    private String confirmationText = String.Empty;
        #endregion Fields

        #region Public Routines

        #region Constructors

        /// <summary>
        /// Order matters here: the use case must be stored before SetMyLocation, which reads it,
        /// and MyLocation must be set before PopulateView, which indexes ActiveObjectIDs by it.
        /// Handlers are attached after the initial load and CanMonitorChanges is turned on after
        /// them, so the load itself does not mark the case as edited.
        /// </summary>
        internal CaseManagePresenter(ICaseManagePresenterView view)
        {
            // Reset to Undefined so that SetMyLocation, which returns early once a location is
            // set, computes it here.
            this.MyLocation = LocationType.Undefined;

            try
            {
                this.CaseManageVDM.PresenterUseCase = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase;
                this.CaseManageVDM.CurrentActivity = CaseActivity.ViewCase;
                this.CaseManageVDM.AddValidators();

                this.SetMyLocation();

                // PopulateView returns false when the user lacks permission for the active object;
                // that result is recorded as AccessDenied on the view data model.
                bool bAccessValid = PopulateView();
                if (bAccessValid == false)
                {
                    this.CaseManageVDM.AccessDenied = true;
                }

                // Only the case-management use case loads the principal list (used for owner
                // selection) and the status map; research folders skip these calls. ActiveTab 0
                // selects the first tab.
                if (CaseManageVDM.PresenterUseCase == "UC_Cases_CaseManage")
                {
                    Principals principals = CaseService.GetPrincipals();
                    this.CaseManageVDM.Principals.Data = principals.tblPrincipal;

                    Dictionary<CaseStatus, string> caseStatusMap = CaseService.GetCaseStatuses();
                    this.CaseManageVDM.CaseStatuses = caseStatusMap;

                    this.CaseManageVDM.ActiveTab = 0;
                }




                //Because I am not passing an instance of the OE tree to this view/presenter I need hold
                //onto a reference of the interface so that I can call its methods.
                this.myView = view;

                //Set up Delegates to mark the active case as having changed
                this.CaseManageVDM.ActiveCase.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ActiveCase_PropertyChanged);
                // Data may be null when nothing is selected or access was denied, so each hook is
                // guarded. Changes inside the department details also count as edits, which is why
                // DeptEntity is hooked to the same Data_PropertyChanged handler.
                if (this.CaseManageVDM.ActiveCase.Data != null)
                    this.CaseManageVDM.ActiveCase.Data.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Data_PropertyChanged);
                if (this.CaseManageVDM.ActiveCase.Data != null && this.CaseManageVDM.ActiveCase.Data.DeptEntity != null)
                {
                    this.CaseManageVDM.ActiveCase.Data.DeptEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Data_PropertyChanged);
                }

                //Allow the user to make changes
                this.CaseManageVDM.CanMonitorChanges = true;

                //Mark the initial view load so we don't refresh unnecessarily
                this.CaseManageVDM.IsFirstLoad = true;

                // Check for Legal Holds Enabled
                if (ConfigFileAccess.IsSettingAvailable(ConfigFileAccess.ConfigKeys.LegalHoldEnabled))
                {
                    // The setting is read only when the configuration file defines the key;
                    // otherwise blegalHoldsEnabled keeps whatever value the view data model
                    // started with.
                    this.CaseManageVDM.blegalHoldsEnabled = AppConfig.LegalHoldEnabled;
                }

            }
            catch (Exception eX)
            {
                // Any failure during construction goes to HandleException instead of propagating,
                // so the presenter can exist with partly filled state.
                this.HandleException(eX);
            }
        }

        #endregion Constructors

        /// <summary>
        /// Reloads principals from CaseService and keeps only rows whose UserType is "user",
        /// compared without regard to case, by importing them into the shared Principals.Data table
        /// that the AddDAUser picker binds to. Example: rows typed "User", "group" and "USER" leave
        /// two rows. If the service returns no rows, the existing table is returned as it is.
        /// </summary>
        public Principals.tblPrincipalDataTable GetUsers()
        {
            Principals.tblPrincipalDataTable principalTable = CaseService.GetPrincipals().tblPrincipal;

            // Clearing only when rows came back means an empty reply keeps the previous list
            // instead of emptying the picker.
            if (principalTable.Rows.Count > 0)
            {
                this.CaseManageVDM.Principals.Data.Clear();
                foreach (Principals.tblPrincipalRow row in principalTable)
                {
                    if (row.UserType.ToLower() == "user")
                    {
                        this.CaseManageVDM.Principals.Data.ImportRow(row);
                    }
                }
            }

            return this.CaseManageVDM.Principals.Data;


        }

        /// <summary>
        /// Rebuilds Cases.Data from the admin case summary. Research properties keep only cases in
        /// which the user may create a folder, case management keeps every case, and any other use
        /// case keeps none. AddUnlinkedFolderNode and then AddEmptyCaseNode may each insert at
        /// index 0, so when both apply the list reads blank entry, unlinked entry, then the cases.
        /// </summary>
        public void SetupCaseList()
        {
            // Research properties ask the service for CaseDepartments only; every other use case
            // asks for All.
            CaseTypeFilter caseType = CaseTypeFilter.All;
            
            //capture only cases
            if (CaseManageVDM.PresenterUseCase == "UC_Research_Properties") 
            {
                //Legal discovery only should see discovery cases
                caseType = CaseTypeFilter.CaseDepartments;
            }
            else
            {
                //compliance should not see discovery cases
                caseType = CaseTypeFilter.All;

            }

            CaseCollection collection = CaseService.GetCasesSummary(CaseRole.Admin, FolderType.NotFolder, false, false, caseType);

            

            // A new collection replaces the old one instead of clearing it, so anything still
            // holding the previous collection instance keeps its old contents.
            this.CaseManageVDM.Cases.Data = new CaseCollection();

            foreach (CaseEntity theCase in collection)
            {
                switch (CaseManageVDM.PresenterUseCase)
                {
                    case "UC_Research_Properties":
                        // Cases failing the folder-create permission for their ID are dropped from
                        // the research list.
                        if (!PermissionsBase.CanCreateFolder(theCase.ID, -1))
                        {
                            continue;
                        }
                        this.CaseManageVDM.Cases.Data.Add(theCase);
                        continue;
                    
                    case "UC_Cases_CaseManage":
                        this.CaseManageVDM.Cases.Data.Add(theCase);
                        continue;
                    // Unlisted use cases add nothing, so their list holds only the entries
                    // inserted afterwards.
                    default:
                        continue;
                }
            }
                

            this.AddUnlinkedFolderNode();
            this.AddEmptyCaseNode();
        }

        /// <summary>
        /// Maps the use-case name onto the navigation area whose active object this presenter
        /// follows: the four UC_Cases names give CasesDepartments and the three UC_Research names
        /// give Research. Once MyLocation is set, later calls return at once, and an unknown name
        /// leaves it Undefined.
        /// </summary>
        public void SetMyLocation()
        {
            if (this.MyLocation != LocationType.Undefined)
            {
                return;
            }

            switch (this.CaseManageVDM.PresenterUseCase)
            {
                case "UC_Cases":
                case "UC_Cases_CaseSummary":
                case "UC_Cases_CaseManage":
                case "UC_Cases_Archives":
                    this.MyLocation = LocationType.CasesDepartments;
                    break;
                case "UC_Research_Summary":
                case "UC_Research_Properties":
                case "UC_Research_Archives":
                    this.MyLocation = LocationType.Research;
                    break;
                default:
                    return;
            }   
        }

        /// <summary>
        /// Puts a blank entry (ID -1, empty name) at the top of a non-empty case list, except in
        /// research properties; an empty list gets no blank entry. ID -1 is also the value
        /// RefreshCaseEnabler disables on and CanDeleteCaseOrFolder rejects.
        /// </summary>
        public void AddEmptyCaseNode()
        {            
                CaseEntity mirror = new CaseEntity();
                mirror.ID = -1;
                mirror.Name = "";
            
                if (this.CaseManageVDM.Cases.Data.Count > 0 && CaseManageVDM.PresenterUseCase != "UC_Research_Properties")
                {
                    this.CaseManageVDM.Cases.Data.Insert(0, mirror);
                }
           
        }

        /// <summary>
        /// Adds an entry standing for unlinked folders, only in discovery mode and when the user
        /// may create research folders. Its ID is the system case from CaseService, the same ID
        /// InitialiseNewFolderData and SetFolderOptions compare a parent against to decide that a
        /// new folder is unlinked. It goes first in a non-empty list, or becomes the only entry
        /// otherwise.
        /// </summary>
        public void AddUnlinkedFolderNode()
        {
            if (PermissionsBase.CanCreateResearchFolders() && this.CaseManageVDM.IsDiscovery)
        {
            CaseEntity unlinked = new CaseEntity();
            unlinked.Name = CasesRes.Get("Folder_Type_Unlinked");                
            unlinked.ID= CaseService.GetSystemCase();
            unlinked.IsUnLinkedFolder = true;
            unlinked.FolderType = FolderType.Folder;
            

            if (this.CaseManageVDM.Cases.Data.Count > 0)
            {
                this.CaseManageVDM.Cases.Data.Insert(0, unlinked);
            }
            else
            {
                this.CaseManageVDM.Cases.Data.Add(unlinked);
            }
        }
        }

        /// <summary>
        /// Handles selection of the exceptions container by starting the case summary use case with
        /// a DeptExceptions operation whose ParentID is the selected container's ID; other object
        /// types are ignored.
        /// </summary>
        private void Filter(ActiveObjectType ObjectType, int ObjectID)
        {
            CaseParameters parameters;

            switch (ObjectType)
            {
                case ActiveObjectType.ExceptionsContainer:
                    // Strip off any existing case specific filters
                    parameters = null;
                    // Apply new case specific filters based on current filter
                    parameters = new CaseParameters();
                    parameters.Operation = CaseOperation.DeptExceptions;
                    parameters.ParentID = ObjectID;

                    AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Cases_CaseSummary", parameters);               

                    break;

                default:
                    break;

            }
        }

        /// <summary>
        /// Loads a research folder into ActiveCase.Data. With an ID of 0 or less nothing is loaded
        /// and true is returned. A passed entity is used as it is; otherwise details are fetched as
        /// admin. The folder is shown only if the user may capture, create or delete folders on
        /// that ID; otherwise AccessDenied is set and false is returned early, leaving
        /// CanMonitorChanges false. A null fetch result leaves the previous data in place and
        /// returns true.
        /// </summary>
        private bool SwitchFolder(ActiveObjectType ObjectType, int ObjectID, CaseEntity pEntity)
        {

            // Turned off so that replacing ActiveCase.Data is not reported by Data_PropertyChanged
            // as a user edit.
            this.CaseManageVDM.CanMonitorChanges = false;

            if (ObjectID > 0)
            {
                CaseEntity myCase = null;

                if (pEntity != null)
                {
                    myCase = pEntity;
                }
                else
                {
                    myCase = CaseService.GetCaseDetails(ObjectID, CaseRole.Admin);
                }

                if (myCase != null)
                {
                    this.CaseManageVDM.AccessDenied = false;

                    if (PermissionsBase.CanSearchCapture(ObjectID, -1) || PermissionsBase.CanCreateFolder(ObjectID, -1) || PermissionsBase.CanDeleteFolder(ObjectID, -1))
                    {
                        // Unlinked folders get a vault-store tree built for that folder; linked
                        // folders keep the current NodesList.
                        if (myCase.IsUnLinkedFolder == true)
                        {
                            PopulateVaultStores(ObjectID, myCase.IsUnLinkedFolder);
                        }

                        this.CaseManageVDM.ActiveCase.Data = myCase;
                    }
                    else
                    {
                        this.CaseManageVDM.AccessDenied = true;
                        return false;
                    }
                }
            }
           
            this.CaseManageVDM.CanMonitorChanges = true;

            return true;
        }

        /// <summary>
        /// Loads a department case or a department exception into ActiveCase.Data, with the same
        /// fetch-or-reuse rule as SwitchFolder. An exception needs CanManageException on its parent
        /// exception ID; a department needs CanConfigureDepartmentProperties on its ID or
        /// CanCreateDepartments. On success it sets up tabs, the case list, vault stores, employee
        /// history and attributes before assigning the entity. The result is the negation of
        /// AccessDenied, which an ObjectID of 0 or less leaves at its previous value.
        /// </summary>
        private bool SwitchCaseDeptException(ActiveObjectType ObjectType, int ObjectID,  CaseEntity pEntity)
        {
            

            if (ObjectID > 0)
            {
                CaseEntity myCase = null;

                if (pEntity != null)
                {
                    myCase = pEntity;
                }
                else
                {
                    myCase = CaseService.GetCaseDetails(ObjectID, CaseRole.Admin);
                }
                
                this.CaseManageVDM.AccessDenied = false;

                this.CaseManageVDM.CanMonitorChanges = false;
                this.CaseManageVDM.CanShowExportPanel = true;
                // && binds tighter than ||, so the exception test needs a fetched entity while the
                // department test needs only the ID-level permissions; a DeptCase whose fetch
                // returned null passes here but assigns nothing below.
                if (((ObjectType == ActiveObjectType.DeptException) && myCase != null && PermissionsBase.CanManageException(myCase.ParentExceptionID, -1)) || 
                    ((ObjectType == ActiveObjectType.DeptCase) && (PermissionsBase.CanConfigureDepartmentProperties(ObjectID, -1) || PermissionsBase.CanCreateDepartments()))) 
                {
                    if (myCase != null)
                    {

                        this.CaseManageVDM.IsEditingCaseOrFolder = true;

                        if (ObjectType == ActiveObjectType.DeptException)
                        {
                            // Exceptions are shown under their display name; this overwrites Name
                            // on the entity object itself, including one passed in by the caller.
                            myCase.Name = myCase.ExceptionDisplayName;

                            //Exceptions can not check out departments and can not have history
                            this.SetIsDepartment(false);
                            this.CaseManageVDM.ActiveTab = 0;
                        }
                        else
                        {
                            // Refreshes the case list used by the department editor; only the
                            // department path does this.
                            this.SetupCaseList();
                           
                            if (this.CaseManageVDM.IsCompliance == true)
                            {
                                this.SetIsDepartment(true);
                            }
                        }

                        // Departments and exceptions always load their vault stores as linked
                        // (false).
                        this.PopulateVaultStores(ObjectID, false);

                        if (this.CaseManageVDM.IsCompliance == true)
                        {
                            if (!myCase.IsException)
                            {

                                // Employee history is fetched only for compliance departments, not
                                // exceptions; attributes follow only when CanShowAttributes is
                                // already true, as SetIsDepartment(true) above or earlier state
                                // leaves it.
                                this.CaseManageVDM.EmployeesHistoryList = CaseService.GetEmployeeHistory(myCase.ID);

                               
                                

                                if (this.CaseManageVDM.CanShowAttributes)
                                {                                   
                                    this.PopulateAttributesForCase(myCase);
                                }
                            }                           
                        }

                        // Assigned last, while CanMonitorChanges is still false, so the handlers
                        // hooked by ActiveCase_PropertyChanged attach to a fully prepared entity
                        // without the assignment counting as an edit.
                        this.CaseManageVDM.ActiveCase.Data = myCase;

                    }
                }
                else
                {
                    this.CaseManageVDM.AccessDenied = true;
                }

            }

            // Turned back on even when access was denied, unlike the early return in SwitchFolder.
            this.CaseManageVDM.CanMonitorChanges = true;
            return (!this.CaseManageVDM.AccessDenied);
        }

        /// <summary>
        /// Departments show history, monitoring and attributes and exceptions show none of them, so
        /// the three flags always move together.
        /// </summary>
        private void SetIsDepartment(bool IsDepartment)
        {
            this.CaseManageVDM.CanShowHistoryTab = IsDepartment;
            this.CaseManageVDM.CanShowMonitoringTab = IsDepartment;
            this.CaseManageVDM.CanShowAttributes = IsDepartment;
        }

        /// <summary>
        /// Replaces the active entity directly, without the permission checks or the
        /// CanMonitorChanges guard that the Switch methods apply.
        /// </summary>
        public void SetActiveData(CaseEntity entity)
        {
            CaseManageVDM.ActiveCase.Data = entity;
        }

        /// <summary>
        /// Reloads the active object for MyLocation. The ID comes from the field matching the
        /// active type (case, folder or exception), except that research properties always use
        /// FolderID. The entity is fetched only while editing an existing item. If permission
        /// passes, the load goes to SwitchFolder or SwitchCaseDeptException and the activity
        /// returns to ViewCase; otherwise access is denied unless a create is in progress.
        /// </summary>
        public bool PopulateView()
        {

            //Refresh the UI Command Bindings
            CommandManager.InvalidateRequerySuggested();
            // Cleared first; a denial below sets it again.
            this.CaseManageVDM.AccessDenied = false;

            bool isAccessOk = true;

            // Indexed by MyLocation, so that must already be set; an active type not listed in the
            // switch leaves TheID at -1.
            ActiveObjectType ActiveType = AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].ActiveObjectType;
            int TheID = -1;

            switch (ActiveType)
            {
                case ActiveObjectType.DeptCase:
                    TheID = AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].CaseID;
                    break;
                case ActiveObjectType.Folder:
                    TheID = AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].FolderID;
                    break;
                case ActiveObjectType.DeptException:
                    TheID = AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].DeptExceptionID;
                    break;
            }
            if (CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
            {
                TheID = AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].FolderID;
            }

            CaseEntity theEntity = null;

            // Example: during a create IsEditingCaseOrFolder is false, so nothing is fetched and
            // the Switch methods either fetch the item themselves or skip an ID of 0 or less.
            if (this.CaseManageVDM.IsEditingCaseOrFolder == true  && TheID > 0)
            {                
                theEntity = CaseService.GetCaseDetails(TheID, CaseRole.Admin);
            }

            // Because && binds tighter than ||, this reads as: an exception the user may manage,
            // or a department with configure rights, or CanCreateDepartments on its own for any
            // type, or a folder with configure or analytics rights. Example: a user with
            // CanCreateDepartments passes here even when a folder is active.
            if (theEntity != null && ActiveType == ActiveObjectType.DeptException && PermissionsBase.CanManageException(theEntity.ParentExceptionID, -1) ||
               (ActiveType == ActiveObjectType.DeptCase && PermissionsBase.CanConfigureDepartmentProperties(TheID, -1) || PermissionsBase.CanCreateDepartments() || 
               (ActiveType == ActiveObjectType.Folder && (PermissionsBase.CanConfigureDepartmentProperties(TheID, -1) || PermissionsBase.CanManageAnalytics(TheID, -1)))))     
            {
                if (CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
                {
                    isAccessOk = (this.SwitchFolder(ActiveType, TheID, theEntity));
                }
                else
                {
                    isAccessOk = (this.SwitchCaseDeptException(ActiveType, TheID, theEntity));
                }

                this.CaseManageVDM.ActiveCase.Enabled = true;
                // The load counts as a fresh view, so an earlier EditCase state is dropped and the
                // Save and Cancel enablers turn off with it.
                this.CaseManageVDM.CurrentActivity = CaseActivity.ViewCase;
            }
            else
            {
                //If we are in an editing state we don't care about changes                
                if (this.CaseManageVDM.CurrentActivity != CaseActivity.CreateCase)
                {
                    // During a create the permission failure is ignored and true is returned, so
                    // the new-item form stays usable.
                    this.CaseManageVDM.AccessDenied = true;
                    return false;
                }
        
            }

            // Example: when SwitchCaseDeptException denies access, isAccessOk is false, and the
            // constructor records that as AccessDenied.
            return isAccessOk;
        }

        /// <summary>
        /// Called when Indivdual Entry Model properties are about to have a get/set.  We need to make
        /// sure that we have a new instance of the activecase on initial load
        /// so that we can have a delegate available to notify us of changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ActiveCase_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Hooks Data_PropertyChanged on each new entity assigned to ActiveCase.Data. The
            // DeptEntity hook below runs on any ActiveCase property change, not only a change of
            // Data.
            if (e.PropertyName == "Data" && this.CaseManageVDM.ActiveCase.Data != null)
            {
                this.CaseManageVDM.ActiveCase.Data.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Data_PropertyChanged);
            }
            if (this.CaseManageVDM.ActiveCase.Data != null && this.CaseManageVDM.ActiveCase.Data.DeptEntity != null)
            {
                this.CaseManageVDM.ActiveCase.Data.DeptEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Data_PropertyChanged);
            }
        }

        /// <summary>
        /// Tracks if a property has impacted state with a get/set on the ActiveCase.
        /// We need to know this so when leaving a case that we need to report
        /// the data for has not been saved.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        void Data_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {            
            // Nothing counts as an edit while CanMonitorChanges is false, which the load paths set
            // around their assignments.
            if (this.CaseManageVDM.CanMonitorChanges)
            {
                // Validation relevance depends on the edited values (hold state, monitoring
                // bypass, caps), so case management recomputes it on every change.
                if (this.CaseManageVDM.PresenterUseCase == "UC_Cases_CaseManage")
                {
                    this.MarkIrrelevantFieldsForValidation();
                }

                // ViewCase and other non-edit activities move to EditCase, which enables Save and
                // Cancel; CreateCase stays CreateCase, so CreateCaseConfirmEnabler keeps its
                // command enabled.
                if (this.CaseManageVDM.CurrentActivity != CaseActivity.EditCase && this.CaseManageVDM.CurrentActivity != CaseActivity.CreateCase)
                {
                    this.CaseManageVDM.CurrentActivity = CaseActivity.EditCase;
                }

                // IsDataStale true makes OnViewReady reload the active object the next time it
                // runs.
                this.CaseManageVDM.IsDataStale = true;
            }        
        }

        /// <summary>
        /// Revert back to saved. Called by Cancel button on view. Also called
        /// if you select another case with unsaved changes and decide to cancel
        /// changes.
        /// </summary>
        private void RevertChanges()
        {
            // PopulateView fetches the stored item only while IsEditingCaseOrFolder is true, which
            // CancelCaseModifications sets before calling this; the validators are then run with
            // false, as in the other reset paths.
            this.PopulateView();
            this.CaseManageVDM.CaseValidators.Validate(false);
        }
        
        /// <summary>
        /// Builds a blank department for case management, with TheCaseID as parent, and puts it in
        /// ActiveCase.Data. CreateCase is set first, so Data_PropertyChanged keeps the screen in
        /// that state. The vault tree is built for a new case (-1). Discovery takes its hold state
        /// from two config flags; compliance creates department details, the sampling mode and the
        /// attribute lists.
        /// </summary>
        private void InitialiseNewCaseData(int  TheCaseID)
        {
            this.CaseManageVDM.CurrentActivity = CaseActivity.CreateCase;

            CaseEntity emptyCase = new CaseEntity();
            this.CaseManageVDM.CanShowExportPanel = true;
           
            emptyCase.FolderType = FolderType.NotFolder;

            // The export folder is inherited from the parent when one is given, is found and has
            // one set. Otherwise the configured default is used, and C:\ when that is empty too.
            if (TheCaseID > 0)
            {
                CaseEntity ParentCase =  CaseService.GetCaseDetails(TheCaseID, CaseRole.Admin);

                if (ParentCase != null && !String.IsNullOrEmpty(ParentCase.ExportDirectory))
                {
                    emptyCase.ExportDirectory = ParentCase.ExportDirectory;
                }
                else
                {
                    emptyCase.ExportDirectory = AppConfig.DefaultExportFolder;                    
                }
            }

            // Example: a TheCaseID of -1 skips the block above, so the result is the configured
            // folder, or C:\ when that setting is empty.
            if (String.IsNullOrEmpty(emptyCase.ExportDirectory))
            {
                emptyCase.ExportDirectory = String.IsNullOrEmpty(AppConfig.DefaultExportFolder) ? @"C:\" : AppConfig.DefaultExportFolder;
            }
            this.CaseManageVDM.NodesList = TreeHelper.GetVaultStoreTree(-1, false, true, false);
           
            //Make sure that the tab is set to the case list       
            this.CaseManageVDM.ActiveTab = 0;

            //Setup default values
            emptyCase.CaseStatus = CaseStatus.Open;

            

            if (CaseManageVDM.IsDiscovery)
            {
                emptyCase.HoldReason = "";
                // Holds start enabled only when legal holds are on and the check-on-new-case
                // setting is on; either one off gives Disabled. HoldReason starts empty, which
                // IsSaveCaseValid rejects while the hold is enabled.
                if(AppConfig.LegalHoldEnabled == true && AppConfig.LegalHoldCheckOnNewCase ==true)
                {
                    emptyCase.HoldState = LegalHold.LegalHoldState.Enabled;
                }
                else
                {
                     emptyCase.HoldState = LegalHold.LegalHoldState.Disabled;
                }
                
            }

            if (CaseManageVDM.IsCompliance)
            {
                //init dept entity to get the attributes
                emptyCase.DeptEntity = new DepartmentDetailsEntity();
                // Any nonzero JCSamplingMode turns on statistical sampling, and capping then
                // starts disabled; a value of 0 gives normal mode with capping left at the entity
                // default.
                emptyCase.DeptEntity.IsStatisticalSamplingMode = !(AppConfig.JCSamplingMode == 0);

                if (emptyCase.DeptEntity.IsStatisticalSamplingMode)
                {
                    emptyCase.DisableCapping = true;
                }

                // Needs DeptEntity, created just above, because the attribute defaults are written
                // into it.
                PopulateAttributesForCase(emptyCase);

                // ParentID is set after the attribute load, which looks up defaults by
                // caseEntity.ID and not by the parent.
                emptyCase.ParentID = TheCaseID;

                // Repeats the row-count test, so the flag is correct even when
                // PopulateAttributesForCase failed and only reported the error.
                if (this.CaseManageVDM.AttributesDS != null && this.CaseManageVDM.AttributesDS.Attribute.Rows.Count > 0)
                {
                    this.CaseManageVDM.CanShowAttributes = true;
                }
                else
                {
                    this.CaseManageVDM.CanShowAttributes = false;
                }
            }

            this.CaseManageVDM.ActiveCase.Data = emptyCase;
        }

        /// <summary>
        /// Builds a blank research folder. With the system case as parent the folder is unlinked
        /// and gets its own vault tree. With another positive parent it takes that parent's name,
        /// ID and status, provided the parent is found with a positive ID. With no parent, ParentID
        /// is left unset here, and OnSaveCase flags a ParentID of -1.
        /// </summary>
        private void InitialiseNewFolderData(int TheCaseID)
        {
            this.CaseManageVDM.CurrentActivity = CaseActivity.CreateCase;

            CaseEntity emptyCase = new CaseEntity();

            //Setup default values
            emptyCase.CaseStatus = CaseStatus.Open;
            emptyCase.FolderType = FolderType.Folder;

            // The configured export folder, or C:\ when that setting is empty.
            string ExportFolderDefault = String.IsNullOrEmpty(AppConfig.DefaultExportFolder) ? @"C:\" : AppConfig.DefaultExportFolder;
            emptyCase.ExportDirectory = ExportFolderDefault;

            // The case list provides the parent choices for the new folder.
            this.SetupCaseList();

            if (TheCaseID > 0)
            {
                if (TheCaseID == CaseService.GetSystemCase())
                {
                    emptyCase.ParentID = TheCaseID;
                    emptyCase.CaseStatus = CaseStatus.Open;
                    emptyCase.IsUnLinkedFolder = true;
                    this.PopulateVaultStores(-1, true);
                    
                }
                else
                {
                    CaseEntity  ParentCase = CaseService.GetCaseDetails(TheCaseID, CaseRole.Admin);

                    if (ParentCase != null && ParentCase.ID > 0)
                    {
                        emptyCase.ParentName = ParentCase.Name;
                        emptyCase.ParentID = TheCaseID;
                        // Example: a parent case that is not Open passes its status to the new
                        // folder in place of the Open default.
                        emptyCase.CaseStatus = ParentCase.CaseStatus;

                        if (String.IsNullOrEmpty(ExportFolderDefault))
                        {
                            emptyCase.ExportDirectory = String.IsNullOrEmpty(ParentCase.ExportDirectory) ? ExportFolderDefault : ParentCase.ExportDirectory;
                        }
                    }
                }
            }
         
            this.CaseManageVDM.ActiveCase.Data = emptyCase;
        }

        /// <summary>
        /// Loads attribute definitions and values from CaseService into AttributesDS and fills the
        /// three fixed attribute slots, chosen by each definition's CustAttributeDefinitionID. For
        /// each definition, every attribute row with the same definition ID becomes a choice in
        /// that slot's list, and the case's current value and text are looked up by case ID.
        /// caseEntity.DeptEntity must be non-null when any choice is found; errors go to
        /// HandleException.
        /// </summary>
        private void PopulateAttributesForCase(CaseEntity caseEntity)
         {
            try
            {
             
                this.CaseManageVDM.AttributesDS = CaseService.GetAttributes();
                if ((this.CaseManageVDM.AttributesDS != null) && (this.CaseManageVDM.AttributesDS.Attribute.Rows.Count > 0))
                {
                    this.CaseManageVDM.CanShowAttributes = true;

                    // The lists are cleared first so repeated loads do not duplicate choices.
                    this.CaseManageVDM.Attribute_1_EntityList.Clear();
                    this.CaseManageVDM.Attribute_2_EntityList.Clear();
                    this.CaseManageVDM.Attribute_3_EntityList.Clear();

                 

                    foreach (AttributeDS.AttributeDefinitionRow defnRow in this.CaseManageVDM.AttributesDS.AttributeDefinition)
                    {
                        // A definition with any other ID still has its attribute rows scanned
                        // below, but matches no slot, so nothing is added for it.
                        switch (defnRow.CustAttributeDefinitionID)
                        {
                            case "Attribute_1_Definition":
                                this.CaseManageVDM.IsAttribute_1_Editable = defnRow.FreeText; // Should Attribute 1 Behave like: 'Free text'
                                this.CaseManageVDM.IsAttribute_1_Enabled = defnRow.Enabled;
                                this.CaseManageVDM.Attribute_Def_1_Name = defnRow.Name; // Name of Attribute
                                break;
                            case "Attribute_2_Definition":
                                this.CaseManageVDM.IsAttribute_2_Editable = defnRow.FreeText; // Should Attribute 2 Behave like: 'Free text'
                                this.CaseManageVDM.IsAttribute_2_Enabled = defnRow.Enabled;
                                this.CaseManageVDM.Attribute_Def_2_Name = defnRow.Name; // Name of Attribute
                                break;
                            case "Attribute_3_Definition":
                                this.CaseManageVDM.IsAttribute_3_Editable = defnRow.FreeText; // Should Attribute 3 Behave like: 'Free text'
                                this.CaseManageVDM.IsAttribute_3_Enabled = defnRow.Enabled;
                                this.CaseManageVDM.Attribute_Def_3_Name = defnRow.Name; // Name of Attribute
                                break;
                        }

                        // Now only show attributes for this 'linked' to the current 'definition'
                        foreach (AttributeDS.AttributeRow attRow in this.CaseManageVDM.AttributesDS.Attribute.Rows)
                        {
                            // Scanning every attribute row for each definition costs definitions
                            // times rows; the default lookups inside repeat for each matching row
                            // and give the same result each time.
                            if (defnRow.AttributeDefinitionID == attRow.AttributeDefinitionID)
                            {
                                CaseAttributesEntity attrib = new CaseAttributesEntity();

                                attrib.AttributeDefinitionID = defnRow.AttributeDefinitionID;
                                attrib.AttribDefName = defnRow.Name;
                                attrib.BehaviourID = defnRow.BehaviorID;
                                attrib.FreeText = defnRow.FreeText;
                                attrib.IsEnabled = defnRow.Enabled;
                                attrib.AttribName = attRow.Name;
                                attrib.AttributeId = attRow.AttributeID;

                                switch (defnRow.CustAttributeDefinitionID)
                                {
                                    case "Attribute_1_Definition":
                                        this.CaseManageVDM.Attribute_1_EntityList.Add(attrib);
                                        caseEntity.DeptEntity.Attrib_1_DefaultValue = GetDefaultAttributeIDValue(caseEntity.ID, defnRow.AttributeDefinitionID);
                                        this.CaseManageVDM.Attribute_Def_1_Text = GetDefaultAttributeIDName(caseEntity.ID, defnRow.AttributeDefinitionID);
                                        break;
                                    case "Attribute_2_Definition":
                                        this.CaseManageVDM.Attribute_2_EntityList.Add(attrib);
                                        caseEntity.DeptEntity.Attrib_2_DefaultValue = GetDefaultAttributeIDValue(caseEntity.ID, defnRow.AttributeDefinitionID);
                                        this.CaseManageVDM.Attribute_Def_2_Text = GetDefaultAttributeIDName(caseEntity.ID, defnRow.AttributeDefinitionID);
                                        break;
                                    case "Attribute_3_Definition":
                                        this.CaseManageVDM.Attribute_3_EntityList.Add(attrib);
                                        caseEntity.DeptEntity.Attrib_3_DefaultValue = GetDefaultAttributeIDValue(caseEntity.ID, defnRow.AttributeDefinitionID);
                                        this.CaseManageVDM.Attribute_Def_3_Text = GetDefaultAttributeIDName(caseEntity.ID, defnRow.AttributeDefinitionID);
                                        break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    this.CaseManageVDM.CanShowAttributes = false;
                }
            }
            catch (Exception ex)
            {
                this.HandleException(ex);
            }            
        }

        /// <summary>
        /// Rebuilds NodesList, the vault-store tree bound to the editor, for caseID; bLinkedFolder
        /// goes in the fourth position, and callers pass true for unlinked folders. Example: a new
        /// unlinked folder passes -1 and true.
        /// </summary>
        private void PopulateVaultStores(int caseID, bool bLinkedFolder)
        {
            this.CaseManageVDM.NodesList = TreeHelper.GetVaultStoreTree(caseID, false, false, bLinkedFolder);                        
             List<int> list = new List<int> ();
             TreeHelper.GetVaultStoreList(this.CaseManageVDM.NodesList, list);
        
        }

        /// <summary>
        /// Reacts to navigation, and does nothing unless this use case has been started. A change
        /// at this presenter's own location marks the data stale. If this use case is also the one
        /// on screen, the new object is loaded at once and the stale flag is cleared again, so
        /// OnViewReady does not load it a second time; otherwise the flag stays set and the reload
        /// waits for OnViewReady.
        /// </summary>
        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
            if (AccApplication.Current.AccUseCaseModuleService.IsUseCaseStarted(CaseManageVDM.PresenterUseCase))
            {
                // Leaving the case and moving to a new node.
                this.CaseManageVDM.CaseValidators.Validate(false);
            
                //We only want to refresh this data model
                //if a data factor relevant to this use-case
                //has changed. From a previously established
                //stable use-case state.
                if (args.Location == this.MyLocation)
                {
                    this.CaseManageVDM.IsDataStale = true;
                }                

                //We don't want to act upon the context changing if the case manager is not
                //being displayed.  
                if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == CaseManageVDM.PresenterUseCase)
                {
                    // Turned off for the load; the Switch methods turn it back on when they
                    // finish.
                    this.CaseManageVDM.CanMonitorChanges = false;

                    // Check for Legal Holds Enabled
                    if (ConfigFileAccess.IsSettingAvailable(ConfigFileAccess.ConfigKeys.LegalHoldEnabled))
                    {
                        this.CaseManageVDM.blegalHoldsEnabled = AppConfig.LegalHoldEnabled;
                    }

                    //Refresh the UI Command Bindings
                    CommandManager.InvalidateRequerySuggested();
                    this.CaseManageVDM.AccessDenied = false;


                    ActiveObjectType activeType = args.ObjectType;
                    switch (activeType)
                    {
                        //handle both root, dept
                        case ActiveObjectType.DeptCase:
                        case ActiveObjectType.DeptException:
                            // In case management a department or exception is loaded, and a denial
                            // returns before the stale flag is cleared. In research properties
                            // selecting either of them empties ActiveCase.Data.
                            if (CaseManageVDM.PresenterUseCase == "UC_Cases_CaseManage")
                            {
                                if (this.SwitchCaseDeptException(args.ObjectType, args.ObjectID, null) == false)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                if (CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
                                {
                                    this.CaseManageVDM.ActiveCase.Data = null;
                                }
                            }
                            break;

                        //handle filter
                        case ActiveObjectType.ExceptionsContainer:
                            this.Filter(args.ObjectType, args.ObjectID);
                            break;
                        
                        /* Legal Discovery - Cases find folders */
                        case ActiveObjectType.Folder:                           
                            // Only research properties load folders; a denial is recorded as
                            // AccessDenied, which SwitchFolder has also set.
                            switch (CaseManageVDM.PresenterUseCase)
                            {
                                case "UC_Research_Properties":
                                    if (this.SwitchFolder(args.ObjectType, args.ObjectID, null) == false)
                                    {
                                        this.CaseManageVDM.AccessDenied = true;
                                    }                                
                                    break;
                            }
                            break;
                    }

                    
                    // Cleared only for this location, matching the condition under which it was
                    // set above.
                    if (args.Location == this.MyLocation)
                    {
                        this.CaseManageVDM.IsDataStale = false;
                    }
                }
            }
        }

        /// <summary>
        /// Registers the screen's routed commands, pairing each name from
        /// CaseManageViewCommandNames with an execute handler and a can-execute enabler and taking
        /// labels from CasesRes; the folder-options and refresh commands have empty labels. WPF
        /// re-queries the enablers after CommandManager.InvalidateRequerySuggested, which the load
        /// paths call.
        /// </summary>
        protected override void InitialiseCommands()
        {
            CommandDefinitions.AddCommand(CaseManageViewCommandNames.CaseManageView_CreateCaseInitiate.ToString(), CasesRes.Get("Command_CreateCaseInitiate_Text"), typeof(CaseManagePresenter), null, new ExecutedRoutedEventHandler(OnCreateCaseInitiate), new CanExecuteRoutedEventHandler(this.CreateCaseInitiateEnabler));
            CommandDefinitions.AddCommand(CaseManageViewCommandNames.CaseManageView_CreateCaseConfirm.ToString(), CasesRes.Get("Command_CreateInitiate_Text"), typeof(CaseManagePresenter), null, new ExecutedRoutedEventHandler(OnCreateCaseConfirm), new CanExecuteRoutedEventHandler(this.CreateCaseConfirmEnabler));
            CommandDefinitions.AddCommand(CaseManageViewCommandNames.CaseManageView_DeleteCaseInitiate.ToString(), CasesRes.Get("Command_DeleteCaseInitiate_Text"), typeof(CaseManagePresenter), null, new ExecutedRoutedEventHandler(OnDeleteCaseInitiate), new CanExecuteRoutedEventHandler(this.DeleteCaseInitiateEnabler));
            CommandDefinitions.AddCommand(CaseManageViewCommandNames.CaseManageView_SaveCase.ToString(), CasesRes.Get("Command_Save_Text"), typeof(CaseManagePresenter), null, new ExecutedRoutedEventHandler(OnSaveCase), new CanExecuteRoutedEventHandler(this.SaveCaseEnabler));
            CommandDefinitions.AddCommand(CaseManageViewCommandNames.CaseManageView_CancelCase.ToString(), CasesRes.Get("Command_Cancel_Text"), typeof(CaseManagePresenter), null, new ExecutedRoutedEventHandler(OnCancelCase), new CanExecuteRoutedEventHandler(this.CancelCaseEnabler));
            CommandDefinitions.AddCommand(CaseManageViewCommandNames.CaseManageView_AddUser.ToString(), CasesRes.Get("Command_AddUserl_Text"), typeof(CaseManagePresenter), null, new ExecutedRoutedEventHandler(OnAddUser), new CanExecuteRoutedEventHandler(this.AddUserEnabler));
            CommandDefinitions.AddCommand(CaseManageViewCommandNames.CaseManageView_PromoteToCase.ToString(), CasesRes.Get("Command_PromoteToCaseInitiate_Text"), typeof(CaseManagePresenter), null, new ExecutedRoutedEventHandler(OnPromoteToCase), new CanExecuteRoutedEventHandler(this.PromoteToCaseEnabler));
            CommandDefinitions.AddCommand(CaseManageViewCommandNames.CaseManageView_PromoteToAnalytics.ToString(), CasesRes.Get("Command_PromoteToAnalytics_Text"), typeof(CaseManagePresenter), null, new ExecutedRoutedEventHandler(OnEnableAnalytics), new CanExecuteRoutedEventHandler(this.EnableAnalyticsEnabler));
            CommandDefinitions.AddCommand(CaseManageViewCommandNames.CaseManageView_DisableAnalytics.ToString(), CasesRes.Get("Command_DisableAnalytics_Text"), typeof(CaseManagePresenter), null, new ExecutedRoutedEventHandler(OnDisableAnalytics), new CanExecuteRoutedEventHandler(this.DisableAnalyticsEnabler));
            
            CommandDefinitions.AddCommand(CaseManageViewCommandNames.CaseManageView_GotoReview.ToString(), CasesRes.Get("Command_Goto_Review_Text"), typeof(CaseManagePresenter), null, new ExecutedRoutedEventHandler(OnGoToReview), new CanExecuteRoutedEventHandler(this.GoToReviewEnabler));
            CommandDefinitions.AddCommand(CaseManageViewCommandNames.CaseManageView_SetupFolderOptions.ToString(), string.Empty, typeof(CaseManagePresenter), null, new ExecutedRoutedEventHandler(OnSetupFolderOptions), new CanExecuteRoutedEventHandler(this.SetupFolderOptionsEnabler));

            CommandDefinitions.AddCommand(CaseManageViewCommandNames.CaseManageView_RefreshCase.ToString(), string.Empty, typeof(CaseManagePresenter), null, new ExecutedRoutedEventHandler(OnRefreshCase), new CanExecuteRoutedEventHandler(this.RefreshCaseEnabler));


        }

        /// <summary>
        /// Creates the view data model and wraps base.CommandDefinitions in CaseManageViewCommands
        /// so the view can bind to the commands registered in InitialiseCommands.
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            this.CaseManageVDM = new CaseManageViewDataModel();
            CaseManageViewCommands viewCommands = new CaseManageViewCommands(base.CommandDefinitions);
            this.CaseManageVDM.ViewCommands = viewCommands;
        }

        /// <summary>
        /// Shows the editor and enables it for the edit, create, view and two hold activities; any
        /// other activity, such as DeleteCase, disables it.
        /// </summary>
        private void RefreshControlStatus()
        {
            CaseActivity currentActivity = CaseManageVDM.CurrentActivity;

            //Default for every line of Data interaction
            CaseManageVDM.ActiveCase.Visible = true;

            CaseManageVDM.ActiveCase.Enabled = ((currentActivity == CaseActivity.EditCase)
                                                        || (currentActivity == CaseActivity.CreateCase)
                                                        || (currentActivity == CaseActivity.ViewCase)
                                                        || (currentActivity == CaseActivity.PlaceHolds)
                                                        || (currentActivity == CaseActivity.ReleaseHolds));

            
        }

        #region view routed command handlers

                /// <summary>
                /// Returns the attribute choices of one definition, sorted by Name, through
                /// DataTable.Select. A LinkAttributeID of -1 means no link filter; any other value
                /// keeps only choices linked to that attribute. Example: (4, -1) gives every choice
                /// of definition 4, and (4, 17) only those whose LinkAttributeID is 17.
                /// </summary>
                public AttributeDS.AttributeRow[] GetAttributes(int AttributeDefinitionID, int LinkAttributeID)
                {
                    if (LinkAttributeID == -1)
                    {
                        return (AttributeDS.AttributeRow[])this.CaseManageVDM.AttributesDS.Attribute.Select(string.Format("AttributeDefinitionID={0}", AttributeDefinitionID), "Name");
                    }

                    return (AttributeDS.AttributeRow[])this.CaseManageVDM.AttributesDS.Attribute.Select(string.Format("AttributeDefinitionID={0} AND LinkAttributeID={1}", AttributeDefinitionID, LinkAttributeID), "Name");
                }

                /// <summary>
                /// Gives the case's chosen attribute ID for a definition, or -1 unless exactly one
                /// CaseAttribute row matches; no rows and duplicate rows both give -1.
                /// </summary>
                public int GetDefaultAttributeIDValue(int CaseID, int AttributeDefinitionID)
                {
                    AttributeDS.CaseAttributeRow[] rows = (AttributeDS.CaseAttributeRow[])this.CaseManageVDM.AttributesDS.CaseAttribute.Select(string.Format("CaseID = {0} and AttributeDefinitionID = {1}", CaseID, AttributeDefinitionID));
                    if (rows.Length == 1)
                    {
                        return rows[0].AttributeID;
                    }
                    return -1;
                }

                /// <summary>
                /// Same lookup as GetDefaultAttributeIDValue, but returns the row's Name, or an
                /// empty string unless exactly one row matches.
                /// </summary>
                public string GetDefaultAttributeIDName(int CaseID, int AttributeDefinitionID)
                {
                    AttributeDS.CaseAttributeRow[] rows = (AttributeDS.CaseAttributeRow[])this.CaseManageVDM.AttributesDS.CaseAttribute.Select(string.Format("CaseID = {0} and AttributeDefinitionID = {1}", CaseID, AttributeDefinitionID));
                    if (rows.Length == 1)
                    {
                        return rows[0].Name;
                    }
                    return "";
                }

                /// <summary>
                /// Records the case's choice for one attribute definition in
                /// AttributesDS.CaseAttribute and keeps linked definitions consistent. A choice of
                /// 0 or -1 removes the existing row. Otherwise the row is created or updated, the
                /// definition this choice links to is set to the linked attribute, and child
                /// definitions whose current choice does not link back to it are cleared. The
                /// method calls itself to follow the link chain in both directions.
                /// </summary>
                public void SetValue(int CaseID, int AttributeDefinitionID, int AttributeID)
                {
                    if (AttributeID == 0)   // When the AttributeID gets set to 0, set it back to -1
                    {
                        AttributeID = -1;
                    }
                    // Filters by case and definition; at most one row is expected.
                    AttributeDS.CaseAttributeRow[] caserows = (AttributeDS.CaseAttributeRow[])this.CaseManageVDM.AttributesDS.CaseAttribute.Select(string.Format("CaseID = {0} and AttributeDefinitionID = {1}", CaseID, AttributeDefinitionID));
                    AttributeDS.AttributeRow attributeRow = null;
                    if (AttributeID != -1)
                    {
                        attributeRow = this.CaseManageVDM.AttributesDS.Attribute.FindByAttributeID(AttributeID);
                    }

                    // Determine if the case has this already
                    if (caserows.Length == 1)   // has CaseAttribute already, must want to change it to another option OR remove it
                    {
                        if (AttributeID == -1)  // owner selected 'None' change from drop down
                        {
                            caserows[0].Delete();
                        }
                        else
                        {
                            if (caserows[0].AttributeRow != attributeRow)   // only set it if its different
                            {
                                caserows[0].AttributeRow = attributeRow;
                            }

                            //  NOTE to override any irrelevant attributes set
                            if (attributeRow.LinkAttributeID != -1)
                            {
                                // set linked ones
                                AttributeDS.AttributeRow linkrow = this.CaseManageVDM.AttributesDS.Attribute.FindByAttributeID(attributeRow.LinkAttributeID);
                                // Example: choosing attribute 17 whose LinkAttributeID is 5 sets
                                // the case's choice in attribute 5's definition to 5, and that
                                // call may in turn set attribute 5's own link.
                                SetValue(CaseID, linkrow.AttributeDefinitionID, attributeRow.LinkAttributeID);
                            }

                            // check child attributes and delete ones that aren't linked to current
                            foreach (DataRow row in this.CaseManageVDM.AttributesDS.AttributeDefinition.Select(String.Format("LinkAttributeDefinitionID = {0}", AttributeDefinitionID)))
                            {
                                AttributeDS.AttributeDefinitionRow attributedefn = (AttributeDS.AttributeDefinitionRow)row;

                                string f = String.Format("AttributeDefinitionID = {0} and CaseID={1}", attributedefn.AttributeDefinitionID, CaseID);
                                foreach (DataRow caserow in this.CaseManageVDM.AttributesDS.CaseAttribute.Select(f))
                                {
                                    AttributeDS.CaseAttributeRow cacaserow = (AttributeDS.CaseAttributeRow)caserow;
                                    // A child choice is kept only when its own link points at the
                                    // attribute just chosen; otherwise it is reset to none (-1),
                                    // which deletes its row.
                                    if (GetAttributeLinkAttributeID(cacaserow.AttributeID) != attributeRow.AttributeID)
                                    {
                                        SetValue(CaseID, attributedefn.AttributeDefinitionID, -1);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A new row is added with the chosen attribute and empty extra fields, and
                        // the call repeats so the row, which now exists, goes through the linking
                        // branch above.
                        if (AttributeID != -1)
                        {
                            this.CaseManageVDM.AttributesDS.CaseAttribute.AddCaseAttributeRow(CaseID, attributeRow, AttributeDefinitionID, "", "", -1, "");
                            //  NOTE to override any irrelevant attributes set
                            SetValue(CaseID, AttributeDefinitionID, AttributeID);
                        }
                    }
                }

                /// <summary>
                /// Returns the LinkAttributeID of an attribute, or -1 when the ID is not found in
                /// AttributesDS.Attribute.
                /// </summary>
                public int GetAttributeLinkAttributeID(int AttributeID)
                {
                    AttributeDS.AttributeRow attributeRow = this.CaseManageVDM.AttributesDS.Attribute.FindByAttributeID(AttributeID);
                    if (attributeRow != null)
                    {
                        return attributeRow.LinkAttributeID;
                    }
                    return -1;
                }
            
            /// <summary>
            /// Cancel action. If a new item was started from an item with ID -1, the screen leaves
            /// for the matching summary use case. Otherwise the edit-mode tabs are restored and
            /// RevertChanges reloads the stored item. Either way the activity ends at ViewCase.
            /// </summary>
            private void CancelCaseModifications()
            {
                //Refresh the case data back to the last checkin/creation time
                this.CaseManageVDM.CaseValidators.Validate(false);

                //Is this create a new case?
                if (this.CaseManageVDM.CurrentActivity == CaseActivity.CreateCase && this.CaseManageVDM.InitiatingCaseID == -1)
                {
                    // cancel out of the view
                    if (CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
                    {
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Research_Summary");
                    }
                    else
                    {
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Cases_CaseSummary");
                    }
                }
                else
                {
                    // Must be set before RevertChanges, because PopulateView fetches the stored
                    // item only while this flag is true, and CreateCase had set it false.
                    this.CaseManageVDM.IsEditingCaseOrFolder = true;

                    // History applies to cases, not folders; exceptions below hide all three
                    // department tabs again.
                    if (this.CaseManageVDM.ActiveCase.Data.FolderType != FolderType.Folder)
                    {
                        this.CaseManageVDM.CanShowHistoryTab = true;
                    }

                    if (this.CaseManageVDM.IsCompliance)
                    {
                        if (this.CaseManageVDM.ActiveCase.Data.IsException)
                        {

                            this.CaseManageVDM.CanShowAttributes = false;
                            this.CaseManageVDM.CanShowHistoryTab = false;
                            this.CaseManageVDM.CanShowMonitoringTab = false;
                        }
                    }

                    this.RevertChanges();
                    
                }

                this.CaseManageVDM.CurrentActivity = CaseActivity.ViewCase;
            }

            /// <summary>
            /// Puts the screen into DeleteCase and deletes at once; the view's CanDeleteCase inside
            /// DeleteSelectedCases can still stop it.
            /// </summary>
            private void GetDeleteConfirmation()
            {
                this.CaseManageVDM.CurrentActivity = CaseActivity.DeleteCase;
                this.DeleteSelectedCases();
            }


            /// <summary>
            /// Deletes the active item. The view may veto through CanDeleteCase, and the delete is
            /// sent only with a global delete-case right, a delete-case right on the item or a
            /// delete-folder right on it. Discovery sends the ID with its analytics status,
            /// compliance a plain ID list. The object explorer is refreshed only if something was
            /// sent, and the selection then moves to ID -1 in this use case's area even when
            /// nothing was deleted.
            /// </summary>
            private void DeleteSelectedCases()
            {
                //Perform the delete first, then make a status message.

                CaseEntity theEntity = this.CaseManageVDM.ActiveCase.Data;
                
                if (theEntity != null)
                {

                    // A veto returns before the activity is reset, so the screen stays in
                    // DeleteCase.
                    if (!(this.myView.CanDeleteCase(theEntity)))
                    {
                        return;
                    }

                    List<int> caseList = new List<int>();
                    // Inside this method the local named CaseStatus hides the CaseStatus type.
                    Dictionary<int, JobStatus> CaseStatus = new Dictionary<int, JobStatus>();

                    if (PermissionsBase.CanDeleteCase() || PermissionsBase.CanDeleteCase(theEntity.ID, -1) || PermissionsBase.CanDeleteFolder(theEntity.ID, -1))
                    {
                        if (this.CaseManageVDM.IsDiscovery == true)
                        {
                            CaseStatus.Add(theEntity.ID, theEntity.AnalyticsStatusID);
                            CaseService.DeleteCases(CaseStatus);
                        }
                        else
                        {
                            caseList.Add(theEntity.ID);
                            CaseService.DeleteCases(caseList);
                        }
                    }

                    if (CaseStatus.Count > 0 ||  caseList.Count > 0)
                    {
                        RefreshOE(true);
                    }
                }

                this.CaseManageVDM.CurrentActivity = CaseActivity.ViewCase;
                this.RefreshControlStatus();

                if (CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
                {
                    // Asks the context to select ID -1 in the research area, the same ID this
                    // class uses for "no saved item".
                    AccApplication.Current.AppContext.TryChangeActiveObject(this, ActiveObjectType.Folder, -1, LocationType.Research);
                }
                else
                {
                    AccApplication.Current.AppContext.TryChangeActiveObject(this, ActiveObjectType.DeptCase, -1, LocationType.CasesDepartments);
                }
            }


            /// <summary>
            /// Records ID as the most recently accessed case in the user's admin preferences,
            /// creating the preferences object when it is missing. Any existing entry for the ID is
            /// removed before the push, so each ID is held once. IDs of 0 or less are ignored.
            /// </summary>
            private void AddAdminUserPreference(int ID)
            {
                if (ID > 0)
                {
                    AdminPreferences adminPrefs = AccApplication.Current.AppContext.UserPreferences.AdminPreferences;
                    if (adminPrefs == null)
                    {
                        adminPrefs = new AdminPreferences();
                        AccApplication.Current.AppContext.UserPreferences.AdminPreferences = adminPrefs;
                    }
                    AccApplication.Current.AppContext.UserPreferences.AdminPreferences.LastAccessedCases.RemoveCase(ID);
                    AccApplication.Current.AppContext.UserPreferences.AdminPreferences.LastAccessedCases.Push(new ALRIDEX.Accelerator.Interfaces.UserPreferences.CaseAccess(ID));
                }
            }

            /// <summary>
            /// Saves current case after all the data validation has been done
            /// </summary>
            private void SaveCurrentCase()
            {
                // Vault-store choices are read back from the tree for case management and for
                // unlinked research folders; linked folders keep theirs.
                if (CaseManageVDM.PresenterUseCase == "UC_Cases_CaseManage" || CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
                {
                    if (CaseManageVDM.PresenterUseCase == "UC_Cases_CaseManage" || this.CaseManageVDM.ActiveCase.Data.IsUnLinkedFolder == true)
                    {
                        //Get the updated VaultStores selection from the tree.
                        TreeHelper.GetUpdatedVaultStores(this.CaseManageVDM.ActiveCase.Data, this.CaseManageVDM.NodesList);
                    }

                }

                // NewAttributes are saved together with the entity, and the returned ID feeds the
                // recent-cases preference.
                int savedCaseId = CaseService.SaveCase(this.CaseManageVDM.ActiveCase.Data, this.CaseManageVDM.NewAttributes);

                this.AddAdminUserPreference(savedCaseId);


                //Kick off the OE model to refresh
                RefreshOE(true);

                this.CaseManageVDM.CurrentActivity = CaseActivity.ViewCase;



                // IsEditingCaseOrFolder false means this was a create, so the screen moves to the
                // summary use case instead of reloading; an edit reloads through PopulateView.
                if ((!this.CaseManageVDM.IsEditingCaseOrFolder))
                {
                    this.CaseManageVDM.CanShowHistoryTab = true;

                    if (CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
                    {
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Research_Summary",null);
                    }
                    else
                    {
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Cases_CaseSummary", null);
                    }
  
                    return;
                }

                // A failed reload leaves the AccessDenied that PopulateView set and skips the
                // control refresh.
                bool bIsAccessSuccess = this.PopulateView();
                if (bIsAccessSuccess == true)
                {
                    this.CaseManageVDM.CurrentActivity = CaseActivity.ViewCase;
                    this.RefreshControlStatus();
                }
            }

            /// <summary>
            /// For compliance with attributes shown, checks the free-text value of each of the
            /// three slots that is enabled, editable and non-empty against IsValidAttribute. A
            /// valid value makes its validator irrelevant, and an invalid one makes it a relevant
            /// error with the attribute message. Slots that fail these preconditions keep their
            /// previous validator state.
            /// </summary>
            public void SetAtrributeFileds()
            {
                if (this.CaseManageVDM.IsCompliance == true && this.CaseManageVDM.CanShowAttributes == true)
                {
                    // set as relevant if attribute is linked and is editable
                    if (this.CaseManageVDM.IsAttribute_1_Enabled && this.CaseManageVDM.IsAttribute_1_Editable && !string.IsNullOrEmpty(this.CaseManageVDM.Attribute_Def_1_Text))
                    {
                        if (this.CaseManageVDM.IsValidAttribute(CaseManageVDM.Attribute_Def_1_Text))
                        {
                            this.CaseManageVDM.Valid_Attrib_1.Relevant = false;
                            this.CaseManageVDM.Valid_Attrib_1.Severity = ValidateSeverity.None;
                        }
                        else
                        {
                            this.CaseManageVDM.Valid_Attrib_1.Relevant = true;
                            this.CaseManageVDM.Valid_Attrib_1.Severity = ValidateSeverity.Error;
                            this.CaseManageVDM.Valid_Attrib_1.Description = CasesRes.Get("Validation_Attribute");
                        }
                    }

                    // set as relevant if attribute is linked and is editable
                    if (this.CaseManageVDM.IsAttribute_2_Enabled && this.CaseManageVDM.IsAttribute_2_Editable && !string.IsNullOrEmpty(this.CaseManageVDM.Attribute_Def_2_Text))
                    {
                        if (this.CaseManageVDM.IsValidAttribute(CaseManageVDM.Attribute_Def_2_Text))
                        {
                            this.CaseManageVDM.Valid_Attrib_2.Relevant = false;
                            this.CaseManageVDM.Valid_Attrib_2.Severity = ValidateSeverity.None;
                        }
                        else
                        {
                            this.CaseManageVDM.Valid_Attrib_2.Relevant = true;
                            this.CaseManageVDM.Valid_Attrib_2.Severity = ValidateSeverity.Error;
                            this.CaseManageVDM.Valid_Attrib_2.Description = CasesRes.Get("Validation_Attribute");
                        }
                    }

                    // set as relevant if attribute is linked and is editable   
                    if (this.CaseManageVDM.IsAttribute_3_Enabled && this.CaseManageVDM.IsAttribute_3_Editable && !string.IsNullOrEmpty(this.CaseManageVDM.Attribute_Def_3_Text))
                    {
                        if (this.CaseManageVDM.IsValidAttribute(CaseManageVDM.Attribute_Def_3_Text))
                        {
                            this.CaseManageVDM.Valid_Attrib_3.Relevant = false;
                            this.CaseManageVDM.Valid_Attrib_3.Severity = ValidateSeverity.None;
                        }
                        else
                        {
                            this.CaseManageVDM.Valid_Attrib_3.Relevant = true;
                            this.CaseManageVDM.Valid_Attrib_3.Severity = ValidateSeverity.Error;
                            this.CaseManageVDM.Valid_Attrib_3.Description = CasesRes.Get("Validation_Attribute");
                        }
                    }
                }
            }
            /// <summary>
            /// Turns off the listed cap and percentage validators first, then acts only for a
            /// compliance department in case management that does not bypass monitoring. There it
            /// sets the review-requirement message, marks the percentage validators relevant and
            /// checks each value, and in statistical sampling mode checks the caps. Caps are either
            /// per channel or one total, depending on CapTotalMessages; DisableCapping skips both.
            /// </summary>
            public void SetMonitoringFields()
            {                                
                this.CaseManageVDM.Valid_CapBloomberg.Relevant = false;
                this.CaseManageVDM.Valid_CapExchange.Relevant = false;
                this.CaseManageVDM.Valid_CapFax.Relevant = false;
                this.CaseManageVDM.Valid_CapIM.Relevant = false;
                this.CaseManageVDM.Valid_CapLotus.Relevant = false;
                this.CaseManageVDM.Valid_CapTotal.Relevant = false;

                this.CaseManageVDM.Valid_Bloomberg.Relevant = false;
                this.CaseManageVDM.Valid_ExchExtIn.Relevant = false;
                this.CaseManageVDM.Valid_ExchExtOut.Relevant = false;
                this.CaseManageVDM.Valid_ExchInternal.Relevant = false;
                this.CaseManageVDM.Valid_FaxExtIn.Relevant = false;
                this.CaseManageVDM.Valid_FaxExtOut.Relevant = false;
                this.CaseManageVDM.Valid_FaxInternal.Relevant = false;
                this.CaseManageVDM.Valid_IM.Relevant = false;

                if (this.CaseManageVDM.IsCompliance == true && this.CaseManageVDM.PresenterUseCase == "UC_Cases_CaseManage" && this.CaseManageVDM.ActiveCase.Data.IsException == false
                    && this.CaseManageVDM.ActiveCase.Data.BypassMonitoring == false)
                {
                    this.CaseManageVDM.Valid_Bloomberg.Description = CasesRes.Get("Validation_ReviewRequirement");
                    this.CaseManageVDM.Valid_ExchExtIn.Description = CasesRes.Get("Validation_ReviewRequirement");
                    this.CaseManageVDM.Valid_ExchExtOut.Description = CasesRes.Get("Validation_ReviewRequirement");
                    this.CaseManageVDM.Valid_ExchInternal.Description = CasesRes.Get("Validation_ReviewRequirement");
                    this.CaseManageVDM.Valid_FaxExtIn.Description = CasesRes.Get("Validation_ReviewRequirement");
                    this.CaseManageVDM.Valid_FaxExtOut.Description = CasesRes.Get("Validation_ReviewRequirement");
                    this.CaseManageVDM.Valid_FaxInternal.Description = CasesRes.Get("Validation_ReviewRequirement");
                    this.CaseManageVDM.Valid_IM.Description = CasesRes.Get("Validation_ReviewRequirement");
                    this.CaseManageVDM.Valid_LotusExtIn.Description = CasesRes.Get("Validation_ReviewRequirement");
                    this.CaseManageVDM.Valid_LotusExtOut.Description = CasesRes.Get("Validation_ReviewRequirement");
                    this.CaseManageVDM.Valid_LotusInternal.Description = CasesRes.Get("Validation_ReviewRequirement");

                    // Set to Relevant Sections..
                    this.CaseManageVDM.Valid_Bloomberg.Relevant = true;
                    this.CaseManageVDM.Valid_ExchExtIn.Relevant = true;
                    this.CaseManageVDM.Valid_ExchExtOut.Relevant = true;
                    this.CaseManageVDM.Valid_ExchInternal.Relevant = true;
                    this.CaseManageVDM.Valid_FaxExtIn.Relevant = true;
                    this.CaseManageVDM.Valid_FaxExtOut.Relevant = true;
                    this.CaseManageVDM.Valid_FaxInternal.Relevant = true;
                    this.CaseManageVDM.Valid_IM.Relevant = true;                          

                    // Each percentage is turned into a string with ToString and must parse as a
                    // number from 0 to 100; example: 12.5 passes and 150 fails.
                    if (!ValidateSinglePercentage(this.CaseManageVDM.ActiveCase.Data.DeptEntity.PercentageReviewBloomberg.ToString(), this.CaseManageVDM.Valid_Bloomberg))
                    {
                        this.CaseManageVDM.Valid_Bloomberg.Severity = ValidateSeverity.Error;
                    }
                    if (!ValidateSinglePercentage(this.CaseManageVDM.ActiveCase.Data.DeptEntity.PercentageReviewExchExtIn.ToString(), this.CaseManageVDM.Valid_ExchExtIn))
                    {
                        this.CaseManageVDM.Valid_ExchExtIn.Severity = ValidateSeverity.Error;
                    }
                    if (!ValidateSinglePercentage(this.CaseManageVDM.ActiveCase.Data.DeptEntity.PercentageReviewExchExtOut.ToString(), this.CaseManageVDM.Valid_ExchExtOut))
                    {
                        this.CaseManageVDM.Valid_ExchExtOut.Severity = ValidateSeverity.Error;
                    }
                    if (!ValidateSinglePercentage(this.CaseManageVDM.ActiveCase.Data.DeptEntity.PercentageReviewExchInternal.ToString(), this.CaseManageVDM.Valid_ExchInternal))
                    {
                        this.CaseManageVDM.Valid_ExchInternal.Severity = ValidateSeverity.Error;
                    }
                    if (!ValidateSinglePercentage(this.CaseManageVDM.ActiveCase.Data.DeptEntity.PercentageReviewFaxExtIn.ToString(), this.CaseManageVDM.Valid_FaxExtIn))
                    {
                        this.CaseManageVDM.Valid_FaxExtIn.Severity = ValidateSeverity.Error;
                    }
                    if (!ValidateSinglePercentage(this.CaseManageVDM.ActiveCase.Data.DeptEntity.PercentageReviewFaxExtOut.ToString(), this.CaseManageVDM.Valid_FaxExtOut))
                    {
                        this.CaseManageVDM.Valid_FaxExtOut.Severity = ValidateSeverity.Error;
                    }
                    if (!ValidateSinglePercentage(this.CaseManageVDM.ActiveCase.Data.DeptEntity.PercentageReviewFaxInternal.ToString(), this.CaseManageVDM.Valid_FaxInternal))
                    {
                        this.CaseManageVDM.Valid_FaxInternal.Severity = ValidateSeverity.Error;
                    }
                    if (!ValidateSinglePercentage(this.CaseManageVDM.ActiveCase.Data.DeptEntity.PercentageReviewIM.ToString(), this.CaseManageVDM.Valid_IM))
                    {
                        this.CaseManageVDM.Valid_IM.Severity = ValidateSeverity.Error;
                    }
                    if (!ValidateSinglePercentage(this.CaseManageVDM.ActiveCase.Data.DeptEntity.PercentageReviewLotusExtIn.ToString(), this.CaseManageVDM.Valid_LotusExtIn))
                    {
                        this.CaseManageVDM.Valid_LotusExtIn.Severity = ValidateSeverity.Error;
                    }
                    if (!ValidateSinglePercentage(this.CaseManageVDM.ActiveCase.Data.DeptEntity.PercentageReviewLotusExtOut.ToString(), this.CaseManageVDM.Valid_LotusExtOut))
                    {
                        this.CaseManageVDM.Valid_LotusExtOut.Severity = ValidateSeverity.Error;
                    }
                    if (!ValidateSinglePercentage(this.CaseManageVDM.ActiveCase.Data.DeptEntity.PercentageReviewLotusInternal.ToString(), this.CaseManageVDM.Valid_LotusInternal))
                    {
                        this.CaseManageVDM.Valid_LotusInternal.Severity = ValidateSeverity.Error;
                    }

                    // Validate the Cap settings if 'statistical sampling on'
                    if (this.CaseManageVDM.ActiveCase.Data.DeptEntity.IsStatisticalSamplingMode)
                    {
                        // Per-channel mode: each channel cap is checked as an integer and made
                        // relevant, while the total cap is made irrelevant and cleared.
                        if (this.CaseManageVDM.ActiveCase.Data.DeptEntity.CapTotalMessages == false && this.CaseManageVDM.ActiveCase.Data.DisableCapping==false)
                        {
                            // validate each cap setting
                            this.ValidateInteger(this.CaseManageVDM.ActiveCase.Data.DeptEntity.CleanSampleCapBloomberg.ToString(), this.CaseManageVDM.Valid_CapBloomberg);
                            this.ValidateInteger(this.CaseManageVDM.ActiveCase.Data.DeptEntity.CleanSampleCapExchange.ToString(), this.CaseManageVDM.Valid_CapExchange);
                            this.ValidateInteger(this.CaseManageVDM.ActiveCase.Data.DeptEntity.CleanSampleCapFax.ToString(), this.CaseManageVDM.Valid_CapFax);
                            this.ValidateInteger(this.CaseManageVDM.ActiveCase.Data.DeptEntity.CleanSampleCapIM.ToString(), this.CaseManageVDM.Valid_CapIM);
                            this.ValidateInteger(this.CaseManageVDM.ActiveCase.Data.DeptEntity.CleanSampleCapLotus.ToString(), this.CaseManageVDM.Valid_CapLotus);

                            // mark the caps as relevant
                            this.CaseManageVDM.Valid_CapBloomberg.Relevant = true;
                            this.CaseManageVDM.Valid_CapExchange.Relevant = true;
                            this.CaseManageVDM.Valid_CapFax.Relevant = true;
                            this.CaseManageVDM.Valid_CapIM.Relevant = true;
                            this.CaseManageVDM.Valid_CapLotus.Relevant = true;

                            // mark the overall cap as not relevant
                            this.CaseManageVDM.Valid_CapTotal.Relevant = false;
                            this.CaseManageVDM.Valid_CapTotal.Severity = ValidateSeverity.None;
                        }
                        else if (this.CaseManageVDM.ActiveCase.Data.DeptEntity.CapTotalMessages == true && this.CaseManageVDM.ActiveCase.Data.DisableCapping==false)
                        {
                            // validate each cap setting
                            this.ValidateInteger(this.CaseManageVDM.ActiveCase.Data.DeptEntity.CleanSampleCap.ToString(), this.CaseManageVDM.Valid_CapTotal);

                            // mark the caps as relevant
                            this.CaseManageVDM.Valid_CapTotal.Relevant = true;

                            // mark the overall cap as not relevant
                            this.CaseManageVDM.Valid_CapBloomberg.Relevant = false;
                            this.CaseManageVDM.Valid_CapExchange.Relevant = false;
                            this.CaseManageVDM.Valid_CapFax.Relevant = false;
                            this.CaseManageVDM.Valid_CapIM.Relevant = false;
                            this.CaseManageVDM.Valid_CapLotus.Relevant = false;

                            // Clearing severity as well as relevance removes per-channel errors
                            // left over from an earlier per-channel check, so only the total cap
                            // can block a save.
                            this.CaseManageVDM.Valid_CapBloomberg.Severity = ValidateSeverity.None;
                            this.CaseManageVDM.Valid_CapExchange.Severity = ValidateSeverity.None;
                            this.CaseManageVDM.Valid_CapFax.Severity = ValidateSeverity.None;
                            this.CaseManageVDM.Valid_CapIM.Severity = ValidateSeverity.None;
                            this.CaseManageVDM.Valid_CapLotus.Severity = ValidateSeverity.None;                            
                        }                        
                    }
                }
        }

            //Relevancy is a concept that is tied to the definition of case type.
            //Which cannot be determined before we get into the UI Tab interface
            //which is not until validation occurs. ;(
            public void MarkIrrelevantFieldsForValidation()
            {

                // Decides which validators count before a save, by item kind. For a case, the
                // output folder is ignored without the export panel and the vault-store state is
                // refreshed. Discovery then checks the hold reason only while a hold is enabled;
                // compliance runs the monitoring checks and either the attribute checks or, for
                // exceptions, none. For a folder, the output folder follows the export panel, and
                // discovery checks vault stores only for unlinked folders.
                CaseEntity tmpCase = this.CaseManageVDM.ActiveCase.Data;
                switch (tmpCase.FolderType)
                {
                    //Case 
                    case FolderType.NotFolder:
                        if (this.CaseManageVDM.CanShowExportPanel == false)
                        {
                            this.CaseManageVDM.Valid_OutPutFolder.Relevant = false;
                        }

                        //Legal Discovery only integrity checking
                        this.CaseManageVDM.SetVaultStoreValidationState();

                        if (this.CaseManageVDM.IsDiscovery == true)
                        {
                            if (this.CaseManageVDM.ActiveCase.Data.HoldState == LegalHold.LegalHoldState.Enabled)
                            {
                                this.CaseManageVDM.Valid_LegalHoldReason.Relevant = true;
                            }
                            else
                            {
                                this.CaseManageVDM.Valid_LegalHoldReason.Relevant = false;
                            }
                        }
                        else
                        {
                            this.SetMonitoringFields();
                            if (!this.CaseManageVDM.ActiveCase.Data.IsException)
                            {
                                this.SetAtrributeFileds();
                            }
                            else
                            {
                                this.CaseManageVDM.Valid_Attrib_1.Relevant = false;
                                this.CaseManageVDM.Valid_Attrib_2.Relevant = false;
                                this.CaseManageVDM.Valid_Attrib_3.Relevant = false;
                            }
                        }
                        break;
                    case FolderType.Folder:
                        
                        if(this.CaseManageVDM.CanShowExportPanel == false)
                        {
                            this.CaseManageVDM.Valid_OutPutFolder.Relevant = false;
                        }
                        else
                        {
                            this.CaseManageVDM.Valid_OutPutFolder.Relevant = true;
                        }
                        //Discovery based integrity checking
                        if(this.CaseManageVDM.IsDiscovery == true)
                        {
                            if(this.CaseManageVDM.ActiveCase.Data.IsUnLinkedFolder == true)
                            {
                                this.CaseManageVDM.SetVaultStoreValidationState();
                            }
                            else
                            {
                                this.CaseManageVDM.Valid_VaultStore_DA.Relevant = false;
                            }
                        }
                       
                        break;


                }

            }

            /// <summary>
            /// Saves a case. If the user is editing, use the information in the editor datamodel.
            /// Otherwise fire off a command into the middle tier to save the case.
            /// </summary>
            public void OnSaveCase(object sender, ExecutedRoutedEventArgs e)
            {

                // Relevance is recomputed after the validators run with true and before
                // ContainsErrors is read.
                this.CaseManageVDM.CaseValidators.Validate(true);
                this.MarkIrrelevantFieldsForValidation();

                if (this.CaseManageVDM.ActiveCase.Data.FolderType == FolderType.Folder)
                {
                    // unlinked folder always has parent (untracked case) when saved
                    if (this.CaseManageVDM.ActiveCase.Data.ParentID == -1)
                    {
                        // Example: a new folder with no parent (ParentID -1) gets a parent error
                        // here and is not saved.
                        this.CaseManageVDM.Valid_Parent.Relevant = true;
                        this.CaseManageVDM.Valid_Parent.Severity = ValidateSeverity.Error;
                    }
                    else
                    {
                        this.CaseManageVDM.Valid_Parent.Relevant = false;
                    }
                }
               
                
                {
                    // Nothing is saved while a relevant validator holds an error, and the screen
                    // stays in its edit or create state.
                    if (!this.CaseManageVDM.CaseValidators.ContainsErrors)
                    {
                        this.SaveCurrentCase();
                    }                
            }
        }

            /// <summary>
            /// Cancels changes to a case.
            /// </summary>
            public void OnCancelCase(object sender, ExecutedRoutedEventArgs e)
            {
                this.CancelCaseModifications();
            }

            /// <summary>
            /// Compliance picks the owner from a list of active principals built in AddCAUser;
            /// discovery uses the principal list with a browse action for adding a Windows user.
            /// </summary>
            public void OnAddUser(object sender, ExecutedRoutedEventArgs e)
            {
               if (this.CaseManageVDM.IsCompliance)
               {
                   this.AddCAUser();
               }
               else
               {
                   this.AddDAUser();      
               }
            }

            /// <summary>
            /// Returns false and sets an error on the validator when the text is empty (unless
            /// monitoring is bypassed), is not a number, or is outside 0 to 100 inclusive. Example:
            /// "100" passes, "-1" fails with the percentage message, and "" with bypass set falls
            /// through to the parse and fails there.
            /// </summary>
            private bool ValidateSinglePercentage(string singlePercentage, AccValidation validator)
            {
                //Has the data been filled in?
                if (String.IsNullOrEmpty(singlePercentage) && !this.CaseManageVDM.ActiveCase.Data.BypassMonitoring)
                {
                    validator.Severity = ValidateSeverity.Error;
                    return false;
                }

                //Is the data in range
                float intVal;
                if (!float.TryParse(singlePercentage, out intVal))
                {
                    validator.Severity = ValidateSeverity.Error;
                    validator.Description = CasesRes.Get("Validation_PercentageError");
                    return false;
                }

                if ((intVal < 0f) || (intVal > 100f))
                {
                    validator.Severity = ValidateSeverity.Error;
                    validator.Description = CasesRes.Get("Validation_PercentageError");
                    return false;
                }

                validator.Severity = ValidateSeverity.None;
                return true;
            }

            /// <summary>
            /// A cap must parse as an int and must not be "-1"; example: "0" and "-5" pass, while
            /// "-1" and "ten" fail with the cap message.
            /// </summary>
            private bool ValidateInteger(string singleVal, AccStringValidation validator)
            {                
                int intVal;
                if (String.IsNullOrEmpty(singleVal) || singleVal == "-1" || !int.TryParse(singleVal, out intVal))                
                {
                    validator.Severity = ValidateSeverity.Error;
                    validator.Description = CasesRes.Get("Validation_CapMaximumMessages");
                    return false;
                }

                validator.Severity = ValidateSeverity.None;
                return true;
            }

            /// <summary>
            /// Add DA user
            /// </summary>
            public void AddDAUser() {

                // Opens a single-choice picker over GetUsers, keyed by PrincipalID, with Browse as
                // the extra action; the chosen row's login and name become the case owner, shown
                // as "name - login".
                int selectedID = -1;

                    DataTable dataSource = this.GetUsers();

                    GenericValuePickerWindow picker = new GenericValuePickerWindow(CasesRes.Get("View_CaseDetailView_SelectOwner_Dialog_Label"), dataSource, false, "PrincipalName", null, null, "PrincipalID");
                    picker.BrowseButtonVisibility = Visibility.Visible;
                    picker.Browse = this.Browse;

                    CaseSummaryHelper.InitDialog(picker, null);
                    if (picker.ShowDialog() == true)
                    {
                        // The first selected value is used and looked up again in the same table
                        // to read the login and the name.
                        selectedID = picker.GetSelectedValues<int>()[0];
                        DataRow[] row = dataSource.Select(String.Format("PrincipalID = '{0}'", selectedID));
                        string principalLogin = (string)row[0]["PrincipalLogin"];
                        string principalName = (string)row[0]["PrincipalName"];
                        
                        this.CaseManageVDM.ActiveCase.Data.PrincipalLogin = principalLogin;
                        this.CaseManageVDM.ActiveCase.Data.CaseOwner = principalName;
                        this.CaseManageVDM.ActiveCase.Data.CaseOwnerFullDisplayName = String.Format("{0} - {1}", principalName, principalLogin);

                    }            
            }

            /// <summary>
            /// Lets the user pick a Windows account, adds it to the active case as an employee role
            /// target, and returns the principal ID the service gives back, or -1 when the dialog
            /// is cancelled. The principal is imported into Principals.Data when the list lacks it,
            /// so the picker can resolve the returned ID.
            /// </summary>
            private int Browse()
            {                
                int selectedUserID = -1;

                WindowsPrincipalDataSet.PrincipalRow userRow = base.CommonDataboundControls.SelectWindowsUser(true, string.Empty, false);
                if (userRow == null)
                {
                    return selectedUserID;
                }

                RoleTargetEntity entity = new RoleTargetEntity();
                entity.PrincipalType = EmployeeTypeEnum.Employee;
                entity.PrincipalLogin = userRow.DQUserName;
                entity.PrincipalName = userRow.FullName;
                entity.TargetState = RoleTargetState.Added;

                // RolesService records the role target for the active case's ID here, before the
                // owner choice itself is saved.
                selectedUserID = RolesService.UpdateRoleTarget(this.CaseManageVDM.ActiveCase.Data.ID, entity);

                // Now update to the Unique Principals list
                DataRow newUser = null;
                Principals.tblPrincipalRow pTblPrincipalRow = this.CaseManageVDM.Principals.Data.FindByPrincipalID(selectedUserID);
                if (pTblPrincipalRow == null)
                {
                    newUser = CaseService.GetPrincipals().tblPrincipal.FindByPrincipalID(selectedUserID);
                    this.CaseManageVDM.Principals.Data.ImportRow(newUser);
                }


                return selectedUserID;
            }

            /// <summary>
            /// Add CA User
            /// </summary>
            public void AddCAUser()
            {
                
                // Builds a picker table of active principals that have a login, leaving out the
                // current owner. The owner is matched by login without regard to case, and only
                // the first match is skipped. Example: with owner login "Admin1", a row with login
                // "ADMIN1" is left out, as are deactivated rows and rows with an empty login.
                bool isExist = false;
                bool bIsFindordefaultFailed = false;
                DataTable newTable = new DataTable();
                newTable.Columns.Add("PrincipalID", typeof(int));
                newTable.Columns.Add("PrincipalLogin", typeof(string));
                newTable.Columns.Add("CaseOwnerFullDisplayName", typeof(string));
                newTable.Columns.Add("PrincipalName", typeof(string));

                //  Find the currently loaded entity from the last call to StartUseCase
                string principalLogin = this.CaseManageVDM.ActiveCase.Data.PrincipalLogin;   //  <--- Currently loaded case owner selected from OE UI
                // An empty owner login switches the match off from the start, so no row is skipped
                // as the owner.
                if (String.IsNullOrEmpty(principalLogin))
                {
                    bIsFindordefaultFailed = true;
                }
                int selectedID = -1;

                Principals loadedCaPrincipals = CaseService.GetPrincipals();
                Principals.tblPrincipalDataTable lciPrincipalTable = loadedCaPrincipals.tblPrincipal;
                foreach (Principals.tblPrincipalRow principalRow in lciPrincipalTable)
                {
                    isExist = false;                        
                    
                    // Setting the flag at the first match stops any later row from being skipped
                    // as the owner too.
                    if (!bIsFindordefaultFailed && principalLogin.ToLower() == principalRow.PrincipalLogin.ToLower())
                    {
                        bIsFindordefaultFailed = true;
                        isExist = true;
                    }

                    //  Don't add the principal if it has an EmptyString Login attribute - Comes from Case List SQL
                    if (!isExist && principalRow.PrincipalLogin.Length > 0)
                    {                      
                        // A row whose Deactivated value is null counts as active.
                        if (principalRow.IsDeactivatedNull() || principalRow.Deactivated == false)
                        {
                            newTable.Rows.Add(new object[] { principalRow.PrincipalID, principalRow.PrincipalLogin, String.Format("{0} - {1}", principalRow.PrincipalName, principalRow.PrincipalLogin), principalRow.PrincipalName }); ;
                        }
                    }
                }

                // The picker displays the combined CaseOwnerFullDisplayName column and returns
                // PrincipalID values.
                GenericValuePickerWindow picker = new GenericValuePickerWindow(CasesRes.Get("View_CaseDetailView_SelectOwner_Dialog_Label"), newTable, false, "CaseOwnerFullDisplayName", null,
                                            CasesRes.Get("View_NoUsersAvailable_Text"), "PrincipalID");
                CaseSummaryHelper.InitDialog(picker, null);
                DataRow[] row;
                if (picker.ShowDialog() == true)
                {
                    selectedID = picker.GetSelectedValues<int>()[0];
                    row = newTable.Select(String.Format("PrincipalID = '{0}'", selectedID));
                    // When no row is found for the selected ID, the owner stays unchanged.
                    if (row != null && row.Length > 0)
                    {
                        this.CaseManageVDM.ActiveCase.Data.PrincipalLogin = row[0]["PrincipalLogin"].ToString();
                        this.CaseManageVDM.ActiveCase.Data.CaseOwner = row[0]["PrincipalName"].ToString();
                        this.CaseManageVDM.ActiveCase.Data.CaseOwnerFullDisplayName = (string)row[0]["CaseOwnerFullDisplayName"];
                    }
                }
            }

            /// <summary>
            /// Create a new case
            /// </summary>
            /// <param name="param">Parent Case ID</param>
            public void CreateCase(int ParentID)
            {
                // Starts creating a new item if the use case allows it: case management needs
                // CanCreateDepartments, and research properties need the folder-create right
                // checked with fixed arguments or CanCreateResearchFolders. The current item's ID
                // is kept in InitiatingCaseID so Cancel can tell a create started from ID -1.
                // Failing permission leaves the screen in ViewCase with access denied.
                this.CaseManageVDM.AccessDenied = false;

                if (this.CaseManageVDM.PresenterUseCase == "UC_Cases_CaseManage" && PermissionsBase.CanCreateDepartments() ||
                   this.CaseManageVDM.PresenterUseCase == "UC_Research_Properties" && (PermissionsBase.CanCreateFolder(-1407, -1) || PermissionsBase.CanCreateResearchFolders()))
                {
                    this.CaseManageVDM.InitiatingCaseID = this.CaseManageVDM.ActiveCase.Data.ID;
                    this.CaseManageVDM.CanShowHistoryTab = false;
                    this.CaseManageVDM.CanShowMonitoringTab = true;
                    this.CaseManageVDM.IsEditingCaseOrFolder = false;                
                    this.CaseManageVDM.CurrentActivity = CaseActivity.CreateCase;

                    if (CaseManageVDM.PresenterUseCase == "UC_Cases_CaseManage")
                    {                      
                        this.InitialiseNewCaseData(ParentID);
                        
                    }
                    
                    if (CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
                    {                       
                        // In research the given parent is kept only when the active object is a
                        // department, an exception or the unlinked-folders container; otherwise
                        // the new folder starts with no parent (-1).
                        if (AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].ActiveObjectType != ActiveObjectType.DeptCase
                            && AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].ActiveObjectType != ActiveObjectType.UnlinkedFoldersContainer
                            && AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].ActiveObjectType != ActiveObjectType.DeptException)
                        {
                            ParentID = -1;
                        }
                        this.InitialiseNewFolderData(ParentID);
                    }

                }
                else
                {
                    this.CaseManageVDM.CurrentActivity = CaseActivity.ViewCase;
                    this.CaseManageVDM.AccessDenied = true;
                }
            }

            /// <summary>
            /// The parent is the CaseID of this location's active object, written into the current
            /// entity before CreateCase replaces that entity.
            /// </summary>
            private void OnCreateCaseInitiate(object sender, ExecutedRoutedEventArgs e)
            {

                this.CaseManageVDM.CaseValidators.Validate(false);
                this.CaseManageVDM.CanShowHistoryTab = false;
                this.CaseManageVDM.CanShowMonitoringTab = true;
                this.CaseManageVDM.IsEditingCaseOrFolder = false;
                

                this.CaseManageVDM.ActiveCase.Data.ParentID = AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].CaseID;
                this.CreateCase(this.CaseManageVDM.ActiveCase.Data.ParentID);

            }

            public bool CanShowCreateHereButton()
            {
                // "Create here" applies only to open compliance departments that may contain
                // departments. It is never offered for discovery or exceptions.
                if(this.CaseManageVDM.IsDiscovery == true || this.CaseManageVDM.ActiveCase.Data == null || this.CaseManageVDM.ActiveCase.Data.IsException == true)
                {
                    return false;
                }

                if(this.CaseManageVDM.ActiveCase.Data.DeptEntity != null && this.CaseManageVDM.ActiveCase.Data.DeptEntity.CanContainDepartment == true && 
                    this.CaseManageVDM.ActiveCase.Data.CaseStatus == CaseStatus.Open)
                {
                    return true;
                }

                return false;
            }

            public void OnDeleteCaseConfirm(object sender, ExecutedRoutedEventArgs e)
            {
            }

            /// <summary>
            /// Calls SaveCurrentCase directly; the validators and relevance marking that OnSaveCase
            /// runs first are not run here.
            /// </summary>
            public void OnCreateCaseConfirm(object sender, ExecutedRoutedEventArgs e)
            {
                this.SaveCurrentCase();
            }


                /// <summary>
                /// Promotes the current unlinked folder to a case after confirmation, and a refusal
                /// returns with nothing changed. After promotion the object explorer refreshes and
                /// the selection moves to ID -1 in the use case's area.
                /// </summary>
                public void OnPromoteToCase(object sender, ExecutedRoutedEventArgs e)
                {
                    bool result = CaseSummaryHelper.AskForConfirmation(CasesRes.Get("MessageBox_PromoteToCase_Headline"),
                                                           CasesRes.Get("View_PromoteFolderToCase_Message"),
                                                           CasesRes.Get("Promote_Folder_Button"),
                                                           CasesRes.Get("Promote_Folder_Button"));

                    if (result == true)
                    { 
                        CaseService.PromoteFolderToCase(this.CaseManageVDM.ActiveCase.Data.ID);
                        //                        
                        // Kick off the OE model to refresh
                        //                        
                        RefreshOE(true);
                    }
                    else
                    {
                        return;
                    }

                    this.CaseManageVDM.CurrentActivity = CaseActivity.ViewCase;
                    this.RefreshControlStatus();

                    if (CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
                    {
                        AccApplication.Current.AppContext.TryChangeActiveObject(this, ActiveObjectType.Folder, -1, LocationType.Research);
                    }
                    else
                    {
                        AccApplication.Current.AppContext.TryChangeActiveObject(this, ActiveObjectType.DeptCase, -1, LocationType.CasesDepartments);
                    }

                }


        //CommandBinding Delegates
        public void PromoteToCaseEnabler(object sender, CanExecuteRoutedEventArgs e)
        {

            // Needs the promote right, a view or edit state, and a saved unlinked folder (ID above
            // 0).
            e.CanExecute = PermissionsBase.CanPromoteResearchToCase()
                         && (this.CaseManageVDM.CurrentActivity == CaseActivity.ViewCase || this.CaseManageVDM.CurrentActivity == CaseActivity.EditCase)
                         && (this.CaseManageVDM.ActiveCase.Data.ID > 0 && this.CaseManageVDM.ActiveCase.Data.IsUnLinkedFolder == true);
        }

        private void CreateCaseInitiateEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
             // Enabled only in ViewCase, with CanCreateDepartments, and when
             // CanShowCreateHereButton allows it.
             e.CanExecute = this.CaseManageVDM.CurrentActivity == CaseActivity.ViewCase && PermissionsBase.CanCreateDepartments() && CanShowCreateHereButton();
        }
        public void SaveCaseEnabler(object sender, CanExecuteRoutedEventArgs e)
        {


            // Save is on in the edit and create states, which Data_PropertyChanged and CreateCase
            // enter.
            e.CanExecute = this.CaseManageVDM.CurrentActivity == CaseActivity.EditCase
                        || this.CaseManageVDM.CurrentActivity == CaseActivity.CreateCase;
        }

        /// <summary>
        /// Quick check before a save. It returns false when a case has no owner, a folder has no
        /// parent (-1), no vault is selected in NodesList for a case or an unlinked folder, or
        /// discovery has a hold enabled without a reason. Example: a linked folder with a parent
        /// and no enabled hold passes whatever the vault tree holds.
        /// </summary>
        public bool IsSaveCaseValid()
        {
            CaseEntity c = this.CaseManageVDM.ActiveCase.Data;

            //Compliance
            if(string.IsNullOrEmpty(c.CaseOwner) && c.FolderType == FolderType.NotFolder)
            {
                return false;
            }
            //Compliance
            else if (c.FolderType == FolderType.Folder && c.ParentID == -1)
            {
                return false;
            }
            //comliance & dis
            else if (((TreeHelper.IsVaultSelected(this.CaseManageVDM.NodesList) == false) && (c.FolderType == FolderType.NotFolder || c.IsUnLinkedFolder == true)))
            {
                return false;
            }
            else if(this.CaseManageVDM.IsDiscovery == true && this.CaseManageVDM.ActiveCase.Data != null && this.CaseManageVDM.ActiveCase.Data.HoldState == LegalHold.LegalHoldState.Enabled && string.IsNullOrEmpty(this.CaseManageVDM.ActiveCase.Data.HoldReason))
            {
                return false;
            }

            return true;

        }

        public void CancelCaseEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled in the same states as Save.
            e.CanExecute = this.CaseManageVDM.CurrentActivity == CaseActivity.EditCase
                        || this.CaseManageVDM.CurrentActivity == CaseActivity.CreateCase;
        }

        public void AddUserEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Owner selection is allowed in view, edit and create, but not in other activities
            // such as DeleteCase.
            e.CanExecute = (this.CaseManageVDM.CurrentActivity == CaseActivity.EditCase || this.CaseManageVDM.CurrentActivity == CaseActivity.ViewCase
                        || this.CaseManageVDM.CurrentActivity == CaseActivity.CreateCase);
        }

        public void OnDeleteCaseInitiate(object sender, ExecutedRoutedEventArgs e)
        {
                this.GetDeleteConfirmation();
        }

        //Disable Delete Case Button on CaseManageView for Reveiwer.
        public void DeleteCaseInitiateEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Delete needs a saved item the user may delete, as CanDeleteCaseOrFolder decides, and
            // a view or edit state.
            e.CanExecute = CanDeleteCaseOrFolder(this.CaseManageVDM.ActiveCase.Data)
                        && (this.CaseManageVDM.CurrentActivity == CaseActivity.ViewCase
                         || this.CaseManageVDM.CurrentActivity == CaseActivity.EditCase);
        }

        /// <summary>
        /// True only for a non-null item with an ID above 0 when the user holds the right matching
        /// its kind: folder delete for folders, case delete for cases. The blank list entry (ID -1)
        /// never qualifies.
        /// </summary>
        public bool CanDeleteCaseOrFolder(CaseEntity entity)
        {
            if (entity != null)
            {
                if (entity.ID > 0)
                {
                    if (entity.FolderType == FolderType.Folder && PermissionsBase.CanDeleteFolder(entity.ID, -1))
                    {
                        return true;
                    }
                    if (entity.FolderType == FolderType.NotFolder && PermissionsBase.CanDeleteCase(entity.ID, -1))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public void DeleteCaseConfirmEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled in ViewCase for a saved item.
            e.CanExecute = (this.CaseManageVDM.CurrentActivity == CaseActivity.ViewCase
                         && this.CaseManageVDM.ActiveCase.Data.ID > 0);
        }

        public void CreateCaseConfirmEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled only in CreateCase.
            e.CanExecute = this.CaseManageVDM.CurrentActivity == CaseActivity.CreateCase;           
        }

        #endregion view routed command handlers

        #endregion Public Routines

        #region Private Routines

        /// <summary>
        /// Used by OnViewReady; it forwards to HandleException.
        /// </summary>
        private void HandlePresentationException(System.Exception ex)
        {
            HandleException(ex);
        }        

        //Called from the 'Create Case Here' context menu in operational events.
        public static void OEContextMenu_CreateCase(Object param)
        {
            // The parameter's string form names the use case to start. It starts only if the
            // context allows moving to the departments area, and the returned presenter begins a
            // create with no parent (-1).
            String theUseCase = param.ToString();
            if (AccApplication.Current.AppContext.CanChangeActiveObject(null, ActiveObjectType.DeptCase, -1, LocationType.CasesDepartments))
            {
                CaseManagePresenter cmp = AccApplication.Current.AccUseCaseModuleService.StartUseCase<CaseManagePresenter>(theUseCase, null, true);
                if (cmp != null)
                {
                    cmp.CreateCase(-1);
                }
            }
        }


        public void DisableAnalyticsEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Disable is on for a loaded item whose analytics are enabled, when the user may
            // manage analytics and the screen is in ViewCase.
            e.CanExecute = this.CaseManageVDM.ActiveCase.Data != null && PermissionsBase.CanManageAnalytics(this.CaseManageVDM.ActiveCase.Data.ID, -1)
                            && this.CaseManageVDM.CurrentActivity == CaseActivity.ViewCase && this.CaseManageVDM.ActiveCase.Data.AnalyticsStatusID == JobStatus.AnalyticsEnabled;
        }

        public void EnableAnalyticsEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Mirror of DisableAnalyticsEnabler for items whose analytics are disabled.
            e.CanExecute = this.CaseManageVDM.ActiveCase.Data != null && PermissionsBase.CanManageAnalytics(this.CaseManageVDM.ActiveCase.Data.ID, -1)
                            && this.CaseManageVDM.CurrentActivity == CaseActivity.ViewCase && this.CaseManageVDM.ActiveCase.Data.AnalyticsStatusID == JobStatus.AnalyticsDisabled;
        }
        
        /// <summary>
        /// After confirmation, sends an EnableAnalytics job for the active item and reloads through
        /// PopulateView; the research use cases use folder wording in the prompt.
        /// </summary>
        public void OnEnableAnalytics(object sender, ExecutedRoutedEventArgs e)
        {
            string displayCaption = CasesRes.Get("View_Presenter_Enable_Title");
            string yesButton = CasesRes.Get("View_Presenter_Enable_Button");
            string confirmationText = string.Empty;
            
            String caseName = this.CaseManageVDM.ActiveCase.Data.Name;

            if (this.CaseManageVDM.PresenterUseCase == "UC_Research_Summary" || this.CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
            {
                confirmationText = String.Format(CasesRes.Get("Presenter_EnableAnalytics_Folder_Confirmation"), caseName);
            }
            else
            {
                confirmationText = String.Format(CasesRes.Get("Presenter_EnableAnalytics_Confirmation"),  caseName);
            }           

            bool result = CaseSummaryHelper.AskForConfirmation(displayCaption, confirmationText);
            
            if (result == true)
            {                
                CaseService.SendCommandMessage(this.CaseManageVDM.ActiveCase.Data, Job_Type.EnableAnalytics);               
                this.PopulateView();
            }
        }

        /// <summary>
        /// The confirmation includes a check box, and the schema option follows
        /// DeleteAnalyticsSchema on the view data model when the prompt returns: DeleteAll when it
        /// is true, KeepAll otherwise. The view is then reloaded.
        /// </summary>
        private void OnDisableAnalytics(object sender, ExecutedRoutedEventArgs e)
        {
            string displayCaption = CasesRes.Get("View_Presenter_Disable_Title");
            string yesButton = CasesRes.Get("View_Presenter_Disable_Button");
            string confirmationText = string.Empty;
            string verificationText = string.Empty;
            String caseName = this.CaseManageVDM.ActiveCase.Data.Name;

            if (this.CaseManageVDM.PresenterUseCase == "UC_Research_Summary" || this.CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
            {
                verificationText = CasesRes.Get("Presenter_DisableAnalytics_Folder_DropSchema_CheckBoxText");
                confirmationText = String.Format(CasesRes.Get("Presenter_DisableAnalytics_Confirmation"), caseName);

            }
            else
            {
                verificationText = CasesRes.Get("Presenter_DisableAnalytics_DropSchema_CheckBoxText");
                confirmationText = String.Format(CasesRes.Get("Presenter_DisableAnalytics_Confirmation"), caseName);
            }

            bool result = CaseSummaryHelper.AskForConfirmationWithCheckBox(displayCaption, confirmationText, verificationText);
                            

            if (result == true)
            {
                if (this.CaseManageVDM.DeleteAnalyticsSchema)
                {
                    CaseService.SendCommandMessage(this.CaseManageVDM.ActiveCase.Data, Job_Type.DisableAnalytics, Option.DeleteAll);
                }
                else
                {
                    CaseService.SendCommandMessage(this.CaseManageVDM.ActiveCase.Data, Job_Type.DisableAnalytics, Option.KeepAll);
                }
                
                this.PopulateView();
            }
      }

        #region GotoReview

        /// <summary>
        /// Opens the review use case filtered to the active item's ID.
        /// </summary>
        public void OnGoToReview(object sender, ExecutedRoutedEventArgs e)
        {
            ReviewFilter filter = new ReviewFilter();
            filter.ObjectID = this.CaseManageVDM.ActiveCase.Data.ID;

            // Start the Review UC
            AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Review",filter);
        }

        public void GoToReviewEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.CanReview();
        }

        #endregion GotoReview

        #region Setup Folder Options
        public void OnSetupFolderOptions(object sender, ExecutedRoutedEventArgs e)
        {
            SetFolderOptions();
        }

        /// <summary>
        /// Sets the unlinked flag and the export settings of the folder from its parent.
        /// </summary>
        protected void SetFolderOptions()
        {

            // If unlinked folder, set the flag, so it gets classified correctly when saved
            int unlinkedCaseID = CaseService.GetSystemCase();            
            // Only a folder being created in discovery has its unlinked flag changed; a parent
            // equal to the system case makes it unlinked and builds its vault tree.
            if (this.CaseManageVDM.IsDiscovery == true && this.CaseManageVDM.CurrentActivity == CaseActivity.CreateCase)
            {
                if (this.CaseManageVDM.ActiveCase.Data.ParentID == unlinkedCaseID)
                {
                    this.CaseManageVDM.ActiveCase.Data.IsUnLinkedFolder = true;
                    this.PopulateVaultStores(-1, true);
                }
                else
                {
                    this.CaseManageVDM.ActiveCase.Data.IsUnLinkedFolder = false;
                }
            
            }

            // Take the export settings for the folder from its parent case.
            if (this.CaseManageVDM.ActiveCase.Data.ParentID != unlinkedCaseID)
            {
                // Example: a parent with no export directory gives the configured default, which
                // on this path may be empty; the batch name and sequence settings are copied as
                // they are.
                CaseEntity parentCaseEntity = CaseService.GetCaseDetails(this.CaseManageVDM.ActiveCase.Data.ParentID, CaseRole.Admin);
                if (parentCaseEntity != null)
                {
                    string ExportFolderDefault = AppConfig.DefaultExportFolder;
                    string exportFolder = !String.IsNullOrEmpty(parentCaseEntity.ExportDirectory) ? parentCaseEntity.ExportDirectory : ExportFolderDefault;

                    this.CaseManageVDM.ActiveCase.Data.ExportDirectory = exportFolder;
                    this.CaseManageVDM.ActiveCase.Data.ExportBatchName = parentCaseEntity.ExportBatchName;
                    this.CaseManageVDM.ActiveCase.Data.ExportSeqNum = parentCaseEntity.ExportSeqNum;
                    this.CaseManageVDM.ActiveCase.Data.ExportSeqNumSize = parentCaseEntity.ExportSeqNumSize;
                }
            }
            else
            {
                if (this.CaseManageVDM.ActiveCase.Data.ParentID == unlinkedCaseID)
                {
                    // Folders under the system case use the configured export folder, or C:\ when
                    // that setting is empty.
                    string ExportFolderDefault = String.IsNullOrEmpty(AppConfig.DefaultExportFolder) ? @"C:\" : AppConfig.DefaultExportFolder;
                    this.CaseManageVDM.ActiveCase.Data.ExportDirectory = ExportFolderDefault;                    
                }
            }
        }

        public void SetupFolderOptionsEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Always enabled.
            e.CanExecute = true;
        }

        #endregion Setup Folder Options

        public bool CanReview()
        {
            CaseEntity CurrentCase = this.CaseManageVDM.ActiveCase.Data;
            // Review needs a saved item with content. Cases also must be open. Escalation
            // reviewers qualify for any folder type.
            if (CurrentCase != null && CurrentCase.ID > 0 && CurrentCase.TotalNumItems > 0)
            {
                // Example: a closed case with items fails the first test but still passes for a
                // user with escalation review rights.
                if ((CurrentCase.FolderType == FolderType.NotFolder
                  && PermissionsBase.CanReviewMessages(CurrentCase.ID, -1)
                  && CurrentCase.CaseStatus ==  CaseStatus.Open)
                  || (CurrentCase.FolderType == FolderType.Folder && PermissionsBase.CanReviewMessages(CurrentCase.ID, -1))
                  || PermissionsBase.CanReviewEscalations(CurrentCase.ID, -1))
                {
                    return true;
                }
           }
            return false;
        }


        /// <summary>
        /// Runs when the view is shown. The validators are reset, then the active object is
        /// reloaded if the data is stale, or if an archive use case has vault selection off and
        /// this is not the first call. IsDataStale is cleared after the reload attempt and
        /// IsFirstLoad after every call, so the archive condition can apply only from the second
        /// call onward.
        /// </summary>
        public override void OnViewReady(object sender)
        {
            base.OnViewReady(sender);
            
            int iCaseID = AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].CaseID;
            int iFolderID = AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].FolderID;

                
            this.CaseManageVDM.CaseValidators.Validate(false);

            if (this.CaseManageVDM.IsDataStale || (this.CaseManageVDM.ActiveCase.Data.VaultSelectionEnable == false && this.CaseManageVDM.IsFirstLoad == false && 
                (this.CaseManageVDM.PresenterUseCase == "UC_Research_Archives" || this.CaseManageVDM.PresenterUseCase == "UC_Cases_Archives")))
            {
                try
                {                    
                     this.CaseManageVDM.AccessDenied = false;
                    this.CaseManageVDM.CanMonitorChanges = false;                                     
                                        
                    ActiveObjectType activeType = AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].ActiveObjectType;
                    int TheID;

                    switch (activeType)
                    {
                        // Departments are reloaded only while an existing item is being edited in
                        // case management, with the same permission pair as PopulateView; when not
                        // editing, only the history tab is hidden.
                        case ActiveObjectType.DeptCase :
                            if (this.CaseManageVDM.IsEditingCaseOrFolder == true)
                            {
                                if (this.CaseManageVDM.PresenterUseCase == "UC_Cases_CaseManage")
                                {
                                    if (PermissionsBase.CanConfigureDepartmentProperties(iCaseID, -1) || PermissionsBase.CanCreateDepartments())
                                    {
                                        this.SwitchCaseDeptException(activeType, iCaseID, null);
                                    }
                                    else
                                    {
                                        this.CaseManageVDM.AccessDenied = true;
                                    }
                                }
                            }
                            else
                            {
                                this.CaseManageVDM.CanShowHistoryTab = false;
                            }
                            break;
                       
                        // Exceptions are reloaded by DeptExceptionID, and SwitchCaseDeptException
                        // applies its own permission test.
                        case ActiveObjectType.DeptException:
                            TheID = AccApplication.Current.AppContext.ActiveObjectIDs[this.MyLocation].DeptExceptionID;
                            this.SwitchCaseDeptException(ActiveObjectType.DeptException, TheID, null);
                            break;

                        case ActiveObjectType.Folder:
                            // Folders are loaded by FolderID in any use case.
                            this.SwitchFolder(activeType, iFolderID, null); 
                            break;
                    }
                    
                }
                catch (Exception exception)
                {
                    // Exceptions are reported, and IsDataStale is still cleared below.
                    HandlePresentationException(exception); 
                }

                this.CaseManageVDM.IsDataStale = false;
            }

            this.CaseManageVDM.IsFirstLoad = false;
        }

        /// <summary>
        /// Resets the validators and reloads the active item; while a new item is being created,
        /// PopulateView fetches nothing.
        /// </summary>
        public void OnRefreshCase(object sender, ExecutedRoutedEventArgs e)
        {            
            this.CaseManageVDM.CaseValidators.Validate(false);
            this.PopulateView();  
        }

        public void RefreshCaseEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
             // Disabled only for ID -1; any other value, including 0, leaves it enabled.
             e.CanExecute = !(this.CaseManageVDM.ActiveCase.Data.ID == -1);
        }

        /// <summary>
        /// The parameter must be a boxed int holding the parent ID, since the cast throws for other
        /// types; it always starts the case-management use case.
        /// </summary>
        public static void OEContextMenu_CreateCaseHere(Object param)
        {
            int theID = (int)param;
            if (AccApplication.Current.AppContext.CanChangeActiveObject(null, ActiveObjectType.DeptCase, -1, LocationType.CasesDepartments))
            {
                CaseManagePresenter cmp = AccApplication.Current.AccUseCaseModuleService.StartUseCase<CaseManagePresenter>("UC_Cases_CaseManage", null, true);
                if (cmp != null)
                {
                    cmp.CreateCase(theID);
                }
            }
        }
        /// <summary>
        /// Asks the object explorer of this presenter's location to reload, so a created, saved
        /// or deleted case shows there.
        /// </summary>
        private void RefreshOE(bool refresh)
        {
            // When false nothing happens; each call in this class passes true.
            if (refresh)
            {
                AccApplication.Current.AppContext.RequestOERefresh(this, this.MyLocation);
            }
        }
        #endregion Private Routines

        /// <summary>
        /// Matches the (sender, location) pair that RefreshOE passes to
        /// AppContext.RequestOERefresh.
        /// </summary>
        public delegate void RequestOERefreshDelegate(object sender, LocationType location);

    }
}
