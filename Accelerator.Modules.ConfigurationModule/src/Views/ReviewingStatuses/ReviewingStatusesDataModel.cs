using System.Collections.ObjectModel;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;

namespace Accelerator.Modules.ConfigurationModule.Views.ReviewingStatuses
{
    /// <summary>
    /// Holds the state of the reviewing statuses screen. SelectedReviewingStatus is the item chosen
    /// in the list, and ActiveReviewingStatus is the editable copy bound to the detail fields.
    /// </summary>
    public class ReviewingStatusesDataModel : AccViewDataModel
    {
        private ReviewingStatusesCommands _viewCommands;
        private ReviewingStatusesActivity _currentActivity;
        private AccDataField<ObservableCollection<ReviewingStatusEntity>> _reviewingStatusesList;
        private AccDataField<ReviewingStatusEntity> _selectedReviewingStatus;
        private AccDataField<ReviewingStatusEntity> _activeReviewingStatus;
        private AccDataField<bool> _canModify;

        private AccValidationCollection _reviewingStatusValidators = new AccValidationCollection();

        /// <summary>
        /// Initializes a new instance of the ReviewingStatusesDataModel class.
        /// </summary>
        public ReviewingStatusesDataModel()
        {
            this.ReviewingStatusesList = new AccDataField<ObservableCollection<ReviewingStatusEntity>>();
            this.SelectedReviewingStatus = new AccDataField<ReviewingStatusEntity>();
            this.ActiveReviewingStatus = new AccDataField<ReviewingStatusEntity>();
            // Modifying is allowed by default until the presenter reads the user's permission when
            // it populates the screen.
            this.CanModify = new AccDataField<bool>(true);

            // The name is an error-level check bound to the active status's Name. It uses the
            // tblReviewingStatuses.Name key, which lets server exceptions for that column be
            // matched back to this field.
            this.ValidReviewingStatusName = new AccStringValidation(
                            this,
                            "ActiveReviewingStatus.Data.Name",
                            "tblReviewingStatuses.Name",
                            MyRes.Get("View_ReviewingStatusName_Text"),
                            ValidateSeverity.Error,
                            string.Empty,
                            new AccValidationPredicate(RegExpressions.ValidName, MyRes.Get("View_NameValidation_Text"), false));

            // The description has no column key and uses severity None, so its pattern check does
            // not have error level.
            this.ValidReviewingStatusDescription = new AccStringValidation(this,
                            "ActiveReviewingStatus.Data.Description",
                            string.Empty,
                            MyRes.Get("View_ReviewingStatusDescription_Text"),
                            ValidateSeverity.None,
                            string.Empty,
                            new AccValidationPredicate(RegExpressions.ValidDescription, MyRes.Get("View_DescriptionValidation_Text"), false));

            // This entry only has a column key, so it exists to take server exceptions for the
            // AccessKey column rather than to check any bound value.
            this.ValidReviewingStatusAccessKey = new AccValidation(
                            "tblReviewingStatuses.AccessKey",
                            MyRes.Get("View_ReviewingStatusAccessKey_Text"));

            // All three checks are in the collection that apply validates and that server
            // exceptions are routed through.
            this._reviewingStatusValidators.Add(this.ValidReviewingStatusName);
            this._reviewingStatusValidators.Add(this.ValidReviewingStatusDescription);
            this._reviewingStatusValidators.Add(this.ValidReviewingStatusAccessKey);
        }

        /// <summary>
        /// Gets or sets the ValidReviewingStatusName value.
        /// </summary>
        public AccStringValidation ValidReviewingStatusName { get; set; }

        /// <summary>
        /// Gets or sets the ValidReviewingStatusDescription value.
        /// </summary>
        public AccStringValidation ValidReviewingStatusDescription { get; set; }

        /// <summary>
        /// Gets or sets the ValidReviewingStatusAccessKey value.
        /// </summary>
        public AccValidation ValidReviewingStatusAccessKey { get; set; }

        /// <summary>
        /// Gets the ReviewingStatusValidators list.
        /// </summary>
        /// <remarks>This is the list of validators which need validating prior to saving a Reviewing Status.</remarks>
        public AccValidationCollection ReviewingStatusValidators
        {
            get { return this._reviewingStatusValidators; }
        }

        /// <summary>
        /// Gets or sets the ViewCommands for this viewmodel.
        /// </summary>
        public ReviewingStatusesCommands ViewCommands
        {
            get { return this._viewCommands; }
            set
            {
                this._viewCommands = value;
                this.SendPropertyChanged("ViewCommands");
            }
        }

        /// <summary>
        /// Gets or sets the CurrentActivity for this viewmodel.
        /// </summary>
        public ReviewingStatusesActivity CurrentActivity
        {
            get { return this._currentActivity; }
            set
            {
                this._currentActivity = value;
                this.SendPropertyChanged("CurrentActivity");
            }
        }

        /// <summary>
        /// Gets or sets the list of reviewing statuses.
        /// </summary>
        public AccDataField<ObservableCollection<ReviewingStatusEntity>> ReviewingStatusesList
        {
            get { return this._reviewingStatusesList; }
            set
            {
                this._reviewingStatusesList = value;
                this.SendPropertyChanged("ReviewingStatusesList");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedReviewingStatus for this viewmodel.
        /// </summary>
        public AccDataField<ReviewingStatusEntity> SelectedReviewingStatus
        {
            get { return this._selectedReviewingStatus; }
            set
            {
                this._selectedReviewingStatus = value;
                this.SendPropertyChanged("SelectedReviewingStatus");
            }
        }

        /// <summary>
        /// Gets or sets the ActiveReviewingStatus for this viewmodel.
        /// </summary>
        public AccDataField<ReviewingStatusEntity> ActiveReviewingStatus
        {
            get { return this._activeReviewingStatus; }
            set
            {
                this._activeReviewingStatus = value;
                this.SendPropertyChanged("ActiveReviewingStatus");
            }
        }

        /// <summary>
        /// Gets or sets the CanModify value.
        /// </summary>
        public AccDataField<bool> CanModify
        {
            get { return this._canModify; }
            set
            {
                this._canModify = value;
                this.SendPropertyChanged("CanModify");
            }
        }
    }
}
