/*
 * Gives views and bindings named access to the case-management routed commands held in an
 * AccCommandDefinitions set. Each property getter turns one CaseManageViewCommandNames member into
 * its name string and passes that to the base class's GetCommand, so the enum member names are the
 * keys shared with the definitions. Nothing is cached in this class, so every read of a property
 * performs a new lookup.
 */
using System.Windows.Input;

using Accelerator.Client.Common;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// Exposes the case-management commands as named properties. Each one is looked up from the
    /// base class's definitions by the string form of an enum member.
    /// </summary>
    public class CaseManageViewCommands : AccCommandBase
    {
        /// <summary>
        /// The definitions passed in are the source every GetCommand lookup below resolves against.
        /// </summary>
        public CaseManageViewCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        { }

        /// <summary>
        /// Initiate and Confirm are separate enum members, so each step of a two-step action
        /// resolves to its own key and needs its own entry in the definitions.
        /// </summary>
        public RoutedUICommand CreateCaseInitiate
        {
            get
            {
                // The lookup key is the enum member's name, so renaming a member in
                // CaseManageViewCommandNames changes which command is found.
                return GetCommand(CaseManageViewCommandNames.CaseManageView_CreateCaseInitiate.ToString());
            }
        }

        public RoutedUICommand CreateCaseConfirm
        {
            get
            {
                return GetCommand(CaseManageViewCommandNames.CaseManageView_CreateCaseConfirm.ToString());
            }
        }

        public RoutedUICommand EditCaseInitiate
        {
            get
            {
                return GetCommand(CaseManageViewCommandNames.CaseManageView_EditCaseInitiate.ToString());
            }
        }

        /// <summary>
        /// SaveCase and CancelCase have no Initiate/Confirm split. Each maps to a single key.
        /// </summary>
        public RoutedUICommand SaveCase
        {
            get
            {
                return GetCommand(CaseManageViewCommandNames.CaseManageView_SaveCase.ToString());
            }
        }

        public RoutedUICommand CancelCase
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_CancelCase.ToString());
            }
        }

        public RoutedUICommand AddUser
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_AddUser.ToString());
            }
        }

        /// <summary>
        /// Delete follows the same split as create. DeleteCaseConfirm resolves the
        /// CaseManageView_DeleteCaseConfirm key, not the initiate one.
        /// </summary>
        public RoutedUICommand DeleteCaseInitiate
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_DeleteCaseInitiate.ToString());
            }
        }

        public RoutedUICommand DeleteCaseConfirm
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_DeleteCaseConfirm.ToString());
            }
        }

        /// <summary>
        /// Placing and releasing holds each use an Initiate/Confirm pair of keys, four lookups in
        /// all.
        /// </summary>
        public RoutedUICommand PlaceHoldsInitiate
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_PlaceHoldsInitiate.ToString());
            }
        }

        public RoutedUICommand PlaceHoldsConfirm
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_PlaceHoldsConfirm.ToString());
            }
        }

        public RoutedUICommand ReleaseHoldsInitiate
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_ReleaseHoldsInitiate.ToString());
            }
        }

        public RoutedUICommand ReleaseHoldsConfirm
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_ReleaseHoldsConfirm.ToString());
            }
        }

        /// <summary>
        /// The property name differs from its key. PromoteFolderToCase reads
        /// CaseManageView_PromoteToCase, so search by the enum member when tracing this command.
        /// </summary>
        public RoutedUICommand PromoteFolderToCase
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_PromoteToCase.ToString());
            }
        }

        public RoutedUICommand PromoteToAnalytics
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_PromoteToAnalytics.ToString());
            }
        }

        public RoutedUICommand DisableAnalytics
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_DisableAnalytics.ToString());
            }
        }

        /// <summary>
        /// GoToReviewInitiate reads the CaseManageView_GotoReview key. The enum has no matching
        /// confirm member for it.
        /// </summary>
        public RoutedUICommand GoToReviewInitiate
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_GotoReview.ToString());
            }
        }

        public RoutedUICommand SetupFolderOptions
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_SetupFolderOptions.ToString());
            }
        }

        /// <summary>
        /// The key comes from the member's name and not its numeric value, so reordering the enum
        /// or inserting members does not change which command any of these getters finds.
        /// </summary>
        public RoutedUICommand RefreshCase
        {
            get
            {
                return this.GetCommand(CaseManageViewCommandNames.CaseManageView_RefreshCase.ToString());
            }
        }


    }
}
