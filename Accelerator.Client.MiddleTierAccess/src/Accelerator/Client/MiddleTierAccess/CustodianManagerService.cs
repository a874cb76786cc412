/*
 * Forwards custodian and custodian-group queries from the client to the "CustodianManager" remote
 * object, obtained through RBOClientInstance.GetRBO. Each public method passes its arguments
 * through unchanged and returns the server's result as is. None of them shape or check the data
 * here. On any failure, HandleException runs first and the same exception is then rethrown, so
 * callers always see the error rather than a null or default result.
 */
using Accelerator.Client.Common.Application;
using System;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.AddressManager;

namespace Accelerator.Client.MiddleTierAccess
{
    public class CustodianManagerService : MiddleTierAccessBase
    {
        /// <summary>
        /// Calls RBOClientInstance.GetRBO on every access rather than holding the interface in a
        /// field, so each method call fetches the remote object again.
        /// </summary>
        private static IRBO_CustodianManager cmRbo
        {
            get
            {
                return RBOClientInstance.GetRBO<IRBO_CustodianManager>("CustodianManager");
            }
        }

        public static bool IsCustodianManagerAvailable()
        {
            try
            {
                return cmRbo.IsCustodianManagerAvailable();
            }
            catch (Exception ex)
            {
                // Bare throw rethrows the original exception with its stack trace intact once
                // HandleException has run; every method in this class follows this pattern, so
                // callers must catch.
                HandleException(ex);
                throw;
            }
        }

        public static TargetsAndTargetGroupsDS CustodianGroups(int CaseID, DateTime? StartDate, DateTime? EndDate, string nameFilter)
        {
            try
            {
                return cmRbo.CustodianGroups(CaseID, StartDate, EndDate, nameFilter);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// The out values are filled only by the server call. If that call throws, the exception
        /// propagates and the caller never reads them.
        /// </summary>
        public static TargetsAndTargetGroupsDS Custodians(int CaseID, DateTime? StartDate, DateTime? EndDate, string nameFilter, int maxResults, out bool resultsTruncated, out int matchedResultsCount)
        {
            try
            {
                return cmRbo.Custodians(CaseID, StartDate, EndDate, nameFilter, maxResults, out resultsTruncated, out matchedResultsCount);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                throw;
            }

        }

        public static CustodianAndCustodianGroupsDS AttributeDefinitions(int CaseID, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                return cmRbo.AttributeDefinitions(CaseID, StartDate, EndDate);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                throw;
            }

        }

        /// <summary>
        /// AttributeDefinitionID selects which definition's values come back; the date range is
        /// forwarded in the same nullable form as in AttributeDefinitions.
        /// </summary>
        public static CustodianAndCustodianGroupsDS AttributeValues(int CaseID, int AttributeDefinitionID, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                return cmRbo.AttributeValues(CaseID, AttributeDefinitionID, StartDate, EndDate);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                throw;
            }

        }

        /// <summary>
        /// Same paging contract as Custodians, plus attributeValueFilter, which goes to the server
        /// untouched alongside nameFilter.
        /// </summary>
        public static TargetsAndTargetGroupsDS CustodiansByAttribute(int CaseID, int AttributeID, DateTime? StartDate, DateTime? EndDate, string nameFilter, string attributeValueFilter, int maxResults, out bool resultsTruncated, out int matchedResultsCount)
        {
            try
            {
                return cmRbo.CustodiansByAttribute(CaseID, AttributeID, StartDate, EndDate, nameFilter, attributeValueFilter, maxResults, out resultsTruncated, out matchedResultsCount);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// The XML string is not parsed or validated on the client; any malformed input surfaces as
        /// a server exception, which is rethrown here.
        /// </summary>
        public static TargetsAndTargetGroupsDS FindUsingDisplayNames(int CaseID, DateTime? StartDate, DateTime? EndDate, string custodiansAndGroupsXML)
        {
            try
            {
                return cmRbo.FindUsingDisplayNames(CaseID, StartDate, EndDate, custodiansAndGroupsXML);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                throw;
            }
        }

        public static string CustodianManagerURL()
        {
            try
            {
                return cmRbo.CustodianManagerURL();
            }
            catch (Exception ex)
            {
                HandleException(ex);
                throw;
            }
        }
        
        public static bool IsCustodianManagerAdmin()
        {
            try
            {
                return cmRbo.IsCustodianManagerAdmin();
            }
            catch (Exception ex)
            {
                HandleException(ex);
                throw;
            }
        }
    }
}
