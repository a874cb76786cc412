/*
 * Turns vault data rows into VaultEntity lists and keyed Include snapshots, then builds and walks
 * a three-level tree of directory server, site and vault store nodes. GetVaultStoreTree loads
 * vault store rows through CaseService and groups them into that tree. The walkers count a node as
 * a leaf only when its NodeType is VaultStore and it has no children, and they recurse into every
 * other node. SetCheckedOnParent writes each leaf's Status from the archive entities, and
 * GetUpdatedVaultStores and IsVaultSelected read those statuses back. All members are static and
 * share no state; errors in the two methods that call the service are only traced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using Accelerator.Client.Common.Application;
using Accelerator.Client.Entities;
using Accelerator.Client.MiddleTierAccess;

using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Application;

// The tests call the vault helpers below directly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Accelerator.Tests")]

namespace Accelerator.Modules.CaseAdministrationModule
{
    internal class TreeHelper
    {
        /// <summary>
        /// Copies each row's Include flag, name, IDs and type into a new VaultEntity, in table
        /// order; a null table gives an empty list rather than null.
        /// </summary>
        public static List<VaultEntity>GetArchives(VaultsDS.VaultDataTable BOVaultsDT)
        {
            List<VaultEntity> entityList = new List<VaultEntity>();
            if (BOVaultsDT != null)
            {
                foreach (VaultsDS.VaultRow rw in BOVaultsDT.Rows)
                {
                    VaultEntity entity = new VaultEntity();
                    entity.Include = rw.Include;
                    entity.AlridexVaultName = rw.ALRIDEXVaultName;
                    entity.VaultID = rw.VaultID;
                    entity.VaultStoreID = rw.VaultStoreID;
                    entity.TypeID = rw.TypeID;
                    entityList.Add(entity); 
                }               
            }
            return entityList;
        }

        /// <summary>
        /// Maps VaultID to Include as a snapshot that can later be passed as loadedIncludes to
        /// GetArchivesChangesList. Dictionary.Add throws ArgumentException if two entities share a
        /// VaultID.
        /// </summary>
        public static Dictionary<int, bool> GetVaultsList(List<VaultEntity> entityList)
        {
            Dictionary<int, bool> _vaultsList = new Dictionary<int, bool>();
            foreach (VaultEntity entity in entityList)
            {
                _vaultsList.Add(entity.VaultID, entity.Include);
            }
            return _vaultsList;
        }

        /// <summary>
        /// The archives whose Include flag differs from the one they were loaded with, as the
        /// server takes them: for example "&lt;ROOT&gt;&lt;Vault VaultID='3' Include='1' /&gt;&lt;/ROOT&gt;".
        /// An archive that was not loaded counts as changed.
        /// </summary>
        public static string GetArchivesChangesList(List<VaultEntity> entityList, Dictionary<int, bool> loadedIncludes)
        {
            StringBuilder sb = new StringBuilder("<ROOT>");
            foreach (VaultEntity entity in entityList)
            {
                bool loadedInclude;
                // The || short-circuits, so loadedInclude is compared only when the ID was found
                // in the snapshot.
                if (!loadedIncludes.TryGetValue(entity.VaultID, out loadedInclude) || loadedInclude != entity.Include)
                {
                    // Include is written as 1 or 0, not as the bool text True or False.
                    sb.Append(string.Format("<Vault VaultID='{0}' Include='{1}' />", entity.VaultID, entity.Include ? 1 : 0));
                }
            }
            sb.Append("</ROOT>");
            return sb.ToString();
        }

        #region "Vault+Vaultstore"

        /// <summary>
        /// Picks the row source first: bfromApp takes precedence and loads application vault stores
        /// unfiltered. bnewCase loads the same stores but drops rows whose StoreEnabled is false
        /// when the vaults restriction is on. Otherwise the case's own vault stores are loaded. The
        /// rows are then grouped by DirectoryServer, then SiteName, then store Name.
        /// </summary>
        public static TreeNodeCollection GetVaultStoreTree(int caseid,bool bfromApp, bool bnewCase, bool bLinkedFolder)
        {
            TreeNodeCollection collection = new TreeNodeCollection();
            DataTable dt = null;
            try
            {
                if (bfromApp)
                {
                    dt = CaseService.GetApplicationVaultStores(caseid);
                }
                else if (bnewCase)
                {
                    dt = CaseService.GetApplicationVaultStores(caseid);
                    bool vaultsRestriction = CaseService.GetVaultsRestriction();
                    if (vaultsRestriction)
                    {
                        // Rows are gathered first and removed after the loop, because removing
                        // from dt.Rows while enumerating it throws InvalidOperationException.
                        List<DataRow> removevaultstores = new List<DataRow>();
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (!(bool)dr["StoreEnabled"])
                                removevaultstores.Add(dr);
                        }
                        foreach (DataRow removeRow in removevaultstores)
                        {
                            dt.Rows.Remove(removeRow);
                        }
                        dt.AcceptChanges();
                    }
                }
                else
                {
                    dt = CaseService.GetCaseVaultStores(caseid, false).VaultStore;
                }
                // An empty table skips all grouping, and the empty collection is returned.
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string vault_directoryservername = (string)dr["DirectoryServer"];
                        // A blank server name is shown under a resource label, but the Select
                        // below still filters on the raw column value, so those rows are matched
                        // by an empty literal.
                        if (string.IsNullOrEmpty(vault_directoryservername))
                        {
                            vault_directoryservername = CasesRes.Get("Archives_Directory_Container");
                        }
                        // Each server node is built once, on the first row that names it; later
                        // rows of the same server fail this name check and are skipped.
                        if (!(collection.Contains(vault_directoryservername)))
                        {
                            TreeNode vaultnode = new TreeNode();
                            vaultnode.Name = vault_directoryservername;
                            vaultnode.NodeType = NodeType.Directory;
                            // Single quotes are doubled so that a name containing a quote stays a
                            // valid DataTable.Select literal.
                            foreach (DataRow drtemp in dt.Select(string.Format("DirectoryServer = '{0}'", ((string)dr["DirectoryServer"]).Replace("'", "''"))))
                            {
                                string vault_sitename = (string)drtemp["SiteName"];
                                if (string.IsNullOrEmpty(vault_sitename))
                                {
                                    vault_sitename = CasesRes.Get("Archives_Site_Container");
                                }
                                if (!(vaultnode.Collection.Contains(vault_sitename)))
                                {
                                    vaultnode.HasChildren = true;
                                    TreeNode vaultAllSitesnode = new TreeNode();
                                    vaultAllSitesnode.Name = vault_sitename;
                                    vaultAllSitesnode.NodeType = NodeType.Site;
                                    vaultAllSitesnode.Parent = vaultnode;
                                    foreach (DataRow drtemp1 in dt.Select(string.Format("SiteName = '{0}' AND DirectoryServer = '{1}'", ((string)drtemp["SiteName"]).Replace("'", "''"), ((string)dr["DirectoryServer"]).Replace("'", "''"))))
                                    {
                                        if (!(vaultAllSitesnode.Collection.Contains((string)drtemp1["Name"])))
                                        {
                                            vaultAllSitesnode.HasChildren = true;
                                            TreeNode vaultstorenode = new TreeNode();
                                            vaultstorenode.Name = (string)drtemp1["Name"];
                                            vaultstorenode.NodeType = NodeType.VaultStore;
                                            vaultstorenode.Parent = vaultAllSitesnode;
                                            if (drtemp1 is ALRIDEX.Accelerator.Case.CaseVaultStoreDS.VaultStoreRow)
                                            {
                                                // Status is read from the On column only for case
                                                // vault store rows, and only for a new case, the
                                                // case-manage use case or a linked folder; otherwise
                                                // Status is not set here.
                                                if (bnewCase || AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Cases_CaseManage" || bLinkedFolder)
                                                {
                                                    vaultstorenode.Status = (bool)drtemp1["On"];
                                                }
                                            }
                                            vaultstorenode.HasChildren = false;
                                            vaultstorenode.VaultStoreID = (int)drtemp1["VaultStoreID"];

                                            // In the two archives use cases, case rows whose On is
                                            // false are left out of the tree entirely.
                                            if ((drtemp1 is ALRIDEX.Accelerator.Case.CaseVaultStoreDS.VaultStoreRow) && !(bool)drtemp1["On"] &&
                                                (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Cases_Archives" ||
                                                 AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Research_Archives"))
                                            {
                                                //do nothing as VaultStore = Disabled...do not display all those rows in the treeview.
                                            }
                                            else
                                            {
                                                // A site is attached to its server only when it
                                                // receives its first visible store, so a site whose
                                                // stores are all hidden never appears; likewise a
                                                // server is kept below only if it has at least one
                                                // site.
                                                if (vaultAllSitesnode.HasChildren)
                                                {
                                                    if (!(vaultnode.Collection.Contains(vault_sitename)))
                                                        vaultnode.Collection.Add(vaultAllSitesnode);
                                                    vaultAllSitesnode.Collection.Add(vaultstorenode);
                                                }
                                            }
                                        }
                                    }
                                }


                            }
                            if (vaultnode.Collection.Count > 0)
                            {
                                collection.Add(vaultnode);
                            }
                        }
                    }

                    // With two or more servers, all of them are reparented under one All
                    // container, which is returned as the single root. With exactly one server
                    // holding exactly one site, the server level is dropped and its site list is
                    // returned instead; any other single server is returned as built.
                    if (collection.Count > 1)
                    {
                        TreeNode allsnode = new TreeNode();
                        allsnode.Name = CasesRes.Get("All_VaultStores_Container");
                        allsnode.NodeType = NodeType.AllContainer;
                        allsnode.HasChildren = true;
                        foreach (TreeNode tempnode in collection)
                        {
                            tempnode.HasChildren = true;
                            tempnode.Parent = allsnode;
                            allsnode.Collection.Add(tempnode);
                        }
                        TreeNodeCollection nodecoll = new TreeNodeCollection();
                        nodecoll.Add(allsnode);
                        return nodecoll;
                    }
                    else if (collection.Count == 1 && collection[0].Collection.Count == 1)
                        return collection[0].Collection;
                }

            }
            catch (Exception exception)
            {
                // Exceptions are only traced, so a failing service call returns whatever nodes
                // were built so far, possibly none.
                HandleException(exception);
            }
            return collection;
        }

        /// <summary>
        /// Collects VaultStoreID to Status for every leaf in the subtree. The first leaf seen for
        /// an ID wins, and later duplicates are ignored. The dictionary passed in is filled and
        /// returned, so calls can accumulate into one map.
        /// </summary>
        public static Dictionary<int, bool?> GetVaultStoreList(TreeNodeCollection NodeCollection, Dictionary<int, bool?> _vaultsList)
        {
            foreach (TreeNode node in NodeCollection)
            {
                if (node.NodeType == NodeType.VaultStore && !node.HasChildren)
                {
                    if (!_vaultsList.ContainsKey(node.VaultStoreID))
                    {
                        _vaultsList.Add(node.VaultStoreID, node.Status);
                    }
                }
                else
                {
                    GetVaultStoreList(node.Collection, _vaultsList);
                }
            }
            return _vaultsList;
        }

        /// <summary>
        /// Same walk as the dictionary overload, but it appends every leaf ID in depth-first order
        /// and keeps duplicates.
        /// </summary>
        public static List<int> GetVaultStoreList(TreeNodeCollection NodeCollection, List<int> _vaultsList)
        {
            foreach (TreeNode node in NodeCollection)
            {
                if (node.NodeType == NodeType.VaultStore && !node.HasChildren)
                {
                    _vaultsList.Add(node.VaultStoreID);
                }
                else
                {
                    GetVaultStoreList(node.Collection, _vaultsList);
                }
            }
            return _vaultsList;
        }

        /// <summary>
        /// Searches the whole tree without stopping at a match, so the last leaf with the ID in
        /// depth-first order is returned. If nothing matches, the currentNode passed in comes back
        /// unchanged.
        /// </summary>
        public static TreeNode Find(int vaultStoreID, TreeNodeCollection NodeCollection, TreeNode currentNode)
        {
            foreach (TreeNode node in NodeCollection)
            {
                if (node.NodeType == NodeType.VaultStore && !node.HasChildren)
                {
                    if (node.VaultStoreID == vaultStoreID)
                    {
                        currentNode = node;
                    }
                }
                else
                {
                    currentNode = Find(vaultStoreID, node.Collection, currentNode);
                }
            }
            return currentNode;
        }

        /// <summary>
        /// Sets each leaf's Status from the archives belonging to its vault store, as computed by
        /// GetParentCheckedState.
        /// </summary>
        public static void SetCheckedOnParent(TreeNodeCollection NodeCollection, List<VaultEntity> entity)
        {
            foreach (TreeNode node in NodeCollection)
            {
                if (node.NodeType == NodeType.VaultStore && !node.HasChildren)
                {
                    node.Status = GetParentCheckedState(node.VaultStoreID, entity);
                }
                else
                {
                    SetCheckedOnParent(node.Collection, entity);
                }
            }
        }


        /// <summary>
        /// Sets Status only when the node is a vault store node, and uses the VaultStoreID argument
        /// rather than the node's own ID; other node types are left untouched.
        /// </summary>
        public static void SetCheckedOnParent(ref TreeNode Node,List<VaultEntity> entityList,int VaultStoreID)
        {
            if (Node.NodeType == NodeType.VaultStore)
            {
                Node.Status = GetParentCheckedState(VaultStoreID, entityList);            
            }
        }

        /// <summary>
        /// Derives a tri-state from the archives in entityList that carry this VaultStoreID: all
        /// included gives true, none included gives false, and a mix gives null. For example,
        /// Include values true, true, false give 2 checked and 1 unchecked of 3, so the result is
        /// null. An empty list gives false, but a non-empty list with no matching archive gives 0
        /// of 0, which equals checkedcount and so returns true.
        /// </summary>
        public static bool? GetParentCheckedState(int VaultStoreID, List<VaultEntity> entityList)
        {
            bool? result = null;
            int checkedcount = 0;
            int unchecked_count = 0;
            if (entityList.Count > 0)
            {
                foreach (VaultEntity entity in entityList)
                {
                    if (entity.VaultStoreID == VaultStoreID)
                    {
                        if (entity.Include)
                        {
                            checkedcount++;
                        }
                        else
                        {
                            unchecked_count++;
                        }
                    }
                }

                int TotalCheckedChildNodes = unchecked_count + checkedcount;

                if (checkedcount == TotalCheckedChildNodes)
                {
                    return true;
                }
                else if (unchecked_count == TotalCheckedChildNodes)
                {
                    return false;
                }
                else
                {
                    return result;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads the leaf statuses from the tree, reloads the case's vault stores from CaseService
        /// and sets On wherever a leaf holds a definite value that differs. The dataset is attached
        /// to entity.VaultStores only if some row changed, so an unchanged tree leaves VaultStores
        /// as it was. Errors are traced, and the entity is returned either way.
        /// </summary>
        public static CaseEntity GetUpdatedVaultStores(CaseEntity entity, TreeNodeCollection NodeCollection)
        {
            try
            {
                CaseVaultStoreDS ds = null;
                Dictionary<int, bool?> vaultstorelist = new Dictionary<int, bool?>();
                
                if (NodeCollection.Count > 0)
                {
                    vaultstorelist = GetVaultStoreList(NodeCollection, vaultstorelist);

                    if (vaultstorelist.Count > 0)
                    {
                        // The service is called only when the tree has at least one leaf;
                        // otherwise ds stays null and nothing is attached.
                        ds = CaseService.GetCaseVaultStores(entity.ID, false);
                        foreach (CaseVaultStoreDS.VaultStoreRow rw in ds.VaultStore.Rows)
                        {
                            if (vaultstorelist.ContainsKey(rw.VaultStoreID))
                            {
                                // Compares a bool with a bool?. A null (mixed) status leaves the
                                // row's stored value as it is.
                                if (vaultstorelist[rw.VaultStoreID].HasValue && (rw.On != vaultstorelist[rw.VaultStoreID]))
                                {
                                    rw.On = vaultstorelist[rw.VaultStoreID].Value;
                                }
                            }
                        }
                    }

                    if (ds != null && ds.HasChanges())
                    {
                        entity.VaultStores = ds;
                    }
                }
            }
            catch (Exception exception)
            {
                HandleException(exception); 
            }
            return entity; 
        }

        static void HandleException(Exception e)
        {
            ATrace.WriteLine(e);
        }

        #endregion
        #region "Vault+Vaultstores_ServiceAccounts"

        /// <summary>
        /// Appends the IDs of vault store nodes under ParentNode, including ParentNode itself when
        /// it is a store. Vault store children are added without descending into them, while other
        /// children are searched recursively; a null node adds nothing. IDs go into the list passed
        /// in, which is also returned.
        /// </summary>
        public static List<int> GetVaultStoreIDs(List<int> idList, TreeNode ParentNode)
        {
            if (ParentNode != null)
            {
                if (ParentNode.NodeType == NodeType.VaultStore)
                {
                    idList.Add(ParentNode.VaultStoreID);
                }
                if (ParentNode.HasChildren)
                {
                    foreach (TreeNode node in ParentNode.Collection)
                    {
                        if (node.NodeType == NodeType.VaultStore)
                        {
                            idList.Add(node.VaultStoreID);
                        }
                        else
                        {
                            GetVaultStoreIDs(idList, node);
                        }
                    }
                }
                else
                {
                    return idList;
                }
            }

            return idList;
        }

        /// <summary>
        /// True when at least one leaf has Status true; false and null (mixed) leaves do not count.
        /// For a duplicate ID only the first leaf's status is considered, because GetVaultStoreList
        /// keeps only that one.
        /// </summary>
        public static bool IsVaultSelected(TreeNodeCollection NodeCollection)
        {
            Dictionary<int, bool?> vaultstorelist = new Dictionary<int, bool?>();
            vaultstorelist = GetVaultStoreList(NodeCollection, vaultstorelist);
            if (vaultstorelist.ContainsValue(true))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
