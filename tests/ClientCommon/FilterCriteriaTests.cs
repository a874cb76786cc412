/*
 * Tests StringOnlyFilterCriteria: how Parse, FilterState and Clear decide which text matches. It
 * also checks that the SQL-friendly parsed text can be placed inside a DataView LIKE expression
 * and still match quote, percent and bracket characters literally.
 */
using System.Data;
using Accelerator.Client.Common.Controls;
using Xunit;

namespace Accelerator.Tests
{
    public class FilterCriteriaTests
    {
        [Fact]
        public void StringOnlyFilter_MatchesParsedTextIgnoringCase_UntilCleared()
        {
            StringOnlyFilterCriteria filter = new StringOnlyFilterCriteria { FilterText = "  Smith " };
            // Before Parse there is no parsed text, so any value matches.
            Assert.True(filter.Matches("Jane Doe"));

            filter.Parse();
            filter.FilterState = FilterStateEnum.FilterAppliedOrCleared;
            // Changing the text after the filter was applied moves the state to
            // FilteredThenModified, but matching still uses the text parsed earlier. Here that is
            // Smith, trimmed and found as a substring ignoring case.
            filter.FilterText = "Doe";

            Assert.True(filter.Matches("JOHN SMITHSON"));
            Assert.False(filter.Matches("Jane Doe"));
            // A null value does not match a filter that has text.
            Assert.False(filter.Matches(null));
            Assert.Equal(FilterStateEnum.FilteredThenModified, filter.FilterState);

            filter.Clear();
            Assert.True(filter.IsEmpty);
            Assert.True(filter.Matches("Jane Doe"));
            Assert.Equal(FilterStateEnum.NoFilterApplied, filter.FilterState);
        }

        [Fact]
        public void BlankFilterText_IsEmpty_AndLeavesStateUnused()
        {
            StringOnlyFilterCriteria filter = new StringOnlyFilterCriteria { FilterText = "   " };

            Assert.True(filter.IsEmpty);
            Assert.Equal(FilterStateEnum.NoFilterApplied, filter.FilterState);
        }

        [Fact]
        public void SqlFriendlyText_FiltersRowsLiterally()
        {
            DataTable users = new DataTable();
            users.Columns.Add("DisplayName", typeof(string));
            foreach (string name in new[] { "O'Brien", "Obrien", "50% share", "50 shares", "[Admin]", "Admin" })
            {
                users.Rows.Add(name);
            }

            Assert.Equal(new[] { "O'Brien" }, Filter(users, "o'b"));
            Assert.Equal(new[] { "50% share" }, Filter(users, "50%"));
            Assert.Equal(new[] { "[Admin]" }, Filter(users, "[adm"));
        }

        private static string[] Filter(DataTable users, string text)
        {
            StringOnlyFilterCriteria filter = new StringOnlyFilterCriteria { FilterText = text };
            filter.Parse();
            // The parsed text sits inside a quoted LIKE pattern. O'Brien, 50% and [Admin] each
            // match only themselves, so the quote, percent and bracket do not end the string or
            // act as wildcards.
            DataView view = new DataView(users, string.Format("DisplayName LIKE '%{0}%'", filter.ParsedSQLFriendlyFilterText), "DisplayName", DataViewRowState.CurrentRows);
            string[] names = new string[view.Count];
            for (int i = 0; i < view.Count; i++)
            {
                names[i] = (string)view[i]["DisplayName"];
            }
            return names;
        }
    }
}
