namespace ALRIDEX.Accelerator.Common
{
	using System;

	#region Public Enum JobTaskStatus

	/// <summary>
	/// This is exposed via the DirectorySynchronisationJobExecution and VaultJobExecution classes for
	/// job execution tracking purposes
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum JobTaskStatus
	{
		/// <summary>
		/// The statuses are the hex values 290 to 294.
		/// </summary>
		Undefined = 0
			, ToBeStarted = 0x122
			, Running = 0x123
			, Error = 0x124
			, Queuing = 0x125
			, Finish = 0x126
	}
	#endregion

	#region Public Enum BackgroundSQLTaskType

	/// <summary>
	/// Enum to represent the type of Background SQL Task and is the primary key in the 
	/// dbo.BackgroundSQLTaskActionsList table in the configuration database. All new values must be positive.
	/// </summary>
	public enum BackgroundSQLTaskType
	{
		/// <summary>
		/// The value is a database primary key; new values must be positive.
		/// </summary>
		Undefined = 0
		, PermissionHistory = 300


	}
	#endregion

	#region Public Enum BackgroundSQLTaskStatus

	/// <summary>
	/// This is exposed via the BackgroundSQLJobExecution and VaultJobExecution classes for
	/// job execution tracking purposes
	/// </summary>
	public enum BackgroundSQLTaskStatus
	{
		/// <summary>
		/// The same numbers as JobTaskStatus, written in decimal.
		/// </summary>
		Undefined = 0
			, ToBeStarted = 290
			, Running = 291
			, Error = 292
			, Queuing = 293
			, Finish = 294


	}
	#endregion
}
