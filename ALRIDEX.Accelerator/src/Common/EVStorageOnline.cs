using System;
using ALRIDEX.EnterpriseVault.Interop;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Storage online wrapper
	/// </summary>
	public partial class EVStorageOnline : IDisposable
	{
		#region Instance stuff

		// For debugging
		static int InstanceCount;				// = 0
		/// <summary>
		/// Gives each instance a distinct number for trace messages; Interlocked keeps it unique
		/// across threads.
		/// </summary>
		public int InstanceNum = System.Threading.Interlocked.Increment(ref InstanceCount);

		public EVStorageOnline(string storageComputer)
		{
			m_storageComputer = storageComputer;
			ATrace.WriteLine(ATraceLevel.Low, "New EVStorageOnline instance {0} created (storageComputer={1}, thread state={2}, thread Id={3})",
				InstanceNum, storageComputer, System.Threading.Thread.CurrentThread.GetApartmentState(), System.Threading.Thread.CurrentThread.ManagedThreadId);
		}

		#endregion Instance stuff

		#region IDisposable Members

		/// <summary>
		/// IDisposable implementation. Just calls ReleaseStorage.
		/// </summary>
		public void Dispose()
		{
			ATrace.WriteLine(ATraceLevel.Low, "EVStorageOnline instance {0} being disposed (thread state={1}, thread Id={2})",
				InstanceNum, System.Threading.Thread.CurrentThread.GetApartmentState(), System.Threading.Thread.CurrentThread.ManagedThreadId);
			ReleaseStorage();
		}

		#endregion IDisposable Members

		/// <summary>
		/// Destructor - ensure the storage online object is released
		/// </summary>
		~EVStorageOnline()
		{
			// Covers instances that are never disposed, so the remote COM reference is still
			// released.
			ReleaseStorage();
		}

		protected global::IStorageOnline2 m_storageOnline = null;

		/// <summary>
		/// GetOnlineSaveset. Executes query, handling COM errors by re-creating the storage online object and trying again.
		/// </summary>
		public void GetOnlineSaveset(string savesetId, string vaultId, ISaveset2 ss2)
		{
			// Reuses the object from earlier calls, which may have gone stale since.
			LoadStorageOnline(false); // if not already loaded, load

			bool bQuerySuccessfull = true;
			try
			{
				// Retrieve from storage
				m_storageOnline.GetOnlineSaveset(ss2, savesetId, vaultId, "", "");
			}
			catch (Exception ex)
			{
				// Any exception leads to one retry; a second failure is thrown to the caller.
				bQuerySuccessfull = false;
				ATrace.WriteLine(this, ATraceLevel.High, ex, "GetOnlineSaveset: Failed to get saveset directly from storage. Maybe cached object is stale? We'll try again with a fresh storage object.");
			}

			// If the call fails, maybe the cached object is stale. Try again after re-loading the storage online object.
			if (!bQuerySuccessfull)
			{
				LoadStorageOnline(true);
				m_storageOnline.GetOnlineSaveset(ss2, savesetId, vaultId, "", "");
			}
		}

		/// <summary>
		/// GetOnlineAttachment. Executes query, handling COM errors by re-creating the storage online object and trying again.
		/// </summary>
		public virtual void GetOnlineAttachment(string savesetId, string vaultId, string attachmentNum, string format,
			out object oBytes, out object oMimeTag, out object oExtension, out object oTitle, out object oMsgStructure,
			out object oLargeFileSize)
		{
			// Out values are set first so they are assigned even if the load below throws.
			oBytes = null;
			oMimeTag = null;
			oExtension = null;
			oTitle = null;
			oMsgStructure = null;
			oLargeFileSize = null;

			LoadStorageOnline(false); // if not already loaded, load

			bool bQuerySuccessfull = true;
			try
			{
				// Retrieve from storage
				m_storageOnline.GetOnlineAttachment(savesetId, vaultId, attachmentNum, format, "", out oBytes, out oMimeTag, out oExtension, out oTitle, out oMsgStructure, out oLargeFileSize);
			}
			catch (System.Runtime.InteropServices.InvalidComObjectException ex)
			{
				bQuerySuccessfull = false;
				ATrace.WriteLine(this, ATraceLevel.Low, "GetOnlineAttachment. Underlying COM object is invalid. Will reload storage online object. Ex={0}", ex.Message);
			}
			catch (Exception ex)
			{
				bQuerySuccessfull = false;
				ATrace.WriteLine(this, ATraceLevel.High, ex, "GetOnlineAttachment: Failed to get item directly from storage. Maybe cached object is stale? We'll try again with a fresh storage object.");
			}

			// If the call fails, repeat.
			if (!bQuerySuccessfull)
			{
				// The retry is made exactly once and its exceptions are not caught.
				LoadStorageOnline(true);
				m_storageOnline.GetOnlineAttachment(savesetId, vaultId, attachmentNum, format, "", out oBytes, out oMimeTag, out oExtension, out oTitle, out oMsgStructure, out oLargeFileSize);
			}
		}

		public string StorageComputer
		{
			get { return m_storageComputer; }
		}
		/// <summary>Name of the storage computer to download items for</summary>
		protected string				m_storageComputer = null;

		protected readonly Guid m_storageOnlineCLSID = new Guid("F019A230-FF92-11D1-8C20-0000F87502DE");

		/// <summary>
		/// Release the current storage online object
		/// </summary>
		protected virtual void ReleaseStorage()
		{
			if (m_storageOnline != null)
			{
				ATrace.WriteLine(this, ATraceLevel.Low, "Releasing storage object {0}", InstanceNum);
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_storageOnline);
				// Nulling the field makes repeated release calls from Dispose and the finalizer
				// harmless.
				m_storageOnline = null;
			}
		}

		/// <summary>
		/// If not already loaded, load the storage online object. "Loading" means contacting the storage server and
		/// obtaining a reference to a COM StorageOnline object instance over the network.
		/// </summary>
		/// <param name="bForceReload">If true, it always reloads, even when not already loaded.</param>
		protected virtual void LoadStorageOnline(bool bForceReload)
		{
			// A forced reload throws away a working object too; callers use it only after a
			// failure.
			if (m_storageOnline == null || bForceReload)
			{
				ReleaseStorage();

				// Load the storage online object
				ATrace.WriteLine(this, ATraceLevel.Low, "Acquiring storageOnline object from {0} (ThreadState={1})", m_storageComputer, System.Threading.Thread.CurrentThread.GetApartmentState());
				// Passing true makes a failed lookup of the class on the remote computer throw
				// instead of returning null.
				Type serverType = Type.GetTypeFromCLSID(m_storageOnlineCLSID, m_storageComputer, true);
				object unknown = Activator.CreateInstance(serverType);
				ATrace.WriteLine(this, ATraceLevel.Low, "Acquired storageOnline object from {0}. Now QI-ing for IStorageOnline2.", m_storageComputer);
				// The cast does the interface query; it throws InvalidCastException if the object
				// lacks IStorageOnline2.
				m_storageOnline = (global::IStorageOnline2)unknown;
				m_storageOnline.CacheIfCollected = true;
				ATrace.WriteLine(this, ATraceLevel.Low, "Successfully acquired storageOnline object from {0}.", m_storageComputer);
			}
		}
	}
}
