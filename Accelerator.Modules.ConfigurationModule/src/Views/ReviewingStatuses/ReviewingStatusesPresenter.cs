/*
 * Presenter for the reviewing-statuses screen, keeping a ReviewingStatusesDataModel in a View/Edit
 * state machine. OnViewReady and PopulateDataModel reload the list from ConfigurationService and
 * reselect an item by name. Replacing ActiveReviewingStatus.Data makes
 * ActiveReviewingStatusChanged subscribe to the new entity and validate it. The first property
 * change on that entity while in View switches to Edit and disables the list. Apply validates,
 * sends a clone to the server and reloads. Cancel returns to View and restores the active entity
 * from the selection. The command enablers read CanModify, the active entity and the current
 * activity.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.ConfigurationModule.Views.ReviewingStatuses
{
    public class ReviewingStatusesPresenter : AccPresenter
    {
        private ReviewingStatusesDataModel _reviewingStatusesVDM;

        /// <summary>
        /// Gets or sets the ReviewingStatusesVDM value.
        /// </summary>
        public ReviewingStatusesDataModel ReviewingStatusesVDM
        {
            get { return this._reviewingStatusesVDM; }
            set { this._reviewingStatusesVDM = value; }
        }

        /// <summary>
        /// Initializes a new instance of the ReviewingStatusesPresenter class.
        /// </summary>
        public ReviewingStatusesPresenter()
        {
            // The subscription needs ReviewingStatusesVDM to be set before this body runs; any
            // exception is passed to HandleException.
            try
            {
                this.ReviewingStatusesVDM.ActiveReviewingStatus.PropertyChanged += ActiveReviewingStatusChanged;
            }
            catch (Exception ex)
            {
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// Called from the view when its setup is complete.
        /// </summary>
        /// <param name="sender">The underlying view instance.</param>
        /// <remarks>This is where the viewmodel data gets initialised.</remarks>
        public override void OnViewReady(object sender)
        {
            base.OnViewReady(sender);
            // Reloads only for the summary view, compared by exact type, and only in View, so a
            // view becoming ready during an edit does not discard the edit.
            if (sender.GetType() == typeof(ReviewingStatusesSummaryView) && this.ReviewingStatusesVDM.CurrentActivity == ReviewingStatusesActivity.View)
            {
                // The current selection's name is passed on so the reload can select the same
                // status again, or the first item when none was selected.
                string originalSelectedName = string.Empty;
                if (this.ReviewingStatusesVDM.SelectedReviewingStatus.Data != null)
                {
                    originalSelectedName = this.ReviewingStatusesVDM.SelectedReviewingStatus.Data.Name;
                }

                PopulateDataModel(originalSelectedName);
            }
        }

        /// <summary>
        /// Initialise the commands available on this view.
        /// </summary>
        protected override void InitialiseCommands()
        {
            // Each command gets its handler and its enabler; the names come from
            // ReviewingStatusesCommandNames.
            this.CommandDefinitions.AddCommand(
                            ReviewingStatusesCommandNames.ReviewingStatuses_ApplyChanges.ToString(),
                            MyRes.Get("Command_Apply_Text"),
                            typeof(ReviewingStatusesPresenter),
                            null,
                            OnApplyChanges,
                            ApplyChangesEnabler);

            this.CommandDefinitions.AddCommand(
                            ReviewingStatusesCommandNames.ReviewingStatuses_CancelChanges.ToString(),
                            MyRes.Get("Command_Cancel_Text"),
                            typeof(ReviewingStatusesPresenter),
                            null,
                            OnCancelChanges,
                            CancelChangesEnabler);

            base.InitialiseCommands();
        }

        /// <summary>
        /// Handle initialisation of the common viewmodel.
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            // Creates the model and its command wrapper from the CommandDefinitions filled in by
            // InitialiseCommands.
            this.ReviewingStatusesVDM = new ReviewingStatusesDataModel();
            ReviewingStatusesCommands viewCommands = new ReviewingStatusesCommands(this.CommandDefinitions);
            this.ReviewingStatusesVDM.ViewCommands = viewCommands;
        }

        #region Commands

        /// <summary>
        /// Handler for save event command.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The ExecutedRoutedEventArgs.</param>
        public void OnApplyChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Validation runs first; when any validator reports an error, nothing is sent and
                // the activity stays Edit so the user can correct the input.
                this.ReviewingStatusesVDM.ReviewingStatusValidators.Validate(true);

                if (!this.ReviewingStatusesVDM.ReviewingStatusValidators.ContainsErrors)
                {
                    string selectionName = string.Empty;

                    // The active entity's name is taken, so a status renamed in this edit is found
                    // again under its new name after the reload.
                    if (this.ReviewingStatusesVDM.ActiveReviewingStatus.Data != null)
                    {
                        selectionName = this.ReviewingStatusesVDM.ActiveReviewingStatus.Data.Name;
                    }

                    // The server is updated only in Edit with a non-null active entity, and
                    // receives the result of Clone() rather than the bound object.
                    if (this.ReviewingStatusesVDM.CurrentActivity == ReviewingStatusesActivity.Edit && this.ReviewingStatusesVDM.ActiveReviewingStatus.Data != null)
                    {
                        ConfigurationService.UpdateReviewingStatus((ReviewingStatusEntity)this.ReviewingStatusesVDM.ActiveReviewingStatus.Data.Clone());
                    }

                    // Reloading resets the activity to View and re-enables the list.
                    this.PopulateDataModel(selectionName);
                }
            }
            catch (Exception ex)
            {
                // The exception message is used as a resource key. HandleServerException gets the
                // first chance to turn the error into a validation message; otherwise the generic
                // handler runs.
                string message = MyRes.Get(ex.Message);
                if (!this.ReviewingStatusesVDM.ReviewingStatusValidators.HandleServerException(ex, message))
                {
                    this.HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Handles enabling of the OnApplyChanges command.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The CanExecuteRoutedEventArgs.</param>
        public void ApplyChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Apply is enabled only when the user may modify the configuration, an active entity
            // exists and an edit is in progress.
            e.CanExecute = this.ReviewingStatusesVDM.CanModify.Data && this.ReviewingStatusesVDM.ActiveReviewingStatus.Data != null && this.ReviewingStatusesVDM.CurrentActivity == ReviewingStatusesActivity.Edit;
        }

        /// <summary>
        /// Handler for cancel changes event command.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The ExecutedRoutedEventArgs.</param>
        public void OnCancelChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // View is set before the active entity is replaced, so property changes on the
                // restored entity are seen as a new edit.
                this.ReviewingStatusesVDM.CurrentActivity = ReviewingStatusesActivity.View;
                if (this.ReviewingStatusesVDM.SelectedReviewingStatus.Data != null)
                {
                    // Restores the active entity from the selected list item; with no selection
                    // the editor is left empty.
                    this.ReviewingStatusesVDM.ActiveReviewingStatus.Data = (ReviewingStatusEntity)this.ReviewingStatusesVDM.SelectedReviewingStatus.Data.Clone();
                }
                else
                {
                    this.ReviewingStatusesVDM.ActiveReviewingStatus.Data = null;
                }

                // The edit had disabled the list, so it is enabled again; the editor stays enabled
                // only when the list has items.
                this.ReviewingStatusesVDM.ReviewingStatusesList.Enabled = true;
                if (this.ReviewingStatusesVDM.ReviewingStatusesList.Data != null && this.ReviewingStatusesVDM.ReviewingStatusesList.Data.Count > 0)
                {
                    this.ReviewingStatusesVDM.ActiveReviewingStatus.Enabled = true;
                }
                else
                {
                    this.ReviewingStatusesVDM.ActiveReviewingStatus.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// Handles enabling of the OnCancelChanges command.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The CanExecuteRoutedEventArgs.</param>
        public void CancelChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Unlike Apply, Cancel does not require an active entity.
            e.CanExecute = this.ReviewingStatusesVDM.CanModify.Data && this.ReviewingStatusesVDM.CurrentActivity == ReviewingStatusesActivity.Edit;
        }

        #endregion

        #region Other Methods

        /// <summary>
        /// Handler for ActiveReviewingStatus PropertyChanged.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">The PropertyChangedEventArgs.</param>
        private void ActiveReviewingStatusChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs when the whole entity is replaced. Each non-null entity gets a change handler
            // and is validated right away, so errors show before the user edits.
            if (e.PropertyName == "Data" && this.ReviewingStatusesVDM.ActiveReviewingStatus.Data != null)
            {
                this.ReviewingStatusesVDM.ActiveReviewingStatus.Data.PropertyChanged += this.ActiveReviewingStatusDataChanged;
                this.ReviewingStatusesVDM.ReviewingStatusValidators.Validate(true);
            }
        }

        /// <summary>
        /// Handler for ActiveReviewingStatus Data PropertyChanged.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">The PropertyChangedEventArgs.</param>
        private void ActiveReviewingStatusDataChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the first change while in View takes effect: it locks the list and enters Edit.
            // Later changes in Edit are ignored here.
            if (this.ReviewingStatusesVDM.CurrentActivity == ReviewingStatusesActivity.View)
            {
                this.ReviewingStatusesVDM.ReviewingStatusesList.Enabled = false;
                this.ReviewingStatusesVDM.CurrentActivity = ReviewingStatusesActivity.Edit;
            }
        }

        /// <summary>
        /// Fetch the reviewing statuses list from the server to populate the Data Model.
        /// </summary>
        /// <param name="selectionName">The reviewing status to be selected after the data is retrieved.</param>
        private void PopulateDataModel(string selectionName)
        {
            try
            {
                // Every reload ends any edit and refreshes CanModify from the current user's
                // permissions.
                this.ReviewingStatusesVDM.CurrentActivity = ReviewingStatusesActivity.View;
                this.ReviewingStatusesVDM.ReviewingStatusesList.Enabled = true;
                this.ReviewingStatusesVDM.CanModify.Data = PermissionsBase.CanModifySystemConfiguration();

                // Load list of reviewing statuses
                if (this.ReviewingStatusesVDM.ReviewingStatusesList.Data == null)
                {
                    this.ReviewingStatusesVDM.ReviewingStatusesList.Data = new ObservableCollection<ReviewingStatusEntity>();
                }

                bool nameFound = false;
                // The existing collection is cleared and refilled rather than replaced, so the
                // same ObservableCollection instance stays in ReviewingStatusesList.Data.
                this.ReviewingStatusesVDM.ReviewingStatusesList.Data.Clear();
                foreach (ReviewingStatusEntity entity in ConfigurationService.GetReviewingStatuses())
                {
                    this.ReviewingStatusesVDM.ReviewingStatusesList.Data.Add(entity);
                    // An empty name never matches. If several entities share the name, the last
                    // one is selected.
                    if (!string.IsNullOrEmpty(selectionName) && entity.Name == selectionName)
                    {
                        nameFound = true;
                        this.ReviewingStatusesVDM.SelectedReviewingStatus.Data = entity;
                    }
                }

                if (this.ReviewingStatusesVDM.ReviewingStatusesList.Data.Count > 0)
                {
                    this.ReviewingStatusesVDM.ActiveReviewingStatus.Enabled = true;
                    // Example: the requested name "X" is absent from [A, B], so A becomes the
                    // selection.
                    if (!nameFound)
                    {
                        this.ReviewingStatusesVDM.SelectedReviewingStatus.Data = this.ReviewingStatusesVDM.ReviewingStatusesList.Data[0];
                    }
                }
                else
                {
                    // With an empty list the editor is disabled and emptied, and the selection is
                    // left as it was.
                    this.ReviewingStatusesVDM.ActiveReviewingStatus.Enabled = false;
                    this.ReviewingStatusesVDM.ActiveReviewingStatus.Data = null;
                }
            }
            catch (Exception ex)
            {
                this.HandleException(ex);
            }
        }
        #endregion
    }
}
