/*
 * Holds the bindable state for a view that edits department attributes and their values: the
 * attribute list, a selected and an active attribute, a draft name and description for a new
 * attribute value, and a modify flag. Each piece of state sits in an AccDataField, and each setter
 * raises a change notification under its property's own name when the field object is replaced.
 * The constructor creates every field and then builds four string validators, which reach fields
 * on this instance through property-path strings. The validators are split into two collections:
 * one for the active attribute's name and description, and one for the draft value's name and
 * description.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ConfigurationModule.Views.DepartmentAttributes
{
    /// <summary>
    /// MVVM Data Model for the Department Attributes view
    /// </summary>
    public class DepartmentAttributesDataModel : AccViewDataModel
    {
        // Our ViewCommands
        private DepartmentAttributesCommands _viewCommands;

        // Our CurrentActivity
        private DepartmentAttributesActivity _currentActivity;

        // Our collection bound to the UI for the collection of department attributes
        private AccDataField<ObservableCollection<DepartmentAttributeEntity>> _departmentAttributesList;

        // Our SelectedDepartmentAttribute
        private AccDataField<DepartmentAttributeEntity> _selectedDepartmentAttribute;

        // Our ActiveDepartmentAttribute
        private AccDataField<DepartmentAttributeEntity> _activeDepartmentAttribute;

        // For validating new department attribute name and descriptions
        private AccValidationCollection _departmentAttributeValidators = new AccValidationCollection();

        // For validating AttributeValues
        private AccValidationCollection _atributeValueValidators = new AccValidationCollection();

        //
        // Department Attribute validators
        //
        public AccStringValidation ValidDepartmentAttributeName { get; set; }
        /// <summary>
        /// Created in the constructor and added to DepartmentAttributeValidators together with
        /// ValidDepartmentAttributeName.
        /// </summary>
        public AccStringValidation ValidDepartmentAttributeDescription { get; set; }
        
        //
        // Attribute Value Validators
        //
        public AccStringValidation ValidAttributeValueName { get; set; }
        /// <summary>
        /// Check the draft value fields rather than a stored value, and are grouped together in
        /// AtributeValueValidators.
        /// </summary>
        public AccStringValidation ValidAttributeValueDescription { get; set; }
        
        //
        // The new attribute value to add
        //
        private AccDataField<string> _newAttributeValueName;
        /// <summary>
        /// The constructor starts both draft fields as empty strings.
        /// </summary>
        private AccDataField<string> _newAttributeValueDescription;

        /// <summary>
        /// The constructor starts this flag as true.
        /// </summary>
        private AccDataField<bool> _canModify;

        /// <summary>
        /// Read-only, so callers can only use the instance the constructor fills, not swap it for
        /// another collection.
        /// </summary>
        public AccValidationCollection DepartmentAttributeValidators
        {
            get { return _departmentAttributeValidators; }
        }
        public AccValidationCollection AtributeValueValidators
        {
            get { return _atributeValueValidators; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DepartmentAttributesDataModel()
        {
            // The list and the two attribute fields are created without initial data, so their
            // Data may still be empty when the view first binds.
            DepartmentAttributesList = new AccDataField<ObservableCollection<DepartmentAttributeEntity>>();
            SelectedDepartmentAttribute = new AccDataField<DepartmentAttributeEntity>();
            ActiveDepartmentAttribute = new AccDataField<DepartmentAttributeEntity>();
            NewAttributeValueName = new AccDataField<string>(string.Empty);
            NewAttributeValueDescription = new AccDataField<string>(string.Empty);
            CanModify = new AccDataField<bool>(true);

            //Bind the General Validation Rules
            AccValidationPredicate[] rulesName = new AccValidationPredicate[]
            {
                new AccValidationPredicate(RegExpressions.ValidName, MyRes.Get("View_NameValidation_Text"), false)
            };

            // Both rule arrays are shared by the attribute validators and the value validators, so
            // a change to either array affects both groups.
            AccValidationPredicate[] rulesDescription = new AccValidationPredicate[]
            {
                new AccValidationPredicate(RegExpressions.ValidDescription, MyRes.Get("View_DescriptionValidation_Text"), false)
            };

            // The path string must track the property names in this class; renaming
            // ActiveDepartmentAttribute or its Data member means updating this string. Only this
            // validator passes a second argument; the other three pass an empty string there.
            ValidDepartmentAttributeName = new AccStringValidation(this, "ActiveDepartmentAttribute.Data.Name", "tblDepartmentAttributes.Name",
                MyRes.Get("View_ReviewingStatusName_Text"), ValidateSeverity.Error,
                string.Empty, rulesName);
            // Description validators use Info severity, while the two name validators use Error.
            ValidDepartmentAttributeDescription = new AccStringValidation(this, "ActiveDepartmentAttribute.Data.Description", string.Empty,
                MyRes.Get("View_ReviewingStatusDescription_Text"), ValidateSeverity.Info,
                string.Empty, rulesDescription);

            // The value validators reuse the same resource labels as the attribute validators, but
            // their paths point at the draft fields.
            ValidAttributeValueName = new AccStringValidation(this, "NewAttributeValueName.Data", string.Empty,
                MyRes.Get("View_ReviewingStatusName_Text"), ValidateSeverity.Error,
                string.Empty, rulesName);
            ValidAttributeValueDescription = new AccStringValidation(this, "NewAttributeValueDescription.Data", string.Empty,
                MyRes.Get("View_ReviewingStatusDescription_Text"), ValidateSeverity.Info,
                string.Empty, rulesDescription);

            // Keeping two groups lets the attribute fields and the new-value fields be validated
            // separately.
            _departmentAttributeValidators.Add(ValidDepartmentAttributeName);
            _departmentAttributeValidators.Add(ValidDepartmentAttributeDescription);

            _atributeValueValidators.Add(ValidAttributeValueName);
            _atributeValueValidators.Add(ValidAttributeValueDescription);
        }

        /// <summary>
        /// Our ViewCommands
        /// </summary>
        public DepartmentAttributesCommands ViewCommands
        {
            get { return _viewCommands; }
            set
            {
                _viewCommands = value;
                // The string passed here must match the property name exactly, or bindings to this
                // property will not refresh.
                SendPropertyChanged("ViewCommands");
            }
        }


        /// <summary>
        /// Our CurrentActivity
        /// </summary>
        public DepartmentAttributesActivity CurrentActivity
        {
            get { return _currentActivity; }
            set
            {
                _currentActivity = value;
                SendPropertyChanged("CurrentActivity");
            }
        }

        /// <summary>
        /// Our collection bound to the UI for the collection of DepartmentAttributeEntities
        /// </summary>
        public AccDataField<ObservableCollection<DepartmentAttributeEntity>> DepartmentAttributesList
        {
            get { return _departmentAttributesList; }
            // This notifies only when the field object is replaced; adding or removing items
            // raises the ObservableCollection's own change events instead.
            set { _departmentAttributesList = value; SendPropertyChanged("DepartmentAttributesList"); }
        }

        /// <summary>
        /// Our SelectedDepartmentAttribute
        /// </summary>
        public AccDataField<DepartmentAttributeEntity> SelectedDepartmentAttribute
        {
            get { return _selectedDepartmentAttribute; }
            set { _selectedDepartmentAttribute = value; SendPropertyChanged("SelectedDepartmentAttribute"); }
        }

        /// <summary>
        /// Our ActiveDepartmentAttribute.
        /// </summary>
        public AccDataField<DepartmentAttributeEntity> ActiveDepartmentAttribute
        {
            get { return _activeDepartmentAttribute; }
            // The attribute validators bind to this field, not to SelectedDepartmentAttribute.
            set { _activeDepartmentAttribute = value; SendPropertyChanged("ActiveDepartmentAttribute"); }
        }
        
        /// <summary>
        /// The new DepartmentAttributeValue Name value
        /// </summary>
        public AccDataField<string> NewAttributeValueName
        {
            get { return _newAttributeValueName; }
            set { _newAttributeValueName = value; SendPropertyChanged("NewAttributeValueName"); }
        }

        /// <summary>
        /// The new DepartmentAttributeValue Description value.
        /// </summary>
        public AccDataField<string> NewAttributeValueDescription
        {
            get { return _newAttributeValueDescription; }
            set { _newAttributeValueDescription = value; SendPropertyChanged("NewAttributeValueDescription"); }
        }

        /// <summary>
        /// Represents whether or not the current user is allowed to modify the department attributes
        /// </summary>
        public AccDataField<bool> CanModify
        {
            get { return _canModify; }
            // Notifies only when the field object itself is replaced.
            set { _canModify = value; SendPropertyChanged("CanModify"); }
        }
    }
}
