/*
 * Pairs a 64-bit item ID with a comment string.
 */
using System;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class CommentItemInfo
    {
        public long ItemID;
        public string Comment;
    }
}
