/*
 * Holds string keys as constants: HeaderProps names the transport headers that ClientChannelSink
 * sets on each request, SinkProps names further property keys, and MsgConstants holds one fixed
 * identifier string.
 */
namespace ALRIDEX.Accelerator.Sink
{
	/// <summary>
	/// simple add couple extra header properties to remoting header
	/// </summary>
	public class HeaderProps
	{
		public HeaderProps () { }
		public static readonly string HostIdentity = "HI";
        public static readonly string VirtualDirectory = "VirtualDirectory";
        public static readonly string AppID = "ID";
	}


	public class SinkProps
	{
		public SinkProps(){}
		public static readonly string AuthorisedHostIdentity = "AHI";
		public static readonly string AdminUserGroup = "AUG";
	}



	public class MsgConstants
	{
		public MsgConstants(){}
		public static readonly string UnauthorisedHostIdentity = "28DFDF80-E60F-4cfa-8824-EC5165569040";
	}
	
}
