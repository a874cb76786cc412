using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ALRIDEX.EnterpriseVault.Common
{
	/// <summary>
	/// Enumerates the names of the servers of one type in a domain, as the network's server list
	/// gives them. The list is read on the first MoveNext.
	/// </summary>
	public class ServerEnumerator : IEnumerator
	{
		private const uint SV_TYPE_ALL = 0xFFFFFFFF;
		private const int MAX_PREFERRED_LENGTH = -1;
		private const int NERR_Success = 0;
		private const int ERROR_MORE_DATA = 234;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct SERVER_INFO_100
		{
			public uint PlatformId;
			public string Name;
		}

		[DllImport("Netapi32.dll", CharSet = CharSet.Unicode)]
		private static extern int NetServerEnum(string serverName, int level, out IntPtr bufPtr, int prefMaxLen,
			out int entriesRead, out int totalEntries, uint serverType, string domain, IntPtr resumeHandle);

		[DllImport("Netapi32.dll")]
		private static extern int NetApiBufferFree(IntPtr buffer);

		private readonly ServerType serverType;
		private readonly string domainName;
		private List<string> names;
		/// <summary>
		/// -1 places the enumerator before the first name.
		/// </summary>
		private int index = -1;

		public ServerEnumerator(ServerType serverType, string domainName)
		{
			this.serverType = serverType;
			this.domainName = domainName;
		}

		public object Current
		{
			get
			{
				if (names == null || index < 0 || index >= names.Count)
					throw new InvalidOperationException("The enumerator is not positioned on a server");
				return names[index];
			}
		}

		public bool MoveNext()
		{
			if (names == null)
				names = ReadServerNames();
			// The index stops at Count, so MoveNext keeps returning false after the end.
			if (index < names.Count)
				index++;
			return index < names.Count;
		}

		public void Reset()
		{
			// Keeps the list already read, so the servers are not enumerated again.
			index = -1;
		}

		private List<string> ReadServerNames()
		{
			// Any ServerType other than None is passed unchanged as the server type mask.
			uint type = (serverType == ServerType.None) ? SV_TYPE_ALL : (uint)serverType;
			IntPtr buffer;
			int read, total;
			// A null domain lists the servers of the primary domain.
			int status = NetServerEnum(null, 100, out buffer, MAX_PREFERRED_LENGTH, out read, out total,
				type, string.IsNullOrEmpty(domainName) ? null : domainName, IntPtr.Zero);
			try
			{
				// With ERROR_MORE_DATA the entries that did come back are still returned.
				if (status != NERR_Success && status != ERROR_MORE_DATA)
					throw new Win32Exception(status);

				List<string> result = new List<string>(read);
				// The entries lie back to back. On 64-bit the size is 16 (uint 4, padding 4,
				// pointer 8), so entry 3 starts at buffer + 48.
				int size = Marshal.SizeOf(typeof(SERVER_INFO_100));
				for (int i = 0; i < read; i++)
				{
					SERVER_INFO_100 info = (SERVER_INFO_100)Marshal.PtrToStructure(
						new IntPtr(buffer.ToInt64() + (long)i * size), typeof(SERVER_INFO_100));
					// Name is copied into a managed string here, before the buffer is freed.
					result.Add(info.Name);
				}
				return result;
			}
			finally
			{
				// Runs on the error path too, so the buffer is always released once it is set.
				if (buffer != IntPtr.Zero)
					NetApiBufferFree(buffer);
			}
		}
	}
}
