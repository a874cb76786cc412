/*
 * Both enums number implicitly from 0 with NotSpecified first, so a default value of either reads
 * as NotSpecified.
 */
namespace ALRIDEX.Accelerator.Common
{
    public enum MessageDirection
    {
        NotSpecified,
        Internal,
        ExternalInbound,
        ExternalOutbound
    }

    public enum MessageType
    {
        NotSpecified,
        Exchange,
        InstantMessaging,
        Bloomberg,
        Fax,
        Lotus,
        FSA,
        SMTP
    }
}
