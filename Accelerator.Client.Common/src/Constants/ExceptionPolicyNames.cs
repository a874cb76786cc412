/*
 * Defines one exception policy name as a static read-only string.
 */
namespace Accelerator.Client.Common.Constants
{
    public static class ExceptionPolicyNames
    {
        public static readonly string PresentationTierExceptionPolicy = "Accelerator Client Policy";
    }
}
