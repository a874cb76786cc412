/*
 * Sends a message envelope through a TraceMessageSink and checks that it reaches the next sink
 * intact and that the call is written to the trace file. Call is a bare IMessage whose properties
 * carry the method name and the envelope in string form under "__Args". Receiver sits after the
 * trace sink, parses that string back into an envelope and leaves its other channel members empty.
 * The test compares the client ID and payload, then reads the trace file for the method name line.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using ALRIDEX.Accelerator.Sink;
using Xunit;

namespace Accelerator.Tests
{
    public class TraceMessageSinkTests
    {
        class Call : IMessage
        {
            public IDictionary Properties { get; } = new Hashtable();
        }

        /// <summary>
        /// The end of the sink chain: reads the envelope back from the call.
        /// </summary>
        class Receiver : BaseChannelObjectWithProperties, IClientChannelSink, IMessageSink
        {
            /// <summary>
            /// Stays null until SyncProcessMessage runs.
            /// </summary>
            public MessageEnvelope Received;

            public IMessage SyncProcessMessage(IMessage msg)
            {
                // The first argument is the envelope in the string form the test builds with
                // MessageEnvelopeToString, so it parses back to the same client ID and message.
                Received = MessageEnvelope.StringToMessageEnvelope((string)((object[])msg.Properties["__Args"])[0]);
                return msg;
            }

            public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink) => null;
            public IMessageSink NextSink => null;
            public IClientChannelSink NextChannelSink => null;
            public Stream GetRequestStream(IMessage msg, ITransportHeaders headers) => null;
            public void AsyncProcessRequest(IClientChannelSinkStack sinkStack, IMessage msg, ITransportHeaders headers, Stream stream) { }
            public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, object state, ITransportHeaders headers, Stream stream) { }

            public void ProcessMessage(IMessage msg, ITransportHeaders requestHeaders, Stream requestStream,
                                       out ITransportHeaders responseHeaders, out Stream responseStream)
            {
                responseHeaders = null;
                responseStream = null;
            }
        }

        [Fact]
        public void EnvelopeSentThroughTheTraceSinkIsTracedAndReadBack()
        {
            // GetTempFileName creates an empty file, which the sink is given as its trace target.
            string file = Path.GetTempFileName();
            var receiver = new Receiver();
            var sink = new TraceMessageSink(receiver, file);
            var envelope = new MessageEnvelope(Guid.NewGuid(), new CustomerID("42"));
            var call = new Call();
            call.Properties["__MethodName"] = "Send";
            call.Properties["__Args"] = new object[] { MessageEnvelope.MessageEnvelopeToString(envelope) };

            // The reply comes back from Receiver, which returns the call itself.
            Assert.Same(call, sink.SyncProcessMessage(call));

            Assert.Equal(envelope.ClientId, receiver.Received.ClientId);
            Assert.Equal("42", ((CustomerID)receiver.Received.Message).ID);
            // FileShare.ReadWrite lets the read go ahead even if the file is still open for
            // writing.
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                Assert.Contains("Msg[__MethodName] = Send", reader.ReadToEnd());
        }
    }
}
