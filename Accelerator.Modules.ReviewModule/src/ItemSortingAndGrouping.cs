/*
 * Wraps the sort and group choices in collection views, giving each list a current item that
 * selectors can bind to.
 */
using System.Collections.Generic;
using System.Windows.Data;

namespace Accelerator.Client.Review
{
	using ALRIDEX.Accelerator.Interfaces.Review;

	public class ItemSortingAndGrouping
	{
		private CollectionView m_sortBys;
		private CollectionView m_groupBys;

		public ItemSortingAndGrouping(IList<SortBy> sortBys, IList<GroupBy> groupBys)
		{
			// The cast needs lists that also implement the non-generic IList, as List<T> does.
			m_sortBys = new ListCollectionView((System.Collections.IList)sortBys);
			m_groupBys = new ListCollectionView((System.Collections.IList)groupBys);
		}

		public CollectionView SortBys { get { return m_sortBys; } }
		public CollectionView GroupBys { get { return m_groupBys; } }
	}
}
