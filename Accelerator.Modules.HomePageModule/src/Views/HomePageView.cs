/*
 * Declares the home page's shared enumerations: four docking sides, four tab identifiers and two
 * home page view command names.
 */
namespace Accelerator.Modules.HomePageModule.Views
{
    public enum Dock
    {
        Left,
        Top,
        Right,
        Bottom
    }

    public enum TabName
    {
        SEARCHES_TAB,
        EXPORT_TAB,
        PRODUCTION_TAB,
        ANALYTICS_TAB
    }

    public enum HomePageViewCommandNames
    {
        HomePageView_ExpandCollapseDepartment,
        HomePageView_NumberOfCasesChanged
    }
}
