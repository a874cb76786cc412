using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Security.Principal;
using System.Threading;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Common;
using MessageResources = ALRIDEX.Accelerator.Messages.Resources;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;


namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Sends events to the Windows event logs, traces, the console and an error table. A severity
	/// decides which logs receive each event.
	/// </summary>
	[ComVisible(false)]
	public class AcceleratorEvent
	{
		#region -= Private Constants =-

		private const string _VaultRegistryRoot = @"Software\ALRIDEX\Enterprise Vault";

		#endregion

		#region -= Private Structures and Enumerations =-

        /// <summary>
        /// These values are bit flags, so one event can go to both logs at once.
        /// </summary>
        [Flags]
		private enum LogEventLogs
		{
			Application = 0x0001,
			EnterpriseVault = 0x0002
		}

		private struct LogEventTypeStruct
		{
			public LogEventLogs Logs;
			public EventLogEntryType Severity;

			public LogEventTypeStruct(LogEventLogs logs, EventLogEntryType severity)
			{
				Logs = logs; Severity = severity;
			}
		}

		[ComVisible(false)]
		public enum Category
		{
			Server = 1,
			ServerTrace = 2
		}

		[ComVisible(false)]
		public enum LogEventType
		{
			Information,
			Warning,
			Error,
			Critical
		}

		[ComVisible(false)]
		public enum EventId
		{
			/// <summary>
			/// Events identified by an int are offset by this base before they are written. For
			/// example, id 5 is logged as 0xA005 (40965).
			/// </summary>
			FirstEvent = 0xA000	// ease conversion between event ids and data table ids
		}

		#endregion

		#region -= Constructors =-

		/// <summary>
		/// Stores the tracing flag for the running application type in a static field, so the
		/// latest instance decides the flag for all.
		/// </summary>
		public AcceleratorEvent()
		{
			if (TasksModuleInfo.Type == ApplicationType.ATM)
			{
				bShowMessage = AppConfig.EnableServiceManagerTracing;
			}
			else
			{
				bShowMessage = AppConfig.EnableTracing;
			}
		}


		#endregion

		#region -= Event logging =-

		/// <summary>
		/// Registers the event sources once per process, under a lock. Creating a source needs
		/// administrative rights the first time.
		/// </summary>
		public static void InitialiseEventLogging(string sourceForEVLog)
		{
			lock (_initLock)
			{
				// This is a guard flag: true means initialisation has not been done yet.
				if (!bInitLogging) return;

				// Get the event log that understands the event source names we use.
				string eventLogName = AppConfig.EventLogName;
				if (eventLogName == null)
				{
					eventLogName = "Application";
				}

				// Create an event source where one does not exist
				sTitle = AppConfig.EventLogSourceName;
				// A configured source name takes precedence over the caller's name. An empty name
				// counts as unset.
				if (sTitle == null || sTitle == string.Empty)
				{
					sTitle = sourceForEVLog;
				}
				_escdApplication = new EventSourceCreationData(sTitle, eventLogName);
				if (!EventLog.SourceExists(_escdApplication.Source)) EventLog.CreateEventSource(_escdApplication);

				// If running on Windows 2000 (or later) ... also log to the Enterprise Vault log
				// ... unless we are told not to (by the registry)
				if (Environment.OSVersion.Version.Major >= 5)
				{
					bool eventSourceNeeded = true;
					RegistryKey vaultKey = Registry.LocalMachine.OpenSubKey(_VaultRegistryRoot);
					if (vaultKey != null)
					{
						object customEventLogging = vaultKey.GetValue("CustomEventLogging");
						vaultKey.Close();
						if (customEventLogging != null)
						{
							// A registry value of 0 or 2 means no separate vault source is made.
							// Any other value leaves the default in place. The value must be a
							// DWORD, because a value of another type makes this cast throw.
							switch ((int)customEventLogging)
							{
								// None
								case 0:
								// Enterprise Vault log
								case 2:
									eventSourceNeeded = false;
									break;
								default:
									// Application log (ignore bad value)
									break;
							}
						}
					}

					// Create an event source where one does not exist
					// (unless the registry indicates that we've previously decided not to create one)
					if (eventSourceNeeded)
					{
						// A trailing space is added to the source name so it differs from the
						// Application source. A source name can belong to only one log.
						_escdVault = new EventSourceCreationData(sourceForEVLog + " ", GetEVLogName());
						if (!EventLog.SourceExists(_escdVault.Source)) EventLog.CreateEventSource(_escdVault);
					}
				}

				// The flag is cleared only at the end. If an earlier step throws, the next call
				// tries the whole setup again.
				bInitLogging = false;
			}
		}

		// 3.5 Bug 8810
		// Until we can support Windows 2008 properly we must handle the change
		// of name for the Enterprise Vault log from 'Enterprise Vault' to
		// 'Alvovio Enterprise Vault'.
		private static string GetEVLogName()
		{
			// The first matching log name wins. If neither log exists, the name used on newer
			// systems is returned.
			foreach (EventLog lg in EventLog.GetEventLogs())
			{
				if (lg.Log == "Enterprise Vault")
				{
					return "Enterprise Vault";
				}
				else if (lg.Log == "Alvovio Enterprise Vault")
				{
					return "Alvovio Enterprise Vault";
				}
			}

			// Neither found, so default to Windows 2008 value
			ATrace.WriteLine(ATraceLevel.Medium, "Could not find EV log 'Enterprise Vault ' or 'Alvovio Enterprise Vault'. Defaulting to 'Alvovio Enterprise Vault'", null);
			return "Alvovio Enterprise Vault";
		}

		// Property used to set global downgrade thread aborts
		public static bool DowngradeThreadAbortsToInformational
		{
			get
			{
				return bDowngradeThreadAborts;
			}
			set
			{
				bDowngradeThreadAborts = value;
			}
		}

		/// <summary>
		/// Returns null for the vault log when no vault source was created. Callers must check for
		/// null before writing.
		/// </summary>
		private static EventLog GetEventLog(LogEventLogs eventlog)
		{
			if (bInitLogging)
				InitialiseEventLogging("Accelerator Manager");

			EventLog eventLog = null;

			switch (eventlog)
			{
				case LogEventLogs.Application:
					eventLog = new EventLog(_escdApplication.LogName, ".", _escdApplication.Source);
					break;
				case LogEventLogs.EnterpriseVault:
					if (_escdVault != null)
						eventLog = new EventLog(_escdVault.LogName, ".", _escdVault.Source);
					break;
			}
			return eventLog;
		}

		public static void LogCritical(Exception e, EventMessageID EventID, params object[] inserts)
		{          
			LogEvent(LogEventType.Critical, e, EventID, inserts);
			ATrace.WriteLine(ATraceLevel.Medium, e, MessageResources.EventMessageText(EventID), inserts);
		}

		public static void LogError(EventMessageID EventID, params object[] inserts)
		{
			LogEvent(LogEventType.Error, EventID, inserts);
			Exception e = new Exception(string.Format("Error {0}", EventID));
			ATrace.WriteLine(ATraceLevel.Medium, e, MessageResources.EventMessageText(EventID), inserts);
		}

		/// <summary>
		/// A thread abort during shutdown is downgraded to Information, so it does not show as an
		/// error. When ThrowError is set, an exception carrying the description is raised after
		/// logging.
		/// </summary>
		public static void LogError(string ErrorMessage, string Description, bool ThrowError, int EventID, Exception e)
		{
			LogEventType eventType = LogEventType.Error;

            StringBuilder eventMessage = new StringBuilder("Error:\r\n", 512);
            eventMessage.Append(ErrorMessage);
            if (!string.IsNullOrEmpty(Description))
            {
                eventMessage.Append("\r\n\r\nDescription:\r\n");
                eventMessage.Append(Description);
            }

            if (e != null)
           {
               if (FormatException(e, eventMessage))
               {
                   eventType = LogEventType.Information;
               }
           }  

            string EventString = eventMessage.ToString();
            LogEvent(eventType, TruncateMessage(EventString), EventID + (int)AcceleratorEvent.EventId.FirstEvent);

			TraceError(ErrorMessage, Description, EventID, e);

			if (ThrowError)
			{
				if (e != null) throw new Exception(Description, e);
				throw new Exception(Description);
			}
		}

		/// <summary>
		/// Unlike the overload above, this one never writes to the error table and never throws.
		/// </summary>
		public static void LogError(string ErrorMessage, string Description, int EventID, Exception e)
		{
			LogEventType eventType = LogEventType.Error;

			StringBuilder eventMessage = new StringBuilder("Error:\r\n", 512);
			eventMessage.Append(ErrorMessage);
			if (!string.IsNullOrEmpty(Description))
			{
				eventMessage.Append("\r\n\r\nDescription:\r\n");
				eventMessage.Append(Description);
			}
			if (e != null)
			{
				if (FormatException(e, eventMessage))
				{
					eventType = LogEventType.Information;
				}
			}

			string EventString = eventMessage.ToString();
			LogEvent(eventType, TruncateMessage(EventString), EventID + (int)AcceleratorEvent.EventId.FirstEvent);
			
			// An exception is created here so the trace always holds one, even when the caller
			// passes none.
			if (e == null)
				e = new Exception(Description);

			ATrace.WriteLine(ATraceLevel.Medium, e, string.Format("ERROR EVENT: ID={0}, Message={1}", EventID, ErrorMessage));

		}


		/// <summary>
		/// Writes to the error table only when configured. The description is appended after ": "
		/// when it is present.
		/// </summary>
		private static void TraceError(string ErrorMessage, string Description, int EventID, Exception e)
		{
			// this will ensure that we always trace an exception
			if (e == null)
				e = new Exception(Description);

			ATrace.WriteLine(ATraceLevel.Medium, e, string.Format("ERROR EVENT: ID={0}, Message={1}", EventID, ErrorMessage));

			if (AppConfig.LogErrorsToDB)
			{
				if (string.IsNullOrEmpty(Description))
				{
					LogInDB(ErrorType.Error, ErrorMessage);
				}
				else
				{
					LogInDB(ErrorType.Error, ErrorMessage + ": " + Description);
				}

				
			}
		}

		public static void LogMessage(string Message)
		{
			ATrace.WriteLine(ATraceLevel.Medium, Message);
		}

		public static void LogWarning(EventMessageID EventID, params object[] inserts)
		{
			LogEvent(LogEventType.Warning, EventID, inserts);
			// The inserts are formatted here without the guard that FormatEvent has, so a
			// mismatched insert count throws after the event has been logged.
			string messageText = string.Format(MessageResources.EventMessageText(EventID), inserts);
			messageText = TruncateMessage(messageText);
			TraceWarning(messageText, null, (int)EventID);
		}


		public static void LogWarning(string WarningMessage, string Description, bool ThrowError, int EventID)
		{
			LogWarning(WarningMessage, Description, ThrowError, EventID, null);
		}

		public static void LogWarning(string WarningMessage, string Description, bool ThrowError, int EventID, Exception e)
		{
			LogEventType eventType = LogEventType.Warning;

			StringBuilder eventMessage = new StringBuilder("Warning:\r\n", 512);
			eventMessage.Append(WarningMessage);
			if (!string.IsNullOrEmpty(Description))
			{
				eventMessage.Append("\r\n\r\nDescription:\r\n");
				eventMessage.Append(Description);
			}
			
			if (e != null)
			{
				if (FormatException(e, eventMessage))
				{
					eventType = LogEventType.Information;
				}
			}           

			string EventString = eventMessage.ToString();
			LogEvent(eventType, TruncateMessage(EventString), EventID + (int)AcceleratorEvent.EventId.FirstEvent);

			TraceWarning(WarningMessage,Description,EventID);

			if (ThrowError)
			{
				if (e != null) throw new Exception(Description, e);
				throw new Exception(Description);
			}
		}

		/// <summary>
		/// Shows the warning in yellow on the console, traces it, stores it in the table when
		/// configured, and adds one to the console title's warning counter.
		/// </summary>
		private static void TraceWarning(string WarningMessage, string Description, int EventID)
		{
			// Now write warning message to the console
			Console.ForegroundColor = ConsoleColor.Yellow;
			Console.WriteLine("\r\n---- {0} {1} -- WARNING ----------------------------\r\n", DateTime.Now.ToShortDateString(),
				DateTime.Now.ToShortTimeString());
			if (string.IsNullOrEmpty(Description))
			{
				Console.WriteLine("Warning:\r\n" + WarningMessage + "\r\n");
			}
			else
			{
				Console.WriteLine("Warning:\r\n" + WarningMessage + "\r\n\r\nDescription:\r\n" + Description);
			}
			
			Console.WriteLine("-------------------------------------------------------\r\n");
			Console.ResetColor();

			ATrace.WriteLine(ATraceLevel.Medium, "WARNING EVENT: ID={0}, Message={1}, Description={2}", EventID, WarningMessage,
				string.IsNullOrEmpty(Description) ? "(N/A)" : Description);

			if (AppConfig.LogErrorsToDB)
			{
				if (string.IsNullOrEmpty(Description))
				{
					LogInDB(ErrorType.Warning, WarningMessage);
				}
				else
				{
					LogInDB(ErrorType.Warning, WarningMessage + ": " + Description);
				}
			}

			AcceleratorManagerConsoleTitle.IncrementWarnings();
		}

		public static void LogInformation(EventMessageID EventID, params object[] inserts)
		{
			LogEvent(LogEventType.Information, EventID, inserts);
			ATrace.WriteLine(ATraceLevel.Medium, "INFORMATION EVENT: ID={0}, Message={1}", EventID, string.Format(MessageResources.EventMessageText(EventID), inserts));
		}

		public static void LogInformation(string InfoMessage, int EventID)
		{
            InfoMessage = TruncateMessage(InfoMessage);
            LogEvent(LogEventType.Information, InfoMessage, EventID + (int)AcceleratorEvent.EventId.FirstEvent);
			ATrace.WriteLine(ATraceLevel.Medium, "INFORMATION EVENT: ID={0}, Message={1}", EventID, InfoMessage);
		}

        /// <summary>
        /// Prefixes the message with the application type, plus the customer reference for customer
        /// applications. The result is cut at 24576 characters, and the cut is marked with a
        /// suffix. The limit covers the prefix as well.
        /// </summary>
        private static string TruncateMessage(string Message)
        {
            switch ((TasksModuleInfo.Type))
            {
                case ApplicationType.AT:
                    Message = string.Format("APP {0} - Customer ID: {1} - {2}", ApplicationType.AT.ToString(), TasksModuleInfo.CustomerRef, Message);
                    break;
                case ApplicationType.AS:
                    Message = string.Format("APP {0} - Customer ID: {1} - {2}", ApplicationType.AS.ToString(), TasksModuleInfo.CustomerRef, Message);
                    break;
                default:
                    Message = string.Format("APP {0} - {1}", TasksModuleInfo.Type, Message);
                     break;
            }
           
        

            int maxMessageLength = 24576;
            if (maxMessageLength > 0 && Message.Length > maxMessageLength)
            {
                return Message.Substring(0, maxMessageLength) + "... (text has been truncated)";
            }
            return Message;
        }
       
		/// <summary>
		/// Any failure while storing the row is reported to the event log, console and trace, and
		/// is not rethrown. This keeps logging from breaking the caller.
		/// </summary>
		private static void LogInDB(ErrorType Type, string Description)
		{
			try
			{
				ErrorDS ds = new ErrorDS();

				// We must create a new row before trying to insert it
				ErrorDS.ErrorRow Row = ds.Error.NewErrorRow();
				Row.ServerID = TasksModuleInfo.ServerID;
				Row.CustomerID = TasksModuleInfo.CustomerID;
				Row.Type = (int)Type;
				Row.Description = Description;
				Row.Identification = WindowsIdentity.GetCurrent().Name.ToString();
				// Frame 3 is assumed to be the original caller, three calls above GetModule.
				// Adding or removing a wrapper in this chain changes which method is recorded.
				Row.Module = GetModule(3);

				// Add the new row to the Error dataset
				ds.Error.AddErrorRow(Row);

				// Try to store in the DB the change above
				Error err = new Error();
				err.UpdateDS(ds);
			}
			catch (Exception exc)
			{
				LogEventType eventType = LogEventType.Critical;

				StringBuilder eventMessage = new StringBuilder("Failed to log error to the DB", 512);

				if (FormatException(exc, eventMessage))
				{
					eventType = LogEventType.Information;
				}
				string EventString = TruncateMessage(eventMessage.ToString());
				// Event id 1 is used as written, without the FirstEvent offset.
				LogEvent(eventType, EventString, 1);
				Console.WriteLine("****{0} {1}********************************* ERROR *****************************\r\n",
					DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());
				Console.WriteLine("Error:\r\n" + EventString);
				Console.WriteLine("*************************************************************************\r\n");
				ATrace.WriteLine(ATraceLevel.Medium, EventString);
			}
		}

		public static void LogEvent(LogEventType eventType, EventMessageID eventId, params object[] inserts)
		{
			string EventString = TruncateMessage(FormatEvent(eventId, inserts));
			LogEvent(eventType, EventString, (int)eventId);
		}

		public static void LogEvent(LogEventType eventType, Exception exception, EventMessageID eventId, params object[] inserts)
		{
			if (exception == null)
			{
				LogEvent(eventType, eventId, inserts);
				return;
			}

			StringBuilder eventEntry = new StringBuilder(512);
			eventEntry.Append(FormatEvent(eventId, inserts));
			if (FormatException(exception, eventEntry))
			{
				eventType = LogEventType.Information;
			}

			string EventString = eventEntry.ToString();
			LogEvent(eventType, TruncateMessage(EventString), (int)eventId);
		}

		private static void LogEvent(LogEventType eventType, string eventString, int eventId)
		{
			// The array is indexed by the enum value, so LogEventTypes must stay in the same order
			// as LogEventType.
			LogEventTypeStruct logEvent = LogEventTypes[(int)eventType];
			EventLogEntryType diagnosticsSeverity = logEvent.Severity;
			LogEventLogs eventLogs = logEvent.Logs;
			LogEventLogs eventLogsWritten = 0;

			try
			{
				if ((eventLogs & LogEventLogs.Application) == LogEventLogs.Application)
				{
					try
					{
						// The bit is set before the write, so a failed write still counts as
						// written for the fallback checks below.
						eventLogsWritten |= LogEventLogs.Application;
						GetEventLog(LogEventLogs.Application).WriteEntry(eventString, diagnosticsSeverity, eventId);
					}
					catch (Win32Exception)
					{
						// We can live with this failing if we're going to try to write the event to Enterprise Vault's event log
						if ((eventLogs & LogEventLogs.EnterpriseVault) != LogEventLogs.EnterpriseVault)
						{
							throw;
						}
					}
				}

				if ((eventLogs & LogEventLogs.EnterpriseVault) == LogEventLogs.EnterpriseVault)
				{
					LogEventLogs evLogFallback = LogEventLogs.EnterpriseVault;
					EventLog evLog = GetEventLog(LogEventLogs.EnterpriseVault);
					
					// If the vault source is missing and the Application log was not written, the
					// event goes to Application so it is not lost.
					if (evLog == null && (eventLogsWritten & LogEventLogs.Application) != LogEventLogs.Application)
					{
						evLogFallback = LogEventLogs.Application;
						evLog = GetEventLog(LogEventLogs.Application);
					}

					if (evLog != null)
					{
						eventLogsWritten |= evLogFallback;
						evLog.WriteEntry(eventString, diagnosticsSeverity, eventId);
					}
				}
			}
			catch (Exception e)
			{
				try
				{
					// The check matches the exception message text, so it works only with that
					// exact message.
					if (e.Message == "The event log file is full")
					{
						 // Strangely enough, we can come across a resonable number of scenarios where the write to the event log will
						 // throw an exception like this, when the log is not full.
						 // So, if we get this exception before writing to both event logs, write to the other one now.                      
						if ((eventLogsWritten & LogEventLogs.Application) != LogEventLogs.Application)
						{
							eventLogsWritten |= LogEventLogs.Application;
							GetEventLog(LogEventLogs.Application).WriteEntry(eventString, diagnosticsSeverity, eventId);
						}

						if ((eventLogsWritten & LogEventLogs.EnterpriseVault) == LogEventLogs.EnterpriseVault)
						{
							// Also make a registry note to help our support team
							const string _EVMonitorRegistrySubkeyName = "AdminService";
							string regKey = "";
							regKey = string.Format(@"{0}\{1}", _VaultRegistryRoot, _EVMonitorRegistrySubkeyName);

							RegistryKey evRegKey = null;
							try
							{
								// Open the registry value for writing
								evRegKey = Registry.LocalMachine.OpenSubKey(regKey, true);
								if (evRegKey != null)
								{
									// Read the event log value into a string and compare it with the current system time
									// If the registry value is the same as the event log entry, then yyyyMMdd has already
									// been logged to the Application event log
									string evalue = "";
									bool bValueNotFound = false;
									// Records the day as yyyyMMdd. At most one "log full" notice
									// per day is written to the Application log.
									string sLogTime = DateTime.Now.ToString("yyyyMMdd");
									object ev = evRegKey.GetValue("EVEventLogFull");
									if (ev != null)
									{
										evalue = ev.ToString();
									}
									else
									{
										bValueNotFound = true;
									}

									if (evalue != sLogTime || bValueNotFound)	// Write the day's entry to the application log
									{
										// generate the message text for the event log
										string sText = MessageResources.EventMessageText(EventMessageID.ApplicationEventLogFull);
										GetEventLog(LogEventLogs.Application).WriteEntry(sText, EventLogEntryType.Error, (int)EventMessageID.ApplicationEventLogFull);

										// We have written an event to the EV log that may only be visible if 
										// viewing the Application log so keep an eye on when it was last written
										// to prevent flooding the log.
										//
										// Write the new value to the registry.
										evRegKey.SetValue("EVEventLogFull", sLogTime);
									}
								}
							}
							catch (Exception exp)
							{
								string sTargetServer = Environment.MachineName;
								string sTraceText = string.Format("Error opening registry key on {0}; RegKey = {1} : {2}",
									sTargetServer, regKey, exp.Message);

								ATrace.WriteLine(ATraceLevel.Medium, exp, sTraceText);
							}

							if (evRegKey != null)
							{
								evRegKey.Close();
							}
						}
					}
					else
					{
						StringBuilder logEntry = new StringBuilder("Problem logging event", 512);
						logEntry.AppendFormat("\nEvent Id: {0:g}", eventId);
						FormatException(e, logEntry);
						ATrace.WriteLine(ATraceLevel.Medium, e, "Problem logging event");
						GetEventLog(LogEventLogs.Application).WriteEntry(logEntry.ToString(), EventLogEntryType.Error, 0);
					}
				}
				catch (Exception exc)
				{
					ATrace.WriteLine(ATraceLevel.Medium, exc, "Failed to execute LogEvent()");
				}
			}
		}

		/// <summary>
		/// Appends the reason and stack to the entry. It returns true only for a
		/// ThreadAbortException while downgrading is on, and callers then drop the severity to
		/// Information.
		/// </summary>
		private static bool FormatException(Exception exception, StringBuilder eventEntry)
		{
			bool isShutdownThreadAbort = false;
			eventEntry.Append("\r\nReason: ");
			if (bDowngradeThreadAborts && exception is ThreadAbortException)
			{
				isShutdownThreadAbort = true;
				eventEntry.Append("Thread aborted for delaying shutdown by not stopping quickly enough");
			}
			else
			{
				eventEntry.Append(exception.Message);
			}

			eventEntry.Append("\r\nStack: ");
			eventEntry.Append(exception.StackTrace);

			return isShutdownThreadAbort;
		}

		/// <summary>
		/// If the text cannot be found or formatted, this returns a diagnostic listing the
		/// definition and every insert instead of throwing.
		/// </summary>
		private static string FormatEvent(EventMessageID eventId, params object[] inserts)
		{
			string eventDefinition = null;
			string eventString;

			try
			{
				eventDefinition = MessageResources.EventMessageText(eventId);
				eventString = string.Format(eventDefinition, inserts);
			}
			catch (Exception e)
			{
				StringBuilder logEntry = new StringBuilder("A problem occurred formatting the event text. The event definition and insertion strings are:\n\n", 1024);
				logEntry.AppendFormat("{0} ({1:d})", (eventDefinition == null) ? "null" : eventDefinition, eventId);
				logEntry.Append("\n---");

				int i = 0;
				foreach (object insert in inserts)
				{
					logEntry.AppendFormat("\n[{0:d}] ", i++);
					logEntry.Append(insert);
				}
				eventString = logEntry.ToString();
				ATrace.WriteLine(ATraceLevel.Medium, e, eventString);
			}

			return eventString;
		}

		/// <summary>
		/// <para>Get the module from where the error was raised.</para>
		/// </summary>
		/// <param name="nFrame">Stack frame level to get module from.</param>
		private static string GetModule(int nFrame)
		{
			StackTrace stackTrace = new StackTrace();
			StackFrame frame = stackTrace.GetFrame(nFrame);
			string sProcessName = Process.GetCurrentProcess().ProcessName;
			return sProcessName + " - " + frame.GetMethod().DeclaringType.FullName.Replace("ALRIDEX.Accelerator.", "") + " " + frame.GetMethod().Name;

		}

		#endregion

		#region -= Private Variables =-

		/// <summary>
		/// The true value means event sources still need to be set up.
		/// </summary>
		private static bool bInitLogging = true;
		private static readonly object _initLock = new object();
		private static EventSourceCreationData _escdApplication = null;
		private static EventSourceCreationData _escdVault = null;
		private static bool bShowMessage = false;
		private static string sTitle = null;

		// Local copy of static property to downgrade serious
		// exceptions raised for thread aborts to informational ones.
		// By default we downgrade the exceptions to prevent spurious
		// critical errors getting logged.
		private static bool bDowngradeThreadAborts = true;

        // Now list all the different types of event log output that we are going to
		// support and their severity levels.
		private static readonly LogEventTypeStruct[] LogEventTypes = new LogEventTypeStruct[]
            {
                new LogEventTypeStruct(LogEventLogs.EnterpriseVault, EventLogEntryType.Information),
                new LogEventTypeStruct(LogEventLogs.EnterpriseVault, EventLogEntryType.Warning),
                new LogEventTypeStruct(LogEventLogs.EnterpriseVault, EventLogEntryType.Error),
                new LogEventTypeStruct(LogEventLogs.Application | LogEventLogs.EnterpriseVault, EventLogEntryType.Error),
            };

		#endregion
	}
}
