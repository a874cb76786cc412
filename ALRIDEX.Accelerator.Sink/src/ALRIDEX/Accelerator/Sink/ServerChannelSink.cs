using System;
using System.Collections;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Channels;
using System.Security.Principal;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Security;
using System.Threading;

namespace ALRIDEX.Accelerator.Sink
{
	using System.Data;
	/// <summary>
	/// Server-side sink object created in the .NET Remoting framework.
	/// 
	/// Called on sync and async requests from CClientTransportSink.
	/// Invokes helper classes to perform tasks, calls next sink in chain,
	/// and receives return call on sinks in chain.
	/// </summary>
	public class ServerChannelSink : BaseChannelObjectWithProperties,
		IServerChannelSink
	{

		/// <summary>
		/// Called by CTransportSinkProvider.
		/// Puts together sink chain, and stores the sink properties.
		/// </summary>
		/// <param name="nextSink">Next sink in the sink chain.</param>
		/// <param name="sinkProps">Sink properties specified in configuration
		/// file.</param>
		public ServerChannelSink(IServerChannelSink nextSink,
			IDictionary sinkProps)
		{
			this.sinkProps = sinkProps;
			this.nextSink = nextSink;
		}


		/// <summary>
		/// Construct the BaseChannelObjectWithProperties.
		/// </summary>
		/// <param name="channel">The channel object is to be associated with;
		/// currently not used.</param>
		/// <param name="nextSink">The next sink in the channel sink chain.
		/// </param>
		public ServerChannelSink(IChannelReceiver channel, IServerChannelSink nextSink)
		{
			// This overload leaves sinkProps null.
			this.nextSink = nextSink;
		}


		/// <summary>
		/// Called on every inbound request, path server:port/object.soap.
		/// </summary>
		/// <param name="sinkStack">Like a Stack object maintaining sinks state.
		/// </param>
		/// <param name="requestMsg">The .NET Remoting message object.</param>
		/// <param name="requestHeaders">Headers sent with request message.
		/// </param>
		/// <param name="requestStream">Stream object with serialized request
		/// msg.</param>
		/// <param name="responseMsg">Response message returned by the next
		/// sink.</param>
		/// <param name="responseHeaders">Response headers returned by the
		/// next sink.</param>
		/// <param name="responseStream">Response stream returned by the next
		/// sink.</param>
		/// <returns></returns>
		public ServerProcessing ProcessMessage(IServerChannelSinkStack sinkStack,
			IMessage requestMsg, ITransportHeaders requestHeaders,
			Stream requestStream, out IMessage responseMsg,
			out ITransportHeaders responseHeaders,
			out Stream responseStream)
		{

			responseMsg = null;
			responseHeaders = null;
			responseStream = null;

            string AppID = requestHeaders[HeaderProps.AppID] as string;
			string VirtualDirectory = requestHeaders[HeaderProps.VirtualDirectory] as string;
            // A remote context in the call context takes precedence. Its customer ID replaces
            // whatever application ID came in the headers.
            AcceleratorRemoteContext ctx = (AcceleratorRemoteContext)CallContext.GetData("AcceleratorRemoteContext");

            if (ctx != null)
            {
                AppID = ctx.CustomerID;
            }


			// Worker threads can be reused across requests, so every named slot is written on each
			// call, even with a null value. This keeps a previous request's application and
			// directory values from leaking into this one.
			Thread.SetData(Thread.GetNamedDataSlot(HeaderProps.AppID), AppID);
			Thread.SetData(Thread.GetNamedDataSlot(HeaderProps.VirtualDirectory), VirtualDirectory);
			// tell the sink that this was not run from RBO
			Thread.SetData(Thread.GetNamedDataSlot("IsFromRBO"), null);

			// Pushing this sink lets the framework call GetResponseStream on it on the way back.
			// The pop after the synchronous call keeps the stack balanced for outer sinks.
			sinkStack.Push(this, null);
			ServerProcessing result = nextSink.ProcessMessage(sinkStack,
				requestMsg, requestHeaders, requestStream, out responseMsg,
				out responseHeaders, out responseStream);
			sinkStack.Pop(this);

			return result;
		}	//	ProcessMessage()

		#region Async (not supported)
		/// <summary>
		/// No work is done on the asynchronous response path, so DataSets returned there keep their
		/// own format.
		/// </summary>
		public void AsyncProcessResponse(IServerResponseChannelSinkStack sinkStack, 
			object state, 
			IMessage msg, 
			ITransportHeaders headers, 
			Stream stream)
		{
		}	// AsyncProcessResponse()
		#endregion	// Async (not supported)


		#region Response stream
		public Stream GetResponseStream(IServerResponseChannelSinkStack sinkStack,
			object state, IMessage msg, ITransportHeaders headers)
		{
			// This is the last point where the returned DataSet can be changed before the reply is
			// serialized, so its format is switched here.
			ProcessMessageProperties(msg.Properties);  

			// Returning null leaves creation of the response stream to the framework.
			return null;
		}	//	GetResponseStream()
		#endregion	// Response stream

		/// <summary>
		/// Set a returned DataSet to be serialized in binary format.
		/// </summary>
		/// <param name="msgProperties">Properities to be serailized.</param>
		void ProcessMessageProperties(IDictionary msgProperties)
		{
			// Any failure here is swallowed, so the response is still sent in the DataSet's
			// existing format.
			try
			{
				// The "__Return" property holds the remote method's return value. It is null for
				// void methods and for calls that return nothing.
				object o = msgProperties["__Return"];
                if (o != null && o is DataSet) // If the return value is a dataset then set the remoting format to binsary.
                {
                    ((DataSet)o).RemotingFormat = SerializationFormat.Binary;
                }
			}
			catch (Exception)
			{}
		}	//	ProcessMessageProperties()


		/// <summary>
		/// Determine if the caller is authorised to perform the what they
		/// are requesting.
		/// </summary>
		/// <param name="hostIdentity">The host client application user's
		/// identity (ie 'domain/user' if they are on windows authentication,
		/// or 'ANONYMOUS USER' if they are on anonymous authentication.).
		/// </param>
		/// <param name="authorisedHostIdentity">The host identity that is
		/// authorised to perform the invoked method.  If null then don't
		/// check.</param>
		/// <param name="requestHeaders">Headers attached to the request that
		/// will help determine what is going on.</param>
		/// <param name="requestMsg">The remoting method call.</param>
		/// <returns>If the caller is allowed to perform the function.
		/// </returns>
		bool IsCallerAuthorised(string hostIdentity, string authorisedHostIdentity, ITransportHeaders requestHeaders, IMessage requestMsg)
		{
            bool isAuthorised = false;
            // The security object is created only when it is needed, either for the administrator
            // check or for the denial message.
            WindowsSecurity ws = null;
            ATrace.WriteLine(ATraceLevel.High, string.Concat("Check authorisation: Host Identity '", hostIdentity, "', Authorised Host Identity '", authorisedHostIdentity, "'"));
            // If there is an authorised user then if they match then it is authorised.
            if ((null != authorisedHostIdentity) && (hostIdentity.ToUpper() == authorisedHostIdentity.ToUpper()))
            {
                isAuthorised = true;
            }
            else
            {
                // The authorised user is someone with authorised user permissions.
                ws = new WindowsSecurity();
                // Administrators are allowed through whatever identity was configured. This is
                // also the only path when no authorised identity is given.
                if (ws.IsAdministrator())
                {
                    isAuthorised = true;
                }
                else
                {
                    // Everyone is allowed to ping the configuration server.
                    bool isPing = (requestMsg.Properties["__MethodName"].ToString().ToUpper() == "PING" && requestMsg.Properties["__TypeName"].ToString().ToUpper().StartsWith("ALRIDEX.ACCELERATOR.CONFIGURATION.SERVER"));
                    if (isPing)
                    {
                        isAuthorised = true;
                    }
                }
            }
            if (!isAuthorised)
            {
                if (null == ws)
                {
                    ws = new WindowsSecurity();
                }
                // The user is not authorised to perform the action.
                string typeName = requestMsg.Properties["__TypeName"].ToString();
                // The type name is assembly-qualified, so only the part before the first comma is
                // kept. For example, "A.B.Server, A.B" becomes "A.B.Server".
                typeName = typeName.Substring(0, typeName.IndexOf(","));
                string message = String.Format("The caller '{0}' is not authorised to use the method '{1}:{2}'", ws.UserLoginName, typeName, requestMsg.Properties["__MethodName"].ToString());
                // A denial is only traced here. The caller decides what to do with the false
                // result.
                ATrace.WriteLine(ATraceLevel.Low, message);

            }
            return isAuthorised;
		}	//	IsCallerAuthorised()




		#region private attributes
		//

		/// <summary>
		/// The next sink in the chain.
		/// </summary>
		private IServerChannelSink nextSink;
		/// <summary>
		/// Sink properties relevent to the user of serializer.
		/// </summary>
		private IDictionary sinkProps;		

		//
		#endregion	// private attributes

		#region public attribute accessors
		//

		/// <summary>
		/// Next sink in channel.
		/// </summary>
		public  IServerChannelSink NextChannelSink
		{
			get { return nextSink; }
		}	//	NextChannelSink

		//
		#endregion	// public attribute accessors
	}	//	class ServerChannelSink
}	//	namespace ALRIDEX.Accelerator.Sink
