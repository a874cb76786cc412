using System;
using System.Diagnostics;

namespace ALRIDEX.EnterpriseVault.Diagnostics
{
	/// <summary>
	/// Trace levels; a higher number is a more detailed level. Callers hand on the numbers of
	/// their own trace levels.
	/// </summary>
	public enum DTraceLevel
	{
		Error = 1
	}

	/// <summary>
	/// Diagnostic tracing: each line goes to the process's trace listeners (by default the
	/// debugger output that DebugView shows), headed by its level and the caller's type.
	/// </summary>
	public static class DTrace
	{
		public static void WriteLine(DTraceLevel level, string format, params object[] inserts)
		{
			Write(null, level, Format(format, inserts));
		}

		public static void WriteLine(object caller, DTraceLevel level, string format, params object[] inserts)
		{
			Write(caller, level, Format(format, inserts));
		}

		public static void WriteLine(object caller, DTraceLevel level, string message, Exception ex)
		{
			Write(caller, level, ex == null ? message : message + Environment.NewLine + ex);
		}

		private static string Format(string format, object[] inserts)
		{
			return (inserts == null || inserts.Length == 0) ? format : string.Format(format, inserts);
		}

		private static void Write(object caller, DTraceLevel level, string message)
		{
			string source = (caller == null) ? "-" : caller.GetType().FullName;
			Trace.WriteLine(string.Format("[{0}] {1}: {2}", level, source, message));
		}
	}
}
