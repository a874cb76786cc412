/*
 * Reports the running executable's full path and its folder, both read once from the current
 * process's main module when the class is first used. It also rewrites an executable name that
 * carries the Visual Studio hosting suffix.
 */
using System.Diagnostics;
using System.IO;

namespace Accelerator.Client.Common
{
    public class ProcessUtils
    {
        private static readonly FileInfo sm_exeFileInfo =
            new FileInfo(Process.GetCurrentProcess().MainModule.FileName);

        public static string ExePath
        {
            get
            {
                return sm_exeFileInfo.DirectoryName;
            }
        }

        public static string ExeWithFullPath
        {
            get
            {
                return sm_exeFileInfo.FullName;
            }
        }

        /// <summary>
        /// The whole path is lower-cased, not just the suffix. For example, C:\App\Foo.vshost.exe
        /// becomes c:\app\foo.exe.
        /// </summary>
        public static string RemoveVsHostFromName(string exePath)
        {
            //remove .vshost.exe from the exe path
            return exePath.ToLower().Replace(".vshost.exe", ".exe");
        }
    }
}
