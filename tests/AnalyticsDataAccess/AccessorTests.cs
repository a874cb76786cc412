/*
 * Tests that stored-procedure accessors build their SqlCommand from fields marked with
 * DatabaseColumn. A probe class shows the mapping rules, and the real accessors for discovered
 * item details and for starting and stopping the rule engine are checked for the parameters they
 * send.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Alvovio.Accelerator.Analytics.DataAccess;
using Xunit;

namespace Accelerator.Tests
{
    public class AccessorTests
    {
        /// <summary>
        /// Holds one field named through TableColumnName, one named by its own field name and one
        /// with no attribute.
        /// </summary>
        class ProbeProc : StoredProcedureAccessorBase
        {
            [DatabaseColumn(TableColumnName = "item_id", Size = 8)]
            public long ItemId = 5;

            [DatabaseColumn(Direction = ParameterDirection.InputOutput)]
            public bool PermanentFailure = true;

            public string NotAColumn = "x";

            public override string ProcedureName { get { return "usp_Probe"; } }
        }

        [Fact]
        public void FieldsMapOntoParametersThroughTheirColumnAttributes()
        {
            SqlCommand cmd = new ProbeProc().Command;

            Assert.Equal(CommandType.StoredProcedure, cmd.CommandType);
            Assert.Equal("usp_Probe", cmd.CommandText);
            // Only the two attributed fields become parameters, so NotAColumn is left out.
            Assert.Equal(2, cmd.Parameters.Count);
            // The parameter name is "@" plus TableColumnName when that is set, else "@" plus the
            // field name, as @PermanentFailure shows.
            Assert.Equal(5L, cmd.Parameters["@item_id"].Value);
            Assert.Equal(8, cmd.Parameters["@item_id"].Size);
            Assert.Equal(ParameterDirection.InputOutput, cmd.Parameters["@PermanentFailure"].Direction);
            Assert.False(cmd.Parameters.Contains("@NotAColumn"));
        }

        [Fact]
        public void ItemWithoutCopyRecipientsSendsSqlNull()
        {
            AnalyticsStoreDiscoveredItemDetails item = new AnalyticsStoreDiscoveredItemDetails(12);
            item.EmailTo = "a@example.com";

            // EmailCC is never set, yet the parameter is still sent, with DBNull.Value rather than
            // being left off.
            Assert.Equal(DBNull.Value, item.Command.Parameters["@EmailCC"].Value);
        }

        [Fact]
        public void RuleEngineStartAndStopSendTheCaseAndParameters()
        {
            RuleEngineStarterProc start = new RuleEngineStarterProc(12, "<p/>");
            // ChunkSize is set after construction and still shows as 500, so Command must read the
            // fields when it is asked for. The same holds for CaseId on the stopper below.
            start.ChunkSize = 500;
            SqlCommand cmd = start.Command;
            Assert.Equal("usp_tblRuleEngineTask_Start_Update", cmd.CommandText);
            // The int 12 given to the constructor comes back as the long 12L.
            Assert.Equal(12L, cmd.Parameters["@CaseId"].Value);
            Assert.Equal("<p/>", cmd.Parameters["@EngineParameters"].Value);
            Assert.Equal(500L, cmd.Parameters["@ChunkSize"].Value);

            RuleEngineStopperProc stop = new RuleEngineStopperProc();
            stop.CaseId = 12;
            Assert.Equal("usp_tblRuleEngineTask_Stop_Update", stop.Command.CommandText);
            Assert.Equal(12L, stop.Command.Parameters["@CaseId"].Value);
        }
    }
}
