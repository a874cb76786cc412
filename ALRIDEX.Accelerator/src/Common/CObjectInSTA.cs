using ALRIDEX.Accelerator.Interfaces;
using System;
using System.Data.SqlClient;
using System.Threading;

namespace ALRIDEX.Accelerator.Common
{
  /// <summary>
  /// Responsible for creating a com object under STA threads from a .NET thread no matter
  /// what is the current apartment state. It creates a new STA thread to create the com
  /// object on and help our operation go under the COM rules of STA and MTA.
  /// </summary>
  /// <typeparam name="T">
  /// Responsible for specifying the type of the object that needs to be created under the 
  /// STA thread, and the object type should support the I passed as below.
  /// </typeparam>
  /// <typeparam name="I">
  /// Responsible for specifying the type of the com interface that will be used to define
  /// the object that needs to be created. 
  /// </typeparam>
  public class CObjectInSTA< T,I > where T : I, new()
  {
    /// <summary>
    /// Gets the com object created on the STA thread, creating the thread and the
    /// object on first use.
    /// </summary>
    public virtual I ObjectInSTA
    {
      get
      {
        // Creation is not locked, so two threads reading this first at the same time can each
        // start an STA thread.
        if ( m_staThread == null )
        {
          CreateSTA();
        }

        // If the constructor threw on the STA thread, CreateSTA throws with that cause and this
        // line is not reached.
        return m_objectInSTA;
      }
    }

    /// <summary>
    /// Shutdown the STA thread and the object created.
    /// </summary>
    public virtual void ShutdownSTA()
    {
      if ( m_staThread != null )
      {
        // Setting the event lets ThreadMain leave its wait and release the COM object in its
        // finally block.
        m_shutdownEvent.Set();
        bool joined = m_staThread.Join( TimeSpan.FromSeconds( 60 ) );
        if ( !joined )
        {
          // The thread reference is not cleared, so after shutdown a later read returns the
          // released object and does not create a new one.
          throw new Exception( "STA thread failed to shutdown in required time." );
        }
      }
    }

    /// <summary>
    /// Responsible for creating the STA thread and creation of the com object under the STA.
    /// </summary>
    protected virtual void CreateSTA()
    {
      m_staThread = ThreadUtils.GetNewThread( ThreadMain, "ObjectInSTA", ApartmentState.STA, ThreadPriority.Normal );
      m_staThread.SetApartmentState( ApartmentState.STA );
      // A background thread does not keep the process alive if ShutdownSTA is never called.
      m_staThread.IsBackground = true;

      m_staThread.Start();

      // The caller is blocked for up to 60 seconds until the object exists or its creation fails.
      // A timeout leaves the thread set, so a later read returns null.
      bool signaled = m_objectAvailableEvent.WaitOne( TimeSpan.FromSeconds( 60 ), false );
      if ( !signaled )
      {
        throw new Exception( "STA thread failed to signal successful creation." );
      }
      if ( m_creationError != null )
      {
        // The thread and the error are cleared so that a later read tries the creation again.
        Exception cause = m_creationError;
        m_creationError = null;
        m_staThread = null;
        throw new Exception( "STA thread failed to create the object.", cause );
      }
    }


    /// <summary>
    /// This method is the main thread that talks with the com object under the STA.
    /// </summary>
    protected virtual void ThreadMain()
    {
      try
      {
        ATrace.WriteLine( this, ATraceLevel.High, "CObjectInSTA.ThreadMain: Creating object on STA thread." );

        m_objectInSTA = new T();

        ATrace.WriteLine( this, ATraceLevel.High, "CObjectInSTA.ThreadMain: Created object {0} on STA thread.", m_objectInSTA.GetHashCode() );

        // Tell the main thread that the object is available
        // to talk to.
        m_objectAvailableEvent.Set();

        ATrace.WriteLine( this, ATraceLevel.High, "CObjectInSTA.ThreadMain: Waiting for shutdown signal." );

        // Wait until the object is shutdown.
        m_shutdownEvent.WaitOne();

        ATrace.WriteLine( this, ATraceLevel.High, "CObjectInSTA.ThreadMain: Shutting down." );
      }
      catch ( Exception e )
      {
        ATrace.WriteLine( this, ATraceLevel.Error, e, "CObjectInSTA.ThreadMain: Exception on STA thread." );
        if ( m_objectInSTA == null )
        {
          // The constructor threw: the waiting caller is told at once, with the cause.
          m_creationError = e;
          m_objectAvailableEvent.Set();
        }
      }
      finally
      {
        if ( m_objectInSTA != null )
        {
          System.Runtime.InteropServices.Marshal.ReleaseComObject( m_objectInSTA );
        }
      }
    }

    protected I m_objectInSTA;
    protected Thread m_staThread;
    protected Exception m_creationError;
    protected AutoResetEvent m_objectAvailableEvent = new AutoResetEvent( false );
    protected AutoResetEvent m_shutdownEvent = new AutoResetEvent( false );
  }
}
