using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Items;

namespace ALRIDEX.Accelerator.Interfaces
{
    #region SortOrder Class

    /// <summary>
    /// Defines the sort order on a column.
    /// </summary>
    [Serializable]
    public class SortOrder : IEquatable<SortOrder>
    {
        #region Member Variables

        private string m_column;
        private bool m_ascending = true;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SortOrder"/> class.
        /// </summary>
        public SortOrder() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SortOrder"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
        public SortOrder(string column)
        {
            Column = column;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SortOrder"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="bAscending">if set to <c>true</c> [b ascending].</param>
        public SortOrder(string column, bool bAscending)
        {
            Column = column;
            Ascending = bAscending;
        }

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SortOrder"/> is ascending.
        /// </summary>
        /// <value><c>true</c> if ascending; otherwise, <c>false</c>.</value>
        public bool Ascending
        {
            get
            {
                return m_ascending;
            }

            set
            {
                m_ascending = value;
            }
        }

        /// <summary>
        /// Gets or sets the column.
        /// </summary>
        /// <value>The column.</value>
        public string Column
        {
            get
            {
                return m_column;
            }

            set
            {
                m_column = value;
            }
        }
        #endregion

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash is identity-based while Equals compares values, so two equal SortOrders can
            // hash differently. Lookups in a hash table will then miss.
            return base.GetHashCode();
        }

        /// <summary>
        /// Return the sql statements from a list of sort orders.
        /// </summary>
        /// <param name="sortOrders">The sort orders.</param>
        /// <returns></returns>
        public static string GetSQL(SortOrder[] sortOrders)
        {
            // The names in Column are concatenated into the SQL text as given; nothing here
            // escapes or checks them.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // A null array throws. An empty array gives an empty string, so callers must not emit
            // ORDER BY without a clause. For example, ("Date", false) and ("Subject", true) give
            // "Date desc,Subject asc".
            foreach (SortOrder sortOrder in sortOrders)
            {
                // The separator is added before every entry except the first, so there is no
                // leading or trailing comma.
                if (sb.Length != 0)
                {
                    sb.Append(",");
                }
                sb.Append(SortOrder.GetSQL(sortOrder));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Return the sql statement from a sort order.
        /// </summary>
        /// <param name="sortOrder">The sort order.</param>
        /// <returns></returns>
        public static string GetSQL(SortOrder sortOrder)
        {
            // A null sortOrder throws. A null Column gives " asc" or " desc".
            return sortOrder.Column + " " + (sortOrder.Ascending ? "asc" : "desc");
        }

        #region IEquatable

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns></returns>
        public bool Equals(SortOrder other)
        {
            if (other == null)
            {
                return false;
            }

            // Column names match case-insensitively, so "subject" and "Subject" with the same
            // direction are equal.
            return (String.Compare(Column, other.Column, StringComparison.InvariantCultureIgnoreCase) == 0
                    && this.Ascending == other.Ascending);
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as SortOrder);
        }

        /// <summary>
        /// Returns the string representation of the SortOrder.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Unlike GetSQL, this uses upper-case ASC and DESC, and it is meant for display.
            return string.Format("{0} {1}", m_column, m_ascending ? "ASC" : "DESC");
        }

        #endregion
    }

    #endregion

    #region Review Entities

    /// <summary>
    /// Defines quick search query parameters.
    /// </summary>
    [Serializable]
    public class QuickSearchQuery
    {
        #region Member Variables
        private string m_query;
        private IList<string> m_columns;
        private EQuickSearchType m_searchType;
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="QuickSearchQuery"/> class.
        /// </summary>
        /// <param name="query">The query (seperated by spaces).</param>
        /// <param name="columns">The columns to search on.</param>
        /// <param name="searchType">Type of the search.</param>
        public QuickSearchQuery(string query, IList<string> columns, EQuickSearchType searchType)
        {
            m_query = query;
            m_columns = columns;
            m_searchType = searchType;
        }

        #region Properties
        /// <summary>
        /// Gets or sets the query (seperated by whitespace).
        /// </summary>
        /// <value>The query.</value>
        public string Query
        {
            get { return m_query; }
            set { m_query = value; }
        }

        /// <summary>
        /// Gets or sets the columns to search on.
        /// </summary>
        /// <value>A list of column names in the Items table to search on.</value>
        public IList<string> Columns
        {
            get { return m_columns; }
            set { m_columns = value; }
        }

        /// <summary> 
        /// Gets or sets type of the quick search.
        /// </summary>
        /// <value>The type of the quick search.</value>
        public EQuickSearchType SearchType
        {
            get { return m_searchType; }
            set { m_searchType = value; }
        }
        #endregion
    }

    /// <summary>
    /// Defines criteria for retrieval of items from the Discovery Accelerator. This is the item filter criteria.
    /// </summary>
    [Serializable]
    public class ItemFilterCriteria
    {
        #region Member Variables

        /// <summary>
        /// -1 is the default for ProxyID and SearchID, but the only constructor overwrites both
        /// with the caller's values.
        /// </summary>
        private int m_proxyID = -1;
        private int[] m_caseIDs;
        private Review.ReviewEscalationMode m_escalationMode;
        private int m_searchID = -1;
        private string m_facetFilterXML;
        private QuickSearchQuery m_quickSearchQuery;
        private RuleEntity m_advancedSearch;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemFilterCriteria"/> class.
        /// </summary>
        /// <param name="proxyID">The proxy type ID.</param>
        /// <param name="escalationMode">The escalation mode.</param>
        /// <param name="caseIDs"> The caseIDs to restrict the search to.</param>
        /// <param name="searchID">The saved search ID.</param>
        /// <param name="facetFilterXML">The facet filter XML.</param>
        /// <param name="quickSearchQuery">The quick search query.</param>
        /// <param name="advancedSearch">The advanced search.</param>
        public ItemFilterCriteria(int proxyID,
                                  Review.ReviewEscalationMode escalationMode,
                                  int[] caseIDs,
                                  int searchID,
                                  string facetFilterXML,
                                  QuickSearchQuery quickSearchQuery,
                                  RuleEntity advancedSearch)
        {
            m_proxyID = proxyID;
            m_caseIDs = caseIDs;
            m_escalationMode = escalationMode;
            m_searchID = searchID;
            m_facetFilterXML = facetFilterXML;
            m_quickSearchQuery = quickSearchQuery;
            m_advancedSearch = advancedSearch;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the proxyID.
        /// </summary>
        /// <value>The proxyID.</value>
        public int ProxyID
        {
            get { return m_proxyID; }
            set { m_proxyID = value; }
        }

        /// <summary>
        /// Gets or sets the case IDs to restrict the search to.
        /// </summary>
        /// <value>The case IDs to restrict the search to.</value>
        public int[] CaseIDs
        {
            get { return m_caseIDs; }
            set { m_caseIDs = value; }
        }

        /// <summary>
        /// Gets or sets the escalation mode to restrict the search to.
        /// </summary>
        /// <value>The escalation mode to restrict the search to.</value>
        public Review.ReviewEscalationMode EscalationMode
        {
            get { return m_escalationMode; }
            set { m_escalationMode = value; }
        }

        /// <summary>
        /// Gets or sets the search identifier.
        /// </summary>
        /// <value>The search identifier. Set to less than 0 to apply no filter.</value>
        public int SearchID
        {
            get { return m_searchID; }
            set { m_searchID = value; }
        }

        /// <summary>
        /// Gets or sets the facet filter XML.
        /// </summary>
        /// <value>The facet filter XML. Set to null or an empty string to apply no filter.</value>
        public string FacetFilterXML
        {
            get { return m_facetFilterXML; }
            set { m_facetFilterXML = value; }
        }

        /// <summary>
        /// Gets or sets the quick search query.
        /// </summary>
        /// <value>The quick search query. Set to null to apply no filter.</value>
        public QuickSearchQuery QuickSearchQuery
        {
            get { return m_quickSearchQuery; }
            set { m_quickSearchQuery = value; }
        }

        /// <summary>
        /// Gets or sets the advanced search.
        /// </summary>
        /// <value>The advanced search. Set to null to apply no filter.</value>
        public RuleEntity AdvancedSearch
        {
            get { return m_advancedSearch; }
            set { m_advancedSearch = value; }
        }
        #endregion
    }

    #endregion

    #region Review Entities

    /// <summary>
    /// Defines a tag operation.
    /// </summary>
    [Serializable]
    public class TagOperation
    {
        #region Member Variables

        private int m_tagID;
        private TagOperationType m_opType;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TagOperation"/> class.
        /// </summary>
        /// <param name="tagID">The tag ID.</param>
        /// <param name="opType">Type of the op.</param>
        public TagOperation(int tagID, TagOperationType opType)
        {
            m_tagID = tagID;
            m_opType = opType;
        }

        #region Properties

        /// <summary>
        /// The tag ID.
        /// </summary>
        public int TagID
        {
            get { return m_tagID; }
            set { m_tagID = value; }
        }

        /// <summary>
        /// Gets or sets the type of the operation to perform.
        /// </summary>
        /// <value>The type of the operation.</value>
        public TagOperationType Operation
        {
            get { return m_opType; }
            set { m_opType = value; }
        }

        #endregion
    }

    /// <summary>
    /// A list of TagOperations.
    /// </summary>
    [Serializable]
    public class TagOperationCollection : List<TagOperation>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TagOperationCollection"/> class.
        /// </summary>
        public TagOperationCollection()
        {
        }
    }
    /// <summary>
    /// Defines an item tag operation.
    /// </summary>
    [Serializable]
    public class ItemTagOperation : TagOperation
    {
        #region Member Variables

        /// <summary>
        /// The -1 default is always overwritten by the constructor.
        /// </summary>
        private long m_itemID = -1;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemTagOperation"/> class.
        /// </summary>
        /// <param name="itemID">The item ID.</param>
        /// <param name="tagID">The tag ID.</param>
        /// <param name="opType">Type of the op.</param>
        public ItemTagOperation(long itemID, int tagID, TagOperationType opType)
            : base(tagID, opType)
        {
            m_itemID = itemID;
        }

        #region Properties

        /// <summary>
        /// The ItemID.
        /// </summary>
        public long ItemID
        {
            get { return m_itemID; }
            set { m_itemID = value; }
        }

        #endregion
    }

    /// <summary>
    /// A list of ItemTagOperations.
    /// </summary>
    [Serializable]
    public class ItemTagOperationCollection : List<ItemTagOperation>
    {
        /// <summary>
        /// Creates a ItemTagOperationCollection from a TagOperationCollection.
        /// </summary>
        /// <param name="itemID">The item ID.</param>
        /// <param name="tagOps">The tag ops.</param>
        /// <returns></returns>
        public static ItemTagOperationCollection FromTagOperationCollection(long itemID, TagOperationCollection tagOps)
        {
            // This makes one ItemTagOperation per tag operation, all for the given item. A null
            // tagOps throws, and an empty one gives an empty collection.
            ItemTagOperationCollection itemTagOps = new ItemTagOperationCollection();
            foreach (TagOperation tagOp in tagOps)
            {
                itemTagOps.Add(new ItemTagOperation(itemID, tagOp.TagID, tagOp.Operation));
            }
            return itemTagOps;
        }

        /// <summary>
        /// Creates a ItemTagOperationCollection from a TagOperationCollection.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <param name="tagOps">The tag ops.</param>
        /// <returns></returns>
        public static ItemTagOperationCollection FromTagOperationCollection(
            IList<DiscoveryItemDS.DiscoveryItemRow> items, TagOperationCollection tagOps)
        {
            // This takes the cross product: items × tagOps entries, with items in the outer loop.
            // For example, 3 items and 2 ops give 6 entries grouped by item. Duplicates are kept.
            ItemTagOperationCollection itemTagOps = new ItemTagOperationCollection();

            foreach (DiscoveryItemDS.DiscoveryItemRow item in items)
            {
                foreach (TagOperation tagOp in tagOps)
                {
                    itemTagOps.Add(new ItemTagOperation(item.DiscoveredItemID, tagOp.TagID, tagOp.Operation));
                }
            }
            return itemTagOps;
        }

        /// <summary>
        /// Creates a ItemTagOperationCollection from a TagOperationCollection.
        /// </summary>
        /// <param name="mdiDS">The items.</param>
        /// <param name="tagOps">The tag ops.</param>
        /// <returns></returns>
        public static ItemTagOperationCollection FromTagOperationCollection(MultiDiscoveredItemDS mdiDS, TagOperationCollection tagOps)
        {
            ItemTagOperationCollection itemTagOps = new ItemTagOperationCollection();

            // Rows is enumerated with an explicit cast to TheItemRow. This is the same items × ops
            // cross product, keyed on each row's ID.
            foreach (MultiDiscoveredItemDS.TheItemRow item in mdiDS.TheItem.Rows)
            {
                foreach (TagOperation tagOp in tagOps)
                {
                    itemTagOps.Add(new ItemTagOperation(item.ID, tagOp.TagID, tagOp.Operation));
                }
            }
            return itemTagOps;
        }
    }
    #endregion
}
