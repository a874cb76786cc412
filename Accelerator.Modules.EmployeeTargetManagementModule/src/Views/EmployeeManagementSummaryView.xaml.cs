/*
 * Builds the employee management summary screen and the value converters its bindings use. The
 * constructor loads the XAML and creates a presenter. It gives the presenter this view as command
 * binding element and dialog view, plus a new data-bound control broker, then makes the
 * presenter's data model the DataContext, which EmployeeSummaryVDM reads back. Loading shows or
 * hides the employee sync button from configuration. The converters turn a bool, an activity enum,
 * an entity's runtime type or its sync status into localized text, a Visibility or a bool, and
 * several accept target activities and entities as well as employee ones.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Globalization;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
    /// <summary>
    /// Interaction logic for EmployeeManagementSummaryView.xaml
    /// </summary>
    public partial class EmployeeManagementSummaryView : AccView
    {
        /// <summary>
        /// Returns null whenever DataContext is not an EmployeeManagementSummaryDataModel, for
        /// example while InitializeComponent runs and before the constructor assigns the
        /// presenter's model.
        /// </summary>
        public EmployeeManagementSummaryDataModel EmployeeSummaryVDM
        {
            get { return DataContext as EmployeeManagementSummaryDataModel; }
        }

        public EmployeeManagementSummaryView()
        {
            try
            {
                // A failure here goes to HandleException and the constructor carries on, so the
                // presenter and DataContext are still set up even if the XAML did not load.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            EmployeeManagementSummaryPresenter p = new EmployeeManagementSummaryPresenter();
            if (p != null)
            {
                Presenter = p;
                // The view itself serves as the presenter's command binding element and dialog
                // view; these lines go through the inherited Presenter property, so they must
                // follow the assignment above.
                Presenter.CommandBindingElement = this;
                Presenter.CommonDialogView = this;
                Presenter.CommonDataboundControls = new Accelerator.Modules.CommonControlsModule.CommonDataboundControlBroker();

                // From here the XAML bindings resolve against the presenter's data model, and
                // EmployeeSummaryVDM returns this same object.
                DataContext = p.EmployeeManagementSummaryVDM;
            }
        }

        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            // The base handler runs first; the sync button is then shown only when
            // AppConfig.SynchroniseEmployees is true, and Collapsed removes it from layout rather
            // than leaving an empty gap.
            base.View_Loaded(sender, e);

            this.SynchronizeAllEmployees_Btn.Visibility = (AppConfig.SynchroniseEmployees ? Visibility.Visible : Visibility.Collapsed);
        }
    }

    #region Value converters

    public class MonitoredSuspendedConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is unboxed as bool, so null or any non-bool value throws; true maps to the
            // text under the Suspended_Text key and false to Monitored_Text.
            if ((bool)value == true)
            {
                return MyRes.Get("Suspended_Text");
            }
            else
            {
                return MyRes.Get("Monitored_Text");
            }
        }
    }

    public class InactiveActiveConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Same pattern as MonitoredSuspendedConverter: true gives the Inactive_Text entry,
            // false the Active_Text entry, and null or a non-bool value throws.
            if ((bool)value == true)
            {
                return MyRes.Get("Inactive_Text");
            }
            else
            {
                return MyRes.Get("Active_Text");
            }
        }
    }

    /// <summary>
    /// Multi-binding converter that shows an element only when both bound values name the same
    /// ADQueryEnum member. Each value is turned into a string and parsed, so an enum value, its
    /// name or its number all work, while a string matching no member makes Enum.Parse throw. Two
    /// values that are the same member give Visible; two different members give Collapsed.
    /// </summary>
    public class SyncTypeConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Exactly two bindings are expected; any other count throws an ArgumentException that
            // names the count received.
            if (values.Length != 2) throw new ArgumentException(string.Format("SyncTypeConverter Passed {0} Parameters", values.Length));

            // When either value is null, or the second is still unset, the result is Collapsed
            // and nothing is parsed.
            if (values[0] != null && values[1] != null && values[1] != DependencyProperty.UnsetValue)
            {
                ADQueryEnum employeeADQueryEnum = (ADQueryEnum)ADQueryEnum.Parse(typeof(ADQueryEnum), values[0].ToString());
                ADQueryEnum accessLevelADQueryEnum = (ADQueryEnum)ADQueryEnum.Parse(typeof(ADQueryEnum), values[1].ToString());

                if (employeeADQueryEnum == accessLevelADQueryEnum)
                {
                    return Visibility.Visible;
                }
            }

            return Visibility.Collapsed;
        }

        /// <summary>
        /// Nothing is converted back; null is returned instead of values for the two sources.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Accepts an activity from either summary data model. Only that model's two create activities
    /// give Visible; view and edit activities, null or any other type give Collapsed.
    /// </summary>
    public class ShowIfNewConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TargetManagementSummaryDataModel.TargetManagementActivity)
            {
                if (((TargetManagementSummaryDataModel.TargetManagementActivity)value) == TargetManagementSummaryDataModel.TargetManagementActivity.CreateTarget
                      || ((TargetManagementSummaryDataModel.TargetManagementActivity)value) == TargetManagementSummaryDataModel.TargetManagementActivity.CreateTargetGroup)
                {
                    return Visibility.Visible;
                }
            }
            else if (value is EmployeeManagementSummaryDataModel.EmployeeManagementActivity)
            {
                if (((EmployeeManagementSummaryDataModel.EmployeeManagementActivity)value) == EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployee
                      || ((EmployeeManagementSummaryDataModel.EmployeeManagementActivity)value) == EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployeeGroup)
                {
                    return Visibility.Visible;
                }
            }

            return Visibility.Collapsed;
        }
    }

    /// <summary>
    /// Exact inverse of ShowIfNewConverter: the create activities give Collapsed, and everything
    /// else, including null and unrelated types, gives Visible.
    /// </summary>
    public class HideIfNewConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TargetManagementSummaryDataModel.TargetManagementActivity)
            {
                if (((TargetManagementSummaryDataModel.TargetManagementActivity)value) == TargetManagementSummaryDataModel.TargetManagementActivity.CreateTarget
                      || ((TargetManagementSummaryDataModel.TargetManagementActivity)value) == TargetManagementSummaryDataModel.TargetManagementActivity.CreateTargetGroup)
                {
                    return Visibility.Collapsed;
                }
            }
            else if (value is EmployeeManagementSummaryDataModel.EmployeeManagementActivity)
            {
                if (((EmployeeManagementSummaryDataModel.EmployeeManagementActivity)value) == EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployee
                      || ((EmployeeManagementSummaryDataModel.EmployeeManagementActivity)value) == EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployeeGroup)
                {
                    return Visibility.Collapsed;
                }
            }

            return Visibility.Visible;
        }
    }

    /// <summary>
    /// True while an object is being created or edited; view activities, ViewNothing, null or any
    /// other type fall out of the switch to the final false.
    /// </summary>
    public class EditingObjectConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TargetManagementSummaryDataModel.TargetManagementActivity)
            {
                switch ((TargetManagementSummaryDataModel.TargetManagementActivity)value)
                {
                    case TargetManagementSummaryDataModel.TargetManagementActivity.EditTarget:
                    case TargetManagementSummaryDataModel.TargetManagementActivity.EditTargetGroup:
                    case TargetManagementSummaryDataModel.TargetManagementActivity.CreateTarget:
                    case TargetManagementSummaryDataModel.TargetManagementActivity.CreateTargetGroup:
                        return true;
                }
            }
            else if (value is EmployeeManagementSummaryDataModel.EmployeeManagementActivity)
            {
                switch ((EmployeeManagementSummaryDataModel.EmployeeManagementActivity)value)
                {
                    case EmployeeManagementSummaryDataModel.EmployeeManagementActivity.EditEmployee:
                    case EmployeeManagementSummaryDataModel.EmployeeManagementActivity.EditEmployeeGroup:
                    case EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployee:
                    case EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployeeGroup:
                        return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Visible only when the bound value is a TargetDetailedEntity or a subclass of it, and null
    /// gives Collapsed. The seven converters that follow apply the same is test to other entity
    /// types, returning Visible/Collapsed or true/false.
    /// </summary>
    public class IsTargetToVisibility : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TargetDetailedEntity)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }
        }
    }

    public class IsTargetToBoolean : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TargetDetailedEntity)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    public class IsTargetGroupToVisibility : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TargetGroupDetailedEntity)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }
        }
    }

    public class IsTargetGroupToBoolean : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TargetGroupDetailedEntity)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    public class IsEmployeeToVisibility : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is EmployeeDetailedEntity)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }
        }
    }

    public class IsEmployeeToBoolean : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is EmployeeDetailedEntity)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    public class IsEmployeeGroupToVisibility : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is EmployeeGroupDetailedEntity)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }
        }
    }

    public class IsEmployeeGroupToBoolean : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is EmployeeGroupDetailedEntity)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    public class SyncInfo : OneWayConverter
    {
        /// <summary>
        /// Being static, this one EVTimeZone instance is shared by every SyncInfo converter and
        /// every call.
        /// </summary>
        private static EVTimeZone _evtz = new EVTimeZone();
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string returnString = string.Empty;
            // A null or non-entity value skips the switch and leaves the result as an empty
            // string.
            EmployeeAndGroupBasicEntity empGrp = value as EmployeeAndGroupBasicEntity;

            if (empGrp != null)
            {
                // NotSynced, and any status not listed here, also yield an empty string.
                switch (empGrp.SyncStatus)
                {
                    case SyncStatusEnum.NotSynced:
                        break;
                    case SyncStatusEnum.SyncWithoutError:
                        // SyncDate is converted through _evtz and formatted with the "g" pattern
                        // (short date plus short time) of the thread's current culture, not the
                        // culture argument, then placed into the resource text's format
                        // placeholder.
                        returnString = string.Format(MyRes.Get("Employee_SyncLastSync_Text"), _evtz.ToLocalTime(empGrp.SyncDate).ToString("g"));
                        break;
                    case SyncStatusEnum.SyncNotAttempted:
                        returnString = MyRes.Get("Employee_SyncNotYetSynced_Text");
                        break;
                    case SyncStatusEnum.SyncWithError:
                        // The entity's stored error text fills the placeholder of the error
                        // message template.
                        returnString = string.Format(MyRes.Get("Employee_SyncError_Text"), empGrp.SyncError);
                        break;
                }
            }

            return returnString;
        }
    }

    public class TrimStringHasLengthConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Whitespace is trimmed before measuring, so "  " gives false and " a " (length 1
            // after trimming) gives true; null or a non-string gives false.
            if (value is string && (value as string).Trim().Length > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    #endregion
}
