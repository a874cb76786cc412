/*
 * Limits how many threads can hold a slot at once, using a semaphore that starts with all count
 * slots free. Each successful Acquire should be paired with one Release. Disposing closes the
 * semaphore handle.
 */
using System;
using System.Threading;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Common
{
    public class ThreadThrottler : IDisposable
    {
        public ThreadThrottler(int count)
        {
            // Initial and maximum counts are equal, so all slots start free. A count below 1 makes
            // the Semaphore constructor throw.
            m_semaphore = new Semaphore(count, count);
        }

        public bool Acquire()
        {
            return Acquire(TimeSpan.FromSeconds(30));
        }

        public bool Acquire(TimeSpan timeout)
        {
            bool ret;
            using (TraceTimer tm = new TraceTimer("ThreadThrottler: Acquiring semaphore"))
            {
                // Returns false on timeout, in which case no slot is held and there is nothing to
                // release. The wait is timed by TraceTimer.
                ret = m_semaphore.WaitOne(timeout, false);
            }
            return ret;
        }

        public void Release()
        {
            m_semaphore.Release();
        }

        public void Dispose()
        {
            m_semaphore.Close();
        }

        private Semaphore m_semaphore;
    }
}
