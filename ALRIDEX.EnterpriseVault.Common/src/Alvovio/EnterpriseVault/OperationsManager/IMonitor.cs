namespace Alvovio.EnterpriseVault.OperationsManager 
{
	/// <summary>
	/// <para>
	/// This interface is to be implimented by all services that intend to start monitoring by the monitoring agent.
	/// </para>
	/// </summary>
	public interface IMonitor
	{
		/// <summary>
		/// <para>
		/// This method is considered obsolete and is yet to be removed - any new system
		/// should not use it.
		/// </para>
		/// <para>
		/// This function will start monitoring  the Enterprise Vault data which the 
		/// service is monitoring for and will send notifications/triggers back to OpsMgr
		/// if a threshold is breached.
		/// </para>
		/// </summary>
		void PerformMonitoring(string strContext);

		/// <summary>
		/// <para>
		/// This method is considered obsolete and is yet to be removed - any new system
		/// should not use it.
		/// </para>
		/// <para>
		/// This function will start monitoring  the Enterprise Vault data which the 
		/// service is monitoring for and will send notifications/triggers back to OpsMgr
		/// if a threshold is breached.
		/// </para>
		/// </summary>
		void PerformMonitoring();

		/// <summary>
		/// <para>
		/// This function will collect monitoring data and will return it as a DataCollection Object.
		/// </para>
		/// </summary>
		DataCollection MonitorSynchronously(string strContext);
	}
}
