using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

using ALRIDEX.EnterpriseVault.Diagnostics;
using ALRIDEX.EnterpriseVault.Interop;

namespace ALRIDEX.EnterpriseVault.Common
{
	/// <summary>
	/// Static helpers only. The private constructor prevents instances.
	/// </summary>
	public class ItemConversion
	{
        private ItemConversion() {}

		#region Stream to file methods

		public static string StreamToFile(Stream stream, string filePath)
		{
			// By default an existing file at filePath is overwritten.
			return StreamToFile(stream, filePath, true);
		}

		public static string StreamToFile(Stream stream, string filePath, 
			bool overwriteExisting)
		{
			// Create a file name that doesn't already exist using a standard
			// windows naming convention.
			if (!overwriteExisting) 
			{
				filePath = GetNextAvailableFilename(filePath);
			}

			FileStream fs = null;
			try
			{
				// Write the stream.
				fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
				// With a null stream the file is still created or truncated, leaving it empty.
				if (stream != null)
				{
					stream.CopyTo(fs);
				}
			}
			finally
			{
				if (fs != null)
				{
					fs.Close();
				}
			}

			// This is the path actually written, which differs from the argument when a numbered
			// name was chosen.
			return filePath;
		}
		
		private static string GetNextAvailableFilename(string filePath) 
		{
            string filePathToTry = filePath;
			int num = 1;
			while (File.Exists(filePathToTry)) 
			{
				// Each candidate is built from the original name, so suffixes do not pile up.
				// "a.txt" becomes "a (1).txt", then "a (2).txt".
				string fileName = 
					Path.GetFileNameWithoutExtension(filePath) +
					" (" + num.ToString() + ")" + 
					Path.GetExtension(filePath);
				filePathToTry = Path.GetDirectoryName(filePathToTry) + 
					"\\" + fileName;
				num++;
			}
			return filePathToTry;
		}
		#endregion
	}

	/// <summary>
	/// The root object for storing a complete EV item.
	///
	/// It can be used to import / export archived content to
	/// different types of media.
	///  
	/// </summary>
	public class Item
	{
		#region Internal constants
		// Not marked private to facilitate unit testing.
		internal const string xmlNSEnterpriseVault = "urn:rendator-com:EnterpriseVault";

		// Xml Element names for archived item.
		private const string xmlENRoot = "Item";
		private const string xmlENContent = "Content";
		private const string xmlENCustomMD = "CustomMetadata";
		private const string xmlENArchiveMD = "ArchiveMetadata";
		private const string xmlENIndexMD = "IndexMetadata";
		#endregion

		#region Public enum
		[Flags()]
		public enum Elements {
			/// <summary>
			/// Include content, custom metadata and index metadata.
			/// </summary>
			All = 0xFFFF,
			/// <summary>
			/// Include content.
			/// 
			/// This is the same as the binary in the EV store.
			/// </summary>
			Content = 0x01,
			/// <summary>
			/// Includes any Custom Metadata that was written to the item 
			/// before archiving.
			/// </summary>
			CustomMetadata = 0x02,
			/// <summary>
			/// Includes any Index Metadata of the item.
			/// </summary>
			IndexMetadata = 0x04
		}
		#endregion

		#region private variables
		// Item Content
		private Stream contentStream;

		// Custom Metadata
		private Stream customMDStream;
		private List<Stream> attachmentList = new List<Stream>();

		private ArchiveMetadata archiveMetadata;

		private IndexMetadata indexMetadata;

		// Extra Item elements
	    private string fullFileName;
	    private bool largeFile;
	    private Stream sharedRecipientXml;
	    private Stream userRecipientXml;
		#endregion

		#region public functions
		public void Content(string fullFileName)
		{
			if(fullFileName == null)
			{
				throw new ArgumentNullException("fullFileName");
			}

			// The handle shares read access only, so opening fails while another process holds the
			// file open for writing.
			IntPtr vsnfPtr = Win32API.CreateFile(fullFileName, Win32API.GENERIC_READ, 
				Win32API.FILE_SHARE_READ, IntPtr.Zero, Win32API.OPEN_EXISTING, 
				0x02000000 /* FILE_FLAG_BACKUP_SEMANTICS */, IntPtr.Zero);
											
			if(vsnfPtr == new IntPtr(-1))
			{
				DTrace.WriteLine(DTraceLevel.Error, "Opening NTFS stream: {0} Err: {1:d}", 
					fullFileName, Marshal.GetLastWin32Error());
																
				switch(Marshal.GetLastWin32Error())
				{
					// A missing file or path is tolerated. contentStream is left as it was, but
					// the name is still recorded below.
					case Win32API.ERROR_FILE_NOT_FOUND:
						break;
					case Win32API.ERROR_PATH_NOT_FOUND:
						break;
					case Win32API.ERROR_ACCESS_DENIED:
						throw new UnauthorizedAccessException(
							String.Format("Access denied when reading the file stream {0}",
							fullFileName));
					default:
						throw new FileLoadException(
							String.Format("Error loading file stream: {0}, error code: {1}", 
							fullFileName, Marshal.GetLastWin32Error()));
				}
			}
			else
			{
				// Passing true gives ownership of the handle to SafeFileHandle, so closing
				// contentStream closes the handle.
				SafeFileHandle safeFile = new SafeFileHandle(vsnfPtr, true);
				contentStream = new FileStream(safeFile, FileAccess.Read);
			}
			this.fullFileName = fullFileName;
		}

		#region properties
		public string FullFileName
		{
			get { return fullFileName; }
		}
		
		public Stream ContentStream
		{
			get { return contentStream; }
			set { contentStream = value; }
		}
		
		public Stream SharedRecipientXml
		{
			get { return sharedRecipientXml; }
			set { sharedRecipientXml = value; }
		}
		
		public Stream UserRecipientXml
		{
			get { return userRecipientXml; }
			set { userRecipientXml = value; }
		}
		
		public bool LargeFile
		{
			get { return largeFile; }
			set { largeFile = value; }
		}
		
		public Stream CustomMetadata
		{
			get { return customMDStream; }
			set { customMDStream = value; }
		}
		
		public ArchiveMetadata ArchiveMetadata
		{
			get { return archiveMetadata; }
			set { archiveMetadata = value; }
		}
		
		public IndexMetadata IndexMetadata
		{
			get { return indexMetadata; }
			set { indexMetadata = value; }
		}

		/// <summary>
		/// Returns the live list, so callers can add or remove attachments directly.
		/// </summary>
		public ICollection<Stream> Attachments
		{
			get { return attachmentList; }
		}

		public void AddAttachment(Stream attachmentStream)
		{
			attachmentList.Add(attachmentStream);
		}

		private EV_CONTENT_MODE contentMode = 
			EV_CONTENT_MODE.EV_CONTENT_MODE_USE_INDEXING_OPTIONS;

		public EV_CONTENT_MODE ContentMode
		{
			get { return contentMode; }
			set { contentMode = value; }
		}
		#endregion

		/// <summary>
		/// Content and valid archive metadata are required. Custom metadata, index metadata and
		/// attachments are optional.
		/// </summary>
		public bool IsArchivable()
		{
			bool retVal = false;
			if(contentStream != null && archiveMetadata != null 
				&& archiveMetadata.IsValid())
			{
				retVal = true;
			}
			return retVal;
		}
		#endregion

		#region clone
		public Item Clone()
		{
			throw new NotImplementedException("When there's a need!");
		}
		#endregion

		#region serialisation functions

		#region write xml
		/// <summary>
		/// ArchiveMetadata must be set before calling, because it is written unconditionally.
		/// IndexMetadata may be null.
		/// </summary>
		public void ToXML(Stream destination)
		{
			if(destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			XmlTextWriter xtw = new XmlTextWriter(destination, 
				System.Text.Encoding.UTF8);
			XmlWriterHelper xmlHelper = new XmlWriterHelper(xtw);
			xtw.Formatting = Formatting.Indented;
			xtw.Indentation = 2;
			xtw.IndentChar = ' ';
			xtw.Namespaces = true;
			
			// Create the document and write a document element.
			xtw.WriteStartDocument();
			xtw.WriteComment("Enterprise Vault Item");
			xtw.WriteStartElement(xmlENRoot);
			xtw.WriteAttributeString("xmlns", xmlNSEnterpriseVault);

			// Write Archive Metadata - these items are before content to allow
			// quick read of just the metadata
			ArchiveMetadata.ToXML(xtw, false);

			if(IndexMetadata != null)
			{
				IndexMetadata.ToXML(xtw, true, false);
			}
			// Write the content and CMD as base64 elements
			xmlHelper.WriteElement(xmlENContent, contentStream);
			xmlHelper.WriteElement(xmlENCustomMD, customMDStream);
			
			// Close the root element.
			xtw.WriteEndDocument();
			// Closing the XmlTextWriter also closes the destination stream.
			xtw.Close();
		}
		#endregion
		#region read xml
		/// <summary>
		/// Only a null source throws. Any failure while reading returns null and discards the
		/// partly built item.
		/// </summary>
		public static Item FromXML(Stream source)
		{
			if(source == null)
			{
				throw new ArgumentNullException("source");
			}

			Item retVal;
			try																																										 
			{
				retVal = new Item();
				// Now tuck into the elements.
				XmlTextReader xtr = new XmlTextReader(source);
				xtr.WhitespaceHandling = WhitespaceHandling.None;
				XmlReaderHelper xmlHelper = new XmlReaderHelper(xtr);

				// Should be at the root element
				StringCollection requiredElements = new StringCollection();
				requiredElements.Add(Item.xmlENRoot);
				// Reading of the root element is bounded by the starting depth.
				int endDepth = xtr.Depth;
				if(xmlHelper.ReadElement(requiredElements, endDepth))
				{
					// Traverse the document, doing the bits we need session
					// by session.
					requiredElements.Clear();
                    requiredElements.Add(xmlENContent);
					requiredElements.Add(xmlENArchiveMD);
					requiredElements.Add(xmlENIndexMD);
					requiredElements.Add(xmlENCustomMD);

					// The child elements sit one level below the root.
					endDepth = xtr.Depth + 1;
					while(xmlHelper.ReadElement(requiredElements, endDepth))
					{
						// The list is kept to the elements not yet seen.
						requiredElements.Remove(xtr.LocalName);
						switch(xtr.LocalName)
						{
							case xmlENContent:
								xmlHelper.ReadElementValue(out retVal.contentStream);
								break;
							case xmlENArchiveMD:
                                retVal.ArchiveMetadata = ArchiveMetadata.FromXML(xtr);
								break;
							case xmlENIndexMD:
								retVal.indexMetadata = 
									IndexMetadata.FromXML(xtr, true);
								break;
							case xmlENCustomMD:
								xmlHelper.ReadElementValue(out retVal.customMDStream);
								break;
						}
					}
				}
			} 
			catch
			{
				retVal = null;
			}

			return retVal;
		}
		#endregion
		#endregion
		
        #region New item constructor
		// only this class can create new Item objects, forcing
		// new objects to be created via the Create() function
		private Item() 
		{
		}

		/// <summary>
		/// The only way to obtain a new Item outside the class.
		/// </summary>
		public static Item Create() 
		{
			return new Item();
		}
		#endregion
	}
}

// END OF FileSystemItems
