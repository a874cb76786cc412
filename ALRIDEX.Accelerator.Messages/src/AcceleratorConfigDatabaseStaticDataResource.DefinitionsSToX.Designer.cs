namespace ALRIDEX.Accelerator.Messages {
    public partial class AcceleratorConfigDatabaseStaticDataResource {
        
        public static string tblConfigurationDefinition_ShowExtraCounts_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowExtraCounts.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowExtraCountsBold_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowExtraCountsBold.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowExtraCountsBold_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowExtraCountsBold.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowExtraCountsKey_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowExtraCountsKey.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowExtraCountsKey_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowExtraCountsKey.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowExtraCountsPrefix_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowExtraCountsPrefix.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowExtraCountsPrefix_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowExtraCountsPrefix.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowFirstNamefollowedbyLastName_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowFirstNamefollowedbyLastName.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowFirstNamefollowedbyLastName_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowFirstNamefollowedbyLastName.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowFoldersonReviewMenu_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowFoldersonReviewMenu.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowFoldersonReviewMenu_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowFoldersonReviewMenu.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowGuaranteedSampleoptionfornewsearches_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowGuaranteedSampleoptionfornewsearches.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowGuaranteedSampleoptionfornewsearches_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowGuaranteedSampleoptionfornewsearches.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowPSTversionoptiononexportrun_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowPSTversionoptiononexportrun.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowPSTversionoptiononexportrun_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowPSTversionoptiononexportrun.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowReviewersStatisticsToReviewers_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowReviewersStatisticsToReviewers.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowReviewersStatisticsToReviewers_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowReviewersStatisticsToReviewers.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Showreviewpageonexport_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Showreviewpageonexport.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Showreviewpageonexport_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Showreviewpageonexport.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowSearchResultInProgress_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowSearchResultInProgress.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowSearchResultInProgress_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowSearchResultInProgress.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Showsearchsamplecountsinfilters_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Showsearchsamplecountsinfilters.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Showsearchsamplecountsinfilters_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Showsearchsamplecountsinfilters.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowsharedfolderstoDelegates_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowsharedfolderstoDelegates.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowsharedfolderstoDelegates_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowsharedfolderstoDelegates.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowSystemExplorer_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowSystemExplorer.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowSystemExplorer_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowSystemExplorer.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowVaultManagementOption_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowVaultManagementOption.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowVaultManagementOption_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowVaultManagementOption.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowZeroUnreviewed_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowZeroUnreviewed.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowZeroUnreviewed_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowZeroUnreviewed.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SortPolicieswithintype_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SortPolicieswithintype.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SortPolicieswithintype_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SortPolicieswithintype.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SortRecipients_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SortRecipients.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SQLAgentsynchronisationthreadcheckingperiod_sec_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SQLAgentsynchronisationthreadcheckingperiod_sec.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SQLBackgroundTasksInterval_sec_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SQLBackgroundTasksInterval_sec.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Staleconfigtimeout_mins_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Staleconfigtimeout_mins.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Startprefetchingtimeofday_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Startprefetchingtimeofday.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Startprefetchingtimeofday_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Startprefetchingtimeofday.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Synchronisationinterval_hours_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Synchronisationinterval_hours.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Synchronisationinterval_hours_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Synchronisationinterval_hours.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Synchronisearchivesonsearch_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Synchronisearchivesonsearch.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Synchronisearchivesonsearch_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Synchronisearchivesonsearch.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Synchroniseemployees_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Synchroniseemployees.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Synchroniseemployees_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Synchroniseemployees.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SynchroniseRetentionCategoriesonsearch_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SynchroniseRetentionCategoriesonsearch.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SynchroniseRetentionCategoriesonsearch_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SynchroniseRetentionCategoriesonsearch.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Synchronisethreadcheckingperiod_sec_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Synchronisethreadcheckingperiod_sec.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Synchronisethreadcheckingperiod_sec_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Synchronisethreadcheckingperiod_sec.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SynchroniseVaultStoreswhenviewingDepartmentCaseproperties_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SynchroniseVaultStoreswhenviewingDepartmentCaseproperties.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SynchroniseVaultStoreswhenviewingDepartmentCaseproperties_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SynchroniseVaultStoreswhenviewingDepartmentCaseproperties.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_TABConversionfile_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_TABConversionfile.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_TABConversionfile_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_TABConversionfile.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_TargetGroupTag_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_TargetGroupTag.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_TargetGroupTag_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_TargetGroupTag.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_TargetTag_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_TargetTag.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_TargetTag_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_TargetTag.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Tasknotificationcheckinginterval_seconds_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Tasknotificationcheckinginterval_seconds.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Temporarystoragearea_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Temporarystoragearea.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Temporarystoragearea_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Temporarystoragearea.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Temporarystorageareacleanupinterval_minutes_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Temporarystorageareacleanupinterval_minutes.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Temporarystorageareacleanupinterval_minutes_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Temporarystorageareacleanupinterval_minutes.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ThrowErrorForSearchesResolvedToEmpty_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ThrowErrorForSearchesResolvedToEmpty.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ThrowErrorForSearchesResolvedToEmpty_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ThrowErrorForSearchesResolvedToEmpty.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Totalnumberofsearchresultsworkerthreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Totalnumberofsearchresultsworkerthreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Totalnumberofsearchresultsworkerthreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Totalnumberofsearchresultsworkerthreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Totalnumberofsearchthreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Totalnumberofsearchthreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Totalnumberofsearchthreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Totalnumberofsearchthreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Tracetheproductionrunthreadcheckingperiod_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Tracetheproductionrunthreadcheckingperiod.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Translationstringfilename_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Translationstringfilename.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UnrecoverableIndexingerrors_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UnrecoverableIndexingerrors.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UnreviewedColour_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UnreviewedColour.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UnreviewedColour_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UnreviewedColour.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UnreviewedPrefix_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UnreviewedPrefix.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UnreviewedPrefix_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UnreviewedPrefix.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UpgradeVaultv5Searches_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UpgradeVaultv5Searches.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Usagestatscollation_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Usagestatscollation.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Usedefaultdaterange_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Usedefaultdaterange.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Useextendedmessageicons_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Useextendedmessageicons.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Useextendedmessageicons_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Useextendedmessageicons.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UseFilteredSearch_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UseFilteredSearch.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Usesequencenumbersforsearches_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Usesequencenumbersforsearches.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Usesequencenumbersforsearches_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Usesequencenumbersforsearches.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UseServerLocalTimeZoneForRelativeDateSearches_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UseServerLocalTimeZoneForRelativeDateSearches.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UseServerLocalTimeZoneForRelativeDateSearches_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UseServerLocalTimeZoneForRelativeDateSearches.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UseSQLServer2005SystemAdminServerRoleForSchedules_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UseSQLServer2005SystemAdminServerRoleForSchedules.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UseSQLServer2005SystemAdminServerRoleForSchedules_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UseSQLServer2005SystemAdminServerRoleForSchedules.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UsetheECMAPIforitemretrieval_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UsetheECMAPIforitemretrieval.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_UsetheECMAPIforitemretrieval_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_UsetheECMAPIforitemretrieval.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_VaultPropertySetEnable_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_VaultPropertySetEnable.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_VaultServerIntervalIncrement_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_VaultServerIntervalIncrement.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_VaultServerIntervalIncrement_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_VaultServerIntervalIncrement.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_VaultServerRetryInterval_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_VaultServerRetryInterval.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_VaultServerRetryInterval_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_VaultServerRetryInterval.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ViewOriginalExchangemessagesasUnicode_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ViewOriginalExchangemessagesasUnicode.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ViewOriginalExchangemessagesasUnicode_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ViewOriginalExchangemessagesasUnicode.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_WaitPeriod_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_WaitPeriod.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_WaitPeriod_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_WaitPeriod.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Whenservicestarts_waitbeforeLegitationHold_minutes_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Whenservicestarts,waitbeforeLegitationHold_minutes.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Whenservicestarts_waitbeforeLegitationHold_minutes_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Whenservicestarts,waitbeforeLegitationHold_minutes.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Whenservicestarts_waitbeforestartingArchivesRegistration_minutes_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Whenservicestarts,waitbeforestartingArchivesRegistration_minutes.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Whenservicestarts_waitbeforestartingArchivesRegistration_minutes_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Whenservicestarts,waitbeforestartingArchivesRegistration_minutes.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Whenservicestarts_waitbeforestartingSQLbackgroundtasks_minutes_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Whenservicestarts,waitbeforestartingSQLbackgroundtasks_minutes.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Whenservicestarts_waitbeforestartingVaultSearches_minutes_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Whenservicestarts,waitbeforestartingVaultSearches_minutes.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Whenservicestarts_waitbeforestartingVaultSearches_minutes_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Whenservicestarts,waitbeforestartingVaultSearches_minutes.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Whenservicestartswaitbeforesynchronising_minutes_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Whenservicestartswaitbeforesynchronising_minutes.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Whenservicestartswaitbeforesynchronising_minutes_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Whenservicestartswaitbeforesynchronising_minutes.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_WhenservicestartswaitbeforesynchronisingIndexServices_minutes_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_WhenservicestartswaitbeforesynchronisingIndexServices_minutes." +
                        "Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_WhenservicestartswaitbeforesynchronisingIndexServices_minutes_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_WhenservicestartswaitbeforesynchronisingIndexServices_minutes.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XMLpolicymessageheader_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XMLpolicymessageheader.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XMLpolicymessageheader_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XMLpolicymessageheader.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforBloombergmessages_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforBloombergmessages.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforBloombergmessages_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforBloombergmessages.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforDominomessages_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforDominomessages.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforDominomessages_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforDominomessages.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforExchangemessages_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforExchangemessages.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforExchangemessages_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforExchangemessages.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforFaxmessages_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforFaxmessages.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforFaxmessages_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforFaxmessages.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforFSAmessages_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforFSAmessages.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforFSAmessages_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforFSAmessages.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforIMmessages_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforIMmessages.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforIMmessages_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforIMmessages.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforSMTPmessages_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforSMTPmessages.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_XSLbasefilenameforSMTPmessages_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_XSLbasefilenameforSMTPmessages.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationSection_AdHocSearches_Name {
            get {
                return ResourceManager.GetString("tblConfigurationSection_AdHocSearches.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationSection_API_Name {
            get {
                return ResourceManager.GetString("tblConfigurationSection_API.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationSection_ConversationAnalysis_Name {
            get {
                return ResourceManager.GetString("tblConfigurationSection_ConversationAnalysis.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationSection_DepartmentExplorer_Name {
            get {
                return ResourceManager.GetString("tblConfigurationSection_DepartmentExplorer.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationSection_Diagnostics_Name {
            get {
                return ResourceManager.GetString("tblConfigurationSection_Diagnostics.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationSection_DocumentConversion_Name {
            get {
                return ResourceManager.GetString("tblConfigurationSection_DocumentConversion.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationSection_EmployeeSynchronisation_Name {
            get {
                return ResourceManager.GetString("tblConfigurationSection_EmployeeSynchronisation.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationSection_Exportproduction_Name {
            get {
                return ResourceManager.GetString("tblConfigurationSection_Exportproduction.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationSection_General_Name {
            get {
                return ResourceManager.GetString("tblConfigurationSection_General.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationSection_Help_Name {
            get {
                return ResourceManager.GetString("tblConfigurationSection_Help.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationSection_HomePage_Name {
            get {
                return ResourceManager.GetString("tblConfigurationSection_HomePage.Name", resourceCulture);
            }
        }
    }
}
