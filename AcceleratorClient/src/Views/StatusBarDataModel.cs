namespace Accelerator.AcceleratorClient.Views
{
    using System;
    using Accelerator.Client.Common;
    using ALRIDEX.Accelerator.Common;
    using System.Windows;
    using System.Windows.Controls;
    using Accelerator.Client.Common.Application;
    using System.Security.Principal;

    /// <summary>
    /// View data model for the status bar
    /// </summary>
    public class StatusBarDataModel : AccViewDataModel
    {
        private bool _isCustomerTaskRunning;
        private bool _isNotificationsRunning;

        #region | construction |

        public StatusBarDataModel()
        {
        }

        #endregion

        /// <summary>
        /// The Status Bar specific custom commands
        /// </summary>
		public StatusBarViewCommands ViewCommands
        {
            get;
            set;
        }

        /// <summary>
        /// The name of the current customer being used
        /// </summary>
        public string CustomerName
        {
            get;
            set;
        }

        /// <summary>
        /// Information about the user
        /// </summary>
        public string UserInfo
        {
            get 
            {
                return WindowsIdentity.GetCurrent().Name.ToLower();
            }

            private set { }
        }

        /// <summary>
        /// Indicates whether a CustomerTask is currently running, 
        /// or used to set whether the button should be greyed or not.
        /// </summary>
        public bool IsCustomerTaskRunning
        {
            get { return _isCustomerTaskRunning; }
            set { 
                _isCustomerTaskRunning = value;
                SendPropertyChanged("IsCustomerTaskRunning");
            }
        }

        /// <summary>
        /// Indicates whether we are using polling or notifications.
        /// When polling is used, the IsNotificationsRunning property is
        /// hardwired to TRUE.
        /// </summary>
        public bool PollingActive { get; set; }

        /// <summary>
        /// Indicates whether notifications are currently running, 
        /// or used to set whether the button should be greyed or not.
        /// </summary>
        public bool IsNotificationsRunning
        {
            get { return _isNotificationsRunning; }
            set
            {
                _isNotificationsRunning = value;
                SendPropertyChanged("IsNotificationsRunning");
            }
        }

        #region | cacheDetail |

        /// <summary>
        /// Starts empty so the status text shows nothing until a cache refresh runs.
        /// </summary>
        private string cacheDetail = "";
        public string CacheDetail
        {
            get
            {
                return this.cacheDetail;
            }
            set
            {
                this.cacheDetail = value;
                SendPropertyChanged("CacheDetail");
            }
        }

        #endregion
    }
}
