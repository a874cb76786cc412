/*
 * Server availability: Undefined zero, Available 10, Unavailable 11 by implicit increment.
 */
namespace ALRIDEX.Accelerator.Configuration
{
	#region enum ServerStatus
	public enum ServerStatus
	{
		Undefined = 0,
		Available = 10,
		Unavailable
	}
	#endregion
}
