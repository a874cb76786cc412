// Stand-in for the Lotus Notes runtime (the native Notes client libraries), reached through the
// NotesRuntimeHelper. The runtime is not installed here: every call that needs it returns
// ERR_NOTES_NOT_INSTALLED, as the real helper does when it cannot load the Notes libraries.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native helper that loads the Notes runtime and forwards calls to it. Calls return a Notes
/// status: NOERROR on success, otherwise an error whose text GetErrorText gives.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NotesRuntimeHelper
{
	public const ushort NOERROR = 0;
	public const ushort ERR_NOTES_NOT_INSTALLED = 0x0101;

	/// <summary>Allocates a helper in unmanaged memory; Destroy frees it.</summary>
	public static NotesRuntimeHelper* Create()
	{
		return (NotesRuntimeHelper*)Marshal.AllocHGlobal(sizeof(NotesRuntimeHelper));
	}

	public static void Destroy(NotesRuntimeHelper* helper)
	{
		if (helper != null)
			Marshal.FreeHGlobal((IntPtr)helper);
	}

	public static string GetErrorText(ushort status)
	{
		switch (status)
		{
			case NOERROR: return "No error";
			case ERR_NOTES_NOT_INSTALLED: return "The Lotus Notes runtime is not installed on this computer";
			default: return string.Format("Notes error {0}", status);
		}
	}

	/// <summary>Initialises the runtime for the process, or for an additional thread.</summary>
	public ushort Initialize(bool additionalThread)
	{
		return ERR_NOTES_NOT_INSTALLED;
	}

	public void Terminate(bool additionalThread)
	{
	}

	public ushort SwitchToID(string idFile, string password)
	{
		return ERR_NOTES_NOT_INSTALLED;
	}

	public ushort DbOpen(string path, out void* hDb)
	{
		hDb = null;
		return ERR_NOTES_NOT_INSTALLED;
	}

	public ushort DbCreateFromTemplate(string templatePath, string path, out void* hDb)
	{
		hDb = null;
		return ERR_NOTES_NOT_INSTALLED;
	}

	public void DbClose(void* hDb)
	{
	}

	public ushort NoteImport(void* hDb, byte[] noteBytes, out uint noteId)
	{
		noteId = 0;
		return ERR_NOTES_NOT_INSTALLED;
	}

	public ushort NoteView(void* hDb, string dbPath, uint noteId)
	{
		return ERR_NOTES_NOT_INSTALLED;
	}
}
