namespace ALRIDEX.Accelerator.Application
{
	using System;
	using EnterpriseVault.Interop;
	using ALRIDEX.Accelerator.Common;
	using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

	/// <summary>
	/// This class is used to determined what archives to register as well as determined what archives 
	/// that need to be managed within Enterprise Vault for this instance of collection.  
	/// It also allows the user to remove registration on archives  
	/// </summary>
	public class ArchiveRegistrationEV : IArchiveRegistrationEV
	{
		
		/// <summary>
		/// Calls the copy of EV that collection is configured for and adds collection to remote
		/// copies of EV
		/// </summary>
		public string AddArchiveInterest(String DirectoryComputerNameOrEntryId, Guid ConsumerGUID, String XML)
		{
			// Errors returns warnings from the directory call to the caller rather than raising
			// them.
			String Errors = "";
			// The duplicate flag is filled by the call but not passed back.
			int RetIfVaultIdIsDuplicl = 0;

			try
			{
				using (TraceTimer tt = new TraceTimer("ArchiveRegistration: ArchiveRegistrationEV Add Archive Interest"))
				{
					IDirectoryAdminV51 objAdmin = null;
					// A new directory connection is made for each call, none is shared.
					objAdmin = new DirectoryConnectionObjectClass();
					// ensure that this process will retry on error
					objAdmin.SetAdminRetryAndSleep(1,1);
					// The consumer GUID is sent as text and identifies this instance to the
					// archiving system.
					objAdmin.AddVaultInterest(DirectoryComputerNameOrEntryId, ConsumerGUID.ToString(), XML, out Errors, out RetIfVaultIdIsDuplicl);
				}
			}
			catch (Exception err)
			{
				ATrace.WriteLine(ATraceLevel.High, "ArchiveRegistration: Failed to Add Interest: {0}", err.Message);
				AcceleratorEvent.LogError(EventMessageID.ArchiveRegistrationFailed_475, err);
				throw;
			}
			//return warnings
			return Errors;
            
		}


		/// <summary>
		/// Calls the copy of EV that collection is configured for and removes collection from remote
		/// copies of EV 
		/// </summary>
		public string RemoveArchiveInterest(String DirectoryComputerNameOrEntryId, Guid ConsumerGUID, String XML)
		{
			String Errors = "";
			int RetIfVaultIdIsDuplicl = 0;

			try
			{
				using (TraceTimer tt = new TraceTimer("ArchiveRegistration: ArchiveRegistrationEV Remove Archive Interest"))
				{
					IDirectoryAdminV51 objAdmin = null;
					// Set up the same way as AddArchiveInterest so both calls behave alike on
					// retry.
					objAdmin = new DirectoryConnectionObjectClass();
					// ensure that this process will retry on error
					objAdmin.SetAdminRetryAndSleep(1,1);
					// The duplicate flag is filled by the call but not passed back.
					objAdmin.RemoveVaultInterest(DirectoryComputerNameOrEntryId, ConsumerGUID.ToString(), XML, out Errors, out RetIfVaultIdIsDuplicl);
				}
			}

			catch (Exception err)
			{
				ATrace.WriteLine(ATraceLevel.High, "ArchiveRegistration: Failed to Remove Interest: {0}", err.Message);
				AcceleratorEvent.LogError(EventMessageID.ArchiveRegistrationFailed_475, err);
				throw;
			}
			return Errors;
            
		}
		public String EnumArchiveInterestByConsumerGUID(String DirectoryComputerNameOrEntryId, Guid bstrConsumerGUID)
		{
			String Errors = "";
			try
			{
				using (TraceTimer tt = new TraceTimer("ArchiveRegistration: ArchiveRegistrationEV get archives marked for interest"))
				{
					
				}
			}
			catch (Exception err)
			{
				ATrace.WriteLine(ATraceLevel.High, "ArchiveRegistration: Failed to  get archives marked for interest: {0}", err.Message);
				AcceleratorEvent.LogError(EventMessageID.ArchiveRegistrationFailed_475, err);
				throw;
			}
			return Errors;
		}
		public String EnumArchiveInterestByArchive(String ArchiveVEID)
		{
			String Errors = "";
			try
			{
				using (TraceTimer tt = new TraceTimer("ArchiveRegistration: ArchiveRegistrationEV get interest for archives"))
				{
				}
			}
			catch (Exception err)
			{
				ATrace.WriteLine(ATraceLevel.High, "ArchiveRegistration: Failed to interest for archives: {0}", err.Message);
				AcceleratorEvent.LogError(EventMessageID.ArchiveRegistrationFailed_475, err);
				throw;
			}
			return Errors;
		}

		public bool IsDirectoryAvailable(String Directory)
		{
			// Passes straight through to the install helper's directory check.
			return Install.IsDirectoryAvailable(Directory);
		}

	}
}
