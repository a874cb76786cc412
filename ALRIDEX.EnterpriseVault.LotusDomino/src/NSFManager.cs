/*
 * Holds unmanaged pointers to a Notes runtime helper and a database, plus initialization flags,
 * for a COM-visible manager whose disposal ends the Notes connection through NotesDisconnect.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using ALRIDEX.EnterpriseVault.Interop;

namespace ALRIDEX.EnterpriseVault.LotusDomino
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("FBD0FA42-EF3C-4761-B3E4-9C39422273CE")]
	[ComVisible(true)]
	public partial class NSFManager : INSFManager, IDisposable
	{
		unsafe NotesRuntimeHelper* m_pNotesRtHelper = null;
		/// <summary>
		/// Starts null.
		/// </summary>
		unsafe void* m_hDB = null;
		String m_dbPath = null;

		bool m_bNotesIsInitialized = false;
		bool m_bRedirectAppInitToThread = false;

		private void Cleanup()
		{
			NotesDisconnect();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Either branch reaches NotesDisconnect.
			if (disposing)
			{
				Cleanup();
			}
			else
			{
				NotesDisconnect();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Teardown already ran above, so finalization is suppressed.
			GC.SuppressFinalize(this);
		}
	}
}
