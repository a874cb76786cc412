/*
 * Holds threading and configuration helpers. ThreadSafeQueue wraps a Queue behind a lock, blocks
 * non-forced producers on a manual-reset event once the count reaches an upper threshold, wakes
 * consumers through an auto-reset event, can record enqueue times for the oldest item, and parks
 * delayed items in a list that a timer moves into the queue when they come due. ScheduledThread
 * builds its worker through ThreadUtils.GetNewThread and runs a delegate on an interval until
 * stopped, and ThreadUtils joins and aborts threads against one shared deadline. RandomSleep
 * spreads sleeps over a random range, and WebConfig reads named settings with defaults.
 */
using System;
using System.Threading;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.AccessControl;
using ALRIDEX.Accelerator.Messages;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// This is a thread safe queue
    /// </summary>
    public class ThreadSafeQueue
    {
        /// <summary>
        /// An item waiting in the delayed list; it becomes due once TimeStamp plus Delay seconds
        /// has passed.
        /// </summary>
        internal class QueueItem
        {
            public DateTime TimeStamp { get; set; }
            public Object TheItem { get; set; }
            public int Delay { get; set; }

            public QueueItem(DateTime timeStamp, Object item, int delay)
            {
                Delay = delay;
                TheItem = item;
                TimeStamp = timeStamp;
            }

            /// <summary>
            /// Stamps the item with local DateTime.Now, the same clock OnTimedEvent compares
            /// against.
            /// </summary>
            public QueueItem(Object item, int delay)
            {
                Delay = delay;
                TheItem = item;
                TimeStamp = DateTime.Now;
            }
        }

        /// <summary>
        /// Initial capacity of both internal queues when no size is given; the queues still grow
        /// past it.
        /// </summary>
        private const int defaultQueueSize = 200;
        /// <summary>
        /// Starting item limit for non-forced Enqueue calls, and also the factor that turns
        /// DelayedQueuePollingInterval seconds into timer milliseconds.
        /// </summary>
        private const int defaultUpperThreshold = 1000;
        /// <summary>
        /// Items enqueued with a delay wait here until due; the list object itself is the lock that
        /// guards it and the timer.
        /// </summary>
        private List<QueueItem> delayedEnqueueCollection = new List<QueueItem>();
        /// <summary>
        /// Created on the first delayed item and disposed once the delayed list empties, so it runs
        /// only while delayed items exist.
        /// </summary>
        private System.Timers.Timer m_Timer;
        /// <summary>
        /// Sets an event when a new ite is added to the queue
        /// </summary>
        private AutoResetEvent newItemOnQueue = new AutoResetEvent(false);
        /// <summary>
        /// Sets an event when the queuing process is finish
        /// </summary>
        private ManualResetEvent queuingFinished = new ManualResetEvent(false);
        /// <summary>
        /// The Handle for the event which indicates weather or not the upper threashold was reached
        /// </summary>

        private ManualResetEvent upperThreasholdNotReached = new ManualResetEvent(true);
        /// <summary>
        /// Called under the queue lock with each item just before it is enqueued, on forced and
        /// non-forced paths alike.
        /// </summary>
        private ItemAddedToQueuDelegate itemQueuedDelegate;
        private Queue theQueue;
        /// <summary>
        /// Used only in TimeStamp mode: holds the UTC enqueue times of every item behind the front
        /// one, in the same order as theQueue.
        /// </summary>
        private Queue TheTimeItemQueue;
        private QueueType type;
        /// <summary>
        /// Zero means unlimited; otherwise a non-forced Enqueue waits once Count reaches this
        /// value.
        /// </summary>
        private uint upperThreshold = defaultUpperThreshold;
        private string performanceCounter = "";

        // if the upperthreashold is zero it means unlimited
        private DateTime oldestItemInTheQueue = DateTime.MaxValue;

        /// <summary>
        /// A polling interval of 2 gives a 2000 ms timer once delayed items arrive.
        /// </summary>
        public ThreadSafeQueue()
        {
            theQueue = new Queue(defaultQueueSize);
            TheTimeItemQueue = new Queue(defaultQueueSize);
            WaitWhenThresholdReached = true;
            DelayedQueuePollingInterval = 2;
        }

        public ThreadSafeQueue(int initialSize)
        {
            theQueue = new Queue(initialSize);
            TheTimeItemQueue = new Queue(initialSize);
            WaitWhenThresholdReached = true;
            DelayedQueuePollingInterval = 2;
        }

        /// <param name="performanceCounterName">
        /// The name of the perfromance counter to be incremented for both queue in as well as queue out
        /// the perfromance counter type must be ManueCounterPerSecond
        /// </param>
        public ThreadSafeQueue(int initialSize, string performanceCounterName)
        {
            theQueue = new Queue(initialSize);
            performanceCounter = performanceCounterName;
            TheTimeItemQueue = new Queue(initialSize);
            WaitWhenThresholdReached = true;
            DelayedQueuePollingInterval = 2;
        }

        /// <summary>
        /// Runs on a timer thread every polling interval. Under the delayed-list lock it gathers
        /// each item whose TimeStamp plus Delay is not later than now, force-enqueues it so
        /// threshold waits and stop events are skipped, and stops the timer when the list empties.
        /// An item delayed 10 s at 12:00:00 moves on the first tick at or after 12:00:10.
        /// </summary>
        private void OnTimedEvent(Object sender,
        System.Timers.ElapsedEventArgs e)
        {
            DateTime enqueueMaxTime = DateTime.MaxValue;
            List<QueueItem> itemsToClean = new List<QueueItem>();

            lock (delayedEnqueueCollection)
            {
                if (delayedEnqueueCollection.Count > 0)
                {
                    foreach (QueueItem item in delayedEnqueueCollection)
                    {
                        enqueueMaxTime = item.TimeStamp + TimeSpan.FromSeconds(item.Delay);
                        if (CurrentTimeZoneConversion.Compare(enqueueMaxTime, DateTime.Now) <= 0)
                        {
                            itemsToClean.Add(item);
                        }
                    }

                    // Due items are collected first and removed in a second loop because removing
                    // from a List while foreach walks it throws.
                    if (itemsToClean.Count > 0)
                    {
                        foreach (QueueItem cleanUpItem in itemsToClean)
                        {
                            try
                            {
                                //force enqueue as we have gone through all queue polling previously
                                EnqueueStates enqResult = Enqueue(cleanUpItem.TheItem, true);
                                // Removal happens only after Enqueue returns, so an item whose
                                // Enqueue throws stays in the list and is tried again on the next
                                // tick.
                                delayedEnqueueCollection.Remove(cleanUpItem);
                                // On any other result the item is re-added, stamped now with a 5 s
                                // delay, so it comes due again a few ticks later.
                                if (enqResult != EnqueueStates.Enqueued)
                                {
                                    //changing time out to 5 seconds since we dont want to create
                                    //multiple tasks
                                    QueueItem reTryItem = new QueueItem(DateTime.Now, cleanUpItem.TheItem, 5);
                                    delayedEnqueueCollection.Add(reTryItem);
                                    ATrace.WriteLine(this, ATraceLevel.High, "<>Forced enqueue failed, will retry in 5 seconds");
                                }
                            }
                            catch
                            {
                                ATrace.WriteLine(this, ATraceLevel.High, string.Format("<>Failed to enqueue item {0}", cleanUpItem.TheItem));
                            }
                        }
                        itemsToClean.Clear();
                    }

                    // StopTimer runs while the list lock is still held, so DelayQueueItem cannot
                    // add an item between this emptiness check and the timer being cleared; the
                    // next delayed item creates a new timer.
                    if (delayedEnqueueCollection.Count == 0)
                    {
                        StopTimer();
                    }
                }
            }
        }

        #region Class items

        public ItemAddedToQueuDelegate ItemQueuedDelegate
        {
            get { return itemQueuedDelegate; }
            set { itemQueuedDelegate = value; }
        }

        /// <summary>
        /// Gets/Sets weather the Enqueue function will wait when the queue is above the threshold
        /// until it drops below to allow more items to be enqueued
        /// </summary>
        public bool WaitWhenThresholdReached
        {
            get;
            set;
        }

        /// <summary>
        /// Seconds between checks of the delayed list. It is read only when the timer is created,
        /// so a change has no effect on a running timer; zero gives a 2 ms timer.
        /// </summary>
        public int DelayedQueuePollingInterval
        {
            get;
            set;
        }
        /// <summary>
        /// Clears the queue, removes everything from the queue
        /// </summary>
        public void Clear()
        {
            // Empties both the items and their timestamps and opens the threshold gate, which
            // releases any producers blocked in Enqueue.
            lock (typeof(ThreadSafeQueue))
            {
                theQueue.Clear();
                TheTimeItemQueue.Clear();
                upperThreasholdNotReached.Set();
            }
        }

        public EnqueueStates Enqueue(Object obj)
        {
            return Enqueue(obj, false);
        }

        public EnqueueStates Enqueue(Object obj, bool ForceEnqueue)
        {
            return Enqueue(obj, null, ForceEnqueue);
        }

        public EnqueueStates Enqueue(Object obj, ManualResetEvent stopEvent)
        {
            return Enqueue(obj, stopEvent, false);
        }

        /// <summary>
        /// Any non-zero delay sends the item through DelayQueueItem instead of the queue.
        /// </summary>
        public EnqueueStates Enqueue(Object obj, int delaySeconds)
        {
            return Enqueue(obj, null, false, delaySeconds);
        }
        public EnqueueStates Enqueue(Object obj, ManualResetEvent stopEvent, bool ForceEnqueue)
        {
            return Enqueue(obj, stopEvent, ForceEnqueue, 0);
        }

        /// <summary>
        /// A non-zero delay without force hands off to DelayQueueItem. Without force, an open
        /// threshold gate proceeds unless stopEvent is already set, and a closed gate either fails
        /// at once or blocks on the gate and stopEvent together. A forced call skips all of this
        /// and always enqueues. The item, its timestamp, the new-item signal, the threshold check
        /// and the counter update all happen under one lock.
        /// </summary>
        public EnqueueStates Enqueue(Object obj, ManualResetEvent stopEvent, bool ForceEnqueue, int delaySeconds)
        {
            if (delaySeconds != 0 && ForceEnqueue == false)
            {
                return DelayQueueItem(obj, delaySeconds);
            }

            if (ForceEnqueue == false)
            {
                // WaitOne(0) only polls: true means the count is under the threshold, so no wait
                // is needed.
                if (upperThreasholdNotReached.WaitOne(0, false) == false)
                {
                    // Would we rather not go into a wait
                    if (WaitWhenThresholdReached == false)
                        return EnqueueStates.Enqueue_Failed;

                    // The gate sits at index 0 so WaitAny's result tells whether room appeared (0)
                    // or the caller's stop event fired (1).
                    ManualResetEvent[] stopEventArray = null;

                    if (stopEvent != null)
                    {
                        stopEventArray = new ManualResetEvent[2];
                        stopEventArray[0] = upperThreasholdNotReached;
                        stopEventArray[1] = stopEvent;
                    }
                    else
                    {
                        stopEventArray = new ManualResetEvent[1];
                        stopEventArray[0] = upperThreasholdNotReached;
                    }

                    // Blocks until a Dequeue, Clear or UpperThreshold change sets the gate, or
                    // until stopEvent fires. If both are set together, WaitAny reports the lower
                    // index, so room wins over stop.
                    int nIndex = WaitHandle.WaitAny(stopEventArray);
                    switch (nIndex)
                    {
                        case 0:
                            // This is what we want to get
                            break;
                        case 1:
                            // Other thread(s) have requested us to exit
                            return EnqueueStates.Enqueue_Failed;
                        default:
                            // do nothing
                            break;
                    }
                }
                else
                {
                    // Even when there is room, a caller whose stop event is already set is
                    // refused.
                    if (stopEvent != null && stopEvent.WaitOne(0, false))
                    {
                        return EnqueueStates.Enqueue_Failed;
                    }
                }
            }

            lock (this)
            {
                if (itemQueuedDelegate != null)
                {
                    // The callback runs while the lock is held, so a slow callback delays every
                    // other Enqueue, Dequeue and Count.
                    itemQueuedDelegate(obj);
                }
                theQueue.Enqueue(obj);
                // In TimeStamp mode the first item's time goes straight into oldestItemInTheQueue
                // and later times queue behind it: for items at t1, t2, t3 the field holds t1 and
                // the time queue holds t2, t3.
                if (type == QueueType.TimeStamp)
                {
                    // get the date of the next item in the queue
                    if (theQueue.Count == 1)
                        oldestItemInTheQueue = DateTime.UtcNow;
                    else
                        TheTimeItemQueue.Enqueue(DateTime.UtcNow);
                }
                // newItemOnQueue is auto-reset, so each Set releases a single waiting consumer,
                // and several enqueues made before anyone waits collapse into one signal.
                newItemOnQueue.Set();
                // With threshold 1000, the enqueue that makes Count 1000 closes the gate, and the
                // next non-forced Enqueue waits until a Dequeue brings Count to 999. Forced
                // enqueues can push Count past the threshold.
                if ((upperThreshold > 0) && (theQueue.Count >= upperThreshold))
                {
                    upperThreasholdNotReached.Reset();
                }
                // An empty name turns counter updates off; the same name is decremented in
                // Dequeue.
                if (performanceCounter != string.Empty)
                {
                    EVPerformanceCounter.Update(performanceCounter);
                }
            }
            return EnqueueStates.Enqueued;
        }


        /// <summary>
        /// Adds the item to the delayed list stamped now and starts the polling timer if none is
        /// running. It does not block and ignores the threshold until the item comes due and is
        /// force-enqueued.
        /// </summary>
        public EnqueueStates DelayQueueItem(Object obj, int delaySeconds)
        {
            QueueItem item = new QueueItem(obj, delaySeconds);
            lock (delayedEnqueueCollection)
            {
                delayedEnqueueCollection.Add(item);
                if (m_Timer == null)
                {
                    m_Timer = new System.Timers.Timer();

                    m_Timer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
                    m_Timer.Enabled = true;
                    // The interval is DelayedQueuePollingInterval times 1000 ms, so 2 gives 2000
                    // ms; a value of zero gives 2 ms.
                    m_Timer.Interval = DelayedQueuePollingInterval == 0 ? 2 : DelayedQueuePollingInterval * defaultUpperThreshold;
                    m_Timer.Start();
                    ATrace.Low(this, string.Format("Starting delayed queuing timer as collection now has {0} items", delayedEnqueueCollection.Count));
                }
            }
            return EnqueueStates.Delay_Enqueued;
        }

        /// <summary>
        /// Called from OnTimedEvent with the delayed-list lock held, so it does not touch m_Timer
        /// at the same time as DelayQueueItem.
        /// </summary>
        private void StopTimer()
        {
            if (m_Timer != null)
            {
                lock (m_Timer)
                {
                    if (m_Timer != null)
                    {
                        m_Timer.Stop();
                        m_Timer.Dispose();
                        m_Timer = null;
                        ATrace.WriteLine(this, ATraceLevel.High, string.Format("Stopped delayed queuing timer as collection now has {0} items", delayedEnqueueCollection.Count));
                    }
                }
            }
        }

        /// <summary>
        /// Remvoves  the top element on the queue
        /// </summary>
        /// <returns></returns>
        public Object Dequeue()
        {
            // Returns null instead of blocking when the queue is empty, so consumers normally wait
            // on NewItemEvent first.
            Object obj;
            lock (this)
            {
                if (theQueue.Count > 0)
                {
                    obj = theQueue.Dequeue();
                    if (type == QueueType.TimeStamp)
                    {
                        if (TheTimeItemQueue.Count > 0)
                        {
                            // Taking the first of t1, t2, t3 makes the oldest time t2. When the
                            // last item leaves, the field keeps its value, and the property
                            // reports MaxValue because Count is zero.
                            oldestItemInTheQueue = (DateTime)TheTimeItemQueue.Dequeue();
                        }
                    }
                    if (performanceCounter != string.Empty)
                    {
                        EVPerformanceCounter.Decrement(performanceCounter);
                    }
                }
                else
                {
                    obj = null;
                    oldestItemInTheQueue = DateTime.MaxValue;
                }

                // The gate opens whenever a non-zero threshold exceeds the remaining count;
                // otherwise, including when the threshold is zero, a message naming the current
                // thread is logged.
                if ((upperThreshold > 0) && (theQueue.Count < upperThreshold))
                {
                    upperThreasholdNotReached.Set();
                }
                else
                {
                    AcceleratorEvent.LogMessage(Thread.CurrentThread.Name + ": number of items in the queue: " +
                        theQueue.Count.ToString() + " the threashold (" + upperThreshold + ") has been reached, waiting for items to be processed");
                }
            }

            return obj;
        }

        /// <summary>
        /// The number of items currently in the queue
        /// </summary>
        public int Count
        {
            // Taken under the same lock as Enqueue and Dequeue, but the count can change as soon
            // as the lock is released.
            get { lock (this) { return theQueue.Count; } }
        }

        /// <summary>
        /// Gets the exact mSec of when the oldest item in the queue in the queue was put in the queue
        /// </summary>
        public DateTime OldestItemInTheQueue
        {
            // MinValue marks a queue that does not record times and MaxValue an empty one;
            // otherwise the result is the UTC enqueue time of the front item.
            get
            {
                lock (this)
                {
                    if (Type == QueueType.NoTimeStamp)
                        return DateTime.MinValue;

                    if (theQueue.Count > 0)
                        return oldestItemInTheQueue;

                    return DateTime.MaxValue;
                }
            }
        }

        /// <summary>
        /// Gets / sets the AutoResetEvent which is signalled
        /// whenever a new item is added to the queue
        /// </summary>
        public AutoResetEvent NewItemEvent
        {
            get { return newItemOnQueue; }
            // Setting this replaces the event Enqueue signals, so consumers must wait on the event
            // obtained after any replacement.
            set { newItemOnQueue = value; }
        }

        public ManualResetEvent QueuingFinishedEvent
        {
            get { return queuingFinished; }
            set { queuingFinished.Set(); }
        }

        /// <summary>
        /// Gets / sets the upper threashold of items allowed in the queue
        /// </summary>
        public uint UpperThreshold
        {
            get { return upperThreshold; }
            // Raising the threshold above the count, or setting zero, opens the gate right away;
            // lowering it below the count leaves the gate as is until the next Enqueue closes it.
            set
            {
                upperThreshold = value;
                if (upperThreshold == 0 || upperThreshold > theQueue.Count)
                    upperThreasholdNotReached.Set();
            }
        }

        /// <summary>
        /// Chooses whether Enqueue and Dequeue record the enqueue times used by
        /// OldestItemInTheQueue.
        /// </summary>
        public QueueType Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Sets/Gets the name of the Performance counter being used, default is "" meaning no counter
        /// </summary>
        public string PerformanceCounter
        {
            get { return performanceCounter; }
            set { performanceCounter = value; }
        }
        #endregion // lcass items
    }


    /// <summary>
    /// A couple of helper methods
    /// </summary>
    public class ThreadUtils
    {
        /// <summary>
        /// Joins each live thread in turn against one deadline shared by all: with 10 s and a first
        /// thread that takes 7 s to end, the second gets at most 3 s. Null entries and finished
        /// threads are skipped. With bTerminate, every thread still alive after the joins is
        /// aborted.
        /// </summary>
        public static void WaitForThreadsShutdown(Thread[] threads, TimeSpan maxTimeToWait, bool bTerminate)
        {
            DateTime timeNow = DateTime.UtcNow;
            DateTime stopAt = timeNow + maxTimeToWait;
            for (int i = 0; i < threads.Length; ++i)
            {
                if ((threads[i] != null) && (threads[i].IsAlive))
                {
                    TimeSpan timeToWait = stopAt - DateTime.UtcNow;
                    // Stops joining once the budget is spent; the threads skipped here are still
                    // aborted below when bTerminate is true.
                    if (timeToWait <= TimeSpan.Zero)
                    {
                        break;
                    }
                    threads[i].Join(timeToWait);
                }
            }

            // check for threads being terminated forecefully
            if (bTerminate)
            {
                for (int i = 0; i < threads.Length; ++i)
                {
                    if ((threads[i] != null) && (threads[i].IsAlive))
                    {
                        threads[i].Abort();
                    }
                }
            }
        }


        /// <summary>
        /// Wraps the single thread in an array so that the same deadline and abort logic apply.
        /// </summary>
        public static void WaitForThreadShutdown(Thread thread, TimeSpan maxTimeToWait, bool bTerminate)
        {
            WaitForThreadsShutdown(new Thread[] { thread }, maxTimeToWait, bTerminate);
        }


        public static Thread GetNewThread(ThreadStart start, string name, System.Threading.ApartmentState state, ThreadPriority priority)
        {
            return GetNewThread(start, name, state, priority, true);
        }

        /// <summary>
        /// Creates the thread but does not start it. The UI culture comes from AppConfig.LanguageID
        /// when requested, and falls back to the thread's current culture on request or if that
        /// culture cannot be created. A blank name leaves the thread unnamed, and
        /// ApartmentState.Unknown leaves the apartment at its default.
        /// </summary>
        public static Thread GetNewThread(ThreadStart start, string name, System.Threading.ApartmentState state, ThreadPriority priority, bool bSetUICultureFromAppConfig)
        {
            Thread th = new Thread(start);
            try
            {
                if (bSetUICultureFromAppConfig)
                {
                    th.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture(AppConfig.LanguageID);
                }
                else
                {
                    th.CurrentUICulture = th.CurrentCulture;
                }
            }
            catch
            {
                th.CurrentUICulture = th.CurrentCulture;
            }

            if (string.IsNullOrEmpty(name) == false)
            {
                th.Name = name;
            }

            if (state != System.Threading.ApartmentState.Unknown)
            {
                // SetApartmentState must run before Start, which is why it is applied here while
                // the thread is still unstarted.
                th.SetApartmentState(state);
            }
            th.Priority = priority;

            return th;
        }

        public static Thread GetNewThread(ParameterizedThreadStart start, string name, System.Threading.ApartmentState state, ThreadPriority priority)
        {
            return GetNewThread(start, name, state, priority, true);
        }

        /// <summary>
        /// Takes the same steps as the ThreadStart version, for a thread that receives one object
        /// argument through Start(object).
        /// </summary>
        public static Thread GetNewThread(ParameterizedThreadStart start, string name, System.Threading.ApartmentState state, ThreadPriority priority, bool bSetUICultureFromAppConfig)
        {
            Thread th = new Thread(start);
            try
            {
                if (bSetUICultureFromAppConfig)
                {
                    th.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture(AppConfig.LanguageID);
                }
                else
                {
                    th.CurrentUICulture = th.CurrentCulture;
                }
            }
            catch
            {
                th.CurrentUICulture = th.CurrentCulture;
            }

            if (string.IsNullOrEmpty(name) == false)
            {
                th.Name = name;
            }

            if (state != System.Threading.ApartmentState.Unknown)
            {
                th.SetApartmentState(state);
            }
            th.Priority = priority;

            return th;
        }

        /// <summary>
        /// Applies the configured UI culture to the calling thread; any failure leaves the UI
        /// culture equal to the current culture.
        /// </summary>
        public static void SetUIForCurrentThread()
        {
            try
            {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture(AppConfig.LanguageID);
            }
            catch (Exception)
            {
                Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
            }
        }

        /// <summary>
        /// Appends the current user name, passed through FileUtils.MakeFileNameValid with '_', so
        /// the same base yields a separate mutex name for each user.
        /// </summary>
        public static string GetPerUserMutexName(string mutexNameBase)
        {
            return mutexNameBase + FileUtils.MakeFileNameValid(Environment.UserName, '_');
        }
    }

    /// <summary>
    /// A couple of random scheduling tasks utilitis like a sleep or a thread
    /// </summary>
    public class ScheduledThread
    {
        /// <summary>
        /// Start sets Starting, the worker sets Started when it begins and Stopped when its loop
        /// ends, and Stop sets Stopping.
        /// </summary>
        public enum CmdStatus
        {
            Starting,
            Started,
            Stopping,
            Stopped
        };

        private Thread thread = null;
        private ThreadStart threadDelegate = null;
        /// <summary>
        /// Index 0 in the worker's wait; setting it ends the loop once the current run of the
        /// delegate finishes.
        /// </summary>
        private AutoResetEvent stopEvent = new AutoResetEvent(false);
        /// <summary>
        /// Index 1 in the worker's wait; it cuts the current interval short, and because it is
        /// auto-reset each Set causes at most one extra run.
        /// </summary>
        private AutoResetEvent runNowEvent = new AutoResetEvent(false);
        /// <summary>
        /// The pause between the end of one run and the start of the next, ten seconds by default;
        /// the time the delegate takes is not counted.
        /// </summary>
        private TimeSpan runInterval = new TimeSpan(0, 0, 10);
        /// <summary>
        /// How long Stop waits for the worker before aborting it.
        /// </summary>
        private TimeSpan threadStopTimeout = new TimeSpan(0, 0, 10);
        private ThreadPriority priority = ThreadPriority.Normal;
        private CmdStatus cmdState = CmdStatus.Stopped;
        private System.Threading.ApartmentState threadApartmentState = System.Threading.ApartmentState.Unknown;

        private string name = "A Scheduled Thread";

        // the ctors
        public ScheduledThread()
        {
        }

        public ScheduledThread(ThreadStart ts)
        {
            threadDelegate = ts;
        }

        // properties
        public ThreadStart ThreadDelegate
        {
            get { return threadDelegate; }
            set { threadDelegate = value; }
        }
        public TimeSpan RunInterval
        {
            get { return runInterval; }
            set { runInterval = value; }
        }
        public ThreadPriority ThreadPriority
        {
            get { return priority; }
            set { priority = value; }
        }
        public string ThreadName
        {
            get { return name; }
            set { name = value; }
        }
        public CmdStatus CmdState
        {
            get { return cmdState; }
        }
        public TimeSpan ThreadStopTimeout
        {
            get { return threadStopTimeout; }
            set { threadStopTimeout = value; }
        }

        public System.Threading.ApartmentState ThreadApartmentState
        {
            get { return threadApartmentState; }
            set { threadApartmentState = value; }
        }


        /// <summary>
        /// Name, priority and apartment state are fixed when the thread is created here, so set
        /// them first; RunInterval is read on every wait and can change later.
        /// </summary>
        public void Start()
        {
            cmdState = CmdStatus.Starting;
            thread = ThreadUtils.GetNewThread(new ThreadStart(WorkerThread), name, threadApartmentState, priority);
            thread.Start();
        }
        public void Stop()
        {
            // Does not return until the worker exits or threadStopTimeout passes, after which a
            // still-running worker is aborted. A delegate run already in progress is not
            // interrupted by the stop event, only by the abort.
            cmdState = CmdStatus.Stopping;
            stopEvent.Set();
            ThreadUtils.WaitForThreadShutdown(thread, threadStopTimeout, true);
        }
        /// <summary>
        /// Signals the thread to run the scheduled task right away
        /// the scheduled timer is reset to run normally
        /// </summary>
        public void RunNow()
        {
            // Start must have run first, since thread is null until then. The event is set only
            // when the worker's state is exactly WaitSleepJoin, as during the interval wait;
            // otherwise the call does nothing.
            if (thread.ThreadState == System.Threading.ThreadState.WaitSleepJoin)
                runNowEvent.Set();
        }
        public bool DontInheritIdentity { get; set; }
        /// <summary>
        /// Runs the delegate once right away, then again after each wait. The loop ends only when
        /// WaitAny returns 0 (stop); a run-now signal (1) or a timeout (WaitHandle.WaitTimeout)
        /// both lead to another run.
        /// </summary>
        protected void WorkerThread()
        {
            // Replaces the worker's CurrentPrincipal with one built from
            // WindowsIdentity.GetCurrent(); the flag is read once, when the worker starts.
            if (DontInheritIdentity)
                System.Threading.Thread.CurrentPrincipal = new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent());

            WaitHandle[] waitEvents = new WaitHandle[2] { stopEvent, runNowEvent };
            cmdState = CmdStatus.Started;
            int handle = 0;
            do
            {
                try
                {
                    threadDelegate();
                }
                catch (Exception e)
                {
                    // Exceptions from the delegate are logged and the schedule continues, so one
                    // failed run does not end the thread.
                    AcceleratorEvent.LogError(EventMessageID.ThreadProcUnhandledExpeption, e);
                }

                handle = WaitHandle.WaitAny(waitEvents, runInterval, false);
            }
            while (handle != 0);

            cmdState = CmdStatus.Stopped;
        }
    }



    /// <summary>
    /// Created to slow down thread access to the database
    /// The Database does get stressed with too many threads hitting simultaneously
    /// </summary>
    public class RandomSleep
    {
        // make the random number locadly
        private static Random Rand = new Random();

        // generate a semi random sle
        public static void Sleep(int msMin, int msMax)
        {
            // Random is not thread-safe, so draws are serialized. Next excludes its upper bound,
            // hence msMax + 1: with 1000 and 3000 the sleep lasts 1000 to 3000 ms inclusive. An
            // msMin greater than msMax + 1 makes Next throw ArgumentOutOfRangeException.
            int x = 0;
            lock (Rand)
            {
                x = Rand.Next(msMin, msMax + 1);
            }
            // Sleeping outside the lock lets other threads draw their own delays in the meantime.
            Thread.Sleep(x);
        }
    }

    /// <summary>
    /// Extend the base to add the element we need to drive us
    /// </summary>
    public class WebConfig : ALRIDEX.Accelerator.Common.ConfigFileAccess
    {
        /// Remoting Configuration
        public static string RemotingConfiguration
        {
            get
            {
                // Each setting is looked up by its display key and falls back to the default given
                // here when absent.
                return WebConfig.GetStringValue(@"Remoting Configuration",
                    @"name=Client Port, ref=tcp, secure=true, tokenImpersonationLevel=Identification, servicePrincipalName=, useDefaultCredentials=true, priority=1, protectionLevel=EncryptAndSign, clientConnectionLimit=2, proxyName=Accelerator Client, retryCount=1, socketCachePolicy=Default, socketCacheTimeout=5, connectionTimeout=2000, timeout=0, allowAutoRedirect=, domain=, username=, password="
                    );
            }
        }
        public static string WebConfigServer
        {
            get
            {
                // Reads the configured server name directly, whereas RemoteServer below asks
                // FailoverUtilities.
                return WebConfig.GetStringValue(@"RemoteServer", @"");
            }
        }

        public static string RemoteServer
        {
            get
            {
                // Comes from FailoverUtilities, not from the configuration value that
                // WebConfigServer reads.
                return FailoverUtilities.RemoteServer;
            }
        }

        /// Remote Port
        public static string RemotePort
        {
            get
            {
                return WebConfig.GetStringValue(@"RemotePort", @"8085");
            }
        }

        public static bool TraceRemoting
        {
            get
            {
                return WebConfig.GetBooleanValue(@"Trace Remoting", false);
            }
        }
        /// Remote Server Trace Path
        public static string RemoteTracePath
        {
            get
            {
                return WebConfig.GetStringValue(@"Remote Trace Folder", @"c:");
            }
        }

        /// Ping Time Out (Second)
        public static int PingTimeOut
        {
            get
            {
                return WebConfig.GetIntValue(@"Ping Time Out (second)", 2, 1);
            }
        }
        /// Show Banner Info
        public static bool ShowBannerInfo
        {
            get
            {
                return WebConfig.GetBooleanValue(@"Show Banner Info", false);
            }
        }
        /// Load Balancing Enabled
        public static bool LoadBalancing
        {
            get
            {
                return WebConfig.GetBooleanValue(@"Load Balancing Enabled", false);
            }
        }
        /// Fail Over Enabled
        public static bool FailOver
        {
            get
            {
                return WebConfig.GetBooleanValue(@"Fail Over Enabled", false);
            }
        }
        /// FailOver ServerList Polling interval (minutes)
        public static int ServerListPollingInterval
        {
            get
            {
                return WebConfig.GetIntValue(@"FailOver ServerList Polling interval (minutes)", 5, 1);
            }
        }

        /// Load Balancing server call threshold
        public static int LoadBalancingSwitchServerEvery
        {
            get
            {
                return WebConfig.GetIntValue(@"Load Balancing server call threshold", 100, 1);
            }
        }
        public static bool RefreshServerListOnBanner
        {
            get
            {
                return WebConfig.GetBooleanValue(@"Refresh Server List On Banner", false);
            }
        }
        /// CheckBrowser
        public static bool CheckBrowser
        {
            get
            {
                return WebConfig.GetBooleanValue(@"CheckBrowser", true);
            }
        }
        /// MinimumBrowserVersion
        public static string MinimumBrowserVersion
        {
            get
            {
                return WebConfig.GetStringValue(@"MinimumBrowserVersion", @"6");
            }
        }
        /// Cache Duration (minutes)
        public static int CacheDuration
        {
            get
            {
                return WebConfig.GetIntValue(@"Cache Duration (minutes)", 30, 1);
            }
        }
        public static string CacheDependencyLocation
        {
            get
            {
                // Trims the value and adds a trailing backslash unless it is empty or already ends
                // in a slash of either kind, so callers can append file names directly: d:\deps
                // becomes d:\deps\, while an empty value stays empty.
                string loc = WebConfig.GetStringValue(@"Cache dependency location", "").Trim();
                if (loc != "" && !loc.EndsWith(@"\") && !loc.EndsWith("/"))
                    loc += @"\";
                return loc;
            }
        }

        /// Database Log File Location
        public static string DefaultDatabaseLogFileLocation
        {
            get
            {
                // Normalized the same way, so a blank configured value stays blank and gets no
                // separator.
                string loc = WebConfig.GetStringValue(@"Default Database Log File Location", @"g:\data\logs").Trim();
                if (loc != "" && !loc.EndsWith(@"\") && !loc.EndsWith("/"))
                    loc += @"\";
                return loc;
            }
        }

        /// Database Data File Location
        public static string DefaultDatabaseDataFileLocation
        {
            get
            {
                // A value already ending in / is kept as is, and no backslash is added after it.
                string loc = WebConfig.GetStringValue(@"Default Database Data File Location", @"g:\data\db").Trim();
                if (loc != "" && !loc.EndsWith(@"\") && !loc.EndsWith("/"))
                    loc += @"\";
                return loc;
            }
        }

        /// Clear Web Cache on every request
        public static bool ClearWebCacheOnEveryRequest
        {
            get
            {
                return WebConfig.GetBooleanValue(@"ClearWebCacheOnEveryRequest", false);
            }
        }

        /// Compliance Web Folder Name
        public static string ComplianceWebInstalledFolderName
        {
            get
            {
                return WebConfig.GetStringValue(@"Compliance Web Folder Name", @"ComplianceWeb");
            }
        }
        /// Discovery Web Folder Name
        public static string DiscoveryWebInstalledFolderName
        {
            get
            {
                return WebConfig.GetStringValue(@"Discovery Web Folder Name", @"DiscoveryWeb");
            }
        }

        /// Admin Web Folder Name
        public static string AdminWebInstalledFolderName
        {
            get
            {
                return WebConfig.GetStringValue(@"Admin Web Folder Name", @"AcceleratorAdminWeb");
            }
        }

        /// Custodian Manager Folder Name
        public static string CustodianManagerWebInstalledFolderName
        {
            get
            {
                return WebConfig.GetStringValue(@"Custodian Manager Folder Name", @"CustodianManagerWeb");
            }
        }

        /// Compliance Virtual Directory Name
        public static string ComplianceVirtualDirectory
        {
            get
            {
                return WebConfig.GetStringValue(@"Compliance Virtual Directory Name", @"EVBACompliance");
            }
        }
        /// Discovery Virtual Directory Name
        public static string DiscoveryVirtualDirectory
        {
            get
            {
                return WebConfig.GetStringValue(@"Discovery Virtual Directory Name", @"EVBADiscovery");
            }
        }
        /// Admin Virtual Directory Name
        public static string AdminVirtualDirectory
        {
            get
            {
                return WebConfig.GetStringValue(@"Admin Virtual Directory Name", @"EVBAAdmin");
            }
        }

        public static string LegacyReviewGridFile
        {
            get
            {
                return WebConfig.GetStringValue(@"Review Grid File", "");
            }
        }
    }


}
