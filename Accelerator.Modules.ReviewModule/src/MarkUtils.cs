using System;
using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Items;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Lookups scan the lists linearly and return on the first match, so duplicate IDs resolve to
    /// the earliest entry.
    /// </summary>
    internal class MarkUtils
    {
        /// <summary>
        /// Convert a mark ID into a name by searching an in memory list of Marking Entities
        /// </summary>
        /// <param name="marks">An array of marking entities</param>
        /// <param name="markID">The mark ID to convert into a mark name</param>
        /// <returns>The mark name associated with the ID in the list of marks or emtpy if not found</returns>
        public static string MarkNameFromID(IList<MarkingEntity> marks, int markID)
        {
           
            // An ID not in the list gives an empty string, not null, so callers cannot tell a
            // missing mark from a mark with an empty name.
            string markName = "";
            foreach (MarkingEntity mark in marks)
            {
                if (mark.ID == markID)
                {
                    markName = mark.Name;
                    break;
                }
            }
            return markName;
        }

       
        /// <summary>
        /// Same contract as MarkNameFromID: first matching tag wins and an unknown ID returns an
        /// empty string.
        /// </summary>
        public static string TagNameFromID(IList<TagWithGroup> tags, int tagID)
        {
            string tagName = "";
            foreach (TagWithGroup tagEntity in tags)
            {
                if (tagEntity.Tag.ID == tagID)
                {
                    tagName = tagEntity.Tag.Name;
                    break;
                }
            }
            return tagName;
        }

        /// <summary>
        /// Returns the tags that are assigned to this item as a comma separated list
        /// </summary>
        /// <param name="itemTags">A dictionary of itemtag collections keyed by itemID</param>
        /// <param name="itemID">The itemID of interest</param>
        /// <returns>A comma separated list of tag names applied to this item</returns>
        public static string GetTagSummary(ItemTagsByDiscoveredItemID itemTags, long itemID)
        {
            // Returns null, not an empty string, when there are no tags or no lookup; for tags "A"
            // and "B" it returns "A, B".
            string tags = null;
            if (itemTags != null)
            {
                IList<ItemTagsDS.ItemTagsRow> tagRows = itemTags.GetTagsForItem(itemID);
                foreach (ItemTagsDS.ItemTagsRow tagRow in tagRows)
                {
                    if (tags == null)
                        tags = "";
                    else
                        tags = tags + ", ";
                    tags = tags + tagRow.Name;
                }
            }

            return tags;
        }

        /// <summary>
        /// See if the supplied tagID is a single select tag by itself or part of a single select tag group
        /// </summary>
        /// <param name="tagID">The tag being checked</param>
        /// <returns>The groupEntity if the tag is single select otherwise null</returns>
        public static MarkingGroupEntity SingleSelectGroupForTag(int tagID, IList<TagWithGroup> tags)
        {

            if (tags == null)
                return null;

            foreach (TagWithGroup tagWithGroup in tags)
            {
                // Only the first entry with this tag ID is considered; if it is not in a single
                // select group the result is null even if a later duplicate is.
                if (tagWithGroup.Tag.ID == tagID)
                {
                    return (tagWithGroup.Group.GroupBehaviour == ALRIDEX.Accelerator.Marking.TagGroupBehavior.SingleSelection) ? tagWithGroup.Group : null;
                }
            }

            return null;
        }
        /// <summary>
        /// Determines if the item can be accepted by checking the review status.  
        /// </summary>
        /// <param name="item">The item row from the DiscoveryItemDS</param>
        /// <param name="itemTagsByDiscoveredItemID">A dictionary of item tags collections keyed by discovered itemID</param>
        /// <returns>True if this item can be accepted</returns>
        public static Boolean CanItemBeAccepted(ALRIDEX.Accelerator.Items.DiscoveryItemDS.DiscoveryItemRow item, ItemTagsByDiscoveredItemID itemTagsByDiscoveredItemID)
        {
            // Mark status 5 always blocks acceptance, whatever the ownership checks below would
            // say.
            if (item.MarkStatusID == (int)Accelerator.Client.Common.MarkStatusEnum.Produced)
                return false;

            //None of the item data to be accepted is owned by this reviewer - it's either unassigned or owned by someone else
            Boolean isItemNotOwnedByThisReviewer = (item.ReviewerID == Accelerator.Client.Review.MarkUtils.AutoCatPrincipalID);

            //Check the item tags and see if any of the applicable tags are owned by this reviewer
            Boolean isItemTagOwnedByThisReviewer = false;

            if (itemTagsByDiscoveredItemID != null)
            {
                IList<ItemTagsDS.ItemTagsRow> tagRows = itemTagsByDiscoveredItemID.GetTagsForItem(item.DiscoveredItemID);
                foreach (ItemTagsDS.ItemTagsRow tagRow in tagRows)
                {
                    if (tagRow.ReviewerID == Accelerator.Client.Review.MarkUtils.AutoCatPrincipalID)
                    {
                        isItemTagOwnedByThisReviewer = true;
                        break;
                    }
                }
            }
            // Accepted when the item itself or any of its tags carries the AutoCat principal ID
            // (0); with no tag lookup only the item's own reviewer is checked.
            return isItemNotOwnedByThisReviewer ? true : isItemTagOwnedByThisReviewer;
        }

        public static int AutoCatPrincipalID
        {
            get
            {
                return AUTOCAT_PRINCIPAL_ID;
            }
        }

        /// <summary>
        /// Zero is the reviewer ID that CanItemBeAccepted treats as acceptable ownership.
        /// </summary>
        const int AUTOCAT_PRINCIPAL_ID = 0;

        /// <summary>
        /// Get the comment to save from the viewModel.  This is the full text of a standard comment (if selected), otherwise the new
        /// freeform text
        /// </summary>
        public static string GetComment(ReviewViewModel viewModel, out bool bStandardReviewComment, out bool bExistingFreeformComment, out bool bNewFreeformComment)
        {
            // Returns null when nothing is selected and no text was typed; when a listed comment
            // was edited its new text is returned and only bNewFreeformComment is set.
            string reviewComment = null;

            bNewFreeformComment = false;
            bStandardReviewComment = false;
            bExistingFreeformComment = false;

            // -1 marks that no existing comment is selected in the list.
            if (viewModel.CommentID != -1)
            {
                // We know this is not a never before seen comment, because we know it has an ID already.  However, we don't know
                // whether this ID is a standard, canned comment, or a freeform comment previously used and preloaded
                // into the list.  Determine which.
                Comment commentEntity = null;
                foreach (Comment comment in viewModel.Comments)
                {
                    if (comment.ID == viewModel.CommentID)
                    {
                        commentEntity = comment;
                        break;
                    }
                }

                // If selected and prepopulated comment text in the combo box has been edited, the new text
                // should be saved instead of previously stored multiple lengths of text.
                // For this reason we always save the full comment text so that we can compare them and be
                // sure (even with comments longer than 128 characters) whether the text was modified or not.
                // NOTE: comparison with full comment did not work when saving full comments because the
                //       combo box pre-populates the immediate window (editable text box part of combo) to
                //       128 characters (as defined by DISCOVERED_COMMENT_LENGTH_DEFAULT = 128).
                //       As a result, we save only the 128 characters.
                //       So the comparison must be based on the DisplayComment (which is possibly edited by
                //       user) and not the FullComment.
                if ((commentEntity.DisplayComment) != viewModel.Comment) // text was modified 
                {
                    reviewComment = viewModel.Comment;
                    bNewFreeformComment = true;
                }
                else
                {
                    reviewComment = commentEntity.FullComment;
                    bool isStandardComment;
                    bool isFreeformComment;

                    isStandardComment = commentEntity.Type == Comment.CommentType.Canned;
                    isFreeformComment = commentEntity.Type == Comment.CommentType.Freeform;

                    bStandardReviewComment = isStandardComment;
                    bExistingFreeformComment = isFreeformComment;
                }
            }
            else if (!string.IsNullOrEmpty(viewModel.Comment))
            {
                reviewComment = viewModel.Comment;
                bNewFreeformComment = true;
            }
            return reviewComment;
        }
    }
}
