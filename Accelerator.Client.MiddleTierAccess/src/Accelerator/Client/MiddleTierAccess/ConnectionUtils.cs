/*
 * Records the server and customer to use in static fields of MiddleTierAccessBase, and then checks
 * whether that customer has any permissions. SetConnectionContext should run before
 * CanAccessInstance, because the permission check reads CustomerType back through these read-only
 * properties, which forward to MiddleTierAccessBase.
 */
using System;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.MiddleTierAccess
{
    #region ConnectionUtils Class
    public class ConnectionUtils
    {
        public static void SetConnectionContext(string server, int customerID, CustomerType customerType, string customerName)
        {
            ATrace.WriteLine(ATraceLevel.Low, String.Format("SetConnectionContext: Connecting to ID:{0} Server:{1}", customerID, server));

            MiddleTierAccessBase.AcceleratorServer = server;
            MiddleTierAccessBase.CustomerID = customerID;
            MiddleTierAccessBase.CustomerType = customerType;
            MiddleTierAccessBase.CustomerName = customerName;
        }

        public static bool CanAccessInstance()
        {
            ATrace.WriteLine(ATraceLevel.Low, "CanAccessInstance: Checking permissions...");

            // The product is set from the customer type before Refresh, so the refreshed
            // permissions match the customer set last.
            PermissionsBase.SetProductFromCustomerType(CustomerType);
            PermissionsBase.Refresh();
            return PermissionsBase.HasAnyPermissions;
        }



        public static CustomerType CustomerType
        {
            get { return MiddleTierAccessBase.CustomerType; }
            // The private setters do nothing, so these values change only through
            // SetConnectionContext.
            private set { }
        }

        public static string AcceleratorServer
        {
            get { return MiddleTierAccessBase.AcceleratorServer; }
            private set { }
        }

        public static int CustomerID
        {
            get { return MiddleTierAccessBase.CustomerID; }
            private set { }
        }

        public static string CustomerName
        {
            get { return MiddleTierAccessBase.CustomerName; }
            private set { }
        }
    }
    #endregion ConnectionUtils Class
}
