/*
 * Writes a text trace of each message that passes through the client sink chain to a log file, and
 * otherwise forwards calls to the next sink. All instances share one static FileStream, opened in
 * append mode by the first instance that succeeds in opening its file; later instances reuse it
 * whatever file name they are given. Synchronous calls are traced before and after, with the
 * duration. Asynchronous calls are traced only on the way out, and ProcessMessage passes through
 * without tracing.
 */
using System;
using System.IO;
using System.Text;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using System.Collections;

namespace ALRIDEX.Accelerator.Sink
{
	/// <summary>
	/// Client channel sink that traces messages to a file.
	/// </summary>
	public class TraceMessageSink: 
		BaseChannelObjectWithProperties, IClientChannelSink, IMessageSink
	{
		private static FileStream _stream;

		private IMessageSink				_NextSink; // Synchronous messages
		public IMessageSink NextSink { get { return _NextSink; } }

		private IClientChannelSink	nextSink;


		
		public TraceMessageSink(IClientChannelSink nextSink, string filename)
		{
			this.nextSink = nextSink;

			_NextSink = nextSink as IMessageSink;


			// An IOException while opening leaves the stream null, which turns every trace into a
			// no-op instead of failing sink creation.
			try
			{
				lock(this)
				{
					if(_stream==null)
					{
						_stream = new FileStream(filename, FileMode.Append);
					}
				}
			}
			catch(IOException)
			{
				// OOps !
			}
		}


	
		public virtual IMessage SyncProcessMessage(
			IMessage msg 
			)
		{
			// Failures from the next sink or from tracing are returned to the caller as a
			// ReturnMessage holding the exception, not thrown.
			try
			{
				DateTime tStart = DateTime.Now;
				TraceMessage(msg, "SyncProcessMessage Start at " + tStart.ToLongDateString());

				IMessage msgResult = _NextSink.SyncProcessMessage(msg);

				TimeSpan ts = DateTime.Now - tStart;

				TraceMessage(msgResult, "SyncProcessMessage Duration: " +ts.TotalMilliseconds);

				return msgResult;
			}
			catch(Exception ex)
			{
				return new ReturnMessage(ex,(IMethodCallMessage)msg);
			}
		}
		
		private void TraceMessage(IMessage msg, string Dur)
		{
			if(_stream == null) return;

			// Locking the shared stream stops entries from concurrent calls from interleaving. The
			// writer is flushed but not disposed, because disposing it would close the stream that
			// all instances share.
			lock(_stream)
			{
				StreamWriter sw = new StreamWriter(_stream, Encoding.ASCII); 

				sw.WriteLine("-------------------------------------------------------");
				// An empty label is replaced by the current time of day.
				if(Dur.Length > 0) sw.WriteLine(string.Format("{0} :: --- {1}", Dur, msg.GetType().ToString()));
				else sw.WriteLine(string.Format("{0} :: --- {1}", DateTime.Now.ToLongTimeString(), msg.GetType().ToString()));

				IDictionaryEnumerator ide = msg.Properties.GetEnumerator();

				while (ide.MoveNext()) 
				{                
					sw.WriteLine(string.Format("\tMsg[{0}] = {1}", ide.Key, ide.Value));
					// Array values, such as the argument list, are also written element by element
					// below the property line.
					if (ide.Value != null && ide.Value.GetType().IsArray)
					{
						Array arr = (Array)ide.Value;
						for (int i = 0; i < arr.Length; i++) 
						{
							sw.WriteLine(string.Format("\t\t[{0}] = {1}", i, arr.GetValue(i)));
						}
						
						 sw.Flush();
					}
				} // while
				sw.Flush();
			}
		}
	
		public virtual IMessageCtrl AsyncProcessMessage(
			IMessage msg,
			IMessageSink replySink
			)
		{
			IMessageCtrl msgctrl;
			
			try
			{
				TraceMessage(msg, "AsyncProcessMessage Start at " + DateTime.Now.ToLongDateString());

				msgctrl = _NextSink.AsyncProcessMessage(msg, replySink);
			}
			catch(Exception ex)
			{
				// On failure, the reply sink, if there is one, receives the exception as a
				// ReturnMessage, and the caller gets a null control.
				if(replySink != null)
				{
					replySink.SyncProcessMessage(new ReturnMessage(ex,(IMethodCallMessage)msg));
				}
				msgctrl = null;
			}
			
			return msgctrl;
		}




		public IMessage AsyncProcessReplyMessage(IMessage msg)
		{
			TraceMessage(msg, "AsyncProcessMessage Start at " + DateTime.Now.ToLongDateString());

			return msg;
		}

        
		public void ProcessMessage(
			IMessage msg,
			ITransportHeaders requestHeaders,
			Stream requestStream,
			out ITransportHeaders responseHeaders,
			out Stream responseStream )
		{
			nextSink.ProcessMessage(msg, requestHeaders, requestStream, out responseHeaders, out responseStream);
		}

		public void AsyncProcessRequest( 
			IClientChannelSinkStack sinkStack, 
			IMessage msg,
			ITransportHeaders headers,
			Stream stream )
		{
		}


		public void AsyncProcessResponse(
			IClientResponseChannelSinkStack sinkStack,
			Object state,
			ITransportHeaders headers, 
			Stream stream )
		{
		}


		public Stream GetRequestStream(
			IMessage msg,
			ITransportHeaders headers )
		{
			return null;
		}


		public IClientChannelSink NextChannelSink
		{
			get
			{
				return nextSink; 
			}
		}


	}
}
