/*
 * Holds one review comment: an ID, a kind (none, freeform or canned) and two texts, a display form
 * and a full form. ToString returns the display form, so any list that shows objects through their
 * string shows that text rather than the full comment.
 */
namespace Accelerator.Client.Review
{
    public class Comment
    {
        public enum CommentType
        {
            NoComment,
            Freeform,
            Canned,
        };

        public Comment(int id, CommentType type, string displayComment, string fullComment)
        {
            ID = id;
            Type = type;
            DisplayComment = displayComment;
            FullComment = fullComment;
        }

        #region Properties

        public int ID
        {
            get; set;
        }

        public string DisplayComment
        {
            get; set;
        }

        public string FullComment
        {
            get; set;
        }

        public CommentType Type
        {
            get; set;
        }

        #endregion

        #region Object overrides

        public override string ToString()
        {
            return DisplayComment;
        }

        #endregion
    }
}
