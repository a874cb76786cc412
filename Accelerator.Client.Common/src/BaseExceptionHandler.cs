using System;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;

namespace Accelerator.Client.Common
{
    [ConfigurationElementType(typeof (CustomHandlerData))]
    public abstract class BaseExceptionHandler : IExceptionHandler
    {
        public abstract Exception HandleException(Exception exception, Guid correlationID);
        
        /// <summary>
        /// Constructor which can be given the NameValueCollection of exception handler parameters from the
        /// exception.config file.
        /// </summary>
        /// <param name="ignore">Framework arranged parameter holding the NameValueCollection from exception.config</param>
        public BaseExceptionHandler(NameValueCollection ignore)
		{
		}
        
        public BaseExceptionHandler()
        {
        }
    }
}
