/*
 * Holds the state the role-assignment view binds to: the current activity, the role-target list
 * with its selected and active entries, the roles list, the ids of the selected roles, and the
 * command set. Each property setter raises a property-changed notification carrying the property's
 * name, so replacing a whole field refreshes the bindings. Changes made inside an AccDataField do
 * not pass through these setters.
 */
using System.Collections.Generic;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces;
using System.Collections.ObjectModel;

namespace Accelerator.Modules.RolesModule.Views.RoleAssignment
{
    public class RoleAssignmentDataModel : AccViewDataModel
    {
        private RoleAssignmentCommands _viewCommands;
        private RoleAssignmentActivity _currentActivity;
        private AccDataField<ObservableCollection<RoleTargetEntity>> _roleTargetList;
        private AccDataField<RoleTargetEntity> _selectedRoleTarget;
        private AccDataField<RoleTargetEntity> _activeRoleTarget;
        private AccDataField<ObservableCollection<RoleEntity>> _rolesList;
        private AccDataField<List<int>> _selectedRolesList;

        /// <summary>
        /// Every field starts as a new AccDataField, so bindings find a field object from the
        /// start. Only SelectedRolesList is given an initial value, an empty list of ids.
        /// </summary>
        public RoleAssignmentDataModel()
        {
            this.RoleTargetList = new AccDataField<System.Collections.ObjectModel.ObservableCollection<ALRIDEX.Accelerator.Interfaces.RoleTargetEntity>>();
            this.SelectedRoleTarget = new AccDataField<ALRIDEX.Accelerator.Interfaces.RoleTargetEntity>();
            this.ActiveRoleTarget = new AccDataField<ALRIDEX.Accelerator.Interfaces.RoleTargetEntity>();
            this.RolesList = new AccDataField<System.Collections.ObjectModel.ObservableCollection<ALRIDEX.Accelerator.Interfaces.RoleEntity>>();
            this.SelectedRolesList = new AccDataField<List<int>>(new List<int>());
        }

        public RoleAssignmentCommands ViewCommands
        {
            get
            {
                return _viewCommands;
            }
            set
            {
                _viewCommands = value;
                this.SendPropertyChanged("ViewCommands");
            }
        }

        /// <summary>
        /// Edit and Create are the values that IsObjectEditableConverter maps to true. The setter
        /// notifies even when the value is unchanged.
        /// </summary>
        public RoleAssignmentActivity CurrentActivity
        {
            get
            {
                return _currentActivity;
            }
            set
            {
                _currentActivity = value;
                this.SendPropertyChanged("CurrentActivity");
            }
        }

        public AccDataField<ObservableCollection<RoleTargetEntity>> RoleTargetList
        {
            get
            {
                return _roleTargetList;
            }
            set
            {
                _roleTargetList = value;
                this.SendPropertyChanged("RoleTargetList");
            }
        }

        public AccDataField<RoleTargetEntity> SelectedRoleTarget
        {
            get
            {
                return _selectedRoleTarget;
            }
            set
            {
                _selectedRoleTarget = value;
                this.SendPropertyChanged("SelectedRoleTarget");
            }
        }

        public AccDataField<RoleTargetEntity> ActiveRoleTarget
        {
            get
            {
                return _activeRoleTarget;
            }
            set
            {
                _activeRoleTarget = value;
                this.SendPropertyChanged("ActiveRoleTarget");
            }
        }

        public AccDataField<ObservableCollection<RoleEntity>> RolesList
        {
            get
            {
                return _rolesList;
            }
            set
            {
                _rolesList = value;
                this.SendPropertyChanged("RolesList");
            }
        }

        /// <summary>
        /// Stores selected roles as integer ids rather than RoleEntity objects.
        /// </summary>
        public AccDataField<List<int>> SelectedRolesList
        {
            get
            {
                return _selectedRolesList;
            }
            set
            {
                _selectedRolesList = value;
                this.SendPropertyChanged("SelectedRolesList");
            }
        }

        /// <summary>
        /// True only when the application was launched through ClickOnce. The value is read on each
        /// access and raises no change notification.
        /// </summary>
        public bool CanSendEmailInvite
        {
            get
            {
                return ClickOnceUtils.LaunchedViaClickOnce;
            }
        }
    }
}
