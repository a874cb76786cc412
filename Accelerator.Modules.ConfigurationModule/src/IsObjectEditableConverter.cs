/*
 * Turns an editor's current activity value into a bool that says whether its fields may be edited.
 * Convert tests the value against the activity enum types of six editors in turn. For the matching
 * type it returns true only for the editing states; every other value, including null and
 * unrelated types, yields false. ConvertBack throws, so the converter can only feed one-way
 * bindings.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Accelerator.Modules.ConfigurationModule
{
	public class 
IsObjectEditableConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{			
			// A null value fails every is test, so null falls straight through to the final false.
			if (value is Accelerator.Modules.ConfigurationModule.Views.AccountInformation.AccountInformationActivity)
			{
				Accelerator.Modules.ConfigurationModule.Views.AccountInformation.AccountInformationActivity a = 
					(Accelerator.Modules.ConfigurationModule.Views.AccountInformation.AccountInformationActivity)
						(value ?? Accelerator.Modules.ConfigurationModule.Views.AccountInformation.AccountInformationActivity.View);
				// Account information is the only editor here where Create, as well as Edit,
				// counts as editable. View and any other member give false.
				if (a == Accelerator.Modules.ConfigurationModule.Views.AccountInformation.AccountInformationActivity.Edit || a == Accelerator.Modules.ConfigurationModule.Views.AccountInformation.AccountInformationActivity.Create)
				{
					return true;
				}
			}
			else if (value is Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings.ConfigurationSettingsViewActivity)
			{
				Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings.ConfigurationSettingsViewActivity a =
					(Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings.ConfigurationSettingsViewActivity)
						(value ?? Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings.ConfigurationSettingsViewActivity.View);
				// Configuration settings are editable only in Edit. This is the enum type of
				// ConfigurationSettingsDataModel.CurrentActivity.
				if (a == Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings.ConfigurationSettingsViewActivity.Edit)
				{
					return true;
				}
			}
			else if (value is Accelerator.Modules.ConfigurationModule.Views.DepartmentAttributes.DepartmentAttributesActivity)
			{
				Accelerator.Modules.ConfigurationModule.Views.DepartmentAttributes.DepartmentAttributesActivity a =
					(Accelerator.Modules.ConfigurationModule.Views.DepartmentAttributes.DepartmentAttributesActivity)
						(value ?? Accelerator.Modules.ConfigurationModule.Views.DepartmentAttributes.DepartmentAttributesActivity.View);
				// Department attributes, like the editors below, accept Edit alone.
				if (a == Accelerator.Modules.ConfigurationModule.Views.DepartmentAttributes.DepartmentAttributesActivity.Edit)
				{
					return true;
				}
			}
			else if (value is Accelerator.Modules.ConfigurationModule.Views.DirectoryMappings.DirectoryMappingsActivity)
			{
				Accelerator.Modules.ConfigurationModule.Views.DirectoryMappings.DirectoryMappingsActivity a =
					(Accelerator.Modules.ConfigurationModule.Views.DirectoryMappings.DirectoryMappingsActivity)
						(value ?? Accelerator.Modules.ConfigurationModule.Views.DirectoryMappings.DirectoryMappingsActivity.View);
				if (a == Accelerator.Modules.ConfigurationModule.Views.DirectoryMappings.DirectoryMappingsActivity.Edit)
				{
					return true;
				}
			}
            else if (value is Accelerator.Modules.ConfigurationModule.Views.ReviewingStatuses.ReviewingStatusesActivity)
            {
                Accelerator.Modules.ConfigurationModule.Views.ReviewingStatuses.ReviewingStatusesActivity a =
                    (Accelerator.Modules.ConfigurationModule.Views.ReviewingStatuses.ReviewingStatusesActivity)
                        (value ?? Accelerator.Modules.ConfigurationModule.Views.ReviewingStatuses.ReviewingStatusesActivity.View);
                if (a == Accelerator.Modules.ConfigurationModule.Views.ReviewingStatuses.ReviewingStatusesActivity.Edit)
                {
                    return true;
                }
            }
            else if (value is Accelerator.Modules.ConfigurationModule.Views.DepartmentPartitions.DepartmentPartitionActivity)
			{
				// Note the singular DepartmentPartitionActivity type name. An editor's activity
				// enum needs its own branch in this chain to ever produce true.
				Accelerator.Modules.ConfigurationModule.Views.DepartmentPartitions.DepartmentPartitionActivity a =
					(Accelerator.Modules.ConfigurationModule.Views.DepartmentPartitions.DepartmentPartitionActivity)
						(value ?? Accelerator.Modules.ConfigurationModule.Views.DepartmentPartitions.DepartmentPartitionActivity.View);
				if (a == Accelerator.Modules.ConfigurationModule.Views.DepartmentPartitions.DepartmentPartitionActivity.Edit)
				{
					return true;
				}
			}
			// Reached for null, for an unlisted type, and for a matched type whose value is not an
			// editing state, for example View.
			return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Editability is derived from the activity alone, so a two-way binding using this
			// converter raises NotSupportedException when the target value changes.
			throw new NotSupportedException();
		}
	}
}
