/*
 * Tests generated typed datasets and the entities built on them. A shared helper adds one
 * DiscoveryItem row with ID 7 to a dataset. One test checks the conversation summary text built
 * from that row. Another sends a dataset holding the item and a linked comment through
 * BinaryFormatter in both remoting formats, then reads the relation back from the copy. A third
 * expands bulk item rows and tag operations into per-item operations, and the last checks list
 * removal of unsaved entity instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Messages;
using Xunit;

namespace Accelerator.Tests
{
    public class TypedDataSetTests
    {
        /// <summary>
        /// Fills fixed values into a new row, adds it to the given dataset and returns it. Callers
        /// can then link other rows to ID 7, as the remoting test's comment row does. MarkName and
        /// Comment are left unset, and the remoting test's last two assertions read exactly those.
        /// </summary>
        static DiscoveryItemDS.DiscoveryItemRow AddItem(DiscoveryItemDS ds)
        {
            DiscoveryItemDS.DiscoveryItemRow row = ds.DiscoveryItem.NewDiscoveryItemRow();
            row.DiscoveredItemID = 7;
            row.MailDate = new DateTime(2020, 1, 2, 3, 4, 5);
            row.Recipient = "ann@example.com";
            row.Subject = "Quarterly figures";
            row.size = 42;
            // NewDiscoveryItemRow only creates a detached row, so it must be added to the table
            // before FindByDiscoveredItemID or a relation can reach it.
            ds.DiscoveryItem.AddDiscoveryItemRow(row);
            return row;
        }

        [Fact]
        public void ConversationSummaryReadsTheItemRow()
        {
            DiscoveryItemDS.DiscoveryItemRow row = AddItem(new DiscoveryItemDS());
            string nl = Environment.NewLine;
            // The expected text is four resource-formatted lines joined by Environment.NewLine
            // with no trailing newline, in the order sent, recipients, subject and size, with the
            // size line formatting 42.
            Assert.Equal(
                string.Format(AcceleratorInterfacesResource.sent_label, row.MailDate) + nl +
                string.Format(AcceleratorInterfacesResource.recipients_label, "ann@example.com") + nl +
                string.Format(AcceleratorInterfacesResource.subject_label, "Quarterly figures") + nl +
                string.Format(AcceleratorInterfacesResource.size_label, 42),
                new ConversationItemsEntity { Message = row }.ConversationItemSummary);
        }

        [Theory]
        [InlineData(SerializationFormat.Xml)]
        [InlineData(SerializationFormat.Binary)]
        public void ItemsCrossTheRemotingBoundaryTyped(SerializationFormat format)
        {
            DiscoveryItemDS ds = new DiscoveryItemDS();
            // RemotingFormat picks XML or binary for the dataset's own serialized payload, so the
            // theory checks the typed copy in both forms.
            ds.RemotingFormat = format;
            DiscoveryItemDS.DiscoveryItemRow item = AddItem(ds);
            DiscoveryItemDS.CommentRow comment = ds.Comment.NewCommentRow();
            comment.DiscoveredItemID = 7;
            comment.Comment = "looks relevant";
            ds.Comment.AddCommentRow(comment);

            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, ds);
            // Rewinds the stream so Deserialize starts reading at the first byte written.
            stream.Position = 0;
            // The cast throws unless the deserialized object is the typed DiscoveryItemDS rather
            // than a plain DataSet.
            DiscoveryItemDS copy = (DiscoveryItemDS)formatter.Deserialize(stream);

            DiscoveryItemDS.DiscoveryItemRow row = copy.DiscoveryItem.FindByDiscoveredItemID(7);
            Assert.Equal("Quarterly figures", row.Subject);
            Assert.Equal("looks relevant", row.GetCommentRows()[0].Comment);
            // Assert.Same shows the parent accessor returns the very row that the lookup found, so
            // the relation between the two tables survived the round trip.
            Assert.Same(row, row.GetCommentRows()[0].DiscoveryItemRow);
            // The row's own accessors: an empty mark name reads as "", a missing comment names its column.
            Assert.Equal("", row.MarkName);
            Assert.Contains("'Comment'", Assert.Throws<StrongTypingException>(() => row.Comment).Message);
        }

        [Fact]
        public void BulkItemRowsGiveOneTagOperationPerItemAndTag()
        {
            MultiDiscoveredItemDS ds = new MultiDiscoveredItemDS();
            MultiDiscoveredItemDS.ItemsRow items = ds.Items.NewItemsRow();
            items.OptionID = 1;
            ds.Items.AddItemsRow(items);
            // Each call links one item ID to the parent Items row, giving items 11 and 12.
            ds.TheItem.AddTheItemRow(items, 11);
            ds.TheItem.AddTheItemRow(items, 12);
            TagOperationCollection tagOps = new TagOperationCollection();
            tagOps.Add(new TagOperation(5, TagOperationType.Add));
            tagOps.Add(new TagOperation(6, TagOperationType.Remove));

            // The expected order is item first: for each item, every tag operation in collection
            // order, so 2 items times 2 tags gives 4 operations.
            ItemTagOperationCollection ops = ItemTagOperationCollection.FromTagOperationCollection(ds, tagOps);

            Assert.Equal(new[] { "11:5:Add", "11:6:Remove", "12:5:Add", "12:6:Remove" },
                ops.ConvertAll(o => o.ItemID + ":" + o.TagID + ":" + o.Operation).ToArray());
            // Converting leaves the Items row's child rows as they were.
            Assert.Equal(2, items.GetTheItemRows().Length);
        }

        [Fact]
        public void RemovingAnUnsavedDepartmentMonitoringRemovesThatOne()
        {
            var first = new DepartmentMonitoringEntity();
            var second = new DepartmentMonitoringEntity();
            var list = new List<DepartmentMonitoringEntity> { first, second };

            // List.Remove matches by Equals, so if the two new entities compared equal the first
            // would go; the assertion that first remains shows they do not.
            list.Remove(second);

            Assert.Same(first, Assert.Single(list));
        }
    }
}
