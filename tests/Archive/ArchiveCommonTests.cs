/*
 * Tests the archive common types. It covers XML reading of entry IDs, the Item XML round trip and
 * its archivable check, writing a stream to a file without overwriting by default, and
 * serialization of the task-not-found exception. Each test builds its input in memory or in a new
 * temporary folder that it removes afterwards.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml.Serialization;
using ALRIDEX.EnterpriseVault.Common;
using ALRIDEX.EnterpriseVault.Diagnostics;
using Xunit;

namespace Accelerator.Tests
{
    public class ArchiveCommonTests
    {
        /// <summary>
        /// XmlSerializer maps the EntryIdInfo elements in the given namespace, and enum fields are
        /// read from their member names.
        /// </summary>
        private static EntryIdInfo ParseEntryId(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(EntryIdInfo));
            using (StringReader reader = new StringReader(xml))
                return (EntryIdInfo)serializer.Deserialize(reader);
        }

        [Fact]
        public void EntryIdInfo_ParsesFieldsAndRejectsUnknownTable()
        {
            EntryIdInfo info = ParseEntryId(
                "<EntryIdInfo xmlns=\"urn:rendator-com:EnterpriseVault.Common\"><Format>Site</Format>" +
                "<Table>SPSService</Table><Network>WINS</Network><Guid>1B2C3D</Guid>" +
                "<DnsAlias>evsite.example.test</DnsAlias><Reserved><string>r0</string></Reserved></EntryIdInfo>");

            Assert.Equal(EntryIdInfo.FormatType.Site, info.Format);
            // The Table name SPSService reads as the numeric value 16.
            Assert.Equal(16, (int)info.Table);
            Assert.Equal(EntryIdInfo.NetworkType.WINS, info.Network);
            Assert.Equal("1B2C3D", info.Guid);
            Assert.Equal("evsite.example.test", info.DnsAlias);
            Assert.Equal(new[] { "r0" }, info.Reserved);

            // Mailbox is not accepted as a Table value, and XmlSerializer reports such a failure
            // as InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => ParseEntryId(
                "<EntryIdInfo xmlns=\"urn:rendator-com:EnterpriseVault.Common\"><Table>Mailbox</Table></EntryIdInfo>"));
        }

        [Fact]
        public void Item_XmlRoundTripKeepsContentAndArchiveMetadata()
        {
            byte[] content = Encoding.UTF8.GetBytes("archived body");
            string xml = "<?xml version=\"1.0\"?><Item xmlns=\"urn:rendator-com:EnterpriseVault\">" +
                "<ArchiveMetadata VaultEntryId=\"1A2B3C\" /><IndexMetadata Subject=\"Q3\" />" +
                "<Content>" + Convert.ToBase64String(content) + "</Content></Item>";

            // An item whose archive metadata carries a vault entry ID counts as archivable; the
            // Content element holds base64 text that is read into ContentStream.
            Item item = Item.FromXML(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
            Assert.True(item.IsArchivable());

            // Writing the item out and reading it back must keep the archive and index metadata,
            // leave the absent custom metadata null, and return the same content bytes.
            MemoryStream written = new MemoryStream();
            item.ToXML(written);
            Item again = Item.FromXML(new MemoryStream(written.ToArray()));

            Assert.True(again.IsArchivable());
            Assert.NotNull(again.IndexMetadata);
            Assert.Null(again.CustomMetadata);
            // ContentStream is cast to MemoryStream, so this check relies on FromXML holding the
            // content in memory.
            Assert.Equal(content, ((MemoryStream)again.ContentStream).ToArray());
        }

        [Fact]
        public void Item_WithoutArchiveOrUnreadable_IsNotArchivable()
        {
            Item noArchive = Item.FromXML(new MemoryStream(Encoding.UTF8.GetBytes(
                "<Item xmlns=\"urn:rendator-com:EnterpriseVault\"><ArchiveMetadata /><Content>AA==</Content></Item>")));
            // An ArchiveMetadata element without a vault entry ID is not enough for archiving.
            Assert.False(noArchive.IsArchivable());

            // Malformed XML makes FromXML return null instead of throwing.
            Assert.Null(Item.FromXML(new MemoryStream(Encoding.UTF8.GetBytes("<Item><Content>"))));
        }

        [Fact]
        public void StreamToFile_KeepsExistingFileUnlessOverwriting()
        {
            // A uniquely named folder under the temp path keeps runs apart and lets the finally
            // block remove everything with one recursive delete.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "note.txt");
            string numbered = null;
            try
            {
                File.WriteAllText(path, "first");
                // With overwrite false and the target already present, the content goes to a new
                // file named with " (1)" before the extension, and the path of that file is
                // returned.
                numbered = ItemConversion.StreamToFile(new MemoryStream(Encoding.UTF8.GetBytes("second")), path, false);

                Assert.NotEqual(path, numbered);
                Assert.EndsWith("note (1).txt", numbered);
                Assert.Equal("first", File.ReadAllText(path));
                Assert.Equal("second", File.ReadAllText(numbered));

                // Without the third argument the existing file is overwritten and its own path is
                // returned.
                Assert.Equal(path, ItemConversion.StreamToFile(new MemoryStream(Encoding.UTF8.GetBytes("third")), path));
                Assert.Equal("third", File.ReadAllText(path));
            }
            finally
            {
                if (numbered != null && File.Exists(numbered))
                    File.Delete(numbered);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void UnknownTask_RaisesTaskNotFound_AsArchiveException()
        {
            // The exception is thrown from a delegate so that ThrowsAny can show it is caught as
            // EVBaseException while its runtime type stays EVTaskNotFoundException.
            Action findTask = () => { throw new EVTaskNotFoundException("No task 'Archiving Task for EX01'", new ArgumentException("task")); };
            EVBaseException caught = Assert.ThrowsAny<EVBaseException>(findTask);
            Assert.IsType<EVTaskNotFoundException>(caught);

            // A BinaryFormatter round trip checks that serialization keeps the message and the
            // type of the inner exception.
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream buffer = new MemoryStream();
            formatter.Serialize(buffer, caught);
            buffer.Position = 0;
            EVTaskNotFoundException copy = (EVTaskNotFoundException)formatter.Deserialize(buffer);
            Assert.Equal(caught.Message, copy.Message);
            Assert.IsType<ArgumentException>(copy.InnerException);
        }
    }
}
