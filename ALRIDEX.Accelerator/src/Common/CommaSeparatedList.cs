// comma separated list Methods
namespace ALRIDEX.Accelerator.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public class CommaSeparatedList {
        /// <summary>
        /// Returns Comma Separated List Items
        /// </summary>
        /// <param name="commaSeparatedList">Comma Separated List</param>
        /// <param name="bTrim">True to Trim Items, False to leave items as is</param>
        /// <returns></returns>
        public static string[] GetListItems(string commaSeparatedList, bool bTrim) {
            // Null or empty input gives an empty array rather than null.
            if (commaSeparatedList == null || commaSeparatedList.Length == 0)
                return new string[0];

            // Empty entries are dropped before trimming, so "a, ,b" with bTrim still yields "a",
            // "", "b": the blank-only item survives as empty.
            string[] strTemprary = commaSeparatedList.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);

            if (bTrim) {
                for (int i = 0; i < strTemprary.Length; i++) {
                    strTemprary[i] = strTemprary[i].Trim();
                }
            }
            return strTemprary;
        }

        /// <summary>
        /// Merges Items In Array Into Comma Separated List
        /// </summary>
        /// <param name="listItems">Array of List Items</param>
        /// <param name="bTrim">True to Trim Items, False to leave items as is</param>
        /// <returns>Comma Separated List</returns>
        public static string GetCommaSeparatedList(string[] listItems, bool bTrim) {
            // Throws on a null array. A null element throws when bTrim is set; otherwise it
            // appends nothing.
            StringBuilder sTemporary = new StringBuilder();            

            foreach (string s in listItems) {
                // A comma goes before each item after the first non-empty output. Leading empty
                // items add no comma, so ["", "b"] gives "b".
                if (sTemporary.Length > 0) {
                    sTemporary.Append(',');
                }
                string sNext = s;
                if (bTrim) {
                    sNext = sNext.Trim();
                }
                sTemporary.Append(sNext);
            }
            return sTemporary.ToString();    
        }

        /// <summary>
        /// Merges Items In Array Into Comma Separated List
        /// </summary>
        /// <param name="listItems">Array of List Items</param>
        /// <param name="bTrim">True to Trim Items, False to leave items as is</param>
        /// <returns>Comma Separated List</returns>
        public static string GetCommaSeparatedList <T>(T[] listItems, bool bTrim) {
            StringBuilder sTemporary = new StringBuilder();

            // Elements are turned into text with ToString, so a null element throws here.
            foreach (T t in listItems) {
                if (sTemporary.Length > 0) {
                    sTemporary.Append(',');
                }
                string sNext = t.ToString();
                if (bTrim) {
                    sNext = sNext.Trim();
                }
                sTemporary.Append(sNext);
            }
            return sTemporary.ToString();
        }

        /// <summary>
        /// Converts Each Item to Provided Class, Calls ToString() and Merges Items Into Comma Separated List
        /// </summary>
        /// <param name="listItems">Array of List Items</param>
        /// <param name="bTrim">True to Trim Items, False to leave items as is</param>
        /// <returns>Comma Separated List</returns>
        public static string GetCommaSeparatedList<T, TCastTo>(T[] listItems, bool bTrim) {
            StringBuilder sTemporary = new StringBuilder();

            // Each element is boxed and cast to TCastTo before ToString. An incompatible TCastTo
            // throws InvalidCastException at run time.
            foreach (T t in listItems) {
                if (sTemporary.Length > 0) {
                    sTemporary.Append(',');
                }
                // Going through object lets the compiler accept a cast between unrelated generic
                // types; the check happens at run time.
                string sNext = ((TCastTo)(object)t).ToString();
                if (bTrim) {
                    sNext = sNext.Trim();
                }
                sTemporary.Append(sNext);
            }
            return sTemporary.ToString();
        }
    }
}
