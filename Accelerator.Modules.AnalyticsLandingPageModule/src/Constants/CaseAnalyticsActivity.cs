/*
 * Lists the four analytics actions: enable, disable, pause, resume.
 */
namespace Accelerator.Modules.AnalyticsLandingPageModule.Constants
{
	public enum CaseAnalyticsActivity
	{
		EnableAnalytics,
		DisableAnalytics,
		PauseAnalytics,
		ResumeAnalytics
	}
}
