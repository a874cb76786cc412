using Accelerator.Client.Common.Application;
using Accelerator.Client.Entities;
using Accelerator.Modules.CaseAdministrationModule.UserControls;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// View state of the archives screen: the archives of the case, folder or application being
    /// shown, one node each with its archive entity, and the filter the user is editing.
    /// </summary>
    public class ArchivesViewDataModel : AccViewDataModel
    {
        private readonly ArchivesFilterCriteria _filterCriteria = new ArchivesFilterCriteria();
        private ArchivesFilterCriteria _appliedFilter;
        private TreeNodeCollection _archives = new TreeNodeCollection();

        /// <summary>
        /// The criteria the filter controls write to.
        /// </summary>
        public ArchivesFilterCriteria ArchivesFilterCriteriaSelectedInFilter
        {
            get { return _filterCriteria; }
        }

        /// <summary>
        /// The criteria the list is filtered by: null while no filter is applied.
        /// </summary>
        public ArchivesFilterCriteria AppliedFilter
        {
            get { return _appliedFilter; }
            set { _appliedFilter = value; SendPropertyChanged("AppliedFilter"); }
        }

        public TreeNodeCollection Archives
        {
            get { return _archives; }
            set { _archives = value; SendPropertyChanged("Archives"); }
        }

        /// <summary>
        /// The case or folder whose archives are shown; the system case for the application's.
        /// </summary>
        public int CaseID { get; set; }

        public string PresenterUseCase { get; set; }

        internal ArchivesMode Mode { get; set; }

        /// <summary>
        /// A case's or folder's own choice of archives, rather than the application's.
        /// </summary>
        public bool CustomiseForCase
        {
            get { return Mode != ArchivesMode.Application; }
        }
    }
}
