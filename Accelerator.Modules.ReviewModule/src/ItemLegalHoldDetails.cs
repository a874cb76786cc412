/*
 * Pairs one item row with a list of legal hold detail rows, so both can be passed and bound as one
 * object. Both are settable and held by reference, and nothing here checks that the details belong
 * to that item.
 */
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.LegalHold;
using System.Collections.Generic;

namespace Accelerator.Client.Review
{
	public class ItemLegalHoldDetails
	{
		private IList<LegalHoldItemDetailDS.LegalHoldItemDetailRow> m_legalHoldDetails;
		private DiscoveryItemDS.DiscoveryItemRow m_item;

		public ItemLegalHoldDetails(IList<LegalHoldItemDetailDS.LegalHoldItemDetailRow> legalHoldDetails, DiscoveryItemDS.DiscoveryItemRow item)
		{
			m_legalHoldDetails = legalHoldDetails;
			m_item = item;
		}

		public IList<LegalHoldItemDetailDS.LegalHoldItemDetailRow> LegalHoldDetails
		{
			get { return m_legalHoldDetails; }
			set { m_legalHoldDetails = value; }
		}
		public DiscoveryItemDS.DiscoveryItemRow Item
		{
			get { return m_item; }
			set { m_item = value; }
		}
	}
}
