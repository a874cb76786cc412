using System;

namespace LanneBex
{
    /// <summary>
    /// Managed wrapper of the native licence library: a wrapper made with a product code holds
    /// that product's licence; one made without installs the licence files.
    /// </summary>
    public partial class DotNetLicenseWrapper
    {
        /// <summary>
        /// A wrapper holding no licence, used to install the licence files.
        /// </summary>
        public DotNetLicenseWrapper()
        {
        }

        /// <summary>
        /// A wrapper holding the licence of the product code (e.g. "EVCA", "EVDA").
        /// </summary>
        unsafe public DotNetLicenseWrapper(string sLicense)
        {
            m_pLicense = LicenseWrapper.CreateLicense(sLicense);
        }

        ~DotNetLicenseWrapper()
        {
            ReleaseLicense();
        }

        /// <summary>
        /// Installs the licence files found in the folder into the licence store file.
        /// </summary>
        public Boolean InstallLicenses(LicLogModeEnum logMode, string sLicenseFolder, string sLicenseStoreFile)
        {
            return LicenseWrapper.InstallLicenses((int)logMode, sLicenseFolder, sLicenseStoreFile);
        }

        /// <summary>
        /// Checks the held licence; on failure sError receives the reason. Without a licence the
        /// check fails.
        /// </summary>
        unsafe public Boolean DoLicenseCheck(LicLogModeEnum logMode, string sCheckType, ref string sError)
        {
            if (m_pLicense == null)
            {
                sError = string.Format("{0}: no licence is held.", sCheckType);
                return false;
            }
            string error;
            bool licensed = LicenseWrapper.DoLicenseCheck(m_pLicense, (int)logMode, sCheckType, out error);
            if (!licensed)
                sError = error;
            return licensed;
        }

        /// <summary>
        /// Frees the held licence; the queries then answer as unlicensed.
        /// </summary>
        unsafe public void ReleaseLicense()
        {
            if (m_pLicense != null)
            {
                LicenseWrapper.ReleaseLicense(m_pLicense);
                m_pLicense = null;
            }
        }
    }
}
