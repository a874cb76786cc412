using System;
using System.Runtime.Serialization;
using System.Collections;
using ALRIDEX.Accelerator.Messages;
namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// exception thrown if server side validation fails
	/// </summary>
	[Serializable]
	public class AccServerValidationFailedException: AccPredictableFailureException
	{
		/// <summary>
		/// defines Data Keys
		/// </summary>
		public enum DataKeys
		{
			/// <summary>
			/// array list of placeholders, in order, used to process the message
			/// </summary>
			Placeholders,
			/// <summary>
			/// comma separated list of control IDs
			/// </summary>
			FieldIDs
		}

		
		#region Static Method
		static AccServerValidationFailedException()
		{
			_defaultExceptionTextKey = "AccServerValidationFailedException_Message";
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public AccServerValidationFailedException():base(AcceleratorExceptionMessages.AccServerValidationFailedException_Message)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="e">inner Exception</param>
		public AccServerValidationFailedException(Exception e):base(AcceleratorExceptionMessages.AccServerValidationFailedException_Message,e)
		{
		}

		/// <summary>
		/// Constructor
		/// deserializing
		/// </summary>
		/// <param name="i"></param>
		/// <param name="c"></param>
		public AccServerValidationFailedException(SerializationInfo i,StreamingContext c):base(i,c)
		{
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="messageResourceKeyID">resource key for exception text</param>
		/// <param name="placeholders">an array of placeholders for exception string. Placeholders should be in 
		///					right order corresponding to message text placeholders</param>
		public AccServerValidationFailedException(string messageResourceKeyID,params object[] placeholders):base(messageResourceKeyID)
		{
			// The resource key itself is passed as the exception text and is not looked up. The
			// placeholders are copied into a new list, so later changes to the caller's array do
			// not show. With no placeholders the list is empty. An explicit null array makes the
			// ArrayList constructor throw.
			this.Data[DataKeys.Placeholders]=new ArrayList(placeholders);
		}

				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="messageResourceKeyID"></param>
				/// <param name="fieldIDs">used to set focus on any of fields</param>
				/// <param name="placeholders"></param>
		public AccServerValidationFailedException(string messageResourceKeyID, string fieldIDs, params object[] placeholders):base(messageResourceKeyID)
		{
			this.Data[DataKeys.Placeholders]=new ArrayList(placeholders);
			// Stored as the given comma-separated string and may be null. Data is keyed by
			// DataKeys enum values, so readers must use those, not their names as strings.
			this.Data[DataKeys.FieldIDs]=fieldIDs;
		}


		#endregion
	}
}
