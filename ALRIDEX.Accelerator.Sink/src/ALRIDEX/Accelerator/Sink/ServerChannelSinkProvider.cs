/*
 * Builds a ServerChannelSink for each receiving channel, placing it in front of the sink made by
 * the next provider and passing it the provider's configuration properties unchanged.
 */
using System.Runtime.Remoting.Channels;
using System.Collections;

namespace ALRIDEX.Accelerator.Sink
{
	/// <summary>
	/// Summary description for ServerChannelSinkProvider.
	/// </summary>
	public class ServerChannelSinkProvider : BaseChannelObjectWithProperties, IServerChannelSinkProvider
	{
		private IServerChannelSinkProvider next = null;
		private IDictionary sinkProps = null;

		public ServerChannelSinkProvider()
		{
		}

		public ServerChannelSinkProvider(IDictionary properties, ICollection providerData)
		{
            sinkProps = properties;
		}

       
		public void GetChannelData (IChannelDataStore channelData)
		{
		}

	

		public IServerChannelSink CreateSink( IChannelReceiver channel )
		{

			IServerChannelSink nextSink = null;

			if (next != null)
			{
				nextSink = next.CreateSink(channel);
			}
			
			// Unlike the client providers, this provider passes a null next sink on as it is
			// instead of stopping sink creation.
			return new ServerChannelSink(nextSink, sinkProps);
		}
		
		public IServerChannelSinkProvider Next
		{
			get {return next;}
			set {next = value;}
		}
	}	
}
