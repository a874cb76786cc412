/*
 * Client-side entry points for review assignment. Each static method fetches an
 * IRBO_ReviewAssignment proxy through ReviewAssignmentRBO and forwards its arguments unchanged. On
 * failure it writes an error trace naming the case and principals, then rethrows the same
 * exception. Nothing is cached or validated here, so argument checks and results come entirely
 * from the remote object.
 */
using System;
using System.Collections.Generic;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace Accelerator.Client.MiddleTierAccess
{
	public class ReviewAssignmentService : MiddleTierAccessBase
	{
			public static AssignmentDS GetAssignmentDetails( int caseID )
			{
					// The empty dataset is replaced by the remote result; on failure the catch
					// rethrows, so it is never returned.
					AssignmentDS assignments = new AssignmentDS();

					try
					{
							assignments = ReviewAssignmentRBO.GetAssignmentDetails( caseID );
					}
					catch ( Exception e )
					{
							// The trace records only the case ID; the exception itself reaches the
							// caller.
							ATrace.WriteLine( ATraceLevel.Error, "Error loading reviewers in CaseID '{0}'", caseID );
							throw ( e );
					}

					return assignments;
			}

			public static void AssignItemsByMark( int caseID, int principalID, AssignMarkFilter markType, int numItems )
			{
					try
					{
							ReviewAssignmentRBO.AssignItemsByMark( caseID, principalID, markType, numItems );
					}
					catch ( Exception e )
					{
							ATrace.WriteLine( ATraceLevel.Error, "Error Assigning items by mark to '{0}' in CaseID '{1}'", principalID, caseID );
							throw ( e );
					}

					return;
			}

			public static void RemoveAllAssignedItems( int caseID, List<int> principalIDs )
			{
					try
					{
							ReviewAssignmentRBO.RemoveAllAssignedItems( caseID, principalIDs );
					}
					catch ( Exception e )
					{
							ATrace.WriteLine( ATraceLevel.Error, "Error loading reviewers in CaseID '{0}'", caseID );
							throw ( e );
					}

					return;
			}

			public static void AutoAssignItems( int caseID, List<int> principalIDs )
			{
					try
					{
							ReviewAssignmentRBO.AutoAssignItems( caseID, principalIDs );
					}
					catch ( Exception e )
					{
							ATrace.WriteLine( ATraceLevel.Error, "Error auto-assigning items to reviewers in CaseID '{0}'", caseID );
							throw ( e );
					}

					return;
			}

			public static void MoveAssignedItems( int caseID, int sourcePrincipalID, int targetPrincipalID, AssignMarkFilter markType, int numItems )
			{
					try
					{
							ReviewAssignmentRBO.MoveAssignedItems( caseID, sourcePrincipalID, targetPrincipalID, markType, numItems );
					}
					catch ( Exception e )
					{
							ATrace.WriteLine( ATraceLevel.Error, "Error moving items from '{0}' to '{1}' in CaseID '{2}'", sourcePrincipalID, targetPrincipalID, caseID );
							throw ( e );
					}

					return;
			}

			public static void AssignItemsByItemSet( int caseID, int itemSetID, int targetPrincipalID )
			{
					try
					{
							ReviewAssignmentRBO.AssignItemsByItemSet( caseID, itemSetID, targetPrincipalID );
					}
					catch ( Exception e )
					{
							// Placeholders run {1}, {0}, {2}, so the message names the principal
							// first and the item set second, even though itemSetID is the first
							// argument.
							ATrace.WriteLine( ATraceLevel.Error, "Error assigning items to Principal '{1}' using ItemSetID '{0}' in CaseID '{2}'", itemSetID, targetPrincipalID, caseID );
							throw ( e );
					}

					return;
			}

			/// <summary>
			/// Each access asks RBOClientInstance for a new proxy to the "ReviewAssignment"
			/// endpoint, so every call above gets its own.
			/// </summary>
			static private IRBO_ReviewAssignment ReviewAssignmentRBO
			{
					get { return RBOClientInstance.GetRBO<IRBO_ReviewAssignment>( "ReviewAssignment" ); }
			}
    }
}
