using System;
using System.Collections.Generic;
using System.Web.Caching;
using System.Web;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// <para>
    /// Global Generic Cache class using a Static method and properties. We use the HTTP Cache by default but if not server available (eg Windows service)
    /// we use a local cache. Functions are provided in order to cache normal objects or any object implementing the ICacheItem interface.
    /// </para>
    /// </summary>
    public class AcceleratorCache
    {
        /// <summary>keep track of the cache per se which can be either Http cache or a personal cache</summary>
        private static Cache TheCache = HttpRuntime.Cache;

        /// <summary> 
        /// Returns or sets the instance of the Cache to use.
        /// </summary>
        [XmlIgnore]
        public static System.Web.Caching.Cache Cache
        {
            // This is a single static instance. Setting it redirects every later call in the
            // process, and setting it to null sends all storage to the session.
            get { return TheCache; }
            set { TheCache = value; }
        }

        /// <summary> 
        /// AcceleratorCache constructor.
        /// </summary>
	    public AcceleratorCache()
        {
        }

        /// <summary>
        /// Adds a new object to the cache (if default or delegates value retrieval otherwise, such as for Query Response caching
        /// </summary>
        /// <param name="aBOObject">object of type CacheItem or deriving from it</param>
        /// <returns>Object added</returns>
        public static object Add(ICacheItem aBOObject)
        {
            return Add(aBOObject, true);
        }

        /// <summary>
        /// Adds a new object to the cache (if default or delegates value retrieval otherwise, such as for Query Response caching
        /// </summary>
        /// <param name="aBOObject">Object to add to the cache</param>
        /// <param name="DoTracing">Allows to do trace or not</param>
        /// <returns>The object added (or the existing one), to avoid casting</returns>
        public static object Add(ICacheItem aBOObject, bool DoTracing)
        {
            object returnedObject;
            if (aBOObject == null)
                return null;

            // DoCache is read once before the lock. The branch below uses this value even if the
            // property changes meanwhile.
            bool docache = aBOObject.DoCache;

            object theLock = aBOObject.CacheLock;
            // Items with no CacheLock all lock on this string literal. Literals are interned, so
            // every such item in the process shares one lock.
            if (theLock == null) theLock = "LocalLock";
            lock (theLock)
            {
                // Existing entries are never overwritten. A second Add with the same key returns
                // the stored object, so callers must Remove first to replace a value. The check
                // and the insert share one lock, so callers using the same CacheLock cannot both
                // insert.
                if (!Contains(aBOObject.Key))
                {
                    // Session storage is used when there is no server cache or the item asks for
                    // it. With no current request or session, the item is returned without being
                    // stored.
                    if (Cache != null && !aBOObject.UseSessionCache)
                    {
                        // after this point the cache is not null

                        if (docache)
                        {
                            Cache.Insert(CreateKey(aBOObject.Key), aBOObject, aBOObject.CacheDependency,
                                aBOObject.AbsoluteExpiration, aBOObject.SlidingExpiration,
                                aBOObject.CacheItemPriority,
                                aBOObject.CacheItemRemovedCallback);
                            if (DoTracing)
                            {
                                ATrace.WriteLine(ATraceLevel.Low, "ServerCache: object {0} Key='{1}' added to the cache with following options:\r\nDependency:'{2}'\r\nAbsoluteExpiration:'{3}'\r\nSlidingExpiration:'{4}'\r\nCacheItemPriority:'{5}'",
                                    aBOObject.GetType().Name,
                                    CreateKey(aBOObject.Key),
                                    aBOObject.CacheDependency == null ? "<None>" : aBOObject.CacheDependency.GetType().Name,
                                    aBOObject.AbsoluteExpiration == DateTime.MaxValue ? "<None>" : aBOObject.AbsoluteExpiration.ToString(),
                                    aBOObject.SlidingExpiration.Minutes == 0 ? "<None>" : aBOObject.SlidingExpiration.Minutes.ToString(),
                                    aBOObject.CacheItemPriority);
                            }
                            // The result is read back through Get, so it reflects what is stored
                            // under the prefixed key.
                            returnedObject = Get(aBOObject.Key);
                        }
                        else if (!System.DateTime.Equals(System.DateTime.MaxValue, aBOObject.IntermediaryExpiration))
                        {
                            Cache.Insert(CreateKey(aBOObject.Key), aBOObject, null,	// no dependency
                                aBOObject.IntermediaryExpiration, System.Web.Caching.Cache.NoSlidingExpiration,
                                CacheItemPriority.Low,
                                aBOObject.CacheItemRemovedCallback);
                            if (DoTracing)
                            {
                                ATrace.WriteLine(ATraceLevel.Low, "ServerCache: object {0} Key='{1}' added to the cache with following options:\r\nIntermediaryExpiration:'{2}'",
                                    aBOObject.GetType().Name,
                                    CreateKey(aBOObject.Key),
                                    aBOObject.IntermediaryExpiration == DateTime.MaxValue ? "<None>" : aBOObject.IntermediaryExpiration.ToString());
                            }
                            returnedObject = Get(aBOObject.Key);
                        }
                        else
                        {
                            if (DoTracing)
                            {
                                ATrace.WriteLine(ATraceLevel.Low, "ServerCache: object {0} Key='{1}' Not cached",
                                    aBOObject.GetType().Name,
                                    CreateKey(aBOObject.Key));
                            }
                            // Nothing is stored, so the caller gets its own object back and a
                            // later Contains on this key stays false.
                            returnedObject = aBOObject;
                        }
                    }
                    else if (HttpContext.Current != null && HttpContext.Current.Session != null)
                    {
                        // Store data in the client session context
                        HttpContext.Current.Session[CreateKey(aBOObject.Key)] = aBOObject;
                        returnedObject = aBOObject;
                    }
                    else
                    {
                        returnedObject = aBOObject;
                    }
                }
                else
                {
                    // can't overwrite and must return the existing object
                    returnedObject = Get(aBOObject.Key);
                }
            }
            // after lock
            return returnedObject;
        }

        /// <summary>
        /// Check that the Key is valid so we won't get exception thrown
        /// </summary>
        /// <param name="Key">string representing the unique key</param>
        private static void Check(string Key)
        {
            // An empty key is rejected here. A null key fails on Length before this message is
            // reached.
            if (Key.Length == 0)
            {
                throw new Exception("Key string need to be setup before calling this method");
            }

            if (Cache == null)
            {
                throw new Exception("Cache need to be setup before calling this method");
            }
        }

        /// <summary>
        /// Calls the Cache removal function after having locked the access (static locking as other objects might update this item).
        /// This overload allows the use of specific locking by providing the object that is to be used to lock.
        /// </summary>
        /// <param name="Key">
        /// Unique Key for the cache.
        /// </param>
        /// <param name="CacheLock">Reference of object to be used for locking purposes</param>
        public static void Remove(string Key, object CacheLock)
        {
            if (CacheLock == null)
            {
                Remove(Key);
            }
            else
            {
                lock (CacheLock)
                {
                    Remove(Key);
                }
            }
        }

        /// <summary>
        /// Removes the specified Key from the Cache. Key being unique.
        /// </summary>
        /// <param name="Key">
        /// Unique Key for the cache.
        /// </param>
        public static void Remove(string Key)
        {
            // Check throws when no server cache is set, so Remove cannot clear a session-only item
            // in that state.
            Check(Key);

            if (Contains(Key))
            {
                if (Cache != null && !UseSessionCache(Key))
                {
                    Cache.Remove(CreateKey(Key));
                    ATrace.WriteLine(ATraceLevel.Low, "ServerCache: {0} removed from", CreateKey(Key));
                }
                else if (HttpContext.Current != null && HttpContext.Current.Session != null)
                {
                    // The session slot is set to null rather than removed. Contains and Get treat
                    // a null value as absent.
                    HttpContext.Current.Session[CreateKey(Key)] = null;
                }
            }
        }

        /// <summary>
        /// Gets content from the cache after having locked the access (static locking as other objects might update this item).
        /// The overload allows to provide an object reference to use for locking.
        /// </summary>
        /// <param name="Key">Unique Key for the cache.</param>
        /// <param name="CacheLock">Reference of object to be used for locking purposes</param>
        /// <returns>object retrieved from the cache as an OBject, need to be cast before use</returns>
        public static object Get(string Key, object CacheLock)
        {
            if (CacheLock == null)
            {
                return Get(Key);
            }
            else
            {
                lock (CacheLock)
                {
                    return Get(Key);
                }
            }
        }

        /// <summary>
        /// Gets content from the cache. Returns null if the object is not found.
        /// </summary>
        /// <param name="Key">Unique Key for the cache.</param>
        /// <returns>object retrieved from the cache as an OBject, need to be cast before use</returns>
        public static object Get(string Key)
        {
            // With no server cache set, Get looks only in the session, where Add places items in
            // that state.
            if (Cache == null)
            {
                return (HttpContext.Current != null && HttpContext.Current.Session != null) ? HttpContext.Current.Session[CreateKey(Key)] : null;
            }
            Check(Key);
            object retreivedObject = null;
            if (Cache != null && !UseSessionCache(Key))
            {
                retreivedObject = Cache.Get(CreateKey(Key));
            }
            else if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Session != null)
            {
                retreivedObject = System.Web.HttpContext.Current.Session[CreateKey(Key)];
            }
            if (retreivedObject == null)
            {
                ATrace.WriteLine(ATraceLevel.Low, "ServerCache: {0} NOT cached", CreateKey(Key));
            }
            return retreivedObject;
        }

        /// <summary>
        /// Returns whether there's already an entry with the key we intend to use. Overload allowing to provide a reference for locking.
        /// </summary>
        /// <param name="Key">String representing the unique key</param>
        /// <param name="CacheLock">Reference of object to be used for locking purposes</param>
        /// <returns>true if found, false otherwise</returns>
        public static bool Contains(string Key, object CacheLock)
        {
            if (CacheLock == null)
            {
                return Contains(Key);
            }
            else
            {
                lock (CacheLock)
                {
                    return Contains(Key);
                }
            }
        }

        /// <summary>
        /// Returns whether there's already an entry with the key we intend to use.
        /// </summary>
        /// <param name="Key">String representing the unique key</param>
        /// <returns>true if found, false otherwise</returns>
        public static bool Contains(string Key)
        {
            if (Cache != null && !UseSessionCache(Key))
            {
                return Cache.Get(CreateKey(Key)) != null;
            }
            else
            {
                return System.Web.HttpContext.Current != null &&
                System.Web.HttpContext.Current.Session != null &&
                System.Web.HttpContext.Current.Session[CreateKey(Key)] != null;
            }
        }

        /// <summary>
        /// We need to create different keys for each customer to ensure we will not clash with any other tenants.
        /// </summary>
        /// <param name="Key">String representing the unique key</param>
        /// <returns>The new key adjusted for this tenant</returns>
        private static string CreateKey(string Key)
        {
            string custRef;

            try
            {
                TasksModuleInfo.GetApplicationType();
            }
            catch (Exception e)
            {
                ATrace.WriteLine(ATraceLevel.Error, e.Message);
                if (e.InnerException != null)
                {
                    ATrace.WriteLine(ATraceLevel.Error, "========== CreateKey - Inner Exception ============");
                    ATrace.WriteLine(ATraceLevel.Error, e.InnerException.Message);
                    ATrace.WriteLine(ATraceLevel.Error, e.InnerException.StackTrace);
                    ATrace.WriteLine(ATraceLevel.Error, "========== CreateKey - Inner Exception end ========");
                }
                else
                {
                    ATrace.WriteLine(ATraceLevel.Error, "========== CreateKey - No Inner Exception =========");
                }
            }

            // The earlier call only traces a failure. This second call is unguarded, so the same
            // exception still reaches the caller after it has been logged.
            ApplicationType app = TasksModuleInfo.GetApplicationType();

            // Default and Desktop applications use the bare key. All others get the customer
            // prefix: CustomerRef "C12" and key "Rates" give "C12_Rates". Every read, write and
            // removal goes through here, so they must agree on the application type.
            if (app == ApplicationType.Undefined || app == ApplicationType.WPF)
            {
                return Key;
            }
            else
            {
                custRef = TasksModuleInfo.CustomerRef;

                return custRef + "_" + Key;
            }
        }

        /// <summary>
        /// Returns true when we should use the session to store the cached item
        /// </summary>
        /// <param name="Key">String representing the unique key</param>
        /// <returns>true if cached in session, false otherwise</returns>
        private static bool UseSessionCache(string Key)
        {
            // Whether an item lives in the session is decided by what the session already holds
            // under the prefixed key. Contains, Get and Remove look at the server cache unless the
            // session has a flagged item. Any non-null session value under such a key must
            // implement ICacheItem, or this cast throws.
            return System.Web.HttpContext.Current != null &&
            System.Web.HttpContext.Current.Session != null &&
            System.Web.HttpContext.Current.Session[CreateKey(Key)] != null &&
            ((ICacheItem)System.Web.HttpContext.Current.Session[CreateKey(Key)]).UseSessionCache;
        }


        /// <summary>
        /// Clears all the contents of the cache
        /// </summary>
        public static void Clear()
        {
            Clear(null);
        }

        /// <summary>
        /// Clears all the contents of the cache, locking on the provided object when one is given.
        /// </summary>
        /// <param name="CacheLock">Reference of object to be used for locking purposes</param>
        public static void Clear(object CacheLock)
        {
            if (CacheLock == null)
            {
                // This removes every entry in the server cache by its raw key, including other
                // customers' items and entries not added through this class. Session items are
                // untouched. Raw keys already carry any prefix, so Cache.Remove is called directly
                // instead of Remove.
                foreach (System.Collections.DictionaryEntry de in Cache)
                {
                    Cache.Remove((string)de.Key);
                }

            }
            else
            {
                // Only the locked overload traces. Clear() with no lock runs silently.
                lock (CacheLock)
                {
                    ATrace.WriteLine(ATraceLevel.Low, "ServerCache: Clearing {0} objects from the cache", Cache.Count);

                    foreach (System.Collections.DictionaryEntry de in Cache)
                    {
                        Cache.Remove((string)de.Key);
                    }

                    ATrace.WriteLine(ATraceLevel.Error, "ServerCache: Cleared. All objects have been removed from the cache");
                }
            }
        }

        /// <summary>
        /// <para>
        /// Refresh all the items of a specific type by invalidating their status.
        /// </para>
        /// </summary>
        /// <param name="aType">Type to be refreshed</param>
        /// <returns>An empty string</returns>
        public static string RefreshAllCacheOfType(Type aType)
        {
            // Empty the cache of all the objects associated with a specific type
            ATrace.WriteLine(ATraceLevel.Low, "ServerCache: Invalidating all objects of type {0} for customerID {1}", aType.ToString(), TasksModuleInfo.CustomerID);
            string listOfInvalidatedUnits = "";
            if (Cache != null)
            {
                // Items are not removed here. Each matching item is asked to invalidate itself and
                // stays in the cache.
                foreach (Object o in Cache)
                {
                    if (o.GetType().Equals(typeof(System.Collections.DictionaryEntry)) || o.GetType().IsSubclassOf(typeof(System.Collections.DictionaryEntry)))
                    {
                        System.Collections.DictionaryEntry de = (System.Collections.DictionaryEntry)o;
                        // The match is on the exact runtime type, so subclasses of aType are
                        // skipped. A matching value must implement ICacheItem, or the cast throws.
                        if (de.Value.GetType() == aType)
                        {
                            ICacheItem theCacheItem = (ICacheItem)de.Value;
                            // Only items belonging to the current customer are invalidated. This
                            // holds even though the server cache is shared across customers.
                            if (theCacheItem.CustomerID == TasksModuleInfo.CustomerID)
                            {
                                theCacheItem.InvalidateCache();
                            }
                        }
                    }
                }
            }

            // Empty the session of all the objects associated with a specific type
            if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Session != null)
            {
                // Enumerating the session yields key names, so each value is looked up again by
                // name.
                foreach (Object o in System.Web.HttpContext.Current.Session)
                {
                    Object obj = System.Web.HttpContext.Current.Session[o.ToString()];
                    if (obj != null)
                    {
                        if (obj.GetType() == aType)
                        {
                            ICacheItem theCacheItem = (ICacheItem)obj;
                            if (theCacheItem.CustomerID == TasksModuleInfo.CustomerID)
                            {
                                theCacheItem.InvalidateCache();
                            }
                        }
                    }
                }
            }

            // Nothing is ever added to this string, so the method always returns an empty string.
            return listOfInvalidatedUnits;
        }
    }
}
