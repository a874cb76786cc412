/*
 * Wraps the static PermissionsBase checks in an instantiable class with virtual members, each
 * passing its arguments straight through and returning the result unchanged. A subclass can
 * therefore replace selected answers for callers holding a Permissions reference, while the
 * default behavior matches calling PermissionsBase directly. No state is kept here: every answer,
 * including PrincipalID and HasFolderLevelPermissions, is read from PermissionsBase at call time.
 */
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Client.Common
{
	/// <summary>
	/// Stateless, so any number of instances give the same answers at the same moment.
	/// </summary>
	public class Permissions
	{

		/// <summary>
		/// Case-scoped checks pass caseID and proxyID through in the same order, so an override
		/// receives exactly what PermissionsBase would.
		/// </summary>
		public virtual bool CanAcceptItems( int caseID, int proxyID )
		{
			return PermissionsBase.CanAcceptItems( caseID, proxyID );
		}
		public virtual bool CanAddReviewComments( int caseID, int proxyID )
		{
			return PermissionsBase.CanAddReviewComments( caseID, proxyID );
		}
		public virtual bool CanAddCannedReviewComments( int caseID, int proxyID )
		{
			return PermissionsBase.CanAddCannedReviewComments( caseID, proxyID );
		}

		public virtual bool CanApplyAppraisalStatus( int caseID, int proxyID )
		{
			return PermissionsBase.CanApplyAppraisalStatus( caseID, proxyID );
		}
		public virtual bool CanApplyBulkReviewAction( int caseID, int proxyID )
		{
			return PermissionsBase.CanApplyBulkReviewAction( caseID, proxyID );
		}
		public virtual bool CanApplyEscalationBulkReviewAction( int caseID, int proxyID )
		{
			return PermissionsBase.CanApplyEscalationBulkReviewAction( caseID, proxyID );
		}
		public virtual bool CanApplyEscalationReviewAction( int caseID, int proxyID )
		{
			return PermissionsBase.CanApplyEscalationReviewAction( caseID, proxyID );
		}
		public virtual bool CanApplyEscalationReviewComments( int caseID, int proxyID )
		{
			return PermissionsBase.CanApplyEscalationReviewComments( caseID, proxyID );
		}
		public virtual bool CanApplyReviewAction( int caseID, int proxyID )
		{
			return PermissionsBase.CanApplyReviewAction( caseID, proxyID );
		}
		public virtual bool CanChangeEscalationStatus( int caseID, int proxyID )
		{
			return PermissionsBase.CanChangeEscalationStatus( caseID, proxyID );
		}
		public virtual bool CanCommitAppraisedFolderMessages( int caseID, int proxyID )
		{
			return PermissionsBase.CanCommitAppraisedFolderMessages( caseID, proxyID );
		}
		public virtual bool CanCommitReviewedFolderMessages( int caseID, int proxyID )
		{
			return PermissionsBase.CanCommitReviewedFolderMessages( caseID, proxyID );
		}
		public virtual bool CanCopyItems( int caseID, int proxyID )
		{
			return PermissionsBase.CanCopyItems( caseID, proxyID );
		}
		public virtual bool CanCreateFolder( int caseID, int proxyID )
		{
			return PermissionsBase.CanCreateFolder( caseID, proxyID );
		}
		/// <summary>
		/// Takes no case or proxy, so the answer is the same for every case.
		/// </summary>
		public virtual bool CanCreateResearchFolders()
		{
			return PermissionsBase.CanCreateResearchFolders();
		}
		public virtual bool CanEscalateMessages( int caseID, int proxyID )
		{
			return PermissionsBase.CanEscalateMessages( caseID, proxyID );
		}
		public virtual bool CanResearch( int caseID, int proxyID )
		{
			return PermissionsBase.CanResearch( caseID, proxyID );
		}
		public virtual bool CanReviewEscalations( int caseID, int proxyID )
		{
			return PermissionsBase.CanReviewEscalations( caseID, proxyID );
		}
		public virtual bool CanReviewMessages( int caseID, int proxyID )
		{
			return PermissionsBase.CanReviewMessages( caseID, proxyID );
		}
		public virtual bool CanPreviewSearch( int caseID, int proxyID )
		{
			return PermissionsBase.CanPreviewSearch( caseID, proxyID );
		}
		public virtual bool CanSearchCapture( int caseID, int proxyID )
		{
			return PermissionsBase.CanSearchCapture( caseID, proxyID );
		}
		public virtual bool CanTagItems( int caseID, int proxyID )
		{
			return PermissionsBase.CanTagItems( caseID, proxyID );
		}

		/// <summary>
		/// Read through on every get, so a caller that stores the value can go stale after Refresh.
		/// </summary>
		public virtual bool HasFolderLevelPermissions
		{ get { return PermissionsBase.HasFolderLevelPermissions; } }

		/// <summary>
		/// Members here read PermissionsBase at call time, so answers given after this call follow
		/// whatever state Refresh leaves there.
		/// </summary>
		public virtual void Refresh()
		{
			PermissionsBase.Refresh();
		}
		/// <summary>
		/// Folder and exception queries take only a case ID, with no proxy.
		/// </summary>
		public virtual bool IsHiddenFolder( int caseID )
		{
			return PermissionsBase.IsHiddenFolder( caseID );
		}
		/// <summary>
		/// The parent ID comes back exactly as PermissionsBase returns it; no value is mapped or
		/// checked here.
		/// </summary>
		public virtual int ParentCaseID( int caseID )
		{
			return PermissionsBase.ParentCaseID( caseID );
		}
		public virtual bool IsFolder( int caseID )
		{
			return PermissionsBase.IsFolder( caseID );
		}
		public virtual bool IsUnlinkedFolder( int caseID )
		{
			return PermissionsBase.IsUnlinkedFolder( caseID );
		}
		public virtual bool CanMonitorSearches()
		{
			return PermissionsBase.CanMonitorSearches();
		}
		public virtual bool IsException( int caseID )
		{
			return PermissionsBase.IsException( caseID );
		}
		public virtual int ParentExceptionID( int caseID )
		{
			return PermissionsBase.ParentExceptionID( caseID );
		}
		/// <summary>
		/// Read from PermissionsBase on each get, like every other member.
		/// </summary>
		public virtual int PrincipalID
		{
			get { return PermissionsBase.PrincipalID; }
		}
		public virtual bool HasMonitoredEmployee( int caseID )
		{
			return PermissionsBase.HasMonitoredEmployee( caseID );
		}
	}
}
