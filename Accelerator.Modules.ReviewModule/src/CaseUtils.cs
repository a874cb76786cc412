using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Security;
using Accelerator.Client.Entities;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Case Utilities
    /// </summary>
    class CaseUtils
    {
        /// <summary>
        /// Return list of cases that are valid as destinations for copy or link folders (these cases are different/share the same parent/can search capture)
        /// </summary>
        /// <param name="caseID">The id of the case or unlinked folder to copy/link</param>
        /// <returns>List of valid cases or null if the caseID is invalid</returns>
        public static IList<CaseEntity> GetFoldersCanCopyTo(int caseID, int proxyID)
        {
            // Result is sorted by case display name and excludes the source, unlinked folders and
            // cases without search capture permission.
            List<CaseEntity> cases = new List<CaseEntity>();

            CaseEntity copyCase = CaseService.GetCaseSummary(caseID);
            if (copyCase == null)
                return null;

            int parentID = copyCase.ID;
            // A discovery or private folder is compared by its parent case, so sibling folders
            // under the same case qualify.
            if ((int)copyCase.FolderType == (int)ALRIDEX.Accelerator.Case.FolderType.Folder || (int)copyCase.FolderType == (int)ALRIDEX.Accelerator.Case.FolderType.Folder)
                parentID = copyCase.ParentID;

            foreach (CaseEntity i in CaseService.GetCasesSummary(CaseRole.Any, ALRIDEX.Accelerator.Case.FolderType.Folder, false, false, CaseTypeFilter.All))
            {
                if (i.ID == copyCase.ID) //Can't copy folder to itself
                    continue;

                // Unlinked folders are never destinations, so the shared-parent check below only
                // ever sees linked destinations.
                if (i.IsUnLinkedFolder)
                    continue;

                //If the CaseEntity being copied is not an unlinked folder or the case we're copying to is not, then both the CaseEntity being copied and 
                //the destination should share the same parent case.
                if (!copyCase.IsUnLinkedFolder && !i.IsUnLinkedFolder && (i.ParentID != parentID))
                    continue;

                if (PermissionsBase.CanSearchCapture(i.ID, proxyID))
                    cases.Add(i);
                
            }
            cases.Sort(new CaseNameComparer());
            return cases;
        }

        /// <summary>
        /// Are we allowed to create folders in the context of a case or folder ID
        /// </summary>
        /// <param name="caseOrFolderID">Case or folder ID as a context</param>
        /// <returns>True if it is allowed</returns>
        public static bool CanCreateFolder(int caseOrFolderID, int proxyID)
        {
            CaseEntity parent = CaseService.GetCaseSummary(caseOrFolderID);
            if (parent == null)
                return false;

            int parentID = parent.ID;
            // Folder creation permission for a discovery or private folder is checked against its
            // parent case.
            if ((int)parent.FolderType == (int)ALRIDEX.Accelerator.Case.FolderType.Folder || (int)parent.FolderType == (int)ALRIDEX.Accelerator.Case.FolderType.Folder)
                parentID = parent.ParentID;

            return PermissionsBase.CanCreateFolder(parentID, proxyID);
        }
    }
}
