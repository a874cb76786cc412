using Accelerator.Client.Common;
using Xunit;

namespace Accelerator.Tests
{
    public class ParserErrorTests
    {
        [Fact]
        public void TheRuleParsersErrorNamesWhatItFound()
        {
            Assert.Equal("UnsupportedOperatorException_Message Subject ~",
                VisualConditionHelper.GetParserError("<e><parserexception type='UnsupportedOperatorException' /><info value='Subject' /><info value='~' /></e>"));
            Assert.Equal("CustodianNotFoundException_Message Smith",
                VisualConditionHelper.GetParserError("<e><parserexception type='CustodianNotFoundException' /><info value='Smith' /></e>"));
        }
    }
}
