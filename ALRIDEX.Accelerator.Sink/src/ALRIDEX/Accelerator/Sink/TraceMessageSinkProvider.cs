/*
 * Creates a TraceMessageSink in front of the next provider's sink and passes it the FileName read
 * from the provider's configuration properties.
 */
using System;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using System.Collections;

namespace ALRIDEX.Accelerator.Sink
{
	/// <summary>
	/// Summary description for TraceMessageSinkProvider.
	/// </summary>
	public class TraceMessageSinkProvider : 
		BaseChannelObjectWithProperties, 
		IClientChannelSinkProvider
	{
		IClientChannelSinkProvider m_next = null;
		private String FileName = "";

        public TraceMessageSinkProvider()
    {
    }
    public TraceMessageSinkProvider(IDictionary properties, ICollection providerData)
    {
      // Read from the FileName key of the provider's configuration properties. A missing key gives
      // null.
      FileName = properties["FileName"] as string;
    }

    // ClientChannelSinkProvider Methods
    public IClientChannelSink CreateSink(IChannelSender channel, string url,object remoteChannelData)
    {
      IClientChannelSink nextsink = null;
      // When a next provider exists but returns null for this URL, no trace sink is created
      // either.
      if (m_next != null)
      {
        nextsink = m_next.CreateSink(channel, url, remoteChannelData);
        if (nextsink == null)return null;
      }
      return new TraceMessageSink(nextsink, FileName);
    }

	// provider chain
	
	public IClientChannelSinkProvider Next 
	{
		get { return m_next;  } set { m_next = value; }
	}
	

	}
}
