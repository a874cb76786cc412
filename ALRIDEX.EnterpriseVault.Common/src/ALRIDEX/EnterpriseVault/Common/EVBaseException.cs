using System;
using System.Runtime.Serialization;

namespace ALRIDEX.EnterpriseVault.Common
{
	/// <summary>
	/// The base of the exceptions raised by the archive server helpers.
	/// </summary>
	[Serializable]
	public class EVBaseException : Exception
	{
		public EVBaseException() : base()
		{
		}

		public EVBaseException(string message)
			: base(message)
		{
		}

		public EVBaseException(string message, Exception inner)
			: base(message, inner)
		{
		}

		protected EVBaseException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
