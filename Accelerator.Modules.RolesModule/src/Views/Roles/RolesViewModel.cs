using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;

using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.RolesModule.Views.Roles
{
    /// <summary>
    /// Filter Criteria for the role list.
    /// </summary>
    public class RolesFilterCriteria : FilterCriteria
    {
        /// <summary>
        /// Create a new instance of the RolesFilterCriteria class.
        /// </summary>
        public RolesFilterCriteria()
        {
            // Clear runs at construction so a new filter starts with no criteria set.
            Clear();
        }

        /// <summary>
        /// Determine if a role matches the filter criteria by checking if either string, lowercased and trimmed, contains the filter text.
        /// </summary>
        /// <param name="s1">first string from the role to check</param>
        /// <param name="s2">second string from the role to check</param>
        /// <returns>true if either string contains the filter text</returns>
        public bool Matches(string s1, string s2)
        {
            // The role strings are compared, lowercased and trimmed, with the parsed filter text.
            // Null s1 or s2 throws.
            return s1.ToLower(CultureInfo.CurrentCulture).Trim().Contains(_parsedfilterText) 
                || s2.ToLower(CultureInfo.CurrentCulture).Trim().Contains(_parsedfilterText);
        }
    }

    /// <summary>
    /// DataModel for the Roles PNBW user interface
    /// </summary>
    public class RolesDataModel : AccViewDataModel
    {
        #region Private Data Members

        // This collection can be used for all validation associated with the Role
        private AccValidationCollection _roleValidators = new AccValidationCollection();
        private RolesCommands _viewCommands;
        private RolesActivity _currentActivity;
        private AccDataField<ObservableCollection<RoleEntity>> _rolesList;
        private AccDataField<RoleEntity> _selectedRole;
        private AccDataField<RoleEntity> _activeRole;
        private AccDataField<RolesFilterCriteria> _rolesFilterCriteria;

        #endregion Private Data Members

        #region Constructors

        /// <summary>
        /// RolesDataModel constructor.  This object owns all observable data for the view
        /// </summary>
        public RolesDataModel()
        {
            // Each field wrapper exists from construction, so bindings and handlers can reach
            // .Data without a null check on the wrapper.
            RolesList = new AccDataField<ObservableCollection<RoleEntity>>();
            SelectedRole = new AccDataField<RoleEntity>();
            ActiveRole = new AccDataField<RoleEntity>();

            // Unlike the other fields, the filter wrapper starts with a value, so filtering works
            // before the user enters any criteria.
            RolesFilterCriteria = new AccDataField<RolesFilterCriteria>(new RolesFilterCriteria());

            // Initialize and validate the Role name.
            AccValidationPredicate[] a1 = { new AccValidationPredicate(RegExpressions.ValidName, MyRes.Get("View_NameValidation_Text"), false) };
            AccValidationPredicate[] a2 = { new AccValidationPredicate(RegExpressions.ValidDescription, MyRes.Get("View_DescriptionValidation_Text"), false) };


            // The name check reports an Error and the description check only a Warning, so only a
            // bad name is treated as an error.
            ValidRoleName = new AccStringValidation(this, "ActiveRole.Data.Name", "tblRoles.RoleName", MyRes.Get("View_ColumnRoleName_Text"), ValidateSeverity.Error, string.Empty, a1);
            ValidRoleDescription = new AccStringValidation(this, "ActiveRole.Data.Description", string.Empty, MyRes.Get("View_ColumnDescription_Text"), ValidateSeverity.Warning, string.Empty, a2);
            
            // Both validators go into RoleValidators, which holds all validation for the role.
            _roleValidators.Add(ValidRoleName);
            _roleValidators.Add(ValidRoleDescription);
        }

        #endregion Constructors

        #region Public Properties

        public AccStringValidation ValidRoleName { get; set; }
        public AccStringValidation ValidRoleDescription { get; set; }
        public AccValidationCollection RoleValidators { get { return _roleValidators; } }

        public RolesCommands ViewCommands
        {
            get { return _viewCommands; }
            set
            {
                _viewCommands = value;
                SendPropertyChanged("ViewCommands");
            }
        }

        public RolesActivity CurrentActivity
        {
            get { return _currentActivity; }
            set
            {
                _currentActivity = value;
                SendPropertyChanged("CurrentActivity");
            }
        }

        /// <summary>
        /// List of all Roles.
        /// </summary>
        public AccDataField<ObservableCollection<RoleEntity>> RolesList
        {
            get { return _rolesList; }
            set
            {
                _rolesList = value;
                SendPropertyChanged("RolesList");
            }
        }

        /// <summary>
        /// The Role currently selected.
        /// </summary>
        public AccDataField<RoleEntity> SelectedRole
        {
            get { return _selectedRole; }
            set
            {
                _selectedRole = value;
                SendPropertyChanged("SelectedRole");
            }
        }

        /// <summary>
        /// The Role currently being worked on.
        /// </summary>
        public AccDataField<RoleEntity> ActiveRole
        {
            get { return _activeRole; }
            set
            {
                _activeRole = value;
                SendPropertyChanged("ActiveRole");
            }
        }

        /// <summary>
        /// The object that contains the filter critieria..
        /// </summary>
        public AccDataField<RolesFilterCriteria> RolesFilterCriteria
        {
            get { return _rolesFilterCriteria; }
            set
            {
                _rolesFilterCriteria = value;
                SendPropertyChanged("RolesFilterCriteria");
            }
        }

        #endregion Public Properties
    }
}
