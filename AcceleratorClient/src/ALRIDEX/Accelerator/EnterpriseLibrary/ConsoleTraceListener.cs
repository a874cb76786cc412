/*
 * Forwards trace output to TracingService.Trace. TraceData formats a LogEntry with the configured
 * Formatter when one is set, otherwise it uses ToString. Write passes its text straight through,
 * while WriteLine drops its message.
 */
using System;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

// Disable comment warnings for minimal documentation elements
#pragma warning disable 1591

namespace ALRIDEX.Accelerator.EnterpriseLibrary
{
    [ConfigurationElementType(typeof(CustomTraceListenerData))]
    public class ConsoleTraceListener : CustomTraceListener
    {
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            // Walks every frame of the current call stack; if any frame's method is declared on
            // RBOClient, the entry is not forwarded at all.
            StackTrace st = new StackTrace();
            for(int i = 0; i < st.FrameCount; i++)
            {
                Type t = st.GetFrame(i).GetMethod().DeclaringType;
                if(t == typeof(ALRIDEX.Accelerator.Common.RBOClient))
                {
                    return;
                }
            }
            if (data is LogEntry && this.Formatter != null)
                global::Accelerator.Client.MiddleTierAccess.TracingService.Trace(this.Formatter.Format(data as LogEntry));
            else
                global::Accelerator.Client.MiddleTierAccess.TracingService.Trace(data.ToString());
        }

        public override void Write(string message)
        {
            global::Accelerator.Client.MiddleTierAccess.TracingService.Trace(message);
        }

        /// <summary>
        /// Left empty, so text that reaches this listener through WriteLine produces no output.
        /// </summary>
        public override void WriteLine(string message)
        {
        }
    }
}
