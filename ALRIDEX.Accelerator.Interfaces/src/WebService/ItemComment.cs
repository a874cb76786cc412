/*
 * One comment string with its date and a Reviewer principal.
 */
using System;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class ItemComment
    {
        public string Comment;
        public DateTime CommentDate;
        public Principal Reviewer;
    }
}
