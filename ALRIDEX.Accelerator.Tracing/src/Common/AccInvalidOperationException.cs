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
		/// Runs once, before the first constructor call on this type, so this key is set when the
		/// first instance reads DefaultExceptionText. It needs a matching
		/// AcceleratorExceptionMessages entry.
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
		public AccInvalidOperationException():base(DefaultExceptionText)
		{
		}



		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="e">inner Exception</param>
		public AccInvalidOperationException(Exception e):base(DefaultExceptionText,e)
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
