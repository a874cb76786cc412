/*
 * A mark ID with the date it carries and a Reviewer principal.
 */
using System;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class ItemMark
    {
        public int MarkID;
        public DateTime MarkDate;
        public Principal Reviewer;
    }
}
