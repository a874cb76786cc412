// Stand-in for the archive server's COM interop: the enumerations the project uses.
namespace ALRIDEX.EnterpriseVault.Interop
{
	/// <summary>How the Notes runtime is initialised for the calling thread.</summary>
	public enum EV_NOTES_INIT_MODE
	{
		EV_NOTES_INIT_MODE_SINGLE_THREAD = 0,
		EV_NOTES_INIT_MODE_ADDITIONAL_THREAD = 1
	}

	/// <summary>Which content of an item is indexed when it is archived.</summary>
	public enum EV_CONTENT_MODE
	{
		EV_CONTENT_MODE_USE_INDEXING_OPTIONS = 0
	}

	/// <summary>The kind of a vault store, as the directory reports it.</summary>
	public enum VaultStoreType
	{
		DV_DS_VST_STANDARD = 0,
		DV_DS_VST_PUBLICFOLDER = 1,
		DV_DS_VST_SPS = 2
	}

	/// <summary>The state of a directory task record.</summary>
	public enum EVTaskState
	{
		EVTASKSTATE_COMPLETED = 10,
		EVTASKSTATE_COMPLETEDWITHWARNINGS = 11
	}
}
