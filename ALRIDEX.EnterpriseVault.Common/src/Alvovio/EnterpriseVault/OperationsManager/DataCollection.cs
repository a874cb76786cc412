namespace Alvovio.EnterpriseVault.OperationsManager
{
	/// <summary>
	/// The monitoring data that a provider or monitor collects and a data consumer stores.
	/// </summary>
	public class DataCollection
	{
	}
}
