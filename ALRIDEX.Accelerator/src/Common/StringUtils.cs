/*
 * Static string helpers that collapse repeated characters, turn spaced text into a dot-joined
 * phrase, escape XML special characters and parse integers after Unicode compatibility
 * normalization.
 */
namespace ALRIDEX.Accelerator.Common {
    using System;
    using System.Linq;
    using System.Text;
    using System.DirectoryServices;

    public class StringUtils {
        public static string CollapseChars(string s, char charToCollapse) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(s.Length);
            char lastChar = new char();
            foreach (char c in s) {
                // A character is dropped only when it is the collapse character and repeats the
                // one before it, so "a,,,b" with ',' gives "a,b".
                if (c != charToCollapse || c!=lastChar) {
                    sb.Append(c);
                }
                lastChar = c;
            }
            return sb.ToString();
        }

        public static string MakeSearchPhrase(string s) {
            string search = s.Trim();
            // After Trim no double space can sit at index 0, so > 0 finds every remaining one.
            // Each pass shortens runs, so "a   b" becomes "a  b", then "a b", then "a.b".
            while (search.LastIndexOf("  ") > 0)
                search = search.Replace("  ", " ");
            search = search.Replace(" ", ".");
            return search;
        }

        public static string XMLEncode(string xmlString)
        {   //Encodes the string passed in to encode characters that would otherwise be considered XML.  
            //For Example "<" becomes "&lt;"
            //Parameters:
            //xmlString:    String that is to be encoded for XML.

            xmlString = xmlString.Replace("&", "&amp;");
            // '&' is escaped first so the ampersands added by later replacements are not escaped
            // again, and "<" becomes "&lt;", not "&amp;lt;".
            xmlString = xmlString.Replace(">", "&gt;");
            xmlString = xmlString.Replace("<", "&lt;");
            xmlString = xmlString.Replace("\'", "&apos;");
            xmlString = xmlString.Replace("\"", "&quot;");
            return xmlString;
        }

        public static int ToInt(string numericString)
        {
            if (numericString.IsNormalized(NormalizationForm.FormKD))
                return int.Parse(numericString); // Normal path.. no special handling

            // FormKD maps compatibility characters such as fullwidth digits to ASCII digits, so
            // "１２" parses as 12. TryToInt does the same but returns false instead of throwing.
            return int.Parse(numericString.Normalize(NormalizationForm.FormKD));
        }
        public static bool TryToInt(string numericString, out int result)
        {
            if (numericString.IsNormalized(NormalizationForm.FormKD))
                return int.TryParse(numericString, out result);

            return int.TryParse(numericString.Normalize(NormalizationForm.FormKD), out result);
        }
    }
}
