namespace ALRIDEX.Accelerator.Server
{
	using System;
	using System.IO;
	using System.Diagnostics;
	using ALRIDEX.Accelerator.Common;
	using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

	/// <summary>
	/// Static helpers that write the licence file beside the running executable and check a named
	/// product licence through the licence wrapper library.
	/// </summary>
	internal class LicenseUtils
	{
        /// <summary>
        /// Checks the compliance license (LC licence)
        /// </summary>
        public static bool CheckComplianceLicense(bool bSilent, out string error)
		{
            // The product code string selects which licence is checked; it must match the code the
            // licence library expects for the compliance edition.
            return LicenseUtils.CheckLicense("EVCA", bSilent, out error);
        }

        /// <summary>
        /// Checks the Discovery Accelerator Licence (DA Licence)
        /// </summary>
        public static bool CheckDiscoveryLicense(bool bSilent, out string error)
        {
            // Same check as the compliance licence, differing only in the product code passed.
            return CheckLicense("EVDA", bSilent, out error);
        }

        /// <summary>
        /// Takes out the license from the registry and updates it in a file so that
        /// IAF Framework can pick it up.
        /// </summary>
        public static void UpdateLicenseFile()
        {
            Application.Install objInstall = new Application.Install();
            // Pulls the licence text through the install object and hands it to the writer
            // overload, which puts it where the licence library reads it.
            UpdateLicenseFile(objInstall.GetLicenseFile()); 
        }

        /// <summary>
        /// Takes the input license text and copies it into the file License.slf
        /// in the folder of the running process.
        /// </summary>
        public static void UpdateLicenseFile(string LicenseFile)
        {
            StreamWriter objFile = null;
            // The licence file is always written next to the process executable, so the folder
            // must be writable by the service account.
            string selfDir = System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            try
            {
                // An empty licence leaves any existing file untouched and only logs a warning; a
                // null licence is not equal to empty and reaches the writer.
                if (LicenseFile != String.Empty)
                {
                    // Passing false overwrites the file rather than appending, so the file holds
                    // exactly one licence text.
                    objFile = new StreamWriter(selfDir + "\\License.slf", false);
                    objFile.Write(LicenseFile);
                }
                else
                {
                    AcceleratorEvent.LogWarning(EventMessageID.LicenseEmpty_442);
                }

                // This trace is written even when the licence was empty and nothing was saved.
                ATrace.WriteLine(ATraceLevel.Low, "The License has been updated from the configuration database");
            }
            catch (Exception ex)
            {
                // Write failures are logged and swallowed, so callers never learn the file was not
                // updated.
                AcceleratorEvent.LogError(EventMessageID.UpdateLicenseFile_441, ex);
            }
            finally
            {
                if (objFile != null)
                {
                    // Flush before Close so buffered text reaches disk even when Write threw part
                    // way.
                    objFile.Flush();
                    objFile.Close();
                    objFile = null;
                }
            }
        }

        /// <summary>
        /// This function uses a library specifically for evaluation of EV
        /// product licenses. It installs the licenses from the folder of the
        /// running process, then checks the requested license and returns
        /// true/false depending on the result.
        /// </summary>
        public static bool CheckLicense(string sLicense, bool bSilent, out string sError)
        {
            // Licences are installed from the executable's folder, the same place
            // UpdateLicenseFile writes License.slf.
            string selfDir = System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            string sLicStoreFile = selfDir + "\\Installed Licenses";

            // sError is set to empty first so every path leaves the out parameter assigned.
            sError = "";
            bool bResult = false;
            LanneBex.DotNetLicenseWrapper.LicLogModeEnum theLicLogMode = LanneBex.DotNetLicenseWrapper.LicLogModeEnum.LIC_SERVER_INSTALL_MODE;
            try
            {
                if (bSilent == false)
                {
                    // Pop-ups are added only for non-silent checks, so a service running silently
                    // never shows a dialog.
                    theLicLogMode = theLicLogMode | LanneBex.DotNetLicenseWrapper.LicLogModeEnum.LIC_ENABLE_POP_UPS;
                }

                LanneBex.DotNetLicenseWrapper objLicInstaller = new LanneBex.DotNetLicenseWrapper();
                // The check runs only if installing the licences into the store file succeeds;
                // otherwise a generic licence error is returned.
                if (objLicInstaller.InstallLicenses(theLicLogMode, selfDir, sLicStoreFile))
                {
                    // now check the license
                    string sLicCheckType = Messages.AcceleratorApplicationResource.LicenceCheck_LicenceCheck;
                    LanneBex.DotNetLicenseWrapper objLicCheck = new LanneBex.DotNetLicenseWrapper(sLicense);

                    // DoLicenseCheck may fill sError itself; a failed check leaves bResult false
                    // with that message.
                    if (objLicCheck.DoLicenseCheck(theLicLogMode, sLicCheckType, ref sError))
                    {
                        bResult = true;
                    }
                }
                else
                {
                    sError = Messages.AcceleratorApplicationResource.LicenceCheck_LicenceError;
                }
            }
            catch (Exception err)
            {
                // The exception text comes first and the resource suffix is appended after it.
                sError = err.Message;
                sError += Messages.AcceleratorApplicationResource.LicenceCheck_LicenceError2;
                // its a bad thing if we get here
                if (bSilent == false)
                {
                    // Silent callers get only the returned error text; nothing is logged for them.
                    AcceleratorEvent.LogError(Messages.AcceleratorApplicationResource.LicenceCheck_LicenceCheck, sError, false, (int)EventMessageID.LicenseUtils_1148, err);
                }
            }

            return bResult;
        }
    }
}
