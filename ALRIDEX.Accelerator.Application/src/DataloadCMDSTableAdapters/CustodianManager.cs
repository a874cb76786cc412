/*
 * Declares a nested class inside CustodianManager that holds no state and has no behavior.
 */
namespace ALRIDEX.Accelerator.Application.DataloadCMDSTableAdapters
{
    class CustodianManager
    {
        private class CustodianDataTable
        {
            public CustodianDataTable()
            {
            }
        }
    }
}
