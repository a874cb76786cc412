namespace ALRIDEX.EnterpriseVault.Management
{
	/// <summary>
	/// Values are implicit, from Starting = 0 to CompletedWithErrors = 9, so the order fixes them.
	/// They are not the numbers used by ServiceStatus or TaskStatus; for example, Stopped is 6 here
	/// but 1 in ServiceStatus. Convert between them by name, never by casting the integer.
	/// </summary>
	public enum ObjectState 
	{ 	
		Starting,
		Running,
		Pausing,
		Paused,
		Continuing,
		Stopping,
		Stopped,
		FatalError,
		Completed,
		CompletedWithErrors
	};

	/// <summary>
	/// Handler called after a managed object changes its state.
	/// </summary>
	public delegate void StateChangedHandler(string originator, ObjectState newState, ObjectState previousState); 
	/// <summary>
	/// management interface provided by all major Enterprise Vault components
	/// </summary>
	public interface IAdminControl
	{
		//this will allow progressive start of components. The service will call start but it is up to
		//the component to determine exactly when it actually starts.
		void Start();

		//Indicates to components feel free to do more critical tasks, or less critical tasks
		void Pause();

		//Indicates to the component that it is resuming after a pause
		void Continue();

		//this will give an external (or debugger) app the ability to peek into the state machine
		ObjectState GetCurrentState();

		//Give client app an ability to register a handle which is called after state transition
		void RegisterStateChangedHandler(StateChangedHandler stateChangeHandler);

		// Allow client app to unregister previously registered state change handler
		void UnregisterStateChangedHandler(StateChangedHandler stateChangeHandler);

		/// <summary>
		/// The admin control will return its process id and the machine which it is hosted on
		/// it is up to the manager (via MC) to decide if this is expected or not
		/// </summary>
		/// <param name="processId">id of process hosting this object</param>
		/// <param name="machineName">name of machine on which the process is hosted</param>
		void WhoIsHost(out int processId, out string machineName);

		//Allows components to restart object managed by Admin Control object.
		//Should be used for updating configuration settings, like thresholds and 
		//scheduling properties without disrupting other components and Task Controller Service.
		void RestartManagedObject(string ManagedObjectName);

		void Stop();
	}
}
