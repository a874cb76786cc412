using System;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Messages;
namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// exception thrown if referenced object is not or no longer available
	/// </summary>
	[Serializable]
	public class AccObjectUnavailableException:AccPredictableFailureException
	{
		#region Static Method
		/// <summary>
		/// Runs once, before the first constructor call on this type. The key it sets is shared by
		/// every class, so this class's constructors take their text from its own resource entry.
		/// </summary>
		static AccObjectUnavailableException()
		{
			_defaultExceptionTextKey = "AccObjectUnavailableException_Message";
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public AccObjectUnavailableException():base(AcceleratorExceptionMessages.AccObjectUnavailableException_Message)
		{
		}

		

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="e">inner Exception</param>
		public AccObjectUnavailableException(Exception e):base(AcceleratorExceptionMessages.AccObjectUnavailableException_Message,e)
		{
		}

		/// <summary>
		/// Constructor
		/// deserializing
		/// </summary>
		/// <param name="i"></param>
		/// <param name="c"></param>
		public AccObjectUnavailableException(SerializationInfo i,StreamingContext c):base(i,c)
		{
		}
		#endregion
	}
}
