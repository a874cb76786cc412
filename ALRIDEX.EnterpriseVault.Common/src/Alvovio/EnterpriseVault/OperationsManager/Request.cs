namespace Alvovio.EnterpriseVault.OperationsManager
{
	/// <summary>
	/// A request for monitoring data, handed to a data collector.
	/// </summary>
	public class Request
	{
	}
}
