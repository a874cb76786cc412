/*
 * Works out which review actions the current user may take on discovery items. GetCasePermissions
 * builds a set of per-case permission flags by querying the model's Permissions object for each
 * case. It stores that set in a cache keyed by mode, case list and proxy, and the cache is swapped
 * for an empty one whenever the model raises PermissionsRefreshed. GetAllowedActions combines
 * those case flags with each item's own state (deleted, produced mark, escalation status) into one
 * ItemActions result. GetItemsAllowedToPerformActions runs the single-item form of that check to
 * filter a collection, and GetItemActions builds the requested flag set from a BulkOperations
 * request.
 */
namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Interfaces;
    using ALRIDEX.Accelerator.Interfaces.Review;
    using ALRIDEX.Accelerator.Items;
    using System;
    using System.Collections.Generic;

    //--------------------------------------------------------------------------------
    /// <summary>
    /// This is a convenient class for determining what actions are permitted.
    /// </summary>
    public class PermissionsManager
    {
        /// <summary>
        /// The permission source behind every per-case check; taken from the model's Permissions
        /// when the manager is constructed.
        /// </summary>
        private Accelerator.Client.Common.Permissions m_perms;

        /// <summary>
        /// Supplies case summaries and raises PermissionsRefreshed, which resets the cache.
        /// </summary>
        private ReviewModel m_model;

        /// <summary>
        /// Read for item tag data when deciding Accept, and for the list of commit targets when
        /// deciding Commit on unlinked cases.
        /// </summary>
        private ReviewViewModel m_viewModel;

        /// <summary>
        /// Holds results of GetCasePermissions between calls; the refresh handler replaces the
        /// whole instance instead of clearing it.
        /// </summary>
        private CasePermissionsCache m_casePermsCache = new CasePermissionsCache();

        /// <summary>
        /// Subscribes to PermissionsRefreshed so that cached case flags are dropped each time the
        /// model reloads the user's permissions.
        /// </summary>
        public PermissionsManager(ReviewPresenterContext context)
        {
            m_perms = context.Model.Permissions;
            m_model = context.Model;
            m_viewModel = context.ViewModel;
            m_model.PermissionsRefreshed += MyPermissions_Refreshed;
        }

        private void MyPermissions_Refreshed(object sender, EventArgs e)
        {
            try
            {
                // A new empty cache means the next GetCasePermissions call for any key queries the
                // permission source again.
                m_casePermsCache = new CasePermissionsCache();
            }
            catch (Exception ex)
            {
                Diag.LogEx(this, ex, "Failed to refresh the case permissions cache");
            }
        }

        /// <summary>
        /// This Checks the user's permission level in the case to determine whether or not
        /// they have permission to take certain actions.
        /// </summary>
        public ItemActions GetAllowedActions(ReviewEscalationMode mode, DiscoveryItemCollection items, int proxyID)
        {
            // Each flag starts false and, once some item sets it true, is never reset, so the
            // result means "allowed for at least one non-deleted item" rather than "allowed for
            // all".
            var retItemActions = new ItemActions();

            using (var timer = new TraceTimer("GetAllowedActions returning {0}", retItemActions))
            {
                // Memoizes case flags for this call only, so items that share a case look up
                // GetCasePermissions once.
                var caseOps = new Dictionary<int, CasePermissions>();
                foreach (var item in items)
                {
                    // Deleted items add nothing to the result; if every item is deleted, all flags
                    // stay false.
                    if (ItemUtils.IsItemDeleted(item))
                    {
                        ATrace.WriteLine(this, ATraceLevel.Medium, "Item is deleted, so skipping.");
                        continue;
                    }

                    // The case flags are requested for this one case alone, so the cache key holds
                    // a single ID.
                    int caseID = item.CaseID;
                    if (!caseOps.ContainsKey(caseID))
                    {
                        caseOps[caseID] = GetCasePermissions(mode, new int[] { caseID }, proxyID);
                    }
                    var casePerms = caseOps[caseID];

                    // An item whose mark status is Produced counts as protected, which blocks
                    // comments, marking, tagging and delete below.
                    bool itemMarkedProtected = item.MarkStatusID == (int)Accelerator.Client.Common.MarkStatusEnum.Produced;

                    // Actions in this block count only for a single-item collection, or when the
                    // item's case allows bulk review actions. The count includes deleted items, so
                    // two items with one deleted still take the bulk path.
                    if (items.Count == 1 || casePerms.CanApplyBulkReviewActions)
                    {
                        if (!retItemActions.CanAddCannedComment)
                        {
                            // Do not allow to apply canned review comments to protected items.
                            retItemActions.CanAddCannedComment = casePerms.CanAddCannedComment && !itemMarkedProtected;
                        }
                        if (!retItemActions.CanAddFreeformComment)
                        {
                            // Do not allow to apply free form review comments to protected items.
                            retItemActions.CanAddFreeformComment = casePerms.CanAddFreeformComment && !itemMarkedProtected;
                        }
                        if (!retItemActions.CanAppraise)
                        {
                            retItemActions.CanAppraise = casePerms.CanAppraise;
                        }
                        // Assign and Close need the item's escalation to be Open, while Escalate
                        // needs it to be anything other than Open. For a given item, Escalate
                        // therefore never turns on together with Assign or Close.
                        if (!retItemActions.CanAssign)
                        {
                            retItemActions.CanAssign = casePerms.CanAssign && (item.EscalationID == (int)EscalationStatus.Open);
                        }
                        if (!retItemActions.CanClose)
                        {
                            retItemActions.CanClose = casePerms.CanClose && (item.EscalationID == (int)EscalationStatus.Open);
                        }
                        if (!retItemActions.CanEscalate)
                        {
                            retItemActions.CanEscalate = casePerms.CanEscalate && (item.EscalationID != (int)EscalationStatus.Open);
                        }
                        if (!retItemActions.CanMark)
                        {
                            // Do not allow to remove mark on protected items.
                            retItemActions.CanMark = casePerms.CanMark && !itemMarkedProtected;
                        }
                        if (!retItemActions.CanTag)
                        {
                            // Do not allow to tag protected items.
                            retItemActions.CanTag = casePerms.CanTag && !itemMarkedProtected;
                        }
                        // MarkUtils.CanItemBeAccepted receives the view model's tags keyed by
                        // discovered item ID, so Accept depends on the tag data loaded at that
                        // moment.
                        if (!retItemActions.CanAccept)
                        {
                            // Enable accept only if :
                            //      1. all the items do have Tag data
                            //      2. all the items are not yet protected.
                            retItemActions.CanAccept = casePerms.CanAccept && MarkUtils.CanItemBeAccepted(item, m_viewModel.ItemTagsData.ItemTagsByDiscoveredItemID);
                        }
                    }
                    // Copy, Commit and Delete are not gated by bulk permission, so they can turn
                    // on for any multi-item selection.
                    if (!retItemActions.CanCopy)
                    {
                        retItemActions.CanCopy = casePerms.CanCopy;
                    }
                    if (!retItemActions.CanCommit)
                    {
                        retItemActions.CanCommit = casePerms.CanCommit;
                    }
                    if (!retItemActions.CanDelete)
                    {
                        // Do not allow to delete protected items.
                        retItemActions.CanDelete = casePerms.CanDelete && !itemMarkedProtected;
                    }
                }
            }

            // Returned even when the collection is empty, in which case every flag is false.
            return retItemActions;
        }

        /// <summary>
        /// This Checks the user's permission level in the case to determine whether or not
        /// they have permission to take certain actions.
        /// </summary>
        public ItemActions GetAllowedActions(ReviewEscalationMode mode, DiscoveryItemDS.DiscoveryItemRow item, int proxyID)
        {
            // Wrapping the row in a one-element collection makes items.Count equal 1 in the main
            // overload, so the bulk-permission gate there is always passed for a single row.
            var items = new DiscoveryItemCollection();
            items.Add(item);
            return GetAllowedActions(mode, items, proxyID);
        }

        /// <summary>
        /// This method returns a list of items in the given collection that are
        /// allowed to have all action types provided.  If any item is not allowed for any
        /// one of the provided action types, it won't be included in the returned list.
        /// </summary>
        public DiscoveryItemCollection GetItemsAllowedToPerformActions(
            ReviewEscalationMode mode, DiscoveryItemCollection items, int proxyID, ItemActionType actionType)
        {
            // An item is kept only if it allows every action whose bit is set in actionType. For
            // example, with Mark|Tag, an item that allows Mark but not Tag is left out.
            var retItems = new DiscoveryItemCollection();

            foreach (var item in items)
            {
                // Uses the single-item overload, so bulk permission is not considered here; the
                // multi-item pass further down applies it.
                ItemActions itemActions = GetAllowedActions(mode, item, proxyID);
                // Starts true, so an actionType of None keeps every item. Each following check
                // runs only while the value is still true, and the first denied action decides the
                // result.
                bool bCanAdd = true;
                if (bCanAdd && (actionType & ItemActionType.Mark) != ItemActionType.None)
                {
                    bCanAdd = itemActions.CanMark;
                }
                if (bCanAdd && (actionType & ItemActionType.Tag) != ItemActionType.None)
                {
                    bCanAdd = itemActions.CanTag;
                }
                if (bCanAdd && (actionType & ItemActionType.ApplyCannedComment) != ItemActionType.None)
                {
                    bCanAdd = itemActions.CanAddCannedComment;
                }
                if (bCanAdd && (actionType & ItemActionType.ApplyFreeformComment) != ItemActionType.None)
                {
                    bCanAdd = itemActions.CanAddFreeformComment;
                }
                if (bCanAdd && (actionType & ItemActionType.Appraise) != ItemActionType.None)
                {
                    bCanAdd = itemActions.CanAppraise;
                }
                if (bCanAdd && (actionType & ItemActionType.Assign) != ItemActionType.None)
                {
                    bCanAdd = itemActions.CanAssign;
                }
                if (bCanAdd && (actionType & ItemActionType.Close) != ItemActionType.None)
                {
                    bCanAdd = itemActions.CanClose;
                }
                if (bCanAdd && (actionType & ItemActionType.Commit) != ItemActionType.None)
                {
                    bCanAdd = itemActions.CanCommit;
                }
                if (bCanAdd && (actionType & ItemActionType.Delete) != ItemActionType.None)
                {
                    bCanAdd = itemActions.CanDelete;
                }
                if (bCanAdd && (actionType & ItemActionType.Copy) != ItemActionType.None)
                {
                    bCanAdd = itemActions.CanCopy;
                }
                if (bCanAdd && (actionType & ItemActionType.Escalate) != ItemActionType.None)
                {
                    bCanAdd = itemActions.CanEscalate;
                }
                if (bCanAdd && (actionType & ItemActionType.Accept) != ItemActionType.None)
                {
                    bCanAdd = itemActions.CanAccept;
                }
                // Items are added in their input order.
                if (bCanAdd)
                {
                    retItems.Add(item);
                }
            }

            //
            // Remove those items we can't act upon when operating on more than one case at a time.
            //
            if (items.Count > 1)
            {
                // These are the same actions that GetAllowedActions gates on bulk permission. A
                // request containing only Commit, Delete or Copy skips this pass.
                if (   ((actionType & ItemActionType.Mark)               != ItemActionType.None)
                    || ((actionType & ItemActionType.Tag)                != ItemActionType.None)
                    || ((actionType & ItemActionType.ApplyCannedComment) != ItemActionType.None)
                    || ((actionType & ItemActionType.ApplyFreeformComment) != ItemActionType.None)
                    || ((actionType & ItemActionType.Appraise)           != ItemActionType.None)
                    || ((actionType & ItemActionType.Assign)             != ItemActionType.None)
                    || ((actionType & ItemActionType.Close)              != ItemActionType.None)
                    || ((actionType & ItemActionType.Escalate)           != ItemActionType.None)
                    || ((actionType & ItemActionType.Accept) != ItemActionType.None)
                )
                {
                    // Removals are gathered first and applied afterwards, because removing from
                    // retItems while enumerating it would invalidate the foreach.
                    var itemsToRemove = new DiscoveryItemCollection();
                    // Per-call lookup of case flags, one GetCasePermissions call per distinct case
                    // among the kept items.
                    var casePerms = new Dictionary<int, CasePermissions>();
                    foreach (var item in retItems)
                    {
                        int caseID = item.CaseID;
                        if (!casePerms.ContainsKey(caseID))
                        {
                            casePerms[caseID] = GetCasePermissions(mode, new int[] { caseID }, proxyID);
                        }
                        var casePerm = casePerms[caseID];
                        if (!casePerm.CanApplyBulkReviewActions)
                        {
                            itemsToRemove.Add(item);
                        }
                    }
                    // Any item whose case denies bulk review actions is dropped, even if it
                    // allowed every requested action individually.
                    foreach (var item in itemsToRemove)
                    {
                        retItems.Remove(item);
                    }
                }
            }
            
            return retItems;
        }

        #region Helper Methods

        /// <summary>
        /// For several case IDs each flag is ORed across cases: a flag ends true if any case with a
        /// summary grants it. Results are cached under the mode, the case list and the proxy ID.
        /// </summary>
        public CasePermissions GetCasePermissions(ReviewEscalationMode mode, IList<int> caseIDs, int proxyID)
        {
            // The key stores the caseIDs list as passed. Matching ignores the order of IDs, so
            // {3,7} and {7,3} share a cache entry.
            var key = new CasePermissionsKey(mode, caseIDs, proxyID);
            // The cache reports a miss as null, which is why null means "not cached" here.
            var perms = m_casePermsCache.Get(key);
            if (perms != null)
            {
                ATrace.WriteLine(this, ATraceLevel.Low, "Retrieved from cache for {0}.  Perms: {1}", key, perms);
                return perms;
            }
            else
            {
                // A fresh set with every flag false; the loop can only turn flags on.
                perms = new CasePermissions();
            }

            using (var timer = new TraceTimer("GetCasePermissions: For {0}.  Perms: {1}", key, perms))
            {
                // An empty caseIDs list leaves every flag false, and that result is still cached.
                foreach (int caseID in caseIDs)
                {
                    CaseEntity caseSummary = m_model.GetCaseSummary(caseID);
                    // A case with no summary contributes no flags. When it is the only case, the
                    // cached result is all false until the next refresh.
                    if (caseSummary == null)
                    {
                        ATrace.WriteLine(this, ATraceLevel.Medium, "!!WARNING!! Case summary not found for case {0}", caseID);
                        continue;
                    }

                    // The "if not already true" guards skip querying later cases for flags an
                    // earlier case already granted.
                    if (!perms.CanAppraise)
                    {
                        perms.CanAppraise = m_perms.CanApplyAppraisalStatus(caseID, proxyID);
                    }
                    if (!perms.CanAssign)
                    {
                        // Assign and Close are only possible in escalation review; in standard
                        // review they stay false whatever the user's rights.
                        perms.CanAssign = (mode == ReviewEscalationMode.EscalationReview)
                            && m_perms.CanChangeEscalationStatus(caseID, proxyID);
                    }
                    if (!perms.CanClose)
                    {
                        perms.CanClose = (mode == ReviewEscalationMode.EscalationReview)
                            && m_perms.CanChangeEscalationStatus(caseID, proxyID);
                    }
                    // Escalation review uses the escalation-comment permission for free-form
                    // comments, canned comments and CanComment alike. Standard review checks the
                    // free-form and canned rights separately.
                    if (!perms.CanAddFreeformComment)
                    {
                        if (mode == ReviewEscalationMode.EscalationReview)
                        {
                            perms.CanAddFreeformComment = m_perms.CanApplyEscalationReviewComments(caseID, proxyID);
                        }
                        else
                        {
                            perms.CanAddFreeformComment = m_perms.CanAddReviewComments(caseID, proxyID);
                        }
                    }
                    if (!perms.CanAddCannedComment)
                    {
                        if (mode == ReviewEscalationMode.EscalationReview)
                        {
                            perms.CanAddCannedComment = m_perms.CanApplyEscalationReviewComments(caseID, proxyID);
                        }
                        else
                        {
                            perms.CanAddCannedComment = m_perms.CanAddCannedReviewComments(caseID, proxyID);
                        }
                    }
                    // In standard review, CanComment is true when either the free-form or the
                    // canned comment right is held.
                    if (!perms.CanComment)
                    {
                        if (mode == ReviewEscalationMode.EscalationReview)
                        {
                            perms.CanComment = m_perms.CanApplyEscalationReviewComments(caseID, proxyID);
                        }
                        else
                        {
                            perms.CanComment = m_perms.CanAddReviewComments(caseID, proxyID)
                                || m_perms.CanAddCannedReviewComments(caseID, proxyID);
                        }
                    }
                    // Either the reviewed-folder or the appraised-folder commit right is enough to
                    // start with.
                    if (!perms.CanCommit)
                    {
                        perms.CanCommit = m_perms.CanCommitReviewedFolderMessages(caseID, proxyID) || m_perms.CanCommitAppraisedFolderMessages(caseID, proxyID);
                        if (perms.CanCommit)
                        {
                            //
                            // If this case is a research case (unlinked case), then its messages can only be
                            // committed if there is at least one case to commit them to.
                            //
                            if (caseSummary.IsUnLinkedFolder)
                            {
                                // Replaces the granted value, so with an empty CasesCanCommitTo
                                // list an unlinked case ends with Commit false.
                                perms.CanCommit = m_viewModel.CasesCanCommitTo.Count > 0;
                            }
                        }
                    }
                    if (!perms.CanDelete)
                    {
                        // Only Folder and HiddenFolder cases allow delete. The summary cannot be
                        // null at this point because null summaries are skipped above.
                        perms.CanDelete = (caseSummary != null) && (caseSummary.FolderType == ALRIDEX.Accelerator.Case.FolderType.Folder || caseSummary.FolderType == ALRIDEX.Accelerator.Case.FolderType.HiddenFolder);
                    }
                    // A user who may copy but may not create folders can only copy into existing
                    // folders, so at least one folder returned by CaseUtils.GetFoldersCanCopyTo is
                    // needed.
                    if (!perms.CanCopy)
                    {
                        bool bCanCopy = m_perms.CanCopyItems(caseID, proxyID);
                        if (bCanCopy && !m_perms.CanCreateFolder(caseID, proxyID))
                        {
                            bCanCopy = (CaseUtils.GetFoldersCanCopyTo(caseID, proxyID).Count > 0);
                        }
                        perms.CanCopy = bCanCopy;
                    }
                    if (!perms.CanCreateFolder)
                    {
                        int tCaseID = caseID;
                        // For folder-type cases the folder-creation right is checked on the parent
                        // case, via ParentID, rather than on the folder itself.
                        if (caseSummary.FolderType == ALRIDEX.Accelerator.Case.FolderType.Folder || caseSummary.FolderType == ALRIDEX.Accelerator.Case.FolderType.HiddenFolder)
                        {
                            tCaseID = caseSummary.ParentID;
                        }
                        // Unlinked cases ignore the case and proxy IDs and use the user's general
                        // research-folder right.
                        if (caseSummary.IsUnLinkedFolder)
                        {
                            perms.CanCreateFolder = m_perms.CanCreateResearchFolders();
                        }
                        else
                        {
                            perms.CanCreateFolder = m_perms.CanCreateFolder(tCaseID, proxyID);
                        }

                    }
                    if (!perms.CanEscalate)
                    {
                        perms.CanEscalate = m_perms.CanEscalateMessages(caseID, proxyID);
                    }
                    if (!perms.CanMark)
                    {
                        if (mode == ReviewEscalationMode.EscalationReview)
                        {
                            perms.CanMark = m_perms.CanApplyEscalationReviewAction(caseID, proxyID);
                        }
                        else
                        {
                            perms.CanMark = m_perms.CanApplyReviewAction(caseID, proxyID);
                        }
                    }
                    if (!perms.CanTag)
                    {
                        perms.CanTag = m_perms.CanTagItems(caseID, proxyID);
                    }
                    // This flag is what GetAllowedActions and GetItemsAllowedToPerformActions read
                    // to decide whether multi-item selections may use review actions in this case.
                    if (!perms.CanApplyBulkReviewActions)
                    {
                        if (mode == ReviewEscalationMode.EscalationReview)
                        {
                            perms.CanApplyBulkReviewActions = m_perms.CanApplyEscalationBulkReviewAction(caseID, proxyID);
                        }
                        else
                        {
                            perms.CanApplyBulkReviewActions = m_perms.CanApplyBulkReviewAction(caseID, proxyID);
                        }
                    }
                    if (!perms.CanReviewEscalations)
                    {
                        perms.CanReviewEscalations = m_perms.CanReviewEscalations(caseID, proxyID);
                    }
                    if (!perms.CanReview)
                    {
                        perms.CanReview = m_perms.CanReviewMessages(caseID, proxyID);
                    }
                    if (!perms.CanAccept)
                    {
                        perms.CanAccept = m_perms.CanAcceptItems(caseID, proxyID);
                    }
                }
                // Stored after the loop, so the cache only ever holds fully computed sets.
                m_casePermsCache.Add(key, perms);
            }

            return perms;
        }

        /// <summary>
        /// This method returns an ItemActionType with all the applicable item actions
        /// work on based on the items to be escalated or reviewed.
        /// </summary>
        public ItemActionType GetItemActions(BulkOperations bulkOps, bool bApplyFreeformComment, bool bApplyCannedComment)
        {
            // Flags are ORed together, so several requested operations combine. For example,
            // EscalationAction Closed with Mark and a canned comment gives
            // Close|Mark|ApplyCannedComment.
            var itemActions = ItemActionType.None;
            // Open maps to Escalate, None to Assign and Closed to Close; any other
            // EscalationAction value adds nothing.
            switch (bulkOps.EscalationAction)
            {
                case EscalationStatus.Open:
                    itemActions |= ItemActionType.Escalate;
                    break;
                case EscalationStatus.None:
                    itemActions |= ItemActionType.Assign;
                    break;
                case EscalationStatus.Closed:
                    itemActions |= ItemActionType.Close;
                    break;
            }
            // Escalating from a folder also requires Escalate, and it may coincide with the
            // Escalate added by the switch.
            if (bulkOps.FolderOperation == FolderOperation.EscalateFromFolder)
            {
                itemActions |= ItemActionType.Escalate;
            }
            if (bulkOps.Appraise)
            {
                itemActions |= ItemActionType.Appraise;
            }
            if (bulkOps.Accept)
            {
                itemActions |= ItemActionType.Accept;
            }
            if (bulkOps.FolderOperation == FolderOperation.Commit)
            {
                itemActions |= ItemActionType.Commit;
            }
            if (bulkOps.FolderOperation == FolderOperation.Delete)
            {
                itemActions |= ItemActionType.Delete;
            }
            if (bulkOps.FolderOperation == FolderOperation.Copy)
            {
                itemActions |= ItemActionType.Copy;
            }
            if (bulkOps.Mark)
            {
                itemActions |= ItemActionType.Mark;
            }
            if (bulkOps.Tag)
            {
                itemActions |= ItemActionType.Tag;
            }
            if (bApplyCannedComment)
            {
                itemActions |= ItemActionType.ApplyCannedComment;
            }
            if (bApplyFreeformComment)
            {
                itemActions |= ItemActionType.ApplyFreeformComment;
            }
            return itemActions;
        }


        /// <summary>
        /// This checks to determine whether or not the user has permission to apply bulk review
        /// actions to messages in all the cases for the given items.
        /// </summary>
        public bool CanApplyBulkReviewActionInAllCases(ReviewEscalationMode mode, IList<int> caseIDs, int proxyID)
        {
            // Starts true, so an empty case list returns true.
            bool canBulkReviewAction = true;
            foreach (int caseID in caseIDs)
            {
                // Queries the permission source directly for each case, bypassing the case
                // permissions cache. The first denying case ends the loop.
                if (!(mode == ReviewEscalationMode.EscalationReview
                        ? m_perms.CanApplyEscalationBulkReviewAction(caseID, proxyID)
                        : m_perms.CanApplyBulkReviewAction(caseID, proxyID)))
                {
                    ATrace.WriteLine(this, ATraceLevel.Low, 
                        "Can't apply bulk review action in case {0}, so returning false.", caseID);
                    canBulkReviewAction = false;
                    break;
                }
            }

            return canBulkReviewAction;
        }


        /// <summary>
        /// Returns true only if every listed case allows applying appraisal status, and true for an
        /// empty list. Stops at the first denial and reads the permission source directly rather
        /// than the cache.
        /// </summary>
        public bool CanAppraiseInAllCases(ReviewEscalationMode mode, IList<int> caseIDs, int proxyID)
        {
            bool canAppraiseInAllCases = true;
            foreach (int caseID in caseIDs)
            {
                if (!m_perms.CanApplyAppraisalStatus(caseID, proxyID))
                {
                    ATrace.WriteLine(this, ATraceLevel.Low, "Can't appraise in case {0}, so returning false.", caseID);
                    canAppraiseInAllCases = false;
                    break;
                }
            }

            return canAppraiseInAllCases;
        }

        #endregion
    }

    //--------------------------------------------------------------------------------
    /// <summary>
    /// This is the key to lookups for the local cache of case permission values.
    /// </summary>
    public class CasePermissionsKey : IEquatable<CasePermissionsKey>
    {
        /// <summary>
        /// Part of equality and the hash: escalation and standard review results are cached
        /// separately.
        /// </summary>
        public ReviewEscalationMode Mode { get; set; }

        /// <summary>
        /// Compared as a set of IDs, ignoring order. The key keeps the reference it was given, so
        /// changing the list after the key is stored in the cache would change its hash.
        /// </summary>
        public IList<int> CaseIDs { get; set; }

        /// <summary>
        /// Part of equality; the hash only distinguishes -1 from every other value.
        /// </summary>
        public int ProxyID { get; set; }

        public CasePermissionsKey(ReviewEscalationMode mode, IList<int> caseIDs, int proxyID)
        {
            Mode = mode;
            CaseIDs = caseIDs;
            ProxyID = proxyID;
        }


        /// <summary>
        /// Combines a base for the proxy, the sum of the case IDs and a mode offset. For example,
        /// proxy 5, cases {3,7}, standard review gives 10000 + 10 + 0 = 10010. A sum does not
        /// depend on order, which agrees with Equals ignoring the order of IDs.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = ProxyID == -1 ? 0 : 10000;
            foreach (int caseID in CaseIDs)
            {
                hashCode += caseID;
            }
            // Adds 100000 for any mode other than StandardReview.
            hashCode += Mode == ReviewEscalationMode.StandardReview ? 0 : 100000;
            return hashCode;
        }

        /// <summary>
        /// Keys match when mode and proxy are equal, the lists have the same length, and each
        /// list's IDs all appear in the other, regardless of order.
        /// </summary>
        public bool Equals(CasePermissionsKey other)
        {
            bool result = (Mode == other.Mode && ProxyID == other.ProxyID)
                && (CaseIDs.Count == other.CaseIDs.Count);
            if (result)
            {
                // Checking containment in both directions makes the comparison symmetric.
                foreach (var id in CaseIDs)
                {
                    if (!other.CaseIDs.Contains(id))
                    {
                        result = false;
                        break;
                    }
                }
                if (result)
                {
                    foreach (var id in other.CaseIDs)
                    {
                        if (!CaseIDs.Contains(id))
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Produces text such as "Mode=StandardReview,ProxyID=5,CaseIDs=3 7 " for trace output,
        /// with a trailing space after the last ID.
        /// </summary>
        public override string ToString()
        {
            string key = "Mode=" + Mode.ToString();
            key += ",ProxyID=" + ProxyID;
            key += ",CaseIDs=";
            foreach (var id in CaseIDs)
            {
                key += id + " ";
            }

            return key;
        }

        /// <summary>
        /// Delegates to the typed Equals, which Dictionary uses together with GetHashCode for
        /// lookups.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals((CasePermissionsKey)obj);
        }
    }

    //--------------------------------------------------------------------------------
    /// <summary>
    /// This is the local cache of case permissions values so that we don't have to
    /// keep asking the server for them.  This cache is invalidated whenever the model
    /// reloads the current user's permissions.
    /// </summary>
    internal class CasePermissionsCache
    {
        /// <summary>
        /// Overwrites any existing entry for an equal key instead of throwing on a duplicate.
        /// </summary>
        public void Add(CasePermissionsKey key, CasePermissions val)
        {
            // Locking on the dictionary serializes Add and Get when they are called from several
            // threads.
            lock (m_casePerms)
            {
                m_casePerms[key] = val;
            }
        }

        public CasePermissions Get(ReviewEscalationMode mode, IList<int> caseIDs, int proxyID)
        {
            return Get(new CasePermissionsKey(mode, caseIDs, proxyID));
        }

        /// <summary>
        /// Returns null on a miss; GetCasePermissions relies on that to decide whether to query the
        /// permission source.
        /// </summary>
        public CasePermissions Get(CasePermissionsKey key)
        {
            CasePermissions perms;
            lock (m_casePerms)
            {
                // ContainsKey and the indexer run under the same lock, so no Add can slip between
                // them.
                if (!m_casePerms.ContainsKey(key))
                {
                    return null;
                }
                perms = m_casePerms[key];
            }
            return perms;
        }

        /// <summary>
        /// Keyed by CasePermissionsKey, so lookups depend on its GetHashCode and Equals.
        /// </summary>
        private Dictionary<CasePermissionsKey, CasePermissions> m_casePerms = new Dictionary<CasePermissionsKey, CasePermissions>();
    }
}
