/*
 * A search box control that turns user input into filter events for its host. The apply button and
 * the Return or Enter key raise ApplyFilter with the text box's current text. The clear button and
 * Escape empty ControlFilterText and raise ClearFilter. Only the key path copies the typed text
 * into ControlFilterText before applying.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Accelerator.Modules.ObjectExplorerModule
{
    public partial class FilterName : UserControl
    {
        /// <summary>
        /// Registered with an empty string default, so the getter returns String.Empty rather than
        /// null until a value is set.
        /// </summary>
        public static readonly DependencyProperty ControlFilterTextProperty =
                DependencyProperty.Register("ControlFilterText", typeof(string), typeof(FilterName), new UIPropertyMetadata(String.Empty));

        public event ApplyFilterEventHandler ApplyFilter;
        public event RoutedEventHandler ClearFilter;
        
        public FilterName()
		{
			this.InitializeComponent();
		}

        private void ApplyFilter_Click(object sender, RoutedEventArgs args)
        {
            // With no subscribers the click does nothing, and the event arguments are built only
            // when a handler exists.
            if (ApplyFilter != null)
            {
                OEFilterEventArgs oEFilterEventArgs = new OEFilterEventArgs();
                oEFilterEventArgs.NewFilterString = _VFilterTextBox.Text;
                ApplyFilter(this, oEFilterEventArgs);
            }
        }

        private void ClearFilter_Click(object sender, RoutedEventArgs args)
        {
            ControlFilterText = String.Empty;
            if (ClearFilter != null)
            {
                ClearFilter(this, args);
            }
        }

        private void FilterText_KeyDown(object sender, KeyEventArgs args)
        {
            if (args.Key == Key.Return || args.Key == Key.Enter)
            {
                ControlFilterText = _VFilterTextBox.Text;
                if (ApplyFilter != null)
                {
                    OEFilterEventArgs oEFilterEventArgs = new OEFilterEventArgs();
                    oEFilterEventArgs.NewFilterString = _VFilterTextBox.Text;
                    ApplyFilter(this, oEFilterEventArgs);
                }
            }
            else if (args.Key == Key.Escape)
            {
                ControlFilterText = _VFilterTextBox.Text;
                // Reuses the clear button's handler with null arguments, so ClearFilter
                // subscribers get null RoutedEventArgs on Escape, and ControlFilterText ends
                // empty.
                this.ClearFilter_Click(this, null);
            }
        }

        public string ControlFilterText
        {
            get { return (string)GetValue(ControlFilterTextProperty); }
            set { SetValue(ControlFilterTextProperty, value); }
        }
    }
}
