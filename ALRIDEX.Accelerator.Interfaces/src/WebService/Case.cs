/*
 * Serializable case record whose constructor sets ID to -1 and Status to Undefined and turns
 * review off.
 */
using System;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class Case
    {
        public int ID;
        public string Name;
        public DateTime CreateDate;
        public Principal CaseOwner;
        public CaseStatus Status;
        public bool CanReview;

        public Case()
        {
            ID = -1;
            // Creating an empty Principal owner keeps CaseOwner from being null.
            CaseOwner = new Principal();
            Status = CaseStatus.Undefined;
            CanReview = false;
        }
    }
}
