/*
 * Measures how much the process's memory counters changed over a span of code, and traces the
 * change when the working set grew enough. The constructor records ten counters of the current
 * process as a baseline. Dispose or Stop then calls WriteTrace, which subtracts the baseline from
 * fresh readings, makes those readings the new baseline, and writes one trace at the chosen level
 * only if the working set delta reaches MinMemoryDelta KB. Because the baseline moves on each
 * write, calling Stop and then Dispose reports two separate intervals rather than the same one
 * twice.
 */
using ALRIDEX.Accelerator.Interfaces;
using System;
using System.Diagnostics;

namespace ALRIDEX.Accelerator.Common
{
  /// <summary>
  /// Traces how the memory usage of the current process changed between
  /// construction and the time the trace is written.  The trace is only
  /// written when the working set grew by at least MinMemoryDelta KB.
  /// </summary>
  public class TraceMemory : System.IDisposable
  {
    private string m_format;
    private object[] m_inserts;
    private long WorkingSet64;
    private long MinWorkingSet;
    private long NonpagedSystemMemorySize64;
    private long PagedMemorySize64;
    private long PagedSystemMemorySize64;
    private long PeakPagedMemorySize64;
    private long PeakVirtualMemorySize64;
    private long PrivateMemorySize64;
    private long PeakWorkingSet64;
    private long VirtualMemorySize64;
    private ATraceLevel m_level = ATraceLevel.Low;
    /// <summary>
    /// Threshold in KB that the working set delta is compared with; 40000 KB is about 39 MB of
    /// growth.
    /// </summary>
    private long m_MinWorkingSet = 40000;

    public TraceMemory( ATraceLevel level, string format, params object[] inserts )
    {
      // Any failure while reading counters is traced and swallowed, so building the object never
      // throws; counters not yet read stay zero and the level stays Low, so the next delta for
      // those counters equals their full current value.
      try
      {
        Process currentProcess = Process.GetCurrentProcess();

        WorkingSet64 = currentProcess.WorkingSet64;
        MinWorkingSet = (long)currentProcess.MinWorkingSet;
        NonpagedSystemMemorySize64 = currentProcess.NonpagedSystemMemorySize64;
        PagedMemorySize64 = currentProcess.PagedMemorySize64;
        PagedSystemMemorySize64 = currentProcess.PagedSystemMemorySize64;
        PeakPagedMemorySize64 = currentProcess.PeakPagedMemorySize64;
        PeakVirtualMemorySize64 = currentProcess.PeakVirtualMemorySize64;
        PrivateMemorySize64 = currentProcess.PrivateMemorySize64;
        PeakWorkingSet64 = currentProcess.PeakWorkingSet64;
        VirtualMemorySize64 = currentProcess.VirtualMemorySize64;

        SetTrace( format, inserts );
        m_level = level;
      }
      catch ( Exception e )
      {
        ATrace.WriteLine( this, ATraceLevel.Low, "Failed to trace memory usage", e );
      }
    }

    /// <summary>
    /// Sets the message to display when the trace is written.
    /// </summary>
    /// <param name="format"></param>
    /// <param name="inserts"></param>
    public void SetTrace( string format, params object[] inserts )
    {
      m_format = format;
      m_inserts = inserts;
    }

    public TraceMemory( string format, params object[] inserts )
      : this( ATraceLevel.Low, format, inserts )
    { }

    /// <summary>
    /// Passing null leaves m_inserts null, which WriteTrace takes as a message to use without
    /// formatting.
    /// </summary>
    public TraceMemory( string format )
      : this( ATraceLevel.Low, format, null )
    { }

    #region IDisposable Members

    public void Dispose()
    {
      WriteTrace();
    }

    #endregion

    public void Stop()
    {
      WriteTrace();
    }

    private void WriteTrace()
    {
      try
      {
        Process currentProcess = Process.GetCurrentProcess();

        // Deltas are in bytes and are negative when a counter shrank.
        long deltaWorkingSet = currentProcess.WorkingSet64 - WorkingSet64;
        long deltaMinWorkingSet = (long)currentProcess.MinWorkingSet - MinWorkingSet;
        long deltaNonpagedSystemMemorySize = currentProcess.NonpagedSystemMemorySize64 - NonpagedSystemMemorySize64;
        long deltaPagedMemorySize = currentProcess.PagedMemorySize64 - PagedMemorySize64;
        long deltaPagedSystemMemorySize = currentProcess.PagedSystemMemorySize64 - PagedSystemMemorySize64;
        long deltaPeakPagedMemorySize = currentProcess.PeakPagedMemorySize64 - PeakPagedMemorySize64;
        long deltaPeakVirtualMemorySize = currentProcess.PeakVirtualMemorySize64 - PeakVirtualMemorySize64;
        long deltaPrivateMemorySize = currentProcess.PrivateMemorySize64 - PrivateMemorySize64;
        long deltaPeakWorkingSet = currentProcess.PeakWorkingSet64 - PeakWorkingSet64;
        long deltaVirtualMemorySize = currentProcess.VirtualMemorySize64 - VirtualMemorySize64;

        // Remember the current values for the next trace
        WorkingSet64 = currentProcess.WorkingSet64;
        MinWorkingSet = (long)currentProcess.MinWorkingSet;
        NonpagedSystemMemorySize64 = currentProcess.NonpagedSystemMemorySize64;
        PagedMemorySize64 = currentProcess.PagedMemorySize64;
        PagedSystemMemorySize64 = currentProcess.PagedSystemMemorySize64;
        PeakPagedMemorySize64 = currentProcess.PeakPagedMemorySize64;
        PeakVirtualMemorySize64 = currentProcess.PeakVirtualMemorySize64;
        PrivateMemorySize64 = currentProcess.PrivateMemorySize64;
        PeakWorkingSet64 = currentProcess.PeakWorkingSet64;
        VirtualMemorySize64 = currentProcess.VirtualMemorySize64;

        // Integer division truncates toward zero: growth from 100,000,000 to 150,000,000 bytes
        // gives 50,000,000 / 1024 = 48828 KB, which meets the default 40000 and is traced. Any
        // shrink gives a negative value and is skipped while the threshold is positive.
        if ( deltaWorkingSet / 1024 >= m_MinWorkingSet )
        {
          string formattedString;
          // With no inserts the message is used as written, so braces in it are not parsed as
          // format items and cannot raise a FormatException.
          if ( m_inserts == null || m_inserts.Length == 0 )
          {
            formattedString = m_format;
          }
          else
          {
            formattedString = string.Format( m_format, m_inserts );
          }

          // The caller's message goes first as item 10, followed by each counter's delta (items 0
          // to 9) and its current total (items 11 to 20), all in KB. The totals are read again
          // here, so they can differ slightly from the readings used for the deltas.
          formattedString = string.Format( "{10} - information in KB\r\nDelta WorkingSet: {0} (total {11} KB) \r\nDelta MinWorkingSet: {1}  (total {12} KB) \r\nDelta NonpagedSystemMemorySize: {2}  (total {13} KB) \r\nDelta PagedMemorySize: {3}  (total {14} KB) \r\nDelta PagedSystemMemorySize: {4}  (total {15} KB) \r\nDelta PeakPagedMemorySize: {5}  (total {16} KB) \r\nDelta PeakVirtualMemorySize: {6}  (total {17} KB) \r\nDelta PrivateMemorySize: {7}  (total {18} KB) \r\nDelta PeakWorkingSet: {8}  (total {19} KB) \r\nDelta VirtualMemorySizet: {9}  (total {20} KB) ",
            deltaWorkingSet / 1024,
            deltaMinWorkingSet / 1024,
            deltaNonpagedSystemMemorySize / 1024,
            deltaPagedMemorySize / 1024,
            deltaPagedSystemMemorySize / 1024,
            deltaPeakPagedMemorySize / 1024,
            deltaPeakVirtualMemorySize / 1024,
            deltaPrivateMemorySize / 1024,
            deltaPeakWorkingSet / 1024,
            deltaVirtualMemorySize / 1024,
            formattedString,
            currentProcess.WorkingSet64 / 1024,
            (int)currentProcess.MinWorkingSet / 1024,
            currentProcess.NonpagedSystemMemorySize64 / 1024,
            currentProcess.PagedMemorySize64 / 1024,
            currentProcess.PagedSystemMemorySize64 / 1024,
            currentProcess.PeakPagedMemorySize64 / 1024,
            currentProcess.PeakVirtualMemorySize64 / 1024,
            currentProcess.PrivateMemorySize64 / 1024,
            currentProcess.PeakWorkingSet64 / 1024,
            currentProcess.VirtualMemorySize64 / 1024 );

          ATrace.WriteLine( this, m_level, formattedString );
        }
      }
      catch ( Exception e )
      {
        // Failures here are traced rather than thrown, so Dispose at the end of a using block does
        // not raise an exception from this method.
        ATrace.WriteLine( this, ATraceLevel.Low, "Failed to trace memory usage", e );
      }
    }

    /// <summary>
    /// The minimum growth of the working set, in KB, before the trace is written.
    /// </summary>
    public long MinMemoryDelta
    {
      get
      {
        return m_MinWorkingSet;
      }
      set
      {
        m_MinWorkingSet = value;
      }
    }
  }
}
