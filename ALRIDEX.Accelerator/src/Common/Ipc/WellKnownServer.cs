using System;

namespace ALRIDEX.Accelerator.Common.Ipc
{
	#region Public Enum WellKnownServer
	/// <summary>
	/// This enum will contain the services/objects which will host objects.
	/// </summary>
	public enum WellKnownServer
	{
		/// <summary>
		/// The value 0 identifies the host; new entries need distinct values.
		/// </summary>
		AcceleratorManager = 0,
	}
	#endregion
}
