/*
 * Three selection handlers copy the user's choices from three selectors into the filter criteria
 * object of the view model found in DataContext. They share one pattern: check that the named
 * selector exists and has a non-null selected value, get the view model, convert the value, and
 * write it to one criteria property. A handler does nothing when its selector has no selection or
 * when DataContext is not an ArchivesViewDataModel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using Accelerator.Client.Common.Controls;
using Accelerator.Client.Entities;
using Accelerator.Modules.CaseAdministrationModule.Views;

namespace Accelerator.Modules.CaseAdministrationModule.UserControls
{
    /// <summary>
    /// Interaction logic for ArchivesFilter.xaml
    /// </summary>
    public partial class ArchiveTypeSelection : AccView
    {
        public ArchiveTypeSelection()
        {
            // This assigns the named selector fields that the handlers read, and the handlers
            // check those fields for null, so an event raised while a field is still unassigned is
            // ignored.
            this.InitializeComponent();
        }

        /// <summary>
        /// Turns the chosen archive kind into the list of archive type values held in the filter
        /// criteria.
        /// </summary>
        public void OnArchiveTypeSelectionChanged(object sender, RoutedEventArgs args)
        {
            // The value is unboxed to an enum below, and unboxing null would throw, so an empty
            // selection has to stop here.
            if (this._archiveSelectionType != null &&
                this._archiveSelectionType.SelectedIndex != -1 &&
                this._archiveSelectionType.SelectedValue != null)
            {
                // The as cast gives null for any other DataContext type, so the handler quietly
                // does nothing when the view model is missing.
                ArchivesViewDataModel viewModel = this.DataContext as ArchivesViewDataModel;
                if (viewModel != null)
                {
                    ArchiveTypeSelectionEnum newSelection = (ArchiveTypeSelectionEnum)this._archiveSelectionType.SelectedValue;
                    // The list is emptied first so each selection replaces the previous one
                    // rather than adding to it. Each selection value is the stored archive type
                    // it stands for; All matches every type.
                    viewModel.ArchivesFilterCriteriaSelectedInFilter.ListFilterSelection.Clear();
                    // The list ends up with exactly one entry, the numeric value of the chosen
                    // enum member.
                    viewModel.ArchivesFilterCriteriaSelectedInFilter.ListFilterSelection.Add((int)newSelection);
                }
            }
        }

        /// <summary>
        /// Maps the three-way include choice onto the nullable Include flag, where null places no
        /// restriction in either direction.
        /// </summary>
        public void OnIncludeTypeChanged(object sender, RoutedEventArgs args)
        {
            if (this._archiveIncludeFilter != null &&
                this._archiveIncludeFilter.SelectedIndex != -1 &&
                this._archiveIncludeFilter.SelectedValue != null)
            {
                ArchivesViewDataModel viewModel = this.DataContext as ArchivesViewDataModel;
                if (viewModel != null)
                {
                    ArchiveFilterSelection newSelection = (ArchiveFilterSelection)this._archiveIncludeFilter.SelectedValue;
                    // A value matching none of these cases falls through and leaves Include as it
                    // was.
                    switch (newSelection)
                    {
                        case ArchiveFilterSelection.Both:
                            viewModel.ArchivesFilterCriteriaSelectedInFilter.Include = null;
                            break;

                        case ArchiveFilterSelection.Selected:
                            viewModel.ArchivesFilterCriteriaSelectedInFilter.Include = true;
                            break;

                        case ArchiveFilterSelection.Unselected:
                            viewModel.ArchivesFilterCriteriaSelectedInFilter.Include = false;
                            break;
                    }
                }
            }
        }

        public void OnArchiveStatusSelectionChanged(object sender, RoutedEventArgs args)
        {
            if (this._archiveStatusFilter != null &&
                this._archiveStatusFilter.SelectedIndex != -1 &&
                this._archiveStatusFilter.SelectedValue != null)
            {
                ArchivesViewDataModel viewModel = this.DataContext as ArchivesViewDataModel;
                if (viewModel != null)
                {
                    ArchiveStatusSelectionEnum newSelection = (ArchiveStatusSelectionEnum) this._archiveStatusFilter.SelectedValue;
                    // The status is stored as the enum itself, with no conversion, unlike the type
                    // choice, which becomes an integer list entry.
                    viewModel.ArchivesFilterCriteriaSelectedInFilter.ArchiveStatusSelection = newSelection;
                }
            }
        }

    }
}
