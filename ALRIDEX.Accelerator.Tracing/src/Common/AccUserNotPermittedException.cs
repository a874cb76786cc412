using System;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Messages;
namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// exception thrown if user tries to perform action he/she doesn't have permission for
    /// </summary>
    [Serializable]
    public class AccUserNotPermittedException : AccPredictableFailureException
    {
        #region Static Method
        /// <summary>
        /// Runs once, before the first constructor call on this type, so the first instance's
        /// default text comes from this key. The key must exist in AcceleratorExceptionMessages, or
        /// the text is null.
        /// </summary>
        static AccUserNotPermittedException()
        {
            _defaultExceptionTextKey = "AccUserNotPermittedException_Message";
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public AccUserNotPermittedException() : base(DefaultExceptionText)
        {
        }
              
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="e">inner Exception</param>
        public AccUserNotPermittedException(Exception e) : base(DefaultExceptionText, e)
        {
        }

        /// <summary>
        /// Constructor
        /// deserializing
        /// </summary>
        /// <param name="i"></param>
        /// <param name="c"></param>
        public AccUserNotPermittedException(SerializationInfo i, StreamingContext c) : base(i, c)
        {
        }

        #endregion
    }
}
