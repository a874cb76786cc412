namespace Alvovio.EnterpriseVault.OperationsManager.DataConsumer
{
	/// <summary>
	/// <para>
	/// This interface should be implemented to send the monitoring data to the data store
	/// according to the respective data source.
	/// Real time Data Source : SCOM
	/// Persisted Data Source : ADO.Net
	/// </para>
	/// </summary>
	public interface IDataConsumer
	{
		/// <summary>
		///  This method should be implemented to recieve all configuration data
		///  needed by the IDataConsumer object.
		///  The MonitoringAgent object calls this method once to initialize the
		///  IDataConsumer object.		
		/// </summary>
		void Initialize(object obj);

		/// <summary>
		///  Update the ADO.NET/SCOM data store with the monitoring information provided.
		///  These values are retreived from different Enterprise Vault Services 
		/// </summary>
		void Update(DataCollection dataCollection, string[] computerEntryId);

		/// <summary>
		/// <para>Update the data store with the monitoring information provided,
		/// for the given mailbox source and mailbox type.
		/// These values are retrieved from different Enterprise Vault Services.
        /// </para>
        /// </summary>
        void Update(DataCollection dataCollection, string[] computerEntryId, int mailboxSource, int mailboxType);

		/// <summary>
		///  This method should be implemented to release any resources allocated by the DataConsumer object.
		///  This method is called exactly once when the service is being shut down.
		/// </summary>
		void Uninitialize();
	}
}
