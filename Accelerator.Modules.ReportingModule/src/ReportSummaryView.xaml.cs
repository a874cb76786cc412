/*
 * A WPF view for browsing, previewing and creating reports. Its constructor builds a
 * ReportPresenter, registers itself as the presenter's command binding element and dialog view,
 * and uses the presenter's ReportVDM as its DataContext. It then listens for changes to the active
 * snapshot and to the reporting-installed flag, and updates the header, the pane visibility and
 * the status text to match. When the list selection changes, the selected rows are copied into the
 * delete list and the active snapshot is replaced. Visibility of the refresh button is recomputed
 * after list selection changes, tab selection changes and visibility changes of the new-report
 * pane.
 */
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Interface;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ReportingModule.Views
{
	/// <summary>
	/// The Report Summary View
	/// </summary>
	public partial class ReportSummaryView : AccView
	{
		#region Constants
		#endregion //Constants

		#region Data
		#endregion //Data

		#region Public Properties

		///<summary>
        ///Gets the ReportSummary view model presented by this view.
		///</summary>
        public ReportDataModel ReportVDM
		{
			// This is null whenever DataContext is not a ReportDataModel, for example before the
			// constructor assigns it.
			get { return this.DataContext as ReportDataModel; }
		}
		#endregion Public Properties

		#region Constructor

		/// <summary>
		/// Class constructor
		/// </summary>
		public ReportSummaryView()
		{
			InitializeComponent();

            //create the presenter for this view
            this.Presenter = new ReportPresenter();
			if (this.Presenter != null)
			{
				this.Presenter.CommandBindingElement = this;
				this.Presenter.CommonDialogView = this;
                this.DataContext = ((ReportPresenter)this.Presenter).ReportVDM;
            }

            // Both subscriptions go through ReportVDM, so they depend on DataContext having been
            // set just above.
            ReportVDM.ActiveReportSnapshot.PropertyChanged += new PropertyChangedEventHandler(ActiveReportSnapshotChanged);
            ReportVDM.IsReportingInstalled.PropertyChanged += new PropertyChangedEventHandler(IsReportingInstalledChanged);
		}
		#endregion

		#region Events

        #region Unsaved Changes
        /// <summary>
        /// Determines whether the view has unsaved changes. This will called when a view
        /// is about to be removed (closed) and must not be NULL.
        /// </summary>
        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            bool unsavedChanges = false;
            if (this.ReportVDM != null)
            {
                // Only the Create activity counts as unsaved. Viewing an existing report never
                // reports pending changes.
                unsavedChanges = (ReportVDM.CurrentActivity == ReportActivity.Create);
                if (unsavedChanges)
                {
                    // The resource string is used as a format, with the active snapshot's name
                    // substituted as its first argument.
                    args.UnsavedItemDisplayName = string.Format(MyRes.Get("View_UnsavedChanges_Text"), ReportVDM.ActiveReportSnapshot.Data.Name);
                    args.IsLostIfActiveObjectChanges = false;
                }
            }

            return unsavedChanges;
        }
        #endregion

        void ActiveReportSnapshotChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a replacement of the wrapped Data value is handled. Other property names are
            // ignored.
            if (e.PropertyName == "Data")
            {
                // In Create mode the header always shows the generic details text, whatever
                // snapshot is active.
                if (ReportVDM.CurrentActivity == ReportActivity.Create)
                {
                    ReportDetailsTitle.HeaderText = MyRes.Get("View_ReportDetails_Text");
                    ReportDetailsTab.Visibility = Visibility.Collapsed;
                    NewReportPane.Visibility = Visibility.Visible;
                }
                else
                {
                    // The header falls back to the generic details text when no snapshot is
                    // active.
                    ReportDetailsTitle.HeaderText = (ReportVDM.ActiveReportSnapshot.Data == null) ? MyRes.Get("View_ReportDetails_Text") : ReportVDM.ActiveReportSnapshot.Data.Name;
                    ReportDetailsTab.Visibility = Visibility.Visible;
                    NewReportPane.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Handler for this view's data model changed events.
        /// </summary>
        void IsReportingInstalledChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Data")
            {
                if (ReportVDM.IsReportingInstalled.Data)
                {
                    ReportsTitleBar.StatusText = MyRes.Get("ConnectedToReportServer_Text");
                }
                else
                {
                    ReportsTitleBar.StatusText = MyRes.Get("DisconnectedFromReportServer_Text");
                }
            }
        }

        /// <summary>
        /// Handler for report list selection changed events.
        /// </summary>
        void ReportListSelChanged(object sender, SelectionChangedEventArgs e)
        {
            // An empty selection leaves the delete list and the active snapshot unchanged, but the
            // refresh button is still re-evaluated below.
            if (ReportListView.SelectedItems != null && ReportListView.SelectedItems.Count > 0)
            {
                // The list is rebuilt from scratch on every change, so it holds exactly the rows
                // currently selected.
                ReportVDM.ReportSnapshotsToDelete.Data.Clear();
                foreach (ReportSnapshotEntity snapshot in ReportListView.SelectedItems)
                {
                	ReportVDM.ReportSnapshotsToDelete.Data.Add(snapshot);
                }

                // The active snapshot is set from Clone on SelectedReportSnapshot rather than
                // taken from the multi-selection above.
                ReportVDM.ActiveReportSnapshot.Data = (ReportSnapshotEntity)ReportVDM.SelectedReportSnapshot.Data.Clone();
            }

            ToggleRefreshButton();
        }

        /// <summary>
        /// Handler for report data Tab selection changed events.
        /// </summary>
        void ReportTabControlSelChanged(object sender, SelectionChangedEventArgs e)
        {
            if (PreviewTab.IsSelected)
            {
                // Rendering on tab selection passes false, while the refresh click passes true.
                PreviewPane.RenderActiveReport(ReportVDM.ActiveReportSnapshot.Data, false);
            }

            ToggleRefreshButton();
        }

        /// <summary>
        /// Showing or hiding the new-report pane changes the first condition checked in
        /// ToggleRefreshButton.
        /// </summary>
        void NewReportPaneVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ToggleRefreshButton();
        }

        /// <summary>
        /// Handler for refresh button clicked events.
        /// </summary>
        void ReportRefreshClick(object sender, RoutedEventArgs e)
        {
            if (ReportVDM.SelectedReportSnapshot.Data != null)
            {
                // This renders SelectedReportSnapshot, not ActiveReportSnapshot, which the tab
                // handler uses.
                PreviewPane.RenderActiveReport(ReportVDM.SelectedReportSnapshot.Data, true);
            }
        }

        private void ToggleRefreshButton()
        {
            // The button is collapsed first and only shown when every condition holds. For
            // example, with the preview tab selected and a Ready snapshot but the new-report pane
            // visible, it stays collapsed.
            ReportRefreshButton.Visibility = Visibility.Collapsed;
            // IsVisible is also false when an ancestor element is hidden, not only when the pane's
            // own Visibility is collapsed.
            if ((!NewReportPane.IsVisible) && 
                   PreviewTab.IsSelected &&
                    ((ReportVDM.ActiveReportSnapshot.Data != null) &&
                        (ReportVDM.ActiveReportSnapshot.Data.Status == ReportStatusEnum.Ready)))
            {
                ReportRefreshButton.Visibility = Visibility.Visible;
            }
        }

        #endregion
    }
}
