/*
 * Tests ArchiveRegistration against a fake database and a fake archive server. Archives flagged
 * for registration are sent with AddArchiveInterest and the others with RemoveArchiveInterest, in
 * batches per directory server. Each batch's accepted archives are written back to the database,
 * and a second run straight after the first sends nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using ALRIDEX.Accelerator.Application;
using Xunit;

namespace Accelerator.Tests
{
    public class ArchiveRegistrationTests
    {
        /// <summary>
        /// Add numbers VaultID 1, 2, 3 and so on in the order rows are added. Recorded keeps the
        /// vault entry ids of each dataset handed to UpdateArchiveRegistration, one array per call.
        /// </summary>
        private class FakeDatabase : IArchiveRegistrationDatabase
        {
            public ArchiveRegistrationDS Archives = new ArchiveRegistrationDS();
            public List<string[]> Recorded = new List<string[]>();

            public void Add(string id, string server, bool register)
            {
                var row = Archives.Archive.NewArchiveRow();
                row.VaultID = Archives.Archive.Count + 1;
                row.ALRIDEXVaultEntryID = id;
                row.DirectoryServer = server;
                row.NeedToBeRegistered = register ? 1 : 0;
                Archives.Archive.AddArchiveRow(row);
            }

            public ArchiveRegistrationDS GetArchivesToUpdate() { return Archives; }
            public string GetConsumnerName() { return "Compliance: <Test>"; }
            public Guid GetConsumnerID() { return new Guid("11111111-2222-3333-4444-555555555555"); }

            public void UpdateArchiveRegistration(ArchiveRegistrationDS ds)
            {
                // One entry is kept per call, even when the dataset is empty. That is why "" in
                // the expected list marks a batch with nothing accepted.
                Recorded.Add(ds.Archive.Cast<ArchiveRegistrationDS.ArchiveRow>().Select(r => r.ALRIDEXVaultEntryID).ToArray());
            }
        }

        /// <summary>The archive server: answers each archive sent with the status the test gives it.</summary>
        private class FakeArchiveServer : IArchiveRegistrationEV
        {
            public Dictionary<string, string> Status = new Dictionary<string, string>();
            public List<string> Calls = new List<string>();

            /// <summary>
            /// Reads the VaultEntryID of each Archive element in the request and logs command,
            /// server and ids as one string. It then answers every id with the status the test set
            /// in Status, so an id with no status makes this throw KeyNotFoundException.
            /// </summary>
            private string Reply(string command, string server, string xml)
            {
                var doc = new XmlDocument();
                doc.LoadXml(xml);
                var ids = doc.SelectNodes("/VaultRegistrations/Archives/Archive").Cast<XmlElement>().Select(e => e.GetAttribute("VaultEntryID")).ToList();
                Calls.Add(command + " " + server + " " + string.Join(",", ids));
                var reply = new StringBuilder("<EnterpriseVault><Archives>");
                foreach (string id in ids)
                    reply.AppendFormat("<Archive VaultEntryID=\"{0}\" Status=\"{1}\" />", id, Status[id]);
                return reply.Append("</Archives></EnterpriseVault>").ToString();
            }

            public string AddArchiveInterest(string server, Guid consumer, string xml) { return Reply("Add", server, xml); }
            public string RemoveArchiveInterest(string server, Guid consumer, string xml) { return Reply("Remove", server, xml); }
            public string EnumArchiveInterestByConsumerGUID(string server, Guid consumer) { return ""; }
            public string EnumArchiveInterestByArchive(string archive) { return ""; }
            /// <summary>
            /// Only DIR2 is reported as unavailable.
            /// </summary>
            public bool IsDirectoryAvailable(string server) { return server != "DIR2"; }
        }

        [Fact]
        public void Registration_SendsBatchesPerDirectoryServerAndRecordsOnlyAcceptedArchives()
        {
            var db = new FakeDatabase();
            db.Add("A3", "DIR1", true);
            db.Add("B1", "DIR2", true);
            db.Add("A1", "DIR1", true);
            db.Add("R1", "DIR1", false);
            db.Add("A2", "DIR1", true);
            var server = new FakeArchiveServer();
            // The test expects A3 ("0") and A1 ("0x0") to be recorded, A2 not to be, and the
            // removal of R1 to be recorded.
            server.Status["A1"] = "0x0";
            server.Status["A2"] = "0x80004005";
            server.Status["A3"] = "0";
            server.Status["R1"] = "-1073471078";

            var registration = new ArchiveRegistration(server, db);
            // With a batch size of 2, the three DIR1 adds go in the order they were added: first
            // "A3,A1", then "A2".
            registration.ArchiveRegistrationBatchSize = 2;
            registration.ForceArchiveRegistration();

            // DIR2 does not answer, so its archive waits for the next run; adds go before removes.
            Assert.Equal(new[] { "Add DIR1 A3,A1", "Add DIR1 A2", "Remove DIR1 R1" }, server.Calls);
            // The first batch is fully accepted, the A2 batch records nothing and the R1 removal
            // records R1. B1 on DIR2 is never sent and never recorded.
            Assert.Equal(new[] { "A3,A1", "", "R1" }, db.Recorded.Select(ids => string.Join(",", ids)));
            // IsRunning is back to false once ForceArchiveRegistration returns.
            Assert.False(registration.IsRunning);
        }

        [Fact]
        public void Registration_IsSkippedWhenTheLastRunIsTooRecent()
        {
            var db = new FakeDatabase();
            db.Add("A1", "DIR1", true);
            var server = new FakeArchiveServer();
            server.Status["A1"] = "0";
            var registration = new ArchiveRegistration(server, db);

            registration.ForceArchiveRegistration();
            registration.ForceArchiveRegistration();

            // The second ForceArchiveRegistration straight after the first makes no server call,
            // so only the first run's single Add is logged.
            Assert.Single(server.Calls);
        }
    }
}
