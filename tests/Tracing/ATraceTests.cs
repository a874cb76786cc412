/*
 * Checks that a line traced through ATrace ends up in a log file through the Enterprise Library
 * logging block. A test sink turns each trace line into a LogEntry under the "all" category. The
 * writer maps that category to a rolling file listener that uses the single-line formatter. The
 * sink is registered for one trace call and unregistered in finally, so later traces elsewhere
 * don't reach it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Xunit;

namespace Accelerator.Tests
{
    public class ATraceTests
    {
        /// <summary>
        /// Hands trace lines to the logging block as the client's trace sink does.
        /// </summary>
        class LogSink : TraceSinkBase
        {
            readonly LogWriter writer;

            public LogSink(LogWriter writer) : base("TraceDetailTests", "Brief") { this.writer = writer; }

            public override void WriteLine(object caller, ATraceLevel level, Exception ex, string format, params object[] inserts)
            {
                // The inserts are applied here and only the resulting text goes into the entry;
                // the level and exception are not passed on.
                writer.Write(new LogEntry(string.Format(format, inserts), "all", 10, 101, TraceEventType.Information, "Accelerator", null));
            }
        }

        [Fact]
        public void TraceLineIsWrittenByTheListenerThroughItsFormatter()
        {
            var listener = new RollingFileTraceListener { Formatter = new SingleLineLogFormatter(null) };
            listener.Attributes["LogSubFolder"] = "testlogs";
            listener.Attributes["BaseFileName"] = "ATraceTests";
            var sources = new Dictionary<string, LogSource> { { "all", new LogSource("all", new[] { listener }) } };
            var sink = new LogSink(new LogWriter(sources, "all"));
            // The listener names its file the Windows way, relative to the current folder.
            string file = @".\testlogs\ATraceTests_" + DateTime.Now.Month + ".log";
            // Removes any file from an earlier run, so the text read below holds this run's line.
            File.Delete(file);

            ATrace.RegisterSink(sink);
            try
            {
                ATrace.WriteLine(this, ATraceLevel.High, "Case {0} opened", 42);
            }
            finally
            {
                ATrace.UnregisterSink(sink);
            }

            string text = File.ReadAllText(file);
            File.Delete(file);
            Assert.Equal(ATraceLevel.High, sink.MaximumLevelToTrace);
            Assert.Contains("Case 42 opened", text);
            // The formatter names the method that traced, past the tracing and logging code.
            Assert.Contains("ATraceTests.TraceLineIsWrittenByTheListenerThroughItsFormatter", text);
        }
    }
}
