/*
 * Runs stored SQL statements in the background through one static ProcessingQueue that all
 * instances share. QueueWork loads the tasks of one task type and marks them Queuing in the
 * database. It then enqueues each row's ID and SQL text as a QueueObj. ProcessWork takes each
 * item, runs its statement with retries and records Running, Finish or Error status. Construction
 * builds the shared queue, StartSQLBackGroundTasks starts it, and StopSQLBackGroundTasks or
 * Dispose signals the stop event and stops it.
 */
using System;
using System.Threading;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.Common
{
    public class BackgroundSQLTaskQueue : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Item handed from QueueWork to ProcessWork, carrying the task's database ID and the SQL
        /// text to run.
        /// </summary>
        private class QueueObj
        {
            public int BackgroundSQLTaskID;
            public string SQLText;
            /// <summary>
            /// ProcessWork writes this value as the status text when a task ends in Error; the
            /// two-argument constructor leaves it null.
            /// </summary>
            public string ErrorDescription;
            public int NumOfRetry;

            public QueueObj(int TheBackgroundSQLTaskID, string TheSQLText)
            {
                this.SQLText = TheSQLText;
                this.BackgroundSQLTaskID = TheBackgroundSQLTaskID;
                this.NumOfRetry = 0;
            }
            public QueueObj(int TheBackgroundSQLTaskID, string TheSQLText, int TheNumRetry, string TheErrorDescription)
            {
                this.SQLText = TheSQLText;
                this.BackgroundSQLTaskID = TheBackgroundSQLTaskID;
                this.NumOfRetry = TheNumRetry;
                this.ErrorDescription = TheErrorDescription;
            }
        }

        bool disposed;

        /// <summary>
        /// Built only by the first instance constructed, so its delegates are bound to that
        /// instance. QueueWork therefore reads that instance's stopEvent and doneStartupPause.
        /// </summary>
        static ProcessingQueue processingQueuePermissionHistory;

        /// <summary>
        /// Set after QueueWork's first wait, so the startup pause happens once per instance.
        /// </summary>
        private bool doneStartupPause;

        private string sConfigFileLocation = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

        System.Collections.ArrayList PendingGroupSync = new System.Collections.ArrayList();
        /// <summary>
        /// Starts unsignaled; stop and Dispose signal it so the startup wait in QueueWork ends
        /// early, and StartSQLBackGroundTasks clears it.
        /// </summary>
        private ManualResetEvent stopEvent = new ManualResetEvent(false);

        /// <summary>
        /// Constrctor
        /// </summary>
        public BackgroundSQLTaskQueue()
        {
            // Only create one queue for class.
            if (processingQueuePermissionHistory == null)
            {
                processingQueuePermissionHistory = new ProcessingQueue(500, 2000);
                processingQueuePermissionHistory.QueuingInterval = TimeSpan.FromSeconds(AppConfig.SqlBackgroundTasksIntervalSec);
                processingQueuePermissionHistory.QueuingThreadName = "SQL Back Ground tasks - queue thread";
                processingQueuePermissionHistory.WorkerThreadName = "SQL Back Ground tasks - worker thread";
                processingQueuePermissionHistory.WorkerThreads = 1;
                processingQueuePermissionHistory.NumberOfSecondAllowedForThreadToStop = 10;
                processingQueuePermissionHistory.PerformanceCounterName = EVPerformanceCounter.SQLBackGroundTasksOnQueue;
                processingQueuePermissionHistory.WorkerDelegate = new ProcessQueueDelegate(ProcessWork);
                processingQueuePermissionHistory.QueuingDelegate = new QueueItemsDelegate(QueueWork);
                // Init queue with PermissionHistory 
                processingQueuePermissionHistory.QueuingDelegateCustomData = BackgroundSQLTaskType.PermissionHistory;
            }
        }

        ~BackgroundSQLTaskQueue()
        {
            // Does nothing here, because Dispose only stops the queue when disposeManaged is true.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposeManaged)
        {
            // The disposed flag makes repeated Dispose calls no-ops. Stopping the static queue
            // here also stops work for every other instance.
            if (disposeManaged && !this.disposed)
            {
                this.disposed = true;
                this.stopEvent.Set();
                processingQueuePermissionHistory.Stop();
            }
        }


        /// <summary>
        /// Start background sql tasks
        /// </summary>
        public void StartSQLBackGroundTasks()
        {
            // Clears a signal left by an earlier stop, so the startup wait in QueueWork is not cut
            // short.
            stopEvent.Reset();
            processingQueuePermissionHistory.Start();
        }
        /// <summary>
        /// Stop BackgroundSQLTasks
        /// </summary>
        public void StopSQLBackGroundTasks()
        {
            stopEvent.Set();
            processingQueuePermissionHistory.Stop();
        }
        /// <summary>
        /// Check for BackgroundSQL tasks and Queue them
        /// </summary>
        /// <param name="myData">The type of background SQL tasks to queue.</param>
        private void QueueWork(ref ThreadSafeQueue theQueue, object myData)
        {
            try
            {
                if (! this.doneStartupPause)
                {
                    // Waits the configured minutes or until the stop event is signaled. The result
                    // is not checked, so tasks are still fetched after an early wake.
                    this.stopEvent.WaitOne(TimeSpan.FromMinutes(AppConfig.WhenServiceStartsWaitBeforeStartingSqlBackgroundTasksMinutes), false);
                    this.doneStartupPause = true;
                }
                BackgroundSQLTaskType SQtaskType = (BackgroundSQLTaskType)myData;
                BackgroundSQL myBackgroundSQL = new BackgroundSQL();
                BackgroundSQLTaskDS qBackgroundSQL = myBackgroundSQL.GetDS(SQtaskType);
                // Set status to queue and update DB
                foreach (BackgroundSQLTaskDS.tblBackgroundSQLRow qBackgroundSQLRow in qBackgroundSQL.tblBackgroundSQL.Rows)
                {
                    qBackgroundSQLRow.StatusID = (int)BackgroundSQLTaskStatus.Queuing;
                    qBackgroundSQLRow.Info = string.Format(
                        "Added to queue at {0}.",
                        DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
                }
                // All rows are saved in one Update before any is enqueued. If GetDS or Update
                // throws, nothing is enqueued and the catch logs the error.
                myBackgroundSQL.Update(qBackgroundSQL);
                //// Add queued items to queue in-memory
                foreach (BackgroundSQLTaskDS.tblBackgroundSQLRow qBackgroundSQLRow in qBackgroundSQL.tblBackgroundSQL.Rows)
                {
                    processingQueuePermissionHistory.Enqueue(
                        new QueueObj(
                            qBackgroundSQLRow.BackgroundSQLID,
                            qBackgroundSQLRow.SQLText));
                }
            }
            catch (Exception exc)
            {
                // The exception is logged and not rethrown to the queue.
                AcceleratorEvent.LogError(EventMessageID.CheckForBackGroundSQLTasksError, exc);
            }

        }
        /// <summary>
        ///  Start to execute ProcessWork
        /// </summary>
        private void ProcessWork(ref ThreadSafeQueue theQueue, object queuedItem)
        {
            // Null items and items of any other type are dropped without a status update.
            if (queuedItem == null) return;
            if (!(queuedItem is QueueObj)) return;
            // collect data
            QueueObj myQueueObj = (QueueObj)queuedItem;
            // Defaults give the catch block something to log and to pass to UpdateStatus if a
            // failure comes before these are read from the item.
            int QBackgroundID = -1;
            string TheSQLText = "";
            int QNumOfRetry = 0;
            // set backgroundSQL table 
            BackgroundSQL myBackgroundSQL = new BackgroundSQL();
            try
            {
                QBackgroundID = myQueueObj.BackgroundSQLTaskID;
                TheSQLText = myQueueObj.SQLText;
                System.DateTime dtStart = DateTime.UtcNow;
                AcceleratorEvent.LogMessage("Background SQL tasks executing: " + TheSQLText);
                myBackgroundSQL.UpdateStatus(
                    QBackgroundID, 
                    BackgroundSQLTaskStatus.Running,
                    String.Format(
                    "Start execution at {0}.",
                    DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString()));
                bool b_return = false;
                // Each failure increments QNumOfRetry and the statement is run again with no
                // delay. With a maximum of 3, failures bring the count to 1, 2 and 3 and each
                // retries; a fourth failure makes it 4, which is over 3, so the exception is
                // rethrown, giving four attempts in all.
                while (!b_return)
                {
                    try
                    {
                        myBackgroundSQL.ExecuteSQLText(TheSQLText);
                        b_return = true;
                    }
                    catch
                    {
                        if (++QNumOfRetry > AppConfig.MaximumNumberOfSqlBackgroundTaskRetries)
                            throw;
                    }
                    // After a failed attempt, skip the success logging and try again. After
                    // success, log once and let the loop condition end the loop.
                    if (!b_return) continue;
                    // TimeSpan.Hours is only the hours part, so a 25-hour run reports as 1 hour.
                    TimeSpan tsFinish = DateTime.UtcNow - dtStart; //end
                    AcceleratorEvent.LogMessage(string.Format("Background SQL tasks has executed : '{0}' in {1} hours {2} minutes {3} seconds", TheSQLText, tsFinish.Hours, tsFinish.Minutes, tsFinish.Seconds));
                    myBackgroundSQL.UpdateStatus(
                        QBackgroundID,
                        BackgroundSQLTaskStatus.Finish,
                        String.Format("Finished in {0} hours {1} minutes {2} seconds", tsFinish.Hours, tsFinish.Minutes, tsFinish.Seconds));
                }
            }
            catch (Exception excExecState)
            {
                // Also reached when an UpdateStatus call in the try throws. QNumOfRetry here
                // counts failed attempts, not total attempts.
                AcceleratorEvent.LogError(
                    EventMessageID.Execute_SQL_BackGroundCommandError,
                    QNumOfRetry,
                    TheSQLText,
                    excExecState);
                // If this UpdateStatus throws, the exception leaves ProcessWork uncaught.
                myBackgroundSQL.UpdateStatus(
                    QBackgroundID,
                    BackgroundSQLTaskStatus.Error,
                    myQueueObj.ErrorDescription);
            }
        }
    }
}
