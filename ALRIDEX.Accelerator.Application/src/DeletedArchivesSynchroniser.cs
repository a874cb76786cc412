using System;
using System.Threading;
using ALRIDEX.EnterpriseVault.Interop;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Archives;

namespace ALRIDEX.Accelerator.Application
{
    /// <summary>
    /// Marks as deleted those archives that have been deleted in the vault.
    /// </summary>
    public class DeletedArchivesSynchroniser
    {
        #region Members...
        /// <summary>
        /// Reads and advances the per-vault-store watermark of the latest deletion time seen, and
        /// sets each archive's status.
        /// </summary>
        protected VaultsDataAccess m_vaultsDA;
        protected IDirectoryPublicV51 m_dirPublic;
        #endregion

        #region CreateInstance...

        /// <summary>
        /// Constructs an instance of the <see cref="DeletedArchivesSynchroniser"/> class.
        /// </summary>
        /// <param name="vaultsDA">Used to execute stored procedures.</param>
        /// <param name="dirPublic">Used to access the Directory interface.</param>
        public DeletedArchivesSynchroniser(VaultsDataAccess vaultsDA, IDirectoryPublicV51 dirPublic)
        {
            m_vaultsDA = vaultsDA;
            m_dirPublic = dirPublic;
        }

        #endregion

        /// <summary>
        /// Marks every archive the directory reports deleted for this vault store and advances the
        /// stored watermark only past deletions actually seen. A set stopEvent ends the loop early
        /// and skips the watermark update.
        /// </summary>
        public virtual void Synchronise(string vaultStoreID, EventWaitHandle stopEvent)
        {
            DateTime mostRecentArchiveDeletionDate = m_vaultsDA.MostRecentArchiveDeletionDate_Select(vaultStoreID);
            // The value is two hours despite the name; the window start is the stored watermark
            // minus two hours.
            TimeSpan oneHour = TimeSpan.FromHours(2);

            // Move the beginning of our time window back 2 hours to be safe about missing deletions that took place right around
            // the time the last batch of deletions was found
            DateTime timeUtc = mostRecentArchiveDeletionDate - oneHour;
            ATrace.Low(this, "For safety, applying fudge factor to most recent deletion time. Orignal time={0} (UTC). Time we'll use={1} (UTC)", mostRecentArchiveDeletionDate, timeUtc);

            IDirectoryVault deletedArchivesView = m_dirPublic.GetDeletedArchivesByVaultStore(vaultStoreID, timeUtc);
            int deletedArchiveCount = deletedArchivesView.GetRecordCount();
            ATrace.Low(this, "Retrieved {0} deleted archives after {1} (UTC) for vault store {2}", deletedArchiveCount, timeUtc, vaultStoreID);
            // Starts at the stored watermark so the watermark can only move forward, even when the
            // view is empty or every record fails.
            DateTime latestDeletionTimeUtc = mostRecentArchiveDeletionDate;
            for (int i = 0; i < deletedArchiveCount; i++)
            {
                // Stays at MinValue if processing throws before the time is read, so a failed
                // record never advances the watermark.
                DateTime archiveDeletionTime = DateTime.MinValue;
                try
                {
                    // Note: We do not have the Index ID for this archive, hence we cannot remove it and therefore tell the Index that we have.
                    string archiveId = deletedArchivesView.GetStringValue("VaultEntryId");
                    ATrace.Low(this, "Marking archive {0} as deleted", archiveId);
                    // The status update runs before the deletion time is read, so a record whose
                    // time cannot be read is still marked deleted.
                    m_vaultsDA.ArchiveStatus_Update(archiveId, ArchiveStatus.Deleted);
                    archiveDeletionTime = DateTime.SpecifyKind(deletedArchivesView.GetDatetimeValue("EndTimeUTC"), DateTimeKind.Utc);
                    ATrace.Low(this, "Archive {0} was deleted at {1} (UTC)", archiveId, archiveDeletionTime);

                    // Make sure to update the archive move history
                    ArchiveHistory archiveHistory = new ArchiveHistory(m_dirPublic, m_vaultsDA);
                    using (new TraceTimer("Updating archive move history for deleted archive {0}", archiveId))
                    {
                        archiveHistory.UpdateArchiveMoveHistory(archiveId);
                    }
                }
                catch (Exception e)
                {
                    ATrace.Medium(this, "Failed to process deleted archive. Error={0}", e.Message);
                }
                // Checked after each record, so a stop request leaves the stored watermark
                // untouched and the next run re-reads the same window.
                if (stopEvent != null && stopEvent.WaitOne(0, false))
                {
                    return;
                }
                // Because the results are not sorted, this is our way of keeping track of the latest deletion time found
                if (archiveDeletionTime > latestDeletionTimeUtc)
                {
                    latestDeletionTimeUtc = archiveDeletionTime;
                }
                // Runs even after a caught failure, so one bad record does not stall the cursor.
                deletedArchivesView.MoveNextRecord();
            }
            // Writes only when newer; re-seen deletions inside the two-hour overlap never move the
            // watermark back.
            if (latestDeletionTimeUtc > mostRecentArchiveDeletionDate)
            {
                m_vaultsDA.MostRecentArchiveDeletionDate_Update(vaultStoreID, latestDeletionTimeUtc);
            }
            ATrace.Low(this, "Finished sync of deleted archives for vault store {0}.", vaultStoreID);
        }
    }
}
