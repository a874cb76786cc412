/*
 * Wraps the archive and vault store stored procedures behind typed methods, each building its
 * SqlParameter array and passing it to the shared DataAccess instance with either its short or its
 * long command timeout. The date methods keep every date in UTC: updates reject any DateTime whose
 * Kind is not Utc, and the select labels the value it reads as UTC.
 */
namespace ALRIDEX.Accelerator.Application
{
	using System;
    using System.Data.SqlClient;
	using global::Accelerator.Data;
    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Archives;

	public class VaultsDataAccess
	{
		protected DataAccess m_dataAccess;

        /// <summary>
        /// Builds an instance over a new DataAccess; the public constructor lets callers supply
        /// their own DataAccess instead.
        /// </summary>
        public static VaultsDataAccess CreateInstance()
        {
            return new VaultsDataAccess(new DataAccess());
        }

        public VaultsDataAccess(DataAccess dataAccess)
        {
            m_dataAccess = dataAccess;
        }

        /// <summary>
        /// The status is handed to the stored procedure as the enum value and then traced at low
        /// level.
        /// </summary>
        public virtual void ArchiveStatus_Update(string archiveEntryID, ArchiveStatus status)
        {
            // Update the archive status
            SqlParameter[] parameters = new SqlParameter[]{
									new SqlParameter("@ALRIDEXVaultEntryID", archiveEntryID),
									new SqlParameter("@Status", status) };
            m_dataAccess.ExecuteNonQuerySP("usp_ArchiveStatus_update", m_dataAccess.ShortCommandTimeout, parameters);

            // trace
            ATrace.Low(this, "Marked archive {0} as {1}", archiveEntryID, status);
        }

        public virtual DateTime MostRecentArchiveDeletionDate_Select(string vaultStoreEntryID)
        {
            SqlParameter[] parameters = new SqlParameter[]{
									new SqlParameter("@VaultStoreEntryID", vaultStoreEntryID) };
            // The value read back from the database is marked as UTC; SpecifyKind changes only the
            // Kind label, not the date and time, so the result can be passed straight to
            // MostRecentArchiveDeletionDate_Update without being rejected.
            DateTime mostRecentArchiveDeletion = m_dataAccess.ExecuteScalarSP<DateTime>("usp_MostRecentArchiveDeletion_select", m_dataAccess.ShortCommandTimeout, parameters);
            
            // deal with the date time ... all dates in sql server are UTC by convention
            mostRecentArchiveDeletion = DateTime.SpecifyKind(mostRecentArchiveDeletion, DateTimeKind.Utc);

            // trace
            ATrace.Low(this, "Most recent archive deletion for store {0} is {1}", vaultStoreEntryID, mostRecentArchiveDeletion.ToString("u"));

            return mostRecentArchiveDeletion;
        }

        public virtual void MostRecentArchiveDeletionDate_Update(string vaultStoreEntryID, DateTime fromDateUTC)
        {
            // DateTime.UtcNow passes this check, while DateTime.Now, which has Local kind, and
            // Unspecified values throw before any database call.
            if (fromDateUTC.Kind != DateTimeKind.Utc)
            {
                throw new System.ArgumentException("Date must be UTC");
            }

            SqlParameter[] parameters = new SqlParameter[]{
									new SqlParameter("@VaultStoreEntryID", vaultStoreEntryID),
									new SqlParameter("@MostRecentArchiveDeletionUTC", fromDateUTC) };
            m_dataAccess.ExecuteNonQuerySP("usp_MostRecentArchiveDeletion_update", m_dataAccess.ShortCommandTimeout, parameters);
        }

        public virtual void FinalArchiveDestination_Update()
        {
            // Takes no parameters and uses the long timeout rather than the short one used by the
            // other methods.
            m_dataAccess.ExecuteNonQuerySP("usp_FinalArchiveDestination_update", m_dataAccess.LongCommandTimeout);
        }

        public virtual void ArchiveMoveHistory_update(string vaultEntryID, string destinationVaultEntryID, string destinationVaultName, DateTime copyDateUTC)
        {
            // Same UTC rule as the deletion date update: a non-UTC copy date throws before the
            // stored procedure runs.
            if (copyDateUTC.Kind != DateTimeKind.Utc)
            {
                throw new System.ArgumentException("CopyDate must be UTC");
            }

            SqlParameter[] parameters = new SqlParameter[]{
									new SqlParameter("@ALRIDEXVaultEntryID", vaultEntryID),
                                    new SqlParameter("@DestinationALRIDEXVaultEntryID", destinationVaultEntryID),
                                    new SqlParameter("@DestinationALRIDEXVaultName", destinationVaultName),
                                    new SqlParameter("@CopyDateUTC", copyDateUTC) };
            m_dataAccess.ExecuteNonQuerySP("usp_ArchiveMoveHistory_update", m_dataAccess.ShortCommandTimeout, parameters);
        }
	}
}
