/*
 * Group service levels 1–3; a default zero value matches no member.
 */
namespace ALRIDEX.Accelerator.Configuration
{
	using System;


	#region Public Enum GroupLevelService
	public enum GroupLevelService
	{	
		Low = 1,
		Medium = 2,
		High = 3
	}
	#endregion
}
