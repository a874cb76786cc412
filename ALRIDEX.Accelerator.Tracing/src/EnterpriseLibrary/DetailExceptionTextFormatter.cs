/*
 * Writes exception reports for the Enterprise Library exception handling block, replacing the
 * standard text layout with product wording taken from AcceleratorExceptionMessages. Format writes
 * a description line, then builds one message string and passes it to WriteMessage. The process's
 * application type comes from the shared ATraceUtils.CustomerTypeDelegate and picks the server
 * name written by WriteSource. Exceptions deriving from AcceleratorExceptionBase report identity,
 * customer, server and app domain fields; any other exception reports its message, source and
 * inner exception.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;

namespace ALRIDEX.Accelerator.EnterpriseLibrary
{
    /// <summary>
    /// Formats an exception showing extended details
    /// </summary>
    [ConfigurationElementType(typeof(CustomFormatterData))]
   public class DetailExceptionTextFormatter : TextExceptionFormatter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TextExceptionFormatter"/> class with <paramref name="writer"/> and <paramref name="exception"/> information.
        /// </summary>
        /// <param name="writer">The <see cref="TextWriter"/> where formatted information will be written.</param>
        /// <param name="exception">The exception being handled.</param>
        public DetailExceptionTextFormatter(TextWriter writer, Exception exception)
            : base(writer, exception)
        {
        }

        /// <summary>
        /// Creates the source section of the message
        /// </summary>
        /// <param name="Source">the source of the exception being formatted</param>
        protected override void WriteSource(string Source)
        {
            // Stays Undefined when no delegate is registered, so the generic "Accelerator Server"
            // name is written.
            ApplicationType lATType = ApplicationType.Undefined;

            if (ATraceUtils.CustomerTypeDelegate != null)
            {
                lATType = ATraceUtils.CustomerTypeDelegate();
            }

            // Values without a case here, such as WPF and Analytics, write no source line at all.
            switch (lATType)
            {
                case ApplicationType.AS:
                    Writer.WriteLine("Accelerator Customers Server");
                    break;
                case ApplicationType.AT:
                    Writer.WriteLine("Accelerator Manager Server");
                    break;
                case ApplicationType.ATM:
                    Writer.WriteLine("Accelerator Taske Manager Server");
                    break;
                case ApplicationType.JC:
                    Writer.WriteLine("Accelerator Journal Connector");
                    break;
                case ApplicationType.Undefined:
                    Writer.WriteLine("Accelerator Server");
                    break;
                case ApplicationType.Web:
                    Writer.WriteLine("Accelerator Application");
                    break;
            }
        }

        protected override void WriteDescription()
        {
            // EXCEPTION_CAUGHT receives the full type name, for example
            // "System.InvalidOperationException".
            string lErrMsg = string.Format(string.Format(AcceleratorExceptionMessages.EXCEPTION_CAUGHT, Exception.GetType().FullName));
            Writer.WriteLine(lErrMsg);
        }

        /// <summary>
        /// Writes the exception type to the <see cref="Writer"/>.
        /// </summary>
        /// <param name="exceptionType">The type of the exception to write.</param>
        protected override void WriteExceptionType(Type exceptionType)
        {
            // Indent writes the leading indentation first so the type line sits under the current
            // exception's nesting level.
            Indent();

            Writer.WriteLine(string.Format(AcceleratorExceptionMessages.EXCEPTION_TYPE, exceptionType.FullName));
        }


		/// <summary>
		/// write message method override
		/// </summary>
		public override void Format()
		{
			// This override calls only WriteDescription and WriteMessage itself; the other section
			// writers are not reached from here.
			WriteDescription();
			// The frame can be null, in which case NO_STACK_DETAILS replaces the "Type.Method"
			// text, e.g. "OrderService.Save".
			StackFrame lFrame32 = HandlersUtil.FrametoUse();
			string lMessage = "";

			// IsSubclassOf is false for the type itself, so the equality test is needed to include
			// a plain AcceleratorExceptionBase.
			if (Exception.GetType().IsSubclassOf(typeof(AcceleratorExceptionBase)) ||
                Exception.GetType() == typeof(AcceleratorExceptionBase))
			{
				AcceleratorExceptionBase lException32 = (AcceleratorExceptionBase)Exception;
			    // The product message is built whether or not an inner exception exists; without
			    // one the exception's own message and the no-stack text are used.
			    if (lException32 != null)
			    {
			        // Seven arguments fill ACCELERATOREXCEPTIONBASE_FORMAT in order: message,
			        // Windows identity, customer, server, app domain, frame method and stack
			        // trace. With no inner exception the exception's own message fills the first
			        // slot and NO_STACK_DETAILS fills the last; otherwise both come from the inner
			        // exception.
			        lMessage =
			            string.Format(
			                AcceleratorExceptionMessages.ACCELERATOREXCEPTIONBASE_FORMAT,
			                new object[]
			                    {
			                        (lException32.InnerException == null ? lException32.Message : lException32.InnerException.Message),
			                        (lException32.WindowsIdentityName),
			                        (lException32.CustomerID),
			                        (lException32.ServerID),
			                        (lException32.AppDomainName),
			                        (lFrame32 == null
			                             ? AcceleratorExceptionMessages.NO_STACK_DETAILS
			                             : (lFrame32.GetMethod().DeclaringType.Name + "." + lFrame32.GetMethod().Name)),
			                        (lException32.InnerException == null
			                             ? AcceleratorExceptionMessages.NO_STACK_DETAILS
			                             : lException32.InnerException.StackTrace)
			                    });
			    }
			}
			else
			{
				// Five arguments fill EXCEPTIONBASE_FORMAT: message, source, frame method, then
				// inner message and inner stack trace, which become empty strings when there is no
				// inner exception.
				lMessage = string.Format(AcceleratorExceptionMessages.EXCEPTIONBASE_FORMAT, new object[]{Exception.Message, 
				                                                                                               Exception.Source, (lFrame32 == null 
				                                                                                                                  ? AcceleratorExceptionMessages.NO_STACK_DETAILS 
				                                                                                                                  : (lFrame32.GetMethod().DeclaringType.Name + "." + lFrame32.GetMethod().Name)), 
                                                                                               (Exception.InnerException == null ? "" : Exception.InnerException.Message),
                                                                                               (Exception.InnerException == null ? "": Exception.InnerException.StackTrace)
				                                                                                              });
			}
			// Both branches end here, so the message string, left empty only if neither branch
			// assigns it, is written once.
			WriteMessage(lMessage);
		}
    }
}
