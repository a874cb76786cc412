/*
 * Declares the service contract for reading, creating, updating and deleting a case's rules.
 */
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(RuleEntity))]
    public interface IRBO_Rules
    {
        [OperationContract]
        RuleEntity[] GetRules(int caseId);

        [OperationContract]
        void NewRule(RuleEntity ruleEntity);

        /// <summary>
        /// The principal making the change is passed explicitly with the batch, as it is for
        /// UpdateRules.
        /// </summary>
        [OperationContract]
        void DeleteRules(RuleEntity[] rules, int changedByPrincipalId);

        [OperationContract]
        void UpdateRules(RuleEntity[] ruleEntities, int changedByPrincipalId);
    }
}
