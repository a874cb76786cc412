using ALRIDEX.Accelerator.Security;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// The permission under which the address manager logs its data errors: the value is the event
	/// ID passed to AcceleratorEvent.LogError, the privilege of those allowed to view the system's
	/// configuration and logs. Internal, because a public class of this name clashes with
	/// Accelerator.Client.Common.Permissions in files that import both namespaces.
	/// </summary>
	internal static class Permissions
	{
		public const int CanViewEventLogs = (int)ApplicationPrivilege.ViewSystemConfiguration;
	}
}
