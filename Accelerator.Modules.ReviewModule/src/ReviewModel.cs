using System;
using System.Collections.Generic;

using Accelerator.Client.Common;
using Accelerator.Client.Entities;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Marking;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// A subcomponent of the model representing Reviews of a (particular) case.
    /// </summary>
    public class ReviewModel : ModelBase
	{
		/// <summary>
		/// Stays -1 until a caller sets ItemSetID; this class only stores the value and never reads
		/// it for a fetch.
		/// </summary>
		int m_itemSetID = -1;		// The filtered view of items in effect.  This will enable us to have multiple "views" of the current case.

        /// <summary>
        /// Keyed by the resolved case ID, so an escalation case and its parent share one entry.
        /// Entries are never removed, so a changed reviewer list is not seen until a new model is
        /// made.
        /// </summary>
        Dictionary<int, Principals> m_escalationReviewers = new Dictionary<int, Principals>();

        Permissions m_permissions = new Permissions();

		#region Overrides

        /// <summary>
        /// Gets the "Configuration" rbo from the current controller or pool.
        /// </summary>
        public virtual IRBO_Configuration RBOConfiguration
		{ get { return RBOClient.GetRBO<IRBO_Configuration>("Configuration"); } }
		
		/// <summary>
		/// Gets the "Items" rbo from the current controller or pool.
		/// </summary>
        public virtual IRBO_Items RBOItems
		{ get { return RBOClient.GetRBO<IRBO_Items>("items"); } }

		/// <summary>
		/// Gets the "ItemContent" rbo from the current controller or pool.
		/// </summary>
        public virtual IRBO_ItemContent RBOContent
		{ get { return RBOClient.GetRBO<IRBO_ItemContent>("itemcontent"); } }

		/// <summary>
		/// Gets the "Cases" rbo from the current controller or pool.
		/// </summary>
        public virtual IRBO_Cases RBOCases
		{ get { return RBOClient.GetRBO<IRBO_Cases>("cases"); } }

		/// <summary>
		/// Gets the "Searches" rbo from the current controller or pool.
		/// </summary>
        public virtual IRBO_Searches RBOSearches
		{ get { return RBOClient.GetRBO<IRBO_Searches>("searches"); } }
	
		/// <summary>
		/// Gets the "Marking" rbo from the current controller or pool.
		/// </summary>
		public virtual IRBO_Marking RBOMarks
		{ get { return RBOClient.GetRBO<IRBO_Marking>("Marking"); } }

        /// <summary>
        /// Gets the SearchDataCache.
        /// </summary>
        public virtual SearchDataCache SearchCache
        { get { return Accelerator.Client.Common.SearchCache.Cache; } }

        /// <summary>
        /// Fetches the reviewers of a case, using the parent case when the given case is an
        /// escalation case, and caches the result per resolved case ID. proxyID only affects the
        /// first fetch for a case; later calls return the cached set whatever proxyID they pass.
        /// </summary>
        public virtual Principals GetEscalationReviewers(int caseID, int proxyID)
        {
            // This is a consumer of the value returned by CaseViewService.GetCasesWhereCallerIsReviewer(), which historically has returned
            // a review case for any review queue the caller can action a message in, but which we now also need to be
            // capable of returning an escalation case for any review queue the caller can action an escalation item in,
            // where messages may then be advanced from the escalation case to the review case..  In any event, always
            // return the reviewers of the parent case for such an escalation case.
            CaseEntity theCase = GetCaseSummary(caseID);
            // A null summary leaves caseID unchanged, so an unknown case is looked up as given.
            if ((theCase != null) && (theCase.FolderType == ALRIDEX.Accelerator.Case.FolderType.HiddenFolder))
            {
                // Swap before the cache lookup so the escalation case and its parent resolve to
                // the same cache key.
                caseID = theCase.ParentID;
            }

            Principals reviewers;
            bool found = m_escalationReviewers.TryGetValue(caseID, out reviewers);
            if (!found)
            {
                ATrace.WriteLine(this, ATraceLevel.Low, "Fetching escalation reviewers for case {0} from server", caseID);
                using (new TraceTimer("RBOCases.GetUsersWithPermissionsInCase"))
                {
                    // Whatever the server returns is cached as is, and the trace below reads its
                    // row count, so a null result would throw there.
                    reviewers = RBOCases.GetUsersWithPermissionsInCase(caseID, proxyID, 255);
                }
                // Indexer assignment rather than Add, so a duplicate key overwrites instead of
                // throwing.
                m_escalationReviewers[caseID] = reviewers;
            }
            else
            {
                ATrace.WriteLine(this, ATraceLevel.Low, "Using cached escalation reviewers for case {0}", caseID);
            }

            ATrace.WriteLine(this, ATraceLevel.Low, "GetEscalationReviewers({0}) - returning {1} escalation reviewers", caseID, reviewers.tblPrincipal.Rows.Count);

            return reviewers;
        }

		public virtual int ItemSetID
		{ 
			get { return m_itemSetID; }
			set { m_itemSetID = value; }
		}

        #endregion

        #region Methods

        /// <summary>
        /// Loaded once on first call and reused; the -1 argument is passed unchanged to RBOTemp.
        /// </summary>
        public virtual CannedCommentsDS GetCannedComments()
        {
            // A null result from the server is not cached, so the next call asks again.
            if (m_cannedCommentsDS == null)
            {
                m_cannedCommentsDS = RBOTemp.GetCannedComments(-1);
            }
            return m_cannedCommentsDS;

        }

        #endregion

        #region Mark/Escalation Statuses and Canned Comments

        /// <summary>
        /// Each field below is filled on first access and kept for the life of the model; null
        /// means "not loaded yet".
        /// </summary>
        CannedCommentsDS	m_cannedCommentsDS;
		ShortCutKeys		m_shortCutKeys;
        AppraisalStatusDS   m_appraisalStatusDS;
        string              m_appraiseShortCutKey;
        EscalationStatusDS      m_escalationStatusDS;

        public virtual ShortCutKeys ShortCutKeys
        {
            get
            {
                if (m_shortCutKeys == null)
                {
                    // Built with the IsDiscovery value in effect on first access; a later change
                    // to IsDiscovery does not rebuild the keys.
                    m_shortCutKeys = new ShortCutKeys(RBOConfiguration.GetShortCutKeys(), IsDiscovery);
                }
                return m_shortCutKeys;
            }
        }
        public virtual AppraisalStatusDS AppraisalStatusDS
        {
            get
            {
                if (m_appraisalStatusDS == null)
                {
                    m_appraisalStatusDS = RBOConfiguration.GetAppraisalStatuses();
                }
                return m_appraisalStatusDS;

            }
        }
        public virtual string AppraiseShortCutKey
        {
            get
            {
                if (m_appraiseShortCutKey == null)
                {
                    // Takes the access key at index 1 of the status list, upper-cased with the
                    // invariant culture so the comparison does not depend on the user's locale.
                    // This throws if the list has fewer than two entries.
                    m_appraiseShortCutKey = AppraisalStatusDS.Statuses[1].AccessKey.ToUpperInvariant();
                }
                return m_appraiseShortCutKey;
            }
        }

        public virtual EscalationStatusDS EscalationStatusDS
        {
            get
            {
                if (m_escalationStatusDS == null)
                {
                    m_escalationStatusDS = RBOConfiguration.GetEscalationStatuses();
                }
                return m_escalationStatusDS;

            }
        }
        #endregion Mark/Escalation Statuses and Canned Comments

        #region Model methods
        /// <summary>
        /// Retrieves a list of cases 
        /// </summary>
        /// <param name="principalID">The ID of the principal that reviewers of the returned cases must be delegates of.</param>
        /// <param name="escalationMode">The ReviewEscalationMode value referring to mode for the payload that the caller presumes to be in.</param>
        /// <param name="folderType">The FolderType value referring to the type of folder of the items that the caller is interested in reviewing imminently.</param>
        public virtual CaseCollection GetCasesWhereCallerIsDelegateOf(int principalID, ReviewEscalationMode escalationMode, FolderType folderType)
        {
            return CaseService.GetCasesWhereCallerIsDelegateOf(principalID, escalationMode, folderType);
        }

        public virtual CaseEntity GetCaseSummary(int caseID)
        {
            return CaseService.GetCaseSummary(caseID);
        }

        public virtual CaseCollection GetCasesSummary(CaseRole role, FolderType folderType, bool includeClosed, bool includeDeleted, CaseTypeFilter typeFilter)
        {
            return CaseService.GetCasesSummary(role, folderType, includeClosed, includeDeleted, typeFilter);
        }

        public virtual int GetSystemCase()
        {
            return CaseService.GetSystemCase();
        }

        public virtual int CreateFolder(CaseEntity folder)
        {
            return CaseService.CreateFolder(folder);
        }

        public virtual void UpdateCasesCache()
        {
            CaseService.UpdateCache();
        }

        /// <summary>
        /// Gets the "Temp" rbo from the current controller or pool.
        /// </summary>
        public virtual IRBO_Temp RBOTemp
        { get { return RBOClient.GetRBO<IRBO_Temp>("temp"); } }

        public virtual Permissions Permissions
        {
            get { return m_permissions; }
        }

        /// <summary>
        /// Raised when the user's permissions have been read again from the server.
        /// </summary>
        public virtual event EventHandler PermissionsRefreshed
        {
            add { ((IEventSubscription<EventHandler>)new PermissionsEvents()).Subscribe(value); }
            remove { ((IEventSubscription<EventHandler>)new PermissionsEvents()).Unsubscribe(value); }
        }

        /// <summary>
        /// The signed-in user.
        /// </summary>
        public virtual int PrincipalID
        {
            get { return m_permissions.PrincipalID; }
        }

        /// <summary>
        /// Whether the product runs as the discovery edition.
        /// </summary>
        public virtual bool IsDiscovery
        {
            get
            {
                Accelerator.Client.Common.Application.IAccApplication current = Accelerator.Client.Common.Application.AccApplication.Current;
                return current != null && current.AppContext.CustomerType == ALRIDEX.Accelerator.Configuration.CustomerType.Discovery;
            }
        }

        /// <summary>
        /// Reaches the permissions' refresh subscription, which only an instance offers.
        /// </summary>
        class PermissionsEvents : PermissionsBase
        {
        }

        public virtual void ProcessStart(System.Diagnostics.ProcessStartInfo startInfo)
        {
            System.Diagnostics.Process.Start(startInfo);
        }

        /// <summary>
        /// Clears the CaseService cache only; the escalation reviewers cached in this model are
        /// left alone.
        /// </summary>
        public virtual void ClearCasesCacheForTestPurposes()
        {
            CaseService.ClearCacheForTestPurposes();
        }

        /// <summary>
        /// The timeout is passed straight through to the summaries service.
        /// </summary>
        public virtual CaseStatusCounts GetMarkStatusCounts(IList<int> caseIDs, TimeSpan timeout)
        {
            return SummariesService.GetMarkStatusCounts(caseIDs, timeout);
        }

        public virtual CaseStatusCounts GetEscalationStatusCounts(IList<int> caseIDs, TimeSpan timeout)
        {
            return SummariesService.GetEscalationStatusCounts(caseIDs, timeout);
        }

        public virtual AnalyticsStatusEntity GetIngestedAndConversationsItemsCount(CaseEntity caseEntity)
        {
            return AnalyticsService.GetIngestedAndConversationsItemsCount(caseEntity);
        }
        public virtual string CSSFilefromMsgType(MessageType msgType, RendererHelper.RenderType renderType)
        {
            return RendererHelper.CSSFilefromMsgType(msgType, renderType);
        }
        public virtual string XSLFilefromMsgType(MessageType msgType, RendererHelper.RenderType renderType)
        {
            return RendererHelper.XSLFilefromMsgType(msgType, renderType);
        }

        #endregion


    }
}
