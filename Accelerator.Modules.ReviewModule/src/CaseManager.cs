using System;
using System.Collections.Generic;
using System.Windows;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Class that collaborates across business logic calls for working with the case tree.
    /// </summary>
    internal class CaseManager
    {
        #region Constructors

        /// <summary>
        /// Caches the model and view model from the context at construction. A later replacement of
        /// either on the context is not seen here.
        /// </summary>
        public CaseManager(ReviewPresenterContext context)
        {
            m_context = context;
            m_model = context.Model;
            m_viewModel = context.ViewModel;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the delegates available to the current user, and populates the view
        /// with that available delegate list. In addition, adds "Myself" to that list,
        /// so the user can mark their own items.
        /// </summary>
        public void PopulateOnbehalfOfList()
        {
            // Delegation only applies outside discovery mode. In discovery the delegate list and
            // the on-behalf-of preference are left as they are.
            if (!m_model.IsDiscovery)
            {
                //-- Get the list of people that the current user can work on behalf of.
                //--
                Principals principals = null;
                using (new TraceTimer("PopulateOnbehalfOfList: GetDelegates"))
                {
                    principals = m_model.RBOCases.GetDelegates();
                }

                if ((principals != null) && (principals.tblPrincipal.Rows.Count > 0))
                {
                    ATrace.WriteLine(this, ATraceLevel.Low, "User can review on behalf of {0} other users.", principals.tblPrincipal.Rows.Count);

                    //-- We got someone to select from.  Add an entry for "Myself", sort it, and make it available.
                    //--
                    Principals.tblPrincipalDataTable sortedPrincipals = new Principals.tblPrincipalDataTable();
                    // Copies the rows into a new table sorted by name, so the source table is left
                    // unchanged.
                    foreach (System.Data.DataRow row in principals.tblPrincipal.Select(null, "PrincipalName asc"))
                    {
                        sortedPrincipals.ImportRow(row);
                    }

                    Principals.tblPrincipalRow principalRow = sortedPrincipals.NewtblPrincipalRow();
                    // -1 stands for the current user. GetCasesToDisplay treats a proxy ID of -1 as
                    // "my own cases".
                    principalRow.PrincipalID = -1;
                    principalRow.PrincipalName = RRes.Get("Review_Myself");
                    // Inserted after sorting, so "Myself" is always the first entry.
                    sortedPrincipals.Rows.InsertAt(principalRow, 0);

                    m_viewModel.Delegates = sortedPrincipals;
                }
                else
                {
                    ATrace.WriteLine(this, ATraceLevel.Low, "User can not review on behalf of anyone else.");
                }

                // If the list is empty, Delegates keeps any earlier value. When it has entries, a
                // saved on-behalf-of ID that is no longer present is reset to the first entry,
                // which is Myself.
                if ((m_viewModel.Delegates != null) && (m_viewModel.Delegates.Count > 0))
                {
                    if (m_viewModel.Delegates.FindByPrincipalID(m_viewModel.ReviewPreferences.OnBehalfOfID) == null)
                    {
                        m_viewModel.ReviewPreferences.OnBehalfOfID = m_viewModel.Delegates[0].PrincipalID;

                    }
                }
            }
        }

        
        /// <summary>
        /// Populates the view model with folders and cases that are to be displayed, if any.
        /// Ensures that cases displayed are cases for which there are items to review/action.
        /// </summary>
        public void PopulateCaseList()
        {
            //get all cases that the user is a reviewer on
            CaseStatusCounts csCounts;
            Dictionary<int, int> caseCountsReviewerCases;
            // Both modes are fetched so the code can switch automatically when only the other mode
            // has cases. Escalation cases are fetched only in compliance mode.
            List<CaseEntity> reviewerCases = GetCasesToDisplay(
                m_viewModel.OnBehalfOfID,
                ReviewEscalationMode.StandardReview,
                out csCounts,
                out caseCountsReviewerCases);

            //repeat for escalation reviewers
            CaseStatusCounts csCountsEsc = null;
            Dictionary<int, int> caseCountsEscCases = null;
            List<CaseEntity> escCases = new List<CaseEntity>();
            if (m_viewModel.IsCompliance)
            {
                escCases = GetCasesToDisplay(
                    m_viewModel.OnBehalfOfID,
                    ReviewEscalationMode.EscalationReview,
                    out csCountsEsc,
                    out caseCountsEscCases);
            }
            
            //and figure out if we are switching modes
            ReviewEscalationMode? switchEscalationMode = null;
            //there are no cases for the current reviewer mode, but the other mode has cases
            if (m_viewModel.EscalationMode == ReviewEscalationMode.StandardReview && reviewerCases.Count == 0 &&
                escCases.Count > 0)
            {
                switchEscalationMode = ReviewEscalationMode.EscalationReview;
            }
            //in escalation mode, the user has no escalation review cases, but does have normal review cases
            else if (m_viewModel.EscalationMode == ReviewEscalationMode.EscalationReview && escCases.Count == 0 &&
                reviewerCases.Count > 0)
            {
                switchEscalationMode = ReviewEscalationMode.StandardReview;
            }

            //default to non-escalation
            ReviewEscalationMode escMode = ReviewEscalationMode.StandardReview;

            List<CaseEntity> cases = reviewerCases;
            CaseStatusCounts caseStatusCounts = csCounts;
            Dictionary<int, int> caseCounts = caseCountsReviewerCases;
            //and check whether we should be in escalation mode anyway
            if (switchEscalationMode == ReviewEscalationMode.EscalationReview || (switchEscalationMode == null && m_viewModel.EscalationMode == ReviewEscalationMode.EscalationReview))
            {
                escMode = ReviewEscalationMode.EscalationReview;
                cases = escCases;
                caseStatusCounts = csCountsEsc;
                caseCounts = caseCountsEscCases;
            }

            using (new TraceTimer("PopulateCaseList: sort case list"))
            {
                // Sorting happens before the "All Departments" entry is inserted, so that entry
                // stays first.
                cases.Sort(new CaseNameComparer());
            }

            //create and add dummy case for "All Departments"
            if (m_viewModel.IsCompliance && cases.Count > 0)
            {
                int totalAllDepts = 0;
                bool allDeptCaseFound = false;
                if (caseStatusCounts != null)
                {
                    // Status ID 1 counts review items and 2 counts escalated items. This must
                    // match statusIDToCount in GetCasesToDisplay.
                    int reviewStatusID = (escMode == ReviewEscalationMode.StandardReview ? 1 : 2);
                    foreach (CaseEntity c in cases)
                    {
                        // Only real cases add to the total, and folders are skipped. The entry
                        // appears only if at least one non-folder case exists, even when its count
                        // is zero.
                        if (c.FolderType != FolderType.Folder)
                        {
                            CaseStatusCounts.CaseStatusCountsTableRow r = caseStatusCounts.CaseStatusCountsTable.FindByCaseIDStatusID(c.ID, reviewStatusID);
                            if (r != null)
                            {
                                totalAllDepts += r.Count;
                            }
                            allDeptCaseFound = true;
                        }
                    }
                }
                
                //Insert "All Departments" at the top of the list
                if (allDeptCaseFound)
                {
                    CaseEntity newCase = new CaseEntity();
                    // -1 is the ID of the synthetic "All Departments" case.
                    // LoadMarksAndTagsForCurrentCase maps it to -999 when fetching marks.
                    newCase.ID = -1;
                    newCase.Name = RRes.Get("Review_AllDepartments");
                    cases.Insert(0, newCase);
                    if (caseCounts != null)
                    {
                        // If the counts failed to load, caseCounts is null and no total is
                        // recorded for the entry.
                        caseCounts[newCase.ID] = totalAllDepts;
                    }
                }
            }

            m_viewModel.Cases = new System.Collections.ObjectModel.ObservableCollection<CaseEntity>(cases);
            m_viewModel.CaseStatusCounts = caseStatusCounts;
            m_viewModel.CaseCounts = caseCounts;
            m_viewModel.NoItemsAvailable = cases.Count == 0;
            m_viewModel.IsEscalationReviewerInAnyCases = escCases.Count > 0;
            m_viewModel.IsReviewerInAnyCases = reviewerCases.Count > 0;
            if (switchEscalationMode.HasValue)
            {
                // The preference is updated only after the lists are set, so the new mode matches
                // the cases already shown.
                m_viewModel.ReviewPreferences.EscalationMode = switchEscalationMode.Value;
            }
        }


        /// <summary>
        /// The parent may be a case, a folder or a case folder. Folders are always created under
        /// the owning case, one level up, and inherit its export settings.
        /// </summary>
        public int CreateNewFolder(int parentCaseID, string folderName)
        {
            ATrace.Low(this, "CreateNewFolder parentCase={0}, folderName={1}", parentCaseID, folderName);
            CaseEntity parentCase = m_model.GetCaseSummary(parentCaseID);

            // An unlinked parent sends the new folder to the system case instead, with the default
            // export folder.
            if (parentCase.IsUnLinkedFolder)
            {
                return CreateUnlinkedFolder(folderName);
            }

            //If selected item is a folder or a case folder then get its parent, else use the selected item.
            if (parentCase.FolderType == FolderType.Folder ||
                parentCase.FolderType == ALRIDEX.Accelerator.Case.FolderType.HiddenFolder)
            {
                parentCase = m_model.GetCaseSummary(parentCase.ParentID);
            }

            CaseEntity newCase = new CaseEntity();
            newCase.Name = folderName;
            // -1 marks a new, unsaved entity. The ID that was actually created is the one returned
            // by CreateFolder.
            newCase.ID = -1;
            newCase.ExportBatchName = parentCase.ExportBatchName;
            newCase.ExportSeqNum = parentCase.ExportSeqNum;
            newCase.ExportSeqNumSize = parentCase.ExportSeqNumSize;
            newCase.ExportDirectory = parentCase.ExportDirectory;
            newCase.CaseStatus = CaseStatus.Open;
            newCase.ParentID = parentCase.ID;

            int newCaseID = -1;
            using(new TraceTimer("Create folder"))
            {
                newCaseID = m_model.CreateFolder(newCase);
            }
            // The cache is refreshed after each create so later lookups include the new folder.
            m_model.UpdateCasesCache();
            return newCaseID;
        }

        public int CreateUnlinkedFolder(string folderName)
        {
            ATrace.Low(this, "CreateUnlinkedFolder folderName={0}", folderName);

            CaseEntity newCase = new CaseEntity();

            newCase.Name = folderName;
            newCase.ID = -1;
            newCase.ExportDirectory = m_context.AppConfig.DefaultExportFolder;
            newCase.CaseStatus = CaseStatus.Open;
            newCase.ParentID = m_model.GetSystemCase();

            int newCaseID = -1;
            using (new TraceTimer("Create unlinked folder"))
            {
                newCaseID = m_model.CreateFolder(newCase);
            }

            m_model.UpdateCasesCache();

            return newCaseID;
        }

        /// <summary>
        /// Called when the user switches to a different 'reviewer on-behalf-of',
        /// this method saves off the current case ID, repopulates the case list, and
        /// restores the selection if still present, or selects the first case in the
        /// list if the old case is not present.
        /// </summary>
        public void SwitchOnBehalfOf()
        {
            // The order matters: the selection is captured before the case list is rebuilt, then
            // restored against the new list.
            SaveCurrentCase();
            PopulateCaseList();
            RestoreSavedCase();
        }

        public void SwitchEscalationMode()
        {
            SaveCurrentCase();
            PopulateCaseList();
            RestoreSavedCase();
        }

        /// <summary>
        /// Returns all the principals that the current user can assign escalations to, within the current case.
        /// </summary>
        /// <returns></returns>
        public Principals GetEscalationReviewers(
            DiscoveryItemCollection items,
            EscalationStatus escalationStatus,
            int caseID)
        {
            // The result is copied because rows are inserted and removed below, and this keeps
            // those changes off the data set the model returned.
            Principals principals = (Principals)m_model.GetEscalationReviewers(caseID, m_viewModel.OnBehalfOfID).Copy();
            
            Principals.tblPrincipalRow defaultRow = principals.tblPrincipal.NewtblPrincipalRow();
            // -2 is the "Default" choice and is always the first row. It is kept apart from the -1
            // used for "Myself".
            defaultRow.PrincipalID = -2;
            defaultRow.PrincipalName = RRes.Get("Review_Default");
            principals.tblPrincipal.Rows.InsertAt(defaultRow, 0);

            //if we are requeueing a single item, we may have to remove the current owner from the list
            if (escalationStatus == EscalationStatus.None && items.Count == 1)
            {
                DiscoveryItemDS.DiscoveryItemRow itemRow = items[0];

                int currentOwnerID = itemRow.EscalationOwnerID;
                //if the currentOwner is in the list, remove it from the list
                Principals.tblPrincipalRow ownerRow = principals.tblPrincipal.FindByPrincipalID(currentOwnerID);
                if (ownerRow != null)
                {
                    principals.tblPrincipal.RemovetblPrincipalRow(ownerRow);
                }
            }

            return principals;
        }

        
        /// <summary>
        /// Load the marks and tags that are applicable to the current case into view-bindable
        /// collections in the view model.
        /// </summary>
        public void LoadMarksAndTagsForCurrentCase(TagsManager tagsManager)
        {
            try
            {
                using (TraceTimer tt = new TraceTimer("LoadMarksAndTagsForCurrentCase"))
                {
                    if (!m_viewModel.HasCase)
                    {
                        ATrace.Low(this, "No case, so can't load marks and tags");
                        return;
                    }

                    int caseID = m_viewModel.CaseID;
                    // The "All Departments" entry has ID -1. It is mapped to -999 before marks and
                    // tags are fetched for it.
                    if (caseID == -1)
                    {
                        caseID = -999;
                    }

                    MarkingEntity[] marks = m_model.RBOMarks.GetReviewerMarkings(caseID, MarkingTypeEnum.Mark);
                    if (marks != null)
                    {
                        Array.Sort(marks, MarkingEntityCompareName);
                    }
                    m_viewModel.Marks = marks;

                    if (tagsManager != null)
                    {
                        MarkingGroupEntity[] tagGroups = m_model.RBOMarks.GetReviewerTags(caseID);
                        ATrace.Low(this, "Got {0} tag groups", (tagGroups == null ? -1 : tagGroups.Length));

                        m_viewModel.Tags = tagsManager.GetTagsWithGroups(tagGroups);
                        if ((m_viewModel.Tags == null) || (m_viewModel.Tags.Count == 0))
                        {
                            // With no tags available, tagging is turned off for the case.
                            m_viewModel.CasePermissions.CanTag = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and not rethrown, so the view may keep the
                // marks from an earlier load.
                Diag.DisplayErrorDialog(ex, RRes.Get("Review_MarksFailedToLoadMessage"));
            }
        }
        
        /// <summary>
        /// Compares two marking entities alphabetically by name.
        /// </summary>
        private static int MarkingEntityCompareName(MarkingEntity mark1, MarkingEntity mark2)
        {
            // Nulls sort before non-null marks. Names are compared by the current culture,
            // ignoring case.
            if ((mark1 == null) && (mark2 == null))
            {
                return 0;
            }
            else if ((mark1 == null) || (mark2 == null))
            {
                if (mark1 != null)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return string.Compare(mark1.Name, mark2.Name, StringComparison.CurrentCultureIgnoreCase);
            }
        }

        #endregion

        #region Private methods

        private void SaveCurrentCase()
        {
            m_savedCaseID = m_viewModel.CaseID;
        }

        /// <summary>
        /// Try to restore the saved case.
        /// If it can't be found (it's not published since it didn't have any items
        /// or wasn't accessible to the new reviewer),
        /// reset to the first case in the list.
        /// </summary>
        private void RestoreSavedCase()
        {
            //Try to find the saved case
            bool bFoundCase = false;
            foreach (CaseEntity caseEntity in m_viewModel.Cases)
            {
                if (caseEntity.ID == m_savedCaseID)
                {
                    m_viewModel.CaseID = caseEntity.ID;
                    bFoundCase = true;
                    break;
                }
            }

            // HasCase is checked before Cases[0] is read. That index assumes a non-empty list
            // whenever HasCase is true.
            if ((!bFoundCase) && (m_viewModel.HasCase))
            {
                //Couldn't find the saved case, so use the first case.
                m_viewModel.CaseID = m_viewModel.Cases[0].ID;
            }
        }

        /// <summary>
        /// Gets the cases and folders where the given user (with ID of proxyID) is a reviewer or escalation
        /// reviewer (depending on the escalationMode parameter), together with their status counts.
        /// Cases without any items are left out.
        /// </summary>
        private List<CaseEntity> GetCasesToDisplay(
            int proxyID,
            ReviewEscalationMode escalationMode,
            out CaseStatusCounts caseStatusCounts,
            out Dictionary<int, int> caseCounts)
        {
            caseStatusCounts = null;
            caseCounts = null;

            List<CaseEntity> cases = new List<CaseEntity>();
            IList<CaseEntity> caseEntities = null;

            CaseRole role = escalationMode == ReviewEscalationMode.EscalationReview ? CaseRole.EscalationReview : CaseRole.Review;

            // A proxy ID of -1 means the current user. Any other value fetches cases the caller
            // handles as that principal's delegate.
            if (proxyID == -1)
            {
                using (new TraceTimer("PopulateCaseList: get cases"))
                {
                    caseEntities = m_model.GetCasesSummary(
                        role,
                        ALRIDEX.Accelerator.Case.FolderType.NotFolder,
                        false,
                        false,
                        CaseTypeFilter.All);
                }
            }
            else
            {
                using (new TraceTimer("PopulateCaseList (on behalf of {0}): get cases", proxyID))
                {
                    caseEntities = m_model.GetCasesWhereCallerIsDelegateOf(proxyID, escalationMode, ALRIDEX.Accelerator.Case.FolderType.NotFolder);
                }
            }


            IList<CaseEntity> folderEntities = null;
            if (proxyID == -1)
            {
                using (new TraceTimer("PopulateCaseList: get folders"))
                {
                    folderEntities = m_model.GetCasesSummary(
                        role,
                        FolderType.Folder,
                        false, 
                        false, 
                        CaseTypeFilter.All);
                }
            }
            else if (m_context.AppConfig.ShowSharedFoldersToDelegates)
            {
                using (new TraceTimer("PopulateCaseList (on behalf of {0}): get folders", proxyID))
                {
                    folderEntities = m_model.GetCasesWhereCallerIsDelegateOf(proxyID, escalationMode, FolderType.Folder);
                }
            }

            // This assumes both fetches return a list and not null.
            cases.AddRange(caseEntities);

            if (folderEntities != null)
            {
                cases.AddRange(folderEntities);
            }

            int statusIDToCount = (escalationMode == ReviewEscalationMode.StandardReview ? 1 : 2);


            //extract the full status counts with some timing information
            caseCounts = new Dictionary<int, int>();
            using (TraceTimer tt = new TraceTimer("Getting unreviewed/escalated counts"))
            {
                try
                {
                    List<int> caseIDs = new List<int>(cases.Count);
                    foreach (CaseEntity c in cases)
                    {
                        caseIDs.Add(c.ID);
                    }

                    CaseStatusCounts csc = null;
                    // Each counts query is bounded to 5 seconds. A timeout or other failure lands
                    // in the catch, and the case list is then returned unfiltered.
                    TimeSpan timeout = TimeSpan.FromSeconds(5);
                    if (escalationMode == ReviewEscalationMode.StandardReview)
                    {
                        csc = m_model.GetMarkStatusCounts(caseIDs, timeout);
                    }
                    else
                    {
                        csc = m_model.GetEscalationStatusCounts(caseIDs, timeout);
                    }
                    caseStatusCounts = csc;
                    
                    foreach (CaseStatusCounts.CaseStatusCountsTableRow row in csc.CaseStatusCountsTable.Rows)
                    {
                        if (row.StatusID == statusIDToCount)
                        {
                            caseCounts[row.CaseID] = row.Count;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Diag.LogEx(this, ex, "Failed to get summary counts.");
                    // Both outputs are reset to null so callers can tell that no counts were
                    // loaded.
                    caseStatusCounts = null;
                    caseCounts = null;
                }
            }

            //remove empty cases
            if (caseStatusCounts != null)
            {
                Dictionary<int, bool> casesWithItems = new Dictionary<int, bool>();
                foreach (CaseStatusCounts.CaseStatusCountsTableRow row in caseStatusCounts.CaseStatusCountsTable.Rows)
                {
                    if (row.Count > 0)
                    {
                        if (!casesWithItems.ContainsKey(row.CaseID))
                        {
                            casesWithItems[row.CaseID] = true;
                        }
                    }
                }

                cases.RemoveAll(ce => !casesWithItems.ContainsKey(ce.ID));
            }

            return cases;
        }


        #endregion

        #region Member variables

        private ReviewPresenterContext m_context;
        private ReviewModel m_model;
        private ReviewViewModel m_viewModel;
        /// <summary>
        /// Starts at -1, so restoring before anything was saved finds no match unless a case has ID
        /// -1, such as "All Departments".
        /// </summary>
        private int m_savedCaseID = -1;


        #endregion
    }
}
