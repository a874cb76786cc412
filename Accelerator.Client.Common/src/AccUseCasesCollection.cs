using System.Collections.ObjectModel;
using System.Windows;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Application.Interface;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// The shell's use cases: the primary navigation items with their secondary items, each
    /// offered by the module that handles it. A use case is available when its module allows it
    /// (the user's permissions), valid when it applies to the active object and enabled when it
    /// may run on it; only available and valid items are shown, and only enabled ones start.
    /// </summary>
    public class AccUseCasesCollection
    {
        private const string UC_CASES = "UC_Cases";
        private const string UC_RESEARCH = "UC_Research";

        private readonly ObservableCollection<PrimaryNavigationItem> _primaryNavItems = new ObservableCollection<PrimaryNavigationItem>();
        private bool _updating;

        public ObservableCollection<PrimaryNavigationItem> PrimaryNavItems
        {
            get { return _primaryNavItems; }
        }

        /// <summary>
        /// The use case last chosen under Cases, started again when the active case changes.
        /// </summary>
        public string CasesDesiredUseCase { get; set; }

        /// <summary>
        /// The use case last chosen under Research, started again when the active folder changes.
        /// </summary>
        public string ResearchDesiredUseCase { get; set; }

        /// <summary>
        /// Items added until <see cref="EndUpdate"/> are configured once, at its end.
        /// </summary>
        public void BeginUpdate()
        {
            _updating = true;
        }

        public void EndUpdate()
        {
            _updating = false;
            ReconfigureAvailability();
        }

        public void AddPrimaryNavigationItem(PrimaryNavigationItem item)
        {
            _primaryNavItems.Add(item);
            if (!_updating)
            {
                ReconfigureAvailability();
            }
        }

        public bool IsUseCaseAvailable(string useCase)
        {
            PrimaryNavigationItem primary;
            NavigationItem item = Find(useCase, out primary);
            return item != null && item.IsAvailable;
        }

        public bool IsUseCaseEnabled(string useCase)
        {
            PrimaryNavigationItem primary;
            NavigationItem item = Find(useCase, out primary);
            return item != null && IsUsable(item);
        }

        /// <summary>
        /// Asks each item's module whether its use case is available; a primary item is also
        /// available when one of its secondary items is.
        /// </summary>
        public void ReconfigureAvailability()
        {
            foreach (PrimaryNavigationItem primary in _primaryNavItems)
            {
                bool anySecondary = false;
                foreach (SecondaryNavigationItem secondary in primary.SecondaryNavItems)
                {
                    secondary.IsAvailable = secondary.HandlingModule != null && secondary.HandlingModule.IsUseCaseAvailable(secondary.UseCase);
                    anySecondary |= secondary.IsAvailable;
                    UpdateVisibility(secondary);
                }
                primary.IsAvailable = anySecondary || (primary.HandlingModule != null && primary.HandlingModule.IsUseCaseAvailable(primary.UseCase));
                UpdateVisibility(primary);
            }
        }

        /// <summary>
        /// Asks the modules of a primary use case and its secondary ones whether they apply to the
        /// active object.
        /// </summary>
        public void ReconfigureValidity(string primaryUseCase, ActiveObjectType objectType, int objectID)
        {
            PrimaryNavigationItem primary = FindPrimary(primaryUseCase);
            if (primary == null)
            {
                return;
            }
            primary.IsValid = primary.HandlingModule == null || primary.HandlingModule.IsUseCaseValid(primary.UseCase, objectType, objectID);
            UpdateVisibility(primary);
            foreach (SecondaryNavigationItem secondary in primary.SecondaryNavItems)
            {
                secondary.IsValid = secondary.HandlingModule == null || secondary.HandlingModule.IsUseCaseValid(secondary.UseCase, objectType, objectID);
                UpdateVisibility(secondary);
            }
        }

        /// <summary>
        /// Asks the modules of a primary use case and its secondary ones whether they may run on
        /// the active object.
        /// </summary>
        public void ReconfigureEnablers(string primaryUseCase, ActiveObjectType objectType, int objectID)
        {
            PrimaryNavigationItem primary = FindPrimary(primaryUseCase);
            if (primary == null)
            {
                return;
            }
            primary.IsEnabled = primary.HandlingModule == null || primary.HandlingModule.IsUseCaseEnabled(primary.UseCase, objectType, objectID);
            foreach (SecondaryNavigationItem secondary in primary.SecondaryNavItems)
            {
                secondary.IsEnabled = secondary.HandlingModule == null || secondary.HandlingModule.IsUseCaseEnabled(secondary.UseCase, objectType, objectID);
            }
        }

        /// <summary>
        /// Starts a use case through its module and selects its navigation items. A primary use
        /// case with secondary ones starts the one last chosen under it, else the first that may
        /// run; so does a secondary use case that may not run, unless forceStart.
        /// </summary>
        public void StartUseCase(string useCase, object param, bool forceStart)
        {
            PrimaryNavigationItem primary;
            NavigationItem item = Find(useCase, out primary);
            if (item == null)
            {
                return;
            }

            NavigationItem target = item;
            if (primary.SecondaryNavItems.Count > 0 && (item == primary || (!forceStart && !IsUsable(item))))
            {
                target = null;
                if (item == primary)
                {
                    NavigationItem desired = FindSecondary(primary, GetDesiredUseCase(primary.UseCase));
                    if (desired != null && IsUsable(desired))
                    {
                        target = desired;
                    }
                }
                if (target == null)
                {
                    foreach (SecondaryNavigationItem secondary in primary.SecondaryNavItems)
                    {
                        if (IsUsable(secondary))
                        {
                            target = secondary;
                            break;
                        }
                    }
                }
            }
            else if (!forceStart && !IsUsable(item))
            {
                target = null;
            }
            if (target == null)
            {
                return;
            }

            IAccUseCaseModuleService service = AccApplication.Current.AccUseCaseModuleService;
            service.CurrentPrimaryUseCase = primary.UseCase;
            service.CurrentUseCase = target.UseCase;
            service.CurrentHelpContextID = target.HelpContextID;

            Select(primary, _primaryNavItems);
            if (target != primary)
            {
                Select(target, primary.SecondaryNavItems);
                if (target == item)
                {
                    SetDesiredUseCase(primary.UseCase, target.UseCase);
                }
            }

            if (target.HandlingModule != null)
            {
                target.HandlingModule.StartUseCase(target.UseCase, param);
            }
        }

        #region Private Methods

        private static bool IsUsable(NavigationItem item)
        {
            return item.IsAvailable && item.IsValid && item.IsEnabled;
        }

        private static void UpdateVisibility(NavigationItem item)
        {
            item.Visibility = item.IsAvailable && item.IsValid ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Checks the item without starting its use case again, and unchecks the others of its bar.
        /// </summary>
        private static void Select<T>(NavigationItem item, Collection<T> items) where T : NavigationItem
        {
            foreach (T other in items)
            {
                if (other != item && other.IsChecked == true)
                {
                    other.IsChecked = false;
                }
            }
            if (item.IsChecked != true)
            {
                item.SelectItem();
            }
        }

        private string GetDesiredUseCase(string primaryUseCase)
        {
            if (primaryUseCase == UC_CASES)
            {
                return CasesDesiredUseCase;
            }
            if (primaryUseCase == UC_RESEARCH)
            {
                return ResearchDesiredUseCase;
            }
            return null;
        }

        private void SetDesiredUseCase(string primaryUseCase, string useCase)
        {
            if (primaryUseCase == UC_CASES)
            {
                CasesDesiredUseCase = useCase;
            }
            else if (primaryUseCase == UC_RESEARCH)
            {
                ResearchDesiredUseCase = useCase;
            }
        }

        private PrimaryNavigationItem FindPrimary(string useCase)
        {
            foreach (PrimaryNavigationItem primary in _primaryNavItems)
            {
                if (primary.UseCase == useCase)
                {
                    return primary;
                }
            }
            return null;
        }

        private static SecondaryNavigationItem FindSecondary(PrimaryNavigationItem primary, string useCase)
        {
            foreach (SecondaryNavigationItem secondary in primary.SecondaryNavItems)
            {
                if (secondary.UseCase == useCase)
                {
                    return secondary;
                }
            }
            return null;
        }

        /// <summary>
        /// The item of a use case, primary or secondary, and the primary item it is under.
        /// </summary>
        private NavigationItem Find(string useCase, out PrimaryNavigationItem primaryOfItem)
        {
            foreach (PrimaryNavigationItem primary in _primaryNavItems)
            {
                primaryOfItem = primary;
                if (primary.UseCase == useCase)
                {
                    return primary;
                }
                SecondaryNavigationItem secondary = FindSecondary(primary, useCase);
                if (secondary != null)
                {
                    return secondary;
                }
            }
            primaryOfItem = null;
            return null;
        }

        #endregion Private Methods
    }
}
