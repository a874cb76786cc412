/*
 * Lists the two modes for directory mappings: viewing or editing.
 */
namespace Accelerator.Modules.ConfigurationModule.Views.DirectoryMappings {
	public enum DirectoryMappingsActivity {
		View,
		Edit
	}
}
