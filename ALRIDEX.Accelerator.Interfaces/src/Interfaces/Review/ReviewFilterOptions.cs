/*
 * Holds saved filter views plus the flags and default preset ID for applying them, each change
 * reported through SendPropertyChanged. Adding to or removing from UserFilterViews changes the
 * list in place and calls no SendPropertyChanged; only assigning a new collection does.
 */
using System;

namespace ALRIDEX.Accelerator.Interfaces.Review
{
	[Serializable]
	public class ReviewFilterOptions : NotifyPropertyChanged
	{
		#region private variables
		private FilterViewCollection m_userFilterViews = new FilterViewCollection();
		private bool m_bSaveCurrentFilterPresetOnExit = true;
		private bool m_bAutoApplyFilterOnLoad;
		/// <summary>
		/// Null until set; nothing here checks it against the IDs in UserFilterViews.
		/// </summary>
		private string m_defaultPresetID;
		#endregion

		#region properties
		public FilterViewCollection UserFilterViews
		{
			get { return m_userFilterViews; }
			set { m_userFilterViews = value; SendPropertyChanged("UserFilterViews"); }
		}

		public bool SaveCurrentFilterPresetOnExit
		{
			get { return m_bSaveCurrentFilterPresetOnExit; }
			set { m_bSaveCurrentFilterPresetOnExit = value; SendPropertyChanged("SaveCurrentFilterPresetOnExit"); }
		}

		public bool AutoApplyFilterOnLoad
		{
			get { return m_bAutoApplyFilterOnLoad; }
			set { m_bAutoApplyFilterOnLoad = value; SendPropertyChanged("AutoApplyFilterOnLoad"); }
		}

		public string DefaultPresetID
		{
			get { return m_defaultPresetID; }
			set { m_defaultPresetID = value; SendPropertyChanged("DefaultPresetID"); }
		}
		#endregion
	}
}
