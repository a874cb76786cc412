/*
 * Chooses a row style for each browseable search according to its search type. The style is found
 * by key among the resources reachable from the items control that owns the row. Ad hoc searches
 * get the immediate style. Schedules and guaranteed samples share the parent style, and their runs
 * share the child style.
 */
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.SearchModule.Views
{
    internal class SearchItemStyleSelector : StyleSelector
    {
        public override Style SelectStyle(object item, DependencyObject container)
        {
            // Each item must be a BrowseableSearchEntity, because any other item makes this cast
            // throw.
            BrowseableSearchEntity entity = (BrowseableSearchEntity) item;
            ItemsControl itemsControl = ItemsControl.ItemsControlFromItemContainer(container);
            string styleKey = "";
            switch (entity.SearchType)
            {
                case SearchType.AdHoc:
                    styleKey = "SearchImmediateStyle";
                    break;

                case SearchType.Schedule:
                    styleKey = "SearchScheduleParentStyle";
                    break;

                case SearchType.ScheduleRun:
                    styleKey = "SearchScheduleChildStyle";
                    break;

                // Guaranteed sample (monitoring) searches and their runs reuse the schedule parent and child styles.
                case SearchType.GuaranteedSample:
                    styleKey = "SearchScheduleParentStyle";
                    break;

                case SearchType.GuaranteedSampleRun:
                    styleKey = "SearchScheduleChildStyle";
                    break;
            }
            // FindResource throws when no resource matches the key, including for a search type
            // that none of the cases above handles.
            return (Style) itemsControl.FindResource(styleKey);
        }

    }
}
