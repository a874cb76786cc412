/*
 * Returns a module resource string by key via ResExtension, passing no service provider.
 */
namespace Accelerator.Modules.CaseAdministrationModule
{
    public class CasesRes
    {
        public static string Get(string name)
        {
            string output = (string)
                new ResExtension(name).ProvideValue(null);
            return output;
        }
    }
}
