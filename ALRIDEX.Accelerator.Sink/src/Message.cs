/*
 * Abstract serializable base for the payload carried in a MessageEnvelope.
 */
using System;

[Serializable] public abstract class Message
	{
		public Message()
		{
		}
   
		
	}
