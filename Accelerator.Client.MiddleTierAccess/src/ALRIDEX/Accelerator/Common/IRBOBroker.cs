/*
 * Contract for fetching an object by name, typed as reference type I.
 */
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Interfaces;

namespace ALRIDEX.Accelerator.Common 
{
    public interface IRBOBroker
    {
        I GetRBO<I>(string name) where I : class;
    }
}
