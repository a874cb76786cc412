/*
 * Groups command identifiers by configuration screen, one enum per screen, with each member
 * prefixed by its screen's name. Three screens have only cancel and apply. The others add their
 * own actions, and the import screen has neither cancel nor apply.
 */
namespace Accelerator.Modules.ConfigurationModule {
	public enum AccountInformationCommandNames {
		AccountInformation_NewAccountInformation,
		AccountInformation_DeleteAccountInformation,
		AccountInformation_CancelChanges,
		AccountInformation_ApplyChanges
	}
	public enum ConfigurationSettingsCommandNames {
		ConfigurationSettings_CancelChanges,
		ConfigurationSettings_ApplyChanges,
		ConfigurationSettings_FilterAction
	}
	public enum DepartmentAttributesCommandNames {
		DepartmentAttributes_CancelChanges,
		DepartmentAttributes_ApplyChanges
	}
	public enum DepartmentPartitionsCommandNames {
		DepartmentPartitions_CancelChanges,
		DepartmentPartitions_ApplyChanges,
		/// <summary>
		/// None of these members is given an explicit value, so each one's integer follows its
		/// declaration order. Inserting or reordering members shifts the values of every member
		/// after it.
		/// </summary>
		DepartmentPartition_Add,
		DepartmentPartition_Delete,
		DepartmentPartition_AddDepartment,
		DepartmentPartition_RemoveDepartment
	}
	public enum DirectoryMappingsCommandNames {
		DirectoryMappings_CancelChanges,
		DirectoryMappings_ApplyChanges
	}
	public enum ImportConfigurationCommandNames {
		ImportConfiguration_ImportData,
		ImportConfiguration_LoadLog
	}
	public enum ReviewingStatusesCommandNames {
		ReviewingStatuses_CancelChanges,
		ReviewingStatuses_ApplyChanges
	}
}
