
/*
 * Lists the two modes for department attributes: viewing or editing.
 */
namespace Accelerator.Modules.ConfigurationModule.Views.DepartmentAttributes {
	public enum DepartmentAttributesActivity {
		View,
		Edit
	}
}
