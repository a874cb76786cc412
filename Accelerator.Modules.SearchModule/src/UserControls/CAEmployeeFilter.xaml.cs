/*
 * A filter view whose DataContext is its own CAEmployeeFilterCriteria instance, so bindings on the
 * view read and write DisplayName and IsEnabled and refresh through PropertyChanged.
 */
using System;
using System.Windows.Controls;
using Accelerator.Client.Common.Controls;
using System.ComponentModel;

using ALRIDEX.Accelerator.Common;

using Accelerator.Modules.SearchModule; 

namespace Accelerator.Modules.SearchModule.UserControls
{
    public partial class CAEmployeeFilter : AccView
    {        
        private CAEmployeeFilterCriteria myFilterCriteria = new CAEmployeeFilterCriteria();

        public CAEmployeeFilter()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                ATrace.WriteLine(e);
                // A failed InitializeComponent is traced and then rethrown with its original
                // stack, and the DataContext is never set.
                throw;
            }
            // Set after InitializeComponent so the loaded elements inherit the criteria as their
            // data context.
            DataContext = myFilterCriteria;
        }

        public string CAEmployeeFilterCriteria
        {
            get
            {
                return null;
            }
        }
    }

    class CAEmployeeFilterCriteria : INotifyPropertyChanged
    {
        private string myDisplayName;
        private bool myIsEnabled;

        public string DisplayName
        {
            get { return myDisplayName; }
            set 
            {
                myDisplayName = value;
                SendPropertyChanged("DisplayName");
            }
        }

        public bool IsEnabled
        {
            get { return myIsEnabled; }
            set
            {
                myIsEnabled = value;
                SendPropertyChanged("IsEnabled");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters call this even when the value is unchanged; with no subscribers nothing is
        /// raised.
        /// </summary>
        private void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
