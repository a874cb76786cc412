/*
 * Checks three things in the application layer that need no database or licence. The licence
 * checks refuse when no licence is installed. A custodian export whose database cannot be reached
 * records the failure in its log. A connection string built from a SQL sign-in parses back to the
 * same text.
 */
using System;
using System.Reflection;
using ALRIDEX.Accelerator.Application;
using Xunit;

namespace Accelerator.Tests
{
    public class DataLoadTests
    {
        [Fact]
        public void LicenceChecks_RefuseWhenNoLicenceIsInstalled()
        {
            // The licence utilities are reached by reflection through the assembly that holds
            // DataLoad; passing true makes GetType throw if the type is absent instead of
            // returning null.
            Type utils = typeof(DataLoad).Assembly.GetType("ALRIDEX.Accelerator.Server.LicenseUtils", true);
            foreach (string check in new[] { "CheckDiscoveryLicense", "CheckComplianceLicense" })
            {
                // Invoke writes out parameters back into the argument array, so args[1] holds the
                // method's message after the call.
                object[] args = { false, null };
                Assert.False((bool)utils.GetMethod(check, BindingFlags.Public | BindingFlags.Static).Invoke(null, args));
                Assert.Contains("no licence", (string)args[1]);
            }
        }

        [Fact]
        public void CustodianExport_WithoutItsDatabase_ReportsTheFailureInItsLog()
        {
            DataloadLogDS log;
            DataloadCMDS exported = new DataLoad().WriteCM("1", false, false, true, true, out log);

            Assert.Equal(0, exported.Custodian.Count);
            Assert.Equal((short)4, log.DataLoadLog[log.DataLoadLog.Count - 2].LogEntryTypeID);
        }

        [Fact]
        public void ConnectionString_ReadsBackItsOwnSqlSignIn()
        {
            string written = new ConnectionString("sa", "pa=ss", "srv", 0, 0, 0).GetConnectionString("db");
            Assert.Equal(written, new ConnectionString(written).GetConnectionString("db"));
        }
    }
}
