/*
 * Round-trips a rule between its entity and its XML forms. ConvertRuleEntityToXml writes a
 * rulebuilder element holding the entity's attributes. The test renames it to rule and adds the
 * parts stored with it, then ConvertRuleNodetoEntity reads that string back with a culture name.
 * The entity is expected back with its advanced condition as RDL, its custodian options as display
 * texts and its actions. Its rule-builder XML should carry the culture but no actions or expected
 * output.
 */
using System.Xml.Linq;
using Accelerator.Client.RulesCommon;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    public class RuleConvertorTests
    {
        [Fact]
        public void RuleConvertedToItsXmlAndBack()
        {
            var rule = new RuleEntity
            {
                Id = 4, Name = "Large attachments", IsAdvancedRule = true, IsEnabled = true, Priority = 2,
                RuleType = RuleType.MarkTag, ExpandDistributionList = true,
                SelectedCustodianOption = new CustodianOption { ID = (int)CustodianManagerAddressOption.DisplayNames },
                DistributionListOption = new CustodianOption { ID = (int)CustodianManagerAddressOption.Both },
            };

            // The rule as the server stores it: the attributes written here on a rule element,
            // then its conditions, advanced condition, actions and expected output.
            XElement stored = XElement.Parse(RuleConvertor.ConvertRuleEntityToXml(rule));
            Assert.Equal("rulebuilder", stored.Name.LocalName);
            // The loader is fed the stored shape, a rule element, not the rulebuilder element the
            // entity writes.
            stored.Name = "rule";
            stored.Add(new XElement("conditions"),
                       new XElement("advancedrulecondition", "size > 10"),
                       new XElement("ruleactions",
                           new XElement("ruleaction", new XAttribute("actiontype", 907), new XAttribute("markid", 31), new XAttribute("groupid", "")),
                           new XElement("ruleaction", new XAttribute("actiontype", 906), new XAttribute("markid", 32), new XAttribute("groupid", 5))),
                       new XElement("expectedoutput", "count"));

            // DisableFormatting keeps indentation whitespace out of the string, so element text
            // such as the condition reads back exactly as written.
            RuleEntity back = RuleConvertor.ConvertRuleNodetoEntity(stored.ToString(SaveOptions.DisableFormatting), "en-GB");

            Assert.Equal(4, back.Id);
            Assert.Equal("Large attachments", back.Name);
            Assert.True(back.IsAdvancedRule && back.IsEnabled && back.ExpandDistributionList);
            Assert.Equal(2, back.Priority);
            Assert.Equal(RuleType.MarkTag, back.RuleType);
            Assert.Equal("size > 10", back.RDL);
            // The option IDs come back as display texts; the expected text below still holds the
            // ampersand as the XML entity, which is what Option carries after the load.
            Assert.Equal("Display names", back.SelectedCustodianOption.Option);
            Assert.Equal("Email addresses &amp; display names", back.DistributionListOption.Option);
            Assert.Equal(2, back.Actions.Length);
            Assert.Equal(RuleActionType.Tag, back.Actions[0].Action);
            Assert.Equal(31, back.Actions[0].TargetId);
            Assert.Equal(5, back.Actions[1].MarkGroupId);

            // The rule builder's XML: the culture added, the actions and expected output left out.
            XElement builder = XElement.Parse(back.XmlRepresentation);
            Assert.Equal("rulebuilder", builder.Name.LocalName);
            Assert.Equal("en-GB", (string)builder.Attribute("currentculture"));
            Assert.Equal("size > 10", (string)builder.Element("advancedrulecondition"));
            Assert.Null(builder.Element("ruleactions"));
            Assert.Null(builder.Element("expectedoutput"));
        }

        [Fact]
        public void ARuleActionWithoutAGroupLoads()
        {
            XElement stored = XElement.Parse(RuleConvertor.ConvertRuleEntityToXml(new RuleEntity
            {
                Id = 5, Name = "Tag all", IsEnabled = true, RuleType = RuleType.MarkTag,
                SelectedCustodianOption = new CustodianOption { ID = (int)CustodianManagerAddressOption.DisplayNames },
                DistributionListOption = new CustodianOption { ID = (int)CustodianManagerAddressOption.DisplayNames },
            }));
            // Renamed as above so the loader sees the stored rule shape.
            stored.Name = "rule";
            stored.Add(new XElement("conditions"), new XElement("advancedrulecondition"),
                       new XElement("ruleactions", new XElement("ruleaction", new XAttribute("actiontype", 907), new XAttribute("markid", 31))),
                       new XElement("expectedoutput"));

            RuleEntity back = RuleConvertor.ConvertRuleNodetoEntity(stored.ToString(SaveOptions.DisableFormatting), "en-GB");

            Assert.Equal(31, Assert.Single(back.Actions).TargetId);
        }
    }
}
