using System.Windows;
using System.Windows.Input;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Case;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// The view commands of the CasesSummaryView.
    /// </summary>
    public class CaseSummaryViewCommands : AccCommandBase
    {
        #region Constructor

        /// <summary>
        /// Every command below is looked up by name from these definitions. An entry that is absent
        /// there leaves the matching property without a usable command.
        /// </summary>
        public CaseSummaryViewCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        {
        }

        #endregion

        #region State

        /// <summary>
        /// This command will be triggered when the user clicks on the  
        /// create case button in the view.
        /// </summary>
        public RoutedUICommand CreateCaseInitiate
        {
            get
            {
                // The key is the enum member's name, so renaming a member in
                // CaseSummaryViewCommandNames changes which command is resolved.
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_CreateCaseInitiate.ToString());
            }
        }

        /// <summary>
        /// This command is used to refresh the cases grid
        /// </summary>
        public RoutedUICommand RefreshCases
        {
            get
            {
                // Each read calls GetCommand again rather than caching a result, so callers always
                // get whatever the definitions currently hold for this name.
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_RefreshCases.ToString());
            }
        }

        /// <summary>
        /// This command is used to confirm the creation of a case.
        /// </summary>
        public RoutedUICommand CreateCaseConfirm
        {
            get
            {
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_CreateCaseConfirm.ToString());
            }
        }

        /// <summary>
        /// This command is used to manage a case.
        /// </summary>
        public RoutedUICommand ManageCase
        {
            get
            {
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_ManageCase.ToString());
            }
        }


        /// <summary>
        /// This command is used to open a case.
        /// </summary>
        public RoutedUICommand OpenCase
        {
            get
            {
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_OpenCase.ToString());
            }
        }

        /// <summary>
        /// This command is used to close a case.
        /// </summary>
        public RoutedUICommand CloseCase
        {
            get
            {
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_CloseCase.ToString());
            }
        }


        /// <summary>
        /// This commad is used to promote a folder as a case
        /// </summary>
        public RoutedUICommand PromoteFolderToCase
        {
            get
            {
                // The property name differs from the key: it resolves
                // CaseSummaryView_PromoteToCase, not a PromoteFolderToCase entry.
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_PromoteToCase.ToString());
            }
        }

        /// <summary>
        /// This command will be triggered when user initiates the deletion of case from a archive
        /// </summary>
        public RoutedUICommand DeleteCaseInitiate
        {
            get
            {
                // Deletion is split into Initiate and Confirm keys, like holds, so the confirming
                // step can be bound separately.
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_DeleteCaseInitiate.ToString());
            }
        }

        /// <summary>
        /// This command will be triggered when user confirms the deletion of a case from archive
        /// </summary>
        public RoutedUICommand DeleteCaseConfirm
        {
            get
            {
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_DeleteCaseConfirm.ToString());
            }
        }
        /// <summary>
        /// This command will be triggered from the cancel button.  This will 
        /// cancel the current case operation.
        /// </summary>
        public RoutedUICommand CancelCase
        {
            get
            {
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_CancelCase.ToString());
            }
        }

        /// <summary>
        /// This command will be triggered from the Place Holds button.
        /// This will open a dialog to place a hold on selected cases.
        /// </summary>
        public RoutedUICommand PlaceHoldsInitiate
        {
            get
            {
                // The Initiate command opens the hold dialog; the separate Confirm command
                // performs the hold. The two must stay distinct keys.
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_PlaceHoldsInitiate.ToString());
            }
        }

        /// <summary>
        /// This command will be triggered from the Place Holds button.
        /// This will place a hold on selected cases.
        /// </summary>
        public RoutedUICommand PlaceHoldsConfirm
        {
            get
            {
                // This is the command a hold-details panel would invoke to confirm, after the user
                // has stated a reason.
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_PlaceHoldsConfirm.ToString());
            }
        }

        /// <summary>
        /// This command will be triggered from the Release Holds button.
        /// This will open a dialog to release hold on selected cases.
        /// </summary>
        public RoutedUICommand ReleaseHoldsInitiate
        {
            get
            {
                // Opens the same dialog flow as placing holds, but for releasing them.
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_ReleaseHoldsInitiate.ToString());
            }
        }

        /// <summary>
        /// This command will be triggered from the Release Holds button.
        /// This will release a hold on selected cases.
        /// </summary>
        public RoutedUICommand ReleaseHoldsConfirm
        {
            get
            {
                // Performs the release once the user has confirmed it.
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_ReleaseHoldsConfirm.ToString());
            }
        }

        /// <summary>
        /// This command will be triggered when case filter button is clicked.
        /// </summary>
        public RoutedUICommand FilterCase
        {
            get
            {
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_FilterCase.ToString());
            }
        }
        /// <summary>
        /// This command will be triggered when click on PromoteToAnalytics button in the CasesView
        /// </summary>
        public RoutedUICommand PromoteToAnalytics
        {
            get
            {
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_PromoteToAnalytics.ToString());
            }
        }
        
        /// <summary>
        /// This command will be triggered when click on DisableAnalytics button in the CasesView
        /// </summary>
        public RoutedUICommand DisableAnalytics
        {
            get
            {
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_DisableAnalytics.ToString());
            }
        }

        /// <summary>
        /// This command will be triggered on clicking 'Go To Review' button.
        /// </summary>
        public RoutedUICommand GoToReviewInitiate
        {
            get
            {
                // The property name differs from the key: it resolves CaseSummaryView_GotoReview,
                // with no Initiate suffix.
                return base.GetCommand(CaseSummaryViewCommandNames.CaseSummaryView_GotoReview.ToString());
            }
        }       
        #endregion
    }
}
