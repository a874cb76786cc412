using System.Windows.Controls;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// A combo box whose drop-down holds a picker of its own (such as the tags tree): its item is
    /// never selected, so the text stays what the picker wrote.
    /// </summary>
    public class CustomComboBox : ComboBox
    {
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectedIndex != -1)
            {
                SelectedIndex = -1;
            }
            e.Handled = true;
        }
    }
}
