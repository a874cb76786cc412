/*
 * Finds the most recent completed move of an archive from its move history and writes that move's
 * destination vault ID, vault name and end time through the data access layer.
 * UpdateArchiveMoveHistory drives this, and GetLatestArchiveMoveHistoryRecord scans the history
 * records. If no completed move exists, nothing is written.
 */
using ALRIDEX.Accelerator.Common;
using ALRIDEX.EnterpriseVault.Interop;

namespace ALRIDEX.Accelerator.Application
{
    public class ArchiveHistory
    {
        protected IDirectoryPublicV51 m_dirPublic;
        protected VaultsDataAccess m_dataAccess;

        public ArchiveHistory(IDirectoryPublicV51 dirPublic, VaultsDataAccess dataAccess)
        {
            m_dirPublic = dirPublic;
            m_dataAccess = dataAccess;
        }

        /// <summary>
        /// Update an archive that has previously been registered to have moved between vaults.
        /// </summary>
        public virtual void UpdateArchiveMoveHistory(string archiveEntryID)
        {
            var latestRecord = GetLatestArchiveMoveHistoryRecord(archiveEntryID);

            // Null means there is no history at all, or that every record ended in a state other
            // than completed or completed with warnings.
            if (latestRecord == null)
            {
                ATrace.Low(this, "No archive move history for archive {0}", archiveEntryID);
                return;
            }

            m_dataAccess.ArchiveMoveHistory_update(
                archiveEntryID,
                latestRecord.DestinationVaultEntryID,
                latestRecord.DestinationVaultName,
                latestRecord.EndTimeUTC);
        }

        /// <summary>
        /// Get the destination entry ID of the most recently completed archive move
        /// </summary>
        private ArchiveMoveRecord GetLatestArchiveMoveHistoryRecord(string archiveEntryID)
        {
            ArchiveMoveRecord latestRecord = null;
            var archiveHistoryInfo = m_dirPublic.EnumArchiveMoveHistoryByArchive(archiveEntryID);

            int totalRecords = archiveHistoryInfo.GetRecordCount();
            // The history is a cursor, and each Get call reads the current record. MoveNextRecord
            // at the end of the loop body must run on every path, skipped records included.
            for (int i = 0; i < totalRecords; i++)
            {
                var state = (ALRIDEX.EnterpriseVault.Interop.EVTaskState)archiveHistoryInfo.GetLongValue("State");
                if (state == ALRIDEX.EnterpriseVault.Interop.EVTaskState.EVTASKSTATE_COMPLETED || state == ALRIDEX.EnterpriseVault.Interop.EVTaskState.EVTASKSTATE_COMPLETEDWITHWARNINGS)
                {
                    // The end time is marked as UTC so that the comparison and the value saved by
                    // the update are both treated as UTC.
                    var endTime = System.DateTime.SpecifyKind(archiveHistoryInfo.GetDatetimeValue("EndTimeUTC"), System.DateTimeKind.Utc);
                    // Strict greater-than keeps the earlier-seen record when two completed moves
                    // have the same end time.
                    if (latestRecord == null || endTime > latestRecord.EndTimeUTC)
                    {
                        latestRecord = new ArchiveMoveRecord();
                        latestRecord.EndTimeUTC = endTime;
                        latestRecord.DestinationVaultEntryID = archiveHistoryInfo.GetStringValue("DestinationVaultEntryId");
                        latestRecord.DestinationVaultName = archiveHistoryInfo.GetStringValue("DestinationVaultName");
                    }
                }
                else
                {
                    ATrace.Low(this, "Archive history record task state is {0}, so skipping this record.", state);
                }

                archiveHistoryInfo.MoveNextRecord();
            }

            return latestRecord;
        }
    }
}
