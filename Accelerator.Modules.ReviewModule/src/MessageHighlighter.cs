/*
 * Rebuilds an HTML string node by node and wraps regex matches of a subject or content pattern in
 * a bold, coloured span with a tooltip, but only inside marked regions. The public Highlight
 * writes the input into a UTF-8 memory stream, points a configured SgmlReader at it and hands the
 * reader to the private Highlight. The private Highlight echoes each node back as markup and
 * rewrites text only inside a region. A region starts at an element whose id is objectSubject
 * (subject pattern) or objectCoverDiv (content pattern), or at the root when the attachment flag
 * is set. Depth counters track where each region ends. GenerateRegex wraps each pattern in
 * letter/digit boundary lookarounds before it is compiled case-insensitively.
 */
namespace Accelerator.Client.Review
{

    using System.Text;
    using System;
    using System.Xml;
    using Sgml;
    using System.IO;
    using System.Web;
    using System.Text.RegularExpressions;

    public class MessageHighlighter
    {

        /// <summary>
        /// Highlights Pattern in the given message.
        /// </summary>
        public string Highlight(string htmlToBeHighlighted, string subjectPattern, string contentPattern, bool bAttachment, string fgColour, string bgColour, string toolTip)
        {
            SgmlReader sgmlReader = null;
            string highlightedMessage;
            try
            {
                sgmlReader = new SgmlReader();
                sgmlReader.DocType = "HTML";
                sgmlReader.CaseFolding = CaseFolding.None;
                sgmlReader.ContainerNode = true;
                sgmlReader.WhitespaceHandling = System.Xml.WhitespaceHandling.All;
                sgmlReader.ExpandEntities = false;
                using (MemoryStream ms = new MemoryStream())
                {
                    // Flush, not disposal, moves the bytes into ms; disposing the writer would
                    // also close ms, which the reader still has to read.
                    StreamWriter sw = new StreamWriter(ms, Encoding.UTF8);
                    sw.Write(htmlToBeHighlighted);
                    sw.Flush();
                    // Rewind to byte 0; otherwise the reader starts at the end of the stream and
                    // yields no nodes.
                    ms.Seek(0, SeekOrigin.Begin);
                    sgmlReader.InputStream = new StreamReader(ms, Encoding.UTF8);
                    // Called inside the using block so ms stays open while the reader consumes it.
                    highlightedMessage = Highlight(sgmlReader, subjectPattern, contentPattern, bAttachment, fgColour, bgColour, toolTip);
                }
            }
            finally
            {
                sgmlReader.Close();
            }
            return highlightedMessage;
        }

        /// <summary>
        /// Reads every node once and writes it straight back into sb. Node kinds outside the switch
        /// (such as comments) are not written, so they are dropped from the result.
        /// </summary>
        private string Highlight(SgmlReader sgmlReader, string subjectPattern, string contentPattern, bool bAttachment, string fgColour, string bgColour, string toolTip)
        {

            StringBuilder sb = new StringBuilder(1000);
            using (StringWriter sw = new StringWriter(sb))
            {

                Regex subjectRegex = null;
                Regex contentRegex = null;
                    
                // In attachment mode no subject regex is built; the whole document is already a
                // region and is searched with the content regex only.
                if (!string.IsNullOrEmpty(subjectPattern) && !bAttachment)
                {
                    subjectRegex = new Regex(GenerateRegex(subjectPattern), RegexOptions.IgnoreCase);
                }
                if (!string.IsNullOrEmpty(contentPattern))
                {
                    contentRegex = new Regex(GenerateRegex(contentPattern), RegexOptions.IgnoreCase);
                }

                // replacement1 uses $&, the whole match, so with fg "red", bg "yellow" and tooltip
                // "Hit", "fraud" becomes <span style="color:red; background:yellow"
                // title="Hit"><b>fraud</b></span>. Only the tooltip is attribute-encoded; the
                // colours go in as given.
                StringBuilder sbReplacement1 = new StringBuilder("<span style=\"color:");
                sbReplacement1.Append(fgColour);
                sbReplacement1.Append("; background:");
                sbReplacement1.Append(bgColour);
                sbReplacement1.Append("\" title=\"");
                sbReplacement1.Append(HttpUtility.HtmlAttributeEncode(toolTip));
                sbReplacement1.Append("\"><b>$&</b></span>");
                string replacement1 = sbReplacement1.ToString();

                // replacement2 is derived by mutating the same builder after replacement1 was
                // captured, so this order matters. It closes the surrounding XMP, puts the match
                // in its own inline XMP inside the span, and reopens an inline XMP after it.
                sbReplacement1.Insert(0, "</XMP>");
                sbReplacement1.Replace("$&", "<XMP style=\"display:inline\">$&</XMP>");
                sbReplacement1.Append("<XMP style=\"display:inline\">");
                string replacement2 = sbReplacement1.ToString();

                bool bInAttachment = bAttachment;
                // Starting at depth 1 in attachment mode makes the whole document count as inside
                // a region.
                int attachmentElementDepth = bInAttachment ? 1 : 0;
                bool bInXmp = false;
                int xmpElementDepth = 0;
                // Stays null in normal mode until an element with a marking id is met, so text
                // before it is copied unchanged.
                Regex searchForContentRegex = bAttachment ? contentRegex : null;

                while (sgmlReader.Read())

                {
                    switch (sgmlReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            sw.Write("<" + sgmlReader.Name);
                            // Tag names keep their case, so the comparison lowercases them. A
                            // non-empty xmp inside a region gets the same inline style that
                            // replacement2 uses.
                            if (bInAttachment && !bInXmp && sgmlReader.Name.ToLower() == "xmp")
                            {
                                bInXmp = true;
                                if (!sgmlReader.IsEmptyElement)
                                {
                                    sw.Write(" style=\"display:inline\"");
                                }
                            }

                            while (sgmlReader.MoveToNextAttribute())
                            {
                                // A null value means an attribute without a value, written as its
                                // bare name.
                                if (sgmlReader.Value == null)
                                {
                                    sw.Write(" " + sgmlReader.Name);
                                }
                                else
                                {
                                    // Region entry is checked only outside a region, so nested
                                    // marking ids do not switch the regex.
                                    if (!bInAttachment && sgmlReader.Name.ToLower() == "id")
                                    {
                                        if (sgmlReader.Value == "objectSubject")
                                        {
                                            bInAttachment = true;
                                            searchForContentRegex = subjectRegex;
                                        }
                                        else if (sgmlReader.Value == "objectCoverDiv")
                                        {
                                            bInAttachment = true;
                                            searchForContentRegex = contentRegex;
                                        }
                                    }
                                    // QuoteChar '\0' means the value was unquoted; otherwise the
                                    // original quote is reused, and the value is written as the
                                    // reader reports it.
                                    string qt = sgmlReader.QuoteChar == '\0' ? "" : new string(sgmlReader.QuoteChar, 1);
                                    sw.Write(" " + sgmlReader.Name + "=" + qt +sgmlReader.Value + qt);
                                }
                            }
                            if (sgmlReader.IsEmptyElement)
                            {
                                sw.Write("/>");
                                // An empty element adds no depth. An empty xmp, or an empty marked
                                // element, opened at depth 0 therefore ends its state at once,
                                // while one nested in an open region keeps it.
                                bInXmp = bInXmp && xmpElementDepth > 0;
                                bInAttachment = bInAttachment && attachmentElementDepth > 0;
                            }
                            else
                            {
                                sw.Write(">");
                                // The element that opened a region is counted too, so its own end
                                // tag brings the depth back to 0.
                                if (bInAttachment) attachmentElementDepth++;
                                if (bInXmp) xmpElementDepth++;
                            }
                            break;
                        case XmlNodeType.Text:
                            // Text is rewritten only inside a region that has a regex; everywhere
                            // else it is copied verbatim.
                            if (searchForContentRegex != null && bInAttachment)
                            {
                                if (sgmlReader.Value != null)
                                {
                                    sw.Write(searchForContentRegex.Replace(sgmlReader.Value, replacement1));
                                }
                            }
                            else
                            {
                                sw.Write(sgmlReader.Value);
                            }
                            break;
                        case XmlNodeType.CDATA:
                            // CDATA is highlighted only inside an xmp. That state can only begin
                            // inside a region, so it uses replacement2 to keep the match outside
                            // the literal XMP text.
                            if (searchForContentRegex != null && bInXmp)
                            {
                                if (sgmlReader.Value != null)
                                {
                                    sw.Write(searchForContentRegex.Replace(sgmlReader.Value, replacement2));
                                }
                            }
                            else
                            {
                                sw.Write(sgmlReader.Value);
                            }
                            break;
                        // Whitespace is reported as nodes because of WhitespaceHandling.All and is
                        // echoed unchanged.
                        case XmlNodeType.Whitespace:
                            sw.Write(sgmlReader.Value);
                            break;
                        case XmlNodeType.SignificantWhitespace:
                            sw.Write(sgmlReader.Value);
                            break;
                        case XmlNodeType.EndElement:
                            sw.Write("</" + sgmlReader.Name + ">");
                            if (bInAttachment)
                            {
                                // Example: an objectCoverDiv div holding one p goes to depth 1,
                                // then 2, back to 1 at </p> and 0 at </div>, which ends the
                                // region. The chosen regex stays set but is unused until
                                // bInAttachment is true again.
                                bInAttachment = (attachmentElementDepth = attachmentElementDepth - 1) > 0;
                            }
                            if (bInXmp)
                            {
                                bInXmp = (xmpElementDepth = xmpElementDepth - 1) > 0;
                                if (!bInXmp)
                                {
                                    // Only the outermost xmp's closing tag is followed by a line
                                    // break.
                                    sw.Write("<BR/>");
                                }
                            }
                            break;
                    }
                }

            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds a regular expression pattern from the given pattern. Unless the pattern
        /// starts with an other-letter character (\p{Lo}), it must not be preceded by a
        /// cased letter or digit; unless it ends with one, it must not be followed by a
        /// cased letter or digit.
        /// </summary>
        /// <param name="input">Specifies the input string to generate the pattern from.</param>
        /// <returns>Returns the pattern generated.</returns>
        private string GenerateRegex(string input)
        {
            // Example: "cash" yields (?<![\p{Ll}\p{Lu}\p{Lt}\d])(cash)(?![\p{Ll}\p{Lu}\p{Lt}\d]),
            // which matches in "cash flow" but not in "cashier". An input starting or ending with
            // a \p{Lo} letter drops that side's check.
            Regex wordStartsWithOtherLetterRegex = new Regex("^\\p{Lo}");
            Regex wordEndsWithOtherLetterRegex = new Regex("\\p{Lo}$");

            StringBuilder sb = new StringBuilder();
            if (wordStartsWithOtherLetterRegex.IsMatch(input))
            {
                sb.Append("(");
            }
            else
            {
                sb.Append("(?<![\\p{Ll}\\p{Lu}\\p{Lt}\\d])(");
            }
            // The input is inserted unescaped, so its metacharacters act as regex syntax, and the
            // parentheses keep an alternation such as "a|b" inside the boundary checks.
            sb.Append(input);
            if (wordEndsWithOtherLetterRegex.IsMatch(input))
            {
                sb.Append(")");
            }
            else
            {
                sb.Append(")(?![\\p{Ll}\\p{Lu}\\p{Lt}\\d])");
            }
            return sb.ToString();
        }
    }
}
