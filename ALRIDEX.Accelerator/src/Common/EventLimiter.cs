using System;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.Common
{
  /// <summary>
  /// This class is used to limit how often events are generated.  The
  /// typical use case would be when an event is being generated inside
  /// of a loop and the loop might execute quite a few iterations in a
  /// short period of time.  Use this class to prevent the event from
  /// being generated more than once every X minutes rather than once
  /// for every iteration.
  /// </summary>
  public class EventLimiter
  {
    /// <summary>
    /// Every instance tracks only its own last write time, so two limiters sharing an event ID each
    /// allow their own event.
    /// </summary>
    private EventMessageID m_eventID;
    /// <summary>
    /// MinValue makes the first call always log, because the gap from MinValue to now exceeds any
    /// realistic interval.
    /// </summary>
    private DateTime m_lastEventTime = DateTime.MinValue;
    private TimeSpan m_minTimeBetweenEvents;

    public EventLimiter( EventMessageID eventID, TimeSpan minTimeBetweenEvents )
    {
      m_eventID = eventID;
      m_minTimeBetweenEvents = minTimeBetweenEvents;
    }

    public void LogWarning( params object[] inserts )
    {
      if ( ShouldWriteEvent() )
      {
        AcceleratorEvent.LogWarning( m_eventID, inserts );
        m_lastEventTime = DateTime.Now;
      }
    }

    public void LogError( params object[] inserts )
    {
      if ( ShouldWriteEvent() )
      {
        AcceleratorEvent.LogError( m_eventID, inserts );
        m_lastEventTime = DateTime.Now;
      }
    }

    private bool ShouldWriteEvent()
    {
      TimeSpan timeSinceLastEvent = DateTime.Now - m_lastEventTime;
      // The comparison is strictly greater, so a zero interval still suppresses a second event in
      // the same clock tick. Local time is used, so a clock change can shorten or lengthen the
      // quiet period.
      return timeSinceLastEvent > m_minTimeBetweenEvents;
    }
  }
}
