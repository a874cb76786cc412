// Stand-in for the archive server's COM interop: the index search and storage classes.
namespace ALRIDEX.EnterpriseVault.Interop
{
	public interface IIndexSearch2
	{
		void SelectArchive(string archiveEntryId);
		string ListIndexVolumeSets(string reserved);
	}

	/// <summary>Index search. The server is not installed here, so creating it fails.</summary>
	public class IndexSearch2Class : IIndexSearch2
	{
		public IndexSearch2Class()
		{
			throw ServerNotInstalled.Error("IndexSearch2");
		}

		public void SelectArchive(string archiveEntryId) { throw ServerNotInstalled.Error("IndexSearch2"); }
		public string ListIndexVolumeSets(string reserved) { throw ServerNotInstalled.Error("IndexSearch2"); }
	}

	/// <summary>Storage lookup of saveset ids. The server is not installed here, so creating it fails.</summary>
	public class AutoStorageOnlineClass
	{
		public AutoStorageOnlineClass()
		{
			throw ServerNotInstalled.Error("AutoStorageOnline");
		}

		public string GetSavesetIDs(string lookupXml) { throw ServerNotInstalled.Error("AutoStorageOnline"); }
	}

	/// <summary>The saveset object that storage fills with an archived item.</summary>
	public interface ISaveset2
	{
	}
}
