using System;
using System.Linq;
using System.Windows;
using Accelerator.Client.Common.Controls;
using System.ComponentModel;
using System.Globalization;

namespace Accelerator.Modules.HomePageModule.Views
{
    public class ItemsFilterCriteria : FilterCriteria, INotifyPropertyChanged
    {
        private string _name = string.Empty;
        #region properties

        public string Name
        {
            get { return _name; }
            set
            {
                // Null is stored as given; Matches treats it as no filter.
                _name = value;
                NotifyPropertyChanged("Name");
            }
        }

        #endregion

        #region FilterCriteria implementation
        /// <summary>
        /// Check if user entered any filter values.
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                // Cannot be empty as we always have default values.
                return false;
            }
        }

        /// <summary>
        /// Copy values from another instance of this class.
        /// </summary>
        public override void Parse(FilterCriteria filter)
        {
            ItemsFilterCriteria filterCriteria = filter as ItemsFilterCriteria;

            // A null criteria or one of another type leaves Name unchanged.
            if (filterCriteria != null)
            {
                Name = filterCriteria.Name;
            }
        }

        /// <summary>
        /// Reset all filter values to default.
        /// </summary>
        public override void Clear()
        {
            Name = String.Empty;
        }

        #endregion

        #region: Matches value :
        /// <summary>
        /// Check if passed value matches filter criteria.
        /// </summary>
        public bool Matches(string itemName)
        {
            // A null or empty item name, or a null or empty Name, counts as a match.
            bool match = true;

            // Name filter
            if (!String.IsNullOrEmpty(itemName) && !String.IsNullOrEmpty(Name))
            {
                // Only Name is trimmed, so "  smith " matches "John SMITH"; a Name of only spaces
                // trims to empty and matches every item.
                match = (itemName.ToLower().Contains(Name.ToLower(CultureInfo.CurrentCulture).Trim()));
            }

            return match;
        }
        #endregion
    }
}
