/*
 * Keeps one bindable flag per section of a printable view and folds them into a
 * PrintableVersionOptions bit set through GetAsPVO. Each setter stores the value and calls
 * SendPropertyChanged with its own property name, even when the value is unchanged.
 * ItemProperties, Attachments, ActionStatusHistory and Policies start true; the rest start false.
 */
using System;

namespace ALRIDEX.Accelerator.Interfaces.Review
{
	[Serializable]
	public class PrintableViewOptionSelection : NotifyPropertyChanged
	{
		#region Private Fields
		bool m_itemProperties = true;
		bool m_attachments = true;
		bool m_actionStatusHistory = true;
		bool m_commentHistory;
		bool m_fullHistory;
		bool m_policies = true;
		bool m_appraisalHistory;
		bool m_escalationHistory;
		#endregion

		#region Properties
		public bool ItemProperties
		{
			get { return m_itemProperties; }
			set { m_itemProperties = value; SendPropertyChanged( "ItemProperties" ); }
		}

		public bool Attachments
		{
			get { return m_attachments; }
			set { m_attachments = value; SendPropertyChanged( "Attachments" ); }
		}

		public bool ActionStatusHistory
		{
			get { return m_actionStatusHistory; }
			set { m_actionStatusHistory = value; SendPropertyChanged( "ActionStatusHistory" ); }
		}

		public bool CommentHistory
		{
			get { return m_commentHistory; }
			set { m_commentHistory = value; SendPropertyChanged( "CommentHistory" ); }
		}

		public bool FullHistory
		{
			get { return m_fullHistory; }
			set { m_fullHistory = value; SendPropertyChanged( "FullHistory" ); }
		}

		public bool Policies
		{
			get { return m_policies; }
			set { m_policies = value; SendPropertyChanged( "Policies" ); }
		}

		public bool AppraisalHistory
		{
			get { return m_appraisalHistory; }
			set { m_appraisalHistory = value; SendPropertyChanged( "AppraisalHistory" ); }
		}

		public bool EscalationHistory
		{
			get { return m_escalationHistory; }
			set { m_escalationHistory = value; SendPropertyChanged( "EscalationHistory" ); }
		}

		public PrintableVersionOptions GetAsPVO()
		{
			// Starting from zero, each true flag ORs in one enum member, and several names differ:
			// ActionStatusHistory maps to Marks, CommentHistory to Comments, FullHistory to
			// MergedHistory. With the initial values the result is ItemProperties | Attachments |
			// Marks | Policies.
			PrintableVersionOptions options = 0;

			if ( ItemProperties ) options |= PrintableVersionOptions.ItemProperties;

			if ( Attachments )
					options |= PrintableVersionOptions.Attachments;

			if ( ActionStatusHistory )
					options |= PrintableVersionOptions.Marks;

			if ( CommentHistory ) options |= PrintableVersionOptions.Comments;

			if ( FullHistory ) options |= PrintableVersionOptions.MergedHistory;

			if ( Policies ) options |= PrintableVersionOptions.Policies;

			// AppraisalHistory and EscalationHistory map to the plural members Appraisals and
			// Escalations.
			if ( AppraisalHistory )
					options |= PrintableVersionOptions.Appraisals;

			if ( EscalationHistory )
					options |= PrintableVersionOptions.Escalations;

			return options;
		}
		#endregion
	}
}
