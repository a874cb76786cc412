using System;
using System.Collections.Specialized;
using System.Windows.Threading;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Common;
using System.Reflection;
using ALRIDEX.Accelerator.Messages;
using Accelerator.Client.Common.Interface;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Custom exception handler for presentation tier.
    /// </summary>
    [ConfigurationElementType(typeof(CustomHandlerData))]
    public class PresentationTierExceptionHandler : BaseExceptionHandler
    {
        /// <summary>
        /// Constructor that takes the configuration information.
        /// </summary>
        /// <param name="ignore">Not used.</param>
        public PresentationTierExceptionHandler(NameValueCollection ignore)
        {
        }

        /// <summary>
        /// The main thing.
        /// </summary>
        /// <param name="e">The exception to handle.</param>
        /// <param name="correlationID">A correlation ID with this exception.</param>
        /// <returns>An instance of <see cref="Exception"/> to eventually throw.</returns>
        public override Exception HandleException(System.Exception e, Guid correlationID)
        {
            string details = string.Empty;
            string summary = string.Empty;

            // form the error strings from a client-server exception, or if not then from a general one
            if (e is AcceleratorExceptionBase)
            {
                AcceleratorExceptionBase ex = (AcceleratorExceptionBase)e;
                System.Exception innerEx = ex.InnerException;

                // make sure the inner exception retains the message of the TargetInvocationException as well
                if(innerEx != null && innerEx is TargetInvocationException && innerEx.InnerException != null)
                {
                    // Reflection wraps the real error in a TargetInvocationException; one layer is
                    // stripped so the summary shows the real message.
                    innerEx = innerEx.InnerException;
                }

                summary = (innerEx == null ? ex.Message : innerEx.Message);

                // use localized default exception message if available
                if (innerEx is AccPredictableFailureException)
                {
                    // Predictable failures show their localized text in place of the raw message.
                    summary = ((AccPredictableFailureException)innerEx).GetLocalizedDefaultExceptionText();
                }

                // generate stack trace:
                string stack = null; bool firstOne = true;
                // The first exception gives only its stack, as its message is already the summary;
                // deeper ones add their own message before their stack.
                if (innerEx == null) stack = AcceleratorExceptionMessages.NO_STACK_DETAILS;
                else
                {
                    System.Exception currEx = innerEx;
                    while (currEx != null)
                    {
                        // show the message for all inner exceptions:
                        if (firstOne) stack += string.Format("{0}\r\n\r\n", currEx.StackTrace);
                        else stack += string.Format("{0}:\r\n\r\n{1}\r\n\r\n", currEx.Message, currEx.StackTrace);
                        firstOne = false;
                        currEx = currEx.InnerException;
                    }
                }

                // form the whole details string
                details = string.Format("{0}\r\n\r\nUser:\t\t{1}\r\nCustomer:\t{2}\r\nServer:\t\t{3}\r\nDomain:\t\t{4}\r\n\r\nStack:\r\n\r\n{5}", summary, ex.WindowsIdentityName, ex.CustomerID, ex.ServerID, ex.AppDomainName, stack);
            }
            else
            {
                // Non-client exceptions get their full text as the summary and no details.
                summary = e.ToString();
            }

            // don't show dialog if in threaded function
            if (System.Threading.Thread.CurrentThread.GetApartmentState() == System.Threading.ApartmentState.STA)
            {
                AccCustomDialog.ShowDialog(CRes.Get("Error_Caption"), summary, details, "", true, AccCustomDialogIcon.Error);
            }

            // in any case, rethrow the exception for further trace level logging
            return e;
        }
    }
}
