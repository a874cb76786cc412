/*
 * Code-behind for the home page view. The constructor builds a presenter and makes it the view's
 * presenter and command binding target. It sets the data context to that presenter's data model
 * and gives the same presenter to the escalations, review summary and tasks child controls. A
 * canvas's visibility drives a progress storyboard: showing it restarts the storyboard and whitens
 * the tab body, and hiding it stops the storyboard and clears the background. Mode and CasesList
 * pass straight through to the data model.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces.ClientEntities;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.HomePageModule.Views
{
    /// <summary>
    /// Interaction logic for HomePageView.xaml
    /// </summary>
    public partial class HomePageView : AccView
    {
        /// <summary>
        /// Yields null whenever the DataContext holds anything other than a HomePageViewDataModel,
        /// so Mode and CasesList throw NullReferenceException in that case.
        /// </summary>
        public HomePageViewDataModel HomePageVDM
        {
            get
            {
                return DataContext as HomePageViewDataModel;
            }
        }
        
        private HomePagePresenter HomePagePresenter = null;
        #region Link names
        private const string Archives_Link = "Archives_Link";
        private const string DepartmentUsers_Link = "DepartmentUsers_Link";
        private const string MarksAndTags_Link = "MarksAndTags_Link";
        private const string MonitoredEmployees_Link = "MonitoredEmployees_Link";
        private const string ApplicationSearches_Link = "ApplicationSearches_Link";
        private const string Address_Manager = "Address_Manager";
        private const string ReviewingComments_Link = "ReviewingComments_Link";
        private const string RolesAssignment_Link = "RolesAssignment_Link";
        private const string Roles_Link = "Roles_Link";
        private const string Custodians_Link = "Custodians_Link";
        private const string HotWords_Link = "HotWords_Link";
        #endregion

        public HomePageView()
        {
            InitializeComponent();
            HomePagePresenter = new HomePagePresenter();
            if (HomePagePresenter != null)
            {
                base.Presenter = HomePagePresenter;
                base.Presenter.CommandBindingElement = this;
                // The data context comes from the presenter, so HomePageVDM afterwards returns the
                // presenter's own model instance.
                base.DataContext = HomePagePresenter.HomePageVDM;
                // One presenter instance serves all three child controls, so they work on the same
                // presenter.
                _Escalations.EscalationsPresenter = HomePagePresenter;
                _CAReviewSummary.ReviewPresenter = HomePagePresenter;
                _Tasks.MiscTasksPresenter = HomePagePresenter;
            }

            // For Discovery customers the escalations panel is collapsed and takes no layout
            // space, but it still holds the presenter assigned above.
            if (AccApplication.Current.AppContext.CustomerType == CustomerType.Discovery)
            {
                _Escalations.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Backing store for the Escalations property below. It is registered without metadata, so
        /// its default value is null.
        /// </summary>
        public static readonly DependencyProperty EscalationsProperty = DependencyProperty.Register("Escalations", typeof(EscalationEntity), typeof(HomePageView));
 
        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);
        }

        public ALRIDEX.Accelerator.Interfaces.ClientEntities.EscalationEntity Escalations
        {
            get { return (EscalationEntity)GetValue(EscalationsProperty); }
            set { SetValue(EscalationsProperty, value); }
        }


        private void canvas_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // IsVisibleChanged gives NewValue as a boxed bool, so the cast holds for this handler.
            if ((bool)e.NewValue == true)
            {
                StartSpinning();
            }
            else
                StopSpinning();
        }
        public void StartSpinning()
        {
            Storyboard StoryboardToSlideImages = (Storyboard)this.FindResource("Progress");
            // Stopping and seeking to zero before Begin restarts the animation from its first
            // frame each time the canvas is shown. Passing true to Begin makes it controllable,
            // which the later Stop on ProgressImage needs.
            StoryboardToSlideImages.Stop(ProgressImage);
            StoryboardToSlideImages.Seek(ProgressImage, new TimeSpan(0, 0, 0), TimeSeekOrigin.BeginTime);
            StoryboardToSlideImages.Begin(ProgressImage, true);
            this._TabsBody.Background = Brushes.White;
        }
        public void StopSpinning()
        {
            // FindResource throws if no "Progress" resource is found up the tree, in the same way
            // as in StartSpinning.
            Storyboard StoryboardToSlideImages = (Storyboard)this.FindResource("Progress");
            StoryboardToSlideImages.Stop(ProgressImage);
            this._TabsBody.Background = Brushes.Transparent;
        }
        public SummaryMode Mode
        {
            get
            {
                return HomePageVDM.Mode;
            }
            set
            {
                // The value is written to the data model, so the view keeps no copy of its own.
                HomePageVDM.Mode = value;
            }
        }
        public List<int> CasesList
        {
            get
            {
                return HomePageVDM.CasesList;
            }
            set
            {
                HomePageVDM.CasesList = value;
            }
        }
    }
}
