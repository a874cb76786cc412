using System;
using System.Collections;
using System.Threading;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using ALRIDEX.Accelerator.Messages;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Common
{
    #region DataStructures
    // This DataStructure allow us to track mutiple queues at once.
    class QueueInfo
    {
        /// <summary>
        /// Public field rather than a property only because ProcessQueueThread passes it by ref to
        /// the worker delegate, so a worker can replace the queue this entry points to.
        /// </summary>
        public ThreadSafeQueue TheQueue;
        /// <summary>
        /// Read and changed only under the lock on TheQueueCollection; GetQueueInfo raises it and
        /// LeaveQueueInfo lowers it, so every pick must be matched by exactly one leave or the
        /// queue stays blocked for other threads.
        /// </summary>
        int numOfThreadsUsingThisQueue = 0;
        object key = "";
        public QueueInfo(object aKey, ThreadSafeQueue queue)
        {
            this.TheQueue = queue;
            this.key = aKey;
        }
        public object Key
        {
            get { return this.key; }
            set { this.key = value; }
        }
        public int NumOfThreadsUsingThisQueue
        {
            get { return this.numOfThreadsUsingThisQueue; }
            set { this.numOfThreadsUsingThisQueue = value; }
        }
        public ThreadSafeQueue Queue
        {
            get { return this.TheQueue; }
            set { this.TheQueue = value; }
        }
    }
    #endregion

    /// <summary>
    /// This is like ProcessingQueue class, except this class/object can manage multiple ThreadSafeQueues
    /// So for example, all messages with the same key go into the same thread safe queue.
    /// Ex: if the key is the mailbox name, all messages with same mailbox name go into the same thread safe queue
    /// Then the number of thread that work on those messages, can be restricted to a certain number.
    /// </summary>
    public class ProcessingMultiQueues
    {
        ItemAddedToQueuDelegate itemQueuedDelegate;
        public bool WaitWhenThresholdReached { get; set; }
        // It is very important to NOT have a FILO hash, As we need to process message in the order that they are queued
        Hashtable TheQueueCollection = new Hashtable();
        public MultiQueueItemsDelegate QueuingDelegate
        {
            get
            {
                return this.queuingDelegate;
            }
            set
            {
                this.queuingDelegate = value;
            }
        }
        public object QueuingDelegateCustomData
        {
            get
            {
                return this.queueingDelegateScheduleData;
            }
            set
            {
                this.queueingDelegateScheduleData = value;
            }
        }

        public ItemAddedToQueuDelegate ItemQueuedDelegate
        {
            get { return this.itemQueuedDelegate; }
            set { this.itemQueuedDelegate = value; }
        }

        /// <summary>
        /// Default 1 means each key's queue is served by one worker at a time, so items for one key
        /// are handled in the order they were queued.
        /// </summary>
        public int MaxNumberOfThreadPerQueue
        {
            get { return this.maxNumberOfThreadPerQueue; }
            set { this.maxNumberOfThreadPerQueue = value; }
        }

        // when this number is dequeued, the queue is released, so another thread
        // can start picking up from that point
        // Should be used in conjection with MaxNumberOfThreadPerQueue
        public int MaxNumItemProcess
        {
            get { return this.maxNumItemProcess; }
            set { this.maxNumItemProcess = value; }
        }

        public MultiProcessQueueDelegate WorkerDelegate
        {
            get
            {
                return this.workerDelegate;
            }
            set
            {
                this.workerDelegate = value;
            }
        }
        public ThreadPriority QueuingThreadPriority
        {
            get
            {
                return this.queueingThreadPriority;
            }
            set
            {
                this.queueingThreadPriority = value;
            }
        }
        public ThreadPriority WorkerThreadPriority
        {
            get
            {
                return this.workerThreadPriority;
            }
            set
            {
                this.workerThreadPriority = value;
            }
        }
        public TimeSpan QueuingInterval
        {
            get
            {
                return this.queuingInterval;
            }
            set
            {
                this.queuingInterval = value;
            }
        }
        public int NumberOfSecondAllowedForThreadToStop
        {
            get
            {
                return this.numberOfSecondAllowedForThreadToStop;
            }
            set
            {
                this.numberOfSecondAllowedForThreadToStop = value;
            }
        }
        public int WorkerThreads
        {
            get
            {
                return this.numWorkerThreads;
            }
            set
            {
                this.numWorkerThreads = value;
            }
        }
        public uint QueueUpperThreshold
        {
            get
            {
                return this.queueUpperThreshold;
            }
            set
            {
                this.queueUpperThreshold = value;
            }
        }
        public string QueuingThreadName
        {
            get { return this.queuingThreadName; }
            set { this.queuingThreadName = value; }
        }
        public ApartmentState QueuingApartmentState
        {
            get { return this.queueApartmentState; }
            set { this.queueApartmentState = value; }
        }
        public ApartmentState WorkerApartmentState
        {
            get { return this.workerApartmentState; }
            set { this.workerApartmentState = value; }
        }
        public string WorkerThreadName
        {
            get { return this.theProcessingThreadName; }
            set { this.theProcessingThreadName = value; }
        }
        public string PerformanceCounterName
        {
            get { return this.performanceCounterName; }
            set { this.performanceCounterName = value; }
        }

        TimeSpan queuingInterval = TimeSpan.FromHours(1);
        ManualResetEvent stopEvent = new ManualResetEvent(false);
        /// <summary>
        /// Auto-reset so one RunNow call wakes the queueing thread for exactly one extra pass.
        /// </summary>
        AutoResetEvent runNowEvent = new AutoResetEvent(false);
        /// <summary>
        /// One event shared by every per-key queue created in NewQueue; auto-reset, so a set wakes
        /// a single worker, and workers that find items waiting poll it with a zero timeout instead
        /// of blocking.
        /// </summary>
        AutoResetEvent newItemEvent = new AutoResetEvent(false);

        int maxNumItemProcess = 0; // 0-Unlimited: Default Value 
        int numWorkerThreads = 5;
        Thread[] workerThreadArray;
        Thread queueingThread;

        bool started = false;
        MultiQueueItemsDelegate queuingDelegate;
        object queueingDelegateScheduleData;
        object queueingDelegateRunNowData;

        MultiProcessQueueDelegate workerDelegate;
        string theProcessingThreadName;
        string queuingThreadName;
        ThreadPriority queueingThreadPriority = ThreadPriority.Normal;
        ThreadPriority workerThreadPriority = ThreadPriority.Normal;
        ApartmentState queueApartmentState = ApartmentState.MTA;
        ApartmentState workerApartmentState = ApartmentState.MTA;
        /// <summary>
        /// Despite the name this is used as milliseconds in Stop, so 5000 gives threads five
        /// seconds to exit.
        /// </summary>
        int numberOfSecondAllowedForThreadToStop = 5000;
        uint queueUpperThreshold = 2000;

        string performanceCounterName = "";
        int initialQueueSize = 100; // NOt too important as the TheadSafeQueue can grow, so we better live with a small value here

        int maxNumberOfThreadPerQueue = 1; // 1 for regular threads; this number can be restricted to proces things in order
        // only for priority threads multiple threads can be launch to process items in the same thread safe queue

        int m_MaximumThreadLifetimeIfInactiveMilliSec = 300000;

        // This variable, if is True will cause the run time to run Thread when they are needed and
        // shut them down when they are not longer needed...
        // so  when thre is something to do, threads will be created
        // when threre is nothing to do, thread will shutdown by issuing a break on the ProcessQueueThread() function

        //  It WILL NOT affect how the queuing thread works. so it is recomended that this variable == false
        // As the queuing thread will decide what should run and when it should run. and queuing thread will never be stopped.
        // ProcessQueueThread will not run unless there is something to do.
        bool m_ManageThreadsOnDemand = false;

        // this variable has been added, because this class in main program will be destroyed when the app is going to finish
        // and that will force all the threads to shutdown.
        public bool ManageThreadsOnDemand
        {
            get
            {
                return this.m_ManageThreadsOnDemand;
            }
            set
            {
                this.m_ManageThreadsOnDemand = value;
            }
        }
        bool m_EnableTracing;
        /// <summary>
        /// Leaves worker thread count, delegates and names at their defaults; set those properties
        /// before Start, because CreateThreads reads them when it builds the threads.
        /// </summary>
        public ProcessingMultiQueues(int MaximumThreadLifetimeIfInactiveSec, bool EnableTracing)
        {
            m_MaximumThreadLifetimeIfInactiveMilliSec = MaximumThreadLifetimeIfInactiveSec * 1000;
            m_EnableTracing = EnableTracing;
            this.WaitWhenThresholdReached = true;
        }
        public ProcessingMultiQueues(int InitialQueueSize, uint UpperThreshold, int MaximumThreadLifetimeIfInactiveSec, bool EnableTracing)
        {
            m_MaximumThreadLifetimeIfInactiveMilliSec = MaximumThreadLifetimeIfInactiveSec * 1000;
            m_EnableTracing = EnableTracing;
            initialQueueSize = InitialQueueSize;
            queueUpperThreshold = UpperThreshold;
            this.WaitWhenThresholdReached = true;
        }
        public ProcessingMultiQueues()
        {
            this.WaitWhenThresholdReached = true;
        }

        ~ProcessingMultiQueues()
        {
            Stop();
        }

        public void Start()
        {
            try
            {
                if (!started)
                {
                    stopEvent.Reset();
                    // Built before CreateThreads so that on-demand mode, which skips CreateThreads
                    // here, still has an array that Enqueue can fill later.
                    workerThreadArray = new Thread[numWorkerThreads];
                    string QueueingThreadName = "ProcessingMultiQueues - queueing thread";
                    // The queueing thread takes WorkerThreadName when it is set, not
                    // QueuingThreadName; only the fallback name differs.
                    if (!string.IsNullOrEmpty(this.WorkerThreadName))
                    {
                        QueueingThreadName = this.WorkerThreadName;
                    }
                    queueingThread = ThreadUtils.GetNewThread(new ThreadStart(QueueingThread), QueueingThreadName, this.QueuingApartmentState,
                        this.QueuingThreadPriority);
                    queueingThread.Start();

                    if (!m_ManageThreadsOnDemand)
                    {	// THe threads will not be stopped until the app is stopped....
                        ATrace.WriteLine(ATraceLevel.Low, "<Start> starting all the Threads - " + Thread.CurrentThread.Name + " Manage threads on demand is disabled");
                        // With on-demand management the workers are created by Enqueue instead,
                        // and they exit after the inactivity lifetime.
                        CreateThreads();
                    }
                }
            }
            catch (Exception exception)
            {
                AcceleratorEvent.LogError(EventMessageID.Common_Processing_MultiQueues_Start_Error, new object[] { exception });
                throw exception;
            }
            // Set even when Start was already running or threw after rethrow was skipped, so a
            // second Start never creates a second queueing thread.
            started = true;
        }

        public void RunNow(object myData)
        {
            // The next queueing pass uses this data in place of the scheduled data, then clears
            // it; a null argument means the scheduled data is used.
            queueingDelegateRunNowData = myData;
            runNowEvent.Set();
        }
        public void RunNow()
        {
            RunNow(null);
        }
        public void Stop()
        {
            Stop(true);
        }
        public void Stop(bool bStopQueue)
        {
            // On-demand mode may have created workers through Enqueue without Start ever running,
            // so stop is honoured in that case too.
            if (started || m_ManageThreadsOnDemand)
            {
                // Manual-reset and not reset here; Start resets it so workers created after a
                // restart run normally.
                stopEvent.Set();
                if (workerThreadArray != null)
                {
                    using (TraceTimer tracetimer = new TraceTimer("ProcessingMultiQueues: Shutting down {0} threads ({1})", workerThreadArray.Length, WorkerThreadName))
                    {
                        ThreadUtils.WaitForThreadsShutdown(workerThreadArray, TimeSpan.FromMilliseconds(NumberOfSecondAllowedForThreadToStop), true);
                    }
                }
                // Passing false stops only the workers; the queueing thread keeps filling queues
                // and started stays true.
                if (bStopQueue)
                {
                    if (queueingThread != null)
                    {
                        queueingThread.Abort();
                    }
                    started = false;
                }
            }
        }
        public EnqueueStates Enqueue(object key, object obj, int delaySeconds)
        {
            return this.Enqueue(key, obj, null, false, delaySeconds);
        }
        public EnqueueStates Enqueue(object obj)
        {
            return Enqueue("", obj);
        }
        public EnqueueStates Enqueue(object Key, object obj)
        {
            return this.Enqueue(Key, obj, null, false, 0);
        }
        public EnqueueStates Enqueue(object Key, object obj, bool ForceEnqueue)
        {
            return this.Enqueue(Key, obj, null, ForceEnqueue, 0);
        }
        public EnqueueStates Enqueue(object Key, object obj, ManualResetEvent stopEvent, bool ForceEnqueue, int delaySeconds)
        {
            EnqueueStates es = EnqueueStates.Enqueue_Failed;
            try
            {
                ThreadSafeQueue queue = GetQueue(Key);
                // May block when the queue is at its upper threshold and WaitWhenThresholdReached
                // is true, unless ForceEnqueue is set; the stop event can end that wait.
                es = queue.Enqueue(obj, stopEvent, ForceEnqueue, delaySeconds);
                if (m_ManageThreadsOnDemand)
                {
                    ATrace.WriteLine(ATraceLevel.Low, "<Enqueue> ManageThreadsOnDemand is enabled - " + Thread.CurrentThread.Name);
                    // Restarts only slots that are empty or stopped, so calling it on every
                    // enqueue does not add threads beyond WorkerThreads.
                    CreateThreads();
                }
                else
                {
                    ATrace.WriteLine(ATraceLevel.Low, "<Enqueue> ManageThreadsOnDemand is DISABLED - " + Thread.CurrentThread.Name);
                }
            }
            catch (Exception exception)
            {
                AcceleratorEvent.LogError(EventMessageID.Common_Processing_MultiQueues_Enqueue_Error, new object[] { exception });
                throw exception;
            }
            return (es);
        }
        public int GetTotalNumberOfRunningThreads()
        {
            int iTotal = 0;
            if (workerThreadArray != null)
            {
                // Locks the array itself; the null check is repeated inside because the outer
                // check was made before the lock was held.
                lock (workerThreadArray)
                {
                    if (workerThreadArray != null && workerThreadArray.Length > 0)
                    {
                        foreach (Thread thread in workerThreadArray)
                        {
                            if (thread != null)
                            {
                                // Counts only threads in exactly the Running state; a worker
                                // blocked in WaitAny is WaitSleepJoin and is not counted here,
                                // unlike in GetTotalNumberOfWorkerThreads.
                                if (thread.ThreadState == ThreadState.Running)
                                {
                                    iTotal++;
                                }
                            }
                        }
                    }
                }
            }
            return (iTotal);
        }
        public int GetTotalNumberOfWorkerThreads()
        {
            int iTotal = 0;
            if (workerThreadArray != null)
            {
                lock (workerThreadArray)
                {
                    if (workerThreadArray != null && workerThreadArray.Length > 0)
                    {
                        foreach (Thread thread in workerThreadArray)
                        {
                            if (thread != null)
                            {
                                if (thread.IsAlive == true)
                                {
                                    iTotal++;
                                }
                            }
                        }
                    }
                }
            }
            return (iTotal);
        }

        #region THreading Code

        // Create the worker threads to work on the thread safe que
        // But note this can only be called after all the settings are set
        void CreateThreads()
        {
            try
            {
                string ThreadName = this.WorkerThreadName;
                if (workerThreadArray == null)
                {
                    workerThreadArray = new Thread[numWorkerThreads];
                }
                if (ThreadName == null || ThreadName == string.Empty)
                {
                    ATrace.WriteLine(ATraceLevel.Low, "<CreateThreads> setting thread name - " + Thread.CurrentThread.Name);
                    this.WorkerThreadName = "ProcessingMultiQueues - queue processing thread";
                    ThreadName = this.WorkerThreadName;
                }
                for (int i = 0; i < numWorkerThreads; i++)
                {
                    // A slot whose thread ended, for example after the inactivity timeout in
                    // on-demand mode, is reused with a new thread.
                    if (workerThreadArray[i] == null || workerThreadArray[i].ThreadState == ThreadState.Stopped)
                    {	// if the worker thread is not there, just ignore it...
                        try
                        {
                            ATrace.WriteLine(ATraceLevel.Low, String.Format("<CreateThreads> Thread {0} NOT running, starting it... - {1}", ThreadName + " (" + i.ToString() + ")", Thread.CurrentThread.Name));
                            workerThreadArray[i] = ThreadUtils.GetNewThread(new ThreadStart(ProcessQueueThread), string.Format("{0} ({1})", ThreadName, i), this.WorkerApartmentState,
                                this.WorkerThreadPriority);
                            workerThreadArray[i].Start();
                            ATrace.WriteLine(ATraceLevel.Low, String.Format("<CreateThreads> Thread {0} Started - {1}", workerThreadArray[i].Name, Thread.CurrentThread.Name));
                        }
                        catch (Exception x)
                        {
                            // If GetNewThread threw, the slot may still be null, so building this
                            // message can itself throw and reach the outer catch.
                            string errMsg = String.Format("An error occured in ProcessingMultiQueues::CreateThreads, Thread {0} failed to start", workerThreadArray[i].Name);
                            ATrace.WriteLine(ATraceLevel.Low, errMsg, x.ToString(), false, 2000, x);
                        }
                    }
                    else
                    {
                        ATrace.WriteLine(ATraceLevel.Low, String.Format("<CreateThreads> Thread {0} already running - {1}", workerThreadArray[i].Name, Thread.CurrentThread.Name));
                    }
                }
            }
            catch (Exception exception)
            {
                AcceleratorEvent.LogError(EventMessageID.Common_Processing_MultiQueues_CreateThreads_Error, new object[] { exception });
            }
        }
        #endregion THreading Code
        #region Hash Table functions
        //------------- Hash Table functions ---------------------
        // We need to add a item to an empty queue (and then start it)
        // or we need to an item to an existing queue found in the hash table
        // but keep in mind that the queue must be thread safe and we are accessing the queue directly from this class.
        ThreadSafeQueue GetQueue(object Key)
        {
            lock (TheQueueCollection)
            {
                ThreadSafeQueue retVal = null;
                if (TheQueueCollection.ContainsKey(Key))
                {
                    QueueInfo info = (QueueInfo)TheQueueCollection[Key];
                    retVal = info.Queue;
                }
                else
                {
                    retVal = NewQueue(this.initialQueueSize, queueUpperThreshold);
                    QueueInfo info = new QueueInfo(Key, retVal);
                    // Compared without case on the key's string form; a key named busy gets a
                    // queue of type NoTimeStamp.
                    if (Key.ToString().ToUpper() == "BUSY")
                    {
                        info.Queue.Type = QueueType.NoTimeStamp;
                    }
                    // Queues are never removed, so each distinct key seen keeps its queue, empty
                    // or not, for the life of this object.
                    TheQueueCollection.Add(Key, info);
                }
                return retVal;
            }
        }
        // When the queuing is finished, inform the workers
        // So the worker will not take an item out of the queue when the queue is in an inconsistent state
        // (Example ReQueuing the same item multiple times can cause workers to pull duplicate).
        void SignalQueuingFinishedEvent(bool Set)
        {
            lock (TheQueueCollection)
            {
                foreach (QueueInfo info in TheQueueCollection.Values)
                {
                    ThreadSafeQueue queue = info.Queue;
                    if (Set)
                    {
                        queue.QueuingFinishedEvent.Set();
                    }
                    else
                    {
                        queue.QueuingFinishedEvent.Reset();
                    }
                }
            }
        }
        // this code is used to determine how many itens never get assigned to a thread.
        int NumItemInWaitingQueues(QueueInfo ActiveQueueInfo)
        {
            int num = 0;
            lock (TheQueueCollection)
            {
                foreach (QueueInfo info in TheQueueCollection.Values)
                {
                    ThreadSafeQueue queue = info.Queue;
                    if (info.NumOfThreadsUsingThisQueue < this.MaxNumberOfThreadPerQueue)
                    {	// we dont want multiple threads work on the same queue
                        num += queue.Count;
                    }
                    // The queue this worker already holds is counted even though it may be at its
                    // thread limit, so the worker keeps draining it instead of going idle.
                    if (ActiveQueueInfo != null && (object)ActiveQueueInfo.Queue == (object)queue)
                    {
                        num += queue.Count;
                    }
                }
            }
            return (num);
        }
        // this code is used to determine the total number of items in all the queues.
        int NumItemInQueues()
        {
            int num = 0;
            lock (TheQueueCollection)
            {
                foreach (QueueInfo info in TheQueueCollection.Values)
                {
                    ThreadSafeQueue queue = info.Queue;
                    num += queue.Count;
                }
            }
            return (num);
        }

        public string PrintQueueInfo()
        {
            string str = "";
            lock (TheQueueCollection)
            {
                this.NumItemInQueues();
                // Takes the lock on TheQueueCollection again inside NumItemInQueues, which is
                // allowed because Monitor locks are re-entrant on the same thread.
                if (this.NumItemInQueues() > 0)
                {
                    str += String.Format("\r\nNumber of queues for {0}: {1}\r\n ", this.QueuingThreadName, this.TheQueueCollection.Count);
                    str += String.Format("Number of items in the queues: {0}\r\n ", this.NumItemInQueues());
                    str += String.Format("The following queue has active threads:\r\n ");
                    foreach (QueueInfo item in this.TheQueueCollection.Values)
                    {
                        if (item.NumOfThreadsUsingThisQueue > 0)
                        {
                            str += String.Format("Key: {0}\r\nNumber of Threads using this queue: {1}\r\nOldest Item in the queue: {2}\r\nNumber of Items in the queue: {3}\r\n", item.Key, item.NumOfThreadsUsingThisQueue, item.Queue.OldestItemInTheQueue, item.Queue.Count);
                        }
                    }
                }
            }
            return str;
        }
        #endregion Hash Table functions
        #region Thread functions
        // this is the function that adds data to this.theQueue
        void QueueingThread()
        {
            try
            {
                // Only runNowEvent is waited on; the queueing thread does not watch stopEvent and
                // ends only through Abort in Stop.
                WaitHandle[] waithandles = new WaitHandle[] { runNowEvent };

                while (true)
                {
                    //Signal that queuing is in progress
                    SignalQueuingFinishedEvent(false);

                    object data = null;
                    if (queueingDelegateRunNowData != null)
                    {
                        data = queueingDelegateRunNowData;
                    }
                    else
                    {
                        data = queueingDelegateScheduleData;
                    }

                    // Throws NullReferenceException if QueuingDelegate was never set; that is
                    // logged here and the pass still completes.
                    try
                    {
                        queuingDelegate(this, data);
                    }
                    catch (ThreadAbortException)
                    {
                        throw;
                    }
                    catch (Exception exception)
                    {
                        AcceleratorEvent.LogError(EventMessageID.Common_Processing_MultiQueues_QueueingThread_Error, new object[] { exception });
                    }

                    if (m_EnableTracing == true)
                    {
                        string s = PrintQueueInfo();
                        if (s.Trim().Length > 0)
                        {
                            AcceleratorEvent.LogMessage(s);
                        }
                    }

                    //Signal that queuing is finished
                    SignalQueuingFinishedEvent(true);
                    queueingDelegateRunNowData = null;
                    // Returns either when RunNow sets the event or after QueuingInterval; either
                    // way a new pass starts.
                    WaitHandle.WaitAny(waithandles, this.queuingInterval, false);
                }
            }
            catch (ThreadAbortException x)
            {
                string msg = x.Message;
                // Cancels the abort so the thread leaves this catch normally and finishes without
                // the exception being rethrown.
                Thread.ResetAbort();
            }
            catch (Exception exception)
            {
                AcceleratorEvent.LogError(EventMessageID.Common_Processing_MultiQueues_QueueingThread_Error, new object[] { exception });
            }
        }
        // this is the thread that will withdraw an item from the queue AND pass it to the worker function
        void ProcessQueueThread()
        {
            bool bExit = false;

            WaitHandle[] waithandles = new WaitHandle[] { stopEvent, newItemEvent };
            QueueInfo ActiveQueueInfo = null;
            int numItemProcessed = 0;

            int MaximumThreadLifetimeIfInactiveMilliSec = m_MaximumThreadLifetimeIfInactiveMilliSec;
            // -1 waits forever, so outside on-demand mode an idle worker only wakes for a new item
            // or stop.
            int waitTime = this.ManageThreadsOnDemand ? MaximumThreadLifetimeIfInactiveMilliSec : -1;

            do
            {
                try
                {
                    int retVal = 0;
                    // The wait here blocks only when no queue has work this worker may take;
                    // otherwise it polls so stop is still seen between items.
                    if (NumItemInWaitingQueues(ActiveQueueInfo) == 0)
                    {		// we need to remove the QueueInfo
                        if (ActiveQueueInfo != null)
                        {
                            // Release the held queue before sleeping so it is not kept blocked
                            // from other workers while this one waits.
                            LeaveQueueInfo(ActiveQueueInfo);
                            ActiveQueueInfo = null;
                        }
                        numItemProcessed = 0;
                        if (this.ManageThreadsOnDemand)
                        {	// LAZY shut down of Threads when there is nothing to do...
                            waitTime = MaximumThreadLifetimeIfInactiveMilliSec;
                        }
                        retVal = WaitHandle.WaitAny(waithandles, waitTime, false);
                    }
                    else
                    {
                        //No need to wait, if there is some itme on the queue
                        retVal = WaitHandle.WaitAny(waithandles, 0, false);
                    }
                    switch (retVal)
                    {
                        case 0:
                            bExit = true;
                            // In a do-while, continue jumps to the loop test, so with bExit true
                            // the worker leaves without dequeuing.
                            continue;
                        case WaitHandle.WaitTimeout:
                            int iItemsWaiting = NumItemInWaitingQueues(ActiveQueueInfo);
                            // Leave only when idle for the whole lifetime in on-demand mode; if
                            // items arrived meanwhile the worker carries on.
                            if (waitTime == MaximumThreadLifetimeIfInactiveMilliSec)
                            {
                                if (iItemsWaiting == 0)
                                {
                                    bExit = true;
                                    ATrace.WriteLine(ATraceLevel.Low, String.Format("<ProcessQueueThread> Thread {0} has no more work to do, no items found on the queue", Thread.CurrentThread.Name));
                                }
                            }
                            break;
                        case 1: // Entry Added
                        default:
                            { // Just fall through and process the data...
                                break;
                            }
                    }
                    if (ActiveQueueInfo == null)
                    {
                        // Claims the queue with the oldest waiting item and raises its thread
                        // count; null when every queue is empty or at its thread limit.
                        ActiveQueueInfo = GetQueueInfo();
                    }
                    if (ActiveQueueInfo != null && ActiveQueueInfo.Queue != null)
                    {
                        object obj = ActiveQueueInfo.Queue.Dequeue();
                        // Counted even when Dequeue returns null; that case releases the queue and
                        // resets the count below.
                        numItemProcessed++;

                        if (obj != null)
                        {
                            bExit = false;
                            if (workerDelegate != null)
                            {
                                // Called while this worker still holds the queue, so with the
                                // default one thread per queue nothing else for this key runs
                                // meanwhile.
                                workerDelegate(this, ref ActiveQueueInfo.TheQueue, obj);
                            }
                            // Releasing when empty or after MaxNumItemProcess items lets
                            // GetQueueInfo pick again by oldest item, so one busy key cannot hold
                            // a worker forever.
                            if ((ActiveQueueInfo.Queue.Count == 0)    // No more items in the Queue
                                || (this.MaxNumItemProcess > 0 && numItemProcessed >= this.MaxNumItemProcess))
                            { // Release the Queue back to the Pool
                                LeaveQueueInfo(ActiveQueueInfo);
                                ActiveQueueInfo = null;
                                numItemProcessed = 0;
                            }
                        }
                        else
                        {
                            LeaveQueueInfo(ActiveQueueInfo);
                            ActiveQueueInfo = null;
                            numItemProcessed = 0;
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    // An abort ends the loop and is cancelled, so the thread exits normally; other
                    // exceptions are logged and the loop goes on with the next item.
                    bExit = true;
                    Thread.ResetAbort();
                }
                catch (Exception exception)
                {
                    AcceleratorEvent.LogError(EventMessageID.Common_Processing_MultiQueues_ProcessQueue_Error, new object[] { exception });
                }
            }
            while (!bExit);
            ATrace.WriteLine(ATraceLevel.Low, String.Format("<ProcessQueueThread> Thread {0} is stopping....", Thread.CurrentThread.Name));
        }
        // Get A queue to process...so data are processed in order
        QueueInfo GetQueueInfo()
        {
            QueueInfo oQueueInfo = null;
            // Starting from MaxValue, the first eligible queue always wins the first comparison.
            DateTime time = DateTime.MaxValue;

            lock (TheQueueCollection)
            {
                foreach (QueueInfo info in TheQueueCollection.Values)
                {
                    if (info.Queue.Count > 0 && info.NumOfThreadsUsingThisQueue < MaxNumberOfThreadPerQueue)
                    {
                       // Ties keep the queue found first in Hashtable enumeration order.
                       if (time > info.Queue.OldestItemInTheQueue)
                        {	// this queue has an oldest time...so consider this queue to process this iteration...
                            oQueueInfo = info;
                            time = info.Queue.OldestItemInTheQueue;
                        }
                    }
                }
                if (oQueueInfo != null)
                {	// JUST PICK UP THIS QUEUE...DONT TOUCH THE QUEUE....
                    // Raised under the same lock that chose it, so two workers cannot both take a
                    // queue that allows only one thread.
                    oQueueInfo.NumOfThreadsUsingThisQueue++;
                }
            }
            return (oQueueInfo);
        }
        // LEAVE the context of the queue so other threads can pick it up to process...
        // but dont touch the underlying queue.
        void LeaveQueueInfo(QueueInfo aQueueInfo)
        {
            lock (TheQueueCollection)
            {
                aQueueInfo.NumOfThreadsUsingThisQueue--;
            }
        }
        #endregion Thread functions

        ThreadSafeQueue NewQueue(int initialQueueSize, uint upperThreshold)
        {
            ThreadSafeQueue queue = new ThreadSafeQueue(initialQueueSize);
            queue.UpperThreshold = upperThreshold;
            queue.ItemQueuedDelegate = itemQueuedDelegate;
            queue.PerformanceCounter = this.PerformanceCounterName;
            // All queues signal the same event, so one worker wait covers every key.
            queue.NewItemEvent = this.newItemEvent;
            queue.WaitWhenThresholdReached = this.WaitWhenThresholdReached;
            return (queue);
        }
        #region ConvertSidToStringSid
        [DllImport("advapi32", CharSet = CharSet.Auto)]
        private static extern bool ConvertSidToStringSid(
                [In] IntPtr pSID,
                [In, Out, MarshalAs(UnmanagedType.LPTStr)] ref string pStringSid);
        #endregion
    }
}
