/*
 * Creates case folders through the shared search model and builds the folder list a search can
 * save its results into. CreateFolder is the base step: it fills a new open case entity, asks the
 * model to create it and then refreshes the model cache. The two wrapper methods put a folder
 * under the system case, reload it, switch on every vault store row and save it again.
 * PopulateFolderList only fills its list in the research use case. Outside that use case it
 * returns an empty list.
 */
using System;
using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.LegalHold;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common.Application;

namespace Accelerator.Modules.SearchModule
{
    class SearchPresenterUtils
    {
        /// <summary>
        /// Model shared by every method here. It does the creating, loading and saving, and it
        /// answers the permission and configuration questions.
        /// </summary>
        protected Model.SearchModel myModel;

        /// <summary>
        /// The model is stored as passed, without a null check, so a null model first fails inside
        /// whichever method uses it.
        /// </summary>
        public SearchPresenterUtils(Model.SearchModel model)
        {
            myModel = model;
        }

        /// <summary>
        /// Create a folder as a child of the caseid provided.
        /// </summary>
        /// <param name="caseID"></param>
        /// <param name="folderName"></param>
        /// <param name="exportDirectory"></param>
        /// <param name="normalHidden"></param>
        /// <returns></returns>
        public virtual int CreateFolder(int caseID, string folderName, string exportDirectory, bool normalHidden)
        {
            // The timer is disposed when the block exits, so the timing also covers a creation
            // that throws.
            using (new TraceTimer("Create Folder"))
            {
                CaseEntity caseEnt = new CaseEntity();
                // The new folder becomes a child of caseID. It starts Open with an undefined hold
                // state, and normalHidden picks HiddenFolder over Folder.
                caseEnt.ParentID = caseID;
                caseEnt.Name = folderName;
                caseEnt.ExportDirectory = exportDirectory;
                caseEnt.CaseStatus = CaseStatus.Open;
                caseEnt.HoldState = LegalHoldState.Undefined;
                caseEnt.FolderType = normalHidden ? ALRIDEX.Accelerator.Case.FolderType.HiddenFolder : ALRIDEX.Accelerator.Case.FolderType.Folder;

                try
                {
                    // The cache is refreshed only after the model has returned the new id, so a
                    // failed creation leaves the cache untouched.
                    int newFolderId = myModel.CreateFolder(caseEnt);
                    myModel.UpdateCache();
                    return newFolderId;
                }
                catch (Exception ex)
                {
                    // The exception is traced and then rethrown with a bare throw, which keeps its
                    // stack trace; callers still see the failure.
                    ATrace.WriteLine(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Creates a new folder entity, searches all vault stores, then adds it to case entity.
        /// This method normally only used for research searches.
        /// </summary>
        /// <param name="folderName"></param>
        /// <param name="exportDirectory"></param>
        /// <returns></returns>
        public virtual CaseEntity CreateUnlinkedFolder(string folderName, string exportDirectory)
        {
            // The new folder is parented to the system case, with the caller's export directory,
            // and is not hidden.
            int systemCase = myModel.GetSystemCase();
            int folderID = CreateFolder(systemCase, folderName, exportDirectory, false);
            CaseEntity caseEnt = myModel.GetCaseDetails(folderID);
            // Vault stores are loaded for the new folder's own id. Every row is then switched on
            // before the case is saved with an empty dictionary.
            caseEnt.VaultStores = myModel.GetCaseVaultStores(caseEnt.ID, false);

            //for research we always search all vault stores
            foreach (CaseVaultStoreDS.VaultStoreRow vaultStoreRow in caseEnt.VaultStores.VaultStore.Rows)
            {
                vaultStoreRow.On = true;
            }
            myModel.SaveCase(caseEnt, new Dictionary<int, string>());
            return caseEnt;
        }

        /// <summary>
        /// Creates a new "normal hidden" folder to save search results into
        /// </summary>
        /// <param name="searchName"></param>
        /// <returns></returns>
        public virtual CaseEntity CreateHiddenFolderWithArchives(string searchName)
        {
            // The folder is hidden and has an empty export directory.
            int systemCase = myModel.GetSystemCase();
            int folderID = CreateFolder(systemCase, searchName, "", true);
            CaseEntity caseEnt = myModel.GetCaseDetails(folderID);
            // Unlike CreateUnlinkedFolder, the vault stores here are read for the system case
            // rather than for the new folder. They are then all switched on and saved onto the new
            // folder.
            caseEnt.VaultStores = myModel.GetCaseVaultStores(systemCase, false);

            foreach (CaseVaultStoreDS.VaultStoreRow vaultStoreRow in caseEnt.VaultStores.VaultStore.Rows)
            {
                vaultStoreRow.On = true;
            }
            myModel.SaveCase(caseEnt, new Dictionary<int, string>());
            return caseEnt;
        }

        /// <summary>
        /// convenience method used in places :-(
        /// populate list of cases that can be result folders for the search
        /// </summary>
        /// <param name="caseID"></param>
        /// <param name="name"></param>
        /// <param name="isNewFolderAllowed"></param>
        /// <param name="isAllowDecideLater"></param>
        /// <returns></returns>
        public virtual List<NameIDEntity<int>> PopulateFolderList(int caseID, string name, bool isNewFolderAllowed, bool isAllowDecideLater)
        {
            // Ids in the result: -1 means decide later, 0 means create a new folder, and any other
            // value is an existing folder's id.
            List<NameIDEntity<int>> ent = new List<NameIDEntity<int>>();
            int systemID = myModel.GetSystemCase();
            // In every other use case nothing below runs and the caller gets an empty list.
            if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals("UC_Research_Search"))
            {
                if (isAllowDecideLater)
                {
                    ent.Add(new NameIDEntity<int>(-1, String.Format("{0}", myModel.AppConfig.FormatFolderAreaStringForPickUpWindow)));
                }
                if (isNewFolderAllowed)
                {
                    // The resource text is wrapped in angle brackets. The Format calls below then
                    // fill any {0} in that text, either with the unlinked-folder text or with
                    // name. If the text were "New in {0}" and name "Alpha", the entry would read
                    // "<New in Alpha>"; text without a placeholder is left as it is.
                    string showName = String.Format("<{0}>", MyRes.Get("NewFolder_Text"));
                    if (myModel.Permissions.IsUnlinkedFolder(caseID))
                    {
                        showName = String.Format(showName, MyRes.Get("NewUnlinkedFolder_Text"));
                    }
                    else
                    {
                        showName = String.Format(showName, name);
                    }
                    ent.Add(new NameIDEntity<int>(0, showName));
                }
                var caseList = myModel.GetCasesSummary(CaseRole.None, ALRIDEX.Accelerator.Case.FolderType.Folder, false, false, CaseTypeFilter.All);
                bool isUnlinked = myModel.Permissions.IsUnlinkedFolder(caseID);
                foreach (var c in caseList)
                {
                    // Folders directly under caseID are listed. When caseID is an unlinked folder,
                    // folders directly under the system case are listed as well.
                    if ((c.ParentID == caseID) || (isUnlinked && c.ParentID == systemID))
                    {
                        ent.Add(new NameIDEntity<int>(c.ID, c.Name));
                    }
                }
            }
            return ent;
        }
    }
}
