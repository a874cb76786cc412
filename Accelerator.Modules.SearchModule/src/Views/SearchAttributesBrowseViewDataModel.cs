using Accelerator.Client.Common.Application;


namespace Accelerator.Modules.SearchModule.Views
{
    /// <summary>
    /// The ViewDataModel for the Search Attributes Browse View
    /// </summary>
    internal class SearchAttributesBrowseViewDataModel : AccViewDataModel
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public SearchAttributesBrowseViewDataModel()
        {
        }

        #endregion
    }
}
