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
		/// Runs once, before the first constructor call on this type, so the key is in place when
		/// the first instance reads DefaultExceptionText. The key must exist in
		/// AcceleratorExceptionMessages.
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
		public AccObjectUnavailableException():base(DefaultExceptionText)
		{
		}

		

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="e">inner Exception</param>
		public AccObjectUnavailableException(Exception e):base(DefaultExceptionText,e)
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
