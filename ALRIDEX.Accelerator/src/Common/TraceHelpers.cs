using System;
using System.Reflection;
using System.Text;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Helper functions for building trace output.
	/// </summary>
	public class TraceHelpers
	{
        /// <summary>
        /// Return a string containing all the public, instance props of the given
        /// object. Any exceptions are displayed in the string instead. This can be used to
        /// simplify ATrace statements.
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static string GetPropsForTrace (object o) 
        {
            StringBuilder sb = new StringBuilder();
            
            try 
            {
                Type t = o.GetType ();

                PropertyInfo[] props = t.GetProperties(BindingFlags.Public|BindingFlags.Instance);
                foreach ( PropertyInfo pi in props ) 
                {
                    // Properties come back in no fixed order, and null values print as empty.
                    sb.AppendFormat("{0} = {1}\r\n",pi.Name ,pi.GetValue(o,null));
                }
            }
            catch (Exception e) 
            {
                sb = new StringBuilder ();
                sb.Append ("Exception: " + e.Message);
            }

            return sb.ToString();
        }
    }
}
