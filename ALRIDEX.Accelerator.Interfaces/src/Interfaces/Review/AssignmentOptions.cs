/*
 * Holds a review assignment model and a self-assignment count as one serializable pair, with value
 * equality over both. Any constructor that omits the count leaves it at -1.
 */
using System;

namespace ALRIDEX.Accelerator.Interfaces.Review
{
	[Serializable]
	public class AssignmentOptions
	{
		#region Private Fields
		private ReviewAssignmentModel m_assignmentModel;
		private int m_selfAssignmentCount = -1;
		#endregion

		#region Constructors
		public AssignmentOptions()
		{
		}

		public AssignmentOptions( ReviewAssignmentModel model )
			: this( model, -1 )
		{
		}

		public AssignmentOptions( ReviewAssignmentModel model, int selfAssignmentCount )
		{
			m_assignmentModel = model;
			m_selfAssignmentCount = selfAssignmentCount;
		}
		#endregion

		#region Properties
		public ReviewAssignmentModel AssignmentModel
		{
			get { return m_assignmentModel; }
			set { m_assignmentModel = value; }
		}

		public int SelfAssignmentCount
		{
			get { return m_selfAssignmentCount; }
			set { m_selfAssignmentCount = value; }
		}
		#endregion

		#region Public Methods
		public override bool Equals(object obj)
		{
			AssignmentOptions compareObject = obj as AssignmentOptions;

			// Returns false for null or for an object that is not an AssignmentOptions; two
			// different instances with the same model and the same count compare equal.
			return ( compareObject != null &&
							 this.AssignmentModel == compareObject.AssignmentModel &&
							 this.SelfAssignmentCount == compareObject.SelfAssignmentCount );
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
	}
}
