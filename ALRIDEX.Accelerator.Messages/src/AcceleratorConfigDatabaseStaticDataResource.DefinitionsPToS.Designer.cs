namespace ALRIDEX.Accelerator.Messages {
    public partial class AcceleratorConfigDatabaseStaticDataResource {
        
        public static string tblConfigurationDefinition_PSTExportIDColumnName_DefaultVal {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PSTExportIDColumnName.DefaultVal", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PSTExportIDColumnName_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PSTExportIDColumnName.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PSTExportIDColumnName_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PSTExportIDColumnName.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PSTFolderName_DefaultVal {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PSTFolderName.DefaultVal", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PSTFolderName_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PSTFolderName.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PSTFolderName_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PSTFolderName.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_QuestionedColour_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_QuestionedColour.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_QuestionedColour_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_QuestionedColour.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_QuestionedPrefix_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_QuestionedPrefix.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_QuestionedPrefix_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_QuestionedPrefix.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_QueuingInterval_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_QueuingInterval.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_QueuingInterval_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_QueuingInterval.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Recordextrastatisticsforevidenceofreviewreports_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Recordextrastatisticsforevidenceofreviewreports.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RemoveaddressesthatdonotexistinDominoorActiveDirectory_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RemoveaddressesthatdonotexistinDominoorActiveDirectory.Descr" +
                        "iption", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RemoveaddressesthatdonotexistinDominoorActiveDirectory_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RemoveaddressesthatdonotexistinDominoorActiveDirectory.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RemoveDuplicateRecipientEntries_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RemoveDuplicateRecipientEntries.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RemovingholditemsBatchSize_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RemovingholditemsBatchSize.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RemovingholditemsBatchSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RemovingholditemsBatchSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RenderHTMLformessagereview_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RenderHTMLformessagereview.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RenderHTMLformessagereview_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RenderHTMLformessagereview.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RenderHTMLforproduction_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RenderHTMLforproduction.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RenderHTMLforproduction_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RenderHTMLforproduction.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RenderprintableHTML_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RenderprintableHTML.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RenderprintableHTML_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RenderprintableHTML.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Reportchunksize_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Reportchunksize.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Reportchunksize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Reportchunksize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ReportingServerName_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ReportingServerName.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ReportingServerName_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ReportingServerName.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ReportingServerTimeOut_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ReportingServerTimeOut.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ReportingServerTimeOut_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ReportingServerTimeOut.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ReportItemsCap_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ReportItemsCap.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ReportItemsCap_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ReportItemsCap.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireAuthortobespecified_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireAuthortobespecified.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireAuthortobespecified_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireAuthortobespecified.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireContenttobespecified_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireContenttobespecified.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireContenttobespecified_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireContenttobespecified.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireExportpermissioninDepartmentforExportpermissioninFolder_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireExportpermissioninDepartmentforExportpermissioninFolder" +
                        ".Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireExportpermissioninDepartmentforExportpermissioninFolder_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireExportpermissioninDepartmentforExportpermissioninFolder" +
                        ".Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireFromDatetobespecified_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireFromDatetobespecified.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireFromDatetobespecified_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireFromDatetobespecified.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireRecipientstobespecified_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireRecipientstobespecified.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireRecipientstobespecified_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireRecipientstobespecified.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireReviewpermissioninDepartmentforReviewpermissioninFolder_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireReviewpermissioninDepartmentforReviewpermissioninFolder" +
                        ".Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireReviewpermissioninDepartmentforReviewpermissioninFolder_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireReviewpermissioninDepartmentforReviewpermissioninFolder" +
                        ".Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireSearchpermissioninDepartmentforSearchpermissioninFolder_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireSearchpermissioninDepartmentforSearchpermissioninFolder." +
                        "Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireSearchpermissioninDepartmentforSearchpermissioninFolder_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireSearchpermissioninDepartmentforSearchpermissioninFolder." +
                        "Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireSubjecttobespecified_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireSubjecttobespecified.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireSubjecttobespecified_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireSubjecttobespecified.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireToDatetobespecified_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireToDatetobespecified.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RequireToDatetobespecified_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RequireToDatetobespecified.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RetrieveitemsdirectlyfromVaultStorageservice_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RetrieveitemsdirectlyfromVaultStorageservice.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RetrieveitemsdirectlyfromVaultStorageservice_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RetrieveitemsdirectlyfromVaultStorageservice.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RetryAfterMinutes_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RetryAfterMinutes.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RetryAfterMinutes_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RetryAfterMinutes.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Retryrecordretentionperiod_days_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Retryrecordretentionperiod_days.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Retryrecordretentionperiod_days_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Retryrecordretentionperiod_days.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RetryTimeWhenDirectoryServiceNotRunning_Minutes_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RetryTimeWhenDirectoryServiceNotRunning_Minutes.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_RetryTimeWhenDirectoryServiceNotRunning_Minutes_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_RetryTimeWhenDirectoryServiceNotRunning_Minutes.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Retrytimewhenindexserviceisbusy_min_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Retrytimewhenindexserviceisbusy_min.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Retrytimewhenindexserviceisbusy_min_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Retrytimewhenindexserviceisbusy_min.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Retrytimewhenindexservicenotrunning_min_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Retrytimewhenindexservicenotrunning_min.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Retrytimewhenindexservicenotrunning_min_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Retrytimewhenindexservicenotrunning_min.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Returnonlytopmessagesinsearchresults_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Returnonlytopmessagesinsearchresults.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ReviewerNotificationAction_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ReviewerNotificationAction.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ReviewGridFile_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ReviewGridFile.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ReviewGridFile_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ReviewGridFile.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Samplingmode_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Samplingmode.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Samplingmode_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Samplingmode.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Samplingtime_localtime_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Samplingtime_localtime.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SanitiseHTMLforreview_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SanitiseHTMLforreview.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SanitiseHTMLforreview_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SanitiseHTMLforreview.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SaveSearchCriteria_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SaveSearchCriteria.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SaveSearchCriteria_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SaveSearchCriteria.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SaveSMTPsubjectratherthanfilename_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SaveSMTPsubjectratherthanfilename.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SaveSMTPsubjectratherthanfilename_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SaveSMTPsubjectratherthanfilename.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SaveXMLSearchItemsToCommit_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SaveXMLSearchItemsToCommit.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SaveXMLSearchItemsToCommit_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SaveXMLSearchItemsToCommit.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SaveXMLSearchResults_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SaveXMLSearchResults.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SaveXMLSearchResults_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SaveXMLSearchResults.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchAcceptingInitialQueueSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchAcceptingInitialQueueSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchAcceptingThresholdSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchAcceptingThresholdSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchAcceptthreadcheckingperiod_sec_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchAcceptthreadcheckingperiod_sec.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchDefaultMessageType_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchDefaultMessageType.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchDefaultMessageType_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchDefaultMessageType.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchDeletethreadcheckingperiod_sec_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchDeletethreadcheckingperiod_sec.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchDeletingInitialQueueSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchDeletingInitialQueueSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchDeletingThresholdSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchDeletingThresholdSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Searchespagerefreshtime_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Searchespagerefreshtime.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Searchespagerefreshtime_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Searchespagerefreshtime.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchPauseThreadCheckingPeriod_Sec_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchPauseThreadCheckingPeriod_Sec.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchPauseThreadCheckingPeriod_Sec_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchPauseThreadCheckingPeriod_Sec.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchResultChunkSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchResultChunkSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Searchresultpagerefreshtime_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Searchresultpagerefreshtime.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Searchresultpagerefreshtime_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Searchresultpagerefreshtime.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchResultsInitialQueueSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchResultsInitialQueueSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchResultsThreadCheckingPeriod_sec_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchResultsThreadCheckingPeriod_sec.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchResultsThresholdSize_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchResultsThresholdSize.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchResultsThresholdSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchResultsThresholdSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchSamplingInitialQueueSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchSamplingInitialQueueSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchSamplingthreadcheckingperiod_sec_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchSamplingthreadcheckingperiod_sec.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchSamplingThresholdSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchSamplingThresholdSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchUpdatethreadcheckingperiod_sec_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchUpdatethreadcheckingperiod_sec.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Searchvaultsdeletionretentionperiod_days_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Searchvaultsdeletionretentionperiod_days.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Searchvaultsdeletionretentionperiod_days_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Searchvaultsdeletionretentionperiod_days.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Searchvaultsdeletionruntime_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Searchvaultsdeletionruntime.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Searchvaultsdeletionruntime_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Searchvaultsdeletionruntime.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Searchvaultsdeletionsynchronisationinterval_mins_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Searchvaultsdeletionsynchronisationinterval_mins.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Searchvaultsdeletionsynchronisationinterval_mins_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Searchvaultsdeletionsynchronisationinterval_mins.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchVaultSearchingInitialQueueSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchVaultSearchingInitialQueueSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchVaultSearchingThresholdSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchVaultSearchingThresholdSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_SearchVaultthreadcheckingperiod_sec_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_SearchVaultthreadcheckingperiod_sec.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowAllContainerReviewLink_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowAllContainerReviewLink.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowAllContainerReviewLink_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowAllContainerReviewLink.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowApplicationSearchTreeConstrainTreeHeightoption_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowApplicationSearchTreeConstrainTreeHeightoption.Description" +
                        "", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowApplicationSearchTreeConstrainTreeHeightoption_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowApplicationSearchTreeConstrainTreeHeightoption.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowApplicationSearchTreeExpandAlloption_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowApplicationSearchTreeExpandAlloption.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowApplicationSearchTreeExpandAlloption_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowApplicationSearchTreeExpandAlloption.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowAppraisalUI_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowAppraisalUI.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowAppraisalUI_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowAppraisalUI.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowComplianceSupervisorTab_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowComplianceSupervisorTab.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowComplianceSupervisorTab_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowComplianceSupervisorTab.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Showdenypermissionsforroles_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Showdenypermissionsforroles.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Showdenypermissionsforroles_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Showdenypermissionsforroles.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowDepartmentExplorerExpandAll_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowDepartmentExplorerExpandAll.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowDepartmentExplorerExpandAll_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowDepartmentExplorerExpandAll.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowDepartmentExplorerFind_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowDepartmentExplorerFind.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Showdepartmentexploreroption_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Showdepartmentexploreroption.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Showdepartmentexploreroption_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Showdepartmentexploreroption.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowEscalationAllContainerReviewLink_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowEscalationAllContainerReviewLink.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowEscalationAllContainerReviewLink_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowEscalationAllContainerReviewLink.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowExceptionMenuOnDepartmentMenu_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowExceptionMenuOnDepartmentMenu.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowExceptionMenuOnDepartmentMenu_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowExceptionMenuOnDepartmentMenu.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowExceptionMenuOnHomePage_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowExceptionMenuOnHomePage.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowExceptionMenuOnHomePage_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowExceptionMenuOnHomePage.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ShowExtraCounts_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ShowExtraCounts.Description", resourceCulture);
            }
        }
    }
}
