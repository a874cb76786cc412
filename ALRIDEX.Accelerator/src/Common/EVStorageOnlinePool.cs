using System;
using System.Collections;
using System.Diagnostics;
using System.Threading;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// EVStorageOnlinePool is a collection of StorageOnline objects.
	/// </summary>
	public class EVStorageOnlinePool
	{
		// Key = vault store ID. 
		// Value = List of EVStorageOnline objects for that store.
		private static Hashtable sm_storageOnlines = new Hashtable();

		// Locking object:
		private static Object sm_lock = new Object();

		/// <summary>
		/// Pool age is measured from this time, and it is reset only when ReleaseStorageOnline
		/// clears the pool, so a pool that is never released into is never aged out.
		/// </summary>
		private static DateTime sm_lastClearTime = DateTime.UtcNow;
		// Yo have to restart the DLLHOST.exe process to make the pool effective, there must be some bug already
		// So we clear it every several minutes.
		// reset the pool after create TIME SPAN
		private static TimeSpan sm_maximumPoolAge = new TimeSpan(
			0, ConfigFileAccess.GetIntValue("StorageOnline Direct Maximum Pool Age (Minutes)",60,0), 0);

		public EVStorageOnlinePool() {}

		// Get an EVStorageOnline from the pool for the specified storage computer:
		public static EVStorageOnline GetStorageOnline(String storageComputer)
		{
			EVStorageOnline storageOnline = null;

			// Pooled objects are taken out of the pool, so each caller owns its instance until it
			// hands it back through ReleaseStorageOnline.
			storageOnline = GetStorageOnlineFromPool(storageComputer);

			if (storageOnline == null)
			{
				// If we don't have one in the pool, just create a new one:
				ATrace.WriteLine(ATraceLevel.Low, "GetStorageOnline: No storage object in pool for {0}, so creating one.", storageComputer);
				// A new instance is not registered anywhere; it enters the pool only when the
				// caller releases it.
				storageOnline = new EVStorageOnline(storageComputer);
			}
			else
			{
				ATrace.WriteLine(ATraceLevel.Low, "GetStorageOnline: Got storage object {0} from pool for {1} (ThreadState={2})",
					storageOnline.InstanceNum, storageComputer, Thread.CurrentThread.GetApartmentState());
			}

			return storageOnline;
		}


		// Release the given EVStorageOnline into the pool for the given storage computer:
		// Note that the storage computer hostname must be used as the key for this table, not the vault store ID, because
		// A) a vaultstore is not tied to a storage computer, and
		// B) we might want to directly connect via multiple paths to a storage computer (we need an EVStorageOnline object for each path);
		// therefore 2 differing vault stores can potentially have the same storage computer. 
		public static void ReleaseStorageOnline(EVStorageOnline storageOnline)
		{
			string storageComputer;
			EVStorageOnlineList storageOnlines;

			// Adding to the pool and clearing an aged pool happen under one lock, so a releaser
			// never adds to a list that is being disposed at the same time.
			lock(sm_lock)
			{
				// A null argument adds nothing but still runs the age check below.
				if (storageOnline != null)
				{
					storageComputer = storageOnline.StorageComputer;

					// Get the list of storage onlines for that server:
					storageOnlines = sm_storageOnlines[storageComputer] as EVStorageOnlineList;

					// If we don't have such a list, create a new one:
					if (storageOnlines == null)
					{
						storageOnlines = new EVStorageOnlineList();
					}
					
					// Add the new storage object in:
					storageOnlines.Add(storageOnline);

					// And store the result in the hashtable:
					sm_storageOnlines[storageComputer] = storageOnlines;
				}
				 
				// Yes, have been noticing problems with a build up of network shares, and so the cure is to clear the pools every 
				// so often, in order to release the reference counts and etc. on network shares.
				// This is more guesswork, but basically clears the pool if it has reached a certain age.
				if ((DateTime.UtcNow - sm_lastClearTime) > sm_maximumPoolAge)
				{
					ATrace.WriteLine(ATraceLevel.Low, "ReleaseStorageOnline: Pool has reached maximum age. Clearing it.");
					// Clear takes sm_lock again; this works because Monitor locks are reentrant on
					// the same thread.
					Clear();
					sm_lastClearTime = DateTime.UtcNow;
				}
			}
		}

		// Clear the EVStorageOnline pool:
		public static void Clear()
		{
			EVStorageOnlineList storageOnlines;

			lock (sm_lock)
			{
				foreach (DictionaryEntry storageOnlineEntry in sm_storageOnlines)
				{
					storageOnlines = storageOnlineEntry.Value as EVStorageOnlineList;

					if (storageOnlines != null)
					{
						// Every pooled object is disposed before the table is emptied; objects
						// already handed out are not in the pool and are left alone.
						storageOnlines.Clear(true);
					}
				}

				sm_storageOnlines.Clear();
			}
		}

		// Get an EVStorageOnline from the pool for the specified storage computer, or return null if there is none in the pool:
		private static EVStorageOnline GetStorageOnlineFromPool(string storageComputer)
		{
			EVStorageOnline storageOnline = null;
			EVStorageOnlineList storageOnlines;

			lock (sm_lock)
			{
				// Get the list of storage onlines for that server:
				storageOnlines = sm_storageOnlines[storageComputer] as EVStorageOnlineList;

				if (storageOnlines != null)
				{
					// The oldest released object is handed out first, because Add appends and Head
					// reads index 0.
					storageOnline = storageOnlines.Head();
					if (storageOnline != null)
					{
						storageOnlines.Remove(storageOnline);
					}
				}
			}

			return storageOnline;
		}
	}

	// Acts as the 'value' of our pool 'b-tree' (it's hashtable actually):
	// Provides specialized pooling behaviour with respect to list head etc.
	// This implementation provides FIFO style pooling:
	internal class EVStorageOnlineList
	{
		// The embedded list:
		protected ArrayList m_storageOnlineList = new ArrayList();

		// Get the head of the list:
		public virtual EVStorageOnline Head()
		{
			EVStorageOnline storageOnlineHead = null;
			
			if (m_storageOnlineList.Count > 0)
			{
				storageOnlineHead = m_storageOnlineList[0] as EVStorageOnline;
			}

			return storageOnlineHead;
		}

		// Add to the list:
		public virtual void Add(EVStorageOnline storageOnline)
		{
			m_storageOnlineList.Add(storageOnline);
		}

		// Remove from the list:
		public virtual void Remove(EVStorageOnline storageOnline)
		{
			// ArrayList.Remove drops the first matching entry and does nothing if the object is
			// absent.
			m_storageOnlineList.Remove(storageOnline);
		}

		// Clear storageOnline objects, and possibly dispose of them too:
		public virtual void Clear(bool bDisposeObjects)
		{
			if (bDisposeObjects)
			{
				// Dispose is called on each object before the list is emptied; if one throws, the
				// rest stay in the list undisposed.
				foreach (EVStorageOnline storageOnlineToDispose in m_storageOnlineList)
				{
					storageOnlineToDispose.Dispose();
				}
			}

			m_storageOnlineList.Clear();
		}
	}
}
