using ALRIDEX.Accelerator.Interfaces;

namespace ALRIDEX.Accelerator.Client
{
	/// <summary>
	/// Class that contains information for specifed search with faceted results
	/// </summary>
	public class SearchPreviewData : NotifyPropertyChanged
	{
		/// <summary>
		/// -1 marks a search that has not been set yet.
		/// </summary>
		private int m_searchID = -1;
		/// <summary>
		/// Gets or sets identifier of search
		/// </summary>
		public int SearchID
		{
			get { return m_searchID; }
			// Change notification is raised on every assignment, even when the value is unchanged.
			set { m_searchID = value; SendPropertyChanged("SearchID"); }
		}

		/// <summary>
		/// -1 marks a case that has not been set yet.
		/// </summary>
		private int m_caseID = -1;
		/// <summary>
		/// Gets or sets identifier of case
		/// </summary>
		public int CaseID
		{
			get { return m_caseID; }
			set { m_caseID = value; SendPropertyChanged("CaseID"); }
		}

		private BrowseableSearchEntity m_search;
		/// <summary>
		/// Gets or sets info about search
		/// </summary>
		public BrowseableSearchEntity Search
		{
			get { return m_search; }
			set { m_search = value; SendPropertyChanged("Search"); }
		}

		private bool m_bCanDelete;
		/// <summary>
		/// Gets or sets if the 'delete' is enabled/disabled
		/// </summary>
		public bool CanDelete
		{
			get { return m_bCanDelete; }
			set { m_bCanDelete = value; SendPropertyChanged("CanDelete"); }
		}

		private bool m_bCanCopy;
		/// <summary>
		/// Gets or sets if the 'copy' is enabled/disabled
		/// </summary>
		public bool CanCopy
		{
			get { return m_bCanCopy; }
			set { m_bCanCopy = value; SendPropertyChanged("CanCopy"); }
		}
	}
}
