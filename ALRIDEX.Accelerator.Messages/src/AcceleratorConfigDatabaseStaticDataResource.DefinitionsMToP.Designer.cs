namespace ALRIDEX.Accelerator.Messages {
    public partial class AcceleratorConfigDatabaseStaticDataResource {
        
        public static string tblConfigurationDefinition_MaximumLegalHoldRetry_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumLegalHoldRetry.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumLegalHoldRetry_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumLegalHoldRetry.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumNumberOfCasesToShowOnHomePage_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumNumberOfCasesToShowOnHomePage.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumNumberOfCasesToShowOnHomePage_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumNumberOfCasesToShowOnHomePage.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumNumberofconsecutivesearchesonsameindex_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumNumberofconsecutivesearchesonsameindex.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumNumberOfDaysToShowForTasksOnHomePage_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumNumberOfDaysToShowForTasksOnHomePage.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumNumberOfDaysToShowForTasksOnHomePage_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumNumberOfDaysToShowForTasksOnHomePage.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumNumberOfExportsToShowOnHomePage_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumNumberOfExportsToShowOnHomePage.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumNumberOfExportsToShowOnHomePage_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumNumberOfExportsToShowOnHomePage.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Maximumnumberofsearcheslistedinfilters_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Maximumnumberofsearcheslistedinfilters.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Maximumnumberofsearcheslistedinfilters_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Maximumnumberofsearcheslistedinfilters.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumNumberOfSearchesToShowOnHomePage_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumNumberOfSearchesToShowOnHomePage.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumNumberOfSearchesToShowOnHomePage_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumNumberOfSearchesToShowOnHomePage.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumnumberofSQLbackgroundtaskretries_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumnumberofSQLbackgroundtaskretries.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumNumberofthreadsperindex_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumNumberofthreadsperindex.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumPageSize_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumPageSize.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumPageSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumPageSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Maximumproductionretryforitemsstoredonslowdevices_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Maximumproductionretryforitemsstoredonslowdevices.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Maximumproductionretryforitemsstoredonslowdevices_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Maximumproductionretryforitemsstoredonslowdevices.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Maximumresolveattempts_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Maximumresolveattempts.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumSearchRetries_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumSearchRetries.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaximumSearchRetries_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaximumSearchRetries.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Maximumthreadlifetimeifinactive_sec_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Maximumthreadlifetimeifinactive_sec.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Maximumthreadlifetimeifinactive_sec_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Maximumthreadlifetimeifinactive_sec.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaxItemsUserCanSelfAssign_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaxItemsUserCanSelfAssign.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaxItemsUserCanSelfAssign_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaxItemsUserCanSelfAssign.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaxThreadsPerVaultServer_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaxThreadsPerVaultServer.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaxThreadsPerVaultServer_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaxThreadsPerVaultServer.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaxTotalItemsInMemory_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaxTotalItemsInMemory.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MaxTotalItemsInMemory_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MaxTotalItemsInMemory.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MinimumFailedSyncBefore_Deactivating_Accounts_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MinimumFailedSyncBefore_Deactivating_Accounts.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MinimumFailedSyncBefore_Deactivating_Accounts_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MinimumFailedSyncBefore_Deactivating_Accounts.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Minimumnumberofminutesbetweenretriesforitemsstoredonslowdevices_min_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Minimumnumberofminutesbetweenretriesforitemsstoredonslowdevices" +
                        "_min.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Minimumnumberofminutesbetweenretriesforitemsstoredonslowdevices_min_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Minimumnumberofminutesbetweenretriesforitemsstoredonslowdevices" +
                        "_min.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Minimumtimebetweenitemfetchretries_minutes_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Minimumtimebetweenitemfetchretries_minutes.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Minimumtimebetweenitemfetchretries_minutes_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Minimumtimebetweenitemfetchretries_minutes.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MinWaitBefore_Deactivating_Accounts_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MinWaitBefore_Deactivating_Accounts.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_MinWaitBefore_Deactivating_Accounts_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_MinWaitBefore_Deactivating_Accounts.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Missingstringfilename_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Missingstringfilename.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NewArchivesForSearch_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NewArchivesForSearch.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NewArchivesForSearch_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NewArchivesForSearch.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Newproductionrunthreadcheckingperiod_sec_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Newproductionrunthreadcheckingperiod_sec.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofacceptancesearchThreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofacceptancesearchThreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofacceptancesearchThreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofacceptancesearchThreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Numberofdataloadcustodianattributes_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Numberofdataloadcustodianattributes.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofdeletesearchThreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofdeletesearchThreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofdeletesearchThreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofdeletesearchThreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofInstallUpgradeThread_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofInstallUpgradeThread.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberOfLanguagesToDetect_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberOfLanguagesToDetect.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberOfLanguagesToDetect_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberOfLanguagesToDetect.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofLegalHoldThreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofLegalHoldThreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofLegalHoldThreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofLegalHoldThreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberOfPauseSearchThreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberOfPauseSearchThreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberOfPauseSearchThreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberOfPauseSearchThreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Numberofproductionreportthreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Numberofproductionreportthreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Numberofproductionreportthreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Numberofproductionreportthreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofProductionThreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofProductionThreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofProductionThreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofProductionThreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Numberofretrieswhenfetchingitemlist_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Numberofretrieswhenfetchingitemlist.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofsamplingsearchThreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofsamplingsearchThreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofsamplingsearchThreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofsamplingsearchThreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Numberofsearchresultstoplaceonqueue_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Numberofsearchresultstoplaceonqueue.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Numberofsearchresultstoplaceonqueue_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Numberofsearchresultstoplaceonqueue.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Numberofsynchronisationthreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Numberofsynchronisationthreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Numberofsynchronisationthreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Numberofsynchronisationthreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofthreadsusedforGuaranteedSampling_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofthreadsusedforGuaranteedSampling.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofVaultsearchThreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofVaultsearchThreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumberofVaultsearchThreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumberofVaultsearchThreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumDBThreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumDBThreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumDBThreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumDBThreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumECMThreads_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumECMThreads.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumECMThreads_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumECMThreads.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumRetriesForArchiveRegistration_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumRetriesForArchiveRegistration.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_NumRetriesForArchiveRegistration_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_NumRetriesForArchiveRegistration.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_OnlyallowResearchthismessageonthefirstselectedmessage_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_OnlyallowResearchthismessageonthefirstselectedmessage.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_OnlyallowResearchthismessageonthefirstselectedmessage_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_OnlyallowResearchthismessageonthefirstselectedmessage.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_OpenEscalationColour_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_OpenEscalationColour.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_OpenEscalationColour_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_OpenEscalationColour.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_OpenEscalationPrefix_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_OpenEscalationPrefix.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_OpenEscalationPrefix_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_OpenEscalationPrefix.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Optimisesearchesbasedonoldestandyoungestitems_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Optimisesearchesbasedonoldestandyoungestitems.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Optimisesearchesbasedonoldestandyoungestitems_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Optimisesearchesbasedonoldestandyoungestitems.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Overridemarkswhenacceptingsearches_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Overridemarkswhenacceptingsearches.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Overridemarkswhenacceptingsearches_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Overridemarkswhenacceptingsearches.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_OverrideMarkswhenacceptingsearchesonlyIfNotMarked_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_OverrideMarkswhenacceptingsearchesonlyIfNotMarked.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_OverrideMarkswhenacceptingsearchesonlyIfNotMarked_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_OverrideMarkswhenacceptingsearchesonlyIfNotMarked.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_OverrideReviewerswhenacceptingsearches_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_OverrideReviewerswhenacceptingsearches.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_OverrideReviewerswhenacceptingsearches_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_OverrideReviewerswhenacceptingsearches.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_OverrideReviewerswhenacceptingsearchesonlyIfNotAssigned_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_OverrideReviewerswhenacceptingsearchesonlyIfNotAssigned.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_OverrideReviewerswhenacceptingsearchesonlyIfNotAssigned_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_OverrideReviewerswhenacceptingsearchesonlyIfNotAssigned.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Pausequeuethreshold_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Pausequeuethreshold.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Pausequeuethreshold_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Pausequeuethreshold.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PauseThreadsdelay_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PauseThreadsdelay.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PauseThreadsdelay_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PauseThreadsdelay.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PendingColour_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PendingColour.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PendingColour_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PendingColour.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PendingPrefix_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PendingPrefix.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PendingPrefix_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PendingPrefix.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PermissionCacheOption_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PermissionCacheOption.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PermissionCacheOption_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PermissionCacheOption.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PlacingholditemsBatchSize_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PlacingholditemsBatchSize.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PlacingholditemsBatchSize_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PlacingholditemsBatchSize.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Policyactionmessageheader_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Policyactionmessageheader.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Policyactionmessageheader_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Policyactionmessageheader.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Prefetchattachments_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Prefetchattachments.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Prefetchattachments_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Prefetchattachments.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PrefetchattachmentsasHTML_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PrefetchattachmentsasHTML.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PrefetchattachmentsasHTML_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PrefetchattachmentsasHTML.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Prefetchguaranteedsamplesearchitems_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Prefetchguaranteedsamplesearchitems.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Prefetchguaranteedsamplesearchitems_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Prefetchguaranteedsamplesearchitems.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Prefetchimmediatesearchitems_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Prefetchimmediatesearchitems.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Prefetchimmediatesearchitems_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Prefetchimmediatesearchitems.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PrefetchNativeformat_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PrefetchNativeformat.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PrefetchNativeformat_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PrefetchNativeformat.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PrefetchRandomSamplingitems_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PrefetchRandomSamplingitems.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PrefetchRandomSamplingitems_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PrefetchRandomSamplingitems.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Prefetchresearchitems_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Prefetchresearchitems.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Prefetchresearchitems_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Prefetchresearchitems.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Prefetchscheduledsearchitems_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Prefetchscheduledsearchitems.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Prefetchscheduledsearchitems_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Prefetchscheduledsearchitems.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Prefetchsearchitems_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Prefetchsearchitems.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Prefetchsearchitems_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Prefetchsearchitems.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PrefetchXMLstructure_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PrefetchXMLstructure.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PrefetchXMLstructure_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PrefetchXMLstructure.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PrefixesToRemove_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PrefixesToRemove.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_PrefixesToRemove_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_PrefixesToRemove.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ProducedItemsdeletionretentionperiod_days_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ProducedItemsdeletionretentionperiod_days.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ProducedItemsdeletionretentionperiod_days_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ProducedItemsdeletionretentionperiod_days.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ProducedItemsdeletionruntime_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ProducedItemsdeletionruntime.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ProducedItemsdeletionruntime_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ProducedItemsdeletionruntime.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ProductionorderSearchbyRunDate_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ProductionorderSearchbyRunDate.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_ProductionorderSearchbyRunDate_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_ProductionorderSearchbyRunDate.Name", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Productionthreadpriority_Description {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Productionthreadpriority.Description", resourceCulture);
            }
        }
        
        public static string tblConfigurationDefinition_Productionthreadpriority_Name {
            get {
                return ResourceManager.GetString("tblConfigurationDefinition_Productionthreadpriority.Name", resourceCulture);
            }
        }
    }
}
