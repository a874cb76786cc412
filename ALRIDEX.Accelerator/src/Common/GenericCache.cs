using System;
using System.Collections;
using System.Threading;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// This class provides a generic classto allow the caching
	/// of any poject objects along with expiring functionality.
	/// The class supports thread safe data access.
	/// </summary>
	public class GenericCache
	{
		/// <summary>
		/// Wraps a cached value with the times used for expiry. Added is fixed when the item is
		/// stored, and Accessed is updated by every Get.
		/// </summary>
		private class CacheItem
		{
			protected object	item;	//can be anything, as long as its a reference type
			protected DateTime	accessed;
			protected DateTime	added;

			public CacheItem()
			{
			}//public CacheItem()

			public object Item
			{
				get{ return item; }
				set{ item = value;}
			}//public object Item

			public DateTime Accessed
			{
				get{ return accessed; }
				set{ accessed = value; }
			}//public DateTime Accessed

			public DateTime Added
			{
				get{ return added; }
				set{ added = value; }
			}//public DateTime Added
		}//protected class CacheItem

		#region [[	Attributes	]]
		private					Hashtable				cacheCollection;			//value (CacheEntry) added by key (object)
		private					ReaderWriterLock		rwlock;						//lock to prevent simotaneous access/modification
		private					Timer					expiryTimer;				//timer to control when we expire items
		private					CacheExpiryType			expiryType;					//what type of expiry method we are using
		private					TimeSpan				expiryInterval;				//how often to test for requried expiry
		private					TimeSpan				itemTimeout;				//the amount of time of inactivity that will cause the item to expire
		#endregion [ Attributes	]


		#region [[	Constructor	]]
		public GenericCache()
		{
			rwlock			= new ReaderWriterLock();
			// This is only the starting capacity; the table grows as needed.
			cacheCollection	= new Hashtable(5);   // initial capacity of 5 items
			expiryType		= CacheExpiryType.Sliding;
			// The sweep interval and the item timeout are kept equal, so an item can stay up to
			// about twice the timeout before it is removed. With 5 minutes, an item last used just
			// after a sweep can remain for almost 10 minutes.
			itemTimeout	= expiryInterval = TimeSpan.FromMinutes(5);		//Expire the items after five minutes.
		}//public Cache()
		#endregion [ Constructor ]


		#region [[	Methods		]]

		/// <summary>Determine if an object is contained in the cache</summary>
		/// <returns>True if the object is in the cache, False if its not.</returns>
		public bool Contains(object key)
		{
				rwlock.AcquireReaderLock(Timeout.Infinite);	//get lock for multiple readers
				try
				{
					return cacheCollection.ContainsKey(key);
				}
				finally
				{
					rwlock.ReleaseReaderLock();
				}//try/finally
		}//public bool Contains(object key)

		/// <summary>Add an object to the cache</summary>
		public void Add(object key, object data)
		{
			rwlock.AcquireWriterLock(Timeout.Infinite); //get lock for single writer
			try
			{
				// Adding an existing key does nothing, so the first value stays and its times are
				// not reset. Call Remove first to replace a value.
				if ( !cacheCollection.ContainsKey(key) ) // add if not already there
				{
					CacheItem ci = new CacheItem();
					ci.Item		= data;
					ci.Accessed	= ci.Added = DateTime.UtcNow;
					cacheCollection.Add(key, ci);
					// The timer is created on the first add and then runs until it is stopped; it
					// does not stop when the cache becomes empty.
					StartExpiryTimer();
				}
			}
			finally
			{
				rwlock.ReleaseWriterLock(); //release lock
			}
		}//public void Add(object key, object data)

		/// <summary>
		/// Get the data associated with a specific key
		/// </summary>
		/// <returns>The data object else null if key not found</returns>
		public object Get(object key)
		{
			rwlock.AcquireReaderLock(Timeout.Infinite);
			object item = null;
			try
			{
				if ( cacheCollection.Contains(key))
				{
					CacheItem ci = (CacheItem)cacheCollection[key];
					// Get holds only a reader lock, so several readers can write Accessed at the
					// same time; locking the item makes each write happen one at a time.
					lock (ci)
					{
						ci.Accessed = DateTime.UtcNow;
					}
					item = ((CacheItem)cacheCollection[key]).Item;
				}
			}
			finally
			{
				rwlock.ReleaseReaderLock();
			}
			return item;
		}//public object Get(object key)


		/// <summary>
		/// Remove and object from the cace by a given key
		/// </summary>
		public void Remove(object key)
		{
			rwlock.AcquireWriterLock(Timeout.Infinite);
			try
			{
				if ( cacheCollection.ContainsKey(key) )
				{
					cacheCollection.Remove(key);
				}
			}
			finally
			{
				rwlock.ReleaseWriterLock();
			}
		}//public void Remove(object key)

		/// <summary>
		/// Clear the entire cache
		/// </summary>
		public void Clear()
		{
			try
			{
				// If AcquireWriterLock throws here, the finally block releases a lock this thread
				// never got.
				rwlock.AcquireWriterLock(Timeout.Infinite);
				cacheCollection.Clear();
			}
			finally
			{
				rwlock.ReleaseWriterLock();
			}
		}
		#endregion [ Methods	]


		#region [[ Properties	]]

		/// <summary>
		/// Determine how long the an item in the cache will survive without being accessed
		/// </summary>
		public TimeSpan ItemTimeout
		{
			get
			{
				return itemTimeout;
			}
			set
			{
				// A new timeout also changes the sweep interval. The timer is rebuilt so the new
				// period takes effect, but only while the expiry type is not None.
				expiryInterval	= value;
				itemTimeout		= value;
				StopExpiryTimer();
				StartExpiryTimer();
			}
		}//public TimeSpan Timeout

		/// <summary>
		/// Determine the kind of functionality when you want to expire an item.
		/// Can either be sliding (reset on each access) or Absolute
		/// </summary>
		public CacheExpiryType ExpiryType
		{
			get{ return expiryType; }
			set
			{
				// The timer is changed before expiryType is set. Because of this, StartExpiryTimer
				// still reads the old type, so switching from None to another type does not start
				// the timer.
				if(value != expiryType)
				{
					if(value == CacheExpiryType.None)
						StopExpiryTimer();
					else 
						StartExpiryTimer();
				}

				expiryType = value;
			}
		}// public ExpiryType
		#endregion [ Properties ]


		#region [[ Cache Expiry Functionality ]]

		/// <summary>
		/// Start the expiry timer when you add or get elements in the cache
		/// </summary>
		private void StartExpiryTimer()
		{
			try
			{
				// A single timer serves the whole cache; later calls leave it alone.
				if(expiryTimer == null && ExpiryType != CacheExpiryType.None) // only do it once not everytime an item is added
				{
					TimerCallback tcb = new TimerCallback(ExpireObjects);
					expiryTimer = new Timer(tcb, null, expiryInterval, expiryInterval);
				}
			}
			catch (Exception exc)
			{
				AcceleratorEvent.LogError(EventMessageID.CacheTimerStartError,exc);
				throw exc;
			}
		}//private void StartExpiryTimer()

		/// <summary>
		/// Stop the expiry timer possibly when there are no items in the cache to be expired
		/// </summary>
		private void StopExpiryTimer()
		{
			try
			{
				if(expiryTimer != null)
				{
					lock (expiryTimer)
					{
						expiryTimer.Dispose();
					}// lock (expiryTimer)
					expiryTimer = null;
				}//if(expiryTimer != null)
			}
			catch (Exception exc)
			{
				AcceleratorEvent.LogError(EventMessageID.CacheTimerStopError,exc);
				throw exc;
			}// catch/try
		}// private void StopExpiryTimer()

		/// <summary>
		/// The actual callback from the timer to expire out the objects
		/// that meetthe rules of their timeout value
		/// </summary>
		/// <param name="stateInfo">State Info for the callback if needed (not in this case)</param>
		private void ExpireObjects(object stateInfo)
		{
			// The sweep runs on a thread-pool thread and takes the writer lock, so it waits for
			// readers and blocks Add, Get and Remove while it runs.
			rwlock.AcquireWriterLock(Timeout.Infinite);

			try
			{
				ArrayList	keys	= new ArrayList();
				CacheItem	ci;
				TimeSpan	diff;

				try
				{
					//examine all the key/value pairs created so far
					foreach (object key in cacheCollection.Keys)
					{
						ci = (CacheItem)cacheCollection[key];

						//Depending on the ExpireType we decide if the time span should be based 
						//on the creation date or on the last accessed date.
						//When the Span between Now and the start date is greater than the
						//Item Timeout we are allowed to throw it away as it has survived past the ExpireTimeSpan limit. 
						if (expiryType == CacheExpiryType.Sliding) 
							diff = DateTime.UtcNow.Subtract(ci.Accessed);
						else
							diff = DateTime.UtcNow.Subtract(ci.Added);

						if(diff > itemTimeout) 
						{
							// Keys are collected first, because removing entries while enumerating
							// the Hashtable would make the enumerator throw.
							keys.Add(key); // we have to remove the key/value pair after we finish iterating over the collection
						}
					}

					//Remove the objects whose time has expired
					foreach(object key in keys) 
					{
						cacheCollection.Remove(key);
					}
				}
				catch (Exception exc)
				{
					AcceleratorEvent.LogError(EventMessageID.CacheTimerError,exc);
					// This exception is thrown on the timer thread, where no caller can catch it.
					throw exc;
				}
			}
			finally
			{
				rwlock.ReleaseWriterLock();
			}
		}// private void ExpireObjects(object stateInfo)
		#endregion [ Cache Expiry Functionality ]


		public enum CacheExpiryType{Sliding, Absolute, None};
	}// public class GenericCache
}
