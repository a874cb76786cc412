using System;

namespace ALRIDEX.Accelerator.Configuration
{
	#region Public Enum ProcessType
	/// <summary>
	/// Indicates the type of process running the service on this machine.
	/// </summary>
	public enum ProcessType
	{
		Undefined = 0,
		/// <summary>
		/// These values must equal the ProcessTypeID values in dbo.ProcessType.
		/// </summary>
		ATM = 41,			//comes from the table dbo.ProcessType field ProcessTypeID - 
		AS = 42,			//and it is VERY important that these values match what is in dbo.ProcessType
		WebApplication = 43,
	}
	#endregion
} // namespace ALRIDEX.Accelerator.Configuration
