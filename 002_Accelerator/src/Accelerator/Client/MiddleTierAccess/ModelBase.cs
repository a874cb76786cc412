namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// Base of the modules' models: gives them the shared client of the remote business objects.
    /// </summary>
    public class ModelBase : MiddleTierAccessBase
    {
        protected static ALRIDEX.Accelerator.Common.RBOClient RBOClient
        {
            get { return RBOClientInstance; }
        }
    }
}
