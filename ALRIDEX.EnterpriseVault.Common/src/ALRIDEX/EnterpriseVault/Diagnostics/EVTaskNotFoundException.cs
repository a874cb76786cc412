using System;
using System.Runtime.Serialization;

using ALRIDEX.EnterpriseVault.Common;

namespace ALRIDEX.EnterpriseVault.Diagnostics
{
	/// <summary>
	/// This class implements the exception thrown if no task was found.
	/// </summary>
	[Serializable]
	public class EVTaskNotFoundException :  EVBaseException
	{
		public EVTaskNotFoundException() : base()
		{
		}
		
		public EVTaskNotFoundException(string message) 
			: base(message)
		{
		}
		
		public EVTaskNotFoundException(string message, Exception inner)
			: base(message, inner)
		{
		}
				
		/// <summary>
		/// Lets the [Serializable] exception be rebuilt on deserialization. It adds no fields, so
		/// the base restores all state.
		/// </summary>
		public EVTaskNotFoundException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
