using System;
using System.Collections;
using System.Diagnostics;
using System.Text;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Provides a standard tracing mechanism. Trace lines are passed to every registered
    /// sink; the maximum level of each sink is read from the application settings.
    /// </summary>
    public class ATrace
    {
        /// <summary>
        /// Signature of the methods that receive the trace lines.
        /// </summary>
        public delegate void DelTraceLine(object caller, ATraceLevel level,
            Exception ex, string format, params object[] inserts);

        /// <summary>
        /// Raised for every trace line. Sinks registered through RegisterSink are attached
        /// to this event.
        /// </summary>
        public static event DelTraceLine TraceLine;

        private static Hashtable _sinks;

        static ATrace()
        {
            _sinks = new Hashtable();
        }

        /// <summary>
        /// Used by subclasses to register an instance of their TraceSinkBase derived object
        /// </summary>
        /// <param name="Sink">The object derived from TraceSinkBase to use for writing trace information</param>
        public static void RegisterSink(TraceSinkBase Sink)
        {
            // Failures are written to the console rather than thrown, so a bad setting does not
            // reach the caller; the sink then stays unhooked.
            try
            {
                //  Get the configuration detail value for this sink and use that as the basis for setting
                //  the sinks maximum trace value.

                System.Configuration.AppSettingsReader configurationAppSettings = new
                    System.Configuration.AppSettingsReader();
                string sinkTraceDetail = null;
                try
                {
                    // AppSettingsReader.GetValue throws when the key is absent, so the key is
                    // checked first; any other read failure also leaves the value null.
                    if (System.Configuration.ConfigurationManager.AppSettings.Get(Sink.ConfigKey) != null)
                    {
                        sinkTraceDetail = (string)configurationAppSettings.GetValue(Sink.ConfigKey, typeof(string));
                    }
                }
                catch
                {
                }

                // A missing, empty or blank setting falls back to the sink's DefaultValue. A null
                // DefaultValue makes DetailToLevel throw, and the outer handler reports it.
                if ((sinkTraceDetail == null) || (sinkTraceDetail.Trim() == ""))
                    sinkTraceDetail = Sink.DefaultValue;

                // Text DetailToLevel does not recognise gives None, e.g. a setting of "Verbos"
                // sets the sink to None.
                ATraceLevel traceLevel = ATraceUtils.DetailToLevel(sinkTraceDetail, ATraceLevel.None);
                Sink.MaximumLevelToTrace = traceLevel;

                // Hook up the Sink to this class.
                ATrace.TraceLine += new DelTraceLine(Sink.WriteLine);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Failed to load trace configuration: " + ex.ToString());
            }
        }

        /// <summary>
        /// Removes one attachment of this sink's WriteLine. Delegates compare by target and method,
        /// so this new delegate matches the one added in RegisterSink. A sink registered twice
        /// receives every line twice until it is unregistered twice.
        /// </summary>
        public static void UnregisterSink(TraceSinkBase Sink)
        {
            ATrace.TraceLine -= new DelTraceLine(Sink.WriteLine);
            if (_sinks.Contains(Sink))
                _sinks.Remove(Sink);
        }

        #region WriteLine overloads

        /// <summary>
        /// Overloads without a level use High. Those without a caller pass null, and those without
        /// a format pass an empty string.
        /// </summary>
        public static void WriteLine(object caller, ATraceLevel level, string format, params object[] inserts)
        {
            _WriteLine(caller, level, null, format, inserts);
        }

        public static void WriteLine(object caller, ATraceLevel level, Exception ex)
        {
            _WriteLine(caller, level, ex, String.Empty);
        }

        public static void WriteLine(object caller, Exception ex)
        {
            _WriteLine(caller, ATraceLevel.High, ex, String.Empty);
        }

        public static void WriteLine(object caller, ATraceLevel level, Exception ex, string format, params object[] inserts)
        {
            _WriteLine(caller, level, ex, format, inserts);
        }

        public static void WriteLine(ATraceLevel level, string format, params object[] inserts)
        {
            _WriteLine(null, level, null, format, inserts);
        }

        public static void WriteLine(ATraceLevel level, Exception ex, string format, params object[] inserts)
        {
            _WriteLine(null, level, ex, format, inserts);
        }

        public static void WriteLine(ATraceLevel level, Exception ex)
        {
            _WriteLine(null, level, ex, String.Empty);
        }

        public static void WriteLine(Exception ex)
        {
            _WriteLine(null, ATraceLevel.High, ex, String.Empty);
        }

        public static void Low(object caller, string format, params object[] inserts)
        {
            _WriteLine(caller, ATraceLevel.Low, null, format, inserts);
        }

        public static void Medium(object caller, string format, params object[] inserts)
        {
            _WriteLine(caller, ATraceLevel.Medium, null, format, inserts);
        }

        public static void High(object caller, string format, params object[] inserts)
        {
            _WriteLine(caller, ATraceLevel.High, null, format, inserts);
        }
        #endregion

        private static void _WriteLine(
            object caller,
            ATraceLevel level,
            Exception ex,
            string format,
            params object[] inserts)
        {
            // With no sink attached nothing is formatted and the call does no work.
            if (TraceLine != null)
            {
                try
                {
                    try
                    {
                        // Each sink formats the line itself, so a malformed format surfaces as a
                        // FormatException from the first sink that formats it. Sinks invoked
                        // before that one have already received the line and receive it again on
                        // the retry.
                        TraceLine(caller, level, ex, format, inserts);
                    }
                    catch (FormatException)
                    {
                        // Retry with the braces replaced if the format string is malformed.
                        string newformat = format.Replace('{', '(');
                        // E.g. "Count {0" becomes "Count (0 (Reformatted)". Valid placeholders
                        // also lose their braces, so inserts are not substituted in the retried
                        // line.
                        newformat = newformat.Replace('}', ')') + " (Reformatted)";
                        // A second failure here is caught by the outer handler below and written
                        // to the console.
                        TraceLine(caller, level, ex, newformat, inserts);
                    }
                }
                catch (DontSmotherException ds)
                {
                    // A sink wraps an exception in DontSmotherException to have it reach the
                    // caller of WriteLine. Only the inner exception is rethrown.
                    throw ds.InnerException;
                }
                catch (Exception ex2)
                {
                    // Swallow any problem writing the trace.
                    Console.WriteLine("ATrace.WriteLine failed. " + ex2.GetType().ToString() + "='" + ex2.Message + "' ('" +
					format + "') : ");
                }
            }
        }

        #region DumpStack overloads

        /// <summary>
        /// Dumps the stack using the High trace level.
        /// </summary>
        public static void DumpStack()
        {
            // A maxframes of -1 selects the whole stack; the last overload shows how maxframes is
            // applied.
            DumpStack(null, -1, ATraceLevel.High, String.Empty);
        }

        /// <summary>
        /// Dumps the stack using the High trace level.
        /// </summary>
        public static void DumpStack(object caller)
        {
            DumpStack(caller, -1, ATraceLevel.High, String.Empty);
        }

        /// <summary>
        /// Dumps the stack at the given trace level.
        /// </summary>
        /// <param name="level">The trace level to use.</param>
        public static void DumpStack(ATraceLevel level)
        {
            DumpStack(null, -1, level, String.Empty);
        }

        /// <summary>
        /// Dumps the stack at the given trace level.
        /// </summary>
        /// <param name="level">The trace level to use.</param>
        public static void DumpStack(object caller, ATraceLevel level)
        {
            DumpStack(caller, -1, level, String.Empty);
        }

        /// <summary>
        /// Dumps at most the given number of frames at the given trace level.
        /// </summary>
        /// <param name="maxframes">The number of frames you wish printed.</param>
        /// <param name="level">The trace level to use.</param>
        public static void DumpStack(int maxframes, ATraceLevel level)
        {
            DumpStack(null, maxframes, level, String.Empty);
        }

        /// <summary>
        /// Dumps at most the given number of frames at the given trace level.
        /// </summary>
        /// <param name="maxframes">The number of frames you wish printed.</param>
        /// <param name="level">The trace level to use.</param>
        public static void DumpStack(object caller, int maxframes, ATraceLevel level)
        {
            DumpStack(caller, maxframes, level, String.Empty);
        }

        /// <summary>
        /// Dumps the stack at the given trace level, prefixing the message with the 
        /// specified format string.
        /// </summary>
        /// <param name="level">The trace level to use.</param>
        /// <param name="format">The format string to use to print a line before the stack.</param>
        /// <param name="inserts">The array of objects to insert into the format string.</param>
        public static void DumpStack(ATraceLevel level, string format, params object[] inserts)
        {
            DumpStack(null, -1, level, format, inserts);
        }

        /// <summary>
        /// Dumps the stack at the given trace level, prefixing the message with the 
        /// specified format string.
        /// </summary>
        /// <param name="level">The trace level to use.</param>
        /// <param name="format">The format string to use to print a line before the stack.</param>
        /// <param name="inserts">The array of objects to insert into the format string.</param>
        public static void DumpStack(object caller, ATraceLevel level, string format, params object[] inserts)
        {
            DumpStack(caller, -1, level, format, inserts);
        }

        /// <summary>
        /// Dumps the stack at the given trace level, and prints the
        /// given format string (puts a line before the stack).
        /// </summary>
        /// <param name="maxframes">The number of frames printed.</param>
        /// <param name="level">The trace level to use.</param>
        /// <param name="format">A line to put before the stack.</param>
        /// <param name="inserts">The list of strings to insert into the format string.</param>
        public static void DumpStack(int maxframes, ATraceLevel level, string format, params object[] inserts)
        {
            DumpStack(null, maxframes, level, format, inserts);
        }

        /// <summary>
        /// Dumps the stack at the given trace level, and prints the
        /// given format string (puts a line before the stack).
        /// </summary>
        /// <param name="maxframes">The number of frames printed.</param>
        /// <param name="level">The trace level to use.</param>
        /// <param name="format">A line to put before the stack.</param>
        /// <param name="inserts">The list of strings to insert into the format string.</param>
        public static void DumpStack(object caller, int maxframes, ATraceLevel level, string format, params object[] inserts)
        {
            // Skipping one frame drops this method. When it is reached through another overload,
            // that overload is frame 0. Passing true asks for file and line numbers where symbols
            // are available.
            StackTrace currentStack = new StackTrace(1, true);
            // The prefix is formatted here, outside _WriteLine, so a malformed format throws from
            // DumpStack without the brace-replacing retry.
            string str = String.IsNullOrEmpty(format) ?
                String.Empty : String.Format(format, inserts);
            // Only values from 1 to FrameCount-1 truncate. Zero, negative values, or a count at or
            // beyond the stack depth print the whole stack.
            if ((maxframes < currentStack.FrameCount) && (maxframes >= 1))
            {
                // The capacity assumes about 80 characters a frame, e.g. 5 frames reserve 400.
                StringBuilder sbuilder = new StringBuilder(maxframes * (4 * 20));

                if (String.IsNullOrEmpty(str))
                    sbuilder.Append("Stacktrace:\n");
                else
                    sbuilder.AppendFormat("{0}: Stacktrace:\n", str);

                // prints each frame
                for (int i = 0; i < maxframes; i++)
                {
                    // Wrapping a single frame in a StackTrace gives its usual "at ..." text, with
                    // file and line if they were captured.
                    StackTrace st = new StackTrace(currentStack.GetFrame(i));

                    sbuilder.Append(st.ToString());
                }

                // The stack text goes in as an insert rather than as the format, so braces in it
                // are not read as format items.
                ATrace._WriteLine(caller, level, null, "{0}(truncated to {1} frames)", sbuilder, maxframes);
            }
            else if (String.IsNullOrEmpty(str))
                ATrace._WriteLine(caller, level, null, "Stacktrace:\n{0}", currentStack);
            else
                ATrace._WriteLine(caller, level, null, "{0}: Stacktrace:\n{1}", str, currentStack);
        }
        #endregion
    }
}
