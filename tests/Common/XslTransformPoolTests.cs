/*
 * Tests XslCompiledTransformPool, which compiles a stylesheet once and returns the same
 * transformer for the same key. The key is either a given name with stylesheet text or a file
 * path. Transform runs a transformer over an XML string and returns its text output.
 */
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using Xunit;

namespace Accelerator.Tests
{
    public class XslTransformPoolTests
    {
        const string Xsl = "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">" +
            "<xsl:output method=\"text\"/><xsl:template match=\"/item\">Subject: <xsl:value-of select=\"subject\"/></xsl:template></xsl:stylesheet>";

        static string Transform(XslCompiledTransform transformer, string xml)
        {
            var output = new StringWriter();
            transformer.Transform(XmlReader.Create(new StringReader(xml)), null, output);
            return output.ToString();
        }

        [Fact]
        public void DocumentIsTransformedByTheStylesheetKeptUnderItsName()
        {
            // The name is unique to this test because the pool keeps transformers across calls
            // under their names.
            XslCompiledTransform transformer = XslCompiledTransformPool.GetTransformer("XslTransformPoolTests.subject", Xsl);
            Assert.Equal("Subject: Quarterly report", Transform(transformer, "<item><subject>Quarterly report</subject></item>"));
            // The name finds the compiled stylesheet again; the text given the second time is not read.
            Assert.Same(transformer, XslCompiledTransformPool.GetTransformer("XslTransformPoolTests.subject", "not a stylesheet"));
        }

        [Fact]
        public void StylesheetFileIsLoadedOnceByItsUrl()
        {
            // The file is deleted right after loading, yet the transformer still works and the
            // second call returns the same instance.
            string file = Path.Combine(Path.GetTempPath(), "XslTransformPoolTests.xsl");
            File.WriteAllText(file, Xsl);
            XslCompiledTransform transformer = XslCompiledTransformPool.GetTransformer(file);
            File.Delete(file);
            Assert.Equal("Subject: Hello", Transform(transformer, "<item><subject>Hello</subject></item>"));
            Assert.Same(transformer, XslCompiledTransformPool.GetTransformer(file));
        }
    }
}
