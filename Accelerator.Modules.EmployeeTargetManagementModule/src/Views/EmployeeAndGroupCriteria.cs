/*
 * Holds the filter choices for a list of employees and employee groups and decides whether one
 * entity passes them. The three int properties for entity type, monitoring status and active
 * status keep each other consistent, because a monitoring or active restriction applies only to
 * individuals. Matches reads only the copies taken by Parse, so Parse must run after the filter
 * changes and before entities are tested.
 */
using System;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
    public class EmployeeAndGroupCriteria : FilterCriteria
    {
        /// <summary>
        /// The int properties carry these values 1 to 3, and the setters pass 3 directly for All.
        /// </summary>
        public enum MonitorStatusFilterEnum
        {
            MonitoredOnly = 1,
            SuspendedOnly = 2,
            All           = 3
        }

        public enum ActiveStatusFilterEnum
        {
            ActiveOnly   = 1,
            InactiveOnly = 2,
            All          = 3
        }

        private TypeFilterEnum _typeFilter = TypeFilterEnum.IndividualsAndGroups;
        private MonitorStatusFilterEnum _monitorStatusFilter = MonitorStatusFilterEnum.All;
        private ActiveStatusFilterEnum _activeStatusFilter = ActiveStatusFilterEnum.All;

        /// <summary>
        /// These are snapshots written only by Parse and read by Matches, so a change to the live
        /// fields has no effect until Parse runs.
        /// </summary>
        private TypeFilterEnum _parsedtypeFilter = TypeFilterEnum.IndividualsAndGroups;
        private MonitorStatusFilterEnum _parsedmonitorStatusFilter = MonitorStatusFilterEnum.All;
        private ActiveStatusFilterEnum _parsedactiveStatusFilter = ActiveStatusFilterEnum.All;

        public EmployeeAndGroupCriteria()
        {
            Clear();
        }

        public int TypeFilter
        {
            get { return (int) _typeFilter; }
            set
            {
                // The int is cast without a range check; a value outside the enum matches no case
                // in Matches and so excludes nothing.
                _typeFilter = (TypeFilterEnum) value;
                MarkFilterChanged();
                NotifyPropertyChanged("TypeFilter");
                // Any type other than IndividualsOnly resets both status filters to All. This
                // cannot loop, because setting them to All never writes TypeFilter back.
                if (_typeFilter != TypeFilterEnum.IndividualsOnly)
                {
                    MonitorStatusFilter = 3; //All
                    ActiveStatusFilter = 3; //All
                }
            }
        }

        public int MonitorStatusFilter
        {
            get { return (int) _monitorStatusFilter; }
            set
            {
                _monitorStatusFilter = (MonitorStatusFilterEnum) value;
                MarkFilterChanged();
                NotifyPropertyChanged("MonitorStatusFilter");
                // A real restriction forces the type to IndividualsOnly. For example, choosing
                // SuspendedOnly (2) while GroupsOnly is selected switches the type, and the
                // TypeFilter setter then leaves this value alone.
                if (_monitorStatusFilter != MonitorStatusFilterEnum.All)
                    TypeFilter = (int)TypeFilterEnum.IndividualsOnly;
            }
        }

        public int ActiveStatusFilter
        {
            get { return (int) _activeStatusFilter; }
            set
            {
                _activeStatusFilter = (ActiveStatusFilterEnum) value;
                MarkFilterChanged();
                NotifyPropertyChanged("ActiveStatusFilter");
                if (_activeStatusFilter != ActiveStatusFilterEnum.All)
                    TypeFilter = (int)TypeFilterEnum.IndividualsOnly;
            }
        }

        public override void Clear()
        {
            // Setting IndividualsAndGroups already resets both status filters through the
            // TypeFilter setter.
            TypeFilter = (int)TypeFilterEnum.IndividualsAndGroups;
            MonitorStatusFilter = 3; //All
            ActiveStatusFilter = 3; //All
            base.Clear();
        }

        public override bool IsEmpty
        {
            // The status filters need no check here, because the setters hold them at All whenever
            // the type is IndividualsAndGroups.
            get { return base.IsEmpty && TypeFilter == (int)TypeFilterEnum.IndividualsAndGroups; }
        }

        public bool Matches(EmployeeAndGroupBasicEntity entity)
        {
            // The checks run in the order type, monitoring, active, then name, and the first
            // failure returns false. IndividualsOnly drops only EmployeeGroup entries, and
            // GroupsOnly drops only Employee entries.
            switch (_parsedtypeFilter)
            {
                        case TypeFilterEnum.IndividualsOnly:
                            if (entity.Type == EmployeeTypeEnum.EmployeeGroup)
                                return (false);
                            break;
                        case TypeFilterEnum.GroupsOnly:
                            if (entity.Type == EmployeeTypeEnum.Employee)
                                return (false);
                            break;
                        case TypeFilterEnum.IndividualsAndGroups:
                            break;
                    }

            switch (_parsedmonitorStatusFilter)
            {
                case MonitorStatusFilterEnum.MonitoredOnly:
                            if (entity.Suspended)
                                return (false);
                            break;
                case MonitorStatusFilterEnum.SuspendedOnly:
                            if (!entity.Suspended)
                                return (false);
                            break;
                case MonitorStatusFilterEnum.All:
                            break;
                       
            }

            switch (_parsedactiveStatusFilter)
            {
                case ActiveStatusFilterEnum.ActiveOnly:
                            if (entity.Deactivated)
                                return (false);
                            break;
                        case ActiveStatusFilterEnum.InactiveOnly:
                            if (!entity.Deactivated)
                                return (false);
                            break;
                case ActiveStatusFilterEnum.All:
                            break;
                       
            }

            // The name is lowered with the current culture and tested as a substring of the base
            // class's parsed text.
            return
                entity.DisplayName.ToLower(System.Globalization.CultureInfo.CurrentCulture).Contains(_parsedfilterText);
        }

        public override void Parse()
        {
            // Takes the snapshot that Matches uses, then lets the base class do its own parsing.
            _parsedtypeFilter = (TypeFilterEnum)TypeFilter;
            _parsedmonitorStatusFilter = (MonitorStatusFilterEnum)MonitorStatusFilter;
            _parsedactiveStatusFilter = (ActiveStatusFilterEnum)ActiveStatusFilter;
            base.Parse();
        }
    }
}
