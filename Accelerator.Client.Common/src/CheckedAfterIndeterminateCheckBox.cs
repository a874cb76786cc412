using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Common
{
    public class CheckedAfterIndeterminateCheckBox : CheckBox
    {
        public CheckedAfterIndeterminateCheckBox()
        {
            this.Click += new RoutedEventHandler(CheckedAfterIndeterminateCheckBox_Click);
        }

        /// <summary>
        /// Runs after the base toggle has already moved IsChecked, so each branch tests the state
        /// that toggle produced and sets the next state in the custom cycle.
        /// </summary>
        private void CheckedAfterIndeterminateCheckBox_Click(object sender, RoutedEventArgs e)
        {
            //For Three state checkbox the cycle becomes false -> null -> true -> false,
            //instead of the default false -> true -> null -> false.
            if (this.IsThreeState)
            {
                if (this.IsChecked == true)
                {
                    //If checkbox is checked, make it null
                    this.IsChecked = null;
                }
                else if (this.IsChecked == false)
                {
                    //If checkbox is unchecked, check it
                    this.IsChecked = true;
                }
                else if (this.IsChecked == null)
                {
                    //If checkbox is null, uncheck it
                    this.IsChecked = false;
                }
            }
        }
    }
}
