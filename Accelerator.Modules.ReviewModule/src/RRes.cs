/*
 * Looks up localized strings through ResExtension and can parse a string resource as XAML into an
 * object of the requested type.
 */
using System.Windows.Markup;
using System.IO;
using System.Xml;

namespace Accelerator.Client.Review
{
    public class RRes
    {
        public static string Get(string name)
        {
            ResExtension resExt = new ResExtension(name);
            // ProvideValue is called with a null service provider, and the result is cast to
            // string, so a resource that is not a string throws InvalidCastException.
            string rval = (string)resExt.ProvideValue(null);
            return rval;
        }

        public static T GetXAML<T>(string name)
        {
            // Resource is XML
            StringReader sReader = new StringReader(RRes.Get(name));
            XmlReader xReader = XmlReader.Create(sReader);
            // The whole resource string is parsed as XAML, and the root object is cast to T, which
            // throws if the root has another type.
            return (T)XamlReader.Load(xReader);
        }
    }
}
