/*
 * Code-behind for a filter panel that writes the user's selections into the filter criteria held
 * by the CaseSummaryViewDataModel in its DataContext. On load it relabels the filter header and
 * prompt for the research summary use case or for the exceptions view. Each selection handler
 * ignores an empty selection, a null value or a DataContext of another type, and otherwise casts
 * the selected value to its enum and stores it on CasesFilterCriteriaSelectedInFilter.Data.
 */
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.LegalHold;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Modules.CaseAdministrationModule.Views;
using System.Transactions;


namespace Accelerator.Modules.CaseAdministrationModule.UserControls
{
    /// <summary>
    /// Interaction logic for CasesFilter.xaml
    /// </summary>
    public partial class CasesFilter : AccView
    {
        public CasesFilter()
        {        
            InitializeComponent();
            // Relabeling runs on Loaded rather than here, since the DataContext is read then,
            // after it may have been inherited from the parent.
            this.Loaded += CasesFilter_Loaded;
        }

        private void CasesFilter_Loaded(object sender, RoutedEventArgs e)
        {
            CaseSummaryViewDataModel viewModel = this.DataContext as CaseSummaryViewDataModel;
            if (viewModel != null)
            {
                // Example: with PresenterUseCase "UC_Research_Summary" the header and prompt
                // switch to the folder texts.
                if (viewModel.PresenterUseCase == "UC_Research_Summary")
                {
                    _Filter.Header = CasesRes.Get("Folder_Filter_Header");
                    _Filter.PromptText = CasesRes.Get("Folder_Filter_Prompt");
                }
                // Checked after the use-case test, so when both apply the exception labels win.
                if (viewModel.IsExceptionsView.Data)
                {
                    _Filter.Header = CasesRes.Get("Exception_Filter_Header");
                    _Filter.PromptText = CasesRes.Get("Exception_Filter_Prompt");
                }
            }
        }

        #region Event Handlers

        public void OnCaseStatusChanged(object sender, RoutedEventArgs args)
        {
            // SelectedIndex is -1 when nothing is selected; skipping then keeps the last chosen
            // status in the criteria and avoids casting a null value to the enum.
            if (this._caseStatusFilter != null && _caseStatusFilter.SelectedIndex != -1 && _caseStatusFilter.SelectedValue != null)
            {
                CaseSummaryViewDataModel DataModel = this.DataContext as CaseSummaryViewDataModel;
                if (DataModel != null)
                {
                    // The combo box's SelectedValue must be a CaseStatus, otherwise this cast
                    // throws an InvalidCastException.
                    CaseStatus selectedStatus = (CaseStatus)this._caseStatusFilter.SelectedValue;
                    DataModel.CasesFilterCriteriaSelectedInFilter.Data.CaseStatus = selectedStatus;
                }
            }
        }

        public void OnLegalHoldSelectionChanged(object sender, RoutedEventArgs args)
        {
            if (this._legalHoldselection != null && _legalHoldselection.SelectedIndex != -1 && _legalHoldselection.SelectedValue != null)
            {
                CaseSummaryViewDataModel DataModel = this.DataContext as CaseSummaryViewDataModel;
                if (DataModel != null)
                {
                    // Same guard and cast pattern as the status handler, here for the legal hold
                    // state.
                    LegalHoldState selectedStatus = (LegalHoldState)this._legalHoldselection.SelectedValue;
                    DataModel.CasesFilterCriteriaSelectedInFilter.Data.LegalHoldState = selectedStatus;
                }
            }
        }

        private void _folderTypeFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this._folderTypeFilter != null && _folderTypeFilter.SelectedIndex != -1 && _folderTypeFilter.SelectedValue != null)
            {
                CaseSummaryViewDataModel DataModel = this.DataContext as CaseSummaryViewDataModel;
                if (DataModel != null)
                {
                    FolderIconType selectedFolderType = (FolderIconType)this._folderTypeFilter.SelectedValue;
                    DataModel.CasesFilterCriteriaSelectedInFilter.Data.FolderTypeFilter = selectedFolderType;
                }
            }
        }
        #endregion
    }
}
