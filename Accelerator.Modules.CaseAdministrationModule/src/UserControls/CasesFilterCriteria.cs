/*
 * Holds the criteria for filtering the case list and tests case values against them. The
 * constructor builds label dictionaries for case status, legal hold state and folder type. It then
 * calls Clear, so every criterion starts neutral: Undefined for the enums, an empty name and -1
 * for the exception parent. Each setter marks the filter changed through the base class and raises
 * a change notification. Each matcher returns true when its criterion is neutral, the list view
 * joins them with AND, and Parse copies another instance's criteria into this one.
 */
using System;
using System.Collections.Generic;
using ALRIDEX.Accelerator.LegalHold;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Modules.CaseAdministrationModule.Views;
using Accelerator.Client.Common.Application;
using System.ComponentModel;

namespace Accelerator.Modules.CaseAdministrationModule.UserControls
{
    public class CasesFilterCriteria : Accelerator.Client.Common.Controls.FilterCriteria, INotifyPropertyChanged
    {
        #region Private Members

        private LegalHoldState _legalHoldState;
        private CaseStatus _caseStatus;
        private string _name = string.Empty;
        /// <summary>
        /// -1 is the neutral value that IsEmpty and Clear both use.
        /// </summary>
        private int _parentExceptionID = -1;
        private FolderIconType _folderTypeFilter;

        #endregion

        public CasesFilterCriteria()
        {
            CaseStatusFilterSelectionList = GetCaseStatusList();
            LegalHoldStateSelectionList = GetLegalHoldStates();
            FolderTypeSelectionList = GetFolderTypes();
            // Runs after the dictionaries are built; Clear then resets each criterion through its
            // setter, so each change is marked and announced.
            this.Clear();
        }

        public Dictionary<ALRIDEX.Accelerator.Case.CaseStatus, string> GetCaseStatusList()
        {
            // Undefined carries the "both" label and acts as no restriction in
            // Matches(CaseStatus).
            return new Dictionary<ALRIDEX.Accelerator.Case.CaseStatus, string>() 
            {
                { ALRIDEX.Accelerator.Case.CaseStatus.Undefined, CasesRes.Get("Case_Status_Filter_Both") },
                { ALRIDEX.Accelerator.Case.CaseStatus.Open, CasesRes.Get("Case_Status_Filter_Open") },
                { ALRIDEX.Accelerator.Case.CaseStatus.Close, CasesRes.Get("Case_Status_Filter_Closed") },
            };
        }

        /// <summary>
        /// Undefined is the "both" option: Matches treats it as no restriction on hold state.
        /// </summary>
        public Dictionary<ALRIDEX.Accelerator.LegalHold.LegalHoldState, string> GetLegalHoldStates()
        {
            return new Dictionary<ALRIDEX.Accelerator.LegalHold.LegalHoldState, string>() 
            {
                { ALRIDEX.Accelerator.LegalHold.LegalHoldState.Undefined, CasesRes.Get("Case_LegalHoldStatus_Filter_Both") },
                { ALRIDEX.Accelerator.LegalHold.LegalHoldState.Enabled, CasesRes.Get("Case_LegalHoldStatus_Filter_Enabled") },
                { ALRIDEX.Accelerator.LegalHold.LegalHoldState.Disabled, CasesRes.Get("Case_LegalHoldStatus_Filter_Disabled") }
            };
        }

        public Dictionary<ALRIDEX.Accelerator.Interfaces.FolderIconType, string> GetFolderTypes()
        {
            // The folder type options depend on the presenter that is active when this runs;
            // without a CaseSummaryPresenter the dictionary holds only the first three entries.
            var presenter = AccApplication.Current.AppContext.ActivePresenter as CaseSummaryPresenter;
            var folderTypes = new Dictionary<ALRIDEX.Accelerator.Interfaces.FolderIconType, string>();
            folderTypes.Add(FolderIconType.Undefined, CasesRes.Get("Filter_Combo_TypeFilter_All"));
            folderTypes.Add(FolderIconType.Own, CasesRes.Get("Filter_Combo_TypeFilter_MyFolders"));
            folderTypes.Add(FolderIconType.Shared, CasesRes.Get("Filter_Combo_TypeFilter_SharedFolders"));

            // Delegate folders are offered only when the presenter's view data reports compliance
            // mode.
            if (presenter != null && presenter.CaseSummaryVDM != null && presenter.CaseSummaryVDM.IsCompliance)
            {
                folderTypes.Add(FolderIconType.Delegate, CasesRes.Get("Filter_Combo_TypeFilter_DelegateFolders"));
            }

            return folderTypes;
        }

        #region Public Properties

        public Dictionary<ALRIDEX.Accelerator.Case.CaseStatus, string> CaseStatusFilterSelectionList { get; set; }
        public Dictionary<ALRIDEX.Accelerator.LegalHold.LegalHoldState, string> LegalHoldStateSelectionList { get; set; }
        public Dictionary<ALRIDEX.Accelerator.Interfaces.FolderIconType, string> FolderTypeSelectionList { get; set; }

        public LegalHoldState LegalHoldState
        {
            get { return this._legalHoldState; }
            set { this._legalHoldState = value; this.MarkFilterChanged(); NotifyPropertyChanged("LegalHoldState"); }
        }
        public CaseStatus CaseStatus
        {
            get { return this._caseStatus; }
            set { this._caseStatus = value; this.MarkFilterChanged(); NotifyPropertyChanged("CaseStatus"); }
        }
        public FolderIconType FolderTypeFilter
        {
            get { return _folderTypeFilter; }
            set { _folderTypeFilter = value; this.MarkFilterChanged(); NotifyPropertyChanged("FolderTypeFilter"); }
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; this.MarkFilterChanged(); NotifyPropertyChanged("Name"); }
        }
        public int ParentExceptionID
        {
            get { return this._parentExceptionID; }
            set { this._parentExceptionID = value; this.MarkFilterChanged(); NotifyPropertyChanged("ParentExceptionID"); }
        }

        #endregion
        #region Public Functions

        /// <summary>
        /// Every criterion must sit at its cleared value: Undefined, Undefined, empty name, -1 and Undefined.
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                return this.LegalHoldState == LegalHoldState.Undefined && 
                this.CaseStatus == CaseStatus.Undefined && 
                string.IsNullOrEmpty(this.Name) && 
                this.ParentExceptionID == -1 && 
                this.FolderTypeFilter == FolderIconType.Undefined;
            }
        }

        public override void Parse(Accelerator.Client.Common.Controls.FilterCriteria filter)
        {
            // A filter of another type copies nothing, but base.Parse still runs.
            CasesFilterCriteria listViewFilter = filter as CasesFilterCriteria;

            if (listViewFilter != null)
            {
                this.LegalHoldState = listViewFilter.LegalHoldState;
                this.CaseStatus = listViewFilter.CaseStatus;
                this.Name = listViewFilter.Name;
                this.ParentExceptionID = listViewFilter.ParentExceptionID;
                this.FolderTypeFilter = listViewFilter.FolderTypeFilter;
            }

            base.Parse();
        }

        public override void Clear()
        {
            // Each setter here marks the filter changed and raises its notification; base.Clear
            // runs last.
            FolderTypeFilter = FolderIconType.Undefined;
            this.LegalHoldState = ALRIDEX.Accelerator.LegalHold.LegalHoldState.Undefined;
            this.CaseStatus = ALRIDEX.Accelerator.Case.CaseStatus.Undefined;
            this.Name = string.Empty;
            this.ParentExceptionID = -1;
            base.Clear();
        }

        public bool Matches(string itemName)
        {
            bool match = true;

            if (!string.IsNullOrEmpty(itemName) && !string.IsNullOrEmpty(this.Name))
            {
                // The filter text is lower-cased with the current culture and trimmed before the
                // substring test, so " Smith " matches item "Smithson"; an empty item name or
                // empty Name matches everything.
                match = itemName.ToLower().Contains(this.Name.ToLower(System.Globalization.CultureInfo.CurrentCulture).Trim());
            }

            return match;
        }

        public bool Matches(ALRIDEX.Accelerator.LegalHold.LegalHoldState holdState)
        {
            // An Undefined filter accepts every hold state; otherwise the states must be equal.
            if (this.LegalHoldState == LegalHoldState.Undefined || holdState == this.LegalHoldState)
                return true;
            else
                return false;
        }

        public bool Matches(ALRIDEX.Accelerator.Case.CaseStatus caseStatus)
        {
            // An Undefined filter accepts every case status; otherwise the statuses must be equal.
            if (this.CaseStatus == CaseStatus.Undefined || caseStatus == this.CaseStatus)
                return true;
            else
                return false;
        }

        public bool Matches(ALRIDEX.Accelerator.Interfaces.FolderIconType folderTypeFilter)
        {
            // Undefined accepts every folder type; otherwise only the equal type matches.
            if (this.FolderTypeFilter == FolderIconType.Undefined || this.FolderTypeFilter == folderTypeFilter)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reads only its parameters; the parameter ParentExceptionID hides the property of the
        /// same name. The result is true when IncludeExceptions is false, when ContainerID is -1,
        /// or when ParentExceptionID equals ContainerID. With IncludeExceptions true and
        /// ContainerID 5, a parent of 5 matches and a parent of 7 does not.
        /// </summary>
        public bool Matches(int ParentExceptionID,bool IncludeExceptions,int ContainerID)
        {
            if (((ParentExceptionID == ContainerID) && IncludeExceptions != false)
                || (!IncludeExceptions || (ContainerID == -1 && IncludeExceptions != false)))                    
                return true;
            else return false;
        }
        /// <summary>
        /// True when ContainerID is -1, when ParentID equals ContainerID, or when the item is not a
        /// folder; non-folders always pass, and folders must sit directly under the container
        /// unless none is set.
        /// </summary>
        public bool FolderFilter(int ParentID, int ContainerID, bool IsFolder)
        {
            if ((ContainerID == -1) || (ParentID == ContainerID) || (!IsFolder))
                return true;
            return false;
        }
        #endregion

    }
}
