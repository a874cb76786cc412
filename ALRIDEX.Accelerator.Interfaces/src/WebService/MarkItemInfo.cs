/*
 * Pairs a 64-bit item ID with an int mark ID.
 */
using System;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class MarkItemInfo
    {
        public long ItemID;
        public int MarkID;
    }
}
