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
        /// Runs once, before the first constructor call on this type. The key it sets is shared by
        /// every class, so this class's constructors take their text from its own resource entry.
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
        public AccUserNotPermittedException() : base(AcceleratorExceptionMessages.AccUserNotPermittedException_Message)
        {
        }
              
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="e">inner Exception</param>
        public AccUserNotPermittedException(Exception e) : base(AcceleratorExceptionMessages.AccUserNotPermittedException_Message, e)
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
