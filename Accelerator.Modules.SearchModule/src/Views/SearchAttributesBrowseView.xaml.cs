using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.SearchModule.Views
{
    /// <summary>
    /// View which manages the Search attributes
    /// </summary>
    public partial class SearchAttributesBrowseView : AccView
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public SearchAttributesBrowseView()
        {
            // Builds the XAML content first, so the panel exists before the presenter is attached
            // to this view.
            InitializeComponent();

            // The View sets its own presenter
            Presenter = new SearchAttributesBrowsePresenter();
        }

        #endregion
    }
}
