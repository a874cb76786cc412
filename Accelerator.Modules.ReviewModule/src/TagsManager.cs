/*
 * Keeps the tag display state of a ReviewViewModel in step with its tag data. LoadDisplayTags
 * wraps each tag on the view model in a DisplayTag. UpdateDisplayTagsFromSelectedItems then sets
 * each DisplayTag's applied flags from the item-tag rows of the selected items, and it returns
 * without doing anything until DisplayTags has been loaded. GetTagsWithGroups flattens tag groups
 * into tag-and-group pairs and drops a system-group entry when the same tag also sits in a
 * non-system group. All state lives on the view model passed to the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Items;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Manager for applying tags
    /// </summary>
    public class TagsManager
    {
        /// <summary>
        /// Shared view model that every method reads from and writes to, so changes are visible to
        /// anything else that holds it.
        /// </summary>
        private ReviewViewModel m_viewModel;

        /// <summary>
        /// Constructor
        /// </summary>
        public TagsManager(ReviewViewModel viewModel)
        {
            m_viewModel = viewModel;
        }

        /// <summary>
        /// Loads the display tags from the tags for our current case.
        /// </summary>
        public void LoadDisplayTags()
        {
            // With no tags, the existing DisplayTags collection is left as it is rather than
            // cleared.
            if (m_viewModel.Tags == null) return;

            var displayTags = new DisplayTagCollection();
            DisplayTag displayTag;

            foreach (TagWithGroup tag in m_viewModel.Tags)
            {
                displayTag = new DisplayTag(tag);
                displayTags.Add(displayTag);
            }

            // A new collection replaces the old one, so applied flags set on earlier DisplayTag
            // objects do not carry over.
            m_viewModel.DisplayTags = displayTags;
        }

        /// <summary>
        /// This reads the tags from our ItemTags data and applies them to our DisplayTags for
        /// our selected items.  This will merge the display tags that are applied to selected
        /// items.
        /// </summary>
        public void UpdateDisplayTagsFromSelectedItems()
        {
            var items = m_viewModel.SelectedItems;
            // With an empty selection the flags from the previous selection are left untouched.
            if (items == null || items.Count == 0) return;
            if (m_viewModel.DisplayTags == null) return;

            var displayTags = m_viewModel.DisplayTags;

            // Every tag is reset first, so a tag not found on the selection ends up false.
            foreach (DisplayTag displayTag in displayTags)
            {
                displayTag.OriginallyAppliedToCurrentItem = false;
                displayTag.AppliedToCurrentItem = false;
                displayTag.AppliedByRule = false;
            }

            // A single item gives plain true or false flags plus AppliedByRule. Several items give
            // a three-state value instead, and AppliedByRule stays false from the reset above.
            if (items.Count == 1)
            {
                var item = items[0];
                var itemTags = GetTagsForItem(item.DiscoveredItemID);

                foreach (ItemTagsDS.ItemTagsRow itemTag in itemTags)
                {
                    foreach (DisplayTag displayTag in displayTags)
                    {
                        // Each item-tag row is compared with every display tag by ID, so the work
                        // grows with rows times tags.
                        if (displayTag.TagWithGroup.Tag.ID == itemTag.MarkingID)
                        {
                            displayTag.OriginallyAppliedToCurrentItem = true;
                            displayTag.AppliedToCurrentItem = true;
                            // A row with ReviewerID 0 sets AppliedByRule to true, and any other
                            // reviewer ID leaves it false.
                            displayTag.AppliedByRule = itemTag.ReviewerID == 0;
                        }
                    }
                }
            }
            else
            {
                // Maps a tag ID to the number of item-tag rows that carry it across the selection.
                // For example, with 3 items selected and tag 7 on two of them, tagCounts[7] ends
                // at 2.
                var tagCounts = new Dictionary<int, int>();
                foreach (DiscoveryItemDS.DiscoveryItemRow item in items)
                {
                    var itemTags = GetTagsForItem(item.DiscoveredItemID);
                    foreach (ItemTagsDS.ItemTagsRow itemTag in itemTags)
                    {
                        if (tagCounts.ContainsKey(itemTag.MarkingID))
                        {
                            tagCounts[itemTag.MarkingID] += 1;
                        }
                        else
                        {
                            tagCounts[itemTag.MarkingID] = 1;
                        }
                    }
                }

                foreach (DisplayTag displayTag in displayTags)
                {
                    var count = 0;
                    var tagId = displayTag.TagWithGroup.Tag.ID;
                    if (tagCounts.ContainsKey(tagId)) count = tagCounts[tagId];

                    // A tag on none of the items gives false, a tag on all of them gives true, and
                    // a tag on only some gives null for the mixed state. In the example above, tag
                    // 7 with a count of 2 out of 3 becomes null.
                    if (count == 0)
                    {
                        displayTag.OriginallyAppliedToCurrentItem = false;
                    }
                    else if (count == items.Count)
                    {
                        displayTag.OriginallyAppliedToCurrentItem = true;
                    }
                    else
                    {
                        displayTag.OriginallyAppliedToCurrentItem = null;
                    }

                    // The current flag copies the original one, including the null mixed state.
                    displayTag.AppliedToCurrentItem = displayTag.OriginallyAppliedToCurrentItem;
                }
            }
        }

        /// <summary>
        /// Used to take a list of TagGroup objects and turn them into an
        /// IList&lt;TagWithGroup>
        /// </summary>
        /// <param name="tagGroups"></param>
        /// <returns></returns>
        public IList<TagWithGroup> GetTagsWithGroups(MarkingGroupEntity[] tagGroups)
        {
            var tagsWithGroups = new List<TagWithGroup>();
            TagWithGroup tagWithGroup;

            foreach (MarkingGroupEntity tagGroup in tagGroups)
            {
                // System groups are renamed in place to the localized no-group label, so the
                // caller's MarkingGroupEntity objects are changed too.
                if (tagGroup.GroupType == ALRIDEX.Accelerator.Marking.TagGroupType.System)
                {
                    tagGroup.Name = RRes.Get("Review_NoGroup");
                }

                ATrace.Low(this, "Processing tag group {0}", tagGroup.Name);
                foreach (MarkingEntity tag in tagGroup.Markings)
                {
                    ATrace.Low(this, "Processing tag {0} from group {1}", tag.Name, tagGroup.Name);
                    tagWithGroup = new TagWithGroup(tagGroup, tag);
                    tagsWithGroups.Add(tagWithGroup);
                }
            }

            //gather up tags which are in non-system tag groups.
            var tagsToRemove = new List<MarkingEntity>();
            // The first pass collects every tag that belongs to any non-system group.
            foreach (TagWithGroup groupedTag in tagsWithGroups)
            {
                if (groupedTag.Group.GroupType != ALRIDEX.Accelerator.Marking.TagGroupType.System)
                {
                    tagsToRemove.Add(groupedTag.Tag);
                }
            }

            //now gather up all instances of the tags in step 1
            //in the "system" tag group.
            var dupsToRemove = new List<TagWithGroup>();
            // The second pass picks the system-group entries whose tag is in that list. Contains
            // matches tags through MarkingEntity's Equals.
            foreach (TagWithGroup groupedTag in tagsWithGroups)
            {
                if (groupedTag.Group.GroupType == ALRIDEX.Accelerator.Marking.TagGroupType.System &&
                    tagsToRemove.Contains(groupedTag.Tag))
                {
                    ATrace.Low(this, "Removing tag {0} from system group, because it's in another group.", groupedTag.Tag.Name);
                    dupsToRemove.Add(groupedTag);
                }
            }

            // Entries are removed only after the scan, because removing from a List while a
            // foreach enumerates it throws. A tag in both the system group and a group named X is
            // therefore returned once, under X.
            foreach (TagWithGroup toRemove in dupsToRemove)
            {
                tagsWithGroups.Remove(toRemove);
            }

            ATrace.Low(this, "Returning {0} tags", tagsWithGroups.Count);

            return tagsWithGroups;
        }

        /// <summary>
        /// Gets tags for a particular Item
        /// </summary>
        /// <param name="discoveredItemID">The ID of the DiscoveryItem that we're interested in.</param>
        private IList<ItemTagsDS.ItemTagsRow> GetTagsForItem(long discoveredItemID)
        {
            // Rows are copied into a new list. When the view model has no item-tag index, an empty
            // list comes back and the callers' loops do nothing.
            var tags = new List<ItemTagsDS.ItemTagsRow>();
            if (m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID != null)
            {
                IList<ItemTagsDS.ItemTagsRow> rows = m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID.GetTagsForItem(discoveredItemID);
                foreach (ItemTagsDS.ItemTagsRow row in rows)
                {
                    tags.Add(row);
                }
            }

            return tags;
        }
    }
}
