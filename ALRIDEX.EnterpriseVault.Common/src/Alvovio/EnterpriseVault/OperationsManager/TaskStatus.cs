/*
 * Task states have explicit codes, so declaration order does not set their values, and Stopped is
 * 0, the default.
 */
namespace Alvovio.EnterpriseVault.OperationsManager
{
	public enum TaskStatus
	{
		Stopping = 5,
		Stopped = 0,
		Running = 1,
		Refreshing = 7,
		Paused = 2,
		Loading = 4,
		Failed = 6,
		Disabled = 3,
		CntrSvcNotRunning = 8,
		Error = 253,
		Processing = 254,
		Invalid = 255
	}
}
