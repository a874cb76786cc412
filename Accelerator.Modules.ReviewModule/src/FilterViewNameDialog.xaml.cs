/*
 * A dialog that asks for a name for a saved filter view. The OK button is enabled only while the
 * trimmed PresetName is non-empty, and the property-change callback keeps that in step. Pressing
 * OK checks the name against ExistingUserDefinedFilterViews and asks before overwriting a match.
 * The dialog closes with DialogResult true only when saving goes ahead.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for FilterViewNameDialog.xaml
    /// </summary>
    public partial class FilterViewNameDialog : AccWindow
    {
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "DependencyPropertyId type is int")]
        public static readonly DependencyProperty PresetNameProperty = DependencyProperty.Register("PresetName", typeof(string), typeof(FilterViewNameDialog), new FrameworkPropertyMetadata(string.Empty, OnPresetNameChanged));

        public string PresetName
        {
            get
            {
                return (string)GetValue(PresetNameProperty);
            }

            set
            {
                SetValue(PresetNameProperty, value);
            }
        }

        /// <summary>
        /// This runs on every change to PresetName. For example, "  " trims to empty and disables
        /// OK, while "Q1" enables it.
        /// </summary>
        static void OnPresetNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FilterViewNameDialog dialog = d as FilterViewNameDialog;
            if (dialog != null)
            {
                dialog.OKButton.IsEnabled = string.IsNullOrEmpty(dialog.PresetName.Trim()) ? false : true;
            }
        }

        /// <summary>
        /// The caller must supply this before OK is pressed, because OKButton_Click uses it without
        /// a null check.
        /// </summary>
        public static readonly DependencyProperty ExistingUserDefinedFilterViewsProperty = DependencyProperty.Register("ExistingUserDefinedFilterViews", typeof(FilterViewCollection), typeof(FilterViewNameDialog), new FrameworkPropertyMetadata(null));

        public FilterViewCollection ExistingUserDefinedFilterViews
        {
            get
            {
                return (FilterViewCollection)GetValue(ExistingUserDefinedFilterViewsProperty);
            }

            set
            {
                SetValue(ExistingUserDefinedFilterViewsProperty, value);
            }
        }

        public FilterViewNameDialog()
        {
            InitializeComponent();
            OKButton.Click += OKButton_Click;
            Loaded += new RoutedEventHandler(FilterViewNameDialog_Loaded);
        }

        void FilterViewNameDialog_Loaded(object sender, RoutedEventArgs e)
        {
            this.PresetNameComboBox.Focus();
        }

        void OKButton_Click(object sender, RoutedEventArgs e)
        {
            bool bSaveMap = true;

            // Matching is done by Contains on the name. If the user declines the overwrite, the
            // dialog stays open so another name can be entered.
            if (ExistingUserDefinedFilterViews.Contains(this.PresetName))
            {
                // preset of this name already exists, prompt to overwrite
                bSaveMap = ReviewViewHelpers.AskForConfirmation(RRes.Get("Review_FilterPreset"), string.Format(RRes.Get("Review_OverwriteFilterPresetConfirmation"), PresetName));
            }

            if (bSaveMap)
            {
                DialogResult = true;
                Close();
            }
        }
    }
}
