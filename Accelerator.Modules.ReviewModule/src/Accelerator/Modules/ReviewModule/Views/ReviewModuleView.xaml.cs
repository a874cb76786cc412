/*
 * A WPF view that adds no logic of its own and passes initialisation data and soft-refresh
 * requests straight through to its ReviewView member.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Client.Review;

namespace Accelerator.Modules.ReviewModule.Views
{
    /// <summary>
    /// Interaction logic for ReviewModuleView.xaml
    /// </summary>
    public partial class ReviewModuleView : AccView
    {
        // Constructor
        public ReviewModuleView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Write-only: there is no getter, and this class keeps no copy of the value.
        /// </summary>
        public ReviewInitialisationData InitialisationData
        {
            set
            {
                ReviewView.InitialisationData = value;
            }
        }
        
        public void SoftRefresh()
        {
            // The refresh is delegated entirely, so its behaviour is whatever
            // ReviewView.SoftRefresh does.
            ReviewView.SoftRefresh();
        }
    }
}
