/*
 * Blocks the calling thread while the current process's working set, in megabytes, stays above a
 * ceiling minus a buffer, sleeping a random interval between checks through RandomSleep.Sleep. The
 * shorter overloads fill in 1433 MB, a 100 MB buffer and a 1000 to 3000 ms sleep range, and all of
 * them end in the four-argument Check. A trace entry is written when the first wait begins and
 * another once memory drops back, so a thread that never has to wait logs nothing.
 */
using System;
using System.Diagnostics;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Check processor memory utilization and if it is crossing the threshold, stop calling thread
    /// </summary>
    public class MemorySleep
    {
        public static void Check()
        {
            Check(1433, 100, 1000, 3000);
        }
        public static void Check(int MaxBuffer)
        {
            Check(1433, MaxBuffer, 1000, 3000);
        }
        public static void Check(long MaxProcessMemeory, int MaxBuffer)
        {
            Check(MaxProcessMemeory, MaxBuffer, 1000, 3000);
        }
        /// <summary>
        /// Returns at once when memory is already low enough; otherwise loops until it is. With the
        /// defaults the thread resumes once the working set is 1333 MB or less (1433 - 100).
        /// </summary>
        public static void Check(long MaxProcessMemeory, int MaxBuffer, int msMin, int msMax)
        {
            bool firstTime = true;

            Process proc;
            while (true)
            {
                // A fresh Process object is taken on every pass because a Process instance keeps
                // the memory figures it first read until Refresh is called, so reusing one would
                // never see memory fall.
                proc = Process.GetCurrentProcess();
                // Bytes are divided down to whole megabytes: 1,400,000,000 bytes gives 1335 MB,
                // just above the default limit of 1333, so the thread would keep sleeping.
                long processMem = proc.WorkingSet64 / 1024 / 1024;
                if (processMem <= (MaxProcessMemeory - MaxBuffer))
                {
                    break;
                }
                // firstTime limits the warning to one entry per call however many sleeps follow,
                // and after the loop it tells whether a resume entry is due.
                if (firstTime)
                {
                    ATrace.WriteLine(ATraceLevel.Low,
                        "Memory is getting critical, the thread will stop working between {10} and {11} second.\r\n" +
                        "information (in MB):\r\n" +
                        "WorkingSet: {0}\r\nMinWorkingSet: {1}\r\n" +
                        "NonpagedSystemMemorySize: {2}\r\nPagedMemorySize: {3}\r\nPagedSystemMemorySize: {4}\r\n" +
                        "PeakPagedMemorySize: {5}\r\nPeakVirtualMemorySize: {6}\r\nPrivateMemorySize: {7}\r\nPeakWorkingSet: {8}\r\n" +
                        "VirtualMemorySizet: {9}",
                        proc.WorkingSet64 / 1024 / 1024,
                        ((int)proc.MinWorkingSet) / 1024 / 1024,
                        proc.NonpagedSystemMemorySize64 / 1024 / 1024,
                        proc.PagedMemorySize64 / 1024 / 1024,
                        proc.PagedSystemMemorySize64 / 1024 / 1024,
                        proc.PeakPagedMemorySize64 / 1024 / 1024,
                        proc.PeakVirtualMemorySize64 / 1024 / 1024,
                        proc.PrivateMemorySize64 / 1024 / 1024,
                        proc.PeakWorkingSet64 / 1024 / 1024,
                        proc.VirtualMemorySize64 / 1024 / 1024,
                        msMin, msMax);
                    firstTime = false;
                }

                // msMin and msMax are passed through unchanged, so both bounds are inclusive
                // milliseconds.
                RandomSleep.Sleep(msMin, msMax);
            }
            if (firstTime == false)
            {
                ATrace.WriteLine(ATraceLevel.Low,
                  "Memory is now acceptable the thread will resum its work.\r\n" +
                        "information (in MB):\r\n" +
                        "WorkingSet: {0}\r\nMinWorkingSet: {1}\r\n" +
                        "NonpagedSystemMemorySize: {2}\r\nPagedMemorySize: {3}\r\nPagedSystemMemorySize: {4}\r\n" +
                        "PeakPagedMemorySize: {5}\r\nPeakVirtualMemorySize: {6}\r\nPrivateMemorySize: {7}\r\nPeakWorkingSet: {8}\r\n" +
                        "VirtualMemorySizet: {9}",
                        proc.WorkingSet64 / 1024 / 1024,
                        ((int)proc.MinWorkingSet) / 1024 / 1024,
                        proc.NonpagedSystemMemorySize64 / 1024 / 1024,
                        proc.PagedMemorySize64 / 1024 / 1024,
                        proc.PagedSystemMemorySize64 / 1024 / 1024,
                        proc.PeakPagedMemorySize64 / 1024 / 1024,
                        proc.PeakVirtualMemorySize64 / 1024 / 1024,
                        proc.PrivateMemorySize64 / 1024 / 1024,
                        proc.PeakWorkingSet64 / 1024 / 1024,
                        proc.VirtualMemorySize64 / 1024 / 1024);
            }
        }
    }
}
