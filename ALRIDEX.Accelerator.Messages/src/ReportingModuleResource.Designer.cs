namespace ALRIDEX.Accelerator.Messages
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ReportingModuleResource
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ReportingModuleResource()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ALRIDEX.Accelerator.Messages.Client.ReportingModuleResource", typeof(ReportingModuleResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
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

        public static string Command_CancelNewReport_Text
        {
            get
            {
                return ResourceManager.GetString("Command_CancelNewReport_Text", resourceCulture);
            }
        }

        public static string Command_DeleteReport_Text
        {
            get
            {
                return ResourceManager.GetString("Command_DeleteReport_Text", resourceCulture);
            }
        }

        public static string Command_NewReport_Text
        {
            get
            {
                return ResourceManager.GetString("Command_NewReport_Text", resourceCulture);
            }
        }

        public static string Command_RefreshReport_Text
        {
            get
            {
                return ResourceManager.GetString("Command_RefreshReport_Text", resourceCulture);
            }
        }

        public static string Command_SaveNewReport_Text
        {
            get
            {
                return ResourceManager.GetString("Command_SaveNewReport_Text", resourceCulture);
            }
        }


        public static string ConnectedToReportServer_Text
        {
            get
            {
                return ResourceManager.GetString("ConnectedToReportServer_Text", resourceCulture);
            }
        }

        public static string ConnectingToReportServer_Text
        {
            get
            {
                return ResourceManager.GetString("ConnectingToReportServer_Text", resourceCulture);
            }
        }

        public static string DisconnectedFromReportServer_Text
        {
            get
            {
                return ResourceManager.GetString("DisconnectedFromReportServer_Text", resourceCulture);
            }
        }

        public static string RepEngine_SSRS_InvalidReportName_Text
        {
            get
            {
                return ResourceManager.GetString("RepEngine_SSRS_InvalidReportName_Text", resourceCulture);
            }
        }

        public static string View_AddCommand_Text
        {
            get
            {
                return ResourceManager.GetString("View_AddCommand_Text", resourceCulture);
            }
        }

        public static string View_DateInfo_Text
        {
            get
            {
                return ResourceManager.GetString("View_DateInfo_Text", resourceCulture);
            }
        }

        public static string View_DeleteConfirmation_Text
        {
            get
            {
                return ResourceManager.GetString("View_DeleteConfirmation_Text", resourceCulture);
            }
        }

        public static string View_DescriptionValidation_Text
        {
            get
            {
                return ResourceManager.GetString("View_DescriptionValidation_Text", resourceCulture);
            }
        }

        public static string View_DetailsTab_Text
        {
            get
            {
                return ResourceManager.GetString("View_DetailsTab_Text", resourceCulture);
            }
        }

        public static string View_EndDate_Text
        {
            get
            {
                return ResourceManager.GetString("View_EndDate_Text", resourceCulture);
            }
        }

        public static string View_Failed_Text
        {
            get
            {
                return ResourceManager.GetString("View_Failed_Text", resourceCulture);
            }
        }

        public static string View_Failure_Text
        {
            get
            {
                return ResourceManager.GetString("View_Failure_Text", resourceCulture);
            }
        }

        public static string View_From_Text
        {
            get
            {
                return ResourceManager.GetString("View_From_Text", resourceCulture);
            }
        }

        public static string View_Last14Days_Text
        {
            get
            {
                return ResourceManager.GetString("View_Last14Days_Text", resourceCulture);
            }
        }

        public static string View_Last28Days_Text
        {
            get
            {
                return ResourceManager.GetString("View_Last28Days_Text", resourceCulture);
            }
        }

        public static string View_Last7Days_Text
        {
            get
            {
                return ResourceManager.GetString("View_Last7Days_Text", resourceCulture);
            }
        }

        public static string View_LessInformation_Text
        {
            get
            {
                return ResourceManager.GetString("View_LessInformation_Text", resourceCulture);
            }
        }

        public static string View_MoreInformation_Text
        {
            get
            {
                return ResourceManager.GetString("View_MoreInformation_Text", resourceCulture);
            }
        }

        public static string View_NameValidation_Text
        {
            get
            {
                return ResourceManager.GetString("View_NameValidation_Text", resourceCulture);
            }
        }

        public static string View_NoReportParametersAvailable_Text
        {
            get
            {
                return ResourceManager.GetString("View_NoReportParametersAvailable_Text", resourceCulture);
            }
        }

        public static string View_OptionalEndDate_Text
        {
            get
            {
                return ResourceManager.GetString("View_OptionalEndDate_Text", resourceCulture);
            }
        }

        public static string View_OptionalStartDate_Text
        {
            get
            {
                return ResourceManager.GetString("View_OptionalStartDate_Text", resourceCulture);
            }
        }

        public static string View_ParameterValues_Text
        {
            get
            {
                return ResourceManager.GetString("View_ParameterValues_Text", resourceCulture);
            }
        }

        public static string View_PreviewTab_Text
        {
            get
            {
                return ResourceManager.GetString("View_PreviewTab_Text", resourceCulture);
            }
        }

        public static string View_Processing_Text
        {
            get
            {
                return ResourceManager.GetString("View_Processing_Text", resourceCulture);
            }
        }

        public static string View_Progress_Text
        {
            get
            {
                return ResourceManager.GetString("View_Progress_Text", resourceCulture);
            }
        }

        public static string View_Ready_Text
        {
            get
            {
                return ResourceManager.GetString("View_Ready_Text", resourceCulture);
            }
        }

        public static string View_RemoveCommand_Text
        {
            get
            {
                return ResourceManager.GetString("View_RemoveCommand_Text", resourceCulture);
            }
        }

        public static string View_ReportCreated_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportCreated_Text", resourceCulture);
            }
        }

        public static string View_ReportDescription_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportDescription_Text", resourceCulture);
            }
        }

        public static string View_ReportDetails_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportDetails_Text", resourceCulture);
            }
        }

        public static string View_ReportName_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportName_Text", resourceCulture);
            }
        }

        public static string View_ReportParameters_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportParameters_Text", resourceCulture);
            }
        }

        public static string View_ReportParametersAddressUsers_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportParametersAddressUsers_Text", resourceCulture);
            }
        }

        public static string View_ReportParametersCase_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportParametersCase_Text", resourceCulture);
            }
        }

        public static string View_ReportParametersComplianceSupervisors_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportParametersComplianceSupervisors_Text", resourceCulture);
            }
        }

        public static string View_ReportParametersDepartment_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportParametersDepartment_Text", resourceCulture);
            }
        }

        public static string View_ReportParametersGeneral_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportParametersGeneral_Text", resourceCulture);
            }
        }

        public static string View_ReportParametersReviewers_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportParametersReviewers_Text", resourceCulture);
            }
        }

        public static string View_ReportParametersUsers_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportParametersUsers_Text", resourceCulture);
            }
        }

        public static string View_ReportsHeader_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportsHeader_Text", resourceCulture);
            }
        }

        public static string View_ReportSize_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportSize_Text", resourceCulture);
            }
        }

        public static string View_ReportStatus_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportStatus_Text", resourceCulture);
            }
        }

        public static string View_ReportType_Text
        {
            get
            {
                return ResourceManager.GetString("View_ReportType_Text", resourceCulture);
            }
        }

        public static string View_SearchBar_Text
        {
            get
            {
                return ResourceManager.GetString("View_SearchBar_Text", resourceCulture);
            }
        }

        public static string View_SpecifyRange_Text
        {
            get
            {
                return ResourceManager.GetString("View_SpecifyRange_Text", resourceCulture);
            }
        }

        public static string View_StartDate_Text
        {
            get
            {
                return ResourceManager.GetString("View_StartDate_Text", resourceCulture);
            }
        }

        public static string View_To_Text
        {
            get
            {
                return ResourceManager.GetString("View_To_Text", resourceCulture);
            }
        }

        public static string View_Today_Text
        {
            get
            {
                return ResourceManager.GetString("View_Today_Text", resourceCulture);
            }
        }

        public static string View_UnsavedChanges_Text
        {
            get
            {
                return ResourceManager.GetString("View_UnsavedChanges_Text", resourceCulture);
            }
        }

        public static string View_Warning_Text
        {
            get
            {
                return ResourceManager.GetString("View_Warning_Text", resourceCulture);
            }
        }

        public static string View_Yesterday_Text
        {
            get
            {
                return ResourceManager.GetString("View_Yesterday_Text", resourceCulture);
            }
        }
    }
}
