using System;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Messages;
namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// exception thrown if operation trying to perform is invalid
	/// </summary>
	[Serializable]
	public class AccInvalidOperationException: AccPredictableFailureException
	{
		#region Static Method
		/// <summary>
		/// Runs once, before the first constructor call on this type. The key it sets is shared by
		/// every class, so this class's constructors take their text from its own resource entry.
		/// </summary>
		static AccInvalidOperationException()
		{
			_defaultExceptionTextKey = "AccInvalidOperationException_Message";
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public AccInvalidOperationException():base(AcceleratorExceptionMessages.AccInvalidOperationException_Message)
		{
		}



		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="e">inner Exception</param>
		public AccInvalidOperationException(Exception e):base(AcceleratorExceptionMessages.AccInvalidOperationException_Message,e)
		{
		}

		/// <summary>
		/// Constructor
		/// deserializing
		/// </summary>
		/// <param name="i"></param>
		/// <param name="c"></param>
		public AccInvalidOperationException(SerializationInfo i,StreamingContext c):base(i,c)
		{
		}
		#endregion
	}
}
