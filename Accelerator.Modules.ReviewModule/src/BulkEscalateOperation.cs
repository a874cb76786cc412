/*
 * Holds the inputs of one bulk escalation: an item collection, an escalation status and an integer
 * escalation target, all set by the constructor and changeable afterwards.
 */
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Data for a bulk escalate operation.
    /// </summary>
    internal class BulkEscalateOperation
    {
        public BulkEscalateOperation(DiscoveryItemCollection items, EscalationStatus status, int escalateTo)
        {
            Items = items;
            Status = status;
            EscalateTo = escalateTo;
        }

        public DiscoveryItemCollection Items { get; set; }

        public EscalationStatus Status { get; set; }
        
        public int EscalateTo { get; set; }
    }
}
