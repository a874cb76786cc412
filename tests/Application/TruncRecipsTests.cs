/*
 * Checks how TruncRecips joins recipients into one semicolon-separated string. It covers cutting a
 * list that is too long for its column and marking it, sorting and dropping duplicates across
 * recipient types, and treating a declared count above the added recipients as a cut list.
 * GetRecipients returns true when the text was cut.
 */
using ALRIDEX.Accelerator.Application;
using Xunit;

namespace Accelerator.Tests
{
    public class TruncRecipsTests
    {
        [Fact]
        public void LongRecipientList_IsCutWithinTheColumnAndMarked()
        {
            var recips = new TruncRecips(TruncRecips.Sort.Unsorted, false);
            for (int i = 0; i < 40; i++)
                recips.AddSingleRecipient(TruncRecips.RecipType.To, string.Format("user{0:00}@a.b", i));

            string text = null;
            Assert.True(recips.GetRecipients(ref text));
            // Each address is 10 characters. Twenty-two of them with semicolons take 241
            // characters, and the " (...)" marker brings that to 247. A 23rd would pass 250, so
            // the text stops after user21.
            Assert.EndsWith("user21@a.b (...)", text);
            Assert.True(text.Length <= 250);
        }

        [Fact]
        public void Recipients_AreSortedAndDuplicatesDropped()
        {
            var recips = new TruncRecips(TruncRecips.Sort.Sorted, true);
            recips.AddSingleRecipient(TruncRecips.RecipType.To, "b@x");
            recips.AddSingleRecipient(TruncRecips.RecipType.CC, "a@x");
            recips.AddSingleRecipient(TruncRecips.RecipType.BCC, "b@x");
            // The empty Alt entry is left out, and b@x, added as both To and BCC, appears only
            // once in the sorted result.
            recips.AddSingleRecipient(TruncRecips.RecipType.Alt, "");

            string text = null;
            Assert.False(recips.GetRecipients(ref text));
            Assert.Equal("a@x;b@x", text);
        }

        [Fact]
        public void RecipientsMissingFromTheIndex_MarkTheListAsCut()
        {
            var recips = new TruncRecips(TruncRecips.Sort.Unsorted, false);
            recips.AddSingleRecipient(TruncRecips.RecipType.To, "a@x");
            // Declaring three To recipients when only one was added makes the list count as cut,
            // so the marker is appended even though the text is short.
            recips.AddRecipCount(TruncRecips.RecipType.To, 3);

            string text = null;
            Assert.True(recips.GetRecipients(ref text));
            Assert.Equal("a@x (...)", text);
        }
    }
}
