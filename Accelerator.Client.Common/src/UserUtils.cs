/*
 * Works out the per-user data folder for the client and optionally creates it. ClickOnce
 * deployments use the deployment's own data directory. Other installs build a path under the
 * roaming or local application-data folder from two resource strings and the customer type read
 * from configuration.
 */
using System;
using System.IO;
using System.Deployment.Application;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;

namespace Accelerator.Client.Common
{
    public class UserUtils
    {
        public static string GetUsersDataFolder(bool useRoamingFolder, bool createDirectoryIfNecessary)
        {
            string path = null;
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                // For ClickOnce applications, use the deployment's data directory.
                path = ApplicationDeployment.CurrentDeployment.DataDirectory;
            }
            else
            {
                // Determine whether the data folder lives in the roamed or the local profile
                string folder;
                if (useRoamingFolder)
                {
                    folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                }
                else
                {
                    folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                }

                // Create the base path for the files
                string companyName = CRes.Get("DataFolderCompanyName");
                string productName = CRes.Get("DataFolderProductName");
                // Enum.ToObject accepts any integer. An AType with no matching CustomerType member
                // therefore appears in the path as its number, e.g. 7_Client.
                int atype = ConfigFileAccess.GetIntValue("AType", (int)CustomerType.Undefined, int.MinValue);
                CustomerType customerType = (CustomerType)Enum.ToObject(typeof(CustomerType), atype);

                // For example, with no AType configured the path is
                // folder\company\product\Undefined_Client.
                path =  String.Format(@"{0}\{1}\{2}\{3}_Client", folder, companyName, productName, customerType.ToString());
            }

            // When createDirectoryIfNecessary is set, Directory.CreateDirectory also creates any
            // missing parent folders along the path.
            if (createDirectoryIfNecessary)
            {
                // Ensure that the data path has been created
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
            }

            return path;
        }

        public static string GetUsersDataFolder(bool useRoamingFolder)
        {
            // Returns the path without creating the folder.
            return GetUsersDataFolder(useRoamingFolder, false);
        }
    }
}
