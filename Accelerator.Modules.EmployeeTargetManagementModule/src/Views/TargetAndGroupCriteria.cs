/*
 * Holds a type filter for a list of targets and target groups and tests each entity against it and
 * the base class's text. Setting TypeFilter marks the filter changed and raises a notification,
 * but Matches sees the new value only after Parse copies it.
 */
using System;
using System.ComponentModel;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
    public class TargetAndGroupCriteria : FilterCriteria, INotifyPropertyChanged
    {
        private TypeFilterEnum _typeFilter = TypeFilterEnum.IndividualsAndGroups;

        /// <summary>
        /// Written only by Parse and read only by Matches.
        /// </summary>
        private TypeFilterEnum _parsedtypeFilter = TypeFilterEnum.IndividualsAndGroups;

        public TargetAndGroupCriteria()
        {
            Clear();
        }

        public int TypeFilter
        {
            get { return (int) _typeFilter; }
            set
            {
                // The int is cast without a range check.
                _typeFilter = (TypeFilterEnum) value;
                MarkFilterChanged();
                NotifyPropertyChanged("TypeFilter");
            }
        }

        public override void Clear()
        {
            TypeFilter = (int)TypeFilterEnum.IndividualsAndGroups;
            base.Clear();
        }

        public override bool IsEmpty
        {
            get { return base.IsEmpty && TypeFilter == (int)TypeFilterEnum.IndividualsAndGroups; }
        }

        public bool Matches(TargetAndGroupBasicEntity entity)
        {
            // IndividualsOnly drops TargetGroup entries, and GroupsOnly drops Target entries. An
            // out-of-range type excludes nothing.
            switch (_parsedtypeFilter)
            {
                case TypeFilterEnum.IndividualsOnly:
                    if (entity.Type == TargetTypeEnum.TargetGroup)
                        return (false);
                    break;
                case TypeFilterEnum.GroupsOnly:
                    if (entity.Type == TargetTypeEnum.Target)
                        return (false);
                    break;
                case TypeFilterEnum.IndividualsAndGroups:
                    break;
            }
            // The name is lowered with the current culture and tested as a substring of the parsed
            // text.
            return
                entity.DisplayName.ToLower(System.Globalization.CultureInfo.CurrentCulture).Contains(_parsedfilterText);
        }

        public override void Parse()
        {
            _parsedtypeFilter = (TypeFilterEnum)TypeFilter;
            base.Parse();
        }
    }
}
