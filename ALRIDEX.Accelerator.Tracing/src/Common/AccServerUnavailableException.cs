using System;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Messages;
namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Exception thrown if we are not able to communicate with server
	/// </summary>
	[Serializable]
	public class AccServerUnavailableException: AccPredictableFailureException
	{
		#region Static Method
		/// <summary>
		/// Runs once, before the first constructor call on this type. The key it sets is shared by
		/// every class, so this class's constructors take their text from its own resource entry.
		/// </summary>
		static AccServerUnavailableException()
		{
			_defaultExceptionTextKey = "AccServerUnavailableException_Message";
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public AccServerUnavailableException():base(AcceleratorExceptionMessages.AccServerUnavailableException_Message)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="e">inner Exception</param>
		public AccServerUnavailableException(Exception e):base(AcceleratorExceptionMessages.AccServerUnavailableException_Message,e)
		{
		}

		/// <summary>
		/// Constructor
		/// deserializing
		/// </summary>
		/// <param name="i"></param>
		/// <param name="c"></param>
		public AccServerUnavailableException(SerializationInfo i,StreamingContext c):base(i,c)
		{
		}
		#endregion
	}
}
