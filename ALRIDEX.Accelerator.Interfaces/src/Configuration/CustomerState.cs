/*
 * Customer install states: 60 to 69 run in sequence, then the last two analytics states jump to
 * 340 and 341.
 */
namespace ALRIDEX.Accelerator.Configuration
{
    public enum CustomerState
    {
        Undefined = 0,
        Uninstalled = 60,
        Installed = 61,
        Upgraded = 62,
        Installing = 63,
        Upgrading = 64,
        InstallFailed = 65,
        UpgradeFailed = 66,
        Upgrade = 67,
        AnalyticsUpgrade = 68,
        AnalyticsUpgrading = 69,
        AnalyticsUpgraded = 340,
        AnalyticsUpgradeFailed = 341
    }
}
