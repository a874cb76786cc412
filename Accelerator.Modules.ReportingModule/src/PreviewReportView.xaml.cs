using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ReportingModule.Views
{
    /// <summary>
    /// Interaction logic for PreviewReportView.xaml
    /// </summary>
    public partial class PreviewReportView : AccView
    {
        #region Constructors

        public PreviewReportView()
        {
            InitializeComponent();
            // A null baseline means the first non-refresh render of any snapshot always navigates.
            LastRenderedSnapshot = null;
            // Blocks the browser's own right-click menu over the rendered report.
            ReportBrowser.IsWebBrowserContextMenuEnabled = false;
            // The failure page is created by the Frame's navigation, so its text can only be set
            // once navigation completes and the page instance exists.
            ReportFrame.Navigated += RenderReportFailures;
        }

        #endregion
        #region Properties
        public ReportDataModel ReportVDM
        {
            // Null when the DataContext is unset or is not a ReportDataModel.
            get { return DataContext as ReportDataModel; }
        }

        /// <summary>
        /// Stored before the Frame navigates and read back in RenderReportFailures once the page
        /// exists.
        /// </summary>
        private string FailureDetails { get; set; }
        /// <summary>
        /// A clone, so later changes to the bound snapshot don't make it compare equal to what was
        /// actually shown.
        /// </summary>
        private ReportSnapshotEntity LastRenderedSnapshot { get; set; }

        public ReportSnapshotEntity RenderReport
        {
            get { return (ReportSnapshotEntity)GetValue(RenderReportProperty); }
            set { SetValue(RenderReportProperty, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Entry point for callers that need refresh semantics, which the property-changed path
        /// never passes.
        /// </summary>
        public void RenderActiveReport(ReportSnapshotEntity reportSnapshot, bool refresh)
                {
            RenderReportSnapshot(this, reportSnapshot, refresh);
        }

        /// <summary>
        /// Renders the report in the browser when the RenderReport data is attached.
        /// </summary>
        /// <param name="d">Object</param>
        /// <param name="e">PropertyChangedEventargs</param>
        private static void OnRenderReport(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PreviewReportView instance = (PreviewReportView)d;
            ReportSnapshotEntity reportSnapshot = (ReportSnapshotEntity) e.NewValue;
            // Changes arriving while the view is hidden are not rendered; RenderActiveReport must
            // be called to show them later.
            if(instance.IsVisible)
                RenderReportSnapshot(instance, reportSnapshot, false);
        }

        /// <summary>
        /// For the failures, displays the details of the error.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenderReportFailures(object sender, NavigationEventArgs e)
        {
            // Other pages, such as the progress page, pass through untouched.
            if (e.Content is ReportFailurePage)
            {
                (e.Content as ReportFailurePage).Failure = FailureDetails;
            }
        }
        /// <summary>
        /// Renders the report snapshot based on the status in the proper frame as given below,
        /// Failure or In-progress : ReportFrame
        /// Success : ReportBrowser.
        /// </summary>
        /// <param name="reportSnapshot">ReportSnapshotEntity </param>
        /// <param name="refresh">Indicates that the report is being refreshed</param>
        private static void RenderReportSnapshot(PreviewReportView instance, ReportSnapshotEntity reportSnapshot,bool refresh)
        {
            try
            {
                // Instance-level failures are swallowed below and only traced, so the view keeps
                // whatever it last showed.
                if(instance != null)
                {
                    //Render a regular report
                    if (reportSnapshot != null && !String.IsNullOrEmpty(reportSnapshot.SnapshotID))
                    {
                        // user wants to refresh, reload the browser
                        if (refresh)
                        {
                            // don't reload if this snapshot wasn't previously rendered
                            if (reportSnapshot.Equals(instance.LastRenderedSnapshot)
                                && (reportSnapshot.Status == ReportStatusEnum.Ready))
                            {
                                // A refresh only reloads a report that is already on screen;
                                // otherwise refresh is a no-op.
                                instance.ReportBrowser.Navigate(reportSnapshot.SnapshotUrl);
                                instance.ReportFrame.Visibility = Visibility.Hidden;
                                instance.BrowserHost.Visibility = Visibility.Visible;
                            }
                        }
                        else
                        {
                            // url is same and we don't have to refresh, we have already navigated, no work needed.
                            if (reportSnapshot.Equals(instance.LastRenderedSnapshot)) return;

                            // before initiating any navigation store a copy of the reportSnapshot so we don't show it again
                            instance.LastRenderedSnapshot = (ReportSnapshotEntity)reportSnapshot.Clone();

                            // Failed and any unknown status both go to the failure page.
                            switch (reportSnapshot.Status)
                            {					            
                                case ReportStatusEnum.Processing:
                                    instance.ReportFrame.Navigate(new Uri("pack://application:,,,/Accelerator.Modules.ReportingModule;component/views/reportprogresspage.xaml"));
                                    instance.ReportFrame.Visibility = Visibility.Visible;
                                    instance.BrowserHost.Visibility = Visibility.Hidden;                    
                                    break;


                                case ReportStatusEnum.Ready:
                                    instance.ReportBrowser.Navigate(reportSnapshot.SnapshotUrl);
                                    instance.ReportFrame.Visibility = Visibility.Hidden;
                                    instance.BrowserHost.Visibility = Visibility.Visible;
                                    break;

                                case ReportStatusEnum.Failed:
				default:
                                    // Must be set before Navigate, since the Navigated handler
                                    // copies it into the new page.
                                    instance.FailureDetails = reportSnapshot.StatusMessage;
                                    instance.ReportFrame.Navigate(new Uri("pack://application:,,,/Accelerator.Modules.ReportingModule;component/views/reportfailurepage.xaml"));
                                    instance.ReportFrame.Visibility = Visibility.Visible;
                                    instance.BrowserHost.Visibility = Visibility.Hidden;
                                    break;
                            }
                        }
                    }
                    //We have a valid report from an .rdl/.rpt file i.e the SnapshotID wont exist, show a waiting
                    //for report response page, if the report is IN PROGRESS.
                    else if (reportSnapshot != null && String.IsNullOrEmpty(reportSnapshot.SnapshotID) && reportSnapshot.Status == ReportStatusEnum.Processing)
                    {
                        // This path leaves LastRenderedSnapshot unchanged, so a later ID-bearing
                        // snapshot is compared against the previous one.
                        instance.ReportFrame.Navigate(new Uri("pack://application:,,,/Accelerator.Modules.ReportingModule;component/views/reportprogresspage.xaml"));
                        instance.ReportFrame.Visibility = Visibility.Visible;
                        instance.BrowserHost.Visibility = Visibility.Hidden;                    
                    }
                    else
                    {
                        //Either of the two - In preview report data model 
                        //     1. Data (ActiveReports)  has not been updated.
                        //     2. User selected an IMAGE file.
                        instance.LastRenderedSnapshot = null;
                        // Clears any progress or failure page and shows an empty frame instead of
                        // the browser.
                        instance.ReportFrame.Content = null;
                        instance.ReportFrame.Visibility = Visibility.Visible;
                        instance.BrowserHost.Visibility = Visibility.Hidden;
                    }
                }
            }
            catch(Exception ex)
            {
                // Rendering errors are logged only; nothing is rethrown to the binding or caller.
                ATrace.WriteLine(ex);
            }
        }

        #endregion

        #region Dependency Property
        // Using a DependencyProperty as the backing store for RenderReport.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty RenderReportProperty =
            DependencyProperty.Register("RenderReport", typeof(ReportSnapshotEntity), typeof(PreviewReportView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, OnRenderReport));
        #endregion
    }
}
