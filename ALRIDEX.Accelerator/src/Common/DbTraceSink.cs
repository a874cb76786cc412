using System;
using System.Diagnostics;
using System.Security.Principal;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// A database trace sink.  This implements <see cref="ATraceSink"/> and logs
	/// to the AcceleratorRT_&lt;cust&gt;'s Error table in the database.
	/// </summary>
	/// <remarks>There's not much point in caching logs because this class uses stored 
	/// procedures which are transactional, unlike normal text logs.</remarks>
	public class DbTraceSink : TraceSinkBase
	{
		/// <summary>
		/// Creates a database trace sink.
		/// </summary>
		/// <param name="Key">The registry key containing the trace parameters.  This is appended to
		/// HKLM\Software\ALRIDEX\EnterpriseVault\Accelerator\Tracing\Sinks.</param>
		/// <param name="defaultValue">The default data value to use if Key is empty or missing.</param>
		public DbTraceSink(string Key, string defaultValue) : base(Key, defaultValue)
		{
			// MainModule can throw, for example when access is denied, so a fixed name is used
			// instead.
			try
			{
				m_processName = Process.GetCurrentProcess().MainModule.ModuleName;
			}
			catch
			{
				m_processName = "(Unknown)";
			}
		}

		/// <summary>
		/// Traces a line, with an optional exception, to the AcceleratorRT_&lt;cust&gt;'s Error table. 
		/// </summary>
		/// <returns>N/A.</returns>
		public override void WriteLine(
			object caller,
			ATraceLevel level,
			Exception ex,
			string format,
			params object[] inserts)
		{
			// Unlike the other sinks, Error is not excluded, so errors reach the table.
			if (level > this.MaximumLevelToTrace)
				return;

			// make the message
			string msg = GetMessage(caller, ex, format, inserts);

			// log it
			if (AppConfig.LogErrorsToDB)
				WriteToDb(caller, (ex == null) ? ErrorType.Informational : ErrorType.Error, msg);
		}

		/// <summary>
		/// Get a formatted message.
		/// </summary>
		/// <param name="caller">The object that made the call.</param>
		/// <param name="ex">The exception, if any.</param>
		/// <param name="format">The format string.</param>
		/// <param name="inserts">The format inserts.</param>
		/// <returns></returns>
		/// <remarks>We exclude specific customer names here as this data will be written 
		/// to the AcceleratorRT_&lt;cust&gt;'s Error table.</remarks>
		protected virtual string GetMessage(object caller, Exception ex, string format, object[] inserts)
		{
			// this is the short form
			string msg = string.Format("{{{0}}} {1}", ATraceUtils.GetShortProcessType(), string.Format(format, inserts));
			// The exception's full ToString, with its stack, is appended to the single description
			// field.
			if (ex != null)
				msg += string.Format(" EXCEPTION: {0}", ex.ToString());

			return msg;
		}

		/// <summary>
		/// Logs a message to the customer's error log; this wraps the stored procedure.
		/// </summary>
		/// <param name="Type">Message type {Error, Warning, Information etc...}.</param>
		/// <param name="Description">Action description.</param>
		/// <remarks>Change the module name if you're using this anywhere outside Accelerator Manager!</remarks>
		protected virtual void WriteToDb(object caller, ErrorType Type, string Description)
		{
			try 
			{			
				StackFrame frame = null;
				if (caller == null)
				{
					frame = CallStackUtils.GetCallingStackFrame(m_typesToSkip, m_methodsToSkip);
				}

				string sCaller = ((caller == null) ? CallStackUtils.GetCallerTypeName(frame) :
					CallStackUtils.GetCallerTypeName(caller));

				// Calls from TasksModuleInfo are dropped; the row itself reads TasksModuleInfo, so
				// tracing from there could recurse.
				if (sCaller.IndexOf("TasksModuleInfo") != -1)
					return;

				ErrorDS dsError = new ErrorDS();
				ErrorDS.ErrorRow newRow = dsError.Error.NewErrorRow();

				// Server and customer IDs come from TasksModuleInfo, not from the caller.
				newRow.ServerID = TasksModuleInfo.ServerID;
                newRow.CustomerID = TasksModuleInfo.CustomerID;
                newRow.Type = (int)Type;
                newRow.Description = Description;
                newRow.Identification = WindowsIdentity.GetCurrent().Name;
                newRow.Module = m_processName + " - " + sCaller;

                dsError.Error.AddErrorRow(newRow);

                Error m_Error = new Error();
                m_Error.UpdateDS(dsError);
			}
			catch (Exception e) 
			{
				// A failed database write is reported on the console only and never thrown, so
				// tracing can't break the caller.
				Console.WriteLine("Error logging to DB: " + e.Message);
			}
		}

		private readonly string m_processName;
		// Types we don't want to log
		private readonly Type[] m_typesToSkip = new Type[] { typeof(DbTraceSink), typeof(ATrace), typeof(ATrace.DelTraceLine) };
		// Names of function we don't want to log
		private readonly string[] m_methodsToSkip = new string[] { "LogMessage" };
    } // class DbTraceSink
} // namespace ALRIDEX.Accelerator.Common
