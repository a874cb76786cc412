/*
 * Tests how VisualConditionHelper handles rule text. Parser error XML becomes a message key
 * followed by the values found. A condition value with an ampersand is written as XML that reads
 * back unchanged. Operator names are passed through as they are.
 */
using System.Collections.ObjectModel;
using System.Xml;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Xunit;

namespace Accelerator.Tests
{
    public class ParserErrorTests
    {
        [Fact]
        public void TheRuleParsersErrorNamesWhatItFound()
        {
            // The result is the exception type with _Message appended, followed by each info
            // value, all separated by spaces.
            Assert.Equal("UnsupportedOperatorException_Message Subject ~",
                VisualConditionHelper.GetParserError("<e><parserexception type='UnsupportedOperatorException' /><info value='Subject' /><info value='~' /></e>"));
            Assert.Equal("CustodianNotFoundException_Message Smith",
                VisualConditionHelper.GetParserError("<e><parserexception type='CustodianNotFoundException' /><info value='Smith' /></e>"));
        }

        [Fact]
        public void ACustodianWithAnAmpersandIsSavedAsReadableXml()
        {
            RuleConditionEntity condition = new RuleConditionEntity(new RuleAttributeEntity { DisplayName = "Custodian", Type = "CUSTODIAN" });
            condition.SelectedOperator = new OperatorEntity { DisplayName = "=" };
            condition.InputValue = "Smith & Jones";
            condition.IsValid = true;
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(VisualConditionHelper.ConvertRuleConditionsToXML(new ObservableCollection<RuleConditionEntity> { condition }, "rdl"));
            // Reading InnerText back gives the original ampersand, which shows the value was
            // escaped when the XML was written.
            Assert.Equal("Smith & Jones", xml.GetElementsByTagName("value")[0].InnerText);
        }

        [Fact]
        public void TheNotBetweenOperatorKeepsItsName()
        {
            // An internal name that contains a space comes back whole.
            Assert.Equal(new[] { "NOT BETWEEN" },
                VisualConditionHelper.GetOperatorsArray(new[] { new OperatorEntity { InternalName = "NOT BETWEEN" } }));
        }
    }
}
