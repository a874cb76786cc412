using System.Globalization;
using System.Text;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// A filter on the filter text alone: a value matches when it contains the parsed text,
    /// ignoring case.
    /// </summary>
    public class StringOnlyFilterCriteria : FilterCriteria
    {
        /// <summary>
        /// The parsed text escaped for a DataView RowFilter LIKE pattern between single quotes:
        /// quotes doubled, the wildcards * and % and the brackets taken literally.
        /// </summary>
        public string ParsedSQLFriendlyFilterText
        {
            get
            {
                StringBuilder escaped = new StringBuilder(_parsedfilterText.Length);
                foreach (char c in _parsedfilterText)
                {
                    switch (c)
                    {
                        case '\'':
                            escaped.Append("''");
                            break;
                        case '*':
                        case '%':
                        case '[':
                        case ']':
                            escaped.Append('[').Append(c).Append(']');
                            break;
                        default:
                            escaped.Append(c);
                            break;
                    }
                }
                return escaped.ToString();
            }
        }

        /// <summary>
        /// An empty parsed text matches everything, a null value nothing else.
        /// </summary>
        public bool Matches(string value)
        {
            if (_parsedfilterText.Length == 0)
            {
                return true;
            }
            return value != null && value.ToLower(CultureInfo.CurrentCulture).Contains(_parsedfilterText);
        }
    }
}
