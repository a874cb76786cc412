namespace Alvovio.EnterpriseVault.OperationsManager 
{
	/// <summary>
	/// <para>
	/// Performance service is categorised based on Performance Counter Type implementation.
	/// Based on the Performance Counter Type can decide the handling for the Performance
	/// Counters implemented by particular Performance service.
	/// </para>
	/// </summary>
	public enum EVPerformanceCounterType
	{
		/// <summary>
		/// Use this Performance Counter Type if the service implements Machine performance Counters
		/// </summary>
        MachinePerformanceCounters,
		/// <summary>
		/// Use this Performance Counter Type if the service implements VaultStore performance Counters
		/// </summary>
		VaultStorePerformanceCounters
	}
}
