using System;

namespace ALRIDEX.EnterpriseVault.Common
{
	/// <summary>
	/// The computer this code runs on.
	/// </summary>
	public static class Computer
	{
		/// <summary>
		/// The NetBIOS name of this computer, as remote servers know it.
		/// </summary>
		public static string ComputerName
		{
			get { return Environment.MachineName; }
		}
	}
}
