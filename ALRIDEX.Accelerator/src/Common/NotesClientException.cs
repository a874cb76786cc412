/*
 * Defines an application exception type whose four constructors only forward an optional message
 * and inner exception to ApplicationException, adding no state of its own.
 */
using System;
using System.Security.Cryptography;
using System.Diagnostics.Eventing.Reader;
using System.Security.Permissions;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;

namespace ALRIDEX.Accelerator.Common
{
    public class NotesClientException : ApplicationException 
	{

		public NotesClientException()
		{
		}

		public NotesClientException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Wraps a cause with an empty message.
		/// </summary>
		public NotesClientException(Exception innerException)
			: base("", innerException)
		{
		}

		public NotesClientException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

    }
}
