using System.Collections.Specialized;
using System.Xml;

namespace ALRIDEX.EnterpriseVault.Common
{
	/// <summary>
	/// The index metadata of an item: the properties indexed with it, kept as the attributes of
	/// the IndexMetadata element.
	/// </summary>
	public class IndexMetadata
	{
		private const string xmlENIndexMD = "IndexMetadata";

		private readonly NameValueCollection values = new NameValueCollection();

		/// <summary>
		/// Writes the IndexMetadata element, with the properties when includeProperties is set.
		/// </summary>
		public void ToXML(XmlTextWriter xtw, bool includeProperties, bool writeNamespace)
		{
			MetadataXml.Write(xtw, xmlENIndexMD, values, includeProperties, writeNamespace);
		}

		/// <summary>
		/// Reads the metadata from the IndexMetadata element the reader is on, with the
		/// properties when includeProperties is set.
		/// </summary>
		public static IndexMetadata FromXML(XmlTextReader xtr, bool includeProperties)
		{
			IndexMetadata metadata = new IndexMetadata();
			if (includeProperties)
				MetadataXml.Read(xtr, metadata.values);
			return metadata;
		}
	}
}
