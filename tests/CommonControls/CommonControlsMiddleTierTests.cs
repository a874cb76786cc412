/*
 * Checks three client service wrappers against a RecordingServer that hands back a prepared typed
 * dataset, fills chosen out parameters and records the server name asked for and the last
 * arguments. Each test runs the service call inside RecordingServer.With. It then asserts on the
 * returned object, the arguments the server saw and the out values copied back to the caller.
 */
using System;
using System.Collections.Generic;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.AddressManager;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The middle-tier calls that the target picker and the directory browser make, answered by
    /// server objects handed out through the alternative broker.
    /// </summary>
    [Collection("RBOClient")]
    public class CommonControlsMiddleTierTests
    {
        [Fact]
        public void CustodianSearchSendsTheDatesAsUtcAndReturnsTheTruncation()
        {
            var found = new TargetsAndTargetGroupsDS();
            var server = new RecordingServer { Answer = m => found };
            // Out positions count from zero over the server method's arguments (7, start, end,
            // "smi", 1000, truncated, matched), so index 5 is the truncation flag and index 6 the
            // match count.
            server.Outs[5] = true;
            server.Outs[6] = 1500;
            // A Local-kind time, so the UTC conversion really moves it and the later check against
            // start.ToUniversalTime() shows the converted value reached the server.
            DateTime start = new DateTime(2010, 3, 1, 9, 0, 0, DateTimeKind.Local);
            bool truncated = false;
            int matched = 0;

            // The null end date goes through the same conversion and must still arrive as null.
            var result = RecordingServer.With(server, () => CustodianManagerService.Custodians(7,
                CurrentTimeZoneConversion.ToUniversalTime((DateTime?)start),
                CurrentTimeZoneConversion.ToUniversalTime((DateTime?)null),
                "smi", 1000, out truncated, out matched));

            Assert.Same(found, result);
            Assert.Equal(new[] { "CustodianManager" }, server.Asked);
            Assert.Equal(start.ToUniversalTime(), server.LastArgs[1]);
            Assert.Null(server.LastArgs[2]);
            Assert.Equal("smi", server.LastArgs[3]);
            Assert.True(truncated);
            Assert.Equal(1500, matched);
        }

        [Fact]
        public void DomainListingReportsTruncation()
        {
            var principals = new WindowsPrincipalDataSet();
            var server = new RecordingServer { Answer = m => principals };
            // Index 3 follows the domain, the flag and the limit, so the server's out flag is what
            // the caller's truncated receives.
            server.Outs[3] = true;
            bool truncated = false;

            Assert.Same(principals, RecordingServer.With(server, () => EmployeeService.GetNWindowsUsersInDomain("CORP", true, 1000, out truncated)));
            Assert.True(truncated);
            Assert.Equal(new object[] { "CORP", true, 1000, true }, server.LastArgs);
        }

        [Fact]
        public void TypedLoginGivesItsFirstPrincipalOrNothing()
        {
            var found = new WindowsPrincipalDataSet();
            // The typed login is answered with the DQUserName of this row, the first principal in
            // the returned set.
            found.Principal.AddPrincipalRow(false, @"CORP\ann", "S-1-5-21-1", "User", "Ann");
            var server = new RecordingServer { Answer = m => found };

            Assert.Equal(@"CORP\ann", RecordingServer.With(server, () => RolesService.GetAccountNameFromLogin("ann")).DQUserName);
            Assert.Equal(new[] { "Roles" }, server.Asked);

            // An answer with no principal rows makes the lookup return null rather than throw.
            server.Answer = m => new WindowsPrincipalDataSet();
            Assert.Null(RecordingServer.With(server, () => RolesService.GetAccountNameFromLogin("nobody")));
        }
    }
}
