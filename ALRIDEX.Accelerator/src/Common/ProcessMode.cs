/*
 * Process mode codes: Enabled 30, Disabled 31, Undefined zero, hidden from COM.
 */
using System;
using System.Runtime.InteropServices;

namespace ALRIDEX.Accelerator.Common
{
	#region Public Enum ProcessMode
	[ComVisible(false)]
	public enum ProcessMode
	{
		Undefined = 0,
		Enabled = 30,
		Disabled = 31,
	}
	#endregion
}
