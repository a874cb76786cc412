using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ALRIDEX.EnterpriseVault.Interop;

namespace ALRIDEX.EnterpriseVault.LotusDomino
{
	/// <summary>
	/// Manages one Notes database (NSF file) through the Notes runtime: initialise the runtime,
	/// switch to a Notes ID, open or create the database, import and view notes.
	/// </summary>
	[ComVisible(true)]
	public interface INSFManager
	{
		void InitializeNotes(EV_NOTES_INIT_MODE mode);
		void TerminateNotes(EV_NOTES_INIT_MODE mode);
		void SwitchToID(string idFile, string password);
		void OpenNSF(string path);
		void CreateNSF(string templatePath, string path);
		void CloseNSF(bool deleteFile);
		uint ImportNote(IStream noteStream);
		void ViewNote(uint noteId);
	}
}
