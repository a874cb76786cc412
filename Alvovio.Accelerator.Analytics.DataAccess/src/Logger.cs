/*
 * Thin wrappers over ATrace.WriteLine. Every method writes at ATraceLevel.Medium, so LogInfoHigh
 * and LogError log at the same level as LogInfo. The string-source overloads write
 * "source::message"; the object-source overloads pass the source to ATrace as its own argument.
 */
using System;
using ALRIDEX.Accelerator.Common;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	class Logger
	{
		public static void LogError(string message)
		{
            ATrace.WriteLine(ATraceLevel.Medium, null, message);

		}
		public static void LogError(string source, string message)
		{
            ATrace.WriteLine(ATraceLevel.Medium, null, source + "::" + message);
		}

		public static void LogInfo(string source, string message)
		{
            ATrace.WriteLine(ATraceLevel.Medium, null, source + "::" + message);
		}

		public static void LogInfo(object source, string message)
		{
            ATrace.WriteLine(source, ATraceLevel.Medium, null, message);
		}

		public static void LogInfoHigh(string source, string message)
		{
            ATrace.WriteLine(ATraceLevel.Medium, null, source + "::" + message);
		}

		public static void LogInfoHigh(object source, string message)
		{
            ATrace.WriteLine(source, ATraceLevel.Medium, null, message);
		}

        /// <summary>
        /// Walks the InnerException chain and writes one trace entry per exception.
        /// </summary>
        public static void LogGeneralException(Exception e)
        {
            ATrace.WriteLine(ATraceLevel.Medium, e);
            if (e.InnerException != null)
                LogGeneralException(e.InnerException);
        }

		public static void LogException(Exception e)
		{
            LogGeneralException(e);
		}
	}
}
