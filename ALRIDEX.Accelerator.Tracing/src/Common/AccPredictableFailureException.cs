using System;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Messages;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Abstract base class for predictable failure exceptions in accelerator.
	/// </summary>
	[Serializable]
	public abstract class AccPredictableFailureException: AcceleratorExceptionBase, ISerializable
	{
		/// <summary>
		/// default exception text key - should be overwritten by inheriting class
		/// </summary>
		protected static string _defaultExceptionTextKey = string.Empty;

		#region Constructors
		/// <summary>
		/// constructor to use the default exception text
		/// </summary>
		protected AccPredictableFailureException():base(AccPredictableFailureException.DefaultExceptionText)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="s">exception text</param>
		protected AccPredictableFailureException(string s):base(s)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="s">exception text</param>
		/// <param name="e">inner Exception</param>
		protected AccPredictableFailureException(string s,Exception e):base(s,e)
		{
		}

		/// <summary>
		/// Constructor
		/// deserializing
		/// </summary>
		/// <param name="i"></param>
		/// <param name="c"></param>
		protected AccPredictableFailureException(SerializationInfo i,StreamingContext c):base(i,c)
		{
		}
		#endregion

		#region Static Method


		/// <summary>
		/// Runs once, before the first use of any static member of this class, so its key is
		/// already set when a subclass static constructor assigns its own.
		/// </summary>
		static AccPredictableFailureException()
		{
			_defaultExceptionTextKey = "AccPredictableFailureException_Message";
		}

		/// <summary>
		/// Default Exception Text
		/// </summary>
		protected static string DefaultExceptionText
		{
			get
			{
				// Read in the current UI culture on every access. If the key has no resource
				// entry, GetString returns null.
				return AcceleratorExceptionMessages.ResourceManager.GetString(_defaultExceptionTextKey);
			}
		}

		/// <summary>
		/// Default exception text of this exception's own class in user preferred language: the
		/// key is the class name followed by "_Message", as the shared static key holds only the
		/// key of whichever class's static constructor ran last.
		/// </summary>
		/// <returns></returns>
		public string GetLocalizedDefaultExceptionText()
		{
			return AcceleratorExceptionMessages.ResourceManager.GetString(GetType().Name + "_Message");
		}
		#endregion
		#region ISerializable implementation

		/// <summary>
		/// Adds nothing to the stream. Deserializing relies on the protected constructor reading
		/// back what the base wrote.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info,context);
		}

		#endregion
	}
}
