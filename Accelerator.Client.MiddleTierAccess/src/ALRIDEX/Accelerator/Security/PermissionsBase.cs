using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;

namespace ALRIDEX.Accelerator.Security
{
	/// <summary>
	///  This class fetches and caches the current user's permissions downloaded from the server, and provides methods
	///  for checking whether specific permissions exist in various cases and folders. The sequence of presentation
	///  of public members in this class roughly match their order in the list of enumerated permissions.
	/// </summary>
	public partial class PermissionsBase : IEventSubscription<EventHandler>
	{
        private const int DefaultPollingInterval = 600;

        // Case numbers and permission bits to use in or pass to this class's functions
		public const Int32 AnyCase = -1407;
		public const Int32 AnyException = -2902;
		public const Int32 AnyNonException = -909;
		public const Int32 AnyFolder = -2003;
		public const Int32 AnyNonFolderCase = -506;
		public const Int32 AnyProxyOrMe = -101;

		private static DataTable _appPermissions = null;			// contains AppPermissions data table
		private static DataTable _casePermissions = null;			// contains CasePermissions data table
		private enum ExtraTable { Exception, NonException, Folder, NonFolder };
		private static Dictionary<ExtraTable, DataTable>
			_extraTables = new Dictionary<ExtraTable, DataTable>();	// contains sub-sets of case permissions
		private static DataTable _caseDetails = null;				// contains case/details table
		private static DataView _detailsView = null;				// contains case/details view
		private static readonly object _casesLock = new object();	// used for thread safety
		private static Int32 _sysCase = -1;							// the system case number
		private static Nullable<Boolean> _administrator = null;		// specifies if the user is an administrator
		private static Nullable<Int32> _principalID = null;			// specifies what the principalID is for the user.
		private static Int64 _casesUSN = 0;							// cases last updated usn counter
		private static Int64 _appUSN = 0;							// app permissions update usn counter
		private static Int64 _detailsUSN = 0;						// case details update usn counter
        private static readonly EventWaitHandle _refreshed = new ManualResetEvent(true);	// Indicates whether permissions have been refreshed

        private static Int32 _pollingInterval = DefaultPollingInterval;
        private static Timer _timer = null;									

        // RBO Access
        private static RBOAccess _rboAccess = new RBOAccess();

        protected PermissionsBase()
        {
        }

        static PermissionsBase()
		{
            // The timer is created without a due time, so it stays idle until StartRefreshTimer
            // runs after the first successful load. Its callback refreshes with a zero wait so a
            // timer thread never blocks.
            _timer = new Timer(delegate(object e) { Refresh(0); });
		}

		/// <summary>
		/// Sets the product from the customer type and clears the cached permissions.
		/// </summary>
		public static void SetProductFromCustomerType(CustomerType customer)
		{
			// The lock keeps a refresh in progress from repopulating the cache while it is being
			// cleared.
			ProductAttributeHelper.SetProductFromCustomerType(customer);
			lock (_casesLock)
			{
				// Stop the timer------------------------------------------
				_timer.Change(-1, -1);

				// Clear everything and disable the functionality.
				_appPermissions = null;
				_casePermissions = null;
				_extraTables.Clear();
				_caseDetails = null;
				_detailsView = null;
				_administrator = null;
				_principalID = null;
				_sysCase = -1;
				// Zero USNs make the next load ask the server for full tables instead of deltas.
				_casesUSN = 0;
				_detailsUSN = 0;
				_appUSN = 0;
			}
		}

		/// <summary>
		/// Returns true if the user has Exception role(s) in the case 
		/// (or any of the case's exceptions)
		/// </summary>
		/// <param name="CaseID">Case to retrieve exception for</param>
		/// <returns>True if the user has exception roles, false if not</returns>
		public static bool HasExceptionRolesInCase(Int32 CaseID, Int32 ProxyID)
		{
			// Exception roles exist only in Compliance.
			if (!IsCompliance)
				return false;

			// In an exception its own roles decide; for any other case, the user needs access to
			// at least one exception whose parent is this case.
			if (IsException(CaseID))
				return CanProduceMessages(CaseID, ProxyID) ||
						CanSearchCapture(CaseID, ProxyID) ||
						CanDeleteCase(CaseID, ProxyID) ||
						CanGrantUsersAccess(CaseID, ProxyID);
			else
				return ExceptionsInCase(CaseID, ProxyID).Count > 0;
		}

		/// <summary>
		/// Returns true if the user has administrator's roles in the case 
		/// (or any of the case's exceptions)
		/// </summary>
		/// <param name="CaseID">Case to retrieve exception for</param>
        /// <returns>True if the user has administrator's roles, false if not</returns>
		public static bool HasAdminRoles(Int32 CaseID, Int32 ProxyID)
		{
			return CanAddHotwords(CaseID, ProxyID) ||
                    CanAddMonitoredEmployees(CaseID, ProxyID) ||
                    CanManageException(CaseID, ProxyID) ||
                    CanAssignPercentageReviewRequirement(CaseID, ProxyID) ||
                    CanConfigureDepartmentProperties(CaseID, ProxyID) ||
                    CanManageLegalHolds(CaseID, ProxyID) ||
                    CanGrantUsersAccess(CaseID, ProxyID) ||
                    CanModifyAndDeleteHotwords(CaseID, ProxyID) ||
                    CanProduceMessages(CaseID, ProxyID) ||
                    CanManageAnalytics(CaseID, ProxyID) ||
                    CanManageAutomaticCategorization(CaseID, ProxyID) ||
                    CanSearchCapture(CaseID, ProxyID) ||
                    CanDeleteCase(CaseID, ProxyID) ||
                    CanExportEscalations(CaseID, ProxyID) ||
                    CanManageTargets(CaseID, ProxyID) ||
                    CanAssignWork(CaseID, ProxyID);
		}

        public static bool CanViewMonitoredEmployees(Int32 CaseID, Int32 ProxyID)
        {
            // The system case is judged only by application-level permission.
            if (IsSystemCase(CaseID))
                return CanViewMonitoredEmployees();
            if (!IsCompliance)
                return false;

            if (IsAdministrator)
                return true;

            // any of these in the case counts
            if (!InCaseHaveAnyOf(CaseID, ProxyID,
                    Privileges.AddMonitoredEmployees,
                    Privileges.GrantUsersAccess,
                    Privileges.ManageException))
                return ApplicationHaveAllOf(Privileges.ManageDelegates);
            
            return true;
        }

        public static bool CanManageLegalHolds(Int32 CaseID, Int32 ProxyID)
        {
            if (IsSystemCase(CaseID))
                return CanManageLegalHolds();

            return InCaseHaveAllOf(CaseID, ProxyID,
					Privileges.ManageLegalHolds);
        }

		/// <summary>
		/// Returns true if the user has permission(s) to view messages in the case.
		/// </summary>
		/// <param name="CaseID">Case to retreive permissions for</param>
		/// <param name="ProxyID">Grantee to view permissions for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanReviewMessages(Int32 CaseID, Int32 ProxyID)
		{
			Boolean allowed = InCaseHaveAllOf(CaseID, ProxyID,
					Privileges.ReviewMessages);

			// Exception to this rule: Review permission in folder and requires review permission on parent
			if (false == IsDiscovery && true == allowed && true == IsFolder(CaseID)
				&& true == AppConfig.RequireReviewPermissionInDepartmentForReviewPermissionInFolder)
				allowed = InCaseHaveAllOf(ParentCaseID(CaseID),
					ProxyID,
					Privileges.ReviewMessages);

			return allowed;
		}
		/// <summary>
		/// Returns true if the user has permission(s) to preview
		/// the search in a particular case, exception or folder.
		/// </summary>
		/// <remarks>Special case for folders in system case</remarks>
		public static bool CanPreviewSearch(Int32 CaseID, Int32 ProxyID)
		{
			// In Compliance, search preview exists only for folders.
			if (IsCompliance && !IsFolder(CaseID))
				return false;

			// If this is a folder directly underneath the Discovery Holding area,
			// no permission check is needed...should be allowed to preview
			if (IsDiscovery && IsFolder(CaseID) && IsSystemCase(ParentCaseID(CaseID)))
				return true;

			// Special case for hidden folders.
			// We look at permissions on the parent folder.
			Int32 caseID = CaseID;
			// Hidden folders have no grants of their own, so the parent's permissions decide.
			if (IsHiddenFolder(CaseID))
				caseID = ParentCaseID(CaseID);

			// If this is for compliance, then preview is the same as reviewing messages
			return IsCompliance ? CanReviewMessages(caseID, ProxyID) :
						InCaseHaveAllOf(caseID, ProxyID, Privileges.SearchPreview);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to apply review actions in the case.
		/// </summary>
		/// <param name="CaseID">Case to retreive application permission to apply review actions</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanApplyReviewAction(Int32 CaseID, Int32 ProxyID)
		{
			return InCaseHaveAllOf(CaseID, ProxyID, Privileges.ApplyReviewAction);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to apply bulk review actions in the case.
		/// </summary>
		/// <param name="CaseID">Case to retreive application permission to apply bulk review actions</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanApplyBulkReviewAction(Int32 CaseID, Int32 ProxyID)
		{
			return InCaseHaveAllOf(CaseID, ProxyID, Privileges.ApplyBulkReviewAction);
		}


		/// <summary>
		/// Returns true if the user has permission(s) to copy and move messages between cases
		/// </summary>
		/// <param name="CaseID">The departmentID (case or folder) to copy messages from</param>
		/// <param name="ProxyID">Grantee to check permissions for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanCopyItems(Int32 CaseID, Int32 ProxyID)
		{
			// Folders under the system case in Discovery can never be copied from.
			if (IsDiscovery && IsUnlinkedFolder(CaseID))
				return false;

			Int32 parentCaseID = IsFolder(CaseID) ? ParentCaseID(CaseID) : CaseID;

			// Being able to create a folder in the parent is enough; otherwise another folder must
			// exist in it with copy permission to copy into.
			if (CanCreateFolder(parentCaseID, ProxyID))
				return true;

			// Only sibling folders with status Close are looked at (see
			// GetFolderCases), excluding the source folder.
			DataView dataView = GetFolderCases(parentCaseID,
				CaseStatus.Close,
				CaseID,
				false,
				ProxyID,
				Privileges.SearchCapture);

			return dataView.Count > 0;
		}

		/// <summary>
		/// Returns true if the user has permission(s) to add a pre-saved review comment in the case
		/// </summary>
		/// <param name="CaseID">Case to retreive application permission to apply review comments</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanAddCannedReviewComments(Int32 CaseID, Int32 ProxyID)
		{
			return InCaseHaveAllOf(CaseID, ProxyID,
				Privileges.AddCannedReviewComments);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to add custom review comments in the case
		/// </summary>
		/// <param name="CaseID">Case to retreive application permission to apply review comments</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanAddReviewComments(Int32 CaseID, Int32 ProxyID)
		{
			if (IsCompliance)
				return InCaseHaveAllOf(CaseID, ProxyID,
					Privileges.AddReviewComments);
			else
				return CanReviewMessages(CaseID, ProxyID);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to accept news messages
		/// </summary>
		/// <param name="CaseID">The news folder to accept (or not)</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanAcceptItems(Int32 CaseID, Int32 ProxyID)
		{
			return IsDiscovery && CanApplyReviewAction(CaseID, ProxyID);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to add and remove tags in a case.
		/// </summary>
		/// <param name="CaseID">The case to check permissions in</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanTagItems(Int32 CaseID, Int32 ProxyID)
		{
			return IsDiscovery && CanApplyReviewAction(CaseID, ProxyID);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to search messges through capture
		/// </summary>
		/// <param name="CaseID">The case/folder to search through</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanSearchCapture(Int32 CaseID, Int32 ProxyID)
		{
			// Discovery user has permission to search capture (perform 
			// a discovery query) in a case that he/she has explicit 
			// permission to perform a discovery query in... no confusion
			if (IsDiscovery)
				return InCaseHaveAnyOf(CaseID, Privileges.Search);

			bool searchFolderAllowed = InCaseHaveAnyOf(CaseID,
				ProxyID,
				Privileges.SearchCapture);

			Boolean parentSearchAllowed = false;
			Int32 parentCaseID = IsFolder(CaseID) ? ParentCaseID(CaseID) : CaseID;

			// When the setting is on, a folder needs the copy privilege in both the folder and its
			// parent.
			if (CaseID != parentCaseID && true == AppConfig.RequireSearchPermissionInDepartmentForSearchPermissionInFolder)
			{

				if (searchFolderAllowed)
					parentSearchAllowed = InCaseHaveAllOf(parentCaseID,
						ProxyID, Privileges.SearchCapture);

				// Exception to this rule: Search permission in folder and requires search permission on parent,
				return parentSearchAllowed;
			}
			
			// Folder may not necessarily under a department...
			return searchFolderAllowed;
		}

        public static bool CanAssignPercentageReviewRequirement(Int32 CaseID, Int32 ProxyID)
        {
            if (CanContainMonitored(CaseID) && !IsException(CaseID))
                return InCaseHaveAllOf(CaseID, ProxyID, Privileges.AssignPercentageReviewRequirement);
            return false;
        }

		/// <summary>
		/// Returns whether the user has appraised-folder 'commit' permissions in any case.
		/// </summary>
		/// <returns>True if sufficient to commit an appraised folder, false otherwise.</returns>
		public static Boolean CanCommitAppraisedFolderMessages(Int32 CaseID, Int32 ProxyID)
		{
			// Commit rights exist only for folders, so AnyCase is narrowed to AnyFolder.
			if (CaseID == AnyCase)
				CaseID = AnyFolder;

			if (CaseID == AnyFolder || IsFolder(CaseID))
				if (InCaseHaveAllOf(CaseID, ProxyID, Privileges.CommitAppraisedFolderMessages))
					return InCaseHaveAllOf(CaseID == AnyFolder ? AnyNonFolderCase : ParentCaseID(CaseID),
						ProxyID,
						Privileges.CommitAppraisedFolderMessages);
			return false;
		}

		/// <summary>
		/// Returns whether the user has reviewed-folder 'commit' permissions in any case.
		/// </summary>
		/// <returns>True if sufficient to commit a reviewed folder, false otherwise.</returns>
		public static Boolean CanCommitReviewedFolderMessages(Int32 CaseID, Int32 ProxyID)
		{
			
			if (IsDiscovery)
				// Discovery users cannot commit reviewed
				// folders - ever...
				return false;

			if (CaseID == AnyCase)
				CaseID = AnyFolder;

			if (CaseID == AnyFolder || IsFolder(CaseID))
				if (InCaseHaveAllOf(CaseID, ProxyID, Privileges.CommitReviewedFolderMessages))
					return InCaseHaveAllOf(CaseID == AnyFolder ? AnyNonFolderCase : ParentCaseID(CaseID),
						ProxyID,
						Privileges.CommitReviewedFolderMessages);
			return false;
		}

		/// <summary>
		/// Returns true if the user has permission(s) to create folders in the case.
		/// </summary>
		/// <param name="CaseID">The case/folder to save folders to</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanCreateFolder(Int32 CaseID, Int32 ProxyID)
		{
			if (IsCompliance && !CanContainMonitored(CaseID))
				return false;

			return InCaseHaveAllOf(CaseID, ProxyID, Privileges.CreateFolder);
		}

		/// <summary>
		/// Returns true if the user has permissions that allow creation of a research folder
		/// inside the case/folder specified.
		/// </summary>
		public static bool CanResearch(Int32 CaseID, Int32 ProxyID)
		{
			Boolean isFolder;
			Int32 parentCaseID;

			isFolder = IsFolder(CaseID);
			parentCaseID = isFolder ? ParentCaseID(CaseID) : CaseID;

			// Compliance research needs monitored employees in the case or the folder's parent.
			if (IsCompliance && !HasMonitoredEmployee(parentCaseID))
				return false;

			if (isFolder)
				return CanSearchCapture(CaseID, ProxyID) || CanSearchCapture(parentCaseID, ProxyID) || CanCreateFolder(parentCaseID, ProxyID);

			return CanSearchCapture(CaseID, ProxyID) || CanCreateFolder(CaseID, ProxyID) ||
				(IsSpecialCaseID(CaseID) && CanCreateResearchFolders());
		}

		/// <summary>
		/// Returns true if the user has permission(s) to delete the folder or parent case in which it exists
		/// </summary>
		/// <param name="CaseID">The folder to delete</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanDeleteFolder(Int32 CaseID, Int32 ProxyID)
		{
			bool isPermited = InCaseHaveAllOf(CaseID, ProxyID,
					Privileges.DeleteFolder);

			// Without the privilege in the folder, the same privilege in its parent is enough.
			if (!isPermited && IsFolder(CaseID))
				return InCaseHaveAllOf(ParentCaseID(CaseID), ProxyID, Privileges.DeleteFolder);
			return isPermited;
		}

		/// <summary>
		/// Backward compatibility method to call CanDeleteCase
		/// </summary>
		public static bool CanDeleteDepartment(Int32 CaseID, Int32 ProxyID)
		{
			return CanDeleteCase(CaseID, ProxyID);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to delete the case or folder
		/// </summary>
		/// <param name="CaseID">The case to delete</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanDeleteCase(Int32 CaseID, Int32 ProxyID)
		{
			if (IsSystemCase(CaseID))
				return CanDeleteCase();
			
			bool isPermited = InCaseHaveAllOf(CaseID, ProxyID,
					Privileges.DeleteCase);
			
			// the application permission 'overrides all else'...
			return isPermited ? isPermited : CanDeleteCase();
		}

		/// <summary>
		/// Returns true if the user has permission(s) to manage targets in the case.
		/// </summary>
		public static bool CanManageTargets(Int32 CaseID, Int32 ProxyID)
		{
			if (IsSystemCase(CaseID))
				return CanManageGlobalAddressManager();

			return InCaseHaveAllOf(CaseID, ProxyID, Privileges.ManageTargets);
		}

		/// <summary>
		/// Returns true if the given CaseID is not a folder and the user has permission to
		/// 'Set/Override Escalation Status' in it.
		/// </summary>
		public static bool CanChangeEscalationStatus(Int32 CaseID, Int32 ProxyID)
		{
			if (false == IsFolder(CaseID))
			{
				Boolean appAllowed = InCaseHaveAllOf(CaseID, ProxyID,
                    Privileges.ChangeEscalationStatus);

				return appAllowed;
			}

			return false;
		}

		/// <summary>
		/// Returns true if the given CaseID is not a folder and the user has permission to
		/// 'Export Escalations' in it.
		/// </summary>
		public static bool CanExportEscalations(Int32 CaseID, Int32 ProxyID)
		{
			if (false == IsFolder(CaseID))
			{
				Boolean appAllowed = InCaseHaveAllOf(CaseID, ProxyID,
                    Privileges.ExportEscalations);

				return appAllowed;
			}

			return false;
		}

		/// <summary>
		/// Returns true if the given CaseID is not a folder and the user has permission to
		/// 'Assign Work' in it.
		/// </summary>
		public static bool CanAssignWork(Int32 CaseID, Int32 ProxyID)
		{
			if (false == IsFolder(CaseID))
			{
				Boolean appAllowed = InCaseHaveAnyOf(CaseID, ProxyID,
                    Privileges.AssignWork);

				return appAllowed;
			}

			return false;
		}

        /// <summary>
        /// Returns true if the given CaseID is not a folder and the user has permission to
        /// 'Apply Escalation Bulk Review Actions' in it.
        /// </summary>
        public static bool CanApplyEscalationBulkReviewAction(Int32 CaseID, Int32 ProxyID)
        {
            if (false == IsFolder(CaseID))
            {
                Boolean appAllowed = InCaseHaveAllOf(CaseID, ProxyID,
                    Privileges.ApplyEscalationBulkReviewAction);

                return appAllowed;
            }

            return false;
        }

		/// <summary>
		/// Returns true if the given CaseID is not a folder and the user has permission to
		/// 'Apply Escalation Review Actions' in it.
		/// </summary>
		public static bool CanApplyEscalationReviewAction(Int32 CaseID, Int32 ProxyID)
		{
			if (false == IsFolder(CaseID))
			{
				Boolean appAllowed = InCaseHaveAllOf(CaseID, ProxyID,
					Privileges.ApplyEscalationReviewAction);

				return appAllowed;
			}

			return false;
		}

		/// <summary>
		/// Returns true if the given CaseID is not a folder and the user has permission to
		/// 'Apply Escalation Review Comments' in it.
		/// </summary>
		public static bool CanApplyEscalationReviewComments(Int32 CaseID, Int32 ProxyID)
		{
			if (false == IsFolder(CaseID))
			{
				Boolean appAllowed = InCaseHaveAllOf(CaseID, ProxyID,
					Privileges.ApplyEscalationReviewComments);

				return appAllowed;
			}

			return false;
		}

		/// <summary>
		/// Returns true if the given CaseID is not a folder and the user has permission to
		/// 'Review Escalations' in it.
		/// </summary>
		public static bool CanReviewEscalations(Int32 CaseID, Int32 ProxyID)
		{
			if (false == IsFolder(CaseID))
			{
				Boolean appAllowed = InCaseHaveAllOf(CaseID, ProxyID,
					Privileges.ReviewEscalations);

				return appAllowed;
			}

			return false;
		}

		/// <summary>
		/// Returns true if the user has escalation privileges in the given CaseID and, for a folder,
		/// also in the parent case of the folder.
		/// </summary>
		public static bool CanEscalateMessages(Int32 CaseID, Int32 ProxyID)
		{
			bool isPermitted = InCaseHaveAllOf(CaseID, ProxyID,
					Privileges.EscalateMessages);

			if (isPermitted)
			{
				if (IsFolder(CaseID))
					return InCaseHaveAllOf(ParentCaseID(CaseID),
						ProxyID,
						Privileges.EscalateMessages);
				else
					return true;
			}
			return false;
		}

        /// <summary>
        /// Returns true if, and only if the case/folder has privilege for appraisal and appraisal flag is turned on
        /// </summary>
        /// <param name="CaseID">The case/folder to check</param>
        /// <returns>True if it is authorized</returns>
        public static bool CanApplyAppraisalStatus(Int32 CaseID, Int32 ProxyID)
        {
            if (InCaseHaveAllOf(CaseID, ProxyID, Privileges.ApplyAppraisalStatus))
            {
                return ALRIDEX.Accelerator.Common.AppConfig.ShowAppraisalUI;
            }
            return false;
        }
		/// <summary>
		/// Returns true if the user has permission(s) to view reports
		/// </summary>
		/// <param name="CaseID">The case or folder to look at</param>
		/// <param name="ProxyID">Grantee to check permissions for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanViewReports(Int32 CaseID, Int32 ProxyID)
		{
			return InCaseHaveAllOf(CaseID, ProxyID, Privileges.ViewReports);
		}

		public static bool CanConfigureDepartmentProperties(Int32 CaseID, Int32 ProxyID)
		{
			return CanConfigureDepartmentProperties(CaseID, ProxyID, true);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to view departments.
		/// </summary>
        /// <param name="CaseID">The case in which to check permissions for</param>
		/// <param name="ProxyID">Grantee to check permissions for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanConfigureDepartmentProperties(Int32 CaseID, Int32 ProxyID, bool checkCreatePermisson)
		{
			// AnyCase is narrowed to non-exceptions. For AnyFolder the create fallback is turned
			// off, so only a folder-level grant counts.
			if (CaseID == AnyCase)
				CaseID = AnyNonException;
			else if (CaseID == AnyFolder)
				checkCreatePermisson = false;

			// Check for permission in the case
			Boolean allowed = InCaseHaveAllOf(CaseID, ProxyID, Privileges.ConfigureDepartmentProperties);

			// If no permission and checkCreatePermission is true, then check create 
			return allowed && !IsException(CaseID)
				? allowed
				: checkCreatePermisson && CanCreateDepartments();
        }

		/// <summary>
		/// Returns true if the user has permission(s) to modify marks, categories and selection scheme.
		/// </summary>
		public static bool CanManageMarks(Int32 CaseID, Int32 ProxyID)
		{
			if (IsSystemCase(CaseID))
				return CanManageMarks();
			else if (IsDiscovery)
				return InCaseHaveAllOf(CaseID, ProxyID, Privileges.ManageMarks);
			else
				return false;
		}

		/// <summary>
		/// Backward compatibility method to call CanManageVaults(int CaseID)
		/// </summary>
		public static bool CanManageVaults(Int32 CaseID, Int32 ProxyID)
		{
			return CanManageVaults(CaseID);
		}

		/// <summary>
		/// Backward compatibility method to call CanManageVaults(int CaseID) 
		/// with case ID being the discovery holding.
		/// </summary>
		/// <returns>CanManageVaults(_sysCase)</returns>
		public static bool CanManageVaults()
		{
			return CanManageVaults(_sysCase);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to vaults
		/// </summary>
		/// <param name="CaseID">The CaseID to look at</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageVaults(Int32 CaseID)
		{
			if (IsSystemCase(CaseID))
			{
				if (IsCompliance)
					// Special compliance privilege..
					return CanModifySystemConfiguration() && AppConfig.ShowVaultManagementOption;

				return IsAdministrator ? true : ApplicationHaveAllOf(Privileges.ManageVaults);
			}
			else
			{
				if (IsDiscovery)
					return InCaseHaveAllOf(CaseID, Privileges.ManageVaults);
				else

					// Handles special compliance privilige...
					return CanConfigureDepartmentProperties(CaseID, -1, false);
			}
		}


		/// <summary>
		/// Returns true if the user has permission(s) to add and remove phone numbers, email addresses and instant messaging
		/// screen names to employees belonging to the case.
		/// </summary>
		/// <param name="CaseID">The case whose employees to modify</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanAddMonitoredEmployees(Int32 CaseID, Int32 ProxyID)
		{
			if (CanContainMonitored(CaseID) && !IsException(CaseID))
				return InCaseHaveAllOf(CaseID, ProxyID,
					Privileges.AddMonitoredEmployees);

			return false;
		}

		/// <summary>
		/// Returns true if the user has permission(s) to manage exceptions for the case
		/// </summary>
		/// <param name="CaseID">The case for which to manage exceptions</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageException(Int32 CaseID, Int32 ProxyID)
		{
			if (CanContainMonitored(CaseID) && !IsException(CaseID))
				return InCaseHaveAllOf(CaseID, ProxyID,
						Privileges.ManageException);

			return false;
		}

		/// <summary>
		/// Returns true if the user has permission(s) to grant users access the case
		/// </summary>
		/// <param name="CaseID">The case to grant access to</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanGrantUsersAccess(Int32 CaseID, Int32 ProxyID)
		{
			if (IsSystemCase(CaseID))
				return CanGrantUsersAccess();

			if (false == InCaseHaveAllOf(CaseID, ProxyID, Privileges.GrantUsersAccess))
			{
				// For an exception, managing exceptions in its parent also allows granting access.
				if (IsException(CaseID) && CanManageException(ParentCaseID(CaseID), ProxyID))
					return true;

				return IsSpecialCaseID(CaseID) && CanManageException(CaseID, ProxyID);
			}
			return true;
		}

		/// <summary>
		/// Returns true if the user has permission(s) to modify and delete hotwords in the case.
		/// </summary>
		/// <param name="CaseID">The case in which to modify or add hotwords</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanModifyAndDeleteHotwords(Int32 CaseID, Int32 ProxyID)
		{
			if (IsSystemCase(CaseID))
				return CanModifyAndDeleteHotwords();
			
			if (CanContainMonitored(CaseID))
				return InCaseHaveAllOf(CaseID, ProxyID, Privileges.ModifyAndDeleteHotwords);
			
			return false;
		}

		/// <summary>
		/// Returns true if the user has permission(s) to add hotwords in the case
		/// </summary>
		/// <param name="CaseID">The case in which to add a hotword</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanAddHotwords(Int32 CaseID, Int32 ProxyID)
		{
			if (IsSystemCase(CaseID))
				return CanAddHotwords();
			
			if (CanContainMonitored(CaseID))
				return InCaseHaveAllOf(CaseID, ProxyID,
						Privileges.AddHotwords);
			
			return false;
		}

		/// <summary>
		/// Returns true if the user has permission(s) to produce messages in the case
		/// </summary>
		/// <param name="CaseID">The case/folder out of which messages are being produced</param>
		/// <param name="ProxyID">Grantee to check permissions for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanProduceMessages(Int32 CaseID, Int32 ProxyID)
		{
			// Folders under the system case in Discovery need the application-level export
			// permission too.
			if(IsDiscovery && IsUnlinkedFolder(CaseID) && !CanExportResearchItems() )
				return false;

			Boolean allowed = InCaseHaveAnyOf(CaseID, ProxyID, Privileges.Produce);

			// Exception to this rule: Produce in folder and requires produce on parent
			if (false == IsDiscovery && true == allowed && IsFolder(CaseID) && true == AppConfig.RequireExportPermissionInDepartmentForExportPermissionInFolder)
				allowed = InCaseHaveAllOf(ParentCaseID(CaseID),
					ProxyID,
					Privileges.Produce);

			return allowed;
		}

		/// <summary>
		/// Returns true, if the user has permission for given case Id.
		/// </summary>
		public static bool CanManageAnalytics(Int32 caseId, Int32 proxyId)
		{
			return InCaseHaveAnyOf(caseId, proxyId, Privileges.ManageAnalyticsForFolder);
		}

		/// <summary>
		/// Returns true, if the user has permission for given case Id.
		/// </summary>
		public static bool CanManageAutomaticCategorization(Int32 caseId, Int32 proxyId)
		{
			return InCaseHaveAllOf(caseId, proxyId, Privileges.ManageAutomaticCategorization);
		}

		/// <summary>
		/// Returns trues, if the user has permission for given case Id.
		/// </summary>
		public static bool CanShowReviewersOnHomePage(Int32 caseId, Int32 proxyId)
		{
			if (InCaseHaveAllOf(caseId, proxyId, Privileges.ShowReviewersOnHomePage))
			{
				// Check If Configuration settings has been enabled to show.
				return ALRIDEX.Accelerator.Common.AppConfig.ShowReviewersSummariesToReviewers;
			}

			return false;
		}


		/// <summary>
		/// Returns true if the user has permission(s) in scope of the current application / app-aggregated.
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanViewMonitoredEmployees()
		{
			return IsAdministratorAndCompliance ||
				ApplicationHaveAnyOf(Privileges.ManageDelegates);
		}

		/// <summary>
		/// Returns true if the user has permission(s)/IsAdministratorAndDiscovery in scope of the current application
		/// </summary>
		/// <returns>True if sufficient to perform the operation, false if insufficient</returns>
		public static bool CanManageLegalHolds()
		{
			return IsAdministratorAndDiscovery;
		}

		/// <summary>
		/// Returns true if the user has permission(s) to create research folders in scope of the current application.
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanCreateResearchFolders()
		{
			return ApplicationHaveAllOf(Privileges.CreateResearchFolders);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to browse and select a folder outside the holding area
		/// in scope of the current application.
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanAllowArchiveSelectionInResearchFolders()
		{
			return IsAdministratorAndDiscovery ||
				ApplicationHaveAllOf(Privileges.AllowArchiveSelectionInResearchFolders);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to promote a folder to a case in scope of the current application.
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanPromoteResearchToCase()
		{
			return IsAdministratorAndDiscovery ||
				ApplicationHaveAllOf(Privileges.PromoteResearchToCase);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to copy messages between cases in scope of the
		/// current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanCopyResearchItems()
		{
			return IsAdministratorAndDiscovery ||
				ApplicationHaveAllOf(Privileges.CopyResearchItems);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to send in marks comments in scope of the current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanCommitResearchItemsMarksAndComments()
		{
			return IsAdministratorAndDiscovery ||
				ApplicationHaveAllOf(Privileges.CommitResearchItemsMarksAndComments);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to export messages in scope of the current application.
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanExportResearchItems()
		{
			return ApplicationHaveAllOf(Privileges.ExportResearchItems);
		}
		

		/// <summary>
		/// Returns true if the user is allowed to delete a department
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanDeleteDepartment()
		{
			return IsAdministrator || ApplicationHaveAllOf(Privileges.DeleteDepartment);
		}

		/// <summary>
		/// Returns true if the user is allowed to delete an exception or department
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanDeleteCase()
		{
			return IsAdministrator || ApplicationHaveAllOf(Privileges.DeleteCase);
		}
		/// <summary>
		/// Returns true if the user has permission(s) to save search and capture attribute search
		/// templates in scope of the current application.
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageSchemeTemplates()
		{
			return IsAdministratorAndDiscovery || ApplicationHaveAllOf(Privileges.ManageSchemeTemplates);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to add/delete/modify global targets in scope of the current application.
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageGlobalAddressManager()
		{
			return IsAdministratorAndDiscovery || ApplicationHaveAllOf(Privileges.ManageGlobalAddressManager);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to view/modify/create/delete marks, comments categories, review|appraisal in scope of the current application.
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageMarks()
		{
			return IsAdministratorAndDiscovery || ApplicationHaveAllOf(Privileges.ManageMarks);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to Add, Modify and delete search attribute names in scope of the current application.
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageSearchAttributes()
		{
			return IsAdministratorAndDiscovery || ApplicationHaveAllOf(Privileges.ManageSearchAttributes);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to export database in scope of the current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanExportConfigurationDatabase()
		{
			return IsAdministrator || ApplicationHaveAllOf(Privileges.ExportConfigurationDatabase);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to load data into the system in scope of the current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanDataLoad()
		{
			return IsAdministrator || ApplicationHaveAllOf(Privileges.DataLoad);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to grant users access the case
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanGrantUsersAccess()
		{
			return IsAdministrator || ApplicationHaveAllOf(Privileges.GrantUsersAccess);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to manage roles in scope of the
		/// current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageRoles()
		{
			return IsAdministrator || ApplicationHaveAllOf(Privileges.ManageRoles);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to add, modify or delete alert sets in scope of the current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageAlertSets()
		{
			return IsAdministratorAndCompliance ||
					ApplicationHaveAllOf(Privileges.ManageAlertSets);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to add, modify and/or delete employees in scope of the current application.
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageEmployees()
		{
			return IsAdministratorAndCompliance ||
				ApplicationHaveAllOf(Privileges.ManageEmployees);
		}

		/// <summary>
		/// Use CanManageEmployees instead of CanCreateEmployees!
		/// </summary>
		/// <remarks>Made obsolete on 06/24/2011 changing the algorithm to return the same value as CanManageEmployees()</remarks>
		[Obsolete("Use CanManageEmployees() instead")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool CanCreateEmployees()
		{
			return CanManageEmployees();
		}

		/// <summary>
		/// Returns true if the user has permission(s) to add hotwords in scope of the application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanAddHotwords()
		{
			return IsAdministratorAndCompliance ||
				ApplicationHaveAllOf(Privileges.AddHotwords);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to modify and delete hotwords in scope of the current application.
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanModifyAndDeleteHotwords()
		{
			return IsAdministratorAndCompliance ||
				ApplicationHaveAllOf(Privileges.ModifyAndDeleteHotwords);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to create progeny departments in scope of the current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanCreateDepartments()
		{
			return IsAdministrator || ApplicationHaveAllOf(Privileges.CreateDepartments);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to reallocate employees in scope of the current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageDepartmentPartitions()
		{
			return IsAdministratorAndCompliance ||
				ApplicationHaveAllOf(Privileges.ManageDepartmentPartitions);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to view the system configuration in scope of the
		/// current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanViewSystemConfiguration()
		{
			return IsAdministrator || ApplicationHaveAllOf(Privileges.ViewSystemConfiguration);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to modify the system configuration in scope of the
		/// current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanModifySystemConfiguration()
		{
			return IsAdministrator || ApplicationHaveAllOf(Privileges.ModifySystemConfiguration);
		}

		/// <summary>
		/// Returns true if the user may manage custodians and custodian groups in scope of the
		/// current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageCustodiansAndCustodianGroups()
		{
			return IsAdministratorAndDiscovery;
		}

		/// <summary>
		/// Use CanManageEmployees instead of CanCreateEmployeeGroups!
		/// </summary>
		/// <remarks>Made obsolete on 06/24/2011 changing the algorithm to return the same value as CanManageEmployees()</remarks>
		[Obsolete("Use CanManageEmployees() instead")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool CanCreateEmployeeGroups()
		{
			return CanManageEmployees();
		}

		/// <summary>
		/// Returns true if the user has permission(s) to create application searches in scope of the current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanCreateApplicationSearch()
		{
			return IsAdministratorAndCompliance ||
				ApplicationHaveAllOf(Privileges.CreateApplicationSearch);
		}

        /// <summary>
        /// Returns true if the user has permission(s) to create and edit schedules in scope of the current application
        /// </summary>
        /// <returns>True if sufficient to make the operation possible, false if not</returns>
        public static bool CanManageSchedules()
        {
            return IsAdministrator ||
                ApplicationHaveAllOf(Privileges.ManageSchedules);
        }

		/// <summary>
		/// Returns true if the user has permission(s) to manage network access delegates
		/// in scope of the current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageDelegates()
		{
			return IsAdministratorAndCompliance ||
					ApplicationHaveAllOf(Privileges.ManageDelegates);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to add, modify and delete canned comments
		/// in scope of the current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageCannedComments()
		{
			return IsAdministratorAndCompliance ||
					ApplicationHaveAllOf(Privileges.ManageCannedComments);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to manage users and their roles
		/// in scope of the current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanManageDepartmentUsers()
		{
			return IsAdministratorAndCompliance ||
					ApplicationHaveAllOf(Privileges.ManageDepartmentUsers);
		}

		/// <summary>
		/// Returns true if the user has permission(s) to monitor searches in scope of the
		/// current application
		/// </summary>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool CanMonitorSearches()
		{
			return IsAdministrator || ApplicationHaveAllOf(Privileges.MonitorSearch);
		}

		/// <summary>
		/// Returns true if the user has all of the permissions at the application level.
		/// </summary>
		/// <param name="permissions">Permissions to check for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool ApplicationHaveAllOf(params Privileges[] permissions)
		{
			return InCaseHaveAllOf(_sysCase, permissions);
		}

		/// <summary>
		/// Returns true if the user has any of the permissions at the application level.
		/// </summary>
		/// <param name="permissions">Permissions to check for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool ApplicationHaveAnyOf(params Privileges[] permissions)
		{
			return InCaseHaveAnyOf(_sysCase, permissions);
		}

		/// <summary>
		/// Returns true if the user has all of the permissions in any case.
		/// </summary>
		/// <param name="permissions">Permissions to check for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool AnyCaseHaveAllOf(params Privileges[] permissions)
		{
			return InCaseHaveAllOf(AnyCase, permissions);
		}

		/// <summary>
		/// Returns true if the user has all of the permissions in any case for the set of cases
		/// assigned to the proxy.
		/// </summary>
		/// <param name="ProxyID">Grantee to check permissions for</param>
		/// <param name="permissions">Permissions to check for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool AnyCaseHaveAllOf(Int32 ProxyID, params Privileges[] permissions)
		{
			return InCaseHaveAllOf(AnyCase, ProxyID, permissions);
		}

		/// <summary>
		/// Returns true if the user has all of the permissions in the case specified.
		/// </summary>
		/// <param name="CaseID">Case to retreive permissions for</param>
		/// <param name="permissions">Permissions to check for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool InCaseHaveAllOf(Int32 CaseID, params Privileges[] permissions)
		{
			return HasPermissions(CaseID, true, -1, permissions);
		}

		/// <summary>
		/// Returns true if the user has all of the permissions in the case specified for the set of cases
		/// assigned to the proxy.
		/// </summary>
		/// <param name="CaseID">Case to retreive permissions for</param>
		/// <param name="ProxyID">Grantee to check permissions for</param>
		/// <param name="permissions">Permissions to check for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool InCaseHaveAllOf(Int32 CaseID, Int32 ProxyID, params Privileges[] permissions)
		{
			return HasPermissions(CaseID, true, ProxyID, permissions);
		}

		/// <summary>
		/// Returns true if the user has any of the permissions in the case specified.
		/// </summary>
		/// <param name="CaseID">Case to retreive permissions for</param>
		/// <param name="permissions">Permissions to check for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool InCaseHaveAnyOf(Int32 CaseID, params Privileges[] permissions)
		{
			return HasPermissions(CaseID, false, -1, permissions);
		}

		/// <summary>
		/// Returns true if the user has any of the permissions in the case specified.
		/// </summary>
		/// <param name="CaseID">Case to retreive permissions for</param>
		/// <param name="ProxyID">Grantee to check permissions for</param>
		/// <param name="permissions">Permissions to check for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		public static bool InCaseHaveAnyOf(Int32 CaseID, Int32 ProxyID, params Privileges[] permissions)
		{
			return HasPermissions(CaseID, false, ProxyID, permissions);
		}

		/// <summary>
		/// Returns true if the user has all (or any) of the permissions in the case (or special case) specified.
		/// </summary>
		/// <param name="CaseID">Case (or special case) to retreive permissions for</param>
		/// <param name="requireAll">True if all of the permissions are required, false if any suffices</param>
		/// <param name="ProxyID">Grantee to check permissions for</param>
		/// <param name="permissions">Permissions to check for</param>
		/// <returns>True if sufficient to make the operation possible, false if not</returns>
		private static bool HasPermissions(Int32 CaseID, Boolean requireAll, Int32 ProxyID, params Privileges[] permissions)
		{
			// Core lookup behind every InCase/Application check. requireAll=true returns true only
			// if every permission is found; false returns true on the first hit. With no
			// permissions passed, the loop never runs and the result is requireAll itself, so an
			// empty "all of" is true and an empty "any of" is false.
			DataView view = null;
			Boolean isSystemCase = IsSystemCase(CaseID);

			// Permissions of the user himself are stored without a proxy
			if (ProxyID == PrincipalID)
				ProxyID = -1;

			foreach (Privileges permission in permissions)
			{
				// ProductMapping returns AnyCase (-1407) as a sentinel when the privilege has no
				// ID in the current product; that is a flag value, not a case number.
				Int32 permissionID = ProductMapping.GetFrom(permission, isSystemCase);

				// The permission does not exist in the current product
				if (permissionID == AnyCase)
				{
					// A privilege missing from the product fails an "all of" check outright but is
					// simply skipped in an "any of" check.
					if (requireAll)
						return false;
					continue;
				}

				// The view is built lazily from the first usable permission; later permissions in
				// an "all of" check are then searched within that view rather than rebuilding it.
				if (view == null)
				{
					// For special IDs the view holds every permission row of every case in which
					// the first permission is held, so later permissions are tested only against
					// cases that already passed.
					if (IsSpecialCaseID(CaseID))
					{
						view = GetViewAllCasesByPermissionID(CaseID, permissionID, ProxyID);
						if (requireAll)
						{
							if (view.Count == 0)
								return false;
							// Keeping the view and moving on narrows the candidate cases for the
							// next permission in an "all of" check.
							continue;
						}

						if (view.Count > 0)
							return true;

						// In an "any of" check a miss resets the view so the next permission
						// starts again from all cases of the special ID.
						view = null;
						continue;
					}

					// A single permission or an "any of" check can be answered by primary-key
					// lookups; this relies on AppPermissions being keyed on (PermissionID,
					// ProxyForID) and CasePermissions on (CaseID, PermissionID, ProxyForID).
					if (permissions.Length == 1 || !requireAll)
					{
						DataRow row = isSystemCase
							? AppPermissions.Rows.Find(new object[] { permissionID, ProxyID })
							: CasePermissions.Rows.Find(new object[] { CaseID, permissionID, ProxyID });

						// With several permissions in an "any of" check a miss just moves on; a
						// single permission returns its result directly.
						if (permissions.Length != 1 && row == null)
							continue;

						return row != null;
					}

					// Only an "all of" check with several permissions on a concrete case reaches
					// here; the system case is redirected to _sysCase so both -1 and the real
					// system case number read the app table.
					view = GetViewByCaseAndPermissionID(isSystemCase ? _sysCase : CaseID, permissionID, ProxyID);
				}

				// The view is sorted on PermissionID (see GetPermissionView), which is what makes
				// Find by permission ID valid here.
				if (view.Find(permissionID) == -1)
				{
					if (requireAll)
						return false;
					continue;
				}

				// Narrow to the cases that hold this permission as well, so each further
				// permission must be held in the same case, not merely in some case.
				if (IsSpecialCaseID(CaseID))
					view = GetPermissionView(view, permissionID, ProxyID);
			}

			// Reaching the end means no early exit: all were found for "all of", or none for "any
			// of".
			return requireAll;
		}

		/// <summary>
		/// Caches this user's principal identifier in this session.
		/// </summary>
		public static Int32 PrincipalID
		{
			get
			{
				// Lazily cache the principal ID
				if (_principalID.HasValue)
					return _principalID.Value;

				// The lazy read is checked again under the lock. Refresh waits without a limit, so
				// this blocks until the first load completes or throws.
				lock (_casesLock)
				{
					if (!_principalID.HasValue)
						Refresh();
					return _principalID.Value;
				}
			}
		}

		/// <summary>
		/// Returns true if the user is a member of the Administrator's role in the context of a Compliance application.
		/// </summary>
		public static bool IsAdministratorAndCompliance
		{
			get
			{
				return IsCompliance && IsAdministrator;
			}
		}

		/// <summary>
		/// Returns true if the user is a member of the Administrator's role in the context of a Discovery application.
		/// </summary>
		public static bool IsAdministratorAndDiscovery
		{
			get
			{
				return IsDiscovery && IsAdministrator;
			}
		}

		/// <summary>
		/// Returns true if the user is a member of the Administrator's role.
		/// </summary>
		public static bool IsAdministrator
		{
			get
			{
				// Lazily cache 'AdministratorRole' membership
				if (_administrator.HasValue)
					return _administrator.Value;

				lock (_casesLock)
				{
					if (!_administrator.HasValue)
						Refresh();
					return _administrator.Value;
				}
			}
		}

		/// <summary>
		/// Returns true if any app-level permissions are defined; false if none.
		/// </summary>
		public static bool HasAppLevelPermissions
		{
			get { return GetPermissionView(AppPermissions, GetProxyIDFilterFormat(-1, null)).Count > 0; }
		}

		/// <summary>
		/// Returns true if any case-level permissions are defined (including SearchFolders and Hidden folders); false if none.
		/// </summary>
		public static bool HasCaseLevelPermissions
		{
			get { return GetPermissionView(CasePermissions, GetProxyIDFilterFormat(-1, null)).Count > 0; }
		}

		/// <summary>
		/// Returns true if any SearchFolders or Hidden folder-level permissions are defined; false if none.
		/// </summary>
		public static bool HasFolderLevelPermissions
		{
			get { return GetPermissionView(FolderPermissions, GetProxyIDFilterFormat(-1, null)).Count > 0; }
		}

		/// <summary>
		/// Returns true if any non-folder case-level permissions are defined; false if none.
		/// </summary>
		public static bool HasNonFolderLevelPermissions
		{
			get { return GetPermissionView(NonFolderPermissions, GetProxyIDFilterFormat(-1, null)).Count > 0; }
		}

		/// <summary>
		/// Returns true if the user has granted privileges and/or is an administrator; false if neither.
		/// </summary>
		public static bool HasAnyPermissions
		{
			get
			{
				//Permission 252 is the system level CanShowTerms, 253 is for CanAcceptTerms
				//dont want to have these permissions count towards us thinking that the person has other rights
				string filter = string.Format("PermissionID NOT IN ( {0} , {1})", 252, 253);
				DataRow[] drs = AppPermissions.Select(filter);
				return IsAdministrator || drs.Length > 0 || CasePermissions.Rows.Count > 0;
			}
		}
		
		public static String CasesWithPermission(Privileges permission)
		{
			Int32 permissionID = ProductMapping.GetFrom(permission, false);
			// Uses all case permissions for every proxy; the result is a comma list of case IDs,
			// empty when none.
			var view = GetViewByPermissionID(AnyCase, permissionID);
			var result = GetCasesFilter(view);
			return result;
		}

		/// <summary>
		/// Returns true if the user is in the context of a Discovery application
		/// </summary>
		public static bool IsDiscovery
		{
			get { return ProductAttributeHelper.Current == Products.Discovery; }
		}

		/// <summary>
		/// Returns true if the user is in the context of a Compliance application
		/// </summary>
		public static bool IsCompliance
		{
			get { return ProductAttributeHelper.Current == Products.Compliance; }
		}

		/// <summary>
		/// Determines whether the specified case identifier specifies the DH, which is different
		/// within the Compliance and Discovery applications.
		/// </summary>
		public static Boolean IsSystemCase(Int32 CaseID)
		{
			// -1 always means the system case. The _sysCase comparison is guarded by PrincipalID,
			// which forces an initial Refresh when nothing is loaded yet, so _sysCase is set
			// before it is compared.
			return CaseID == -1 || (PrincipalID != -1 && CaseID == _sysCase);
		}

		/// <summary>
		/// Determines whether the user is the owner of a case.
		/// </summary>
		public static Boolean IsOwner(Int32 CaseID)
		{
			return GetDetailsColumnValue<Int32>(CaseID, "OwnerPrincipalID", -1) == PrincipalID;
		}

		/// <summary>
		/// Determines whether the case can contain monitored employees.
		/// </summary>
		public static bool CanContainMonitored(Int32 CaseID)
		{
			return HasDetailsColumnValue(CaseID, "CanContainMonitored", true);
		}

		/// <summary>
		/// Determines whether the case has monitored employees.
		/// </summary>
		public static bool HasMonitoredEmployee(Int32 CaseID)
		{
			return HasDetailsColumnValue(CaseID, "HasMonitoredEmployee", true);
		}

		/// <summary>
		/// Returns the case identifier of the parent for the specified case identifier.
		/// </summary>
		public static Int32 ParentCaseID(Int32 CaseID)
		{
			return GetDetailsColumnValue<Int32>(CaseID, "ParentID", -1);
		}

		/// <summary>
		/// Returns the FolderType of the specified case identifier.
		/// </summary>
		public static FolderType TypeOfFolder(Int32 CaseID)
		{
			// Special IDs have no details row. An unknown FolderType value, or a missing case,
			// reads as Undefined.
			var folderType = !IsSpecialCaseID(CaseID) ? GetDetailsColumnValue(CaseID, "FolderType", (Int32)FolderType.Undefined) : (Int32)FolderType.Undefined;
			return Enum.IsDefined(typeof(FolderType), folderType) ? (FolderType)folderType : FolderType.Undefined;
		}

		/// <summary>
		/// Returns whether the case identifier represents a non-hidden folder (SearchFolders)
		/// </summary>
		public static Boolean IsNonHiddenFolder(Int32 CaseID)
		{
			return TypeOfFolder(CaseID) == FolderType.Folder;
		}

		/// <summary>
		/// Returns whether the case identifier represents a hidden folder.
		/// </summary>
		public static Boolean IsHiddenFolder(Int32 CaseID)
		{
			return TypeOfFolder(CaseID) == FolderType.HiddenFolder;
		}

		/// <summary>
		/// Returns whether the case identifier represents either a hidden folder or a SearchFolders.
		/// </summary>
		public static Boolean IsFolder(Int32 CaseID)
		{
			FolderType folderType = TypeOfFolder(CaseID);
			return folderType == FolderType.HiddenFolder || folderType == FolderType.Folder;
		}

		public static Boolean IsUnlinkedFolder(Int32 CaseID)
		{
			return IsFolder(CaseID) && IsSystemCase(ParentCaseID(CaseID));
		}

		/// <summary>
		/// Returns the case identifier of the parent for this case identifier.
		/// </summary>
		public static Int32 ParentExceptionID(Int32 CaseID)
		{
			return GetDetailsColumnValue<Int32>(CaseID, "ParentExceptionID", -1);
		}

		/// <summary>
		/// Returns whether the case identifier represents an exception.
		/// </summary>
		public static Boolean IsException(Int32 CaseID)
		{
			return ParentExceptionID(CaseID) != -1;
		}

		/// <summary>
		/// Returns the case status for this case or folder.
		/// </summary>
		public static CaseStatus StatusOfCase(Int32 CaseID)
		{
			// A missing case or an undefined status reads as Open.
			var caseStatus = GetDetailsColumnValue(CaseID, "StatusID", CaseStatus.Open);
			return Enum.IsDefined(typeof(CaseStatus), caseStatus) ? caseStatus : CaseStatus.Open;
		}

		public static Int32 OwnerPrincipalID(Int32 CaseID)
		{
			return GetDetailsColumnValue<Int32>(CaseID, "OwnerPrincipalID", -1);
		}

		/// <summary>
		/// Determine whether the caseID is one of the special case identifiers.
		/// </summary>
		private static bool IsSpecialCaseID(Int32 CaseID)
		{
			switch (CaseID)
			{
				case AnyException:
				case AnyFolder:
				case AnyCase:
				case AnyNonException:
				case AnyNonFolderCase:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Reloads the permissions available to this user and waits indefinitely until
		/// the updates are made available to the client.
		/// </summary>
		public static bool Refresh()
		{
			return Refresh(-1);
		}

        /// <summary>
        /// Reloads permissions until updates are made available to the client
        /// or the 'millisecondsTimeout' has passed.
        /// </summary>
        /// <param name="millisecondsTimeout">Number of miliseconds to wait for the permission refresh to complete</param>
        /// <returns>Whether the permissions have been refreshed withing the specified number of miliseconds.</returns>
        public static bool Refresh(int millisecondsTimeout)
        {
			using (var _ = new TraceTimer("Fetching permissions"))
			{
				// A signalled handle means no refresh is in progress; a zero timeout only tests
				// it, so concurrent callers skip the fetch and just wait on the handle below.
				if (_refreshed.WaitOne(0, false))
				{                       // If alreay refreshed (doing, as this is now async)
					lock (_casesLock)
					{                       // Lock the structure that we're about set
						// The handle is reset only when permissions already exist. On the very
						// first load it stays signalled, which later selects StartRefreshTimer
						// instead of firing Refreshed.
						if (_administrator != null) // Mark as not-refreshed immediately.
							_refreshed.Reset();     // keep it that way till call returns.

						try
						{
							// Fetch the permissions as soon as possible...
							IRBO_Cases rbo = _rboAccess.GetRBO<IRBO_Cases>("cases");
							// The USNs tell the server what the client already holds, so it can
							// send only changes; all three are 0 on the first call or after a
							// failure or a product change, asking for full tables.
							DataSet permissions = rbo.GetCasePermissionsForClient(true, true, _casesUSN, _appUSN, _detailsUSN);

							// The Info table must have exactly one row carrying the system case,
							// admin flag, principal and new USNs; these are set before the tables
							// so the USN tests below see the new values.
							DataRow info = permissions.Tables["Info"].Rows[0];
							_sysCase = (Int32)info["CaseID"];
							_administrator = (Boolean)info["Administrator"];
							_principalID = (Int32)info["PrincipalID"];
							_casesUSN = (Int64)info["CasesUSN"];
							_appUSN = (Int64)info["AppUSN"];
							_detailsUSN = (Int64)info["DetailsUSN"];

							// A returned USN of 0 means a full table was sent, which replaces the
							// cache; otherwise the delta is merged into the existing table.
							if (_casePermissions == null || _casesUSN == 0)
								_casePermissions = permissions.Tables["CasePermissions"];
							else
								_casePermissions.Merge(permissions.Tables["CasePermissions"]);
							// AcceptChanges makes merged rows current, since every view here
							// filters on DataViewRowState.CurrentRows.
							_casePermissions.AcceptChanges();

							if (_appPermissions == null || _appUSN == 0)
								_appPermissions = permissions.Tables["AppPermissions"];
							else
								_appPermissions.Merge(permissions.Tables["AppPermissions"]);
							_appPermissions.AcceptChanges();

							if (_caseDetails == null || _detailsUSN == 0)
							{
								_caseDetails = permissions.Tables["CaseDetails"];
								// The details view is bound to the old table and must be dropped
								// when the table is replaced; after a merge it still points at the
								// same table.
								_detailsView = null;
							}
							else
								_caseDetails.Merge(permissions.Tables["CaseDetails"]);
							_caseDetails.AcceptChanges();

							// Permission datatables changed so extra tables are out of date
							_extraTables.Clear();

							// Detaching the tables from the returned DataSet may be needed because
							// a DataTable belongs to at most one DataSet, and some of them were
							// just adopted as the cache.
							permissions.Tables.Clear();
							// Still signalled means this was the first load, so the polling timer
							// starts. Otherwise the handle was reset above, and handlers are
							// notified and the handle set again.
							if (!_refreshed.WaitOne(0, false))
								EventHelper.FireAndNotify(Refreshed, _refreshed, new object[] { null, new EventArgs() });
							else
								StartRefreshTimer();
						}
						catch (Exception ex)
						{
							// Unlock the reset handle...
							_refreshed.Set();

							// A failed refresh with earlier data keeps the old cache, but the
							// initial load has nothing to fall back on, so it rethrows.
							if (_administrator != null)
								ATrace.WriteLine(ATraceLevel.High, ex, "Unable to refresh the user's permissions; using previously retrieved permissions");
							else
							{
								ATrace.WriteLine(ATraceLevel.High, ex, "Unable to retrieve initial permission set");
								throw;
							}

							// Zero USNs make the next successful refresh ask for full tables
							// instead of merging onto a state that may be partial.
							_casesUSN = 0;
							_detailsUSN = 0;
							_appUSN = 0;
						}
					}
				}

                // With -1 this blocks until the refresh completes; the timer calls it with 0 so it
                // never blocks on a pending refresh.
                return _refreshed.WaitOne(millisecondsTimeout, false);
			}
        }


       
        private static void StartRefreshTimer()
        {
            
            // Retrieve the polling interval (quickly). Continue with the default, if this fails or no timer exists.
            string intervalString = ConfigurationManager.AppSettings["PermissionRefreshInterval"];
            // The setting is read in seconds; a missing, unparsable or negative value falls back
            // to 600 (ten minutes).
            if (string.IsNullOrEmpty(intervalString) || !Int32.TryParse(intervalString , out _pollingInterval))
                _pollingInterval = DefaultPollingInterval;

            if (_pollingInterval < 0)
                _pollingInterval = DefaultPollingInterval;

            // An interval of 0 turns polling off, so permissions change only on an explicit
            // Refresh.
            if (_pollingInterval == 0)
            {
                _timer.Change(-1, -1);
                return;
            }

            ATrace.WriteLine(ATraceLevel.Medium, "Starting refresh timer; interval: {0} seconds", _pollingInterval);
            TimeSpan interval = new TimeSpan(0, 0, _pollingInterval);
            _timer.Change(interval, interval);
        }

        public static bool IsPeriodicallyRefreshing
        {
            // _pollingInterval is never left at -1 by StartRefreshTimer, so in practice this is
            // true only when the interval is 0.
            get { return _pollingInterval == 0 || _pollingInterval == -1; }
        }

		private static DataRowView GetDetailsRow(Int32 CaseID)
		{
			// Find works only because the cached view is sorted on CaseID; a missing case gives
			// null.
			Int32 row = DetailsView.Find(CaseID);
			return row == -1 ? null : DetailsView[row];
		}

		/// <summary>
		/// Returns the Proxy ID from the datarow.
		/// </summary>
		private static Int32 GetProxyID(DataRow dataRow)
		{
			return GetColumnValue(dataRow, "ProxyForID", -1);
		}


		/// <summary>
		/// Returns the Permissions ID from the datarow.
		/// </summary>
		private static Int32 GetPermissionID(DataRow dataRow)
		{
			return GetColumnValue(dataRow, "PermissionID", -1);
		}

		/// <summary>
		/// Returns the Case ID from the datarow specified.
		/// </summary>
		private static Int32 GetCaseID(DataRow dataRow)
		{
			// -714 is the fallback when the column is missing or null.
			return GetColumnValue(dataRow, "CaseID", -714);
		}

		/// <summary>
		/// Returns the value of the column from the specified case's datarow in
		/// the CaseDetails table (or the specified missing value if the case or column
		/// could not be found).
		/// </summary>
		private static T GetDetailsColumnValue<T>(Int32 CaseID, String ColumnName, T MissingOrNullValue) where T : struct
		{
			DataRowView row = GetDetailsRow(CaseID);
			return row == null ? MissingOrNullValue : GetColumnValue(row.Row, ColumnName, MissingOrNullValue);
		}

		/// <summary>
		/// Returns the value of the column in the datarow (or the specified missing value if the
		/// column is missing or null); an enumeration is read from its number.
		/// </summary>
		private static T GetColumnValue<T>(DataRow dataRow, String ColumnName, T MissingOrNullValue) where T : struct
		{
			if (!dataRow.Table.Columns.Contains(ColumnName) || dataRow.IsNull(ColumnName))
				return MissingOrNullValue;
			object value = dataRow[ColumnName];
			return typeof(T).IsEnum ? (T)Enum.ToObject(typeof(T), value) : (T)Convert.ChangeType(value, typeof(T));
		}

		private static Boolean HasDetailsColumnValue<T>(Int32 CaseID, String ColumnName, T ColumnValue) where T : struct
		{
			return HasDetailsColumnValue(CaseID, ColumnName, ColumnValue, false);
		}

		/// <summary>
		/// Determines whether the case (or any case of the special case identifier) has
		/// (or, when testing for inequality, has not) the specified column value.
		/// </summary>
		private static Boolean HasDetailsColumnValue<T>(Int32 CaseID, String ColumnName, T ColumnValue, Boolean TestForInequality) where T : struct
		{
			// For one concrete case and a boolean column the row is read directly; a missing case
			// or null value counts as false.
			if (!IsSpecialCaseID(CaseID) && typeof(T) == typeof(bool))
			{
				return GetDetailsColumnValue(CaseID, ColumnName, false);
			}
			else
			{

				// Builds a RowFilter like "CanContainMonitored=True AND ...". The value is
				// formatted with ToString, so for a bool this yields True or False, which the
				// RowFilter parser accepts.
				var filterSB = new StringBuilder(ColumnName, 128);
				filterSB.AppendFormat("{0}{1}", TestForInequality ? "<>" : "=", ColumnValue);

				if (IsSpecialCaseID(CaseID))
				{
                    switch (CaseID)
					{
						case AnyException:
							filterSB.Append(" AND ParentExceptionID IS NOT NULL");
							break;
						case AnyNonException:
							filterSB.Append(" AND ParentExceptionID IS NULL");
							break;
						case AnyFolder:
							// AnyFolder tests the parents of the visible folders, not the folders
							// themselves; with no folders, "-1" is used so the IN list is never
							// empty.
							var folderView = new DataView(CaseDetails, string.Format(
								"FolderType = {0} AND ParentID IS NOT NULL", (Int32)FolderType.Folder),
								"ParentID", DataViewRowState.CurrentRows);
							filterSB.Append(string.Format(" AND CaseID IN ({0})",
								folderView.Count > 0 ? GetCasesFilter(folderView.ToTable(true, new [] { "ParentID" })) : "-1"));
							break;
						case AnyNonFolderCase:
							filterSB.Append(string.Format(" AND FolderType = {0}", (Int32)FolderType.NotFolder));
							break;
					}
				}
				else
					filterSB.AppendFormat(" AND CaseID = {0}", CaseID);
				// True when at least one matching case exists, so for a special ID this means "any
				// such case has the value".
				return new DataView(CaseDetails, filterSB.ToString(), "CaseID", DataViewRowState.CurrentRows).Count > 0;
			}
		}

		/// <summary>
		/// Returns the cached data table of case permissions for each case that the user has been explicitly granted.
		/// </summary>
		private static DataTable CasePermissions
		{
			get
			{
				DataTable result = _casePermissions;
				if (result != null)
					return result;

				lock (_casesLock)
				{
					if (_casePermissions == null)
						Refresh();
					return _casePermissions;
				}
			}
		}

		/// <summary>
		/// Returns the cached data table of app permissions for each case that the user has been explicitly granted.
		/// </summary>
		private static DataTable AppPermissions
		{
			get
			{
				// Lazily cache the app-level permissions table...
				DataTable result = _appPermissions;
				if (result != null)
					return result;

				lock (_casesLock)
				{
					if (_appPermissions == null)
						Refresh();
					return _appPermissions;
				}
			}
		}

		private static DataTable ExceptionPermissions
		{
			get { return ExtraTablePermissionsDataTable(ExtraTable.Exception); }
		}

		private static DataTable NonExceptionPermissions
		{
			get { return ExtraTablePermissionsDataTable(ExtraTable.NonException); }
		}

		private static DataTable FolderPermissions
		{
			get { return ExtraTablePermissionsDataTable(ExtraTable.Folder); }
		}

		private static DataTable NonFolderPermissions
		{
			get { return ExtraTablePermissionsDataTable(ExtraTable.NonFolder); }
		}

		private static DataView ExtraTableView(ExtraTable table)
		{
			switch (table)
			{
				case ExtraTable.Exception:
					return ExceptionsView;
				case ExtraTable.NonException:
					return NonExceptionsView;
				case ExtraTable.Folder:
					return FoldersView;
				case ExtraTable.NonFolder:
					return NonFoldersView;
				default:
					throw new ArgumentException();
			}
		}

		private static DataTable ExtraTablePermissionsDataTable(ExtraTable table)
		{
			DataTable result;
			// The first read is outside the lock; on a miss the key is checked again under the
			// lock so two threads do not both build the same table.
			if (_extraTables.TryGetValue(table, out result))
				return result;
			else lock (_casesLock)
					if (_extraTables.ContainsKey(table))
						return _extraTables[table];
					else
					{
						// The list opens with -1 so it is well formed even when the view has no
						// cases.
						StringBuilder filterSB = new StringBuilder("CaseID IN (-1", 1024);
						// row[0] is expected to be CaseID, the first column of CaseDetails.
						foreach (DataRowView row in ExtraTableView(table))
							filterSB.AppendFormat(",{0}", row[0]);
						filterSB.Append(")");

						DataView view = new DataView(CasePermissions,
							filterSB.ToString(), "CaseID", DataViewRowState.CurrentRows);
						result = view.ToTable(table.ToString());
						// The first three columns are keyed the same way as CasePermissions, so
						// Rows.Find with (CaseID, PermissionID, ProxyForID) works on these subsets
						// too; this assumes that column order.
						result.PrimaryKey = new DataColumn[] { result.Columns[0], result.Columns[1], result.Columns[2] };
						_extraTables[table] = result;
						return result;
					}
		}


		/// <summary>
		/// Returns the cached data table of case details that the user has been explicitly granted.
		/// </summary>
		private static DataTable CaseDetails
		{
			get
			{
				// Lazily cache the details table...
				DataTable result = _caseDetails;
				if (result != null)
					return result;

				lock (_casesLock)
				{
					if (_caseDetails == null)
						Refresh();
					return _caseDetails;
				}
			}
		}

		/// <summary>
		/// Returns a read-only dataView of exceptions of dataView of case details
		/// that the user has been explicitly granted acces to.
		/// </summary>
		private static DataView ExceptionsInCase(Int32 CaseID, Int32 ProxyID)
		{
			return new DataView(CaseDetails, string.Format(
				GetProxyIDFilterFormat(ProxyID, "ParentExceptionID = {0}"),
				CaseID), "CaseID", DataViewRowState.CurrentRows);
		}

		/// <summary>
		/// Returns a read-only dataView of exceptions of all datarows in the dataView 
		/// of case details that the user has been explicitly granted access to.
		/// </summary>
		private static DataView ExceptionsView
		{
			get { return new DataView(CaseDetails, "ParentExceptionID IS NOT NULL", "CaseID", DataViewRowState.CurrentRows); }
		}

		/// <summary>
		/// Returns a read-only dataView of non-exceptions of all datarows in the data view
		/// of case details that the user has been explicitly granted access to. 
		/// </summary>
		private static DataView NonExceptionsView
		{
			get { return new DataView(CaseDetails, "ParentExceptionID IS NULL", "CaseID", DataViewRowState.CurrentRows); }
		}

		/// <summary>
		/// Returns a read-only dataView of all non-hidden folders in the dataView of case details
		/// that the user has been explicitly granted access to.
		/// </summary>
		private static DataView FoldersView
		{
			get { return new DataView(CaseDetails, string.Format(
				"FolderType = {0}", (Int32) FolderType.Folder),
				"CaseID", DataViewRowState.CurrentRows); }
		}

		/// <summary>
		/// Returns a read-only dataView of all folders (both hidden and search) in the dataView of case details
		/// that the user has been explicitly granted access to.
		/// </summary>
		private static DataView AllFoldersView
		{
			get { return new DataView(CaseDetails, string.Format(
				"FolderType <> {0}", (Int32) FolderType.NotFolder),
				"CaseID", DataViewRowState.CurrentRows); }
		}

		/// <summary>
		/// Returns a read-only dataView of all non-folder cases in the dataView of case details 
		/// that the user has been explicitly granted access to.
		/// </summary>
		private static DataView NonFoldersView
		{
			get { return new DataView(CaseDetails, string.Format(
				"FolderType = {0}", (Int32) FolderType.NotFolder), 
				"CaseID", DataViewRowState.CurrentRows); }
		}

		/// <summary>
		/// Returns the cached data view of all of the cases that the user has been explicitly granted access to.
		/// </summary>
		private static DataView DetailsView
		{
			get
			{
				// Lazily cache the details view...
				if (_detailsView != null)
					return _detailsView;
				DataView result;
				lock (_casesLock)
					if (_detailsView == null)
					{
						// Sorting on CaseID is required by GetDetailsRow's Find.
						_detailsView = new DataView(CaseDetails);
						_detailsView.Sort = "CaseID";
						result = _detailsView;
					}
					else
						result = _detailsView;
				return result;
			}
		}

		/// <summary>
		/// Returns the dataView of the application permissions granted to the user for the proxy.
		/// </summary>
		private static DataView GetApplicationView(Int32 PermissionID, Int32 ProxyID)
		{
			return GetPermissionView(AppPermissions, GetProxyIDFilterFormat(ProxyID, null));
		}

		/// <summary>
		/// Returns the dataView of folders under the parent case in which the user has the specified privilege.
		/// IncludeHidden: includes all folders instead of the non-hidden folders only.
		/// ExcludeCaseID: speaks for itself.
		/// </summary>
		private static DataView GetFolderCases(Int32 ParentCaseID, CaseStatus status, Int32 ExcludeCaseID, bool IncludeHidden, Int32 ProxyID, Privileges priv)
		{
			Int32 permissionID = ProductMapping.GetFrom(priv, false);

			// An empty view built on CaseDetails is returned for a privilege absent from the
			// product or held in no case, so callers can test Count without a null check.
			if (permissionID == AnyCase)
				return new DataView(CaseDetails, "CaseID = -1", "CaseID", DataViewRowState.CurrentRows);

			DataView permissionDataView =
				new DataView(CasePermissions, string.Format(
						GetProxyIDFilterFormat(ProxyID,
						"PermissionID = {0}"),
						 permissionID), "CaseID", DataViewRowState.CurrentRows);
			
			if (permissionDataView.Count == 0)
				return new DataView(CaseDetails, "CaseID = -1", "CaseID", DataViewRowState.CurrentRows);
			
			string casesFilter = GetCasesFilter(permissionDataView);

			StringBuilder filterSB = new StringBuilder(1024);
			if (IncludeHidden)
				filterSB.AppendFormat("FolderType <> {0}", (Int32)FolderType.NotFolder);
			else
				filterSB.AppendFormat("FolderType = {0}", (Int32)FolderType.Folder);

			filterSB.AppendFormat(" AND CaseID IN ({0})", casesFilter);

			// Only positive IDs narrow the result, so 0 or a negative ID (including the special
			// IDs) means any parent or no exclusion.
			if (ParentCaseID > 0)
				filterSB.AppendFormat(" AND ParentID = {0}", ParentCaseID);

			if (ExcludeCaseID > 0)
				filterSB.AppendFormat(" AND CaseID <> {0}", ExcludeCaseID);

			// CaseStatus.Open means no status filter. Any other value is compared to StatusID by
			// equality.
			if (status != CaseStatus.Open)
				filterSB.AppendFormat(" AND StatusID = {0}", (Int32) status);

			return new DataView(CaseDetails, filterSB.ToString(), "CaseID", DataViewRowState.CurrentRows);
		}

		/// <summary>
		/// Returns the dataView of all the case permissions for a particular case that the
		/// user has explicitly been granted.
		/// </summary>
		private static DataView GetViewByCaseAndPermissionID(Int32 CaseID, Int32 PermissionID, Int32 ProxyID)
		{
			// The system case reads the app table, which has no CaseID column; GetApplicationView
			// ignores PermissionID and filters on proxy only, and HasPermissions then finds the
			// permission by sort key.
			return IsSystemCase(CaseID) ? GetApplicationView(PermissionID, ProxyID) :
			     GetPermissionView(CasePermissions, string.Format(
				GetProxyIDFilterFormat(ProxyID, "CaseID = {0}"),
				CaseID));
		}

		/// <summary>
		/// Returns the dataView of case permissions for a particular permission that the 
		/// user has explicitly been granted.
		/// </summary>
		private static DataView GetViewByPermissionID(Int32 SpecialCaseID, Int32 PermissionID)
		{
			return GetPermissionView(GetSpecialCaseIDTable(SpecialCaseID), string.Format(
				"PermissionID = {0}", PermissionID));
		}

		/// <summary>
		/// Returns the dataView of case permissions for a particular permission that the
		/// user has explicitly been granted and filtered with the proxy id 
		/// of whom the permission was coming from.
		/// </summary>
		private static DataView GetViewByPermissionID(Int32 SpecialCaseID, Int32 PermissionID, Int32 ProxyID)
		{
			return GetPermissionView(GetSpecialCaseIDTable(SpecialCaseID), string.Format(
				GetProxyIDFilterFormat(ProxyID, "PermissionID = {0}"),
				PermissionID));
		}

		/// <summary>
		/// Returns the dataView of case permissions for a particular permission that the 
		/// user has explicitly been granted and filtered with the case id's that the user 
		/// has explicity been granted (in a similar case filter)
		/// </summary>
		private static DataView GetViewAllCasesByPermissionID(Int32 SpecialCaseID, Int32 PermissionID, Int32 ProxyID)
		{
			var specialCasePerView = GetViewByPermissionID(SpecialCaseID, PermissionID, ProxyID);
			// Two steps: find the cases that hold the permission, then return all of their
			// permission rows so later permissions can be checked within those cases.
			return GetPermissionView(GetSpecialCaseIDTable(SpecialCaseID),GetCaseIDFilter(specialCasePerView, ProxyID));
		}

		/// <summary>
		/// Returns a dataView of case permissions selected by the filter.
		/// </summary>
		private static DataView GetPermissionView(String filter)
		{
			return GetPermissionView(CasePermissions, filter);
		}

		/// <summary>
		/// Returns a dataView of case permissions for a particular table of permissions and a filter by which to select the
		/// permissions.
		/// </summary>
		private static DataView GetPermissionView(DataTable table, String filter)
		{
			return new DataView(table, filter, "PermissionID", DataViewRowState.CurrentRows);
		}

		/// <summary>
		/// Returns a dataView of the permissions of the view's table for the cases in which the view
		/// holds the specified permission, filtered by the proxy.
		/// </summary>
		private static DataView GetPermissionView(DataView view, Int32 PermissionID, Int32 ProxyID)
		{
			// FindRows relies on the view being sorted by PermissionID.
			DataRowView[] rows = view.FindRows(PermissionID);
			return GetPermissionView(view.Table, GetCaseIDFilter(rows, ProxyID));
		}

		/// <summary>
		/// Returns the table of case permissions for the specified case identifier.
		/// </summary>
		private static DataTable GetSpecialCaseIDTable(Int32 SpecialCaseID)
		{
			switch (SpecialCaseID)
			{
				case AnyCase:
					return CasePermissions;

				case AnyException:
					return ExceptionPermissions;

				case AnyNonException:
					return NonExceptionPermissions;

				case AnyFolder:
					return FolderPermissions;

				case AnyNonFolderCase:
					return NonFolderPermissions;

				default:
					throw new ArgumentException(string.Format(
						"Invalid special CaseID '{0}'", SpecialCaseID), "SpecialCaseID");
			}
		}

		/// <summary>
		/// Returns the filter format extended by a filter on the proxy (outside Discovery and
		/// unless the proxy is AnyProxyOrMe).
		/// </summary>
		private static String GetProxyIDFilterFormat(Int32 ProxyID, String format)
		{
			// In Discovery, or for AnyProxyOrMe (-101), rows are not filtered by proxy, so grants
			// received through any proxy count as well as the user's own.
			if (IsDiscovery || ProxyID == AnyProxyOrMe)
				return format;
			return string.IsNullOrEmpty(format) ?
				string.Format("ProxyForID = {0}", ProxyID) :
				string.Format("{0} AND ProxyForID = {1}", format, ProxyID);
		}

        /// <summary>
        ///  Returns a filter selecting the cases of the view, restricted to the proxy in Compliance.
        /// </summary>
        private static String GetCaseIDFilter(DataView view, Int32 ProxyID)
        {
            // "CaseID = -1" is a filter that matches no ordinary case; an empty IN list would not
            // parse.
            if (view.Count == 0)
                return "CaseID = -1";

            StringBuilder filterSB = new StringBuilder(1024);
            if (IsCompliance && ProxyID != AnyProxyOrMe)
                filterSB.AppendFormat("ProxyForID = {0} AND ", ProxyID);
            filterSB.AppendFormat("CaseID IN ({0})", GetCasesFilter(view));

            return filterSB.ToString();
        }

		/// <summary>
		/// Short-form alternative to above interface.
		/// </summary>
		private static String GetCaseIDFilter(DataRowView[] rows, Int32 ProxyID)
		{
			if (rows.Length == 0)
				return "CaseID = -1";

			StringBuilder filterSB = new StringBuilder(1024);
			if (IsCompliance && ProxyID != AnyProxyOrMe)
				filterSB.AppendFormat("ProxyForID = {0} AND ", ProxyID);
			// Starting the list with -1 keeps it valid and adds no real case.
			filterSB.Append("CaseID IN (-1");
			foreach (DataRowView row in rows)
				filterSB.AppendFormat(",{0}", row[0]);
			filterSB.Append(")");

			return filterSB.ToString();
		}

		/// <summary>
		/// Returns an SQL case filter in the form "1,2,3" from the data view specified by extracting all distinct values 
		/// from the "CaseID" column.
		/// </summary>
		private static String GetCasesFilter(DataView view)
		{
			return GetCasesFilter(view.ToTable(true, new[] { "CaseID" }));
		}

		/// <summary>
		/// Returns an SQL case filter in the form "1,2,3" from the data table specified.
		/// </summary>
		private static String GetCasesFilter(DataTable table)
		{
			StringBuilder filter = new StringBuilder(1024);
			foreach (DataRow row in table.Rows)
				filter.AppendFormat(filter.Length > 0 ? ",{0}" : "{0}", row[0]);
			return filter.ToString();
		}
		private static event EventHandler Refreshed;
		#region | Checks for the user's own grants |

		/// <summary>
		/// The case checks for the user's own grants (no proxy); the checks without a case ask
		/// whether the user has the permission in any case, through any proxy.
		/// </summary>
		public static bool CanAddHotwords(Int32 CaseID)
		{
			return CanAddHotwords(CaseID, -1);
		}
		public static bool CanAddMonitoredEmployees(Int32 CaseID)
		{
			return CanAddMonitoredEmployees(CaseID, -1);
		}
		public static bool CanAssignPercentageReviewRequirement(Int32 CaseID)
		{
			return CanAssignPercentageReviewRequirement(CaseID, -1);
		}
		public static bool CanAssignWork(Int32 CaseID)
		{
			return CanAssignWork(CaseID, -1);
		}
		public static bool CanEscalateMessages(Int32 CaseID)
		{
			return CanEscalateMessages(CaseID, -1);
		}
		public static bool CanExportEscalations(Int32 CaseID)
		{
			return CanExportEscalations(CaseID, -1);
		}
		public static bool CanGrantUsersAccess(Int32 CaseID)
		{
			return CanGrantUsersAccess(CaseID, -1);
		}
		public static bool CanManageAnalytics(Int32 CaseID)
		{
			return CanManageAnalytics(CaseID, -1);
		}
		public static bool CanManageAutomaticCategorization(Int32 CaseID)
		{
			return CanManageAutomaticCategorization(CaseID, -1);
		}
		public static bool CanManageException(Int32 CaseID)
		{
			return CanManageException(CaseID, -1);
		}
		public static bool CanManageMarks(Int32 CaseID)
		{
			return CanManageMarks(CaseID, -1);
		}
		public static bool CanModifyAndDeleteHotwords(Int32 CaseID)
		{
			return CanModifyAndDeleteHotwords(CaseID, -1);
		}
		public static bool CanProduceMessages(Int32 CaseID)
		{
			return CanProduceMessages(CaseID, -1);
		}
		public static bool CanReviewEscalations(Int32 CaseID)
		{
			return CanReviewEscalations(CaseID, -1);
		}
		public static bool CanReviewMessages(Int32 CaseID)
		{
			return CanReviewMessages(CaseID, -1);
		}
		public static bool CanSearchCapture(Int32 CaseID)
		{
			return CanSearchCapture(CaseID, -1);
		}
		public static bool CanShowReviewersOnHomePage(Int32 CaseID)
		{
			return CanShowReviewersOnHomePage(CaseID, -1);
		}
		public static bool CanViewReports(Int32 CaseID)
		{
			return CanViewReports(CaseID, -1);
		}
		public static bool CanAddMonitoredEmployees()
		{
			return CanAddMonitoredEmployees(AnyCase, AnyProxyOrMe);
		}
		public static bool CanAssignPercentageReviewRequirement()
		{
			return CanAssignPercentageReviewRequirement(AnyCase, AnyProxyOrMe);
		}
		public static bool CanManageException()
		{
			return CanManageException(AnyCase, AnyProxyOrMe);
		}
		public static bool CanReviewMessages()
		{
			return CanReviewMessages(AnyCase, AnyProxyOrMe);
		}
		public static bool CanReviewEscalations()
		{
			return CanReviewEscalations(AnyCase, AnyProxyOrMe);
		}

		#endregion

		#region | Interface IEventSubscription<EventHandler> |
		void IEventSubscription<EventHandler>.Subscribe(EventHandler handler)
		{
			Refreshed += handler;
		}

		void IEventSubscription<EventHandler>.Unsubscribe(EventHandler handler)
		{
			Refreshed -= handler;
		}
		#endregion

        #region RBOAccess class
        private class RBOAccess : MiddleTierAccessBase
        {
            public T GetRBO<T>(string name) where T : class
            {
                return RBOClientInstance.GetRBO<T>(name);
            }
        }
        #endregion
    }
}
