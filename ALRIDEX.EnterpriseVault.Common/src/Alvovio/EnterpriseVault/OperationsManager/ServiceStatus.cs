namespace Alvovio.EnterpriseVault.OperationsManager
{
	/// <summary>
	/// The status of the service returned by the 'IsServiceRunning' call 
	/// </summary>
	public enum ServiceStatus
	{
		/// <summary>The service has stopped </summary>
		Stopped = 1,
		/// <summary>The service is running </summary>
		Running = 4,
		/// <summary>The service is about be Started </summary>
		StartPending = 2,
		/// <summary>The service is about to be stopped </summary>
		StopPending = 3,
		/// <summary>The service is about to continue after a pause</summary>
		ContinuePending = 5,
		/// <summary>The service is about to be paused</summary>
		PausePending = 6,
		/// <summary>The service has been paused</summary>
		Paused = 7,
		/// <summary>The service does not exists as such on the computer - but is being hosted by an admin service</summary>
		Hosted = 100,
		/// <summary>The service does not exist on the computer</summary>
		DoesNotExist = 254,
		/// <summary>The service state is invalid</summary>
		Invalid = 255
	}
}
