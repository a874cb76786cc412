/*
 * Tests DynamicScriptFile, which writes a per-case copy of a SQL template with the case id filled
 * in. Each test gets its own temp directory, made by the constructor and deleted with all its
 * contents by Dispose.
 */
using System;
using System.IO;
using Alvovio.Accelerator.DynamicSchemaManager;
using Xunit;

namespace Accelerator.Tests
{
    public class DynamicScriptFileTests : IDisposable
    {
        /// <summary>
        /// The Guid keeps separate test instances from sharing a directory.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "dynscript_" + Guid.NewGuid().ToString("N"));

        public DynamicScriptFileTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void UpgradeScriptIsWrittenPerCaseWithTheCaseIdFilledIn()
        {
            Guid customer = Guid.NewGuid();
            string template = Path.Combine(dir, CaseUpgrader.DYN_SCHEMA_UPDATE_V8SP1);
            File.WriteAllText(template, "ALTER TABLE tblItems_<CASEID> ADD x int\nGO\nEXEC usp_Fix_<CASEID>");
            UpgradeContext context = new UpgradeContext(3, customer, "Acme", 12, 8.2f, 8.1f, "Case A", 30);
            // The output file sits beside the template and is named from the customer Guid and the
            // case id 12 taken from the context.
            string expected = Path.Combine(dir, "AnalyticsDynamicSchemaUpdateV8SP1_" + customer + "_12.sql");
            // A stale file already at that path is expected to be replaced, as the content check
            // below shows.
            File.WriteAllText(expected, "left over");

            string script = DynamicScriptFile.CreateDynamicSqlScript(template, context);

            Assert.Equal(expected, script);
            // Every <CASEID> becomes 12, and the \n line breaks are kept as they are.
            Assert.Equal("ALTER TABLE tblItems_12 ADD x int\nGO\nEXEC usp_Fix_12", File.ReadAllText(script));
            // The template itself is left unchanged.
            Assert.Contains("<CASEID>", File.ReadAllText(template));
        }

        [Fact]
        public void MissingTemplateOrCustomerIsRefused()
        {
            // A missing template with a non-empty customer name gives ApplicationException. With
            // an empty name the call gives ArgumentException instead, even though the template is
            // also missing.
            Assert.Throws<ApplicationException>(() =>
                DynamicScriptFile.CreateDynamicSqlScript(Path.Combine(dir, "none.sql"), "c", Guid.Empty, "Acme", 1));
            Assert.Throws<ArgumentException>(() =>
                DynamicScriptFile.CreateDynamicSqlScript(Path.Combine(dir, "none.sql"), "c", Guid.Empty, "", 1));
        }
    }
}
