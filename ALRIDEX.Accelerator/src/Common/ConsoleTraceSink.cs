using System;
using System.Diagnostics;
using System.Threading;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// A system console trace sink.  This implements <see cref="ATraceSink"/> and traces
	/// either to the console or to the nUnit output window.
	/// </summary>
	public class ConsoleTraceSink : TraceSinkBase
	{
		/// <summary>
		/// Creates a system console trace sink.
		/// </summary>
		/// <param name="Key">The registry key containing the trace parameters.  This is appended to
		/// HKLM\Software\ALRIDEX\EnterpriseVault\Accelerator\Tracing\Sinks.</param>
		/// <param name="defaultValue">The default data value to use if Key is empty or missing.</param>
		public ConsoleTraceSink(string Key, string defaultValue) : base(Key, defaultValue)
		{
			// expand the console buffer to 9000 lines
			try
			{
				// this may fail
				if (System.Console.BufferHeight < 9000)
					System.Console.BufferHeight = 9000;
			}
			catch {}
		}

		/// <summary>
		/// Traces a line, with an optional exception, to the system console or to NUnit.
		/// </summary>
		/// <returns>N/A.</returns>
		public override void WriteLine(
			object caller,
			ATraceLevel level,
			Exception ex,
			string format,
			params object[] inserts)
		{
            // As in the other sinks, Error is never written here, and levels above the maximum are
            // masked off.
            if ((level > this.MaximumLevelToTrace) || // masked off
                (level == ATraceLevel.Error))
            {
                return;
            }

            try
			{
				// A named mutex is shared by every process on the machine, so the colour changes
				// and writes from different threads or processes don't interleave.
				sm_mutex.WaitOne();

				if (ex != null)
				{
					// red, reset
					Console.ForegroundColor = ConsoleColor.Red;
					Console.WriteLine(m_exDivider);
					Console.ResetColor();
				}

				StackFrame frame = null;
				if (caller == null)
				{
					// With no caller, the stack is walked past the tracing types and LogMessage to
					// find the real caller.
					frame = CallStackUtils.GetCallingStackFrame(m_typesToSkip, m_methodsToSkip);
				}
				string sCaller = ((caller == null) ? CallStackUtils.GetCallerTypeName(frame) :
					CallStackUtils.GetCallerTypeName(caller));
				// this is the short form, we auto-prepend the posted thread ID
				string sHeader = string.Format("{0} {1}{2} {{{3}}} <{4}> ",
					DateTime.Now.ToString("HH:mm:ss"),	// timestamp
					ATraceUtils.GetShortProcessType(),	// [Process Type]
													ATraceUtils.GetCustomer(),		// [Cust]
													sCaller,						// {Class.Method}
													AppDomain.GetCurrentThreadId()); // <Thread Id>
				// A format with more tokens than inserts throws here; the finally block still
				// releases the mutex.
				string sMsg = string.Format(format, inserts);

				// write the message, use a leading newline char if this is an exception trace
				// to force at least one empty line between them
				if (ex == null)
					Console.ForegroundColor = ConsoleColor.Cyan;	// light, blue; good for message text
				else
					Console.ForegroundColor = ConsoleColor.Red;

				// The header is written in the message colour, then grey is used for the body of a
				// normal message.
				Console.Write(sHeader);							// no newline
				if (ex == null)
					Console.ForegroundColor = ConsoleColor.Gray;	// grey; the default color

				Console.WriteLine(sMsg);

				if (ex != null)
				{
					// write the exception
					Console.WriteLine("\nEXCEPTION: {0}\n", ex);		// start with a newline
					Console.WriteLine(m_exDivider);

					// Count Errors
					AcceleratorManagerConsoleTitle.IncrementErrors();
				}

				// and exit with the original console settings
				Console.ResetColor();
			}
			// polite
			finally
			{
				// The mutex is released even if formatting or writing throws; otherwise every
				// other writer would block.
				sm_mutex.ReleaseMutex();
			}
		}

		// --------------------
		// Private data members
		// --------------------
		
		// used so that we can trace from more than one thread
		static private Mutex sm_mutex = new Mutex(false, "ATraceSink.ConsoleTraceSink");
		// use this to separate a trace message and its exception
		private readonly string m_exDivider = string.Format("\n{0}\n", new String('-', 79));
		// Types we don't want to log
		private readonly Type[] m_typesToSkip = new Type[] { typeof(ConsoleTraceSink), typeof(ATrace), typeof(ATrace.DelTraceLine) };
		// Names of function we don't want to log
		private readonly string[] m_methodsToSkip = new string[] { "LogMessage" };

	} // class ConsoleTraceSink
} // namespace ALRIDEX.Accelerator.Common
