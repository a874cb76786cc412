using System;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// An exception that indicates that ATrace, when raising its TraceLine event,
    /// should not swallow the exception but should throw the inner exception instead.
    /// </summary>
    public class DontSmotherException : Exception
    {
        /// <summary>
        /// The message is left null; ATrace rethrows only InnerException.
        /// </summary>
        public DontSmotherException(Exception ex) : base(null, ex)
        { }
    }
}
