/*
 * Enumerates startup choices (default, forced start, no start), hidden from COM.
 */
using System;
using System.Runtime.InteropServices;

namespace ALRIDEX.Accelerator.Common
{
	#region Public Enum ApplicationStartup
	/// <summary>
	/// Enumerates all statuses.
	/// </summary>
	[ComVisible(false)]
	public enum ApplicationStartup
	{
		/// <summary>
		/// Zero, so an unset value means Default.
		/// </summary>
		Default = 0
		, ForceStart
		, DoNotStart
	}
	#endregion
}
