/*
 * Drives the case administration services and helpers against a RecordingServer. The server
 * answers each middle-tier call through its Answer function, which is given the method name. It
 * keeps the called method names in Calls and the latest arguments in LastArgs.
 * RecordingServer.With installs the server only for the job it is given and returns the job's
 * value, so every service call in these tests sits inside With. The checks on filters and tree
 * helpers then run on the data the services handed back, with no server involved.
 */
using System;
using System.Collections.Generic;
using Accelerator.Client.Entities;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.CaseAdministrationModule;
using Accelerator.Modules.CaseAdministrationModule.UserControls;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Archives;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.LegalHold;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The case administration jobs as far as they run without WPF: the middle-tier calls its
    /// presenters make, answered through the alternative broker, and the filters over their results.
    /// </summary>
    [Collection("RBOClient")]
    public class CaseAdministrationTests
    {
        /// <summary>
        /// Builds a case with only the fields that the case list filters read.
        /// </summary>
        static CaseEntity Case(int id, string name, CaseStatus status, LegalHoldState hold)
        {
            return new CaseEntity { ID = id, Name = name, CaseStatus = status, HoldState = hold };
        }

        [Fact]
        public void CaseList_ComesFromTheServer_AndIsFilteredByStatusHoldAndName()
        {
            // The same three cases come back whatever method is called, since Answer ignores its
            // argument.
            var server = new RecordingServer
            {
                Answer = m => new[]
                {
                    Case(1, "Alpha", CaseStatus.Open, LegalHoldState.Enabled),
                    Case(2, "Beta", CaseStatus.Close, LegalHoldState.Enabled),
                    Case(3, "Gamma", CaseStatus.Close, LegalHoldState.Disabled),
                }
            };
            // Outs seeds the recorded call's out arguments by position. Only the value placed at 7
            // is checked, and it must reach the caller as usn.
            server.Outs[7] = 11L;
            server.Outs[8] = 12L;
            long usn = 0, usnDeleted = 0;

            // As the case summary lists the cases of the departments view.
            CaseCollection cases = RecordingServer.With(server, () => CaseService.GetCasesFromServer(CaseRole.Any, FolderType.NotFolder, true, false,
                CaseTypeFilter.CaseDepartments, -1, out usn, -1, out usnDeleted));

            // Exactly one server call is made, and its first five arguments are the caller's
            // filter values unchanged. The trailing arguments are not compared.
            Assert.Equal(new[] { "GetCases" }, server.Calls);
            Assert.Equal(new object[] { CaseRole.Any, FolderType.NotFolder, true, false, CaseTypeFilter.CaseDepartments },
                new ArraySegment<object>(server.LastArgs, 0, 5));
            Assert.Equal(11L, usn);
            Assert.Equal(3, cases.Count);

            // Built without its constructor, which asks the running application for the active
            // presenter; every criterion starts at its cleared value.
            var filter = (CasesFilterCriteria)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CasesFilterCriteria));
            // -1 is the value that counts as cleared for the parent exception, as the IsEmpty
            // check then confirms.
            filter.ParentExceptionID = -1;
            Assert.True(filter.IsEmpty);
            Assert.All(cases, c => Assert.True(filter.Matches(c.CaseStatus) && filter.Matches(c.HoldState)));

            // With Close and Enabled, Alpha fails on status and Gamma fails on hold, so only Beta
            // (ID 2) remains. The still-empty Name lets every name through.
            filter.CaseStatus = CaseStatus.Close;
            filter.LegalHoldState = LegalHoldState.Enabled;
            Assert.False(filter.IsEmpty);
            var shown = new List<int>();
            foreach (CaseEntity c in cases)
                if (filter.Matches(c.CaseStatus) && filter.Matches(c.HoldState) && filter.Matches(c.Name)) shown.Add(c.ID);
            Assert.Equal(new[] { 2 }, shown);

            // The name match ignores case: the upper-case "GAM" matches "Gamma".
            filter.Name = "GAM";
            Assert.False(filter.Matches("Beta"));
            Assert.True(filter.Matches("Gamma"));
        }

        [Fact]
        public void SavingACase_SendsItWithItsNewAttributes_AndItsOwnerAsARoleTarget()
        {
            // UpdateCase answers the new case ID 42 and UpdateRoleTarget answers the principal ID
            // 7. Any other call gets null.
            var server = new RecordingServer { Answer = m => m == "UpdateCase" ? (object)42 : m == "UpdateRoleTarget" ? (object)7 : null };
            var entity = new CaseEntity { ID = -1, Name = "Merger", CaseStatus = CaseStatus.Open };
            var attributes = new Dictionary<int, string> { { 1, "Region" } };

            // SaveCase returns whatever the server's UpdateCase answered. Only the first call is
            // checked, so any later calls SaveCase makes are allowed.
            int saved = RecordingServer.With(server, () => CaseService.SaveCase(entity, attributes));

            Assert.Equal(42, saved);
            Assert.Equal("UpdateCase", server.Calls[0]);

            // The owner picked in the directory is added to the case as a role target first.
            server.Calls.Clear();
            var owner = new RoleTargetEntity { PrincipalType = EmployeeTypeEnum.Employee, PrincipalLogin = @"corp\jdoe", TargetState = RoleTargetState.Added };
            int principal = RecordingServer.With(server, () => RolesService.UpdateRoleTarget(42, owner));

            Assert.Equal(7, principal);
            Assert.Equal(new[] { "UpdateRoleTarget" }, server.Calls);
            Assert.Equal(42, server.LastArgs[0]);
            // The role target reaches the server as the very object passed in.
            Assert.Same(owner, server.LastArgs[1]);
        }

        [Fact]
        public void ChoosingArchives_SavesOnlyTheArchivesWhoseIncludeChanged()
        {
            // Three archives in store 10, all of type 9. Archives 1 and 2 start included and
            // archive 3 does not.
            var vaults = new MinimalVaultsDS();
            foreach (int id in new[] { 1, 2, 3 })
            {
                MinimalVaultsDS.VaultRow row = vaults.Vault.NewVaultRow();
                row.VaultID = id;
                row.VaultStoreID = 10;
                row.Type = 9;
                row.ALRIDEXVaultName = "Archive " + id;
                row.Include = id != 3;
                vaults.Vault.AddVaultRow(row);
            }
            var server = new RecordingServer { Answer = m => m == "GetVaults" ? vaults : null };

            // As the archives presenter loads the case's archives and remembers their flags.
            List<VaultEntity> archives = RecordingServer.With(server, () => CaseService.GetVaults(5, true));
            // The loaded flags are the baseline for comparison, so with nothing changed the change
            // list is an empty ROOT element.
            Dictionary<int, bool> loaded = TreeHelper.GetVaultsList(archives);
            Assert.Equal("<ROOT></ROOT>", TreeHelper.GetArchivesChangesList(archives, loaded));

            // Index 1 is VaultID 2 and index 2 is VaultID 3, as the expected XML shows. Flipping
            // both makes each appear once, with Include written as 0 or 1, while the unchanged
            // archive 1 is left out.
            archives[1].Include = false;
            archives[2].Include = true;
            string changes = TreeHelper.GetArchivesChangesList(archives, loaded);
            // With needs a result, so the job wraps the void SaveArchives call and returns 0.
            RecordingServer.With(server, () => { CaseService.SaveArchives(changes, 5, true); return 0; });

            // GetVaults was called earlier on the same server, so only the last call is checked.
            Assert.Equal("SaveArchives", server.Calls[server.Calls.Count - 1]);
            Assert.Equal(new object[] { 5, true, "<ROOT><Vault VaultID='2' Include='0' /><Vault VaultID='3' Include='1' /></ROOT>" }, server.LastArgs);
        }

        [Fact]
        public void ArchiveFilter_MatchesTypeIncludeAndStatus()
        {
            // A new filter is empty and matches every type, include flag and status.
            var filter = new ArchivesFilterCriteria();
            Assert.True(filter.IsEmpty);

            // Selecting MailBox lets type 9 through but not 17. Setting Include to true rejects
            // archives that are not included.
            filter.ListFilterSelection.Add((int)ArchiveTypeSelectionEnum.MailBox);
            filter.Include = true;
            Assert.True(filter.Matches(9) && filter.Matches(true));
            Assert.False(filter.Matches(17));
            Assert.False(filter.Matches(false));

            // The status match depends on both Status and the final destination name. A deleted
            // archive with a destination counts as moved, and a deleted one without a destination
            // counts as deleted. An available archive with a destination matches neither
            // selection.
            var moved = new VaultEntity { Status = ArchiveStatus.Deleted, FinalDestinationALRIDEXArchiveName = "Elsewhere" };
            var deleted = new VaultEntity { Status = ArchiveStatus.Deleted };
            var copied = new VaultEntity { Status = ArchiveStatus.Available, FinalDestinationALRIDEXArchiveName = "Elsewhere" };
            filter.ArchiveStatusSelection = ArchiveStatusSelectionEnum.Deleted;
            Assert.Equal(new[] { false, true, false }, new[] { filter.MatchesStatus(moved), filter.MatchesStatus(deleted), filter.MatchesStatus(copied) });
            filter.ArchiveStatusSelection = ArchiveStatusSelectionEnum.Moved;
            Assert.Equal(new[] { true, false, false }, new[] { filter.MatchesStatus(moved), filter.MatchesStatus(deleted), filter.MatchesStatus(copied) });

            filter.Clear();
            Assert.True(filter.IsEmpty);
        }

        [Fact]
        public void SavingStores_KeepsAMixedStoreAsStored_AndSavesTheOthers()
        {
            // Store 1 is stored as on and store 2 as off. AcceptChanges makes these the unmodified
            // stored values.
            var ds = new CaseVaultStoreDS();
            foreach (int id in new[] { 1, 2 })
            {
                CaseVaultStoreDS.VaultStoreRow row = ds.VaultStore.NewVaultStoreRow();
                row.VaultStoreID = id;
                row.On = id == 1;
                ds.VaultStore.AddVaultStoreRow(row);
            }
            ds.AcceptChanges();
            var nodes = new TreeNodeCollection();
            // Store 1's node has a null Status, and the helper keeps that store's stored On. Store
            // 2's node is checked, so its row is turned on.
            nodes.Add(new TreeNode { NodeType = NodeType.VaultStore, VaultStoreID = 1, Status = null });
            nodes.Add(new TreeNode { NodeType = NodeType.VaultStore, VaultStoreID = 2, Status = true });
            var entity = new CaseEntity { ID = 5 };

            // Every call answers with ds, so the helper reads and writes the very table the test
            // inspects.
            RecordingServer.With(new RecordingServer { Answer = m => ds }, () => TreeHelper.GetUpdatedVaultStores(entity, nodes));

            // The helper hangs the answered table on the case entity.
            Assert.Same(ds, entity.VaultStores);
            Assert.True(ds.VaultStore[0].On && ds.VaultStore[1].On);
        }
    }
}
