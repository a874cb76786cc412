using Accelerator.Client.Common;

namespace Accelerator.Modules.SearchModule.Views
{
    /// <summary>
    /// Presenter for the Search Attributes Browse View - manages the relationship between the model and the view
    /// </summary>
    internal class SearchAttributesBrowsePresenter : AccPresenter
    {
        #region Class Variables and Properties

        /// <summary>
        /// The View Data model for the View.
        /// </summary>
        private SearchAttributesBrowseViewDataModel _viewDataModel;

        /// <summary>
        /// Exposes the view data model that InitialiseViewDataModel creates. A setter lets it be
        /// replaced from outside, so callers should not assume it stays the instance created here.
        /// </summary>
        public SearchAttributesBrowseViewDataModel ViewDataModel
        {
            get
            {
                return _viewDataModel;
            }

            set
            {
                _viewDataModel = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public SearchAttributesBrowsePresenter()
        {
            // Runs during construction, so it must not depend on the view data model or commands.
            // Nothing in the constructor sets up the model before this call.
            PopulateView();
        }

        #endregion

        #region Utility Functions

        /// <summary>
        /// Populates the View
        /// </summary>
        private void PopulateView()
        {
        }

        #endregion

        #region AccPresenter overrides

        /// <summary>
        /// Initialises the View Data Model 
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            // Each call replaces the model with a fresh, empty instance, and any earlier one is
            // dropped.
            _viewDataModel = new SearchAttributesBrowseViewDataModel();
        }

        /// <summary>
        /// Prepare the list of commands defined by this View.
        /// </summary>
        protected override void InitialiseCommands()
        {
        }
        #endregion
    }
}
