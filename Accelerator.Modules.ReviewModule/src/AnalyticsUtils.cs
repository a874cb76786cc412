using ALRIDEX.Accelerator.Interfaces;


namespace Accelerator.Client.Review
{
    class AnalyticsUtils
    {

        /// <summary>
        /// Answers whether analytics status changed for the current case since last update ...  
        /// That could be because analytics were enabled or disabled.
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="model"></param>
        /// <exception cref="AnalyticsMismatchException">
        /// Anaytics enabled or disabled
        /// </exception>
        public static void ThrowIfAnalyticsStatusChanged(ReviewViewModel viewModel, ReviewModel model)
        {
            // The cached status is updated before the throw, so a retry after catching will not
            // throw again for the same change.
            if (UpdateAnalyticsStatus(viewModel, model))
            {
                throw new AnalyticsMismatchException("Anaytics enabled or disabled");
            }
        }
        /// <summary>
        /// Refreshes the analytics status of the current case in the view model.
        /// </summary>
        /// <param name="viewModel"></param>
        /// <remarks>This is safe to call in discovery as long as the view model has a case</remarks>
        /// <returns>
        /// False if not in discovery or if the current case is not yet selected.
        /// Otherwise True if the analytics status of the case changed since the last update.
        /// </returns>
        public static bool UpdateAnalyticsStatus(ReviewViewModel viewModel, ReviewModel model)
        {
            // Outside discovery, or before a case is chosen, nothing is queried and the cached
            // status is left as it is.
            if (viewModel.IsDiscovery && viewModel.HasCase)
            {
                bool changed = false;
                bool isAnalyticsCurrentlyEnabled = viewModel.IsAnalyticsEnabledForCase;
                bool isAnalyticsClaimingEnabled = model.RBOItems.AnalyticsFeaturesAvailable(viewModel.Case.ID);
                if (isAnalyticsCurrentlyEnabled != isAnalyticsClaimingEnabled)
                {
                    // The cached flag is updated before returning, so a second call right after a
                    // change returns false.
                    viewModel.IsAnalyticsEnabledForCase = isAnalyticsClaimingEnabled;
                    changed = true;
                }
                return changed;
            }
            return false;
        }
    }
    
}
