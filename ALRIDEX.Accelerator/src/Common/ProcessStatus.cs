/*
 * Process lifecycle states numbered 20 to 23 from Starting to Stopped; zero is Undefined, the
 * default value.
 */
using System;
using System.Runtime.InteropServices;

namespace ALRIDEX.Accelerator.Common
{
	#region Public Enum ProcessStatus
	/// <summary>
	///  Process state enumeration.
	/// </summary>
	[ComVisible(false)]
	public enum ProcessStatus
	{	
		Undefined = 0,
		Starting = 20,
		Running = 21,
		Stopping = 22,
		Stopped = 23
	}
	#endregion
}
