using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.MarkingModule.Views
{
    /// <summary>
    /// This is an AccView view class that encapsulates the xaml file that defines a multivalue marking panel
    /// </summary>
    public partial class MultiValueMarkingDetailsView
    {
        /// <summary>
        /// Tracks if this view has been loaded at least once
        /// </summary>
        private bool _viewInitialized;

        /// <summary>
        /// Accessor to the current marking in context.
        /// </summary>
        public MarkingDataModel MarkingVDM
        {
            get
            {
                return DataContext as MarkingDataModel;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public MultiValueMarkingDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loaded event handler
        /// </summary>
        /// <param name="sender">object raising this event</param>
        /// <param name="e">event arguments passed by the caller</param>
        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);
            // The PropertyChanged subscription is made only on the first load, so reloading the
            // view does not attach the handler twice.
            if (!_viewInitialized)
            {
                if (MarkingVDM != null)
                {
                    MarkingVDM.ActiveMarking.PropertyChanged += ActiveMarkingChanged;

                    _viewInitialized = true;
                }
            }

            // The panel is refreshed only for SingleSelectionGroup markings; other marking types leave the
            // lists as they are.
            if (MarkingVDM != null && MarkingVDM.ActiveMarking.Data != null && MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.SingleSelectionGroup)
            {
                SelectRolesForActiveMarking();
                PopulateMarkingsListBox();
            }
        }

        /// <summary>
        /// Notification handler for changes in the current Marking.
        /// </summary>
        /// <param name="sender">Marking that fired this event.</param>
        /// <param name="e">A PropertyChanged event</param>
        private void ActiveMarkingChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a replacement of the whole Data object triggers a refresh; changes to other
            // properties of the active marking are ignored.
            if (MarkingVDM.ActiveMarking.Data != null && e.PropertyName == "Data" && MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.SingleSelectionGroup)
            {
                SelectRolesForActiveMarking();
                PopulateMarkingsListBox();
            }
        }

        /// <summary>
        /// Add a single choice tag value and display in ListBox
        /// </summary>
        /// <param name="sender">object raising this event</param>
        /// <param name="e">event arguments passed by the caller</param>
        private void AddMultiValueTagHandler(object sender, RoutedEventArgs e)
        {
            // The pending name and its validation state are reset before each dialog so a previous
            // entry or error does not carry over.
            MarkingVDM.NewMultiValueTagName.Data = string.Empty;
            MarkingVDM.ValidMultiValueTagName.Validate(false);

            // Create and show the dialog
            AccCustomDialogResult result = CreateNewSingleChoiceTagValueDialog();

            if (result == AccCustomDialogResult.Affirmative
                && MarkingVDM != null)
            {
                MarkingEntity entity = new MarkingEntity();
                entity.GroupMarkingActivity = GroupMarkingActivityEnum.Add;
                entity.IsApplicationMarking = false;
                entity.IsGroupMember = true;
                entity.Name = MarkingVDM.NewMultiValueTagName.Data;
                entity.Type = MarkingTypeEnum.MultiValueTag;
                // The new member shares the group's Roles collection, so role changes made
                // afterwards also apply to it.
                entity.Roles = ((MarkingGroupEntity)MarkingVDM.ActiveMarking.Data).Roles;

                // add the new member
                MarkingEntity[] markingsWithAddedMember = new List<MarkingEntity>(((MarkingGroupEntity)MarkingVDM.ActiveMarking.Data).Markings ?? new MarkingEntity[0]) { entity }.ToArray();
                ((MarkingGroupEntity)MarkingVDM.ActiveMarking.Data).Markings = markingsWithAddedMember;
                MarkingsListBox.Items.Add(entity);
                this.RolesListBox.IsEnabled = true;
            }
        }

        /// <summary>
        /// Remove a single choice tag value and update display in ListBox
        /// </summary>
        /// <param name="sender">object raising this event</param>
        /// <param name="e">event arguments passed by the caller</param>
        private void RemoveMultiValueTagHandler(object sender, RoutedEventArgs e)
        {
            if ((MarkingVDM != null)
                && (((MarkingGroupEntity)MarkingVDM.ActiveMarking.Data).Markings != null)
                && null != MarkingsListBox.SelectedItem)
            {
                foreach (MarkingEntity markingEntity in ((MarkingGroupEntity)MarkingVDM.ActiveMarking.Data).Markings)
                {
                    // Names are matched case-insensitively, the same rule the add dialog uses to
                    // reject duplicates, so at most one member should match and the loop stops at
                    // the first hit.
                    if (markingEntity.GroupMarkingActivity != GroupMarkingActivityEnum.Remove
                        && String.Compare(markingEntity.Name, ((MarkingEntity)MarkingsListBox.SelectedItem).Name, true) == 0)
                    {
                        // Removed members stay in the Markings array and are only flagged Remove;
                        // just the list box entry is dropped, so the group still carries the
                        // member for whoever processes the activity flag.
                        markingEntity.GroupMarkingActivity = GroupMarkingActivityEnum.Remove;
                        MarkingsListBox.Items.Remove(markingEntity);

                        if (MarkingsListBox.Items.Count == 0)
                        {
                            this.RolesListBox.IsEnabled = false;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Event Handler to update the role selection
        /// </summary>
        /// <param name="sender">Object that caused this event.</param>
        /// <param name="e">Event arguments.</param>
        private void RolesListSelChanged(object sender, RoutedEventArgs e)
        {
            // get new marking roles from the listbox
            if (RolesListBox.Items != null)
            {
                foreach (MarkingCaseRoleEntity item in RolesListBox.Items)
                {
                    // following logic is to update only change in selection state, because
                    // this listbox selection changed is fired for each item event selected, deselected
                    if (!item.IsActive && RolesListBox.SelectedItems.Contains(item))
                    {
                        item.IsActive = true;
                    }
                    if (item.IsActive && !RolesListBox.SelectedItems.Contains(item))
                    {
                        item.IsActive = false;
                    }
                }
            }
        }

        /// <summary>
        /// Event Handler to update the UI when the selection changes
        /// </summary>
        /// <param name="sender">Object that caused this event.</param>
        /// <param name="e">Event arguments.</param>
        private void MarkingsListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Remove is enabled only while a value is selected; SelectedIndex is -1 when nothing
            // is selected.
            if (MarkingsListBox.SelectedIndex != -1)
            {
                this.DeleteMultiValueTag.IsEnabled = true;
            }
            else
            {
                this.DeleteMultiValueTag.IsEnabled = false;
            }
        }

        /// <summary>
        /// Set the Marking current activity to Editing when any of the
        /// controls related to the Marking information gets the focus.
        /// </summary>
        /// <param name="sender">Object that caused this event.</param>
        /// <param name="e">Event arguments.</param>
        private void SetCurrentActivityOnFocus(object sender, RoutedEventArgs e)
        {
            // Only switch to editing while the current activity is still View,
            // so we don't disable the marking list by mistake.
            if (MarkingVDM.CurrentActivity == MarkingActivity.View)
            {
                // The marking list is disabled while editing so another marking cannot be picked
                // with unsaved changes.
                MarkingVDM.CaseMarkingList.Enabled = false;
                MarkingVDM.CurrentActivity = MarkingActivity.Edit;
            }
        }

        /// <summary>
        /// An OnValidate method to handle Validations for new Multi-Value Tag Names.
        /// </summary>
        /// <param name="sender">object that is performing Validations.</param>
        /// <param name="validators">AccValidationCollection containing Validators related to the sender.</param>
        private void ValidateMultiValueTagValue(object sender, AccValidationCollection validators)
        {
            // Duplicate checking only runs when the other validators found nothing, so an earlier
            // error message is not overwritten by the duplicate message.
            if (MarkingVDM.ValidMultiValueTagName.Severity == ValidateSeverity.None)
            {
                foreach (MarkingEntity entity in this.MarkingsListBox.Items)
                {
                    // Comparison is against the list box items, not the Markings array, so a name
                    // whose member was flagged Remove can be added again.
                    if (String.Compare(entity.Name, MarkingVDM.NewMultiValueTagName.Data, true) == 0)
                    {
                        MarkingVDM.ValidMultiValueTagName.Severity = ValidateSeverity.Error;
                        MarkingVDM.ValidMultiValueTagName.Description = String.Format(MyRes.Get("View_InvalidMultiValueTag_Text"), entity.Name);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// A helper method to update the UI with the Role information for the MultiValueTag marking currently getting edited.
        /// </summary>
        private void SelectRolesForActiveMarking()
        {
            // Update UI with current Role information
            if (RolesListBox.Items != null)
            {
                foreach (MarkingCaseRoleEntity item in RolesListBox.Items)
                {
                    // Selection is driven from IsActive here, the reverse direction of the click
                    // handler, so loading a marking shows its stored roles as checked.
                    if (item.IsActive && !RolesListBox.SelectedItems.Contains(item))
                    {
                        RolesListBox.SelectedItems.Add(item);
                    }
                    if (!item.IsActive && RolesListBox.SelectedItems.Contains(item))
                    {
                        RolesListBox.SelectedItems.Remove(item);
                    }
                }
            }
        }

        /// <summary>
        /// A helper method to update the UI with the MarkingMembers information for the MultiValueTag marking currently getting edited.
        /// </summary>
        private void PopulateMarkingsListBox()
        {
            // The list is cleared first because items are added by hand; without it members of the
            // previous marking would remain.
            this.MarkingsListBox.Items.Clear();

            if (MarkingVDM != null && ((MarkingGroupEntity)MarkingVDM.ActiveMarking.Data).Markings != null)
            {
                foreach (MarkingEntity markingEntity in ((MarkingGroupEntity)MarkingVDM.ActiveMarking.Data).Markings)
                {
                    if (markingEntity.GroupMarkingActivity != GroupMarkingActivityEnum.Remove)
                    {
                        this.MarkingsListBox.Items.Add(markingEntity);
                    }
                }
            }

            // Roles can only be assigned while the marking has members.
            if (MarkingsListBox.Items.Count == 0)
            {
                this.RolesListBox.IsEnabled = false;
            }
            else
            {
                this.RolesListBox.IsEnabled = true;
            }
        }

        /// <summary>
        /// Create dialog for creating new value to the Single Marking Tag
        /// </summary>
        /// <returns>User's selection</returns>
        private AccCustomDialogResult CreateNewSingleChoiceTagValueDialog()
        {
            AccCustomDialog dialog = new AccCustomDialog((Window)AccApplication.Current.MainWindow);

            dialog.Headline = MyRes.Get("View_SingleChoiceTagHeadline_Text");
            dialog.Message = MyRes.Get("View_SingleChoiceTagMessage_Text");
            dialog.AlwaysShowMessage = true;
            dialog.Caption = MyRes.Get("View_SingleChoiceTagCaption_Text");
            dialog.AffirmativeButtonString = MyRes.Get("View_AffirmativeButtonOK_Text");
            dialog.AccValidators = MarkingVDM.MultiValueTagValidators;
            // The dialog uses the view's data model as its context so the binding path resolves
            // against NewMultiValueTagName.
            dialog.DataContext = MarkingVDM;
            // The duplicate check is hooked into the dialog's validation so OK is judged against
            // the existing values as well as the shared validators.
            dialog.ValidationHandler += ValidateMultiValueTagValue;

            // Add the additional grid for the tags
            Grid grid = new Grid();
            ColumnDefinition valueColumn = new ColumnDefinition();
            ColumnDefinition additionalDataColumn = new ColumnDefinition();

            valueColumn.Width = new GridLength(0.3, GridUnitType.Star);
            additionalDataColumn.Width = new GridLength(0.7, GridUnitType.Star);
            grid.ColumnDefinitions.Add(valueColumn);
            grid.ColumnDefinitions.Add(additionalDataColumn);

            RowDefinition row = new RowDefinition();
            grid.RowDefinitions.Add(row);

            TextBlock valueHeader = new TextBlock();
            valueHeader.Text = MyRes.Get("View_SingleChoiceTagValue_Text");
            valueHeader.VerticalAlignment = VerticalAlignment.Top;
            valueHeader.Margin = new Thickness(0, 0, 0, 10);
            grid.Children.Add(valueHeader);
            Grid.SetRow(valueHeader, 0);
            Grid.SetColumn(valueHeader, 0);

            AccTextBox valueTextBox = new AccTextBox();
            valueTextBox.VerticalAlignment = VerticalAlignment.Top;
            valueTextBox.Margin = new Thickness(0, 0, 0, 10);
            valueTextBox.AcceptsReturn = false;
            // New values are limited to 50 characters and a single line.
            valueTextBox.MaxLength = 50;

            // Set Binding dynamically, so that we could provide a customized Validation.
            Binding bindName = new Binding("NewMultiValueTagName.Data");
            bindName.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            valueTextBox.SetBinding(TextBox.TextProperty, bindName);
            valueTextBox.AccValidation = MarkingVDM.ValidMultiValueTagName;

            grid.Children.Add(valueTextBox);
            Grid.SetRow(valueTextBox, 0);
            Grid.SetColumn(valueTextBox, 1);

            dialog.CustomContent = grid;
            AccCustomDialogResult result = dialog.ShowDialog();

            return result;
        }
    }
}
