using System;
using System.Linq;
using System.Text;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Review
{
    static class Diag
    {
        internal static void LogEx(object caller, Exception ex, string format, params object[] inserts)
        {
            // The formatted text is escaped below because WriteLine may format it again, so
            // literal braces from the message or exception survive as text.
            string message = String.Format(format, inserts);
            message = message + "\r\nEXCEPTION:\r\n" + ex.ToString();
            ATrace.WriteLine(caller, ATraceLevel.Error, message.Replace("{","{{").Replace("}", "}}")); //Escaping never hurts as WriteLine formats params if given (even if none)
        }

        /// <summary>
        /// Record exception error information for debug diagnostics
        /// </summary>
        /// <param name="ex">The exception that occurred</param>
        /// <param name="format">A normal format string with optional insert tokens</param>
        /// <param name="args">A normal set of arguments for the format string</param>
        internal static void DisplayErrorDialog(Exception ex, string format, params object[] args)
        {
            ATrace.WriteLine(ATraceLevel.Error, ex, format,args); 
        }

        /// <summary>
        /// Detection relies only on the message text containing "ItemSetExpired", not on the
        /// exception type.
        /// </summary>
        internal static bool IsItemSetExpiredException(Exception ex)
        {
            return ex.Message.Contains("ItemSetExpired");
        }

        /// <summary>
        /// Efficiently generates a string from the property name/value pairs in any object, handy for trace
        /// </summary>
        internal static string GetPropVals(System.Object obj)
        {
            // Any failure while reading properties, including a getter that throws, yields an
            // error string instead of propagating.
            string str = null;
            try
            {
                System.Reflection.PropertyInfo[] prospects = obj.GetType().GetProperties();
                System.Text.StringBuilder buf = new System.Text.StringBuilder();
                foreach (System.Reflection.PropertyInfo prospect in prospects)
                {
                    // Each pair is followed by two spaces, so the result ends with trailing
                    // whitespace and is empty for an object with no public properties.
                    buf.AppendFormat("{0}:{1}  ", prospect.Name, prospect.GetValue(obj, null));
                }
                str = buf.ToString();
            }
            catch (Exception e)
            {
                str = "GetPropVals failed - error = " + e.Message;
            }
            return str;
        }

        internal static string ItemSummary(DiscoveryItemDS.DiscoveryItemRow item)
        {
            return String.Format("ItemID:{0}", item.DiscoveredItemID);
        }

    }
}
