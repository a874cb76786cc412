using System;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
    /// <summary>
    /// Raised by the data access classes in place of the provider's exception, which stays
    /// available as InnerException.
    /// </summary>
    public class DataAccessException : Exception
    {
        public DataAccessException(String msg) : base(msg) { }
        public DataAccessException(Exception innerException) : base(innerException.Message, innerException) { }
        public DataAccessException(String msg, Exception innerException) : base(msg, innerException) { }
    }
}
