using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;

using ALRIDEX.Accelerator.Application;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ConfigurationModule.Views.DirectoryMappings
{
  /// <summary>
  /// The Directory Mappings Presenter class.
  /// Contains functionality specific to the Directory Mappings view.
  /// </summary>
  public class DirectoryMappingsPresenter : AccPresenter
  {
    #region Fields

    // Data model for the Directory Mappings View.
    private DirectoryMappingsDataModel _directoryMappingsVDM;
    #endregion Fields

    #region Properties

    /// <summary>
    /// Directory Mappings Data model.
    /// </summary>
    public DirectoryMappingsDataModel DirectoryMappingsVDM
    {
      get { return _directoryMappingsVDM; }
      set { _directoryMappingsVDM = value; }
    }

    #endregion Properties
    #region Construct & Destruct
    /// <summary>
    /// Initialises a new instance of the Directory Mappings Presenter class.
    /// </summary>
    public DirectoryMappingsPresenter()
    {
      // The base constructor must have created DirectoryMappingsVDM through
      // InitialiseViewDataModel before this line runs; otherwise the subscription throws and
      // HandleException receives the null reference.
      try
      {
        // This subscription is what hooks each newly assigned mapping entity, so that its own
        // edits move the screen into Edit mode.
        DirectoryMappingsVDM.ActiveDirectoryMapping.PropertyChanged += new PropertyChangedEventHandler(ActiveDirectoryMappingChanged);
      }
      catch(Exception exceptionObject)
      {
        HandleException(exceptionObject);
      }
    }
    #endregion Construct & Destruct
    /// <summary>
    /// Responds to the View ready event.
    /// </summary>
    /// <param name="sender">Originator object</param>
    public override void OnViewReady(object sender)
    {
      base.OnViewReady(sender);

      // The Directory Mappings VDM only needs populating if the originating object is the Directory Mappings View.
      if (sender.GetType() == typeof(DirectoryMappingsSummaryView))
      {
        // Repopulating only in View mode keeps the view's readiness event from discarding edits
        // that are still pending.
        if (DirectoryMappingsVDM.CurrentActivity == DirectoryMappingsActivity.View)
        {
          string selectionName = string.Empty;
          // The name is captured before reloading because the reload replaces every entity, so the
          // old selection cannot be matched by reference.
          if (DirectoryMappingsVDM.SelectedDirectoryMapping.Data != null)
          {
            selectionName = DirectoryMappingsVDM.SelectedDirectoryMapping.Data.Name;
          }
          PopulateDataModel(selectionName);
        }
      }
    }

    /// <summary>
    /// Initialises the loaded views commands, see AccPresenter for overriden method description.
    /// </summary>
    protected override void InitialiseCommands()
    {
      // Create Directory Mapping Application specific commands.
      CommandDefinitions.AddCommand(DirectoryMappingsCommandNames.DirectoryMappings_ApplyChanges.ToString(),
                                     MyRes.Get("Command_Apply_Text"), typeof(DirectoryMappingsPresenter),
                                     null, OnApplyChanges, ApplyChangesEnabler);

      CommandDefinitions.AddCommand(DirectoryMappingsCommandNames.DirectoryMappings_CancelChanges.ToString(),
                                     MyRes.Get("Command_Cancel_Text"), typeof(DirectoryMappingsPresenter),
                                     null, OnCancelChanges, CancelChangesEnabler);


      base.InitialiseCommands();
    }
    /// <summary>
    /// Creates an instance of the presenter's VDM and initialises the local AccCommands
    /// object. 
    /// </summary>
    protected override void InitialiseViewDataModel()
    {
      DirectoryMappingsVDM = new DirectoryMappingsDataModel();

      DirectoryMappingsCommands viewCommands = new DirectoryMappingsCommands(CommandDefinitions);
      DirectoryMappingsVDM.ViewCommands = viewCommands;
    } 

    #region Command Handlers
    /// <summary>
    /// Responds to the Apply Changes command
    /// </summary>
    /// <param name="sender">Originator object</param>
    /// <param name="e">ExecutedRouteEventArgs event arguments</param>
    public void OnApplyChanges(object sender, ExecutedRoutedEventArgs e)
    {
      try
      {
        // Validating with true before saving means a mapping that fails any relevant validator is
        // never sent to the service.
        DirectoryMappingsVDM.DirectoryMappingValidators.Validate(true);

        if (!DirectoryMappingsVDM.DirectoryMappingValidators.ContainsErrors)
        {
          // The name is taken from the edited copy, so the same entry is reselected after reload,
          // including when its name was changed.
          string selectionName = string.Empty;
          if (DirectoryMappingsVDM.ActiveDirectoryMapping.Data != null)
          {
            selectionName = DirectoryMappingsVDM.ActiveDirectoryMapping.Data.Name;
          }

          // Apply is only enabled in Edit mode, but the check here also covers a direct call to
          // the handler.
          if ((DirectoryMappingsVDM.CurrentActivity == DirectoryMappingsActivity.Edit) && (DirectoryMappingsVDM.ActiveDirectoryMapping.Data != null))
          {
            ConfigurationService.UpdateDirectoryMapping(DirectoryMappingsVDM.ActiveDirectoryMapping.Data);
          }

          // Reloading returns the screen to View mode and refreshes the list with the saved
          // values.
          PopulateDataModel(selectionName);
        }
      }
      catch(Exception exceptionObject)
      {
        HandleException(exceptionObject);
      }
    }
        
    /// <summary>
    /// Responds to the Apply Changes command enabler
    /// </summary>
    /// <param name="sender">Originator object</param>
    /// <param name="e">CanExecuteRouteEventArgs event arguments</param>
    public void ApplyChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // Apply needs three things: modify permission, a mapping loaded into the editor and pending
      // edits.
      e.CanExecute = ((DirectoryMappingsVDM.CanModify.Data) && (DirectoryMappingsVDM.ActiveDirectoryMapping.Data != null) &&
                      (DirectoryMappingsVDM.CurrentActivity == DirectoryMappingsActivity.Edit));
    }

    /// <summary>
    /// Responds to the Cancel Changes command
    /// </summary>
    /// <param name="sender">Originator object</param>
    /// <param name="e">ExecutedRouteEventArgs event arguments</param>
    public void OnCancelChanges(object sender, ExecutedRoutedEventArgs e)
    {
      try
      {
        // Switch the module state to 'view'.
        DirectoryMappingsVDM.CurrentActivity = DirectoryMappingsActivity.View;
        if (DirectoryMappingsVDM.SelectedDirectoryMapping.Data != null)
        {
          // A clone is restored so that edits are never made on the list's own entity; the list
          // keeps the saved state for the next cancel.
          DirectoryMappingsVDM.ActiveDirectoryMapping.Data = (DirectoryMappingEntity) DirectoryMappingsVDM.SelectedDirectoryMapping.Data.Clone();
        }
        else
        {
          DirectoryMappingsVDM.ActiveDirectoryMapping.Data = null;
        }
            
        // Make sure the data entry area is appropriately enabled.
        DirectoryMappingsVDM.DirectoryMappingsList.Enabled = true;
        // The editor stays disabled when the list is null or empty, because there is nothing to
        // edit.
        if ((DirectoryMappingsVDM.DirectoryMappingsList.Data != null) && (DirectoryMappingsVDM.DirectoryMappingsList.Data.Count > 0))
        {
          DirectoryMappingsVDM.ActiveDirectoryMapping.Enabled = true;
        }
        else
        {
          DirectoryMappingsVDM.ActiveDirectoryMapping.Enabled = false;
        }
      }
      catch(Exception exceptionObject)
      {
        HandleException(exceptionObject);
      }
    }
        
    /// <summary>
    /// Responds to the Cancel Changes command enabler
    /// </summary>
    /// <param name="sender">Originator object</param>
    /// <param name="e">CanExecuteRouteEventArgs event arguments</param>
    public void CancelChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      // Unlike Apply, Cancel does not require an active mapping.
      e.CanExecute = ((DirectoryMappingsVDM.CanModify.Data) &&
                      (DirectoryMappingsVDM.CurrentActivity == DirectoryMappingsActivity.Edit));
    }

    /// <summary>
    /// Responds to the invokation of the active directory mappings property changed method
    /// </summary>
    /// <param name="sender">Originator object</param>
    /// <param name="e">Property changed event arguments</param>
    private void ActiveDirectoryMappingChanged(object sender, PropertyChangedEventArgs e)
    {
      // Each newly assigned entity is hooked and revalidated at once, so errors show before the
      // user types anything.
      if ((e.PropertyName == "Data") && (DirectoryMappingsVDM.ActiveDirectoryMapping.Data != null))
      {
        // Handlers are only added and never removed, so an older clone stays subscribed while it
        // is alive.
        DirectoryMappingsVDM.ActiveDirectoryMapping.Data.PropertyChanged += new PropertyChangedEventHandler(ActiveDirectoryMappingDataChanged);
        // Determine which validators are relevant to validation.
        SetRelevantValidators();
        DirectoryMappingsVDM.DirectoryMappingValidators.Validate(true);
      }
    }
    #endregion Command Handlers

    #region Methods

    /// <summary>
    /// Responds to the invokation of the active directory mappings property changed method
    /// </summary>
    /// <param name="sender">Originator object</param>
    /// <param name="e">Property changed event arguments</param>
    private void ActiveDirectoryMappingDataChanged(object sender, PropertyChangedEventArgs e)
    {
      // Determine which validators are relevant to validation.
      SetRelevantValidators();

      // Make sure the data state of the module is correct.
      if (DirectoryMappingsVDM.CurrentActivity == DirectoryMappingsActivity.View)
      {
        DirectoryMappingsVDM.DirectoryMappingsList.Enabled = false;
        DirectoryMappingsVDM.CurrentActivity = DirectoryMappingsActivity.Edit;
      }
    }

    /// <summary>
    /// Populate the Directory Mappings View Data Model.
    /// </summary>
    /// <param name="selectionName">Name of item to select after the data model has been populated</param>
    private void PopulateDataModel(string selectionName)
    {
      try
      {
        // A reload always ends any edit in progress and unlocks the list.
        DirectoryMappingsVDM.CurrentActivity = DirectoryMappingsActivity.View;
        DirectoryMappingsVDM.DirectoryMappingsList.Enabled = true;
        // Permission is read again on every reload, so a change in rights takes effect after save
        // or view-ready.
        DirectoryMappingsVDM.CanModify.Data = PermissionsBase.CanModifySystemConfiguration();

        if (DirectoryMappingsVDM.DirectoryMappingsList.Data == null)
        {
          DirectoryMappingsVDM.DirectoryMappingsList.Data = new ObservableCollection<DirectoryMappingEntity>();
        }

        bool selectedFound = false;
        // The collection instance is cleared and refilled rather than replaced, so the list
        // binding keeps the same source.
        DirectoryMappingsVDM.DirectoryMappingsList.Data.Clear();
        foreach (DirectoryMappingEntity directoryMappingEntity in ConfigurationService.GetDirectoryMappings())
        {
          DirectoryMappingsVDM.DirectoryMappingsList.Data.Add(directoryMappingEntity);
          // An empty name never matches, so the first row is selected instead; if names repeat,
          // the last match wins.
          if (!string.IsNullOrEmpty(selectionName) && (directoryMappingEntity.Name == selectionName))
          {
            selectedFound = true;
            DirectoryMappingsVDM.SelectedDirectoryMapping.Data = directoryMappingEntity;
          }
        }

        // Make sure the data entry area is appropriately enabled.
        if (DirectoryMappingsVDM.DirectoryMappingsList.Data.Count > 0)
        {
          DirectoryMappingsVDM.ActiveDirectoryMapping.Enabled = true;
          if (!selectedFound)
          {
            // Setting the selection fires the view's selection handler, which loads a clone into
            // the editor.
            DirectoryMappingsVDM.SelectedDirectoryMapping.Data = DirectoryMappingsVDM.DirectoryMappingsList.Data[0];
          }
        }
        else
        {
          DirectoryMappingsVDM.ActiveDirectoryMapping.Enabled = false;
          // With no mappings at all, the editor is cleared as well as disabled.
          DirectoryMappingsVDM.ActiveDirectoryMapping.Data = null;
        }
      }
      catch(Exception exceptionObject)
      {
        HandleException(exceptionObject);
      }
    }

    /// <summary>
    /// Determines which validators are relevant to validation.
    /// </summary>
    private void SetRelevantValidators()
    { 
      // With no active mapping, the validators keep their previous relevance.
      if (DirectoryMappingsVDM.ActiveDirectoryMapping.Data != null)
      {
        // Only core validation should be due to initialisation.
        if (DirectoryMappingsVDM.ActiveDirectoryMapping.Data.ActiveDirectoryMappingEnabled == false)
        {
          // A name is only checked for a mapping type that is enabled; a disabled type may leave
          // its name blank.
          DirectoryMappingsVDM.ValidADMappingName.Relevant = false;
        }
        else
        {
          DirectoryMappingsVDM.ValidADMappingName.Relevant = true;
        }

        if (DirectoryMappingsVDM.ActiveDirectoryMapping.Data.DominoMappingEnabled == false)
        {
          DirectoryMappingsVDM.ValidDominoMappingName.Relevant = false;
        }
        else
        {
          DirectoryMappingsVDM.ValidDominoMappingName.Relevant = true;
        }
      }
    }

    #endregion Methods

  }
}
