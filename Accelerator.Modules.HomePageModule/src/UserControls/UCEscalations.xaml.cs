/*
 * Panel of escalation counts on the home page: the constructor loads the markup and hooks Loaded,
 * where the header and column texts are filled from HomeRes. HomePageVDM reads the data model from
 * the DataContext, and EscalationsPresenter is set from outside.
 */
using System.Windows;
using Accelerator.Client.Common.Controls;
using Accelerator.Modules.HomePageModule.Views;

namespace Accelerator.Modules.HomePageModule.UserControls
{
    /// <summary>
    /// The home page's escalations panel: one row of counts per escalation summary that the
    /// presenter reads from the server.
    /// </summary>
    public partial class UCEscalations : AccView
    {
        public UCEscalations()
        {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(UCEscalations_Loaded);
        }

        public HomePageViewDataModel HomePageVDM
        {
            // The as cast gives null while the DataContext is unset or of another type.
            get { return this.DataContext as HomePageViewDataModel; }
        }

        public HomePagePresenter EscalationsPresenter { get; set; }

        /// <summary>
        /// Runs after InitializeComponent has created the named columns, and again each time the
        /// panel is loaded.
        /// </summary>
        private void UCEscalations_Loaded(object sender, RoutedEventArgs e)
        {
            _Header.HeaderText = HomeRes.Get("View_Escalation_Header");
            _Name.Header = HomeRes.Get("View_All_Escalations_Name");
            _TotalItems.Header = HomeRes.Get("View_TotalItems");
            _Escalated.Header = HomeRes.Get("View_Escalated");
            _Closed.Header = HomeRes.Get("View_Closed");
            _MyEscalations.Header = HomeRes.Get("View_MyEscalations");
            _GreaterThanXDays.Header = HomeRes.Get("View_ItemsEscalatedGreaterThanXDays");
        }
    }
}
