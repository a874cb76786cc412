/*
 * Turns a string of comma-separated key=value pairs into a Hashtable of trimmed keys and values,
 * so "port = 8080, name=x" gives port→8080 and name→x.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;


namespace ALRIDEX.Accelerator.Common
{
    public class RemotingUtils
    {
        public static IDictionary RemotingPropertiesFromString(string propsStr)
        {
            IDictionary properties = new Hashtable();

            // split out into each property
            string[] tokens = propsStr.Split(',');
            foreach (string keyValueString in tokens)
            {
                // Only the text between the first and second '=' becomes the value, so "a=b=c"
                // stores a→b. Pairs with an empty key or value are skipped, and a repeated key
                // keeps its last value.
                string[] bits = keyValueString.Split('=');
                string prop = null;
                if (bits[0] != null) prop = bits[0].Trim();
                string val = null;
                if (bits.Length > 1 && bits[1] != null) val = bits[1].Trim();
                if (prop != null && val != null && prop.Length > 0 && val.Length > 0)
                    properties[prop] = val;
            }
            return properties;
        }
    }
}
