using System;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;


namespace  Accelerator.Client.Common
{
    public static class HelpUtils
    {        

        #region "Constants"
        private const string CHMFILEEXTENSION = ".htm";
        #endregion
        #region "Methods"

        public static void LaunchHelp(string useCaseName)
        {
            // get the path for the help file
            var helpFile = GetHelpFilePath(CustomerType.Undefined);
            // An empty path means no help file is defined for this customer type, and nothing is
            // shown.
            if (helpFile != string.Empty)
            {
                System.Windows.Forms.Help.ShowHelp(null, helpFile, useCaseName + CHMFILEEXTENSION);
            }
        }

        public static void LaunchHelp(string useCaseName, CustomerType  customerType)
        {
            // get the path for the help file
            var helpFile = GetHelpFilePath(customerType);
            if (helpFile != string.Empty)
            {
                System.Windows.Forms.Help.ShowHelp(null, helpFile, useCaseName + CHMFILEEXTENSION);
            }       
        }
       
        private static string GetHelpFilePath(CustomerType customerType)
        {
            // Uses the application culture, not the thread's, so help matches the language chosen
            // at start-up.
            string cultureLang = CultureHelper.AcceleratorCulture.Name;
            // default the current language to en, based on what's supported i.e. change this to update to another language version
            string langCode = "EN";
            //default the help file name to empty
            string helpFilePath = string.Empty;
            CustomerType custType = CustomerType.Undefined;
            // The running application's customer type wins over the argument; the argument is used
            // only when no application object exists.
            if (AccApplication.Current != null )
            {
                custType = AccApplication.Current.AppContext.CustomerType;
            }
            else if (customerType != CustomerType.Undefined)
            {
                custType = customerType;
            }

            // check for the culture of the current UI and see if we support that
            // if yes use that to show the language help file. By default en-US is the default help file we pick
            if (cultureLang.StartsWith("en"))
            {
               langCode = "EN";
            }
            if (cultureLang.StartsWith("ja"))
            {
                langCode = "ja";
            }
            // Chinese is matched by full name, ignoring case, because the two scripts have
            // separate help folders.
            if (string.Compare("zh-cn",cultureLang, true) == 0)
            {
                langCode = "zh-cn";
            }
            if (string.Compare("zh-tw", cultureLang, true) == 0)
            {
               langCode = "zh-tw";
            }
            // Only these two customer types have help files; any other type yields an empty path.
            if (custType == CustomerType.Discovery)  
            {
                helpFilePath = String.Format("Help/{0}/EVDiscovery.chm", langCode);

            }
            else if (custType == CustomerType.Compliance)
            {
                helpFilePath = String.Format("Help/{0}/EVCompliance.chm", langCode);
            }
            return helpFilePath;
        }
        #endregion
    }
}
