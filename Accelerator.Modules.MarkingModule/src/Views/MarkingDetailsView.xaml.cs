using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.MarkingModule.Views
{
  /// <summary>
  /// SIZ0034
  /// Interaction logic for MarkingDetailsView.xaml
  /// </summary>
  public partial class MarkingDetailsView : AccView
  {
    /// <summary>
    /// Read once from the use case service at construction; the layout is not rebuilt if the use
    /// case changes later.
    /// </summary>
    private string m_useCase;

    public MarkingDetailsView()
    {
      InitializeComponent();
      m_useCase = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase;
      SetScreenLayoutForUseCase(m_useCase);
    }

    /// <summary>
    /// Guards the PropertyChanged subscription so repeated Loaded events (for example when the view
    /// is re-shown in its host) do not attach the handler more than once.
    /// </summary>
    private bool _viewInitialized = false;

    public MarkingDataModel MarkingVDM
    {
      get { return DataContext as MarkingDataModel; }
    }

    /// <summary>
    /// SIZ0036 
    /// </summary>
    protected override void View_Loaded(object sender, RoutedEventArgs e)
    {
      base.View_Loaded(sender, e);

      //SIZ0034 if we haven't been initialized before, add a callback to the ActiveMarking Property
      if (!_viewInitialized)
      {
        if (MarkingVDM != null)
        {
          // Subscribed on the first load that finds a MarkingDataModel as the DataContext.
          MarkingVDM.ActiveMarking.PropertyChanged += ActiveMarkingChanged;
          _viewInitialized = true;
        }
      }

      // SIZ0034 if this is a new marking, select all the roles that are marked in the case
      if (MarkingVDM != null && MarkingVDM.ActiveMarking.Data != null)
      {
        // Only Mark and Tag carry case roles here; MultiValueTag and the group types leave the
        // role list selection untouched.
        if (MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Mark || MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Tag)
        {
          SelectRolesForActiveMarking();
        }

        //SIZ0073 Ensure the proper visibilities when a new marking is created
        if (MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Mark)
        {
          // MarkingStatus and UnreviewedStatus share one grid cell, so exactly one of them is made
          // visible to avoid overlap.
          if (((MarkingEntity)MarkingVDM.ActiveMarking.Data).StatusID == (int)ALRIDEX.Accelerator.Marking.EnumMarkStatus.UnReviewed)
          {
            MarkingStatus.Visibility = Visibility.Hidden;
            UnreviewedStatus.Visibility = Visibility.Visible;
          }
          else
          {
            MarkingStatus.Visibility = Visibility.Visible;
            UnreviewedStatus.Visibility = Visibility.Hidden;
          }
        }
      }
    }

    /// <summary>
    /// SIZ0034 Callback executed when active marking object is changed.  Selects Roles.
    /// </summary>
    private void ActiveMarkingChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // Runs for every property change on ActiveMarking, not only Data, so status visibility is
      // refreshed on any change while roles are resynced only when Data is replaced.
      if (MarkingVDM.ActiveMarking.Data != null)
      {
        // SIZ0034 - Hook up the role select on change.
        // We need to select/deselect all the marking roles that are on the ActiveMarking.Data object

        if (e.PropertyName == "Data")
        {
          if (MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Mark
                || MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Tag)
          {
            SelectRolesForActiveMarking();
          }
        }

        //SIZ0073 Update mark statuses when the active mark changes
        if (MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Mark)
        {
          // Same status switch as on load; both places must change together or the status shown on
          // load and after a selection will differ.
          if (((MarkingEntity)MarkingVDM.ActiveMarking.Data).StatusID == (int)ALRIDEX.Accelerator.Marking.EnumMarkStatus.UnReviewed)
          {
            MarkingStatus.Visibility = Visibility.Hidden;
            UnreviewedStatus.Visibility = Visibility.Visible;
          }
          else
          {
            MarkingStatus.Visibility = Visibility.Visible;
            UnreviewedStatus.Visibility = Visibility.Hidden;
          }
        }
      }
    }

    /// <summary>
    /// SIZ0034 Application marking has changed.  Update the active Marking.
    /// </summary>
    private void ApplicationMarkingChanged(object sender, RoutedEventArgs e)
    {
      SetActiveMarkingToApplicationMarking();
    }

    /// <summary>
    /// SIZ0034 Application marking has been set to visible. Set selection to blank, and update the active marking.
    /// </summary>
    private void ApplicationMarkingIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      // Resets the combo to its first entry each time visibility flips, which also fires
      // SelectionChanged and so may replace the active marking twice.
      ApplicationMarking.SelectedIndex = 0;
      SetActiveMarkingToApplicationMarking();
    }

    /// <summary>
    /// SIZ0034 This function is called when RolesListBox Listview selection changes, to keep the MarkingCaseRoleEntities "In sync" (that's the vid in the listview).
    /// </summary>
    private void RolesListSelChanged(object sender, RoutedEventArgs e)
    {
      // Copies list selection back into IsActive, the inverse of SelectRolesForActiveMarking; the
      // two must agree or roles flip on the next resync.
      if (RolesListBox.Items != null)
      {
        foreach (MarkingCaseRoleEntity role in RolesListBox.Items)
        {
          if (role.IsActive == false && RolesListBox.SelectedItems.Contains(role))
          {
            role.IsActive = true;
          }

          if (role.IsActive == true && !RolesListBox.SelectedItems.Contains(role))
          {
            role.IsActive = false;
          }
        }
      }
    }

    private void PreviewKeyDownEventHandler(object sender, KeyEventArgs e)
    {
      // Disabled or read-only boxes return before e.Handled is set, so normal key handling still
      // applies to them.
      if (sender is AccTextBox && (!((AccTextBox)sender).IsEnabled || ((AccTextBox)sender).IsReadOnly))
      {
        return;
      }

      // Only A to Z are accepted as the shortcut key; digits, function keys and punctuation are
      // swallowed without changing the text.
      var powerLetters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

      // With Alt held WPF reports Key.System and the real key in SystemKey, so Alt+X arrives as X
      // here.
      string modifiedChar = ((e.Key == Key.System ? e.SystemKey : e.Key)).ToString();
      // Contains on the string matches substrings, so every multi-letter key name such as "F1" or
      // "Tab" misses and only single letters pass.
      if (powerLetters.Contains(modifiedChar.ToString()))
      {
        string result = string.Empty;

        // is only Ctrl, Alt, Shift or a combination of them pressed?
        // -> Shortcuts without Ctrl/Alt/Shift are not allowed
        if (Keyboard.Modifiers != ModifierKeys.None && (Keyboard.Modifiers & ModifierKeys.Windows) == 0)
        {
          // Prefix order is fixed Ctrl, Alt, Shift, so Shift+Ctrl+K is stored as "Ctrl+Shift+K".
          if ((Keyboard.Modifiers & ModifierKeys.Control) > 0)
          {
            result += "Ctrl+";
          }
          if ((Keyboard.Modifiers & ModifierKeys.Alt) > 0)
          {
            result += "Alt+";
          }
          if ((Keyboard.Modifiers & ModifierKeys.Shift) > 0)
          {
            result += "Shift+";
          }

          //update the text and prevent further processing
          ((TextBox)sender).Text = result + modifiedChar;
        }
      }

      else if (modifiedChar == Key.Delete.ToString() || modifiedChar == Key.Back.ToString())
      {
        ((TextBox)sender).Text = string.Empty;
      }

      // Every key is marked handled, so the box never takes typed text; its value comes only from
      // the assignments above.
      e.Handled = true;
    }

    /// <summary>
    /// SIZ0034 This is called when controls in Marking Details get focus.
    /// </summary>
    private void SetCurrentActivityOnFocus(object sender, RoutedEventArgs e)
    {
      // Only the first focus from View switches to Edit and locks the list; focusing again
      // during Create, Add or Edit leaves the state alone.
      if (MarkingVDM.CurrentActivity == MarkingActivity.View)
      {
        MarkingVDM.CaseMarkingList.Enabled = false;
        MarkingVDM.CurrentActivity = MarkingActivity.Edit;
      }
    }

    /// <summary>
    /// SIZ0034 Hides some control based on Use Case support.
    /// </summary>
    private void SetScreenLayoutForUseCase(string useCase)
    {
      // Unknown use cases keep the XAML defaults with no header text set.
      switch (useCase)
      {
        case "UC_Application_Marks":
        case "UC_Cases_Marks":
          GroupBox_Header.HeaderText = MyRes.Get("View_MarkingDetailsView_MarkDetailsGroup");
          break;
        case "UC_Application_Tags":
        case "UC_Cases_Tags":
          GroupBox_Header.HeaderText = MyRes.Get("View_MarkingDetailsView_TagDetailsGroup");
          // Tags have no review status or global flag, so those rows are hidden; Hidden keeps
          // their grid space reserved, unlike Collapsed.
          ApplicationMarkingLabel.Content = MyRes.Get("View_ApplicationMarking_Tag");

          //SIZ0073 Marking Status is hidden for tags
          MarkingStatus.Visibility = Visibility.Hidden;
          UnreviewedStatus.Visibility = Visibility.Hidden;
          MarkingStatusLabel.Visibility = Visibility.Hidden;

          GlobalMarking.Visibility = Visibility.Hidden;
          GlobalMarkingLabel.Visibility = Visibility.Hidden;
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// SIZ0034 Selects the roles that match ActiveMarking: for the case, the Marking is on, for tags, the tag is being
    /// used in the application.
    /// </summary>
    private void SelectRolesForActiveMarking()
    {
      if (RolesListBox.Items != null)
      {
        foreach (MarkingCaseRoleEntity role in RolesListBox.Items)
        {
          // Drives list selection from IsActive; adding or removing items can raise the list's
          // selection events while this loop runs.
          if (role.IsActive && !RolesListBox.SelectedItems.Contains(role))
          {
            RolesListBox.SelectedItems.Add(role);
          }
          if (!role.IsActive && RolesListBox.SelectedItems.Contains(role))
          {
            RolesListBox.SelectedItems.Remove(role);
          }
        }
      }
    }

    /// <summary>
    /// Sets the active marking to a new instance of whatever has been selected for
    /// the application marking combobox.
    /// </summary>
    private void SetActiveMarkingToApplicationMarking()
    {
      // Ignored while the combo is hidden, which keeps the initial hide of the combo from
      // overwriting the active marking.
      if (ApplicationMarking.Visibility == System.Windows.Visibility.Visible && ApplicationMarking.SelectedItem != null)
      {
        // A clone is assigned so edits in the details do not change the entry held by the combo.
        MarkingVDM.ActiveMarking.Data = (MarkingBaseEntity)((MarkingEntity)ApplicationMarking.SelectedItem).Clone();
      }
    }
  }
}
