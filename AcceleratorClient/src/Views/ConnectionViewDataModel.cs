using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using static ALRIDEX.Accelerator.Common.CustomerDS;
using ALRIDEX.Accelerator.Configuration;

namespace Accelerator.AcceleratorClient.Views
{
    /// <summary>
    /// Holds the server, the customers on it and the chosen customer for the connection view.
    /// </summary>
    public class ConnectionViewDataModel : AccViewDataModel
    {
        //The list of available customers for the selected server
        private AccDataField<CustomerDataTable> _customerList;

        //The selected individual customer
        private AccDataField<CustomerRow> _selectedCustomer;

        //The hostname of the selected server
        private AccDataField<string> _server;


        /// <summary>
        /// All three fields are created empty so bindings and SelectedCustomerType never see a null
        /// field.
        /// </summary>
        public ConnectionViewDataModel()
        {
            this.CustomerList = new AccDataField<CustomerDataTable>();
            this.Server = new AccDataField<string>();
            this.SelectedCustomer = new AccDataField<CustomerRow>();
        }

        public AccDataField<CustomerDataTable> CustomerList
        {
            get { return _customerList; }
            set { _customerList = value; }
        }

        public AccDataField<CustomerRow> SelectedCustomer
        {
            get { return _selectedCustomer; }
            set { _selectedCustomer = value; }
        }

        /// <summary>
        /// Falls back to Undefined while no customer row is selected. The setter
        /// ignores its value and exists only so the property can be bound.
        /// </summary>
        public CustomerType SelectedCustomerType
        {
            get
            {
                if (SelectedCustomer.Data != null)
                    return (CustomerType)SelectedCustomer.Data.Type;
                else
                    return CustomerType.Undefined;
            }

            private set { }
        }

        public AccDataField<string> Server
        {
            get { return _server; }
            set { _server = value; }
        }
    }
}
