using System;
using System.Collections.Specialized;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Resolves vault store ids to storage computer names, with a process-wide cache that is
	/// emptied as a whole once it is older than the configured timeout.
	/// </summary>
	public class EVDirectory
	{
		#region Vault store / storage computer stuff

		/// <summary>
		/// Guards only the staleness check and clear; the map has its own lock for reads and
		/// writes.
		/// </summary>
		private static object sm_cacheRefreshLock = new object();
		private static TimeSpan sm_timeBetweenCacheRefreshes = TimeSpan.FromMinutes(AppConfig.EVDirectoryCacheTimeoutMins);
		private static DateTime sm_lastCacheRefresh = DateTime.UtcNow;
		private static ThreadSafeStringMap sm_storageComputers = new ThreadSafeStringMap();

		/// <summary>
		/// Get the storage computer for a specified vault store id.
		/// </summary>
		/// <param name="vaultId">The vault store id.</param>
		/// <param name="bUseCache">When true, values are read from and stored in a cache, thereby
		/// saving repeated query hits to the directory DB. The cache expires after a period depending
		/// on the value in the config setting <see cref="AppConfig.EVDirectoryCacheTimeoutMins" /></param>
		/// <returns>The storage computer name.</returns>
		public static string ReadStorageServiceComputerByVault(string vaultId, bool bUseCache)
		{
			string computer = null;
			if (bUseCache)
			{
				// If the cache is stale, then throw away all cached values
				lock (sm_cacheRefreshLock)
				{
					// Expiry is checked only when a cached lookup is made, so an idle cache stays
					// stale until the next call with bUseCache true.
					if (DateTime.UtcNow - sm_lastCacheRefresh > sm_timeBetweenCacheRefreshes)
					{
						ATrace.WriteLine(ATraceLevel.Low, "ReadStorageServiceComputerByVault: Cache has expired ({0} mins old), so clearing.", sm_timeBetweenCacheRefreshes.TotalMinutes);
						// Clearing everything at once means every vault is re-queried after
						// expiry, not just the old entries.
						sm_storageComputers.Clear();
						sm_lastCacheRefresh = DateTime.UtcNow;
					}
				}

				// Try and read from the cache
				computer = sm_storageComputers[vaultId];
			}
			

			// When not from cache, read from the directory
			if (computer == null)
			{
				using (TraceTimer timer = new TraceTimer("ReadStorageServiceComputerByVault({0})", vaultId))
				{
					// Runs even when bUseCache is false, and the private overload always stores a
					// non-empty result in the cache.
					computer = ReadStorageServiceComputerByVault(vaultId);
				}
			}
			return computer;
		}

		/// <summary>
		/// Get the storage computer for a specified vault store id.
		/// </summary>
		/// <param name="vaultId">The vault store id.</param>
		/// <returns>The storage computer name.</returns>
		private static string ReadStorageServiceComputerByVault(string vaultId)
		{
			// Stays null when the directory returns no record, so callers must handle a null name.
			string computer = null;
			ALRIDEX.EnterpriseVault.Interop.IDirectoryPublic dp = null;
			ALRIDEX.EnterpriseVault.Interop.IDirectoryVault dv = null;
			try
			{
				dp = new ALRIDEX.EnterpriseVault.Interop.DirectoryConnectionObjectClass();
				dv = dp.ReadStorageServiceComputerByVault(vaultId);

				if ((dv != null) && (dv.SetFirstRecord()))
				{
					computer = dv.GetStringValue("ComputerName");
					// Empty or null names are not cached, so a vault with no computer is looked up
					// again on every call.
					if (computer != null && computer != "")
					{
						sm_storageComputers[vaultId] = computer;
					}
				}
			}
			finally
			{
				// Both COM objects are released even when the query throws, so directory
				// connections are not left waiting on the finalizer.
				if (dp != null)
					System.Runtime.InteropServices.Marshal.ReleaseComObject(dp);
				if (dv != null)
					System.Runtime.InteropServices.Marshal.ReleaseComObject(dv);
			}

			return computer;
		}


		#endregion Vault store / storage computer stuff

		/// <summary>
		/// Extracts the directory id from a vault entry id.
		/// </summary>
		/// <param name="vaultEntryID">The vault entry id.</param>
		public static string GetDirectoryFromVaultEntryID(string vaultEntryID)
		{
			// Anything shorter than 41 characters yields an empty string rather than throwing from
			// Substring.
			if (string.IsNullOrEmpty(vaultEntryID) || vaultEntryID.Length < 41)
			{
				return "";
			}

			// Drops the first 40 characters; for a 45-character id the last 5 are returned.
			return vaultEntryID.Substring(40);
		}

	}

	/// <summary>
	/// Thread-safe string-to-string map.
	/// </summary>
	class ThreadSafeStringMap
	{
		/// <summary>
		/// NameValueCollection returns null for a missing key, which the caller treats as a cache
		/// miss.
		/// </summary>
		NameValueCollection m_map = new NameValueCollection();
		object m_lock = new object();

		public virtual string this[string key]
		{
			get
			{
				lock (m_lock)
				{
					return m_map[key];
				}
			}
			set
			{
				lock (m_lock)
				{
					m_map[key] = value;
				}
			}
		}

		public virtual void Clear()
		{
			lock (m_lock)
			{
				m_map.Clear();
			}
		}
	}


}
