// Stand-in for the native licence library (CLicense2 and its LicenseWrapper entry points) behind
// LanneBex.DotNetLicenseWrapper. It holds no licence, reads no key and always refuses: every
// licence is unlicensed, a demo and expired, and every check fails with an error message.
using System;
using System.Runtime.InteropServices;

namespace LanneBex
{
    /// <summary>
    /// A native licence object for one product code, allocated by LicenseWrapper.CreateLicense.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CLicense2
    {
        internal IntPtr productCode;
    }

    public static unsafe class LicenseWrapper
    {
        public static CLicense2* CreateLicense(string productCode)
        {
            CLicense2* license = (CLicense2*)Marshal.AllocHGlobal(sizeof(CLicense2));
            license->productCode = Marshal.StringToHGlobalUni(productCode);
            return license;
        }

        public static void ReleaseLicense(CLicense2* license)
        {
            Marshal.FreeHGlobal(license->productCode);
            Marshal.FreeHGlobal((IntPtr)license);
        }

        /// <summary>
        /// Installs the licence files of a folder into the store; no licence file is accepted, so
        /// nothing is installed, and that is not an error.
        /// </summary>
        public static bool InstallLicenses(int logMode, string licenseFolder, string licenseStoreFile)
        {
            return true;
        }

        /// <summary>
        /// Checks the licence of the product; it always fails.
        /// </summary>
        public static bool DoLicenseCheck(CLicense2* license, int logMode, string checkType, out string error)
        {
            error = string.Format("{0}: no licence for product '{1}' is installed.", checkType, Marshal.PtrToStringUni(license->productCode));
            return false;
        }

        public static bool IsDemo(CLicense2* license) { return true; }
        public static bool IsPilot(CLicense2* license) { return false; }
        public static bool IsProduction(CLicense2* license) { return false; }
        public static bool HasExpired(CLicense2* license) { return true; }
        public static bool HasActive(CLicense2* license) { return false; }
        public static bool GetIsLicensedEx(CLicense2* license) { return false; }
    }
}
