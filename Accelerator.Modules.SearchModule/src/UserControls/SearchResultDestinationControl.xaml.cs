/*
 * Code-behind for a control that chooses where search results are sent. A bindable IsCompliance
 * flag shows or hides the item ID padding box and raises change notification. The folders combo
 * box writes into the ResultsDestinationData held as DataContext whether the new-folder entry,
 * value 0, is selected.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common.Controls;
using Accelerator.Modules.SearchModule.Views;
using System.Linq;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;

using System.ComponentModel;

namespace Accelerator.Modules.SearchModule.UserControls
{
	/// <summary>
	/// Interaction logic for SearchResultDestinationControl.xaml
    /// </summary>
    
    public partial class SearchResultDestinationControl: AccUserControl, INotifyPropertyChanged 
    {
        /// <summary>
        /// Backs IsCompliance and starts as false. Only the setter sets the padding box's
        /// visibility, so the box follows the XAML until IsCompliance is first assigned.
        /// </summary>
        private Boolean myIsCompliance = false;

        #region Binding
        public SearchResultDestinationControl()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region INotifyPropertyChanged Members
         
        //Allow for the IsCompliance to be called from Search.View to data bind
        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void SendPropertyChanged(string propertyName)
        {
            // Copying the handler to a local keeps the null check and the call on the same
            // delegate if a subscriber detaches in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
       

        public bool IsCompliance
        {
            get
            {
                return myIsCompliance;
            }
            set
            {
                // The box is set to Hidden rather than Collapsed, so it keeps its layout space
                // when compliance is off. Notification is raised on every set, even when the value
                // does not change.
                myIsCompliance = value;
                //Used to set visibility for itemIDPaddingTextBox
                itemIDPaddingTextbox.Visibility = value == true ? Visibility.Visible : System.Windows.Visibility.Hidden;
                SendPropertyChanged("IsCompliance");
            }
        }
        #endregion
    
       //Used to flag when the new folder entry is selected
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null SelectedValue, such as after the selection is cleared, skips the update and
            // leaves the flag as it was.
            if (foldersCombo.SelectedValue != null)
            {
                // Unboxing requires SelectedValue to be an int, and the next line requires the
                // DataContext to be a ResultsDestinationData. Any other type throws
                // InvalidCastException.
                int i = (int)foldersCombo.SelectedValue;
                ResultsDestinationData rdd = (ResultsDestinationData)this.DataContext;
                // Only value 0 sets the flag; any other folder value clears it, so selecting 5
                // gives false.
                if (i == 0)
                {
                    rdd.IsNewFolderChecked = true;
                }
                else
                {
                    rdd.IsNewFolderChecked = false;
                }
            }
        }
    }
}
