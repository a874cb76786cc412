/*
 * Formats an Enterprise Library log entry as one line holding its timestamp, app domain, process
 * id, thread name, calling method and message, using format strings from
 * AcceleratorExceptionMessages. The calling method comes from HandlersUtil.FrametoUse, which skips
 * this class's own Format frame because SingleLineLogFormatter is in its class list.
 */
using System.Collections.Specialized;
using System.Diagnostics;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

namespace ALRIDEX.Accelerator.EnterpriseLibrary
{
    [ConfigurationElementType(typeof(CustomFormatterData))]
    public class SingleLineLogFormatter : LogFormatter
    {
        /// <summary>
        /// The configured attributes are accepted and ignored.
        /// </summary>
        public SingleLineLogFormatter(NameValueCollection attributes)
        {
        }

        /// <summary>
        /// Formats the log entry on a single line, naming the method that called the
        /// tracing code, found by walking up the stack.
        /// </summary>
        /// <param name="log">The log entry to format.</param>
        /// <returns>The formatted line.</returns>
        public override string Format(LogEntry log)
        {
            string tAppDomainName = log.AppDomainName;
            // Only this one domain name is shortened; any other name is written unchanged.
            if (tAppDomainName == "Accelerator Client Domain")
            {
                tAppDomainName = "ACD";
            }

            StackFrame frameToUse = HandlersUtil.FrametoUse();
            // Null when FrametoUse skipped every frame; the NO_STACK_DETAILS text then fills the
            // method slot.
            if (frameToUse == null)
            {
                return string.Format(AcceleratorExceptionMessages.TRACING_WITH_STACK,
                    log.TimeStamp, tAppDomainName, log.ProcessId,
                    log.ManagedThreadName, AcceleratorExceptionMessages.NO_STACK_DETAILS, log.Message);
            }

            // Built as the declaring type name, a dot and the method name; for example
            // TraceTimer.WriteTrace is then shortened to TT.
            string methodName = frameToUse.GetMethod().DeclaringType.Name + "." + frameToUse.GetMethod().Name;
            if (methodName == "TraceTimer.WriteTrace")
            {
                methodName = "TT";
            }
            return string.Format(AcceleratorExceptionMessages.TRACING_WITHOUT_STACK,
                log.TimeStamp, tAppDomainName, log.ProcessId,
                log.ManagedThreadName, methodName, log.Message);
        }
    }
}
