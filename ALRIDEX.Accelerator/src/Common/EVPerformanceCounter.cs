/*
 * Defines and maintains Windows performance counters in three categories: a prefetch and cache
 * category, a general category of queue lengths, totals and rates, and a search category with one
 * instance per vault search thread. The public name and help strings serve both as the counter
 * definitions and as the keys callers pass to the update methods. CreateCounters fills a static
 * definition collection and registers a category only when it is absent, then ResetCounters zeroes
 * the instances. The update methods then open a counter on each call by category, name and
 * instance. The prefetch category is gated on IsEnable, which is read lazily from configuration,
 * while the general and search categories and their updates are gated on UnsupportedEnabled. The
 * setup and update methods catch their own exceptions and mostly log them through AcceleratorEvent
 * with a MON event ID.
 */
using System;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters.Soap;
using System.Configuration;



namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// All members are static; the instance constructor and finalizer are empty, so creating an
    /// instance has no effect on the counters.
    /// </summary>
    public class EVPerformanceCounter
    {
        /// <summary>
        /// Each counter name below is paired with a Help string. The name is the key inside its
        /// category and must match exactly what the update methods receive. Changing a name or type
        /// does not alter a category that already exists on the machine, because CreateCounters
        /// skips existing categories; ResetAll is needed for that.
        /// </summary>
        public static string ExportQueueCounter = "Remaining items to export";
        public static string ExportQueueCounterHelp = "Number of item waiting to be exported";
        public static string SearchVaultQueueCounter = "Remaining Vaults to search";
        public static string SearchVaultQueueCounterHelp = "Number of vaults waiting to be searched";
        public static string AcceptingSearchQueueCounter = "Searches awaiting acceptance";
        public static string AcceptingSearchQueueCounterHelp = "Number of searches waiting to be accepted";
        public static string SamplingSearchQueueCounter = "Searches awaiting Sampling";
        public static string SamplingSearchQueueCounterHelp = "Number of searches waiting to be Sampled";
        public static string DeletingSearchQueueCounter = "Searches awaiting deletion";
        public static string DeletingSearchQueueCounterHelp = "Number of searches waiting to be deleted";
        public static string ItemsPerSecCounter = "Items found/second";
        public static string ItemsPerSecCounterHelp = "Number of items found per second";
        public static string ItemsNumCounter = "Total items found";
        public static string ItemsNumCounterHelp = "Total number of items found";
        public static string SearchesPerSecCounter = "Searches/second";
        public static string SearchesPerSecCounterHelp = "Number of vaults searched per second";
        public static string SearchesNumCounter = "Vaults searched";
        public static string SearchesNumCounterHelp = "Number of vaults searched";
        public static string SearchesAbandonnedNumCounter = "Search Abandonned";
        public static string SearchesAbandonnedNumCounterHelp = "Number of searches abandonned";
        public static string ExportPerSecCounter = "Items exported/second";
        public static string ExportPerSecCounterHelp = "Number of items exported per second";
        public static string ExportNumCounter = "Number exported";
        public static string ExportNumCounterHelp = "Total number of items exported";
        /// <summary>
        /// The Search: and Chunk: counters belong to the multi-instance search category and are
        /// stored as NumberOfItems64 raw values, so callers report times as whole numbers in the
        /// unit the help text names.
        /// </summary>
        public static string TimeSearchNumCounter = "Search:  Time for Index Server Search";
        public static string TimeSearchNumCounterHelp = "Time for the index Server to perform a search (sec)";
        public static string TimeReadSearchNumCounter = "Search: Time to load the XML result";
        public static string TimeReadSearchNumCounterHelp = "Time for the Discovery Server to load a search result (sec)";
        public static string TimeSaveSearchNumCounter = "Search: Time to save the items returned";
        public static string TimeSaveSearchNumCounterHelp = "Time for the Discovery Server to save a search result (sec)";
        public static string TimeSaveNumItemSaved = "Search: Number of item saved";
        public static string TimeSaveNumItemSavedHelp = "Number of item saved for this search";
        public static string TimeChunckSize = "Chunk: Size of the chunck";
        public static string TimeChunckSizeHelp = "Size of the chunk return by the index server";
        public static string TimeSearchNumHits = "Search: Total number of items";
        public static string TimeSearchNumHitsHelp = "Total number of item for this search";
        public static string TimeChunkSearchNumCounter = "Chunk: Time for Index Server Search";
        public static string TimeChunkSearchNumCounterHelp = "Chunk Time for the index Server to perform a search (sec)";
        public static string TimeChunkReadSearchNumCounter = "Chunk: Time to load the XML result";
        public static string TimeChunkReadSearchNumCounterHelp = "Chunk Time for the Discovery Server to load a search result (sec)";
        public static string TimeChunkSaveSearchNumCounter = "Chunk: Time to save the items returned";
        public static string TimeChunkSaveSearchNumCounterHelp = "Chunk Time for the Discovery Server to save a search result (sec)";
        public static string TimeChunkNumHits = "Chunk: Total number of items";
        public static string TimeChunkNumHitsHelp = "Total number of item for this chunk";
        public static string TimeNumItemSaved = "Chunk: sNumber of item saved";
        public static string TimeNumItemSavedHelp = "Number of item saved for this chunk";

        /// <summary>
        /// Synchronisation and SQL background queue lengths belong to the general category and are
        /// added by AddCounters.
        /// </summary>
        public static string SyncProfilesOnQueue = "Synchronisation: Number of profiles in queue";
        public static string SyncProfilesOnQueueHelp = "Number of employee profiles waiting to be synchronised";
        public static string SQLBackGroundTasksOnQueue = "SQL Background tasks: Number of SQL Task in queue";
        public static string SQLBackGroundTasksOnQueueHelp = "Number of SQL command waiting to be executed";
        

        /// <summary>
        /// The prefetch and cache counters form the only category gated on IsEnable rather than
        /// UnsupportedEnabled; UpdatePrefetch increments or sets them per instance.
        /// </summary>
        public static string PrefetchSuccessCount =  "Items successfully prefetched";
        public static string PrefetchSuccessCountHelp = "Number of items successfully prefetched and stored in the cache";
        public static string PrefetchFailCount = "Failed attempts to prefetch an item";
        public static string PrefetchFailCountHelp = "Number of times that an attempt to prefetch an item has failed";
        public static string PrefetchSkipCount = "Items skipped by prefetch";
        public static string PrefetchSkipCountHelp = "Number of times that an item has not been prefetched because it was already present in the cache";
        public static string ItemCacheHitCount = "Item cache hits";
        public static string ItemCacheHitCountHelp = "Number of times a request for an item (or part of an item) from the item cache has succeeded";
        public static string ItemCacheMissCount = "Item cache misses";
        public static string ItemCacheMissCountHelp = "Number of times a request for an item (or part of an item) from the item cache has failed";

        public static string SearchResultsQueueCounter = "Search results awaiting processing";
        public static string SearchResultsQueueCounterHelp = "Number of searches waiting to be processed";
        public static string PausingSearchQueueCounter = "Pause Searches";
        public static string PausingSearchQueueCounterHelp = "Number of searches being paused";

        /// <summary>
        /// Tri-state cache for IsEnable. Null means configuration has not yet yielded a value, so
        /// the getter rereads configuration on every access until it does or until the setter
        /// assigns one.
        /// </summary>
        private static bool? sm_enabled = null;

        /// <summary>
        /// Gate for the general and search categories and for Update, UpdateBy, Decrement,
        /// IncrementSearch and UpdateSearch. It starts false and is read only through
        /// UnsupportedEnabled, so while it is false those calls do nothing.
        /// </summary>
        private static bool sm_unsupportedCountersEnabled = false;

        /// <summary>
        /// Fills CounterSearchDatas with ten search and chunk definitions, all NumberOfItems64,
        /// which CreateCounters registers under CategorySearchName. The collection is appended to
        /// without being cleared first.
        /// </summary>
        private static void AddSearchCounters()
        {
            try
            {
                CounterSearchDatas.Add(new CounterCreationData(TimeSearchNumCounter, TimeSearchNumCounterHelp, PerformanceCounterType.NumberOfItems64));
                CounterSearchDatas.Add(new CounterCreationData(TimeReadSearchNumCounter, TimeReadSearchNumCounterHelp, PerformanceCounterType.NumberOfItems64));
                CounterSearchDatas.Add(new CounterCreationData(TimeSaveSearchNumCounter, TimeSaveSearchNumCounterHelp, PerformanceCounterType.NumberOfItems64));
                CounterSearchDatas.Add(new CounterCreationData(TimeNumItemSaved, TimeNumItemSavedHelp, PerformanceCounterType.NumberOfItems64));
                CounterSearchDatas.Add(new CounterCreationData(TimeSearchNumHits, TimeSearchNumHitsHelp, PerformanceCounterType.NumberOfItems64));

                CounterSearchDatas.Add(new CounterCreationData(TimeChunkSaveSearchNumCounter, TimeChunkSaveSearchNumCounterHelp, PerformanceCounterType.NumberOfItems64));
                CounterSearchDatas.Add(new CounterCreationData(TimeChunkReadSearchNumCounter, TimeChunkReadSearchNumCounterHelp, PerformanceCounterType.NumberOfItems64));
                CounterSearchDatas.Add(new CounterCreationData(TimeChunkSearchNumCounter, TimeChunkSearchNumCounterHelp, PerformanceCounterType.NumberOfItems64));
                CounterSearchDatas.Add(new CounterCreationData(TimeChunckSize, TimeChunckSizeHelp, PerformanceCounterType.NumberOfItems64));
                CounterSearchDatas.Add(new CounterCreationData(TimeSaveNumItemSaved, TimeSaveNumItemSavedHelp, PerformanceCounterType.NumberOfItems64));
            } 
            catch (Exception e)
            {
                // Failures are logged as MON000, the same ID AddCounters uses. Definitions added
                // before the failure stay in the collection.
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON000, new object[] { e });
            }
        }

        /// <summary>
        /// Fills CounterPrefetchCacheData with the five prefetch and cache definitions for the
        /// multi-instance prefetch category. All of them are NumberOfItems64, so both Increment and
        /// RawValue assignment in UpdatePrefetch hold plain counts.
        /// </summary>
        private static void AddPrefetchCacheCounters()
        {
            try
            {
                CounterPrefetchCacheData.Add(new CounterCreationData(PrefetchSuccessCount, PrefetchSuccessCountHelp, PerformanceCounterType.NumberOfItems64));
                CounterPrefetchCacheData.Add(new CounterCreationData(PrefetchFailCount, PrefetchFailCountHelp, PerformanceCounterType.NumberOfItems64));
                CounterPrefetchCacheData.Add(new CounterCreationData(PrefetchSkipCount, PrefetchSkipCountHelp, PerformanceCounterType.NumberOfItems64));
                CounterPrefetchCacheData.Add(new CounterCreationData(ItemCacheHitCount, ItemCacheHitCountHelp, PerformanceCounterType.NumberOfItems64));
                CounterPrefetchCacheData.Add(new CounterCreationData(ItemCacheMissCount, ItemCacheMissCountHelp, PerformanceCounterType.NumberOfItems64));
            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON001, new object[] { e });
            }
        }

        /// <summary>
        /// These collections start empty and are filled only by the Add methods inside
        /// CreateCounters. ResetCounters and PerfmonitorValues iterate them, so they see only the
        /// counters whose category this process created.
        /// </summary>
        private static CounterCreationDataCollection CounterDatas = new CounterCreationDataCollection(); // Related to performance counter - used to define performance counter
        private static CounterCreationDataCollection CounterSearchDatas = new CounterCreationDataCollection(); // Related to performance counter - used to define performance counter
        private static CounterCreationDataCollection CounterPrefetchCacheData = new CounterCreationDataCollection(); // Related to performance counter - used to define performance counter

        public EVPerformanceCounter()
        {
        }

        /// <summary>
        /// Assigning a value through the setter fixes it for the rest of the process, since the
        /// getter consults configuration only while the field is null. Because the property type is
        /// bool, the field cannot be set back to null.
        /// </summary>
        static public bool IsEnable
        {
            set
            {
                sm_enabled = value;
            }
            get
            {
                if (!sm_enabled.HasValue)
                {
                    try
                    {
                        // Configuration is read only when the EnablePerformanceMonitor key is
                        // present. If the key is absent or reading it throws, the field stays null
                        // and the getter returns false; for example, a missing key turns counters
                        // off and the next access checks configuration again.
                        if (ConfigFileAccess.IsSettingAvailable(ConfigFileAccess.ConfigKeys.EnablePerformanceMonitor))
                            sm_enabled = AppConfig.EnablePerformanceMonitor;
                    }
                    catch
                    {
                    }
                }
                if (!sm_enabled.HasValue)
                    return false;
                return sm_enabled.Value;
            }

        }

        /// <summary>
        /// Read by CreateCounters, AddCounters and the general and search update methods to decide
        /// whether those categories are used at all.
        /// </summary>
        static private bool UnsupportedEnabled
        {
            get
            {
                return sm_unsupportedCountersEnabled;
            }
        }

        ~EVPerformanceCounter()
        {
        }

        /// <summary>
        /// Deletes the categories and then recreates them, which is how changed name or type
        /// strings reach a machine where the categories already exist. Deletion depends on
        /// IsEnable, and recreation of each category follows its own gate in CreateCounters.
        /// </summary>
        public static void ResetAll()
        {
            try
            {
                DeleteCounters();
                CreateCounters();
            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON002, new object[] { e });
            }
        }

        #region properties

        /// <summary>
        /// The category names are the keys under which the three categories are registered. If a
        /// name is changed, DeleteCounters deletes only the category under the new name.
        /// </summary>
        public static string CategoryName
        {
            get
            {
                return "Enterprise Vault Discovery";
            }
        }

        public static string CategoryHelp
        {
            get
            {
                return "Enterprise Vault Discovery Server statistics";
            }
        }

        public static string CategorySearchName
        {
            get
            {
                return "Enterprise Vault Discovery Search";
            }
        }
        public static string CategorySearchHelp
        {
            get
            {
                return "Enterprise Vault Discovery Server Search statistics";
            }
        }

        public static string CategoryPrefetchCacheName
        {
            get
            {
                return "Enterprise Vault Discovery Item Prefetch";
            }
        }

        public static string CategoryPrefetchCacheHelp
        {
            get
            {
                return "Enterprise Vault Discovery Prefetch Cache statistics";
            }
        }

        #endregion

        /// <summary>
        /// Removes each of the three categories that exists. All three deletions depend only on
        /// IsEnable, including the two categories that CreateCounters gates on UnsupportedEnabled.
        /// An exception stops the remaining deletions and is logged as MON003.
        /// </summary>
        public static void DeleteCounters()
        {
            try
            {
                
                if (IsEnable)
                {
                    if (PerformanceCounterCategory.Exists(CategoryName))
                        PerformanceCounterCategory.Delete(CategoryName);
                    if (PerformanceCounterCategory.Exists(CategorySearchName))
                        PerformanceCounterCategory.Delete(CategorySearchName);
                    if (PerformanceCounterCategory.Exists(CategoryPrefetchCacheName))
                        PerformanceCounterCategory.Delete(CategoryPrefetchCacheName);
                }
            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON003, new object[] { e });
            }
            
        }

        /// <summary>
        /// Reads an integer app setting and falls back to Default when it is missing, non-numeric
        /// or below Min. A missing key gives a null string, which Convert.ToInt32 turns into 0, and
        /// with Min 1 that becomes Default. For example: absent gives 20, "0" gives 20, "abc"
        /// throws a FormatException and gives 20, "8" gives 8. Default itself is not checked
        /// against Min.
        /// </summary>
        private static int GetIntSettingValue(string Key, int Default, int Min)
        {
            int ValueToGet;
            try
            {
                ValueToGet = Convert.ToInt32(ConfigurationManager.AppSettings[Key]);
                if (ValueToGet < Min)
                    ValueToGet = Default;
            }
            catch
            {
                ValueToGet = Default;
            }
            return ValueToGet;
        }

        /// <summary>
        /// Zeroes every thread instance of each search counter and every general counter. Prefetch
        /// counters are not touched, and only definitions already in the collections are visited.
        /// </summary>
        public static void ResetCounters()
        {
            try
            {
                int NumThread;
                foreach (CounterCreationData counter in CounterSearchDatas)
                {
                    //special: for each vault search thread
                    NumThread = GetIntSettingValue("Number of vault search Thread", 20, 1);
                    for (int i = 0; i < NumThread; i++)
                    {
                        // Opening the counter writable with an instance name creates that instance
                        // in the multi-instance category if it is missing, and RawValue 0 sets its
                        // starting value.
                        PerformanceCounter PerformanceCounter = new PerformanceCounter(CategorySearchName, counter.CounterName, "Searching Vault Thread Num " + i.ToString(), false);
                        PerformanceCounter.RawValue = 0;
                    }
                }

                foreach (CounterCreationData counter in CounterDatas)
                {
                    PerformanceCounter PerformanceCounter = new PerformanceCounter(CategoryName, counter.CounterName, false);
                    PerformanceCounter.RawValue = 0;
                }
            }
            catch (Exception e)
            {
                // Any failure stops the remaining resets, so counters later in the loop keep their
                // old values.
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON004, new object[] { e });
            }
        }

        /// <summary>
        /// Returns a snapshot of counter values as a PerfmonDS, with one PerfCounter row per
        /// general counter and one row per thread instance of each search counter.
        /// </summary>
        public static PerfmonDS PerfmonitorValues
        {
            get
            {
                string Value = "";
                PerfmonDS ds = new PerfmonDS();
                
                foreach (CounterCreationData counter in CounterDatas)
                {
                    Value = "";
                    try
                    {
                        // General counters are opened read-only. If the read fails, the row is
                        // still added, with an empty value.
                        PerformanceCounter PerformanceCounter = new PerformanceCounter(CategoryName, counter.CounterName, true);
                        Value = PerformanceCounter.NextValue().ToString();
                    }
                    catch
                    {
                    }
                    ds.PerfCounter.AddPerfCounterRow(counter.CounterName, counter.CounterHelp, Value);
                }

                int NumThread;
                foreach (CounterCreationData counter in CounterSearchDatas)
                {
                    Value = "";
                    try
                    {
                        //special: for each vault search thread
                        NumThread = GetIntSettingValue("Number of vault search Thread", 20, 1);
                        for (int i = 0; i < NumThread; i++)
                        {
                            // Search rows put the instance name in the column where general rows
                            // put the help text. A failure on one instance skips the rest of that
                            // counter's instances, but rows already added remain.
                            PerformanceCounter PerformanceCounter = new PerformanceCounter(CategorySearchName, counter.CounterName, "Searching Vault Thread Num " + i.ToString(), false);
                            Value = PerformanceCounter.NextValue().ToString();

                            ds.PerfCounter.AddPerfCounterRow(counter.CounterName, "Searching Vault Thread Num " + i.ToString(), Value);
                        }
                    }
                    catch
                    {
                    }

                }
                return ds;
            }
        }


        /// <summary>
        /// For each missing category, this fills its definition collection, registers the category
        /// with those definitions, then calls ResetCounters so that instances start at zero;
        /// existing categories are left unchanged. The prefetch category needs IsEnable, and the
        /// general and search categories need UnsupportedEnabled. One exception stops the later
        /// categories and is logged as MON005.
        /// </summary>
        public static void CreateCounters()
        {
            try
            {
                if (IsEnable)
                {
                    if (!PerformanceCounterCategory.Exists(CategoryPrefetchCacheName))
                    {
                        AddPrefetchCacheCounters();
                        PerformanceCounterCategory.Create(CategoryPrefetchCacheName, CategoryPrefetchCacheHelp, PerformanceCounterCategoryType.MultiInstance, CounterPrefetchCacheData);
                        ResetCounters();
                    }
                }
                if (UnsupportedEnabled)
                {
                    if (!PerformanceCounterCategory.Exists(CategoryName))
                    {
                        AddCounters();
                        // The general category is single-instance, so Update, UpdateBy and
                        // Decrement open its counters without an instance name.
                        PerformanceCounterCategory.Create(CategoryName, CategoryHelp, PerformanceCounterCategoryType.SingleInstance, CounterDatas);

                        ResetCounters();
                    }

                    if (!PerformanceCounterCategory.Exists(CategorySearchName))
                    {
                        AddSearchCounters();
                        // The search category is multi-instance; its instances come into being
                        // through ResetCounters or the first writable open in IncrementSearch or
                        // UpdateSearch.
                        PerformanceCounterCategory.Create(CategorySearchName, CategorySearchHelp, PerformanceCounterCategoryType.MultiInstance, CounterSearchDatas);
                        ResetCounters();
                    }
                }

            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON005, new object[] { e });
            }
        }

        /// <summary>
        /// Lowers a general counter by one. The call to CreateCounters first makes sure the
        /// category exists; once it does, that call only performs existence checks. Unlike the
        /// other update methods, this one swallows failures without logging them.
        /// </summary>
        public static void Decrement(string Counter)
        {
            try
            {
                if (UnsupportedEnabled)
                {
                    CreateCounters();

                    PerformanceCounter PerformanceCounter = new PerformanceCounter(CategoryName, Counter, false);
                    PerformanceCounter.Decrement();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds Value to one search instance by reading and rewriting RawValue. Unlike Update, it
        /// does not call CreateCounters, so the search category must already exist, or the failure
        /// is logged as MON006.
        /// </summary>
        public static void IncrementSearch(string Counter, string Instance, long Value)
        {
            try
            {
                if (UnsupportedEnabled)
                {
                    PerformanceCounter PerformanceCounter;
                    PerformanceCounter = new PerformanceCounter(CategorySearchName, Counter, Instance, false);
                    PerformanceCounter.RawValue += Value;
                }
            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON006, new object[] { e });
            }
        }

        /// <summary>
        /// Sets one search instance to Value and also adds Value to the _Total instance, so _Total
        /// is a running sum of every reported value rather than the sum of current instance values.
        /// For example, reporting 3 and then 5 for thread 0 leaves thread 0 at 5 and raises _Total
        /// by 8. ResetCounters does not zero _Total.
        /// </summary>
        public static void UpdateSearch(string Counter, string Instance, long Value)
        {
            try
            {
                if (UnsupportedEnabled)
                {
                    PerformanceCounter PerformanceCounter;
                    PerformanceCounter = new PerformanceCounter(CategorySearchName, Counter, Instance, false);
                    PerformanceCounter.RawValue = Value;
                    //Hack to display Totals (i.e the _Total instance does not work)
                    PerformanceCounter = new PerformanceCounter(CategorySearchName, Counter, "_Total", false);
                    PerformanceCounter.RawValue += Value;
                }
            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON006, new object[] { e });
            }
        }

        /// <summary>
        /// Adds one to a prefetch counter instance. It depends on IsEnable alone and does not
        /// create the category; if the category is missing, the error is logged as MON007.
        /// </summary>
        public static void UpdatePrefetch(string Counter, string instance)
        {
            try
            {
                if (IsEnable)
                {
                    PerformanceCounter PerformanceCounter = new PerformanceCounter(CategoryPrefetchCacheName, Counter, instance, false);
                    PerformanceCounter.Increment();
                }
            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON007, new object[] { e });
            }
        }

        /// <summary>
        /// Overwrites the prefetch instance with val instead of incrementing it, under the same
        /// IsEnable gate and MON007 logging.
        /// </summary>
        public static void UpdatePrefetch(string Counter, string instance, int val)
        {
            try
            {
                if (IsEnable)
                {
                    PerformanceCounter PerformanceCounter = new PerformanceCounter(CategoryPrefetchCacheName, Counter, instance, false);
                    PerformanceCounter.RawValue = val;
                }
            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON007, new object[] { e });
            }
        }

        /// <summary>
        /// Adds one to a general counter. For the per-second counters, each call is one count, and
        /// the rate is computed from the change between two samples.
        /// </summary>
        public static void Update(string Counter)
        {
            try
            {
                if (UnsupportedEnabled)
                {
                    CreateCounters();

                    PerformanceCounter PerformanceCounter = new PerformanceCounter(CategoryName, Counter, false);
                    PerformanceCounter.Increment();
                }
            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON006, new object[] { e });
            }
        }

        /// <summary>
        /// Works like Update but adds Value, so a negative Value lowers the counter. Errors are
        /// logged as MON016.
        /// </summary>
        public static void UpdateBy(string Counter, int Value)
        {
            try
            {
                if (UnsupportedEnabled)
                {
                    CreateCounters();

                    PerformanceCounter PerformanceCounter = new PerformanceCounter(CategoryName, Counter, false);
                    PerformanceCounter.IncrementBy(Value);
                }
            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON016, new object[] { e });
            }
        }

        /// <summary>
        /// Fills CounterDatas with fifteen general definitions: queue lengths and totals as
        /// NumberOfItems32, and three per-second rates as RateOfCountsPerSecond32. Its own
        /// UnsupportedEnabled check repeats the one in CreateCounters.
        /// </summary>
        private static void AddCounters()
        {
            try
            {
                if (UnsupportedEnabled)
                {
                    CounterDatas.Add(new CounterCreationData(ExportQueueCounter, ExportQueueCounterHelp, PerformanceCounterType.NumberOfItems32));
                    CounterDatas.Add(new CounterCreationData(SearchVaultQueueCounter, SearchVaultQueueCounterHelp, PerformanceCounterType.NumberOfItems32));
                    CounterDatas.Add(new CounterCreationData(AcceptingSearchQueueCounter, AcceptingSearchQueueCounterHelp, PerformanceCounterType.NumberOfItems32));
                    CounterDatas.Add(new CounterCreationData(SamplingSearchQueueCounter, SamplingSearchQueueCounterHelp, PerformanceCounterType.NumberOfItems32));
                    CounterDatas.Add(new CounterCreationData(DeletingSearchQueueCounter, DeletingSearchQueueCounterHelp, PerformanceCounterType.NumberOfItems32));
                    CounterDatas.Add(new CounterCreationData(SearchesPerSecCounter, SearchesPerSecCounterHelp, PerformanceCounterType.RateOfCountsPerSecond32));
                    CounterDatas.Add(new CounterCreationData(SearchesNumCounter, SearchesNumCounterHelp, PerformanceCounterType.NumberOfItems32));
                    CounterDatas.Add(new CounterCreationData(ExportPerSecCounter, ExportPerSecCounterHelp, PerformanceCounterType.RateOfCountsPerSecond32));
                    CounterDatas.Add(new CounterCreationData(ExportNumCounter, ExportNumCounterHelp, PerformanceCounterType.NumberOfItems32));
                    CounterDatas.Add(new CounterCreationData(ItemsPerSecCounter, ItemsPerSecCounterHelp, PerformanceCounterType.RateOfCountsPerSecond32));
                    CounterDatas.Add(new CounterCreationData(ItemsNumCounter, ItemsNumCounterHelp, PerformanceCounterType.NumberOfItems32));
                    CounterDatas.Add(new CounterCreationData(SearchesAbandonnedNumCounter, SearchesAbandonnedNumCounterHelp, PerformanceCounterType.NumberOfItems32));
                    CounterDatas.Add(new CounterCreationData(SyncProfilesOnQueue, SyncProfilesOnQueueHelp, PerformanceCounterType.NumberOfItems32));
                    CounterDatas.Add(new CounterCreationData(SQLBackGroundTasksOnQueue, SQLBackGroundTasksOnQueueHelp, PerformanceCounterType.NumberOfItems32));

                    CounterDatas.Add(new CounterCreationData(SearchResultsQueueCounter, SearchResultsQueueCounterHelp, PerformanceCounterType.NumberOfItems32));
                }
            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(Messages.Resources.EventMessageID.MON000, new object[] { e });
            }
        }
    }
}
