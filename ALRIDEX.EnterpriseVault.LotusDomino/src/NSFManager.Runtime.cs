using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ALRIDEX.EnterpriseVault.Interop;

namespace ALRIDEX.EnterpriseVault.LotusDomino
{
	/// <summary>
	/// The calls of NSFManager into the Notes runtime. A failing Notes status is raised as a
	/// COMException carrying the runtime's error text.
	/// </summary>
	public partial class NSFManager
	{
		public unsafe void InitializeNotes(EV_NOTES_INIT_MODE mode)
		{
			if (m_bNotesIsInitialized)
				return;
			if (m_pNotesRtHelper == null)
				m_pNotesRtHelper = NotesRuntimeHelper.Create();
			// An additional thread initialises the runtime for itself only, not for the process.
			m_bRedirectAppInitToThread = (mode == EV_NOTES_INIT_MODE.EV_NOTES_INIT_MODE_ADDITIONAL_THREAD);
			CheckStatus(m_pNotesRtHelper->Initialize(m_bRedirectAppInitToThread));
			m_bNotesIsInitialized = true;
		}

		public unsafe void TerminateNotes(EV_NOTES_INIT_MODE mode)
		{
			if (!m_bNotesIsInitialized)
				return;
			m_pNotesRtHelper->Terminate(mode == EV_NOTES_INIT_MODE.EV_NOTES_INIT_MODE_ADDITIONAL_THREAD);
			m_bNotesIsInitialized = false;
		}

		public unsafe void SwitchToID(string idFile, string password)
		{
			CheckInitialized();
			CheckStatus(m_pNotesRtHelper->SwitchToID(idFile, password));
		}

		public unsafe void OpenNSF(string path)
		{
			CheckInitialized();
			CloseNSF(false);
			void* hDb;
			CheckStatus(m_pNotesRtHelper->DbOpen(path, out hDb));
			m_hDB = hDb;
			m_dbPath = path;
		}

		public unsafe void CreateNSF(string templatePath, string path)
		{
			CheckInitialized();
			CloseNSF(false);
			void* hDb;
			CheckStatus(m_pNotesRtHelper->DbCreateFromTemplate(templatePath, path, out hDb));
			m_hDB = hDb;
			m_dbPath = path;
		}

		/// <summary>
		/// Closes the open database, if any; with deleteFile the database file is removed too.
		/// </summary>
		public unsafe void CloseNSF(bool deleteFile)
		{
			if (m_hDB != null)
			{
				m_pNotesRtHelper->DbClose(m_hDB);
				m_hDB = null;
			}
			if (deleteFile && m_dbPath != null && File.Exists(m_dbPath))
				File.Delete(m_dbPath);
			m_dbPath = null;
		}

		/// <summary>
		/// Reads the whole note from the stream and imports it into the open database.
		/// </summary>
		public unsafe uint ImportNote(IStream noteStream)
		{
			CheckDatabaseOpen();
			MemoryStream note = new MemoryStream();
			byte[] buffer = new byte[65536];
			int read;
			do
			{
				noteStream.Read(buffer, buffer.Length, (IntPtr)(&read));
				note.Write(buffer, 0, read);
			}
			while (read > 0);

			uint noteId;
			CheckStatus(m_pNotesRtHelper->NoteImport(m_hDB, note.ToArray(), out noteId));
			return noteId;
		}

		public unsafe void ViewNote(uint noteId)
		{
			CheckDatabaseOpen();
			CheckStatus(m_pNotesRtHelper->NoteView(m_hDB, m_dbPath, noteId));
		}

		/// <summary>
		/// Closes the database, ends the runtime and frees the helper.
		/// </summary>
		private unsafe void NotesDisconnect()
		{
			if (m_pNotesRtHelper == null)
				return;
			CloseNSF(false);
			if (m_bNotesIsInitialized)
			{
				m_pNotesRtHelper->Terminate(m_bRedirectAppInitToThread);
				m_bNotesIsInitialized = false;
			}
			NotesRuntimeHelper.Destroy(m_pNotesRtHelper);
			m_pNotesRtHelper = null;
		}

		private void CheckInitialized()
		{
			if (!m_bNotesIsInitialized)
				throw new InvalidOperationException("The Notes runtime has not been initialized");
		}

		private unsafe void CheckDatabaseOpen()
		{
			if (m_hDB == null)
				throw new InvalidOperationException("No Notes database is open");
		}

		private static void CheckStatus(ushort status)
		{
			if (status != NotesRuntimeHelper.NOERROR)
				throw new COMException(NotesRuntimeHelper.GetErrorText(status), unchecked((int)0x80040000) | status);
		}
	}
}
