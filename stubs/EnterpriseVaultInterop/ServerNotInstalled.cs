// Stand-in for the archive server's COM interop: the server is not installed on this machine.
using System.Runtime.InteropServices;

namespace ALRIDEX.EnterpriseVault.Interop
{
	/// <summary>
	/// Creating any of the server's COM classes fails as it does where the server is not
	/// installed: a COMException carrying REGDB_E_CLASSNOTREG.
	/// </summary>
	internal static class ServerNotInstalled
	{
		internal const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

		internal static COMException Error(string className)
		{
			return new COMException(string.Format("The archive server class '{0}' is not registered on this computer.", className), REGDB_E_CLASSNOTREG);
		}
	}
}
