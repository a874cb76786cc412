using System;
using System.Xml.Serialization;
using System.IO;
using Alvovio.EnterpriseVault;
using ALRIDEX.Accelerator.Configuration;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ALRIDEX.Accelerator.Common;
using ATrace = ALRIDEX.Accelerator.Common.ATrace;
using System.Configuration;
using System.Data.SqlClient;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Read in configuration settings from the .config file.
	/// Does not use the Configuration API - it is too slow.
	/// Do not make this class [serializable] because that causes an unbounded stack recursion in the Serializer.
	/// </summary>
	[ComVisible(false)]
	public class AppConfig : ConfigFileAccess
	{

		#region Admin Site
		public static string AdminVirtualDirectory
		{
			get { return GetStringValue("Admin Virtual Directory Name", "EVBAAdmin").Trim().ToUpper(); }
		}
		#endregion

		#region Remoting
		public static string RemotingChannelConfiguration
		{
			get { return GetStringValue("Remoting Channel Configuration", "name=Client Port, port=8085, authenticationMode=Identify, suppressChannelData=false, machineName=, priority=1, secure=true, protectionLevel=EncryptAndSign, useIpAddress=true,  bindTo=0.0.0.0, listen=true, rejectRemoteRequests=false, exclusiveAddressUse=true, impersonate=false, authorizedGroup=, portName=Accelerator Server, authorizationModule=, typeFilterLevel=Full");}
		}

		public static string RemotingFormatterConfiguration
		{
			get { return GetStringValue("Remoting Formatter Configuration", "typeFilterLevel=Full");}
		}

		public static string WindowsClientRemotingChannelConfiguration
		{
			get { return GetStringValue("Windows Client Remoting Channel Configuration", 
				"name=Windows Client Channel, port=8086,suppressChannelData=false, priority=1, secure=true, protectionLevel=EncryptAndSign, rejectRemoteRequests=false, exclusiveAddressUse=true, impersonate=false, typeFilterLevel=Full"); }
		}

		public static string WindowsClientRemotingFormatterConfiguration
		{
			get { return GetStringValue("Windows Client Remoting Formatter Configuration", "typeFilterLevel=Full"); }
		}

		public static bool UseRemotingConfigurationSection
		{
			get { return GetBooleanValue("Use Remoting Configuration Section", false); }
		}
		#endregion

		#region Configuration Information :  These are accessed by both the classes and the admin web pages
		/// <summary>
		///		This setting is still present because the configuration datastore
		///		connection has to be stored somewhere, and we know this cannot
		///		be left to the connector because at this point in the installation
		///		we do not know for sure that the product is accelerator
		///		and not DiscoveryAccelerator.
		///		This value should be treated as readonly!
		///	</summary>
		public static string LegacyDSN
		{
			get { return GetStringValue("DSN"); }
			set { SetAppSettingsString("DSN", value); }
		}
		#endregion

		/// <summary>
		///		Whether to enable Security Admin tracing at startup.
		///		This is used by the class ServiceManager as ServiceManager is
		///		started prior to the system tracing being enabled
		/// </summary>
		public static bool EnableServiceManagerTracing
		{
			get { return GetBooleanValue("Enable Service Manager Tracing", false); }
		}


		/// <summary>
		///		The DSN for configuration access.  This connection string has to be centralised
		///		in the .config file.
		/// </summary>
		public static string ConfigurationDSN
		{
			get { return GetStringValue("DSNConfiguration"); }
			set { SetAppSettingsString("DSNConfiguration", value); }
		}

		/// <summary>
		///		The name of the event log we use
		/// </summary>
		public static string EventLogName
		{
			get { return GetStringValue("Event log name"); }
		}

		/// <summary>
		///		Seconds to wait before updating customer details
		/// </summary>
		public static int UpdateCustomerDetail
		{
			get { return GetIntValue("When service starts, wait before starting customer database synchronisation", 0, 0); }
		}

		/// <summary>
		/// The period in seconds between running the customer synchronisation thread - automatically synchronising departments with their customers
		/// </summary>
		public static int CustomerSynchronisationThreadCheckingPeriod
		{
			get { return GetIntValue("Customer synchronisation thread checking period (sec)", 600, 1); }
		}


		/// <summary>
		///		Whether to update the customer database configuration
		/// </summary>
		public static bool UpdateConfigurationImportExport
		{
			get { return GetBooleanValue("Update the configuration of the Import Export Tool", true); }
		}

		public static string EventLogSourceName
		{
			get { return GetStringValue("Event Application Log Source Name", "EV Discovery Accelerator"); }
		}

		/// <summary>
		/// Legacy V1 database.  This will become obsolete.
		/// </summary>
		public static string LegacyV1DSN
		{
			get { return GetStringValue("V1 DSN", ""); }
		}

				
		/// <summary>
		/// Legacy version of the software.
		/// </summary>
		public static string LegacyVersion
		{
			get { return GetStringValue("Version", ""); }
		}
		public static string LegacyDirectoryComputer
		{
			get { return GetStringValue("DirectoryMachine"); }
		}

		#region General Configuration - permissions
		public static string AdministratorGroupOrUser
		{
			get 
			{
				string temp = GetStringValue("Administrator Group or User");
				if (temp == null || temp == string.Empty)
				{
					temp = DiscoveryAdminGroup;
				}
				return temp;
			}
		}

		/// <summary>
		/// Admin rights at super user level for Institute.  This becomes deprecated as part of the implementation of the permissions
		/// architecture.
		/// </summary>
		public static string DiscoveryAdminGroup
		{
			get { return GetStringValue("DiscoveryAdminGroup"); }
		}

		/// <summary>
		/// Lite Application - security first.
		/// </summary>
		public static bool IsLiteApplication
		{
			get { return GetBooleanValue("Enable Lite Application", false); }
		}

		public static string ReportCreationLocation
		{
			get { return GetStringValue("ReportShare", ""); }
		}

		public static string ReportTemplatesLocation
		{
			get { return GetStringValue("ReportSourceLocation", ""); }
		}

		/// <summary>
		/// Use the alternative item retrieval threading model if set to 1.
		/// </summary>
		public static bool UseAlternativeItemRetrievalThreadingModel
		{
			get { return GetBooleanValue("Use Threading Model (deprecated)", false); }
		}

		/// <summary>
		/// Number of retries when attempting to retrieve an item
		/// </summary>
		public static int AlternateItemRetrievalMaxRetries
		{
			get { return GetIntValue("View retry", 5, 50); }
		}

		/// <summary>
		/// Timeout for retrieving an item [seconds].
		/// </summary>
		public static int AlternateItemRetrievalTimeOutSec
		{
			get { return GetIntValue("View time out (sec)", 60, 5); }
		}

		public static int InstallInitialQueueSize
		{
			get { return GetIntValue("Install Initial Queue Size", 20, 1); }
		}


		/// <summary>
		///		Install Engine Related
		/// </summary>
		public static int InstallStartPause
		{
			get { return GetIntValue("When service starts, wait before starting Install/Upgrade (minutes)", 0, 0); }
		}


		public static int MaximumInstallRetry
		{
			get { return GetIntValue("Maximum Install/Upgrade Retry", 1, 1); }
		}

		public static int InstallThresholdSize
		{
			get { return GetIntValue("Install/Upgrade Threshold Size", 100, 1); }
		}

		public static int InstallThreadCheckingPeriod
		{
			get { return GetIntValue("Install/Upgrade thread checking period (sec)", 5, 1); }
		}

		public static int NumberOfInstallThread
		{
			get { return GetIntValue("Number of Install/Upgrade Thread", 2, 1); }
		}

		public static bool EnableInstallThread
		{
			get { return GetBooleanValue("Install/Upgrade Threads", true); }
		}
		#endregion

		
		public static bool IsDateTimeValueNull(DateTime dateTime)
		{
			return (dateTime == DateTime.MinValue) ? true : false;
		}

		public static DateTime FirstDeptTaggingDate()
		{
			DateTime defaultTaggingDate = DateTime.MaxValue;

			try
			{
				if (CustomerType.Compliance == TasksModuleInfo.CustomerType)
				{
					//
					//	Get the date at which the department was first tagged against archived
					//	messages.  Overcome timezone issues by pushing the comparison back to SQL
					//
					defaultTaggingDate = AppConfig.FirstDepartmentQuery;

					//
					//	If the defaulttaggingdate is not an entry in the DB, then default it to the maxvalue, which
					//	is beyond the year 9999 (won't come again in our life time!)
					//
					if (IsDateTimeValueNull(defaultTaggingDate))
					{
						defaultTaggingDate = DateTime.MaxValue;
					}
					else
					{
						defaultTaggingDate = defaultTaggingDate.AddDays(1.0);
					}
				}
			}
			catch (Exception ex)
			{
				ATrace.WriteLine(ATraceLevel.Error, ex.Message);

				//
				//	Return default tagging date - this happens once only per application lifetime
				//	so no massive performance problem.
				//
				return defaultTaggingDate.Date;
			}

			return defaultTaggingDate.Date;
		}

		/// <summary>
		/// Whether or not to store the users individual permissions in a cache and which cache type
		/// </summary>
		public static int PermissionCacheOption
		{
			get { return GetIntValue(ConfigKeys.PermissionCacheOption); }
			set { SetIntValue(ConfigKeys.PermissionCacheOption, value); }
		}

		/// <summary>
		/// Whether users can do quick commits where other users may not have committed all the audit items. 
		/// E.g 
		/// User A has been investigating a case and has viewed some of the items but has not committed the audit history because they are still reviewing the case.
		/// So, User A has 10 items out of 100 to commit and the rest will be auto committed
		/// User B then logs into the same case before User A has committed the 10 items and all other audit history is committed.
		/// If this key is on, then User B would be allowed to commit the 10 items that User A did not just by loggin into the case.
		/// </summary>
		public static bool AllowUsersToCommitItemsWithoutCommittingAuditHistory
		{
			get { return GetBooleanValue(ConfigKeys.AllowUsersToCommitItemsWithoutCommittingAuditHistory); }
			set { SetBooleanValue(ConfigKeys.AllowUsersToCommitItemsWithoutCommittingAuditHistory, value); }
		}

		/// <summary>
		/// When a user commits an item, whether all items related to the same case that the user has not committed are also committed
		/// </summary>
		public static bool CommitAllAuditHistoryWhenCommittingAnItem
		{
			get { return GetBooleanValue(ConfigKeys.CommitAllAuditHistoryWhenCommittingAnItem); }
			set { SetBooleanValue(ConfigKeys.CommitAllAuditHistoryWhenCommittingAnItem, value); }
		}

		public static int TaskNotificationCheckingIntervalSec
		{
			get { return GetIntValue(ConfigKeys.TaskNotificationCheckingIntervalSec); }
			set { SetIntValue(ConfigKeys.TaskNotificationCheckingIntervalSec, value); }
		}

        /// <summary>
        /// Visually show the user which items they can access within the Department Explorer
        /// </summary>
        public static string FolderDeptItemForegroundColour
        {
            get { return GetStringValue(ConfigKeys.FolderDeptItemForegroundColour); }
            set { SetStringValue(ConfigKeys.FolderDeptItemForegroundColour, value); }
        }

		/// <summary>
		/// The Maximum number of departments that can be defined as being under a parent department
		/// </summary>
		public static int MaximumDepthOfDepartmentHiearchy
		{
			get { return GetIntValue(ConfigKeys.MaximumDepthOfDepartmentHiearchy); }
			set { SetIntValue(ConfigKeys.MaximumDepthOfDepartmentHiearchy, value); }
		}

		/// <summary>
		/// Show the Compliance Supervisor Tab on the Home Page
		/// </summary>
		public static bool ShowComplianceSupervisorTab
		{
			get { return GetBooleanValue(ConfigKeys.ShowComplianceSupervisorTab); }
			set { SetBooleanValue(ConfigKeys.ShowComplianceSupervisorTab, value); }
		}

		/// <summary>
		/// Show the Expand All button on the Department Explorer Page
		/// </summary>
		public static bool ShowDepartmentExplorerExpandAll
		{
			get { return GetBooleanValue(ConfigKeys.ShowDepartmentExplorerExpandAll); }
			set { SetBooleanValue(ConfigKeys.ShowDepartmentExplorerExpandAll, value); }
		}

		/// <summary>
		/// Show the Find button on the Department Explorer Page
		/// </summary>
		public static bool ShowDepartmentExplorerFind
		{
			get { return GetBooleanValue(ConfigKeys.ShowDepartmentExplorerFind); }
			set { SetBooleanValue(ConfigKeys.ShowDepartmentExplorerFind, value); }
		}

		/// <summary>
		/// Show the department explorer
		/// </summary>
		public static bool ShowDepartmentExplorer
		{
			get { return GetBooleanValue(ConfigKeys.ShowDepartmentExplorer); }
			set { SetBooleanValue(ConfigKeys.ShowDepartmentExplorer, value); }
		}

		/// <summary>
		/// If <c>true</c>, search criteria XML information is dumped to a file before SQL *requests* are invoked.
		/// As such, if the SQL *fails*, the information will still be written.
		/// </summary>
		public static string DumpSearchCriteriaBeforeSaveToDbFile
		{
			get { return GetStringValue(ConfigKeys.DumpSearchCriteriaBeforeSaveToDbFile); }
			set { SetStringValue(ConfigKeys.DumpSearchCriteriaBeforeSaveToDbFile, value); }
		}

		#region Enable System Status Tracking
		/// <summary>
		/// Whether accelerator will hook into the enterprise vault settings for event trace, performance monitoring.
		/// </summary>
		public static bool EnablePerformanceMonitor
		{
			get { return GetBooleanValue(ConfigKeys.EnablePerformanceMonitor); }
			set { SetBooleanValue(ConfigKeys.EnablePerformanceMonitor, value); }
		}

		public static bool EnableTracing
		{
			get { return GetBooleanValue(ConfigKeys.EnableTracing); }
			set { SetBooleanValue(ConfigKeys.EnableTracing, value); }
		}
		#endregion

		/// <summary>
		/// Perform dataload validation
		/// </summary>
		public static bool EnforceDataloadValidation
		{
			get { return GetBooleanValue(ConfigKeys.EnforceDataloadValidation); }
			set { SetBooleanValue(ConfigKeys.EnforceDataloadValidation, value); }
		}

		/// <summary>
		/// Show unfinished search criteria message when user makes a click on the selection criteria
		/// </summary>
		public static bool ShowSearchResultInProgress
		{
			get { return GetBooleanValue(ConfigKeys.ShowSearchResultInProgress); }
			set { SetBooleanValue(ConfigKeys.ShowSearchResultInProgress, value); }
		}

		/// <summary>
		/// Save search criteria XML information to a file.
		/// </summary>
		public static bool SaveSearchCriteria
		{
			get { return GetBooleanValue(ConfigKeys.SaveSearchCriteria); }
			set { SetBooleanValue(ConfigKeys.SaveSearchCriteria, value); }
		}

		/// <summary>
		/// Save Intermediate item information to a file.
		/// </summary>
		public static bool SaveXmlSearchItemsToCommit
		{
			get { return GetBooleanValue(ConfigKeys.SaveXmlSearchItemsToCommit); }
			set { SetBooleanValue(ConfigKeys.SaveXmlSearchItemsToCommit, value); }
		}

		/// <summary>
		/// Save search result XML information to a file
		/// </summary>
		public static bool SaveXmlSearchResults
		{
			get { return GetBooleanValue(ConfigKeys.SaveXmlSearchResults); }
			set { SetBooleanValue(ConfigKeys.SaveXmlSearchResults, value); }
		}

        /// <summary>
        /// Get the specific error message from the configuration file based on the error number.
        /// </summary>
        /// <param name="errorNumber"></param>
        /// <returns></returns>
        public static string GetConversionError(int errorNumber)
        {
            string errorMsg = null;

            switch (errorNumber)
            {
                case 0:
                    errorMsg = Conversionerror_0;
                    break;
                case 1:
                    errorMsg = Conversionerror_1;
                    break;
                case 2:
                    errorMsg = Conversionerror_2;
                    break;
                case 3:
                    errorMsg = Conversionerror_3;
                    break;
                case 4:
                    errorMsg = Conversionerror_4;
                    break;
                case 5:
                    errorMsg = Conversionerror_5;
                    break;
                case 6:
                    errorMsg = Conversionerror_6;
                    break;
                case 7:
                    errorMsg = Conversionerror_7;
                    break;
                case 8:
                    errorMsg = Conversionerror_8;
                    break;
                case 9:
                    errorMsg = Conversionerror_9;
                    break;
                case 10:
                    errorMsg = Conversionerror_10;
                    break;
                case 11:
                    errorMsg = Conversionerror_11;
                    break;
                case 12:
                    errorMsg = Conversionerror_12;
                    break;
                case 13:
                    errorMsg = Conversionerror_13;
                    break;
                default:
                    errorMsg = Conversionerror;
                    break;
            }
            return errorMsg;
        }

        /// <summary>
        /// Whether or not accelerator allows the user to only research the first message in their messages selection.
        /// </summary>    

        public static bool ResearchThisMessageOnlyOnTheFirstSelectedMessage
        {
            get { return GetBooleanValue(ConfigKeys.ResearchThisMessageOnlyOnTheFirstSelectedMessage); }
            set { SetBooleanValue(ConfigKeys.ResearchThisMessageOnlyOnTheFirstSelectedMessage, value); }
        }

        public static string FormatSubjectOnSearchPage
        {
            get { return GetStringValue(ConfigKeys.FormatSubjectOnSearchPage); }
            set { SetStringValue(ConfigKeys.FormatSubjectOnSearchPage, value); }
        }

        public static string FormatFolderAreaStringForPickUpWindow
        {
            get { return GetStringValue(ConfigKeys.FormatFolderAreaStringForPickUpWindow); }
            set { SetStringValue(ConfigKeys.FormatFolderAreaStringForPickUpWindow, value); }
        }

        public static string Conversionerror
        {
            get { return GetStringValue(ConfigKeys.Conversionerror); }
            set { SetStringValue(ConfigKeys.Conversionerror, value); }
        }

        public static string Conversionerror_0
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_0); }
            set { SetStringValue(ConfigKeys.Conversionerror_0, value); }
        }

        public static string Conversionerror_1
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_1); }
            set { SetStringValue(ConfigKeys.Conversionerror_1, value); }
        }

        public static string Conversionerror_10
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_10); }
            set { SetStringValue(ConfigKeys.Conversionerror_10, value); }
        }

        public static string Conversionerror_11
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_11); }
            set { SetStringValue(ConfigKeys.Conversionerror_11, value); }
        }

        public static string Conversionerror_12
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_12); }
            set { SetStringValue(ConfigKeys.Conversionerror_12, value); }
        }

        public static string Conversionerror_13
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_13); }
            set { SetStringValue(ConfigKeys.Conversionerror_13, value); }
        }

        public static string Conversionerror_2
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_2); }
            set { SetStringValue(ConfigKeys.Conversionerror_2, value); }
        }

        public static string Conversionerror_3
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_3); }
            set { SetStringValue(ConfigKeys.Conversionerror_3, value); }
        }

        public static string Conversionerror_4
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_4); }
            set { SetStringValue(ConfigKeys.Conversionerror_4, value); }
        }

        public static string Conversionerror_5
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_5); }
            set { SetStringValue(ConfigKeys.Conversionerror_5, value); }
        }

        public static string Conversionerror_6
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_6); }
            set { SetStringValue(ConfigKeys.Conversionerror_6, value); }
        }

        public static string Conversionerror_7
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_7); }
            set { SetStringValue(ConfigKeys.Conversionerror_7, value); }
        }

        public static string Conversionerror_8
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_8); }
            set { SetStringValue(ConfigKeys.Conversionerror_8, value); }
        }

        public static string Conversionerror_9
        {
            get { return GetStringValue(ConfigKeys.Conversionerror_9); }
            set { SetStringValue(ConfigKeys.Conversionerror_9, value); }
        }

        public static int NumberOfEmployeeSynchronisationThreads
        {
            get { return GetIntValue(ConfigKeys.NumberOfEmployeeSynchronisationThreads); }
            set { SetIntValue(ConfigKeys.NumberOfEmployeeSynchronisationThreads, value); }
        }

        public static bool RemoveAddressesThatDoNotExistInActiveDirectory
        {
            get { return GetBooleanValue(ConfigKeys.RemoveAddressesThatDoNotExistInActiveDirectory); }
            set { SetBooleanValue(ConfigKeys.RemoveAddressesThatDoNotExistInActiveDirectory, value); }
        }

        /// <summary>
        /// How often to resynchronise computer store contents ie. how old DB data needs to be before it is refreshed from
        /// Exchange or Lotus.
        /// </summary>
        public static int EmployeeSynchronisationIntervalHours
        {
            get { return GetIntValue(ConfigKeys.EmployeeSynchronisationIntervalHours); }
            set { SetIntValue(ConfigKeys.EmployeeSynchronisationIntervalHours, value); }
        }

        /// <summary>
        /// Run the employee synchronisation thread?
        /// This setting allows the Employee Synchronisation thread to be turned off
        /// </summary>
        public static bool SynchroniseEmployees
        {
            get { return GetBooleanValue(ConfigKeys.SynchroniseEmployees); }
            set { SetBooleanValue(ConfigKeys.SynchroniseEmployees, value); }
        }

        /// <summary>
        /// If the service is idle, pause this many minutes before starting gathering the names of the members of each department.
        /// This key is re-read each time the thread is stopping/starting.
        /// </summary>
        public static int WhenServiceStartsWaitBeforeStartingVaultSearchesMins
        {
            get { return GetIntValue(ConfigKeys.WhenServiceStartsWaitBeforeStartingVaultSearchesMins); }
            set { SetIntValue(ConfigKeys.WhenServiceStartsWaitBeforeStartingVaultSearchesMins, value); }
        }

        /// <summary>
        /// If the service is idle, pause this many minutes before starting gathering the names of the members of each department.
        /// This key is re-read each time the thread is stopping/starting.
        /// </summary>
        public static int WhenServiceStartsWaitBeforeSynchronisingEmployeesMinutes
        {
            get { return GetIntValue(ConfigKeys.WhenServiceStartsWaitBeforeSynchronisingEmployeesMinutes); }
            set { SetIntValue(ConfigKeys.WhenServiceStartsWaitBeforeSynchronisingEmployeesMinutes, value); }
        }

        /// <summary>
        /// How often to check the aborted production run threads have gone too long without signalling progress to the DB
        /// </summary>
        public static int AbortedProductionRunThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.AbortedProductionRunThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.AbortedProductionRunThreadCheckingPeriodSec, value); }
        }

        /// <summary>
        /// Interval between checks on the productionrun create thread
        /// </summary>
        public static int CreateProductionRunThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.CreateProductionRunThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.CreateProductionRunThreadCheckingPeriodSec, value); }
        }

        /// <summary>
        /// Interval between checks on the production report thread 
        /// </summary>
        public static int CreateReportProductionRunThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.CreateReportProductionRunThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.CreateReportProductionRunThreadCheckingPeriodSec, value); }
        }

        /// <summary>
        /// The file extension to use when converting to HTML.
        /// This can have no value, in which case no file extension is used.
        /// </summary>
        public static string CustomConversionExtension
        {
            get { return GetStringValue(ConfigKeys.CustomConversionExtension); }
            set { SetStringValue(ConfigKeys.CustomConversionExtension, value); }
        }

        /// <summary>
        /// The path to a file containing XML templates for custom conversion page rendering.
        /// </summary>
        public static string CustomConversionFile
        {
            get { return GetStringValue(ConfigKeys.CustomConversionFile); }
            set { SetStringValue(ConfigKeys.CustomConversionFile, value); }
        }

        /// <summary>
        /// Default mark which to use for future productions - CSV list of valid mark ids.
        /// </summary>
        public static int DefaultProductionMarkId
        {
            get { return GetIntValue(ConfigKeys.DefaultProductionMarkId); }
            set { SetIntValue(ConfigKeys.DefaultProductionMarkId, value); }
        }

        public static int DefaultProductionStatus
        {
            get { return GetIntValue(ConfigKeys.DefaultProductionStatus); }
            set { SetIntValue(ConfigKeys.DefaultProductionStatus, value); }
        }

        /// <summary>
        /// Whether one or more production engines can extract archived items to be released.
        /// </summary>
        public static bool EnableProductionThreads
        {
            get { return GetBooleanValue(ConfigKeys.EnableProductionThreads); }
            set { SetBooleanValue(ConfigKeys.EnableProductionThreads, value); }
        }

        /// <summary>
        /// The path to a file containing XML templates for HTML conversion page rendering.
        /// </summary>
        public static string HtmlConversionFile
        {
            get { return GetStringValue(ConfigKeys.HtmlConversionFile); }
            set { SetStringValue(ConfigKeys.HtmlConversionFile, value); }
        }

        public static bool InitialiseMapiPerThreadForExportProduction
        {
            get { return GetBooleanValue(ConfigKeys.InitialiseMapiPerThreadForExportProduction); }
            set { SetBooleanValue(ConfigKeys.InitialiseMapiPerThreadForExportProduction, value); }
        }

        /// <summary>
        /// 0 = retry aggressively
        /// If an item fails to convert/export, how many times do we keep the item reserved in the db as chosen? 
        /// This is so that the user doesn't see the error message each time they start a production run
        /// 
        /// N = retry after the num of days specified in the db, then mark item as so.
        /// 
        /// N It is effectively a failed item, until the retry date kicks in or the user creates a new run.
        /// </summary>
        public static int MaximumProductionRetryForItemsStoredOnSlowDevices
        {
            get { return GetIntValue(ConfigKeys.MaximumProductionRetryForItemsStoredOnSlowDevices); }
            set { SetIntValue(ConfigKeys.MaximumProductionRetryForItemsStoredOnSlowDevices, value); }
        }

        public static int MinimumNumberOfMinutesBetweenRetriesForItemsStoredOnSlowDevicesMin
        {
            get { return GetIntValue(ConfigKeys.MinimumNumberOfMinutesBetweenRetriesForItemsStoredOnSlowDevicesMin); }
            set { SetIntValue(ConfigKeys.MinimumNumberOfMinutesBetweenRetriesForItemsStoredOnSlowDevicesMin, value); }

        }

        public static int NewProductionRunThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.NewProductionRunThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.NewProductionRunThreadCheckingPeriodSec, value); }
        }

        public static int NumberOfProductionThreads
        {
            get { return GetIntValue(ConfigKeys.NumberOfProductionThreads); }
            set { SetIntValue(ConfigKeys.NumberOfProductionThreads, value); }
        }

        public static string PstExportidColumnName
        {
            get { return GetStringValue(ConfigKeys.PstExportidColumnName); }
            set { SetStringValue(ConfigKeys.PstExportidColumnName, value); }
        }

        public static string PstFolderName
        {
            get { return GetStringValue(ConfigKeys.PstFolderName); }
            set { SetStringValue(ConfigKeys.PstFolderName, value); }
        }

        /// <summary>
        /// A file containing HTML templates for document (tab delimited) conversion.
        /// </summary>
        public static string TabConversionFile
        {
            get { return GetStringValue(ConfigKeys.TabConversionFile); }
            set { SetStringValue(ConfigKeys.TabConversionFile, value); }
        }

        public static bool TraceTheProductionRunThreadCheckingPeriod
        {
            get { return GetBooleanValue(ConfigKeys.TraceTheProductionRunThreadCheckingPeriod); }
            set { SetBooleanValue(ConfigKeys.TraceTheProductionRunThreadCheckingPeriod, value); }
        }

        public static int AddUserPageRefreshTime
        {
            get { return GetIntValue(ConfigKeys.AddUserPageRefreshTime); }
            set { SetIntValue(ConfigKeys.AddUserPageRefreshTime, value); }
        }

        /// <summary>
        /// Whether or not to check the status of the SQL Agent jobs.
        /// </summary>
        public static bool EnableSqlAgentJobSynchronizationThread
        {
            get { return GetBooleanValue(ConfigKeys.EnableSqlAgentJobSynchronizationThread); }
            set { SetBooleanValue(ConfigKeys.EnableSqlAgentJobSynchronizationThread, value); }
        }

        /// <summary>
        /// Show the System Explorer - This option needs to be turned on when the full set of Service Control Requirements
        /// has been verified for Discovery Accelerator.
        /// </summary>
        public static bool ShowSystemExplorer
        {
            get { return GetBooleanValue(ConfigKeys.ShowSystemExplorer); }
            set { SetBooleanValue(ConfigKeys.ShowSystemExplorer, value); }
        }

        /// <summary>
        /// How often to collate the SQL Agent job status's for the system explorer
        /// </summary>
        public static int SqlAgentSynchronizationThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.SqlAgentSynchronizationThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.SqlAgentSynchronizationThreadCheckingPeriodSec, value); }
        }


        /// <summary>
        /// Whether or not to list known issues on the home page.
        /// Masked by B#47163
        /// </summary>
        public static bool ListExceptionsOnHomePage
        {
            get { return GetBooleanValue(ConfigKeys.ListExceptionsOnHomePage); }
            set { SetBooleanValue(ConfigKeys.ListExceptionsOnHomePage, value); }
        }

        public static bool ShowExceptionMenuOnHomePage
        {
            get { return GetBooleanValue(ConfigKeys.ShowExceptionMenuOnHomePage); }
            set { SetBooleanValue(ConfigKeys.ShowExceptionMenuOnHomePage, value); }
        }

        /// <summary>
        /// The colour to use for listing the counts for closed escalations
        /// </summary>
        public static string ClosedEscalationColour
        {
            get { return GetStringValue(ConfigKeys.ClosedEscalationColour); }
            set { SetStringValue(ConfigKeys.ClosedEscalationColour, value); }
        }

        /// <summary>
        /// The prefix to use when providing closed case work queue counts
        /// </summary>
        public static string ClosedEscalationPrefix
        {
            get { return GetStringValue(ConfigKeys.ClosedEscalationPrefix); }
            set { SetStringValue(ConfigKeys.ClosedEscalationPrefix, value); }
        }

        /// <summary>
        /// The colour to use for listing the counts for open escalations
        /// </summary>
        public static string OpenEscalationColour
        {
            get { return GetStringValue(ConfigKeys.OpenEscalationColour); }
            set { SetStringValue(ConfigKeys.OpenEscalationColour, value); }
        }

        /// <summary>
        /// The prefix to use when providing open case work queue counts
        /// </summary>
        public static string OpenEscalationPrefix
        {
            get { return GetStringValue(ConfigKeys.OpenEscalationPrefix); }
            set { SetStringValue(ConfigKeys.OpenEscalationPrefix, value); }
        }

        /// <summary>
        /// The colour for pending items
        /// </summary>
        public static string PendingColour
        {
            get { return GetStringValue(ConfigKeys.PendingColour); }
            set { SetStringValue(ConfigKeys.PendingColour, value); }
        }

        /// <summary>
        /// The prefix text for pending items
        /// </summary>
        public static string PendingPrefix
        {
            get { return GetStringValue(ConfigKeys.PendingPrefix); }
            set { SetStringValue(ConfigKeys.PendingPrefix, value); }
        }

        /// <summary>
        /// The colour to use for listing the counts for questioned items
        /// </summary>
        public static string QuestionedColour
        {
            get { return GetStringValue(ConfigKeys.QuestionedColour); }
            set { SetStringValue(ConfigKeys.QuestionedColour, value); }
        }

        /// <summary>
        /// The prefix to use when providing questioned item counts
        /// </summary>
        public static string QuestionedPrefix
        {
            get { return GetStringValue(ConfigKeys.QuestionedPrefix); }
            set { SetStringValue(ConfigKeys.QuestionedPrefix, value); }
        }

        /// <summary>
        /// Master flag to control display of the counts on the home page table
        /// </summary>
        public static bool ShowExtraCounts
        {
            get { return GetBooleanValue(ConfigKeys.ShowExtraCounts); }
            set { SetBooleanValue(ConfigKeys.ShowExtraCounts, value); }
        }

        /// <summary>
        /// Whether to show the parameters bold or not
        /// </summary>
        public static bool ShowExtraCountsBold
        {
            get { return GetBooleanValue(ConfigKeys.ShowExtraCountsBold); }
            set { SetBooleanValue(ConfigKeys.ShowExtraCountsBold, value); }
        }

        /// <summary>
        /// Whether or not to show key adjacent
        /// </summary>
        public static bool ShowExtraCountsKey
        {
            get { return GetBooleanValue(ConfigKeys.ShowExtraCountsKey); }
            set { SetBooleanValue(ConfigKeys.ShowExtraCountsKey, value); }
        }

        /// <summary>
        /// Whether or not to show table header adjacent to the count or in a separate column all together.
        /// </summary>
        public static bool ShowExtraCountsPrefix
        {
            get { return GetBooleanValue(ConfigKeys.ShowExtraCountsPrefix); }
            set { SetBooleanValue(ConfigKeys.ShowExtraCountsPrefix, value); }
        }

        /// <summary>
        /// Whether or not to show the number of items waiting for review using 
        /// </summary>
        public static bool ShowZeroUnreviewed
        {
            get { return GetBooleanValue(ConfigKeys.ShowZeroUnreviewed); }
            set { SetBooleanValue(ConfigKeys.ShowZeroUnreviewed, value); }
        }

        /// <summary>
        /// The colour in which to show the fact that an unreviewed has been observed
        /// </summary>
        public static string UnreviewedColour
        {
            get { return GetStringValue(ConfigKeys.UnreviewedColour); }
            set { SetStringValue(ConfigKeys.UnreviewedColour, value); }
        }

        /// <summary>
        /// The text to prefix the unreviewed count with.
        /// </summary>
        public static string UnreviewedPrefix
        {
            get { return GetStringValue(ConfigKeys.UnreviewedPrefix); }
            set { SetStringValue(ConfigKeys.UnreviewedPrefix, value); }
        }

        public static string JCCacheBackupLocation
        {
            get { return GetStringValue(ConfigKeys.JCCacheBackupLocation); }
            set { SetStringValue(ConfigKeys.JCCacheBackupLocation, value); }
        }

        public static bool JCCacheDump
        {
            get { return GetBooleanValue(ConfigKeys.JCCacheDump); }
            set { SetBooleanValue(ConfigKeys.JCCacheDump, value); }
        }

        public static bool JCCacheSafetyMode
        {
            get { return GetBooleanValue(ConfigKeys.JCCacheSafetyMode); }
            set { SetBooleanValue(ConfigKeys.JCCacheSafetyMode, value); }
        }

        public static int JCCacheSizeItems
        {
            get { return GetIntValue(ConfigKeys.JCCacheSizeItems); }
            set { SetIntValue(ConfigKeys.JCCacheSizeItems, value); }
        }

        public static int JCCacheSizeRecords
        {
            get { return GetIntValue(ConfigKeys.JCCacheSizeRecords); }
            set { SetIntValue(ConfigKeys.JCCacheSizeRecords, value); }
        }

        /// <summary>
        /// The caching service will timeout after this many minutes of inactivity post first use.
        /// </summary>
        public static int JCCacheTimeoutMins
        {
            get { return GetIntValue(ConfigKeys.JCCacheTimeoutMins); }
            set { SetIntValue(ConfigKeys.JCCacheTimeoutMins, value); }
        }

        /// <summary>
        /// Whether or not the data is held until all samples have been created within a message fingerprint
        /// </summary>
        public static bool JCCaptureMessageStatistics
        {
            get { return GetBooleanValue(ConfigKeys.JCCaptureMessageStatistics); }
            set { SetBooleanValue(ConfigKeys.JCCaptureMessageStatistics, value); }
        }

        public static bool EnableTransactionResolverThread
        {
            get { return GetBooleanValue(ConfigKeys.EnableTransactionResolverThread); }
            set { SetBooleanValue(ConfigKeys.EnableTransactionResolverThread, value); }
        }

        /// <summary>
        /// The resolver thread will put a predicate on the query of the message archived date.
        /// Today is Monday.
        /// Selecting "This Week" will by default include Monday mail.
        /// Therefore, should be setting the starting point of the range to
        /// prevent this from happening.
        /// Only used for debug purposes (the key is not visible unless explicitly enabled.)
        /// </summary>
        public static bool ExcludeTodaysMailFromResolution
        {
            get { return GetBooleanValue(ConfigKeys.ExcludeTodaysMailFromResolution); }
            set { SetBooleanValue(ConfigKeys.ExcludeTodaysMailFromResolution, value); }
        }

        /// <summary>
        /// The first date at which a department query was run.
        /// When ActiveDirectory employee's are loaded and de-dupe is enabled,
        /// if this date is less than the previous load date, the dataload is
        /// aborted.
        /// This assumes that the tagging date is fixed.
        /// The following datasets are invalid.
        /// Session 1. 1 June 05.  Load 10 employee's.  Set Department Query Date to X.
        /// Session 2. 1 Sept 05.  Load 10 employee's.  If X was earlier than June 05, then
        /// allow de-dupe to run.  If X was later than June 05, then the tagging for June05 is
        /// questionable, and it is no longer possible to determine anything about messages between
        /// June and Sept 05.  Therefore, abort the load, and ask the user why they are doing this.
        /// </summary>
        public static DateTime FirstDepartmentQuery
        {
            get { return GetDateTimeValue(ConfigKeys.FirstDepartmentQuery); }
            set { SetDateTimeValue(ConfigKeys.FirstDepartmentQuery, value); }
        }

        /// <summary>
        /// The threshold of abandoned samples to decide whether or not
        /// to take an alternative action.
        /// </summary>
        public static int MaximumAgeOfUnresolvedSamplesHours
        {
            get { return GetIntValue(ConfigKeys.MaximumAgeOfUnresolvedSamplesHours); }
            set { SetIntValue(ConfigKeys.MaximumAgeOfUnresolvedSamplesHours, value); }
        }

        /// <summary>
        /// The maximum number of resolution attempts before a sample is dead.
        /// </summary>
        public static int MaximumResolveAttempts
        {
            get { return GetIntValue(ConfigKeys.MaximumResolveAttempts); }
            set { SetIntValue(ConfigKeys.MaximumResolveAttempts, value); }
        }


        public static int JCReviewerNotificationAction
        {
            get { return GetIntValue(ConfigKeys.JCReviewerNotificationAction); }
            set { SetIntValue(ConfigKeys.JCReviewerNotificationAction, value); }
        }

        public static int JCSamplingMode
        {
            get { return GetIntValue(ConfigKeys.JCSamplingMode); }
            set { SetIntValue(ConfigKeys.JCSamplingMode, value); }
        }

        /// <summary>
        /// The time that the resolver thread runs to perform daily analysis.
        /// </summary>
        public static DateTime JCSamplingTimeLocalTime
        {
            get { return GetDateTimeValue(ConfigKeys.JCSamplingTimeLocalTime); }
            set { SetDateTimeValue(ConfigKeys.JCSamplingTimeLocalTime, value); }
        }

        public static int JCStaleConfigTimeoutMins
        {
            get { return GetIntValue(ConfigKeys.JCStaleConfigTimeoutMins); }
            set { SetIntValue(ConfigKeys.JCStaleConfigTimeoutMins, value); }
        }

        public static string JCSubjectfilter
        {
            get { return GetStringValue(ConfigKeys.JCSubjectfilter); }
            set { SetStringValue(ConfigKeys.JCSubjectfilter, value); }
        }

        public static string JCUsageStatsCollation
        {
            get { return GetStringValue(ConfigKeys.JCUsageStatsCollation); }
            set { SetStringValue(ConfigKeys.JCUsageStatsCollation, value); }
        }

        /// <summary>
        /// Maximum number of item shown on the report web page
        /// </summary>
        public static int ReportItemsCap
        {
            get { return GetIntValue(ConfigKeys.ReportItemsCap); }
            set { SetIntValue(ConfigKeys.ReportItemsCap, value); }
        }


        /// <summary>
        /// This is no longer used, but still masked in the end user interface.
        /// Remove when no browsers support IE5.5...for the client page review scripts.
        /// </summary>
        public static bool AlternativeReviewNavigation
        {
            // Access to this key via C# property called by XSLT when displaying the item navigation.
            get { return true; }
            set { }
        }

        /// <summary>
        /// Visible default Annotation settings.
        /// </summary>
        public static int AttachmentNavigationDisplay
        {
            get { return 2; }
            set { }
        }


        /// <summary>
        /// default to review all items, no marks.
        /// </summary>
        public static bool DefaultToAllItems
        {
            // Access to this key via C# property called by XSLT when displaying the item commit buttons.
            get { return true; }
            set { }
        }

        /// <summary>
        /// Whether or not to display the full list of marks against each message
        /// </summary>
        public static bool DisplayMarkingList
        {
            get { return GetBooleanValue(ConfigKeys.DisplayMarkingList); }
            set { SetBooleanValue(ConfigKeys.DisplayMarkingList, value); }
        }

        /// <summary>
        /// The background highlight colour for any direct RGB, HEX colour value.
        /// </summary>
        public static string HighlightBackgroundColour
        {
            get { return GetStringValue(ConfigKeys.HighlightBackgroundColour); }
            set { SetStringValue(ConfigKeys.HighlightBackgroundColour, value); }
        }

        /// <summary>
        /// The size of the area (bytes) to search for highlights.
        /// </summary>
        public static int HighlightBufferSizeBytes
        {
            get { return GetIntValue(ConfigKeys.HighlightBufferSizeBytes); }
            set { SetIntValue(ConfigKeys.HighlightBufferSizeBytes, value); }
        }

        /// <summary>
        /// The foreground highlight colour for any direct RGB, HEX colour value.
        /// </summary>
        public static string HighlightForegroundColour
        {
            get { return GetStringValue(ConfigKeys.HighlightForegroundColour); }
            set { SetStringValue(ConfigKeys.HighlightForegroundColour, value); }
        }

        public static int HitHighlightingType
        {
            get { return GetIntValue(ConfigKeys.HitHighlightingType); }
            set { SetIntValue(ConfigKeys.HitHighlightingType, value); }
        }

        public static bool IncludeSessionCommentsInCommentDropdown
        {
            get { return GetBooleanValue(ConfigKeys.IncludeSessionCommentsInCommentDropdown); }
            set { SetBooleanValue(ConfigKeys.IncludeSessionCommentsInCommentDropdown, value); }
        }

        public static int ItemLockDelaySec
        {
            get { return GetIntValue(ConfigKeys.ItemLockDelaySec); }
            set { SetIntValue(ConfigKeys.ItemLockDelaySec, value); }
        }

        /// <summary>
        /// Whether or not to switch off all unlocking.
        /// </summary>
        public static bool EnableItemUnlockingThread
        {
            get { return GetBooleanValue(ConfigKeys.EnableItemUnlockingThread); }
            set { SetBooleanValue(ConfigKeys.EnableItemUnlockingThread, value); }
        }

        public static string LabelForMessagesWithoutASubject
        {
            get { return GetStringValue(ConfigKeys.LabelForMessagesWithoutASubject); }
            set { SetStringValue(ConfigKeys.LabelForMessagesWithoutASubject, value); }
        }

        /// <summary>
        /// The maximum page size that can be requested by the VaultV3 framework.
        /// </summary>
        public static int MaximumPageSize
        {
            get { return GetIntValue(ConfigKeys.MaximumPageSize); }
            set { SetIntValue(ConfigKeys.MaximumPageSize, value); }
        }

        /// <summary>
        /// The number of retries to attempt when fetching an item list from VaultV3 server.
        /// To turn off retries, set to 1 or lower.
        /// </summary>
        public static int NumberOfRetriesWhenFetchingItemList
        {
            get { return GetIntValue(ConfigKeys.NumberOfRetriesWhenFetchingItemList); }
            set { SetIntValue(ConfigKeys.NumberOfRetriesWhenFetchingItemList, value); }
        }

        /// <summary>
        /// Settings for displaying combination message/attachment navigation.
        /// </summary>
        public static string ReviewGridFile
        {
            get { return GetStringValue(ConfigKeys.ReviewGridFile); }
            set { SetStringValue(ConfigKeys.ReviewGridFile, value); }
        }

        public static bool ShowAppraisalUI
        {
            get
            {
                if (!IsSettingAvailable(ConfigKeys.ShowAppraisalUI))
                    return false;
                else
                    return GetBooleanValue(ConfigKeys.ShowAppraisalUI);
            }
            set { SetBooleanValue(ConfigKeys.ShowAppraisalUI, value); }
        }

        public static bool AllowSearchAndCaptureOfExistingItems
        {
            get { return GetBooleanValue(ConfigKeys.AllowSearchAndCaptureOfExistingItems); }
            set { SetBooleanValue(ConfigKeys.AllowSearchAndCaptureOfExistingItems, value); }
        }

        /// <summary>
        /// The buffer in minutes to use to capture the time that a report query was
        /// started, and to add this time to the next "Capture messages since last run" value.
        /// </summary>
        public static int BufferSinceLastRun
        {
            get { return GetIntValue(ConfigKeys.BufferSinceLastRun); }
            set { SetIntValue(ConfigKeys.BufferSinceLastRun, value); }
        }

        /// <summary>
        /// Timeout value to use when connecting to SQL Server Reporting Services.
        /// </summary>
        public static int ReportServerTimeOut
        {
            get { return GetIntValue(AdminConfigKeys.ReportServerTimeOut); }
            set { SetIntValue(AdminConfigKeys.ReportServerTimeOut, value); }
        }

        /// <summary>
        /// Path to the SQL Server Reporting Server Web Service.
        /// Specified as http://servername/ReportServer02
        /// 
        /// Where servername is the NETBIOS or DNS name of the webserver.
        /// </summary>
        public static string ReportServer
        {
            get { return GetStringValue(AdminConfigKeys.ReportServer); }
            set { SetStringValue(AdminConfigKeys.ReportServer, value); }
        }

        public static bool UseServerLocalTimeZoneForRelativeDateSearches
        {
            get { return GetBooleanValue(ConfigKeys.UseServerLocalTimeZoneForRelativeDateSearches); }
            set { SetBooleanValue(ConfigKeys.UseServerLocalTimeZoneForRelativeDateSearches, value); }
        }

        public static bool CombineSubjectAndContentFieldsWithOr
        {
            get { return GetBooleanValue(ConfigKeys.CombineSubjectAndContentFieldsWithOr); }
            set { SetBooleanValue(ConfigKeys.CombineSubjectAndContentFieldsWithOr, value); }
        }

        public static int CommitSearchResultsChunkSize
        {
            get { return GetIntValue(ConfigKeys.CommitSearchResultsChunkSize); }
            set { SetIntValue(ConfigKeys.CommitSearchResultsChunkSize, value); }
        }

        public static bool CompliancePropertySetEnabled
        {
            get
            {
                if (!IsSettingAvailable(ConfigKeys.CompliancePropertySetEnabled))
                    return false;
                else
                    return GetBooleanValue(ConfigKeys.CompliancePropertySetEnabled);
            }
            set { SetBooleanValue(ConfigKeys.CompliancePropertySetEnabled, value); }
        }

        /// <summary>
        /// The name of the Index that holds option custom property information
        /// </summary>
        public static string CustomPropertyIndexName
        {
            get { return GetStringValue(ConfigKeys.CustomPropertyIndexName); }
            set { SetStringValue(ConfigKeys.CustomPropertyIndexName, value); }
        }

        public static int DefaultPageSize
        {
            get { return GetIntValue(ConfigKeys.DefaultPageSize); }
            set { SetIntValue(ConfigKeys.DefaultPageSize, value); }
        }

        /// <summary>
        /// Whether or not to block users from entering search terms that If set, this is the maximum number of S1F1 doc hits to return
        /// </summary>
        public static bool DisableSearchAgainstOtherDepartments
        {
            get
            {
                if (!IsSettingAvailable(ConfigKeys.DisableSearchAgainstOtherDepartments))
                    return false;
                else
                    return GetBooleanValue(ConfigKeys.DisableSearchAgainstOtherDepartments);
            }
            set { SetBooleanValue(ConfigKeys.DisableSearchAgainstOtherDepartments, value); }
        }

        /// <summary>
        /// If set, the system will avoid creating overlapping chunks.
        /// Resulting in a higher level of accuracy when counting message hits.
        /// </summary>
        public static bool EnableImprovedChunking
        {
            get { return GetBooleanValue(ConfigKeys.EnableImprovedChunking); }
            set { SetBooleanValue(ConfigKeys.EnableImprovedChunking, value); }
        }

        /// <summary>
        /// Whether or not to enable the searches service to set action details on searches
        /// </summary>
        public static bool EnableSearchThreads
        {
            get { return GetBooleanValue(ConfigKeys.EnableSearchThreads); }
            set { SetBooleanValue(ConfigKeys.EnableSearchThreads, value); }
        }

        /// <summary>
        /// If this key is set, then SQL Agent will run in S1 doc adding mode.
        /// </summary>
        public static bool ForceLegacySearching
        {
            get
            {
                // Retaining backward compatibility when key was missing.
                if (!IsSettingAvailable(ConfigKeys.ForceLegacySearching))
                    return false;
                else
                    return GetBooleanValue(ConfigKeys.ForceLegacySearching);
            }
            set { SetBooleanValue(ConfigKeys.ForceLegacySearching, value); }
        }

        /// <summary>
        /// The name of the Index that holds option hot word information
        /// </summary>
        public static string HotwordSetTag
        {
            get
            {
                if (!IsSettingAvailable(ConfigKeys.HotwordSetTag))
                    return String.Empty;
                else
                    return GetStringValue(ConfigKeys.HotwordSetTag);
            }
            set { SetStringValue(ConfigKeys.HotwordSetTag, value); }
        }

        /// <summary>
        /// The name of the Index that holds option hot word information
        /// </summary>
        public static string HotwordTag
        {
            get
            {
                if (!IsSettingAvailable(ConfigKeys.HotwordTag))
                    return String.Empty;
                else
                    return GetStringValue(ConfigKeys.HotwordTag);
            }
            set { SetStringValue(ConfigKeys.HotwordTag, value); }
        }

        /// <summary>
        /// The number of seconds between checks to see if the Exchange Search Index service
        /// is running or not.  Only used BEFORE ExecuteSearchRequest has been called.  It is
        /// then used for the retry and delays.  the old ExecuteSearchRequest does not provide
        /// any indicator of what is wrong.  The new use of triggering code to its SvcInfo, means
        /// that we can get some04 indications a=of what the problem is.
        /// </summary>
        public static int IndexServiceThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.IndexServiceThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.IndexServiceThreadCheckingPeriodSec, value); }
        }


        public static bool LinkAlreadyCapturedItemsToSubsequentSearchesIfFound
        {
            get { return GetBooleanValue(ConfigKeys.LinkAlreadyCapturedItemsToSubsequentSearchesIfFound); }
            set { SetBooleanValue(ConfigKeys.LinkAlreadyCapturedItemsToSubsequentSearchesIfFound, value); }
        }

        public static int MaximumNumberOfConsecutiveSearchesOnSameIndex
        {
            get { return GetIntValue(ConfigKeys.MaximumNumberOfConsecutiveSearchesOnSameIndex); }
            set { SetIntValue(ConfigKeys.MaximumNumberOfConsecutiveSearchesOnSameIndex, value); }
        }

        /// <summary>
        /// Balance the load by limiting the number of active searches by index.
        /// </summary>
        public static int MaximumNumberOfThreadsPerIndex
        {
            get { return GetIntValue(ConfigKeys.MaximumNumberOfThreadsPerIndex); }
            set { SetIntValue(ConfigKeys.MaximumNumberOfThreadsPerIndex, value); }
        }

        /// <summary>
        /// Maximum number of times to retry a S2F1 doc count query if an error occurs AND it is not due to the Index Service Down
        /// </summary>
        public static int MaximumSearchRetries
        {
            get { return GetIntValue(ConfigKeys.MaximumSearchRetries); }
            set { SetIntValue(ConfigKeys.MaximumSearchRetries, value); }
        }

        /// <summary>
        /// Number of threads to use for accepting searches
        /// </summary>
        public static int NumberOfAcceptanceSearchThreads
        {
            get { return GetIntValue(ConfigKeys.NumberOfAcceptanceSearchThreads); }
            set { SetIntValue(ConfigKeys.NumberOfAcceptanceSearchThreads, value); }
        }

        /// <summary>
        /// Number of threads to use for deleting searches from the database
        /// </summary>
        public static int NumberOfDeleteSearchThreads
        {
            get { return GetIntValue(ConfigKeys.NumberOfDeleteSearchThreads); }
            set { SetIntValue(ConfigKeys.NumberOfDeleteSearchThreads, value); }
        }

        public static int NumberOfSamplingSearchThreads
        {
            get { return GetIntValue(ConfigKeys.NumberOfSamplingSearchThreads); }
            set { SetIntValue(ConfigKeys.NumberOfSamplingSearchThreads, value); }
        }

        /// <summary>
        /// Set the number of vault searching processes.  This key *must* be in use for vault searching to work!
        /// </summary>
        public static int NumberOfVaultSearchThreads
        {
            get { return GetIntValue(ConfigKeys.NumberOfVaultSearchThreads); }
            set { SetIntValue(ConfigKeys.NumberOfVaultSearchThreads, value); }
        }

        /// <summary>
        /// Whether or not to use the department owners defined marks, or those defined in the
        /// scheduled search
        /// </summary>
        public static bool OverrideMarksWhenAcceptingSearches
        {
            get { return GetBooleanValue(ConfigKeys.OverrideMarksWhenAcceptingSearches); }
            set { SetBooleanValue(ConfigKeys.OverrideMarksWhenAcceptingSearches, value); }
        }

        public static bool OverrideMarksWhenAcceptingSearchesOnlyIfNotMarked
        {
            get { return GetBooleanValue(ConfigKeys.OverrideMarksWhenAcceptingSearchesOnlyIfNotMarked); }
            set { SetBooleanValue(ConfigKeys.OverrideMarksWhenAcceptingSearchesOnlyIfNotMarked, value); }
        }

        /// <summary>
        /// Whether or not to use the department owners defined reviewers, or those defined in the
        /// scheduled search
        /// </summary>
        public static bool OverrideReviewersWhenAcceptingSearches
        {
            get { return GetBooleanValue(ConfigKeys.OverrideReviewersWhenAcceptingSearches); }
            set { SetBooleanValue(ConfigKeys.OverrideReviewersWhenAcceptingSearches, value); }
        }

        public static bool OverrideReviewersWhenAcceptingSearchesOnlyIfNotAssigned
        {
            get { return GetBooleanValue(ConfigKeys.OverrideReviewersWhenAcceptingSearchesOnlyIfNotAssigned); }
            set { SetBooleanValue(ConfigKeys.OverrideReviewersWhenAcceptingSearchesOnlyIfNotAssigned, value); }
        }

        public static bool RemoveDuplicateRecipientEntries
        {
            get { return GetBooleanValue(ConfigKeys.RemoveDuplicateRecipientEntries); }
            set { SetBooleanValue(ConfigKeys.RemoveDuplicateRecipientEntries, value); }
        }

        /// <summary>
        /// Whether or not the author must be specified when creating a scheduled search
        /// </summary>
        public static bool RequireAuthorToBeSpecified
        {
            get { return GetBooleanValue(ConfigKeys.RequireAuthorToBeSpecified); }
            set { SetBooleanValue(ConfigKeys.RequireAuthorToBeSpecified, value); }
        }

        /// <summary>
        /// Whether or not the "Content" text must be specified when creating a scheduled search
        /// </summary>
        public static bool RequireContentToBeSpecified
        {
            get { return GetBooleanValue(ConfigKeys.RequireContentToBeSpecified); }
            set { SetBooleanValue(ConfigKeys.RequireContentToBeSpecified, value); }
        }

        /// <summary>
        /// Whether or not the "From" date of a scheduled search must be entered or defaulted.
        /// </summary>
        public static bool RequireFromDateToBeSpecified
        {
            get { return GetBooleanValue(ConfigKeys.RequireFromDateToBeSpecified); }
            set { SetBooleanValue(ConfigKeys.RequireFromDateToBeSpecified, value); }
        }

        /// <summary>
        /// Whether or not the "To" recipient must be specified when creating a scheduled search
        /// </summary>
        public static bool RequireRecipientsToBeSpecified
        {
            get { return GetBooleanValue(ConfigKeys.RequireRecipientsToBeSpecified); }
            set { SetBooleanValue(ConfigKeys.RequireRecipientsToBeSpecified, value); }
        }

        /// <summary>
        /// Whether or not the "Subject" text must be specified when creating a scheduled search
        /// </summary>
        public static bool RequireSubjectToBeSpecified
        {
            get { return GetBooleanValue(ConfigKeys.RequireSubjectToBeSpecified); }
            set { SetBooleanValue(ConfigKeys.RequireSubjectToBeSpecified, value); }
        }

        /// <summary>
        /// Whether or not the "To" date of a scheduled search must be entered or defaulted.
        /// </summary>
        public static bool RequireToDateToBeSpecified
        {
            get { return GetBooleanValue(ConfigKeys.RequireToDateToBeSpecified); }
            set { SetBooleanValue(ConfigKeys.RequireToDateToBeSpecified, value); }
        }

        /// <summary>
        /// Time to wait (mins) after an open failure due to the index server being too busy.
        /// </summary>
        public static int RetryTimeWhenIndexServiceBusyMin
        {
            get { return GetIntValue(ConfigKeys.RetryTimeWhenIndexServiceBusyMin); }
            set { SetIntValue(ConfigKeys.RetryTimeWhenIndexServiceBusyMin, value); }
        }

        /// <summary>
        /// Time to wait (mins) after an open failure due to the index server not running and startup failing.
        /// </summary>
        public static int RetryTimeWhenIndexServiceNotRunningMin
        {
            get { return GetIntValue(ConfigKeys.RetryTimeWhenIndexServiceNotRunningMin); }
            set { SetIntValue(ConfigKeys.RetryTimeWhenIndexServiceNotRunningMin, value); }
        }

        public static bool ReturnOnlyTopMessagesInSearchResults
        {
            get { return GetBooleanValue(ConfigKeys.ReturnOnlyTopMessagesInSearchResults); }
            set { SetBooleanValue(ConfigKeys.ReturnOnlyTopMessagesInSearchResults, value); }
        }

        /// <summary>
        /// The period in seconds between running a search acceptance thread
        /// </summary>
        public static int SearchAcceptThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.SearchAcceptThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.SearchAcceptThreadCheckingPeriodSec, value); }
        }

        /// <summary>
        /// The number of values to place on the search accepting queue when the web service is instantiated
        /// </summary>
        public static int SearchAcceptingInitialQueueSize
        {
            get { return GetIntValue(ConfigKeys.SearchAcceptingInitialQueueSize); }
            set { SetIntValue(ConfigKeys.SearchAcceptingInitialQueueSize, value); }
        }

        public static int SearchResultThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.SearchResultThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.SearchResultThreadCheckingPeriodSec, value); }
        }


        /// <summary>
        /// The number of values to place on the queue when the web service is starting
        /// </summary>
        public static int SearchResultsInitialQueueSize
        {
            get { return GetIntValue(ConfigKeys.SearchResultsInitialQueueSize); }
            set { SetIntValue(ConfigKeys.SearchResultsInitialQueueSize, value); }
        }

        /// <summary>
        /// When items are placed on the search accepting queue, a threshold is checked to 
        /// prevent overfilling the queue.
        /// </summary>
        public static int SearchAcceptingThresholdSize
        {
            get { return GetIntValue(ConfigKeys.SearchAcceptingThresholdSize); }
            set { SetIntValue(ConfigKeys.SearchAcceptingThresholdSize, value); }
        }

        /// <summary>
        /// Num of sec between check for searches pending deletion.
        /// </summary>
        public static int SearchDeleteThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.SearchDeleteThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.SearchDeleteThreadCheckingPeriodSec, value); }
        }

        /// <summary>
        /// Num of search deletions to get batched per query.
        /// </summary>
        public static int SearchDeletingInitialQueueSize
        {
            get { return GetIntValue(ConfigKeys.SearchDeletingInitialQueueSize); }
            set { SetIntValue(ConfigKeys.SearchDeletingInitialQueueSize, value); }
        }

        /// <summary>
        /// When items are placed on the search deleting queue, a threshold is checked to 
        /// prevent overfilling the queue.
        /// </summary>
        public static int SearchDeletingThresholdSize
        {
            get { return GetIntValue(ConfigKeys.SearchDeletingThresholdSize); }
            set { SetIntValue(ConfigKeys.SearchDeletingThresholdSize, value); }
        }


        public static int SearchResultChunkSize
        {
            get { return GetIntValue(ConfigKeys.SearchResultChunkSize); }
            set { SetIntValue(ConfigKeys.SearchResultChunkSize, value); }
        }

        public static int SearchResultPageRefreshTime
        {
            get { return GetIntValue(ConfigKeys.SearchResultPageRefreshTime); }
            set { SetIntValue(ConfigKeys.SearchResultPageRefreshTime, value); }
        }

        /// <summary>
        /// The number of values to place on the search sampling queue when the service is first started.
        /// This is a discovery activity and can be at least O(n log n).
        /// </summary>
        public static int SearchSamplingInitialQueueSize
        {
            get { return GetIntValue(ConfigKeys.SearchSamplingInitialQueueSize); }
            set { SetIntValue(ConfigKeys.SearchSamplingInitialQueueSize, value); }
        }

        public static int SearchSamplingThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.SearchSamplingThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.SearchSamplingThreadCheckingPeriodSec, value); }
        }

        public static int SearchSamplingThresholdSize
        {
            get { return GetIntValue(ConfigKeys.SearchSamplingThresholdSize); }
            set { SetIntValue(ConfigKeys.SearchSamplingThresholdSize, value); }
        }

        /// <summary>
        /// Num of sec between check for searches in doc adding state.
        /// </summary>
        public static int SearchUpdateThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.SearchUpdateThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.SearchUpdateThreadCheckingPeriodSec, value); }
        }

        /// <summary>
        /// The number of seconds between checks to see if there is work to do on the
        /// vaultv3 searches and vaultv3 commit list.
        /// </summary>
        public static int SearchVaultThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.SearchVaultThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.SearchVaultThreadCheckingPeriodSec, value); }
        }

        /// <summary>
        /// The number of items to place on the VaultV3 searching queue when the web service is instantiated
        /// </summary>
        public static int SearchVaultsearchingInitialQueueSize
        {
            get { return GetIntValue(ConfigKeys.SearchVaultsearchingInitialQueueSize); }
            set { SetIntValue(ConfigKeys.SearchVaultsearchingInitialQueueSize, value); }
        }


        /// <summary>
        /// When items are placed on the vault searching queue, a threshold is checked to 
        /// prevent overfilling the queue.
        /// </summary>
        public static int SearchVaultsearchingThresholdSize
        {
            get { return GetIntValue(ConfigKeys.SearchVaultsearchingThresholdSize); }
            set { SetIntValue(ConfigKeys.SearchVaultsearchingThresholdSize, value); }
        }


        /// <summary>
        /// Timeout in mins of Acceptance Page. 8.0
        /// </summary>
        public static int SearchesPageRefreshTime
        {
            get { return GetIntValue(ConfigKeys.SearchesPageRefreshTime); }
            set { SetIntValue(ConfigKeys.SearchesPageRefreshTime, value); }
        }

        /// <summary>
        /// Whether or not to sort the recipients
        /// </summary>
        public static bool SortRecipients
        {
            get { return GetBooleanValue(ConfigKeys.SortRecipients); }
            set { SetBooleanValue(ConfigKeys.SortRecipients, value); }
        }

        /// <summary>
        /// The name of the Index that holds option target group tag information
        /// </summary>
        public static string TargetGroupTag
        {
            get { return GetStringValue(ConfigKeys.TargetGroupTag); }
            set { SetStringValue(ConfigKeys.TargetGroupTag, value); }
        }

        /// <summary>
        /// The name of the Index that holds option target tag information
        /// </summary>
        public static string Targettag
        {
            get { return GetStringValue(ConfigKeys.Targettag); }
            set { SetStringValue(ConfigKeys.Targettag, value); }
        }

        /// <summary>
        /// Whether or not to default to a date range for searches
        /// </summary>
        public static bool UseDefaultDateRange
        {
            get { return GetBooleanValue(ConfigKeys.UseDefaultDateRange); }
            set { SetBooleanValue(ConfigKeys.UseDefaultDateRange, value); }
        }


        /// <summary>
        /// Only use items defined in a filtered search, and not additional items from an unfiltered search
        /// </summary>
        public static bool UseFilteredSearch
        {
            get { return GetBooleanValue(ConfigKeys.UseFilteredSearch); }
            set { SetBooleanValue(ConfigKeys.UseFilteredSearch, value); }
        }

        /// <summary>
        /// Whether or not the vault store custom metadata property set is enabled
        /// </summary>
        public static bool VaultPropertySetEnabled
        {
            get { return GetBooleanValue(ConfigKeys.VaultPropertySetEnabled); }
            set { SetBooleanValue(ConfigKeys.VaultPropertySetEnabled, value); }
        }

        public static int WhenServiceStartsWaitBeforeSynchronisingIndexServicesMinutes
        {
            get { return GetIntValue(ConfigKeys.WhenServiceStartsWaitBeforeSynchronisingIndexServicesMinutes); }
            set { SetIntValue(ConfigKeys.WhenServiceStartsWaitBeforeSynchronisingIndexServicesMinutes, value); }
        }

        public static bool ShowDenyPermissionsForRoles
        {
            get
            {
                if (!IsSettingAvailable(ConfigKeys.ShowDenyPermissionsForRoles))
                    return false;
                else
                    return GetBooleanValue(ConfigKeys.ShowDenyPermissionsForRoles);
            }
            set { SetBooleanValue(ConfigKeys.ShowDenyPermissionsForRoles, value); }
        }

        /// <summary>
        /// Whether or not to run the background suggest/join thread
        /// </summary>
        public static bool EnableBackgroundSqlTasksThread
        {
            get { return GetBooleanValue(ConfigKeys.EnableBackgroundSqlTasksThread); }
            set { SetBooleanValue(ConfigKeys.EnableBackgroundSqlTasksThread, value); }
        }

        /// <summary>
        /// Enable translation of strings
        /// </summary>
        public static bool EnableTranslation
        {
            get { return GetBooleanValue(ConfigKeys.EnableTranslation); }
            set { SetBooleanValue(ConfigKeys.EnableTranslation, value); }
        }

        public static DateTime EnterpriseVaultOldestArchivedItemDate
        {
            get { return GetDateTimeValue(ConfigKeys.EnterpriseVaultOldestArchivedItemDate); }
            set { SetDateTimeValue(ConfigKeys.EnterpriseVaultOldestArchivedItemDate, value); }
        }

        public static DateTime EnterpriseVaultV5InstallationDate
        {
            get { return GetDateTimeValue(ConfigKeys.EnterpriseVaultV5InstallationDate); }
            set { SetDateTimeValue(ConfigKeys.EnterpriseVaultV5InstallationDate, value); }
        }

        /// <summary>
        /// Only used for debug purposes (the key is not visible unless explicitly enabled)
        /// </summary>
        public static bool ExportStringsForTranslation
        {
            get { return GetBooleanValue(ConfigKeys.ExportStringsForTranslation); }
            set { SetBooleanValue(ConfigKeys.ExportStringsForTranslation, value); }
        }

        /// <summary>
        /// If a given file exists, then the cached items will be purged on start up.
        /// </summary>
        public static string IisApplicationCacheDependencyLocation
        {
            get { return GetStringValue(ConfigKeys.IisApplicationCacheDependencyLocation); }
            set { SetStringValue(ConfigKeys.IisApplicationCacheDependencyLocation, value); }
        }

        /// <summary>
        /// The duration that the Discovery Accelerator application will keep a cached entry
        /// </summary>
        public static int IisApplicationCacheDurationMinutes
        {
            get { return GetIntValue(ConfigKeys.IisApplicationCacheDurationMinutes); }
            set { SetIntValue(ConfigKeys.IisApplicationCacheDurationMinutes, value); }
        }

        /// <summary>
        /// Whether or not to show vault stores that are public folders to the review/production process
        /// </summary>
        public static bool IncludePublicFolderVaultStores
        {
            get { return GetBooleanValue(ConfigKeys.IncludePublicFolderVaultStores); }
            set { SetBooleanValue(ConfigKeys.IncludePublicFolderVaultStores, value); }
        }

        public static bool IncludeSpsVaultStores
        {
            get { return GetBooleanValue(ConfigKeys.IncludeSpsVaultStores); }
            set { SetBooleanValue(ConfigKeys.IncludeSpsVaultStores, value); }
        }

        /// <summary>
        /// Maximum # retries before failing a SQL backgroundtask.
        /// </summary>
        public static int MaximumNumberOfSqlBackgroundTaskRetries
        {
            get { return GetIntValue(ConfigKeys.MaximumNumberOfSqlBackgroundTaskRetries); }
            set { SetIntValue(ConfigKeys.MaximumNumberOfSqlBackgroundTaskRetries, value); }
        }

        /// <summary>
        /// Only used for debug purposes (the key is not visible unless explicitly enabled)
        /// </summary>
        public static string MissingStringFilename
        {
            get { return GetStringValue(ConfigKeys.MissingStringFilename); }
            set { SetStringValue(ConfigKeys.MissingStringFilename, value); }
        }

        /// <summary>
        /// Number of Install processing threads.
        /// </summary>
        public static int NumberOfInstallUpgradeThread
        {
            get { return GetIntValue(ConfigKeys.NumberOfInstallUpgradeThread); }
            set { SetIntValue(ConfigKeys.NumberOfInstallUpgradeThread, value); }
        }

        public static bool ShowVaultManagementOption
        {
            get { return GetBooleanValue(ConfigKeys.ShowVaultManagementOption); }
            set { SetBooleanValue(ConfigKeys.ShowVaultManagementOption, value); }
        }

        /// <summary>
        /// If the SQL Background tasks are running, normal operation suggests checking every 15 mins.
        /// </summary>
        public static int SqlBackgroundTasksIntervalSec
        {
            get { return GetIntValue(ConfigKeys.SqlBackgroundTasksIntervalSec); }
            set { SetIntValue(ConfigKeys.SqlBackgroundTasksIntervalSec, value); }
        }

        /// <summary>
        /// Only used for debug purposes
        /// </summary>
        public static string TranslationStringFilename
        {
            get { return GetStringValue(ConfigKeys.TranslationStringFilename); }
            set { SetStringValue(ConfigKeys.TranslationStringFilename, value); }
        }

        /// <summary>
        /// If the service is idle wait a number of minutes before starting the SQL Backgroundtasks.
        /// This stops task startup racing when the service is restarted during development!
        /// </summary>
        public static int WhenServiceStartsWaitBeforeStartingSqlBackgroundTasksMinutes
        {
            get { return GetIntValue(ConfigKeys.WhenServiceStartsWaitBeforeStartingSqlBackgroundTasksMinutes); }
            set { SetIntValue(ConfigKeys.WhenServiceStartsWaitBeforeStartingSqlBackgroundTasksMinutes, value); }
        }

        public static bool EnableSynchronizeThread
        {
            get { return GetBooleanValue(ConfigKeys.EnableSynchronizeThread); }
            set { SetBooleanValue(ConfigKeys.EnableSynchronizeThread, value); }
        }

        public static bool SynchronizeRetentionCategoriesOnSearch
        {
            get { return GetBooleanValue(ConfigKeys.SynchronizeRetentionCategoriesOnSearch); }
            set { SetBooleanValue(ConfigKeys.SynchronizeRetentionCategoriesOnSearch, value); }
        }

        /// <summary>
        /// How many items to load into the grid at a time.
        /// </summary>
        public static int VaultSelectionPageSize
        {
            get { return GetIntValue(ConfigKeys.VaultSelectionPageSize); }
            set { SetIntValue(ConfigKeys.VaultSelectionPageSize, value); }
        }

        public static int SynchronizeThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.SynchronizeThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.SynchronizeThreadCheckingPeriodSec, value); }
        }

        /// <summary>
        /// Whether or not to test for new vault stores when viewing case properties.
        /// </summary>
        public static bool SynchronizeVaultStoresWhenViewingCaseProperties
        {
            get { return GetBooleanValue(ConfigKeys.SynchronizeVaultStoresWhenViewingCaseProperties); }
            set { SetBooleanValue(ConfigKeys.SynchronizeVaultStoresWhenViewingCaseProperties, value); }
        }

        /// <summary>
        /// Whether or not to test for new vault stores on Search Criteria edit.
        /// </summary>
        public static bool SynchronizeVaultsOnSearch
        {
            get { return GetBooleanValue(ConfigKeys.SynchronizeVaultsOnSearch); }
            set { SetBooleanValue(ConfigKeys.SynchronizeVaultsOnSearch, value); }
        }

        /// <summary>
        /// Backward compatibility with DA 6.0.
        /// Whether or not newly registered archives appear as search candidates.
        /// </summary>
        public static bool UpgradeVaultV5Searches
        {
            get { return GetBooleanValue(ConfigKeys.UpgradeVaultV5Searches); }
            set { SetBooleanValue(ConfigKeys.UpgradeVaultV5Searches, value); }
        }

        /// <summary>
        /// Whether or not the cache is enabled.
        /// </summary>
        public static bool CacheEnabled
        {
            get { return GetBooleanValue(ConfigKeys.CacheEnabled); }
            set { SetBooleanValue(ConfigKeys.CacheEnabled, value); }
        }

        /// <summary>
        /// Whether or not to encrypt entries in the cache.  M$ createencryptionkey cmd.
        /// </summary>
        public static bool CacheEncrypted
        {
            get { return GetBooleanValue(ConfigKeys.CacheEncrypted); }
            set { SetBooleanValue(ConfigKeys.CacheEncrypted, value); }
        }

        /// <summary>
        /// Path to the cache storage location.
        /// </summary>
        public static string CacheLocation
        {
            get { return GetStringValue(ConfigKeys.CacheLocation); }
            set { SetStringValue(ConfigKeys.CacheLocation, value); }
        }

        /// <summary>
        /// Maximum age of items placed in cache storage location.
        /// </summary>
        public static TimeSpan CacheMaximumItemAgeDays
        {
            get { return TimeSpan.FromDays(GetIntValue(ConfigKeys.CacheMaximumItemAgeDays)); }
            set { SetIntValue(ConfigKeys.CacheMaximumItemAgeDays, Convert.ToInt32(value.Days)); }
        }

        /// <summary>
        /// Maximum size of the cache bytes.
        /// </summary>
        public static long CacheMaximumSizeMbytes
        {
            get { return GetLongValue(ConfigKeys.CacheMaximumSizeMbytes); }
            set { SetLongValue(ConfigKeys.CacheMaximumSizeMbytes, value); }
        }

        // Whether or not archive misses are re-inserted into the archive (and the cache).
        public static bool CacheMissesWrittenBackToCache
        {
            get { return GetBooleanValue(ConfigKeys.CacheMissesWrittenBackToCache); }
            set { SetBooleanValue(ConfigKeys.CacheMissesWrittenBackToCache, value); }
        }

        // Time of day (relative to one day) when a cache purge should be executed.
        public static TimeSpan CachePurgeTimeOfDay
        {
            get { return GetTimeValue(ConfigKeys.CachePurgeTimeOfDay); }
            set { SetTimeValue(ConfigKeys.CachePurgeTimeOfDay, value); }
        }

        // Time of day (relative to one day) when the prefetching should be ended (eg.  Tiredarchive etc.)
        public static TimeSpan EndPrefetchingTimeOfDay
        {
            get { return GetTimeValue(ConfigKeys.EndPrefetchingTimeOfDay); }
            set { SetTimeValue(ConfigKeys.EndPrefetchingTimeOfDay, value); }
        }


        /// <summary>
        /// Size of the item batch size.
        /// </summary>
        public static int ItemBatchSize
        {
            get { return GetIntValue(ConfigKeys.ItemBatchSize); }
            set { SetIntValue(ConfigKeys.ItemBatchSize, value); }
        }

        /// <summary>
        /// The number of threads that will be dedicated to retrieving messages.
        /// </summary>
        public static int ItemRetrievalThreads
        {
            get { return GetIntValue(ConfigKeys.ItemRetrievalThreads); }
            set { SetIntValue(ConfigKeys.ItemRetrievalThreads, value); }
        }

        /// <summary>
        /// Do not admit an item to the cache if it is older than this.
        /// </summary>
        public static TimeSpan MaximumCaptureAgeDays
        {
            get { return TimeSpan.FromDays(GetIntValue(ConfigKeys.MaximumCaptureAgeDays)); }
            set { SetIntValue(ConfigKeys.MaximumCaptureAgeDays, Convert.ToInt32(value.Days)); }
        }

        /// <summary>
        /// How many times to attempt to fetch an item on error.
        /// </summary>
        public static string MaximumItemFetchAttempts
        {
            get { return GetStringValue(ConfigKeys.MaximumItemFetchAttempts); }
            set { SetStringValue(ConfigKeys.MaximumItemFetchAttempts, value); }
        }

        /// <summary>
        /// Maximum item size (bytes) allowed for prefetching to cache.
        /// </summary>
        public static long MaximumItemSizeToStoreInCacheBytes
        {
            get { return GetLongValue(ConfigKeys.MaximumItemSizeToStoreInCacheBytes); }
            set { SetLongValue(ConfigKeys.MaximumItemSizeToStoreInCacheBytes, value); }
        }

        /// <summary>
        /// How long to wait after a failure before retrying fetching an item.
        /// </summary>
        public static TimeSpan MinimumTimeBetweenItemFetchRetriesMinutes
        {
            get { return TimeSpan.FromMinutes(GetIntValue(ConfigKeys.MinimumTimeBetweenItemFetchRetriesMinutes)); }
            set { SetIntValue(ConfigKeys.MinimumTimeBetweenItemFetchRetriesMinutes, Convert.ToInt32(value.TotalMinutes)); }
        }

        /// <summary>
        /// Whether or not to prefetch immediate search items
        /// </summary>
        public static bool PrefetchImmediateSearchItems
        {
            get { return GetBooleanValue(ConfigKeys.PrefetchImmediateSearchItems); }
            set { SetBooleanValue(ConfigKeys.PrefetchImmediateSearchItems, value); }
        }

        /// <summary>
        /// When priming the cache, whether or not to process attachments
        /// </summary>
        public static bool PrefetchAttachments
        {
            get { return GetBooleanValue(ConfigKeys.PrefetchAttachments); }
            set { SetBooleanValue(ConfigKeys.PrefetchAttachments, value); }
        }

        /// <summary>
        /// Whether or not to prefetch the data for attachments
        /// </summary>
        public static bool PrefetchAttachmentsAsHtml
        {
            get { return GetBooleanValue(ConfigKeys.PrefetchAttachmentsAsHtml); }
            set { SetBooleanValue(ConfigKeys.PrefetchAttachmentsAsHtml, value); }
        }

        public static bool PrefetchCleanAndPolicyItems
        {
            get { return GetBooleanValue(ConfigKeys.PrefetchCleanAndPolicyItems); }
            set { SetBooleanValue(ConfigKeys.PrefetchCleanAndPolicyItems, value); }
        }

        /// <summary>
        /// Whether or not to prefetch the MSG equivalent of the item. 
        /// </summary>
        public static bool PrefetchMsgFormat
        {
            get { return GetBooleanValue(ConfigKeys.PrefetchMsgFormat); }
            set { SetBooleanValue(ConfigKeys.PrefetchMsgFormat, value); }
        }

        /// <summary>
        /// If enabled, this key has been allowed to retrieve Items that are on
        /// Research Searches
        /// </summary>
        public static bool PrefetchResearchItems
        {
            get { return GetBooleanValue(ConfigKeys.PrefetchResearchItems); }
            set { SetBooleanValue(ConfigKeys.PrefetchResearchItems, value); }
        }

        /// <summary>
        /// If enabled, this key has been allowed to retrieve Items that are on
        /// Scheduled Searches.  If it is disabled, then the items will have to
        /// be retrieved on demand.
        /// </summary>
        public static bool PrefetchScheduledSearchItems
        {
            get { return GetBooleanValue(ConfigKeys.PrefetchScheduledSearchItems); }
            set { SetBooleanValue(ConfigKeys.PrefetchScheduledSearchItems, value); }
        }

        /// <summary>
        /// Whether or not to prefetch items from searches only
        /// </summary>
        public static bool PrefetchSearchItems
        {
            get { return GetBooleanValue(ConfigKeys.PrefetchSearchItems); }
            set { SetBooleanValue(ConfigKeys.PrefetchSearchItems, value); }
        }

        /// <summary>
        /// Whether or not to prefetch the XML structure of the item. 
        /// This has unknown performance tradeoffs
        /// </summary>
        public static bool PrefetchXmlStructure
        {
            get { return GetBooleanValue(ConfigKeys.PrefetchXmlStructure); }
            set { SetBooleanValue(ConfigKeys.PrefetchXmlStructure, value); }
        }


        /// <summary>
        /// Whether or not to fetch and pre-render the HTML view for message review.
        /// </summary>
        public static bool RenderHtmlForMessageReview
        {
            get { return GetBooleanValue(ConfigKeys.RenderHtmlForMessageReview); }
            set { SetBooleanValue(ConfigKeys.RenderHtmlForMessageReview, value); }
        }

        /// <summary>
        /// Whether or not to fetch and pre-render the HTML view for native production.
        /// </summary>
        public static bool RenderHtmlForProduction
        {
            get { return GetBooleanValue(ConfigKeys.RenderHtmlForProduction); }
            set { SetBooleanValue(ConfigKeys.RenderHtmlForProduction, value); }
        }

        /// <summary>
        /// Whether or not to build the printable match of the html form of the message.
        /// </summary>
        public static bool RenderPrintableHtml
        {
            get { return GetBooleanValue(ConfigKeys.RenderPrintableHtml); }
            set { SetBooleanValue(ConfigKeys.RenderPrintableHtml, value); }
        }


        /// <summary>
        /// Maximum age of items stored in the failed items table.
        /// </summary>
        public static TimeSpan RetryRecordRetentionPeriodDays
        {
            get { return TimeSpan.FromDays(GetIntValue(ConfigKeys.RetryRecordRetentionPeriodDays)); }
            set { SetIntValue(ConfigKeys.RetryRecordRetentionPeriodDays, Convert.ToInt32(value.Days)); }
        }

        /// <summary>
        /// Time of day (relative to one day) when the prefetching should commence.
        /// </summary>
        public static TimeSpan StartPrefetchingTimeOfDay
        {
            get { return GetTimeValue(ConfigKeys.StartPrefetchingTimeOfDay); }
            set { SetTimeValue(ConfigKeys.StartPrefetchingTimeOfDay, value); }
        }


        /// <summary>
        /// Whether or not to list Case created folders to users when additional delegates map to the appropriate department.
        /// </summary>
        public static bool ShowSharedFoldersToDelegates
        {
            get { return GetBooleanValue(ConfigKeys.ShowSharedFoldersToDelegates); }
            set { SetBooleanValue(ConfigKeys.ShowSharedFoldersToDelegates, value); }
        }

        /// <summary>
        /// Always require export rights to be set for the department owner
        /// </summary>
        public static bool RequireExportPermissionInDepartmentForExportPermissionInFolder
        {
            get { return GetBooleanValue(ConfigKeys.RequireExportPermissionInDepartmentForExportPermissionInFolder); }
            set { SetBooleanValue(ConfigKeys.RequireExportPermissionInDepartmentForExportPermissionInFolder, value); }
        }

        /// <summary>
        /// Always require search rights to be set for the department owner
        /// </summary>
        public static bool RequireSearchPermissionInDepartmentForSearchPermissionInFolder
        {
            get { return GetBooleanValue(ConfigKeys.RequireSearchPermissionInDepartmentForSearchPermissionInFolder); }
            set { SetBooleanValue(ConfigKeys.RequireSearchPermissionInDepartmentForSearchPermissionInFolder, value); }
        }

        /// <summary>
        /// Indicates whether or not the department owner must have review message items access to 
        /// the department to be able to give review message items access to a folder.
        /// </summary>
        public static bool RequireReviewPermissionInDepartmentForReviewPermissionInFolder
        {
            get { return GetBooleanValue(ConfigKeys.RequireReviewPermissionInDepartmentForReviewPermissionInFolder); }
            set { SetBooleanValue(ConfigKeys.RequireReviewPermissionInDepartmentForReviewPermissionInFolder, value); }
        }

        /// <summary>
        /// Whether or not to show a users draft escalations for all departments in which
        /// they are review manager, or just the department selected on the home page.
        /// </summary>
        public static bool ShowAllReviewEscalationDepartments
        {
            get { return GetBooleanValue(ConfigKeys.ShowAllReviewEscalationDepartments); }
            set { SetBooleanValue(ConfigKeys.ShowAllReviewEscalationDepartments, value); }
        }

        /// <summary>
        /// Whether or not to show a users draft reviews and messages section for all departments in which
        /// they are review manager, or just the department selected on the home page.
        /// </summary>
        public static bool ShowAllReviewMessageDepartments
        {
            get
            {
                // Retaining backward compatibility when key was missing.
                if (!IsSettingAvailable(ConfigKeys.ShowAllReviewMessageDepartments))
                    return false;
                else
                    return GetBooleanValue(ConfigKeys.ShowAllReviewMessageDepartments);
            }
            set { SetBooleanValue(ConfigKeys.ShowAllReviewMessageDepartments, value); }
        }

        /// <summary>
        /// Whether or not to show the folder list the home page.
        /// </summary>
        public static bool ShowFoldersOnHomePage
        {
            get { return GetBooleanValue(ConfigKeys.ShowFoldersOnHomePage); }
            set { SetBooleanValue(ConfigKeys.ShowFoldersOnHomePage, value); }
        } 

        /// <summary>
        /// Whether or not to show a user the expand all button on the Department selection page
        /// </summary>
        public static bool ShowAppSearchExpandAll
        {
            get
            {
                if (!IsSettingAvailable(ConfigKeys.ShowAppSearchExpandAll))
                    return false;
                else
                    return GetBooleanValue(ConfigKeys.ShowAppSearchExpandAll);
            }
            set { SetBooleanValue(ConfigKeys.ShowAppSearchExpandAll, value); }
        }

        /// <summary>
        /// Whether or not to constrain the tree height on the Department selection page
        /// </summary>
        public static bool ShowAppSearchConstrainTreeHeight
        {
            get
            {
                if (!IsSettingAvailable(ConfigKeys.ShowAppSearchConstrainTreeHeight))
                    return false;
                else
                    return GetBooleanValue(ConfigKeys.ShowAppSearchConstrainTreeHeight);
            }
            set { SetBooleanValue(ConfigKeys.ShowAppSearchConstrainTreeHeight, value); }
        }

        /// <summary>
        /// Use Department wide Chinese Wall settings.
        /// </summary>
        public static bool EnableChineseWallDeptUsers
        {
            get { return GetBooleanValue(ConfigKeys.EnableChineseWallDeptUsers); }
            set { SetBooleanValue(ConfigKeys.EnableChineseWallDeptUsers, value); }
        }

        /// <summary>
        /// Allow Institute Administrators to remove employee's from a department without having
        /// Dept. Users, Manage priv.
        /// </summary>
        public static bool CanRemoveDUEmployeesFromDeptWithoutManageDUPriv
        {
            get { return GetBooleanValue(ConfigKeys.CanRemoveDUEmployeesFromDeptWithoutManageDUPriv); }
            set { SetBooleanValue(ConfigKeys.CanRemoveDUEmployeesFromDeptWithoutManageDUPriv, value); }
        }

        /// <summary>
        /// Whether or not to use pure devicenet on messageclass &lt; IPM.
        /// </summary>
        public static bool StorageOnlineDirect
        {
            get { return GetBooleanValue(ConfigKeys.StorageOnlineDirect); }
            set { SetBooleanValue(ConfigKeys.StorageOnlineDirect, value); }
        }

        /// <summary>
        /// A comma separated list of error tables to monitor and insert an entry to ignore searches that are indexing
        /// </summary>
        public static string UnrecoverableIndexingErrors
        {
            get { return GetStringValue(ConfigKeys.UnrecoverableIndexingErrors); }
            set { SetStringValue(ConfigKeys.UnrecoverableIndexingErrors, value); }
        }

        /// <summary>
        /// Indicates how many retries data open attempts must be tried before a SQL deadlock exception indicates failure
        /// </summary>
        public static int DeadlockRetryCount
        {
            get { return GetIntValue(ConfigKeys.DeadlockRetryCount); }
            set { SetIntValue(ConfigKeys.DeadlockRetryCount, value); }
        }

        /// <summary>
        /// Whether or not users without both internal and external search access in a single department
        /// can run compound searches (category of all possible address types) or not
        /// </summary>
        public static bool EnableInternalExternalSearchForPartitionedDepts
        {
            get { return GetBooleanValue(ConfigKeys.EnableInternalExternalSearchForPartitionedDepts); }
            set { SetBooleanValue(ConfigKeys.EnableInternalExternalSearchForPartitionedDepts, value); }
        }

        /// <summary>
        /// Whether or not to use extended msg icons
        /// </summary>
        public static bool UseExtendedMsgIcons
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Normally used by the FSA, but extending to Exchange, this key always date stamps export folders.
        /// </summary>
        public static bool AlwaysDateStampFSAExports
        {
            get { return GetBooleanValue(ConfigKeys.AlwaysDateStampFSAExports); }
            set { SetBooleanValue(ConfigKeys.AlwaysDateStampFSAExports, value); }
        }

        //
        //	Filter export volumes(SMTP/FSA) by Case Name	[added for DA 10.0.3 (DA Hotfix 024)]
        //
        /// <summary>
        /// Removal of Case Name portion of output export volume(file or PST) created by Accelerator
        /// 
        /// 0 =No Bates Numbers
        /// 1 = Include Bates Number
        /// 2 = Include Bates Number and Case Name
        /// 3 = Position 2 option B
        /// </summary>
        public static int AddBateIDsToFSAExports
        {
            get { return GetIntValue(ConfigKeys.AddBateIDsToFSAExports); }
            set { SetIntValue(ConfigKeys.AddBateIDsToFSAExports, value); }
        }

        /// <summary>
        /// If this is set, then the user interface will provide the option to toggle
        /// the widening of multibyte characters in PST messages.
        /// A hidden advanced feature used for certain RU customers
        /// </summary>
        public static bool ShowPSTVersionOptionOnExportRun
        {
            get { return GetBooleanValue(ConfigKeys.ShowPSTVersionOptionOnExportRun); }
            set { SetBooleanValue(ConfigKeys.ShowPSTVersionOptionOnExportRun, value); }
        }

        /// <summary>
        /// Always default to work extent UNICODE PST files (multi-byte-character compliant)
        /// </summary>
        public static bool DefaultToUnicodePST
        {
            get { return GetBooleanValue(ConfigKeys.DefaultToUnicodePST); }
            set { SetBooleanValue(ConfigKeys.DefaultToUnicodePST, value); }
        }

        /// <summary>
        /// The address size for regional language codepages is not withing MAPI specifications,
        /// so we have to override the default if it is invalid.
        /// This is how to persist your preferred address size for FSA reports on systems such as
        /// Russian and Japanese.
        /// </summary>
        public static int ANSIPSTCodepage
        {
            get { return GetIntValue(ConfigKeys.ANSIPSTCodepage); }
            set { SetIntValue(ConfigKeys.ANSIPSTCodepage, value); }
        }

        public static int LegalHoldPlacingItemsBatchSize
        {
            get { return GetIntValue(ConfigKeys.LegalHoldPlacingItemsBatchSize); }
            set { SetIntValue(ConfigKeys.LegalHoldPlacingItemsBatchSize, value); }

        }

        public static int LegalHoldRemovingItemsBatchSize
        {
            get { return GetIntValue(ConfigKeys.LegalHoldRemovingItemsBatchSize); }
            set { SetIntValue(ConfigKeys.LegalHoldRemovingItemsBatchSize, value); }

        }

        public static bool LegalHoldCheckOnNewCase
        {
            get { return GetBooleanValue(ConfigKeys.LegalHoldCheckOnNewCase); }
            set { SetBooleanValue(ConfigKeys.LegalHoldCheckOnNewCase, value); }
        }

        public static bool LegalHoldEnabled
        {
            get { return GetBooleanValue(ConfigKeys.LegalHoldEnabled); }
            set { SetBooleanValue(ConfigKeys.LegalHoldEnabled, value); }
        }

        public static int LegalHoldInitialQueueSize
        {
            get { return GetIntValue(ConfigKeys.LegalHoldInitialQueueSize); }
            set { SetIntValue(ConfigKeys.LegalHoldInitialQueueSize, value); }
        }

        public static int LegalHoldThreadCheckingPeriod
        {
            get { return GetIntValue(ConfigKeys.LegalHoldThreadCheckingPeriod); }
            set { SetIntValue(ConfigKeys.LegalHoldThreadCheckingPeriod, value); }
        }

        public static int LegalHoldNumberOfThreads
        {
            get { return GetIntValue(ConfigKeys.LegalHoldNumberOfThreads); }
            set { SetIntValue(ConfigKeys.LegalHoldNumberOfThreads, value); }
        }

        public static int LegalHoldWhenServiceStartsWait
        {
            get { return GetIntValue(ConfigKeys.LegalHoldWhenServiceStartsWait); }
            set { SetIntValue(ConfigKeys.LegalHoldWhenServiceStartsWait, value); }
        }

        public static int LegalHoldMaximumRetry
        {
            get { return GetIntValue(ConfigKeys.LegalHoldMaximumRetry); }
            set { SetIntValue(ConfigKeys.LegalHoldMaximumRetry, value); }
        }

        public static int LegalHoldThresholdSize
        {
            get { return GetIntValue(ConfigKeys.LegalHoldThresholdSize); }
            set { SetIntValue(ConfigKeys.LegalHoldThresholdSize, value); }
        }

        public static int BatchSize
        {
            get { return GetIntValue(ConfigKeys.BatchSize); }
        }

        public static string PrefixesToRemove
        {
            get { return GetStringValue(ConfigKeys.PrefixesToRemove); }
        }

        public static int WaitPeriod
        {
            get { return GetIntValue(ConfigKeys.WaitPeriod); }
        }

        public static int ConversationAnalyserStatusUpdateInterval
        {
            get { return GetIntValue(ConfigKeys.ConversationAnalyserStatusUpdateInterval); }
        }

        public static int MaxTotalItemsInMemory
        {
            get { return GetIntValue(ConfigKeys.MaxTotalItemsInMemory); }
        }

        public static int EcmRetrySleepPeriod
        {
            get { return GetIntValue(ConfigKeys.EcmRetrySleepPeriod); }
        }

        public static int DbMaxRetryCount
        {
            get { return GetIntValue(ConfigKeys.DbMaxRetryCount); }
        }

        public static int RetryAfterMinutes
        {
            get { return GetIntValue(ConfigKeys.RetryAfterMinutes); }
        }

        public static TimeSpan VaultServerRetryInterval
        {
            get { return GetTimeSpanInMinutes(ConfigKeys.VaultServerRetryInterval); }
        }

        public static TimeSpan VaultServerIntervalIncrement
        {
            get { return GetTimeSpanInMinutes(ConfigKeys.VaultServerIntervalIncrement); }
        }

        public static TimeSpan QueuingInterval
        {
            get { return GetTimeSpanInSeconds(ConfigKeys.QueuingInterval); }
        }

        public static int NumECMThreads
        {
            get { return GetIntValue(ConfigKeys.NumECMThreads); }
        }

        public static int MaxThreadsPerVaultServer
        {
            get { return GetIntValue(ConfigKeys.MaxThreadsPerVaultServer); }
        }

        public static int NumDBThreads
        {
            get { return GetIntValue(ConfigKeys.NumDBThreads); }
        }

        public static uint DbQueueUpperThreshold
        {
            get { return GetUIntValue(ConfigKeys.DbQueueUpperThreshold); }
        }

        public static int IngestionUpdateInterval
        {
            get { return GetIntValue(ConfigKeys.IngestionUpdateInterval); }
        }


        public static uint NumberOfLanguagesToDetect
        {
            get { return GetUIntValue(ConfigKeys.NumberOfLanguagesToDetect); }
        }

        /// <summary>
        /// Whether WordHTML should call GlobalOpen.  Generally required for replication errors
        /// </summary>
        public static bool ViewOriginalExchangeAsUnicode
        {
            get { return GetBooleanValue(ConfigKeys.ViewOriginalExchangeAsUnicode); }
            set { SetBooleanValue(ConfigKeys.ViewOriginalExchangeAsUnicode, value); }
        }


        /// <summary>
        /// The number of messages that a Main API Thread should query at a single time.
        /// </summary>
        public static int ExportReportChunkSize
        {
            get { return GetIntValue(ConfigKeys.ExportReportChunkSize); }
            set { SetIntValue(ConfigKeys.ExportReportChunkSize, value); }
        }

        /// <summary>
        /// The name of the IIS application pool which is running Accelerator.
        /// </summary>
        public static string IISApplicationPool
        {
            get { return GetStringValue(ConfigKeys.IISApplicationPool); }
            set { SetStringValue(ConfigKeys.IISApplicationPool, value); }
        }

        /// <summary>
        /// The string language id for the user interface.
        /// </summary>
        public static string LanguageID
        {
            get { return GetStringValue(AdminConfigKeys.LanguageID); }
            set { SetStringValue(AdminConfigKeys.LanguageID, value); }
        }


        public static bool EnableSearchVaultsItemsDeletion
        {
            get { return GetBooleanValue(ConfigKeys.EnableSearchVaultsItemsDeletion); }
            set { SetBooleanValue(ConfigKeys.EnableSearchVaultsItemsDeletion, value); }
        }

        public static int SearchVaultsDeletionRetentionPeriod
        {
            get { return GetIntValue(ConfigKeys.SearchVaultsDeletionRetentionPeriod); }
            set { SetIntValue(ConfigKeys.SearchVaultsDeletionRetentionPeriod, value); }
        }

        public static TimeSpan SearchVaultsDeletionRunTime
        {
            get { return GetTimeValue(ConfigKeys.SearchVaultsDeletionRunTime); }
            set { SetTimeValue(ConfigKeys.SearchVaultsDeletionRunTime, value); }
        }

        public static int TotalNumberOfSearchThreads
        {
            get { return GetIntValue(ConfigKeys.TotalNumberOfSearchThreads); }
            set { SetIntValue(ConfigKeys.TotalNumberOfSearchThreads, value); }
        }

        public static int TotalNumberOfSearchResultsWorkerThreads
        {
            get { return GetIntValue(ConfigKeys.TotalNumberOfSearchResultsWorkerThreads); }
            set { SetIntValue(ConfigKeys.TotalNumberOfSearchResultsWorkerThreads, value); }
        }

        public static int NumberOfProductionReportThreads
        {
            get { return GetIntValue(ConfigKeys.NumberOfProductionReportThreads); }
            set { SetIntValue(ConfigKeys.NumberOfProductionReportThreads, value); }
        }

        public static string LotusIDFile
        {
            get { return GetStringValue(ConfigKeys.LotusIDFile); }
            set { SetStringValue(ConfigKeys.LotusIDFile, value); }
        }

        public static string LotusPassword
        {
            get { return GetStringValue(ConfigKeys.LotusPassword); }
            set { SetStringValue(ConfigKeys.LotusPassword, value); }
        }

        public static string LotusExportTemplate
        {
            get { return GetStringValue(ConfigKeys.LotusExportTemplate); }
            set { SetStringValue(ConfigKeys.LotusExportTemplate, value); }
        }

        /// <summary>
        /// Whether or not to sort the production search results by the run dates of the productions otherwise using the search name
        /// </summary>
        public static bool OrderProductionSearchByRunDate
        {
            get { return GetBooleanValue(ConfigKeys.OrderProductionSearchByRunDate); }
            set { SetBooleanValue(ConfigKeys.OrderProductionSearchByRunDate, value); }
        }

        /// <summary>
        /// Whether or not to automatically enable vault stores in c_vaultstore as they become available in the archive.
        /// This setting supports all legacy versions of the product.  Permissions are *only* applied if AUTOMATIC_PERMISSIONS_ALLOW_DEFAULT_DENY 
        /// is set to DENY
        /// </summary>
        public static int AutomaticallyEnableNewVaultStores
        {
            get { return GetIntValue(ConfigKeys.AutomaticallyEnableNewVaultStores); }
            set { SetIntValue(ConfigKeys.AutomaticallyEnableNewVaultStores, value); }
        }

        /// <summary>
        /// Priority of production threads.
        /// </summary>
        public static int ProductionThreadPriority
        {
            get { return GetIntValue(ConfigKeys.ProductionThreadPriority); }
            set { SetIntValue(ConfigKeys.ProductionThreadPriority, value); }
        }

        /// <summary>
        /// The interval between checks for search vault items ready for deletion
        /// </summary>
        public static int SearchVaultsDeletionSynchronisationIntervalMin
        {
            get { return GetIntValue(ConfigKeys.SearchVaultsDeletionSynchronisationIntervalMin); }
            set { SetIntValue(ConfigKeys.SearchVaultsDeletionSynchronisationIntervalMin, value); }
        }

        /// <summary>
        /// The interval between checks for items ready for deletion
        /// </summary>
        public static int ItemsDeletionSynchronisationIntervalMin
        {
            get { return GetIntValue(ConfigKeys.ItemsDeletionSynchronisationIntervalMin); }
            set { SetIntValue(ConfigKeys.ItemsDeletionSynchronisationIntervalMin, value); }
        }


        public static bool EnableProducedItemsDeletion
        {
            get { return GetBooleanValue(ConfigKeys.EnableProducedItemsDeletion); }
            set { SetBooleanValue(ConfigKeys.EnableProducedItemsDeletion, value); }
        }

        public static int ProducedItemsDeletionRetentionPeriodDays
        {
            get { return GetIntValue(ConfigKeys.ProducedItemsDeletionRetentionPeriodDays); }
            set { SetIntValue(ConfigKeys.ProducedItemsDeletionRetentionPeriodDays, value); }
        }

        public static TimeSpan ProducedItemsDeletionRunTime
        {
            get { return GetTimeValue(ConfigKeys.ProducedItemsDeletionRunTime); }
            set { SetTimeValue(ConfigKeys.ProducedItemsDeletionRunTime, value); }
        }


        public static bool EnableExportedItemsDeletion
        {
            get { return GetBooleanValue(ConfigKeys.EnableExportedItemsDeletion); }
            set { SetBooleanValue(ConfigKeys.EnableExportedItemsDeletion, value); }
        }

        public static int ExportedItemsDeletionRetentionPeriodDays
        {
            get { return GetIntValue(ConfigKeys.ExportedItemsDeletionRetentionPeriodDays); }
            set { SetIntValue(ConfigKeys.ExportedItemsDeletionRetentionPeriodDays, value); }
        }


        public static TimeSpan ExportedItemsDeletionRunTime
        {
            get { return GetTimeValue(ConfigKeys.ExportedItemsDeletionRunTime); }
            set { SetTimeValue(ConfigKeys.ExportedItemsDeletionRunTime, value); }
        }

        /// <summary>
        /// Whether or not to disallow the negation of lines in the subject or content boxes.
        /// This is to get round the half baked body parser in the index service which parses
        /// culture specific words into individual single characters!
        /// </summary>
        public static bool DisallowNegativeLinesInSubjectContentSearchTerms
        {
            get { return GetBooleanValue(ConfigKeys.DisallowNegativeLinesInSubjectContentSearchTerms); }
            set { SetBooleanValue(ConfigKeys.DisallowNegativeLinesInSubjectContentSearchTerms, value); }
        }

        /// <summary>
        /// The frequency at which the case deletion thread will sleep between checks.
        /// </summary>
        public static int CaseDeletionThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.CaseDeletionThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.CaseDeletionThreadCheckingPeriodSec, value); }
        }

        /// <summary>
        /// Whether or not the case deletion should run
        /// </summary>
        public static bool EnableCaseDeletion
        {
            get { return GetBooleanValue(ConfigKeys.EnableCaseDeletion); }
            set { SetBooleanValue(ConfigKeys.EnableCaseDeletion, value); }
        }

        /// <summary>
        /// The maximum time to wait for case deletion until we fail (at which time it will be tried next time round)
        /// </summary>
        public static int MaximumTimeForCaseDeletionSec
        {
            get { return GetIntValue(ConfigKeys.MaximumTimeForCaseDeletionSec); }
            set { SetIntValue(ConfigKeys.MaximumTimeForCaseDeletionSec, value); }
        }

        /// <summary>
        /// enable custom metadata
        /// </summary>
        public static bool EnableCustomSearchAttributes
        {
            get { return GetBooleanValue(ConfigKeys.EnableCustomSearchAttributes); }
            set { SetBooleanValue(ConfigKeys.EnableCustomSearchAttributes, value); }
        }

        /// <summary>
        /// Name of the XML file containing metadata configuration
        /// </summary>
        public static string CustomSearchAttributesXML
        {
            get { return GetStringValue(ConfigKeys.CustomSearchAttributesXML); }
            set { SetStringValue(ConfigKeys.CustomSearchAttributesXML, value); }
        }

        /// <summary>
        /// Whether or not to check the directory is available before attempting to search the archive and return a directory not available
        /// exception to the user if it is not
        /// </summary>
        public static bool CheckDirectoryAvailableBeforeSearchingArchive
        {
            get { return GetBooleanValue(ConfigKeys.CheckDirectoryAvailableBeforeSearchingArchive); }
            set { SetBooleanValue(ConfigKeys.CheckDirectoryAvailableBeforeSearchingArchive, value); }
        }

        /// <summary>
        /// Whether or not to store the message subject in the DB
        /// </summary>
        public static bool SaveSMTPMessageSubject
        {
            get { return GetBooleanValue(ConfigKeys.SaveSMTPMessageSubject); }
            set { SetBooleanValue(ConfigKeys.SaveSMTPMessageSubject, value); }
        }

        public static string XMLPolicyMessageHeader
        {
            get { return GetStringValue(ConfigKeys.XMLpolicymessageheader); }
            set { SetStringValue(ConfigKeys.XMLpolicymessageheader, value); }
        }

        public static string InclusionPoliciesMessageHeader
        {
            get { return GetStringValue(ConfigKeys.Inclusionpoliciesmessageheader); }
            set { SetStringValue(ConfigKeys.Inclusionpoliciesmessageheader, value); }
        }

        public static string ExclusionPoliciesMessageHeader
        {
            get { return GetStringValue(ConfigKeys.Exclusionpoliciesmessageheader); }
            set { SetStringValue(ConfigKeys.Exclusionpoliciesmessageheader, value); }
        }

        public static string CategoryPoliciesMessageHeader
        {
            get { return GetStringValue(ConfigKeys.Categorypoliciesmessageheader); }
            set { SetStringValue(ConfigKeys.Categorypoliciesmessageheader, value); }
        }

        public static string PolicyActionMessageHeader
        {
            get { return GetStringValue(ConfigKeys.Policyactionmessageheader); }
            set { SetStringValue(ConfigKeys.Policyactionmessageheader, value); }
        }

        /// <summary>
        /// If this value is enabled (value=true) then whilst the violation is visible, hidden and windows version of accelerator, the policy action attached to 
        /// the violation will be interpreted and one of the deduced action with be applied to the message set.
        /// 
        /// If set false then the old action is applied.  Recommended that the key be set true for systems with multiple action/disclaimer permutations
        /// </summary>
        public static bool DeduceOverallPolicyAction
        {
            get { return GetBooleanValue(ConfigKeys.Deduceoverallpolicyaction); }
            set { SetBooleanValue(ConfigKeys.Deduceoverallpolicyaction, value); }
        }

        public static bool SortPoliciesWithinType
        {
            get { return GetBooleanValue(ConfigKeys.SortPolicieswithintype); }
            set { SetBooleanValue(ConfigKeys.SortPolicieswithintype, value); }
        }

        /// <summary>
        /// Whether or not the Policy outcome panel is visible
        /// </summary>
        public static bool AlwaysShowPolicyDisplay
        {
            get { return GetBooleanValue(ConfigKeys.Alwaysshowpolicydisplay); }
            set { SetBooleanValue(ConfigKeys.Alwaysshowpolicydisplay, value); }
        }

        /// <summary>
        /// A message that matches both default and exclusion lists will not be seen to a user, even if the user is configured
        /// such that exclude messages are visible.
        /// </summary>
        public static bool IncludePoliciesTakePrecedentOverExcludes
        {
            get { return GetBooleanValue(ConfigKeys.IncludePoliciesTakePrecedentOverExcludes); }
            set { SetBooleanValue(ConfigKeys.IncludePoliciesTakePrecedentOverExcludes, value); }
        }

        /// <summary>
        /// The number fo worker threads in the pool to test queries and write completed sampling data into the database
        /// </summary>
        public static int GuaranteedSamplingWorkerThreads
        {
            get { return GetIntValue(ConfigKeys.GuaranteedSamplingWorkerThreads); }
            set { SetIntValue(ConfigKeys.GuaranteedSamplingWorkerThreads, value); }
        }

        /// <summary>
        /// The number of queries that should remain in a queue before testing queries is available
        /// </summary>
        public static int GuaranteedSamplingPreProcessingCycle
        {
            get { return GetIntValue(ConfigKeys.GuaranteedSamplingPreProcessingCycle); }
            set { SetIntValue(ConfigKeys.GuaranteedSamplingPreProcessingCycle, value); }
        }

        /// <summary>
        /// The maximum lifetime of a thread if it is has no action taken upon it
        /// </summary>
        public static int MaximumThreadLifetimeIfInactiveSec
        {
            get { return GetIntValue(ConfigKeys.MaximumThreadLifetimeIfInactiveSec); }
            set { SetIntValue(ConfigKeys.MaximumThreadLifetimeIfInactiveSec, value); }
        }

        public static bool EnableFederatedSearch
        {
            get { return GetBooleanValue(ConfigKeys.EnableFederatedSearch); }
            set { SetBooleanValue(ConfigKeys.EnableFederatedSearch, value); }
        }

        public static bool IsolationLevelReadUncommitted
        {
            get { return GetBooleanValue(ConfigKeys.IsolationLevelReadUncommitted); }
            set { SetBooleanValue(ConfigKeys.IsolationLevelReadUncommitted, value); }
        }

        /// <summary>
        /// when an item is added to the search result thread for sorting, a check is performed to ensure that queue is not overpopulated.
        /// This is the maximum size that the queue should be allowed to reach.  it is a FIFO queue
        /// </summary>
        public static int SearchResultsThreasholdSize
        {
            get { return GetIntValue(ConfigKeys.SearchResultsThreasholdSize); }
            set { SetIntValue(ConfigKeys.SearchResultsThreasholdSize, value); }
        }

        /// <summary>
        /// The batch size to read from search results when pushing onto the queue.
        /// </summary>
        public static int NumberofSearchResultsToPlaceOnQueue
        {
            get { return GetIntValue(ConfigKeys.NumberofSearchResultsToPlaceOnQueue); }
            set { SetIntValue(ConfigKeys.NumberofSearchResultsToPlaceOnQueue, value); }
        }

        /// <summary>
        /// Whether or not to increase the boundary conditions on the date archived date to preen out violation of index boundary conditions.
        /// This makes the query run faster, because less fingerprints are processed, and also eliminates date set-sensitive results
        /// </summary>
        public static bool OptimiseSearchesBasedOnOldestAndYoungestItems
        {
            get { return GetBooleanValue(ConfigKeys.OptimiseSearchesBasedOnOldestAndYoungestItems); }
            set { SetBooleanValue(ConfigKeys.OptimiseSearchesBasedOnOldestAndYoungestItems, value); }
        }

        /// <summary>
        /// A flag to determine whether or not to fail a search that returns a result of 0,-2 (AND index in progress or index failed)
        /// </summary>
        public static bool ErrorSearchIfIndexRebuildingOrFailed
        {
            get { return GetBooleanValue(ConfigKeys.ErrorSearchIfIndexRebuildingOrFailed); }
            set { SetBooleanValue(ConfigKeys.ErrorSearchIfIndexRebuildingOrFailed, value); }
        }

        /// <summary>
        /// A flag to determine whether or not to fail a search that returns a result of -3 (AND missing items OR content)
        /// </summary>
        public static bool ErrorSearchIfMissingItemsOrContent
        {
            get { return GetBooleanValue(ConfigKeys.ErrorSearchIfMissingItemsOrContent); }
            set { SetBooleanValue(ConfigKeys.ErrorSearchIfMissingItemsOrContent, value); }
        }

        /// <summary>
        /// Whether or not to use guarantee sampling search results for prefetching when building items sets on guarantee sampling search results.
        /// </summary>
        public static bool PrefetchGuaranteeSampleSearchItems
        {
            get { return GetBooleanValue(ConfigKeys.PrefetchGuaranteeSampleSearchItems); }
            set { SetBooleanValue(ConfigKeys.PrefetchGuaranteeSampleSearchItems, value); }
        }

        /// <summary>
        /// The time when the sampling process runs if in mode NEXT
        /// </summary>
        public static DateTime JCFirstPassSamplingTime
        {
            get { return GetDateTimeValue(ConfigKeys.JCFirstPassSamplingTime); }
            set { SetDateTimeValue(ConfigKeys.JCFirstPassSamplingTime, value); }
        }

        public static bool ShowGuaranteedSearchesForNewSearches
        {
            get { return GetBooleanValue(ConfigKeys.ShowGuaranteedSearchesForNewSearches); }
            set { SetBooleanValue(ConfigKeys.ShowGuaranteedSearchesForNewSearches, value); }
        }

        public static bool ListSearchesWithoutHitsInItemFilters
        {
            get { return GetBooleanValue(ConfigKeys.ListSearchesWithoutHitsInItemFilters); }
            set { SetBooleanValue(ConfigKeys.ListSearchesWithoutHitsInItemFilters, value); }
        }

        public static bool ShowsearchHitCountsInItemFilters
        {
            get { return GetBooleanValue(ConfigKeys.ShowsearchHitCountsInItemFilters); }
            set { SetBooleanValue(ConfigKeys.ShowsearchHitCountsInItemFilters, value); }
        }


        /// <summary>
        /// The number of seconds to wait before timing out a search
        /// </summary>
        public static int GuaranteedSamplingSearchTimeout
        {
            get { return GetIntValue(ConfigKeys.GuaranteedSamplingSearchTimeout); }
            set { SetIntValue(ConfigKeys.GuaranteedSamplingSearchTimeout, value); }
        }

        public static bool IgnoreNonJournalArchivesForGuaranteedSampleSearches
        {
            get { return GetBooleanValue(ConfigKeys.IgnoreNonJournalArchivesForGuaranteedSampleSearches); }
            set { SetBooleanValue(ConfigKeys.IgnoreNonJournalArchivesForGuaranteedSampleSearches, value); }
        }

        public static string DefaultDominoServerWhenBrowsing
        {
            get { return GetStringValue(ConfigKeys.DefaultDominoServerWhenBrowsing); }
            set { SetStringValue(ConfigKeys.DefaultDominoServerWhenBrowsing, value); }
        }

        public static bool ForceUsersToUseDefaultDominoServerWhenBrowsing
        {
            get { return GetBooleanValue(ConfigKeys.ForceUsersToUseDefaultDominoServerWhenBrowsing); }
            set { SetBooleanValue(ConfigKeys.ForceUsersToUseDefaultDominoServerWhenBrowsing, value); }
        }

        public static int MaximumSearchesInFilterPages
        {
            get { return GetIntValue(ConfigKeys.MaximumSearchesInFilterPages); }
            set { SetIntValue(ConfigKeys.MaximumSearchesInFilterPages, value); }
        }

        public static int DeletedFolderRetentionPeriod
        {
            get { return GetIntValue(ConfigKeys.DeletedFolderRetentionPeriod); }
            set { SetIntValue(ConfigKeys.DeletedFolderRetentionPeriod, value); }
        }

        public static string APITemporaryStorageArea
        {
            get { return GetStringValue(ConfigKeys.APITemporaryStorageArea); }
            set { SetStringValue(ConfigKeys.APITemporaryStorageArea, value); }
        }

        public static int APIDatabaseCommandTimeoutSeconds
        {
            get { return GetIntValue(ConfigKeys.APIDatabaseCommandTimeoutSeconds); }
            set { SetIntValue(ConfigKeys.APIDatabaseCommandTimeoutSeconds, value); }
        }

        public static int APITemporaryStorageAreaCleanupIntervalMins
        {
            get { return GetIntValue(ConfigKeys.APITemporaryStorageAreaCleanupIntervalMins); }
            set { SetIntValue(ConfigKeys.APITemporaryStorageAreaCleanupIntervalMins, value); }
        }

        public static string APILotusTemplateFile
        {
            get { return GetStringValue(ConfigKeys.APILotusTemplateFile); }
            set { SetStringValue(ConfigKeys.APILotusTemplateFile, value); }
        }

        public static int APIMaximumItemListChunkSize
        {
            get { return GetIntValue(ConfigKeys.APIMaximumItemListChunkSize); }
            set { SetIntValue(ConfigKeys.APIMaximumItemListChunkSize, value); }
        }

        public static int APIMaximumItemChunkSizeBytes
        {
            get { return GetIntValue(ConfigKeys.APIMaximumItemChunkSizeBytes); }
            set { SetIntValue(ConfigKeys.APIMaximumItemChunkSizeBytes, value); }
        }

        /// <summary>
        /// This key uses different methodology for searching:
        /// If set, if hit sequence number of the first item matches with that of the computer table then results are taken from search results
        /// If not set, item count was used to detect changes in archive sources
        /// </summary>
        public static bool UseSequenceNumbersForSearches
        {
            get { return GetBooleanValue(ConfigKeys.UseSequenceNumbersForSearches); }
            set { SetBooleanValue(ConfigKeys.UseSequenceNumbersForSearches, value); }
        }

        public static bool APIEnabled
        {
            get { return GetBooleanValue(ConfigKeys.APIEnabled); }
            set { SetBooleanValue(ConfigKeys.APIEnabled, value); }
        }

        public static string XSLBaseFilenameforExchangeMessages
        {
            get { return GetStringValue(ConfigKeys.XSLBaseFilenameforExchangeMessages); }
            set { SetStringValue(ConfigKeys.XSLBaseFilenameforExchangeMessages, value); }
        }

        public static string XSLBaseFilenameforIMMessages
        {
            get { return GetStringValue(ConfigKeys.XSLBaseFilenameforIMMessages); }
            set { SetStringValue(ConfigKeys.XSLBaseFilenameforIMMessages, value); }
        }

        public static string XSLBaseFilenameforBloombergMessages
        {
            get { return GetStringValue(ConfigKeys.XSLBaseFilenameforBloombergMessages); }
            set { SetStringValue(ConfigKeys.XSLBaseFilenameforBloombergMessages, value); }
        }

        public static string XSLBaseFilenameforFaxMessages
        {
            get { return GetStringValue(ConfigKeys.XSLBaseFilenameforFaxMessages); }
            set { SetStringValue(ConfigKeys.XSLBaseFilenameforFaxMessages, value); }
        }

        public static string XSLBaseFilenameforDominoMessages
        {
            get { return GetStringValue(ConfigKeys.XSLBaseFilenameforDominoMessages); }
            set { SetStringValue(ConfigKeys.XSLBaseFilenameforDominoMessages, value); }
        }


        public static string XSLBaseFilenameforFSAMessages
        {
            get { return GetStringValue(ConfigKeys.XSLBaseFilenameforFSAMessages); }
            set { SetStringValue(ConfigKeys.XSLBaseFilenameforFSAMessages, value); }
        }

        public static string XSLBaseFilenameforSMTPMessages
        {
            get { return GetStringValue(ConfigKeys.XSLBaseFilenameforSMTPMessages); }
            set { SetStringValue(ConfigKeys.XSLBaseFilenameforSMTPMessages, value); }
        }

        public static string IndexAttributeInfo
        {
            get { return GetStringValue(ConfigKeys.IndexAttributeInfo); }
            set { SetStringValue(ConfigKeys.IndexAttributeInfo, value); }
        }

        public static int SearchPauseThreadCheckingPeriodSec
        {
            get { return GetIntValue(ConfigKeys.SearchPauseThreadCheckingPeriodSec); }
            set { SetIntValue(ConfigKeys.SearchPauseThreadCheckingPeriodSec, value); }
        }

        public static int SearchPausingInitialQueueSize
        {
            get { return GetIntValue(ConfigKeys.SearchPausingInitialQueueSize); }
            set { SetIntValue(ConfigKeys.SearchPausingInitialQueueSize, value); }
        }

        public static int SearchPausingThresholdSize
        {
            get { return GetIntValue(ConfigKeys.SearchPausingThresholdSize); }
            set { SetIntValue(ConfigKeys.SearchPausingThresholdSize, value); }
        }

        public static int NumberOfPauseSearchThreads
        {
            get { return GetIntValue(ConfigKeys.NumberOfPauseSearchThreads); }
            set { SetIntValue(ConfigKeys.NumberOfPauseSearchThreads, value); }
        }

        public static int WhenServiceStartsWaitBeforeStartingPauseSearchesMins
        {
            get { return GetIntValue(ConfigKeys.WhenServiceStartsWaitBeforeStartingPauseSearchesMins); }
            set { SetIntValue(ConfigKeys.WhenServiceStartsWaitBeforeStartingPauseSearchesMins, value); }
        }

        public static int ExportMaximumAutomaticRetries
        {
            get { return GetIntValue(ConfigKeys.ExportMaximumAutomaticRetries); }
            set { SetIntValue(ConfigKeys.ExportMaximumAutomaticRetries, value); }
        }

        public static int ExportMinimumTimeBetweenAutomaticRetriesMinutes
        {
            get { return GetIntValue(ConfigKeys.ExportMinimumTimeBetweenAutomaticRetriesMinutes); }
            set { SetIntValue(ConfigKeys.ExportMinimumTimeBetweenAutomaticRetriesMinutes, value); }
        }

        public static int CaseDepartmentFolderDeletionChunkSize
        {
            get { return GetIntValue(ConfigKeys.CaseDepartmentFolderDeletionChunkSize); }
            set { SetIntValue(ConfigKeys.CaseDepartmentFolderDeletionChunkSize, value); }
        }

        /// <summary>
        /// The first date at which a department query for a Domino Journal was run.
        /// When ActiveDirectory employee's are loaded and de-dupe is enabled,
        /// if this date is less than the previous load date, the dataload is
        /// aborted.
        /// This assumes that the tagging date is fixed.
        /// The following datasets are invalid.
        /// Session 1. 1 June 05.  Load 10 employee's.  Set Department Query Date to X.
        /// Session 2. 1 Sept 05.  Load 10 employee's.  If X was earlier than June 05, then
        /// allow de-dupe to run.  If X was later than June 05, then the tagging for June05 is
        /// questionable, and it is no longer possible to determine anything about messages between
        /// June and Sept 05.  Therefore, abort the load, and ask the user why they are doing this.
        /// </summary>
        public static DateTime FirstDominoDepartmentQuery
        {
            get { return GetDateTimeValue(ConfigKeys.FirstDominoDepartmentQuery); }
            set { SetDateTimeValue(ConfigKeys.FirstDominoDepartmentQuery, value); }
        }

        public static bool AlwaysGenerateLegacyCriteria
        {
            get { return GetBooleanValue(ConfigKeys.AlwaysGenerateLegacyCriteria); }
            set { SetBooleanValue(ConfigKeys.AlwaysGenerateLegacyCriteria, value); }
        }


        public static string AdhocSearchPrefix
        {
            get { return GetStringValue(ConfigKeys.AdhocSearchPrefix); }
            set { SetStringValue(ConfigKeys.AdhocSearchPrefix, value); }
        }

        public static bool AllowHitsToBeDeletedFromAdhocSearchResult
        {
            get { return GetBooleanValue(ConfigKeys.AllowHitsToBeDeletedFromAdhocSearchResult); }
            set { SetBooleanValue(ConfigKeys.AllowHitsToBeDeletedFromAdhocSearchResult, value); }
        }

        /// <summary>
        /// useSQLSystemAdminRoleForSchedules - allows ad-hoc searches to be turned into
        /// schedules despite the identity not being in the SQL system admin role
        /// </summary>
        public static bool UseSQLSystemAdminRoleForSchedules
        {
            get { return GetBooleanValue(ConfigKeys.UseSQLSystemAdminRoleForSchedules); }
            set { SetBooleanValue(ConfigKeys.UseSQLSystemAdminRoleForSchedules, value); }
        }

        /// <summary>
        /// defaultExportFolder - allows the user to specify the default export folder shown by accelerator when exporting and production.
        /// </summary>
        public static string DefaultExportFolder
        {
            get { return GetStringValue(ConfigKeys.DefaultExportFolder); }
            set { SetStringValue(ConfigKeys.DefaultExportFolder, value); }
        }

        public static bool ErrorSearchIfWidthNormalizationRequired
        {
            get { return GetBooleanValue(ConfigKeys.ErrorSearchIfWidthNormalizationRequired); }
            set { SetBooleanValue(ConfigKeys.ErrorSearchIfWidthNormalizationRequired, value); }
        }

        public static bool SanitiseHTMLForReview
        {
            get { return GetBooleanValue(ConfigKeys.SanitiseHTMLForReview); }
            set { SetBooleanValue(ConfigKeys.SanitiseHTMLForReview, value); }
        }

        public static bool CacheEVDirectoryLookups
        {
            get { return GetBooleanValue(ConfigKeys.CacheEVDirectoryLookups); }
            set { SetBooleanValue(ConfigKeys.CacheEVDirectoryLookups, value); }
        }

        public static int EVDirectoryCacheTimeoutMins
        {
            get { return GetIntValue(ConfigKeys.EVDirectoryCacheTimeoutMins); }
            set { SetIntValue(ConfigKeys.EVDirectoryCacheTimeoutMins, value); }
        }

        public static string DefaultDominoDomain
        {
            get { return GetStringValue(ConfigKeys.DefaultDominoDomain); }
            set { SetStringValue(ConfigKeys.DefaultDominoDomain, value); }
        }

        public static bool ShowFirstNameLastName
        {
            get { return GetBooleanValue(ConfigKeys.ShowFirstNameLastName); }
            set { SetBooleanValue(ConfigKeys.ShowFirstNameLastName, value); }
        }
        
        public static string ECMTemporaryStorageArea
        {
            get { return GetStringValue(ConfigKeys.ECMTemporaryStorageArea); }
            set { SetStringValue(ConfigKeys.ECMTemporaryStorageArea, value); }
        }

        public static int ECMTemporaryStorageAreaTimeout
        {
            get { return GetIntValue(ConfigKeys.ECMTempStorageTimeout); }
            set { SetIntValue(ConfigKeys.ECMTempStorageTimeout, value); }
        }

        public static bool UseECM
        {
            get { return GetBooleanValue(ConfigKeys.UseECMFlag); }
            set { SetBooleanValue(ConfigKeys.UseECMFlag, value); }
        }

        public static int MinDaysBeforeDeactivatingAccounts
        {
            get { return GetIntValue(ConfigKeys.MinDaysBeforeDeactivatingAccounts); }
            set { SetIntValue(ConfigKeys.MinDaysBeforeDeactivatingAccounts, value); }
        }

        public static int MinFailedSyncDeactivatingAccounts
        {
            get { return GetIntValue(ConfigKeys.MinFailedSyncDeactivatingAccounts); }
            set { SetIntValue(ConfigKeys.MinFailedSyncDeactivatingAccounts, value); }
        }

        public static bool AutomaticallyDeactivateDeadAccounts
        {
            get { return GetBooleanValue(ConfigKeys.AutomaticallyDeactivateDeadAccounts); }
            set { SetBooleanValue(ConfigKeys.AutomaticallyDeactivateDeadAccounts, value); }
        }

        public static int SearchDefaultMessageType
        {
            get { return GetIntValue(ConfigKeys.SearchDefaultMessageType); }
            set { SetIntValue(ConfigKeys.SearchDefaultMessageType, value); }
        }

        public static bool HideADAccountsEndingWithDollar
        {
            get { return GetBooleanValue(ConfigKeys.HideADAccountsEndingWithDollar); }
            set { SetBooleanValue(ConfigKeys.HideADAccountsEndingWithDollar, value); }
        }

        public static int ItemSetExpiryTimeMins
        {
            get { return GetIntValue(ConfigKeys.ItemSetExpiryTimeMins); }
            set { SetIntValue(ConfigKeys.ItemSetExpiryTimeMins, value); }
        }

        public static int ItemSetMaximumTimeBetweenCleanupsHours
        {
            get { return GetIntValue(ConfigKeys.ItemSetMaximumTimeBetweenCleanupsHours); }
            set { SetIntValue(ConfigKeys.ItemSetMaximumTimeBetweenCleanupsHours, value); }
        }


        public static int ItemSetMaximumRowsInItemsTable
        {
            get { return GetIntValue(ConfigKeys.ItemSetMaximumRowsInItemsTable); }
            set { SetIntValue(ConfigKeys.ItemSetMaximumRowsInItemsTable, value); }
        }

        public static int ItemSetExpiryCheckingIntervalMins
        {
            get { return GetIntValue(ConfigKeys.ItemSetExpiryCheckingIntervalMins); }
            set { SetIntValue(ConfigKeys.ItemSetExpiryCheckingIntervalMins, value); }
        }

        public static int ItemSetCleanupIntervalMins
        {
            get { return GetIntValue(ConfigKeys.ItemSetCleanupIntervalMins); }
            set { SetIntValue(ConfigKeys.ItemSetCleanupIntervalMins, value); }
        }

        public static string CachingPolicies
        {
            get { return GetStringValue(ConfigKeys.CachingPolicies); }
            set { SetStringValue(ConfigKeys.CachingPolicies, value); }
        }

        public static string CustodianTag
        {
            get { return GetStringValue(ConfigKeys.CustodianTag); }
            set { SetStringValue(ConfigKeys.CustodianTag, value); }
        }

        public static string CustodianGroupTag
        {
            get { return GetStringValue(ConfigKeys.CustodianGroupTag); }
            set { SetStringValue(ConfigKeys.CustodianGroupTag, value); }
        }

        public static int HomePageReviewRefreshIntervalMinutes
        {
            get { return GetIntValue(ConfigKeys.HomePageReviewRefreshIntervalMinutes); }
            set { SetIntValue(ConfigKeys.HomePageReviewRefreshIntervalMinutes, value); }
        }

        public static int HomePageTasksRefreshIntervalMinutes
        {
            get { return GetIntValue(ConfigKeys.HomePageTasksRefreshIntervalMinutes); }
            set { SetIntValue(ConfigKeys.HomePageTasksRefreshIntervalMinutes, value); }
        }

        public static bool ShowReviewersSummariesToReviewers
        {
            get { return GetBooleanValue(ConfigKeys.ShowReviewersSummariesToReviewers); }
            set { SetBooleanValue(ConfigKeys.ShowReviewersSummariesToReviewers, value); }
        }

        public static int MaximumNumberOfCasesToShowOnHomePage
        {
            get { return GetIntValue(ConfigKeys.MaximumNumberOfCasesToShowOnHomePage); }
            set { SetIntValue(ConfigKeys.MaximumNumberOfCasesToShowOnHomePage, value); }
        }

        public static int MaximumNumberOfSearchesToShowOnHomePage
        {
            get { return GetIntValue(ConfigKeys.MaximumNumberOfSearchesToShowOnHomePage); }
            set { SetIntValue(ConfigKeys.MaximumNumberOfSearchesToShowOnHomePage, value); }
        }

        public static int MaximumNumberOExportsToShowOnHomePage
        {
            get { return GetIntValue(ConfigKeys.MaximumNumberOfExportsToShowOnHomePage); }
            set { SetIntValue(ConfigKeys.MaximumNumberOfExportsToShowOnHomePage, value); }
        }

        public static int MaximumNumberOfDaysToShowForTasksOnHomePage
        {
            get { return GetIntValue(ConfigKeys.MaximumNumberOfDaysToShowForTasksOnHomePage); }
            set { SetIntValue(ConfigKeys.MaximumNumberOfDaysToShowForTasksOnHomePage, value); }
        }

        public static string SendInviteSubjectDA
        {
            get { return GetStringValue(ConfigKeys.SendInviteSubjectDA); }
            set { SetStringValue(ConfigKeys.SendInviteSubjectDA, value); }
        }

        public static string SendInviteBodyDA
        {
            get { return GetStringValue(ConfigKeys.SendInviteBodyDA); }
            set { SetStringValue(ConfigKeys.SendInviteBodyDA, value); }
        }

        public static string SendInviteSubjectCA
        {
            get { return GetStringValue(ConfigKeys.SendInviteSubjectCA); }
            set { SetStringValue(ConfigKeys.SendInviteSubjectCA, value); }
        }

        /// <summary>
        /// Text displayed to compliance administrators to inform them of what is contained in the
        /// e-mail text that is sent to employee's as part of a compliance challenge
        /// </summary>
        public static string SendInviteBodyCA
        {
            get { return GetStringValue(ConfigKeys.SendInviteBodyCA); }
            set { SetStringValue(ConfigKeys.SendInviteBodyCA, value); }
        }

        public static int MaxItemsToSelfAssign
        {
            get { return GetIntValue(ConfigKeys.MaxItemsToSelfAssign); }
            set { SetIntValue(ConfigKeys.MaxItemsToSelfAssign, value); }
        }

        public static string FacetsToHide
        {
            get { return GetStringValue(ConfigKeys.FacetsToHide); }
            set { SetStringValue(ConfigKeys.FacetsToHide, value); }
        }

        public static int ItemSetBuildSortTimeoutSeconds
        {
            get { return GetIntValue(ConfigKeys.ItemSetBuildSortTimeoutSeconds); }
            set { SetIntValue(ConfigKeys.ItemSetBuildSortTimeoutSeconds, value); }
        }

        /// <summary>
        /// Whether or not to collect diagnostic information during every transaction
        /// </summary>
        public static bool DumpTransactionDiagnosticData
        {
            get { return GetBooleanValue(ConfigKeys.DumpTransactionDiagnosticData); }
            set { SetBooleanValue(ConfigKeys.DumpTransactionDiagnosticData, value); }
        }

        public static string LocalTimeZone
        {
            get { return GetStringValue(ConfigKeys.Localtimezone); }
            set { SetStringValue(ConfigKeys.Localtimezone, value); }
        }


        /// <summary>
        /// Whether or not to automatically update statistics for all indexes on a given interval
        /// </summary>
        public static bool EnableAutomaticStatisticsUpdate
        {
            get { return GetBooleanValue(ConfigKeys.EnableAutomaticStatisticsUpdate); }
            set { SetBooleanValue(ConfigKeys.EnableAutomaticStatisticsUpdate, value); }
        }

        /// <summary>
        /// The interval between checks to see if statistics on an index need to be updated
        /// </summary>
        public static int AutomaticStatisticsPollingIntervalMin
        {
            get { return GetIntValue(ConfigKeys.AutomaticStatisticsPollingIntervalMin); }
            set { SetIntValue(ConfigKeys.AutomaticStatisticsPollingIntervalMin, value); }
        }

        /// <summary>
        /// The time at which statistics are forced to be updated on all indexes, if not enabled in the interim
        /// </summary>
        public static TimeSpan ForceStatisticsUpdateTimeOfDayHHMM
        {
            get { return GetTimeValue(ConfigKeys.ForceStatisticsUpdateTimeOfDayHHMM); }
            set { SetTimeValue(ConfigKeys.ForceStatisticsUpdateTimeOfDayHHMM, value); }
        }

        /// <summary>
        /// The time in minutes to wait before the service starts checking for new archives
        /// </summary>
        public static int ArchiveRegistrationServiceStartsWaitMinutes
        {
            get { return GetIntValue(ConfigKeys.ArchiveRegistrationServiceStartsWaitMinutes); }
            set { SetIntValue(ConfigKeys.ArchiveRegistrationServiceStartsWaitMinutes, value); }
        }

        /// <summary>
        /// The number of minutes to wait between the thread checking for new archives
        /// </summary>
        public static int ArchiveRegistrationThreadCheckingPeriodMinutes
        {
            get { return GetIntValue(ConfigKeys.ArchiveRegistrationThreadCheckingPeriodMinutes); }
            set { SetIntValue(ConfigKeys.ArchiveRegistrationThreadCheckingPeriodMinutes, value); }
        }

        /// <summary>
        /// Whether or not the default archive registrataor thread should be run
        /// </summary>
        public static bool ArchiveRegistrationEnableThread
        {
            get { return GetBooleanValue(ConfigKeys.ArchiveRegistrationEnableThread); }
            set { SetBooleanValue(ConfigKeys.ArchiveRegistrationEnableThread, value); }
        }

        /// <summary>
        /// Use this key to indicate the setting for archiveregistrationbatchsize
        /// </summary>
        public static int ArchiveRegistrationBatchSize
        {
            get { return GetIntValue(ConfigKeys.ArchiveRegistrationBatchSize); }
            set { SetIntValue(ConfigKeys.ArchiveRegistrationBatchSize, value); }
        }


        /// <summary>
        /// Whether or not newly regsitered archives become candidates during an existing search *BEFORE* automatic permissions are taken into account
        /// 0 = Change
        /// 1 = Cache
        /// </summary>
        public static int EnableNewArchivesForSearch
        {
            get { return GetIntValue(ConfigKeys.EnableNewArchivesForSearch); }
            set { SetIntValue(ConfigKeys.EnableNewArchivesForSearch, value); }
        }

        /// <summary>
        /// Whether or not an error should be thrown if envisaged throughput is zero for a given task, filter or discovery activity on behalf of a BVS/EV customer
        /// </summary>
        public static bool ThrowErrorForSearchesResolvedToEmpty
        {
            get { return GetBooleanValue(ConfigKeys.ThrowErrorForSearchesResolvedToEmpty); }
            set { SetBooleanValue(ConfigKeys.ThrowErrorForSearchesResolvedToEmpty, value); }
        }

        public static bool FailSearchOfArchiveIfArchiveCopiedOrMoved
        {
            get { return GetBooleanValue(ConfigKeys.FailSearchOfArchiveIfArchiveCopiedOrMoved); }
            set { SetBooleanValue(ConfigKeys.FailSearchOfArchiveIfArchiveCopiedOrMoved, value); }
        }

        /// <summary>
        /// Value of key that indicates whether or not to log errors to the database
        /// </summary>
        public static bool LogErrorsToDB
        {
            get { return GetBooleanValue("LogErrorsToDB", false); }
        }


        /// <summary>
        /// 9.0 CP3 - The size of the chunk to return from Active Directory during a synchronisation.
        /// </summary>
        public static int ADSync_ChunkSize
        {
            get { return GetIntValue(ConfigKeys.ADSync_ChunkSize); }
            set { SetIntValue(ConfigKeys.ADSync_ChunkSize, value); }
        }

    }
}
