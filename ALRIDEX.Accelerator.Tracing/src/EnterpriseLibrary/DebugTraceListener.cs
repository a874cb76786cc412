using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace ALRIDEX.Accelerator.EnterpriseLibrary
{
    /// <summary>
    /// A <see cref="CustomTraceListener"/> that formats the trace messages and discards them.
    /// </summary>
    [ConfigurationElementType(typeof(CustomTraceListenerData))]
    public class DebugTraceListener : CustomTraceListener
    {
        /// <summary>
        /// Formats the tracing information and passes it to <see cref="WriteLine"/>.
        /// </summary>
        /// <param name="eventCache">The context information provided by <see cref="System.Diagnostics"/>.</param>
        /// <param name="source">The name of the trace source that delivered the trace data.</param>
        /// <param name="eventType">The type of event that caused the trace.</param>
        /// <param name="id">The id of the event that caused the trace.</param>
        /// <param name="data">The data to trace.</param>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            // The formatter still runs for every LogEntry, including its stack walk, although
            // WriteLine below discards the result. Data that is not a LogEntry, and any entry when
            // no formatter is set, goes through ToString.
            if (data is LogEntry && this.Formatter != null)
            {
                WriteLine(this.Formatter.Format(data as LogEntry));
            }
            else
            {
                WriteLine(data.ToString());
            }
        }

        /// <summary>
        /// No operation is performed.
        /// </summary>
        /// <param name="message">Message to write.</param>
        public override void Write(string message)
        {
        }

        /// <summary>
        /// No operation is performed.
        /// </summary>
        /// <param name="message">Message to write.</param>
        public override void WriteLine(string message)
        {
        }
    }
}
