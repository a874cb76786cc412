using System;

namespace ALRIDEX.Accelerator.Common
{
	#region Public Enum LogEntryType
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum LogEntryType
	{
		None = 0,
		Count = 1, 
		Info = 2, 
		Success = 3, 
		Error = 4, 
		Warning = 5

	}
	#endregion

	#region Public Enum ErrorType
	/// <summary>
	/// Type of entry item in Error Table
	/// Do not rearrage these, they map on the database ErrorType table and id and if changed 
	/// will cause inconsistent database state.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum ErrorType
	{
		/// <summary>
		/// Warning and Informational take the implicit values 71 and 72, matching rows of the
		/// ErrorType table; DbTraceSink writes 70 or 72.
		/// </summary>
		Undefined = 0
			, Error = 70
			, Warning
			, Informational
	}
	#endregion
}
