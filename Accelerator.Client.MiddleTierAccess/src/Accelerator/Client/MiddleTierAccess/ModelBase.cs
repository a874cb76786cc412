namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// Base of the modules' models: gives them the shared client of the remote business objects.
    /// </summary>
    public class ModelBase : MiddleTierAccessBase
    {
        private Accelerator.Client.Common.Permissions m_permissions;

        protected static ALRIDEX.Accelerator.Common.RBOClient RBOClient
        {
            get { return RBOClientInstance; }
        }

        /// <summary>
        /// The signed-in user's permission checks; a model keeps one for its lifetime.
        /// </summary>
        public virtual Accelerator.Client.Common.Permissions Permissions
        {
            get
            {
                if (m_permissions == null)
                    m_permissions = new Accelerator.Client.Common.Permissions();
                return m_permissions;
            }
        }

        /// <summary>
        /// The cached summary of a case; null when the case is not cached.
        /// </summary>
        public virtual ALRIDEX.Accelerator.Interfaces.CaseEntity GetCaseSummary(int caseID)
        {
            return CaseService.GetCaseSummary(caseID);
        }
    }
}
