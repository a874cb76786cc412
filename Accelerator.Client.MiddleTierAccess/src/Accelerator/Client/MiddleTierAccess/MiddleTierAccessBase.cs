/*
 * Holds the static connection settings shared by the middle-tier services and builds the remote
 * client from them on first use. Changing the server or customer ID discards the client, so the
 * next access rebuilds it with the new values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace Accelerator.Client.MiddleTierAccess
{
    public class MiddleTierAccessBase
    {
        static ALRIDEX.Accelerator.Common.RBOClient _rboClient = null;
        protected static ALRIDEX.Accelerator.Common.RBOClient RBOClientInstance {
            get {
                if (_rboClient == null) {
                    // The client is built from whatever AcceleratorServer and CustomerID hold at
                    // this moment, so both need to be set before the first call.
                    _rboClient = new ALRIDEX.Accelerator.Common.RBOClient(AcceleratorServer, CustomerID);
                }
                return _rboClient;
            }
            // Assigning a client replaces the cached one until the server or customer ID is next
            // changed.
            set { _rboClient = value; }
        }

        static string _acceleratorServer = null;
        static int _customerID = -1;

        internal static int CustomerID {
            get { return _customerID; }
            set {
                _customerID = value;
                _rboClient = null;
            }
        }

        internal static string CustomerName { get; set; }

        internal static string AcceleratorServer {
            get { return _acceleratorServer; }
            set {
                _acceleratorServer = value;
                _rboClient = null;
            }
        }

        internal static ALRIDEX.Accelerator.Configuration.CustomerType CustomerType {
            get;
            set;
        }


        /// <summary>
        /// Only writes the exception to the trace; it does not rethrow.
        /// </summary>
        protected static void HandleException(Exception e)
        {
            ALRIDEX.Accelerator.Common.ATrace.WriteLine(e);
        }

        /// <summary>
        /// Both converters map null to null and copy the items in order into a new collection; the
        /// items themselves are not copied.
        /// </summary>
        protected static IList<T> IListFromObservableCollection<T>(ObservableCollection<T> collection)
        {
            if (collection == null){
                return null;
            }

            IList<T> list = new List<T>();
            foreach(T item in collection){
                list.Add(item);
            }

            return list;
            
        }

        protected static ObservableCollection<T> ObservableCollectionFromIList<T>(IList<T> list)
        {
            if (list == null){
                return null;
            }
            ObservableCollection<T> collection = new ObservableCollection<T>();
            foreach(T item in list){
                collection.Add(item);
            }

            return collection;
        }
    }
}
