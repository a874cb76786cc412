/*
 * Adds application identity headers to outgoing remoting calls, and moves a call to another server
 * when the server it targets cannot be reached. The provider reads AppName and VirtualDirectory
 * from its configuration and gives them to each ClientChannelSink it builds in front of the next
 * provider's sink. The sink writes those values and the process account name into the transport
 * headers in ProcessMessage. SyncProcessMessage resends a failed call to servers listed by
 * FailoverUtilities, rewriting the host in the message URI each time. Resent calls travel through
 * MessageRouter, which marks them with a Retry flag in the logical call context so that a sink
 * seeing the flag leaves failover to the loop that set it.
 */
using System;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Security;
using System.Security.Principal;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Remoting.Messaging;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Sink
{
	public class ClientChannelSinkProvider :  BaseChannelObjectWithProperties, IClientChannelSinkProvider
	{		
		private IClientChannelSinkProvider next = null;
		/// <summary>
		/// The default constructor keeps "-1". The configuration constructor always overwrites it,
		/// and sets it to null when AppName is missing.
		/// </summary>
		private string ID = "-1";
        private string VirtualDirectory = "";

		public ClientChannelSinkProvider( )
		{
		}
 
		public ClientChannelSinkProvider( IDictionary properties, ICollection providerData )
		{
            // Both values come from the provider's configuration properties. A missing key gives
            // null here, replacing the defaults.
            ID = properties["AppName"] as string;
            VirtualDirectory = properties["VirtualDirectory"] as string;
        }
        
		/// <summary>
		/// Builds the rest of the chain first so the new sink has something to forward to. If a
		/// next provider exists but returns null for this URL, this provider also returns null
		/// instead of creating a sink with no successor.
		/// </summary>
		public IClientChannelSink CreateSink(IChannelSender channel, string url, Object remoteChannelData)
		{
			IClientChannelSink nextSink = null; 
			if(next != null)
			{
				nextSink = next.CreateSink(channel, url, remoteChannelData);
				if (nextSink == null)
				{
					return null;
				}
			}
            return new ClientChannelSink(nextSink, ID, VirtualDirectory);

		}

		// provider chain

		public IClientChannelSinkProvider Next
		{
			get
			{
				return next;
			}
			set
			{
				next = value;
			}
		}
	}


	public class ClientChannelSink : BaseChannelObjectWithProperties, IClientChannelSink, IMessageSink
	{
		private IClientChannelSink nextSink;
		/// <summary>
		/// This is the same object as nextSink, seen as a message sink. It is null when the next
		/// sink does not implement IMessageSink.
		/// </summary>
		private IMessageSink       nextMsgSink;
		private string id;
        private string VirtualDirectory;
        
		// constructor for sink created through provider
		public ClientChannelSink(IClientChannelSink nextSink, string ID, string VirtualDirectory)
		{
			this.nextSink = nextSink;
            nextMsgSink = nextSink as IMessageSink;
		    id = ID;
            this.VirtualDirectory = VirtualDirectory;
		}

		// constructor for creating through factory
		public ClientChannelSink(IChannelSender channel, String url, Object remoteChannelData,  IClientChannelSink nextSink)
		{
			this.nextSink = nextSink;
		}

		// sending of messages
		public  void ProcessMessage( 
			IMessage msg,
			ITransportHeaders requestHeaders, 
			Stream requestStream, 
			out ITransportHeaders responseHeaders, 
			out Stream responseStream )
		{
			responseHeaders = null;
			responseStream  = null;

			// add the app id and virtual directory
			requestHeaders[HeaderProps.AppID] = id;
            requestHeaders[HeaderProps.VirtualDirectory] = VirtualDirectory;

			// add the host identity
			WindowsImpersonationContext context = null;
			try
			{
				// Impersonating the zero token reverts the thread to the process identity, so the
				// header carries the process account name even when the caller is impersonating
				// someone. The finally block's Undo restores the caller's identity whether or not
				// reading the name fails.
				context = WindowsIdentity.Impersonate(IntPtr.Zero);
				requestHeaders[HeaderProps.HostIdentity] = WindowsIdentity.GetCurrent().Name;
			}
			finally
			{
				if(context != null)
				{
					context.Undo();
					context = null;
				}
			}

			// send the message
			try
			{
				nextSink.ProcessMessage( msg, requestHeaders, requestStream, 
					out responseHeaders, out responseStream );
			}
			catch(Exception e)
			{
                // Logs the target URI and method name, then reports every failure from the next
                // sink to the caller as a new SocketException, so the original exception type and
                // message do not reach the caller.
                ATrace.WriteLine(ATraceLevel.Error, "ClientChannelSink ProcessMessage !!ERROR!! Execption: URI: " + msg.Properties["__Uri"] + " -- Method: " + msg.Properties["__MethodName"].ToString() + " -- Error " + e.Message);
				throw new System.Net.Sockets.SocketException();
			}
		}

        /// <summary>
        /// Sends a call to strObjUrl through a message sink built by the first registered sender
        /// channel that accepts that URL, bypassing this sink's own next sink. If no channel
        /// accepts the URL, the result is a ReturnMessage carrying an exception, not a thrown
        /// error. One-way calls are sent asynchronously with no reply sink.
        /// </summary>
        private IMessage MessageRouter(IMessage requestMsg, string strObjUrl)
    {
            IMessage msg = null;
            requestMsg.Properties["__Uri"] = strObjUrl;

            LogicalCallContext context = (LogicalCallContext)requestMsg.Properties["__CallContext"];
            // A ClientChannelSink that later receives this call sees Retry set and does not start
            // its own failover, so switching servers stays with the SyncProcessMessage loop that
            // called MessageRouter.
            context.SetData("Retry", true);

            IMessageSink msgSink = null;
            string objURI;
            // Create a transport sink for it.
            foreach (IChannel chan in ChannelServices.RegisteredChannels)
            {
                // Channels are tried in registration order. The first sender whose
                // CreateMessageSink returns a sink is used, and objURI is ignored.
                if (chan is IChannelSender)
                {
                    msgSink = (chan as IChannelSender).CreateMessageSink(strObjUrl, null, out objURI);
                    if (msgSink != null)
                        break;
                }
            }

            if (msgSink == null)
            {
                string strException = string.Format("ClientSink: A supported channel could not be found for {0}", strObjUrl);
                msg = new ReturnMessage(new Exception(strException), (IMethodCallMessage)requestMsg);
            }
            else
            {
                if (RemotingServices.IsOneWay(((IMethodCallMessage)requestMsg).MethodBase))
                    msg = (IMessage)msgSink.AsyncProcessMessage(requestMsg, null);
                else
                    msg = msgSink.SyncProcessMessage(requestMsg);
            }
            return msg;
    }

		// handling of asynchronous request and response messages
		public void AsyncProcessRequest(
			IClientChannelSinkStack sinkStack,
			IMessage msg,
			ITransportHeaders headers,
			Stream stream )
		{
			// nop
		}

		public void AsyncProcessResponse(
			IClientResponseChannelSinkStack sinkStack,
			Object state,
			ITransportHeaders headers,
			Stream stream )
		{
			// nop
		}

		// we don't provide a custom stream
		public Stream GetRequestStream( IMessage msg, ITransportHeaders headers )
		{
			return null;
		}

		// chain through the NextChannelSink property
		public IClientChannelSink NextChannelSink 
		{
			get { return nextSink; }
		}

		//Little benifit from client prospective because we implement 
		//synchronous remoting solution , asynchronous methods remoting
		public IMessageCtrl AsyncProcessMessage(IMessage msgReq, IMessageSink replySink)
		{
			// Asynchronous calls are forwarded unchanged, with no failover and no header handling.
			IMessageCtrl ctrl = nextMsgSink.AsyncProcessMessage(msgReq, replySink);
			return ctrl;
		}

		//The main session sink handler for all remote message request,
		//fails over to other servers when the current one cannot be reached
		public IMessage SyncProcessMessage(IMessage msgReq)
		{		
            // Ping calls go to the next sink once, and any failure becomes
            // AccServerUnavailableException. Other calls run a loop: send to the current URI, and
            // if the result carries a SocketException or RemotingException, remove that server,
            // ping the others in turn and resend to the first that answers. The loop ends on
            // success, on any other exception, or when no server is left; in the last case the
            // result is AccServerUnavailableException.
            IMessage retMesg = null;

            //Ping don't perform fail over, as it will not handle exception so simply allow the error to go back.
		    IDictionary messageProperties = msgReq.Properties;
		    // The method name is compared after upper-casing, so Ping, PING and ping all take this
		    // branch.
		    bool PingMethod = messageProperties["__MethodName"].ToString().ToUpper()=="PING";
            if (PingMethod)
            {
                try
                {
                    retMesg = nextMsgSink.SyncProcessMessage(msgReq);
                }
                catch (Exception e)
                {
                    ATrace.WriteLine(ATraceLevel.Error, "ClientChannelSink SyncProcessMessage !!ERROR!!: URI: " + msgReq.Properties["__Uri"] + " -- Method: " + msgReq.Properties["__MethodName"].ToString() + " -- Error: " + e.Message);
                    retMesg = new ReturnMessage(new AccServerUnavailableException(), (IMethodCallMessage)msgReq);
                }
            }
            else
            {
                bool NoMoreServerToTry = false;
                bool UsingNoLocalServer = false;
                string HereServer = System.Text.RegularExpressions.Regex.Replace(messageProperties["__Uri"] as string, "^.*//(.*):.*$", "$1");
                string NewServer = HereServer;
                //Because ReturnMessage will process the message, change the parameter in message, so PLEASE, process message first then use other fellows
                ProcessMessageProperties(messageProperties);
                // The enumerator is created once per call from a copy of the server table. Each
                // server is therefore offered at most once for this call, and removals from the
                // shared table during the loop do not disturb the walk.
                IEnumerator allServers = ((Hashtable)FailoverUtilities.AllServers.Clone()).Keys.GetEnumerator();

                while (!NoMoreServerToTry)
                {                
                    // The first attempt goes through the normal next sink. After a switch, calls
                    // go through MessageRouter, because this sink chain was built for the original
                    // URL.
                    if (!UsingNoLocalServer)
                    {
                        try
                        {
                            retMesg = nextMsgSink.SyncProcessMessage(msgReq);
                        }
                        catch (Exception e)
                        {
                            // Thrown errors are wrapped in RemotingException so that they count as
                            // retryable below, the same as transport failures reported inside the
                            // return message.
                            retMesg = new ReturnMessage(new RemotingException("Remoting Call Error", e), (IMethodCallMessage)msgReq);
                        }
                    }
                    else
                    {
                        try
                        {
                            retMesg = MessageRouter(msgReq, msgReq.Properties["__Uri"].ToString());
                        }
                        catch (Exception e)
                        {
                            retMesg = new ReturnMessage(new RemotingException("Remoting Call Error", e), (IMethodCallMessage)msgReq);
                        }
                    }

                    // Each pass assumes it is the last attempt. Only finding a new live server
                    // clears the flag.
                    NoMoreServerToTry = true;

                    // Every path above leaves a method return message in retMesg, so this cast
                    // gives access to the exception, if there is one.
                    IMethodReturnMessage remoteCallReturnMsg = (IMethodReturnMessage)retMesg;
                    if (remoteCallReturnMsg.Exception != null)
                    {
	                    Exception exception = remoteCallReturnMsg.Exception;

#pragma warning disable 168
                        string xexceptionSource = exception.Source;
#pragma warning restore 168
	                    string exceptionMessage = exception.Message;
	                    Type exceptionType = exception.GetType();
                      
                        ATrace.WriteLine(ATraceLevel.Error, "ClientChannelSink SyncProcessMessage !!ERROR!!: URI: " + msgReq.Properties["__Uri"] + " -- Method: " + msgReq.Properties["__MethodName"].ToString() + " -- Error: " + exceptionMessage);

                        // Only these two exact types start failover. Subclasses and all other
                        // exceptions are returned to the caller as they are.
                        if (exception != null && (exceptionType == typeof(System.Net.Sockets.SocketException) || exceptionType == typeof(RemotingException)))
                        {
                            LogicalCallContext lContext = (System.Runtime.Remoting.Messaging.LogicalCallContext)msgReq.Properties["__CallContext"];
                            // Failover starts when the call has no Retry flag or Retry is false,
                            // or when this loop is already rerouting. A call that reached this
                            // sink through another sink's MessageRouter has Retry true and
                            // UsingNoLocalServer false here, so its error goes back to that outer
                            // loop instead.
                            if ((lContext.GetData("Retry")==null || !(bool)(lContext.GetData("Retry"))) || UsingNoLocalServer)
                            {
                                ATrace.WriteLine(ATraceLevel.Error, "ClientChannelSink SyncProcessMessage Try new server: URI: " + msgReq.Properties["__Uri"] + " -- Method: " + msgReq.Properties["__MethodName"].ToString());
                   
                                UsingNoLocalServer = true;
                                NewServer = null;
                                string strObjUrl = messageProperties["__Uri"] as string;
                                string thisRemoteServer = System.Text.RegularExpressions.Regex.Replace(strObjUrl, "^.*//(.*):.*$", "$1");
                  
                                if (FailoverUtilities.FailOverEnabled)
                                {
                                    // The failing server is removed from the shared list, together
                                    // with the error text, before any candidate is checked.
                                    FailoverUtilities.RemoveRemoteServer(thisRemoteServer, exceptionMessage);

									ATrace.WriteLine(ATraceLevel.Error, "ClientChannelSink SyncProcessMessage Fail over is enabled so we are trying more servers: URI: " + msgReq.Properties["__Uri"] + " -- Method: " + msgReq.Properties["__MethodName"].ToString());
                                    // find a working server
                                    while (allServers.MoveNext())
                                    {
                                        NewServer = allServers.Current as string;
                                        // The server the call first targeted is skipped by moving
                                        // to the next key. The comparison ignores case.
                                        if (NewServer.ToUpper() == HereServer.ToUpper())
                                        {
                                            if (allServers.MoveNext())
                                            {
                                                 NewServer = allServers.Current as string;
                                            }
                                        }

										ATrace.WriteLine(ATraceLevel.Error, "ClientChannelSink SyncProcessMessage Try new server: URI: " + msgReq.Properties["__Uri"] + " -- Method: " + msgReq.Properties["__MethodName"].ToString() + " -- Server : " + NewServer + " ping the server to see if it is running");

                                        // Only the exact string "OK" counts as reachable. Any
                                        // other result is treated as an error message and passed
                                        // along when that server is removed, and the walk moves
                                        // on.
                                        string error = FailoverUtilities.PingRemoteServer(NewServer);
                                        if (error == "OK")
                                        {
											ATrace.WriteLine(ATraceLevel.Error, "ClientChannelSink SyncProcessMessage Try new server: URI: " + msgReq.Properties["__Uri"] + " -- Method: " + msgReq.Properties["__MethodName"].ToString() + " -- Server : " + NewServer + " IS RUNNING");
                                            break;
                                        }
										ATrace.WriteLine(ATraceLevel.Error, "ClientChannelSink SyncProcessMessage Try new server: URI: " + msgReq.Properties["__Uri"] + " -- Method: " + msgReq.Properties["__MethodName"].ToString() + " -- Server : " + NewServer + " NOT RUNNING");
                                        FailoverUtilities.RemoveRemoteServer(NewServer, error);
                                        // Cleared so that running out of candidates leaves
                                        // NewServer null, which ends the loop with
                                        // AccServerUnavailableException.
                                        NewServer = null;
                                    }
                                }
                                else
                                {
                                    ATrace.WriteLine(ATraceLevel.Error, "ClientChannelSink SyncProcessMessage Fail over is not enabled so we are not trying more servers: URI: " + msgReq.Properties["__Uri"] + " -- Method: " + msgReq.Properties["__MethodName"].ToString());
                                }

                                if (NewServer != null)
                                {
									ATrace.WriteLine(ATraceLevel.Error, "ClientChannelSink SyncProcessMessage FIND new server: URI: " + msgReq.Properties["__Uri"] + " -- Method: " + msgReq.Properties["__MethodName"].ToString() + " -- Server : " + NewServer + " try to send message again");
                                    NoMoreServerToTry = false;

                               
                                    string strUri = System.Text.RegularExpressions.Regex.Replace(strObjUrl, "^(.*//).*(:.*)$", "$1" + NewServer + "$2");
                                    messageProperties["__Uri"] = strUri;
                                }
                                else
                                {
									ATrace.WriteLine(ATraceLevel.Error, "ClientChannelSink SyncProcessMessage NO new server: URI: " + msgReq.Properties["__Uri"] + " -- Method: " + msgReq.Properties["__MethodName"].ToString() + " return a error to indicates no more server to try, offline!");
                                    retMesg = new ReturnMessage(new AccServerUnavailableException(), (IMethodCallMessage)msgReq);

                                }
                            }
                        }
                    }
                    else if (UsingNoLocalServer)
                    {
                        //The current remote server is working perfectly as client points
                        //So let's make a note and persist remote server for new session.

						ATrace.WriteLine(ATraceLevel.Error, "ClientChannelSink SyncProcessMessage new server: URI: " + msgReq.Properties["__Uri"] + " -- Method: " + msgReq.Properties["__MethodName"].ToString() + " -- Server : " + NewServer + " Working fine");

                        // NewServer still holds the host chosen during failover, the one the
                        // successful resend went to.
                        FailoverUtilities.CurrentRemoteServer = NewServer;
                    }
                }
            }

			return retMesg;
            
            
		}
		public IMessageSink NextSink 
		{
			get { return nextMsgSink; }
		}

        

        /// <summary>
        /// Sets every DataSet argument to binary remoting format, changing the caller's objects in
        /// place. If __Args is missing or is not an object array, the exception is swallowed and
        /// nothing changes.
        /// </summary>
        private void ProcessMessageProperties(IDictionary msgProperties)
        {
            try
            {
                System.Object[] argsList = (System.Object[])msgProperties["__Args"];
                if (argsList != null)
                {
                    foreach (System.Object argObject in argsList)
                    {
                        if (argObject is System.Data.DataSet)
                        {
                            ((System.Data.DataSet)argObject).RemotingFormat = System.Data.SerializationFormat.Binary;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                //No message properties to process
            }
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are kept only in builds that
        /// define DEBUG.
        /// </summary>
        [Conditional("DEBUG")]
        private void CheckDataSet(System.Data.DataSet ds)
        {
            ds.HasChanges();
        }
	}
}
