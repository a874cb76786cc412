/*
 * Looks up a localized string by name through ResExtension, passing no service provider to
 * ProvideValue.
 */
using Accelerator.Client.Common;

namespace Accelerator.Modules.ReviewAssignmentModule
{
    public class MyRes
    {
        public static string Get(string name)
        {
            var res = new ResExtension(name);
            var ret = (string)res.ProvideValue(null);
            return ret;
        }
    }
}
