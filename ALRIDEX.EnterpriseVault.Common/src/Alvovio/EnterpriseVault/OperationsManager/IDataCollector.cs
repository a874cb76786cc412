using System.Data;

namespace Alvovio.EnterpriseVault.OperationsManager 
{
	/// <summary>
	/// <para>
	/// Interface to which EV monitoring data collectors should adhere.
	/// This implementation provides a unified interface to call all different implementations of data collectors,
	/// that is why no service specific calls are implemented.
	/// </para>
	/// </summary>
	public interface IDataCollector
	{
		/// <summary>
		/// Allows DataProvider to execute one-time initialisation
		/// </summary>
		void Initialize(object obj);

		/// <summary>
		/// Returns the monitoring data for the given request.
		/// </summary>
		DataSet GetMonitoringData(Request requestObj);
	
		/// <summary>
		/// Allows all data gatherers to release resources that were
		/// allocated for data collection.  
		/// </summary>
		void Uninitialize();
	}
}
