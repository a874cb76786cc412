/*
 * Sends trace messages to the remote Tracing object, skipping calls made from within
 * ClientChannelSink and pausing for a minute after any failure.
 */
using System;
using System.Diagnostics;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.MiddleTierAccess
{
    public class TracingService : MiddleTierAccessBase
    {
        /// <summary>
        /// MinValue lets the first call through.
        /// </summary>
        private static DateTime _nextTraceAttempt = DateTime.MinValue;

        public static void Trace(string Message)
        {
            try
            {
                // A message is dropped if any frame on the current stack belongs to
                // ClientChannelSink.
                StackTrace trace = new StackTrace();
                for (int index = 0; index < trace.FrameCount; index++)
                    if (trace.GetFrame(index).GetMethod().DeclaringType == typeof(ALRIDEX.Accelerator.Sink.ClientChannelSink))
                        return;

                if (DateTime.Now > _nextTraceAttempt)
                {
                    IRBO_Tracing rboTracing = RBOClientInstance.GetRBO<IRBO_Tracing>("Tracing");
                    rboTracing.Trace(Message);
                }
            }
            catch (Exception)
            {
                // Every exception is swallowed. For example, a failure at 10:00 suppresses traces
                // until after 10:01.
                _nextTraceAttempt = DateTime.Now.AddMinutes(1);
            }
        }
    }
}
