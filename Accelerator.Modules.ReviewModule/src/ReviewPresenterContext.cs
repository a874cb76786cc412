using System.Windows;
using Accelerator.Client.Review;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Simple class that provides easy context wrappers for the collaborating classes
    /// of the review presenter.
    /// </summary>
    /// <remarks>
    /// Instead of passing many arguments through collaborating methods, this context
    /// object is passed instead.
    /// </remarks>
    public class ReviewPresenterContext
    {
        /// <summary>
        /// Gets the reviewer view.
        /// </summary>
        /// <value>The view.</value>
        public IReviewView View { get; set; }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <value>The view model.</value>
        public ReviewViewModel ViewModel { get; set; }

        /// <summary>
        /// Gets the model.
        /// </summary>
        /// <value>The model.</value>
        public ReviewModel Model { get; set; }

        /// <summary>
        /// Gets the config/settings container.
        /// </summary>
        public ReviewAppConfig AppConfig { get; set; }

        /// <summary>
        /// The review mode for the current presenter, shared with its collaborating classes.
        /// </summary>
        public ReviewMode Mode { get; set; }
    }
}
