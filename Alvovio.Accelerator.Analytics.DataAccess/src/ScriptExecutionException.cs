/*
 * Exception type holding a message and, optionally, the exception that caused it.
 */
using System;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
    public class ScriptExecutionException : Exception
    {
        public ScriptExecutionException(String msg) : base(msg) { }
        /// <summary>
        /// The cause stays reachable through InnerException, with its own stack trace.
        /// </summary>
        public ScriptExecutionException(String msg,Exception innerException): base(msg, innerException) { }
    }
}
