/*
 * Specializes the generic filter-and-sort list view for configuration settings filter criteria.
 */
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ConfigurationModule.UserControls
{
	public class 
ConfigurationSettingsListView : FilterSortListView<ConfigurationSettingsFilterCriteria>
	{
		public 
ConfigurationSettingsListView()
		{
		}
    }
}
