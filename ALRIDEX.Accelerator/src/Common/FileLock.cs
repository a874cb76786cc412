/*
 * Serialises work on a file across threads and processes with a named system mutex that is held
 * from construction until Dispose, so use it in a using block.
 */
using System;
using System.Threading;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Common
{
    #region -= FileLock Class =-

    public class FileLock : IDisposable
    {
        public FileLock(string fileName) : this(fileName, TimeSpan.FromSeconds(30))
        { }

        public FileLock(string fileName, TimeSpan timeout)
        {
            
            string MutexName = EncryptionUtils.HashFileName(fileName, '_');

            m_mutex = new Mutex(false, MutexName);
            // WaitOne returns false when the timeout passes, 30 seconds by default, and the
            // constructor then throws.
            bool AcquiredOwnership = m_mutex.WaitOne(timeout, false);

            if (!AcquiredOwnership)
            {
                throw new Exception(
                    string.Format("Failed to acquire file lock on {0} in {1} seconds", fileName, timeout.TotalSeconds));
            }
        }

        public void Dispose()
        {
            // ReleaseMutex has to run on the thread that took the lock.
            m_mutex.ReleaseMutex();
            m_mutex.Close();
        }
        private Mutex m_mutex;
    }

    #endregion
}
