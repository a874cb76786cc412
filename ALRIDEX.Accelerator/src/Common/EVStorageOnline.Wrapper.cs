using System;
using System.Security.Principal;
using System.Threading;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// EVStorageOnline is a wrapper round the EVStorageOnline helper class, which 
	/// helps with the connection to the Vault Store Partition.
	/// It's based around a using/disposable pattern: Create it and then put it in a using block, so that
	/// when the block executes the EVStorageOnline object is disposed (Dispose being part of IDisposable).
	/// </summary>
	// The storage online helper class this wrapped is EVStorageOnline.cs, the other part of
	// this class, so the base class is not named here.
	public partial class EVStorageOnline
	{
#if EVSTORAGEONLINE_WRAPPER
		// Repeats of EVStorageOnline.cs, where the built copies stand: the instance number, the
		// constructor, the finalizer and Dispose. Their creation and disposal traces are there too.
		// Keep track of instances:
		private static int sm_nextInstanceNum = 1;
		/// <summary>
		/// The counter is incremented without a lock, so objects built at the same time on
		/// different threads can get the same number. The number is used only for tracing.
		/// </summary>
		private int m_instanceNum = sm_nextInstanceNum++;
		public int InstanceNum {
			get { return m_instanceNum; }
		}

		// Creates a storage online for the given computer:
		public EVStorageOnline(String storageComputer) : base (storageComputer) {
			ATrace.WriteLine(ATraceLevel.Low, "New EVStorageOnline instance {0} created (storageComputer={1}, thread state={2}, thread Id={3})",
				m_instanceNum, storageComputer, System.Threading.Thread.CurrentThread.GetApartmentState(), Thread.CurrentThread.ManagedThreadId);
		}

		// Called by the garbage collector, or explicitly by our Dispose method:
		// Dispose of unmanaged resources:
		~EVStorageOnline()
		{
			// The finalizer runs only for objects that were not disposed explicitly. The trace
			// call inside Dispose(bool) also runs on the finalizer thread.
			Dispose(false);
		}

		// Override base class Dispose() method, so we can trace it:
		public override void Dispose()
		{
			ATrace.WriteLine(ATraceLevel.Low, "EVStorageOnline instance {0} being disposed (thread state={1}, thread Id={2})",
				m_instanceNum, Thread.CurrentThread.GetApartmentState(), Thread.CurrentThread.ManagedThreadId);
			
			base.Dispose();
		}

		// Override base class Dispose(bool) method, so we can trace it:
		protected override void Dispose(bool bExplicitlyDisposed)
		{
			ATrace.WriteLine(ATraceLevel.Low, "EVStorageOnline instance {0} being Disposed(bool)", m_instanceNum);
			base.Dispose(bExplicitlyDisposed);
		}
#endif
	}
}
