/*
 * Holds the shell's primary navigation state for binding. The item list is not stored here: it is
 * read from the application's use-case module service on every get. The selected item is kept in a
 * field whose setter notifies listeners by property name.
 */
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using static ALRIDEX.Accelerator.Common.CustomerDS;


namespace Accelerator.AcceleratorClient.Views
{
    public class ShellContentDataModel : AccViewDataModel
    {
        #region | fields |

        PrimaryNavigationItem _currentPrimaryNavItem;
        #endregion

        #region | construction |

        public ShellContentDataModel()
        {
        }

        #region | properties |

        /// <summary>
        /// Getter for the primary navigation items collection
        /// </summary>
        public ObservableCollection<PrimaryNavigationItem> PrimaryNavItems
        {
            get
            {
                // The service's collection is returned directly, so callers see whatever it holds
                // at that moment.
                return AccApplication.Current.AccUseCaseModuleService.UseCasesCollection.PrimaryNavItems;
            }
        }

        /// <summary>
        /// Sets and gets the currently selected primary navigation item
        /// </summary>
        public PrimaryNavigationItem CurrentPrimaryNavItem
        {
            get 
            {
                return _currentPrimaryNavItem;
            }
            set 
            {
                _currentPrimaryNavItem = value;
                // The string must match the property name exactly for bindings on
                // CurrentPrimaryNavItem to refresh.
                SendPropertyChanged("CurrentPrimaryNavItem");
            }
        }


        #endregion

        #endregion
    }
}
