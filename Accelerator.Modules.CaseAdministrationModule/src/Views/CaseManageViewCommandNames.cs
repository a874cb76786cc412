
namespace Accelerator.Modules.CaseAdministrationModule.Views
{
	/// <summary>
	/// Comand Names Used in this Module
	/// </summary>
	public enum CaseManageViewCommandNames
	{
		#region CaseManageView(Edit) Commands
		/// <summary>
		/// EditCaseInitiate
		/// </summary>
		CaseManageView_EditCaseInitiate,

		/// <summary>
		/// SaveCase
		/// </summary>
		CaseManageView_SaveCase,

		/// <summary>
		/// CancelCase
		/// </summary>
		CaseManageView_CancelCase,

		/// <summary>
		/// AddUser
		/// </summary>
		CaseManageView_AddUser,

		/// <summary>
		/// Browse
		/// </summary>
		CaseManageView_Browse,
		#endregion

		#region Archive Activity
		/// <summary>
		/// AddUserInitiate
		/// </summary>
		CaseManageView_AddUserInitiate,

		/// <summary>
		/// AdduserConfirm
		/// </summary>
		CaseManageView_AdduserConfirm,

		/// <summary>
		/// BrowseInitiate
		/// </summary>
		CaseManageView_BrowseInitiate,

		/// <summary>
		/// BrowseConfirm
		/// </summary>
		CaseManageView_BrowseConfirm,

		/// <summary>
		/// DeleteCaseInitiate
		/// </summary>
		CaseManageView_DeleteCaseInitiate,

		/// <summary>
		/// DeleteCaseConfirm
		/// </summary>
		CaseManageView_DeleteCaseConfirm,

		/// <summary>
		/// PlaceHoldsInitiate
		/// </summary>
		CaseManageView_PlaceHoldsInitiate,

		/// <summary>
		/// PlaceHoldsConfirm
		/// </summary>
		CaseManageView_PlaceHoldsConfirm,

		/// <summary>
		/// ReleaseHoldsInitiate
		/// </summary>
		CaseManageView_ReleaseHoldsInitiate,

		/// <summary>
		/// ReleaseHoldsConfirm
		/// </summary>
		CaseManageView_ReleaseHoldsConfirm,

		/// <summary>
		/// CreateCaseInitiate
		/// </summary>
		CaseManageView_CreateCaseInitiate,

		/// <summary>
		/// CreateCaseConfirm
		/// </summary>
		CaseManageView_CreateCaseConfirm,
		#endregion

		#region New Discovery Implementation Commands
		/// <summary>
		/// Promotes folders to cases
		/// </summary>
		CaseManageView_PromoteToCase,

		/// <summary>
		/// Disable analytics on a selected case
		/// </summary>
		CaseManageView_DisableAnalytics,

		/// <summary>
		/// Send a selected discovery case to analytics
		/// </summary>
		CaseManageView_PromoteToAnalytics,

		/// <summary>
		/// Go to the review of a selected case
		/// </summary>
		CaseManageView_GotoReview,

		/// <summary>
		/// A folder may contain one or more cases 
		/// The SetupFolderOptions displays the attributes with combo box   
		/// if attributes are enabled and has valid selected value.		 
		/// </summary>
		CaseManageView_SetupFolderOptions,
		#endregion

		/// <summary>
		/// Refresh Cases
		/// </summary>
		CaseManageView_RefreshCase
	}
}
