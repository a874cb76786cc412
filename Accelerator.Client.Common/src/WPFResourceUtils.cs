/*
 * Builds image sources and image controls for images packaged in the application's assemblies, and
 * picks the application icon by customer type.
 */
using System.Windows.Controls;
using System.Reflection;
using System;
using ALRIDEX.Accelerator.Configuration;

namespace Accelerator.Client.Common
{
    public class WPFResourceUtils
    {
        public static Uri GetUri(Assembly assembly,  string fileName)
        {
            // Builds a relative pack-style path into the assembly's images folder, e.g. the file
            // "a.png" maps to "/{full assembly name};component/images/a.png".
            Uri uri = new Uri("/" + assembly.FullName + ";component/images/" + fileName, UriKind.Relative);
            return uri;
        }

        public static Image GetImage(Assembly assembly, string fileName)
        {
            Uri uri = new Uri("/" + assembly.FullName + ";component/images/" + fileName, UriKind.Relative);
            Image img = new Image();
            // The bitmap is created from the same relative URI that GetUri builds.
            img.Source = new System.Windows.Media.Imaging.BitmapImage(uri);
            return img;
        }

        public static AccImage GetAccImage(string relativeUri)
        {
            AccImage ci = new AccImage();
            ci.AccSource = relativeUri;
            return ci;
        }

        public static Uri GetApplicationIconUri(CustomerType customerType)
        {
            string szFile = "pack://application:,,,/Accelerator.Client.Skins;component/Themes/Midlander/Resources/Icons/Icon_CA_Desktop.ico";

            // Discovery selects the DA icon, and every other customer type keeps the CA icon.
            if ( customerType == CustomerType.Discovery)
                szFile = "pack://application:,,,/Accelerator.Client.Skins;component/Themes/Midlander/Resources/Icons/Icon_DA_Desktop.ico";
            
            Uri uri = new Uri(szFile, UriKind.Absolute);

            return uri;
        }
    }
}
