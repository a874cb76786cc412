/*
 * WCF contract for reading and updating configuration: settings by section and scope, shortcut
 * keys, statuses, directory mappings, account information, department attributes, user preferences
 * and data-load logging. Data comes back as typed DataSets or entity collections, and many Get
 * calls have a matching Update or Set call that takes the same type. The seven ServiceKnownType
 * attributes register entity types with the serializer for every operation in the contract, so
 * removing one can break calls whose payloads contain that type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Marking;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(ReviewingStatusEntity))]
    [ServiceKnownType(typeof(DepartmentAttributeValueEntity))]
    [ServiceKnownType(typeof(ConfigurationSectionEntity))]
    [ServiceKnownType(typeof(ConfigurationSettingEntity))]
    [ServiceKnownType(typeof(DirectoryMappingEntity))]
    [ServiceKnownType(typeof(AccountInformationEntity))]
    [ServiceKnownType(typeof(DepartmentAttributeEntity))]
    public interface IRBO_Configuration
    {
        [OperationContract]
        IList<ConfigurationSectionEntity> GetConfigurationSections();

        [OperationContract]
        IList<ConfigurationSettingEntity> GetConfigurationSettingsFull(int sectionID, ScopeEnum scope, bool onlyVisible);

        [OperationContract]
        ConfigSettingsDS GetConfigSettingsBrief();

        [OperationContract]
        ShortCutKeyDS GetShortCutKeys();

        [OperationContract]
        void ClearCache();

        [OperationContract]
        AppraisalStatusDS GetAppraisalStatuses();

        [OperationContract]
        EscalationStatusDS GetEscalationStatuses();

        [OperationContract]
        DataloadLogDS Log();

        [OperationContract]
        DataloadLogDS LogErrors();

        /// <summary>
        /// GetClearLog and SetClearLog form a get and set pair over a boolean.
        /// </summary>
        [OperationContract]
        bool GetClearLog();

        [OperationContract]
        ObservableCollection<DirectoryMappingEntity> GetDirectoryMappings();

        /// <summary>
        /// Returns the nested DataTable type from CustomerDS rather than the whole DataSet.
        /// </summary>
        [OperationContract]
        CustomerDS.CustomerDataTable GetCustomers();

        [OperationContract]
        ObservableCollection<AccountInformationEntity> GetAccountInformation();

        [OperationContract]
        bool AccountInformationHasMasterKey();

        [OperationContract]
        ObservableCollection<DepartmentAttributeEntity> GetDepartmentAttributes();

        /// <summary>
        /// User preferences travel as UserPreferencesData in both directions, a type not listed
        /// among the known types above.
        /// </summary>
        [OperationContract]
        UserPreferencesData GetUserPreferences();

        [OperationContract]
        bool CheckServersAvailableForAnalytics();

        /// <summary>
        /// IsCustomerTaskRunning and IsNotificationsRunning take a CustomerID, while
        /// IsCustomerAvailable takes none.
        /// </summary>
        [OperationContract]
        bool IsCustomerTaskRunning(int CustomerID);

        [OperationContract]
        bool IsNotificationsRunning(int CustomerID);

        [OperationContract]
        bool UsePolling();

        /// <summary>
        /// The client sends its Version and gets back a ClientCompatibility verdict, plus the
        /// server's Version and a connection description as out values.
        /// </summary>
        [OperationContract]
        ClientCompatibility GetClientCompatibility(Version clientVersion, out Version serverVersion, out string connectionInfo);

        [OperationContract]
        ObservableCollection<ReviewingStatusEntity> GetReviewingStatuses();

        [OperationContract]
        bool IsCustomerAvailable();

        [OperationContract]
        StatusDS GetStatusDS();

        [OperationContract]
        void UpdateConfigurationSettings(IList<ConfigurationSettingEntity> configurationSettings);

        /// <summary>
        /// Load takes a whole DataloadDS, while Log and LogErrors return the DataloadLogDS type.
        /// </summary>
        [OperationContract]
        void Load(DataloadDS importData);

        [OperationContract]
        void SetClearLog(bool clearLog);

        [OperationContract]
        void UpdateDirectoryMapping(DirectoryMappingEntity directoryMapping);

        [OperationContract]
        void UpdateAccountInformation(AccountInformationEntity accountInformation);

        [OperationContract]
        void CreateAccountInformationMasterKey(string masterKey);

        [OperationContract]
        void UpdateDepartmentAttribute(DepartmentAttributeEntity departmentAttribute);

        [OperationContract]
        void UpdateUserPreferences(UserPreferencesData userPrefs);

        [OperationContract]
        void UpdateReviewingStatus(ReviewingStatusEntity reviewingStatus);

        [OperationContract]
        void DeleteAccountInformation(AccountInformationEntity accountInformation);
    }
}
