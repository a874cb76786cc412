/*
 * Declares the service contract for fetching item content for preview and for building a printable
 * version of several items. Content is requested by proxy, format, ID type and item ID, with an
 * attachment ID and a byte range.
 */
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
    {
    /// <summary>
    /// WCF service contract for retrieving items for Preview.
    /// </summary>
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    public interface IRBO_ItemContent
        {
        /// <summary>
        /// offset and count select a range of the content, so a large item can be read across
        /// several calls rather than in one message.
        /// </summary>
        [OperationContract]
        ItemContent GetContent(
            int proxyID,
            EFormat format,
            ItemIDType idType,
            long itemID,
            int attachmentID,
            long offset,
            int count);

        /// <summary>
        /// The client's culture and time zone names are sent so the server can format the printable
        /// text for the caller rather than for itself.
        /// </summary>
        [OperationContract]  // operation contract for printable version
        string GetPrintableVersion(
            int proxyID,
            long[] itemIDs,
            PrintableVersionOptions options,
            string clientCultureName,
            string clientTimeZoneName);
        }
    }
