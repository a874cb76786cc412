/*
 * Exposes the landing page's five routed UI commands as properties, each looked up on every read
 * through the inherited GetCommand by name, with no caching here. The name is the ToString of an
 * AnalyticsLandingPageCommandNames member, which is that member's identifier, for example
 * AnalyticsLanding_EnableAnalytics.
 */
using System.Windows.Input;
using Accelerator.Client.Common;

namespace Accelerator.Modules.AnalyticsLandingPageModule.Views
{
    public class AnalyticsLandingPageCommands : AccCommandBase
    {
        public AnalyticsLandingPageCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        {
        }

        /// <summary>
        /// Renaming an AnalyticsLandingPageCommandNames member changes the string looked up, so the
        /// command definitions must carry the new name.
        /// </summary>
        public RoutedUICommand EnableAnalytics
        {
            get
            {
                return GetCommand(AnalyticsLandingPageCommandNames.AnalyticsLanding_EnableAnalytics.ToString());
            }
        }

        public RoutedUICommand DisableAnalytics
        {
            get
            {
                return GetCommand(AnalyticsLandingPageCommandNames.AnalyticsLanding_DisableAnalytics.ToString());
            }
        }

        public RoutedUICommand PauseAnalytics
        {
            get
            {
                return GetCommand(AnalyticsLandingPageCommandNames.AnalyticsLanding_PauseAnalytics.ToString());
            }
        }

        public RoutedUICommand ResumeAnalytics
        {
            get
            {
                return GetCommand(AnalyticsLandingPageCommandNames.AnalyticsLanding_ResumeAnalytics.ToString());
            }
        }

        public RoutedUICommand RefreshData
        {
            get
            {
                return GetCommand(AnalyticsLandingPageCommandNames.AnalyticsLanding_RefreshData.ToString());
            }
        }
    }
}
