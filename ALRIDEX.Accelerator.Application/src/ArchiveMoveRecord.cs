/*
 * Holds the end time, destination vault entry ID and vault name of one archive move.
 */
using System;

namespace ALRIDEX.Accelerator.Application
{
    public class ArchiveMoveRecord
    {
        public DateTime EndTimeUTC { get; set; }
        public string DestinationVaultEntryID { get; set; }
        public string DestinationVaultName { get; set; }
    }
}
