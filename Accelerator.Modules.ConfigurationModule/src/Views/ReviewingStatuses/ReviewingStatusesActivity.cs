/*
 * Lists the two modes for reviewing statuses: viewing or editing.
 */
namespace Accelerator.Modules.ConfigurationModule.Views.ReviewingStatuses {
	public enum ReviewingStatusesActivity {
		View,
		Edit
	}
}
