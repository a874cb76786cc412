/*
 * Checks CaseService's export and production calls against a ServerFake that answers each method
 * by name and keeps the arguments it was called with. The tests cover listing a case's exports
 * through a DataView and the status filter, creating a new export from the case's choices,
 * re-exporting, fetching item results, and a refused creation. Two tests need no server and look
 * at the XML the argument dataset writes.
 */
using System;
using System.Data;
using System.Linq;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.ExportProductionModule.UserControls;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Production;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// Exports and productions of a case: the list and its filter, a new one with its options,
    /// re-exporting and fetching the results of its items, through CaseService.
    /// </summary>
    [Collection("RBOClient")]
    public class ExportProductionTests
    {
        /// <summary>
        /// Builds one production row per status, with IDs and names counted from 1: three statuses
        /// give "Export 1" to "Export 3".
        /// </summary>
        static ProductionDS Productions(params OperationStatusType[] statuses)
        {
            var productions = new ProductionDS();
            for (int i = 0; i < statuses.Length; i++)
            {
                var row = productions.Production.NewProductionRow();
                row.ProductionID = i + 1;
                row.Name = "Export " + (i + 1);
                // The status is written through the column name as the enum's integer value, which
                // is what the row filter tests against.
                row["StatusId"] = (int)statuses[i];
                productions.Production.AddProductionRow(row);
            }
            return productions;
        }

        [Fact]
        public void TheCasesExportsAreListedThroughTheStatusFilter()
        {
            using (var server = new ServerFake())
            {
                server.Answers["Get"] = args => Productions(OperationStatusType.Processing, OperationStatusType.Finished, OperationStatusType.Failed);

                DataView list = CaseService.GetExportProductions(12).Production.DefaultView;
                // The service sends the case ID followed by four zero longs.
                Assert.Equal(new object[] { 12, 0L, 0L, 0L, 0L }, server.Args("Get"));

                // With status filtering on and in-progress, failed and stopped unticked, of
                // Processing, Finished and Failed only the Finished row, "Export 2", passes.
                var filter = new ExportProductionFilterCriteria { IsFilterStatus = true, InProgress = false, Failed = false, Stopped = false };
                list.RowFilter = filter.Filter;
                Assert.Equal("Export 2", Assert.Single(list.Cast<DataRowView>()).Row["Name"]);

                // The quote in the search text is doubled for DataView expression syntax and the
                // text is wrapped in % for a part match, ahead of the status clause.
                filter.FilterText = "o'brien";
                Assert.StartsWith("Name like '%o''brien%'  AND StatusId in (", filter.Filter);
            }
        }

        [Fact]
        public void ANewExportStartsFromTheCasesChoicesAndGoesToTheServerWithItsOptions()
        {
            using (var server = new ServerFake())
            {
                var choices = new ExportProductionCreationData();
                server.Answers["GetExportProductionCreationData"] = args => choices;
                Assert.Same(choices, CaseService.GetExportProductionCreationData(12));
                Assert.Equal(new object[] { 12 }, server.Args("GetExportProductionCreationData"));

                var production = new ProductionDS();
                var row = production.Production.NewProductionRow();
                // -1 marks the row as new; the dataset must reach the server with its type and XML
                // options intact.
                row.ProductionID = -1;
                row.Type = (int)ProductionType.Production;
                row.XmlParameters = "<ProductionArgumentDS />";
                production.Production.AddProductionRow(row);
                CaseService.AddExportProduction(production);

                var sent = (ProductionDS)server.Args("Add")[0];
                Assert.Equal((int)ProductionType.Production, sent.Production[0].Type);
                Assert.Equal("<ProductionArgumentDS />", sent.Production[0].XmlParameters);
            }
        }

        [Fact]
        public void ANewExportsChoicesAreKeptInItsArgumentsUnderTheNamesTheServerCountsItemsBy()
        {
            var arguments = new ProductionArgumentDS();
            var args = arguments.Args.NewArgsRow();
            arguments.Args.AddArgsRow(args);
            // The dropdown's Value is what is stored, so MarkID holds 7.
            args["MarkID"] = new DropDownListData("Privileged", 7).Value;
            // Internal is written to the XML as 1.
            args["MessageDirection"] = new DropDownListData("Internal", (int)MessageDirection.Internal).Value;

            string xml = arguments.GetXml();
            Assert.Contains("<MarkID>7</MarkID>", xml);
            Assert.Contains("<MessageDirection>1</MessageDirection>", xml);
        }

        [Fact]
        public void TheArgumentsOfAnFsaExportAsWrittenShowTheReadOnlyFilesOptionInItsDetails()
        {
            var arguments = new ProductionArgumentDS();
            var args = arguments.Args.NewArgsRow();
            // Only the FSA message type is set; the Lotus flag stays unset and so is not written
            // as true.
            args.MessageTypeFSA = true;
            arguments.Args.AddArgsRow(args);

            // The row reaches its dataset through its table, which is the same dataset the row was
            // added to.
            string xml = args.Table.DataSet.GetXml();
            Assert.Contains("<MessageTypeFSA>true</MessageTypeFSA>", xml);
            Assert.DoesNotContain("<MessageTypeLotus>true</MessageTypeLotus>", xml);
        }

        [Fact]
        public void AServerValidationFailureOfANewExportReachesTheCaller()
        {
            using (var server = new ServerFake())
            {
                // The fake's Add throws, and the service lets the refusal reach the caller.
                server.Answers["Add"] = args => { throw new AccServerValidationFailedException("ExportProductionDuplicateName"); };

                Assert.Throws<AccServerValidationFailedException>(() => CaseService.AddExportProduction(new ProductionDS()));
            }
        }

        [Fact]
        public void ReExportingRunsTheWholeExportAgainToTheLocationGiven()
        {
            using (var server = new ServerFake())
            {
                // A re-export becomes the server's RetryAll call with the case, the production and
                // the new location.
                CaseService.ReExportProduction(12, 5, @"E:\again");

                Assert.Equal(new object[] { 12, 5, @"E:\again" }, server.Args("RetryAll"));
            }
        }

        [Fact]
        public void TheResultsOfAnExportsItemsComeFromTheServer()
        {
            using (var server = new ServerFake())
            {
                var items = new ProductionItemDS();
                server.Answers["GetItems"] = args => items;

                // The item dataset is returned as the same object the server gave.
                Assert.Same(items, CaseService.GetExportProductionItems(12, 5));
                Assert.Equal(new object[] { 12, 5 }, server.Args("GetItems"));
            }
        }
    }
}
