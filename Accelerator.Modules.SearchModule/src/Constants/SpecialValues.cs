/*
 * Named sentinel integers; NoTemplate and DecideLater share -1 and compare equal.
 */
namespace Accelerator.Modules.SearchModule.Constants
{
    public class SpecialValues
    {
        public const int NoSearchIterations = 0;
        public const int NoTemplate = -1;
        public const int DecideLater = -1;
    }
}
