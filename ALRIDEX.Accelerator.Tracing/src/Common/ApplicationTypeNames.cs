using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Utility class for converting a ApplicationType enumeration to a sensible string representation
    /// </summary>
    public class ApplicationTypeNames
    {
        /// <summary>
        /// Retrieves the relevant string from an ApplicationType enumeration
        /// </summary>
        /// <param name="type">Application Type</param>
        /// <returns>A string representing the application type</returns>
        public static string GetName(ApplicationType type)
        {
            // Any value without a case here, Undefined included, falls through to "Undefined".
            // Keep these cases in step with the short codes in ATraceUtils.GetShortProcessType.
            switch (type)
            {
                case ApplicationType.ATM:
                    return "Process Manager";
                case ApplicationType.AT:
                    return "Customer Background Tasks";
                case ApplicationType.AS:
                    return "Remoting";
                case ApplicationType.Web:
                    return "Web Application";
                case ApplicationType.JC:
                    return "JournalConnector";
                case ApplicationType.WPF:
                    return "Windows Application";
            }
            return "Undefined";
        }
    }
}
