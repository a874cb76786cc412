/*
 * Runs one queueing thread and a fixed pool of worker threads around a single ThreadSafeQueue. The
 * queueing thread calls the queueing delegate once at start, then again after each QueuingInterval
 * or RunNow signal, and that delegate fills the queue. Each worker dequeues items and hands them
 * to the worker delegate. Both delegates receive the queue by ref and may swap it for a new one,
 * and workers move their wait to the new queue's NewItemEvent when they notice the swap. Thread
 * count, names, priorities and apartment states must be set before Start, which builds every
 * thread in one go; Stop sets the shared stop event, waits for the workers, then aborts the
 * queueing thread.
 */
using System;
using System.Threading;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using System.Security.Principal;
using ALRIDEX.Accelerator.Messages;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Common
{
    public class ProcessingQueue
    {
        /// <summary>
        /// Replaced in place through ref by the queueing and worker delegates; each worker's wait
        /// array is moved to the NewItemEvent of the current queue when it changes.
        /// </summary>
        ThreadSafeQueue theQueue;

        /// <summary>
        /// Time between scheduled queueing passes; RunNow can bring a pass forward without waiting
        /// for it.
        /// </summary>
        TimeSpan queuingInterval = TimeSpan.FromHours(1);
        /// <summary>
        /// Manual-reset, so a single Set in Stop stays signalled until every worker has seen it and
        /// left its loop; Start resets it before a restart.
        /// </summary>
        ManualResetEvent stopEvent = new ManualResetEvent(false);
        /// <summary>
        /// Auto-reset, so each Set releases one WaitAny in QueueingThread and is consumed by it.
        /// </summary>
        AutoResetEvent runNowEvent = new AutoResetEvent(false);

        /// <summary>
        /// Read only in Start when the worker array is sized; changing it while running has no
        /// effect until the next Start.
        /// </summary>
        int numWorkerThreads = 5;
        Thread[] workerThreadArray;
        Thread queueingThread;

        bool started = false;
        QueueItemsDelegate queuingDelegate;
        /// <summary>
        /// Passed to the queueing delegate on scheduled passes, and on any pass where no RunNow
        /// data is pending.
        /// </summary>
        object queueingDelegateScheduleData;
        /// <summary>
        /// Set by RunNow and cleared to null after the pass that used it, so RunNow(null) behaves
        /// like a scheduled pass.
        /// </summary>
        object queueingDelegateRunNowData;
        ProcessQueueDelegate workerDelegate;
        string processingThreadName;
        string queuingThreadName;
        ThreadPriority queueingThreadPriority = ThreadPriority.Normal;
        ThreadPriority workerThreadPriority = ThreadPriority.Normal;

        ApartmentState queueApartmentState = ApartmentState.MTA;
        ApartmentState workerApartmentState = ApartmentState.MTA;
        /// <summary>
        /// Used as milliseconds in Stop, so the default 5000 allows five seconds for workers to
        /// end.
        /// </summary>
        int numberOfSecondAllowedForThreadToStop = 5000;

        public QueueItemsDelegate QueuingDelegate
        {
            get
            {
                return (this.queuingDelegate);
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
                return (this.queueingDelegateScheduleData);
            }
            set
            {
                this.queueingDelegateScheduleData = value;
            }
        }
        /// <summary>
        /// Reads and writes go straight to the current queue, so a queue swapped in by a delegate
        /// does not inherit earlier settings.
        /// </summary>
        public ItemAddedToQueuDelegate ItemQueuedDelegate
        {
            get { return this.theQueue.ItemQueuedDelegate; }
            set { this.theQueue.ItemQueuedDelegate = value; }
        }
        public ProcessQueueDelegate WorkerDelegate
        {
            get
            {
                return (this.workerDelegate);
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
                return (this.queueingThreadPriority);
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
                return (this.workerThreadPriority);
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
                return (this.queuingInterval);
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
                return (this.numberOfSecondAllowedForThreadToStop);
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
                return (this.numWorkerThreads);
            }
            set
            {
                this.numWorkerThreads = value;
            }
        }
        /// <summary>
        /// Goes straight to the current queue, so after a delegate swaps the queue this reads the
        /// new queue's threshold.
        /// </summary>
        public uint QueueUpperThreshold
        {
            get
            {
                return (this.theQueue.UpperThreshold);
            }
            set
            {
                this.theQueue.UpperThreshold = value;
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
            get { return this.processingThreadName; }
            set { this.processingThreadName = value; }
        }
        public string PerformanceCounterName
        {
            get { return this.theQueue.PerformanceCounter; }
            set { this.theQueue.PerformanceCounter = value; }
        }

        public ProcessingQueue()
        {
            // Starts with a capacity of 100 and an upper threshold of 100.
            NewQueue(100, 100);
        }
        public ProcessingQueue(int initialQueueSize, uint upperThreshold)
        {
            NewQueue(initialQueueSize, upperThreshold);
        }
        ~ProcessingQueue()
        {
            Stop();
        }
        /// <summary>
        /// Only acts when not already started; a second call while running does nothing.
        /// </summary>
        public void Start()
        {
            try
            {
                if (!started)
                {
                    // Cleared first, because a stop event left set by a previous Stop would make
                    // new workers exit on their first wait.
                    stopEvent.Reset();
                    string QueueingThreadName = "ProcessingQueue - queueing thread";
                    // The queueing thread takes QueuingThreadName when set, else the fixed
                    // default.
                    if (!string.IsNullOrEmpty(this.queuingThreadName))
                    {
                        QueueingThreadName = this.queuingThreadName;
                    }
                    queueingThread = ThreadUtils.GetNewThread(new ThreadStart(QueueingThread), QueueingThreadName, this.QueuingApartmentState,
                        this.QueuingThreadPriority);
                    queueingThread.Start();

                    string processQueueingThreadName = "ProcessingQueue - queue processing thread";
                    if (!string.IsNullOrEmpty(this.processingThreadName))
                    {
                        processQueueingThreadName = this.processingThreadName;
                    }
                    // A fresh array on every Start, so threads from an earlier run are no longer
                    // referenced by it.
                    workerThreadArray = new Thread[numWorkerThreads];
                    for (int i = 0; i < numWorkerThreads; i++)
                    {
                        workerThreadArray[i] = ThreadUtils.GetNewThread(new ThreadStart(ProcessQueueThread), string.Format("{0} ({1})", processQueueingThreadName, i), this.WorkerApartmentState,
                            this.WorkerThreadPriority);
                        workerThreadArray[i].Start();
                    }
                }
            }
            catch
            {
                // queueingThread is null if creating it failed, and workerThreadArray is null if
                // the failure came before it was built; either makes this cleanup throw.
                if (queueingThread.ThreadState != ThreadState.Unstarted)
                {
                    queueingThread.Abort();
                }
                // The catch does not rethrow, so Start returns normally after aborting whatever
                // threads had already been started.
                for (int i = 0; i < numWorkerThreads; i++)
                {
                    if (workerThreadArray[i] != null && workerThreadArray[i].ThreadState != ThreadState.Unstarted)
                    {
                        workerThreadArray[i].Abort();
                    }
                }
            }
            // Set even when start failed and the threads were aborted, so Stop will still run and
            // a second Start does nothing.
            started = true;
        }
        public void RunNow(object myData)
        {
            // Stored before the event is set so the pass the event triggers can already see it.
            queueingDelegateRunNowData = myData;
            runNowEvent.Set();
        }
        public void RunNow()
        {
            RunNow(null);
        }
        public void Stop()
        {
            // Does nothing unless Start has run, which is what guarantees workerThreadArray and
            // queueingThread exist.
            if (started)
            {
                stopEvent.Set();
                // workerThreadArray is assigned only inside Start, so this relies on started being
                // true only after Start ran.
                using (TraceTimer tracetimer = new TraceTimer("ProcessingQueue: Shutting down {0} threads ({1})", workerThreadArray.Length, WorkerThreadName))
                {
                    ThreadUtils.WaitForThreadsShutdown(workerThreadArray, TimeSpan.FromMilliseconds(numberOfSecondAllowedForThreadToStop), true);
                }
                // The queueing thread never watches stopEvent, so Abort is its only way out;
                // QueueingThread catches the abort and resets it.
                queueingThread.Abort();
                started = false;
            }
        }
        public EnqueueStates Enqueue(object obj)
        {
            return (Enqueue(obj, null));
        }
        public EnqueueStates Enqueue(object obj, ManualResetEvent stopEvent)
        {
            // Goes to whatever queue theQueue references at the moment of the call; no stop event
            // means a wait at the threshold cannot be cut short by one.
            return (theQueue.Enqueue(obj, stopEvent));
        }

        // this is the function that adds data to this.theQueue
        void QueueingThread()
        {
            try
            {
                // Only runNowEvent is waited on, so between passes the loop sleeps until RunNow or
                // the interval.
                WaitHandle[] waithandles = new WaitHandle[] { runNowEvent };

                while (true)
                {
                    //Signal that queuing is in progress
                    theQueue.QueuingFinishedEvent.Reset();

                    // RunNow data, when present, takes precedence over the scheduled data for this
                    // one pass.
                    object data = null;
                    if (queueingDelegateRunNowData != null)
                    {
                        data = queueingDelegateRunNowData;
                    }
                    else
                    {
                        data = queueingDelegateScheduleData;
                    }

                    // The delegate gets theQueue by ref and may replace it; later enqueues and
                    // dequeues then use the new queue.
                    ThreadSafeQueue previousQueue = theQueue;
                    try
                    {
                        if (queuingDelegate != null)
                        {
                            queuingDelegate(ref theQueue, data);
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        throw;
                    }
                    catch (Exception exception)
                    {
                        AcceleratorEvent.LogError(EventMessageID.Common_Processing_Queueing_Queueing_Error, new object[] { exception });
                    }
                    // After a swap, setting the old queue's event wakes a worker blocked on it, so
                    // that worker rechecks theQueue and starts waiting on the new queue.
                    if (previousQueue != theQueue)
                    {
                        previousQueue.NewItemEvent.Set();
                    }

                    //Signal that queuing is finished
                    theQueue.QueuingFinishedEvent.Set();
                    queueingDelegateRunNowData = null;
                    // Returns on RunNow or after QueuingInterval; the result is ignored because
                    // both lead to another pass.
                    WaitHandle.WaitAny(waithandles, this.queuingInterval, false);
                }
            }
            catch (ThreadAbortException x)
            {
                string msg = x.Message;
                Thread.ResetAbort();
            }
            catch (Exception exception)
            {
                AcceleratorEvent.LogError(EventMessageID.Common_Processing_Queueing_Queueing_Error, new object[] { exception });
            }
        }
        // this is the thread that will withdraw an item from the queue AND pass it to the worker function
        void ProcessQueueThread()
        {
            bool bExit = false;
            // Each worker tracks for itself which queue its wait array watches, so it can detect a
            // swap made by either delegate.
            ThreadSafeQueue waitQueue = theQueue;
            WaitHandle[] waithandles = new WaitHandle[] { stopEvent, waitQueue.NewItemEvent };
            do
            {
                try
                {
                    int retVal = 0;
                    if (waitQueue != theQueue)
                    {
                        // Setting the old queue's event again lets any other worker still blocked
                        // on it wake and switch as well.
                        waitQueue.NewItemEvent.Set();
                        waitQueue = theQueue;
                        waithandles[1] = waitQueue.NewItemEvent;
                    }

                    // Block only while the queue is empty; otherwise poll so stop is still checked
                    // before every item.
                    if (theQueue.Count == 0)
                    {
                        // No timeout, so an idle worker sleeps until stop or a new item.
                        retVal = WaitHandle.WaitAny(waithandles);
                    }
                    else
                    {
                        retVal = WaitHandle.WaitAny(waithandles, 0, false);
                    }
                    switch (retVal)
                    {
                        // Index 0 is stopEvent, and WaitAny reports the lowest signalled index, so
                        // stop wins when both events are set.
                        case 0:
                            bExit = true;
                            // Leaves without dequeuing, so items still in the queue stay there
                            // after Stop.
                            continue;
                        // A zero-timeout poll that times out also lands here and goes on to
                        // dequeue.
                        case 1: // Entry Added
                        default:
                            { // Just fall through and process the data...
                                break;
                            }
                    }

                    // Returns null when another worker emptied the queue first, which is why the
                    // result is checked before the worker delegate is called.
                    object obj = theQueue.Dequeue();
                    if (obj != null)
                    {
                        if (workerDelegate != null)
                        {
                            // The delegate may replace theQueue; other workers pick up the change
                            // at the top of their next loop.
                            workerDelegate(ref theQueue, obj);
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    // An abort ends this worker only; the reset lets the thread finish normally
                    // instead of rethrowing.
                    bExit = true;
                    Thread.ResetAbort();
                }
                catch (Exception exception)
                {
                    // Logged and the loop continues; an item whose worker delegate threw is not
                    // put back by this loop.
                    AcceleratorEvent.LogError(EventMessageID.Common_Processing_Queueing_ProcessQueue_Error, new object[] { exception });
                }
            }
            while (!bExit);
        }
        /// <summary>
        /// Called only from the constructors, so the queue exists before any property that forwards
        /// to it is used.
        /// </summary>
        void NewQueue(int initialQueueSize, uint upperThreshold)
        {
            // The new queue gets only its size and threshold here; ItemQueuedDelegate and
            // PerformanceCounter are set later through the forwarding properties.
            theQueue = new ThreadSafeQueue(initialQueueSize);
            theQueue.UpperThreshold = upperThreshold;
        }
        #region ConvertSidToStringSid
        [DllImport("advapi32", CharSet = CharSet.Auto)]
        private static extern bool ConvertSidToStringSid(
                [In] IntPtr pSID,
                [In, Out, MarshalAs(UnmanagedType.LPTStr)] ref string pStringSid);
        #endregion
    }
}
