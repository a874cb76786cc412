/*
 * Notification kinds: undefined is -1; insert, updated and deleted are 1100–1102.
 */
namespace ALRIDEX.Accelerator.Common
{
	#region enum NotificationType
	public enum NotificationType
	{
		undefined = -1

		, insert = 1100
		, updated = 1101
		, deleted = 1102
	}
	#endregion
}
