/*
 * View model for the hotwords screens. It holds the category list, the selected and the active
 * category, the hotword list, the chosen hotword ids, the text of a new hotword, the current
 * activity and the commands. Each data value sits in an AccDataField wrapper, and each setter
 * swaps the whole wrapper and raises a change notice under the property's own name. String
 * validators find their targets by property-path strings and are split into two collections: one
 * for the category form and one for hotword entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;

namespace Accelerator.Modules.HotwordsModule.Views.Hotwords
{
    public class HotwordsDataModel : AccViewDataModel
    {
        /// <summary>
        /// Stays null until a caller assigns the commands.
        /// </summary>
        private HotwordsCommands _viewCommands = null;

        private HotwordsActivity _currentActivity;

        // Hotword Category fields
        AccDataField<ObservableCollection<HotwordCategoryEntity>> _hotwordCategoryList;

        /// <summary>
        /// Separate from _activeHotwordCategory: the category validators check the active
        /// category's Name and Description, not the selected one.
        /// </summary>
        AccDataField<HotwordCategoryEntity> _selectedHotwordCategory;

        AccDataField<HotwordCategoryEntity> _activeHotwordCategory;

        
        AccDataField<ObservableCollection<HotwordEntity>> _hotwordList;

        /// <summary>
        /// Starts as an empty list (not null), so readers can use Data without a null check.
        /// </summary>
        AccDataField<List<int>> _selectedHotwordsList;
        AccDataField<string> _newHotwordName; 

        public HotwordsDataModel()
        {
            // The two entity lists are created without initial data, while SelectedHotwordsList
            // and NewHotwordName get non-null starting values.
            this.HotwordCategoryList = new AccDataField<ObservableCollection<HotwordCategoryEntity>>();
            this.SelectedHotwordCategory = new AccDataField<HotwordCategoryEntity>();
            this.ActiveHotwordCategory = new AccDataField<HotwordCategoryEntity>();
            // Hotword fields
            this.HotwordList = new AccDataField<ObservableCollection<HotwordEntity>>();
            this.SelectedHotwordsList = new AccDataField<List<int>>(new List<int>());
            this.NewHotwordName = new AccDataField<string>(String.Empty);

            // The path strings such as "ActiveHotwordCategory.Data.Name" are plain text, so they
            // must be updated by hand if the properties below are renamed.
            this.ValidHotwordCategoryName = new AccStringValidation(
                this,
                "ActiveHotwordCategory.Data.Name",
                "tblHotwordCategory.Name",
                MyRes.Get("View_Name_Text"),
                ValidateSeverity.Error,
                String.Empty,
                new AccValidationPredicate(RegExpressions.ValidName, MyRes.Get("View_NameValidation_Text"), false));

            // The description uses None severity, so it is not required, but any text given must
            // still match ValidDescription.
            this.ValidHotwordCategoryDescription = new AccStringValidation(
                this,
                "ActiveHotwordCategory.Data.Description",
                String.Empty,
                MyRes.Get("View_Description_Text"),
                ValidateSeverity.None,
                String.Empty,
                new AccValidationPredicate(RegExpressions.ValidDescription, MyRes.Get("View_DescriptionValidation_Text"), false));
            
            // Hotword Validation
            this.ValidHotwordName = new AccStringValidation(
                this,
                "NewHotwordName.Data",
                String.Empty,
                MyRes.Get("View_HotwordLabel_Text"),
                ValidateSeverity.Error,
                String.Empty,
                new AccValidationPredicate(RegExpressions.ValidHotword, MyRes.Get("View_HotwordsValidation_Text"), true));
            
            // The field initializers below run before this constructor body, so both collections
            // already exist when Add is called here. Category name and description go in one
            // collection and the hotword name in the other, so each form is validated on its own.
            this._hotwordCategoryValidators.Add(this.ValidHotwordCategoryName);
            this._hotwordCategoryValidators.Add(this.ValidHotwordCategoryDescription);
            this._hotwordValidators.Add(this.ValidHotwordName);
        }

        #region Validation

        AccValidationCollection _hotwordCategoryValidators = new AccValidationCollection();

        AccValidationCollection _hotwordValidators = new AccValidationCollection();

        public AccStringValidation ValidHotwordCategoryName { get; set; }
        
        public AccStringValidation ValidHotwordCategoryDescription { get; set; }

        public AccStringValidation ValidHotwordName { get; set; }

        /// <summary>
        /// Returns the same collection on every call; callers change its contents in place rather
        /// than replacing it.
        /// </summary>
        public AccValidationCollection HotwordCategoryValidators
        {
            get { return this._hotwordCategoryValidators; }
        }

        public AccValidationCollection HotwordValidators
        {
            get { return this._hotwordValidators; }
        }

        #endregion

        #region Data Structure

        public HotwordsCommands ViewCommands
        {
            get
            {
                return this._viewCommands;
            }

            set
            {
                this._viewCommands = value;
                // The name given to SendPropertyChanged must match the property name exactly, or
                // bindings will not refresh.
                this.SendPropertyChanged("ViewCommands");
            }
        }
        
        /// <summary>
        /// IsObjectEditableConverter turns this kind of value into whether the inputs can be
        /// edited: true only for Edit and Create.
        /// </summary>
        public HotwordsActivity CurrentActivity
        {
            get
            {
                return this._currentActivity;
            }
            set
            {
                this._currentActivity = value;
                this.SendPropertyChanged("CurrentActivity");
            }
        }

        public AccDataField<ObservableCollection<HotwordCategoryEntity>> HotwordCategoryList
        {
            get
            {
                return this._hotwordCategoryList;
            }
            set
            {
                this._hotwordCategoryList = value;
                this.SendPropertyChanged("HotwordCategoryList");
            }
        }

        public AccDataField<HotwordCategoryEntity> SelectedHotwordCategory
        {
            get
            {
                return this._selectedHotwordCategory;
            }
            set
            {
                this._selectedHotwordCategory = value;
                this.SendPropertyChanged("SelectedHotwordCategory");
            }
        }

        /// <summary>
        /// Replacing this wrapper also changes what the category validators read, since their paths
        /// start at ActiveHotwordCategory.
        /// </summary>
        public AccDataField<HotwordCategoryEntity> ActiveHotwordCategory
        {
            get
            {
                return this._activeHotwordCategory;
            }
            set
            {
                this._activeHotwordCategory = value;
                this.SendPropertyChanged("ActiveHotwordCategory");
            }
        }

        public AccDataField<ObservableCollection<HotwordEntity>> HotwordList
        {
            get
            {
                return this._hotwordList;
            }

            set
            {
                this._hotwordList = value;
                this.SendPropertyChanged("HotwordList");
            }
        }

        public AccDataField<List<int>> SelectedHotwordsList
        {
            get
            {
                return this._selectedHotwordsList;
            }

            set
            {
                this._selectedHotwordsList = value;
                this.SendPropertyChanged("SelectedHotwordsList");
            }
        }

        /// <summary>
        /// Bound to ValidHotwordName through the path "NewHotwordName.Data", so a new wrapper set
        /// here is validated in place of the old one.
        /// </summary>
        public AccDataField<string> NewHotwordName
        {
            get
            {
                return this._newHotwordName;
            }

            set
            {
                this._newHotwordName = value;
                this.SendPropertyChanged("NewHotwordName");
            }
        }
        #endregion 
    }
}
