/*
 * Account-info subtype whose constructor passes a group name and email address unchanged to its
 * base.
 */
namespace ALRIDEX.Accelerator.Common
{
    public class DominoGroupAccountInfo : BaseAccountInfo
    {
        public DominoGroupAccountInfo(string groupName, string emailAddress) : base(groupName, emailAddress)
        {

        }
    }
}
