using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace ALRIDEX.Accelerator.Messages
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[DebuggerNonUserCode]
	public class CaseAdministrationModuleResource
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal CaseAdministrationModuleResource()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("ALRIDEX.Accelerator.Messages.Client.CaseAdministrationModuleResource", typeof(CaseAdministrationModuleResource).Assembly);
					resourceMan = resourceManager;
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		public static string All_VaultStores_Container => ResourceManager.GetString("All_VaultStores_Container", resourceCulture);

		public static string Archive_Filter_All => ResourceManager.GetString("Archive_Filter_All", resourceCulture);

		public static string Archive_Filter_ArchiveType_Label => ResourceManager.GetString("Archive_Filter_ArchiveType_Label", resourceCulture);

		public static string Archive_Filter_Both => ResourceManager.GetString("Archive_Filter_Both", resourceCulture);

		public static string Archive_Filter_FileSystem => ResourceManager.GetString("Archive_Filter_FileSystem", resourceCulture);

		public static string Archive_Filter_Header => ResourceManager.GetString("Archive_Filter_Header", resourceCulture);

		public static string Archive_Filter_Header_Status => ResourceManager.GetString("Archive_Filter_Header_Status", resourceCulture);

		public static string Archive_Filter_Journal => ResourceManager.GetString("Archive_Filter_Journal", resourceCulture);

		public static string Archive_Filter_MailBox => ResourceManager.GetString("Archive_Filter_MailBox", resourceCulture);

		public static string Archive_Filter_Prompt => ResourceManager.GetString("Archive_Filter_Prompt", resourceCulture);

		public static string Archive_Filter_PublicFolder => ResourceManager.GetString("Archive_Filter_PublicFolder", resourceCulture);

		public static string Archive_Filter_Selected => ResourceManager.GetString("Archive_Filter_Selected", resourceCulture);

		public static string Archive_Filter_Shared => ResourceManager.GetString("Archive_Filter_Shared", resourceCulture);

		public static string Archive_Filter_SharePoint => ResourceManager.GetString("Archive_Filter_SharePoint", resourceCulture);

		public static string Archive_Filter_Show_Label => ResourceManager.GetString("Archive_Filter_Show_Label", resourceCulture);

		public static string Archive_Filter_SPS => ResourceManager.GetString("Archive_Filter_SPS", resourceCulture);

		public static string Archive_Filter_Status_Label => ResourceManager.GetString("Archive_Filter_Status_Label", resourceCulture);

		public static string Archive_Filter_UnSelected => ResourceManager.GetString("Archive_Filter_UnSelected", resourceCulture);

		public static string Archives_Directory_Container => ResourceManager.GetString("Archives_Directory_Container", resourceCulture);

		public static string Archives_Site_Container => ResourceManager.GetString("Archives_Site_Container", resourceCulture);

		public static string ArchiveStatus_Available => ResourceManager.GetString("ArchiveStatus_Available", resourceCulture);

		public static string ArchiveStatus_Copied => ResourceManager.GetString("ArchiveStatus_Copied", resourceCulture);

		public static string ArchiveStatus_Deleted => ResourceManager.GetString("ArchiveStatus_Deleted", resourceCulture);

		public static string ArchiveStatus_Moved => ResourceManager.GetString("ArchiveStatus_Moved", resourceCulture);

		public static string ArchiveStatus_ToolTip_Copied => ResourceManager.GetString("ArchiveStatus_ToolTip_Copied", resourceCulture);

		public static string ArchiveStatus_ToolTip_Copied_DifferentDirectory => ResourceManager.GetString("ArchiveStatus_ToolTip_Copied_DifferentDirectory", resourceCulture);

		public static string ArchiveStatus_ToolTip_Moved => ResourceManager.GetString("ArchiveStatus_ToolTip_Moved", resourceCulture);

		public static string ArchiveStatus_ToolTip_Moved_DifferentDirectory => ResourceManager.GetString("ArchiveStatus_ToolTip_Moved_DifferentDirectory", resourceCulture);

		public static string ArchiveStatus_Unavailable => ResourceManager.GetString("ArchiveStatus_Unavailable", resourceCulture);

		public static string ArchiveStatusSelectionEnum_All => ResourceManager.GetString("ArchiveStatusSelectionEnum_All", resourceCulture);

		public static string ArchiveStatusSelectionEnum_Available => ResourceManager.GetString("ArchiveStatusSelectionEnum_Available", resourceCulture);

		public static string ArchiveStatusSelectionEnum_Copied => ResourceManager.GetString("ArchiveStatusSelectionEnum_Copied", resourceCulture);

		public static string ArchiveStatusSelectionEnum_Deleted => ResourceManager.GetString("ArchiveStatusSelectionEnum_Deleted", resourceCulture);

		public static string ArchiveStatusSelectionEnum_Moved => ResourceManager.GetString("ArchiveStatusSelectionEnum_Moved", resourceCulture);

		public static string ArchiveStatusSelectionEnum_Other => ResourceManager.GetString("ArchiveStatusSelectionEnum_Other", resourceCulture);

		public static string Bloomberg_Label => ResourceManager.GetString("Bloomberg_Label", resourceCulture);

		public static string CanContain_Departments_Label => ResourceManager.GetString("CanContain_Departments_Label", resourceCulture);

		public static string CanContain_Monitored_Employees_Label => ResourceManager.GetString("CanContain_Monitored_Employees_Label", resourceCulture);

		public static string Cap_Label => ResourceManager.GetString("Cap_Label", resourceCulture);

		public static string CapByMessageType_RadioButton => ResourceManager.GetString("CapByMessageType_RadioButton", resourceCulture);

		public static string CapError_CantCapIncludePoliciesResource1 => ResourceManager.GetString("CapError_CantCapIncludePoliciesResource1", resourceCulture);

		public static string CapError_GuaranteedSam_DoesNot_SupportCapping_msg => ResourceManager.GetString("CapError_GuaranteedSam_DoesNot_SupportCapping_msg", resourceCulture);

		public static string CapMessages_CheckBox => ResourceManager.GetString("CapMessages_CheckBox", resourceCulture);

		public static string Capping_Label => ResourceManager.GetString("Capping_Label", resourceCulture);

		public static string CapTotalMessages_RadioButton => ResourceManager.GetString("CapTotalMessages_RadioButton", resourceCulture);

		public static string Case_Cancel => ResourceManager.GetString("Case_Cancel", resourceCulture);

		public static string Case_ErrorDialogHeading => ResourceManager.GetString("Case_ErrorDialogHeading", resourceCulture);

		public static string Case_InformationDialogHeading => ResourceManager.GetString("Case_InformationDialogHeading", resourceCulture);

		public static string Case_LegalHold_Header => ResourceManager.GetString("Case_LegalHold_Header", resourceCulture);

		public static string Case_LegalHoldStatus_Filter_Both => ResourceManager.GetString("Case_LegalHoldStatus_Filter_Both", resourceCulture);

		public static string Case_LegalHoldStatus_Filter_Disabled => ResourceManager.GetString("Case_LegalHoldStatus_Filter_Disabled", resourceCulture);

		public static string Case_LegalHoldStatus_Filter_Enabled => ResourceManager.GetString("Case_LegalHoldStatus_Filter_Enabled", resourceCulture);

		public static string Case_OK => ResourceManager.GetString("Case_OK", resourceCulture);

		public static string Case_Status_Filter_Both => ResourceManager.GetString("Case_Status_Filter_Both", resourceCulture);

		public static string Case_Status_Filter_Closed => ResourceManager.GetString("Case_Status_Filter_Closed", resourceCulture);

		public static string Case_Status_Filter_Open => ResourceManager.GetString("Case_Status_Filter_Open", resourceCulture);

		public static string CaseManage_RefreshCase_CA => ResourceManager.GetString("CaseManage_RefreshCase_CA", resourceCulture);

		public static string CaseManage_RefreshCase_DA => ResourceManager.GetString("CaseManage_RefreshCase_DA", resourceCulture);

		public static string CaseManage_RefreshFolder => ResourceManager.GetString("CaseManage_RefreshFolder", resourceCulture);

		public static string Cases_ConfirmationDialogHeading => ResourceManager.GetString("Cases_ConfirmationDialogHeading", resourceCulture);

		public static string Cases_ExceptionNameFormat => ResourceManager.GetString("Cases_ExceptionNameFormat", resourceCulture);

		public static string CaseSummary_RefreshCases_List_CA => ResourceManager.GetString("CaseSummary_RefreshCases_List_CA", resourceCulture);

		public static string CaseSummary_RefreshCases_List_DA => ResourceManager.GetString("CaseSummary_RefreshCases_List_DA", resourceCulture);

		public static string CaseSummary_RefreshFolders_List => ResourceManager.GetString("CaseSummary_RefreshFolders_List", resourceCulture);

		public static string Command_AddUserl_Text => ResourceManager.GetString("Command_AddUserl_Text", resourceCulture);

		public static string Command_Cancel_Text => ResourceManager.GetString("Command_Cancel_Text", resourceCulture);

		public static string Command_CloseCaseInitiate_Text_CA => ResourceManager.GetString("Command_CloseCaseInitiate_Text_CA", resourceCulture);

		public static string Command_CloseCaseInitiate_Text_DA => ResourceManager.GetString("Command_CloseCaseInitiate_Text_DA", resourceCulture);

		public static string Command_CreateCase_Here_Txt => ResourceManager.GetString("Command_CreateCase_Here_Txt", resourceCulture);

		public static string Command_CreateCaseInitiate_InputGesture => ResourceManager.GetString("Command_CreateCaseInitiate_InputGesture", resourceCulture);

		public static string Command_CreateCaseInitiate_Text => ResourceManager.GetString("Command_CreateCaseInitiate_Text", resourceCulture);

		public static string Command_CreateDeptInitiate_Text => ResourceManager.GetString("Command_CreateDeptInitiate_Text", resourceCulture);

		public static string Command_CreateFolder_Here_Txt => ResourceManager.GetString("Command_CreateFolder_Here_Txt", resourceCulture);

		public static string Command_CreateFolder_Txt => ResourceManager.GetString("Command_CreateFolder_Txt", resourceCulture);

		public static string Command_CreateInitiate_Text => ResourceManager.GetString("Command_CreateInitiate_Text", resourceCulture);

		public static string Command_DeleteCaseInitiate_Text => ResourceManager.GetString("Command_DeleteCaseInitiate_Text", resourceCulture);

		public static string Command_DeleteDeptInitiate_Text => ResourceManager.GetString("Command_DeleteDeptInitiate_Text", resourceCulture);

		public static string Command_DisableAnalytics_Text => ResourceManager.GetString("Command_DisableAnalytics_Text", resourceCulture);

		public static string Command_EditCase_Text => ResourceManager.GetString("Command_EditCase_Text", resourceCulture);

		public static string Command_EditDeptInitiate_Text => ResourceManager.GetString("Command_EditDeptInitiate_Text", resourceCulture);

		public static string Command_FilterArchives_Text => ResourceManager.GetString("Command_FilterArchives_Text", resourceCulture);

		public static string Command_FilterCase_Text => ResourceManager.GetString("Command_FilterCase_Text", resourceCulture);

		public static string Command_Goto_Review_Text => ResourceManager.GetString("Command_Goto_Review_Text", resourceCulture);

		public static string Command_GotoReviewInitiate_Text => ResourceManager.GetString("Command_GotoReviewInitiate_Text", resourceCulture);

		public static string Command_Holds_Text => ResourceManager.GetString("Command_Holds_Text", resourceCulture);

		public static string Command_ManageCase_Text => ResourceManager.GetString("Command_ManageCase_Text", resourceCulture);

		public static string Command_OpenCaseInitiate_Text_CA => ResourceManager.GetString("Command_OpenCaseInitiate_Text_CA", resourceCulture);

		public static string Command_OpenCaseInitiate_Text_DA => ResourceManager.GetString("Command_OpenCaseInitiate_Text_DA", resourceCulture);

		public static string Command_PlaceHoldsInitiate_Confirm_Text => ResourceManager.GetString("Command_PlaceHoldsInitiate_Confirm_Text", resourceCulture);

		public static string Command_PlaceHoldsInitiate_Text => ResourceManager.GetString("Command_PlaceHoldsInitiate_Text", resourceCulture);

		public static string Command_PromoteToAnalytics_Text => ResourceManager.GetString("Command_PromoteToAnalytics_Text", resourceCulture);

		public static string Command_PromoteToCaseInitiate_Text => ResourceManager.GetString("Command_PromoteToCaseInitiate_Text", resourceCulture);

		public static string Command_RefreshArchives_Text => ResourceManager.GetString("Command_RefreshArchives_Text", resourceCulture);

		public static string Command_ReleaseHoldsInitiate_Confirm_Text => ResourceManager.GetString("Command_ReleaseHoldsInitiate_Confirm_Text", resourceCulture);

		public static string Command_ReleaseHoldsInitiate_Text => ResourceManager.GetString("Command_ReleaseHoldsInitiate_Text", resourceCulture);

		public static string Command_Save_Text => ResourceManager.GetString("Command_Save_Text", resourceCulture);

		public static string Command_SynchroniseArchives_Text => ResourceManager.GetString("Command_SynchroniseArchives_Text", resourceCulture);

		public static string Delete_Folder_Button => ResourceManager.GetString("Delete_Folder_Button", resourceCulture);

		public static string Delete_Folders_Button => ResourceManager.GetString("Delete_Folders_Button", resourceCulture);

		public static string Delete_Multiple_Department_Confirmation_Message => ResourceManager.GetString("Delete_Multiple_Department_Confirmation_Message", resourceCulture);

		public static string Delete_Multiple_Exceptions_Confirmation_Message => ResourceManager.GetString("Delete_Multiple_Exceptions_Confirmation_Message", resourceCulture);

		public static string Delete_Multiple_Folders_Confirmation_Message => ResourceManager.GetString("Delete_Multiple_Folders_Confirmation_Message", resourceCulture);

		public static string Delete_Single_Department_Confirmation_Message => ResourceManager.GetString("Delete_Single_Department_Confirmation_Message", resourceCulture);

		public static string Delete_Single_Exception_Confirmation_Message => ResourceManager.GetString("Delete_Single_Exception_Confirmation_Message", resourceCulture);

		public static string Delete_Single_Folders_Confirmation_Message => ResourceManager.GetString("Delete_Single_Folders_Confirmation_Message", resourceCulture);

		public static string Department_Filter_Header_CA => ResourceManager.GetString("Department_Filter_Header_CA", resourceCulture);

		public static string Department_Filter_Header_DA => ResourceManager.GetString("Department_Filter_Header_DA", resourceCulture);

		public static string Department_Filter_Prompt_CA => ResourceManager.GetString("Department_Filter_Prompt_CA", resourceCulture);

		public static string Department_Filter_Prompt_DA => ResourceManager.GetString("Department_Filter_Prompt_DA", resourceCulture);

		public static string Department_Monitoring_For_Title => ResourceManager.GetString("Department_Monitoring_For_Title", resourceCulture);

		public static string Department_Name_Title => ResourceManager.GetString("Department_Name_Title", resourceCulture);

		public static string DepartmentDetails_MessageType_Label => ResourceManager.GetString("DepartmentDetails_MessageType_Label", resourceCulture);

		public static string DisableMonitoring_CheckBox => ResourceManager.GetString("DisableMonitoring_CheckBox", resourceCulture);

		public static string Employee_ColumnHeader => ResourceManager.GetString("Employee_ColumnHeader", resourceCulture);

		public static string EndDate_ColumnHeader => ResourceManager.GetString("EndDate_ColumnHeader", resourceCulture);

		public static string Exception_ColumnHeader => ResourceManager.GetString("Exception_ColumnHeader", resourceCulture);

		public static string Exception_Filter_Header => ResourceManager.GetString("Exception_Filter_Header", resourceCulture);

		public static string Exception_Filter_Prompt => ResourceManager.GetString("Exception_Filter_Prompt", resourceCulture);

		public static string ExchangeServer_Label => ResourceManager.GetString("ExchangeServer_Label", resourceCulture);

		public static string ExternalInbound_Label => ResourceManager.GetString("ExternalInbound_Label", resourceCulture);

		public static string ExternalOutbound_Label => ResourceManager.GetString("ExternalOutbound_Label", resourceCulture);

		public static string Fax_Label => ResourceManager.GetString("Fax_Label", resourceCulture);

		public static string Filter_Combo_TypeFilter_All => ResourceManager.GetString("Filter_Combo_TypeFilter_All", resourceCulture);

		public static string Filter_Combo_TypeFilter_DelegateFolders => ResourceManager.GetString("Filter_Combo_TypeFilter_DelegateFolders", resourceCulture);

		public static string Filter_Combo_TypeFilter_FolderType => ResourceManager.GetString("Filter_Combo_TypeFilter_FolderType", resourceCulture);

		public static string Filter_Combo_TypeFilter_MyFolders => ResourceManager.GetString("Filter_Combo_TypeFilter_MyFolders", resourceCulture);

		public static string Filter_Combo_TypeFilter_SharedFolders => ResourceManager.GetString("Filter_Combo_TypeFilter_SharedFolders", resourceCulture);

		public static string Folder_Filter_Header => ResourceManager.GetString("Folder_Filter_Header", resourceCulture);

		public static string Folder_Filter_Prompt => ResourceManager.GetString("Folder_Filter_Prompt", resourceCulture);

		public static string Folder_Type_Unlinked => ResourceManager.GetString("Folder_Type_Unlinked", resourceCulture);

		public static string General_TabItem => ResourceManager.GetString("General_TabItem", resourceCulture);

		public static string GuaranteedSampling_Label => ResourceManager.GetString("GuaranteedSampling_Label", resourceCulture);

		public static string History_Tab => ResourceManager.GetString("History_Tab", resourceCulture);

		public static string Identity_Attributes_Label => ResourceManager.GetString("Identity_Attributes_Label", resourceCulture);

		public static string InstantMessaging_Label => ResourceManager.GetString("InstantMessaging_Label", resourceCulture);

		public static string Internal_Label => ResourceManager.GetString("Internal_Label", resourceCulture);

		public static string Loading_Archives => ResourceManager.GetString("Loading_Archives", resourceCulture);

		public static string Lock_CheckBox_Label => ResourceManager.GetString("Lock_CheckBox_Label", resourceCulture);

		public static string LotusDomino_Label => ResourceManager.GetString("LotusDomino_Label", resourceCulture);

		public static string MessageBox_Cancel_Button_Caption => ResourceManager.GetString("MessageBox_Cancel_Button_Caption", resourceCulture);

		public static string MessageBox_Confirm_Delete_Title => ResourceManager.GetString("MessageBox_Confirm_Delete_Title", resourceCulture);

		public static string MessageBox_Confirm_Save_Header => ResourceManager.GetString("MessageBox_Confirm_Save_Header", resourceCulture);

		public static string MessageBox_Confirm_Save_Message => ResourceManager.GetString("MessageBox_Confirm_Save_Message", resourceCulture);

		public static string MessageBox_ConfirmLegalHold_Title => ResourceManager.GetString("MessageBox_ConfirmLegalHold_Title", resourceCulture);

		public static string MessageBox_DeleteCase_Button_Caption => ResourceManager.GetString("MessageBox_DeleteCase_Button_Caption", resourceCulture);

		public static string MessageBox_DeleteCase_Title => ResourceManager.GetString("MessageBox_DeleteCase_Title", resourceCulture);

		public static string MessageBox_DeleteCases_Button_Caption => ResourceManager.GetString("MessageBox_DeleteCases_Button_Caption", resourceCulture);

		public static string MessageBox_DeleteDepartment_Button_Caption => ResourceManager.GetString("MessageBox_DeleteDepartment_Button_Caption", resourceCulture);

		public static string MessageBox_DeleteDepartments_Button_Caption => ResourceManager.GetString("MessageBox_DeleteDepartments_Button_Caption", resourceCulture);

		public static string MessageBox_OK_Button => ResourceManager.GetString("MessageBox_OK_Button", resourceCulture);

		public static string MessageBox_PromoteFolderToCase_Caption => ResourceManager.GetString("MessageBox_PromoteFolderToCase_Caption", resourceCulture);

		public static string MessageBox_PromoteToCase_Headline => ResourceManager.GetString("MessageBox_PromoteToCase_Headline", resourceCulture);

		public static string MessageBox_Synchronization_Message_Title => ResourceManager.GetString("MessageBox_Synchronization_Message_Title", resourceCulture);

		public static string Microsoft_Label => ResourceManager.GetString("Microsoft_Label", resourceCulture);

		public static string MicrosoftExchangeServer_Label => ResourceManager.GetString("MicrosoftExchangeServer_Label", resourceCulture);

		public static string Monitoring_Label => ResourceManager.GetString("Monitoring_Label", resourceCulture);

		public static string Options_Label => ResourceManager.GetString("Options_Label", resourceCulture);

		public static string Percentage_Symbol_Label => ResourceManager.GetString("Percentage_Symbol_Label", resourceCulture);

		public static string Presenter_CloseCase_Confirmation_Message_CA => ResourceManager.GetString("Presenter_CloseCase_Confirmation_Message_CA", resourceCulture);

		public static string Presenter_CloseCase_Confirmation_Message_DA => ResourceManager.GetString("Presenter_CloseCase_Confirmation_Message_DA", resourceCulture);

		public static string Presenter_CloseCase_Confirmation_No_Analytics_Message => ResourceManager.GetString("Presenter_CloseCase_Confirmation_No_Analytics_Message", resourceCulture);

		public static string Presenter_CloseCases_Confirmation_Message_CA => ResourceManager.GetString("Presenter_CloseCases_Confirmation_Message_CA", resourceCulture);

		public static string Presenter_CloseCases_Confirmation_Message_DA => ResourceManager.GetString("Presenter_CloseCases_Confirmation_Message_DA", resourceCulture);

		public static string Presenter_CloseCases_Confirmation_No_Analytics_Message => ResourceManager.GetString("Presenter_CloseCases_Confirmation_No_Analytics_Message", resourceCulture);

		public static string Presenter_DeleteCase_Caption => ResourceManager.GetString("Presenter_DeleteCase_Caption", resourceCulture);

		public static string Presenter_DeleteMultipleCases => ResourceManager.GetString("Presenter_DeleteMultipleCases", resourceCulture);

		public static string Presenter_DeleteSingleCase_CA => ResourceManager.GetString("Presenter_DeleteSingleCase_CA", resourceCulture);

		public static string Presenter_DeleteSingleCase_DA => ResourceManager.GetString("Presenter_DeleteSingleCase_DA", resourceCulture);

		public static string Presenter_DisableAnalytics_Confirmation => ResourceManager.GetString("Presenter_DisableAnalytics_Confirmation", resourceCulture);

		public static string Presenter_DisableAnalytics_DropSchema_CheckBoxText => ResourceManager.GetString("Presenter_DisableAnalytics_DropSchema_CheckBoxText", resourceCulture);

		public static string Presenter_DisableAnalytics_DropSchema_Multi_CheckBoxText => ResourceManager.GetString("Presenter_DisableAnalytics_DropSchema_Multi_CheckBoxText", resourceCulture);

		public static string Presenter_DisableAnalytics_Folder_Confirmation => ResourceManager.GetString("Presenter_DisableAnalytics_Folder_Confirmation", resourceCulture);

		public static string Presenter_DisableAnalytics_Folder_DropSchema_CheckBoxText => ResourceManager.GetString("Presenter_DisableAnalytics_Folder_DropSchema_CheckBoxText", resourceCulture);

		public static string Presenter_EnableAnalytics_Confirmation => ResourceManager.GetString("Presenter_EnableAnalytics_Confirmation", resourceCulture);

		public static string Presenter_EnableAnalytics_Folder_Confirmation => ResourceManager.GetString("Presenter_EnableAnalytics_Folder_Confirmation", resourceCulture);

		public static string Presenter_Exceptions_Active_Text => ResourceManager.GetString("Presenter_Exceptions_Active_Text", resourceCulture);

		public static string Presenter_Exceptions_InActive_Text => ResourceManager.GetString("Presenter_Exceptions_InActive_Text", resourceCulture);

		public static string Presenter_Exceptions_NowString => ResourceManager.GetString("Presenter_Exceptions_NowString", resourceCulture);

		public static string Presenter_Exceptions_UnKnown_Text => ResourceManager.GetString("Presenter_Exceptions_UnKnown_Text", resourceCulture);

		public static string Promote_Folder_Button => ResourceManager.GetString("Promote_Folder_Button", resourceCulture);

		public static string RegisteredTradeMark_Sign => ResourceManager.GetString("RegisteredTradeMark_Sign", resourceCulture);

		public static string ReviewRequirement_Label => ResourceManager.GetString("ReviewRequirement_Label", resourceCulture);

		public static string Saving_Archives => ResourceManager.GetString("Saving_Archives", resourceCulture);

		public static string StartDate_ColumnHeader => ResourceManager.GetString("StartDate_ColumnHeader", resourceCulture);

		public static string TradeMark_Sign => ResourceManager.GetString("TradeMark_Sign", resourceCulture);

		public static string Unsaved_Changes_Application_Archive => ResourceManager.GetString("Unsaved_Changes_Application_Archive", resourceCulture);

		public static string Unsaved_Changes_Archive_CA => ResourceManager.GetString("Unsaved_Changes_Archive_CA", resourceCulture);

		public static string Unsaved_Changes_Archive_DA => ResourceManager.GetString("Unsaved_Changes_Archive_DA", resourceCulture);

		public static string Unsaved_Changes_Research_Archive => ResourceManager.GetString("Unsaved_Changes_Research_Archive", resourceCulture);

		public static string UserControls_FilterCaseStatus_Header_CA => ResourceManager.GetString("UserControls_FilterCaseStatus_Header_CA", resourceCulture);

		public static string UserControls_FilterCaseStatus_Header_DA => ResourceManager.GetString("UserControls_FilterCaseStatus_Header_DA", resourceCulture);

		public static string UserControls_FilterLegalHoldState_Header => ResourceManager.GetString("UserControls_FilterLegalHoldState_Header", resourceCulture);

		public static string Validation_Archive => ResourceManager.GetString("Validation_Archive", resourceCulture);

		public static string Validation_Attribute => ResourceManager.GetString("Validation_Attribute", resourceCulture);

		public static string Validation_CapMaximumMessages => ResourceManager.GetString("Validation_CapMaximumMessages", resourceCulture);

		public static string Validation_DefaultSearchSamplePercent => ResourceManager.GetString("Validation_DefaultSearchSamplePercent", resourceCulture);

		public static string Validation_Parent => ResourceManager.GetString("Validation_Parent", resourceCulture);

		public static string Validation_PercentageError => ResourceManager.GetString("Validation_PercentageError", resourceCulture);

		public static string Validation_ReviewRequirement => ResourceManager.GetString("Validation_ReviewRequirement", resourceCulture);

		public static string Validation_VaultStore => ResourceManager.GetString("Validation_VaultStore", resourceCulture);

		public static string Validation_VaultStore_Application => ResourceManager.GetString("Validation_VaultStore_Application", resourceCulture);

		public static string View_Access_Denied_FolderMessage => ResourceManager.GetString("View_Access_Denied_FolderMessage", resourceCulture);

		public static string View_Access_Denied_Message_CA => ResourceManager.GetString("View_Access_Denied_Message_CA", resourceCulture);

		public static string View_Access_Denied_Message_DA => ResourceManager.GetString("View_Access_Denied_Message_DA", resourceCulture);

		public static string View_Access_Denied_Title => ResourceManager.GetString("View_Access_Denied_Title", resourceCulture);

		public static string View_ApplicationArchives_Message_CA => ResourceManager.GetString("View_ApplicationArchives_Message_CA", resourceCulture);

		public static string View_ApplicationArchives_Message_DA => ResourceManager.GetString("View_ApplicationArchives_Message_DA", resourceCulture);

		public static string View_Archives_Application_policy_Text => ResourceManager.GetString("View_Archives_Application_policy_Text", resourceCulture);

		public static string View_Archives_CustomiseArchives_Text_CA => ResourceManager.GetString("View_Archives_CustomiseArchives_Text_CA", resourceCulture);

		public static string View_Archives_CustomiseArchives_Text_DA => ResourceManager.GetString("View_Archives_CustomiseArchives_Text_DA", resourceCulture);

		public static string View_Archives_CustomiseArchives_Text_Folder => ResourceManager.GetString("View_Archives_CustomiseArchives_Text_Folder", resourceCulture);

		public static string View_Archives_RestrictArchives_Text => ResourceManager.GetString("View_Archives_RestrictArchives_Text", resourceCulture);

		public static string View_Archives_SelectionMessage_Label => ResourceManager.GetString("View_Archives_SelectionMessage_Label", resourceCulture);

		public static string View_ArchivesToSearch_Application_Caption => ResourceManager.GetString("View_ArchivesToSearch_Application_Caption", resourceCulture);

		public static string View_ArchivesToSearch_Caption => ResourceManager.GetString("View_ArchivesToSearch_Caption", resourceCulture);

		public static string View_CappingEnabledColumn_Header => ResourceManager.GetString("View_CappingEnabledColumn_Header", resourceCulture);

		public static string View_CaseClosed => ResourceManager.GetString("View_CaseClosed", resourceCulture);

		public static string View_CaseDetailsView_AnalyticsStatus_Header => ResourceManager.GetString("View_CaseDetailsView_AnalyticsStatus_Header", resourceCulture);

		public static string View_CaseDetailsView_Case_Header => ResourceManager.GetString("View_CaseDetailsView_Case_Header", resourceCulture);

		public static string View_CaseDetailsView_CaseName_Label => ResourceManager.GetString("View_CaseDetailsView_CaseName_Label", resourceCulture);

		public static string View_CaseDetailsView_CaseOwner_Label => ResourceManager.GetString("View_CaseDetailsView_CaseOwner_Label", resourceCulture);

		public static string View_CaseDetailsView_CaseStatus_Label => ResourceManager.GetString("View_CaseDetailsView_CaseStatus_Label", resourceCulture);

		public static string View_CaseDetailsView_City_Label => ResourceManager.GetString("View_CaseDetailsView_City_Label", resourceCulture);

		public static string View_CaseDetailsView_Country_Label => ResourceManager.GetString("View_CaseDetailsView_Country_Label", resourceCulture);

		public static string View_CaseDetailsView_Department_Header_CA => ResourceManager.GetString("View_CaseDetailsView_Department_Header_CA", resourceCulture);

		public static string View_CaseDetailsView_Department_Header_DA => ResourceManager.GetString("View_CaseDetailsView_Department_Header_DA", resourceCulture);

		public static string View_CaseDetailsView_Division_Label => ResourceManager.GetString("View_CaseDetailsView_Division_Label", resourceCulture);

		public static string View_CaseDetailsView_EnterCaseName_Tooltip => ResourceManager.GetString("View_CaseDetailsView_EnterCaseName_Tooltip", resourceCulture);

		public static string View_CaseDetailsView_EnterDepartmentName_Tooltip => ResourceManager.GetString("View_CaseDetailsView_EnterDepartmentName_Tooltip", resourceCulture);

		public static string View_CaseDetailsView_Folder_Header => ResourceManager.GetString("View_CaseDetailsView_Folder_Header", resourceCulture);

		public static string View_CaseDetailsView_Folder_Name_Tooltip => ResourceManager.GetString("View_CaseDetailsView_Folder_Name_Tooltip", resourceCulture);

		public static string View_CaseDetailsView_Information_Label => ResourceManager.GetString("View_CaseDetailsView_Information_Label", resourceCulture);

		public static string View_CaseDetailsView_ItemsHold_Label => ResourceManager.GetString("View_CaseDetailsView_ItemsHold_Label", resourceCulture);

		public static string View_CaseDetailsView_LegalHold_Header => ResourceManager.GetString("View_CaseDetailsView_LegalHold_Header", resourceCulture);

		public static string View_CaseDetailsView_NextExportNo_Label => ResourceManager.GetString("View_CaseDetailsView_NextExportNo_Label", resourceCulture);

		public static string View_CaseDetailsView_NextExportNoSize_Label_CA => ResourceManager.GetString("View_CaseDetailsView_NextExportNoSize_Label_CA", resourceCulture);

		public static string View_CaseDetailsView_NextExportNoSize_Label_DA => ResourceManager.GetString("View_CaseDetailsView_NextExportNoSize_Label_DA", resourceCulture);

		public static string View_CaseDetailsView_NumberErrors_Label => ResourceManager.GetString("View_CaseDetailsView_NumberErrors_Label", resourceCulture);

		public static string View_CaseDetailsView_NumberItems_Label => ResourceManager.GetString("View_CaseDetailsView_NumberItems_Label", resourceCulture);

		public static string View_CaseDetailsView_NumberItemsNotFound_Label => ResourceManager.GetString("View_CaseDetailsView_NumberItemsNotFound_Label", resourceCulture);

		public static string View_CaseDetailsView_NumerHolds_Label => ResourceManager.GetString("View_CaseDetailsView_NumerHolds_Label", resourceCulture);

		public static string View_CaseDetailsView_OutputFolder_Label => ResourceManager.GetString("View_CaseDetailsView_OutputFolder_Label", resourceCulture);

		public static string View_CaseDetailsView_Prefix_Label_CA => ResourceManager.GetString("View_CaseDetailsView_Prefix_Label_CA", resourceCulture);

		public static string View_CaseDetailsView_Prefix_Label_DA => ResourceManager.GetString("View_CaseDetailsView_Prefix_Label_DA", resourceCulture);

		public static string View_CaseDetailsView_Production_Label_CA => ResourceManager.GetString("View_CaseDetailsView_Production_Label_CA", resourceCulture);

		public static string View_CaseDetailsView_Production_Label_DA => ResourceManager.GetString("View_CaseDetailsView_Production_Label_DA", resourceCulture);

		public static string View_CaseDetailsView_ProductionDetails_Header_CA => ResourceManager.GetString("View_CaseDetailsView_ProductionDetails_Header_CA", resourceCulture);

		public static string View_CaseDetailsView_ProductionDetails_Header_DA => ResourceManager.GetString("View_CaseDetailsView_ProductionDetails_Header_DA", resourceCulture);

		public static string View_CaseDetailsView_RemainingItems_Label => ResourceManager.GetString("View_CaseDetailsView_RemainingItems_Label", resourceCulture);

		public static string View_CaseDetailsView_Search_Label => ResourceManager.GetString("View_CaseDetailsView_Search_Label", resourceCulture);

		public static string View_CaseDetailsView_SearchDetails_Header => ResourceManager.GetString("View_CaseDetailsView_SearchDetails_Header", resourceCulture);

		public static string View_CaseDetailsView_Status_Label => ResourceManager.GetString("View_CaseDetailsView_Status_Label", resourceCulture);

		public static string View_CaseDetailsView_VaultStoresInfo_Label => ResourceManager.GetString("View_CaseDetailsView_VaultStoresInfo_Label", resourceCulture);

		public static string View_CaseDetailView_AddUser_Button => ResourceManager.GetString("View_CaseDetailView_AddUser_Button", resourceCulture);

		public static string View_CaseDetailView_SelectOwner_Button => ResourceManager.GetString("View_CaseDetailView_SelectOwner_Button", resourceCulture);

		public static string View_CaseDetailView_SelectOwner_Dialog_Label_CA => ResourceManager.GetString("View_CaseDetailView_SelectOwner_Dialog_Label_CA", resourceCulture);

		public static string View_CaseDetailView_SelectOwner_Dialog_Label_DA => ResourceManager.GetString("View_CaseDetailView_SelectOwner_Dialog_Label_DA", resourceCulture);

		public static string View_CaseDetailView_ShowSample_Button => ResourceManager.GetString("View_CaseDetailView_ShowSample_Button", resourceCulture);

		public static string View_CaseManageView_Cancel_Button => ResourceManager.GetString("View_CaseManageView_Cancel_Button", resourceCulture);

		public static string View_CaseName_Label_CA => ResourceManager.GetString("View_CaseName_Label_CA", resourceCulture);

		public static string View_CaseName_Label_DA => ResourceManager.GetString("View_CaseName_Label_DA", resourceCulture);

		public static string View_CaseOpen => ResourceManager.GetString("View_CaseOpen", resourceCulture);

		public static string View_CaseSummaryView_CaseFilters_Header => ResourceManager.GetString("View_CaseSummaryView_CaseFilters_Header", resourceCulture);

		public static string View_CaseSummaryView_CaseOwner_Header => ResourceManager.GetString("View_CaseSummaryView_CaseOwner_Header", resourceCulture);

		public static string View_CaseSummaryView_DateColumn_Header => ResourceManager.GetString("View_CaseSummaryView_DateColumn_Header", resourceCulture);

		public static string View_CaseSummaryView_HoldItemsOnHold_Header => ResourceManager.GetString("View_CaseSummaryView_HoldItemsOnHold_Header", resourceCulture);

		public static string View_CaseSummaryView_LastActivePeriod_Header => ResourceManager.GetString("View_CaseSummaryView_LastActivePeriod_Header", resourceCulture);

		public static string View_CaseSummaryView_NumItemsColumn_Header => ResourceManager.GetString("View_CaseSummaryView_NumItemsColumn_Header", resourceCulture);

		public static string View_CaseSummaryView_NumLegalHoldErrors_Header => ResourceManager.GetString("View_CaseSummaryView_NumLegalHoldErrors_Header", resourceCulture);

		public static string View_CaseSummaryView_RemainingItemsToPutOnHold_Header => ResourceManager.GetString("View_CaseSummaryView_RemainingItemsToPutOnHold_Header", resourceCulture);

		public static string View_CaseSummaryView_StatusColumn_Header => ResourceManager.GetString("View_CaseSummaryView_StatusColumn_Header", resourceCulture);

		public static string View_DefaultPercentForNewSearches_Label => ResourceManager.GetString("View_DefaultPercentForNewSearches_Label", resourceCulture);

		public static string View_ExportDetails_GroupName => ResourceManager.GetString("View_ExportDetails_GroupName", resourceCulture);

		public static string View_HoldDetails_SelectedCases_Label => ResourceManager.GetString("View_HoldDetails_SelectedCases_Label", resourceCulture);

		public static string View_HoldDetailsView_Header => ResourceManager.GetString("View_HoldDetailsView_Header", resourceCulture);

		public static string View_LegalHoldColumn_Header => ResourceManager.GetString("View_LegalHoldColumn_Header", resourceCulture);

		public static string View_LegalHoldState_Filter_Header => ResourceManager.GetString("View_LegalHoldState_Filter_Header", resourceCulture);

		public static string View_MandatoryName_Message => ResourceManager.GetString("View_MandatoryName_Message", resourceCulture);

		public static string View_MandatoryOutPutFolder_Message => ResourceManager.GetString("View_MandatoryOutPutFolder_Message", resourceCulture);

		public static string View_MonitoringActiveColumn_Header => ResourceManager.GetString("View_MonitoringActiveColumn_Header", resourceCulture);

		public static string View_NameColumn_Header => ResourceManager.GetString("View_NameColumn_Header", resourceCulture);

		public static string View_NoUsersAvailable_Text => ResourceManager.GetString("View_NoUsersAvailable_Text", resourceCulture);

		public static string View_ParentCaseName_Column_Header => ResourceManager.GetString("View_ParentCaseName_Column_Header", resourceCulture);

		public static string View_ParentDepartment_Header => ResourceManager.GetString("View_ParentDepartment_Header", resourceCulture);

		public static string View_ParentDepartment_Text => ResourceManager.GetString("View_ParentDepartment_Text", resourceCulture);

		public static string View_Presenter_CloseCase_Button_CA => ResourceManager.GetString("View_Presenter_CloseCase_Button_CA", resourceCulture);

		public static string View_Presenter_CloseCase_Button_DA => ResourceManager.GetString("View_Presenter_CloseCase_Button_DA", resourceCulture);

		public static string View_Presenter_CloseCase_Headline_CA => ResourceManager.GetString("View_Presenter_CloseCase_Headline_CA", resourceCulture);

		public static string View_Presenter_CloseCase_Headline_DA => ResourceManager.GetString("View_Presenter_CloseCase_Headline_DA", resourceCulture);

		public static string View_Presenter_CloseCase_Title_CA => ResourceManager.GetString("View_Presenter_CloseCase_Title_CA", resourceCulture);

		public static string View_Presenter_CloseCase_Title_DA => ResourceManager.GetString("View_Presenter_CloseCase_Title_DA", resourceCulture);

		public static string View_Presenter_CloseCases_Button_CA => ResourceManager.GetString("View_Presenter_CloseCases_Button_CA", resourceCulture);

		public static string View_Presenter_CloseCases_Button_DA => ResourceManager.GetString("View_Presenter_CloseCases_Button_DA", resourceCulture);

		public static string View_Presenter_CloseCases_Title_CA => ResourceManager.GetString("View_Presenter_CloseCases_Title_CA", resourceCulture);

		public static string View_Presenter_CloseCases_Title_DA => ResourceManager.GetString("View_Presenter_CloseCases_Title_DA", resourceCulture);

		public static string View_Presenter_ConfirmLegalHold_Title => ResourceManager.GetString("View_Presenter_ConfirmLegalHold_Title", resourceCulture);

		public static string View_Presenter_DeleteOperation_Headline => ResourceManager.GetString("View_Presenter_DeleteOperation_Headline", resourceCulture);

		public static string View_Presenter_Disable_Button => ResourceManager.GetString("View_Presenter_Disable_Button", resourceCulture);

		public static string View_Presenter_Disable_Title => ResourceManager.GetString("View_Presenter_Disable_Title", resourceCulture);

		public static string View_Presenter_DisableAnalytics_Headline => ResourceManager.GetString("View_Presenter_DisableAnalytics_Headline", resourceCulture);

		public static string View_Presenter_Enable_Button => ResourceManager.GetString("View_Presenter_Enable_Button", resourceCulture);

		public static string View_Presenter_Enable_Title => ResourceManager.GetString("View_Presenter_Enable_Title", resourceCulture);

		public static string View_Presenter_EnableAnalytics_Headline => ResourceManager.GetString("View_Presenter_EnableAnalytics_Headline", resourceCulture);

		public static string View_Presenter_EnableLegalHold_Button_Caption => ResourceManager.GetString("View_Presenter_EnableLegalHold_Button_Caption", resourceCulture);

		public static string View_Presenter_EnableLegalHoldMultiple_Exclusions_Message => ResourceManager.GetString("View_Presenter_EnableLegalHoldMultiple_Exclusions_Message", resourceCulture);

		public static string View_Presenter_EnableLegalHoldMultiple_Message => ResourceManager.GetString("View_Presenter_EnableLegalHoldMultiple_Message", resourceCulture);

		public static string View_Presenter_EnableLegalHoldSingle_Message => ResourceManager.GetString("View_Presenter_EnableLegalHoldSingle_Message", resourceCulture);

		public static string View_Presenter_LegalHold_Headline => ResourceManager.GetString("View_Presenter_LegalHold_Headline", resourceCulture);

		public static string View_Presenter_LegalHoldReason_Tooltip => ResourceManager.GetString("View_Presenter_LegalHoldReason_Tooltip", resourceCulture);

		public static string View_Presenter_OpenCase_Button_CA => ResourceManager.GetString("View_Presenter_OpenCase_Button_CA", resourceCulture);

		public static string View_Presenter_OpenCase_Button_DA => ResourceManager.GetString("View_Presenter_OpenCase_Button_DA", resourceCulture);

		public static string View_Presenter_OpenCase_Headline_CA => ResourceManager.GetString("View_Presenter_OpenCase_Headline_CA", resourceCulture);

		public static string View_Presenter_OpenCase_Headline_DA => ResourceManager.GetString("View_Presenter_OpenCase_Headline_DA", resourceCulture);

		public static string View_Presenter_OpenCase_Message_CA => ResourceManager.GetString("View_Presenter_OpenCase_Message_CA", resourceCulture);

		public static string View_Presenter_OpenCase_Message_DA => ResourceManager.GetString("View_Presenter_OpenCase_Message_DA", resourceCulture);

		public static string View_Presenter_OpenCase_Title_CA => ResourceManager.GetString("View_Presenter_OpenCase_Title_CA", resourceCulture);

		public static string View_Presenter_OpenCase_Title_DA => ResourceManager.GetString("View_Presenter_OpenCase_Title_DA", resourceCulture);

		public static string View_Presenter_OpenCases_Button_CA => ResourceManager.GetString("View_Presenter_OpenCases_Button_CA", resourceCulture);

		public static string View_Presenter_OpenCases_Button_DA => ResourceManager.GetString("View_Presenter_OpenCases_Button_DA", resourceCulture);

		public static string View_Presenter_OpenCases_Message_CA => ResourceManager.GetString("View_Presenter_OpenCases_Message_CA", resourceCulture);

		public static string View_Presenter_OpenCases_Message_DA => ResourceManager.GetString("View_Presenter_OpenCases_Message_DA", resourceCulture);

		public static string View_Presenter_OpenCases_Title_CA => ResourceManager.GetString("View_Presenter_OpenCases_Title_CA", resourceCulture);

		public static string View_Presenter_OpenCases_Title_DA => ResourceManager.GetString("View_Presenter_OpenCases_Title_DA", resourceCulture);

		public static string View_Presenter_ReleaseLegalHold_Button_Caption => ResourceManager.GetString("View_Presenter_ReleaseLegalHold_Button_Caption", resourceCulture);

		public static string View_Presenter_ReleaseLegalHoldMultiple_Exclusions_Message => ResourceManager.GetString("View_Presenter_ReleaseLegalHoldMultiple_Exclusions_Message", resourceCulture);

		public static string View_Presenter_ReleaseLegalHoldSingle_Message => ResourceManager.GetString("View_Presenter_ReleaseLegalHoldSingle_Message", resourceCulture);

		public static string View_Presenter_ReleaseLegalHoldultiple_Message => ResourceManager.GetString("View_Presenter_ReleaseLegalHoldultiple_Message", resourceCulture);

		public static string View_Presenter_RelesaeLegalHold_Title => ResourceManager.GetString("View_Presenter_RelesaeLegalHold_Title", resourceCulture);

		public static string View_ProductionDetails_GroupName_CA => ResourceManager.GetString("View_ProductionDetails_GroupName_CA", resourceCulture);

		public static string View_ProductionDetails_GroupName_DA => ResourceManager.GetString("View_ProductionDetails_GroupName_DA", resourceCulture);

		public static string View_PromoteFolderToCase_Message => ResourceManager.GetString("View_PromoteFolderToCase_Message", resourceCulture);

		public static string View_Reason_Label => ResourceManager.GetString("View_Reason_Label", resourceCulture);

		public static string View_Synchronisation_Message => ResourceManager.GetString("View_Synchronisation_Message", resourceCulture);

		public static string View_Synchronise_Button => ResourceManager.GetString("View_Synchronise_Button", resourceCulture);

		public static string View_Synchronise_Now_Text => ResourceManager.GetString("View_Synchronise_Now_Text", resourceCulture);

		public static string View_UnreviewedColumn_Header => ResourceManager.GetString("View_UnreviewedColumn_Header", resourceCulture);

		public static string View_VaultStores_Enabled => ResourceManager.GetString("View_VaultStores_Enabled", resourceCulture);

		public static string View_VaultStores_Header => ResourceManager.GetString("View_VaultStores_Header", resourceCulture);

		public static string View_VaultStores_Label => ResourceManager.GetString("View_VaultStores_Label", resourceCulture);
	}
}
