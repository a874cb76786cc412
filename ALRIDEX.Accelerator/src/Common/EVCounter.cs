/*
 * Defines a counter class constructed from a name, help text and performance counter type.
 */
using System.Diagnostics;

namespace ALRIDEX.Accelerator.Common
{
	public class EVCounter
	{

		public EVCounter(string Name, string help, PerformanceCounterType aType)
		{
		}
	}
}
