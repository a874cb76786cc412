/*
 * Hosts the export-production summary screen: the constructor creates its presenter, registers
 * this view as the presenter's command binding element and dialog host, and binds to the
 * presenter's data model. Property setters forward start-up values into that model. The
 * unsaved-changes check reports a new production still being created.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Modules.ExportProductionModule.UserControls;

namespace Accelerator.Modules.ExportProductionModule.Views
{
	/// <summary>
	/// Interaction logic for the view - CaseExportProductionSummaryView
	/// </summary>
	public partial class CaseExportProductionSummaryView : AccView
	{
        CaseExportProductionSummaryPresenter CaseExportProductionSummaryPresenter;

        public CaseExportProductionSummaryViewDataModel DataModel
        {
            get { return DataContext as CaseExportProductionSummaryViewDataModel; }
        }

        /// <summary>
        /// Control how the event of the search button will be displayed at the beginning
        /// </summary>
        public SummaryFilter InitialisationData { set { this.DataModel.InitialisationData = value; } }

        /// <summary>
        /// Case | Archive | Repository
        /// </summary>
        public string UseCase { set { DataModel.UseCase = value; } }	

        public CaseExportProductionSummaryView()
		{
			this.InitializeComponent();

            this.CaseExportProductionSummaryPresenter = new CaseExportProductionSummaryPresenter();
            this.Presenter = this.CaseExportProductionSummaryPresenter;
            this.Presenter.CommandBindingElement = this;
            this.Presenter.CommonDialogView = this;
            // Set last so that DataModel, which casts DataContext, returns the presenter's model;
            // the InitialisationData and UseCase setters dereference it without a null check.
            this.DataContext = this.CaseExportProductionSummaryPresenter.DataModel;
		}

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
        }

        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);   
        }


        void ActiveDataChanged(object sender, PropertyChangedEventArgs e)
        {

        }
 
 
        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {

            bool retval = false;
            // Matches when the queried location is this presenter's MyLocation, or when the
            // location casts to -1.
            if ((args.Location == ((CaseExportProductionSummaryPresenter)Presenter).MyLocation) || ((int)args.Location == -1))
            {
                // Any non-null NewExportProduction counts as unsaved, whether or not its fields
                // were edited.
                retval = (DataModel != null && DataModel.NewExportProduction != null);
                if (retval)
                {
                    // An empty name is replaced by the unnamed resource text before being
                    // formatted into the Abandon string; a null name is not equal to string.Empty
                    // and passes through unchanged.
                    args.UnsavedItemDisplayName = string.Format(MyRes.Get("Abandon"), (DataModel.NewExportProduction.Name == string.Empty) ? MyRes.Get("unnamed") : DataModel.NewExportProduction.Name);
                    args.IsLostIfActiveObjectChanges = true;
                }
            }
            return retval;
        }
         
       

     }
}
