/*
 * Times a block of work and writes one trace line with its duration when the block ends. The
 * stopwatch starts in the constructor; Dispose or Stop then calls WriteTrace, which formats the
 * message, adds the elapsed time before or after it, and passes it to ATrace at the chosen level.
 * Stop sets m_timerstopped after writing, so a later Dispose writes nothing and a using block
 * around an explicitly stopped timer traces once.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
using System.Resources;
using System.Xml.XPath;

namespace ALRIDEX.Accelerator.Common
{
    public class TraceTimer : IDisposable
    {
        private bool ouputTimeAtTheEndOfTheTrace;

        private Stopwatch m_stopWatch = new Stopwatch();
        private ATraceLevel m_level = ATraceLevel.Medium;
        private bool m_timerstopped = false;
        private string m_format;
        private object[] m_inserts;
        /// <summary>
        /// Traces shorter than this many milliseconds are dropped; the default 0 lets every trace
        /// through.
        /// </summary>
        private int m_MinDurationms = 0;


        public TraceTimer(ATraceLevel level, string format, params object[] inserts)
        {
            m_stopWatch.Start();
            this.SetTrace(format, inserts);
            m_level = level;
        }

        public void SetTrace(string format, params object[] inserts)
        {
            m_format = format;
            m_inserts = inserts;
        }

        public TraceTimer(string format, params object[] inserts) : this(ATraceLevel.Medium, format, inserts)
        {
        }

        /// <summary>
        /// Passes null inserts, which WriteTrace treats as using the format text as is, so braces
        /// in it need no escaping.
        /// </summary>
        public TraceTimer(string format) : this(ATraceLevel.Medium, format, null)
        {
        }

        #region IDisposable Members

        public void Dispose()
        {
            WriteTrace();
        }

        #endregion

        public void Stop()
        {
            WriteTrace();
            m_timerstopped = true;
        }

        // If this property is true, the total duration will be output at the end of the trace.
        public bool OuputTimeAtTheEndOfTheTrace
        {
            set
            {
                ouputTimeAtTheEndOfTheTrace = value;
            }

            get
            {
                return ouputTimeAtTheEndOfTheTrace;
            }
        }

        public long CurrentDuration
        {
            get
            {
                return m_stopWatch.ElapsedMilliseconds;
            }
        }

        private void WriteTrace()
        {
            if (!m_timerstopped)
            {
                m_stopWatch.Stop();

                // Elapsed time is read after stopping, so the logged duration covers construction
                // up to the first Stop or Dispose.
                int lDurationms = (int)m_stopWatch.ElapsedMilliseconds;
                if (lDurationms >= m_MinDurationms)
                {
                    string lFormatted;
                    if (m_inserts == null || m_inserts.Length == 0)
                        lFormatted = m_format;
                    else
                        lFormatted = String.Format(m_format, m_inserts);

                    // Above ten seconds the time is shown in whole seconds by integer division,
                    // e.g. 12345 ms gives [12s]; otherwise it is shown in milliseconds
                    // right-aligned in four characters, e.g. [  42ms].
                    if (lDurationms > 10000)
                    {
                        if (this.ouputTimeAtTheEndOfTheTrace)
                            lFormatted = String.Format("{0} [{1}s]", lFormatted, lDurationms / 1000); //just seconds
                        else
                            lFormatted = String.Format("[{1}s] {0}", lFormatted, lDurationms / 1000); //just seconds
                    }
                    else
                    {
                        if (this.ouputTimeAtTheEndOfTheTrace)
                            lFormatted = String.Format("{0} [{1,4}ms]", lFormatted, lDurationms); //4 decimals for milliseconds
                        else
                            lFormatted = String.Format("[{1,4}ms] {0}", lFormatted, lDurationms); //4 decimals for milliseconds
                    }

                    // The timer itself is passed as the source object, together with the level set
                    // at construction.
                    ATrace.WriteLine(this, m_level, lFormatted);
                }
            }
        }

        public int MinDurationms
        {
            set
            {
                m_MinDurationms = value;
            }
            get
            {
                return m_MinDurationms;
            }
        }

    }

}
