/*
 * Service levels 1–3 (Low, Normal, Hight), with zero as Undefined.
 */
using System;

namespace ALRIDEX.Accelerator.Configuration
{
	#region Public Enum LevelService
	public enum LevelService
	{
		Undefined = 0,
		Low = 1,
		Normal = 2,
		Hight = 3
	}
	#endregion
}
