/*
 * Lists the modes for department partitions: viewing, editing, or adding new.
 */
namespace Accelerator.Modules.ConfigurationModule.Views.DepartmentPartitions {
	public enum DepartmentPartitionActivity {
		View,
		Edit,
		New
	}
}
