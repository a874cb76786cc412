using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Entities {
	/// <summary>
	/// Class implements the CaseParameters type used to pass additional
	/// export case parameters
	/// </summary>
	public class CaseParameters {

		private CaseOperation _operation;
		/// <summary>
		/// -1 means no parent has been set.
		/// </summary>
		private int _parentID = -1;

		/// <summary>
		/// Get/Set the parent id of the new case
		/// </summary>
		public int ParentID {
			get { return _parentID; }
			set { _parentID = value; }
		}

		/// <summary>
		/// Get/Set the case operation
		/// </summary>
		public CaseOperation Operation {
			get { return _operation; }
			set { _operation = value; }
		}
	}
}
