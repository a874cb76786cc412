/*
 * Defines a throttler that passes 3 to ThreadThrottler's constructor. Also holds BulkOperations, a
 * set of flags choosing which bulk actions to apply.
 */
using System;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Items;
using Accelerator.Client.Common;

namespace Accelerator.Client.Review
{
    class ReviewThreadThrottler : ThreadThrottler 
    {
        public ReviewThreadThrottler() : base(3) {}
    }

    public class BulkOperations
    {
        #region Constructors

        public BulkOperations() 
        {
            // Escalation is explicitly set to Unset; the Boolean flags start false.
            this.EscalationAction = EscalationStatus.Unset;
        }

        #endregion

        #region Construction Time Properties

        public Boolean Mark { get; set; }

        public Boolean Tag { get; set; }

        public Boolean Appraise { get; set; }

        public Boolean Accept { get; set; }

        public EscalationStatus EscalationAction { get; set; }

        public FolderOperation FolderOperation { get; set; }

        #endregion
    }
}
