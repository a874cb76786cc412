using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents.Serialization;

using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.MarkingModule.Views
{
  /// <summary>
  /// SIZ0034
  /// Lists the markings and shows the details of the active one.
  /// </summary>
  public partial class MarkingSummaryView : AccView
  {
    /// <summary>
    /// The presenter's MarkingVDM becomes the DataContext that MarkingDetailsView also reads
    /// through inheritance, so it must be set before the child views load.
    /// </summary>
    public MarkingSummaryView()
    {
      InitializeComponent();

      //Set up the Presenter
      MarkingPresenter presenter = new MarkingPresenter();
      if (presenter != null)
      {
        Presenter = presenter;
        Presenter.CommandBindingElement = this;
        Presenter.CommonDialogView = this;
        DataContext = presenter.MarkingVDM;
      }

      //Set up the view to show the use case specific instructions.
      SetScreenLayoutForUseCase(AccApplication.Current.AccUseCaseModuleService.CurrentUseCase);

      //Hook up the Change Event for CaseMarking
      MarkingVDM.ActiveMarking.PropertyChanged += ActiveMarkingChanged;
    }
    /// <summary>
    /// Set by SetScreenLayoutForUseCase; HasUnsavedChanges reads it to choose between the mark and
    /// tag wording.
    /// </summary>
    string myUseCase;

    public MarkingDataModel MarkingVDM
    {
      get { return DataContext as MarkingDataModel; }
    }

    /// <summary>
    /// SIZ0034 This is checked by the core when closing to check whether to display save prompt.
    /// </summary>
    protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
    {
      bool result = false;

      if (MarkingVDM != null)
      {
        // Create, Edit and Add count as pending work; any other activity, including View,
        // closes without a prompt.
        result = (MarkingVDM.CurrentActivity == MarkingActivity.Create 
                    || MarkingVDM.CurrentActivity == MarkingActivity.Edit 
                    || MarkingVDM.CurrentActivity == MarkingActivity.Add);

        if (result)
        {
          // Any use case that is not a marks one, including an unknown one, is named as a tag in
          // the prompt.
          args.UnsavedItemDisplayName = myUseCase == "UC_Application_Marks" || myUseCase == "UC_Cases_Marks" ? MyRes.Get("MenuItem_Mark_Text") : MyRes.Get("MenuItem_Tag_Text");
          args.IsLostIfActiveObjectChanges = true;
        }
      }

      return result;
    }

    //SIZ0034
    //Callback to an Active Marking Change, only reacting when the Data property changes.
    private void ActiveMarkingChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only replacing Data switches the details panel; edits to fields of the current marking do
      // not.
      if (e.PropertyName == "Data")
      {
        ActiveMarkingChanged();
      }
    }

    /// <summary>
    /// SIZ0034 This method gets called when the Selection of the population grid changes.  We have to clone it, so we don't get bleed through
    /// with the Detail object.
    /// </summary>
    private void MarkingListSelChanged(object sender, RoutedEventArgs e)
    {
      // SIZ0034 Only do this if the selectedItem is NOT null (deselection = null)
      if (MarkingListView.SelectedItem != null)
      {
        // Reads the type from SelectedMarking, not from the list item, so it relies on the list
        // selection already being bound into SelectedMarking.
        switch (MarkingVDM.SelectedMarking.Data.Type)
        {
          case MarkingTypeEnum.Mark:
          case MarkingTypeEnum.Tag:
          case MarkingTypeEnum.MultiValueTag:
            // Clone is taken so edits in the details panel stay off the list entry until saved;
            // group types are cloned through MarkingGroupEntity instead.
            MarkingVDM.ActiveMarking.Data = (MarkingBaseEntity)((MarkingEntity)MarkingVDM.SelectedMarking.Data).Clone();
            break;
          case MarkingTypeEnum.SingleSelectionGroup:
          case MarkingTypeEnum.MultiSelectionGroup:
            MarkingVDM.ActiveMarking.Data = (MarkingBaseEntity)((MarkingGroupEntity)MarkingVDM.SelectedMarking.Data).Clone();
            break;

          default:
            break;
        }
      }
    }

    /// <summary>
    /// SIZ0034 The inherited method called by the MDI core when the active object changes.
    /// We override this event handler to cancel pending changes when we become active.
    /// </summary>
    protected override void OnActiveObjectChanged(object sender, Accelerator.Client.Common.Application.ActiveObjectChangedEventArgs e)
    {
      base.OnActiveObjectChanged(sender, e);

      // Pending edits are dropped when this view's location becomes active, so nothing from a
      // previous object carries over.
      if (MyLocation == e.Location && MarkingVDM != null)
      {
        MarkingVDM.ViewCommands.CancelChanges.Execute(null, null);
      }
    }

    /// <summary>
    /// SIZ0034 Hides some control based on Use Case support.
    /// </summary>
    private void SetScreenLayoutForUseCase(string useCase)
    {
      myUseCase = useCase;
      switch (useCase)
      {
        case "UC_Application_Marks":
          MarkingSummaryTitle.HeaderText = MyRes.Get("View_ApplicationMarksTitle_Text");
          // Application use cases hide add, remove and group commands; case marks hide creation
          // and copy instead, and case tags show all commands with tag wording.
          MenuItem_NewMultiValueTag.Visibility = Visibility.Hidden;
          MenuItem_NewMarkingGroup.Visibility = Visibility.Hidden;
          MenuItem_AddMarking.Visibility = Visibility.Hidden;
          MenuItem_RemoveMarking.Visibility = Visibility.Hidden;
          MenuItem_DeleteMarkingGroup.Visibility = Visibility.Hidden;
          break;

        case "UC_Cases_Marks":
          MarkingSummaryTitle.HeaderText = MyRes.Get("View_CaseMarksTitle_Text");
          MenuItem_NewMarking.Visibility = Visibility.Hidden;
          MenuItem_NewMultiValueTag.Visibility = Visibility.Hidden;
          MenuItem_NewMarkingGroup.Visibility = Visibility.Hidden;
          MenuItem_CopyMarking.Visibility = Visibility.Hidden;
          MenuItem_DeleteMarkingGroup.Visibility = Visibility.Hidden;
          break;

        case "UC_Application_Tags":
          MarkingSummaryTitle.HeaderText = MyRes.Get("View_ApplicationTagsTitle_Text");
          MenuItem_NewMultiValueTag.Visibility = Visibility.Hidden;
          MenuItem_NewMarkingGroup.Visibility = Visibility.Hidden;
          MenuItem_AddMarking.Visibility = Visibility.Hidden;
          MenuItem_RemoveMarking.Visibility = Visibility.Hidden;
          MenuItem_DeleteMarkingGroup.Visibility = Visibility.Hidden;
          break;

        case "UC_Cases_Tags":
          MarkingSummaryTitle.HeaderText = MyRes.Get("View_CaseTagsTitle_Text");
          MenuItem_NewMarking.Content = MyRes.Get("View_NewTag_Text");
          MenuItem_NewMultiValueTag.Content = MyRes.Get("View_NewSingleChoiceTag_Text");
          MenuItem_NewMarkingGroup.Content = MyRes.Get("View_NewTagGroup_Text");
          break;

        default:
          break;
      }
    }

    /// <summary>
    /// SIZ0034
    /// Shows the details view that matches the type of the active marking.
    /// </summary>
    private void ActiveMarkingChanged()
    {
      if (MarkingVDM.ActiveMarking.Data != null)
      {
        // SingleSelectionGroup opens the multi-value panel, not the group panel; the three panels
        // share one grid cell, so exactly one is shown.
        switch (MarkingVDM.ActiveMarking.Data.Type)
        {
          case MarkingTypeEnum.Mark:
          case MarkingTypeEnum.Tag:
          case MarkingTypeEnum.MultiValueTag:
            MarkingDetails.Visibility = Visibility.Visible;
            MarkingGroupDetails.Visibility = Visibility.Hidden;
            MultiValueMarkingDetails.Visibility = Visibility.Hidden;
            break;
          case MarkingTypeEnum.MultiSelectionGroup:
            MarkingDetails.Visibility = Visibility.Hidden;
            MarkingGroupDetails.Visibility = Visibility.Visible;
            MultiValueMarkingDetails.Visibility = Visibility.Hidden;
            break;
          case MarkingTypeEnum.SingleSelectionGroup:
            MarkingDetails.Visibility = Visibility.Hidden;
            MarkingGroupDetails.Visibility = Visibility.Hidden;
            MultiValueMarkingDetails.Visibility = Visibility.Visible;
            break;
          // Other types leave whichever panel was visible before unchanged.
          default:
            break;
        }
      }
    }
  }
}
