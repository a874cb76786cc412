using Accelerator.Client.Review;
using Xunit;

namespace Accelerator.Tests
{
    public class MessageHighlighterTests
    {
        const string Body =
            "<html><body><div id=\"objectSubject\">Merger plans</div>" +
            "<div id=\"objectCoverDiv\"><p class=x>The merger of <b>Acme</b> and mergers desk.<br></p></div>" +
            "<div>merger outside</div></body></html>";

        [Fact]
        public void Highlight_MarksWholeWordsOfThePatternInSubjectAndBodyOnly()
        {
            string html = new MessageHighlighter().Highlight(Body, "merger", "merger", false, "red", "yellow", "hit");

            // Subject and cover text: the word is wrapped, in either case, keeping its own letters.
            Assert.Contains("<span style=\"color:red; background:yellow\" title=\"hit\"><b>Merger</b></span> plans", html);
            Assert.Contains("The <span style=\"color:red; background:yellow\" title=\"hit\"><b>merger</b></span> of", html);
            // A longer word is left alone, and so is text outside the subject and cover parts.
            Assert.Contains("and mergers desk.", html);
            Assert.Contains("<div>merger outside</div>", html);
            // The markup is written back: attributes with their quotes, empty elements closed.
            Assert.Contains("<p class=x>", html);
            Assert.Contains("<br/>", html);
            Assert.Contains("<b>Acme</b>", html);
        }

        [Fact]
        public void Highlight_AttachmentMarksTheContentPatternInsidePreformattedText()
        {
            string html = new MessageHighlighter().Highlight("<xmp>total fraud 1 < 2</xmp>", "fraud", "fraud", true, "red", "yellow", "hit");

            Assert.StartsWith("<xmp style=\"display:inline\">total </XMP><span style=\"color:red; background:yellow\" title=\"hit\"><b><XMP style=\"display:inline\">fraud</XMP></b></span><XMP style=\"display:inline\"> 1 < 2</xmp><BR/>", html);
        }
    }
}
