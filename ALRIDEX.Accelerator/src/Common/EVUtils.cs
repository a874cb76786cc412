/*
 * Reads the locally installed Enterprise Vault version from the registry, trying the Install, API
 * Runtime and Software Development Kit keys in that order. One overload turns the Version string
 * into a double and returns a caller-given default on any failure. The other finds an assembly
 * under the recorded InstallPath, returns its assembly version, and logs then rethrows any
 * failure.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Utility functions for manipulating Enterprise Vault
	/// </summary>
	public class EVUtils
	{
		/// <summary>
		/// Get Enterprise Vault local version
		/// </summary>
		public static double GetLocalEnterpriseVaultVersion( double defaultVersion )
		{
			double version;

			try
			{
				// If we don't have Core installed, try installed API
				String evVersion = (String)Registry.GetValue( "HKEY_LOCAL_MACHINE\\Software\\ALRIDEX\\Enterprise Vault\\Install", "Version", "7.0" );
				// Registry.GetValue returns null only when the key itself is missing; a key that
				// exists without a Version value yields "7.0", so the next key is not tried.
				if (evVersion == null)
					evVersion = (String)Registry.GetValue( "HKEY_LOCAL_MACHINE\\Software\\ALRIDEX\\Enterprise Vault\\API Runtime\\Install", "Version", "7.0" );

				// Then try the installed SDK
				if (evVersion == null)
					evVersion = (String)Registry.GetValue( "HKEY_LOCAL_MACHINE\\Software\\ALRIDEX\\Enterprise Vault\\Software Development Kit\\Install", "Version", "7.0" );

				// Drop anything after a dash, or collapse a four-part version m.n.f.p into m.nfp
				int dashIdx = evVersion.IndexOf('-');
				// For example "8.0-SP1" becomes "8.0", and "10.0.4.1189" becomes "10.041189",
				// which parses as 10.041189.
				if (dashIdx >= 0)
				{
					evVersion = evVersion.Substring(0, dashIdx);
				}
				else
				{
					String[] versionParts = evVersion.Split('.');
					if (versionParts.Length == 4)
					{
						evVersion = String.Format("{0}.{1}{2}{3}", versionParts[0], versionParts[1], versionParts[2], versionParts[3] );
					}
				}

				// A three-part string such as "9.0.2" fails to parse and, like a null left by all
				// three keys, ends in the catch below.
				version = Convert.ToDouble( evVersion, CultureInfo.InvariantCulture );
			}
			catch (Exception ex)
			{
				ATrace.WriteLine( ATraceLevel.Error, ex, "Failed to get EV version from HKEY_LOCAL_MACHINE\\Software\\ALRIDEX\\Enterprise Vault\\Install" );
				version = defaultVersion;
			}

			return version;
		}

		/// <summary>
		/// Get Enterprise Vault local version
		/// </summary>
		public static Version GetLocalEnterpriseVaultVersion( string vaultFile )
		{
			Version version = null;

			try
			{
				String evInstallPath = (String)Registry.GetValue( "HKEY_LOCAL_MACHINE\\Software\\ALRIDEX\\Enterprise Vault\\Install", "InstallPath", "" );
				if (evInstallPath == null)
					evInstallPath = (String)Registry.GetValue( "HKEY_LOCAL_MACHINE\\Software\\ALRIDEX\\Enterprise Vault\\API Runtime\\Install", "InstallPath", "" );
				if (evInstallPath == null)
					evInstallPath = (String)Registry.GetValue( "HKEY_LOCAL_MACHINE\\Software\\ALRIDEX\\Enterprise Vault\\Software Development Kit\\Install", "InstallPath", "" );
					
				// If no key exists the path is null and Path.Combine throws; an empty InstallPath
				// leaves vaultFile relative to the current directory.
				String filepath = Path.Combine( evInstallPath, vaultFile );
				AssemblyName name = AssemblyName.GetAssemblyName( filepath );
				version = name.Version;
				return version;
			}
			catch (Exception ex)
			{
				ATrace.WriteLine( ATraceLevel.Error, ex, "Failed to get EV version from HKEY_LOCAL_MACHINE\\Software\\ALRIDEX\\Enterprise Vault\\Install" );
				throw;
			}
		}
	}
}
