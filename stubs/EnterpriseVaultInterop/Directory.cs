// Stand-in for the archive server's COM interop: the directory connection interfaces and class.
using System;

namespace ALRIDEX.EnterpriseVault.Interop
{
	/// <summary>A view over directory records, read one record at a time.</summary>
	public interface IDirectoryVault
	{
		int GetRecordCount();
		bool SetFirstRecord();
		void MoveNextRecord();
		string GetStringValue(string column);
		int GetLongValue(string column);
		DateTime GetDatetimeValue(string column);
		void GetBooleanValue(string column, out bool value, bool defaultValue, out bool undefined);
	}

	/// <summary>Read access to the archive directory.</summary>
	public interface IDirectoryPublic
	{
		void SetPublicRetryAndSleep(int retries, int sleepSeconds);
		IDirectoryVault EnumEntries(string table, string columns, string filter, string directoryComputer);
		IDirectoryVault EnumVaultStoresBySite(string siteEntryId, string columns);
		IDirectoryVault GetArchivesByVaultStore(string vaultStoreEntryId);
		IDirectoryVault ReadComputerByVaultStore(string vaultStoreEntryId);
		IDirectoryVault ReadIndexingServiceByVault(string vaultEntryId);
		IDirectoryVault ReadStorageServiceComputerByVault(string vaultEntryId);
	}

	public interface IDirectoryPublicV51 : IDirectoryPublic
	{
		IDirectoryVault EnumArchiveMoveHistoryByArchive(string archiveEntryId);
		IDirectoryVault GetDeletedArchivesByVaultStore(string vaultStoreEntryId, DateTime sinceUtc);
	}

	/// <summary>Administrative access to the archive directory.</summary>
	public interface IDirectoryAdmin
	{
	}

	public interface IDirectoryAdminV51 : IDirectoryAdmin
	{
		void SetAdminRetryAndSleep(int retries, int sleepSeconds);
		void AddVaultInterest(string directoryComputerNameOrEntryId, string consumerGuid, string xml, out string errors, out int vaultIdIsDuplicate);
		void RemoveVaultInterest(string directoryComputerNameOrEntryId, string consumerGuid, string xml, out string errors, out int vaultIdIsDuplicate);
	}

	/// <summary>
	/// The directory connection. The server is not installed here, so creating it fails.
	/// </summary>
	public class DirectoryConnectionObjectClass : IDirectoryPublicV51, IDirectoryAdminV51
	{
		public DirectoryConnectionObjectClass()
		{
			throw ServerNotInstalled.Error("DirectoryConnectionObject");
		}

		/// <summary>
		/// Each method here throws the same COMException, whereas the real class calls the archive
		/// directory. None can be reached through this class anyway, because its constructor
		/// already throws.
		/// </summary>
		public void SetPublicRetryAndSleep(int retries, int sleepSeconds) { throw ServerNotInstalled.Error("DirectoryConnectionObject"); }
		public IDirectoryVault EnumEntries(string table, string columns, string filter, string directoryComputer) { throw ServerNotInstalled.Error("DirectoryConnectionObject"); }
		public IDirectoryVault EnumVaultStoresBySite(string siteEntryId, string columns) { throw ServerNotInstalled.Error("DirectoryConnectionObject"); }
		public IDirectoryVault GetArchivesByVaultStore(string vaultStoreEntryId) { throw ServerNotInstalled.Error("DirectoryConnectionObject"); }
		public IDirectoryVault ReadComputerByVaultStore(string vaultStoreEntryId) { throw ServerNotInstalled.Error("DirectoryConnectionObject"); }
		public IDirectoryVault ReadIndexingServiceByVault(string vaultEntryId) { throw ServerNotInstalled.Error("DirectoryConnectionObject"); }
		public IDirectoryVault ReadStorageServiceComputerByVault(string vaultEntryId) { throw ServerNotInstalled.Error("DirectoryConnectionObject"); }
		public IDirectoryVault EnumArchiveMoveHistoryByArchive(string archiveEntryId) { throw ServerNotInstalled.Error("DirectoryConnectionObject"); }
		public IDirectoryVault GetDeletedArchivesByVaultStore(string vaultStoreEntryId, DateTime sinceUtc) { throw ServerNotInstalled.Error("DirectoryConnectionObject"); }
		public void SetAdminRetryAndSleep(int retries, int sleepSeconds) { throw ServerNotInstalled.Error("DirectoryConnectionObject"); }
		public void AddVaultInterest(string directoryComputerNameOrEntryId, string consumerGuid, string xml, out string errors, out int vaultIdIsDuplicate) { throw ServerNotInstalled.Error("DirectoryConnectionObject"); }
		public void RemoveVaultInterest(string directoryComputerNameOrEntryId, string consumerGuid, string xml, out string errors, out int vaultIdIsDuplicate) { throw ServerNotInstalled.Error("DirectoryConnectionObject"); }
	}
}
