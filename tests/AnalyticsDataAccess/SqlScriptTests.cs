/*
 * Tests SQLScriptReader, which reads a script file and raises ScriptFound once per batch between
 * GO separator lines. Also tests that AnalyticsSchemaUpdater returns an error and writes no script
 * when the template is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Alvovio.Accelerator.Analytics.DataAccess;
using Xunit;

namespace Accelerator.Tests
{
    public class SqlScriptTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "sqlscript_" + Guid.NewGuid().ToString("N"));

        public SqlScriptTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void ScriptIsSentInBatchesSplitOnSeparatorLines()
        {
            string file = Path.Combine(dir, "schema.sql");
            File.WriteAllText(file, "CREATE TABLE t (a int)\n  go  \nINSERT t VALUES (1) GO\nGO;\nSELECT 1\nGO\nSELECT 2");
            List<string> batches = new List<string>();
            SQLScriptReader reader = new SQLScriptReader(file);
            reader.ScriptFound += batches.Add;

            reader.Parse();

            // Worked through: "  go  " counts as a separator, so case and surrounding spaces do
            // not matter. "INSERT t VALUES (1) GO" and "GO;" are not separators, so they stay in
            // the batch. Each kept line gets " \r\n" appended, and the last batch is raised
            // without a closing GO.
            Assert.Equal(new[] {
                "CREATE TABLE t (a int) \r\n",
                "INSERT t VALUES (1) GO \r\nGO; \r\nSELECT 1 \r\n",
                "SELECT 2 \r\n" }, batches);
        }

        [Fact]
        public void LeadingAndRepeatedSeparatorsRaiseNoEmptyBatch()
        {
            string file = Path.Combine(dir, "data.sql");
            File.WriteAllText(file, "GO\nSELECT 1\nGO\nGO\nSELECT 2");
            List<string> batches = new List<string>();
            SQLScriptReader reader = new SQLScriptReader(file);
            reader.ScriptFound += batches.Add;

            reader.Parse();

            // A leading GO and two GOs in a row give no empty batch, so a batch is raised only
            // when it has gathered text.
            Assert.Equal(new[] { "SELECT 1 \r\n", "SELECT 2 \r\n" }, batches);
        }

        [Fact]
        public void UnreadableScriptIsReportedAsScriptExecutionException()
        {
            SQLScriptReader reader = new SQLScriptReader(Path.Combine(dir, "missing.sql"));
            reader.ScriptFound += delegate(string s) { };

            // A missing file's IOException comes out wrapped as the InnerException of a
            // ScriptExecutionException.
            ScriptExecutionException e = Assert.Throws<ScriptExecutionException>(() => reader.Parse());
            Assert.IsAssignableFrom<IOException>(e.InnerException);
        }

        [Fact]
        public void SchemaUpdateWithoutTemplateReturnsErrorAndRunsNothing()
        {
            string[] errors;
            // The directory exists but holds no template file, so the only result is this error.
            AnalyticsSchemaUpdater.UpdateSchema("localhost", "Analytics", Path.Combine(dir, "Create.sql"), "7", dir, null, out errors);
            Assert.Equal(new[] { "Template Script file does not exist." }, errors);

            AnalyticsSchemaUpdater.UpdateSchema("localhost", "Analytics", Path.Combine(dir, "Create.sql"), "7", null, null, out errors);
            Assert.Single(errors);
            // With null in the template argument there is again exactly one error, and no script
            // named from Create, the database and "7" is written.
            Assert.False(File.Exists(Path.Combine(dir, "Create_Analytics_7.Sql")));
        }
    }
}
