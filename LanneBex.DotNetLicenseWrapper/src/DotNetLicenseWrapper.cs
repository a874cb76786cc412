/*
 * Answers license status queries for .NET callers by forwarding each check on a native license
 * pointer to LicenseWrapper. While that pointer is null, each query returns a fixed fallback: demo
 * and expired read true, and the rest read false. Dispose stops finalization, then releases the
 * license.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace LanneBex
{
    public partial class DotNetLicenseWrapper
    {       
        /// <summary>
        /// Flags values combine bitwise, so LICERR_EVENTLOG | LICERR_CONSOLE gives 0x03, while
        /// LICERR_NONE sets no bit.
        /// </summary>
        [Flags]
        public enum LicLogModeEnum 
        { 
            LICERR_NONE = 0x00, 
            LICERR_EVENTLOG = 0x01,
            LICERR_CONSOLE = 0x02,
            LICERR_RETURN = 0x04,
            LICERR_EVENTLOG_ERROR = 0x08,
            LIC_SERVER_INSTALL_MODE = 0x10,
            LIC_ENABLE_POP_UPS = 0x20
        }

        /// <summary>
        /// Null means no native license is held, and every query below tests it before passing it
        /// on.
        /// </summary>
        unsafe private CLicense2* m_pLicense = null;

        /// <summary>
        /// U1 marshals the result as a one-byte boolean.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public Boolean IsDemo()
        { return m_pLicense == null ? true : LicenseWrapper.IsDemo(m_pLicense); }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public Boolean IsPilot()
        { return m_pLicense == null ? false : LicenseWrapper.IsPilot(m_pLicense); }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public Boolean IsProduction()
        { return m_pLicense == null ? false : LicenseWrapper.IsProduction(m_pLicense); }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public Boolean HasExpired()
        { return m_pLicense == null ? true : LicenseWrapper.HasExpired(m_pLicense); }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public Boolean IsActive()
        { return m_pLicense == null ? false : LicenseWrapper.HasActive(m_pLicense); }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public Boolean IsLicensed()
        { return m_pLicense == null ? false : LicenseWrapper.GetIsLicensedEx(m_pLicense); }   

        #region Dispose

        public void Dispose()
        {
            // Finalization is suppressed before the release, so the finalizer will not run for
            // this object.
            GC.SuppressFinalize(this);
            ReleaseLicense();
        }

        #endregion
    }
}
