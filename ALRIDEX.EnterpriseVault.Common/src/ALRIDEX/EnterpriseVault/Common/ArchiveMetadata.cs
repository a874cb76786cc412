using System.Collections.Specialized;
using System.Xml;

namespace ALRIDEX.EnterpriseVault.Common
{
	/// <summary>
	/// The archive metadata of an item: the values stored with it in its archive, kept as the
	/// attributes of the ArchiveMetadata element. It is valid once it names the item's archive.
	/// </summary>
	public class ArchiveMetadata
	{
		private const string xmlENArchiveMD = "ArchiveMetadata";

		private readonly NameValueCollection values = new NameValueCollection();

		public bool IsValid()
		{
			return !string.IsNullOrEmpty(values[EVStrings.dvDsVaultEntryId]);
		}

		public void ToXML(XmlTextWriter xtw, bool writeNamespace)
		{
			MetadataXml.Write(xtw, xmlENArchiveMD, values, true, writeNamespace);
		}

		/// <summary>
		/// Reads the metadata from the ArchiveMetadata element the reader is on.
		/// </summary>
		public static ArchiveMetadata FromXML(XmlTextReader xtr)
		{
			ArchiveMetadata metadata = new ArchiveMetadata();
			MetadataXml.Read(xtr, metadata.values);
			return metadata;
		}
	}
}
