/*
 * Keeps a client-side copy of cases and folders keyed by case ID, shared across threads and
 * refreshed from the server every five minutes. The generic Cache guards its dictionary with one
 * lock that subclasses also take, and gets keys from the abstract GetKey. CasesCache fills itself
 * at construction. A timer then queries with changesOnly set, passing the update sequence numbers
 * it was last handed, and merges the results in. Callers remove deleted cases explicitly by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Case;
using System.Timers;


namespace Accelerator.Client.MiddleTierAccess
{
    public abstract class Cache<TKey, TValue> where TValue : class
    {
        protected Dictionary<TKey, TValue> Items {
            get;
            set;
        }
        protected DateTime LastUpdated {
            get;
            set;
        }
        protected DateTime LastAccessed {
            get;
            set;
        }
        protected TimeSpan RefreshInterval {
            get;
            set;
        }

        /// <summary>
        /// Guards Items and the access time. C# locks are re-entrant, so the range methods and
        /// CasesCache can hold the lock while calling Add or Remove, which take it again.
        /// </summary>
        protected object m_cacheLock = new Object();

        public Cache()
        {
            Items = new Dictionary<TKey, TValue>();
        }

        public virtual TValue Get(TKey key)
        {

            lock (m_cacheLock)
            {
                LastAccessed = DateTime.Now;
                TValue val = null;
                Items.TryGetValue(key, out val);
                return val;
            }
        }

        /// <summary>
        /// Returns a new list copied under the lock, so callers can enumerate it while the cache
        /// changes. It does not touch LastAccessed.
        /// </summary>
        public virtual IList<TValue> GetAll()
        {
            lock (m_cacheLock)
            {
                List<TValue> vals = new List<TValue>(Items.Values);
                return vals;
            }
        }


        public virtual void Add(TValue val)
        {
            lock (m_cacheLock)
            {
                LastAccessed = DateTime.Now;
                TKey key = GetKey(val);
                // Uses indexer assignment, so adding a value whose key already exists replaces the
                // old entry instead of throwing.
                Items[key] = val;
            }
        }

        public virtual void Remove(TValue val)
        {
            lock (m_cacheLock)
            {
                LastAccessed = DateTime.Now;
                TKey key = GetKey(val);
                Items.Remove(key);
            }
        }

        public virtual void RemoveRange(IEnumerable<TValue> vals)
        {
            lock (m_cacheLock)
            {
                LastAccessed = DateTime.Now;
                foreach (TValue val in vals)
                {
                    Remove(val);
                }
            }
        }

        public virtual void AddRange(IEnumerable<TValue> vals)
        {
            lock (m_cacheLock)
            {
                LastAccessed = DateTime.Now;
                foreach (TValue val in vals)
                {
                    Add(val);
                }
            }
        }

        protected abstract TKey GetKey(TValue val);
    }

    public class CasesCache : Cache<int, CaseEntity>
    {
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so refreshes can run
        /// alongside callers; the shared lock keeps their dictionary access apart.
        /// </summary>
        Timer m_timer = new Timer();
        /// <summary>
        /// Holds the update sequence numbers returned by the last query for each kind; -1 means
        /// none has been received yet. Each is fed back in and overwritten by the matching out
        /// parameter.
        /// </summary>
        long m_usnCases = -1;
        long m_usnDeletedCases = -1;
        long m_usnFolders = -1;
        long m_usnDeletedFolders = -1;
        long m_usnHiddenFolders = -1;
        long m_usnDeletedHiddenFolders = -1;

        public CasesCache()
        {
            // The first load runs synchronously and is not wrapped, so a server error here escapes
            // the constructor.
            UpdateCacheFromServer();
            m_timer.Interval = TimeSpan.FromMinutes(5).TotalMilliseconds;
            m_timer.Elapsed += new ElapsedEventHandler(RefreshTimer_Elapsed);
            m_timer.Enabled = true;
        }

        protected virtual void RefreshTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Errors from a timed refresh are swallowed: the cache keeps its current contents and
            // the next tick tries again.
            try
            {
                UpdateCacheFromServer();
            }
            catch
            {
            }
        }
        public virtual void RemoveCasesFromCache(int[] deletedCasesArray)
        {
            if (deletedCasesArray != null && deletedCasesArray.Length > 0)
            {
                CaseCollection deletedCases = new CaseCollection();
                foreach (int id in deletedCasesArray)
                {
                    // Removal needs only the key, and GetKey reads only ID, so bare entities with
                    // just the ID set are enough.
                    CaseEntity dcase = new CaseEntity();
                    dcase.ID = id;
                    deletedCases.Add(dcase);
                }

                lock (m_cacheLock)
                {
                    RemoveRange(deletedCases);
                }
            }
        }
        public virtual void UpdateCacheFromServer()
        {
            using (TraceTimer timer = new TraceTimer("Update cases cache from server"))
            {
                bool checkForUSN = true;
                bool changesOnly = true;
                CaseCollection cases = CaseService.GetCasesFromServer(CaseRole.Any, FolderType.NotFolder, checkForUSN, changesOnly, m_usnCases, out m_usnCases, m_usnDeletedCases, out m_usnDeletedCases);
                // Cases are always queried with the USN check. Folders and hidden folders use it
                // only once an earlier call returned a USN above -1, so their first query runs
                // without it.
                checkForUSN = m_usnFolders > -1;
                CaseCollection folders = CaseService.GetCasesFromServer(CaseRole.Any, FolderType.Folder, checkForUSN, changesOnly, m_usnFolders, out m_usnFolders, m_usnDeletedFolders, out m_usnDeletedFolders);
                checkForUSN = m_usnHiddenFolders > -1;
                CaseCollection hiddenFolders = CaseService.GetCasesFromServer(CaseRole.Any, FolderType.HiddenFolder, checkForUSN, changesOnly, m_usnHiddenFolders, out m_usnHiddenFolders, m_usnDeletedHiddenFolders, out m_usnDeletedHiddenFolders);
               
                // The lock is taken only when something came back, and merged entries replace
                // older ones with the same ID.
                if (cases.Count > 0 || folders.Count > 0 || hiddenFolders.Count > 0)
                {
                    lock (m_cacheLock)
                    {
                        AddRange(cases);
                        AddRange(folders);
                        AddRange(hiddenFolders);
                    }
                }
            }
        }

        protected override int GetKey(CaseEntity val)
        {
            return val.ID;
        }
    }
}
