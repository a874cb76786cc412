/*
 * Code-behind for a WPF view that lists cases, departments, exceptions or folders, and adapts its
 * columns and buttons to the active use case. The constructor creates a CaseSummaryPresenter and
 * sets DataContext to that presenter's data model, which CaseSummaryVDM later reads back.
 * SwitchType hides or restores columns, relabels headers and toggles buttons, and runs on both
 * load events. Selection changes copy the chosen rows into the data model. Double-click and Enter
 * make the chosen row the application's active object. ExecuteOperationConfirm shows a modal
 * confirmation dialog for a presenter command and writes the user's choices back into the data
 * model.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Accelerator.Client.Common;
using System.Data;
using System.Windows.Controls.Primitives;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Entities;
using DataModel = Accelerator.Modules.CaseAdministrationModule.Views.CaseSummaryViewDataModel;
using System.Windows.Input;
using System.ComponentModel;
using Accelerator.Client.Common.Controls;
using Accelerator.Modules.CaseAdministrationModule.UserControls;
using ALRIDEX.Accelerator.LegalHold;
namespace Accelerator.Modules.CaseAdministrationModule.Views
{ /// <summary>
    /// Interaction logic for CaseSummaryView.xaml
    /// </summary>
    public partial class CaseSummaryView : AccView, ICaseSummaryPresenterView
    {
      

        #region Properties

        /// <summary>
        /// Reads the data model back from DataContext rather than from a stored field, so it
        /// returns null if DataContext is later replaced by an object of another type. Every method
        /// below that uses it relies on the constructor having set DataContext.
        /// </summary>
        public CaseSummaryViewDataModel CaseSummaryVDM
        {
            get
            {
                
                return this.DataContext as CaseSummaryViewDataModel;
            }
        }

        #endregion

        /// <summary>
        /// Created once in the constructor. SwitchType reads PresenterUseCase through this field in
        /// one check, and through CaseSummaryVDM elsewhere; after the constructor both refer to the
        /// same model object.
        /// </summary>
        CaseSummaryPresenter CaseSummaryPresenter = null;

        public CaseSummaryView()
            : base()
        {
            // InitializeComponent must run first so the named columns and buttons exist before
            // SwitchType or any handler touches them.
            InitializeComponent();
           
            // Wires the presenter in as this view's Presenter and command binding element, then
            // uses the presenter's data model as DataContext so bindings and CaseSummaryVDM share
            // one object.
            this.CaseSummaryPresenter = new CaseSummaryPresenter(this);
            if (this.CaseSummaryPresenter != null)
            { 
                this.Presenter = this.CaseSummaryPresenter;
                this.Presenter.CommandBindingElement = this;
                this.DataContext = this.CaseSummaryPresenter.CaseSummaryVDM;
            }

            // SwitchType also runs from the View_Loaded override, so it can run twice per load.
            // Both passes set the same properties from the same state and end with the same
            // layout.
            this.Loaded += new RoutedEventHandler(CaseSummaryView_Loaded);
        }

        

        private void CaseSummaryView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            SwitchType();
            
        }

        /// <summary>
        /// Picks one of three layouts: compliance departments or exceptions under
        /// UC_Cases_CaseSummary, folders under UC_Research_Summary, or the defaults. In this method
        /// a FixedWidth of 0 collapses a column and Double.NaN is the value that restores it.
        /// Nothing happens until the data model is available.
        /// </summary>
        public void SwitchType()
        {
            if (this.CaseSummaryVDM != null)
            {
                
                // The folder type column starts hidden on every pass; only the research branch
                // below restores it.
                _FolderType.FixedWidth = 0;
                if (CaseSummaryVDM != null && CaseSummaryVDM.IsCompliance && CaseSummaryPresenter.CaseSummaryVDM.PresenterUseCase == "UC_Cases_CaseSummary" )
                {
                    btnPromoteFolderToCase.Visibility = System.Windows.Visibility.Collapsed;
                    // Exceptions view: hides the capping, monitoring, owner and status columns,
                    // shows last active period, relabels the parent column as department, and
                    // hides the department and create/delete buttons.
                    if (CaseSummaryVDM != null && CaseSummaryVDM.IsExceptionsView.Data)
                    {
                        DisableCapping.FixedWidth = 0;
                        BypassMonitoring.FixedWidth = 0;
                        CaseOwner.FixedWidth = 0;
                        _CaseStatusCol.FixedWidth = 0;
                        _ParentNameCol.Header = CasesRes.Get("View_CaseDetailsView_Department_Header");
                        _NameCol.Header = CasesRes.Get("View_NameColumn_Header");
                        _LastActivePeriod.FixedWidth = Double.NaN;
                        TotalNumItems.Header = CasesRes.Get("View_CaseSummaryView_NumItemsColumn_Header");
                      

                        btnOpenDept.Visibility = System.Windows.Visibility.Collapsed;
                        btnCloseDept.Visibility = System.Windows.Visibility.Collapsed;
                        btnCreateCase.Visibility = System.Windows.Visibility.Collapsed;
                        btnDeleteCase.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        // Department view: reverses the exceptions layout column by column and
                        // relabels the create and delete buttons with department wording. Both
                        // branches set the same columns, so switching views leaves no stale width
                        // behind.
                        DisableCapping.FixedWidth = Double.NaN;
                        BypassMonitoring.FixedWidth = Double.NaN;
                        CaseOwner.FixedWidth = Double.NaN;
                        _CaseStatusCol.FixedWidth = Double.NaN;
                        _LastActivePeriod.FixedWidth = 0;
                        btnCreateCase.Content = CasesRes.Get("Command_CreateDeptInitiate_Text");
                        btnDeleteCase.Content = CasesRes.Get("Command_DeleteDeptInitiate_Text");
                        _ParentNameCol.Header = CasesRes.Get("View_ParentDepartment_Header");
                        _NameCol.Header = CasesRes.Get("View_CaseDetailsView_Department_Header");                        
                        btnCreateCase.Visibility = System.Windows.Visibility.Visible;
                        btnGoToReview.Visibility = System.Windows.Visibility.Visible;
                        btnDeleteCase.Visibility = System.Windows.Visibility.Visible;
                        btnOpenDept.Visibility = System.Windows.Visibility.Visible;
                        btnCloseDept.Visibility = System.Windows.Visibility.Visible;
                    }  
                }
                else if (CaseSummaryVDM != null &&  CaseSummaryVDM.PresenterUseCase == "UC_Research_Summary")
                {
                    
                    // Research folders view. The refresh button is relabelled for folders, and the
                    // hold, capping, monitoring, status, exception and last-activity columns are
                    // hidden while created date and folder type are shown.
                    btnRefreshCasesList.Content = CasesRes.Get("CaseSummary_RefreshFolders_List");
                    // The promote button is shown only for discovery when exactly one row is
                    // selected and that row is an unlinked folder. This branch only ever makes it
                    // visible; collapsing it is left to CasesListSelectionChanged.
                    if (CaseSummaryVDM != null && CaseSummaryVDM.IsDiscovery)
                    {
                        if (this._CaseListView.SelectedItems != null && this._CaseListView.SelectedItems.Count == 1)
                        {
                            // Assumes the list holds CaseEntity rows; a row of another type makes
                            // this cast throw InvalidCastException.
                            CaseEntity folder = (CaseEntity)this._CaseListView.SelectedItem;
                            if (folder != null && folder.IsUnLinkedFolder)
                            {
                                btnPromoteFolderToCase.Visibility = System.Windows.Visibility.Visible;
                            }
                        }
                    }
                    HoldNumErrors.FixedWidth = 0;
                    HoldRemainingItems.FixedWidth = 0;
                    HoldState.FixedWidth = 0;
                    DisableCapping.FixedWidth = 0;
                    BypassMonitoring.FixedWidth = 0;
                    _CaseStatusCol.FixedWidth = 0;
                    _ExceptionStatus.FixedWidth = 0;
                    _LastActivePeriod.FixedWidth = 0;
                    _CreatedDate.FixedWidth = Double.NaN;
                    _FolderType.FixedWidth = Double.NaN;
                    // The analytics buttons are hidden only when the compliance flag is also set.
                    // Otherwise they keep whatever visibility they already had.
                    if (CaseSummaryVDM != null && CaseSummaryVDM.IsCompliance)
                    {
                        btnDisableAnalytics.Visibility = System.Windows.Visibility.Collapsed;
                        btnEnableAnalytics.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    btnPlaceHold.Visibility = System.Windows.Visibility.Collapsed;
                    btnReleaseHold.Visibility = System.Windows.Visibility.Collapsed;
                    btnOpenDept.Visibility = System.Windows.Visibility.Collapsed;
                    btnCloseDept.Visibility = System.Windows.Visibility.Collapsed;
                    btnCloseCase.Visibility = System.Windows.Visibility.Collapsed;
                    btnOpenCase.Visibility = System.Windows.Visibility.Collapsed;
                    _NameCol.Header = CasesRes.Get("View_CaseDetailsView_Folder_Header");
                    _ParentNameCol.Header = CasesRes.Get("View_CaseDetailsView_Department_Header");
                }
               
                // Runs after whichever branch above applied. For discovery under
                // UC_Cases_CaseSummary, the research branch is skipped because the use case
                // differs, so this line and the folder type reset are the layout changes made for
                // that case.
                if (CaseSummaryVDM != null && CaseSummaryVDM.IsDiscovery && CaseSummaryVDM.PresenterUseCase == "UC_Cases_CaseSummary")
                {
                    _ParentNameCol.FixedWidth = 0;
                }
              
            }


        }
      

        /// <summary>
        /// Runs the base handling first, then reapplies the layout once the data model is present.
        /// </summary>
        protected override void View_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {

            base.View_Loaded(sender, e);
            if (this.CaseSummaryVDM != null)
                      SwitchType();
          
        }




        #region "Event Listener"
        private void ActiveDataChanged(object sender, PropertyChangedEventArgs e)
        { }


        /// <summary>
        /// With at least one row selected, ActiveCase becomes list.SelectedItem and SelectedCases
        /// is rebuilt from every selected row. With an empty selection, SelectedCases is rebuilt
        /// from SelectedItem instead, and ActiveCase keeps its previous value.
        /// </summary>
        private void CasesListSelectionChanged(object sender, SelectionChangedEventArgs e)
        {              
            CasesListView list = sender as CasesListView;            
            if (list != null)
            {
                CaseSummaryViewDataModel DataContext = this.DataContext as CaseSummaryViewDataModel;

                if (DataContext != null)
                {
                    if (list.SelectedItems != null && list.SelectedItems.Count > 0)
                    {
                        DataContext.ActiveCase.Data = (CaseEntity)list.SelectedItem;
                        DataContext.SelectedCases.Data = new CaseCollection(list.SelectedItems);

                        if (DataContext.IsDiscovery)
                        {
                            // Indexing Data[0] is guarded by the Count > 0 check above. The
                            // promote button is recomputed on every discovery selection change, so
                            // selecting a second row hides it again.
                            if (DataContext.SelectedCases.Data[0].IsUnLinkedFolder && DataContext.SelectedCases.Data.Count == 1)
                            {
                                btnPromoteFolderToCase.Visibility = System.Windows.Visibility.Visible;
                            }
                            else
                            {
                                btnPromoteFolderToCase.Visibility = System.Windows.Visibility.Collapsed;
                            }
                        }
                    }
                    else
                    {
                        DataContext.SelectedCases.Data = new CaseCollection((CaseEntity)list.SelectedItem);
                    }
                }

            }
        }


        // Open the item on double click
        private void CaseListDblClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Walks up the visual tree from the clicked element to its ListViewItem. Double-clicks
            // outside any row, such as on a header, scrollbar or empty area, end here and are
            // ignored.
            DependencyObject child = e.OriginalSource as DependencyObject;
            while ((child != null) && !(child is System.Windows.Controls.ListViewItem))
            {
                child = System.Windows.Media.VisualTreeHelper.GetParent(child);
            }

            if (child == null)
                return;

            CasesListView list = sender as CasesListView;

            CaseSummaryViewDataModel DataContext = this.DataContext as CaseSummaryViewDataModel;
            if (DataContext != null)
            {
                // Relies on the handler being attached to a CasesListView, since list comes from
                // an "as" cast of sender.
                CaseEntity item = (CaseEntity)list.SelectedItem;
                if (item != null)
                {
                    // Defaults to a department case in the cases/departments location. The
                    // research use case switches this to a folder in research, and an exception
                    // row overrides only the type. For example, an exception row under
                    // UC_Research_Summary gives DeptException with LocationType.Research.
                    ActiveObjectType actType = ActiveObjectType.DeptCase;
                    LocationType locationType = LocationType.CasesDepartments;
                    if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Research_Summary")
                    {
                        actType = ActiveObjectType.Folder;
                        locationType = LocationType.Research;
                    }
                    if (item.IsException)
                    {
                        actType = ActiveObjectType.DeptException;
                    }
                    // The app context is asked first. Only when it allows the change is the
                    // model's active case ID updated and the change made. The ID is written onto
                    // the existing ActiveCase.Data object rather than replacing it.
                    if (AccApplication.Current.AppContext.CanChangeActiveObject(this, actType, item.ID, locationType))
                    {
                        DataContext.ActiveCase.Data.ID = item.ID;
                        AccApplication.Current.AppContext.ChangeActiveObject(this, actType, item.ID, locationType, false);
                    }
                }
            }
        }


        //// Cancel modifications
        private void CancelModification(object sender, System.Windows.RoutedEventArgs e)
        {
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Builds the delete dialog's title, button caption and message. The research use cases are
        /// checked first, whatever the compliance or discovery flags say. One item formats the
        /// message with its name and several with the count. For example, 3 folders give
        /// Delete_Folders_Button and the multiple-folder message formatted with 3.
        /// </summary>
        private Caption GetDeleteMessageText(int NumItems, String sName)
        {
            Caption caption = new Caption();
            caption.Title = CasesRes.Get("MessageBox_Confirm_Delete_Title");
            if (CaseSummaryVDM.PresenterUseCase == "UC_Research_Summary" || CaseSummaryVDM.PresenterUseCase == "UC_Research_Properties")
            {
                caption.OKButtonCaption = NumItems > 1 ? CasesRes.Get("Delete_Folders_Button") : CasesRes.Get("Delete_Folder_Button");

                if (NumItems == 1)
                {
                    caption.confirmationText = String.Format(CasesRes.Get("Delete_Single_Folders_Confirmation_Message"), sName);
                }
                else
                {
                    caption.confirmationText = String.Format(CasesRes.Get("Delete_Multiple_Folders_Confirmation_Message"), NumItems);
                }
            }
            else if (this.CaseSummaryVDM != null)
            {
                if (this.CaseSummaryVDM.IsCompliance)
                {
                    // Compliance wording depends on IsExceptionsView. The exceptions view uses
                    // exception messages, and other views use department messages; the button
                    // caption is the department one either way.
                    caption.OKButtonCaption = NumItems > 1 ? CasesRes.Get("MessageBox_DeleteDepartments_Button_Caption") : CasesRes.Get("MessageBox_DeleteDepartment_Button_Caption");

                    if (NumItems == 1)
                    {
                        caption.confirmationText = CaseSummaryVDM.IsExceptionsView.Data ? String.Format(CasesRes.Get("Delete_Single_Exception_Confirmation_Message"), sName) : String.Format(CasesRes.Get("Delete_Single_Department_Confirmation_Message"), sName);
                    }
                    else
                    {
                        caption.confirmationText = CaseSummaryVDM.IsExceptionsView.Data ? String.Format(CasesRes.Get("Delete_Multiple_Exceptions_Confirmation_Message"), NumItems) : String.Format(CasesRes.Get("Delete_Multiple_Department_Confirmation_Message"), NumItems);
                    }
                }
                else if (this.CaseSummaryVDM.IsDiscovery)
                {
                    // Discovery replaces the generic title with the case title for both one and
                    // several items.
                    caption.OKButtonCaption = NumItems > 1 ? CasesRes.Get("MessageBox_DeleteCases_Button_Caption") : CasesRes.Get("MessageBox_DeleteCase_Button_Caption");

                    if (NumItems == 1)
                    {
                        caption.Title = CasesRes.Get("MessageBox_DeleteCase_Title");
                        caption.confirmationText = String.Format(CasesRes.Get("Presenter_DeleteSingleCase"), sName);
                    }
                    else
                    {
                        caption.Title = CasesRes.Get("MessageBox_DeleteCase_Title");
                        caption.confirmationText = String.Format(CasesRes.Get("Presenter_DeleteMultipleCases"), NumItems);
                    }
                }
            }
            // If none of the branches matched, only the generic title is filled in.
            return caption;
        }
        #endregion


        #region "Proj methods"


        /// <summary>
        /// Returns true only when the user confirms. Cases must hold at least one item, because
        /// Cases[0] supplies the name shown in single-item messages. On confirmation it also sets
        /// ReasonForPlaceHolds and DeleteAnalyticsSchema on the data model. A command type with no
        /// case below shows a dialog with empty captions.
        /// </summary>
        public bool ExecuteOperationConfirm(CaseCollection Cases, CaseSummaryViewCommandNames CommandType)
        {
            bool retVal = false;
            bool showCustomContent = false;
            bool showAdditionalCheckBoxContent = false;
            Caption confirmationData = new Caption();
            CaseEntity item = Cases[0];
            int numOfItems = Cases.Count;
            switch (CommandType)
            {
                case CaseSummaryViewCommandNames.CaseSummaryView_DeleteCaseConfirm:
                    confirmationData = GetDeleteMessageText(numOfItems, item.Name);
                    confirmationData.WindowCaption = CasesRes.Get("View_Presenter_DeleteOperation_Headline");
                    break;
                case CaseSummaryViewCommandNames.CaseSummaryView_DisableAnalytics:
                    // showAdditionalCheckBoxContent stays false for this command, so no checkbox
                    // is shown and DeleteAnalyticsSchema stays false after confirmation. The
                    // research use cases pick the folder wording.
                    confirmationData.Title = CasesRes.Get("View_Presenter_Disable_Title");
                    confirmationData.OKButtonCaption = CasesRes.Get("View_Presenter_Disable_Button");
                    confirmationData.WindowCaption = CasesRes.Get("View_Presenter_DisableAnalytics_Headline");
                    if (CaseSummaryVDM.PresenterUseCase == "UC_Research_Summary" || CaseSummaryVDM.PresenterUseCase == "UC_Research_Properties")
                    {
                        confirmationData.checkBoxCaption = CasesRes.Get("Presenter_DisableAnalytics_Folder_DropSchema_CheckBoxText");
                        confirmationData.confirmationText = String.Format(CasesRes.Get("Presenter_DisableAnalytics_Folder_Confirmation"), item.Name);
                    }
                    else
                    {
                        confirmationData.checkBoxCaption = CasesRes.Get("Presenter_DisableAnalytics_DropSchema_CheckBoxText");
                        confirmationData.confirmationText = String.Format(CasesRes.Get("Presenter_DisableAnalytics_Confirmation"), item.Name);
                    }
                    break;
                case CaseSummaryViewCommandNames.CaseSummaryView_PromoteToAnalytics:
                    // Uses the folder wording for the research use cases and the case wording
                    // otherwise. No custom content is added.
                    confirmationData.Title = CasesRes.Get("View_Presenter_Enable_Title");
                    confirmationData.OKButtonCaption = CasesRes.Get("View_Presenter_Enable_Button");
                    if (CaseSummaryVDM.PresenterUseCase == "UC_Research_Summary" || CaseSummaryVDM.PresenterUseCase == "UC_Research_Properties")
                    {
                        confirmationData.confirmationText = String.Format(CasesRes.Get("Presenter_EnableAnalytics_Folder_Confirmation"), item.Name);
                    }
                    else
                    {
                        confirmationData.confirmationText = String.Format(CasesRes.Get("Presenter_EnableAnalytics_Confirmation"), item.Name);
                    }
                    confirmationData.WindowCaption = CasesRes.Get("View_Presenter_EnableAnalytics_Headline");
                    break;
                case CaseSummaryViewCommandNames.CaseSummaryView_CloseCase:
                    confirmationData.Title = CasesRes.Get("View_Presenter_CloseCase_Title");
                    confirmationData.OKButtonCaption = CasesRes.Get("View_Presenter_CloseCase_Button");
                    confirmationData.WindowCaption = CasesRes.Get("View_Presenter_CloseCase_Headline");
                    // For a single case, the drop-schema checkbox is offered only in discovery
                    // when that case's analytics status is not JobStatus.None, and the message is
                    // then swapped for the variant used with the checkbox.
                    if (numOfItems == 1)
                    {
                        confirmationData.confirmationText = String.Format(CasesRes.Get("Presenter_CloseCases_Confirmation_Message"), item.Name);
                        if (CaseSummaryVDM.IsDiscovery && item.AnalyticsStatusID != JobStatus.None)
                        {
                            showAdditionalCheckBoxContent = true;
                            confirmationData.checkBoxCaption = CasesRes.Get("Presenter_DisableAnalytics_DropSchema_CheckBoxText");
                            confirmationData.confirmationText = String.Format(CasesRes.Get("Presenter_CloseCase_Confirmation_Message"), item.Name);
                        }
                    }
                    else
                    {
                        confirmationData.OKButtonCaption = CasesRes.Get("View_Presenter_CloseCases_Button");
                        confirmationData.Title = CasesRes.Get("View_Presenter_CloseCases_Title");
                        confirmationData.checkBoxCaption = CasesRes.Get("Presenter_DisableAnalytics_DropSchema_Multi_CheckBoxText");
                        confirmationData.confirmationText = String.Format(CasesRes.Get("Presenter_CloseCase_Confirmation_Message"), numOfItems);
                        // For several cases, the checkbox is offered once any case has analytics,
                        // and the loop stops at the first one. For example, with 3 cases where the
                        // second is analytics-enabled, the checkbox is shown and the message is
                        // formatted with 3.
                        if (CaseSummaryVDM.IsDiscovery)
                        {
                            foreach (CaseEntity aCase in Cases)
                            {
                                if (aCase.AnalyticsStatusID != JobStatus.None)
                                {
                                    //at least one of the selected cases is enabled for analytics. Show the schema drop.
                                    showAdditionalCheckBoxContent = true;
                                    confirmationData.checkBoxCaption = CasesRes.Get("Presenter_DisableAnalytics_DropSchema_CheckBoxText");
                                    confirmationData.confirmationText = String.Format(CasesRes.Get("Presenter_CloseCases_Confirmation_Message"), numOfItems);
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case CaseSummaryViewCommandNames.CaseSummaryView_OpenCase:
                    confirmationData.Title = CasesRes.Get("View_Presenter_OpenCase_Title");
                    confirmationData.OKButtonCaption = CasesRes.Get("View_Presenter_OpenCase_Button");
                    confirmationData.WindowCaption = CasesRes.Get("View_Presenter_OpenCase_Headline");
                    // One case names it in the message; several switch the title and button to
                    // plural and give the count.
                    if (numOfItems == 1)
                    {
                        confirmationData.confirmationText = String.Format(CasesRes.Get("View_Presenter_OpenCase_Message"), item.Name);
                    }
                    else
                    {
                        confirmationData.Title = CasesRes.Get("View_Presenter_OpenCases_Title");
                        confirmationData.OKButtonCaption = CasesRes.Get("View_Presenter_OpenCases_Button");
                        confirmationData.confirmationText = String.Format(CasesRes.Get("View_Presenter_OpenCases_Message"), numOfItems);
                    }
                    break;


                case CaseSummaryViewCommandNames.CaseSummaryView_PlaceHoldsConfirm:
                    confirmationData.Title = CasesRes.Get("View_Presenter_ConfirmLegalHold_Title");
                    confirmationData.OKButtonCaption = CasesRes.Get("View_Presenter_EnableLegalHold_Button_Caption");

                    confirmationData.WindowCaption = CasesRes.Get("View_Presenter_LegalHold_Headline");

                    // Placing a hold on one case also asks for a reason, in a text box prefilled
                    // with the case name.
                    if (numOfItems == 1)
                    {
                        confirmationData.confirmationText = String.Format(CasesRes.Get("View_Presenter_EnableLegalHoldSingle_Message"), item.Name);
                        confirmationData.InputText = item.Name;
                        showCustomContent = true;
                    }
                    else
                    {

                        // Counts cases already on hold. If only some are, the message gets that
                        // count and the total; for example, 2 of 5 on hold formats with (2, 5). If
                        // all are on hold, the other message is used.
                        int ExcludedCasesCount = 0;
                        foreach (CaseEntity aCase in Cases)
                        {
                            if (aCase.HoldState == LegalHoldState.Enabled)
                            {
                                ExcludedCasesCount++;
                            }
                        }
                        if (ExcludedCasesCount != Cases.Count)
                        {
                            confirmationData.confirmationText = String.Format(CasesRes.Get("View_Presenter_EnableLegalHoldMultiple_Exclusions_Message"), ExcludedCasesCount, Cases.Count);
                        }
                        else
                        {
                            confirmationData.confirmationText = String.Format(CasesRes.Get("View_Presenter_EnableLegalHoldMultiple_Message"));

                        }
                    }

                    break;
                case CaseSummaryViewCommandNames.CaseSummaryView_ReleaseHoldsConfirm:
                    confirmationData.Title = CasesRes.Get("View_Presenter_RelesaeLegalHold_Title");
                    confirmationData.OKButtonCaption = CasesRes.Get("View_Presenter_ReleaseLegalHold_Button_Caption");

                    confirmationData.WindowCaption = CasesRes.Get("View_Presenter_LegalHold_Headline");

                    if (numOfItems == 1)
                    {
                        confirmationData.confirmationText = String.Format(CasesRes.Get("View_Presenter_ReleaseLegalHoldSingle_Message"), item.Name);
                    }
                    else
                    {

                        // Mirrors the place-hold count, with cases whose hold is already Disabled
                        // as the excluded ones.
                        int ExcludedCasesCount = 0;
                        foreach (CaseEntity aCase in Cases)
                        {
                            if (aCase.HoldState == LegalHoldState.Disabled)
                            {
                                ExcludedCasesCount++;
                            }
                        }
                        if (ExcludedCasesCount != Cases.Count)
                        {
                            confirmationData.confirmationText = String.Format(CasesRes.Get("View_Presenter_ReleaseLegalHoldMultiple_Exclusions_Message"), ExcludedCasesCount, Cases.Count);
                        }
                        else
                        {
                            confirmationData.confirmationText = String.Format(CasesRes.Get("View_Presenter_ReleaseLegalHoldultiple_Message"),this._CaseListView.SelectedItems.Count);
                        }



                    }
                    break;
            }


            // Kept in the dialog property so tb_TextChanged can reach the dialog that is currently
            // open.
            dialog = new AccCustomDialog(AccApplication.Current.MainWindow);
            dialog.Headline = confirmationData.Title;
            dialog.Message = confirmationData.confirmationText;
            dialog.AlwaysShowMessage = true;
            dialog.Caption = confirmationData.WindowCaption;
            dialog.AffirmativeButtonString = confirmationData.OKButtonCaption;
            
            CheckBox chkbx = new CheckBox();
            AccTextBox accTextBox = new AccTextBox();
           
            
            // The hold reason is limited to 250 characters.
            accTextBox.MaxLength = 250;
            // Reset before the dialog is shown, so a cancelled dialog or one without a checkbox
            // leaves it false.
            CaseSummaryVDM.DeleteAnalyticsSchema = false;
            if (showCustomContent)
            {

                accTextBox.Text = item.Name;

                accTextBox.TextWrapping = System.Windows.TextWrapping.Wrap;
                accTextBox.ToolTip = CasesRes.Get("View_Presenter_LegalHoldReason_Tooltip");
                // The box is prefilled with the case name, so the dialog starts valid unless that
                // name is empty.
                dialog.CustomContentIsValid = (String.IsNullOrEmpty(accTextBox.Text)) ? false : true;
                accTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(tb_TextChanged);
                dialog.CustomContent = accTextBox;
            }

            // The text box is used only for a single place-hold and the checkbox only for close
            // case, so CustomContent is assigned at most once.
            if (showAdditionalCheckBoxContent)
            {
                // Caption and checked state are set only in discovery.
                // showAdditionalCheckBoxContent is only set true when IsDiscovery holds, so this
                // check always passes here.
                if (CaseSummaryVDM.IsDiscovery)
                {
                    chkbx.Content = confirmationData.checkBoxCaption;
                    chkbx.IsChecked = true;
                }
                dialog.CustomContent = chkbx;
            }


            // ShowDialog blocks until the dialog closes, so everything below sees the final text
            // and checkbox state.
            Accelerator.Client.Common.Interface.AccCustomDialogResult result = dialog.ShowDialog();


            // Only an affirmative result writes anything back. A cancelled dialog leaves the
            // reason untouched and DeleteAnalyticsSchema false.
            if (result == Accelerator.Client.Common.Interface.AccCustomDialogResult.Affirmative)
            {
                retVal = true;
                if (showCustomContent)
                {
                    CaseSummaryVDM.ReasonForPlaceHolds = accTextBox.Text;

                    if (String.IsNullOrEmpty(CaseSummaryVDM.ReasonForPlaceHolds))
                    {
                        dialog.EnableAffirmativeButton = false;
                    }
                }
                if (showAdditionalCheckBoxContent)
                {
                    // IsChecked is a nullable bool. The checkbox is created two-state and starts
                    // checked, so Value holds the user's choice.
                    CaseSummaryVDM.DeleteAnalyticsSchema = chkbx.IsChecked.Value;
                }
            }

            return retVal;
        }
       


        /// <summary>
        /// Keeps the open dialog's validity in step with the reason box: empty text marks the
        /// content invalid, and any text marks it valid.
        /// </summary>
        void tb_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            System.Windows.Controls.TextBox tb = (System.Windows.Controls.TextBox)sender;
            if (String.IsNullOrEmpty(tb.Text))
            {
                dialog.CustomContentIsValid = false;
            }
            else
            {
                dialog.CustomContentIsValid = true;
            }
        }


        /// <summary>
        /// Replaced on every ExecuteOperationConfirm call; it holds the most recently shown dialog.
        /// </summary>
        public AccCustomDialog dialog { get; set; }

        #endregion

        private void _CaseListView_KeyDown(object sender, KeyEventArgs e)
        {
            // In WPF, Key.Enter and Key.Return are the same enum value, so both tests match the
            // same key.
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                // As with double-click, Enter pressed while focus is outside a row finds no
                // ListViewItem and does nothing.
                DependencyObject child = e.OriginalSource as DependencyObject;
                while ((child != null) && !(child is System.Windows.Controls.ListViewItem))
                {
                    child = System.Windows.Media.VisualTreeHelper.GetParent(child);
                }

                if (child == null)
                    return;

                CasesListView list = sender as CasesListView;

                CaseSummaryViewDataModel DataContext = this.DataContext as CaseSummaryViewDataModel;
                if (DataContext != null)
                {
                    CaseEntity item = (CaseEntity)list.SelectedItem;
                    if (item != null)
                    {
                        // Same type and location mapping as CaseListDblClick; a change to one must
                        // be made to the other as well.
                        ActiveObjectType actType = ActiveObjectType.DeptCase;
                        LocationType locationType = LocationType.CasesDepartments;
                        if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Research_Summary")
                        {
                            actType = ActiveObjectType.Folder;
                            locationType = LocationType.Research;
                        }
                        if (item.IsException)
                        {
                            actType = ActiveObjectType.DeptException;
                        }
                        if (AccApplication.Current.AppContext.CanChangeActiveObject(this, actType, item.ID, locationType))
                        {
                            DataContext.ActiveCase.Data.ID = item.ID;
                            AccApplication.Current.AppContext.ChangeActiveObject(this, actType, item.ID, locationType, false);
                        }
                    }
                }
            }
        }
    }
}
