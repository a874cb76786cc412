using System;
using System.Web.Caching;
using ALRIDEX.Accelerator.Messages;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
using ALRIDEX.Accelerator.Configuration;

namespace ALRIDEX.Accelerator.Common
{

	public class AdminConfigCache
	{
		public AdminConfigCache()
		{}

		public static ALRIDEX.Accelerator.Common.ConfigSettingsDS GetDSDelegate()
		{
			// Customer 0 is the key GetConfigSettings uses for the non-customer (global) settings;
			// -1 is mapped to it as well.
			return ALRIDEX.Accelerator.Common.ConfigSettingsCache.GetConfigSettings(0); 
		}
	
		public static void UpdateDSDelegate()
		{
			ALRIDEX.Accelerator.Common.ConfigSettingsCache.UpdateConfigSettings(0);
		}
	}
	/// <summary>
	/// This class provides a wrapper for a GenericCache.  This will cache the Configuration
	/// Settings instance so that is not retrieved from the database for every request.
	/// </summary>
	public class ConfigSettingsCache
	{
		private static GenericCache cache;

		public ConfigSettingsCache()
		{
			// The static cache is created only when an instance is constructed. Until then Refresh
			// does nothing and GetConfigSettings throws on the null cache.
			cache = new GenericCache();

			// Sliding expiry keeps a customer's settings cached for as long as they keep being
			// read.
			cache.ExpiryType = GenericCache.CacheExpiryType.Sliding;
		}

		/// <summary>
		/// Remove the specific cache item from the cache.  (Typically will be called after
		/// a config setting has been updated)
		/// </summary>
		/// <param name="customerID">The index of the item to remove from the cache</param>
		public static void Refresh(int customerID)
		{
			if( cache != null )
			{
				// Only the entry for this customer is removed. The next GetConfigSettings call for
				// that customer reloads it from the database.
				cache.Remove(customerID);
			}
		}

		public static ALRIDEX.Accelerator.Common.ConfigSettingsDS GetDSDelegate()
		{
			// Return specific Config settings to the current customer if its a customer user
			// Return generic config data if its a global administrator
			return GetConfigSettings(TasksModuleInfo.CustomerID);
		}
	
		public static void UpdateDSDelegate()
		{
			// Return specific Config settings to the current customer if its a customer user
			// Return generic config data if its a global administrator
			UpdateConfigSettings(TasksModuleInfo.CustomerID);
		}

		/// <summary>
		/// The UpdateConfigSettings static method updates the SQL database configuration settings from the 
		/// values stored in ConfigSettingsDS.  The ConfigSettingsDS DataSet is obtained from a call to the GetConfigSettings
		/// method that returns the cached DataSet.
		///
		/// NOTE that in most cases this method SHOULD NOT be called directly.  Instead the static DSDelegate property
		/// should be called, or derived classes of ConfigSettings (e.g. WebConfigSettings) should be used.
		/// </summary>
		/// <param name="customerID">The ID of the customer to obtain configuration settings
		/// data for (-1 to obtain global configuration settings)</param>
		public static void UpdateConfigSettings(int customerID)
		{
			try
			{
				ConfigSettings configSettings = new ConfigSettings();
				
				// Get whats currently in the cache
				ALRIDEX.Accelerator.Common.ConfigSettingsDS CfgDS = GetConfigSettings(customerID);

				configSettings.UpdateDS(CfgDS);
			}
			catch(Exception e)
			{
				AcceleratorEvent.LogError(EventMessageID.DSDelegateUpdateDSFailed,customerID,e);
				throw(e);
			}
		}

		
		/// <summary>
		/// The GetConfigSettings method returns the configuration settings DataSet stored in the 
		/// cache.  If the DataSet does not exist, it is loaded from the SQL database, added to the cache
		/// and then returned.
		/// 
		/// NOTE that in most cases this method SHOULD NOT be called directly.  Instead the static DSDelegate property
		/// should be called, or derived classes of ConfigSettings (e.g. TaskConfigSettings) should be used.
		/// </summary>
		/// <param name="customerID">The ID of the customer to obtain configuration settings
		/// data for (-1 to obtain global configuration settings)</param>
		/// <returns>A read-only configuration settings DataSet containing configuration
		/// settings for the customer specified</returns>
		public static ALRIDEX.Accelerator.Common.ConfigSettingsDS GetConfigSettings(int customerID)
		{
			ALRIDEX.Accelerator.Common.ConfigSettingsDS dsCfg = null;
            if( customerID == -1 )
            {
                // -1 and 0 share one cache entry and one global load, since -1 is also what
                // callers pass for the global settings.
                customerID = 0;
            }
			try
			{
				if( cache.Contains(customerID) )
				{
					dsCfg = (ALRIDEX.Accelerator.Common.ConfigSettingsDS) cache.Get(customerID);
				}
				else
				{
					int appType = 0;
					ConfigSettings.ApplicationType appTypeEnum = ConfigSettings.ApplicationType.Undefined;

                    // The customer type comes from the current session, not from customerID.
                    // Global (0) loads use Undefined and 0 for both the application type and the
                    // case number.
                    if( customerID != 0 )
					{
						switch(TasksModuleInfo.CustomerType)
						{
							case CustomerType.Compliance:
								appTypeEnum = ConfigSettings.ApplicationType.Compliance;
								// The number passed on as the case ID swaps the enum values:
								// Compliance sends 2 and Discovery sends 1, while CustodianManager
								// sends its own enum value, 4.
								appType     = 2;
								break;
							case CustomerType.Discovery:
								appTypeEnum = ConfigSettings.ApplicationType.Discovery;
								appType     = 1;
								break;
							case CustomerType.CustodianManager:
								appTypeEnum = ConfigSettings.ApplicationType.CustodianManager;
								appType     = (int)ConfigSettings.ApplicationType.CustodianManager;
								break;
							default:
								// An unrecognized customer type is treated as Compliance.
								appTypeEnum = ConfigSettings.ApplicationType.Compliance;
								appType     = 2;
								break;
						}
					}

					ConfigSettings configSettings = new ConfigSettings();
					ALRIDEX.Accelerator.Common.ConfigSettingsDS DS = configSettings.GetDS(customerID, appType, appTypeEnum, false);
					// Nothing stops two requests that miss the cache at the same moment from both
					// loading the settings and adding them; the second Add gets the same key.
					cache.Add(customerID, DS);
					dsCfg = DS;
				}
			}
			catch(Exception e)
			{
				AcceleratorEvent.LogError(EventMessageID.CfgGetConfigSettingsFailed,customerID,e);
				throw(e);
			}
			return dsCfg;
		}
	}
}
