namespace ALRIDEX.Accelerator.Application
{
	using System;

	/// <summary>
	/// The database's side of archive registration: which archives need registering or
	/// releasing, this consumer's identity, and the record of what was done.
	/// </summary>
	public interface IArchiveRegistrationDatabase
	{
		ArchiveRegistrationDS GetArchivesToUpdate();

		string GetConsumnerName();

		Guid GetConsumnerID();

		void UpdateArchiveRegistration(ArchiveRegistrationDS aArchiveRegistrationDS);
	}
}
