using System;

namespace ALRIDEX.EnterpriseVault.Common
{
	/// <summary>
	/// The kinds of server listed by <see cref="Servers"/>. The values are the server type bits
	/// of the network's server list; None sets no filter, so every server is listed.
	/// </summary>
	[Flags]
	public enum ServerType : uint
	{
		None = 0
	}
}
