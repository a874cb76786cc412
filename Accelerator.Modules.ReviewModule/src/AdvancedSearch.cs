/*
 * Wraps a rule entity as a named search entry for binding. Name resolves from an explicit name
 * first, then the rule's name, then a localized none label when the ID is "-1", so setting Rule
 * also announces Name.
 */
using System;

namespace Accelerator.Client.Review
{
	using ALRIDEX.Accelerator.Interfaces;

	public class AdvancedSearch : NotifyPropertyChanged
	{

		#region Member Vars

		private string        m_id;
		private RuleEntity    m_rule;
		private string        m_name;

		#endregion

		public AdvancedSearch(RuleEntity rule)
		{
			// Without a supplied ID, each instance gets a fresh GUID string.
			m_id = Guid.NewGuid().ToString();
			m_rule = rule;
		}

		public AdvancedSearch(string id, RuleEntity rule)
		{
			m_id = id;
			m_rule = rule;
		}

		#region Properties

		public string ID
		{
			get { return m_id; }
			set { m_id = value; }
		}

		public RuleEntity Rule
		{
			get
			{
				return m_rule;
			}
			set
			{
				m_rule = value;
				SendPropertyChanged("Rule");
				SendPropertyChanged("Name");
			}
		}

		public string Name
		{
			get
			{
				if (m_name != null)
					return m_name;
				if (m_name == null && m_rule != null)
					return m_rule.Name;

				if (m_id == "-1")
					return RRes.Get("Review_None");

				return null;
			}

			set
			{
				m_name = value;
				SendPropertyChanged("Name");
			}
		}

		#endregion
	}
}
