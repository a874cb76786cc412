/*
 * Pairs a client Guid with a Message and converts the pair to and from Base64 text using
 * BinaryFormatter, so an envelope can be carried or stored as a string. The Message subtype inside
 * an envelope must carry its own Serializable attribute, because that attribute is not inherited.
 */
using System;
using System.IO;

namespace ALRIDEX.Accelerator.Sink
{
	/// <summary>
	/// Holding each message envelope for process
	/// </summary>
	[Serializable] public class MessageEnvelope
	{
		private Guid		clientId;
		private	Message		message;

        public MessageEnvelope(Guid clientId, Message message)
        {
            this.clientId = clientId;
            this.message = message;
        }

        public Guid ClientId
        {
            get { return clientId; }
        }

        public Message Message
        {
            get { return message; }
        }

		public static string MessageEnvelopeToString(MessageEnvelope messageEnvelope)
		{
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			MemoryStream memorySerializationStream = new MemoryStream();
			formatter.Serialize(memorySerializationStream, messageEnvelope);
			string serializedMessageEnvelope = Convert.ToBase64String(memorySerializationStream.ToArray());
			return serializedMessageEnvelope;
		}
		
		/// <summary>
		/// Expects text produced by MessageEnvelopeToString. Invalid Base64 throws FormatException,
		/// and a payload of another type fails the cast with InvalidCastException.
		/// </summary>
		public static MessageEnvelope StringToMessageEnvelope(string serializedMessageEnvelope)
		{
			MemoryStream memoryDeserializationStream = new MemoryStream(Convert.FromBase64String(serializedMessageEnvelope));
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			MessageEnvelope messageEnvelope = (MessageEnvelope)formatter.Deserialize(memoryDeserializationStream);
			return messageEnvelope;
		}
	}
}
