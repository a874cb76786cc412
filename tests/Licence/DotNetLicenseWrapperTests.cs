/*
 * Checks the licence wrapper when no valid licence is held. After server-mode licences are
 * installed under the temp folder, a check fails with an error text. After the licence is
 * released, a second check fails with the fixed no-licence message and the wrapper reports demo
 * mode.
 */
using System.IO;
using LanneBex;
using Xunit;

namespace Accelerator.Tests
{
    public class DotNetLicenseWrapperTests
    {
        [Fact]
        public void LicenceCheckAnswersUnlicensed()
        {
            var mode = DotNetLicenseWrapper.LicLogModeEnum.LIC_SERVER_INSTALL_MODE;
            string folder = Path.GetTempPath();
            Assert.True(new DotNetLicenseWrapper().InstallLicenses(mode, folder, Path.Combine(folder, "Installed Licenses")));

            var licence = new DotNetLicenseWrapper("EVCA");
            string error = "";
            Assert.False(licence.DoLicenseCheck(mode, "Licence check", ref error));
            Assert.NotEqual("", error);
            Assert.False(licence.IsLicensed());
            Assert.True(licence.HasExpired());

            licence.ReleaseLicense();
            Assert.False(licence.IsLicensed());
            // The error is cleared so that the next assertion sees only the text written by the
            // second check.
            error = "";
            Assert.False(licence.DoLicenseCheck(mode, "Licence check", ref error));
            Assert.Equal("Licence check: no licence is held.", error);
            Assert.True(licence.IsDemo());
        }
    }
}
