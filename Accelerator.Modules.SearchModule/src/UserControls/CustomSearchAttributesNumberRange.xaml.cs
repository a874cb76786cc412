/*
 * Edits a numeric search criterion either as one number or as a minimum–maximum range, and keeps
 * it in step with a quoted text form held in NumberRangeString. A change to Minimum, Maximum or
 * Value, or a toggle of the mode radio buttons, rebuilds that text through
 * UpdateNumberRangeString. A change to NumberRangeString works the other way: it parses the text
 * and fills the three fields and the radio buttons. Both directions raise a shared ignore flag
 * while they write, so their writes to the other properties do not start the opposite conversion
 * and loop back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;

using ALRIDEX.Accelerator;
using ALRIDEX.Accelerator.Common;

using System.Windows.Controls.Primitives;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common;

namespace Accelerator.Modules.SearchModule.UserControls
{
    /// <summary>
    /// Interaction logic for CustomSearchAttributesNumberRange.xaml
    /// </summary>
    public partial class CustomSearchAttributesNumberRange : UserControl
    {
        #region Public Members
        public string Minimum
        {
            get { return (string)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public string Maximum
        {
            get { return (string)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public string Value
        {
            get { return (string)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public string NumberRangeString
        {
            get { return (string)GetValue(NumberRangeStringProperty); }
            set { SetValue(NumberRangeStringProperty, value); }
        }
        #endregion

        #region Dependency Properties & Change Handlers
        /// <summary>
        /// Each of these four properties registers a change callback. The three field callbacks all
        /// rebuild the text, while the NumberRangeString callback parses it.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(string), typeof(CustomSearchAttributesNumberRange), new PropertyMetadata(new PropertyChangedCallback(OnMinimumChanged)));

        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(string), typeof(CustomSearchAttributesNumberRange), new PropertyMetadata(new PropertyChangedCallback(OnMaximumChanged)));

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(string), typeof(CustomSearchAttributesNumberRange), new PropertyMetadata(new PropertyChangedCallback(OnValueChanged)));

        public static readonly DependencyProperty NumberRangeStringProperty =
            DependencyProperty.Register("NumberRangeString", typeof(string), typeof(CustomSearchAttributesNumberRange), new PropertyMetadata(new PropertyChangedCallback(OnNumberRangeStringChanged)));

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CustomSearchAttributesNumberRange obj = (CustomSearchAttributesNumberRange)d;

            // The flag is raised while this control is writing its own fields, so those writes do
            // not rebuild the text again.
            if (obj.IgnorePropertyChanges) { return; }

            obj.UpdateNumberRangeString();
        }

        private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CustomSearchAttributesNumberRange obj = (CustomSearchAttributesNumberRange)d;

            if (obj.IgnorePropertyChanges) { return; }

            obj.UpdateNumberRangeString();
        }

        private static void OnMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CustomSearchAttributesNumberRange obj = (CustomSearchAttributesNumberRange)d;

            if (obj.IgnorePropertyChanges) { return; }

            obj.UpdateNumberRangeString();
        }

        private static void OnNumberRangeStringChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CustomSearchAttributesNumberRange obj = (CustomSearchAttributesNumberRange)d;

            if (obj.IgnorePropertyChanges) { return; }

            try
            {
                // Without the flag, the writes to Minimum, Maximum and Value below would call
                // UpdateNumberRangeString and overwrite the text being parsed.
                obj.BeginIgnorePropertyChanges();

                bool Inverted = false;
                object Min = null, Max = null;

                // Min and Max come back as boxed objects, and either may stay null when that bound
                // is absent from the text.
                CustomAttributeValidator.ParseAttributeValue((int)ALRIDEX.Accelerator.Interfaces.SearchCustomAttributeDataType.Number, (string)e.NewValue, ref Inverted, ref Min, ref Max);

                // If nothing was parsed, every field is cleared and single-value mode is shown.
                if ((Min == null) && (Max == null))
                {
                    obj.SingleValueRadioButton.IsChecked = true;

                    obj.Minimum = null;
                    obj.Maximum = null;
                    obj.Value = null;

                    return;
                }
                else if ((Min != null) && (Max != null))
                {
                    // If both bounds are present, range mode is used. For example, parsed 5 and 10
                    // give Minimum "5", Maximum "10" and a null Value. The unboxing casts need the
                    // parser to have boxed UInt32 values; any other boxed type throws
                    // InvalidCastException.
                    obj.RangeRadioButton.IsChecked = true;

                    obj.Value = null;
                    obj.Minimum = ((UInt32)Min).ToString();
                    obj.Maximum = ((UInt32)Max).ToString();

                    return;
                }
                else
                {
                    obj.SingleValueRadioButton.IsChecked = true;

                    // If only one bound is present, the number is treated as a single value and
                    // copied into all three fields. Minimum and Maximum then describe a range of
                    // that one number.
                    UInt32 num = (UInt32)((Min != null) ? Min : Max);
                    obj.Minimum = num.ToString();
                    obj.Maximum = num.ToString();
                    obj.Value = num.ToString();

                    return;
                }
            }
            finally
            {
                // This runs on every return path, so the flag is cleared even if parsing or a cast
                // throws.
                obj.EndIgnorePropertyChanges();
            }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Turns the current mode and fields back into NumberRangeString. It is called from each
        /// field callback and from the radio-button handler.
        /// </summary>
        private void UpdateNumberRangeString()
        {
            try
            {
                BeginIgnorePropertyChanges();

                // IsChecked is a nullable bool, so only an explicit true selects single mode. The
                // result is the value in double quotes: Value 7 gives "7", and a null Value gives
                // two bare quotes.
                if (SingleValueRadioButton.IsChecked == true)
                {
                    NumberRangeString = String.Format(@"""{0}""", Value);
                }
                else if ((String.IsNullOrEmpty(Minimum)) && (String.IsNullOrEmpty(Maximum)))
                {
                    NumberRangeString = @"""""";
                    return;
                }
                else
                {
                    // A missing bound is filled in and written back to its field. Minimum 5 with
                    // an empty Maximum sets Maximum to 2147483647 (Int32.MaxValue) and gives
                    // "5":"2147483647". An empty Minimum becomes 0.
                    if (String.IsNullOrEmpty(Minimum)) { Minimum = "0"; }
                    else if (String.IsNullOrEmpty(Maximum)) { Maximum = Int32.MaxValue.ToString(); }

                    NumberRangeString = String.Format(@"""{0}"":""{1}""", Minimum, Maximum);
                    return;
                }
            }
            finally
            {
                EndIgnorePropertyChanges();
            }
        }

        /// <summary>
        /// Ignore all value changes during parsing.. especially to update search criteria.
        /// </summary>
        private void BeginIgnorePropertyChanges()
        {
            // Calls are not counted, so a single End call clears the flag however many Begin calls
            // came before.
            m_bIgnorePropertyChanges = true;
        }

        private void EndIgnorePropertyChanges()
        {
            m_bIgnorePropertyChanges = false;
        }

        private bool IgnorePropertyChanges
        {
            get { return m_bIgnorePropertyChanges; }
        }
        #endregion

        #region Private Members
        private bool m_bIgnorePropertyChanges = false;
        #endregion

        #region Constructor
        public CustomSearchAttributesNumberRange()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Rebuilds the text when the mode radio buttons change, so it follows the newly chosen
        /// mode without any field edit.
        /// </summary>
        private void RadioButton_CheckChange(object sender, RoutedEventArgs e)
        {
            UpdateNumberRangeString();
        }
        #endregion
    }
}
