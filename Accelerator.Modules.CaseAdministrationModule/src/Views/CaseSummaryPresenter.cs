/*
 * Drives a list of cases or research folders: the constructor records the use case active at
 * creation, maps it to a location, loads lookup data and the list from CaseService, and later
 * handlers act only while that same use case is current. Commands registered in InitialiseCommands
 * pair a handler with an enabler that reads CaseSummaryVDM.CurrentActivity, the selection and
 * PermissionsBase. State-changing handlers set CurrentActivity, ask myView to confirm, call
 * CaseService, then return to ViewCase, reload and call RefreshControlStatus so panel visibility
 * follows the activity. Each reload replaces Cases.Data and reinstalls the filter predicate on
 * that collection's default view.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Data;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.LegalHold;

using Accelerator.Client.Common.Application;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Entities;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.CaseAdministrationModule.Constants;
using Accelerator.Modules.CaseAdministrationModule.UserControls;

#endregion

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
  /// <summary>
  /// One instance serves either the cases summary or the research summary; which one is fixed by
  /// PresenterUseCase in the constructor, and comparing it with the current use case lets the
  /// instance ignore events while the other use case is active.
  /// </summary>
  public class CaseSummaryPresenter : AccPresenter
  {
    // Use case constants
    public const string UC_Application_Archives = "UC_Application_Archives";
    /// <summary>
    /// UC_Cases_CaseSummary and UC_Research_Summary are the two use cases the constructor maps to a
    /// location; UC_Cases_CaseManage and UC_Research_Properties are the use cases CreateCase
    /// starts.
    /// </summary>
    public const string UC_Cases_CaseSummary = "UC_Cases_CaseSummary";
    public const string UC_Cases_CaseManage = "UC_Cases_CaseManage";
    public const string UC_Cases_Archives = "UC_Cases_Archives";
    public const string UC_Research_Summary = "UC_Research_Summary";
    public const string UC_Research_Properties = "UC_Research_Properties";

    #region Public Delegates

    /// <summary>
    /// Takes a sender and a LocationType, the same pair RefreshOE passes to RequestOERefresh.
    /// </summary>
    public delegate void RequestOERefreshDelegate(object sender, LocationType location);

    #endregion

    #region Private Fields

    /// <summary>
    /// Backing store for CaseSummaryVDM, assigned a new instance in InitialiseViewDataModel.
    /// </summary>
    private CaseSummaryViewDataModel _caseSummaryVDM = null;
    /// <summary>
    /// The view passed to the constructor; used for confirmation prompts (ExecuteOperationConfirm)
    /// and for SwitchType layout changes.
    /// </summary>
    private ICaseSummaryPresenterView myView = null;

    #endregion

    #region Constructors
    internal CaseSummaryPresenter(ICaseSummaryPresenterView view)
    {

      Accelerator.Modules.CaseAdministrationModule.UserControls.CasesFilter cf = new Accelerator.Modules.CaseAdministrationModule.UserControls.CasesFilter();
      // CaseSummaryVDM is read from here on, so InitialiseViewDataModel must already have created
      // it before the constructor body runs; otherwise these lines fail on null.
      cf.DataContext = CaseSummaryVDM;

      // Undefined stays in place for any use case other than the two summaries, and MyLocation is
      // the key later used with ActiveObjectIDs and RequestOERefresh.
      MyLocation = LocationType.Undefined;

      // The use case current at construction is captured once; OnActiveObjectChanged,
      // ObjectChanged and OnViewReady compare it with the live current use case to decide whether
      // to react.
      CaseSummaryVDM.PresenterUseCase = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase;
      switch (CaseSummaryVDM.PresenterUseCase)
      {
        case UC_Cases_CaseSummary:
          MyLocation = LocationType.CasesDepartments;
          break;
        case UC_Research_Summary:
          MyLocation = LocationType.Research;
          break;
        default:
          // Unknown
          break;
      }
      
      // Must be assigned before PopulateView, because PopulateView reaches SwitchCaseDeptView or
      // SwitchResearchView, which can call myView.SwitchType.
      myView = view;

      // Populate the view with last active cases or all cases
      PopulateView();

      // Set the view state to view not edit
      CaseSummaryVDM.CurrentActivity = CaseActivity.ViewCase;
      // With CurrentActivity at ViewCase, RefreshControlStatus hides the active-case, deletion and
      // hold panels.
      RefreshControlStatus();

      // Set after PopulateView has already loaded the list, so the first OnViewReady can skip a
      // second reload.
      CaseSummaryVDM.IsFirstLoad = true;

      // The flag is copied only when the configuration key exists; otherwise blegalHoldsEnabled
      // keeps whatever value the view data model gave it.
      if (ConfigFileAccess.IsSettingAvailable(ConfigFileAccess.ConfigKeys.LegalHoldEnabled))
      {
        CaseSummaryVDM.blegalHoldsEnabled = AppConfig.LegalHoldEnabled;
      }
    }
    #endregion

    #region Public Properties

    public CaseSummaryViewDataModel CaseSummaryVDM
    {
      set { _caseSummaryVDM = value; }
      get { return _caseSummaryVDM; }
    }
    /// <summary>
    /// Indexes AppContext.ActiveObjectIDs in CreateCase and OnViewReady, and is the location passed
    /// when asking for an object explorer refresh.
    /// </summary>
    internal LocationType MyLocation { get; set; }

    #endregion

    /// <summary>
    /// Asks the object explorer of this presenter's location to reload, so deleted, opened or
    /// closed cases show there.
    /// </summary>
    private void RefreshOE(bool refresh)
    {
      // Every caller in this class passes true, so each call reaches RequestOERefresh with this
      // presenter's location.
      if (refresh)
      {
        AccApplication.Current.AppContext.RequestOERefresh(this, MyLocation);
      }
    }

    #region Command Handling

    /// <summary>
    /// Registers fifteen commands, each with a name from CaseSummaryViewCommandNames, resource
    /// text, this type as owner, no input gesture, an execute handler and a CanExecute enabler; the
    /// enablers decide availability from the current activity, selection and permissions.
    /// </summary>
    protected override void InitialiseCommands()
    {
      // Add the commands that this presenter supports to the command definitions collection.
      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_OpenCase.ToString(),   // Command name
      CasesRes.Get("Command_OpenCaseInitiate_Text"),                                                   // Command text
                typeof(CaseSummaryPresenter),                                                      // Command owner
                null,                                                                              // Input gesture
                OnOpenCaseInitiate,                
                OpenCaseInitiateEnabler);

      // The close command goes straight to OnCloseCaseConfirm; the confirmation prompt happens
      // later inside CloseCase through the view.
      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_CloseCase.ToString(),     // Command name
      CasesRes.Get("Command_CloseCaseInitiate_Text"),                                                     // Command text
                typeof(CaseSummaryPresenter),                                                        // Command owner
                null,                                                                                // Input gesture
                OnCloseCaseConfirm,
                CloseCaseConfirmEnabler);

      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_CreateCaseInitiate.ToString(), // Command name
                     CasesRes.Get("Command_CreateInitiate_Text"),                                               // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnCreateCaseInitiate,
                     CreateCaseInitiateEnabler);

      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_ManageCase.ToString(),   // Command name
                     CasesRes.Get("Command_EditCase_Text"),                                          // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnManageCase,
                     ManageCaseEnabler);

      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_DeleteCaseInitiate.ToString(), // Command name
                     CasesRes.Get("Command_DeleteCaseInitiate_Text"),                                          // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnDeleteCaseInitiate,
                     DeleteCaseInitiateEnabler);

      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_PlaceHoldsInitiate.ToString(), // Command name
                     CasesRes.Get("Command_PlaceHoldsInitiate_Text"),                                          // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnPlaceHoldsInitiate,
                     PlaceHoldsInitiateEnabler);

      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_PlaceHoldsConfirm.ToString(), // Command name
                     CasesRes.Get("Command_ReleaseHoldsInitiate_Confirm_Text"),                                          // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnPlaceHoldsConfirm,
                     PlaceHoldsConfirmEnabler);

      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_ReleaseHoldsInitiate.ToString(), // Command name
                     CasesRes.Get("Command_ReleaseHoldsInitiate_Text"),                                          // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnReleaseHoldsInitiate,
                     ReleaseHoldsInitiateEnabler);

      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_ReleaseHoldsConfirm.ToString(), // Command name
                     CasesRes.Get("Command_PlaceHoldsInitiate_Confirm_Text"),                                          // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnReleaseHoldsConfirm,
                     ReleaseHoldsConfirmEnabler);

      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_FilterCase.ToString(), // Command name
                     CasesRes.Get("Command_FilterCase_Text"),                                          // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnFilterCase,
                     FilterCaseEnabler);

      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_PromoteToCase.ToString(), // Command name
                     CasesRes.Get("Command_PromoteToCaseInitiate_Text"),                                // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnPromoteToCase,
                     PromoteToCaseEnabler);

      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_PromoteToAnalytics.ToString(), // Command name
                     CasesRes.Get("Command_PromoteToAnalytics_Text"),                                // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnEnableAnalytics,
                     EnableAnalyticsEnabler);

      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_DisableAnalytics.ToString(), // Command name
                     CasesRes.Get("Command_DisableAnalytics_Text"),                                // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnDisableAnalytics,
                     DisableAnalyticsEnabler);

      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_GotoReview.ToString(), // Command name
                     CasesRes.Get("Command_Goto_Review_Text"),                                // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnGoToReview,
                     GoToReviewEnabler);

      // The refresh command has empty text and its enabler sets CanExecute to true
      // unconditionally.
      CommandDefinitions.AddCommand(CaseSummaryViewCommandNames.CaseSummaryView_RefreshCases.ToString(), // Command name
                     "",    // Command text
                     typeof(CaseSummaryPresenter),                                                        // Command owner
                     null,                                                                                // Input gesture
                     OnRefreshCases,
                     RefreshCasesEnabler);

      base.InitialiseCommands();

    }

    /// <summary>
    /// Each call replaces the view data model, then builds CaseSummaryViewCommands from
    /// CommandDefinitions; the ViewCommands.ManageCase that SwitchResearchView and
    /// SwitchCaseDeptView execute comes from here.
    /// </summary>
    protected override void InitialiseViewDataModel()
    {
      CaseSummaryVDM = new CaseSummaryViewDataModel();

      // Create the gui commands for binding into the view.
      CaseSummaryViewCommands _caseSummaryGUICommands = new CaseSummaryViewCommands(CommandDefinitions);
      CaseSummaryVDM.ViewCommands = _caseSummaryGUICommands;
    }

    /// <summary>
    /// The legal-hold flag is re-read on every active-object change, before the use-case check, so
    /// it follows configuration even when this presenter ignores the event.
    /// </summary>
    protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
    {
      if (ConfigFileAccess.IsSettingAvailable(ConfigFileAccess.ConfigKeys.LegalHoldEnabled))
      {
        CaseSummaryVDM.blegalHoldsEnabled = AppConfig.LegalHoldEnabled;
      }
      string UC = CaseSummaryVDM.PresenterUseCase;
      // Reacts only when this presenter's use case is the current one and it is one of the two
      // summaries; ExecuteUseCase is passed as true so a positive object ID can open the item via
      // ManageCase.
      if (CaseSummaryVDM.PresenterUseCase == AccApplication.Current.AccUseCaseModuleService.CurrentUseCase)
      {
        switch (UC)
        {
          case UC_Cases_CaseSummary:
          case UC_Research_Summary:
            ObjectChanged(args.ObjectType, args.ObjectID, true);
            break;
          default:
            // Do nothing
            break;
        }
      }
    }

    /// <summary>
    /// Repeats the current-use-case check, since it guards the filter reset as well as the view
    /// switch.
    /// </summary>
    private void ObjectChanged(ActiveObjectType ObjectType, int ObjectID, bool ExecuteUseCase)
    {
      if (CaseSummaryVDM.PresenterUseCase == AccApplication.Current.AccUseCaseModuleService.CurrentUseCase)
      {
        // The filter is cleared before the parent changes so criteria from the previous parent do
        // not hide items of the new one.
        ResetFilter();

        switch (CaseSummaryVDM.PresenterUseCase)
        {
          case UC_Research_Summary:                   
            SwitchResearchView(ObjectType, ObjectID, ExecuteUseCase);
            break;
          case UC_Cases_CaseSummary:
            SwitchCaseDeptView(ObjectType, ObjectID, ExecuteUseCase);
            break;
          default:
            // Do nothing
            break;
        }
      }
    }

    /// <summary>
    /// Handles only DeptCase, Folder, DeptException and FoldersContainer; other object types leave
    /// the list untouched.
    /// </summary>
    private void SwitchResearchView(ActiveObjectType ObjectType, int ObjectID, bool ExecuteUseCase)
    {
      switch (ObjectType)
      {
        case ActiveObjectType.DeptCase:
        case ActiveObjectType.Folder:
        case ActiveObjectType.DeptException:
        case ActiveObjectType.FoldersContainer:
           // A specific folder (ID above zero) with ExecuteUseCase set runs ManageCase instead of
           // reloading; every other handled case shows children of ObjectID. Example: PopulateView
           // passes (Folder, -1, false), so ParentID becomes -1 and the list reloads.
           if ((ObjectType == ActiveObjectType.Folder) && (ObjectID > 0) && (ExecuteUseCase == true))
          {
            CaseSummaryVDM.ViewCommands.ManageCase.Execute(null, null);
          }
          else
          {
            // ParentID is set before the reload because Cases_FilterCallback compares each item's
            // parent with it.
            CaseSummaryVDM.ParentID = ObjectID;
            RefreshCasesList();

            // Now need to see if we are coming from the UC_Cases as this will inform the view to switch layout
            if (AccApplication.Current.AccUseCaseModuleService.CurrentPrimaryUseCase == "UC_Cases")
            {
               myView.SwitchType();
            }
            // Reapplies the predicate with ReapplyingFilter true, so the filter state used by
            // OnFilterCase is not changed.
            FilterCases(true, false);
          }
          break;
      }
    }

    /// <summary>
    /// Exception object types turn on the exceptions view; a positive ID with ExecuteUseCase runs
    /// ManageCase and returns without reloading. Example: PopulateView passes (DeptCase, -1,
    /// false), so the ID test fails, ParentID becomes -1, the full list loads and the view switches
    /// layout.
    /// </summary>
    private void SwitchCaseDeptView(ActiveObjectType ObjectType, int ObjectID, bool ExecuteUseCase)
    {
      // Exceptions view initialisation
      CaseSummaryVDM.IsExceptionsView.Data = false;

      // Work out what we need to do here
      switch (ObjectType)
      {
        case ActiveObjectType.DeptException:
          CaseSummaryVDM.IsExceptionsView.Data = true;
          if (ObjectID > 0)
          {
            if (ExecuteUseCase == true)
            {
              CaseSummaryVDM.ViewCommands.ManageCase.Execute(null, null);
              return;                             
            }
          }
          break;
        case ActiveObjectType.ExceptionsContainer:
          CaseSummaryVDM.IsExceptionsView.Data = true;
          break;
        case ActiveObjectType.DeptCase:
          if (ObjectID > 0)
          {
            if (ExecuteUseCase == true)
            {
              CaseSummaryVDM.ViewCommands.ManageCase.Execute(null, null);
              return;
            }
          }
          break;
        default:
          // Do nothing - shouldn't have called this method but handle it
          break;
      }
      // IsExceptionsView must be settled before this reload, since RefreshCasesList picks
      // Exceptions or CaseDepartments from it.
      CaseSummaryVDM.ParentID = ObjectID;
      RefreshCasesList();

      myView.SwitchType();
      FilterCases(true, false);
    }
    /// <summary>
    /// Hides the filter and clears the editing flag, marks the activity as CreateCase, then starts
    /// the properties or manage use case with Operation CreateCase; CurrentActivity is set back to
    /// ViewCase as soon as StartUseCase returns, while CanShowFilter and IsEditingCaseOrFolder stay
    /// false until RefreshCasesList or CancelCaseModifications turns them back on.
    /// </summary>
    private void CreateCase()
    {
      try
      {
        CaseSummaryVDM.CanShowFilter = false;
        CaseSummaryVDM.IsEditingCaseOrFolder = false;

        // Set state
        CaseSummaryVDM.CurrentActivity = CaseActivity.CreateCase;

        // Setup parameters and navigate to required view
        CaseParameters parameters = new CaseParameters();
        parameters.Operation = CaseOperation.CreateCase;

        if (CaseSummaryVDM.PresenterUseCase == UC_Research_Summary)
        {
          // Starting from top level. Everything is a child of God
          if (AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].ActiveObjectType == ActiveObjectType.FoldersContainer)
          {
            parameters.ParentID = CaseService.GetSystemCase();
          }
          else if (AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].ActiveObjectType == ActiveObjectType.DeptException)
          {
            parameters.ParentID = AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].DeptExceptionID;
          }
          else if (AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].ActiveObjectType == ActiveObjectType.DeptCase)
          {
            parameters.ParentID = AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].CaseID;
          }
          else
          {
            parameters.ParentID = -1;
          }
          AccApplication.Current.AccUseCaseModuleService.StartUseCase(UC_Research_Properties, parameters, true);
        }
        else
        {
          // In the cases use case the parent is always -1.
          CaseSummaryVDM.IsFolder = false;
          parameters.ParentID = -1;
          AccApplication.Current.AccUseCaseModuleService.StartUseCase(UC_Cases_CaseManage, parameters, true);
        }

        CaseSummaryVDM.CurrentActivity = CaseActivity.ViewCase;
        RefreshControlStatus();
      }
      catch (Exception ex)
      {
        // Any failure, including one from StartUseCase, skips the reset to ViewCase, so
        // CurrentActivity stays CreateCase.
        HandlePresentationException(ex);
      }
    }

    /// <summary>
    /// Moves to the DeleteCase activity and refreshes panel visibility so the deletion list shows
    /// before DeleteSelectedCases asks for confirmation.
    /// </summary>
    private void GetDeleteConfirmation()
    {
      try
      {
        // Set state
        CaseSummaryVDM.CurrentActivity = CaseActivity.DeleteCase;
        CaseSummaryVDM.CasesForDeletion = CaseSummaryVDM.SelectedCases;
        RefreshControlStatus();

        // Run our code
        DeleteSelectedCases(CaseSummaryVDM.CasesForDeletion.Data);
      }
      catch (Exception ex)
      {
        HandlePresentationException(ex);
      }
    }

    /// <summary>
    /// After confirmation, keeps only non-null entries the user may delete: a non-folder needs the
    /// global CanDeleteCase or the per-item check, a folder needs CanDeleteFolder for that ID.
    /// Whether confirmed or not, the activity returns to ViewCase and the list reloads.
    /// </summary>
    private void DeleteSelectedCases(CaseCollection Cases)
    {
      // If they confirmed do it.
      if (myView.ExecuteOperationConfirm(Cases, CaseSummaryViewCommandNames.CaseSummaryView_DeleteCaseConfirm))
      {
        if (Cases.Count > 0)
        {
          // We should not have different folder types in this collection so we should be able to sort it.
          List<int> delCases = new List<int>();
          Dictionary<int, JobStatus> delAnalytics = new Dictionary<int, JobStatus>();

            foreach (CaseEntity ent in Cases)
            {
              if (ent != null)
              {
                // Example: selection [case A with permission, folder B without, null] gives
                // delCases = [A]; B and the null entry are dropped.
                if ((((ent.FolderType == FolderType.NotFolder) && (PermissionsBase.CanDeleteCase() || PermissionsBase.CanDeleteCase(ent.ID, -1)))) ||
                  (((ent.FolderType == FolderType.Folder) && (PermissionsBase.CanDeleteFolder(ent.ID, -1)))))
                {
                  // In discovery mode each ID is paired with its analytics status for the
                  // dictionary overload of DeleteCases; a repeated ID there makes Dictionary.Add
                  // throw, which GetDeleteConfirmation's catch passes to
                  // HandlePresentationException.
                  if (CaseSummaryVDM.IsDiscovery)
                  {
                    delAnalytics.Add(ent.ID, ent.AnalyticsStatusID);
                  }
                  else
                  {
                    delCases.Add(ent.ID);
                  }
                }
              }
            }

          // IsDiscovery sends every accepted entity to the same one of the two collections, so at
          // most one DeleteCases call is made; if none passes the permission checks nothing is
          // deleted.
          if (delCases.Count > 0)
          {
              CaseService.DeleteCases(delCases);
              RefreshOE(true);
          }
          else if (delAnalytics.Count > 0)
          {
            CaseService.DeleteCases(delAnalytics);
            RefreshOE(true);
          }
        }
      }

      // After this we should reset the state
      CaseSummaryVDM.CurrentActivity = CaseActivity.ViewCase;
      RefreshCasesList();
      RefreshControlStatus();
    }

    /// <summary>
    /// The selection is placed in CasesForPlaceHolds so the confirm step and PlaceHolds read the
    /// same items; RefreshControlStatus runs only after PlaceHolds returns, by which point the
    /// activity is already back to ViewCase.
    /// </summary>
    private void PlaceHoldOnSelectedCases()
    {
      // Set state
      CaseSummaryVDM.CurrentActivity = CaseActivity.PlaceHolds;

      CaseSummaryVDM.CasesForPlaceHolds.Data = CaseSummaryVDM.SelectedCases.Data;

      PlaceHolds(CaseSummaryVDM.CasesForPlaceHolds.Data);

      RefreshControlStatus();
    }

    /// <summary>
    /// Cases is what the view shows for confirmation; the IDs actually sent come from
    /// CasesForPlaceHolds.Data together with ReasonForPlaceHolds. A declined confirmation still
    /// resets the activity and reloads.
    /// </summary>
    private void PlaceHolds(CaseCollection Cases)
    {
      try
      {
        // If they confirmed do it.
        if (myView.ExecuteOperationConfirm(Cases, CaseSummaryViewCommandNames.CaseSummaryView_PlaceHoldsConfirm))
        {
          // Who knows what is in there
          List<int> placeCases = new List<int>();

          placeCases = CaseAdministrationModule.GetCaseIDs(CaseSummaryVDM.CasesForPlaceHolds.Data);
          CaseService.PlaceHolds(placeCases, CaseSummaryVDM.ReasonForPlaceHolds);
        }

        // After this we should reset the state
        CaseSummaryVDM.CurrentActivity = CaseActivity.ViewCase;

        RefreshCasesList();
        RefreshControlStatus();
      }
      catch (Exception ex)
      {
        HandlePresentationException(ex);
      }
    }

    /// <summary>
    /// Same sequence as PlaceHoldOnSelectedCases, using CasesForReleaseHolds and the ReleaseHolds
    /// activity.
    /// </summary>
    private void ReleaseHoldOnSelectedCases()
    {
      // Set state
      CaseSummaryVDM.CurrentActivity = CaseActivity.ReleaseHolds;

      CaseSummaryVDM.CasesForReleaseHolds.Data = CaseSummaryVDM.SelectedCases.Data;

      ReleaseHolds(CaseSummaryVDM.CasesForReleaseHolds.Data);

      RefreshControlStatus();
    }

    /// <summary>
    /// On confirmation sends the IDs from CasesForReleaseHolds.Data to ReleaseHolds; no reason is
    /// passed. Declined or not, the activity returns to ViewCase and the list reloads.
    /// </summary>
    private void ReleaseHolds(CaseCollection Cases)
    {
      try
      {
        // If they confirmed do it.
        if (myView.ExecuteOperationConfirm(Cases, CaseSummaryViewCommandNames.CaseSummaryView_ReleaseHoldsConfirm))
        {
          // Who knows what is in there
          List<int> placeCases = new List<int>();

          placeCases = CaseAdministrationModule.GetCaseIDs(CaseSummaryVDM.CasesForReleaseHolds.Data);
          CaseService.ReleaseHolds(placeCases);
        }

        // After this we should reset the state
        CaseSummaryVDM.CurrentActivity = CaseActivity.ViewCase;

        RefreshCasesList();
        RefreshControlStatus();
      }
      catch (Exception ex)
      {
        HandlePresentationException(ex);
      }
    }

    private void ManageSelectedCase()
    {
    }

    /// <summary>
    /// Returns to ViewCase and turns CanShowFilter and IsEditingCaseOrFolder back on, undoing what
    /// CreateCase switched off.
    /// </summary>
    private void CancelCaseModifications()
    {
      // Set state
      CaseSummaryVDM.CurrentActivity = CaseActivity.ViewCase;
      CaseSummaryVDM.CanShowFilter = true;
      CaseSummaryVDM.IsEditingCaseOrFolder = true;

      RefreshControlStatus();
    }

    #endregion

    #region View Handling
    public override void OnViewClosing(object sender)
    {
      base.OnViewClosing(sender);
    }

    /// <summary>
    /// When the summary view is the sender and this presenter's use case is current, ParentID and
    /// the exceptions flag are recomputed from the active object for this location; object types
    /// not listed leave ParentID as it was.
    /// </summary>
    public override void OnViewReady(object sender)
    {
      base.OnViewReady(sender);

      int ParentID = -1;

      if (sender.GetType() == typeof(CaseSummaryView) && (CaseSummaryVDM.PresenterUseCase == AccApplication.Current.AccUseCaseModuleService.CurrentUseCase))
      {
        // Exceptions view initialisation
        CaseSummaryVDM.IsExceptionsView.Data = false;
        ParentID = -1;

        switch (AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].ActiveObjectType)
        {
          case ActiveObjectType.DeptCase:
            // In the research summary a selected case becomes the parent; in the cases summary the
            // list stays at top level (-1).
            if (CaseSummaryVDM.PresenterUseCase == UC_Research_Summary)
            {
              CaseSummaryVDM.ParentID = AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].CaseID;
            }
            else
            {
              CaseSummaryVDM.ParentID = ParentID;
            }
            break;

          case ActiveObjectType.ExceptionsContainer:
            CaseSummaryVDM.ParentID = AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].CaseID;
            CaseSummaryVDM.IsExceptionsView.Data = true;
            break;
          case ActiveObjectType.DeptException:
            // Only a presenter whose captured use case is UC_Research_Properties takes
            // DeptExceptionID as parent; any other shows the exceptions view at top level.
            if (CaseSummaryVDM.PresenterUseCase == UC_Research_Properties)
            {
              CaseSummaryVDM.ParentID = AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].DeptExceptionID;
            }
            else
            {
              CaseSummaryVDM.IsExceptionsView.Data = true;
              CaseSummaryVDM.ParentID = ParentID;
            }
            break;
        }
      }


      // The first call after construction only clears the flag because the constructor has already
      // loaded the list; every later call reloads, whether or not the sender check above passed.
      if (CaseSummaryVDM.IsFirstLoad)
      {
        CaseSummaryVDM.IsFirstLoad = false;
      }
      else
      {
        RefreshCasesList();
      }

    }
    #endregion

    #region Create Case Command Handling
    private void OnCreateCaseInitiate(object sender, ExecutedRoutedEventArgs e)
    {
      CreateCase();
    }

    /// <summary>
    /// Only in ViewCase: under primary use case "UC_Cases" it needs a non-exceptions view and
    /// CanCreateDepartments; under "UC_Research" either folder-creation permission is enough; any
    /// other primary use case gives false.
    /// </summary>
    private void CreateCaseInitiateEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = ((CaseSummaryVDM.CurrentActivity == CaseActivity.ViewCase) &&
        (
        ((AccApplication.Current.AccUseCaseModuleService.CurrentPrimaryUseCase == "UC_Cases") && (!CaseSummaryVDM.IsExceptionsView.Data) &&
            PermissionsBase.CanCreateDepartments())
        ||
        ((AccApplication.Current.AccUseCaseModuleService.CurrentPrimaryUseCase == "UC_Research") && (PermissionsBase.CanCreateFolder(-1407, -1) ||
        PermissionsBase.CanCreateResearchFolders()))
        ));
    }
    #endregion

    #region Manage Case
    public void OnManageCase(object sender, ExecutedRoutedEventArgs e)
    {
      ManageSelectedCase();
    }

    public void ManageCaseEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // Available whenever the presenter is in the ViewCase activity, regardless of selection.
      e.CanExecute = CaseSummaryVDM.CurrentActivity == CaseActivity.ViewCase;
    }

    #endregion

    #region Delete Case Funcitonality
    //control all events and states of delete case

    public void OnDeleteCaseInitiate(object sender, ExecutedRoutedEventArgs e)
    {
      GetDeleteConfirmation();
    }

    public void DeleteCaseInitiateEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // The count test comes first and && short-circuits, so CanDeleteCaseOrFolder, which indexes
      // cases[0], is never reached with an empty selection.
      e.CanExecute = ((CaseSummaryVDM.SelectedCases.Data.Count >= 1) &&
          ((CaseSummaryVDM.CurrentActivity == CaseActivity.ViewCase)
          || (CaseSummaryVDM.CurrentActivity == CaseActivity.EditCase)
          || (CaseSummaryVDM.CurrentActivity == CaseActivity.ManageCase)) &&
          CanDeleteCaseOrFolder(CaseSummaryVDM.SelectedCases.Data));
    }

    /// <summary>
    /// Returns true as soon as one item passes its per-item check (CanDeleteFolder for folders,
    /// CanDeleteCase(ID, -1) for cases); the global CanDeleteCase() used in DeleteSelectedCases is
    /// not consulted. If the first entry is null, it returns false without looking at the rest.
    /// </summary>
    public bool CanDeleteCaseOrFolder(Accelerator.Client.Entities.CaseCollection cases)
    {
      if (cases[0] != null)
      {
        foreach (ALRIDEX.Accelerator.Interfaces.CaseEntity cEntity in cases)
        {
          if (cEntity != null)
          {
            if ((cEntity.FolderType == ALRIDEX.Accelerator.Case.FolderType.Folder) &&
              (PermissionsBase.CanDeleteFolder(cEntity.ID, -1)))
            {
              return true;
            }
            else if ((cEntity.FolderType == ALRIDEX.Accelerator.Case.FolderType.NotFolder) &&
              (PermissionsBase.CanDeleteCase(cEntity.ID, -1)))
            {
              return true;
            }
          }
        }
      }

      return false;
    }
    #endregion

    #region PlaceHolds
    public void OnPlaceHoldsInitiate(object sender, ExecutedRoutedEventArgs e)
    {
      PlaceHoldOnSelectedCases();
    }

    public void PlaceHoldsInitiateEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // Requires ViewCase, at least one selected item, and at least one of them eligible according
      // to CanPlaceHolds.
      e.CanExecute = ((CaseSummaryVDM.CurrentActivity == CaseActivity.ViewCase) &&
                      (CaseSummaryVDM.SelectedCases.Data.Count >= 1) && 
                      CanPlaceHolds(CaseSummaryVDM.SelectedCases.Data));
    }

    public void OnPlaceHoldsConfirm(object sender, ExecutedRoutedEventArgs e)
    {
      ConfirmPlaceHolds();
    }

    public void PlaceHoldsConfirmEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // Enabled only while CurrentActivity is PlaceHolds, which PlaceHoldOnSelectedCases sets
      // before asking the view to confirm.
      e.CanExecute = CaseSummaryVDM.CurrentActivity == CaseActivity.PlaceHolds;
    }

    /// <summary>
    /// Applies holds to CasesForPlaceHolds with ReasonForPlaceHolds without a further prompt, then
    /// resets to ViewCase and reloads; failures go to HandlePresentationException before the reset,
    /// leaving the PlaceHolds activity in place.
    /// </summary>
    private void ConfirmPlaceHolds()
    {
      try
      {
        List<int> placeCases = new List<int>();

        placeCases = CaseAdministrationModule.GetCaseIDs(CaseSummaryVDM.CasesForPlaceHolds.Data);
        CaseService.PlaceHolds(placeCases, CaseSummaryVDM.ReasonForPlaceHolds);

        // After this we should reset the state
        CaseSummaryVDM.CurrentActivity = CaseActivity.ViewCase;

        RefreshCasesList();
        RefreshControlStatus();
      }
      catch (Exception ex)
      {
        HandlePresentationException(ex);
      }
    }
    #endregion

    #region ReleaseHolds

    public void OnReleaseHoldsInitiate(object sender, ExecutedRoutedEventArgs e)
    {
      ReleaseHoldOnSelectedCases();
    }

    public void ReleaseHoldsInitiateEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // Unlike placing, release also requires AppConfig.LegalHoldEnabled to be true.
      e.CanExecute = ((CaseSummaryVDM.CurrentActivity == CaseActivity.ViewCase) &&
                      (CaseSummaryVDM.SelectedCases.Data.Count >= 1) &&
                      CanReleaseHolds(CaseSummaryVDM.SelectedCases.Data) && AppConfig.LegalHoldEnabled);
    }
    /// <summary>
    /// This is true if any one selected item is not on hold (Disabled) and the user may manage holds on
    /// it, either globally or for that item. Null entries are skipped.
    /// </summary>
    public Boolean CanPlaceHolds(CaseCollection Collection)
    {
        foreach (CaseEntity cEntity in Collection)
        {
            // Example: [null, item X already Enabled, item Y Disabled with per-item permission]
            // skips the null and X, and returns true at Y.
            if ((cEntity != null) && (cEntity.HoldState == LegalHoldState.Disabled))
            {
                if (PermissionsBase.CanManageLegalHolds(cEntity.ID, -1) || PermissionsBase.CanManageLegalHolds())
                {
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// Mirror of CanPlaceHolds: true once any non-null item is on hold (Enabled) and the user may
    /// manage holds globally or for that ID.
    /// </summary>
    public Boolean CanReleaseHolds(CaseCollection Collection)
    {      
        foreach (CaseEntity cEntity in Collection)
        {
            if ((cEntity != null) && (cEntity.HoldState == LegalHoldState.Enabled))
            {
                if (PermissionsBase.CanManageLegalHolds(cEntity.ID, -1) || PermissionsBase.CanManageLegalHolds())
                {
                    return true;
                }
            }
        }
        return false;
    }


    public void OnReleaseHoldsConfirm(object sender, ExecutedRoutedEventArgs e)
    {
      ConfirmReleaseHolds();
    }

    public void ReleaseHoldsConfirmEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // Needs the ReleaseHolds activity set by ReleaseHoldOnSelectedCases and legal holds enabled
      // in configuration.
      e.CanExecute = (((CaseSummaryVDM.CurrentActivity == CaseActivity.ReleaseHolds) && AppConfig.LegalHoldEnabled));
    }

    /// <summary>
    /// Releases holds for the IDs in CasesForReleaseHolds without another prompt; as with
    /// ConfirmPlaceHolds, an exception skips the reset to ViewCase.
    /// </summary>
    private void ConfirmReleaseHolds()
    {
      try
      {
        List<int> placeCases = new List<int>();

        placeCases = CaseAdministrationModule.GetCaseIDs(CaseSummaryVDM.CasesForReleaseHolds.Data);
        CaseService.ReleaseHolds(placeCases);

        // After this we should reset the state
        CaseSummaryVDM.CurrentActivity = CaseActivity.ViewCase;

        RefreshCasesList();
        RefreshControlStatus();
      }
      catch (Exception ex)
      {
        HandlePresentationException(ex);
      }
    }

    #endregion
    #region "Confirm create case"

    public void CreateCaseConfirmEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // CreateCase keeps the CreateCase activity only until StartUseCase returns, so this is true
      // only within that window or when an error left the activity unchanged.
      e.CanExecute = CaseSummaryVDM.CurrentActivity == CaseActivity.CreateCase;
    }

    #endregion

    #region "Cancel case"

    public void OnCancelCase(object sender, ExecutedRoutedEventArgs e)
    {
      CancelCaseModifications();
    }


    #endregion

    #region "Open Case" Command Handling

    public void OnOpenCaseInitiate(object sender, ExecutedRoutedEventArgs e)
    {
      OpenCase();
    }

    /// <summary>
    /// The confirmation covers the whole selection; after it, nothing happens unless ActiveCase
    /// holds an item, and only selected items the user may configure are set to Open. Reload and
    /// object explorer refresh run only when at least one item qualified.
    /// </summary>
    public void OpenCase()
    {
      // Confirm the request
      if (myView.ExecuteOperationConfirm(CaseSummaryVDM.SelectedCases.Data, CaseSummaryViewCommandNames.CaseSummaryView_OpenCase))
      {
        // Our code to change the case status
        if (CaseSummaryVDM.ActiveCase.Data != null)
        {
          // Ignore these folder IDs.
          CaseCollection tempCases = new CaseCollection();
          foreach (CaseEntity cse in CaseSummaryVDM.SelectedCases.Data)
          {
            if ((cse != null) && (PermissionsBase.CanConfigureDepartmentProperties(cse.ID, -1)))
            {
              tempCases.Add(cse);
            }
          }

          if (tempCases.Count > 0)
          {
            CaseService.UpdateCaseStatus(tempCases, CaseStatus.Open);
            RefreshCasesList();

            RefreshOE(true);
          }
        }
      }
    }

    #endregion
    #region "Close Case" Command Handling

    public void OnCloseCaseConfirm(object sender, ExecutedRoutedEventArgs e)
    {
      CloseCase();
    }

    /// <summary>
    /// Like OpenCase, this loop skips null entries before the permission check.
    /// </summary>
    public void CloseCase()
    {
      // Confirm the request
      if (myView.ExecuteOperationConfirm(CaseSummaryVDM.SelectedCases.Data, CaseSummaryViewCommandNames.CaseSummaryView_CloseCase))
      {
        // Our code to close the case - well update the status field
        if (CaseSummaryVDM.ActiveCase.Data != null)
        {
          // Ignore these folder IDs.
          CaseCollection tempCases = new CaseCollection();
          foreach (CaseEntity cse in CaseSummaryVDM.SelectedCases.Data)
          {
            if ((cse != null) && (PermissionsBase.CanConfigureDepartmentProperties(cse.ID, -1)))
            {
              tempCases.Add(cse);
            }
          }

          if (tempCases.Count > 0)
          {
            // DeleteAnalyticsSchema chooses between closing together with disabling analytics and
            // a plain status change to Close.
            if (CaseSummaryVDM.DeleteAnalyticsSchema)
            {
                CaseService.CloseCaseWithDisableAnalytics(tempCases, CaseStatus.Close); 
            }
            else
            {
            CaseService.UpdateCaseStatus(tempCases, CaseStatus.Close);
            }
            RefreshCasesList();

            RefreshOE(true);
          }
        }
      }
    }

    #endregion


    #region "GoTo Review" Command Handling

    /// <summary>
    /// Object type and location start as DeptCase in CasesDepartments, switch to Folder in Research
    /// under the research summary, and an exception item overrides the type to DeptException while
    /// keeping the location. UC_Review starts only if the active object change is accepted.
    /// ActiveCase.Data is read without a null check; GoToReviewEnabler only allows this when
    /// CanReview found it non-null.
    /// </summary>
    public void OnGoToReview(object sender, ExecutedRoutedEventArgs e)
    {
      ReviewFilter rf = new ReviewFilter();
      rf.ObjectID = CaseSummaryVDM.ActiveCase.Data.ID;
      ActiveObjectType AOT = ActiveObjectType.DeptCase;
      LocationType location = LocationType.CasesDepartments;
      if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == UC_Research_Summary)
      {
        AOT = ActiveObjectType.Folder;
        location = LocationType.Research;
      }
      if (CaseSummaryVDM.ActiveCase.Data.IsException)
      {
        AOT = ActiveObjectType.DeptException;
      }
      if (AccApplication.Current.AppContext.TryChangeActiveObject(this, AOT, CaseSummaryVDM.ActiveCase.Data.ID, location))
      {
        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Review", rf);
      }
    }




    #endregion

    #region "Refresh Cases" Command Handling

    public void OnRefreshCases(object sender, ExecutedRoutedEventArgs e)
    {
      RefreshCasesList();
    }

    public void RefreshCasesEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    /// <summary>
    /// Performs exactly what OnRefreshCases does; no separate cache call is made here.
    /// </summary>
    public void RefreshCasesListWithCacheUpdate()
    {
      RefreshCasesList();
    }


    #endregion

    #region "Cancel Case" Command Handling

    public void CancelCaseEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // True during CreateCase, PlaceHolds or ReleaseHolds, the activities CancelCaseModifications
      // can leave.
      e.CanExecute = ((CaseSummaryVDM.CurrentActivity == CaseActivity.CreateCase) ||
                      (CaseSummaryVDM.CurrentActivity == CaseActivity.PlaceHolds) ||
                      (CaseSummaryVDM.CurrentActivity == CaseActivity.ReleaseHolds));
    }

    /// <summary>
    /// The filter button toggles. From NoFilterApplied it filters only when criteria were entered;
    /// FilterAppliedOrCleared clears the filter; FilteredThenModified filters again with the current criteria.
    /// </summary>
    public void OnFilterCase(object sender, ExecutedRoutedEventArgs e)
    {
      // What do we do here - on filter or on reset is the question
      switch (CaseSummaryVDM.CasesFilterCriteriaSelectedInFilter.Data.FilterState)
      {
        // Example: a first press with no criteria entered does nothing and the state stays
        // NoFilterApplied.
        case FilterStateEnum.NoFilterApplied:
          // First time press - Do we filter or reset - are we null?
          if (!CaseSummaryVDM.CasesFilterCriteriaSelectedInFilter.Data.IsEmpty)
          {
            FilterCases(false, false);
          }
          break;
        case FilterStateEnum.FilterAppliedOrCleared:
          // We are fltered so just clear everything
          ResetFilter();
          break;
        case FilterStateEnum.FilteredThenModified:
          FilterCases(false, false);
          break;
      }
    }

    /// <summary>
    /// The predicate is removed from the default view of the collection currently in Cases.Data
    /// before the criteria are cleared; clearing first would leave the old predicate attached to
    /// that view.
    /// </summary>
    private void ResetFilter()
    {
      // Clear the current filter before clearing the filter criteria
      ICollectionView view = CollectionViewSource.GetDefaultView(CaseSummaryVDM.Cases.Data);
      if (view != null)
        view.Filter = null;

      CaseSummaryVDM.CasesFilterCriteriaSelectedInFilter.Data.Clear();
    }

    /// <summary>
    /// Asks for confirmation, then promotes the active item by ID, reloads and refreshes the object
    /// explorer; ActiveCase.Data is read unchecked, relying on PromoteToCaseEnabler having required
    /// a single selected unlinked folder.
    /// </summary>
    public void OnPromoteToCase(object sender, ExecutedRoutedEventArgs e)
    {
      bool doIt = CaseSummaryHelper.AskForConfirmation(CasesRes.Get("MessageBox_PromoteToCase_Headline"),
                        CasesRes.Get("View_PromoteFolderToCase_Message"),
                        CasesRes.Get("Promote_Folder_Button"), CasesRes.Get("Promote_Folder_Button"));
      if (doIt)
      {
        CaseService.PromoteFolderToCase(CaseSummaryVDM.ActiveCase.Data.ID);
        RefreshCasesList();
        RefreshOE(true);
      }
    }

    public void FilterCaseEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // Filtering is offered only in the ViewCase activity, so it is unavailable during create,
      // delete or hold steps.
      e.CanExecute = CaseSummaryVDM.CurrentActivity == CaseActivity.ViewCase;
    }

    public void PromoteToCaseEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // Needs promote permission, discovery mode, exactly one selected item, and an active item
      // that is an unlinked folder; ActiveCase.Data is reached only after the earlier tests pass.
      e.CanExecute = ((PermissionsBase.CanPromoteResearchToCase()) && (CaseSummaryVDM.IsDiscovery && (CaseSummaryVDM.SelectedCases.Data.Count == 1) && (CaseSummaryVDM.ActiveCase.Data.IsUnLinkedFolder)));
    }

    public void GoToReviewEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = CanReview();
    }

    /// <summary>
    /// Needs an active item with a positive ID, at least one contained item, and exactly one
    /// selection. A case must be Open with review permission; a folder needs review permission
    /// only; otherwise escalation review permission decides. Example: a closed case with review
    /// permission fails the first two branches and is allowed only if CanReviewEscalations is true.
    /// </summary>
    public Boolean CanReview()
    {
      CaseEntity cse = CaseSummaryVDM.ActiveCase.Data;
      if (cse != null)
      {
        if ((cse.ID > 0) && (cse.TotalNumItems > 0))
        {
          if (CaseSummaryVDM.SelectedCases.Data != null)
          {
            if (CaseSummaryVDM.SelectedCases.Data.Count == 1)
            {
              if ((cse.FolderType == FolderType.NotFolder) && (PermissionsBase.CanReviewMessages(cse.ID, -1)) && (cse.CaseStatus == CaseStatus.Open))
              {
                return true;
              }
              else if ((cse.FolderType == FolderType.Folder) && (PermissionsBase.CanReviewMessages(cse.ID, -1)))
              {
                return true;
              }
              else if (PermissionsBase.CanReviewEscalations(cse.ID, -1))
              {
                return true;
              }
            }
          }
        }
      }
      return false;
    }

    public void OpenCaseInitiateEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // The argument to CanChangeStatus is the status items must currently have: Open is offered
      // when the active item is Closed and at least one selected item is Closed and configurable
      // by the user.
      e.CanExecute = (CaseSummaryVDM.SelectedCases.Data.Count > 0) && (CaseSummaryVDM.ActiveCase.Data != null)  && (CaseSummaryVDM.ActiveCase.Data.CaseStatus == CaseStatus.Close) &&
        (CanChangeStatus(CaseStatus.Close));
    }

    /// <summary>
    /// Returns true at the first non-null selected item that is already in Status and whose
    /// department properties the user may configure; an empty selection gives false.
    /// </summary>
    public bool CanChangeStatus(CaseStatus Status)
    {
      foreach (CaseEntity cEntity in CaseSummaryVDM.SelectedCases.Data)
      {
        if ((cEntity != null) && (PermissionsBase.CanConfigureDepartmentProperties(cEntity.ID, -1)) && (cEntity.CaseStatus == Status))
        {
          return true;
        }
      }

      return false; 
    }

    public void CloseCaseConfirmEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // Mirror of the open enabler: offered when the active item is Open and at least one selected
      // Open item is configurable.
      e.CanExecute = (CaseSummaryVDM.SelectedCases.Data.Count > 0) && (CaseSummaryVDM.ActiveCase.Data != null) && (CaseSummaryVDM.ActiveCase.Data.CaseStatus == CaseStatus.Open) && 
        (CanChangeStatus(CaseStatus.Open));
    }

    /// <summary>
    /// Disable is offered when the single selected item's analytics are AnalyticsEnabled, and enable
    /// when it has none (None).
    /// </summary>
    public void DisableAnalyticsEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = (CanManageAnalytics(JobStatus.AnalyticsEnabled));
    }

    public void EnableAnalyticsEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = (CanManageAnalytics(JobStatus.None));
    }

    /// <summary>
    /// Requires exactly one selected item and the ViewCase or EditCase activity, so the loop checks
    /// a single entity: it must be non-null, manageable by the user and currently at Status.
    /// </summary>
    public bool CanManageAnalytics(JobStatus Status)
    {
      // Get the collection of objects that the user has selected and check that only one is there
      if (CaseSummaryVDM.SelectedCases.Data != null)
      {
        if (CaseSummaryVDM.SelectedCases.Data.Count == 1)
        {
          if ((CaseSummaryVDM.CurrentActivity == CaseActivity.ViewCase) || (CaseSummaryVDM.CurrentActivity == CaseActivity.EditCase))
          {
            foreach (CaseEntity cEntity in CaseSummaryVDM.SelectedCases.Data)
            {
              if ((cEntity != null) && (cEntity != null) && (PermissionsBase.CanManageAnalytics(cEntity.ID, -1)) && (cEntity.AnalyticsStatusID == Status))
              {
                return true;
              }
            }
          }
        }
      }

      return false;
    }

    public void OnEnableAnalytics(object sender, ExecutedRoutedEventArgs e)
    {
      // After confirmation, items already AnalyticsEnabled or without analytics permission are
      // skipped; the list reloads only when ActiveCase holds an item.
      if (myView.ExecuteOperationConfirm(CaseSummaryVDM.SelectedCases.Data, CaseSummaryViewCommandNames.CaseSummaryView_PromoteToAnalytics))
      {
        // Our code to change the case status
        if (CaseSummaryVDM.ActiveCase.Data != null)
        {
          // Ignore these folder IDs.
          foreach (CaseEntity cse in CaseSummaryVDM.SelectedCases.Data)
          {
            if ((cse != null) && (cse.AnalyticsStatusID != JobStatus.AnalyticsEnabled) && (PermissionsBase.CanManageAnalytics(cse.ID, -1)))
            {
              CaseService.SendCommandMessage(CaseSummaryVDM.ActiveCase.Data, Job_Type.EnableAnalytics);
            }
          }

          RefreshCasesList();
        }
      }
    }

    /// <summary>
    /// DeleteAnalyticsSchema selects Option.DeleteAll or Option.KeepAll for the disable job.
    /// UpdateCache and the reload run even when the user declines the confirmation.
    /// </summary>
    private void OnDisableAnalytics(object sender, ExecutedRoutedEventArgs e)
    {
      if (myView.ExecuteOperationConfirm(CaseSummaryVDM.SelectedCases.Data, CaseSummaryViewCommandNames.CaseSummaryView_DisableAnalytics))
      {
        // Our code to change the case status
        if (CaseSummaryVDM.ActiveCase.Data != null)
        {
          // Ignore these folder IDs.
          foreach (CaseEntity cse in CaseSummaryVDM.SelectedCases.Data)
          {
            if ((cse != null) && (cse.AnalyticsStatusID != JobStatus.None) && (PermissionsBase.CanManageAnalytics(cse.ID, -1)))
            {
              if (CaseSummaryVDM.DeleteAnalyticsSchema)
              {
                CaseService.SendCommandMessage(CaseSummaryVDM.ActiveCase.Data, Job_Type.DisableAnalytics, Option.DeleteAll);
              }
              else
              {
                CaseService.SendCommandMessage(CaseSummaryVDM.ActiveCase.Data, Job_Type.DisableAnalytics, Option.KeepAll);
              }
            }
          }
        }

      }
      CaseService.UpdateCache();
      RefreshCasesList();
    }
    #endregion

    #region "Exception Handling"
    /// <summary>
    /// This handles exceptions thrown by the presenter. For now it just gets logged.
    /// </summary>
    /// <param name="ex">The exception to deal with.</param>
    private void HandlePresentationException(Exception ex)
    {
      HandleException(ex);
    }
    #endregion

    #region "Conversion methods"

    /// <summary>
    /// Example: [3, 7] gives "&lt;ROOT&gt;&lt;Case CaseID='3' /&gt;&lt;Case CaseID='7'
    /// /&gt;&lt;/ROOT&gt;"; an empty list gives "&lt;ROOT&gt;&lt;/ROOT&gt;". A null list throws
    /// inside the loop, is passed to HandleException, and "&lt;ROOT&gt;" alone is returned.
    /// </summary>
    public string ConvertIntListToXML(List<int> caseslist)
    {
      StringBuilder sb = new StringBuilder(1000);
      try
      {
        sb.Append("<ROOT>");
        foreach (int id in caseslist)
        {
          sb.Append(string.Format("<Case CaseID='{0}' />", id));
        }
        sb.Append("</ROOT>");

      }
      catch (Exception ex)
      {
        HandleException(ex);
      }
      return sb.ToString();
    }
    #endregion

    #region Populate Attributes

    /// <summary>
    /// Each definition row whose CustAttributeDefinitionID names one of the three slots sets that
    /// slot's editable and enabled flags, then every attribute row with the same definition ID is
    /// turned into an entity for that slot's list; rows for other IDs are skipped. The work grows
    /// with definitions times attributes.
    /// </summary>
    private void PopulateAttributesForCase(int caseID)
    {
      //zero attribute lists
      CaseSummaryVDM.Attribute_1_EntityList.Clear();
      CaseSummaryVDM.Attribute_2_EntityList.Clear();
      CaseSummaryVDM.Attribute_3_EntityList.Clear();

      //loop through attribute defn rows
      foreach (AttributeDS.AttributeDefinitionRow attDefnRow in  this.CaseSummaryVDM.AttributesDS.AttributeDefinition.Rows)
      {
        // The editable flag takes the definition's FreeText value.
        switch (attDefnRow.CustAttributeDefinitionID)
        {
          case "Attribute_1_Definition":
            CaseSummaryVDM.IsAttribute_1_Editable = attDefnRow.FreeText;
            CaseSummaryVDM.IsAttribute_1_Enabled = attDefnRow.Enabled;
            break;

          case "Attribute_2_Definition":
            CaseSummaryVDM.IsAttribute_2_Editable = attDefnRow.FreeText;
            CaseSummaryVDM.IsAttribute_2_Enabled =attDefnRow.Enabled;
            break;

          case "Attribute_3_Definition":
            CaseSummaryVDM.IsAttribute_3_Editable = attDefnRow.FreeText;
            CaseSummaryVDM.IsAttribute_3_Enabled = attDefnRow.Enabled;
            break;
        }
  
        //link each row to attributes for that definition
        foreach (AttributeDS.AttributeRow attRow in  this.CaseSummaryVDM.AttributesDS.Attribute.Rows)
        {
          if(attDefnRow.AttributeDefinitionID == attRow.AttributeDefinitionID)
          {
            CaseAttributesEntity myCaseAttributesEntity = new CaseAttributesEntity();
            myCaseAttributesEntity.AttributeDefinitionID = attDefnRow.AttributeDefinitionID;
            myCaseAttributesEntity.AttribDefName = attDefnRow.Name;

            myCaseAttributesEntity.BehaviourID = attDefnRow.BehaviorID;
            myCaseAttributesEntity.FreeText = attDefnRow.FreeText;
            myCaseAttributesEntity.IsEnabled = attDefnRow.Enabled;
            myCaseAttributesEntity.AttribName = attRow.Name;
            myCaseAttributesEntity.AttributeId = attRow.AttributeID;

            switch (attDefnRow.CustAttributeDefinitionID)
            {
              case "Attribute_1_Definition":
                CaseSummaryVDM.Attribute_1_EntityList.Add(myCaseAttributesEntity);
                // The default is recomputed for each matching attribute row; the arguments do not
                // change inside the loop, so every pass gives the same value.
                CaseSummaryVDM.Attrib_1_DefaultValue = GetDefaultAttributeIDValue(caseID, attDefnRow.AttributeDefinitionID);
                break;

              case "Attribute_2_Definition":
                CaseSummaryVDM.Attribute_2_EntityList.Add(myCaseAttributesEntity);
                CaseSummaryVDM.Attrib_2_DefaultValue = GetDefaultAttributeIDValue(caseID, attDefnRow.AttributeDefinitionID);
                break;

              case "Attribute_3_Definition":
                CaseSummaryVDM.Attribute_3_EntityList.Add(myCaseAttributesEntity);
                CaseSummaryVDM.Attrib_3_DefaultValue = GetDefaultAttributeIDValue(caseID, attDefnRow.AttributeDefinitionID);
                break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Uses DataTable.Select with a filter expression, e.g. case 12 and definition 4 give "CaseID =
    /// 12 and AttributeDefinitionID = 4". The AttributeID is returned only when exactly one row
    /// matches; zero or several rows give -1.
    /// </summary>
    public int GetDefaultAttributeIDValue(int CaseID, int AttributeDefinitionID)
    {
      AttributeDS.CaseAttributeRow[] caseAttRow = (AttributeDS.CaseAttributeRow[])
                (CaseSummaryVDM.AttributesDS.CaseAttribute.Select(
                string.Format("CaseID = {0} and AttributeDefinitionID = {1}", CaseID, AttributeDefinitionID)));
      if (caseAttRow.Length == 1)
      {
        return caseAttRow[0].AttributeID;
      }
      return -1;
    }

    #endregion

    #region Refresh Case Collection Methods
    /// <summary>
    /// The ID lookup only decides whether removal is attempted; Remove receives the passed object.
    /// Any exception is traced at Error level and not rethrown.
    /// </summary>
    private
    void RemoveCaseEntity(CaseEntity Case)
    {
      try
      {
        // Get the entity from the DataModel Entities?
        CaseEntity CaseEnt = CaseSummaryVDM.Cases.Data.Find(Case.ID);
        if (CaseEnt != null)
        {
          CaseSummaryVDM.Cases.Data.Remove(Case);
        }
      }
      catch (Exception e)
      {
        ATrace.WriteLine(ATraceLevel.Error, "Error during refresh of the display: {0}", e.Message);
      }
    }

    /// <summary>
    /// Adds the entity only when no item with its ID is in Cases.Data; when one exists the
    /// collection is left as it is. Errors are traced, not rethrown.
    /// </summary>
    private
    void AddUpdateCaseEntity(CaseEntity Case)
    {
      CaseEntity CaseEnt = null;
      try
      {
        // Get the entity from the DataModel Entities?
        CaseEnt = CaseSummaryVDM.Cases.Data.Find(Case.ID);
        if (CaseEnt == null)
        {
          CaseSummaryVDM.Cases.Data.Add(Case);
        }
        else
        {
          CaseEnt = Case;
        }
      }
      catch (Exception e)
      {
        ATrace.WriteLine(ATraceLevel.Error, "Error during refresh of the display: {0}", e.Message);
      }
    }

    /// <summary>
    /// Chooses exceptions or departments from IsExceptionsView and folders for the research use
    /// cases, fetches from the server and replaces Cases.Data; the out arguments also update
    /// CaseAdministrationModule's _caseUsn and _deletedCaseUsn.
    /// </summary>
    private void RefreshCasesList()
    {
      try
      {
        CaseTypeFilter CaseTypeRequired = CaseSummaryVDM.IsExceptionsView.Data ? CaseTypeFilter.Exceptions : CaseTypeFilter.CaseDepartments;
        FolderType folderType = FolderType.NotFolder;

        string UC = CaseSummaryVDM.PresenterUseCase;
        bool RefreshCaseList = true;

        switch (UC)
        {
          case UC_Research_Summary:
          case UC_Research_Properties:
            folderType = FolderType.Folder;
            // RefreshCaseList is passed only on the cases branch, which runs only when this switch
            // left it true; GetFoldersFromServer receives a literal false.
            RefreshCaseList = false;
            break;
          default:
            // Nothing
            break;
        }

        // We need to go and get the relevant folders or cases from this case - what decides is the parentID and if it is the top level we need to put -1
        if (folderType == FolderType.NotFolder)
        {
          CaseSummaryVDM.Cases.Data = CaseService.GetCasesFromServer(CaseRole.Any, folderType, RefreshCaseList, false, CaseTypeRequired, -1,
            out CaseAdministrationModule._caseUsn, -1, out CaseAdministrationModule._deletedCaseUsn);
        }
        else
        {
          CaseSummaryVDM.Cases.Data = CaseService.GetFoldersFromServer(CaseRole.Any, FolderType.Folder, false, false, CaseTypeRequired, -1,
            out CaseAdministrationModule._caseUsn, -1, out CaseAdministrationModule._deletedCaseUsn);
        }

        // If we are in the exceptions view we need to fix up a few statuses - and the time period to track them
        if (CaseSummaryVDM.IsExceptionsView.Data)
        {
          // Exception items get localized Active or inactive text and a period string; a missing
          // start uses the unknown text and a missing end uses the now text, e.g. neither date
          // gives "<unknown text> - <now text>".
          foreach (CaseEntity cse in CaseSummaryVDM.Cases.Data)
          {
            if (cse.ExceptionStatusID == ExceptionStatusEnum.Active)
            {
              cse.ExceptionStatus = CasesRes.Get("Presenter_Exceptions_Active_Text");
            }
            else
            {
              cse.ExceptionStatus = CasesRes.Get("Presenter_Exceptions_InActive_Text");
            }
            // Now just get the date - start and end of the period for which it was active...until now
            string sx = "";
            string format = "{0} - {1}";
            if (cse.EndDate.HasValue == false)
            {
              if (!cse.StartDate.HasValue)
              {
                sx = string.Format(format, CasesRes.Get("Presenter_Exceptions_UnKnown_Text"), CasesRes.Get("Presenter_Exceptions_NowString"));
              }
              else
              {
                sx = string.Format(format, cse.StartDate.Value.ToShortDateString(), CasesRes.Get("Presenter_Exceptions_NowString"));
              }
            }
            else
            {
              if (!cse.StartDate.HasValue)
              {
                sx = string.Format(format, CasesRes.Get("Presenter_Exceptions_UnKnown_Text"), cse.EndDate.Value.ToShortDateString());
              }
              else
              {
                sx = string.Format(format, cse.StartDate.Value.ToShortDateString(), cse.EndDate.Value.ToShortDateString());
              }
            }
            cse.LastActivePeriod = sx;


          }
        }

        // Every successful reload turns the filter and editing flags back on and reapplies the
        // current criteria without marking the filter as FilterAppliedOrCleared.
        CaseSummaryVDM.CanShowFilter = true;
        CaseSummaryVDM.IsEditingCaseOrFolder = true;

        // Replacing Cases.Data leaves the new collection's default view without a predicate, so it
        // must be set again after every fetch.
        FilterCases(true, false);
      }
      catch (Exception ex)
      {
        HandlePresentationException(ex);
      }
    }
    #endregion

    #region Populate View
    /// <summary>
    /// Pairs a case collection with a DataSet of counts.
    /// </summary>
    private class BackgroundProcessParams
    {
      public CaseCollection CasesList { get; set; }
      public DataSet Counts { get; set; }
      public BackgroundProcessParams()
      {
      }
    }

    /// <summary>
    /// The worker argument is not used; this simply runs the parameterless reload.
    /// </summary>
    private void RefreshCasesList(BackgroundWorker worker)
    {
      RefreshCasesList();
    }
    #endregion 

    #region Populate View
    /// <summary>
    /// In the cases summary, principals, case statuses, legal-hold states and analytics statuses
    /// are loaded into the view data model before the first list load; the research summary goes
    /// straight to its list. Errors are passed to HandlePresentationException, so construction
    /// continues.
    /// </summary>
    private void PopulateView()
    {
      try
      {
        string UC = CaseSummaryVDM.PresenterUseCase;

        switch (UC)
        {
          case UC_Cases_CaseSummary:
            // Get principals
            Principals principals = CaseService.GetPrincipals();
            CaseSummaryVDM.Principals.Data = principals.tblPrincipal;

            // Get case status lookup table data
            System.Collections.Generic.Dictionary<ALRIDEX.Accelerator.Case.CaseStatus, string> currentCaseStates = CaseService.GetCaseStatuses();
            CaseSummaryVDM.CaseStatuses = currentCaseStates;

            // Get all the legal hold states
            System.Collections.Generic.Dictionary<ALRIDEX.Accelerator.LegalHold.LegalHoldState, string> allCaseHoldStates = CaseService.GetLegalHoldStates();
            CaseSummaryVDM.LegalHoldStates.Data = allCaseHoldStates;

            // Get analytics stati states
            System.Collections.Generic.Dictionary<JobStatus, string> currentAnaStates = CaseService.AnalyticsStatuses();
            CaseSummaryVDM.AnalyticsStatuses = currentAnaStates;

            SwitchCaseDeptView(ActiveObjectType.DeptCase, -1, false);
            break;
          case UC_Research_Summary:
            SwitchResearchView(ActiveObjectType.Folder, -1, false);
            break;
          default:
            // Do nothing
            break;
        }
      }
      catch (Exception ex)
      {
        HandlePresentationException(ex);
      }
    }

    /// <summary>
    /// Maps the activity to panel visibility: the active-case panel for EditCase or CreateCase, and
    /// one list each for DeleteCase, PlaceHolds and ReleaseHolds; ViewCase and ManageCase hide all
    /// four.
    /// </summary>
    private void RefreshControlStatus()
    {
      CaseActivity CA = CaseSummaryVDM.CurrentActivity;
      CaseSummaryVDM.ActiveCase.Visible =
        ((CA == CaseActivity.EditCase) || (CA == CaseActivity.CreateCase));

      CaseSummaryVDM.CasesForDeletion.Visible =
        CA == CaseActivity.DeleteCase;

      CaseSummaryVDM.CasesForPlaceHolds.Visible =
        CA == CaseActivity.PlaceHolds;

      CaseSummaryVDM.CasesForReleaseHolds.Visible =
        CA == CaseActivity.ReleaseHolds;


    }
    #endregion

    #region Filter Handling



    /// <summary>
    /// The filter state only becomes FilterAppliedOrCleared for a user-started filter. Reloads and initial
    /// filters keep the current state, so the toggle in OnFilterCase is not changed.
    /// </summary>
    public void FilterCases(bool ReapplyingFilter, bool InitialFilter)
    {
      try
      {
        Predicate<object> pred = new Predicate<object>(Cases_FilterCallback);
        if (pred != null)
        {
          // The default view belongs to the current Cases.Data instance, so this must run after
          // each replacement of that collection.
          ICollectionView view = CollectionViewSource.GetDefaultView(CaseSummaryVDM.Cases.Data);
          if (view != null)
          {
            view.Filter = pred;
            // Example: OnFilterCase calls with (false, false), so the state becomes
            // FilterAppliedOrCleared and the next press clears; RefreshCasesList and the switch
            // methods pass true and leave the state alone.
            if ((!ReapplyingFilter) && (!InitialFilter))
            {
              CaseSummaryVDM.CasesFilterCriteriaSelectedInFilter.Data.FilterState = FilterStateEnum.FilterAppliedOrCleared;
            }
          }
        }
      }
      catch (Exception ex)
      {
        HandlePresentationException(ex);
      }
    }

    /// <summary>
    /// Non-CaseEntity items are hidden. An item shows only if hold state, status, name, icon,
    /// exception parent and folder parent all pass the current criteria; the last two also use
    /// ParentID and whether the primary use case is "UC_Research". An exception hides the item and
    /// is passed to HandlePresentationException each time.
    /// </summary>
    private bool Cases_FilterCallback(object item)
    {
      try
      {
        CaseEntity entity = item as CaseEntity;

        if (entity == null)
        {
          return false;
        }

        bool inResearchMode = AccApplication.Current.AccUseCaseModuleService.CurrentPrimaryUseCase == "UC_Research";

        if (CaseSummaryVDM.CasesFilterCriteriaSelectedInFilter.Data.Matches(entity.HoldState) &&
            CaseSummaryVDM.CasesFilterCriteriaSelectedInFilter.Data.Matches(entity.CaseStatus) &&
            CaseSummaryVDM.CasesFilterCriteriaSelectedInFilter.Data.Matches(entity.Name) &&
            CaseSummaryVDM.CasesFilterCriteriaSelectedInFilter.Data.Matches(entity.FolderIcon) &&
            CaseSummaryVDM.CasesFilterCriteriaSelectedInFilter.Data.Matches(entity.ParentExceptionID, CaseSummaryVDM.IsExceptionsView.Data, CaseSummaryVDM.ParentID) &&
            CaseSummaryVDM.CasesFilterCriteriaSelectedInFilter.Data.FolderFilter(entity.ParentID, CaseSummaryVDM.ParentID, inResearchMode))
        {
          return true;
        }
        else
        {
          return false;
        }
      }
      catch (Exception ex)
      {
        HandlePresentationException(ex);
      }
      return false;
    }
    #endregion
  }
}
