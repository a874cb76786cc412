/*
 * Runs the archives views. The constructor stores the current use case in the view data model,
 * picks the mode from it and loads. LoadArchives resolves the case ID for the mode, fetches the
 * archives, snapshots their Include flags in _loadedIncludes and builds one tree node per archive.
 * Commands are enabled by comparing the current archives with that snapshot. Save, cancel and
 * refresh each end in a reload, which takes a new snapshot and so leaves no pending changes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Entities;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Client.Common.Controls;
using Accelerator.Modules.CaseAdministrationModule.Constants;
using Accelerator.Modules.CaseAdministrationModule.UserControls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// Presenter of the archives use cases: lists the archives of the active case (cases), of the
    /// active unlinked folder (research) or of the application, lets the user include or exclude
    /// them and saves, synchronises or refreshes them through the case service.
    /// </summary>
    public class ArchivesPresenter : AccPresenter
    {
        /// <summary>
        /// Used only to show the message after a synchronise.
        /// </summary>
        private readonly IArchivesView _view;
        private ArchivesViewDataModel _archivesVDM;
        /// <summary>
        /// Compared against _loadedIncludes whenever HasChanges is read, so it must be replaced
        /// together with the snapshot, as LoadArchives does.
        /// </summary>
        private List<VaultEntity> _archives = new List<VaultEntity>();
        private Dictionary<int, bool> _loadedIncludes = new Dictionary<int, bool>();

        /// <summary>
        /// The commands are bound on the view itself, so each archives view reaches its own
        /// presenter through the shared static commands.
        /// </summary>
        internal ArchivesPresenter(IArchivesView view)
            : base(view as FrameworkElement)
        {
            _view = view;
            // Recorded once at construction. OnActiveObjectChanged compares against it so that
            // only the presenter of the current use case reloads.
            ArchivesVDM.PresenterUseCase = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase;
            // For example, "UC_Research_Archives" gives Research and "UC_Application_Archives"
            // gives Application. "UC_Cases_Archives", and any other name, gives Cases.
            switch (ArchivesVDM.PresenterUseCase)
            {
                case UseCaseConstants.UC_RESEARCH_ARCHIVES:
                    ArchivesVDM.Mode = ArchivesMode.Research;
                    break;
                case UseCaseConstants.APPLICATION_ARCHIVES:
                    ArchivesVDM.Mode = ArchivesMode.Application;
                    break;
                default:
                    ArchivesVDM.Mode = ArchivesMode.Cases;
                    break;
            }
            LoadArchives();
        }

        public ArchivesViewDataModel ArchivesVDM
        {
            get { return _archivesVDM; }
        }

        protected override void InitialiseViewDataModel()
        {
            // ArchivesVDM is null until this runs, and the constructor body reads it straight
            // away.
            _archivesVDM = new ArchivesViewDataModel();
        }

        /// <summary>
        /// The archives commands are shared static commands; they are bound here with this
        /// presenter's handlers.
        /// </summary>
        protected override void InitialiseCommands()
        {
            // Filter, synchronise and refresh use OnViewing, while save and cancel use OnEditing.
            // So while changes are pending, only save and cancel can run, and afterwards only the
            // other three can.
            CommandDefinitions.Commandbindings.Add(new CommandBinding(ArchivesViewCommands.FilterArchives, OnFilterArchives, OnViewing));
            CommandDefinitions.Commandbindings.Add(new CommandBinding(ArchivesViewCommands.SaveData, OnSaveData, OnEditing));
            CommandDefinitions.Commandbindings.Add(new CommandBinding(ArchivesViewCommands.CancelArchives, OnCancelArchives, OnEditing));
            CommandDefinitions.Commandbindings.Add(new CommandBinding(ArchivesViewCommands.SynchronizeArchives, OnSynchronizeArchives, OnViewing));
            CommandDefinitions.Commandbindings.Add(new CommandBinding(ArchivesViewCommands.RefreshArchives, OnRefreshArchives, OnViewing));
        }

        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
            // A change of active object while another use case is current is ignored, so a hidden
            // archives view does not fetch.
            if (ArchivesVDM.PresenterUseCase == AccApplication.Current.AccUseCaseModuleService.CurrentUseCase)
            {
                LoadArchives();
            }
        }

        /// <summary>
        /// Reads the archives of the case being shown and remembers their Include flags, so only
        /// the ones the user changes are saved.
        /// </summary>
        private void LoadArchives()
        {
            try
            {
                switch (ArchivesVDM.Mode)
                {
                    case ArchivesMode.Research:
                        // In research mode the active folder's ID serves as the case ID.
                        // Application mode uses the system case instead.
                        ArchivesVDM.CaseID = AccApplication.Current.AppContext.ActiveObjectIDs[LocationType.Research].FolderID;
                        break;
                    case ArchivesMode.Application:
                        ArchivesVDM.CaseID = CaseService.GetSystemCase();
                        break;
                    default:
                        ArchivesVDM.CaseID = AccApplication.Current.AppContext.ActiveObjectIDs[LocationType.CasesDepartments].CaseID;
                        break;
                }

                // CustomiseForCase is passed here and again when saving, so the load and the save
                // use the same setting.
                _archives = CaseService.GetVaults(ArchivesVDM.CaseID, ArchivesVDM.CustomiseForCase);
                // The snapshot is taken right after each fetch, so the changes are always measured
                // against the archives last read.
                _loadedIncludes = TreeHelper.GetVaultsList(_archives);

                TreeNodeCollection nodes = new TreeNodeCollection();
                foreach (VaultEntity archive in _archives)
                {
                    TreeNode node = new TreeNode();
                    node.Name = archive.AlridexVaultName;
                    node.VaultStoreID = archive.VaultStoreID;
                    node.ArchiveEntity = archive;
                    nodes.Add(node);
                }
                ArchivesVDM.Archives = nodes;
            }
            catch (Exception ex)
            {
                // If the fetch throws, the error goes to HandleException, and the earlier
                // archives, snapshot and tree nodes remain as they were.
                HandleException(ex);
            }
        }

        private bool HasChanges
        {
            // An unchanged list produces exactly "<ROOT></ROOT>". Any other string, even one that
            // differs only in formatting, counts as changes.
            get { return TreeHelper.GetArchivesChangesList(_archives, _loadedIncludes) != "<ROOT></ROOT>"; }
        }

        private void OnViewing(object sender, CanExecuteRoutedEventArgs e)
        {
            // A case ID of 0 or less, such as -1, disables the viewing commands.
            e.CanExecute = ArchivesVDM.CaseID > 0 && !HasChanges;
        }

        private void OnEditing(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = HasChanges;
        }

        /// <summary>
        /// The filter button toggles: it applies the criteria entered, or clears an applied filter
        /// whose criteria were not changed since.
        /// </summary>
        private void OnFilterArchives(object sender, ExecutedRoutedEventArgs e)
        {
            ArchivesFilterCriteria criteria = ArchivesVDM.ArchivesFilterCriteriaSelectedInFilter;
            // The criteria are cleared here as well as the applied filter, so the next press
            // applies fresh criteria. Empty criteria with no filter applied do nothing.
            if (criteria.FilterState == FilterStateEnum.FilterAppliedOrCleared)
            {
                ArchivesVDM.AppliedFilter = null;
                criteria.Clear();
            }
            else if (!criteria.IsEmpty)
            {
                criteria.Parse();
                ArchivesVDM.AppliedFilter = criteria;
                criteria.FilterState = FilterStateEnum.FilterAppliedOrCleared;
            }
        }

        private void OnSaveData(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The change list is recomputed here rather than cached, so it reflects the flags
                // as they stand at the moment of saving.
                CaseService.SaveArchives(TreeHelper.GetArchivesChangesList(_archives, _loadedIncludes), ArchivesVDM.CaseID, ArchivesVDM.CustomiseForCase);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            // Reloads from the server whether or not the save succeeded, so the tree and snapshot
            // reflect what the server now holds.
            LoadArchives();
        }

        private void OnCancelArchives(object sender, ExecutedRoutedEventArgs e)
        {
            // Cancelling is just a reload. The fresh snapshot matches the fetched flags, so the
            // editing commands disable.
            LoadArchives();
        }

        private void OnSynchronizeArchives(object sender, ExecutedRoutedEventArgs e)
        {
            // These calls are not wrapped in HandleException. The message appears only after the
            // synchronise call returns.
            CaseService.SynchroniseArchives(ArchivesVDM.CaseID);
            _view.ShowSynchronizeArchivesMessage();
        }

        private void OnRefreshArchives(object sender, ExecutedRoutedEventArgs e)
        {
            CaseService.RefreshArchives(ArchivesVDM.CaseID);
            // The reload after the refresh makes the tree and snapshot show the refreshed
            // archives.
            LoadArchives();
        }
    }
}
