/*
 * Exception carrying only a caller-supplied message, with serialization support.
 */
using System;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    public class AnalyticsMismatchException : Exception
    {
        public AnalyticsMismatchException(string message) : base(message) { }

        /// <summary>
        /// The serialization runtime calls this to rebuild the exception from stored data.
        /// </summary>
        protected AnalyticsMismatchException(SerializationInfo info, StreamingContext ctxt) : base(info, ctxt) { }

    }
}
