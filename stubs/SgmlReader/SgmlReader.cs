// Stand-in for the SgmlReader library: reads HTML that need not be well formed as a stream of
// element, attribute, text, whitespace, CDATA and end-element nodes. Elements that HTML leaves
// empty come out empty, the contents of script, style and xmp come out as CDATA, and elements
// left open are closed when an enclosing element ends or the input ends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace Sgml
{
    /// <summary>
    /// How the names of elements and attributes are folded.
    /// </summary>
    public enum CaseFolding
    {
        None,
        ToUpper,
        ToLower
    }

    /// <summary>
    /// Reads HTML as a sequence of nodes.
    /// </summary>
    public class SgmlReader
    {
        /// <summary>
        /// A fixed list of void elements stands in for the HTML DTD that the library's SgmlReader
        /// loads to learn which elements are empty. An empty element not named here is kept open
        /// until its parent closes.
        /// </summary>
        static readonly HashSet<string> EmptyElements = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "area", "base", "basefont", "br", "col", "embed", "frame", "hr", "img", "input",
            "isindex", "link", "meta", "param", "source", "wbr"
        };

        /// <summary>
        /// Only these three names switch to raw text, which comes out as CDATA. The library decides
        /// this from the content models declared in its DTD instead.
        /// </summary>
        static readonly HashSet<string> RawTextElements = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "script", "style", "xmp"
        };

        class Attribute
        {
            public string Name;
            public string Value;
            public char QuoteChar;
        }

        class Node
        {
            public XmlNodeType NodeType;
            public string Name = "";
            public string Value;
            public bool IsEmpty;
            public List<Attribute> Attributes = new List<Attribute>();
        }

        string m_text;
        int m_pos;
        readonly List<string> m_open = new List<string>();
        readonly Queue<Node> m_pending = new Queue<Node>();
        Node m_node;
        int m_attribute = -1;
        string m_rawTextElement;

        /// <summary>
        /// Unlike the library's SgmlReader, this class does not derive from XmlReader. It cannot be
        /// passed to XmlDocument.Load or to any other consumer of XmlReader, and only the members
        /// declared here exist.
        /// </summary>
        public SgmlReader()
        {
            CaseFolding = CaseFolding.None;
            WhitespaceHandling = WhitespaceHandling.All;
        }

        /// <summary>
        /// Here this only supplies the Name of a DocumentType node and loads no DTD, whereas in the
        /// library the value "HTML" selects its built-in HTML DTD.
        /// </summary>
        public string DocType { get; set; }
        public CaseFolding CaseFolding { get; set; }
        public bool ContainerNode { get; set; }
        public WhitespaceHandling WhitespaceHandling { get; set; }
        public bool ExpandEntities { get; set; }
        public TextReader InputStream { get; set; }

        public XmlNodeType NodeType
        {
            get { return m_node == null ? XmlNodeType.None : (m_attribute >= 0 ? XmlNodeType.Attribute : m_node.NodeType); }
        }

        public string Name
        {
            get { return m_node == null ? "" : (m_attribute >= 0 ? m_node.Attributes[m_attribute].Name : m_node.Name); }
        }

        /// <summary>
        /// The text of the node, or of the current attribute (null for an attribute given without a value).
        /// </summary>
        public string Value
        {
            get { return m_node == null ? null : (m_attribute >= 0 ? m_node.Attributes[m_attribute].Value : m_node.Value); }
        }

        /// <summary>
        /// The quote that enclosed the current attribute's value, or '\0' where it had none.
        /// </summary>
        public char QuoteChar
        {
            get { return m_node != null && m_attribute >= 0 ? m_node.Attributes[m_attribute].QuoteChar : '\0'; }
        }

        public bool IsEmptyElement
        {
            get { return m_node != null && m_node.NodeType == XmlNodeType.Element && m_node.IsEmpty; }
        }

        public bool MoveToNextAttribute()
        {
            if (m_node == null || m_attribute + 1 >= m_node.Attributes.Count)
                return false;
            m_attribute++;
            return true;
        }

        public void Close()
        {
            if (InputStream != null)
                InputStream.Close();
            m_text = "";
            m_pos = 0;
            m_pending.Clear();
            m_open.Clear();
            m_node = null;
        }

        public bool Read()
        {
            if (m_text == null)
                m_text = InputStream == null ? "" : InputStream.ReadToEnd();
            m_attribute = -1;
            while (true)
            {
                if (m_pending.Count > 0)
                {
                    m_node = m_pending.Dequeue();
                    return true;
                }
                if (m_pos >= m_text.Length)
                {
                    if (m_open.Count == 0)
                    {
                        m_node = null;
                        return false;
                    }
                    CloseTo(0);
                    continue;
                }
                Node node = m_rawTextElement != null ? ReadRawText() : ReadNode();
                if (node != null)
                    m_pending.Enqueue(node);
            }
        }

        Node ReadRawText()
        {
            string name = m_rawTextElement;
            m_rawTextElement = null;
            int end = m_text.IndexOf("</" + name, m_pos, StringComparison.OrdinalIgnoreCase);
            if (end < 0)
                end = m_text.Length;
            string text = m_text.Substring(m_pos, end - m_pos);
            m_pos = end;
            return text.Length == 0 ? null : new Node { NodeType = XmlNodeType.CDATA, Value = text };
        }

        Node ReadNode()
        {
            if (m_text[m_pos] != '<' || m_pos + 1 >= m_text.Length)
                return ReadText();
            char next = m_text[m_pos + 1];
            if (string.CompareOrdinal(m_text, m_pos, "<!--", 0, 4) == 0)
                return new Node { NodeType = XmlNodeType.Comment, Value = ReadUntil("-->", 4) };
            if (string.CompareOrdinal(m_text, m_pos, "<![CDATA[", 0, 9) == 0)
                return new Node { NodeType = XmlNodeType.CDATA, Value = ReadUntil("]]>", 9) };
            if (next == '!')
                return new Node { NodeType = XmlNodeType.DocumentType, Name = DocType ?? "", Value = ReadUntil(">", 2) };
            if (next == '?')
                return new Node { NodeType = XmlNodeType.ProcessingInstruction, Value = ReadUntil(">", 2) };
            if (next == '/')
                return ReadEndTag();
            if (char.IsLetter(next))
                return ReadStartTag();
            return ReadText();
        }

        string ReadUntil(string terminator, int skip)
        {
            int start = m_pos + skip;
            int end = m_text.IndexOf(terminator, start, StringComparison.Ordinal);
            if (end < 0)
            {
                m_pos = m_text.Length;
                return m_text.Substring(start);
            }
            m_pos = end + terminator.Length;
            return m_text.Substring(start, end - start);
        }

        Node ReadText()
        {
            int end = m_text.IndexOf('<', m_pos + 1);
            if (end < 0)
                end = m_text.Length;
            string text = m_text.Substring(m_pos, end - m_pos);
            m_pos = end;
            if (text.Trim().Length == 0)
            {
                if (WhitespaceHandling == WhitespaceHandling.None)
                    return null;
                return new Node { NodeType = XmlNodeType.Whitespace, Value = text };
            }
            return new Node { NodeType = XmlNodeType.Text, Value = ExpandEntities ? WebUtility.HtmlDecode(text) : text };
        }

        Node ReadStartTag()
        {
            m_pos++;
            Node node = new Node { NodeType = XmlNodeType.Element, Name = Fold(ReadName()) };
            while (true)
            {
                SkipSpace();
                if (m_pos >= m_text.Length)
                    break;
                char c = m_text[m_pos];
                if (c == '>')
                {
                    m_pos++;
                    break;
                }
                if (c == '/')
                {
                    m_pos++;
                    SkipSpace();
                    if (m_pos < m_text.Length && m_text[m_pos] == '>')
                    {
                        m_pos++;
                        node.IsEmpty = true;
                        break;
                    }
                    continue;
                }
                string attrName = ReadName();
                if (attrName.Length == 0)
                {
                    m_pos++;
                    continue;
                }
                Attribute attr = new Attribute { Name = Fold(attrName) };
                SkipSpace();
                if (m_pos < m_text.Length && m_text[m_pos] == '=')
                {
                    m_pos++;
                    SkipSpace();
                    ReadAttributeValue(attr);
                }
                node.Attributes.Add(attr);
            }
            if (EmptyElements.Contains(node.Name))
                node.IsEmpty = true;
            if (!node.IsEmpty)
            {
                m_open.Add(node.Name);
                if (RawTextElements.Contains(node.Name))
                    m_rawTextElement = node.Name;
            }
            return node;
        }

        void ReadAttributeValue(Attribute attr)
        {
            if (m_pos >= m_text.Length)
            {
                attr.Value = "";
                return;
            }
            char q = m_text[m_pos];
            if (q == '"' || q == '\'')
            {
                int end = m_text.IndexOf(q, m_pos + 1);
                if (end < 0)
                    end = m_text.Length;
                attr.QuoteChar = q;
                attr.Value = m_text.Substring(m_pos + 1, end - m_pos - 1);
                m_pos = Math.Min(end + 1, m_text.Length);
                return;
            }
            int start = m_pos;
            while (m_pos < m_text.Length && !char.IsWhiteSpace(m_text[m_pos]) && m_text[m_pos] != '>')
                m_pos++;
            attr.Value = m_text.Substring(start, m_pos - start);
        }

        Node ReadEndTag()
        {
            m_pos += 2;
            string name = Fold(ReadName());
            int end = m_text.IndexOf('>', m_pos);
            m_pos = end < 0 ? m_text.Length : end + 1;
            int index = m_open.FindLastIndex(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (index >= 0)
                CloseTo(index);
            return null;
        }

        /// <summary>
        /// Ends every open element from the innermost out to the one at the given depth.
        /// </summary>
        void CloseTo(int index)
        {
            for (int i = m_open.Count - 1; i >= index; i--)
            {
                m_pending.Enqueue(new Node { NodeType = XmlNodeType.EndElement, Name = m_open[i] });
                m_open.RemoveAt(i);
            }
        }

        string ReadName()
        {
            int start = m_pos;
            while (m_pos < m_text.Length)
            {
                char c = m_text[m_pos];
                if (char.IsWhiteSpace(c) || c == '>' || c == '/' || c == '=' || c == '<' || c == '"' || c == '\'')
                    break;
                m_pos++;
            }
            return m_text.Substring(start, m_pos - start);
        }

        void SkipSpace()
        {
            while (m_pos < m_text.Length && char.IsWhiteSpace(m_text[m_pos]))
                m_pos++;
        }

        string Fold(string name)
        {
            switch (CaseFolding)
            {
                case CaseFolding.ToUpper: return name.ToUpperInvariant();
                case CaseFolding.ToLower: return name.ToLowerInvariant();
                default: return name;
            }
        }
    }
}
