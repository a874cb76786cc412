namespace ALRIDEX.Accelerator.Application
{
	using System;

	/// <summary>
	/// The archive server's side of archive registration: registering and releasing this
	/// consumer's interest in archives on a directory server.
	/// </summary>
	public interface IArchiveRegistrationEV
	{
		/// <summary>Registers interest in the archives listed in XML; returns the server's reply XML.</summary>
		string AddArchiveInterest(String DirectoryComputerNameOrEntryId, Guid ConsumerGUID, String XML);

		/// <summary>Releases interest in the archives listed in XML; returns the server's reply XML.</summary>
		string RemoveArchiveInterest(String DirectoryComputerNameOrEntryId, Guid ConsumerGUID, String XML);

		String EnumArchiveInterestByConsumerGUID(String DirectoryComputerNameOrEntryId, Guid bstrConsumerGUID);

		String EnumArchiveInterestByArchive(String ArchiveVEID);

		/// <summary>Whether the directory service on the server answers.</summary>
		bool IsDirectoryAvailable(String Directory);
	}
}
