using System;

namespace ALRIDEX.Accelerator.Interfaces
{
    class InterfaceUtil
    {
        /// <summary>
        /// If needed copies newvalue into deststring and (optionally) trims this value
        /// </summary>
        /// <param name="deststring">string to set new value</param>
        /// <param name="newvalue">new value string to set</param>
        /// <param name="trim">used to determine whether we trim the new value</param>
        /// <returns>true if needed to be set, false means the new value is the same as the old value</returns>
        public static bool SetString(ref string deststring, string newvalue, bool trim)
        {
            // The result reports whether the incoming value differed, not whether trimming
            // happened.
            bool trimmed = false;
            if (newvalue == null)
            {
                trimmed = (deststring != null);
                deststring = newvalue;
            }
            else
            {
                // Compared before trimming: assigning "a " over a stored "a" returns true though
                // the stored value stays the same.
                trimmed = (newvalue != deststring);
                deststring = (trim ? newvalue.Trim() : newvalue);
            }

            return trimmed;
        }
    }
}
