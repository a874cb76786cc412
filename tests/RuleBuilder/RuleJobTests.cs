/*
 * Each test opens a ServerFake in a using block and sets canned answers per remote method name in
 * Answers. It then calls a static service method and reads the arguments a method received through
 * Args. The class is in the RBOClient collection, so these tests do not run alongside other tests
 * that change the client's broker.
 */
using System.Linq;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The middle-tier calls of the rule builder: the attributes rules are built from, the marking
    /// and tagging rule lists, and running the rules of a case.
    /// </summary>
    [Collection("RBOClient")]
    public class RuleJobTests
    {
        [Fact]
        public void BuilderAttributesComeFromTheRuleBuilderSetEachWithItsOwnOperands()
        {
            using (var server = new ServerFake())
            {
                // Two attributes come back with an empty group name. The service must give each
                // one its own operand list.
                server.Answers["GetAttributes"] = args => new[]
                {
                    new RuleAttributeEntity { DisplayNameResourceId = "Sender", GroupName = "" },
                    new RuleAttributeEntity { DisplayNameResourceId = "Subject", GroupName = "" }
                };

                var attributes = RulesService.GetRuleBuilderAttributes(12);

                // The request carries the RuleBuilder attribute type, as its int value, followed
                // by the case id.
                Assert.Equal(new object[] { (int)RuleAttributeType.RuleBuilder, 12 }, server.Args("GetAttributes"));
                // Separate list instances: editing one attribute's operands cannot change the
                // other's.
                Assert.NotSame(attributes[0].Operands, attributes[1].Operands);
            }
        }

        [Fact]
        public void MarkingListHoldsMarkAndMarkThenTagRulesAndTaggingListTheTagRules()
        {
            using (var server = new ServerFake())
            {
                // The server returns one rule of each type for every request, so the split into
                // marking and tagging lists is done on the client.
                server.Answers["GetRules"] = args => new[]
                {
                    new RuleEntity { Name = "mark", RuleType = RuleType.MarkOnly },
                    new RuleEntity { Name = "tag", RuleType = RuleType.TagOnly },
                    new RuleEntity { Name = "both", RuleType = RuleType.MarkTag }
                };

                // The marking list keeps MarkOnly and MarkTag in server order. The tagging list
                // keeps only TagOnly, so the MarkTag rule is left out of it.
                Assert.Equal(new[] { "mark", "both" }, RulesService.GetRules(12, RuleType.MarkOnly).Select(r => r.Name));
                Assert.Equal(new[] { "tag" }, RulesService.GetRules(12, RuleType.TagOnly).Select(r => r.Name));
            }
        }

        [Fact]
        public void RunningTheRulesQueuesARuleEngineRunWithItsParameters()
        {
            using (var server = new ServerFake())
            {
                const string parameters = "<root version='1.0'><overrideManual>0</overrideManual></root>";

                // Running the rules sends one notification. Its message carries case 12, the
                // Operation action, the RunRuleEngine job type and the parameter XML unchanged.
                CaseService.SendOperationMessage(new CaseEntity { ID = 12 }, Job_Type.RunRuleEngine, parameters);

                var message = (NotificationMessage)server.Args("SendNotification")[0];
                Assert.Equal(12, message.CaseID);
                Assert.Equal((int)ActionType.Operation, message.ActionType);
                Assert.Equal((int)Job_Type.RunRuleEngine, message.JobType);
                Assert.Equal(parameters, message.Message);
            }
        }

        [Theory]
        [InlineData("1", true)]
        [InlineData("0", false)]
        public void OverrideManualIsReadFromTheStoredRerunParameters(string flag, bool expected)
        {
            using (var server = new ServerFake())
            {
                // The stored rerun parameters are XML with an overrideManual element.
                // IsOverrideManualSet reads 1 as true and 0 as false.
                server.Answers["GetRuleEngineReRunParameters"] = args => new ReRunParameter
                {
                    ParameterXml = "<root version='1.0'><overrideManual>" + flag + "</overrideManual></root>"
                };

                Assert.Equal(expected, RulesService.IsOverrideManualSet(12));
            }
        }
    }
}
