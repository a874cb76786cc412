using System.Collections.Generic;
using Accelerator.Client.Common;
using Accelerator.Client.Entities;
using Accelerator.Modules.CaseAdministrationModule.Constants;
using Accelerator.Modules.CaseAdministrationModule.UserControls;
using static ALRIDEX.Accelerator.Security.Principals;
using ALRIDEX.Accelerator.LegalHold;
using ALRIDEX.Accelerator.Case;
using AcceleratorInterfaces = ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{

    /// <summary>
    /// Contains the names of the operation bounded to a view command.
    /// </summary>
    public enum CaseSummaryViewCommandNames
    {
        /// <summary>
        /// Each member names one operation a user can run from the case summary screen; a presenter
        /// matches on these values to decide what to execute.
        /// </summary>
        CaseSummaryView_CreateCaseInitiate,

        /// <summary>
        /// Operations that change or remove data come in Initiate and Confirm pairs, so the first
        /// step can ask the user before the second one acts.
        /// </summary>
        CaseSummaryView_CreateCaseConfirm,

        CaseSummaryView_ManageCase,

        CaseSummaryView_DeleteCaseInitiate,

        /// <summary>
        /// The confirm step of a pair is the value passed to ExecuteOperationConfirm together with
        /// the selected cases.
        /// </summary>
        CaseSummaryView_DeleteCaseConfirm,

        /// <summary>
        /// Cancel has no paired Confirm value, since abandoning a pending operation needs no second
        /// step.
        /// </summary>
        CaseSummaryView_CancelCase,

        CaseSummaryView_PlaceHoldsInitiate,

        /// <summary>
        /// Placing holds follows the same two-step pattern as create and delete.
        /// </summary>
        CaseSummaryView_PlaceHoldsConfirm,

        CaseSummaryView_ReleaseHoldsInitiate,

        /// <summary>
        /// Releasing holds is also split, so holds are released only after a separate confirm step.
        /// </summary>
        CaseSummaryView_ReleaseHoldsConfirm,

        /// <summary>
        /// Filtering, refresh and navigation members are single commands with no confirm step.
        /// </summary>
        CaseSummaryView_FilterCase,

        CaseSummaryView_PromoteToAnalytics,

        /// <summary>
        /// Disabling analytics is a single command with no confirm step, unlike the hold and delete
        /// operations.
        /// </summary>
        CaseSummaryView_DisableAnalytics,

        CaseSummaryView_GotoReview,

        CaseSummaryView_OpenCase,

        CaseSummaryView_CloseCase,

        CaseSummaryView_PromoteToCase,

        /// <summary>
        /// RefreshCases is the last member; a new command added after it leaves the earlier
        /// members' underlying values unchanged.
        /// </summary>
        CaseSummaryView_RefreshCases
    }

    /// <summary>
    /// The interface of a view whose presenter executes confirmed operations on cases.
    /// </summary>
    internal interface ICaseSummaryPresenterView
    {
        /// <summary>
        /// Executes the operation.                    
        /// </summary>
        /// <param name="Cases"> The cases on which to execute the operation. </param>
        /// <param name="CommandType">  The command type of the view </param>
        /// <returns> True if execution is successful otherwise false. </returns>
        bool ExecuteOperationConfirm(CaseCollection Cases, CaseSummaryViewCommandNames CommandType);

        /// <summary>
        /// Switches the type.
        /// </summary>
        void SwitchType();
    }

    /// <summary>
    /// Acts as a delegate for the Entity Operations. Used it to define the generic implementation of the Operation functionality.
    /// </summary>
    /// <param name="Case">  The entity. </param>
    internal delegate void EntityOperation(AcceleratorInterfaces.CaseEntity Case);

    /// <summary>
    /// This interface defines the basic operations that each Summary View should expose. Also the Summary View needs to know which items are selected in order to perform a given operation.
    /// </summary>
    public interface ICaseSummary
    {
        /// <summary>
        /// Gets or sets the view commands.
        /// </summary>
        /// <value>
        /// The view commands.
        /// </value>
        CaseSummaryViewCommands ViewCommands { get; set; }
        /// <summary>
        /// Gets or sets the cases.
        /// </summary>
        /// <value>
        /// The matters.
        /// </value>
        AccDataField<CaseCollection> Cases { get; set; }

        /// <summary>
        /// Gets or sets the principals.
        /// </summary>
        /// <value>
        /// The principals data set.
        /// </value>
        AccDataField<tblPrincipalDataTable> Principals { get; set; }

        /// <summary>
        /// Gets or sets the legal hold states.
        /// </summary>
        /// <value>
        /// The legal hold states.
        /// </value>
        AccDataField<Dictionary<LegalHoldState, string>> LegalHoldStates { get; set; }

        /// <summary>
        /// Gets or sets a dictionary of <see cref="AcceleratorInterfaces.JobStatus"/> enums and their localized equivalents as string
        /// </summary>
        Dictionary<AcceleratorInterfaces.JobStatus, string> AnalyticsStatuses { get; set; }

        /// <summary>
        /// Gets or sets the matter statuses.
        /// </summary>
        /// <value>
        /// The matter statuses.
        /// </value>
        Dictionary<CaseStatus, string> CaseStatuses { get; set; }

        /// <summary>
        /// Gets or sets the matters filter criteria selected in filter.
        /// </summary>
        /// <value>
        /// The matters filter criteria selected in filter.
        /// </value>
        AccDataField<CasesFilterCriteria> CasesFilterCriteriaSelectedInFilter { get; set; }

        /// <summary>
        /// Gets or sets the current activity.
        /// </summary>
        /// <value>
        /// The current activity.
        /// </value>
        CaseActivity CurrentActivity { get; set; }
    }
}
