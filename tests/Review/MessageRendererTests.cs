/*
 * Renders a small item XML document to HTML with the fallback stylesheet, checks that each element
 * comes out as a named field and that the given CSS path is linked, and passes the same HTML to
 * the highlighter. Render builds a one-row DiscoveryItemDS and hands that row, the item XML and
 * the stylesheet path to MessageXMLtoHTML. Both tests call Render, so they share the same input.
 */
using System.IO;
using Accelerator.Client.Review;
using ALRIDEX.Accelerator.Items;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The reading pane's item XML through MessageRenderer with the fallback stylesheet and CSS
    /// template that the client ships in htmlres/en (copied beside the assemblies).
    /// </summary>
    public class MessageRendererTests
    {
        /// <summary>
        /// Resolved against the test assembly's base directory, so the htmlres/en files must sit
        /// under the build output when the tests run.
        /// </summary>
        static readonly string HtmlRes = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "htmlres", "en");

        const string ItemXml = "<Item><Subject>Merger plans</Subject><Recipients><To>ann@example.com</To></Recipients></Item>";

        static string Render()
        {
            // The row is created from the dataset's own table, filled, and added to that table
            // before it is handed to the renderer.
            DiscoveryItemDS ds = new DiscoveryItemDS();
            DiscoveryItemDS.DiscoveryItemRow row = ds.DiscoveryItem.NewDiscoveryItemRow();
            row.DiscoveredItemID = 7;
            row.CaseID = 3;
            row.Type = 0;
            row.ALRIDEXVaultEntryID = "V1";
            row.ALRIDEXSaveSetID = "S1";
            ds.DiscoveryItem.AddDiscoveryItemRow(row);

            // The last argument is the stylesheet link that the first test finds as an href in the
            // output.
            return new MessageRenderer().MessageXMLtoHTML(ItemXml, row, Path.Combine(HtmlRes, "WebViewItem.xsl"), "/", @"C:\htmlres\images\", @"C:\Temp\accreadingpane.css");
        }

        [Fact]
        public void ItemXmlRendersAsNamedFieldsLinkingTheGivenCss()
        {
            string html = Render();

            Assert.Contains("href=\"C:\\Temp\\accreadingpane.css\"", html);
            Assert.Contains("<span class=\"name\">Subject: </span><span class=\"value\">Merger plans</span>", html);
            Assert.Contains("<div class=\"name\">Recipients</div><div class=\"children\"><div class=\"field\"><span class=\"name\">To: </span><span class=\"value\">ann@example.com</span>", html);
            // The CSS template holds the placeholder that the client replaces with the reader's font.
            Assert.Contains("font-family: \"CONFIGUREDFONT\"", File.ReadAllText(Path.Combine(HtmlRes, "WebViewItem.css")));
        }

        [Fact]
        public void RenderedItemIsTheCoverPartThatHighlightingMarks()
        {
            // The rendered HTML goes to the highlighter unchanged. This only passes if the subject
            // text is marked, and the highlighter tests show that text outside the subject and
            // cover parts is left alone.
            string html = new MessageHighlighter().Highlight(Render(), "merger", "merger", false, "red", "yellow", "hit");

            Assert.Contains("<span style=\"color:red; background:yellow\" title=\"hit\"><b>Merger</b></span> plans", html);
        }
    }
}
