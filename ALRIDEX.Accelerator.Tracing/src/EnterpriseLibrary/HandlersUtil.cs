/*
 * Finds the first stack frame that lies outside the tracing and logging machinery, so a formatter
 * can name the code that actually asked for the trace. The walk starts at the newest frame and
 * skips any frame whose method name is in the method list, whose declaring type is in the class
 * list, or whose type derives from one of those classes. The first remaining frame is returned, or
 * null when every frame is skipped.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.EnterpriseLibrary;


namespace ALRIDEX.Accelerator.EnterpriseLibrary
{
    public class HandlersUtil
    {
        /// <summary>
        /// Method names that are skipped whatever class declares them.
        /// </summary>
        private static string[] s_ALRIDEXLoggerMethods = new string[] { "LogMessage", "Format" };

        /// <summary>
        /// Types whose frames, and their subclasses' frames, are skipped; HandlersUtil is listed so
        /// that FrametoUse's own frame at index 0 is passed over.
        /// </summary>
        private static Type[] s_ALRIDEXLoggerClasses = new Type[]
        {
            typeof(HandlersUtil),
            typeof(TraceSinkBase), typeof(LogFormatter), typeof(FlatFileTraceListener),
            typeof(CustomTraceListener), typeof(ExceptionPolicyEntry), typeof(ExceptionPolicyImpl),
            typeof(ExceptionPolicy), typeof(LoggingExceptionHandler), typeof(Logger), typeof(LogWriter),
            typeof(LogSource), typeof(FormattedTraceListenerWrapperBase), typeof(SingleLineLogFormatter),
            typeof(ATrace), typeof(ATrace.DelTraceLine)
        };

        /// <summary>
        /// Goes up the stack to ensure the relevant exception/trace is taken from the writer/formatter.
        /// </summary>
        public static StackFrame FrametoUse()
        {
            StackTrace currentStack = new StackTrace();
            StackFrame frameToUse = null;
            for (int i = 0; i < currentStack.FrameCount; i++)
            {
                StackFrame frame = currentStack.GetFrame(i);
                MethodBase method = frame.GetMethod();
                string methodName = method.Name;
                Type methodClass = method.DeclaringType;
                if ((Array.IndexOf(s_ALRIDEXLoggerClasses, methodClass) == -1) &&
                    (Array.IndexOf(s_ALRIDEXLoggerMethods, methodName) == -1))
                {
                    // Needed because an override, such as a derived listener's TraceData, is
                    // declared on the subclass and so is not matched by the direct type lookup
                    // above.
                    bool subClassOfCorrectObject = false;
                    foreach (Type type in s_ALRIDEXLoggerClasses)
                    {
                        if (methodClass.IsSubclassOf(type))
                        {
                            subClassOfCorrectObject = true;
                            break;
                        }
                    }
                    if (!subClassOfCorrectObject)
                    {
                        frameToUse = frame;
                        break;
                    }
                }
            }

            // Null when every frame on the stack was skipped.
            return frameToUse;
        }
    }
}
