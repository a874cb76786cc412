using System;
using System.IO;
using System.Reflection;

namespace Accelerator.Client.Common
{
    public class AssemblyUtils
    {
        public static string AssemblyDirectory
        {
            get
            {
                // Under ClickOnce the CodeBase points at the deployment URL rather than the local
                // cache, so the loaded file's Location is used instead.
                if (ClickOnceUtils.LaunchedViaClickOnce)
                {
                    // Don't depend on the CodeBase url in case of Click-Once,
                    // use the local location of the assembly instead.
                    FileInfo codeLocation = new FileInfo(Assembly.GetExecutingAssembly().Location);
                    return codeLocation.DirectoryName;
                }

                string codeBase = Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uri = new UriBuilder(codeBase);
                // CodeBase is a file URI with escaped characters such as %20; unescaping gives a
                // usable local path.
                string path = Uri.UnescapeDataString(uri.Path);
                return Path.GetDirectoryName(path);
            }
        }
    }
}
