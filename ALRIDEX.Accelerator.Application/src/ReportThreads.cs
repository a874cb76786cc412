namespace ALRIDEX.Accelerator.Application
{
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// Manages a list of threads with running queries per snapshot instance.
    /// </summary>
    internal sealed class ReportThreads
    {
        /// <summary>
        /// Singleton instance.
        /// </summary>
        private static ReportThreads instance = null;

        /// <summary>
        /// A lock to create instance.
        /// </summary>
        private static readonly object createlock = new object();

        /// <summary>
        /// A lock for syncing access to the list of running reports.
        /// </summary>
        private static readonly object accesslock = new object();

        /// <summary>
        /// The list of running reports.
        /// </summary>
        private Dictionary<string, Thread> running = new Dictionary<string, Thread>();

        /// <summary>
        /// Prevents a default instance of the <see cref="ReportThreads"/> class from being created.
        /// </summary>
        private ReportThreads()
        {
        }

        /// <summary>
        /// Adds a running report.
        /// </summary>
        /// <param name="snapshotID">Snapshot instance ID</param>
        /// <param name="report">The report</param>
        public void Add(string snapshotID, Thread report)
        {
            lock (accesslock)
            {
                // A snapshot ID can be listed only once. Add throws ArgumentException for a
                // duplicate and ArgumentNullException for null.
                this.running.Add(snapshotID, report);
            }
        }

        /// <summary>
        /// Removes a running report.
        /// </summary>
        /// <param name="snapshotID">Snapshot instance ID</param>
        /// <returns>The thread that runs the report</returns>
        public Thread Remove(string snapshotID)
        {
            Thread result = null;
            lock (accesslock)
            {
                // An unknown ID returns null and leaves the list unchanged.
                if (this.running.TryGetValue(snapshotID, out result))
                {
                    this.running.Remove(snapshotID);
                }
            }

            return result;
        }

        /// <summary>
        /// Aborts a report running on a thread.
        /// </summary>
        /// <param name="snapshotID">Snapshot instancde ID</param>
        public void Abort(string snapshotID)
        {
            // Removing first unlists the snapshot even when its thread has already ended, so a
            // second Abort for the same ID does nothing.
            Thread thread = this.Remove(snapshotID);
            if (thread == null)
            {
                return;
            }

            if (thread.IsAlive)
            {
                // Abort raises ThreadAbortException inside the report thread.
                thread.Abort();
            }
        }

        /// <summary>
        /// Gets the instance of the ReportThreads class.
        /// </summary>
        public static ReportThreads List
        {
            get
            {
                // The lock stops concurrent first callers from creating two instances.
                lock (createlock)
                {
                    if (instance == null)
                    {
                        instance = new ReportThreads();
                    }
                }

                return instance;
            }
        }
    }
}
