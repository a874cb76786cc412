using System;
using System.Runtime.InteropServices;

namespace ALRIDEX.EnterpriseVault.Common
{
	/// <summary>
	/// The Win32 file calls and codes used to open item files.
	/// </summary>
	internal static class Win32API
	{
		/// <summary>
		/// Read access, other openers may also read, and the file must already exist.
		/// </summary>
		public const uint GENERIC_READ = 0x80000000;
		public const uint FILE_SHARE_READ = 0x00000001;
		public const uint OPEN_EXISTING = 3;

		/// <summary>
		/// Compared with Marshal.GetLastWin32Error, which holds a value because SetLastError is
		/// true.
		/// </summary>
		public const int ERROR_FILE_NOT_FOUND = 2;
		public const int ERROR_PATH_NOT_FOUND = 3;
		public const int ERROR_ACCESS_DENIED = 5;

		/// <summary>
		/// Returns INVALID_HANDLE_VALUE (-1), not zero, on failure.
		/// </summary>
		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern IntPtr CreateFile(string fileName, uint desiredAccess, uint shareMode,
			IntPtr securityAttributes, uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);
	}
}
